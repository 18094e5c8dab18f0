namespace TELVOTOR.Modeling.Optimization.Operators.Interfaces
{
    /// <summary>The operator Plus over its operand expressions.</summary>
    public interface IPlus : IOperatorExpression
    {
    }
}
