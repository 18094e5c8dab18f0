namespace TELVOTOR.Modeling.Optimization.Configuration
{
    /// <summary>
    /// A CPLEX setting: the effort spent on breaking symmetry. The solver passes the value on as an integer.
    /// </summary>
    public enum SymmetryBreakingEffort
    {
        Automatic,
    }
}
