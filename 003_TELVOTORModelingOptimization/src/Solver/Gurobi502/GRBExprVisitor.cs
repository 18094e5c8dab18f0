using System;
using System.Collections.Generic;
using System.Linq;
using Gurobi;
using TELVOTOR.Modeling.Optimization.Interfaces;
using TELVOTOR.Modeling.Optimization.Operators.Interfaces;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi502
{
    /// <summary>
    /// Expression visitor returns an expression of Gurobi
    /// </summary>
    // ReSharper disable once InconsistentNaming
    internal partial class GRBExprVisitor : IExpressionVisitor<GRBExpr>
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="GRBExprVisitor"/> class.
        /// </summary>
        /// <param name="variables">
        /// Mapping of ROO variable names to Gurobi variables.
        /// </param>
        public GRBExprVisitor(Dictionary<string, GRBVar> variables)
        {
            // Fail at construction so a missing map never surfaces later as a null dereference
            // inside a visit.
            if (variables == null)
            {
                throw new ArgumentNullException(nameof(variables));
            }

            // Every Term is resolved by variable name against this map, so each model variable's
            // Name must be a key.
            this.variablesInGurobi = variables;
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// evaluates the Gurobi expression
        /// </summary>
        /// <param name="exp">Expression to convert</param>
        /// <returns> Returns a Gurobi expression based on pattern matching with the right type</returns>
        GRBExpr IExpressionVisitor<GRBExpr>.Visit(Expression exp)
        {
            // Dispatch covers exactly four expression kinds; any other expression type reaches the
            // throw below.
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
        /// Multiplication with variables
        /// </summary>
        /// <param name="vars">array of GRB variables to multiply</param>
        /// <param name="factor"> factor before the variables</param>
        /// <returns>multiplied values</returns>
        private GRBExpr TimesQuadratic(double factor, params GRBVar[] vars)
        {
            // Callers pass at most two variables, because a product of three or more variables is
            // not quadratic.
            if (vars == null)
            {
                throw new ArgumentNullException(nameof(vars));
            }

            if (vars.Length < 1 || vars.Length > 2)
            {
                throw new ArgumentOutOfRangeException(
                    $"You provided an invalid number of arguments. Count must be between {1} and {2}");
            }

            var retExpr = new GRBQuadExpr();

            // Two variables give one bilinear term: factor 3 with x and y gives 3*x*y.
            if (vars.Length == 2)
            {
                return factor * vars[0] * vars[1];
            }

            // A single variable is returned as a linear expression, so a linear product stays
            // GRBLinExpr.
            return factor * vars[0];
        }

        /// <summary>
        /// Multiplication with real constants
        /// </summary>
        /// <param name="expr">Expression to multiply</param>
        /// <param name="factor">factor for the multiplication</param>
        /// <returns>returns an linear expression</returns>
        private GRBExpr TimesScalar(double factor, Expression expr)
        {
            // The nested result must be exactly GRBLinExpr, so factor * expression stays linear
            // and never needs a quadratic copy.
            var retExpr = new GRBLinExpr();
            if (expr is IPlus)
            {
                var expr2 = this.VisitPlus(expr as IPlus);

                if (expr2.GetType() != typeof(GRBLinExpr))
                {
                    throw new ArgumentException("Expression must be of type " + typeof(GRBLinExpr));
                }

                retExpr.MultAdd(factor, expr2 as GRBLinExpr);
            }
            else if (expr is ITimes)
            {
                var expr2 = this.VisitTimes(expr as ITimes);

                if (expr2.GetType() != typeof(GRBLinExpr))
                {
                    throw new ArgumentException("Expression must be of type " + typeof(GRBLinExpr));
                }

                retExpr.MultAdd(factor, expr2 as GRBLinExpr);
            }
            else if (expr is ConstantExpression)
            {
                retExpr.MultAdd(factor, this.VisitConstant(expr as ConstantExpression));
            }
            else if (expr is Term)
            {
                retExpr.MultAdd(factor, this.VisitTerm(expr as Term));
            }

            return retExpr;
        }

        /// <summary>
        /// Converts TELVOTOR constant expressions to Gurobi linear expressions
        /// </summary>
        /// <param name="constantExpression">Contant part that will be converted to a Gurobi constant</param>
        /// <returns>returns a new converted Gurobi linear expression</returns>
        private GRBLinExpr VisitConstant(ConstantExpression constantExpression)
        {
            if (constantExpression == null)
            {
                throw new ArgumentNullException(nameof(constantExpression));
            }

            return new GRBLinExpr(constantExpression.Constant);
        }

        /// <summary>
        /// Adds expressions together, linear expressions by default
        /// </summary>
        /// <param name="plus">A TELVOTOR addition interface</param>
        /// <returns>
        /// returns a Gurobi expression
        /// </returns>
        /// <exception cref="ArgumentException">If expressions can't be added.</exception>
        private GRBExpr VisitPlus(IPlus plus)
        {
            // Holds the converted operand of the current iteration, whether linear or quadratic.
            GRBExpr quadExpr = null;
            var isQuadratic = false;
            GRBExpr retExpr = new GRBLinExpr();

            foreach (var exp in plus.Expressions)
            {
                if (exp is IPlus)
                {
                    quadExpr = this.VisitPlus(exp as IPlus);
                }
                else if (exp is ITimes)
                {
                    quadExpr = this.VisitTimes(exp as ITimes);
                }
                else if (exp is ConstantExpression)
                {
                    quadExpr = this.VisitConstant(exp as ConstantExpression);
                }
                else if (exp is Term)
                {
                    quadExpr = this.VisitTerm(exp as Term);
                }
                else
                {
                    throw new ArgumentException("No matching type found: Type of the expression is " + exp.GetType() + ".");
                }

                // The first quadratic operand promotes the accumulator, copying the linear sum
                // built so far. For x + 2 + y*z, x + 2 is carried into the new GRBQuadExpr before
                // y*z is added.
                if (!isQuadratic && quadExpr is GRBQuadExpr)
                {
                    isQuadratic = true;
                    var tmp = (GRBLinExpr)retExpr;
                    retExpr = new GRBQuadExpr();
                    ((GRBQuadExpr)retExpr).Add(tmp);
                }

                if (retExpr is GRBQuadExpr)
                {
                    if (quadExpr is GRBQuadExpr)
                    {
                        (retExpr as GRBQuadExpr).Add(quadExpr as GRBQuadExpr);
                    }
                    else
                    {
                        (retExpr as GRBQuadExpr).Add(quadExpr as GRBLinExpr);
                    }
                }
                else
                {
                    if (quadExpr is GRBQuadExpr)
                    {
                        throw new ArgumentException("Cannot add quadratic expression to linear expression");
                    }

                    (retExpr as GRBLinExpr).Add(quadExpr as GRBLinExpr);
                }
            }

            // Callers compare exact types, so a sum with no quadratic operand stays GRBLinExpr. An
            // empty sum gives an empty linear expression.
            if (retExpr.GetType() == typeof(GRBLinExpr))
            {
                return retExpr as GRBLinExpr;
            }

            return retExpr as GRBQuadExpr;
        }

        /// <summary>
        /// TELVOTOR terms. Coefficient * variable
        /// </summary>
        /// <param name="term">coefficient and variable within an term that will be converted</param>
        /// <returns>returns an converted Gurobi linear expression</returns>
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

            var returnExpr = new GRBLinExpr();
            // A variable name missing from the map throws KeyNotFoundException from the dictionary
            // lookup.
            returnExpr.AddTerm(term.Factor, this.variablesInGurobi[term.Variable.Name]);

            return returnExpr;
        }

        /// <summary>
        /// Multiplies expressions together, linear expression by default
        /// </summary>
        /// <param name="times">ROO multiplication interface</param>
        /// <returns>
        /// returns multiplied GRBExpression
        /// </returns>
        /// <exception cref="ArgumentException">Thrown if expressions can't be multiplied.</exception>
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

            // Constants and term coefficients fold into one factor: 2 * (3x) * (4y) gives factor
            // 24 with variables x and y, that is 24*x*y.
            var multipicationFactor = 1.0;
            var expressionList = new List<Expression>();
            var variables = new List<GRBVar>();
            foreach (var exp in times.Expressions)
            {
                if (exp is ConstantExpression)
                {
                    multipicationFactor *= ((ConstantExpression)exp).Constant;
                }

                if (exp is ITimes || exp is IPlus)
                {
                    expressionList.Add(exp);
                }

                if (exp is Term)
                {
                    variables.Add(this.variablesInGurobi[((Term)exp).Variable.Name]);
                    multipicationFactor *= ((Term)exp).Factor;
                }
            }

            // A nested sum or product may not be mixed with plain terms, so the result stays at
            // most quadratic.
            if (expressionList.Count != 0 && variables.Count != 0)
            {
                throw new ArgumentException("The combination of operands is not supported.");
            }

            // At most one nested expression and at most two variables are allowed.
            if (expressionList.Count > 1 || variables.Count > 2)
            {
                throw new ArgumentException("To many operands.");
            }

            if (expressionList.Count == 1)
            {
                return this.TimesScalar(multipicationFactor, expressionList.ElementAt(0));
            }

            // A product of constants alone leaves the variable list empty, so the folded factor is
            // the result.
            if (variables.Count == 0)
            {
                return new GRBLinExpr(multipicationFactor);
            }

            return this.TimesQuadratic(multipicationFactor, variables.ToArray());
        }

        #endregion
    }
}
