/*
 * Models the absolute value of one child expression as a nonlinear operator node. The constructor
 * wraps the child in a one-element list, so the base class enforces exactly one operand and
 * rejects a null one; it also keeps the optional bigM value. The row-sum estimates turn the
 * child's range into the range of its absolute value. EvaluateRecursive computes the value from
 * concrete variable values, and ToString prints the child between bars.
 */
namespace TELVOTOR.Modeling.Optimization.Operators
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    using TELVOTOR.Modeling.Optimization.Operators;
    using TELVOTOR.Modeling.Optimization.Operators.Interfaces;
    using TELVOTOR.Modeling.Optimization.Solver;

    [DataContract]
    public sealed class Abs : OperatorExpression, IAbs
    {
        public Abs(Expression expression, double? bigM = null)
            : base(new List<Expression> { expression }, 1, 1)
        {
            if (expression is null)
            {
                throw new ArgumentNullException("expression");
            }

            _bigMUserValue = bigM;
        }

        public override bool IsLinear
        {
            get
            {
                return false;
            }
        }

        public override bool PreservesLinearity
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Outside code sets this; nothing in this class reads or assigns it.
        /// </summary>
        public Variable RepresentingVariable { get; set; }

        /// <summary>
        /// The upper estimate is the larger magnitude of the child's two bounds. A child range of
        /// -7 to 3 gives 7, and 2 to 5 gives 5.
        /// </summary>
        internal override double MaximumRowSumEstimate
        {
            get
            {
                var @operator = this.Expressions.Single();
                var maxAbsoluteLowerBound = Math.Abs(@operator.MinimumRowSumEstimate);
                var maxAbsoluteUpperBound = Math.Abs(@operator.MaximumRowSumEstimate);
                return Math.Max(maxAbsoluteLowerBound, maxAbsoluteUpperBound);
            }
        }

        internal override double MinimumRowSumEstimate
        {
            get
            {
                var @operator = this.Expressions.Single();
                // This takes the smaller absolute bound, or 0 when the range crosses zero.
                // For example, -7 and 3 give 0, while 2 and 5 give 2.
                var minAbsoluteLowerBound = Math.Abs(@operator.MinimumRowSumEstimate);
                var minAbsoluteUpperBound = Math.Abs(@operator.MaximumRowSumEstimate);
                if (@operator.MinimumRowSumEstimate < 0 && @operator.MaximumRowSumEstimate > 0)
                {
                    return 0;
                }

                return Math.Min(minAbsoluteLowerBound, minAbsoluteUpperBound);
            }
        }
        
        internal override double EvaluateRecursive(IDictionary<string, double> variableValues)
        {
            if (variableValues == null)
            {
                throw new ArgumentNullException("variableValues");
            }

            var value = this.Expressions.Single().EvaluateRecursive(variableValues);

            // Only negative values are negated, so -4.5 gives 4.5 and 2 stays 2.
            return value < 0 ? value * (-1) : value;
        }

        public override string ToString()
        {
            return "|" + this.Expressions.Single() + "|";
        }
    }
}
