using Gurobi;
using System.Collections.Generic;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi810
{
    /// <summary>
    /// Holds a starting solution as two parallel arrays: Variables[i] is set to SolutionValues[i]
    /// for the mip start.
    /// </summary>
    class GurobiUserSolution
    {
        /// <summary>
        /// The variables which should be set during the mip start.
        /// </summary>
        public GRBVar[] Variables { get; set; }


        /// <summary>
        /// The values which the variables should be set to during the mip start.
        /// </summary>
        public double[] SolutionValues { get; set; }

        public static GurobiUserSolution ConvertToGurobiUserSolution(Dictionary<string, double> userSolution, IDictionary<string, GRBVar> variablesInGurobi)
        {
            // Both arrays are sized to the user entries, so an empty dictionary yields two empty
            // arrays.
            var variables = new GRBVar[userSolution.Count];
            var solutionValues = new double[userSolution.Count];
            var index = 0;
            foreach (var userVariableSolutionValuePair in userSolution)
            {
                // Throws KeyNotFoundException if a user-supplied name has no matching Gurobi
                // variable, so no partial solution is returned.
                variables[index] = variablesInGurobi[userVariableSolutionValuePair.Key];
                solutionValues[index] = userVariableSolutionValuePair.Value;
                index++;
            }
            return new GurobiUserSolution
            {
                Variables = variables,
                SolutionValues = solutionValues
            };
        }
    }
}
