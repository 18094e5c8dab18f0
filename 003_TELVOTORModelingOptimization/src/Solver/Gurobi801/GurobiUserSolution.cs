namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi801
{
    using System.Collections.Generic;

    using Gurobi;

    /// <summary>
    /// A class only used to transfer a hint solution to SolverGurobi.
    /// </summary>
    internal class GurobiUserSolution
    {
        /// <summary>
        /// Gets or sets the variables.
        /// </summary>
        /// <value>
        /// The variables.
        /// </value>
        public GRBVar[] Variables { get; set; }

        /// <summary>
        /// Gets or sets the solution values.
        /// </summary>
        /// <value>
        /// The solution values.
        /// </value>
        public double[] SolutionValues { get; set; }

        /// <summary>
        /// Converts an ordinary user solution to a <see cref="GurobiUserSolution"/> to be used by SolverGurobi.
        /// </summary>
        /// <param name="userSolution">The user solution.</param>
        /// <param name="variablesInGurobi">The variables in Gurobi.</param>
        /// <returns>A <see cref="GurobiUserSolution"/> object.</returns>
        public static GurobiUserSolution ConvertToGurobiUserSolution(Dictionary<string, double> userSolution, IDictionary<string, GRBVar> variablesInGurobi)
        {
            // Both arrays are sized from userSolution.Count and filled in the same loop, so
            // Variables[i] and SolutionValues[i] always refer to the same named variable. An empty
            // user solution yields two empty arrays.
            var gurobiVariables = new GRBVar[userSolution.Count];
            var values = new double[userSolution.Count];
            var index = 0;
            foreach (var entry in userSolution)
            {
                // Every key in userSolution must exist in variablesInGurobi; a missing name throws
                // KeyNotFoundException and no partial result is returned.
                gurobiVariables[index] = variablesInGurobi[entry.Key];
                values[index] = entry.Value;
                index++;
            }

            // The two arrays are assigned as they are, so their shared ordering is kept.
            var gurobiUserSolution = new GurobiUserSolution { Variables = gurobiVariables, SolutionValues = values };
            return gurobiUserSolution;
        }
    }
}
