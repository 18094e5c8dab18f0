using System;
using System.Collections.Generic;
using System.Linq;
using Gurobi;
using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi950
{
    internal partial class StatusInfoCallback : GRBCallback
    {
        /// <summary>
        /// Callback codes not listed here are ignored.
        /// </summary>
        protected override void Callback()
        {
            switch (where)
            {
                case GRB.Callback.MIP:
                    CallbackMip();
                    return;
                case GRB.Callback.MESSAGE:
                    CallbackMessage();
                    return;
                case GRB.Callback.MIPSOL:
                    CallbackMipSol();
                    return;
                case GRB.Callback.MIPNODE:
                    CallbackMipNode();
                    return;
                case GRB.Callback.MULTIOBJ:
                    CallbackMultiObj();
                    return;
            }
        }

        private void CallbackMip()
        {
            var bestBound = GetDoubleInfo(GRB.Callback.MIP_OBJBND);
            _bestBoundExtractor.UpdateCurrentBound(bestBound);
        }

        private void CallbackMultiObj()
        {
            var currentIndex = GetIntInfo(GRB.Callback.MULTIOBJ_OBJCNT);
            _bestBoundExtractor.UpdateCurrentIndex(currentIndex);
        }

        private void CallbackMipNode()
        {
            var bestBound = GetDoubleInfo(GRB.Callback.MIPNODE_OBJBND);
            _bestBoundExtractor.UpdateCurrentBound(bestBound);

            // User solutions are offered only at MIP node callbacks, the only place in this class
            // where SetSolution is called.
            TryLoadUserSolution();
        }

        private void CallbackMipSol()
        {
            // The bound is forwarded before the subscriber check, so bound tracking works even
            // without a status subscriber.
            var lowerBound = GetDoubleInfo(GRB.Callback.MIPSOL_OBJBND);
            _bestBoundExtractor.UpdateCurrentBound(lowerBound);

            /* If the status info callback is not initialized (no need to query all the information),
             * quit the callback. */
            if (_statusInfoSubject == null)
            {
                return;
            }

            /* Retrieve objective value of provided solution (which is the incumbent by construction),
             * total solver time, number of explored nodes and the current number of feasible solutions
             * found. */
            var incumbent = GetDoubleInfo(GRB.Callback.MIPSOL_OBJ);
            var solverTime = GetDoubleInfo(GRB.Callback.RUNTIME);
            // Gurobi reports the node count as a double; the cast truncates it and would overflow
            // for counts above int.MaxValue.
            var nodeCount = (int)GetDoubleInfo(GRB.Callback.MIPSOL_NODCNT);
            int? solutionCount = null;

            try
            {
                solutionCount = GetIntInfo(GRB.Callback.MIPSOL_SOLCNT);
            }
            catch (GRBException)
            {
                // There was callback internally in Gurobi which coined this solution.
                // This does not contain the new solution from GetSolution below.
                // In this case we do not have a solution count
            }

            // Retrieve variable values.
            var vars = _gurobiVariables.Values.ToArray();
            // vals[i] belongs to vars[i]; both arrays are captured by the lambda below, so their
            // order must stay matched.
            var vals = GetSolution(vars);

            _statusInfoSubject?.Invoke(new StatusInfo
            {
                Incumbent = incumbent,

                // Lazy computation of variable values with a getter method, since this requires to iterate over
                // the variables with a non constant amortized cost.
                VariableValues = () => vars.Select((variable, i) => new KeyValuePair<string, double>(variable.VarName, vals[i])).ToDictionary(pair => pair.Key, pair => pair.Value),
                SolverTime = solverTime,
                NodeCount = nodeCount,
                SolutionCount = solutionCount,
                LowerBound = lowerBound
            });
        }

        private void CallbackMessage()
        {
            var message = GetStringInfo(GRB.Callback.MSG_STRING);
            // Log messages are parsed for bounds whether or not anyone listens for status updates.
            _bestBoundExtractor.ExtractBoundFromLogMessage(message);

            if (_statusInfoSubject == null)
            {
                return;
            }

            // Retrieve total solver time.
            var solverTime = GetDoubleInfo(GRB.Callback.RUNTIME);

            _statusInfoSubject.Invoke(new StatusInfo
            {
                LogMessage = message,
                SolverTime = solverTime
            });
        }

        private void TryLoadUserSolution()
        {
            if (TryGetSolution == null)
            {
                return;
            }

            Dictionary<string, double> solution;
            try
            {
                // Any failure of the user provider is swallowed so the solve goes on without a
                // start solution.
                solution = TryGetSolution();
            }
            catch
            {
                return;
            }

            if (solution == null)
            {
                return;
            }

            // Use a try block because the solution might very well be invalid.
            try
            {
                Console.WriteLine("Passing new user solution to Gurobi...");
                var userSolution = GurobiUserSolution.ConvertToGurobiUserSolution(solution, _gurobiVariables);
                SetSolution(userSolution.Variables, userSolution.SolutionValues);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error when trying to submit user solution:\r\n{ex.Message}");
            }
        }
    }
}
