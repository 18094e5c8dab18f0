/*
 * Models the maximum of one or more child expressions as a nonlinear operator node. The base
 * constructor requires at least one operand, sets no upper limit and rejects null entries; the
 * optional bigM value is kept. The estimates and the evaluation each take the largest value over
 * all children.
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
    public sealed class Max : OperatorExpression, IMax
    {
        public Max(IEnumerable<Expression> expressions, double? bigM = null)
            : base(expressions, 1, int.MaxValue)
        {
            if (expressions == null)
            {
                throw new ArgumentNullException("expressions");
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
                return this.Expressions.Max(e => e.MaximumRowSumEstimate);
            }
        }

        internal override double MinimumRowSumEstimate
        {
            // The lower estimate is the largest child lower bound, because the maximum is at least
            // as large as every child. Children ranging 1 to 4 and 3 to 6 give 3, and the upper
            // estimate is 6.
            get
            {
                return this.Expressions.Max(e => e.MinimumRowSumEstimate);
            }
        }

        internal override double EvaluateRecursive(IDictionary<string, double> variableValues)
        {
            if (variableValues == null)
            {
                throw new ArgumentNullException("variableValues");
            }

            return this.Expressions.Max(e => e.EvaluateRecursive(variableValues));
        }
    }
}
