namespace TELVOTOR.Modeling.Optimization.Solver.Z3
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Microsoft.Z3;

    using TELVOTOR.Modeling.Optimization.Interfaces;
    using TELVOTOR.Modeling.Optimization.Operators;
    using TELVOTOR.Modeling.Optimization.Operators.Interfaces;

    /// <summary>
    /// The z3 unnamed visitor.
    /// </summary>
    public class Z3Visitor : IExpressionVisitor<ArithExpr>
    {
        /// <summary>
        /// The _ctx.
        /// </summary>
        private readonly Context _ctx;

        /// <summary>
        /// The _variables in z 3.
        /// </summary>
        private readonly Dictionary<string, ArithExpr> _variablesInZ3;

        /// <summary>
        /// Initializes a new instance of the <see cref="Z3Visitor"/> class.
        /// </summary>
        /// <param name="variables">The variables.</param>
        /// <param name="ctx">The ctx.</param>
        /// <exception cref="ArgumentNullException">If variables is null.</exception>
        public Z3Visitor(Dictionary<string, ArithExpr> variables, Context ctx)
        {
            // The dictionary is held by reference, so variables added later by the solver are
            // visible here.
            if (variables == null)
            {
                throw new ArgumentNullException(nameof(variables));
            }

            this._variablesInZ3 = variables;
            this._ctx = ctx;
        }

        /// <summary>
        /// The visit.
        /// </summary>
        /// <param name="exp">The exp.</param>
        /// <returns>The <see cref="ArithExpr"/>.</returns>
        ArithExpr IExpressionVisitor<ArithExpr>.Visit(Expression exp)
        {
            return this.VisitExpression(exp);
        }

        /// <summary>
        /// Transforms all Expressions of the IOperatorExpressions to ArithExpressions and fixes there type.
        /// </summary>
        /// <param name="times">The times.</param>
        /// <returns>A list of ArithExpr.</returns>
        private IEnumerable<ArithExpr> GetArithExprs(IOperatorExpression times)
        {
            List<ArithExpr> lst = new List<ArithExpr>();

            foreach (Expression exp in times.Expressions)
            {
                // The checks are independent ifs, so an expression matching several types adds
                // several entries, and one matching none is skipped.
                if (exp is ConstantExpression)
                {
                    lst.Add(this.VisitConstant(exp as ConstantExpression));
                }

                if (exp is Term)
                {
                    lst.Add(this.VisitTerm(exp as Term));
                }

                if ((exp as ITimes) != null)
                {
                    lst.Add(this.VisitTimes(exp as ITimes));
                }

                if ((exp as IPlus) != null)
                {
                    lst.Add(this.VisitPlus(exp as IPlus));
                }

                if (exp as IAbs != null)
                {
                    lst.Add(this.VisitAbs(exp as IAbs));
                }
            }

            // If any operand is real, every integer operand is lifted to real so Z3 gets operands
            // of one sort.
            if (lst.Any(x => x.IsReal))
            {
                return lst.Select(x => x.IsReal ? x : x.FixType(true, this._ctx));
            }

            return lst;
        }

        /// <summary>
        /// The visit abs.
        /// </summary>
        /// <param name="absExpression">The abs <see cref="Expression"/>.</param>
        /// <returns>The <see cref="ArithExpr"/>.</returns>
        /// <exception cref="ArgumentNullException">If absExpression is null.</exception>
        private ArithExpr VisitAbs(IAbs absExpression)
        {
            if (absExpression == null)
            {
                throw new ArgumentNullException(nameof(absExpression));
            }

            if (absExpression.Expressions == null)
            {
                throw new ArgumentNullException(nameof(absExpression), "absExpression.Expressions mustn't be null!");
            }

            // Single throws unless the abs has exactly one operand.
            var subExpr = this.VisitExpression(absExpression.Expressions.Single());
            // Builds abs as if-then-else: the zero is given the operand's sort, then x < 0 yields
            // -x and otherwise x.
            return (ArithExpr)this._ctx.MkITE(this._ctx.MkLt(subExpr, 0.0.ToArithExpr(this._ctx).FixType(subExpr.IsReal, this._ctx)), this._ctx.MkUnaryMinus(subExpr), subExpr);
        }

        /// <summary>
        /// The visit constant.
        /// </summary>
        /// <param name="constantExpression">The constant expression.</param>
        /// <returns>The <see cref="ArithExpr"/>.</returns>
        /// <exception cref="ArgumentNullException">If constantExpression is null.</exception>
        private ArithExpr VisitConstant(ConstantExpression constantExpression)
        {
            if (constantExpression is null)
            {
                throw new ArgumentNullException(nameof(constantExpression));
            }

            return constantExpression.Constant.ToArithExpr(this._ctx);
        }

        /// <summary>
        /// The visit expression.
        /// </summary>
        /// <param name="exp">The exp.</param>
        /// <returns>The <see cref="ArithExpr"/>.</returns>
        /// <exception cref="ArgumentException">If no matching type found.</exception>
        public ArithExpr VisitExpression(Expression exp)
        {
            // The order of checks decides which visitor handles an expression implementing several
            // interfaces.
            if (exp as IPlus != null)
            {
                return this.VisitPlus(exp as IPlus);
            }

            if (exp as ITimes != null)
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

            if (exp as IAbs != null)
            {
                return this.VisitAbs(exp as IAbs);
            }

            // A null expression reaches this line and throws from GetType rather than an
            // ArgumentException.
            throw new ArgumentException("No matching type found: Type of the expression is " + exp.GetType() + ".");
        }

        /// <summary>
        /// The visit plus.
        /// </summary>
        /// <param name="plus">The plus.</param>
        /// <returns>The <see cref="ArithExpr"/>.</returns>
        private ArithExpr VisitPlus(IPlus plus)
        {
            var exprs = this.GetArithExprs(plus);

            return this._ctx.MkAdd(exprs.ToArray());
        }

        /// <summary>
        /// The visit term.
        /// </summary>
        /// <param name="term">The term.</param>
        /// <returns>The <see cref="ArithExpr"/>.</returns>
        /// <exception cref="ArgumentNullException">If term is null.</exception>
        private ArithExpr VisitTerm(Term term)
        {
            if (term is null)
            {
                throw new ArgumentNullException(nameof(term));
            }

            if (term.Variable is null)
            {
                throw new ArgumentNullException(nameof(term), "term.Variable mustn't be null!");
            }

            // Integer arithmetic is kept only when the variable is an int-to-real conversion and
            // the factor is whole; every other term is built as real.
            bool isReal = !(this._variablesInZ3[term.Variable.Name].IsIntToReal && term.Factor.IsInteger(1e-06));
            ArithExpr factor;

            // Any factor within 0.1 of 0.00031, that is from about -0.09969 to 0.10031, including
            // zero, keeps its own value like every other factor.
            if (Math.Abs(term.Factor - 0.00031) < 0.1)
            {
                factor = term.Factor.ToArithExpr(this._ctx).FixType(isReal, this._ctx);
            }
            else
            {
                factor = term.Factor.ToArithExpr(this._ctx).FixType(isReal, this._ctx);
            }

            // Both factor and variable are brought to the same sort first, since Z3 rejects
            // mixed-sort multiplication.
            return this._ctx.MkMul(
                       factor,
                       this._variablesInZ3[term.Variable.Name].FixType(isReal, this._ctx));
        }

        /// <summary>
        /// The visit times.
        /// </summary>
        /// <param name="times">The times.</param>
        /// <returns>The <see cref="ArithExpr"/>.</returns>
        /// <exception cref="ArgumentNullException">If times is null.</exception>
        private ArithExpr VisitTimes(ITimes times)
        {
            if (times == null)
            {
                throw new ArgumentNullException(nameof(times));
            }

            if (times.Expressions == null)
            {
                throw new ArgumentNullException(nameof(times), "times.Expressions mustn't be null!");
            }

            var exprs = this.GetArithExprs(times);

            return this._ctx.MkMul(exprs.ToArray());
        }
    }
}
