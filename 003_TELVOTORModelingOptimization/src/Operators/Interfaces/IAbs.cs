namespace TELVOTOR.Modeling.Optimization.Operators.Interfaces
{
    /// <summary>The operator Abs, replaced by a representing variable in the model transformation.</summary>
    public interface IAbs : IOperatorExpression
    {
        double BigM { get; }

        Variable RepresentingVariable { get; set; }
    }
}
