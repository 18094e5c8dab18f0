namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi950
{
    using System.Collections.Generic;

    using Gurobi;

    /// <summary>
    /// (Partial) solution. Container for variables and values that need to be set in Gurobi.
    /// </summary>
    internal class GurobiUserSolution
    {
        /// <summary>
        /// Gets or sets the variables.
        /// </summary>
        public GRBVar[] Variables { get; set; }

        /// <summary>
        /// Gets or sets the solutionValues.
        /// </summary>
        public double[] SolutionValues { get; set; }

        /// <summary>
        /// Converts the user solution to the correct gurobi format.
        /// </summary>
        /// <param name="userSolution">The user solution.</param>
        /// <param name="variablesInGurobi">The variables in gurobi.</param>
        /// <returns>
        /// The user solution with Gurobi variables.
        /// </returns>
        public static GurobiUserSolution ConvertToGurobiUserSolution(Dictionary<string, double> userSolution, IDictionary<string, GRBVar> variablesInGurobi)
        {
            // Both arrays are sized to the number of user entries so that index i pairs a variable
            // with its value; an empty dictionary yields two empty arrays.
            var grbSolution = new GRBVar[userSolution.Count];
            var values = new double[userSolution.Count];

            int i = 0;
            foreach (var solutionVariable in userSolution)
            {
                // The dictionary indexer throws KeyNotFoundException if a user name has no
                // matching Gurobi variable, so every key must exist in variablesInGurobi.
                grbSolution[i] = variablesInGurobi[solutionVariable.Key];
                values[i] = solutionVariable.Value;
                // A single counter fills both arrays so they stay aligned.
                ++i;
            }

            return new GurobiUserSolution { Variables = grbSolution, SolutionValues = values };
        }
    }
}
