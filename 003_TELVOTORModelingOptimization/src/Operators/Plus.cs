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
    /// Expression implementing the plus operator (<see cref="IPlus"/>).
    /// </summary>
    [Serializable]
    [DataContract]
    public class Plus : OperatorExpression, IPlus
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Plus"/> class.
        /// </summary>
        /// <param name="expressions">
        /// Atomic expressions for which this <see cref="Plus"/> is created.
        /// </param>
        public Plus(IEnumerable<Expression> expressions)
            : base(MergeConstantExpressions(expressions), 2, int.MaxValue)
        {
            // The base constructor has already run with the merged list, so a null argument is
            // caught first by MergeConstantExpressions; this check only states the rule again.
            if (expressions == null)
            {
                throw new ArgumentNullException("expressions");
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Plus"/> class.
        /// </summary>
        /// <param name="term1">
        /// A term passed to the operator overloading function.
        /// </param>
        /// <param name="term2">
        /// A term passed to the operator overloading function.
        /// </param>
        public Plus(Term term1, Term term2)
            : this(new List<Expression> { term1, term2 })
        {
            // The list is built and passed to the chained constructor before this body runs, so
            // null terms reach the base class before these checks.
            if (term1 is null)
            {
                throw new ArgumentNullException("term1");
            }

            if (term2 is null)
            {
                throw new ArgumentNullException("term2");
            }
        }

        #endregion

        #region Properties

        /// <inheritdoc cref="OperatorExpression.IsLinear" />
        public override bool IsLinear
        {
            get
            {
                // A sum stays linear only while every summand is linear; one nonlinear summand
                // makes the whole sum nonlinear.
                return this.Expressions.All(e => e.IsLinear);
            }
        }

        /// <inheritdoc cref="OperatorExpression.PreservesLinearity" />
        public override bool PreservesLinearity
        {
            get
            {
                return true;
            }
        }

        #endregion

        #region Operator overloads

        /// <summary>
        /// Adds an <see cref="Expression"/> to a <see cref="Plus"/>.
        /// </summary>
        /// <param name="plus">
        /// The <see cref="Plus"/>.
        /// </param>
        /// <param name="expression">
        /// The <see cref="Expression"/>.
        /// </param>
        /// <returns>
        /// New <see cref="Plus"/> with <paramref name="plus"/> and <paramref name="expression"/>.
        /// </returns>
        public static Plus operator +(Plus plus, Expression expression)
        {
            if (expression is null)
            {
                throw new ArgumentNullException("expression");
            }

            if (plus is null)
            {
                throw new ArgumentNullException("plus");
            }

            if (plus.Expressions == null)
            {
                throw new ArgumentNullException("plus", "plus.Expressions mustn't be null!");
            }
            
            // A nested Plus is flattened into this one, so (a+b)+(c+d) becomes one Plus of four
            // summands instead of a Plus holding a Plus.
            if (expression is Plus)
            {
                return plus + (expression as Plus);
            }

            // A new Plus is built from the concatenated sequence; the operands keep their own
            // expression lists.
            return new Plus(plus.Expressions.Concat(new List<Expression> { expression }));
        }

        /// <summary>
        /// Adds a double value to a <see cref="Plus"/>.
        /// </summary>
        /// <param name="plus">
        /// The <see cref="Plus"/>.
        /// </param>
        /// <param name="constant">
        /// The double value.
        /// </param>
        /// <returns>
        /// New <see cref="Plus"/> with <paramref name="plus"/> and <paramref name="constant"/>.
        /// </returns>
        public static Plus operator +(Plus plus, double constant)
        {
            if (plus is null)
            {
                throw new ArgumentNullException("plus");
            }

            if (plus.Expressions == null)
            {
                throw new ArgumentNullException("plus", "plus.Expressions mustn't be null!");
            }

            // The constant goes through the Expression overload, so the constructor folds it into
            // any constant already present, e.g. (x+2)+3 gives x and 5.
            return plus + new ConstantExpression(constant);
        }

        /// <summary>
        /// Adds a double value to a <see cref="Plus"/>.
        /// </summary>
        /// <param name="plus">
        /// The <see cref="Plus"/>.
        /// </param>
        /// <param name="constant">
        /// The double value.
        /// </param>
        /// <returns>
        /// New <see cref="Plus"/> with <paramref name="plus"/> and <paramref name="constant"/>.
        /// </returns>
        public static Plus operator +(double constant, Plus plus)
        {
            if (plus is null)
            {
                throw new ArgumentNullException("plus");
            }

            if (plus.Expressions == null)
            {
                throw new ArgumentNullException("plus", "plus.Expressions mustn't be null!");
            }

            // Addition is commutative, so the constant is appended after the existing summands,
            // not placed in front.
            return plus + constant;
        }

        /// <summary>
        /// Adds an <see cref="Expression"/> to a <see cref="Plus"/>.
        /// </summary>
        /// <param name="plus">
        /// The <see cref="Plus"/>.
        /// </param>
        /// <param name="expression">
        /// The <see cref="Expression"/>.
        /// </param>
        /// <returns>
        /// New <see cref="Plus"/> with <paramref name="plus"/> and <paramref name="expression"/>.
        /// </returns>
        public static Plus operator +(Expression expression, Plus plus)
        {
            if (expression is null)
            {
                throw new ArgumentNullException("expression");
            }

            if (plus is null)
            {
                throw new ArgumentNullException("plus");
            }

            if (plus.Expressions == null)
            {
                throw new ArgumentNullException("plus", "plus.Expressions mustn't be null!");
            }

            // The expression is appended at the end, so its position in the result is after the
            // summands of plus, not before them.
            return plus + expression;
        }

        /// <summary>
        /// Adds a <see cref="Term"/> to a <see cref="Plus"/>.
        /// </summary>
        /// <param name="plus">
        /// The <see cref="Plus"/>.
        /// </param>
        /// <param name="term">
        /// The <see cref="Term"/>.
        /// </param>
        /// <returns>
        /// New <see cref="Plus"/> with <paramref name="plus"/> and <paramref name="term"/>.
        /// </returns>
        public static Plus operator +(Plus plus, Term term)
        {
            if (plus is null)
            {
                throw new ArgumentNullException("plus");
            }
            
            if (term is null)
            {
                throw new ArgumentNullException("term");
            }

            if (plus.Expressions == null)
            {
                throw new ArgumentNullException("plus", "plus.Expressions mustn't be null!");
            }

            // A Term is appended directly without the Plus check, so the result always has one
            // more summand than plus, apart from constant folding in the constructor.
            return new Plus(plus.Expressions.Concat(new List<Expression> { term }));
        }

        /// <summary>
        /// Adds a <see cref="Term"/> to a <see cref="Plus"/>.
        /// </summary>
        /// <param name="plus">
        /// The <see cref="Plus"/>.
        /// </param>
        /// <param name="term">
        /// The <see cref="Term"/>.
        /// </param>
        /// <returns>
        /// New <see cref="Plus"/> with <paramref name="plus"/> and <paramref name="term"/>.
        /// </returns>
        public static Plus operator +(Term term, Plus plus)
        {
            if (term is null)
            {
                throw new ArgumentNullException("term");
            }

            if (plus is null)
            {
                throw new ArgumentNullException("plus");
            }

            if (plus.Expressions == null)
            {
                throw new ArgumentNullException("plus", "plus.Expressions mustn't be null!");
            }

            return plus + term;
        }

        /// <summary>
        /// Adds a plus object to another plus object.
        /// </summary>
        /// <param name="plus1">
        /// The first <see cref="Plus"/>.
        /// </param>
        /// <param name="plus2">
        /// The second <see cref="Plus"/>.
        /// </param>
        /// <returns>
        /// A <see cref="Plus"/> combining all contained atomic expressions.
        /// Note that <paramref name="plus1"/> and <paramref name="plus2"/> are left unchanged.
        /// </returns>
        public static Plus operator +(Plus plus1, Plus plus2)
        {
            if (plus1 is null)
            {
                throw new ArgumentNullException("plus1");
            }

            if (plus2 is null)
            {
                throw new ArgumentNullException("plus2");
            }

            if (plus1.Expressions == null)
            {
                throw new ArgumentNullException("plus1", "plus1.Expressions mustn't be null!");
            }

            if (plus2.Expressions == null)
            {
                throw new ArgumentNullException("plus2", "plus2.Expressions mustn't be null!");
            }

            // Both operand lists are kept in order and joined, and constants from the two sides
            // are merged into one by the constructor.
            return new Plus(plus1.Expressions.Concat(plus2.Expressions));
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
                sb.Append("+");
            });
            
            // Each summand is followed by "+", so the last one is dropped here; the base
            // constructor requires at least two summands, so there is always one to remove.
            sb.Remove(sb.Length - 1, 1); // remove last plus operator.
            sb.Append(")");
            // A negative summand prints with a leading minus, so "x+-3" reads as "x-3" after this
            // replacement.
            sb.Replace("+-", "-");    // special case, negative constants or terms.
            return sb.ToString();
        }

        /// <inheritdoc cref="OperatorExpression.EvaluateRecursive" />
        internal override double EvaluateRecursive(IDictionary<string, double> variableValues)
        {
            if (variableValues == null)
            {
                throw new ArgumentNullException("variableValues");
            }

            // An empty variableValues is passed on as it is; the summands decide how to handle
            // variables that have no value.
            return Expressions.Sum(x => x.EvaluateRecursive(variableValues));
        }

        /// <inheritdoc />
        internal override double MaximumRowSumEstimate
        {
            get
            {
                // The upper estimate of a sum is the sum of the upper estimates, e.g. summands
                // with maxima 4 and 6 give 10. An infinite summand makes the sum infinite.
                return this.Expressions.Sum(e => e.MaximumRowSumEstimate);
            }
        }

        /// <inheritdoc />
        internal override double MinimumRowSumEstimate
        {
            get
            {
                // The lower estimate is built the same way, e.g. minima -2 and 1 give -1.
                return this.Expressions.Sum(e => e.MinimumRowSumEstimate);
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
            if (expressions == null)
            {
                throw new ArgumentNullException("expressions");
            }

            // The input is materialised once so the checks and filters below do not enumerate a
            // one-pass sequence several times.
            var enumerable = expressions as IList<Expression> ?? expressions.ToList();
            // The list is returned unchanged when every summand is a constant or when at most one
            // is a constant, since there is nothing to fold. A sum of constants only is therefore
            // not reduced to a single value.
            if (enumerable.All(e => e is ConstantExpression) || !enumerable.Where(e => e is ConstantExpression).Skip(1).Any())
            {
                return enumerable;
            }

            var constantExpressions = enumerable.Where(e => e is ConstantExpression);
            var otherExpressions = enumerable.Where(e => !(e is ConstantExpression));

            // Constant summands are added together, e.g. 2, x and 3 give x and 5. The folded
            // constant always comes last, so the original position of the constants is not kept.
            var resultingFactor = constantExpressions.Sum(c => c.Constant);
            var @return = otherExpressions.Concat(new Expression[] { new ConstantExpression(resultingFactor) });

            return @return;
        }

        #endregion
    }
}
