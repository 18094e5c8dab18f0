namespace TELVOTOR.Modeling.Optimization.Configuration
{
    /// <summary>
    /// A CPLEX setting: how cover cuts are generated. The solver passes the value on as an integer.
    /// </summary>
    public enum CoverCutStrategy
    {
    }
}
