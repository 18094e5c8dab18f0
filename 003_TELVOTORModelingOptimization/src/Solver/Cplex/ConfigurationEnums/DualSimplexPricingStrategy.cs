namespace TELVOTOR.Modeling.Optimization.Configuration
{
    /// <summary>
    /// A CPLEX setting: the pricing used by the dual simplex. The solver passes the value on as an integer.
    /// </summary>
    public enum DualSimplexPricingStrategy
    {
    }
}
