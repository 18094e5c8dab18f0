namespace TELVOTOR.Modeling.Optimization.Solver.Cplex2010
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using ILOG.Concert;
    using ILOG.CPLEX;

    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Interfaces;
    using TELVOTOR.Modeling.Optimization.Operators.Interfaces;

    /// <summary>
    ///     Converts the model expressions to the corresponding INumExpr of cplex.
    /// </summary>
    /// <remarks>
    ///     The visitor works with the following pattern. The visit returns a expression of type INumExpr. The solver calls
    ///     visit with an arbitrary model expression for a constrain. Behind the visit will be an switch which calls the current
    ///     pattern element. The result of the Visit Function to visit a term will be factor*x, where x is a variable. This
    ///     constructs a INumExpr. Constants are expressed with LinearNumExpr(double).
    /// </remarks>
    internal class NumExprVisitor : IExpressionVisitor<INumExpr>
    {
        #region Fields

        /// <summary>
        /// The cplex.
        /// </summary>
        private readonly Cplex _cplex;

        /// <summary>
        ///     The variables in CPLEX.
        ///     Its Key is the name of the variable as a string and its value is the INumVar
        ///     from CPLEX referring to it.
        /// </summary>
        private readonly IDictionary<string, INumVar> _variablesInCplex;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="NumExprVisitor" /> class.
        /// </summary>
        /// <param name="variables">Dictionary linking the variables of the model with the variables from CPLEX</param>
        /// <param name="cplex">The corresponding object of the CPLEX object</param>
        public NumExprVisitor(IDictionary<string, INumVar> variables, Cplex cplex)
        {
            // The dictionary is kept by reference, so variables added to it later are still found
            // by name during a visit.
            if (variables == null)
            {
                throw new ArgumentNullException("variables");
            }

            if (cplex == null)
            {
                throw new ArgumentNullException("cplex");
            }

            this._variablesInCplex = variables;
            this._cplex = cplex;
        }

        #endregion

        #region Explicit Interface Methods

        /// <inheritdoc />
        INumExpr IExpressionVisitor<INumExpr>.Visit(Expression exp)
        {
            // Dispatch order matters only if a type implements more than one of these interfaces;
            // sums and products are checked before constants and terms.
            if (exp == null)
            {
                throw new ArgumentNullException("exp");
            }

            if (exp is IPlus)
            {
                return this.VisitPlus((IPlus)exp);
            }

            if (exp is ITimes)
            {
                return this.VisitTimes((ITimes)exp);
            }

            if (exp is ConstantExpression)
            {
                return this.VisitConstant((ConstantExpression)exp);
            }

            if (exp is Term)
            {
                return this.VisitTerm((Term)exp);
            }

            // Any expression type other than the four handled here is rejected instead of being
            // silently dropped.
            throw new ArgumentException("No matching type found: Type of the expression is " + exp.GetType() + ".");
        }

        #endregion

        #region Methods

        /// <summary>
        ///     The implementation of the times function with 2 variables.
        /// </summary>
        /// <param name="factor">The factor for the multiplication</param>
        /// <param name="vars">The variables</param>
        /// <returns>the resulting expression</returns>
        private INumExpr TimesQuadratic(double factor, INumVar[] vars)
        {
            if (vars == null)
            {
                throw new ArgumentNullException("vars");
            }

            // With two variables this builds a quadratic product, for example factor 3 with x and
            // y gives 3*x*y. With one variable only that one is used, and with none the factor
            // alone is returned. The casts give the branches the common type INumExpr.
            return vars.Length == 2
                       ? this._cplex.Prod(factor, vars[0], vars[1])
                       : vars.Length == 1
                             ? this._cplex.Prod(factor, vars[0]) as INumExpr
                             : this._cplex.LinearNumExpr(factor) as INumExpr;
        }

        /// <summary>
        ///     The implementation of the times function with 1 variable.
        /// </summary>
        /// <param name="factor">the factor for the multiplication</param>
        /// <param name="expr">the expr with which the combination will be performed</param>
        /// <returns>the resulting expression</returns>
        private INumExpr TimesScalar(double factor, Expression expr)
        {
            if (expr == null)
            {
                throw new ArgumentNullException("expr");
            }

            if (expr is IPlus)
            {
                // The scalar multiplies the whole converted sub-expression. For example 2 * (x +
                // y) becomes 2*(x + y) and is not expanded here.
                return this._cplex.Prod(factor, this.VisitPlus((IPlus)expr));
            }

            if (expr is ITimes)
            {
                return this._cplex.Prod(factor, this.VisitTimes((ITimes)expr));
            }

            if (expr is ConstantExpression)
            {
                return this._cplex.Prod(factor, this.VisitConstant((ConstantExpression)expr));
            }

            if (expr is Term)
            {
                return this._cplex.Prod(factor, this.VisitTerm((Term)expr));
            }

            // The type checks mirror Visit so that nested sums and products convert the same way.
            throw new ArgumentException("No matching type found: Type of the expression is " + expr.GetType() + ".");
        }

        /// <summary>
        /// This method returns a CPLEX constant expression equal to the model expression given.
        /// </summary>
        /// <param name="constantExpression">The model expression to convert.</param>
        /// <returns>The CPLEX constant expression equal to the input.</returns>
        private INumExpr VisitConstant(ConstantExpression constantExpression)
        {
            if (constantExpression == null)
            {
                throw new ArgumentNullException("constantExpression");
            }

            // The constant becomes a linear expression with no variable terms, so it can be summed
            // with other CPLEX expressions.
            return this._cplex.LinearNumExpr(constantExpression.Constant);
        }

        /// <summary>
        ///     Implementation of the Visit for an IPlus. All summands are visited and added up.
        /// </summary>
        /// <param name="plus">An expression builded as sum of different expressions</param>
        /// <returns>cplex expression</returns>
        private INumExpr VisitPlus(IPlus plus)
        {
            if (plus == null)
            {
                throw new ArgumentNullException("plus");
            }

            INumExpr expr = this._cplex.LinearNumExpr();
            INumExpr numExpr = null;

            // The first converted summand becomes the running total. Each later summand is added
            // with Sum, giving ((a + b) + c) for three summands.
            foreach (Expression e in plus.Expressions)
            {
                if (e is IPlus)
                {
                    expr = this.VisitPlus((IPlus)e);
                }
                else if (e is ITimes)
                {
                    expr = this.VisitTimes((ITimes)e);
                }
                else if (e is ConstantExpression)
                {
                    expr = this.VisitConstant((ConstantExpression)e);
                }
                else if (e is Term)
                {
                    expr = this.VisitTerm((Term)e);
                }
                else
                {
                    throw new ArgumentException("No matching type found: Type of the expression is " + e.GetType() + ".");
                }

                if (numExpr == null)
                {
                    numExpr = expr;
                }
                else
                {
                    numExpr = this._cplex.Sum(numExpr, expr);
                }
            }

            // For a sum with no summands this returns null.
            return numExpr;
        }

        /// <summary>
        ///     the implementation of visit a term X
        /// </summary>
        /// <param name="term">the term X</param>
        /// <returns>the visited expression of the term</returns>
        private INumExpr VisitTerm(Term term)
        {
            if (term == null)
            {
                throw new ArgumentNullException("term");
            }

            ILinearNumExpr tmp = this._cplex.LinearNumExpr(0.0);
            // The variable must already be registered under its name. An unknown name throws
            // KeyNotFoundException from the dictionary lookup.
            tmp.AddTerm(term.Factor, this._variablesInCplex[term.Variable.Name]);
            return tmp;
        }

        /// <summary>
        ///     The visitor on a times expression.
        /// </summary>
        /// <param name="times">The times expression</param>
        /// <returns>The expression in the interface form for cplex</returns>
        private INumExpr VisitTimes(ITimes times)
        {
            if (times == null)
            {
                throw new ArgumentNullException("times");
            }

            double d = 1;
            var brackets = new List<Expression>();
            var numVarForMult = new List<INumVar>();

            // Constants and the factors of terms all fold into the single coefficient d. For
            // example 2 * 3x * 4y gives d = 24 and the result is 24*x*y.
            foreach (Expression e in times.Expressions)
            {
                if (e is ConstantExpression)
                {
                    d *= ((ConstantExpression)e).Constant;
                }

                if (e is ITimes || e is IPlus)
                {
                    brackets.Add(e);
                }

                if (e is Term)
                {
                    numVarForMult.Add(this._variablesInCplex[((Term)e).Variable.Name]);
                    d *= ((Term)e).Factor;
                }
            }

            // A bracket cannot be multiplied by a variable here, because that would need expanding
            // the bracket into products.
            if (brackets.Count != 0 && numVarForMult.Count != 0)
            {
                throw new ArgumentException("The combination of operands is not supported.");
            }

            // At most one bracket, or at most two variables, is allowed. Three variables would be
            // above quadratic degree.
            if (brackets.Count > 1 || numVarForMult.Count > 2)
            {
                throw new ArgumentException("To many operands.");
            }

            // With one bracket, d scales the whole converted bracket. Otherwise d multiplies the
            // collected variables.
            return brackets.Count == 1 ? this.TimesScalar(d, brackets.ElementAt(0)) : this.TimesQuadratic(d, numVarForMult.ToArray());
        }

        #endregion
    }
}
