/*
 * Translates a tree of model expressions (sums, products, constants and single-variable terms)
 * into Gurobi linear or quadratic expressions, looking up variables by name in the concurrent map
 * given to the constructor. Visit dispatches on the node kind to VisitPlus, VisitTimes,
 * VisitConstant or VisitTerm, and the first two recurse through their children. A sum stays linear
 * until a child returns a quadratic expression, and then it switches to quadratic. A product folds
 * constants and term coefficients into one factor, then either scales one nested operand, of
 * either degree, or multiplies one or two variables.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

using Gurobi;

using TELVOTOR.Modeling.Optimization.Operators.Interfaces;
using TELVOTOR.Modeling.Optimization.Operators.Expressions;
using TELVOTOR.Modeling.Optimization.Operators.Terms;
using TELVOTOR.Modeling.Optimization.Interfaces;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi70
{
    /// <summary>
    /// Remarks: Supports Linear and Quadratic Gurobi Expressions
    /// </summary>
    internal partial class GRBExprVisitor : IExpressionVisitor<GRBExpr> 
    {
        /// <summary>
        /// Every term's variable name must be a key here, because the indexer raises
        /// KeyNotFoundException for a missing name.
        /// </summary>
        public GRBExprVisitor(ConcurrentDictionary<string, GRBVar> variables)
        {
            if (variables == null)
            {
                throw new System.ArgumentNullException(nameof(variables));
            }
            variablesInGurobi = variables;
        }

        /// <summary>
        /// Node kinds are tried in the order sum, product, constant, term. Anything else raises
        /// ArgumentException.
        /// </summary>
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
            throw new System.ArgumentException("No matching type found: Type of the expression is " + exp.GetType() + ".");
        }

        /// <summary>
        /// One variable gives factor·x, which stays linear. Two variables give the quadratic term
        /// factor·x·y, so factor 6 with x and y yields 6·x·y.
        /// </summary>
        private GRBExpr TimesQuadratic(double factor, GRBVar[] vars)
        {
            if (vars == null)
            {
                throw new System.ArgumentNullException(nameof(vars));
            }
            if (vars.Length < 1 || vars.Length > 2)
            {
                throw new System.ArgumentOutOfRangeException($"You provided an invalid number of arguments. Count must be between {1} and {2}");
            }

            return vars.Length == 2 ? factor * vars[0] * vars[1] : factor * vars[0];
        }

        /// <summary>
        /// Evaluates the nested operand, then multiply-adds it by the factor into a fresh
        /// expression of the same kind. Factor 2 with x·y gives the quadratic 2·x·y, and factor 4
        /// with x + 1 gives the linear 4x + 4.
        /// </summary>
        private GRBExpr TimesScalar(double factor, Expression expr)
        {
            GRBExpr temp;
            if (expr is IPlus)
            {
                temp = VisitPlus(expr as IPlus);
            }
            else if (expr is ITimes)
            {
                temp = VisitTimes(expr as ITimes);
            }
            else if (expr is ConstantExpression)
            {
                temp = VisitConstant(expr as ConstantExpression);
            }
            else if (expr is Term)
            {
                temp = VisitTerm(expr as Term);
            }
            else
            {
                throw new System.NotSupportedException($"Cannot handle Expression of Type \"{expr.GetType()}\".");
            }

            // A null result from a visitor also raises NotSupportedException, not a null
            // dereference.
            if (temp == null)
            {
                throw new System.NotSupportedException($"Cannot handle the given Expression of Type {expr.GetType()}.");
            }

            switch (temp)
            {
                case GRBQuadExpr gquad:
                {
                    GRBQuadExpr result = new GRBQuadExpr();
                    result.MultAdd(factor, gquad);

                    return result;
                }
                case GRBLinExpr glin:
                {
                    GRBLinExpr result = new GRBLinExpr();
                    result.MultAdd(factor, glin);

                    return result;
                }
                default:
                    throw new System.NotSupportedException($"Cannot handle GRBExpr of Type \"{temp.GetType()}\".");
            }
        }

        private GRBLinExpr VisitConstant(ConstantExpression constantExpression)
        {
            if (constantExpression == null)
            {
                throw new System.ArgumentNullException(nameof(constantExpression));
            }
            return new GRBLinExpr(constantExpression.Constant);
        }

        /// <summary>
        /// Children are added left to right into an accumulator that starts linear, so an empty sum
        /// returns zero.
        /// </summary>
        private GRBExpr VisitPlus(IPlus plus)
        {
            GRBExpr tempRestult = null;
            // Turns true once the accumulator is quadratic, so the linear-to-quadratic copy
            // happens at most once.
            var result = false;

            GRBExpr exp = new GRBLinExpr();

            foreach (Expression expr in plus.Expressions)
            {
                if (expr is IPlus)
                {
                    tempRestult = VisitPlus(expr as IPlus);
                }
                else if (expr is ITimes)
                {
                    tempRestult = VisitTimes(expr as ITimes);
                }
                else if (expr is ConstantExpression)
                {
                    tempRestult = VisitConstant(expr as ConstantExpression);
                }
                else if (expr is Term)
                {
                    tempRestult = VisitTerm(expr as Term);
                }
                else
                {
                    throw new System.ArgumentException("No matching type found: Type of the expression is " + expr.GetType() + ".");
                }

                // On the first quadratic child, the linear part collected so far is moved into a
                // new quadratic accumulator. For x + x·y + 3 this gives x, then x + x·y, then x +
                // x·y + 3.
                if (!result && tempRestult is GRBQuadExpr)
                {
                    result = true;
                    // The cast is valid because the flag is still false, so no switch has happened
                    // yet.
                    var saveTemp = (GRBLinExpr)exp;
                    exp = new GRBQuadExpr();
                    ((GRBQuadExpr)exp).Add(saveTemp);
                }

                if (exp is GRBQuadExpr)
                {
                    if (tempRestult is GRBQuadExpr)
                    {
                        ((exp as GRBQuadExpr).Add(tempRestult as GRBQuadExpr));
                    }
                    else
                    {
                        ((exp as GRBQuadExpr).Add(tempRestult as GRBLinExpr));
                    }
                }
                else
                {
                    if (tempRestult is GRBQuadExpr)
                    {
                        throw new System.ArgumentException("Cannot add quadratic expression to linear expression");
                    }
                    (exp as GRBLinExpr).Add(tempRestult as GRBLinExpr);
                }

            }

            // The result is linear unless some child was quadratic.
            if (((object)exp).GetType() == typeof(GRBLinExpr))
            {
                return exp as GRBLinExpr;
            }
            return exp as GRBQuadExpr;
        }

        private GRBLinExpr VisitTerm(Term term)
        {
            if (term == null)
            {
                throw new System.ArgumentNullException(nameof(term));
            }
            if (term.Variable == null)
            {
                throw new System.ArgumentNullException(nameof(term), "term.Variable mustn't be null!");
            }
            GRBLinExpr result = new GRBLinExpr();
            // The term's coefficient goes onto the variable found by its name.
            result.AddTerm(term.Factor, variablesInGurobi[term.Variable.Name]);
            return result;
        }

        private GRBExpr VisitTimes(ITimes times)
        {
            if (times == null)
            {
                throw new System.ArgumentNullException(nameof(times));
            }
            if (times.Expressions == null)
            {
                throw new System.ArgumentNullException(nameof(times), "times.Expressions mustn't be null!");
            }

            // Constants and term coefficients multiply into this, so Times(2, 3x, y) ends with
            // factor 6 and variables x and y.
            double factor = 1;

            //// decompose times expression
            List<Expression> operands = new List<Expression>();
            List<GRBVar> variables = new List<GRBVar>();
            foreach (Expression childExpr in times.Expressions)
            {
                if (childExpr is ConstantExpression)
                {
                    factor *= (childExpr as ConstantExpression).Constant;
                }

                // A nested product or sum is kept whole, so the folded factor can scale it later.
                if (childExpr is ITimes || childExpr is IPlus)
                {
                    operands.Add(childExpr);
                }

                if (childExpr is Term term)
                {
                    variables.Add(variablesInGurobi[term.Variable.Name]);
                    factor *= term.Factor;
                }
            }

            //// Checks
            if (operands.Count > 0 && variables.Count > 0)
            {
                // Variables cannot be mixed with a nested operand, so Times(x, Plus(y, 1)) is
                // rejected.
                throw new System.ArgumentException("The combination of operands is not supported.");
            }

            if (operands.Count > 1 || variables.Count > 2)
            {
                // More than one nested operand or more than two variables is rejected, so any
                // product of variables is at most quadratic.
                throw new System.ArgumentException("To many operands.");
            }

            // A product of constants only returns the folded factor as a constant.
            if (operands.Count == 0 && variables.Count == 0)
            {
                return new GRBLinExpr(factor);
            }

            // One nested operand is scaled, for example Times(4, Plus(x, 1)) gives 4x + 4.
            // Otherwise the one or two variables form a linear or quadratic product.
            return operands.Count == 1 ? TimesScalar(factor, operands.ElementAt(0)) : TimesQuadratic(factor, variables.ToArray());
        }
    }
}
