namespace TELVOTOR.Modeling.Optimization.Configuration
{
    /// <summary>When expressions are normalized.</summary>
    public enum NormalizingBehavior
    {
        Auto = 0
    }
}
