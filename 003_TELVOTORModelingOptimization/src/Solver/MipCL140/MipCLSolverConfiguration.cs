namespace TELVOTOR.Modeling.Optimization.Solver.MipCL140
{
    using TELVOTOR.Modeling.Optimization.Solver.MipCL140.WrapperCsharp;

    /// <summary>
    ///     Configuration options for the <see cref="MipCLSolver" />.
    /// </summary>
    public class MipCLSolverConfiguration : SolverConfiguration
    {
        #region MipCL specific parameters

        /// <summary>
        ///     Rule for choosing the branching variable in the branch-and-cut search.
        /// </summary>
        public CMIP.enBranchRule? BranchRule = null;

        /// <summary>
        ///     Rule for computing the rounded value of a variable from the solution of the LP relaxation.
        /// </summary>
        public CMIP.enRoundType? RoundType = null;

        /// <summary>
        ///     Specify which LP method should be applied.
        /// </summary>
        public CLP.enLPmethod? LPmethod = null;

        /// <summary>
        ///     Set pricing rule to be used by the dual simplex method.
        /// </summary>
        public CLP.enPricingRule? PricingRule = null;

        /// <summary>
        ///     Rule for selection of constraints (rows) to be deleted from the problem when delete free rows is applied.
        /// </summary>
        public CLP.enSepRule? SepRule = null;

        #endregion

        /// <summary>
        ///     Initializes a new instance of the <see cref="MipCLSolverConfiguration" /> class.
        /// </summary>
        public MipCLSolverConfiguration()
        {
            // Nothing to do here.
        }
    }
}
