namespace TELVOTOR.Modeling.Optimization.Operators.Interfaces
{
    using System.Collections.ObjectModel;

    /// <summary>The operator Plus over its operand expressions.</summary>
    public interface IPlus
    {
        ReadOnlyCollection<Expression> Expressions { get; }
    }
}
