/*
 * Translates the modeling library's expression tree into Gurobi expressions. Sums, products,
 * constants and variable terms become a GRBLinExpr, or a GRBQuadExpr once a product of two
 * variables appears. The interface Visit entry dispatches on the node type, and VisitPlus,
 * VisitTimes and TimesScalar repeat the same dispatch to recurse into child nodes. Every Term is
 * resolved by looking up its variable name in the dictionary passed to the constructor, so each
 * referenced variable must be in that dictionary before the expression is visited.
 */
using Gurobi;

using System;
using System.Collections.Concurrent;
using System.Linq;

using TELVOTOR.Modeling.Optimization;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi1100 {
    /// <inheritdoc />
    internal partial class GRBExprVisitor : Optimization.Interfaces.IExpressionVisitor<GRBExpr> {
        /// <summary>
        ///     Initializes a new instance of the <see cref="GRBExprVisitor" /> class.
        /// </summary>
        /// <param name="variables">The variables.</param>
        /// <exception cref="ArgumentNullException"><paramref name="variables" /> is <c>null</c>.</exception>
        public GRBExprVisitor(ConcurrentDictionary<string, GRBVar> variables) {
            if (variables == null)
                throw new ArgumentNullException("variables");
            // Only a reference to the dictionary is kept, so variables the caller adds to it later
            // are also found by lookups made during visits.
            this.variablesInGurobi = variables;
        }



        /// <summary>
        /// Checks run in the order sum, product, constant, term, so a node that implements several
        /// of these types is handled by the first match. Any other node type raises an
        /// ArgumentException naming that type.
        /// </summary>
        GRBExpr TELVOTOR.Modeling.Optimization.Interfaces.IExpressionVisitor<GRBExpr>.Visit(Expression exp) {
            if (exp is Optimization.Operators.Interfaces.IPlus) {
                return this.VisitPlus(exp as Optimization.Operators.Interfaces.IPlus);
            }

            if (exp is Optimization.Operators.Interfaces.ITimes) {
                return this.VisitTimes(exp as Optimization.Operators.Interfaces.ITimes);
            }

            if (exp is ConstantExpression) {
                return this.VisitConstant(exp as ConstantExpression);
            }

            if (exp is Term) {
                return this.VisitTerm(exp as Term);
            }

            throw new ArgumentException("No matching type found: Type of the expression is " + exp.GetType() + ".");
        }

        /// <summary>
        /// Builds factor times one or two Gurobi variables. The caller has already folded all
        /// constants and term coefficients into factor, so the variables carry no coefficients of
        /// their own.
        /// </summary>
        private GRBExpr TimesQuadratic(double factor, GRBVar[] vars) {
            if (vars == null) {
                throw new ArgumentNullException("vars");
            }

            // Only one or two variables are accepted, because a product of three variables would
            // be of higher degree than a GRBQuadExpr can hold.
            if (vars.Length < 1 || vars.Length > 2) {
                throw new ArgumentOutOfRangeException(String.Format("You provided an invalid number of arguments. Count must be between {0} and {1}", 1, 2));
            }

            var result = new GRBQuadExpr();

            // With a single variable the term is linear and is returned as a GRBLinExpr.
            if (vars.Length != 2) {
                return factor * vars[0];
            }

            // Two variables give a quadratic term; for example, factor 6 with x and y yields the
            // GRBQuadExpr 6*x*y.
            return factor * vars[0] * vars[1];
        }

        /// <summary>
        /// Multiplies a nested sum or product by a scalar. The operand is visited first, and its
        /// result is then scaled into a fresh expression of the same kind through MultAdd, so a
        /// quadratic operand stays quadratic and a linear one stays linear.
        /// </summary>
        private GRBExpr TimesScalar(double factor, Expression expr) {
            GRBExpr result;
            if (expr is Optimization.Operators.Interfaces.IPlus) {
                result = this.VisitPlus(expr as Optimization.Operators.Interfaces.IPlus);
            } else if (expr is Optimization.Operators.Interfaces.ITimes) {
                result = this.VisitTimes(expr as Optimization.Operators.Interfaces.ITimes);
            } else if (expr is ConstantExpression) {
                result = this.VisitConstant(expr as ConstantExpression);
            } else if (expr is Term) {
                result = this.VisitTerm(expr as Term);
            } else {
                throw new NotSupportedException(
                    string.Format("Cannot handle Expression of Type \"{0}\".", expr.GetType()));
            }

            if (result == null) {
                throw new NotSupportedException(string.Format("Cannot handle the given Expression of Type {0}.", expr.GetType()));    
            }

            // For example, factor 2 with the operand x + 3 gives a new GRBLinExpr equal to 2x + 6.
            if (result is GRBQuadExpr) {
                var toReturn = new GRBQuadExpr();
                toReturn.MultAdd(factor, result as GRBQuadExpr);
                return toReturn;
            }
            if (result is GRBLinExpr) {
                var toReturn = new GRBLinExpr();
                toReturn.MultAdd(factor, result as GRBLinExpr);
                return toReturn;
            }
            throw new NotSupportedException(string.Format("Cannot handle GRBExpr of Type \"{0}\".", result.GetType()));
        }

        /// <summary>
        /// A constant becomes a linear expression with no variables, holding only the constant as
        /// its offset.
        /// </summary>
        private GRBLinExpr VisitConstant(ConstantExpression constantExpression) {
            if (constantExpression is null) {
                throw new ArgumentNullException("constantExpression");
            }

            return new GRBLinExpr(constantExpression.Constant);
        }

        /// <summary>
        /// Sums the children into an accumulator that starts as an empty GRBLinExpr, so an empty
        /// sum yields a linear expression equal to zero.
        /// </summary>
        private GRBExpr VisitPlus(Optimization.Operators.Interfaces.IPlus plus) {
            GRBExpr currentExpr = null;
            bool isGRBQuadExpr = false;
            GRBExpr expr = new GRBLinExpr();

            foreach (var exp in plus.Expressions) {
                if (exp is Optimization.Operators.Interfaces.IPlus) {
                    currentExpr = this.VisitPlus(exp as Optimization.Operators.Interfaces.IPlus);
                } else if (exp is Optimization.Operators.Interfaces.ITimes) {
                    currentExpr = this.VisitTimes(exp as Optimization.Operators.Interfaces.ITimes);
                } else if (exp is ConstantExpression) {
                    currentExpr = this.VisitConstant(exp as ConstantExpression);
                } else if (exp is Term) {
                    currentExpr = this.VisitTerm(exp as Term);
                } else {
                    throw new ArgumentException("No matching type found: Type of the expression is " + exp.GetType() + ".");
                }

                // On the first quadratic summand, the accumulator is replaced by a GRBQuadExpr
                // that holds the linear part gathered so far. For x + 2 + x*y, the terms x and 2
                // are carried over before x*y is added. Once switched, the accumulator stays
                // quadratic for the rest of the loop.
                if (!isGRBQuadExpr && currentExpr is GRBQuadExpr) {
                    isGRBQuadExpr = true;
                    var temp = (GRBLinExpr)expr;
                    expr = new GRBQuadExpr();
                    ((GRBQuadExpr)expr).Add(temp);
                }

                if (expr is GRBQuadExpr) {
                    if (currentExpr is GRBQuadExpr) {
                        (expr as GRBQuadExpr).Add(currentExpr as GRBQuadExpr);
                    } else {
                        (expr as GRBQuadExpr).Add(currentExpr as GRBLinExpr);
                    }
                } else {
                    if (currentExpr is GRBQuadExpr) {
                        throw new ArgumentException("Cannot add quadratic expression to linear expression");
                    }
                    (expr as GRBLinExpr).Add(currentExpr as GRBLinExpr);
                }
            }
            if (expr.GetType() == typeof(GRBLinExpr)) {
                return expr as GRBLinExpr;
            } else {
                return expr as GRBQuadExpr;
            }
        }

        /// <summary>
        /// Looks up the Gurobi variable by the term's variable name and returns the term's factor
        /// times that variable. A name absent from the dictionary makes the indexer throw
        /// KeyNotFoundException.
        /// </summary>
        private GRBLinExpr VisitTerm(Term term) {
            if (term is null) {
                throw new ArgumentNullException("term");
            }

            if (term.Variable == null) {
                throw new ArgumentNullException("term", "term.Variable mustn't be null!");
            }

            var variable = this.variablesInGurobi[term.Variable.Name];

            var toReturn = new GRBLinExpr();
            toReturn.AddTerm(term.Factor, variable);

            return toReturn;
        }

        private GRBExpr VisitTimes(Optimization.Operators.Interfaces.ITimes times) {
            if (times == null) {
                throw new ArgumentNullException("times");
            }

            if (times.Expressions == null) {
                throw new ArgumentNullException("times", "times.Expressions mustn't be null!");
            }

            // Scans the operands once. Constants and term coefficients are multiplied into factor,
            // term variables are collected, and nested sums or products are set aside to be scaled
            // as a whole.
            double factor = 1;
            var nonLinearExpressions = new System.Collections.Generic.List<Expression>();
            var variables = new System.Collections.Generic.List<GRBVar>();

            foreach (var exp in times.Expressions) {
                // An operand that is null, or of any other type, matches none of these checks and
                // is left out of the product.
                if (exp is ConstantExpression) {
                    factor *= ((ConstantExpression)exp).Constant;
                }
                if (exp is Optimization.Operators.Interfaces.ITimes || exp is Optimization.Operators.Interfaces.IPlus) {
                    nonLinearExpressions.Add(exp);
                }
                if (exp is Term) {
                    variables.Add(this.variablesInGurobi[((Term)exp).Variable.Name]);
                    factor *= ((Term)exp).Factor;
                }
            }

            // Valid shapes are a single nested sum or product times constants, or up to two terms
            // times constants. Mixing a nested operand with a term, as in x * (y + 1), is rejected
            // rather than expanded.
            if (nonLinearExpressions.Count != 0 && variables.Count != 0) {
                throw new ArgumentException("The combination of operands is not supported.");
            }

            if (nonLinearExpressions.Count > 1 || variables.Count > 2) {
                throw new ArgumentException("To many operands.");
            }

            // For 2 * (x + 1), factor is 2 and the sum is scaled by TimesScalar. For 2 * 3x * y,
            // factor becomes 6 and the variables x and y give 6*x*y.
            if (nonLinearExpressions.Count == 1) {
                return this.TimesScalar(factor, nonLinearExpressions.ElementAt(0));
            }
            // If the operands were all constants, the folded constant is the whole product.
            if (variables.Count == 0) {
                return new GRBLinExpr(factor);
            }
            return this.TimesQuadratic(factor, variables.ToArray());
        }
    }
}
