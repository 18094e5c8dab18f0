// Stand-in for the Solver Platform SDK .NET library (namespace SolverPlatform): matrices, vectors and parameters.
using System;
using System.Collections.Generic;

namespace SolverPlatform
{
    /// <summary>
    /// A dense or sparse (compressed rows or columns) matrix of doubles; a vector is a matrix of one row or column.
    /// </summary>
    public class DoubleMatrix
    {
        private readonly int[] _starts;
        private readonly int[] _indices;

        /// <summary>Dense, values in the given order.</summary>
        public DoubleMatrix(Array_Order order, int rows, int columns, double[] values)
        {
            if (values == null || values.Length != rows * columns)
            {
                throw new ArgumentException("A dense matrix needs rows x columns values.", nameof(values));
            }

            this.Order = order;
            this.Rows = rows;
            this.Columns = columns;
            this.Array = values;
        }

        /// <summary>Dense, values by row.</summary>
        public DoubleMatrix(int rows, int columns, double[] values)
            : this(Array_Order.ByRow, rows, columns, values)
        {
        }

        /// <summary>Sparse: for each row (ByRow) or column (ByCol) the start of its entries, their indices and values.</summary>
        public DoubleMatrix(Array_Order order, int rows, int columns, int[] starts, int[] indices, double[] values)
        {
            if (starts == null || indices == null || values == null || indices.Length != values.Length)
            {
                throw new ArgumentException("A sparse matrix needs starts and as many indices as values.");
            }

            this.Order = order;
            this.Rows = rows;
            this.Columns = columns;
            this._starts = starts;
            this._indices = indices;
            this.Array = values;
        }

        internal Array_Order Order { get; }

        internal int Rows { get; }

        internal int Columns { get; }

        /// <summary>The stored values.</summary>
        public double[] Array { get; set; }

        public double this[int index]
        {
            get { return this.Array[index]; }
            set { this.Array[index] = value; }
        }

        internal static DoubleMatrix Vector(int length, double value)
        {
            var values = new double[length];
            for (var i = 0; i < length; i++)
            {
                values[i] = value;
            }

            return new DoubleMatrix(Array_Order.ByRow, 1, length, values);
        }

        /// <summary>The entries as (row, column, value), zeros left out.</summary>
        internal IEnumerable<Tuple<int, int, double>> Entries()
        {
            var major = this.Order == Array_Order.ByRow ? this.Rows : this.Columns;
            var minor = this.Order == Array_Order.ByRow ? this.Columns : this.Rows;
            for (var i = 0; i < major; i++)
            {
                var start = this._starts == null ? i * minor : this._starts[i];
                var end = this._starts == null ? start + minor : (i + 1 < this._starts.Length ? this._starts[i + 1] : this.Array.Length);
                for (var k = start; k < end; k++)
                {
                    var j = this._indices == null ? k - start : this._indices[k];
                    if (this.Array[k] != 0)
                    {
                        yield return this.Order == Array_Order.ByRow
                            ? Tuple.Create(i, j, this.Array[k])
                            : Tuple.Create(j, i, this.Array[k]);
                    }
                }
            }
        }
    }

    /// <summary>
    /// A named engine parameter.
    /// </summary>
    public class Parameter
    {
        public Parameter_Type ParameterType { get; set; }

        public string Name { get; set; }

        public DoubleMatrix AllValues { get; set; }
    }
}
