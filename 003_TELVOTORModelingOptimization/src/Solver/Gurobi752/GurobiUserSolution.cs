/*
 * Turns a name-to-value map into two parallel arrays, Gurobi variables and their values, matched
 * by position.
 */
using System.Collections.Generic;
using Gurobi;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi752
{
    class GurobiUserSolution
    {
        /// <summary>
        /// Entry k pairs with SolutionValues[k], and both arrays have the same length.
        /// </summary>
        public GRBVar[] Variables
        {
            get;
            set;
        }

        public double[] SolutionValues
        {
            get;
            set;
        }

        public static GurobiUserSolution ConvertToGurobiUserSolution(Dictionary<string, double> userSolution, IDictionary<string, GRBVar> variablesInGurobi)
        {
            var gurobiVariables = new GRBVar[userSolution.Count];
            var gurobiSolutionValues = new double[userSolution.Count];
            // One shared index fills both arrays in the dictionary's enumeration order, so each
            // variable stays beside its value.
            var i = 0;
            foreach (var name in userSolution)
            {
                // Each name must exist in variablesInGurobi, or the lookup fails.
                gurobiVariables[i] = variablesInGurobi[name.Key];
                gurobiSolutionValues[i] = name.Value;
                i++;
            }

            return new GurobiUserSolution { Variables = gurobiVariables, SolutionValues = gurobiSolutionValues };
        }
    }
}
