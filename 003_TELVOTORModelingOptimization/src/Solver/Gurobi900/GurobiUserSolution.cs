using System.Collections.Generic;

using Gurobi;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi900
{
    /// <summary>
    /// Holds a warm-start solution as parallel arrays of Gurobi variables and values.
    /// </summary>
    internal class GurobiUserSolution
    {
        /// <summary>
        /// Gets or sets the variables.
        /// </summary>
        public GRBVar[] Variables { get; set; }

        /// <summary>
        /// Gets or sets the solution values.
        /// </summary>
        public double[] SolutionValues { get; set; }

        /// <summary>
        /// Converts the given user Solution (variable ID pattern : solution value) compliant with the framework to a Gurobi readable solution.
        /// </summary>
        /// <param name="userSolution">The user Solution.</param>
        /// <param name="variablesInGurobi">The variables in Gurobi.</param>
        /// <returns>The <see cref="GurobiUserSolution"/>.</returns>
        public static GurobiUserSolution ConvertToGurobiUserSolution(
            Dictionary<string, double> userSolution,
            IDictionary<string, GRBVar> variablesInGurobi)
        {
            // convert given solution in gurobi readable solution:
            // this is a pair of two arrays where the first array contains the variables / IDs
            // of the variables in Gurobi and the second one contains corresponding solution values.

            var solVariables = new GRBVar[userSolution.Count];
            // Both arrays are sized to the user entry count; an empty solution yields two empty
            // arrays.
            var solValues = new double[userSolution.Count];
            int index = 0;
            // A single shared index keeps both arrays aligned: position i of Variables always
            // pairs with position i of SolutionValues, as the warm-start call expects.
            foreach (var varAndValue in userSolution)
            {
                // The indexer throws KeyNotFoundException when a user name has no Gurobi variable,
                // so one unknown name aborts the whole conversion rather than being skipped.
                solVariables[index] = variablesInGurobi[varAndValue.Key];
                solValues[index] = varAndValue.Value;
                index++;
            }

            return new GurobiUserSolution { Variables = solVariables, SolutionValues = solValues };
        }
    }
}
