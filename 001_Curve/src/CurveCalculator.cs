using System;
using System.Reflection;
using System.IO;
using MathWorks.MATLAB.NET.Arrays;
using MathWorks.MATLAB.NET.Utility;

namespace Curve
{
  /// <summary>
  /// The CurveCalculator class provides a CLS compliant Interface to the MATLAB
  /// functions contained in the file Curve.m.
  /// </summary>
  public class CurveCalculator : IDisposable
  {
    #region Constructors

    /// <summary internal= "true">
    /// The static constructor instantiates and initializes the MATLAB
    /// Compiler Runtime instance.
    /// </summary>
    static CurveCalculator()
    {
      // Runtime setup is attempted only when the application-level runtime reports it is
      // initialized. Otherwise every construction fails with the error below.
      if (MWMCR.MCRAppInitialized)
      {
        try
        {
          Assembly asm = Assembly.GetExecutingAssembly();

          string ctfFilePath = asm.Location;

          // Cuts the file name off the assembly path, leaving the folder with no trailing
          // separator, so "C:\app\Curve.dll" becomes "C:\app" (and "/app/Curve.dll" "/app" under
          // Mono). If the path has no separator, LastIndexOf returns -1 and Remove throws; the
          // catch below stores that exception.
          int lastDelimiter = ctfFilePath.LastIndexOf(Path.DirectorySeparatorChar);

          ctfFilePath = ctfFilePath.Remove(lastDelimiter, (ctfFilePath.Length - lastDelimiter));

          string ctfFileName = "Curve.ctf";

          Stream embeddedCtfStream = null;

          String[] resourceStrings = asm.GetManifestResourceNames();

          foreach (String resourceName in resourceStrings)
          {
            // Matches any resource whose name contains the file name, such as a namespace-prefixed
            // "Curve.Curve.ctf". The first match is used. If nothing matches, the stream stays
            // null.
            if (resourceName.Contains(ctfFileName))
            {
              embeddedCtfStream = asm.GetManifestResourceStream(resourceName);
              break;
            }
          }
          // One runtime instance is shared by every CurveCalculator in the AppDomain and is
          // created only once, here.
          mcr = new MWMCR("", ctfFilePath, embeddedCtfStream, true);
        }
        catch (Exception ex)
        {
          // Failures are kept rather than thrown because an exception escaping a static
          // constructor makes the type unusable for the whole AppDomain. Storing it lets every
          // later construction report the original cause instead.
          ex_ = new Exception("MWArray assembly failed to be initialized", ex);
        }
      }
      else
      {
        ex_ = new ApplicationException("MWArray assembly could not be initialized");
      }
    }


    /// <summary>
    /// Constructs a new instance of the CurveCalculator class.
    /// </summary>
    public CurveCalculator()
    {
      // This is the only gate before the Curve methods, which call mcr without a null check. An
      // object can exist only when static setup recorded no error.
      if(ex_ != null)
      {
        throw ex_;
      }
    }


    #endregion Constructors

    #region Finalize

    ~CurveCalculator()
    {
        Dispose(false);
    }

    #endregion Finalize

    #region IDisposable Members

    /// <summary>
    /// Frees the native resources associated with this object
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        // After an explicit Dispose the finalizer is skipped, so Dispose(false) does not run
        // again.
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Internal dispose function
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      // The flag makes repeated Dispose calls, or a finalizer run after Dispose, do nothing the
      // second time.
      if (!disposed)
      {
        disposed = true;
      }
    }

    #endregion IDisposable Members

    #region Class Members

    private static MWMCR mcr = null;

    private static Exception ex_ = null;

    private bool disposed = false;

    #endregion Class Members

    /// <summary>
    /// Provides a single output, 0-input Interface to the Curve MATLAB function.
    /// </summary>
    public MWArray Curve()
    {
      // An empty array passes zero inputs. The single-output overloads return only the first
      // result.
      return mcr.EvaluateFunction("Curve", new MWArray[]{});
    }

    /// <summary>
    /// Provides a single output, 1-input Interface to the Curve MATLAB function.
    /// </summary>
    /// <param name="AD_array_source">Input argument #1</param>
    public MWArray Curve(MWArray AD_array_source)
    {
      return mcr.EvaluateFunction("Curve", AD_array_source);
    }


    /// <summary>
    /// Provides a single output, 2-input Interface to the Curve MATLAB function.
    /// </summary>
    /// <param name="AD_array_source">Input argument #1</param>
    /// <param name="T_array">Input argument #2</param>
    public MWArray Curve(MWArray AD_array_source, MWArray T_array)
    {
      return mcr.EvaluateFunction("Curve", AD_array_source, T_array);
    }


    /// <summary>
    /// Provides a single output, 3-input Interface to the Curve MATLAB function.
    /// </summary>
    /// <param name="AD_array_source">Input argument #1</param>
    /// <param name="T_array">Input argument #2</param>
    /// <param name="order">Input argument #3</param>
    public MWArray Curve(MWArray AD_array_source, MWArray T_array, MWArray order)
    {
      return mcr.EvaluateFunction("Curve", AD_array_source, T_array, order);
    }


    /// <summary>
    /// Provides a single output, 4-input Interface to the Curve MATLAB function.
    /// </summary>
    /// <param name="AD_array_source">Input argument #1</param>
    /// <param name="T_array">Input argument #2</param>
    /// <param name="order">Input argument #3</param>
    /// <param name="Tmax">Input argument #4</param>
    public MWArray Curve(MWArray AD_array_source, MWArray T_array, MWArray order, MWArray Tmax)
    {
      return mcr.EvaluateFunction("Curve", AD_array_source, T_array, order, Tmax);
    }


