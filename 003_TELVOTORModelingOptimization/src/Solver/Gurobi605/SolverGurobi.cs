/*
 * Converts expression trees from the modeling library into Gurobi linear or quadratic expressions
 * and reports solver progress through Gurobi callbacks. GRBExprVisitor recurses through the tree,
 * sending sums to VisitPlus and products to VisitTimes and turning constants and terms into linear
 * leaves. It resolves each variable by name in the dictionary passed to its constructor. Products
 * fold constants and term factors into one scalar and become quadratic only when two variables
 * meet, and sums switch from linear to quadratic on their first quadratic operand.
 * StatusInfoCallback packages MESSAGE and MIPSOL callback data as StatusInfo for an optional
 * subscriber delegate.
 */
#pragma warning disable SA1649 // File name should match first type name
#pragma warning disable SA1402 // File may only contain a single class

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi605
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Gurobi;

    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Interfaces;
    using TELVOTOR.Modeling.Optimization.Operators.Interfaces;
    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

    internal partial class GRBExprVisitor : IExpressionVisitor<GRBExpr>
    {
        /// <summary>
        /// Every Term is looked up here by its variable's name, so the dictionary must contain each
        /// name the expressions use; an absent name throws KeyNotFoundException while visiting.
        /// </summary>
        public GRBExprVisitor(Dictionary<string, GRBVar> variables)
        {
            if (variables == null)
            {
                throw new ArgumentNullException(nameof(variables));
            }

            this.variablesInGurobi = variables;
        }

        /// <summary>
        /// Tests the runtime type in the order sum, product, constant, term; an expression of any
        /// other type raises ArgumentException.
        /// </summary>
        GRBExpr IExpressionVisitor<GRBExpr>.Visit(Expression exp)
        {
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

            throw new ArgumentException($"No matching type found: Type of the expression is {exp.GetType()}.");
        }

        /// <summary>
        /// Builds factor * x * y for two variables or factor * x for one. Only the product of two
        /// variables is a quadratic expression; factor * x stays linear.
        /// </summary>
        private GRBExpr TimesQuadratic(double factor, GRBVar[] vars)
        {
            if (vars == null)
            {
                throw new ArgumentNullException(nameof(vars));
            }

            if (vars.Length < 1 || vars.Length > 2)
            {
                const int MinArguments = 1;
                const int MaxArguments = 2;
                throw new ArgumentOutOfRangeException(
                    $"You provided an invalid number of arguments. Count must be between {MinArguments} and {MaxArguments}");
            }

            var quadExpr = new GRBQuadExpr();
            if (vars.Length == 2)
            {
                // Example: factor 5 with x and y gives 5 * x * y, a quadratic expression built by
                // Gurobi's operator overloads.
                return factor * vars[0] * vars[1];
            }

            // A single variable gives a linear expression, so sums and scalings containing it
            // stay linear.
            return factor * vars[0];
        }

        /// <summary>
        /// Multiplies one nested sum or product by factor through MultAdd onto an empty linear
        /// expression. Example: 3 * (y + 2) visits y + 2 and returns 3y + 6.
        /// </summary>
        private GRBExpr TimesScalar(double factor, Expression expr)
        {
            var result = new GRBLinExpr();
            if (expr is IPlus)
            {
                var visited = this.VisitPlus(expr as IPlus);
                
                // Because the type must match GRBLinExpr exactly, a nested product of two
                // variables yields a GRBQuadExpr and is rejected.
                if (visited.GetType() != typeof(GRBLinExpr))
                {
                    throw new ArgumentException($"Expression must be of type {typeof(GRBLinExpr)}");
                }

                result.MultAdd(factor, visited as GRBLinExpr);
            }
            else if (expr is ITimes)
            {
                var visited = this.VisitTimes(expr as ITimes);
                
                if (visited.GetType() != typeof(GRBLinExpr))
                {
                    throw new ArgumentException($"Expression must be of type {typeof(GRBLinExpr)}");
                }

                result.MultAdd(factor, visited as GRBLinExpr);
            }
            else if (expr is ConstantExpression)
            {
                result.MultAdd(factor, this.VisitConstant(expr as ConstantExpression));
            }
            else if (expr is Term)
            {
                result.MultAdd(factor, this.VisitTerm(expr as Term));
            }

            return result;
        }

        private GRBLinExpr VisitConstant(ConstantExpression constantExpression)
        {
            if (constantExpression == null)
            {
                throw new ArgumentNullException(nameof(constantExpression));
            }

            return new GRBLinExpr(constantExpression.Constant);
        }

        /// <summary>
        /// Sums visited operands in order from an empty linear expression, so no operands gives
        /// zero. Example: 4 + y + x*y keeps 4 + y linear, then moves it into a fresh quadratic
        /// expression before adding x*y.
        /// </summary>
        private GRBExpr VisitPlus(IPlus plus)
        {
            GRBExpr expr = null;
            bool convertPrevious = false;
            GRBExpr result = new GRBLinExpr();
            foreach (var e in plus.Expressions)
            {
                if (e is IPlus)
                {
                    expr = this.VisitPlus(e as IPlus);
                }
                else if (e is ITimes)
                {
                    expr = this.VisitTimes(e as ITimes);
                }
                else if (e is ConstantExpression)
                {
                    expr = this.VisitConstant(e as ConstantExpression);
                }
                else if (e is Term)
                {
                    expr = this.VisitTerm(e as Term);
                }
                else
                {
                    throw new ArgumentException($"No matching type found: Type of the expression is {e.GetType()}.");
                }

                // Convert if previous are linear and now there is a quadratic expression
                if (!convertPrevious && expr is GRBQuadExpr)
                {
                    // Setting the flag limits the switch to one time; any further quadratic
                    // operand is added to the quadratic result already built.
                    convertPrevious = true;
                    var linear = (GRBLinExpr)result;
                    result = new GRBQuadExpr();
                    ((GRBQuadExpr)result).Add(linear);
                }

                if (result is GRBQuadExpr)
                {
                    if (expr is GRBQuadExpr)
                    {
                        (result as GRBQuadExpr).Add(expr as GRBQuadExpr);
                    }
                    else
                    {
                        (result as GRBQuadExpr).Add(expr as GRBLinExpr);
                    }
                }
                else
                {
                    if (expr is GRBQuadExpr)
                    {
                        throw new ArgumentException("Cannot add quadratic expression to linear expression");
                    }

                    (result as GRBLinExpr).Add(expr as GRBLinExpr);
                }
            }

            // Callers such as TimesScalar inspect the concrete type of the result to decide
            // whether the sum is linear.
            if (result.GetType() == typeof(GRBLinExpr))
            {
                return result as GRBLinExpr;
            }

            return result as GRBQuadExpr;
        }

        /// <summary>
        /// Returns Factor * variable as a linear expression with one term, the variable taken from
        /// the dictionary by name.
        /// </summary>
        private GRBLinExpr VisitTerm(Term term)
        {
            if (term == null)
            {
                throw new ArgumentNullException(nameof(term));
            }

            if (term.Variable == null)
            {
                throw new ArgumentNullException(nameof(term), $"{nameof(term)}.{nameof(term.Variable)} mustn't be null!");
            }

            var result = new GRBLinExpr();
            result.AddTerm(term.Factor, this.variablesInGurobi[term.Variable.Name]);
            return result;
        }

        /// <summary>
        /// Constants and term factors are multiplied into factor, each term contributes its
        /// variable, and nested sums or products are collected separately. Example: 2 * (5x) * y
        /// gives factor 10 and vars [x, y], so the result is 10*x*y.
        /// </summary>
        private GRBExpr VisitTimes(ITimes times)
        {
            if (times == null)
            {
                throw new ArgumentNullException(nameof(times));
            }

            if (times.Expressions == null)
            {
                throw new ArgumentNullException(nameof(times), $"{nameof(times)}.{nameof(times.Expressions)} mustn't be null!");
            }

            double factor = 1.0;
            var exprs = new List<Expression>();
            var vars = new List<GRBVar>();
            foreach (var expr in times.Expressions)
            {
                if (expr is ConstantExpression)
                {
                    factor *= ((ConstantExpression)expr).Constant;
                }

                if (expr is ITimes || expr is IPlus)
                {
                    exprs.Add(expr);
                }

                if (expr is Term)
                {
                    vars.Add(this.variablesInGurobi[((Term)expr).Variable.Name]);
                    factor *= ((Term)expr).Factor;
                }
            }

            // If -vars- is not empty linear and quadratic variables were detected
            if (exprs.Count != 0 && vars.Count != 0)
            {
                // Example: 3 * y * (x + 1) combines a term with a nested sum and throws.
                throw new ArgumentException("The combination of operands is not supported.");
            }

            // One nested expression or up to two variables may remain; a product such as x * y * z
            // is refused here.
            if (exprs.Count > 1 || vars.Count > 2)
            {
                throw new ArgumentException("To many operands.");
            }

            // exprs contains exactly one IExpression
            if (exprs.Count == 1)
            {
                // Only constants may appear next to the nested expression, and their product
                // becomes the scale factor.
                return this.TimesScalar(factor, exprs.ElementAt(0));
            }

            // A product of constants only leaves vars empty and is the folded factor itself.
            if (vars.Count == 0)
            {
                // Example: 4 * 0.5 folds to the constant 2, and a product with no operands returns
                // the constant 1.
                return new GRBLinExpr(factor);
            }

            // vars contains max 2 variables
            return this.TimesQuadratic(factor, vars.ToArray());
        }
    }

    internal partial class StatusInfoCallback : GRBCallback
    {
        /// <summary>
        /// Only the MESSAGE and MIPSOL contexts produce a report; in every other context this
        /// method does nothing.
        /// </summary>
        protected override void Callback()
        {
            if (this.@where == GRB.Callback.MESSAGE)
            {
                var logMessage = this.GetStringInfo(GRB.Callback.MSG_STRING);
                var solverTime = this.GetDoubleInfo(GRB.Callback.RUNTIME);

                this._statusInfoSubject?.Invoke(new StatusInfo { LogMessage = logMessage, SolverTime = solverTime });
            }
            else if (this.@where == GRB.Callback.MIPSOL)
            {
                var objectiveBest = this.GetDoubleInfo(4002);
                var solverTime = this.GetDoubleInfo(GRB.Callback.RUNTIME);
                var nodeCount = (int)this.GetDoubleInfo(4005);

                // A GRBException from this query leaves the count null without stopping the
                // report.
                int? solutionCount = null;
                try
                {
                    solutionCount = this.GetIntInfo(4006);
                }
#pragma warning disable CC0004 // Catch block cannot be empty
                catch (GRBException)
                {
                }
#pragma warning restore CC0004 // Catch block cannot be empty

                // Solution values are read now, during the callback, and captured below, whereas
                // variable names are fetched only when VariableValues is called.
                var solutionValues = this.GetSolution(_gurobiVariables.ToArray());

                // VariableValues is deferred and matches names to values by index; duplicate
                // variable names cause ToDictionary to throw ArgumentException when it runs.
                this._statusInfoSubject?.Invoke(
                    new StatusInfo()
                    {
                        Incumbent = objectiveBest,
                        VariableValues = () => this._gurobiVariables.Select((variable, i) => new KeyValuePair<string, double>(variable.Get(GRB.StringAttr.VarName), solutionValues[i])).ToDictionary(pair => pair.Key, pair => pair.Value),
                        SolverTime = solverTime,
                        NodeCount = nodeCount,
                        SolutionCount = solutionCount
                    });
            }
        }
    }
}
