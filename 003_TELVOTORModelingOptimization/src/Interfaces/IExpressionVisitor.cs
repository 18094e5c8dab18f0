namespace TELVOTOR.Modeling.Optimization.Interfaces
{
    /// <summary>Turns an expression into a <typeparamref name="T"/>.</summary>
    public interface IExpressionVisitor<T>
    {
        T Visit(Expression expression);
    }
}
