namespace TELVOTOR.Modeling.Optimization.Configuration
{
    /// <summary>
    /// A CPLEX setting: how the next node of the MIP search is chosen. The solver passes the value on as an integer.
    /// </summary>
    public enum MipNodeSelectionStrategy
    {
        BestBound,
    }
}
