namespace TELVOTOR.Modeling.Optimization.Solver.Z3
{
    using System;
    using System.Globalization;

    using Microsoft.Z3;

    using TELVOTOR.Modeling.Common;

    /// <summary>
    /// The Z3Expr extension.
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary>
        /// Transform lb into IntExpr or RealExpr depending on isReal.
        /// </summary>
        /// <param name="lb"> The lower bound.</param>
        /// <param name="isReal"> The is real.</param>
        /// <param name="ctx"> The z3 context.</param>
        /// <returns> Converted value as a IntExpr or RealExpr.</returns>
        public static ArithExpr FixType(this ArithExpr lb, bool isReal, Context ctx)
        {
            // With isReal set, an integer expression is lifted to real sort and a real one is
            // kept; without it, a real one is truncated to integer sort.
            if (isReal)
            {
                if (!lb.IsReal)
                {
                    lb = ctx.MkInt2Real((IntExpr)lb);
                }
            }
            else if (lb.IsReal)
            {
                lb = ctx.MkReal2Int((RealExpr)lb);
            }

            return lb;
        }

        /// <summary>
        /// Converts the value into an arith expression.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="ctx">The z3 context.</param>
        /// <returns> Converted double value as an arith expression.</returns>
        public static ArithExpr ToArithExpr(this double value, Context ctx)
        {
            // Infinite values have no Z3 numeral, so callers get null and must guard against it.
            if (!double.IsInfinity(value))
            {
                // Values within 1e-06 of a whole number become integer numerals, so 2.0000001
                // yields an integer constant from the invariant text of its rounded value.
                if (value.IsInteger(1e-06))
                {
                    // Invariant culture keeps the decimal point a dot, which Z3 numeral parsing
                    // expects regardless of the machine locale.
                    return ctx.MkInt(Math.Round(value).ToString("F0", CultureInfo.InvariantCulture));
                }
                else
                {
                    return ctx.MkReal(value.ToString(CultureInfo.InvariantCulture));
                }
            }

            return null;
        }
    }
}
