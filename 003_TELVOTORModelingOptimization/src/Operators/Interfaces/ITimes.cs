namespace TELVOTOR.Modeling.Optimization.Operators.Interfaces
{
    using System.Collections.ObjectModel;

    /// <summary>The operator Times over its operand expressions.</summary>
    public interface ITimes
    {
        ReadOnlyCollection<Expression> Expressions { get; }
    }
}
