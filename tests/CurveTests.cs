/*
 * Checks that the Curve entry points fit an order-2 polynomial to the samples in [Tmin, Tmax], and
 * that bad calls throw the Runtime's error messages. Each test reaches Curve through one calling
 * form and hands what comes back to AssertFit.
 */
using System;
using Curve;
using MathWorks.MATLAB.NET.Arrays;
using MathWorks.MATLAB.NET.Utility;
using Xunit;

public class CurveTests
{
    // AD = 3T^2 + 2T + 1 for T in 0..4; the sample at T = 10 lies outside [Tmin, Tmax] = [0, 5].
    static readonly double[] AD = { 1, 6, 17, 34, 57, 1000 };
    /// <summary>
    /// Checking the first five: T = 3 gives 27 + 6 + 1 = 34. T = 10 would give 321, so the fit can
    /// only come out exact if the bounds drop the 1000.
    /// </summary>
    static readonly double[] T = { 0, 1, 2, 3, 4, 10 };

    public CurveTests()
    {
        MWMCR.MCRInitialize();
    }

    static void AssertFit(object result)
    {
        // Takes either a native double[,] or an MWNumericArray, so one check serves every calling
        // form. The row 3, 2, 1 is the coefficients with the highest power first, checked to six
        // decimal places.
        double[,] row = result as double[,] ?? ((MWNumericArray)result).ToArray();
        Assert.Equal(new[] { 1, 3 }, new[] { row.GetLength(0), row.GetLength(1) });
        Assert.Equal(3, row[0, 0], 6);
        Assert.Equal(2, row[0, 1], 6);
        Assert.Equal(1, row[0, 2], 6);
    }

    static MWArray[] Inputs(double tmax, double tmin)
    {
        return new MWArray[] { new MWNumericArray(AD), new MWNumericArray(T), new MWNumericArray(2), new MWNumericArray(tmax), new MWNumericArray(tmin) };
    }

    [Fact]
    public void CurveCalculatorFitsTheSamplesBetweenTmaxAndTmin()
    {
        var calculator = new CurveCalculator();
        MWArray[] a = Inputs(5, 0);
        AssertFit(calculator.Curve(a[0], a[1], a[2], a[3], a[4]));
        AssertFit(calculator.Curve(1, a[0], a[1], a[2], a[3], a[4])[0]);
        MWArray[] argsOut = null;
        calculator.Curve(1, ref argsOut, a);
        AssertFit(argsOut[0]);
    }

    [Fact]
    public void TmaxComesBeforeTmin()
    {
        var calculator = new CurveCalculator();
        // With Tmax = 0 and Tmin = 5, no T is both at least 5 and at most 0. That leaves none of
        // the three samples an order-2 fit needs.
        MWArray[] a = Inputs(0, 5);
        Assert.ThrowsAny<Exception>(() => calculator.Curve(a[0], a[1], a[2], a[3], a[4]));
    }

    [Fact]
    public void CurveWithNoInputThrowsTheRuntimesError()
    {
        var calculator = new CurveCalculator();
        Exception e = Assert.ThrowsAny<Exception>(() => calculator.Curve());
        // This is the message the Runtime gives when Curve gets fewer than three inputs.
        Assert.Equal("Not enough input arguments.", e.Message);
    }

    [Fact]
    public void CurveFunctionsFitsNativeInputs()
    {
        var functions = new CurveFunctions();
        AssertFit(functions.Curve(AD, T, 2, 5.0, 0.0));
        AssertFit(functions.Curve(1, AD, T, 2, 5.0, 0.0)[0]);
    }
}
