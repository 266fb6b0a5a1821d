using System;
using System.IO;
using MathWorks.MATLAB.NET.Utility;
using MathWorks.MATLAB.NET.Arrays;
using System.Collections.Generic;
using System.Reflection;

/// The CurveFunctions class provides a CLS compliant Interface to the MATLAB
/// component.
/// WARNING: This class should not contain any user methods.
public class CurveFunctions : IDisposable
{
    #region Constructors

    /// The static constructor instantiates and initializes the MATLAB Runtime instance.
    static CurveFunctions()
    {
        // The runtime is only started when the host process has already initialized the MATLAB
        // application state. Otherwise mcr stays null and every later construction fails through
        // ex_.
        if (MWMCR.MCRAppInitialized)
        {
            try
            {
                Assembly thisAssembly = Assembly.GetExecutingAssembly();

                // Extracting the resource to the location of this .dll (CurveNative.dll)
                string path = thisAssembly.Location;
                // This cuts the file name off the assembly location and keeps the directory with
                // no trailing separator, so "C:\app\bin\CurveNative.dll" becomes "C:\app\bin" (and
                // "/app/bin/CurveNative.dll" "/app/bin" under Mono). If the path has no separator,
                // lastIndex is -1 and Remove throws ArgumentOutOfRangeException, which the catch
                // below records in ex_.
                int lastIndex = path.LastIndexOf(Path.DirectorySeparatorChar);
                path = path.Remove(lastIndex, path.Length - lastIndex);

                string ctfFileName = "Curve.ctf";
                Stream embeddedCtfStream = null;
                String[] resourceNames = thisAssembly.GetManifestResourceNames();
                foreach (String name in resourceNames)
                {
                    // A substring match is used because manifest resource names carry a namespace
                    // prefix in front of the file name. The first name that matches wins. If none
                    // matches, the stream stays null and is passed to MWMCR as it is.
                    if (name.Contains(ctfFileName))
                    {
                        embeddedCtfStream = thisAssembly.GetManifestResourceStream(name);
                        break;
                    }
                }
                // One runtime instance is created per process and shared by every CurveFunctions
                // object. Creating instances never starts another runtime.
                mcr = new MWMCR("",path, embeddedCtfStream, true);
            }
            catch (Exception exception)
            {
                // Failures are stored, not thrown. A throw here would surface as
                // TypeInitializationException on every later use of the type. This way each
                // instance constructor rethrows the same exception object, and the original
                // failure is kept as its InnerException.
                ex_ = new Exception("MWArray assembly failed to be initialized", exception);
            }
        }
        else
        {
            ex_ = new ApplicationException("MWArray assembly could not be initialized");
        }
    }

    /// The instance constructor instantiates the CurveFunctions class  
    /// by using the previously initialized MATLAB Runtime instance.
    /// NOTE :The MATLAB Runtime (MCR) must be initialized before 
    /// constructing instances of the CurveFunctions class. The MCR can be 
    /// initialized by calling the MWMCR.MCRInitialize() method.
    /// If MWMCR.MCRInitialize() is not called, an 
    /// System.ApplicationException occurs when this constructor is called. 
    public CurveFunctions()
    {
        // Every instance is refused while initialization has failed, so the methods below never
        // run with mcr left null after a recorded failure.
        if(ex_ != null)
        {
            throw ex_;
        }
    }

     ///
     /// Finalizes instance of class. Cleans up unmanaged resources.
    ~CurveFunctions()
    {
        Dispose(false);
    }

    /// Disposes of this instance of CurveFunctions class.
    public void Dispose()
    {
        Dispose(true);
        // Dispose(true) has already run, so the finalizer is skipped and no second Dispose(false)
        // happens.
        System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        // Disposing only records the flag. The static runtime stays in use by other instances, so
        // it is not released here.
        if(!disposed)
        {
            disposed = true;
        }
    }

   #endregion

    #region Methods

    /// Provides a single output, 0-input Objectinterface to the Curve MATLAB function.
    /// M-Documentation:function main
    /// This is the default program provided with the Matlab function calls to plot based on given arguments.
    ///
    /// See also Curve.
    public Object Curve()
    {
        // An empty array passes zero arguments to Curve. Passing null would send one null argument
        // instead.
        return mcr.EvaluateFunction("Curve", new Object[]{});
    }


    /// Provides a single output, 1-input Objectinterface to the Curve MATLAB function.
    /// M-Documentation:function main
    /// This is the default program provided with the Matlab function calls to plot based on given arguments.
    ///
    /// See also Curve.
    /// <param name="AD_array_source">Input argument #1</param>
    public Object Curve(Object AD_array_source)
    {
        return mcr.EvaluateFunction("Curve", AD_array_source);
    }


