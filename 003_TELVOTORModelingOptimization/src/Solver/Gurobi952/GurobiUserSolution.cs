using System.Collections.Generic;
using JetBrains.Annotations;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi952
{
    using global::Gurobi;

    /// <summary>
    /// A class which maintains Gurobi variables and their respective value for a given solution.
    /// </summary>
    internal class GurobiUserSolution
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the variables.
        /// </summary>
        /// <value>
        /// The variables.
        /// </value>
        [CanBeNull]
        public GRBVar[] Variables { get; set; }

        /// <summary>
        /// Gets or sets the solution values.
        /// </summary>
        /// <value>
        /// The solution values.
        /// </value>
        [CanBeNull]
        public double[] SolutionValues { get; set; }
        #endregion

        #region Public Methods

        /// <summary>
        /// Converts a valid user solution to a <see cref="GurobiUserSolution"/>.
        /// </summary>
        /// <param name="userSolution">The user solution.</param>
        /// <param name="variablesInGurobi">The variables in gurobi.</param>
        /// <returns>Returns same user solution in a <see cref="GurobiUserSolution"/>.</returns>
        [NotNull]
        public static GurobiUserSolution ConvertToGurobiUserSolution(
            [NotNull] Dictionary<string, double> userSolution,
            [NotNull] IDictionary<string, GRBVar> variablesInGurobi
        )
        {
            // Both arrays are sized to the user solution, so index i of Variables always pairs
            // with index i of SolutionValues; an empty user solution yields two empty arrays.
            GRBVar[] variables = new GRBVar[userSolution.Count];
            double[] solutionValues = new double[userSolution.Count];
            var counter = 0;
            foreach (var solutionValue in userSolution)
            {
                // Throws KeyNotFoundException when a name in the user solution has no matching
                // Gurobi variable, so the whole conversion fails rather than skipping that entry.
                variables[counter] = variablesInGurobi[solutionValue.Key];
                // Reads the same value as solutionValue.Value through a second lookup; the key
                // always exists because it comes from the loop.
                solutionValues[counter] = userSolution[solutionValue.Key];
                counter++;
            }

            return new GurobiUserSolution() { Variables = variables, SolutionValues = solutionValues, };
        }
        #endregion
    }
}
