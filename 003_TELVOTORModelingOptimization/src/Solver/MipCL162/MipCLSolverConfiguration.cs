namespace TELVOTOR.Modeling.Optimization.Solver.MipCL162
{
    using TELVOTOR.Modeling.Optimization.Solver.MipCL162.WrapperCsharp;

    /// <summary>
    /// Implements an Solver configuration for MipCLSolver.
    /// </summary>
    public class MipCLSolverConfiguration : SolverConfiguration
    {
        /// <summary>
        /// Selects the current branching rule.
        /// </summary>
        public CMIP.enBranchRule? BranchRule;

        /// <summary>
        /// Selects the current rounding type.
        /// </summary>
        public CMIP.enRoundType? RoundType;

        /// <summary>
        /// Selects the used LP algorithm.
        /// </summary>
        public CLP.enLPmethod? LPmethod;

        /// <summary>
        /// Selects the used pricing rule for simplex algorithms.
        /// </summary>
        public CLP.enPricingRule? PricingRule;

        /// <summary>
        /// Selects the used separation rule for the dual simplex algorithm.
        /// </summary>
        public CLP.enSepRule? SepRule;
    }
}
