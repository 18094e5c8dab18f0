using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

using TELVOTOR.Modeling.Common;
using TELVOTOR.Modeling.Optimization.Operators.Interfaces;

namespace TELVOTOR.Modeling.Optimization.Operators
{
    /// <summary>
    /// Expression implementing the times operator (<see cref="ITimes"/>).
    /// The order of multiplication is the same as in <see cref="Expression.Expressions"/>.
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class Times : OperatorExpression, ITimes
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Times"/> class.
        /// </summary>
        /// <param name="expressions">
        /// Atomic expressions for which this <see cref="Times"/> is created.
        /// </param>
        public Times(IEnumerable<Expression> expressions)
            : base(MergeConstantExpressions(expressions), 2, int.MaxValue)
        {
            if (expressions == null)
            {
                throw new ArgumentNullException("expressions");
            }
        }

        #region Properties

        /// <inheritdoc cref="OperatorExpression.IsLinear" />
        public override bool IsLinear
        {
            get
            {
                // If more than one factor contains a term with a nonzero factor, the product
                // multiplies variables together and cannot be linear. Terms whose factor is almost
                // 0 are ignored.
                if (this.Expressions.Where(sub => sub.Terms.Any(t => !ExtensionMethods.IsAlmost(t.Factor, 0d))).Skip(1).Any())
                {
                    return false;
                }
             
                // With at most one factor containing variables, the product is linear only if
                // every factor is linear.
                return this.Expressions.All(sub => sub.IsLinear);
            }
        }

        /// <inheritdoc cref="OperatorExpression.PreservesLinearity" />
        public override bool PreservesLinearity
        {
            get
            {
                return false;
            }
        }

        #endregion Properties

        #endregion Constructors
        
        #region Operator overloads

        /// <summary>
        /// Multiplies two times object with each other.
        /// </summary>
        /// <param name="times1">
        /// The first <see cref="Times"/>.
        /// </param>
        /// <param name="times2">
        /// The second <see cref="Times"/>.
        /// </param>
        /// <returns>
        /// A <see cref="Times"/> combining all contained atomic expressions.
        /// Note that <paramref name="times1"/> and <paramref name="times2"/> are left unchanged.
        /// </returns>
        public static Times operator *(Times times1, Times times2)
        {
            if (times1 is null)
            {
                throw new ArgumentNullException("times1");
            }

            if (times2 is null)
            {
                throw new ArgumentNullException("times2");
            }

            // Factors are concatenated in order, so their multiplication order is kept and
            // constants from both sides are folded by the constructor.
            return new Times(times1.Expressions.Concat(times2.Expressions));
        }

        /// <summary>
        /// Multiplies a <see cref="Times"/> object with an <see cref="Expression"/>.
        /// </summary>
        /// <param name="times">
        /// The <see cref="Times"/>.
        /// </param>
        /// <param name="expression2">
        /// The <see cref="Expression"/>.
        /// </param>
        /// <returns>
        /// The appropriate new expression combining <paramref name="times"/> with
        /// <paramref name="expression2"/>.
        /// </returns>
        public static Expression operator *(Times times, Expression expression2)
        {
            if (times is null)
            {
                throw new ArgumentNullException("times");
            }

            if (expression2 is null)
            {
                throw new ArgumentNullException("expression2");
            }

            if (expression2 is Times)
            {
                return times * (expression2 as Times);
            }

            // The result always has expression2 as its last factor, apart from constant folding,
            // which moves the merged constant to the end.
            return new Times(times.Expressions.Concat(new[] { expression2 }));
        }

        /// <summary>
        /// Multiplies an <see cref="Expression"/> with a <see cref="Times"/> object.
        /// </summary>
        /// <param name="expression1">
        /// The <see cref="Expression"/>.
        /// </param>
        /// <param name="expression2">
        /// The <see cref="Times"/> object.
        /// </param>
        /// <returns>
        /// The appropriate new expression combining <paramref name="expression1"/> with
        /// <paramref name="expression2"/>.
        /// </returns>
        public static Expression operator *(Expression expression1, Times expression2)
        {
            if (expression1 is null)
            {
                throw new ArgumentNullException("expression1");
            }

            if (expression2 is null)
            {
                throw new ArgumentNullException("expression2");
            }

            // The order is swapped here: expression1 becomes the last factor, not the first, which
            // matters wherever factor order is significant.
            return expression2 * expression1;
        }

        #endregion
        /// <inheritdoc cref="OperatorExpression.ToString" />
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("(");
            this.Expressions.ForEach(x =>
            {
                sb.Append(x);
                sb.Append("*");
            });

