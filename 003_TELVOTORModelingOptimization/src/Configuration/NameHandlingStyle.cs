namespace TELVOTOR.Modeling.Optimization.Configuration
{
    /// <summary>How names of model elements are generated.</summary>
    public enum NameHandlingStyle
    {
        UniqueShortNames = 0,
        UniqueLongNames = 1,
        AlwaysSuffix = 2,
        ConfidentialNames = 3,
        EnforceAsTyped = 4,
        Manual = 5
    }
}
