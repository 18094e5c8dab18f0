namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi652
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using TELVOTOR.Modeling.Optimization.Operators.Interfaces;

    /// <summary>
    /// An expression visitor visiting <see cref="TELVOTOR.Modeling.Optimization.Operators.Interfaces.IPlus"/> and <see cref="TELVOTOR.Modeling.Optimization.Operators.Interfaces.ITimes"/>
    /// where they appear and combine them to a sum expression using a <see cref="SumExpressionBuilder"/>.
    /// </summary>
    internal class TelvotorExpressionVisitor : Modeling.Optimization.Interfaces.IExpressionVisitor<Expression>
    {
        /// <summary>
        /// Visits the specified exp.
        /// </summary>
        /// <param name="exp">The exp.</param>
        /// <returns>The visited expression.</returns>
        public Expression Visit(Expression exp)
        {
            return this.VisitInternal(exp);
        }

        /// <summary>
        /// Internal recursive visiting of expressions. Returns a visited copy of an expression or the term itself.
        /// </summary>
        /// <param name="exp">The expression to visit.</param>
        /// <returns>The visited expression.</returns>
        private Expression VisitInternal(Expression exp)
        {
            if (exp is IPlus)
            {
                return this.VisitPlus(exp as IPlus);
            }
            else if (exp is ITimes)
            {
                return this.VisitTimes(exp as ITimes);
            }
            else if (exp is ConstantExpression)
            {
                // Constants are returned as a new instance rather than the input object.
                return new ConstantExpression(exp.Constant);
            }
            else if (exp is Term)
            {
                // A single weighted variable is already in flat form and is returned unchanged.
                return exp;
            }

            // Only sums, products, constants and terms can be flattened; any other expression type
            // is rejected.
            throw new ArgumentException("No matching type found: Type of the expression is " + exp.GetType() + ".");
        }

        /// <summary>
        /// Visits an <see cref="IPlus"/> expression. It builds a new expression, collecting all terms appearing in subsequent expressions.
        /// </summary>
        /// <param name="plus">The plus expression to visit.</param>
        /// <returns>The visited expression.</returns>
        private Expression VisitPlus(IPlus plus)
        {
            var sumBuilder = new SumExpressionBuilder();

            foreach (var expression in plus.Expressions)
            {
                if (expression is IPlus)
                {
                    var expr = this.VisitPlus(expression as IPlus);
                    // A nested sum is flattened into this builder, so nested sums come out as one
                    // flat sum of terms and a constant.
                    if (expr.Terms != null)
                    {
                        foreach (var term in expr.Terms)
                        {
                            sumBuilder.Add(term);
                        }
                    }

                    // Constants close to zero are skipped so they add no entry to the builder.
                    if (!expr.Constant.IsAlmost(0.0))
                    {
                        sumBuilder.Add(expr.Constant);
                    }
                }
                else if (expression is ITimes)
                {
                    var expr = this.VisitTimes(expression as ITimes);

                    // A product of constants only comes back as a constant expression and adds
                    // just its value.
                    if (expr is ConstantExpression)
                    {
                        sumBuilder.Add(expr.Constant);
                    }
                    else
                    {
                        foreach (var term in expr.Terms)
                        {
                            sumBuilder.Add(term);
                        }

                        if (!expr.Constant.IsAlmost(0.0))
                        {
                            sumBuilder.Add(expr.Constant);
                        }
                    }
                }
                else if (expression is ConstantExpression)
                {
                    sumBuilder.Add(expression.Constant);
                }
                else if (expression is Term)
                {
                    sumBuilder.Add(expression as Term);
                }
            }

            return sumBuilder.ToExpression();
        }

        /// <summary>
        /// Visits an <see cref="ITimes"/> expression. Because the implementation is restricted to linear expressions,
        /// <see cref="ITimes"/> contains at most one instance of <see cref="Term"/>. The visit method makes sure that there is at most one factor in front of the remaining term.
        /// </summary>
        /// <param name="times">The times expression to visit.</param>
        /// <returns>The visited expression.</returns>
        /// <exception cref="Exception">TELVOTOR only supports linear expressions!</exception>
        private Expression VisitTimes(ITimes times)
        {
            // Only one term allowed
            if (times.Expressions.Count(e => e.Terms.Any(t => t.Factor != 0)) > 1)
            {
                // At most one factor may carry a variable with a nonzero factor; two such factors
                // would multiply variables together, which is not linear.
                throw new Exception("TELVOTOR only supports linear expressions!");
            }

            // Constant factors fold into this running product, so Times(2, 3, x) yields 6·x; with
            // no constant factor it stays 1.
            var factor = 1.0;
            var terms = new List<Term>();
            var plus = new List<Expression>();
            var times2 = new List<Expression>();

            foreach (var expression in times.Expressions)
            {
                if (expression is IPlus)
                {
                    var visitedPlus = this.VisitPlus(expression as IPlus);
                    if (visitedPlus.Terms == null || visitedPlus.Terms.All(t => t.Factor == 0))
                    {
                        factor *= visitedPlus.Constant;
                    }
                    else
                    {
                        plus.Add(visitedPlus);
                    }
                }
                else if (expression is ITimes)
                {
                    var visitedTimes = this.VisitTimes(expression as ITimes);
                    if (visitedTimes.Terms == null || visitedTimes.Terms.All(t => t.Factor == 0))
                    {
                        factor *= visitedTimes.Constant;
                    }
                    else
                    {
                        times2.Add(visitedTimes);
                    }
                }
                else if (expression is ConstantExpression)
                {
                    factor *= expression.Constant;
                }
                else if (expression is Term)
                {
                    terms.Add(expression as Term);
                }
            }

            var sumBuilder = new SumExpressionBuilder();

            // Check if plus. Multiply with factor and add everything.
            foreach (var p in plus)
            {
                // Each visited sum is scaled by the product of the constant factors, so 2·(x + 3)
                // becomes 2·x + 6.
                sumBuilder.Add(p.Constant * factor);
                foreach (var term in p.Terms)
                {
                    sumBuilder.Add(new Term(term.Variable, term.Factor * factor));
                }
            }

            // Check if any of the nested times expressions is a constant expression equal to zero. In this case the nested times expressions are ignored.
            var ignoreTimes = times2.Any(x => x is ConstantExpression && x.Constant.IsAlmost(0.0));
            // A nested product or sum that reduces to a constant was folded into the factor above,
            // so a zero factor scales every part to zero.
            if (!ignoreTimes)
            {
                foreach (var expression in times2)
                {
                    // Nested products are already flattened to weighted terms plus a constant, so
                    // they only need scaling by the collected constant.
                    sumBuilder.Add(expression.Constant * factor);
                    foreach (var term in expression.Terms)
                    {
                        sumBuilder.Add(new Term(term.Variable, term.Factor * factor));
                    }
                }
            }

            foreach (var term in terms)
            {
                // Terms are scaled by the constant product only; the linearity check above ensures
                // no other variable-bearing factor multiplies them.
                sumBuilder.Add(new Term(term.Variable, term.Factor * factor));
            }

            return sumBuilder.ToExpression();
        }
    }
}
