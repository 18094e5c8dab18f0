namespace TELVOTOR.Modeling.Optimization.Operators.Interfaces
{
    using System.Collections.ObjectModel;

    /// <summary>Marks the operator OperatorExpression.</summary>
    public interface IOperatorExpression
    {
        /// <summary>
        /// Read-only, so operands cannot be added or removed through this interface.
        /// </summary>
        ReadOnlyCollection<Expression> Expressions { get; }
    }
}
