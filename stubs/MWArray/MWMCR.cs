// Stand-in for the MATLAB Runtime (MathWorks' MWMCR) running the MATLAB function Curve from
// Curve.ctf, which can't be made here: only the members that CurveCalculator and CurveFunctions
// call. Every function name runs Curve, the one function in Curve.ctf; it draws no figure.
using System;
using System.IO;
using System.Linq;
using MathNet.Numerics;
using MathWorks.MATLAB.NET.Arrays;

namespace MathWorks.MATLAB.NET.Utility
{
    /// <summary>
    /// Marks a type-safe interface method with the MATLAB function it calls and its argument counts.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class MATLABSignatureAttribute : Attribute
    {
        public MATLABSignatureAttribute(string functionName, int numArgsIn, int numArgsOut, int varArgsIn)
        {
        }
    }

    public class MWMCR
    {
        /// <summary>
        /// True once MCRInitialize has run.
        /// </summary>
        public static bool MCRAppInitialized { get; private set; }

        public static void MCRInitialize()
        {
            MCRAppInitialized = true;
        }

        public MWMCR(string componentId, string componentPath, Stream embeddedCtfStream, bool isLibrary)
        {
        }

        public MWArray EvaluateFunction(string functionName, params MWArray[] argsIn)
        {
            return EvaluateFunction(1, functionName, argsIn)[0];
        }

        public MWArray[] EvaluateFunction(int numArgsOut, string functionName, params MWArray[] argsIn)
        {
            return new MWArray[] { new MWNumericArray(Curve(numArgsOut, argsIn)) };
        }

        public void EvaluateFunction(string functionName, int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
        {
            argsOut = EvaluateFunction(numArgsOut, functionName, argsIn);
        }

        public Object EvaluateFunction(string functionName, params Object[] argsIn)
        {
            return EvaluateFunction(1, functionName, argsIn)[0];
        }

        public Object[] EvaluateFunction(int numArgsOut, string functionName, params Object[] argsIn)
        {
            return new Object[] { Curve(numArgsOut, argsIn) };
        }

        public void EvaluateFunctionForTypeSafeCall(string functionName, int numArgsOut, ref Object[] argsOut, Object[] argsIn, params Object[] varArgsIn)
        {
            argsOut = EvaluateFunction(numArgsOut, functionName, argsIn.Concat(varArgsIn).ToArray());
        }

        /// <summary>
        /// Returns at once: the stand-in opens no figure windows.
        /// </summary>
        public void WaitForFiguresToDie()
        {
        }

        /// <summary>
        /// Reads an input as MATLAB would: an MWNumericArray, a double, an int or a double[] row.
        /// </summary>
        private static double[] Values(Object arg)
        {
            MWNumericArray array = arg as MWNumericArray;
            if (array != null)
            {
                return array.ToArray().Cast<double>().ToArray();
            }
            return arg is double[] ? (double[])arg : new double[] { Convert.ToDouble(arg) };
        }

        /// <summary>
        /// Curve(AD_array_source, T_array, order, Tmax, Tmin): the least-squares polynomial of degree
        /// order fitted to AD as a function of T over the samples with T in [Tmin, Tmax], as a
        /// 1 x (order+1) row of coefficients, highest power first. A failure is thrown as an
        /// Exception carrying MATLAB's message, as the Runtime does.
        /// </summary>
        private static double[,] Curve(int numArgsOut, Object[] argsIn)
        {
            if (argsIn.Length < 3)
            {
                throw new Exception("Not enough input arguments.");
            }
            if (numArgsOut > 1)
            {
                throw new Exception("Too many output arguments.");
            }
            double[] ad = Values(argsIn[0]);
            double[] t = Values(argsIn[1]);
            int order = (int)Values(argsIn[2])[0];
            double tmax = argsIn.Length > 3 ? Values(argsIn[3])[0] : double.PositiveInfinity;
            double tmin = argsIn.Length > 4 ? Values(argsIn[4])[0] : double.NegativeInfinity;
            int[] kept = Enumerable.Range(0, t.Length).Where(i => t[i] >= tmin && t[i] <= tmax).ToArray();
            if (kept.Length < order + 1)
            {
                throw new Exception(string.Format("Curve: {0} samples lie within [Tmin, Tmax]; a fit of order {1} needs at least {2}.", kept.Length, order, order + 1));
            }
            double[] coefficients = Fit.Polynomial(kept.Select(i => t[i]).ToArray(), kept.Select(i => ad[i]).ToArray(), order);
            double[,] row = new double[1, order + 1];
            for (int power = 0; power <= order; power++)
            {
                row[0, order - power] = coefficients[power];
            }
            return row;
        }
    }
}
