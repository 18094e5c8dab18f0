namespace TELVOTOR.Modeling.Optimization.Interfaces
{
    /// <summary>Marks a solver adapter.</summary>
    public interface ISolver
    {
    }
}
