using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Gurobi;
using TELVOTOR.Modeling.Optimization;
using TELVOTOR.Modeling.Optimization.Operators;
using TELVOTOR.Modeling.Optimization.Operators.Interfaces;
using TELVOTOR.Modeling.Optimization.Interfaces;
using TELVOTOR.Modeling.Optimization.Solver;
namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi650
{
    using GurobiSharp = global::Gurobi;

    /// <summary>
    /// Visitor which visits an <see cref="Expression"/> in order to convert it to a Gurobi Expression.
    /// <para> Currently only supports the creation of <see cref="GurobiSharp.GRBLinExpr"/> and <see cref="GurobiSharp.GRBQuadExpr"/>. </para>
    /// </summary>
    internal partial class GRBExprVisitor : IExpressionVisitor<GurobiSharp.GRBExpr>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="GRBExprVisitor"/> class.
        /// </summary>
        /// <param name="variables">
        /// The variables currently present in <see cref="GurobiModel"/>.
        /// </param>
        public GRBExprVisitor(Dictionary<string, GurobiSharp.GRBVar> variables)
        {
            if (variables == null)
            {
                throw new ArgumentNullException("variables");
            }

            // The dictionary is kept by reference, not copied, and is keyed by variable name;
            // every Term must name a key in it, or the indexer throws KeyNotFoundException during
            // conversion.
            this.variablesInGurobi = variables;
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Visits a given expression.
        /// </summary>
        /// <param name="exp">
        /// The <see cref="Expression"/> to visit.
        /// </param>
        /// <returns>
        /// The visited <see cref="Expression"/> as <see cref="GurobiSharp.GRBExpr"/>.
        /// </returns>
        GurobiSharp.GRBExpr IExpressionVisitor<GurobiSharp.GRBExpr>.Visit(Expression exp)
        {
            // Dispatch order matters only if a type implements more than one of these interfaces;
            // the first matching check wins.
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

            // A null expression reaches this line and throws NullReferenceException from GetType
            // rather than ArgumentException.
            throw new ArgumentException("No matching type found: Type of the expression is " + exp.GetType() + ".");
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates a quadratic expression with at most two quadratic factors.
        /// </summary>
        /// <param name="factor">
        /// The factor by which the variables are multiplied.
        /// </param>
        /// <param name="vars">
        /// The variables.
        /// </param>
        /// <returns>
        /// The created <see cref="GurobiSharp.GRBQuadExpr"/>.
        /// </returns>
        private GurobiSharp.GRBExpr TimesQuadratic(double factor, GurobiSharp.GRBVar[] vars)
        {
            if (vars == null)
            {
                throw new ArgumentNullException("vars");
            }

            // Only one or two variables are accepted; an empty variable array throws.
            if (vars.Length < 1 || vars.Length > 2)
            {
                throw new ArgumentOutOfRangeException(string.Format("You provided an invalid number of arguments. Count must be between {0} and {1}", 1, 2));
            }

            // One variable gives a linear result, for example 3 * x; two give a quadratic one, for
            // example 3 * x * y. The same variable twice yields its square, x * x. The linear
            // result is typed as GRBExpr so that it is not converted to a quadratic expression.
            return (vars.Length != 2) ? (GurobiSharp.GRBExpr)(factor * vars[0]) : (factor * vars[0] * vars[1]);
        }

        /// <summary>
        /// Creates a linear expression which is multiplied by a given factor.
        /// </summary>
        /// <param name="factor">
        /// The factor by which the variables are multiplied.
        /// </param>
        /// <param name="expr">
        /// The expression.
        /// </param>
        /// <returns>
        /// The created <see cref="GurobiSharp.GRBExpr"/>.
        /// </returns>
        private GurobiSharp.GRBExpr TimesScalar(double factor, Expression expr)
        {
            // The result is always linear, so the operand must convert to a linear expression; a
            // quadratic operand throws below.
            GurobiSharp.GRBLinExpr retExpr = new GurobiSharp.GRBLinExpr();

            GurobiSharp.GRBExpr expression;
            if (expr is IPlus)
            {
                expression = this.VisitPlus(expr as IPlus);

                // The type is compared exactly, so any subclass of GRBLinExpr is rejected as well
                // as GRBQuadExpr.
                if (expression.GetType() != typeof(GurobiSharp.GRBLinExpr))
                {
                    throw new ArgumentException("Expression must be of type " + typeof(GurobiSharp.GRBLinExpr));
                }

                retExpr.MultAdd(factor, expression as GurobiSharp.GRBLinExpr);
            }
            else if (expr is ITimes)
            {
                expression = this.VisitTimes(expr as ITimes);

                if (expression.GetType() != typeof(GurobiSharp.GRBLinExpr))
                {
                    throw new ArgumentException("Expression must be of type " + typeof(GurobiSharp.GRBLinExpr));
                }

                retExpr.MultAdd(factor, expression as GurobiSharp.GRBLinExpr);
            }
            else if (expr is ConstantExpression)
            {
                // A constant reaching here is scaled once; for example factor 2 with constant 5
                // gives 10.
                retExpr.MultAdd(factor, this.VisitConstant(expr as ConstantExpression));
            }
            else if (expr is Term)
            {
                retExpr.MultAdd(factor, this.VisitTerm(expr as Term));
            }

            // An operand of any other type is silently ignored and an empty linear expression
            // (value 0) is returned.
            return retExpr;
        }

        /// <summary>
        /// Creates a linear expression for a constant expression.
        /// </summary>
        /// <param name="constantExpression">
        /// The <see cref="TELVOTOR.Modeling.Optimization.Operators.ConstantExpression"/>.
        /// </param>
        /// <returns>
        /// The created <see cref="GurobiSharp.GRBLinExpr"/>.
        /// </returns>
        private GurobiSharp.GRBLinExpr VisitConstant(ConstantExpression constantExpression)
        {
            if (constantExpression == null)
            {
                throw new ArgumentNullException("constantExpression");
            }

            return new GurobiSharp.GRBLinExpr(constantExpression.Constant);
        }

        /// <summary>
        /// Creates a linear expression for a plus expression.
        /// </summary>
        /// <param name="plus">
        /// The <see cref="TELVOTOR.Modeling.Optimization.Operators.PlusExpression"/>.
        /// </param>
        /// <returns>
        /// The created <see cref="GurobiSharp.GRBExpr"/>.
        /// </returns>
        private GurobiSharp.GRBExpr VisitPlus(IPlus plus)
        {
            // A child of an unrecognised type is rejected, as in Visit.
            GurobiSharp.GRBExpr expression = null;
            bool isQuadraticExpression = false;

            // The sum starts linear and is promoted to quadratic only when the first quadratic
            // child appears; an empty sum yields an empty linear expression.
            GurobiSharp.GRBExpr outExpression = new GurobiSharp.GRBLinExpr();
            foreach (Expression expr in plus.Expressions)
            {
                if (expr is IPlus) 
                {
                    expression = this.VisitPlus(expr as IPlus);
                }
                else if (expr is ITimes)
                {
                    expression = this.VisitTimes(expr as ITimes);
                }
                else if (expr is ConstantExpression)
                {
                    expression = this.VisitConstant(expr as ConstantExpression);
                }
                else if (expr is Term)
                {
                    expression = this.VisitTerm(expr as Term);
                }
                else
                {
                    throw new ArgumentException("No matching type found: Type of the expression is " + expr.GetType() + ".");
                }

                // Promotion copies everything summed so far into a new quadratic expression, so
                // earlier linear children are not lost.
                if (!isQuadraticExpression && expression is GurobiSharp.GRBQuadExpr)
                {
                    // First if quad expression is obeserved add the linear part to the quad part
                    isQuadraticExpression = true;
                    GurobiSharp.GRBLinExpr tmp = (GurobiSharp.GRBLinExpr)outExpression;
                    outExpression = new GurobiSharp.GRBQuadExpr();
                    ((GurobiSharp.GRBQuadExpr)outExpression).Add(tmp);
                }

                if (outExpression is GurobiSharp.GRBQuadExpr)
                {
                    if (expression is GurobiSharp.GRBQuadExpr)
                    {
                        (outExpression as GurobiSharp.GRBQuadExpr).Add(expression as GurobiSharp.GRBQuadExpr);
                    }
                    else
                    {
                        (outExpression as GurobiSharp.GRBQuadExpr).Add(expression as GurobiSharp.GRBLinExpr);
                    }
                }
                else
                {
                    // Reached only while the sum is still linear, so this branch never fires after
                    // the promotion above.
                    if (expression is GurobiSharp.GRBQuadExpr)
                    {
                        throw new ArgumentException(
                            "Cannot add quadratic expression to linear expression");
                    }

                    (outExpression as GurobiSharp.GRBLinExpr).Add(expression as GurobiSharp.GRBLinExpr);
                }
            }

            // Both branches return the same object; the result is linear unless at least one child
            // was quadratic.
            return (outExpression.GetType() == typeof(GurobiSharp.GRBLinExpr)) ? (outExpression as GurobiSharp.GRBLinExpr) : (outExpression as GurobiSharp.GRBQuadExpr);
        }

        /// <summary>
        /// Creates a linear expression for a term.
        /// </summary>
        /// <param name="term">
        /// The <see cref="TELVOTOR.Modeling.Optimization.Operators.Term"/>.
        /// </param>
        /// <returns>
        /// The created <see cref="GurobiSharp.GRBLinExpr"/>.
        /// </returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0",Justification = "Terms variable can't be null, a check is made.")]
        private GurobiSharp.GRBLinExpr VisitTerm(Term term)
        {
            if (term == null)
            {
                throw new ArgumentNullException("term");
            }

            if (term.Variable == null)
            {
                throw new ArgumentNullException("term", "term.Variable mustn't be null!");
            }
            GurobiSharp.GRBLinExpr linExpr = new GurobiSharp.GRBLinExpr();
            // The coefficient comes from the term's Factor; for example Factor 4 on x gives 4 x.
            linExpr.AddTerm(term.Factor, variablesInGurobi[term.Variable.Name]);
            return linExpr;
        }

        /// <summary>
        /// Creates a -any- expression for a times expression.
        /// </summary>
        /// <param name="times">
        /// The <see cref="TELVOTOR.Modeling.Optimization.Operators.TimesExpression"/>.
        /// </param>
        /// <returns>
        /// The created <see cref="GurobiSharp.GRBExpr"/>.
        /// </returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0",Justification = "Times can't be null, a check is made.")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1",Justification = "Times.Expressions can't be null, a check is made.")]
        private GurobiSharp.GRBExpr VisitTimes(ITimes times)
        {
            if (times == null)
            {
                throw new ArgumentNullException("times");
            }

            if (times.Expressions == null)
            {
                throw new ArgumentNullException("times", "times.Expressions mustn't be null!");
            }
            // Constants and term factors are multiplied into one coefficient; for example 2 * (3
            // x) * (5 y) gives factor 30 with variables x and y.
            double factor = 1;

            List<Expression> expressions = new List<Expression>();
            List<GurobiSharp.GRBVar> variables = new List<GurobiSharp.GRBVar>();
            foreach (Expression exp in times.Expressions)
            {
                // These checks are independent ifs, not else-ifs, so an operand matching several
                // categories is counted in each.
                if (exp is ConstantExpression)
                {
                    factor *= (exp as ConstantExpression).Constant;
                }
                if (exp is ITimes || exp is IPlus)
                {
                    expressions.Add(exp);
                }
                if (exp is Term)
                {
                    // A Term's variable is looked up by name without the null check VisitTerm
                    // performs, so a null Variable throws NullReferenceException here.
                    variables.Add(variablesInGurobi[(exp as Term).Variable.Name]);
                    factor *= (exp as Term).Factor;
                }
            }

            // A nested sum or product cannot be mixed with variables, since the result would need
            // more than a scalar scaling.
            if (expressions.Count != 0 && variables.Count != 0)
            {
                throw new ArgumentException("The combination of operands is not supported.");
            }

            // More than two variables would exceed quadratic degree, which these expression types
            // cannot hold.
            if (expressions.Count > 1 || variables.Count > 2)
            {
                throw new ArgumentException("To many operands.");
            }

            if (expressions.Count == 1)
            {
                return this.TimesScalar(factor, expressions.ElementAt(0));
            }
            // With no nested expression and no variables, as in a product of constants only,
            // the constant product is returned as a linear expression.
            if (variables.Count == 0)
            {
                return new GurobiSharp.GRBLinExpr(factor);
            }
            return this.TimesQuadratic(factor, variables.ToArray());
        }

        #endregion
    }
}
