namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi910
{
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Interfaces;
    using TELVOTOR.Modeling.Optimization.Operators.Interfaces;

    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    using Gurobi;

    /// <summary>
    ///     Visitor for the <see cref="GRBExpr" /> type which visits the expressions in order to translate a 
    ///     <see cref="Model.Optimization.Expression"/> to a <see cref="GRBExpr"/>.
    /// </summary>
    /// <remarks>
    ///     A new visitor has to be used depending on the type of the expression which should be translated
    ///     to a <see cref="GRBExpr"/>.
    /// </remarks>
    internal partial class GRBExprVisitor : IExpressionVisitor<GRBExpr>
    {
        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="GRBExprVisitor" /> class.
        /// </summary>
        /// <param name="variables">Variables from gurobi model.</param>
        /// <exception cref="ArgumentNullException">
        ///     <paramref name="variables" /> is null.
        /// </exception>
        public GRBExprVisitor(ConcurrentDictionary<string, GRBVar> variables)
        {
            // Validate input parameters
            if (variables == null)
            {
                // The variable map is required because every Term is resolved by the variable's
                // Name against it.
                throw new ArgumentNullException("variables");
            }

            // The dictionary is kept by reference, so variables added to it later are still found
            // during translation.
            this.variablesInGurobi = variables;
        }

        #endregion

        #region IExpressionVisitor Members

        /// <summary>
        ///     The <b>Visit</b> method for visiting the <see cref="TELVOTOR.Modeling.Optimization.Expression" />  which has to be
        ///     translated.
        /// </summary>
        /// <param name="exp">The <see cref="Expression" /> which has to be translated.</param>
        /// <returns>A <see cref="GRBExpr" /> actually representing a <see cref="GRBLinExpr" /> of <see cref="Expression" />.</returns>
        /// <exception cref="ArgumentException">
        ///     Thrown if the <see cref="Expression" /> to visit does not represent the type
        ///     <see cref="IPlus" />, <see cref="ITimes" /> or <see cref="ConstantExpression" />.
        /// </exception>
        GRBExpr IExpressionVisitor<GRBExpr>.Visit(Expression exp)
        {
            // The branches are tried in a fixed order; any other expression type reaches the
            // ArgumentException below.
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

        #endregion

        #region Methods

        /// <summary>
        ///     Multiplies one or two <see cref="GRBVar" /> with a constant <see cref="double" />.
        /// </summary>
        /// <param name="factor">The constant <see cref="double" /> which should be used.</param>
        /// <param name="vars">A <see cref="GRBVar" />[] containing the <see cref="GRBVar" />s which have to be multiplied.</param>
        /// <returns>A <see cref="GRBExpr" /> actually representing the multiplication of the given <see cref="GRBVar" />s.</returns>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="vars"/> is null.</exception>
        /// <exception cref="ArgumentOutOfRangeException">Thrown if the number of <paramref name="vars"/> is larger than 2.</exception>
        private GRBExpr TimesQuadratic(double factor, GRBVar[] vars)
        {
            // A null array is rejected before the length check so that it is reported as
            // ArgumentNullException.
            if (vars == null)
            {
                throw new ArgumentNullException(nameof(vars));
            }

            // Only x or x*y can be formed here. An ITimes with constants only and no Term is
            // handled in VisitTimes.
            if (vars.Length < 1 || vars.Length > 2)
            {
                throw new ArgumentOutOfRangeException(string.Format("You provided an invalid number of arguments. Count must be between {0} and {1}", 1, 2));
            }

            // This empty expression is replaced on the next line; the operator overloads build the
            // returned expression.
            var result = new GRBQuadExpr();
            // Example: factor 6 with vars [x, y] gives 6*x*y as a quadratic term; with [x] alone
            // it gives 6*x.
            result = vars.Length == 2 ? factor * vars[0] * vars[1] : factor * vars[0];

            return result;
        }

        /// <summary>
        ///     Scalar multiplication with given <see cref="double" /> factor.
        /// </summary>
        /// <param name="factor">The <see cref="double" /> factor that is used for scalar multiplication.</param>
        /// <param name="expr">The <see cref="Expression" /></param>
        /// <returns>A <see cref="GRBExpr" /> actually representing the multiplication of the given <see cref="Expression" />.</returns>
        /// <exception cref="NotSupportedException">
        ///     Thrown if the type of <paramref name="expr"/> or of its translation is not supported.
        /// </exception>
        private GRBExpr TimesScalar(double factor, Expression expr)
        {
            // The nested operand is translated first, so the factor is applied to its complete
            // result.
            GRBExpr exp;
            if (expr is IPlus)
            {
                exp = this.VisitPlus(expr as IPlus);
            }
            else if (expr is ITimes)
            {
                exp = this.VisitTimes(expr as ITimes);
            }
            else if (expr is ConstantExpression)
            {
                exp = this.VisitConstant(expr as ConstantExpression);
            }
            else if (expr is Term)
            {
                exp = this.VisitTerm(expr as Term);
            }
            else
            {
                throw new NotSupportedException($@"Cannot handle Expression of Type ""{expr.GetType()}"".");
            }

            // Guards against a visit method returning null, so the MultAdd below never receives a
            // null expression.
            if (exp == null)
            {
                throw new NotSupportedException($"Cannot handle the given Expression of Type {expr.GetType()}.");
            }

            // The result keeps the operand's kind. A quadratic operand stays quadratic, so the
            // caller may still need to promote the sum to a quadratic expression.
            if (exp is GRBQuadExpr)
            {
                var qexp = new GRBQuadExpr();
                qexp.MultAdd(factor, exp as GRBQuadExpr);
                return qexp;
            }
            else if (exp is GRBLinExpr)
            {
                // MultAdd into a new, empty expression copies the scaled terms and leaves the
                // translated operand unchanged.
                var lexp = new GRBLinExpr();
                lexp.MultAdd(factor, exp as GRBLinExpr);
                return lexp;
            }
            else
            {
                throw new NotSupportedException($@"Cannot handle GRBExpr of Type ""{exp.GetType()}"".");
            }
        }

        /// <summary>
        ///     Visits <see cref="ConstantExpression" /> and actually creates an instance of type <see cref="GRBLinExpr" />.
        /// </summary>
        /// <param name="constantExpression">The <see cref="ConstantExpression" /> which should be visited.</param>
        /// <returns>A <see cref="GRBLinExpr" /> representing the <paramref name="constantExpression" />.</returns>
        /// <exception cref="ArgumentNullException">
        ///     Thrown if the given <paramref name="constantExpression" /> is null.
        /// </exception>
        private GRBLinExpr VisitConstant(ConstantExpression constantExpression)
        {
            // Validate input parameters
            if (constantExpression == null)
            {
                throw new ArgumentNullException("constantExpression");
            }

            // A constant becomes a linear expression with no variable terms, so it can be added to
            // linear and quadratic sums alike.
            return new GRBLinExpr(constantExpression.Constant);
        }

        /// <summary>
        ///     Visits <see cref="IPlus" /> and actually creates an instance of type <see cref="GRBLinExpr" />.
        /// </summary>
        /// <param name="plus">The <see cref="IPlus" /> which should be visited.</param>
        /// <returns>A <see cref="GRBExpr" /> representing the  <paramref name="plus" />.</returns>
        /// <exception cref="ArgumentException">
        ///     Thrown if a <see cref="GRBQuadExpr" /> would be added to a <see cref="GRBLinExpr" />.
        /// </exception>
        private GRBExpr VisitPlus(IPlus plus)
        {
            // Initialize
            GRBExpr expr = null;
            // The sum starts as a linear expression and is promoted once, the first time a
            // quadratic summand appears.
            var begunQuad = false;
            // With no summands, the result is an empty linear expression.
            GRBExpr addCurrentExpR = new GRBLinExpr();

            // Iterate over all expressions of the constraint
            foreach (var exp in plus.Expressions)
            {
                // Cast current expression to a concrete type
                if (exp is IPlus)
                {
                    expr = this.VisitPlus(exp as IPlus);
                }
                else if (exp is ITimes)
                {
                    expr = this.VisitTimes(exp as ITimes);
                }
                else if (exp is ConstantExpression)
                {
                    expr = this.VisitConstant(exp as ConstantExpression);
                }
                else if (exp is Term)
                {
                    expr = this.VisitTerm(exp as Term);
                }
                else
                {
                    throw new ArgumentException("No matching type found: Type of the expression is " + exp.GetType() + ".");
                }

                // If this is the fist quadratic expression: convert linear expression to quadratic.
                if (begunQuad == false && expr is GRBQuadExpr)
                {
                    // On promotion, the linear part already summed is copied into the new
                    // quadratic expression, so earlier summands are kept.
                    begunQuad = true;
                    var temp = (GRBLinExpr)addCurrentExpR;
                    addCurrentExpR = new GRBQuadExpr();
                    ((GRBQuadExpr)addCurrentExpR).Add(temp);
                }

                // After promotion, linear summands are still accepted and are added to the
                // quadratic sum.
                if (addCurrentExpR is GRBQuadExpr)
                {
                    if (expr is GRBQuadExpr)
                    {
                        (addCurrentExpR as GRBQuadExpr).Add(expr as GRBQuadExpr);
                    }
                    else
                    {
                        (addCurrentExpR as GRBQuadExpr).Add(expr as GRBLinExpr);
                    }
                }
                else
                {
                    // This branch is reached only before promotion, and any quadratic summand has
                    // already triggered promotion. In practice this exception does not fire.
                    if (expr is GRBQuadExpr)
                    {
                        throw new ArgumentException("Cannot add quadratic expression to linear expression");
                    }
                    (addCurrentExpR as GRBLinExpr).Add(expr as GRBLinExpr);
                }
            }

            // The runtime type decides the result: linear if no summand was quadratic, otherwise
            // quadratic.
            return addCurrentExpR.GetType() == typeof(GRBLinExpr) ? (GRBExpr)(addCurrentExpR as GRBLinExpr) : addCurrentExpR as GRBQuadExpr;
        }

        /// <summary>
        ///     Visits <see cref="Term" /> and actually creates an instance of type <see cref="GRBLinExpr" />.
        /// </summary>
        /// <param name="term">The <see cref="Term" /> which should be visited.</param>
        /// <returns>A <see cref="GRBLinExpr" /> representing the <paramref name="term" />.</returns>
        /// <exception cref="ArgumentNullException">
        ///     Thrown if the given <paramref name="term" /> is null.
        /// </exception>
        private GRBLinExpr VisitTerm(Term term)
        {
            // Validate input parameters
            if (term == null)
            {
                // A term without a variable cannot be mapped, so it is rejected before the lookup.
                throw new ArgumentNullException("term");
            }

            if (term.Variable == null)
            {
                throw new ArgumentNullException("term", "term.Variable mustn't be null!");
            }

            // Initialize
            var exprT = new GRBLinExpr();

            // Add given variable and respectively factor
            exprT.AddTerm(term.Factor, this.variablesInGurobi[term.Variable.Name]);

            // The variable is looked up by name, so a name missing from the map throws
            // KeyNotFoundException.
            return exprT;
        }

        /// <summary>
        ///     Visits <see cref="ITimes" /> and actually creates an instance of type <see cref="GRBLinExpr" />.
        /// </summary>
        /// <param name="times">The <see cref="ITimes" /> which should be visited.</param>
        /// <returns>A <see cref="GRBExpr" /> representing the  <paramref name="times" />.</returns>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="times"/> is null or if the Expressions of it is null.</exception>
        /// <exception cref="ArgumentException">
        ///     Thrown if the given <paramref name="times" /> contains a combination which is not supported, 
        ///     e.g. '<see cref="IPlus" /> * <see cref="Variable" />'.
        /// </exception>
        private GRBExpr VisitTimes(ITimes times)
        {
            // Validate input parameters
            if (times == null)
            {
                // Both the operator and its operand list must be non-null before the operands are
                // classified.
                throw new ArgumentNullException("times");
            }

            if (times.Expressions == null)
            {
                throw new ArgumentNullException("times", "times.Expressions mustn't be null!");
            }

            // Constants and term coefficients are folded into one factor. Example: 2 * (3x) * y
            // gives factor 6 and variables [x, y].
            var factor = 1.0;
            var expressions = new List<Expression>();
            var variables = new List<GRBVar>();

            foreach (var exp in times.Expressions)
            {
                if (exp is ConstantExpression)
                {
                    factor *= ((ConstantExpression)exp).Constant;
                }
                // Nested products and sums are not flattened here. They are collected and scaled
                // as a whole by TimesScalar.
                if (exp is ITimes || exp is IPlus)
                {
                    expressions.Add(exp);
                }

                if (exp is Term)
                {
                    // A Term contributes its variable and its coefficient, so 3x adds x and
                    // multiplies the factor by 3.
                    variables.Add(this.variablesInGurobi[((Term)exp).Variable.Name]);
                    factor *= ((Term)exp).Factor;
                }
            }

            // Mixing a nested expression with plain variables, for example (a + b) * x, would be
            // of higher degree and is rejected.
            if (expressions.Count != 0 && variables.Count != 0)
            {
                throw new ArgumentException("The combination of operands is not supported.");
            }

            // Only degree two or lower is allowed: at most one nested expression, or at most two
            // variables.
            if (expressions.Count > 1 || variables.Count > 2)
            {
                throw new ArgumentException("To many operands.");
            }
            
            // An ITimes with constants only gives the folded factor as a constant.
            if (expressions.Count == 0 && variables.Count == 0)
            {
                return new GRBLinExpr(factor);
            }

            // A single nested expression is scaled; otherwise the one or two variables form a
            // linear or quadratic term.
            return expressions.Count == 1 ? this.TimesScalar(factor, expressions.ElementAt(0)) : this.TimesQuadratic(factor, variables.ToArray());
        }

        #endregion
    }
}
