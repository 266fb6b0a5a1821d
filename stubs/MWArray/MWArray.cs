// Stand-in for MathWorks' MWArray assembly, which no registry serves: only the array types that
// CurveCalculator, the example and the tests use.
using System;

namespace MathWorks.MATLAB.NET.Arrays
{
    /// <summary>
    /// An array passed to and from the MATLAB Runtime.
    /// </summary>
    public abstract class MWArray
    {
    }

    /// <summary>
    /// A real double matrix.
    /// </summary>
    public class MWNumericArray : MWArray
    {
        private readonly double[,] values;

        public MWNumericArray(double value) : this(new double[,] { { value } })
        {
        }

        /// <summary>
        /// Makes a 1 x n row.
        /// </summary>
        public MWNumericArray(double[] row) : this(new double[1, row.Length])
        {
            Buffer.BlockCopy(row, 0, values, 0, row.Length * sizeof(double));
        }

        internal MWNumericArray(double[,] values)
        {
            this.values = values;
        }

        public double[,] ToArray()
        {
            return values;
        }
    }
}
