/*
 * Rewrites a tree of sum and product expressions into a flat linear expression of terms plus
 * constants. Visit hands the root to VisitInternal, which sends sums to VisitPlus and products to
 * VisitTimes. These two call each other recursively, and each collects its parts into a fresh
 * SumExpressionBuilder and returns builder.ToExpression(). Products fold every factor that reduces
 * to a number into one multiplier and then scale the parts that carry variables by it. A product
 * with more than one factor that carries variables is rejected. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELVOTOR.Modeling.Optimization;
using TELVOTOR.Modeling.Optimization.Enums;
using TELVOTOR.Modeling.Optimization.Interfaces;
using TELVOTOR.Modeling.Optimization.Operators;
using TELVOTOR.Modeling.Optimization.Operators.Interfaces;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi651
{
    /// <summary>
    ///     Our own implementation of <see cref="IExpressionVisitor{T}" /> for <see cref="Expression" />.
    /// </summary>
    internal class TelvotorExpressionVisitor : IExpressionVisitor<Expression>
    {
        #region Public Methods

        /// <summary>
        /// Entry point required by IExpressionVisitor. Sums, products and constants come back as
        /// new expressions, but a bare Term comes back as the same object.
        /// </summary>
        public Expression Visit(Expression exp)
        {
            return this.VisitInternal(exp);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Checks the runtime type in a fixed order: IPlus, then ITimes, then ConstantExpression,
        /// then Term. An object matching more than one takes the first branch. Any other type
        /// reaches the ArgumentException. A null argument fails every test, and exp.GetType() then
        /// throws NullReferenceException.
        /// </summary>
        private Expression VisitInternal(Expression exp)
        {
            if (exp is IPlus)
            {
                return this.VisitPlus(exp as IPlus);
            }

            if (exp is ITimes)
            {
                return this.VisitTimes(exp as ITimes);
            }

            if (exp is ConstantExpression)
            {
                return new ConstantExpression(exp.Constant);
            }

            if (exp is Term)
            {
                return exp;
            }

            throw new ArgumentException(
                "No matching type found: Type of the expression is " + exp.GetType() + ".");
        }

        /// <summary>
        /// Flattens a sum by expanding nested sums recursively into one builder. For (x + (y + 2))
        /// + 3, the builder receives the terms x and y and the constants 2 and 3.
        /// </summary>
        private Expression VisitPlus(IPlus plus)
        {
            var builder = new SumExpressionBuilder();

            foreach (var expResult in plus.Expressions)
            {
                if (expResult is IPlus)
                {
                    var ex = this.VisitPlus(expResult as IPlus);
                    if (ex.Terms != null)
                    {
                        foreach (var term in ex.Terms)
                        {
                            builder.Add(term);
                        }
                    }

                    // Constants whose magnitude does not exceed ModelScope.Current.EPSILON are not
                    // passed on, so a near-zero remainder of a nested sum adds nothing.
                    if (Math.Abs(ex.Constant - 0.0) > ModelScope.Current.EPSILON)
                    {
                        builder.Add(ex.Constant);
                    }
                }
                else if (expResult is ITimes)
                {
                    var ex = this.VisitTimes(expResult as ITimes);
                    // A product without variables comes back from VisitTimes as a plain
                    // ConstantExpression, so only its value is added.
                    if (ex is ConstantExpression)
                    {
                        builder.Add(ex.Constant);
                    }
                    else
                    {
                        foreach (var term in ex.Terms)
                        {
                            builder.Add(term);
                        }
                        if (Math.Abs(ex.Constant - 0.0) > ModelScope.Current.EPSILON)
                        {
                            builder.Add(ex.Constant);
                        }
                    }
                }
                else if (expResult is ConstantExpression) 
                {
                    builder.Add(expResult.Constant);
                }
                else if (expResult is Term) 
                {
                    builder.Add(expResult as Term);
                }
            }

            return builder.ToExpression();
        }

        private Expression VisitTimes(ITimes times)
        {
            // Enforces linearity before anything is built. 3 * x passes, but x * y or x * (y + 1)
            // throws, because two factors carry variables.
            if (times.Expressions.Count(e => (e.Variables != null) && e.Variables.Any()) > 1)
            {
                throw new Exception("TELVOTOR only supports linear expressions!");
            }

            // Holds the product of every factor that reduces to a number. Nested sums and products
            // are visited first, so a factor such as (2 + 1) counts as 3.
            double factor = 1;
            var expTerms = new List<Term>();
            var plusExpressions = new List<Expression>();
            var timesExpressions = new List<Expression>();

            foreach (var expResult in times.Expressions)
            {
                if (expResult is IPlus)
                {
                    var plusResult = this.VisitPlus(expResult as IPlus);
                    if ((plusResult.Variables == null) || !plusResult.Variables.Any())
                    {
                        factor *= plusResult.Constant;
                    }
                    else
                    {
                        plusExpressions.Add(plusResult);
                    }
                }
                else if (expResult is ITimes)
                {
                    var timesResult = this.VisitTimes(expResult as ITimes);
                    if ((timesResult.Variables == null) || !timesResult.Variables.Any())
                    {
                        factor *= timesResult.Constant;
                    }
                    else
                    {
                        timesExpressions.Add(timesResult);
                    }
                }
                else if (expResult is ConstantExpression)
                {
                    factor *= expResult.Constant;
                }
                else if (expResult is Term)
                {
                    expTerms.Add(expResult as Term);
                }
            }

            var builder = new SumExpressionBuilder();

            // Distributes the factor over a sum that carries variables. For 2 * (x + 1), the
            // factor is 2, and the builder receives the constant 2 and a term on x with factor 2.
            foreach (var plusExpression in plusExpressions)
            {
                builder.Add(plusExpression.Constant * factor);
                foreach (var plusTerm in plusExpression.Terms)
                {
                    builder.Add(new Term(plusTerm.Variable, plusTerm.Factor * factor));
                }
            }

            // A nested product or sum that reduced to a constant was folded into the factor above,
            // so a zero factor scales every part to zero.
            if (!timesExpressions.Any(x => (x is ConstantExpression) && (Math.Abs(x.Constant - 0.0) < ModelScope.Current.EPSILON)))
            {
                foreach (var timesExpression in timesExpressions)
                {
                    builder.Add(timesExpression.Constant * factor);
                    foreach (var timesTerm in timesExpression.Terms)
                    {
                        builder.Add(new Term(timesTerm.Variable, timesTerm.Factor * factor));
                    }
                }
            }

            // Creates new Term objects instead of changing the visited ones. For 2 * 3 * x, the
            // factor is 6, so x gets 6 times its own factor.
            foreach (var expTerm in expTerms)
            {
                builder.Add(new Term(expTerm.Variable, expTerm.Factor * factor));
            }

            return builder.ToExpression();
        }

        #endregion
    }
}
