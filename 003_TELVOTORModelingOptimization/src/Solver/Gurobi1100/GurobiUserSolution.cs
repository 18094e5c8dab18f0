namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi1100
{
    using System.Collections.Generic;

    using global::Gurobi;

    /// <summary>
    /// Represents a solution given by user.
    /// </summary>
    internal class GurobiUserSolution
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets an array of Gurobi variables.
        /// </summary>
        public GRBVar[] Variables { get; set; }

        /// <summary>
        /// Gets or sets an array of double values that correspond to the given array of gurobi variables.
        /// </summary>
        public double[] SolutionValues { get; set; }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Converts a user solution into a format that can be used by gurobi.
        /// </summary>
        /// <param name="userSolution">The user provided initial solution.</param>
        /// <param name="variablesInGurobi">The variables that will be used internally in gurobi.</param>
        /// <returns>List of GRBVar with their corresponding initial values.</returns>
        public static GurobiUserSolution ConvertToGurobiUserSolution(Dictionary<string, double> userSolution, IDictionary<string, GRBVar> variablesInGurobi)
        {
            // Both arrays are sized from the user solution, not from the model, so only the
            // supplied variables get start values and an empty dictionary yields two empty arrays.
            var sortedGurobiVars = new GRBVar[userSolution.Count];
            var values = new double[userSolution.Count];

            int i = 0;
            foreach (var pair in userSolution)
            {
                // The indexer throws KeyNotFoundException when a name in the user solution has no
                // Gurobi variable, so one unknown name fails the whole conversion.
                sortedGurobiVars[i] = variablesInGurobi[pair.Key];
                // Writing the value at the same index as its variable keeps the two arrays
                // parallel.
                values[i] = pair.Value;
                ++i;
            }

            return new GurobiUserSolution { Variables = sortedGurobiVars, SolutionValues = values };
        }
        #endregion
    }
}
