namespace TELVOTOR.Modeling.Optimization.Configuration
{
    /// <summary>Whether a solver accepts constraints without variables.</summary>
    public enum TriviallyFeasibleConstraintHandling
    {
        Native = 0,
        Unsupported = 1
    }
}
