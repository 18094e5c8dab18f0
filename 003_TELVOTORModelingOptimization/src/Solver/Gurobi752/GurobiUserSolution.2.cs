using System.Collections.Generic;
using System.Linq;
using Gurobi;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi752
{
    /// <summary>
    /// Generates a dictionary of variables to double values that represents a user solution for Gurobi.
    /// </summary>
    internal class GurobiUserSolution
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GurobiUserSolution"/> class.
        /// </summary>
        /// <param name="userSolutionValues">The variables and their values.</param>
        private GurobiUserSolution(Dictionary<GRBVar, double> userSolutionValues)
        {
            // Keys and Values of one Dictionary are listed in the same order, so Variables[i]
            // matches SolutionValues[i].
            this.Variables = userSolutionValues.Keys.ToArray();
            this.SolutionValues = userSolutionValues.Values.ToArray();
        }

        public GRBVar[] Variables { get; private set; }
        public double[] SolutionValues { get; private set; }

        /// <summary>
        /// Takes a dictionary of names of variables mapped to values, gets the variables for the names
        /// and returns an instance of GurobiUserSolution containing these mappings.
        /// </summary>
        /// <param name="userSolutionValues">The names of the variables and corresponding values.</param>
        /// <param name="variables">The variables known to the current model.</param>
        /// <exception cref="KeyNotFoundException">If the variables dictionary does not contain a given name.</exception>
        public static GurobiUserSolution ConvertToGurobiUserSolution(Dictionary<string, double> userSolutionValues, Dictionary<string, GRBVar> variables)
        {
            // Each name maps to one distinct key in the variable map, so every variable appears
            // only once.
            Dictionary<GRBVar, double> solution = new Dictionary<GRBVar, double>();
            foreach (var valuePair in userSolutionValues)
            {
                // The whole conversion stops at the first unknown name. No partial solution is
                // returned.
                if (!variables.ContainsKey(valuePair.Key))
                {
                    // It IS possible to set variables here that are not known to the current model.
                    // However, Gurobi will return an error code in this case. It may also raise the error in
                    // Gurobi version 8. As this is undesired behavior (a crash of the Gurobi model), we throw
                    // an exception right here.
                    throw new KeyNotFoundException($"The variable to set in the Gurobi model came not from the model itself, " +
                        $"therefore it is not found (including variable name \"{valuePair.Key}\", value {valuePair.Value}). " +
                        "This may lead to a corrupted run.");
                }

                // we are done, put valuePair into dictionary
                solution[variables[valuePair.Key]] = valuePair.Value;
            }

            // An empty input gives empty arrays.
            return new GurobiUserSolution(solution);
        }
    }
}
