namespace TELVOTOR.Modeling.Optimization.Configuration
{
    /// <summary>
    /// A CPLEX setting: whether and how the feasibility pump heuristic runs. The solver passes the value on as an integer.
    /// </summary>
    public enum FeasibilityPumpStrategy
    {
    }
}
