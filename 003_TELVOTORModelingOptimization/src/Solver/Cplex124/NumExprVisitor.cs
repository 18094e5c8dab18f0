using ILOG.Concert;
using ILOG.CPLEX;
using TELVOTOR.Modeling.Optimization.Interfaces;
using TELVOTOR.Modeling.Optimization.Operators.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using ILOGCplex = ILOG.CPLEX.Cplex;

namespace TELVOTOR.Modeling.Optimization.Solver.Cplex124
{
    /// <summary>
    /// Visitor, that creates ILOG-granular ModelTerms. See https://publibfp.boulder.ibm.com/epubs/pdf/h2690450.pdf page 84
    /// Note, that since we use the MCIS version, the following restrictions apply to terms:
    /// Restrictions : By default, the sum of multiplicands is limited to two. Coefficients may be numbers only.
    /// Uses the Visitor-Pattern (GoF-Design Pattern)
    /// </summary>
    internal class NumExprVisitor : IExpressionVisitor<INumExpr>
    {
        /// <summary>
        /// The cplex.
        /// </summary>
        private readonly ILOGCplex _cplex;

        /// <summary>
        /// Dictionary of added variables. Key: Name of the variable, Value: Cpmlex type variable.
        /// </summary>
        private readonly Dictionary<string, INumVar> _variablesInCplex;

        /// <summary>
        /// Initializes a new instance of the <see cref="NumExprVisitor"/> class. 
        /// </summary>
        /// <param name="variables">Dictionary of variables in the telvotor model in relation to cplex variables (e.g. DecisionVariable.Name - IloCplex.NumVar).</param>
        /// <param name="cplex">Cplex instance the variables will be added to.</param>
        /// <exception cref="System.ArgumentNullException">Thrown, if <paramref name="variables"/> or <paramref name="cplex"/> are null.</exception>
        public NumExprVisitor(Dictionary<string, INumVar> variables, ILOGCplex cplex)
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
            this.AddedVariables = new Dictionary<string, INumVar>();
            this._cplex = cplex;
        }

        /// <summary>
        /// Gets or sets the added variables. Key: Name of the added DecisionVariable, Value: Cplex.NumVar added to cplex.
        /// </summary>
        /// <value>
        /// The added variables.
        /// </value>
        public Dictionary<string, INumVar> AddedVariables { get; set; }

        /// <summary>
        /// Visits the given expression.
        /// </summary>
        /// <param name="exp">The expression.</param>
        /// <returns>A vistor to NNF Expression.</returns>
        /// <exception cref="System.ArgumentNullException">Thrown, if <paramref name="exp"/> is null.</exception>
        /// <exception cref="System.ArgumentException">Thrown, if <paramref name="exp"/> is of not supported type.</exception>
        INumExpr IExpressionVisitor<INumExpr>.Visit(Expression exp)
        {
            if (exp is null)
            {
                throw new ArgumentNullException("exp");
            }

            // The type tests run in a fixed order and the first match wins, so an expression
            // implementing both IPlus and ITimes is always treated as a sum.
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

            // Any expression type outside these four is rejected instead of being ignored, so an
            // unsupported operator never silently drops out of the model.
            throw new ArgumentException("No matching type found: Type of the expression is " + exp.GetType() + ".");
        }

        /// <summary>
        /// Visits quadratic times operators.
        /// </summary>
        /// <param name="factor">The factor.</param>
        /// <param name="vars">The vars.</param>
        private INumExpr TimesQuadratic(double factor, INumVar[] vars)
        {
            if (vars == null)
            {
                throw new ArgumentNullException("vars");
            }

            // An empty array gives the constant factor; any other count than two builds a
            // single-variable product from element zero.
            if (vars.Length == 0)
            {
                return this._cplex.LinearNumExpr(factor);
            }

            if (vars.Length != 2)
            {
                return this._cplex.Prod(factor, vars[0]);
            }

            // Two variables give the quadratic term factor times a times b, the highest degree
            // this adapter builds.
            return this._cplex.Prod(factor, vars[0], vars[1]);
        }

