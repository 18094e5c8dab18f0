namespace TELVOTOR.Modeling.Optimization.Solver.Cplex125
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using ILOG.CPLEX;
    using ILOG.Concert;

    /// <summary>
    /// Translates an <see cref="Expression" /> to cplex expression.
    /// </summary>
    internal class NumExprVisitor : Optimization.Interfaces.IExpressionVisitor<INumExpr>
    {
        /// <summary>
        /// The cplex.
        /// </summary>
        private readonly Cplex _cplex;

        /// <summary>
        /// The variables in cplex.
        /// </summary>
        private readonly Dictionary<string, INumVar> _variablesInCplex;

        /// <summary>
        /// Initializes a new instance of the <see cref="NumExprVisitor" /> class.
        /// </summary>
        /// <param name="variables">The variables.</param>
        /// <param name="cplex">The cplex.</param>
        /// <exception cref="System.ArgumentNullException">
        /// variables
        /// or
        /// cplex
        /// </exception>
        public NumExprVisitor(Dictionary<string, INumVar> variables, Cplex cplex)
        {
            // Both dependencies are checked up front so that a null fails at construction and not
            // later, partway through translating an expression.
            if (variables == null)
            {
                throw new ArgumentNullException("variables");
            }

            if (cplex == null)
            {
                throw new ArgumentNullException("cplex");
            }

            // The dictionary is kept by reference, so terms are resolved against the caller's
            // current set of CPLEX variables.
            this._variablesInCplex = variables;
            // A fresh, empty dictionary per visitor; it collects only the variables the visited
            // expressions actually use.
            this.AddedVariables = new Dictionary<string, INumVar>();
            this._cplex = cplex;
        }

        /// <summary>
        /// Gets or sets the added variables.
        /// </summary>
        /// <value>
        /// The added variables.
        /// </value>
        public Dictionary<string, INumVar> AddedVariables { get; set; }

        /// <summary>
        /// Visits the specified expression.
        /// </summary>
        /// <param name="exp">The expression.</param>
        /// <returns>The Cplex expression.</returns>
        INumExpr Optimization.Interfaces.IExpressionVisitor<INumExpr>.Visit(Expression exp)
        {
            // Dispatch order matters only if a type implements more than one of these interfaces;
            // the first match wins.
            if (exp == null)
            {
                throw new ArgumentNullException("exp");
            }

            if (exp is Operators.Interfaces.IPlus)
            {
                return this.VisitPlus(exp as Operators.Interfaces.IPlus);
            }

            if (exp is Operators.Interfaces.ITimes)
            {
                return this.VisitTimes(exp as Operators.Interfaces.ITimes);
            }

            if (exp is ConstantExpression)
            {
                return this.VisitConstant(exp as ConstantExpression);
            }

            if (exp is Term)
            {
                return this.VisitTerm(exp as Term);
            }

            // Any expression type other than sum, product, constant or term is rejected and not
            // silently dropped.
            throw new ArgumentException("No matching type found: Type of the expression is " + exp.GetType() + ".");
        }

        /// <summary>
        /// Times the quadratic.
        /// </summary>
        /// <param name="factor">The factor.</param>
        /// <param name="vars">The variables.</param>
        /// <returns>The Cplex expression.</returns>
        /// <exception cref="System.ArgumentNullException">vars.</exception>
        private INumExpr TimesQuadratic(double factor, INumVar[] vars)
        {
            if (vars == null)
            {
                throw new ArgumentNullException("vars");
            }

            // An empty array, as from a product of constants only, yields the folded constant.
            if (vars.Length == 0)
            {
                return this._cplex.LinearNumExpr(factor);
            }

            // Any other length than two is treated as a single factor, and only vars[0] is used.
            if (vars.Length != 2)
            {
                return this._cplex.Prod(factor, vars[0]);
            }

            // Two variables give a quadratic term, for example factor 3 with x and y gives 3*x*y.
            return this._cplex.Prod(factor, vars[0], vars[1]);
        }

        /// <summary>
        /// Times the scalar.
        /// </summary>
        /// <param name="factor">The factor.</param>
        /// <param name="expr">The expression.</param>
        /// <returns>The Cplex expression.</returns>
        /// <exception cref="System.ArgumentNullException">expr.</exception>
        private INumExpr TimesScalar(double factor, Expression expr)
        {
            if (expr == null)
            {
                throw new ArgumentNullException("expr");
            }

            // Applies the accumulated scalar to a nested sum or product, for example 2 * (x + y)
            // becomes Prod(2, x + y).
            if (expr is Operators.Interfaces.IPlus)
            {
                return this._cplex.Prod(factor, this.VisitPlus(expr as Operators.Interfaces.IPlus));
            }

            if (expr is Operators.Interfaces.ITimes)
            {
                return this._cplex.Prod(factor, this.VisitTimes(expr as Operators.Interfaces.ITimes));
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
        /// Visits the constant.
        /// </summary>
        /// <param name="constantExpression">The constant expression.</param>
        /// <returns>The Cplex expression.</returns>
        /// <exception cref="System.ArgumentNullException">constantExpression.</exception>
        private INumExpr VisitConstant(ConstantExpression constantExpression)
        {
            if (constantExpression == null)
            {
                throw new ArgumentNullException("constantExpression");
            }

            // A constant becomes a linear expression with no variable terms, only this constant.
            return this._cplex.LinearNumExpr(constantExpression.Constant);
        }

        /// <summary>
        /// Visits the plus.
        /// </summary>
        /// <param name="plus">The plus.</param>
        /// <returns>The Cplex expression.</returns>
        /// <exception cref="System.ArgumentNullException">plus.</exception>
        private INumExpr VisitPlus(Operators.Interfaces.IPlus plus)
        {
            if (plus == null)
            {
                throw new ArgumentNullException("plus");
            }

            // Reassigned in every loop pass. An operand of an unrecognised type is rejected
            // instead of being added.
            INumExpr left = this._cplex.LinearNumExpr();
            INumExpr numExpr = null;

            foreach (Expression expr in plus.Expressions)
            {
                if (expr is Operators.Interfaces.IPlus)
                {
                    left = this.VisitPlus(expr as Operators.Interfaces.IPlus);
                }
                else if (expr is Operators.Interfaces.ITimes)
                {
                    left = this.VisitTimes(expr as Operators.Interfaces.ITimes);
                }
                else if (expr is ConstantExpression)
                {
                    left = this.VisitConstant(expr as ConstantExpression);
                }
                else if (expr is Term)
                {
                    left = this.VisitTerm(expr as Term);
                }
                else
                {
                    throw new ArgumentException("No matching type found: Type of the expression is " + expr.GetType() + ".");
                }

                // The first operand seeds the running sum, so no extra zero term is added.
                if (numExpr == null)
                {
                    numExpr = left;
                }
                else
                {
                    numExpr = this._cplex.Sum(numExpr, left);
                }
            }

            // Returns null when the sum has no operands.
            return numExpr;
        }

        /// <summary>
        /// Visits the term.
        /// </summary>
        /// <param name="term">The term.</param>
        /// <returns>The Cplex expression.</returns>
        /// <exception cref="System.ArgumentNullException">term.</exception>
        private INumExpr VisitTerm(Term term)
        {
            if (term == null)
            {
                throw new ArgumentNullException("term");
            }

            // Starts from constant 0.0, so the result is just factor times the variable.
            ILinearNumExpr numExpr = this._cplex.LinearNumExpr(0.0);

            // Throws KeyNotFoundException if the term's variable was not registered with CPLEX
            // under its name.
            numExpr.AddTerm(term.Factor, this._variablesInCplex[term.Variable.Name]);

            // Each variable is recorded once, however often it appears in the expression.
            if (!this.AddedVariables.ContainsKey(term.Variable.Name))
            {
                this.AddedVariables.Add(term.Variable.Name, this._variablesInCplex[term.Variable.Name]);
            }

            return numExpr;
        }

        /// <summary>
        /// Visits the times.
        /// </summary>
        /// <param name="times">The times.</param>
        /// <returns>The Cplex expression.</returns>
        /// <exception cref="System.ArgumentNullException">times.</exception>
        /// <exception cref="System.ArgumentException">
        /// The combination of operands is not supported.
        /// or
        /// To many operands.
        /// </exception>
        private INumExpr VisitTimes(Operators.Interfaces.ITimes times)
        {
            if (times == null)
            {
                throw new ArgumentNullException("times");
            }

            // All constant factors and term coefficients are folded into this one scalar, for
            // example 2 * (3x) * (4y) gives 24 with variables x and y.
            double constant = 1.0;
            List<Expression> otherExpressions = new List<Expression>();
            List<INumVar> numVars = new List<INumVar>();

            foreach (Expression expr in times.Expressions)
            {
                if (expr is ConstantExpression)
                {
                    constant *= ((ConstantExpression)expr).Constant;
                }

                // Nested sums and products are deferred, so they can be multiplied by the folded
                // scalar afterwards.
                if (expr is Operators.Interfaces.ITimes || expr is Operators.Interfaces.IPlus)
                {
                    otherExpressions.Add(expr);
                }

                if (expr is Term)
                {
                    numVars.Add(this._variablesInCplex[((Term)expr).Variable.Name]);
                    if (!this.AddedVariables.ContainsKey(((Term)expr).Variable.Name))
                    {
                        this.AddedVariables.Add(((Term)expr).Variable.Name, this._variablesInCplex[((Term)expr).Variable.Name]);
                    }

                    constant *= ((Term)expr).Factor;
                }
            }

            // A product of variables with a nested expression could be of higher degree than
            // quadratic, so this combination is rejected.
            if (otherExpressions.Count != 0 && numVars.Count != 0)
            {
                throw new ArgumentException("The combination of operands is not supported.");
            }

            // The limits are one nested expression or at most two variables, which keeps the
            // result at most quadratic.
            if (otherExpressions.Count > 1 || numVars.Count > 2)
            {
                throw new ArgumentException("To many operands.");
            }

            // A single nested expression is scaled by the folded constant; the variable list is
            // empty here because of the check above.
            if (otherExpressions.Count == 1)
            {
                return this.TimesScalar(constant, otherExpressions.ElementAt(0));
            }
            
            return this.TimesQuadratic(constant, numVars.ToArray());
        }
    }
}
