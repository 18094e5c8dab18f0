namespace TELVOTOR.Modeling.Optimization
{
    /// <summary>
    /// Normalizes expressions: flattens nested sums and products and folds their constants.
    /// </summary>
    public static class ExpressionNormalizer
    {
        public static Expression Visit(Expression expression)
        {
            return new Exporter.ExpressionNormalizer().Visit(expression);
        }
    }
}
