namespace TELVOTOR.Modeling.Optimization.Configuration
{
    /// <summary>
    /// A CPLEX setting: how the branching variable is chosen. The solver passes the value on as an integer.
    /// </summary>
    public enum MipVariableSelectionStrategy
    {
    }
}
