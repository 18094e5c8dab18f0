namespace TELVOTOR.Modeling.Optimization.Operators.Interfaces
{
    /// <summary>Marks the operator Not.</summary>
    public interface INot
    {
    }
}
