namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi50
{
    using System;
    using TELVOTOR.Modeling.Optimization.Operators.Interfaces;
    using Gurobi;
    using System.Linq;
    using System.Collections.Generic;
    using TELVOTOR.Modeling.Optimization.Interfaces;

    /// <summary>
    ///     Visitor for visiting and transforming an instance of <see cref="Expression" /> to <see cref="GRBExpr" />
    /// </summary>
    internal partial class GRBExprVisitor : IExpressionVisitor<GRBExpr>
    {
        /// <summary>
        /// The dictionary is keyed by model variable name; every Term is resolved through it, so a
        /// Term whose variable name is missing throws KeyNotFoundException during conversion.
        /// </summary>
        public GRBExprVisitor(Dictionary<string, GRBVar> variables)
        {
            if (variables == null)
            {
                throw new ArgumentNullException("variables");
            }

            this.variablesInGurobi = variables;
        }
        /// <summary>
        ///     Function for visiting an instance of <see cref="Expression" />
        /// </summary>
        /// <param name="exp">The <see cref="Expression" /> instance</param>
        /// <returns>The instance of <see cref="GRBExpr" /> to created from the given expression</returns>
        GRBExpr IExpressionVisitor<GRBExpr>.Visit(Expression exp)
        {
            // Dispatch checks the operator interfaces before the leaf types; a null expression
            // reaches the throw, where exp.GetType() raises NullReferenceException instead.
            if (exp is IPlus)
            {
                return this.VisitPlus(exp as IPlus);
            }
            else if (exp is ITimes)
            {
                return this.VisitTimes(exp as ITimes);
            }
            else if (exp is ConstantExpression)
            {
                return this.VisitConstant(exp as ConstantExpression);
            }
            else if (exp is Term)
            {
                return this.VisitTerm(exp as Term);
            }

            throw new System.ArgumentException("No matching type found: Type of the expression is " + exp.GetType() + ".");
        }

        /// <summary>
        ///     The times operation of two or one variables is not suppported by <see cref="GRBLinExpr" /> so we need
        ///     <see cref="GRBExpr" /> and <see cref="GRBQuadExpr" /> to build a quadratic expression
        /// </summary>
        /// <param name="factor">The associated factor of the linear expression</param>
        /// <param name="vars">The variables</param>
        /// <returns>An instance of <see cref="GRBExpr" /> holding the quadratic expression</returns>
        /// <exception cref="ArgumentNullException">Is thrown when the variable array is null</exception>
        /// <exception cref="ArgumentOutOfRangeException">Is thrown when there are more than 2 variables</exception>
        private GRBExpr TimesQuadratic(double factor, GRBVar[] vars)
        {
            if (vars == null)
            {
                throw new ArgumentNullException("vars");
            }

            // Only one or two variables are accepted: a product of three variables would be cubic,
            // which neither expression type can hold.
            if (vars.Length < 1 || vars.Length > 2)
            {
                throw new ArgumentOutOfRangeException(string.Format("You provided an invalid number of arguments. Count must be between {0} and {1}", 1, 2));
            }

            var quadraticExpression = new GRBQuadExpr();
            // A single variable yields a linear product, so VisitPlus and TimesScalar keep it
            // linear.
            if (vars.Length != 2)
            {
                return factor * vars[0];
            }

            // Example: factor 3 with variables x and y gives 3*x*y; the same variable twice gives
            // 3*x^2.
            return factor * vars[0] * vars[1];
        }

        /// <summary>
        ///     Creates an expression <code>factor * expr</code>
        /// </summary>
        /// <param name="factor">The factor</param>
        /// <param name="expr">The expression to be multiplied with the factor</param>
        /// <returns>The new linear expression with the applied multiplication</returns>
        /// <exception cref="ArgumentException">Is thrown if the operand is not supported</exception>
        private GRBExpr TimesScalar(double factor, Expression expr)
        {
            // The result is always linear, so a quadratic operand is rejected below; an expression
            // of any other type returns an empty expression, that is zero.
            var timesScalarExpression = new GRBLinExpr();
            if (expr is IPlus)
            {
                var subExprPlus = this.VisitPlus(expr as IPlus);
                // The exact type is compared, so any subclass of GRBLinExpr is rejected as well.
                if (subExprPlus.GetType() != typeof(GRBLinExpr))
                {
                    throw new ArgumentException("Expression must be of type " + typeof(GRBLinExpr));
                }

                timesScalarExpression.MultAdd(factor, subExprPlus as GRBLinExpr);
            }
            else if (expr is ITimes)
            {
                var subExprTimes = this.VisitTimes(expr as ITimes);
                if (subExprTimes.GetType() != typeof(GRBLinExpr))
                {
                    throw new ArgumentException("Expression must be of type " + typeof(GRBLinExpr));
                }

                timesScalarExpression.MultAdd(factor, subExprTimes as GRBLinExpr);
            }
            else if (expr is ConstantExpression)
            {
                timesScalarExpression.MultAdd(factor, this.VisitConstant(expr as ConstantExpression));
            }
            else if (expr is Term)
            {
                timesScalarExpression.MultAdd(factor, this.VisitTerm(expr as Term));
            }

            return timesScalarExpression;
        }

        /// <summary>
        /// The constant becomes a linear expression with only a constant term, so it can be added
        /// to sums and scaled like other operands.
        /// </summary>
        private GRBLinExpr VisitConstant(ConstantExpression constantExpression)
        {
            if (constantExpression == null)
            {
                throw new ArgumentNullException("constantExpression");
            }

            return new GRBLinExpr(constantExpression.Constant);
        }
        
        /// <summary>
        ///     Creates an expression of all sub expressions
        /// </summary>
        /// <param name="plus">All sub expressions</param>
        /// <returns>An instance of <see cref="Gurobi.GRBQuadExpr" /> holding the result</returns>
        private GRBExpr VisitPlus(IPlus plus)
        {
            GRBExpr newGrbExpr = null;
            var isQuadratic = false;
            // The sum starts linear and is promoted only on the first quadratic operand; an empty
            // sum returns an empty linear expression, that is zero.
            GRBExpr resultExpression = new GRBLinExpr();

            foreach (Expression expression in plus.Expressions)
            {
                if (expression is IPlus)
                {
                    // An operand of an unknown type is rejected, as in Visit.
                    newGrbExpr = this.VisitPlus(expression as IPlus);
                }
                else if (expression is ITimes)
                {
                    newGrbExpr = this.VisitTimes(expression as ITimes);
                }
                else if (expression is ConstantExpression)
                {
                    newGrbExpr = this.VisitConstant(expression as ConstantExpression);
                }
                else if (expression is Term)
                {
                    newGrbExpr = this.VisitTerm(expression as Term);
                }
                else
                {
                    throw new System.ArgumentException("No matching type found: Type of the expression is " + expression.GetType() + ".");
                }

                // Promotion copies the linear part gathered so far into a fresh GRBQuadExpr, and
                // all later operands are added to it.
                if (!isQuadratic && newGrbExpr is GRBQuadExpr)
                {
                    isQuadratic = true;
                    GRBLinExpr tmp = (GRBLinExpr)resultExpression;
                    resultExpression = new GRBQuadExpr();
                    (resultExpression as GRBQuadExpr).Add(tmp);
                }

                if (resultExpression is GRBQuadExpr)
                {
                    if (newGrbExpr is GRBQuadExpr)
                    {
                        (resultExpression as GRBQuadExpr).Add(newGrbExpr as GRBQuadExpr);
                    }
                    else
                    {
                        (resultExpression as GRBQuadExpr).Add(newGrbExpr as GRBLinExpr);
                    }
                }
                else
                {
                    // Once isQuadratic is set the result is never linear again, so this branch
                    // cannot be reached by a quadratic operand.
                    if (newGrbExpr is GRBQuadExpr)
                    {
                        throw new ArgumentException("Cannot add quadratic expression to linear expression");
                    }

                    (resultExpression as GRBLinExpr).Add(newGrbExpr as GRBLinExpr);
                }
            }

            if (resultExpression.GetType() == typeof(GRBLinExpr))
            {
                return resultExpression as GRBLinExpr;
            }

            return resultExpression as GRBQuadExpr;
        }

        /// <summary>
        ///     Transforms an instance of <see cref="Term" /> to an instance of <see cref="GRBLinExpr" />
        /// </summary>
        /// <param name="term">The term</param>
        /// <returns>The GRBLinExpr instance representing the <see cref="Term" /></returns>
        /// <exception cref="ArgumentNullException">Is thrown when the term or variable is null</exception>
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

            GRBLinExpr termExpression = new GRBLinExpr();
            // Example: a Term with factor 2 on variable "x" becomes 2*x, using the GRBVar
            // registered under "x".
            termExpression.AddTerm(term.Factor, this.variablesInGurobi[term.Variable.Name]);
            return termExpression;
        }

        /// <summary>
        ///     Creates an expression of multiplying sub expressions
        /// </summary>
        /// <param name="times">The multiplying sub expressions</param>
        /// <returns>An instance of <see cref="GRBExpr" />  holding the result</returns>
        /// <exception cref="ArgumentNullException">Times argument is null</exception>
        /// <exception cref="ArgumentException">Is thrown if the operands aren't supported</exception>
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

            // Constants and term factors are folded into one scalar. Example: 2, 3*x and 4*y give
            // factor 24 and variables [x, y], built later as 24*x*y.
            double factor = 1;
            List<Expression> expressionsToVisit = new List<Expression>();
            List<GRBVar> variablesMultiply = new List<GRBVar>();
            foreach (Expression expression in times.Expressions)
            {
                if (expression is ConstantExpression)
                {
                    factor *= (expression as ConstantExpression).Constant;
                }

                // Sums and products are kept whole and multiplied as one unit by the folded scalar
                // in TimesScalar.
                if (expression is ITimes || expression is IPlus)
                {
                    expressionsToVisit.Add(expression);
                }

                if (expression is Term)
                {
                    // The Term is used without the null checks of VisitTerm, so a null Variable
                    // throws NullReferenceException.
                    variablesMultiply.Add(this.variablesInGurobi[(expression as Term).Variable.Name]);
                    factor *= (expression as Term).Factor;
                }
            }

            // Mixing sub-expressions and variables such as x*(y+z) is refused; only a scalar times
            // one sub-expression or at most two variables is supported.
            if (expressionsToVisit.Count != 0 && variablesMultiply.Count != 0)
            {
                throw new ArgumentException("The combination of operands is not supported.");
            }

            if (expressionsToVisit.Count > 1 || variablesMultiply.Count > 2)
            {
                throw new ArgumentException("To many operands.");
            }

            if (expressionsToVisit.Count == 1)
            {
                return this.TimesScalar(factor, expressionsToVisit.ElementAt(0));
            }
            else if (variablesMultiply.Count == 0)
            {
                // A product of constants alone leaves no variables, so the folded scalar is the
                // result.
                return new GRBLinExpr(factor);
            }
            else
            {
                return this.TimesQuadratic(factor, variablesMultiply.ToArray());
            }
        }
    }
}
