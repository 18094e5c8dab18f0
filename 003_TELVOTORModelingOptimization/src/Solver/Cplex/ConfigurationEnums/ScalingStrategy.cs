namespace TELVOTOR.Modeling.Optimization.Configuration
{
    /// <summary>
    /// A CPLEX setting: how the problem data is scaled. The solver passes the value on as an integer.
    /// </summary>
    public enum ScalingStrategy
    {
    }
}
