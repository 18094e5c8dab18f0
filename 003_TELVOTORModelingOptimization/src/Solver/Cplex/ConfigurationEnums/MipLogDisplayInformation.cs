namespace TELVOTOR.Modeling.Optimization.Configuration
{
    /// <summary>
    /// A CPLEX setting: how much the MIP node log shows. The solver passes the value on as an integer.
    /// </summary>
    public enum MipLogDisplayInformation
    {
        Default,
    }
}
