namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress843.ConfigurationEnums
{
    /// <summary>
    /// Set the strategy of cut generation (-1) - automatically
    /// </summary>
    public enum CutStrategy
    {
        Automatic = -1
    }
}
