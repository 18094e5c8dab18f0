namespace TELVOTOR.Modeling.Optimization.Solver.FrontLineXpressSDK2016
{
    /// <summary>
    /// Front-Line Xpress specific solver configuration.
    /// </summary>
    public class XpressSolverConfiguration : SolverConfiguration
    {
        /// <summary>
        /// Gets or sets a value indicating whether compute irreducible infeasible subset when problem is infeasible.
        /// </summary>
        public bool ComputeIIS { get; set; }
    }
}