    /// Provides a single output, 2-input Objectinterface to the Curve MATLAB function.
    /// M-Documentation:function main
    /// This is the default program provided with the Matlab function calls to plot based on given arguments.
    ///
    /// See also Curve.
    /// <param name="AD_array_source">Input argument #1</param>
    /// <param name="T_array">Input argument #2</param>
    public Object Curve(Object AD_array_source, Object T_array)
    {
        return mcr.EvaluateFunction("Curve", AD_array_source, T_array);
    }


    /// Provides a single output, 3-input Objectinterface to the Curve MATLAB function.
    /// M-Documentation:function main
    /// This is the default program provided with the Matlab function calls to plot based on given arguments.
    ///
    /// See also Curve.
    /// <param name="AD_array_source">Input argument #1</param>
    /// <param name="T_array">Input argument #2</param>
    /// <param name="order">Input argument #3</param>
    public Object Curve(Object AD_array_source, Object T_array, Object order)
    {
        return mcr.EvaluateFunction("Curve", AD_array_source, T_array, order);
    }


    /// Provides a single output, 4-input Objectinterface to the Curve MATLAB function.
    /// M-Documentation:function main
    /// This is the default program provided with the Matlab function calls to plot based on given arguments.
    ///
    /// See also Curve.
    /// <param name="AD_array_source">Input argument #1</param>
    /// <param name="T_array">Input argument #2</param>
    /// <param name="order">Input argument #3</param>
    /// <param name="Tmax">Input argument #4</param>
    public Object Curve(Object AD_array_source, Object T_array, Object order, Object 
                   Tmax)
    {
        // Arguments are positional, and Tmax comes before Tmin. Swapping them passes the range to
        // Curve in reverse.
        return mcr.EvaluateFunction("Curve", AD_array_source, T_array, order, Tmax);
    }


    /// Provides a single output, 5-input Objectinterface to the Curve MATLAB function.
    /// M-Documentation:function main
    /// This is the default program provided with the Matlab function calls to plot based on given arguments.
    ///
    /// See also Curve.
    /// <param name="AD_array_source">Input argument #1</param>
    /// <param name="T_array">Input argument #2</param>
    /// <param name="order">Input argument #3</param>
    /// <param name="Tmax">Input argument #4</param>
    /// <param name="Tmin">Input argument #5</param>
    public Object Curve(Object AD_array_source, Object T_array, Object order, Object 
                   Tmax, Object Tmin)
    {
        // This is the full positional order: AD_array_source, T_array, order, Tmax, Tmin.
        return mcr.EvaluateFunction("Curve", AD_array_source, T_array, order, Tmax, Tmin);
    }


    /// Provides the standard 0-input Object interface to the Curve MATLAB function.
    /// <param name="numArgsOut"> The number of output arguments to return.</param>
    /// <returns> Array of Object containing the function outputs </returns>
    /// M-Documentation:function main
    /// This is the default program provided with the Matlab function calls to plot based on given arguments.
    ///
    /// See also Curve.
    public Object[] Curve(int numArgsOut)
    {
        // numArgsOut sets how many outputs Curve is asked for, and the returned array holds that
        // many entries. The overloads without it return a single Object instead.
        return mcr.EvaluateFunction(numArgsOut, "Curve", new Object[]{});
    }


    /// Provides the standard 1-input Object interface to the Curve MATLAB function.
    /// <param name="numArgsOut"> The number of output arguments to return.</param>
    /// <param name="AD_array_source">Input argument #1</param>
    /// <returns> Array of Object containing the function outputs </returns>
    /// M-Documentation:function main
    /// This is the default program provided with the Matlab function calls to plot based on given arguments.
    ///
    /// See also Curve.
    public Object[] Curve(int numArgsOut, Object AD_array_source)
    {
        return mcr.EvaluateFunction(numArgsOut, "Curve", AD_array_source);
    }


    /// Provides the standard 2-input Object interface to the Curve MATLAB function.
    /// <param name="numArgsOut"> The number of output arguments to return.</param>
    /// <param name="AD_array_source">Input argument #1</param>
    /// <param name="T_array">Input argument #2</param>
    /// <returns> Array of Object containing the function outputs </returns>
    /// M-Documentation:function main
    /// This is the default program provided with the Matlab function calls to plot based on given arguments.
    ///
    /// See also Curve.
    public Object[] Curve(int numArgsOut, Object AD_array_source, 
                     Object T_array)
    {
        return mcr.EvaluateFunction(numArgsOut, "Curve", AD_array_source, T_array);
    }


