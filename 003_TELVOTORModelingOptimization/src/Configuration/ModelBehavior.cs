namespace TELVOTOR.Modeling.Optimization.Configuration
{
    /// <summary>When the variables of a model are collected from its content.</summary>
    public enum ModelBehavior
    {
        Auto = 0,
        Lazy = 1,
        Manual = 2
    }
}
