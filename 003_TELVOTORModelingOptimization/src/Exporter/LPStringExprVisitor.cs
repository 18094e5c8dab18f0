namespace TELVOTOR.Modeling.Optimization.Exporter
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;

    using TELVOTOR.Modeling.Optimization.Interfaces;
    using TELVOTOR.Modeling.Optimization.Operators.Interfaces;

    /// <summary>
    /// Writes the linear part of a normalized expression in LP syntax, e.g. "2 x - 1.5 y + 1 z".
    /// Constants are left out: the LP exporter moves them to the right-hand side. An expression without
    /// terms is written as "0".
    /// </summary>
    public class LPStringExprVisitor : IExpressionVisitor<string>
    {
        private readonly Dictionary<Variable, string> _variableNames;

        public LPStringExprVisitor(Dictionary<Variable, string> variableNames)
        {
            this._variableNames = variableNames ?? throw new ArgumentNullException(nameof(variableNames));
        }

        public string Visit(Expression expression)
        {
            var builder = new StringBuilder();
            this.Append(expression, builder);
            // An expression with no terms, e.g. only a constant, gives "0" so the line is never
            // empty.
            return builder.Length == 0 ? "0" : builder.ToString();
        }

        private void Append(Expression expression, StringBuilder builder)
        {
            if (expression is Term term)
            {
                var factor = term.Factor;
                if (builder.Length > 0)
                {
                    // The sign goes into the separator and the absolute value is printed, so "+
                    // -2" never appears.
                    builder.Append(factor < 0 ? " - " : " + ");
                }
                else if (factor < 0)
                {
                    builder.Append("-");
                }

                // "R" with the invariant culture gives a round-trip number with a dot, whatever
                // the thread culture. A variable missing from the map falls back to its own name.
                builder.Append(Math.Abs(factor).ToString("R", CultureInfo.InvariantCulture))
                    .Append(' ')
                    .Append(this._variableNames.TryGetValue(term.Variable, out var name) ? name : term.Variable.Name);
            }
            else if (expression is IPlus plus)
            {
                foreach (var summand in plus.Expressions)
                {
                    // Nested sums are flattened in order.
                    this.Append(summand, builder);
                }
            }
            else if (!(expression is ConstantExpression))
            {
                // Constants are skipped silently; every other expression kind throws.
                throw new NotSupportedException($"An expression of type {expression.GetType().Name} can not be written to an LP file; only linear expressions can.");
            }
        }
    }
}
