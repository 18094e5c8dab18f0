namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress843.ConfigurationEnums
{
    /// <summary>
    /// Set whether to branch on disjunctions (-1) - automatically
    /// </summary>
    public enum BranchDisjunctions
    {
        Automatic = -1
    }
}
