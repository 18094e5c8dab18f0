namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress843.ConfigurationEnums
{
    /// <summary>
    /// Set requirements for pseudocosts to be updated (-1) - automatically (0) - noupdate (1) - onlyregularbranches (2) - strongandregularbranches (3) - useallbranches
    /// </summary>
    public enum HistoryCosts
    {
        /// <summary>
        /// -1 means automatic; 0 turns pseudocost updates off entirely.
        /// </summary>
        Automatic = -1,
        NoUpdate = 0,
        OnlyRegularBranches = 1,
        StrongAndRegularBranches = 2,
        UseAllBranches = 3
    }
}
