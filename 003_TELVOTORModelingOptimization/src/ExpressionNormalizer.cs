namespace TELVOTOR.Modeling.Optimization
{
    using System.Linq;

    using TELVOTOR.Modeling.Optimization.Operators;

    /// <summary>
    /// Normalizes expressions: flattens nested sums and products and folds their constants.
    /// </summary>
    public static class ExpressionNormalizer
    {
        public static Expression Visit(Expression expression)
        {
            // The exporter's normalizer knows only sums, products, terms and constants and drops
            // any other operator (Abs, Max, Min, ...) inside a sum. Such an expression is returned
            // as it is, so the model transformation still finds its operators and replaces them.
            if (ContainsOtherOperator(expression))
            {
                return expression;
            }

            return new Exporter.ExpressionNormalizer().Visit(expression);
        }

        private static bool ContainsOtherOperator(Expression expression)
        {
            if (expression is Plus || expression is Times)
            {
                return ((OperatorExpression)expression).Expressions.Any(ContainsOtherOperator);
            }

            return expression is OperatorExpression;
        }
    }
}
