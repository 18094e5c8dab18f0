/*
 * Translates a tree of modeling expressions into Gurobi expressions by recursive dispatch on the
 * node type. Sums go through VisitPlus and products through VisitTimes, while constants and
 * single-variable terms become linear expressions. Each term's variable is looked up by name in
 * the dictionary given to the constructor, so every referenced name must already map to a GRBVar.
 * A result stays GRBLinExpr while everything is linear and becomes GRBQuadExpr once a product of
 * variables appears. A product may hold constants plus either one nested sum or product, or at
 * most two variables.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

using Gurobi;

using TELVOTOR.Modeling.Optimization.Interfaces;
using TELVOTOR.Modeling.Optimization.Operators.Interfaces;

#pragma warning disable 1591

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi702
{
    /// <summary>
    /// A helper class that visits all TELVOTOR <see cref="Expression"/>s to transform them into appropriate GRBExprs.
    /// </summary>
    internal partial class GRBExprVisitor : IExpressionVisitor<GRBExpr>
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="GRBExprVisitor"/> class.
        /// </summary>
        /// <param name="variables">
        /// A <see cref="ConcurrentDictionary{TKey,TValue}"/> with variable names as keys and GRBVars as values.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// variables is null.
        /// </exception>
        public GRBExprVisitor(ConcurrentDictionary<string, GRBVar> variables)
        {
            if (variables == null)
            {
                throw new ArgumentNullException(nameof(variables));
            }

            // Every term lookup in VisitTerm and VisitTimes goes through this dictionary by
            // variable name.
            this.variablesInGurobi = variables;
        }

        #endregion

        #region Explicit Interface Methods

        /// <summary>
        /// Visit an expression.
        /// </summary>
        /// <param name="exp">
        /// The expression.
        /// </param>
        /// <returns>
        /// The GRBExpr.
        /// </returns>
        /// <exception cref="ArgumentException">
        /// No matching type found: Type of the expression is {exp.GetType()}.
        /// </exception>
        GRBExpr IExpressionVisitor<GRBExpr>.Visit(Expression exp)
        {
            // The first matching check wins, in the order sum, product, constant, term, which
            // matters only for a node that implements more than one of these types.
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

            // A node of any other type is rejected with an exception rather than skipped.
            throw new ArgumentException($"No matching type found: Type of the expression is {exp.GetType()}.");
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds factor times the product of one or two variables. VisitTimes calls it only after
        /// ruling out zero and more than two variables. Example: factor 6 with [x, y] yields the
        /// quadratic term 6·x·y.
        /// </summary>
        private GRBExpr TimesQuadratic(double factor, GRBVar[] vars)
        {
            if (vars == null)
            {
                throw new ArgumentNullException(nameof(vars));
            }

            // Only one or two variables are accepted. An empty array throws here.
            if (vars.Length < 1 || vars.Length > 2)
            {
                throw new ArgumentOutOfRangeException(
                    $"You provided an invalid number of arguments. Count must be between {1} and {2}");
            }

            if (vars.Length == 2)
            {
                return factor * vars[0] * vars[1];
            }

            // A single variable gives a linear term that is still returned as GRBQuadExpr, so any
            // product containing a variable comes back quadratic and makes VisitPlus lift the
            // surrounding sum to quadratic.
            return (GRBQuadExpr)(factor * vars[0]);
        }

        /// <summary>
        /// Scales a nested sum or product by the constant factor collected in VisitTimes. The
        /// operand is visited first, then added into a fresh expression of the same kind with
        /// MultAdd, so a linear operand stays linear. Example: factor 2 over x + 5 gives 2x + 10.
        /// </summary>
        private GRBExpr TimesScalar(double factor, Expression expr)
        {
            GRBExpr intermediate;

            if (expr is IPlus)
            {
                intermediate = this.VisitPlus(expr as IPlus);
            }
            else if (expr is ITimes)
            {
                intermediate = this.VisitTimes(expr as ITimes);
            }
            else if (expr is ConstantExpression)
            {
                intermediate = this.VisitConstant(expr as ConstantExpression);
            }
            else if (expr is Term)
            {
                intermediate = this.VisitTerm(expr as Term);
            }
            else
            {
                throw new NotSupportedException($"Cannot handle Expression of Type \"{expr.GetType()}\".");
            }

            if (intermediate == null)
            {
                throw new NotSupportedException(
                    $"Cannot handle the given Expression of Type {expr.GetType()}.");
            }

            if (intermediate is GRBQuadExpr)
            {
                var result = new GRBQuadExpr();
                result.MultAdd(factor, intermediate as GRBQuadExpr);
                return result;
            }

            if (intermediate is GRBLinExpr)
            {
                var result = new GRBLinExpr();
                result.MultAdd(factor, intermediate as GRBLinExpr);
                return result;
            }

            throw new NotSupportedException($"Cannot handle GRBExpr of Type \"{intermediate.GetType()}\".");
        }

        /// <summary>
        /// A constant becomes a linear expression with no variable terms, only the constant offset.
        /// </summary>
        private GRBLinExpr VisitConstant(ConstantExpression constantExpression)
        {
            if (constantExpression == null)
            {
                throw new ArgumentNullException(nameof(constantExpression));
            }

            return new GRBLinExpr(constantExpression.Constant);
        }

        /// <summary>
        /// Adds the children left to right into one accumulator that starts as an empty linear
        /// expression, so an empty sum yields zero. Nested sums and products recurse through the
        /// same visit methods.
        /// </summary>
        private GRBExpr VisitPlus(IPlus plus)
        {
            // visit the expressions 
            GRBExpr expr = null;
            var vistedFirstExpr = false;

            // empty linear expression as start
            GRBExpr exprLeft = new GRBLinExpr();

            // Each child uses the same dispatch as Visit, and an unknown node type aborts the
            // whole sum.
            foreach (var expressions in plus.Expressions)
            {
                // visit the expressions in the list
                if (expressions is IPlus)
                {
                    expr = this.VisitPlus(expressions as IPlus);
                }
                else if (expressions is ITimes)
                {
                    expr = this.VisitTimes(expressions as ITimes);
                }
                else if (expressions is ConstantExpression)
                {
                    expr = this.VisitConstant(expressions as ConstantExpression);
                }
                else if (expressions is Term)
                {
                    expr = this.VisitTerm(expressions as Term);
                }
                else
                {
                    throw new ArgumentException($"No matching type found: Type of the expression is {expressions.GetType()}.");
                }

                // always operate with a QuadExpr if one expression is quadratic
                if (vistedFirstExpr == false && expr is GRBQuadExpr)
                {
                    // The accumulator is promoted only once, on the first quadratic child: the
                    // linear sum built so far goes into a new GRBQuadExpr that receives every
                    // later child. Example: x + 3 + (x·y) accumulates x + 3 linearly, then
                    // continues as the quadratic x + 3 + x·y.
                    vistedFirstExpr = true;
                    var linExpr = (GRBLinExpr)exprLeft;
                    exprLeft = new GRBQuadExpr();
                    ((GRBQuadExpr)exprLeft).Add(linExpr);
                }

                // the addition of two GRBLinExpr returns a GRBLinExpr and the addition of two GRBQuadExpr returns a GRBQuadExpr
                if (exprLeft is GRBQuadExpr)
                {
                    // add the expression to the expression on the left hand side 
                    if (expr is GRBQuadExpr)
                    {
                        (exprLeft as GRBQuadExpr).Add(expr as GRBQuadExpr);
                    }
                    else
                    {
                        (exprLeft as GRBQuadExpr).Add(expr as GRBLinExpr);
                    }
                }
                else
                {
                    if (expr is GRBQuadExpr)
                    {
                        throw new ArgumentException(
                            "Cannot add quadratic expression to linear expression");
                    }

                    (exprLeft as GRBLinExpr).Add(expr as GRBLinExpr);
                }
            }

            // The exact runtime type decides the result: GRBLinExpr if no child was quadratic,
            // otherwise the promoted GRBQuadExpr.
            if (exprLeft.GetType() == typeof(GRBLinExpr))
            {
                return exprLeft as GRBLinExpr;
            }

            return exprLeft as GRBQuadExpr;
        }

        /// <summary>
        /// Turns one coefficient-times-variable term into a linear expression. A name missing from
        /// the dictionary makes the indexer throw KeyNotFoundException.
        /// </summary>
        private GRBLinExpr VisitTerm(Term term)
        {
            if (term == null)
            {
                throw new ArgumentNullException(nameof(term));
            }

            if (term.Variable == null)
            {
                throw new ArgumentNullException(nameof(term), "term.Variable mustn't be null!");
            }

            var expr = new GRBLinExpr();
            expr.AddTerm(term.Factor, this.variablesInGurobi[term.Variable.Name]);

            return expr;
        }

        /// <summary>
        /// Folds constants and term coefficients into one factor, and collects variables and nested
        /// sums or products separately. It then returns a scaled nested expression, a plain
        /// constant, or a variable product. Example: operands 3, 2·x and 1·y give factor 3·2·1 = 6
        /// and variables [x, y], which become 6·x·y.
        /// </summary>
        private GRBExpr VisitTimes(ITimes times)
        {
            if (times == null)
            {
                throw new ArgumentNullException(nameof(times));
            }

            if (times.Expressions == null)
            {
                throw new ArgumentNullException(nameof(times), "times.Expressions mustn't be null!");
            }

            // collect all factors of the times expression
            var factor = 1.0;
            var expressions = new List<Expression>();
            var vars = new List<GRBVar>();

            // Term coefficients go into the shared factor, so only the bare variables are
            // multiplied later.
            foreach (var expr in times.Expressions)
            {
                // collect the constant factors
                if (expr is ConstantExpression)
                {
                    factor *= ((ConstantExpression)expr).Constant;
                }

                // collect nested expressions
                if (expr is ITimes || expr is IPlus)
                {
                    expressions.Add(expr);
                }

                if (expr is Term term)
                {
                    vars.Add(this.variablesInGurobi[term.Variable.Name]);
                    factor *= term.Factor;
                }
            }

            // check operands
            if (expressions.Count != 0 && vars.Count != 0)
            {
                // A nested sum or product cannot be mixed with variables in one product, so 2·x·(y
                // + 1) is refused.
                throw new ArgumentException("The combination of operands is not supported.");
            }

            // At most one nested expression and at most two variables are allowed, which keeps the
            // result at most quadratic; x·y·z is refused.
            if (expressions.Count > 1 || vars.Count > 2)
            {
                throw new ArgumentException("To many operands.");
            }

            // calculate the subproducts
            if (expressions.Count == 1)
            {
                return this.TimesScalar(factor, expressions.ElementAt(0));
            }

            // With only constants, or no operands at all, the product is the plain number; an
            // empty product gives 1.0.
            if (vars.Count == 0)
            {
                return new GRBLinExpr(factor);
            }

            return this.TimesQuadratic(factor, vars.ToArray());
        }

        #endregion
    }
}

#pragma warning restore 1591
