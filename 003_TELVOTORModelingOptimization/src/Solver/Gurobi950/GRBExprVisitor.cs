/*
 * Maps the modeling expression tree onto Gurobi linear and quadratic expressions through one
 * recursive dispatch over sums, products, constants and variable terms. Visit starts the walk;
 * sums and products recurse, and constants and terms become linear leaves. Every variable term is
 * looked up by name in the map from variable names to Gurobi variables given to the constructor.
 * Sums begin linear and become quadratic at the first quadratic child, and products accept either
 * one nested sum or product or up to two variables, never both.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Gurobi;
using TELVOTOR.Modeling.Optimization.Interfaces;
using TELVOTOR.Modeling.Optimization.Operators.Interfaces;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi950
{
    internal partial class GRBExprVisitor : IExpressionVisitor<GRBExpr>
    {
        /// <summary>
        /// The stored map is what VisitTerm and VisitTimes consult to find each Gurobi variable by
        /// name.
        /// </summary>
        public GRBExprVisitor(ConcurrentDictionary<string, GRBVar> variables)
        {
            if (variables == null)
            {
                throw new ArgumentNullException(nameof(variables));
            }

            variablesInGurobi = variables;
        }

        GRBExpr IExpressionVisitor<GRBExpr>.Visit(Expression exp)
        {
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

            // Thrown when the node matches none of the four handled kinds.
            throw new ArgumentException($"No matching type found: Type of the expression is {exp.GetType()}.");
        }

        /// <summary>
        /// Multiplies factor by one or two Gurobi variables; VisitTimes guarantees one or two
        /// before calling.
        /// </summary>
        private GRBExpr TimesQuadratic(double factor, GRBVar[] vars)
        {
            if (vars == null)
            {
                throw new ArgumentNullException(nameof(vars));
            }

            if (vars.Length < 1 || vars.Length > 2)
            {
                throw new ArgumentOutOfRangeException(
                    $"You provided an invalid number of arguments. Count must be between {1} and {2}");
            }

            // ReSharper disable once UnusedVariable this instanciation is needed for implicitly converting the GRBVar to a GRBExpr.
            GRBExpr product = new GRBQuadExpr();
            // Two variables give a quadratic product, e.g. factor 6 with x and y gives 6*x*y, and
            // one variable gives the linear term 6*x.
            return vars.Length == 2 ? factor * vars[0] * vars[1] : factor * vars[0];
        }

        /// <summary>
        /// Multiplies a nested sum or product by the constant folded from the other operands of the
        /// product, keeping whether the child is linear or quadratic.
        /// </summary>
        private GRBExpr TimesScalar(double factor, Expression expr)
        {
            GRBExpr grbExpr;
            if (expr is IPlus)
            {
                grbExpr = VisitPlus(expr as IPlus);
            }
            else if (expr is ITimes)
            {
                grbExpr = VisitTimes(expr as ITimes);
            }
            else if (expr is ConstantExpression)
            {
                grbExpr = VisitConstant(expr as ConstantExpression);
            }
            else if (expr is Term)
            {
                grbExpr = VisitTerm(expr as Term);
            }
            else
            {
                throw new NotSupportedException($"Cannot handle Expression of Type \"{expr.GetType()}\".");
            }

            if (grbExpr == null)
            {
                throw new NotSupportedException($"Cannot handle the given Expression of Type {expr.GetType()}.");
            }

            if (grbExpr is GRBQuadExpr)
            {
                var quad = new GRBQuadExpr();
                // MultAdd into a fresh empty expression yields factor times the child, e.g. factor
                // 3 with child x*y + z gives 3x*y + 3z.
                quad.MultAdd(factor, grbExpr as GRBQuadExpr);
                return quad;
            }

            if (grbExpr is GRBLinExpr)
            {
                var lin = new GRBLinExpr();
                lin.MultAdd(factor, grbExpr as GRBLinExpr);
                return lin;
            }

            throw new NotSupportedException($"Cannot handle GRBExpr of Type \"{grbExpr.GetType()}\".");
        }

        /// <summary>
        /// The constant is wrapped as a linear expression holding no variables.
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
        /// Accumulates every child into one expression; with no children the result is an empty
        /// linear expression.
        /// </summary>
        private GRBExpr VisitPlus(IPlus plus)
        {
            GRBExpr grbExpr = null;

            var quadFlag = false;
            // Linear until a quadratic child forces a switch.
            GRBExpr returnExpr = new GRBLinExpr();

            // A child of no handled type is rejected, as in Visit.
            foreach (var expression in plus.Expressions)
            {
                // ReSharper disable once PossibleInvalidCastException
                if (expression is IPlus)
                {
                    grbExpr = VisitPlus(expression as IPlus);
                }
                else if (expression is ITimes)
                {
                    grbExpr = VisitTimes(expression as ITimes);
                }
                else if (expression is ConstantExpression)
                {
                    grbExpr = VisitConstant(expression as ConstantExpression);
                }
                else if (expression is Term)
                {
                    grbExpr = VisitTerm(expression as Term);
                }
                else
                {
                    throw new ArgumentException($"No matching type found: Type of the expression is {expression.GetType()}.");
                }

                // if an element of the expresion is a quadratic expresion
                // the base expression has to become a quadratic expression
                if (!quadFlag && grbExpr is GRBQuadExpr)
                {
                    // The flag limits the switch to the first quadratic child.
                    quadFlag = true;
                    // Before any quadratic child the accumulator can only be linear, so this cast
                    // holds; its terms are copied into the new quadratic expression.
                    var tmpExpression = (GRBLinExpr)returnExpr;
                    returnExpr = new GRBQuadExpr();
                    // ReSharper disable once PossibleInvalidCastException
                    ((GRBQuadExpr)returnExpr).Add(tmpExpression);
                }

                // From the switch on, each child, linear or quadratic, is added to the quadratic
                // accumulator, e.g. x, then y*z, then 4 give x + y*z + 4.
                if (returnExpr is GRBQuadExpr)
                {
                    if (grbExpr is GRBQuadExpr)
                    {
                        (returnExpr as GRBQuadExpr).Add(grbExpr as GRBQuadExpr);
                    }
                    else
                    {
                        (returnExpr as GRBQuadExpr).Add(grbExpr as GRBLinExpr);
                    }
                }
                else
                {
                    if (grbExpr is GRBQuadExpr)
                    {
                        throw new ArgumentException("Cannot add quadratic expression to linear expression");
                    }

                    (returnExpr as GRBLinExpr).Add(grbExpr as GRBLinExpr);
                }
            }

            // A linear result is returned only when no child was quadratic.
            if (returnExpr.GetType() == typeof(GRBLinExpr))
            {
                return returnExpr as GRBLinExpr;
            }

            return returnExpr as GRBQuadExpr;
        }

        /// <summary>
        /// Produces factor times the named Gurobi variable, e.g. 5z becomes 5*z; the indexer throws
        /// KeyNotFoundException for an unknown name.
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

            var returnExpresion = new GRBLinExpr();

            returnExpresion.AddTerm(term.Factor, variablesInGurobi[term.Variable.Name]);

            return returnExpresion;
        }

        /// <summary>
        /// Sorts a product's operands into one folded factor, nested sums or products, and
        /// variables, then either scales the nested expression or multiplies the variables.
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


            // A neutral start, so each constant and term coefficient multiplies into the running
            // factor.
            double factor = 1;

            var expressions = new List<Expression>();
            var variables = new List<GRBVar>();

            foreach (var expression in times.Expressions)
            {
                // ReSharper disable once PossibleInvalidCastException
                if (expression is ConstantExpression)
                {
                    // Constant operands fold into the factor, e.g. 2 and 5 make 10.
                    factor *= (expression as ConstantExpression).Constant;
                }

                if (expression is ITimes || expression is IPlus)
                {
                    // Nested sums and products are set aside for TimesScalar rather than folded.
                    expressions.Add(expression);
                }

                if (expression is Term)
                {
                    // A term contributes its variable and multiplies its coefficient in, e.g. 3x
                    // and 2y give variables x and y with factor 6.
                    variables.Add(variablesInGurobi[(expression as Term).Variable.Name]);
                    factor *= (expression as Term).Factor;
                }
            }

            // A product that mixes a variable with a nested expression, such as 3x times (a + b),
            // is refused.
            if (expressions.Count != 0 && variables.Count != 0)
            {
                throw new ArgumentException("The combination of operands is not supported.");
            }

            // At most one nested expression or two variables can be turned into a Gurobi
            // expression here.
            if (expressions.Count > 1 || variables.Count > 2)
            {
                throw new ArgumentException("To many operands.");
            }

            if (expressions.Count == 1)
            {
                // The single nested expression is scaled by the folded factor, e.g. 4 times (a +
                // b) becomes 4a + 4b.
                return TimesScalar(factor, expressions.ElementAt(0));
            }


            // A product of constants only leaves the variable list empty, and TimesQuadratic
            // throws for zero variables, so the folded constant is returned directly.
            if (variables.Count == 0)
            {
                return new GRBLinExpr(factor);
            }

            // The variable list holds one or two entries here, matching TimesQuadratic's
            // requirement.
            return TimesQuadratic(factor, variables.ToArray());
        }
    }
}
