namespace TELVOTOR.Modeling.Optimization.Configuration
{
    /// <summary>
    /// A CPLEX setting: the level of probing on binary variables. The solver passes the value on as an integer.
    /// </summary>
    public enum MipProbingLevel
    {
    }
}
