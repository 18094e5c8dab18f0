namespace TELVOTOR.Modeling.Optimization.Configuration
{
    /// <summary>
    /// A CPLEX setting: how coefficients are reduced to tighten the relaxation of a MIP. The solver passes the value on as an integer.
    /// </summary>
    public enum CoefficientReductionStrategy
    {
        Automatic,
    }
}
