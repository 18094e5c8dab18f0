namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress843.ConfigurationEnums
{
    /// <summary>
    /// Set the dual pricing algorithm (-1) - automatically
    /// </summary>
    public enum DualGradientPrcing
    {
        Automatic = -1
    }
}
