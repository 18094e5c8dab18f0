namespace TELVOTOR.Modeling.Optimization.Configuration
{
    /// <summary>
    /// A CPLEX setting: the algorithm used on barrier subproblems. The solver passes the value on as an integer.
    /// </summary>
    public enum BarrierAlgorithm
    {
    }
}
