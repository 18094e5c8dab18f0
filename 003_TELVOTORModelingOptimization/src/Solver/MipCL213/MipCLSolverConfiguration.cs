namespace TELVOTOR.Modeling.Optimization.Solver.MipCL213
{
    using TELVOTOR.Modeling.Optimization.Solver.MipCL213.WrapperCsharp;

    /// <summary>
    /// Represents a <see cref="SolverConfiguration" /> for class <see cref="MipCLSolver" />.
    /// </summary>
    public class MipCLSolverConfiguration : SolverConfiguration
    {
        /// <summary>
        /// MipCL configuration of the rule for selecting the next node from the MIP-tree.
        /// Setting this will result in calling the MipCLs method setBranchingRule(CMIP.enBranchRule rule).
        /// </summary>
        public CMIP.enBranchRule? BranchRule;

        /// <summary>
        /// MipCL configuration controling the rounding rule during primal heuristics.
        /// Setting this will result in calling the MipCLs method setRoundingType(CMIP.enRoundType rt).
        /// </summary>
        public CMIP.enRoundType? RoundType;

        /// <summary>
        /// MipCL configuration of the method for solving the LP relaxation of the problem.
        /// Setting this will result in calling the MipCLs method setLPmethod(CLP.enLPmethod meth).
        /// </summary>
        public CLP.enLPmethod? LPmethod;

        /// <summary>
        /// MipCL configuration of the rule for selecting indexes of nonbasic variables, which should
        /// leave the basis in the dual simplex, when solving the LP relaxation of the problem.
        /// Setting this will result in calling the MipCLs method setLpPricingRule(CLP.enPricingRule rule).
        /// </summary>
        public CLP.enPricingRule? PricingRule;

        /// <summary>
        /// MipCL configuration of the rule for selecting valid inequalities (cuts).
        /// Setting this will result in calling the MipCLs method setLpSepRule(CLP.enSepRule rule).
        /// </summary>
        public CLP.enSepRule? SepRule;
    }
}
