/*
 * Models rounding one child expression down to the next integer as a nonlinear operator node. The
 * base constructor receives a one-element list, so it enforces exactly one non-null operand; the
 * optional bigM value is kept. Both row-sum estimates and the evaluation apply Math.Floor to the
 * child's matching value. The child's bounds therefore map to integer bounds, and a concrete value
 * is rounded down.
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
    public sealed class Floor : OperatorExpression, IFloor
    {
        public Floor(Expression expression, double? bigM = null)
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

        internal override double MaximumRowSumEstimate
        {
            get
            {
                return Math.Floor(this.Expressions.First().MaximumRowSumEstimate);
            }
        }

        /// <summary>
        /// Rounding the child's lower estimate down keeps it a lower bound of the result. A child
        /// bound of 3.7 gives 3, and -3.2 gives -4.
        /// </summary>
        internal override double MinimumRowSumEstimate
        {
            get
            {
                return Math.Floor(this.Expressions.First().MinimumRowSumEstimate);
            }
        }

        internal override double EvaluateRecursive(IDictionary<string, double> variableValues)
        {
            if (variableValues == null)
            {
                throw new ArgumentNullException("variableValues");
            }

            return Math.Floor(this.Expressions.Single().EvaluateRecursive(variableValues));
        }
    }
}
