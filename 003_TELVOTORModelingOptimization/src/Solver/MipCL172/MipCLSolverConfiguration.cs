/*
 * Optional MipCL tuning choices; each one left null is skipped by
 * MipCLSolver.SetConfigurationAdapterSpecific, so MipCL keeps its own setting.
 */
using TELVOTOR.Modeling.Optimization.Solver.MipCL172.WrapperCsharp;

namespace TELVOTOR.Modeling.Optimization.Solver.MipCL172
{
    public class MipCLSolverConfiguration : SolverConfiguration
    {
        public CMIP.enBranchRule? BranchRule;

        public CMIP.enRoundType? RoundType;

        public CLP.enLPmethod? LPmethod;

        public CLP.enPricingRule? PricingRule;

        public CLP.enSepRule? SepRule;
    }
}
