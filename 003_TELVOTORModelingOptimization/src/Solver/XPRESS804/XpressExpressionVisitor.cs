namespace TELVOTOR.Modeling.Optimization.Solver.XPRESS804
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using BCL;

    using Interfaces;

    using Operators.Interfaces;

    /// <summary>
    /// IExpressionVisitor for the <see cref="XpressSolver804"/>.
    /// </summary>
    internal class XpressExpressionVisitor : IExpressionVisitor<XPRBexpr>
    {
        /// <summary>
        /// The variables of the solver.
        /// </summary>
        private readonly Dictionary<string, XPRBvar> _varialbesInSolver;

        /// <summary>
        /// Initializes a new instance of the <see cref="XpressExpressionVisitor"/> class.
        /// </summary>
        /// <param name="variables">
        /// The underlying variables of the solver.
        /// </param>
        public XpressExpressionVisitor(Dictionary<string, XPRBvar> variables)
        {
            this._varialbesInSolver = variables;
        }

        /// <inheritdoc/>
        XPRBexpr IExpressionVisitor<XPRBexpr>.Visit(Expression exp)
        {
            // The type checks run in this order, so an expression implementing more than one of
            // these types is handled by the first match; anything matching none throws.
            if (exp is IPlus)
            {
                // Runtime relevant.
                var plus = exp as IPlus;
                return this.VisitPlus(plus);
            }

            if (exp is ITimes)
            {
                // Runtime relevant.
                var times = exp as ITimes;
                return this.VisitTimes(times);
            }

            if (exp is ConstantExpression)
            {
                // Runtime relevant.
                var constant = exp as ConstantExpression;
                return this.VisitConstant(constant);
            }

            if (exp is Term)
            {
                // Runtime relevant.
                var term = exp as Term;
                return this.VisitTerm(term);
            }

            // Runtime relevant.
            throw new ArgumentException(@"No matching type found: Type of the expression is " + exp.GetType() + ".");
        }

        /// <summary>
        /// Checks the invariants.
        /// </summary>
        private void Invariants()
        {
        }

        /// <summary>
        /// Visits the constant.
        /// </summary>
        /// <param name="constantExpression">
        /// The constantExpression.
        /// </param>
        /// <returns>
        /// The constant of type <see cref="XPRBexpr"/>.
        /// </returns>
        private XPRBexpr VisitConstant(ConstantExpression constantExpression)
        {
            var xprBexpr = new XPRBexpr();
            // The constant is added to a new empty expression, giving an expression with only that
            // constant part.
            xprBexpr.add(constantExpression.Constant);
            return xprBexpr;
        }

        /// <summary>
        /// Visits the plus.
        /// </summary>
        /// <param name="plus">
        /// The plus.
        /// </param>
        /// <returns>
        /// The plus of type <see cref="XPRBexpr"/>.
        /// </returns>
        private XPRBexpr VisitPlus(IPlus plus)
        {
            var xprBexpr = new XPRBexpr();
            foreach (var expression in plus.Expressions)
            {
                // Terms are added directly to the sum instead of being visited recursively, which
                // avoids building and merging an intermediate expression for each term.
                var term = expression as Term;
                if (!Equals(term, null))
                {
                    // The variable is looked up by name; a term whose variable was not registered
                    // in the solver dictionary throws KeyNotFoundException.
                    xprBexpr.addTerm(this._varialbesInSolver[term.Variable.Name], term.Factor);
                }
                else
                {
                    // Anything other than a term, including nested sums and products, is visited
                    // recursively and its result is added to the sum.
                    var temp = ((IExpressionVisitor<XPRBexpr>)this).Visit(expression);
                    xprBexpr.add(temp);
                }
            }

            return xprBexpr;
        }

        /// <summary>
        /// Visits the term.
        /// </summary>
        /// <param name="term">
        /// The term.
        /// </param>
        /// <returns>
        /// The term of type <see cref="XPRBexpr"/>.
        /// </returns>
        private XPRBexpr VisitTerm(Term term)
        {
            var expr = new XPRBexpr();
            expr.addTerm(this._varialbesInSolver[term.Variable.Name], term.Factor);
            return expr;
        }

        /// <summary>
        /// Visits the times.
        /// </summary>
        /// <param name="times">
        /// The times.
        /// </param>
        /// <returns>
        /// The times of type <see cref="XPRBexpr"/>.
        /// </returns>
        private XPRBexpr VisitTimes(ITimes times)
        {
            // The fold starts from the constant 1, so an empty product yields 1 and a single
            // factor yields that factor unchanged.
            var initialValue = new XPRBexpr(1);

            var xprBexpr =
                    times.Expressions.Select(expression => ((IExpressionVisitor<XPRBexpr>)this).Visit(expression))
                            .Aggregate(initialValue, (current, factor) => current.mul(current, factor));

            return xprBexpr;
        }
    }
}
