namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress843.ConfigurationEnums
{
    /// <summary>
    /// Set the generation of conflict cuts (-1) - automatically
    /// </summary>
    public enum ConflictCuts
    {
        Automatic = -1
    }
}
