using System;
using System.Collections.Generic;
using System.Linq;
using BCL;
using TELVOTOR.Modeling.Optimization.Interfaces;
using TELVOTOR.Modeling.Optimization.Operators.Interfaces;

namespace TELVOTOR.Modeling.Optimization.Solver.XPRESS843
{
    /// <summary>
    /// Expression visitor to handle current expression.
    /// </summary>
    internal class XpressExpressionVisitor : IExpressionVisitor<XPRBexpr>
    {


        #region Private Properties

        /// <summary>
        /// The variables in solver.
        /// </summary>
        readonly Dictionary<string, XPRBvar> _varialbesInSolver;

        #endregion

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="XpressExpressionVisitor"/> class.
        /// </summary>
        /// <param name="variables">
        /// The variables
        /// </param>
        public XpressExpressionVisitor(Dictionary<string, XPRBvar> variables)
        {
            // The dictionary is stored by reference, so variables added to it later are visible to
            // the visitor; every variable name used in an expression must be a key or the lookups
            // throw KeyNotFoundException.
            _varialbesInSolver = variables;
        }

        #endregion

        #region Explicit Interface Methods

        /// <summary>
        /// Visit the expression.
        /// </summary>
        /// <param name="exp">
        /// The expression.
        /// </param>
        /// <returns>
        /// The <see cref="XPRBexpr"/>.
        /// </returns>
        XPRBexpr IExpressionVisitor<XPRBexpr>.Visit(Expression exp)
        {
            // Type checks run in this order, so an object matching several interfaces is handled
            // by the first match; anything else, including a null expression, reaches the
            // exception below or fails when GetType is called on it.
            if (exp is IPlus) return VisitPlus(exp as IPlus);
            if (exp is ITimes) return VisitTimes(exp as ITimes);

            if (exp is ConstantExpression) return VisitConstant(exp as ConstantExpression);

            if (exp is Term) return VisitTerm(exp as Term);

            throw new ArgumentException("No matching type found: Type of the expression is " + exp.GetType() + ".");
        }

        #endregion

        #region Methods

        /// <summary>
        /// Visit and translate IPlus-expression.
        /// </summary>
        /// <param name="plus">
        /// The expression to visit.
        /// </param>
        /// <returns>
        /// The <see cref="XPRBexpr"/>.
        /// </returns>
        private XPRBexpr VisitPlus(IPlus plus)
        {

            XPRBexpr translatedPlusOp = new XPRBexpr();
            foreach (var op in plus.Expressions)
            {
                // Terms are added straight into the sum, which avoids building and merging a
                // separate expression for each term.
                var term = op as Term;
                if (!Equals(term, null))
                {
                    // The variable is looked up by name; a name missing from the dictionary throws
                    // here.
                    translatedPlusOp.addTerm(this._varialbesInSolver[term.Variable.Name], term.Factor);
                }
                else
                {
                    var transOp = ((IExpressionVisitor<XPRBexpr>)this).Visit(op);
                    translatedPlusOp.add(transOp);
                }
            }
            return translatedPlusOp;
        }

        /// <summary>
        /// Visits the term operator, returns the term as xprbexpr.
        /// </summary>
        /// <param name="term">
        /// The term.
        /// </param>
        /// <returns>
        /// The <see cref="XPRBexpr"/>.
        /// </returns>
        private XPRBexpr VisitTerm(Term term)
        {
            XPRBexpr translatedTerm = new XPRBexpr();
            translatedTerm.addTerm(this._varialbesInSolver[term.Variable.Name], term.Factor);
            return translatedTerm;
        }

        /// <summary>
        /// Visit and translate ITimes-expression.
        /// </summary>
        /// <param name="times">
        /// The expression to visit.
        /// </param>
        /// <returns>
        /// The <see cref="XPRBexpr"/>.
        /// </returns>
        private XPRBexpr VisitTimes(ITimes times)
        {
            // The product starts from the constant 1 so an empty product yields 1 and a single
            // factor is returned unchanged in value.
            XPRBexpr exp = new XPRBexpr(1);

            // Factors are multiplied left to right; for example factors 2 and x give (1*2)*x.
            return times.Expressions.Select(expression => ((IExpressionVisitor<XPRBexpr>)this).Visit(expression)).Aggregate(exp, (current, xprBexpr) => current.mul(current, xprBexpr));
        }
        #endregion

        #region Methods

        /// <summary>
        /// Translates a constant expression.
        /// </summary>
        /// <param name="constantExpression">
        /// The constant expression.
        /// </param>
        /// <returns>
        /// The <see cref="XPRBexpr"/>.
        /// </returns>
        private XPRBexpr VisitConstant(ConstantExpression constantExpression)
        {
            XPRBexpr translatedConstant = new XPRBexpr();
            // The constant becomes the expression's constant part with no variable terms.
            translatedConstant.add(constantExpression.Constant);
            return translatedConstant;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Invariants of the expression visitor
        /// </summary>
        private void Invariants()
        {

        }

        #endregion
    }
}
