namespace TELVOTOR.Modeling.Optimization
{
    using TELVOTOR.Modeling.Common;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents a expression that consists of a constant only, i.e. it can contain no variables.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ConstantExpression : Expression
    {
        [DataMember] private readonly double _value;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConstantExpression"/> class.
        /// </summary>
        /// <param name="value">The value of the constant expression.</param>
        public ConstantExpression(double value)
        {
            _value = value;
        }

        /// <summary>
        /// Gets the maximum rowsum estimate. N/A for LP version.
        /// </summary>
        internal override double MaximumRowSumEstimate => Constant;

        /// <summary>
        /// Gets the minimum rowsum estimate. N/A for LP version.
        /// </summary>
        internal override double MinimumRowSumEstimate => Constant;

        /// <summary>
        /// Gets the constant value.
        /// </summary>
        public double ConstantValue => Constant;

        /// <inheritdoc/>
        public override bool IsLinear => true;

        /// <inheritdoc/>
        public override bool ContainsNoVariables => true;

        /// <inheritdoc/>
        public override bool ContainsAtMostOneVariable => true;

        /// <inheritdoc/>
        public override IEnumerable<Term> Terms
        {
            // A constant expression has no terms, so this is always an empty sequence.
            get { yield break; }
        }

        /// <inheritdoc/>
        public override IEnumerable<Variable> Variables
        {
            // Always empty, which agrees with ContainsNoVariables being true.
            get { yield break; }
        }

        /// <inheritdoc/>
        public override double Constant => _value;

        /// <summary>
        /// Adds up a constant and a expression.
        /// </summary>
        /// <param name="constant">The constant.</param>
        /// <param name="expression">The expression.</param>
        /// <returns>The constant expression.</returns>
        /// <exception cref="ArgumentNullException">If expression is the null reference.</exception>
        public static ConstantExpression operator +(double constant, ConstantExpression expression)
        {
            if (expression is null)
            {
                throw new ArgumentNullException(nameof(expression));
            }

            // A new instance is returned; the operand is not changed. Example: 2 + Constant(3)
            // gives Constant(5).
            return new ConstantExpression(constant + expression.Constant);
        }

        /// <summary>
        /// Adds up a expression and a constant.
        /// </summary>
        /// <param name="expression">The expression.</param>
        /// <param name="constant">The constant.</param>
        /// <returns>The constant expression.</returns>
        /// <exception cref="ArgumentNullException">If expression is the null reference.</exception>
        public static ConstantExpression operator +(ConstantExpression expression, double constant)
        {
            if (expression is null)
            {
                throw new ArgumentNullException(nameof(expression));
            }

            // Addition commutes, so the same sum is built as in the reversed operator.
            return new ConstantExpression(constant + expression.Constant);
        }

        /// <summary>
        /// Implicitly converts a double to a constant expression with this value.
        /// </summary>
        /// <param name="value">Constant value.</param>
        /// <returns>A constant expression with the given value.</returns>
        public static implicit operator ConstantExpression(double value)
        {
            return new ConstantExpression(value);
        }

        /// <summary>
        /// Implicitly converts an int to a constant expression with this value.
        /// </summary>
        /// <param name="value">Constant value.</param>
        /// <returns>A constant expression with the given value.</returns>
        public static implicit operator ConstantExpression(int value)
        {
            return new ConstantExpression(value);
        }

        /// <summary>
        /// Multiplies a constant expression and a double.
        /// </summary>
        /// <param name="factor">The constant.</param>
        /// <param name="expression">The constant expression.</param>
        /// <returns>The constant expression.</returns>
        /// <exception cref="ArgumentNullException">If expression is the null reference.</exception>
        public static ConstantExpression operator *(double factor, ConstantExpression expression)
        {
            // This reports a null argument with the same parameter name as the explicit checks in
            // the other operators.
            expression.ThrowIfArgumentIsNull(nameof(expression));

            return new ConstantExpression(factor * expression.Constant);
        }

        /// <summary>
        /// Multiplies a double and a constant expression.
        /// </summary>
        /// <param name="expression">The constant expression.</param>
        /// <param name="factor">The constant.</param>
        /// <returns>The constant expression.</returns>
        /// <exception cref="ArgumentNullException">If expression is the null reference.</exception>
        public static ConstantExpression operator *(ConstantExpression expression, double factor)
        {
            if (expression is null)
            {
                throw new ArgumentNullException(nameof(expression));
            }

            // This calls the double-first overload, so both orders of multiplication produce the
            // same result.
            return factor * expression;
        }

        /// <summary>
        /// Substracts up a expression and a constant.
        /// </summary>
        /// <param name="expression">The expression.</param>
        /// <param name="constant">The constant.</param>
        /// <returns>The constant expression.</returns>
        /// <exception cref="ArgumentNullException">If expression is the null reference.</exception>
        public static ConstantExpression operator -(ConstantExpression expression, double constant)
        {
            if (expression is null)
            {
                throw new ArgumentNullException(nameof(expression));
            }

            // Order matters here: Constant(5) - 2 gives 3, while the reversed operator, 2 -
            // Constant(5), gives -3.
            return new ConstantExpression(expression.Constant - constant);
        }

        /// <summary>
        /// Substracts up a constant and a expression.
        /// </summary>
        /// <param name="constant">The constant.</param>
        /// <param name="expression">The expression.</param>
        /// <returns>The constant expression.</returns>
        /// <exception cref="ArgumentNullException">If expression is the null reference.</exception>
        public static ConstantExpression operator -(double constant, ConstantExpression expression)
        {
            if (expression is null)
            {
                throw new ArgumentNullException(nameof(expression));
            }

            return new ConstantExpression(constant - expression.Constant);
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            return Constant.ToString();
        }

        /// <inheritdoc/>
        internal override double EvaluateRecursive(IDictionary<string, double> variableValues)
        {
            // The variable values are ignored, since a constant does not depend on any of them.
            return Constant;
        }
    }
}
