namespace TELVOTOR.Modeling.Optimization.Solver.Cplex11
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using ILOG.CPLEX;
    using ILOG.Concert;

    using TELVOTOR.Modeling.Optimization.Interfaces;
    using TELVOTOR.Modeling.Optimization.Operators.Interfaces;

    /// <summary>
    /// Visitor to call the right transfer function to transform the objective functions.
    /// </summary>
    internal class NumExprVisitor : IExpressionVisitor<INumExpr>
    {
        /// <summary>
        /// A reference to the IlogCplex instance.
        /// </summary>
        private readonly Cplex _cplex;

        /// <summary>
        /// Mapping from variable names to ilogcplex variables.
        /// </summary>
        private readonly Dictionary<string, INumVar> _variablesInCplex;

        /// <summary>
        /// Initializes a new instance of the <see cref="NumExprVisitor"/> class.
        /// </summary>
        /// <param name="variables">
        /// The variables of the cplex solver.
        /// </param>
        /// <param name="cplex">
        /// The <paramref name="cplex"/>.
        /// </param>
        public NumExprVisitor(Dictionary<string, INumVar> variables, Cplex cplex)
        {
            if (variables == null)
            {
                throw new ArgumentNullException("variables");
            }

            if (cplex == null)
            {
                throw new ArgumentNullException("cplex");
            }

            this._variablesInCplex = variables;
            // Starts empty and fills only with variables that the visited expressions actually
            // reference.
            this.AddedVariables = new Dictionary<string, INumVar>();
            this._cplex = cplex;
        }

        /// <summary>
        /// Gets or sets the actual added variables.
        /// </summary>
        public Dictionary<string, INumVar> AddedVariables { get; set; }

        /// <summary>
        /// Visits a given expression.
        /// </summary>
        /// <param name="exp">
        /// The expression to visit
        /// </param>
        /// <returns>
        /// A transferred cplex expression.
        /// </returns>
        /// <exception cref="ArgumentException">
        /// If <paramref name="exp"/> cannot be hndled.
        /// </exception>
        INumExpr IExpressionVisitor<INumExpr>.Visit(Expression exp)
        {
            // Dispatch order matters only if a type implements more than one of these interfaces;
            // the first match wins.
            if (exp == null)
            {
                throw new ArgumentNullException("exp");
            }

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

            // Any expression kind other than sum, product, constant or term is rejected here.
            throw new ArgumentException("No matching type found: Type of the expression is " + exp.GetType() + ".");
        }

        /// <summary>
        /// Transfers a multiplication with only variables.
        /// </summary>
        /// <param name="factor">The factor of the product.</param>
        /// <param name="vars">The variables to multiply.</param>
        /// <returns>A transferred expression for the variables multiplication.</returns>
        private INumExpr TimesQuadratic(double factor, INumVar[] vars)
        {
            if (vars == null)
            {
                throw new ArgumentNullException("vars");
            }

            if (vars.Length == 0)
            {
                return this._cplex.LinearNumExpr(factor);
            }

            // IlogCplex can not handle more than two variables within a product
            if (vars.Length != 2)
            {
                return this._cplex.Prod(factor, vars[0]);
            }

            return this._cplex.Prod(factor, vars[0], vars[1]);
        }

        /// <summary>
        /// Transfers a scalar multiplication.
        /// </summary>
        /// <param name="factor">Factor of the multiplication.</param>
        /// <param name="expr">Expression to multiply with the factor.</param>
        /// <returns>Transferred Multiplication.</returns>
        private INumExpr TimesScalar(double factor, Expression expr)
        {
            if (expr == null)
            {
                throw new ArgumentNullException("expr");
            }

            if (expr is IPlus)
            {
                // The factor scales the whole transferred subexpression, e.g. 3 * (x + y) becomes
                // Prod(3, x + y).
                return this._cplex.Prod(factor, this.VisitPlus(expr as IPlus));
            }

            if (expr is ITimes)
            {
                return this._cplex.Prod(factor, this.VisitTimes(expr as ITimes));
            }

            if (expr is ConstantExpression)
            {
                return this._cplex.Prod(factor, this.VisitConstant(expr as ConstantExpression));
            }

            if (expr is Term)
            {
                return this._cplex.Prod(factor, this.VisitTerm(expr as Term));
            }

            throw new ArgumentException("No matching type found: Type of the expression is " + expr.GetType() + ".");
        }

        /// <summary>
        /// Transfers a constant.
        /// </summary>
        /// <param name="constantExpression">The constant to transfer.</param>
        /// <returns>A transferred cplex constant.</returns>
        private INumExpr VisitConstant(ConstantExpression constantExpression)
        {
            if (constantExpression == null)
            {
                throw new ArgumentNullException("constantExpression");
            }

            // A constant becomes a linear expression with no variable terms.
            return this._cplex.LinearNumExpr(constantExpression.Constant);
        }

        /// <summary>
        /// Transfers an addition.
        /// </summary>
        /// <param name="plus">The addition.</param>
        /// <returns>A transferred cplex addition.</returns>
        private INumExpr VisitPlus(IPlus plus)
        {
            if (plus == null)
            {
                throw new ArgumentNullException("plus");
            }

            // Reassigned by every recognised summand, so this first empty expression is never used
            // as a summand itself.
            INumExpr linearExpr = this._cplex.LinearNumExpr();
            INumExpr result = null;
            // Summands are combined left to right with Sum; for a + b + c the result is Sum(Sum(a,
            // b), c). With no summands the result is null.
            foreach (var summand in plus.Expressions)
            {
                if (summand is IPlus)
                {
                    linearExpr = this.VisitPlus(summand as IPlus);
                }
                else if (summand is ITimes)
                {
                    linearExpr = this.VisitTimes(summand as ITimes);
                }
                else if (summand is ConstantExpression)
                {
                    linearExpr = this.VisitConstant(summand as ConstantExpression);
                }
                else if (summand is Term)
                {
                    linearExpr = this.VisitTerm(summand as Term);
                }
                else
                {
                    throw new ArgumentException("No matching type found: Type of the expression is " + summand.GetType() + ".");
                }

                if (result == null)
                {
                    result = linearExpr;
                }
                else
                {
                    result = this._cplex.Sum(result, linearExpr);
                }
            }

            return result;
        }

        /// <summary>
        /// Transfers a variable.
        /// </summary>
        /// <param name="term">The variable to transfer.</param>
        /// <returns>A transferred cplex variable.</returns>
        private INumExpr VisitTerm(Term term)
        {
            if (term == null)
            {
                throw new ArgumentNullException("term");
            }

            // Wraps the variable as factor * variable, e.g. a term 2x becomes the linear
            // expression 2*x.
            var expr = this._cplex.LinearNumExpr(0);
            // Throws KeyNotFoundException if the variable was never created in the solver.
            expr.AddTerm(term.Factor, this._variablesInCplex[term.Variable.Name]);

            // A name is recorded only once, however often the variable is visited.
            if (!this.AddedVariables.ContainsKey(term.Variable.Name))
            {
                this.AddedVariables.Add(term.Variable.Name, this._variablesInCplex[term.Variable.Name]);
            }

            return expr;
        }

        /// <summary>
        /// Transfers a multiplication.
        /// </summary>
        /// <param name="times">Multiplication(s) to transfer.</param>
        /// <returns>A transferred Multiplication.</returns>
        private INumExpr VisitTimes(ITimes times)
        {
            if (times == null)
            {
                throw new ArgumentNullException("times");
            }

            // Constants and term factors are multiplied together, e.g. 2 * 3x * y gives factor 6
            // with variables x and y.
            double factor = 1.0;
            var scalarExpr = new List<Expression>();
            var varList = new List<INumVar>();
            foreach (var element in times.Expressions)
            {
                if (element is ConstantExpression)
                {
                    factor *= (element as ConstantExpression).Constant;
                }

                if (element is ITimes || element is IPlus)
                {
                    scalarExpr.Add(element);
                }

                if (element is Term)
                {
                    varList.Add(this._variablesInCplex[(element as Term).Variable.Name]);

                    if (!this.AddedVariables.ContainsKey((element as Term).Variable.Name))
                    {
                        this.AddedVariables.Add(
                            (element as Term).Variable.Name, this._variablesInCplex[(element as Term).Variable.Name]);
                    }

                    factor *= (element as Term).Factor;
                }
            }

            // A product may hold nested sums or products or variables, but not both kinds.
            if (scalarExpr.Count != 0 && varList.Count != 0)
            {
                // This should never happen.
                throw new ArgumentException("The combination of operands is not supported.");
            }

            // At most one nested expression and at most two variables; more than two variables
            // would not form a quadratic term.
            if (scalarExpr.Count > 1 || varList.Count > 2)
            {
                // This should never happen.
                throw new ArgumentException("To many operands.");
            }

            if (scalarExpr.Count == 1)
            {
                return this.TimesScalar(factor, scalarExpr.ElementAt(0));
            }

            // With no nested expression this also runs for a product of constants only, where the
            // variable array is empty.
            return this.TimesQuadratic(factor, varList.ToArray());
        }
    }
}
