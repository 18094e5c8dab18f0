namespace TELVOTOR.Modeling.Optimization.Configuration
{
    /// <summary>
    /// A CPLEX setting: whether presolve runs at the nodes. The solver passes the value on as an integer.
    /// </summary>
    public enum NodePresolveStrategy
    {
    }
}
