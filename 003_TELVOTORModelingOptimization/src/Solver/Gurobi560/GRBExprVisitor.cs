namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi560
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using global::Gurobi;

    using TELVOTOR.Modeling.Optimization.Interfaces;
    using TELVOTOR.Modeling.Optimization.Operators.Interfaces;

    /// <summary>
    /// Class for visiting a <see cref="Expression"/> and converting it to a Gurobi linear/quadratic expression.
    /// </summary>
    internal partial class GRBExprVisitor : IExpressionVisitor<GRBExpr>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GRBExprVisitor"/> class.
        /// </summary>
        /// <param name="variables">The variables to be converted.</param>
        public GRBExprVisitor(Dictionary<string, GRBVar> variables)
        {
            // The dictionary is kept by reference, so variables added to it later are still found
            // during visits.
            if (variables == null)
            {
                throw new ArgumentNullException("variables");
            }

            this.variablesInGurobi = variables;
        }

        /// <summary>
        /// Visits the specified expression.
        /// </summary>
        /// <param name="exp">The expression to visit.</param>
        /// <returns>
        /// The visited expression.
        /// </returns>
        GRBExpr IExpressionVisitor<GRBExpr>.Visit(Expression exp)
        {
            // Interface checks come before the concrete types; an expression that matches none of
            // the four kinds ends in the exception below.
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

            throw new ArgumentException("No matching type found: Type of the expression is " + exp.GetType() + ".");
        }

        /// <summary>
        /// Visits the specified operator.
        /// </summary>
        /// <param name="factor">The factor of the (quadratic) term.</param>
        /// <param name="vars">The variables.</param>
        /// <returns>
        /// The visited operator.
        /// </returns>
        private GRBExpr TimesQuadratic(double factor, GRBVar[] vars)
        {
            if (vars == null)
            {
                throw new ArgumentNullException("vars");
            }

            // A product may hold at most two variables, since Gurobi expressions are at most
            // quadratic.
            if (vars.Length < 1 || vars.Length > 2)
            {
                throw new ArgumentOutOfRangeException(
                    string.Format(
                        "You provided an invalid number of arguments. Count must be between {0} and {1}",
                        1,
                        2));
            }

            // A single variable produces a linear expression, so callers must be able to
            // take either result type.
            if (vars.Length != 2)
            {
                GRBLinExpr singleVariableExpression = factor * vars[0];
                return singleVariableExpression;
            }

            return factor * vars[0] * vars[1];
        }

        /// <summary>
        /// Visits the specified operator.
        /// </summary>
        /// <param name="factor">The factor of the (quadratic) term.</param>
        /// <param name="expr">The expression to be converted.</param>
        /// <returns>The visited expression.</returns>
        /// <exception cref="System.ArgumentException">Expression must be of type GRBLinExpr</exception>
        private GRBExpr TimesScalar(double factor, Expression expr)
        {
            // Scaling is only possible for linear results; a quadratic operand is rejected rather
            // than multiplied.
            var exprLin = new GRBLinExpr();

            if (expr is IPlus)
            {
                var plus = this.VisitPlus(expr as IPlus);
                // Checks the exact type, so a quadratic result never reaches the linear cast.
                if (plus.GetType() != typeof(GRBLinExpr))
                {
                    throw new ArgumentException("Expression must be of type " + typeof(GRBLinExpr));
                }

                exprLin.MultAdd(factor, plus as GRBLinExpr);
            }
            else if (expr is ITimes)
            {
                var tim = this.VisitTimes(expr as ITimes);
                if (tim.GetType() != typeof(GRBLinExpr))
                {
                    throw new ArgumentException("Expression must be of type " + typeof(GRBLinExpr));
                }

                exprLin.MultAdd(factor, tim as GRBLinExpr);
            }
            else if (expr is ConstantExpression)
            {
                exprLin.MultAdd(factor, this.VisitConstant(expr as ConstantExpression));
            }
            else if (expr is Term)
            {
                exprLin.MultAdd(factor, this.VisitTerm(expr as Term));
            }

            return exprLin;
        }

        /// <summary>
        /// Visits the specified constant expression.
        /// </summary>
        /// <param name="constantExpression">The constant expression to be procceded.</param>
        /// <returns>
        /// The visited constant expression.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">constantExpression</exception>
        private GRBLinExpr VisitConstant(ConstantExpression constantExpression)
        {
            if (constantExpression == null)
            {
                throw new ArgumentNullException("constantExpression");
            }

            return new GRBLinExpr(constantExpression.Constant);
        }

        /// <summary>
        /// Visits the specified plus expression.
        /// </summary>
        /// <param name="plus">The plus.</param>
        /// <returns>The visited plus expression.</returns>
        private GRBExpr VisitPlus(IPlus plus)
        {
            // Summation starts linear and switches to quadratic at most once, when the first
            // quadratic operand appears.
            GRBExpr tmp = null;

            var quadOnce = false;

            GRBExpr expression = new GRBLinExpr();

            // Handling for Plus
            foreach (var expr in plus.Expressions)
            {
                if (expr is IPlus)
                {
                    tmp = this.VisitPlus(expr as IPlus);
                }
                else if (expr is ITimes)
                {
                    tmp = this.VisitTimes(expr as ITimes);
                }
                else if (expr is ConstantExpression)
                {
                    tmp = this.VisitConstant(expr as ConstantExpression);
                }
                else if (expr is Term)
                {
                    tmp = this.VisitTerm(expr as Term);
                }
                else
                {
                    throw new ArgumentException("No matching type found: Type of the expression is " + expr.GetType() + ".");
                }

                if (!quadOnce && tmp is GRBQuadExpr)
                {
                    quadOnce = true;

                    // Carries the linear sum built so far into the new quadratic expression so no
                    // earlier operand is lost.
                    var linearPart = (GRBLinExpr)expression;

                    expression = new GRBQuadExpr();

                    ((GRBQuadExpr)expression).Add(linearPart);
                }

                if (expression is GRBQuadExpr)
                {
                    if (tmp is GRBQuadExpr)
                    {
                        (expression as GRBQuadExpr).Add(tmp as GRBQuadExpr);
                    }
                    else
                    {
                        (expression as GRBQuadExpr).Add(tmp as GRBLinExpr);
                    }
                }
                else
                {
                    // After the first quadratic operand the sum is already quadratic, so this
                    // branch is normally never reached.
                    if (tmp is GRBQuadExpr)
                    {
                        throw new ArgumentException("Cannot add quadratic expression to linear expression");
                    }

                    (expression as GRBLinExpr).Add(tmp as GRBLinExpr);
                }
            }

            // An empty sum returns an empty linear expression, which stands for zero.
            if (expression.GetType() == typeof(GRBLinExpr))
            {
                return expression as GRBLinExpr;
            }

            return expression as GRBQuadExpr;
        }

        /// <summary>
        /// Visits the specified term.
        /// </summary>
        /// <param name="term">The term.</param>
        /// <returns>
        /// The visited term.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">term
        /// or
        /// term;term.Variable mustn't be null!</exception>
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

            var exprLin = new GRBLinExpr();
            // The dictionary indexer throws KeyNotFoundException when a variable name has no
            // Gurobi counterpart.
            exprLin.AddTerm(term.Factor, this.variablesInGurobi[term.Variable.Name]);
            return exprLin;
        }

        /// <summary>
        /// Visits the specified times expression.
        /// </summary>
        /// <param name="times">The times expression.</param>
        /// <returns>
        /// The visited times expression.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// times
        /// or
        /// times;times.Expressions mustn't be null!
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// The combination of operands is not supported.
        /// or
        /// To many operands.
        /// </exception>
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

            // All constants and term factors fold into one coefficient; for example, 2 * (3x) *
            // (4y) gives 24 * x * y.
            double factorTmp = 1;
            var exprWithoutTerms = new List<Expression>();
            var gurobiVars = new List<GRBVar>();

            foreach (var expr in times.Expressions)
            {
                if (expr is ConstantExpression)
                {
                    factorTmp *= (expr as ConstantExpression).Constant;
                }

                // Nested sums and products are kept apart, because they cannot be combined with
                // variables in the same product.
                if ((expr as ITimes) != null || (expr as IPlus) != null)
                {
                    exprWithoutTerms.Add(expr);
                }

                if (expr is Term)
                {
                    gurobiVars.Add(this.variablesInGurobi[(expr as Term).Variable.Name]);
                    factorTmp *= (expr as Term).Factor;
                }
            }

            // Mixing a nested expression with variables could produce terms above degree two, so
            // it is refused.
            if (exprWithoutTerms.Count != 0 && gurobiVars.Count != 0)
            {
                throw new ArgumentException("The combination of operands is not supported.");
            }

            if (exprWithoutTerms.Count > 1 || gurobiVars.Count > 2)
            {
                throw new ArgumentException("To many operands.");
            }

            if (exprWithoutTerms.Count == 1)
            {
                return this.TimesScalar(factorTmp, exprWithoutTerms.ElementAt(0));
            }

            // With no variables and no nested expression, the product holds constants alone and
            // is the folded coefficient itself.
            if (gurobiVars.Count == 0)
            {
                return new GRBLinExpr(factorTmp);
            }

            return this.TimesQuadratic(factorTmp, gurobiVars.ToArray());
        }
    }
}
