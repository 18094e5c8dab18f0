namespace TELVOTOR.Modeling.Optimization.Configuration
{
    /// <summary>
    /// A CPLEX setting: whether condition number statistics are collected. The solver passes the value on as an integer.
    /// </summary>
    public enum MipStrategyKappaStats
    {
    }
}
