namespace TELVOTOR.Modeling.Optimization.Enums
{
    /// <summary>The domain of a variable.</summary>
    public enum VariableType
    {
        Continuous = 0,
        Integer = 1,
        Binary = 2,
        /// <summary>Another name for <see cref="Continuous"/>.</summary>
        Real = Continuous
    }
}