    /// Provides the standard 3-input Object interface to the Curve MATLAB function.
    /// <param name="numArgsOut"> The number of output arguments to return.</param>
    /// <param name="AD_array_source">Input argument #1</param>
    /// <param name="T_array">Input argument #2</param>
    /// <param name="order">Input argument #3</param>
    /// <returns> Array of Object containing the function outputs </returns>
    /// M-Documentation:function main
    /// This is the default program provided with the Matlab function calls to plot based on given arguments.
    ///
    /// See also Curve.
    public Object[] Curve(int numArgsOut, Object AD_array_source, 
                     Object T_array, Object order)
    {
        return mcr.EvaluateFunction(numArgsOut, "Curve", AD_array_source, T_array, 
                   order);
    }


    /// Provides the standard 4-input Object interface to the Curve MATLAB function.
    /// <param name="numArgsOut"> The number of output arguments to return.</param>
    /// <param name="AD_array_source">Input argument #1</param>
    /// <param name="T_array">Input argument #2</param>
    /// <param name="order">Input argument #3</param>
    /// <param name="Tmax">Input argument #4</param>
    /// <returns> Array of Object containing the function outputs </returns>
    /// M-Documentation:function main
    /// This is the default program provided with the Matlab function calls to plot based on given arguments.
    ///
    /// See also Curve.
    public Object[] Curve(int numArgsOut, Object AD_array_source, 
                     Object T_array, Object order, Object Tmax)
    {
        return mcr.EvaluateFunction(numArgsOut, "Curve", AD_array_source, T_array, 
                   order, Tmax);
    }


    /// Provides the standard 5-input Object interface to the Curve MATLAB function.
    /// <param name="numArgsOut"> The number of output arguments to return.</param>
    /// <param name="AD_array_source">Input argument #1</param>
    /// <param name="T_array">Input argument #2</param>
    /// <param name="order">Input argument #3</param>
    /// <param name="Tmax">Input argument #4</param>
    /// <param name="Tmin">Input argument #5</param>
    /// <returns> Array of Object containing the function outputs </returns>
    /// M-Documentation:function main
    /// This is the default program provided with the Matlab function calls to plot based on given arguments.
    ///
    /// See also Curve.
    public Object[] Curve(int numArgsOut, Object AD_array_source, 
                     Object T_array, Object order, Object Tmax, Object Tmin)
    {
        return mcr.EvaluateFunction(numArgsOut, "Curve", AD_array_source, T_array, 
                   order, Tmax, Tmin);
    }


    /// Provides an interface for the Curve function in which the input and output
    /// arguments are specified as an array of Objects.
    /// M-Documentation:function main
    /// This is the default program provided with the Matlab function calls to plot based on given arguments.
    ///
    /// See also Curve.
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="argsOut">Array of Object output arguments</param>
    /// <param name="argsIn">Array of Object output arguments</param>
    /// <returns>Array of Object output arguments.</returns>
    [MATLABSignature("Curve", 5, 1, 0)]
    protected void Curve(int numArgsOut, ref Object[] argsOut, Object[] 
                    argsIn, params Object[] varArgsIn)
    {
        // Inputs and outputs are passed as arrays. argsOut is filled in by the runtime through the
        // ref parameter.
        mcr.EvaluateFunctionForTypeSafeCall("Curve", numArgsOut, ref argsOut, argsIn, varArgsIn);
    }


    /// This method will cause a MATLAB figure window to behave like a modal dialog box.
    /// The method will not return until all the figure windows associated with this 
    /// component have been closed.
    /// <remarks>
    /// An application should only call this method when required to keep the
    /// MATLAB figure window from disappearing.  Other techniques, such as calling
    /// Console.ReadLine() from the application should be considered where
    /// possible.</remarks>
    public void WaitForFiguresToDie()
    {
        // This blocks the calling thread until every figure window opened by this component is
        // closed. Calling it on a UI thread freezes that thread for as long as any figure is open.
        mcr.WaitForFiguresToDie();
    }

    #endregion

    #region Class Members

    /// <summary>
    /// This is shared by all instances. It is still null when the static constructor skipped
    /// initialization or caught an exception.
    /// </summary>
    private static MWMCR mcr = null;

    /// <summary>
    /// A null value here means the runtime started. Otherwise it holds the exception that every
    /// constructor call rethrows.
    /// </summary>
    private static Exception ex_ = null;

    /// <summary>
    /// This flag is per instance and is separate from the shared runtime's lifetime.
    /// </summary>
    private bool disposed = false;


    #endregion
}
