namespace TELVOTOR.Modeling.Optimization.Operators.Interfaces
{
    /// <summary>Marks the operator OperatorExpression.</summary>
    public interface IOperatorExpression
    {
    }
}
