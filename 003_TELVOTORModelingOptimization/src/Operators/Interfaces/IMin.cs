namespace TELVOTOR.Modeling.Optimization.Operators.Interfaces
{
    /// <summary>The operator Min, replaced by a representing variable in the model transformation.</summary>
    public interface IMin
    {
        double BigM { get; }

        Variable RepresentingVariable { get; set; }
    }
}