            sb.Remove(sb.Length - 1, 1); // remove last times operator.
            sb.Append(")");
            // A negative factor can print as "+-" inside its own text, so it is shortened to "-"
            // for readability.
            sb.Replace("+-", "-");    // special case, negative constants/terms.
            return sb.ToString();
        }

        /// <inheritdoc cref="OperatorExpression.EvaluateRecursive" />
        internal override double EvaluateRecursive(IDictionary<string, double> variableValues)
        {
            if (variableValues == null)
                throw new ArgumentNullException("variableValues");

            return this.Expressions.Select(exp => exp.EvaluateRecursive(variableValues)).MultiplyElements();
        }

        /// <inheritdoc />
        internal override double MaximumRowSumEstimate
        {
            get
            {
                // Only linear products get a finite estimate; a nonlinear product is reported as
                // unbounded above.
                if (!this.IsLinear)
                {
                    return double.PositiveInfinity;
                }

                double estimate = 1.0;
                Expression varExpression = null;
                foreach (var expression in this.Expressions)
                {
                    // In a linear product at most one factor has variables, so keeping only the
                    // last such factor loses nothing. The constant factors are multiplied into
                    // estimate.
                    if ((expression.Variables != null) && expression.Variables.Any())
                    {
                        varExpression = expression;
                    }
                    else
                    {
                        estimate *= expression.MaximumRowSumEstimate;
                    }
                }

                if (varExpression is null)
                {
                    return estimate;
                }

                // A negative constant reverses the direction, so the largest value comes from the
                // variable part's minimum, e.g. -2 times a range [1,5] gives a maximum of -2.
                if (estimate < 0)
                {
                    estimate *= varExpression.MinimumRowSumEstimate;
                }
                else if (estimate > 0)
                {
                    estimate *= varExpression.MaximumRowSumEstimate;
                }

                return estimate;
            }
        }

        /// <inheritdoc />
        internal override double MinimumRowSumEstimate
        {
            get
            {
                if (!this.IsLinear)
                {
                    return double.NegativeInfinity;
                }

                double estimate = 1.0;
                Expression varExpression = null;
                foreach (var expression in this.Expressions)
                {
                    if ((expression.Variables != null) && expression.Variables.Any())
                    {
                        varExpression = expression;
                    }
                    else
                    {
                        // Constant factors are assumed to have their minimum equal to their value;
                        // this matches multiplying their maxima in the upper estimate.
                        estimate *= expression.MinimumRowSumEstimate;
                    }
                }

                if (varExpression is null)
                {
                    return estimate;
                }

                // For the lower estimate the roles swap, e.g. -2 times a range [1,5] gives a
                // minimum of -10 from the maximum 5.
                if (estimate < 0)
                {
                    estimate *= varExpression.MaximumRowSumEstimate;
                }
                else if (estimate > 0)
                {
                    estimate *= varExpression.MinimumRowSumEstimate;
                }

                return estimate;
            }
        }

        #region Helper methods

        /// <summary>
        /// Merges all <see cref="ConstantExpression"/>'s converting it to Expressions into one <see cref="ConstantExpression"/>.
        /// </summary>
        /// <param name="expressions">An enumerable containing the <see cref="Expression"/>'s passed by the constructor.</param>
        /// <returns>An enumerable containing the now converted <see cref="Expression"/>'s.</returns>
        private static IEnumerable<Expression> MergeConstantExpressions(IEnumerable<Expression> expressions)
        {
            // Unlike Plus, a null argument is not checked here and fails inside ToList or Count
            // before the constructor's own check can run.
            var enumerable = expressions as IList<Expression> ?? expressions.ToList();
            // Nothing is folded when every factor is a constant or at most one is a constant.
            if ((enumerable.Count(e => !(e is ConstantExpression)) == 0) || (enumerable.Count(e => e is ConstantExpression) <= 1))
            {
                return enumerable;
            }

            var constantExpressions = enumerable.Where(e => e is ConstantExpression);
            var otherExpressions = enumerable.Where(e => !(e is ConstantExpression));

            // Constants are multiplied starting from 1, e.g. 2, x and 3 give x and 6, with the
            // folded constant placed last.
            var resultingFactor = constantExpressions.Aggregate(1.0, (accu, c) => accu * c.Constant);
            var @return = otherExpressions.Concat(new Expression[] { new ConstantExpression(resultingFactor) });

            return @return;
        }

        #endregion
    }
}
