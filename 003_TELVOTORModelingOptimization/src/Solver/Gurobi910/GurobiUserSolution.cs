namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi910
{
    using System.Collections.Generic;
    using System.Linq;

    using Gurobi;

    /// <summary>
    /// Represents a solution that uses variables of type <see cref="GRBVar"/>.
    /// </summary>
    internal class GurobiUserSolution
    {
        /// <summary>
        /// Gets or sets the variables of a solution.
        /// Entry <code>i</code> in <see cref="Variables"/> describes the variable that is entry <code>i</code> in <see cref="SolutionValues"/>.
        /// </summary>
        public GRBVar[] Variables { get; set; }

        /// <summary>
        /// Gets or sets the solution values from a solution.
        /// Entry <code>i</code> in <see cref="SolutionValues"/> describes the variable that is entry <code>i</code> in <see cref="Variables"/>.
        /// </summary>
        public double[] SolutionValues { get; set; }

        /// <summary>
        /// Converts the given named solution into a solution that uses <see cref="GRBVar"/> as variables.
        /// </summary>
        /// <param name="userSolution">
        /// The solution given by user.
        /// </param>
        /// <param name="variablesInGurobi">
        /// A mapping from the names of the variables to the variables.
        /// </param>
        /// <returns>
        /// A solution that uses <see cref="GRBVar"/> as variables.
        /// </returns>
        public static GurobiUserSolution ConvertToGurobiUserSolution(Dictionary<string, double> userSolution, IDictionary<string, GRBVar> variablesInGurobi)
        {
            // Both arrays are sized from the same count and filled in one pass, so entry i of each
            // always refers to the same name; an empty solution gives two empty arrays.
            var variables = new GRBVar[userSolution.Count];
            var values = new double[userSolution.Count];

            var i = 0;
            // Each name is looked up once; a name with no matching variable makes the dictionary
            // indexer throw KeyNotFoundException, so no partial solution is returned.
            foreach (var nameValuePair in userSolution)
            {
                variables[i] = variablesInGurobi[nameValuePair.Key];
                values[i] = nameValuePair.Value;
                // Shared index keeps variables and values aligned.
                i++;
            }

            return new GurobiUserSolution { Variables = variables, SolutionValues = values };
        }
    }
}
