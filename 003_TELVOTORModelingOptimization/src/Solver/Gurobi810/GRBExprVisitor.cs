using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Gurobi;
using TELVOTOR.Modeling.Optimization.Interfaces;
using TELVOTOR.Modeling.Optimization.Operators.Interfaces;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi810
{
    /// <summary>
    ///     Defines elements for visiting an expression and calculating the resulting GRBExpr out of the expression and its
    ///     subexpressions.
    /// </summary>
    internal partial class GRBExprVisitor : IExpressionVisitor<GRBExpr>
    {
        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="GRBExprVisitor" /> class.
        /// </summary>
        /// <param name="variables">
        ///     The dictionary to map from <see cref="Variable" /> names to the corresponding <see cref="GRBVar" /> instances.
        /// </param>
        public GRBExprVisitor(ConcurrentDictionary<string, GRBVar> variables)
        {
            // The map is kept as given, not copied. Every Term's variable name must be a key in it
            // by the time its expression is visited.
            if (variables == null)
            {
                throw new ArgumentNullException("variables");
            }

            variablesInGurobi = variables;
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        ///     Figures out which specific Visit-Method is needed and return the corresponding <see cref="GRBExpr" />.
        /// </summary>
        /// <param name="exp">
        ///     The given <see cref="Expression" />
        /// </param>
        /// <returns>
        ///     Returns the corresponding <see cref="GRBExpr" />.
        /// </returns>
        GRBExpr IExpressionVisitor<GRBExpr>.Visit(Expression exp)
        {
            // IPlus is checked before ITimes, ConstantExpression and Term, so a type implementing
            // several of these is handled as the first match.
            if (exp is IPlus)
            {
                return VisitPlus(exp as IPlus);
            }

            if (exp is ITimes)
            {
                return VisitTimes(exp as ITimes);
            }

            if (exp is ConstantExpression)
            {
                return VisitConstant(exp as ConstantExpression);
            }

            if (exp is Term)
            {
                return VisitTerm(exp as Term);
            }

            throw new ArgumentException("No matching type found: Type of the expression is " + exp.GetType() + ".");
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Creates a <see cref="GRBExpr" /> representing the times operation of multiple variables.
        /// </summary>
        /// <param name="factor">
        ///     A multiplication factor.
        /// </param>
        /// <param name="vars">
        ///     List of variables to multiply.
        /// </param>
        /// <returns>
        ///     Returns a <see cref="GRBExpr" />.
        /// </returns>
        private GRBExpr TimesQuadratic(double factor, GRBVar[] vars)
        {
            if (vars == null)
            {
                throw new ArgumentNullException("vars");
            }

            // Only one or two variables are accepted. Three would form a cubic product, which a
            // quadratic expression cannot hold, and none would leave nothing to multiply.
            if (vars.Length < 1 || vars.Length > 2)
            {
                throw new ArgumentOutOfRangeException(
                    string.Format(
                        "You provided an invalid number of arguments. Count must be between {0} and {1}",
                        1,
                        2));
            }

            // A single variable still comes back as a GRBQuadExpr, so a sum containing it is
            // promoted to quadratic. For example, 3 * x yields a quadratic expression whose only
            // part is the linear term 3x.
            if (vars.Length == 1)
            {
                GRBQuadExpr result = factor * vars[0];
                return result;
            }
            else
            {
                // For example, factor 2 with variables x and y gives the single quadratic term
                // 2xy.
                return factor * vars[0] * vars[1];
            }
        }

        /// <summary>
        ///     Creates a <see cref="GRBExpr" /> representing the times operation of an expression and a scalar.
        /// </summary>
        /// <param name="factor">
        ///     A multiplication factor.
        /// </param>
        /// <param name="expr">
        ///     The <see cref="Expression" /> which should be multiplicated.
        /// </param>
        /// <returns>
        ///     Returns a <see cref="GRBExpr" />.
        /// </returns>
        private GRBExpr TimesScalar(double factor, Expression expr)
        {
            // Puts together the subexressions.
            GRBExpr gurobiExpr;

            // This is the same dispatch as in Visit, but an unknown type raises
            // NotSupportedException instead of ArgumentException.
            if (expr is IPlus)
            {
                gurobiExpr = VisitPlus(expr as IPlus);
            }
            else if (expr is ITimes)
            {
                gurobiExpr = VisitTimes(expr as ITimes);
            }
            else if (expr is ConstantExpression)
            {
                gurobiExpr = VisitConstant(expr as ConstantExpression);
            }
            else if (expr is Term)
            {
                gurobiExpr = VisitTerm(expr as Term);
            }
            else
            {
                throw new NotSupportedException(
                    string.Format("Cannot handle Expression of Type \"{0}\".", expr.GetType()));
            }

            if (gurobiExpr == null)
            {
                throw new NotSupportedException(
                    string.Format("Cannot handle the given Expression of Type {0}.", expr.GetType()));
            }
            else if (gurobiExpr is GRBQuadExpr)
            {
                // MultAdd onto a fresh expression scales a copy and leaves the visited
                // subexpression unchanged. For example, factor 2 applied to x + 3 gives 2x + 6.
                var gurobiQuadExpr = new GRBQuadExpr();
                gurobiQuadExpr.MultAdd(factor, gurobiExpr as GRBQuadExpr);
                return gurobiQuadExpr;
            }
            else if (gurobiExpr is GRBLinExpr)
            {
                var gurobiLinExpr = new GRBLinExpr();
                gurobiLinExpr.MultAdd(factor, gurobiExpr as GRBLinExpr);
                return gurobiLinExpr;
            }
            else
            {
                throw new NotSupportedException(
                    string.Format("Cannot handle GRBExpr of Type \"{0}\".", gurobiExpr.GetType()));
            }
        }

        /// <summary>
        ///     Transform a <see cref="ConstantExpression" /> to a <see cref="GRBLinExpr" />.
        /// </summary>
        /// <param name="constantExpression">
        ///     The <see cref="ConstantExpression" /> which should be tranformed.
        /// </param>
        /// <returns>
        ///     Returns a <see cref="GRBLinExpr" />.
        /// </returns>
        private GRBLinExpr VisitConstant(ConstantExpression constantExpression)
        {
            if (constantExpression == null)
            {
                throw new ArgumentNullException("constantExpression");
            }

            // A constant becomes a linear expression with no variable terms, so it can be added to
            // linear and quadratic sums alike.
            return new GRBLinExpr(constantExpression.Constant);
        }

        /// <summary>
        ///     Visits an <see cref="IPlus" /> expression and build out of it's subexpressions, a corresponding
        ///     <see cref="GRBExpr" />.
        /// </summary>
        /// <param name="plus">
        ///     The <see cref="IPlus" /> expression.
        /// </param>
        /// <returns>
        ///     Returns a <see cref="GRBExpr" />.
        /// </returns>
        private GRBExpr VisitPlus(IPlus plus)
        {
            GRBExpr subExpr = null;
            var foundQuadratic = false;
            // The sum starts out linear and is promoted only once a quadratic part appears. An
            // empty Expressions list yields an empty linear expression, which is zero.
            GRBExpr gurobiExpr = new GRBLinExpr();

            // Puts together the subexpressions.
            foreach (var expression in plus.Expressions)
            {
                if (expression is IPlus)
                {
                    subExpr = VisitPlus(expression as IPlus);
                }
                else if (expression is ITimes)
                {
                    subExpr = VisitTimes(expression as ITimes);
                }
                else if (expression is ConstantExpression)
                {
                    subExpr = VisitConstant(expression as ConstantExpression);
                }
                else if (expression is Term)
                {
                    subExpr = VisitTerm(expression as Term);
                }
                else
                {
                    throw new ArgumentException("No matching type found: Type of the expression is " + expression.GetType() + ".");
                }

                // Change the gurobiExpr to a quadratic one if one of the subexpression is quadratic.
                if (!foundQuadratic && (subExpr is GRBQuadExpr))
                {
                    // Promotion copies everything summed so far into the new quadratic expression,
                    // so earlier linear parts are kept. foundQuadratic makes this happen at most
                    // once.
                    foundQuadratic = true;
                    var subLin = (GRBLinExpr)gurobiExpr;
                    gurobiExpr = new GRBQuadExpr();
                    ((GRBQuadExpr)gurobiExpr).Add(subLin);
                }

                // Puts things together.
                if (gurobiExpr is GRBQuadExpr)
                {
                    // GRBQuadExpr.Add has separate overloads for linear and quadratic operands,
                    // and the casts select the matching one.
                    if (subExpr is GRBQuadExpr)
                    {
                        (gurobiExpr as GRBQuadExpr).Add(subExpr as GRBQuadExpr);
                    }
                    else
                    {
                        (gurobiExpr as GRBQuadExpr).Add(subExpr as GRBLinExpr);
                    }
                }
                else
                {
                    // this should never happen (would mean that a quad expr got "downcasted", possibly by accident via a cast here) -> assert.
                    if (subExpr is GRBQuadExpr)
                    {
                        throw new ArgumentException("Cannot add quadratic expression to linear expression");
                    }

                    (gurobiExpr as GRBLinExpr).Add(subExpr as GRBLinExpr);
                }
            }

            // This compares the exact type, so the caller receives a linear result whenever no
            // quadratic part was added.
            if (gurobiExpr.GetType() == typeof(GRBLinExpr))
            {
                return gurobiExpr as GRBLinExpr;
            }
            else
            {
                return gurobiExpr as GRBQuadExpr;
            }
        }

        /// <summary>
        ///     Transform a <see cref="Term" /> to a <see cref="GRBLinExpr" />.
        /// </summary>
        /// <param name="term">
        ///     The <see cref="Term" /> which should be tranformed.
        /// </param>
        /// <returns>
        ///     Returns a <see cref="GRBLinExpr" />.
        /// </returns>
        private GRBLinExpr VisitTerm(Term term)
        {
            if (term == null)
            {
                throw new ArgumentNullException("term");
            }

            if (term.Variable == null)
            {
                throw new ArgumentNullException("term", "term.Variable mustn't be null!");
            }

            var gurobiExpression = new GRBLinExpr();
            // The dictionary indexer throws KeyNotFoundException if the variable's name is not in
            // the map. For example, factor 4 on variable x gives 4x.
            gurobiExpression.AddTerm(term.Factor, variablesInGurobi[term.Variable.Name]);

            return gurobiExpression;
        }

        /// <summary>
        ///     Visits an <see cref="ITimes" /> expression and build out of it's subexpressions, a corresponding
        ///     <see cref="GRBExpr" />.
        /// </summary>
        /// <param name="times">
        ///     The <see cref="ITimes" /> expression.
        /// </param>
        /// <returns>
        ///     Returns a <see cref="GRBExpr" />.
        /// </returns>
        private GRBExpr VisitTimes(ITimes times)
        {
            if (times == null)
            {
                throw new ArgumentNullException("times");
            }

            if (times.Expressions == null)
            {
                throw new ArgumentNullException("times", "times.Expressions mustn't be null!");
            }

            // Calculate the factor and sort all other Terms/Expressions out.
            var factor = 1.0;
            // Operands are sorted into three groups. Constants and term coefficients fold into one
            // scalar, nested sums and products go to arrExpr, and variables go to lstTerms.
            var arrExpr = new List<Expression>();
            var lstTerms = new List<GRBVar>();
            foreach (var expression in times.Expressions)
            {
                if (expression is ConstantExpression)
                {
                    factor *= ((ConstantExpression)expression).Constant;
                }

                if ((expression is ITimes) || (expression is IPlus))
                {
                    arrExpr.Add(expression);
                }

                if (expression is Term)
                {
                    lstTerms.Add(variablesInGurobi[((Term)expression).Variable.Name]);
                    // A Term contributes both its variable and its own coefficient. For example, 2
                    // * (3x) * (5y) gives factor 30 with variables x and y.
                    factor *= ((Term)expression).Factor;
                }
            }

            // A nested expression can only be scaled by a number here, not multiplied by
            // variables.
            if ((arrExpr.Count != 0) && (lstTerms.Count != 0))
            {
                throw new ArgumentException("The combination of operands is not supported.");
            }

            // More than two variables would go beyond quadratic, and more than one nested
            // expression would need expression-by-expression multiplication.
            if ((arrExpr.Count > 1) || (lstTerms.Count > 2))
            {
                throw new ArgumentException("To many operands.");
            }

            // Compute and return the Gurobi expression.
            if (arrExpr.Count == 1)
            {
                // Otherwise the operands were constants and at most two variables. A product of
                // constants only leaves lstTerms empty and gives the folded factor as a constant.
                return TimesScalar(factor, arrExpr.ElementAt(0));
            }
            else if (lstTerms.Count == 0)
            {
                return new GRBLinExpr(factor);
            }
            else
            {
                return TimesQuadratic(factor, lstTerms.ToArray());
            }
        }

        #endregion
    }
}
