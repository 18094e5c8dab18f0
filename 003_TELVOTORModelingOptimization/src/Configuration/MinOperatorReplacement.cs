namespace TELVOTOR.Modeling.Optimization.Configuration
{
    /// <summary>How the model transformation treats this operator. <see cref="Unspecified"/> falls back to the solver's value.</summary>
    public enum MinOperatorReplacement
    {
        Unspecified = 0,
        DoNotReplace = 1,
        ReplaceWithDefaultMethod = 2
    }
}
