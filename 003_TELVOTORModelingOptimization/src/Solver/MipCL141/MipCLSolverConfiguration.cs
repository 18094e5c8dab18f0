namespace TELVOTOR.Modeling.Optimization.Solver.MipCL141
{
    using TELVOTOR.Modeling.Optimization.Solver.MipCL141.WrapperCsharp;

    /// <summary>
    ///     The MipCL solver configuration.
    /// </summary>
    public class MipCLSolverConfiguration : SolverConfiguration
    {
                
        #region Public Fields
        
        /// <summary>
        /// The branching rule.
        /// </summary>
        public CMIP.enBranchRule? BranchRule;

        /// <summary>
        /// The rounding type.
        /// </summary>
        public CMIP.enRoundType? RoundType;

        /// <summary>
        /// The LP method.
        /// </summary>
        public CLP.enLPmethod? LPmethod;

        /// <summary>
        /// The LP pricing rule.
        /// </summary>
        public CLP.enPricingRule? PricingRule;

        /// <summary>
        /// The LP separation rule.
        /// </summary>
        public CLP.enSepRule? SepRule;
        #endregion
    }
}
