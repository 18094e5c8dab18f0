namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress79
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    using BCL;

    using TELVOTOR.Modeling.Optimization.Interfaces;
    using TELVOTOR.Modeling.Optimization.Operators.Interfaces;

    /// <summary>
    /// Expression visitor for the Xpress solver. All expressions are transformed from the TELVOTOR.Modeling-format to the Xpress format.
    /// This means, that the there are no mathematical methods.
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Reviewed. Suppression is OK here.")]
    internal class XpressExpressionVisitor : IExpressionVisitor<XPRBexpr>
    {
        /// <summary>
        /// Gets associated variables.
        /// </summary>
        private readonly Dictionary<string, XPRBvar> _variablesInSolver;

        /// <summary>
        /// Initializes a new instance of the <see cref="XpressExpressionVisitor"/> class.
        /// </summary>
        /// <param name="variables">
        /// The variables.
        /// </param>
        public XpressExpressionVisitor(Dictionary<string, XPRBvar> variables)
        {
            this._variablesInSolver = variables;
        }

        /// <summary>
        /// Visits the given expression and handles it, i.e. transforms it into its Xpress expression.
        /// </summary>
        /// <param name="exp">the expression to visit. May NOT be null!</param>
        /// <returns>the Xpress format of the expression.</returns>
        /// <exception cref="ArgumentException">the expression could not be handled.</exception>
        XPRBexpr IExpressionVisitor<XPRBexpr>.Visit(Expression exp)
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
                return this.VisitConstant(exp as ConstantExpression);
            }

            if (exp is Term)
            {
                return this.VisitTerm(exp as Term);
            }

            // Anything other than a sum, product, constant or term is rejected instead of being
            // converted only in part.
            throw new ArgumentException("No matching type found: Type of the expression is " + exp.GetType() + ".");
        }

        /// <summary>
        /// Put object invariants here.
        /// </summary>
        private void Invariants()
        {
        }

        /// <summary>
        /// Visit Constant Expression.
        /// </summary>
        /// <param name="constantExpression">
        /// The constant Expression.
        /// </param>
        /// <returns>
        /// Xpress constant
        /// </returns>
        private XPRBexpr VisitConstant(ConstantExpression constantExpression)
        {
            var res = new XPRBexpr();
            res.add(constantExpression.Constant);
            return res;
        }

        /// <summary>
        /// Visit Plus Expression.
        /// </summary>
        /// <param name="plus">
        /// The plus expression.
        /// </param>
        /// <returns>
        /// Xpress expression plus
        /// </returns>
        private XPRBexpr VisitPlus(IPlus plus)
        {
            var res = new XPRBexpr();
            foreach (Expression expression in plus.Expressions)
            {
                // Terms are added straight to the sum; every other sub-expression is visited
                // recursively and then added.
                var term = expression as Term;
                if (!Equals(term, null))
                {
                    // Variables are looked up by name, so every variable in the expression must
                    // already be in the map, or the lookup throws.
                    res.addTerm(this._variablesInSolver[term.Variable.Name], term.Factor);
                }
                else
                {
                    XPRBexpr exp = ((IExpressionVisitor<XPRBexpr>)this).Visit(expression);
                    res.add(exp);
                }
            }

            return res;
        }

        /// <summary>
        /// Visit Term.
        /// </summary>
        /// <param name="term">
        /// The term.
        /// </param>
        /// <returns>
        /// Xpress term.
        /// </returns>
        private XPRBexpr VisitTerm(Term term)
        {
            var res = new XPRBexpr();
            res.addTerm(this._variablesInSolver[term.Variable.Name], term.Factor);
            return res;
        }

        /// <summary>
        ///     Visit Times Expression
        /// </summary>
        /// <param name="times">
        ///     The times.
        /// </param>
        /// <returns>
        ///     Xpress Expression multiplication.
        /// </returns>
        private XPRBexpr VisitTimes(ITimes times)
        {
            // The product starts at the constant 1, so an empty product gives 1 and each factor is
            // multiplied into the running result.
            var res = new XPRBexpr(1);
            return times.Expressions.Select(expression => ((IExpressionVisitor<XPRBexpr>)this).Visit(expression)).Aggregate(res, (current, xprBexpr) => current.mul(current, xprBexpr));
        }
    }
}
