using System;
using System.Collections.Generic;
using System.Linq;
using Gurobi;
using TELVOTOR.Modeling.Optimization;
using TELVOTOR.Modeling.Optimization.Interfaces;
using TELVOTOR.Modeling.Optimization.Operators.Interfaces;
using TELVOTOR.Modeling.Optimization.Variables;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi563
{
    /// <inheritdoc />
    /// <summary>
    /// Implements <see cref="IExpressionVisitor{T}" /> for visiting TELVOTOR <see cref="Expression" />s and building
    /// a <see cref="GRBExpr" /> for Gurobi.
    /// </summary>
    partial class GRBExprVisitor : IExpressionVisitor<GRBExpr>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="variables">An <see cref="Dictionary{TKey,TValue}"/> that contains all <see cref="GRBVar"/>s that the
        /// to-be-visited expressions can reference to map these to the appropriate TELVOTOR <see cref="ISolverVariable"/> by
        /// using the TELVOTOR <see cref="IVariable"/>'s name.</param>
        public GRBExprVisitor(Dictionary<String, GRBVar> variables)
        {
            // The map is kept by reference, not copied. Every later lookup uses a TELVOTOR
            // variable name as the key, so a name that is missing from it throws
            // KeyNotFoundException during visiting.
            if (variables == null)
            {
                throw new ArgumentNullException(nameof(variables));
            }

            variablesInGurobi = variables;
        }

        #region Interface Implementation

        /// <inheritdoc />
        /// <summary>
        /// Visits an TELVOTOR <see cref="Expression" /> and converts it into a <see cref="GRBExpr" /> object for Gurobi.
        /// </summary>
        /// <param name="exp">The expression that shall be visited and converted.</param>
        /// <returns>Returns the <see cref="GRBExpr" /> output after visitation.</returns>
        GRBExpr IExpressionVisitor<GRBExpr>.Visit(Expression exp)
        {
            // The first matching type wins. An object implementing both IPlus and ITimes is
            // therefore treated as a sum.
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

            // Any other Expression subtype is rejected here rather than converted.
            throw new ArgumentException("No matching type found: Type of the expression is " + exp.GetType() + ".");
        }

        #endregion

        #region Visit... Methods

        /// <summary>
        /// Given a <see cref="GRBVar" /> array with count of one or two as well as a factor, builds and returns
        /// a <see cref="GRBExpr" /> object that represents a multiplication of up to two <see cref="ISolverVariable" />
        /// objects.
        /// </summary>
        /// <param name="factor">The scale of the multiplication.</param>
        /// <param name="vars">Either one or two <see cref="ISolverVariable" />that shall be multiplied. </param>
        /// <returns>Returns the input as Gurobi <see cref="GRBExpr" />.</returns>
        GRBExpr TimesQuadratic(double factor, GRBVar[] vars)
        {
            if (vars == null)
            {
                throw new ArgumentNullException(nameof(vars));
            }

            // Only a single variable or a product of two can be represented, because Gurobi
            // quadratic expressions stop at degree two.
            if (vars.Length < 1 || vars.Length > 2)
            {
                throw new ArgumentOutOfRangeException(
                    $"You provided an invalid number of arguments. Count must be between {MIN_HANDLESIZE_TIMESQUAD} and {MAX_HANDLESIZE_TIMESQUAD}");
            }

            if (vars.Length == 2)
            {
                // Two variables give a quadratic term. For example, factor 3 with x and y yields
                // 3·x·y.
                return factor * vars[0] * vars[1];
            }

            // A single variable is returned as GRBLinExpr. For example, 2·x becomes a linear
            // expression, so a sum containing it stays linear.
            return factor * vars[0];
        }

        /// <summary>
        /// Takes a factor and a scalar <see cref="Expression" /> and multiplies it into the given <see cref="Expression" />
        /// and returns a Gurobi <see cref="GRBLinExpr" />.
        /// </summary>
        /// <param name="factor">The 'scalar' which has to be distributed into the expression.</param>
        /// <param name="expr">
        ///     The expression of type <see cref="IPlus" />, <see cref="ITimes" />, <see cref="Term" /> or
        ///     <see cref="ConstantExpression" /> that shall get multiplied.
        /// </param>
        /// <returns>Returns a Gurobi <see cref="GRBExpr" /> object.</returns>
        GRBExpr TimesScalar(double factor, Expression expr)
        {
            // The accumulator starts empty, and MultAdd scales each operand into it. For example,
            // factor 4 with (x + 2) gives 4x + 8.
            GRBLinExpr athanor = new GRBLinExpr();

            if (expr is IPlus)
            {
                GRBExpr result = VisitPlus(expr as IPlus);

                // This is an exact type check. A GRBQuadExpr cannot be scaled into the linear
                // accumulator, so any nested sum that was promoted to quadratic is rejected.
                if (result.GetType() != typeof(GRBLinExpr))
                {
                    throw new ArgumentException($"Expression must be of type {typeof(GRBLinExpr)}");
                }

                var t = result as GRBLinExpr;
                athanor.MultAdd(factor, t);
            }
            else if (expr is ITimes)
            {
                GRBExpr result = VisitTimes(expr as ITimes);

                // The same applies to nested products of two variables, because TimesQuadratic
                // returns GRBQuadExpr for those.
                if (result.GetType() != typeof(GRBLinExpr))
                {
                    throw new ArgumentException($"Expression must be of type {typeof(GRBLinExpr)}");
                }

                var t = result as GRBLinExpr;
                athanor.MultAdd(factor, t);
            }
            else if (expr is ConstantExpression)
            {
                athanor.MultAdd(factor, VisitConstant(expr as ConstantExpression));
            }
            else if (expr is Term)
            {
                athanor.MultAdd(factor, VisitTerm(expr as Term));
            }

            // If the operand matches none of the four types, the empty linear expression (value
            // zero) is returned.
            return athanor;
        }

        /// <summary>
        /// Converts a <see cref="ConstantExpression" /> into a <see cref="GRBLinExpr" /> as Gurobi
        /// does not support constant expressions.
        /// </summary>
        /// <param name="constantExpression">A <see cref="ConstantExpression" />.</param>
        /// <returns>Returns an equivalent <see cref="GRBLinExpr" /> object.</returns>
        GRBLinExpr VisitConstant(ConstantExpression constantExpression)
        {
            if (constantExpression == null)
            {
                throw new ArgumentNullException(nameof(constantExpression));
            }

            return new GRBLinExpr(constantExpression.Constant);
        }

        /// <summary>
        /// Visits the whole expression of a <see cref="IPlus" /> and maps it into an Gurobi
        /// <see cref="GRBLinExpr" /> object.
        /// </summary>
        /// <param name="plus">The expression object of type <see cref="IPlus" />.</param>
        /// <returns>Returns a Gurobi <see cref="GRBLinExpr" /> object which is the mapped form of the given input.</returns>
        GRBExpr VisitPlus(IPlus plus)
        {
            GRBExpr expr = null;

            bool isGRBQuadExpr = false;

            // The sum starts linear and is promoted only when a quadratic operand appears. An
            // empty Expressions list yields an empty linear expression.
            GRBExpr totalExpr = new GRBLinExpr();

            foreach (Expression e in plus.Expressions)
            {
                if (e is IPlus)
                {
                    expr = VisitPlus(e as IPlus);
                }
                else if (e is ITimes)
                {
                    expr = VisitTimes(e as ITimes);
                }
                else if (e is ConstantExpression)
                {
                    expr = VisitConstant(e as ConstantExpression);
                }
                else if (e is Term)
                {
                    expr = VisitTerm(e as Term);
                }
                else
                {
                    throw new ArgumentException("No matching type found: Type of the expression is " + e.GetType() + ".");
                }

                // Promotion copies the linear sum built so far into a new GRBQuadExpr. From then
                // on the sum stays quadratic for all remaining operands.
                if (isGRBQuadExpr == false && expr is GRBQuadExpr)
                {
                    isGRBQuadExpr = true;
                    var temp = (GRBLinExpr)totalExpr;
                    totalExpr = new GRBQuadExpr();
                    ((GRBQuadExpr)totalExpr).Add(temp);
                }

                if (totalExpr is GRBQuadExpr)
                {
                    if (expr is GRBQuadExpr)
                    {
                        ((GRBQuadExpr)totalExpr).Add(expr as GRBQuadExpr);
                    }
                    else
                    {
                        ((GRBQuadExpr)totalExpr).Add(expr as GRBLinExpr);
                    }
                }
                else
                {
                    if (expr is GRBQuadExpr)
                    {
                        throw new ArgumentException("Cannot add quadratic expression to linear expression");
                    }

                    ((GRBLinExpr)totalExpr).Add(expr as GRBLinExpr);
                }
            }

            // The exact runtime type tells callers whether promotion happened. TimesScalar relies
            // on this to refuse quadratic sums.
            if (totalExpr.GetType() == typeof(GRBLinExpr))
            {
                return totalExpr as GRBLinExpr;
            }

            return totalExpr as GRBQuadExpr;
        }

        /// <summary>
        /// Converts a <see cref="Term" /> into a Gurobi <see cref="GRBLinExpr" /> object as Gurobi
        /// does not feature a more suitable type that represents a <see cref="Term" />.
        /// </summary>
        /// <param name="term">The term which shall be converted.</param>
        /// <returns>Returns a Gurobi <see cref="GRBLinExpr" /> object which is equivalent to the input.</returns>
        GRBLinExpr VisitTerm(Term term)
        {
            if (term == null)
            {
                throw new ArgumentNullException(nameof(term));
            }

            if (term.Variable == null)
            {
                throw new ArgumentNullException(nameof(term), "term.Variable mustn't be null!");
            }

            GRBLinExpr expr = new GRBLinExpr();
            // Term.Factor becomes the coefficient, for example Factor 5 on x gives 5x. The
            // variable must have been registered in the constructor map under its name.
            expr.AddTerm(term.Factor, variablesInGurobi[term.Variable.Name]);

            return expr;
        }

        /// <summary>
        /// Visits the whole expression of a <see cref="ITimes" /> object and maps the input to an
        /// Gurobi <see cref="GRBExpr" />.
        /// </summary>
        /// <param name="times">The expression of type <see cref="ITimes" /> which shall be mapped.</param>
        /// <returns>
        /// Returns a Gurobi <see cref="GRBExpr" /> which is equivalent to the input. The type of the returned object
        /// will be a subclass of GRBExpr and can be <see cref="GRBLinExpr" /> or <see cref="GRBQuadExpr" />.
        /// </returns>
        GRBExpr VisitTimes(ITimes times)
        {
            if (times == null)
            {
                throw new ArgumentNullException(nameof(times));
            }

            if (times.Expressions == null)
            {
                throw new ArgumentNullException(nameof(times), "times.Expressions mustn't be null!");
            }

            // All constants and Term factors multiply into one scalar. For example, 2 * (3x) *
            // (4y) gives scalar 24 and variables x, y, which becomes 24·x·y.
            double scalar = 1;

            var handle = new List<Expression>();
            var retVal = new List<GRBVar>();

            foreach (Expression expression in times.Expressions)
            {
                if (expression is ConstantExpression)
                {
                    scalar *= ((ConstantExpression)expression).Constant;
                }

                // Nested sums or products are not expanded here. They are scaled by TimesScalar
                // instead.
                if (expression is ITimes || expression is IPlus)
                {
                    handle.Add(expression);
                }

                if (expression is Term)
                {
                    retVal.Add(variablesInGurobi[((Term)expression).Variable.Name]);
                    scalar *= ((Term)expression).Factor;
                }
            }

            // A nested expression cannot be combined with plain variables, because that would need
            // a product of two general expressions.
            if (handle.Count != 0 && retVal.Count != 0)
            {
                throw new ArgumentException("The combination of operands is not supported.");
            }

            // At most one nested expression and at most two variables are allowed, which keeps the
            // result at degree two or less.
            if (handle.Count > 1 || retVal.Count > MAX_HANDLESIZE_TIMESQUAD)
            {
                throw new ArgumentException("To many operands.");
            }

            // For example, 3 * (x + y) becomes 3x + 3y, a linear result.
            if (handle.Count == 1)
            {
                return TimesScalar(scalar, handle.ElementAt(0));
            }

            // If every operand was a constant, the product is the folded scalar itself.
            if (retVal.Count == 0)
            {
                return new GRBLinExpr(scalar);
            }

            return TimesQuadratic(scalar, retVal.ToArray());
        }

        #endregion

        #region Constants

        #region Times quadratic

        /// <summary>
        /// TimesQuadratic enforces these bounds, and VisitTimes also uses the maximum to cap the
        /// number of variables.
        /// </summary>
        private const int MIN_HANDLESIZE_TIMESQUAD = 1;

        private const int MAX_HANDLESIZE_TIMESQUAD = 2;

        #endregion

        #endregion
    }
}
