/*
 * Translates a tree of model expressions (sums, products, constants and single-variable terms)
 * into Gurobi linear or quadratic expressions, looking up each variable by name in the map given
 * to the constructor. The explicit Visit entry point dispatches on the node kind. VisitPlus and
 * VisitTimes recurse into their children and into each other, while VisitConstant and VisitTerm
 * build the linear leaves. A sum starts linear and becomes quadratic once a child returns a
 * quadratic expression. A product folds all constant and term factors into one coefficient and
 * allows either one nested sum or product, or up to two variables, but not both.
 */
using System.Collections.Generic;
using System.Linq;

using Gurobi;

using TELVOTOR.Modeling.Optimization.Operators.Interfaces;
using TELVOTOR.Modeling.Optimization.Operators.Expressions;
using TELVOTOR.Modeling.Optimization.Operators.Terms;
using TELVOTOR.Modeling.Optimization.Interfaces;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi652
{
    /// <summary>
    /// Remarks: Supports Linear and Quadratic Gurobi Expressions
    /// </summary>
    internal partial class GRBExprVisitor : IExpressionVisitor<GRBExpr> 
    {
        /// <summary>
        /// Every term's variable name must be a key in this map, since lookups index it directly
        /// and a missing name raises KeyNotFoundException.
        /// </summary>
        public GRBExprVisitor(Dictionary<string, GRBVar> variables)
        {
            if (variables == null)
            {
                throw new System.ArgumentNullException("variables");
            }
            variablesInGurobi = variables;
        }

        /// <summary>
        /// Node kinds are checked in a fixed order: sum, product, constant, term. Any other
        /// expression type is rejected with ArgumentException.
        /// </summary>
        GRBExpr IExpressionVisitor<GRBExpr>.Visit(Expression exp)
        {
            if (exp is IPlus)
            {
                return VisitPlus(exp as IPlus);
            }
            else if (exp is ITimes)
            {
                return VisitTimes(exp as ITimes);
            }
            else if (exp is ConstantExpression)
            {
                return VisitConstant(exp as ConstantExpression);
            }
            else if (exp is Term)
            {
                return VisitTerm(exp as Term);
            }
            else
            {
                throw new System.ArgumentException("No matching type found: Type of the expression is " + exp.GetType() + ".");
            }
        }

        /// <summary>
        /// Multiplies the folded coefficient by one or two Gurobi variables and rejects any other
        /// count. For factor 6 with variables x and y the result is the quadratic term 6·x·y.
        /// </summary>
        private GRBExpr TimesQuadratic(double factor, GRBVar[] vars)
        {
            if (vars == null)
            {
                throw new System.ArgumentNullException("vars");
            }
            if (vars.Length < 1 || vars.Length > 2)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("You provided an invalid number of arguments. Count must be between {0} and {1}", 1, 2));
            }

            if (vars.Length == 2)
            {
                return factor * vars[0] * vars[1];
            }

            // The single-variable result stays linear so sums and scaled products keep it linear.
            return factor * vars[0];
        }

        /// <summary>
        /// Scales a nested sum or product by multiply-adding it into a fresh linear expression, so
        /// factor 4 and x + 1 give 4x + 4. A nested result that is not exactly linear, such as a
        /// sum containing x·y, raises ArgumentException.
        /// </summary>
        private GRBExpr TimesScalar(double factor, Expression expr)
        {
            GRBLinExpr result = new GRBLinExpr();

            if (expr is IPlus)
            {
                var temp = VisitPlus(expr as IPlus);
                if (temp.GetType() != typeof(GRBLinExpr))
                {
                    throw new System.ArgumentException("Expression must be of type " + typeof(GRBLinExpr));
                }
                result.MultAdd(factor, temp as GRBLinExpr);
            }
            else if (expr is ITimes)
            {
                var temp = VisitTimes(expr as ITimes);
                if (temp.GetType() != typeof(GRBLinExpr))
                {
                    throw new System.ArgumentException("Expression must be of type " + typeof(GRBLinExpr));
                }
                result.MultAdd(factor, temp as GRBLinExpr);
            }
            else if (expr is ConstantExpression)
            {
                result.MultAdd(factor, VisitConstant(expr as ConstantExpression));
            }
            else if (expr is Term)
            {
                result.MultAdd(factor, VisitTerm(expr as Term));
            }
            return result;
        }

        /// <summary>
        /// A constant becomes a linear expression that holds only that constant term.
        /// </summary>
        private GRBLinExpr VisitConstant(ConstantExpression constantExpression)
        {
            if (constantExpression == null)
            {
                throw new System.ArgumentNullException("constantExpression");
            }
            return new GRBLinExpr(constantExpression.Constant);
        }

        /// <summary>
        /// Children are added left to right into an accumulator that starts linear, so an empty sum
        /// yields zero.
        /// </summary>
        private GRBExpr VisitPlus(IPlus plus)
        {
            GRBExpr tempRestult = null;
            // Turns true once the accumulator has been switched to quadratic, so that switch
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

                // On the first quadratic child, the linear part gathered so far is copied into a
                // new quadratic accumulator before the child is added. For x + x·y + 3 the
                // accumulator holds x, becomes quadratic x, then x + x·y, then x + x·y + 3.
                if (!result && tempRestult is GRBQuadExpr)
                {
                    result = true;
                    // The cast holds because the flag is still false, so the accumulator is still
                    // the original linear one.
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

            // The caller gets a linear expression unless some child was quadratic.
            if (((object)exp).GetType() == typeof(GRBLinExpr))
            {
                return exp as GRBLinExpr;
            }
            else
            {
                return exp as GRBQuadExpr;
            }
        
        }

        /// <summary>
        /// Builds factor·variable as a one-term linear expression.
        /// </summary>
        private GRBLinExpr VisitTerm(Term term)
        {
            if (term == null)
            {
                throw new System.ArgumentNullException("term");
            }
            if (term.Variable == null)
            {
                throw new System.ArgumentNullException("term", "term.Variable mustn't be null!");
            }
            GRBLinExpr result = new GRBLinExpr();
            result.AddTerm(term.Factor, variablesInGurobi[term.Variable.Name]);
            return result;
        }

        private GRBExpr VisitTimes(ITimes times)
        {
            if (times == null)
            {
                throw new System.ArgumentNullException("times");
            }
            if (times.Expressions == null)
            {
                throw new System.ArgumentNullException("times", "times.Expressions mustn't be null!");
            }

            // The running product starts at 1, and constants and term coefficients multiply into
            // it. Times(2, 3x, y) ends with factor 6 and variables x and y.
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
                // Nested sums and products are not evaluated here; later the whole operand is
                // scaled by the folded factor.
                if (childExpr is ITimes || childExpr is IPlus)
                {
                    operands.Add(childExpr);
                }
                if (childExpr is Term)
                {
                    // A term adds its bare variable to the list and its coefficient to the factor.
                    variables.Add(variablesInGurobi[(childExpr as Term).Variable.Name]);
                    factor *= (childExpr as Term).Factor;
                }

            }

            //// Checks
            if ((operands.Count > 0) && (variables.Count > 0))
            {
                // A nested sum or product mixed with variables, such as Times(x, Plus(y, 1)), is
                // rejected.
                throw new System.ArgumentException("The combination of operands is not supported.");
            }

            if ((operands.Count > 1) || (variables.Count > 2))
            {
                // At most one nested operand or two variables are accepted, so a product of
                // variables is at most quadratic.
                throw new System.ArgumentException("To many operands.");
            }

     

            // With no operands and no variables (constants only), the folded factor is returned as
            // a constant.
            if (operands.Count == 1)
            {
                // Times(4, Plus(x, 1)) reaches here and gives 4x + 4.
                return TimesScalar(factor, operands.ElementAt(0));
            }
            else if (variables.Count == 0)
            {
                return new GRBLinExpr(factor);
            }
            else
            {
                // The one or two remaining variables give a linear or quadratic result.
                return TimesQuadratic(factor, variables.ToArray());
            }
        }
    }
}
