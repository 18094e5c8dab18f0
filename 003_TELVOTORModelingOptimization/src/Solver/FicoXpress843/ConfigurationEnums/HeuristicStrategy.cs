namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress843.ConfigurationEnums
{
    /// <summary>
    /// Set the heuristic strategy (-1) - automatic (0) - none (1) - basic (2) - enhanced (3) - extensive
    /// </summary>
    public enum HeuristicStrategy
    {
        /// <summary>
        /// Negative values are part of the range: -1 selects automatic mode, so this enum cannot be
        /// treated as unsigned.
        /// </summary>
        Automatic = -1,
        None = 0,
        Basic = 1,
        Enhanced = 2,
        Extensive = 3
    }
}