    /// <summary>
    /// Provides a single output, 5-input Interface to the Curve MATLAB function.
    /// </summary>
    /// <param name="AD_array_source">Input argument #1</param>
    /// <param name="T_array">Input argument #2</param>
    /// <param name="order">Input argument #3</param>
    /// <param name="Tmax">Input argument #4</param>
    /// <param name="Tmin">Input argument #5</param>
    public MWArray Curve(MWArray AD_array_source, MWArray T_array, MWArray order, MWArray Tmax, MWArray Tmin)
    {
      // Arguments are positional, so Tmax must come before Tmin. Swapping them passes each limit
      // in the other's place.
      return mcr.EvaluateFunction("Curve", AD_array_source, T_array, order, Tmax, Tmin);
    }


    /// <summary>
    /// Provides the standard 0-input Interface to the Curve MATLAB function.
    /// </summary>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    public MWArray[] Curve(int numArgsOut)
    {
      // numArgsOut sets how many results come back in the returned array.
      return mcr.EvaluateFunction(numArgsOut, "Curve", new MWArray[]{});
    }


    /// <summary>
    /// Provides the standard 1-input Interface to the Curve MATLAB function.
    /// </summary>
    /// <param name="numArgsOut">The number of output arguments to return</param>
    /// <param name="AD_array_source">Input argument #1</param>
    public MWArray[] Curve(int numArgsOut, MWArray AD_array_source)
    {
      return mcr.EvaluateFunction(numArgsOut, "Curve", AD_array_source);
    }


    /// <summary>
    /// Provides the standard 2-input Interface to the Curve MATLAB function.
    /// </summary>
    /// <param name="numArgsOut">The number of output arguments to return</param>
    /// <param name="AD_array_source">Input argument #1</param>
    /// <param name="T_array">Input argument #2</param>
    public MWArray[] Curve(int numArgsOut, MWArray AD_array_source, MWArray T_array)
    {
      return mcr.EvaluateFunction(numArgsOut, "Curve", AD_array_source, T_array);
    }


    /// <summary>
    /// Provides the standard 3-input Interface to the Curve MATLAB function.
    /// </summary>
    /// <param name="numArgsOut">The number of output arguments to return</param>
    /// <param name="AD_array_source">Input argument #1</param>
    /// <param name="T_array">Input argument #2</param>
    /// <param name="order">Input argument #3</param>
    public MWArray[] Curve(int numArgsOut, MWArray AD_array_source, MWArray T_array, MWArray 
                           order)
    {
      return mcr.EvaluateFunction(numArgsOut, "Curve", AD_array_source, T_array, order);
    }


    /// <summary>
    /// Provides the standard 4-input Interface to the Curve MATLAB function.
    /// </summary>
    /// <param name="numArgsOut">The number of output arguments to return</param>
    /// <param name="AD_array_source">Input argument #1</param>
    /// <param name="T_array">Input argument #2</param>
    /// <param name="order">Input argument #3</param>
    /// <param name="Tmax">Input argument #4</param>
    public MWArray[] Curve(int numArgsOut, MWArray AD_array_source, MWArray T_array, MWArray 
                           order, MWArray Tmax)
    {
      return mcr.EvaluateFunction(numArgsOut, "Curve", AD_array_source, T_array, order, Tmax);
    }


    /// <summary>
    /// Provides the standard 5-input Interface to the Curve MATLAB function.
    /// </summary>
    /// <param name="numArgsOut">The number of output arguments to return</param>
    /// <param name="AD_array_source">Input argument #1</param>
    /// <param name="T_array">Input argument #2</param>
    /// <param name="order">Input argument #3</param>
    /// <param name="Tmax">Input argument #4</param>
    /// <param name="Tmin">Input argument #5</param>
    public MWArray[] Curve(int numArgsOut, MWArray AD_array_source, MWArray T_array, MWArray 
                           order, MWArray Tmax, MWArray Tmin)
    {
      return mcr.EvaluateFunction(numArgsOut, "Curve", AD_array_source, T_array, order, Tmax, Tmin);
    }


    /// <summary>
    /// Provides an interface for the Curve function in which the input and output
    /// arguments are specified as an array of MWArrays.
    /// </summary>
    /// <remarks>
    /// This method will allocate and return by reference the output argument
    /// array.
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="argsOut">Array of MWArray output arguments.</param>
    /// <param name="argsIn">Array of MWArray input arguments.</param>
    public void Curve(int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
    {
      // argsOut is passed by ref because the callee allocates the output array and replaces the
      // caller's reference.
      mcr.EvaluateFunction("Curve", numArgsOut, ref argsOut, argsIn);
    }


    /// <summary>
    /// This method will cause a MATLAB figure window to behave as a modal dialog box.
    /// The method will not return until all the figure windows associated with this
    /// component have been closed.
    /// </summary>
    /// <remarks>
    /// An application should only call this method when required to keep the
    /// MATLAB figure window from disappearing.  Other techniques, such as calling
    /// Console.ReadLine() from the application should be considered where
    /// possible.</remarks>
    public void WaitForFiguresToDie()
    {
      // Blocks the calling thread until every figure window from this component is closed.
      mcr.WaitForFiguresToDie();
    }
  }
}
