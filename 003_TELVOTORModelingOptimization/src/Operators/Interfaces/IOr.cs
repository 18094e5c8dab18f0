namespace TELVOTOR.Modeling.Optimization.Operators.Interfaces
{
    /// <summary>Marks the operator Or.</summary>
    public interface IOr
    {
    }
}
