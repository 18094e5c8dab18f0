/*
 * Turns Gurobi callback events into StatusInfo updates for the _statusInfoSubject delegate and
 * lets a caller inject a solution during the solve. Log messages yield the text and runtime; new
 * incumbents yield objective, bound, node and solution counts and a lazily built name-to-value
 * map; a third code calls TryLoadUserSolution. Both the incumbent path and the injection path rely
 * on _gurobiVariables to link names with solver variables.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

using Gurobi;
using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi801
{
    internal partial class StatusInfoCallback : GRBCallback
    {
        protected override void Callback()
        {
            // http://www.gurobi.com/documentation/6.0/refman/callback_codes.html
            if (where == GRB.Callback.MESSAGE)
            {
                // Log message.

                var logMessage = GetStringInfo(GRB.Callback.MSG_STRING);
                var solverTime = GetDoubleInfo(GRB.Callback.RUNTIME);

                if (_statusInfoSubject != null)
                {
                    _statusInfoSubject(new StatusInfo { LogMessage = logMessage, SolverTime = solverTime });
                }
            }
            else if (where == GRB.Callback.MIPSOL)
            {
                // Process a new (or updated) incumbent.
                if (_statusInfoSubject == null)
                {
                    // With no subscriber, the incumbent data and variable values are never
                    // queried.
                    return;
                }
                var incumbent = GetDoubleInfo(GRB.Callback.MIPSOL_OBJ);
                var solverTime = GetDoubleInfo(GRB.Callback.RUNTIME);
                // The node count arrives as a double, and the cast truncates it.
                var nodeCount = (int)GetDoubleInfo(GRB.Callback.MIPSOL_NODCNT);
                var lowerBound = GetDoubleInfo(GRB.Callback.MIPSOL_OBJBND);
                // Stays null when the count query throws, so subscribers can tell an unknown count
                // from zero.
                int? solutionCount = null;
                try
                {
                    // Can throw a GRBException when there is no incumbent. Only way to find out is trying to access it, apparently.
                    solutionCount = GetIntInfo(GRB.Callback.MIPSOL_SOLCNT);
                }
                catch (GRBException e)
                {
                }

                // GetSolution returns values in the order of this array, so solutionValues[i]
                // belongs to gurobiVariables[i].
                var gurobiVariables = _gurobiVariables.Values.ToArray();
                var solutionValues = GetSolution(gurobiVariables); // current incumbent variable values

                if (_statusInfoSubject != null)
                {
                    // The map is built only when VariableValues is called; duplicate VarName
                    // values would make ToDictionary throw at that point.
                    _statusInfoSubject(
                        new StatusInfo
                        {
                            Incumbent = incumbent,
                            VariableValues = () => gurobiVariables
                                .Select(
                                    (variable, i) =>
                                    new KeyValuePair<string, double>(variable.VarName, solutionValues[i]))
                                .ToDictionary(pair => pair.Key, pair => pair.Value),
                            SolverTime = solverTime,
                            NodeCount = nodeCount,
                            SolutionCount = solutionCount,
                            LowerBound = lowerBound
                        });
                }
            }
            else if (where == 5)
            {
                // at a MIP node, a user solution may be passed to the solver.
                TryLoadUserSolution();
            }
        }
        /// <summary>
        /// Every failure ends quietly or with a console line, so the solve continues.
        /// </summary>
        private void TryLoadUserSolution()
        {
            if (TryGetSolution == null)
            {
                // no user solution available.
                return;
            }

            Dictionary<string, double> userSolution;
            // A throwing provider counts as offering no solution.
            try
            {
                userSolution = TryGetSolution();
            }
            catch
            {
                return;
            }

            // A null map means no solution is offered at this point.
            if (userSolution == null)
            {
                return;
            }

            try
            {
                Console.WriteLine(
                    "Passing new user solution to Gurobi...");
                // Translates the name-keyed map through _gurobiVariables into the variable and
                // value arrays that SetSolution takes.
                var converted = GurobiUserSolution.ConvertToGurobiUserSolution(userSolution, _gurobiVariables);
                SetSolution(converted.Variables, converted.SolutionValues);
            }
            catch (Exception e)
            {
                // Conversion or SetSolution errors are only printed, never rethrown.
                Console.WriteLine(
                    "Error when trying to submit user solution:\r\n" + e.Message);
            }
        }
    }
}