        /// <summary>
        /// Visits one factor times xInExpression times operators.
        /// </summary>
        /// <param name="factor">The factor.</param>
        /// <param name="expr">The expression in the times.</param>
        private INumExpr TimesScalar(double factor, Expression expr)
        {
            if (expr is null)
            {
                throw new ArgumentNullException("expr");
            }

            if (expr is IPlus)
            {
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
        /// Visits the constant.
        /// </summary>
        /// <param name="constantExpression">The constant xInExpression.</param>
        /// <returns>Addd constant expression</returns>
        /// <exception cref="System.ArgumentNullException">Thrown, if <paramref name="constantExpression"/> is null.</exception>
        private INumExpr VisitConstant(ConstantExpression constantExpression)
        {
            if (constantExpression is null)
            {
                throw new ArgumentNullException("constantExpression");
            }

            // A constant becomes a linear expression with no variables, so it can be combined with
            // Sum and Prod like any other term.
            return this._cplex.LinearNumExpr(constantExpression.Constant);
        }

        /// <summary>
        /// Visits the plus.
        /// </summary>
        /// <param name="plus">The plus.</param>
        /// <returns>Added plus expression</returns>
        /// <exception cref="System.ArgumentNullException">Thrown, if <paramref name="plus"/> is null.</exception>
        private INumExpr VisitPlus(IPlus plus)
        {
            if (plus == null)
            {
                throw new ArgumentNullException("plus");
            }

            // An item of none of the four known types is rejected instead of being added.
            INumExpr addedExpression = this._cplex.LinearNumExpr();
            // Sum starts null so the first item is used directly instead of adding it to an extra
            // zero expression; an empty sum therefore returns null.
            INumExpr sum = null;

            foreach (Expression item in plus.Expressions)
            {
                if (item is IPlus)
                {
                    addedExpression = this.VisitPlus(item as IPlus);
                }
                else if (item is ITimes)
                {
                    addedExpression = this.VisitTimes(item as ITimes);
                }
                else if (item is ConstantExpression)
                {
                    addedExpression = this.VisitConstant(item as ConstantExpression);
                }
                else if (item is Term)
                {
                    addedExpression = this.VisitTerm(item as Term);
                }
                else
                {
                    throw new ArgumentException("No matching type found: Type of the expression is " + item.GetType() + ".");
                }

                if (sum == null)
                {
                    sum = addedExpression;
                }
                else
                {
                    sum = this._cplex.Sum(sum, addedExpression);
                }
            }

            return sum;
        }

        /// <summary>
        /// Visits the term.
        /// </summary>
        /// <param name="term">The term.</param>
        /// <returns>Added term expression.</returns>
        /// <exception cref="System.ArgumentNullException">Thrown, if <paramref name="term"/> is null.</exception>
        private INumExpr VisitTerm(Term term)
        {
            if (term is null)
            {
                throw new ArgumentNullException("term");
            }

            ILinearNumExpr expression = this._cplex.LinearNumExpr(0d);
            // The indexer throws KeyNotFoundException when the variable was never registered with
            // Cplex under this name.
            expression.AddTerm(term.Factor, this._variablesInCplex[term.Variable.Name]);
            // Each variable is recorded only once, however often it appears in the visited
            // expressions.
            if (!this.AddedVariables.ContainsKey(term.Variable.Name))
            {
                this.AddedVariables.Add(term.Variable.Name, this._variablesInCplex[term.Variable.Name]);
            }

            return expression;
        }

        /// <summary>
        /// Visits the times.
        /// </summary>
        /// <param name="times">The times.</param>
        /// <returns>Added times expression.</returns>
        /// <exception cref="System.ArgumentNullException">Thrown, if <paramref name="times"/> is nullf.</exception>
        /// <exception cref="System.ArgumentException">Thrown, if combination of operands is not supported.</exception>
        private INumExpr VisitTimes(ITimes times)
        {
            if (times == null)
            {
                throw new ArgumentNullException("times");
            }

            // All constants and term factors are multiplied into one coefficient; example: 2 times
            // 3x times y gives factor 6 on x times y.
            double factor = 1d;
            List<Expression> expressions = new List<Expression>();
            List<INumVar> variables = new List<INumVar>();

            foreach (Expression expr in times.Expressions)
            {
                if (expr is ConstantExpression)
                {
                    factor *= ((ConstantExpression)expr).Constant;
                }

                // Nested sums and products are only collected here and turned into solver terms
                // later by TimesScalar.
                if (expr is ITimes || expr is IPlus)
                {
                    expressions.Add(expr);
                }

                if (expr is Term)
                {
                    variables.Add(this._variablesInCplex[((Term)expr).Variable.Name]);
                    if (!this.AddedVariables.ContainsKey(((Term)expr).Variable.Name))
                    {
                        this.AddedVariables.Add(((Term)expr).Variable.Name, this._variablesInCplex[((Term)expr).Variable.Name]);
                    }

                    factor *= ((Term)expr).Factor;
                }
            }

            // Mixing a nested expression with a variable would give a product of an expression and
            // a variable, which this visitor does not build.
            if (expressions.Count != 0 && variables.Count != 0)
            {
                throw new ArgumentException("The combination of operands is not supported.");
            }

            // At most one nested expression and at most two variables are allowed, keeping every
            // product at degree two or below.
            if (expressions.Count > 1 || variables.Count > 2)
            {
                throw new ArgumentException("To many operands.");
            }

            if (expressions.Count == 1)
            {
                return this.TimesScalar(factor, expressions.ElementAt(0));
            }

            // A product of constants only reaches TimesQuadratic with an empty array.
            return this.TimesQuadratic(factor, variables.ToArray());
        }
    }
}
