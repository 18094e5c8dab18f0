namespace TELVOTOR.Modeling.Optimization.Operators.Interfaces
{
    /// <summary>The operator Max, replaced by a representing variable in the model transformation.</summary>
    public interface IMax
    {
        double BigM { get; }

        Variable RepresentingVariable { get; set; }
    }
}
