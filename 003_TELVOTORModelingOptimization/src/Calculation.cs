namespace TELVOTOR.Modeling.Optimization
{
    using System;
    using System.Linq;

    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;
    using System.ComponentModel.DataAnnotations;

    using TELVOTOR.Modeling.Common;

    /// <summary>
    /// Provides generic, static calculations.
    /// </summary>
    public static class Calculation
    {
        /// <summary>
        /// Computes the MIP gap.
        /// </summary>
        /// <param name="objectiveValue">The objective value.</param>
        /// <param name="bestBound">The best bound.</param>
        /// <returns>The relative MIP gap.</returns>
        public static double ComputeMipGap(double? objectiveValue, double? bestBound)
        {
            // If either the objective value is not yet available, or no bound is known,
            // we have to return NaN.
            if (!objectiveValue.HasValue || !bestBound.HasValue)
            {
                // A missing objective or bound makes the gap undefined, so NaN is returned rather
                // than a misleading number.
                return double.NaN;
            }

            // For both values that are present, compute the difference.
            var difference = Math.Abs(objectiveValue.Value - bestBound.Value);

            // Difference is about 0 means, the solution is optimal, i.e. the gap is 0.
            if (difference.IsAlmost(0))
            {
                // Matching values mean the solution is proven optimal; this check comes first so a
                // zero objective with a zero bound yields 0 rather than infinity.
                return 0.0;
            }

            // Special case: objective value is about 0, but the bound is not. This amounts to an infinite gap.
            if (objectiveValue.Value.IsAlmost(0))
            {
                // Dividing by a near-zero objective would blow up, so infinity is returned
                // explicitly. Example: objective 0, bound 5 gives infinity.
                return double.PositiveInfinity;
            }

            // Else the solution is feasible and not optimal and hence has a positive gap.
            // Gap is: |obj - bound| / obj
            return difference / Math.Abs(objectiveValue.Value);
        }

        
        /// <summary>The compute best bound from objective and gap.</summary>
        /// <param name="objVal">The objective value.</param>
        /// <param name="gap">The gap.</param>
        /// <param name="sense">The objective sense.</param>
        /// <returns>The <see cref="double"/>, or NaN if the objective value or the gap is not a finite number.</returns>
        public static double ComputeBestBoundFromObjectiveAndGap(double objVal, double gap, ObjectiveSense sense = ObjectiveSense.Minimize)
        {
            double bound;
            if (objVal.IsFiniteValue() && gap.IsFiniteValue())
            {
                if (gap.IsAlmost(0.0))
                {
                    bound = objVal;
                }
                else
                {
                    // For minimization the bound lies below the objective, for maximization above
                    // it. Example: minimize, objective 100, gap 0.05 gives bound 95.
                    var signum = sense == ObjectiveSense.Minimize ? -1.0 : 1.0;
                    // Math.Abs keeps the bound on the correct side even for a negative objective:
                    // minimize, objective -100, gap 0.1 gives -110.
                    bound = objVal + signum * gap * Math.Abs(objVal);
                }
            }
            else
            {
                // A NaN or infinite objective or gap gives NaN, which matches ComputeMipGap's
                // result for unknown values.
                bound = double.NaN;
            }

            return bound;

        }
    }
}
