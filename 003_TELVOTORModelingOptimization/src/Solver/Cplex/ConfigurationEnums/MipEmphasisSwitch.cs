namespace TELVOTOR.Modeling.Optimization.Configuration
{
    /// <summary>
    /// A CPLEX setting: the overall focus of the MIP search. The solver passes the value on as an integer.
    /// </summary>
    public enum MipEmphasisSwitch
    {
    }
}
