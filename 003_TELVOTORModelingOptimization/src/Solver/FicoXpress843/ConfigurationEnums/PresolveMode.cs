namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress843.ConfigurationEnums
{
    /// <summary>
    /// Control operation of the presolve (-1) - ignore infeasibilities (0) - no presolve (1) - default presolve (2) - presolve and retain redundant bounds (3) - presolve always removing redundant bounds
    /// </summary>
    public enum PresolveMode
    {
        /// <summary>
        /// -1 is not automatic here: it keeps presolve running while ignoring infeasibilities.
        /// </summary>
        IgnoreInfeasibilities = -1,
        NoPresolve = 0,
        DefaultPresolve = 1,
        PresolveRetainRedundantBounds = 2,
        PresolveAlwaysRemoveRedundantBounds = 3
    }
}
