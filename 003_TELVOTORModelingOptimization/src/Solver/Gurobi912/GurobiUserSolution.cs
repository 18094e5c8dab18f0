using System.Collections.Generic;

using Gurobi;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi912
{
    /// <summary>
    /// Represents a solution provided by the user to Gurobi as start solution.
    /// </summary>
    internal class GurobiUserSolution
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the variables.
        /// </summary>
        /// <value>The variables.</value>
        public GRBVar[] Variables { get; set; }

        /// <summary>
        /// Gets or sets the solution values.
        /// </summary>
        /// <value>
        /// The solution values.
        /// </value>
        public double[] SolutionValues { get; set; }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Converts the given <see cref="userSolution"/> to a <see cref="GurobiUserSolution"/>.
        /// </summary>
        /// <param name="userSolution">The user solution.</param>
        /// <param name="variablesInGurobi">The variables in Gurobi.</param>
        /// <returns>The <see cref="GurobiUserSolution"/>.</returns>
        public static GurobiUserSolution ConvertToGurobiUserSolution(Dictionary<string, double> userSolution, IDictionary<string, GRBVar> variablesInGurobi)
        {
            // Both arrays are sized from the user solution, not from the model, so only the
            // variables the user named get a start value. An empty dictionary yields two empty
            // arrays.
            var variables = new GRBVar[userSolution.Count];
            var solutionValues = new double[userSolution.Count];
            var i = 0;
            foreach (var solutionEntry in userSolution)
            {
                // The indexer throws KeyNotFoundException when a name in the user solution has no
                // Gurobi variable, so one unknown name aborts the whole conversion.
                variables[i] = variablesInGurobi[solutionEntry.Key];
                // The value is written at the same index as its variable, keeping the two arrays
                // paired element by element.
                solutionValues[i] = solutionEntry.Value;
                ++i;
            }

            var grbSol = new GurobiUserSolution { Variables = variables, SolutionValues = solutionValues };

            return grbSol;
        }

        #endregion
    }
}
