/*
 * Models rounding one child expression up to the next integer as a nonlinear operator node. The
 * base constructor receives a one-element list, so it enforces exactly one non-null operand; the
 * optional bigM value is kept. Both row-sum estimates and the evaluation apply Math.Ceiling to the
 * child's matching value. The child's bounds therefore map to integer bounds, and a concrete value
 * is rounded up.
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
    public sealed class Ceil : OperatorExpression, ICeil
    {
        public Ceil(Expression expression, double? bigM = null)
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

        public Variable RepresentingVariable { get; set; }

        /// <summary>
        /// Rounding the child's upper estimate up keeps it an upper bound of the result. A child
        /// bound of 3.2 gives 4, and -3.2 gives -3.
        /// </summary>
        internal override double MaximumRowSumEstimate
        {
            get
            {
                return Math.Ceiling(this.Expressions.First().MaximumRowSumEstimate);
            }
        }

        internal override double MinimumRowSumEstimate
        {
            get
            {
                return Math.Ceiling(this.Expressions.First().MinimumRowSumEstimate);
            }
        }

        internal override double EvaluateRecursive(IDictionary<string, double> variableValues)
        {
            if (variableValues == null)
            {
                throw new ArgumentNullException("variableValues");
            }

            return Math.Ceiling(this.Expressions.Single().EvaluateRecursive(variableValues));
        }
    }
}
