namespace TELVOTOR.Modeling.Optimization.Configuration
{
    /// <summary>How the indices of a variable collection are validated.</summary>
    public enum IndexValidationStyle
    {
        Heuristic = 0,
        Complete = 1,
        NoValidation = 2
    }
}
