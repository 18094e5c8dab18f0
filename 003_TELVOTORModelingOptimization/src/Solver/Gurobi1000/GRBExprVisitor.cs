/*
 * Translates a modeling expression tree into a Gurobi expression by turning sums, products,
 * constants and variable terms into GRBLinExpr or GRBQuadExpr objects. The explicit Visit entry
 * point dispatches on the node type, and VisitPlus, VisitTimes and TimesScalar repeat the same
 * type checks to recurse into nested nodes. Terms find their Gurobi variables by name in the
 * dictionary passed to the constructor, so every variable used in the tree must already be
 * registered there. A sum turns quadratic as soon as one summand is quadratic. A product folds all
 * numeric factors into one coefficient and accepts at most two variables or one nested sum or
 * product.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi1000
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using TELVOTOR.Modeling.Optimization.Interfaces;
    using TELVOTOR.Modeling.Optimization.Operators.Interfaces;

    using global::Gurobi;

    internal partial class GRBExprVisitor : IExpressionVisitor<GRBExpr>
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="GRBExprVisitor" /> class.
        /// </summary>
        /// <param name="variables">Mapping of variable name to Gurobi variable objects.</param>
        /// <exception cref="ArgumentNullException">
        ///     If <paramref name="variables" /> is null.
        /// </exception>
        public GRBExprVisitor(ConcurrentDictionary<string, GRBVar> variables)
        {
            if (variables == null)
            {
                throw new ArgumentNullException("variables");
            }

            // The dictionary is kept by reference, so variables added to it later are still found
            // when terms are visited.
            variablesInGurobi = variables;
        }

        /// <summary>
        /// The order of the checks decides the handler: a node that is both an IPlus and an ITimes
        /// is handled as a sum, because IPlus is tested first. Any other node type ends in an
        /// ArgumentException.
        /// </summary>
        GRBExpr IExpressionVisitor<GRBExpr>.Visit(Expression exp)
        {
            var plus = exp as IPlus;
            if (plus != null)
            {
                return VisitPlus(plus);
            }

            var times = exp as ITimes;
            if (times != null)
            {
                return VisitTimes(times);
            }

            var constant = exp as ConstantExpression;
            if (constant != null)
            {
                return VisitConstant(constant);
            }

            var term = exp as Term;
            if (term != null)
            {
                return VisitTerm(term);
            }

            throw new ArgumentException(
                "No matching type found: Type of the expression is " + exp.GetType() + ".");
        }

        /// <summary>
        /// Constructs a quadratic expression.
        /// </summary>
        /// <param name="factor">The factor to multiply <paramref name="vars"/> with.</param>
        /// <param name="vars">Yields one or two variables.</param>
        /// <exception cref="ArgumentNullException"><paramref name="vars"/> is <c>null</c>.</exception>
        /// <exception cref="ArgumentOutOfRangeException">Parameter <paramref name="vars"/> count is not 1 or 2. </exception>
        private GRBExpr TimesQuadratic(double factor, GRBVar[] vars)
        {
            if (vars == null)
            {
                throw new ArgumentNullException("vars");
            }

            // A product of three or more variables has no Gurobi form, because Gurobi expressions
            // stop at degree two.
            if (vars.Length < 1 || vars.Length > 2)
            {
                throw new ArgumentOutOfRangeException(
                    $"You provided an invalid number of arguments. Count must be between {1} and {2}");
            }

            if (vars.Length == 2)
            {
                // Gurobi's operator overloads turn the product of two variables into a
                // GRBQuadExpr; for example, factor 3 with x and y gives 3·x·y.
                return factor * vars[0] * vars[1];
            }

            // A single variable times a factor is returned as a GRBLinExpr, so a linear product
            // stays linear for the caller.
            GRBLinExpr grbLinExpr = factor * vars[0];
            return grbLinExpr;
        }

        /// <summary>
        /// Scales a nested sum or product by the folded coefficient from VisitTimes. It visits the
        /// expression and copies it into a fresh expression of the same kind with MultAdd, so a
        /// linear result stays linear and a quadratic one stays quadratic. For example, factor 4
        /// with x + 1 gives 4x + 4.
        /// </summary>
        private GRBExpr TimesScalar(double factor, Expression expr)
        {
            GRBExpr visitResult;
            var plus = expr as IPlus;
            if (plus != null)
            {
                visitResult = VisitPlus(plus);
            }
            else if (expr is ITimes)
            {
                visitResult = VisitTimes(expr as ITimes);
            }
            else if (expr is ConstantExpression)
            {
                visitResult = VisitConstant(expr as ConstantExpression);
            }
            else if (expr is Term)
            {
                visitResult = VisitTerm(expr as Term);
            }
            else
            {
                throw new NotSupportedException($"Cannot handle Expression of Type \"{expr.GetType()}\".");
            }

            if (visitResult == null)
            {
                throw new NotSupportedException($"Cannot handle the given Expression of Type {expr.GetType()}.");
            }
            else if (visitResult is GRBQuadExpr)
            {
                // MultAdd adds factor times the visited expression to the new empty expression,
                // which yields the scaled copy.
                var qExpr = new GRBQuadExpr();
                qExpr.MultAdd(factor, visitResult as GRBQuadExpr);

                return qExpr;
            }
            else if (visitResult is GRBLinExpr)
            {
                var lExpr = new GRBLinExpr();
                lExpr.MultAdd(factor, visitResult as GRBLinExpr);

                return lExpr;
            }
            else
            {
                throw new NotSupportedException($"Cannot handle GRBExpr of Type \"{visitResult.GetType()}\".");
            }
        }

        /// <summary>Visits a constant.</summary>
        /// <param name="constantExpression">The constant expression.</param>
        /// <returns>Representation of the constant expression.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="constantExpression"/> is <c>null</c>.</exception>
        private GRBLinExpr VisitConstant(ConstantExpression constantExpression)
        {
            if (constantExpression == null)
            {
                throw new ArgumentNullException("constantExpression");
            }

            // The constant becomes a linear expression that has no variable terms, so it can be
            // added into linear and quadratic sums alike.
            return new GRBLinExpr(constantExpression.Constant);
        }

        /// <summary>
        /// Adds the summands one by one into a single accumulator that starts linear. An empty sum
        /// returns an empty GRBLinExpr, which is zero.
        /// </summary>
        private GRBExpr VisitPlus(IPlus plus)
        {
            GRBExpr exprAlias = null;
            var quadFlag = false;
            GRBExpr resultExpr = new GRBLinExpr();
            foreach (Expression expr in plus.Expressions)
            {
                if (expr is IPlus)
                {
                    exprAlias = VisitPlus(expr as IPlus);
                }
                else if (expr is ITimes)
                {
                    exprAlias = VisitTimes(expr as ITimes);
                }
                else if (expr is ConstantExpression)
                {
                    exprAlias = VisitConstant(expr as ConstantExpression);
                }
                else if (expr is Term)
                {
                    exprAlias = VisitTerm(expr as Term);
                }
                else
                {
                    throw new ArgumentException("No matching type found: Type of the expression is " + expr.GetType() + ".");
                }

                // The accumulator is promoted only on the first quadratic summand: the linear part
                // gathered so far is copied into a new GRBQuadExpr. For example, x + 2·x·y + 3
                // collects x, switches to quadratic with x, adds 2xy, then adds 3.
                if (quadFlag == false && exprAlias is GRBQuadExpr)
                {
                    quadFlag = true;
                    var linExpr = (GRBLinExpr)resultExpr;
                    resultExpr = new GRBQuadExpr();
                    ((GRBQuadExpr)resultExpr).Add(linExpr);
                }

                // Once promoted, the accumulator stays quadratic and also takes in later linear
                // summands.
                if (resultExpr is GRBQuadExpr)
                {
                    if (exprAlias is GRBQuadExpr)
                    {
                        (resultExpr as GRBQuadExpr).Add(exprAlias as GRBQuadExpr);
                    }
                    else
                    {
                        (resultExpr as GRBQuadExpr).Add(exprAlias as GRBLinExpr);
                    }
                }
                else
                {
                    if (exprAlias is GRBQuadExpr)
                    {
                        throw new ArgumentException("Cannot add quadratic expression to linear expression");
                    }
                    else
                    {
                        (resultExpr as GRBLinExpr).Add(exprAlias as GRBLinExpr);
                    }
                }
            }

            // The check uses the exact runtime type, so a sum with no quadratic summand is
            // returned as a GRBLinExpr.
            if (resultExpr.GetType() == typeof(GRBLinExpr))
            {
                return resultExpr as GRBLinExpr;
            }
            else
            {
                return resultExpr as GRBQuadExpr;
            }
        }

        /// <summary>Visits a term.</summary>
        /// <param name="term">The term.</param>
        /// <returns>Representation of the term.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="term"/> is <c>null</c> or <paramref name="term.Variable"/> is <c>null</c>.</exception>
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

            var returnExpr = new GRBLinExpr();
            // The variable is found by its Name, and the ConcurrentDictionary indexer throws
            // KeyNotFoundException for a name that was never registered. The result is
            // Factor·variable.
            returnExpr.AddTerm(term.Factor, variablesInGurobi[term.Variable.Name]);
            return returnExpr;
        }

        /// <summary>
        /// Sorts the factors into a numeric coefficient, plain variables and nested sums or
        /// products, then picks a builder based on the counts. Elements of any other type add
        /// nothing.
        /// </summary>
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

            // Constants and the factors of terms all multiply into this coefficient; for example,
            // Times(2, 3x, y) with y's factor 1 gives 6 and the variables x and y, which becomes
            // 6xy.
            var myFactor = 1d;
            List<Expression> itimesIplus = new List<Expression>();
            List<GRBVar> vars = new List<GRBVar>();
            foreach (Expression e in times.Expressions)
            {
                if (e is ConstantExpression)
                {
                    myFactor *= (e as ConstantExpression).Constant;
                }

                if (e is ITimes || e is IPlus)
                {
                    itimesIplus.Add(e);
                }

                if (e is Term)
                {
                    vars.Add(variablesInGurobi[(e as Term).Variable.Name]);
                    myFactor *= (e as Term).Factor;
                }
            }

            // A nested sum or product can only be scaled by constants; it cannot be multiplied by
            // a variable.
            if (itimesIplus.Count > 0 && vars.Count > 0)
            {
                throw new ArgumentException("The combination of operands is not supported.");
            }

            // At most one nested operand and at most two variables are allowed, which keeps the
            // result at degree two or lower.
            if (itimesIplus.Count > 1 || vars.Count > 2)
            {
                throw new ArgumentException("To many operands.");
            }

            if (itimesIplus.Count == 1)
            {
                // With exactly one nested operand and no variables, the coefficient scales it, as
                // in Times(4, Plus(x, 1)), which gives 4x + 4.
                return TimesScalar(myFactor, itimesIplus.ElementAt(0));
            }
            else if (vars.Count == 0)
            {
                // A product of constants only is the folded constant itself.
                return new GRBLinExpr(myFactor);
            }
            else
            {
                // One or two variables remain here, and TimesQuadratic builds the linear or
                // bilinear product.
                return TimesQuadratic(myFactor, vars.ToArray());
            }
        }
    }
}
