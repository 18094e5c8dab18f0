namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi1000
{
    using System.Collections.Generic;

    using Gurobi;

    /// <summary>
    /// Class that generates data structures in a format that Gurobi understands based on the user solution in our model.
    /// Note that they variables are linked via a list, so the elements with the same index in the two lists match.
    /// </summary>
    internal class GurobiUserSolution
    {
        /// <summary>
        /// Gets or sets the variables (represented in our model).
        /// </summary>
        public GRBVar[] Variables { get; set; }

        /// <summary>
        /// Gets or sets the solution values. The element at index i represents the solution value for the variable at index i in the list as well.
        /// </summary>
        public double[] SolutionValues { get; set; }

        /// <summary>
        /// Converts the user start TELVOTOR user solution dictionary into a variable and value list that Gurobi understands.
        /// </summary>
        /// <param name="userSolution">User solution.</param>
        /// <param name="variablesInGurobi">All variables in Gurobi.</param>
        /// <returns>List of variables and solution values.</returns>
        public static GurobiUserSolution ConvertToGurobiUserSolution(
            Dictionary<string, double> userSolution,
            IDictionary<string, GRBVar> variablesInGurobi)
        {
            // Both arrays are sized from the dictionary count, so an empty user solution yields
            // two empty arrays, and every slot is filled exactly once by the loop below.
            var variables = new GRBVar[userSolution.Count];
            var values = new double[userSolution.Count];
            var index = 0;
            foreach (var variableValue in userSolution)
            {
                // The dictionary indexer throws KeyNotFoundException if a user variable name has
                // no Gurobi variable, so a single unknown name aborts the whole conversion.
                variables[index] = variablesInGurobi[variableValue.Key];
                values[index] = variableValue.Value;
                // One shared index keeps each variable and its value at the same position, which
                // is what pairs them.
                index++;
            }

            return new GurobiUserSolution { Variables = variables, SolutionValues = values };
        }
    }
}
