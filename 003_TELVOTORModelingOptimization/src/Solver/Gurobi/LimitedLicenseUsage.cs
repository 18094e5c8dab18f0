namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi
{
    /// <summary>
    /// Enumerates use cases of limited license.
    /// </summary>
    public enum LimitedLicenseUsage
    {
        /// <summary>
        /// Limited license shall be used upon failure.
        /// </summary>
        Fallback = 0,

        /// <summary>
        /// Limited license shall be used anyway.
        /// </summary>
        Always = 1,

        /// <summary>
        /// Limited license shall never be used.
        /// </summary>
        Never = -1
    }
}
