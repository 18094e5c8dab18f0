namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi80
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;

    using Gurobi;

    using TELVOTOR.Modeling.Optimization.Interfaces;
    using TELVOTOR.Modeling.Optimization.Operators.Interfaces;

    /// <summary>
    /// Gurobi implementation of <see cref="IExpressionVisitor{GRBExpr}"/>.
    /// </summary>
    internal class GRBExprVisitor : IExpressionVisitor<GRBExpr>
    {
        /// <summary>
        /// The variables that are in Gurobi, by their unique names.
        /// </summary>
        private readonly ConcurrentDictionary<string, GRBVar> variablesInGurobi;

        /// <summary>
        /// Dependency injection for the variables. Variable names are unique names of type <see cref="string"/>.
        /// </summary>
        /// <param name="variables">A dictionary of all variables that are in Gurobi yet.</param>
        public GRBExprVisitor(ConcurrentDictionary<string, GRBVar> variables)
        {
            // The map is kept by reference, so variables added to it later are still found when
            // expressions are visited.
            if (variables == null)
            {
                throw new ArgumentNullException(nameof(variables));
            }

            this.variablesInGurobi = variables;
        }

        /// <summary>
        /// Explores the type of an <see cref="Expression"/> and converts it into a <see cref="GRBExpr"/>.
        /// </summary>
        /// <param name="exp">The <see cref="Expression"/> to convert.</param>
        /// <returns>The converted expression as <see cref="GRBExpr"/>.</returns>
        /// <exception cref="System.ArgumentException">Thrown if the type of expression (see the summary) is not supported.</exception>
        /// <exception cref="System.NotSupportedException">Thrown if it occurs that the type of expression is expected to be supported.</exception>
        GRBExpr IExpressionVisitor<GRBExpr>.Visit(Expression exp)
        {
            // The checks run in a fixed order, so an object that implements both IPlus and ITimes
            // is always treated as a sum.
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

            // A null expression fails here with a NullReferenceException, because null matches
            // none of the type checks.
            throw new ArgumentException("No matching type found: Type of the expression is " + exp.GetType() + ".");
        }

        /// <summary>
        /// Visitor method to handle quadratic expressions.
        /// </summary>
        /// <param name="factor">The factor.</param>
        /// <param name="vars">The variables.</param>
        /// <returns>A <see cref="GRBExpr"/> of the visited <see cref="Term"/>s.</returns>
        /// <exception cref="System.ArgumentNullException">Parameter "vars" mustn't be null!</exception>
        /// <exception cref="ArgumentOutOfRangeException">Expecting one or two <see cref="GRBVar"/>s" but received {vars.Length}</exception>
        private GRBExpr TimesQuadratic(double factor, GRBVar[] vars)
        {
            if (vars == null)
            {
                throw new ArgumentNullException(nameof(vars));
            }

            // An ITimes that holds only constants is handled in VisitTimes, so 2 * 3 gives the
            // constant 6 and an empty list is not expected here.
            if (vars.Length < 1 || vars.Length > 2)
            {
                throw new ArgumentOutOfRangeException("You provided an invalid number of arguments. Count must be between 1 and 2");
            }

            // Two variables give a quadratic result, e.g. 3*x*y. One variable gives a linear
            // result, e.g. 3*x.
            return vars.Length == 2 ? factor * vars[0] * vars[1] : factor * vars[0];
        }

        /// <summary>
        /// The multiplication of a scalar and an <see cref="Expression"/>.
        /// </summary>
        /// <param name="factor">The factor.</param>
        /// <param name="expr">The <see cref="Expression"/>.</param>
        /// <returns>The <see cref="GRBExpr"/>, see the summary.</returns>
        private GRBExpr TimesScalar(double factor, Expression expr)
        {
            GRBExpr gurobiExpression;

            // get GRBExpr
            if (expr is IPlus)
            {
                gurobiExpression = this.VisitPlus(expr as IPlus);
            }
            else if (expr is ITimes)
            {
                gurobiExpression = this.VisitTimes(expr as ITimes);
            }
            else if (expr is ConstantExpression)
            {
                gurobiExpression = this.VisitConstant(expr as ConstantExpression);
            }
            else if (expr is Term)
            {
                gurobiExpression = this.VisitTerm(expr as Term);
            }
            else
            {
                throw new NotSupportedException($"Cannot handle Expression of Type \"{expr.GetType()}\".");
            }

            if (gurobiExpression == null)
            {
                throw new NotSupportedException($"Cannot handle the given Expression of Type {expr.GetType()}.");
            }

            // GRBQuadExpr is tested first, so a quadratic result is never treated as linear.
            if (gurobiExpression is GRBQuadExpr)
            {
                GRBQuadExpr quadExpr = new GRBQuadExpr();
                // MultAdd on a new, empty expression gives factor times the operand, e.g. 2 on (x
                // + 1) gives 2x + 2.
                quadExpr.MultAdd(factor, gurobiExpression as GRBQuadExpr);
                return quadExpr;
            }

            if (gurobiExpression is GRBLinExpr)
            {
                GRBLinExpr linExpr = new GRBLinExpr();
                linExpr.MultAdd(factor, gurobiExpression as GRBLinExpr);
                return linExpr;
            }

            throw new NotSupportedException($"Cannot handle GRBExpr of Type \"{gurobiExpression.GetType()}\".");
        }

        /// <summary>
        /// Visitor method to handle <see cref="ConstantExpression"/>s.
        /// </summary>
        /// <param name="constantExpression">The constant expression.</param>
        /// <returns>A <see cref="GRBLinExpr"/> of the visited <see cref="ConstantExpression"/>.</returns>
        /// <exception cref="System.ArgumentNullException">Parameter "constantExpression" mustn't be null!</exception>
        private GRBLinExpr VisitConstant(ConstantExpression constantExpression)
        {
            if (constantExpression == null)
            {
                throw new ArgumentNullException(nameof(constantExpression));
            }

            return new GRBLinExpr(constantExpression.Constant);
        }

        /// <summary>
        /// Visitor method to handle <see cref="IPlus"/> expressions.
        /// </summary>
        /// <param name="plus">The plus expression.</param>
        /// <returns>A <see cref="GRBExpr"/> of the visited <see cref="IPlus"/> expression.</returns>
        /// <exception cref="System.ArgumentException">Cannot add quadratic expression to linear expression</exception>
        private GRBExpr VisitPlus(IPlus plus)
        {
            // An operand of an unknown type is rejected, as in Visit.
            GRBExpr expr = null;
            var quadraticExpression = false;
            // The sum starts linear and empty, so an IPlus with no operands gives the linear
            // expression 0.
            GRBExpr plusExpression = new GRBLinExpr();

            foreach (Expression expression in plus.Expressions)
            {
                // visit
                if (expression is IPlus)
                {
                    expr = this.VisitPlus(expression as IPlus);
                }
                else if (expression is ITimes)
                {
                    expr = this.VisitTimes(expression as ITimes);
                }
                else if (expression is ConstantExpression)
                {
                    expr = this.VisitConstant(expression as ConstantExpression);
                }
                else if (expression is Term)
                {
                    expr = this.VisitTerm(expression as Term);
                }
                else
                {
                    throw new ArgumentException("No matching type found: Type of the expression is " + expression.GetType() + ".");
                }

                // if plusExpression is linear and expr is quadratic, we have to convert plusExpression into quadratic expression.
                if (!quadraticExpression && expr is GRBQuadExpr)
                {
                    quadraticExpression = true;
                    // The linear terms gathered so far are copied into the new quadratic sum, so
                    // nothing added before the switch is lost.
                    GRBLinExpr linExpr = (GRBLinExpr)plusExpression;
                    plusExpression = new GRBQuadExpr();
                    ((GRBQuadExpr)plusExpression).Add(linExpr);
                }

                // plusExpression is (now) quadratic.
                if (plusExpression is GRBQuadExpr)
                {
                    // expr is also quadratic
                    if (expr is GRBQuadExpr)
                    {
                        (plusExpression as GRBQuadExpr).Add(expr as GRBQuadExpr);
                    }
                    else
                    {
                        (plusExpression as GRBQuadExpr).Add(expr as GRBLinExpr);
                    }
                }

                // plusExpression is linear, but expr is quadratic (from the structure, should not happen).
                else if (expr is GRBQuadExpr)
                {
                    // The switch to quadratic just above runs before this branch, so this line
                    // can't be reached on the current path.
                    throw new ArgumentException("Cannot add quadratic expression to linear expression");
                }

                // both are linear.
                else
                {
                    (plusExpression as GRBLinExpr).Add(expr as GRBLinExpr);
                }
            }

            if (plusExpression.GetType() == typeof(GRBLinExpr))
            {
                return plusExpression as GRBLinExpr;
            }

            return plusExpression as GRBQuadExpr;
        }

        /// <summary>
        /// Visitor method to handle <see cref="Term"/>s.
        /// </summary>
        /// <param name="term">The term to handle.</param>
        /// <returns>A <see cref="GRBLinExpr"/> of the visited <see cref="Term"/>.</returns>
        /// <exception cref="System.ArgumentNullException">Is thrown when the parameter "term" is null.</exception>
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

            GRBLinExpr expr = new GRBLinExpr();
            // This uses the dictionary indexer, so a variable name missing from the map throws
            // KeyNotFoundException.
            expr.AddTerm(term.Factor, this.variablesInGurobi[term.Variable.Name]);
            return expr;
        }

        /// <summary>
        /// Visitor method to handle <see cref="ITimes"/> expressions.
        /// </summary>
        /// <param name="times">The times expression.</param>
        /// <returns>A <see cref="GRBExpr"/> of the visited <see cref="ITimes"/> expression.</returns>
        /// <exception cref="System.ArgumentException">Is thrown if the combination of operands is not supported or there are too many operands.</exception>
        /// <exception cref="System.ArgumentNullException">Thrown if parameter "times" or "times.Expressions" are null.</exception>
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

            double factor = 1.0;
            List<Expression> expr = new List<Expression>();
            List<GRBVar> vars = new List<GRBVar>();

            // Constants and term factors are folded into one scalar. For example, 2 * (3x) * y
            // gives factor 6 with variables [x, y].
            foreach (Expression expression in times.Expressions)
            {
                if (expression is ConstantExpression)
                {
                    factor *= ((ConstantExpression)expression).Constant;
                }

                if (expression is ITimes || expression is IPlus)
                {
                    expr.Add(expression);
                }

                if (expression is Term)
                {
                    // This lookup does not check Variable for null, unlike VisitTerm, and it
                    // throws if the name is not in the map.
                    vars.Add(this.variablesInGurobi[((Term)expression).Variable.Name]);
                    factor *= ((Term)expression).Factor;
                }
            }

            // The combination of operands is not supported.
            if (expr.Count != 0 && vars.Count != 0)
            {
                throw new ArgumentException("The combination of operands is not supported.");
            }

            // too many operands
            if (expr.Count > 1 || vars.Count > 2)
            {
                throw new ArgumentException("To many operands.");
            }

            // scalar multiplication
            if (expr.Count == 1)
            {
                // Nested products are flattened by recursion. The factor gathered here scales the
                // result of the nested expression.
                return this.TimesScalar(factor, expr.ElementAt(0));
            }

            // constant multiplication
            if (vars.Count == 0)
            {
                return new GRBLinExpr(factor);
            }

            // quadratic multiplication
            return this.TimesQuadratic(factor, vars.ToArray());
        }
    }
}
