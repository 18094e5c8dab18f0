namespace TELVOTOR.Modeling.Optimization.Configuration
{
    /// <summary>How far a solver supports several objectives natively. Ordered from no to full support.</summary>
    public enum NativeMultiObjectiveSupport
    {
        Unsupported = 0,
        WeightedObjectives = 1,
        HierarchicalWeightedObjectives = 2
    }
}
