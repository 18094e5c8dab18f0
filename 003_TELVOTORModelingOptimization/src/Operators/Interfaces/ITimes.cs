namespace TELVOTOR.Modeling.Optimization.Operators.Interfaces
{
    /// <summary>The operator Times over its operand expressions.</summary>
    public interface ITimes : IOperatorExpression
    {
    }
}
