// Stand-in for the Xpress BCL .NET library (namespace BCL): linear expressions and relations.
using System;
using System.Collections.Generic;
using System.Linq;

namespace BCL
{
    /// <summary>
    /// A linear expression: variable terms plus a constant.
    /// </summary>
    public class XPRBexpr
    {
        internal readonly Dictionary<XPRBvar, double> Terms = new Dictionary<XPRBvar, double>();

        internal double Constant;

        public XPRBexpr()
        {
        }

        public XPRBexpr(double constant)
        {
            this.Constant = constant;
        }

        public XPRBexpr add(XPRBexpr expr)
        {
            foreach (var term in expr.Terms.ToList())
            {
                this.addTerm(term.Key, term.Value);
            }

            this.Constant += expr.Constant;
            return this;
        }

        public XPRBexpr add(double constant)
        {
            this.Constant += constant;
            return this;
        }

        public XPRBexpr addTerm(XPRBvar variable, double coefficient)
        {
            double current;
            this.Terms.TryGetValue(variable, out current);
            this.Terms[variable] = current + coefficient;
            return this;
        }

        /// <summary>
        /// Returns the product of <paramref name="a"/> and <paramref name="b"/>; one of them must be constant.
        /// </summary>
        public XPRBexpr mul(XPRBexpr a, XPRBexpr b)
        {
            // Real BCL builds quadratic expressions from such products; this stub throws instead.
            if (a.Terms.Count > 0 && b.Terms.Count > 0)
            {
                throw new NotSupportedException("Quadratic expressions are not supported.");
            }

            var factor = a.Terms.Count > 0 ? b.Constant : a.Constant;
            var linear = a.Terms.Count > 0 ? a : b;
            var product = new XPRBexpr(linear.Constant * factor);
            foreach (var term in linear.Terms)
            {
                product.Terms[term.Key] = term.Value * factor;
            }

            return product;
        }

        internal XPRBexpr Copy()
        {
            return new XPRBexpr().add(this);
        }

        public static XPRBexpr operator +(XPRBexpr a, XPRBexpr b)
        {
            return a.Copy().add(b);
        }

        public static XPRBrelation operator ==(XPRBexpr expr, double value)
        {
            return new XPRBrelation(expr.Copy(), value, value);
        }

        public static XPRBrelation operator !=(XPRBexpr expr, double value)
        {
            throw new NotSupportedException("A relation 'not equal' cannot be a linear constraint.");
        }

        public static XPRBrelation operator <=(XPRBexpr expr, double value)
        {
            return new XPRBrelation(expr.Copy(), double.NegativeInfinity, value);
        }

        public static XPRBrelation operator >=(XPRBexpr expr, double value)
        {
            return new XPRBrelation(expr.Copy(), value, double.PositiveInfinity);
        }
    }

    /// <summary>
    /// A linear relation: lower &lt;= expression &lt;= upper.
    /// </summary>
    public class XPRBrelation
    {
        internal XPRBrelation(XPRBexpr expr, double lower, double upper)
        {
            this.Expression = expr;
            this.Lower = lower;
            this.Upper = upper;
        }

        internal XPRBexpr Expression { get; }

        internal double Lower { get; }

        internal double Upper { get; }
    }
}
