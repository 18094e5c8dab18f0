namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress843.ConfigurationEnums
{
    /// <summary>
    /// Control the affect of the preprocessing at the branch-and-cut tree root node (-1) - automatically (0) - disabled (1) - always
    /// </summary>
    public enum RootPresolve
    {
        /// <summary>
        /// Three-state setting: -1 automatic, 0 off, 1 on.
        /// </summary>
        Automatic = -1,
        Disabled = 0,
        Always = 1
    }
}
