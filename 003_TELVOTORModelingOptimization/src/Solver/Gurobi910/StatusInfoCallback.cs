/*
 * Relays Gurobi solver progress from inside the run. Callback dispatches on where and feeds each
 * objective bound it reads (at MIP, MIPNODE and MIPSOL points) and each log line into the shared
 * _bestBoundExtractor. It forwards incumbent and log data to _statusInfoSubject when one is set.
 * At MIPNODE points it also offers a solution from TryGetSolution back to Gurobi.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi910
{
    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;

    using Gurobi;

    internal partial class StatusInfoCallback : GRBCallback
    {
        protected override void Callback()
        {
            // Any other callback location falls through with no action.
            switch (this.where)
            {
                case GRB.Callback.MIP:
                    this.CallbackMip();
                    break;
                case GRB.Callback.MIPSOL:
                    this.CallbackMipSol();
                    break;
                case GRB.Callback.MIPNODE:
                    this.CallbackMipNode();
                    break;
                case GRB.Callback.MESSAGE:
                    this.CallbackMessage();
                    break;
                case GRB.Callback.MULTIOBJ:
                    this.CallbackMultiObj();
                    break;
            }
        }

        private void CallbackMip()
        {
            var bestBound = this.GetDoubleInfo(GRB.Callback.MIP_OBJBND);
            this._bestBoundExtractor.UpdateCurrentBound(bestBound);
        }

        private void CallbackMultiObj()
        {
            // The objective count reported at a multi-objective point is passed on as the
            // extractor's current index.
            var index = this.GetIntInfo(GRB.Callback.MULTIOBJ_OBJCNT);
            this._bestBoundExtractor.UpdateCurrentIndex(index);
        }

        private void CallbackMipNode()
        {
            var bestBound = this.GetDoubleInfo(GRB.Callback.MIPNODE_OBJBND);
            this._bestBoundExtractor.UpdateCurrentBound(bestBound);

            this.TryLoadUserSolution();
        }

        private void CallbackMipSol()
        {
            var bestBound = this.GetDoubleInfo(GRB.Callback.MIPSOL_OBJBND);
            this._bestBoundExtractor.UpdateCurrentBound(bestBound);

            // The bound is recorded before this check, so bound tracking goes on without a
            // subscriber; only the StatusInfo is skipped.
            if (_statusInfoSubject == null)
            {
                return;
            }

            var incumbent = this.GetDoubleInfo(GRB.Callback.MIPSOL_OBJ);
            var runtime = this.GetDoubleInfo(GRB.Callback.RUNTIME);
            // Gurobi reports the node count as a double, and the cast truncates it, e.g. 1523.0
            // becomes 1523.
            var nodeCount = (int) this.GetDoubleInfo(GRB.Callback.MIPSOL_NODCNT);
            int? solutionCount = null;
            // If Gurobi rejects this query with a GRBException, SolutionCount stays null and the
            // report is still sent.
            try
            {
                solutionCount = this.GetIntInfo(GRB.Callback.MIPSOL_SOLCNT);
            }
            catch (GRBException)
            {
            }

            var allVars = _gurobiVariables.Values.ToArray();
            // Values are copied while the callback is active, but the name-to-value dictionary is
            // built only when a consumer invokes VariableValues. ToDictionary throws if two
            // variables share a VarName.
            var solutionValues = this.GetSolution(allVars);
            var varVal = new Func<Dictionary<string, double>>(() => allVars.Select((variable, i) => new KeyValuePair<string, double>(variable.VarName, solutionValues[i]))
                                                                          .ToDictionary(pair => pair.Key, pair => pair.Value));
            _statusInfoSubject?.Invoke(new StatusInfo { Incumbent = incumbent, VariableValues = varVal, SolverTime = runtime, NodeCount = nodeCount, SolutionCount = solutionCount, LowerBound = bestBound});
        }

        private void CallbackMessage()
        {
            var message = this.GetStringInfo(GRB.Callback.MSG_STRING);

            // update lower bound from log message
            this._bestBoundExtractor.ExtractBoundFromLogMessage(message);

            // The log line has already reached the extractor at this point; only the forwarding
            // stops here.
            if (_statusInfoSubject == null)
            {
                return;
            }
            var runtime = this.GetDoubleInfo(GRB.Callback.RUNTIME);
            this._statusInfoSubject(new StatusInfo { LogMessage = message, SolverTime = runtime });
        }

        private void TryLoadUserSolution()
        {
            if (this.TryGetSolution == null)
            {
                return;
            }

            Dictionary<string, double> userSolution;

            try
            {
                userSolution = this.TryGetSolution();
            }
            catch
            {
                // An exception from the provider is treated like having no solution, so the solve
                // goes on.
                return;
            }

            if (userSolution == null)
            {
                return;
            }

            try
            {
                Console.WriteLine(@"Passing new user solution to Gurobi...");
                // The dictionary is mapped through _gurobiVariables into the variables and values
                // handed to SetSolution. A failure in either step is only printed to the console.
                var convertedUserSolution = GurobiUserSolution.ConvertToGurobiUserSolution(userSolution, _gurobiVariables);

                this.SetSolution(convertedUserSolution.Variables, convertedUserSolution.SolutionValues);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error when trying to submit user solution:\r\n{ex.Message}");
            }
        }
    }
}
