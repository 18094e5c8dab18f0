namespace TELVOTOR.Modeling.Optimization.Enums
{
    /// <summary>The direction of an objective. The names are written as LP section headers.</summary>
    public enum ObjectiveSense
    {
        Minimize = 0,
        Maximize = 1
    }
}
