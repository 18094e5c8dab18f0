namespace TELVOTOR.Modeling.Optimization.Solver.FrontLineXpressSDK2016
{
    using System.Collections.Generic;

    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;
    using SolverPlatform;

    /// <summary>
    /// Represents a constraint matrix in Xpress format.
    /// </summary>
    internal class XpressConstraintMatrix
    {
        /// <summary>
        /// Gets or sets the coefficient matrix.
        /// </summary>
        public DoubleMatrix CoefficientMatrix { get; set; }

        /// <summary>
        /// Gets or sets left-hand side values.
        /// </summary>
        public double[] LHS { get; set; }

        /// <summary>
        /// Gets or sets right-hand side values.
        /// </summary>
        public double[] RHS { get; set; }

        /// <summary>
        /// Gets or sets the number of variables.
        /// </summary>
        public int ColumnCount { get; set; }

        /// <summary>
        /// Gets or sets the number of constraints.
        /// </summary>
        public int RowCount { get; set; }

        /// <summary>
        /// Gets or sets the number of non zero elements in the coefficient matrix.
        /// </summary>
        public int NonZeros { get; set; }

        /// <summary>
        /// Gets or sets the list of TELVOTOR constraints.
        /// </summary>
        public List<Constraint> TelvotorConstraints { get; set; }
    }
}
