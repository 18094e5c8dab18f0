namespace TELVOTOR.Modeling.Optimization.Configuration
{
    /// <summary>
    /// A CPLEX setting: the algorithm used on node subproblems. The solver passes the value on as an integer.
    /// </summary>
    public enum MipSubproblemAlgorithm
    {
    }
}
