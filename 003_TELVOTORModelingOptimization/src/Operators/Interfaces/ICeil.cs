namespace TELVOTOR.Modeling.Optimization.Operators.Interfaces
{
    /// <summary>The operator Ceil, replaced by a representing variable in the model transformation.</summary>
    public interface ICeil
    {
        Variable RepresentingVariable { get; set; }
    }
}
