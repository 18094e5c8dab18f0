/*
 * Receives Gurobi's solver callbacks and routes each supported callback location to a handler; any
 * other location is ignored. The handlers pass objective bounds and log lines to
 * _bestBoundExtractor. When _statusInfoSubject is set, they also publish StatusInfo snapshots to
 * it. At MIP nodes, they offer Gurobi a solution obtained from the TryGetSolution delegate.
 */
using Gurobi;

using System;
using System.Collections.Generic;
using System.Linq;

using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi1100 {
    internal partial class StatusInfoCallback : GRBCallback {


        #region Protected Methods

        protected override void Callback() {
            switch (this.where) {
                case GRB.Callback.MIP:
                    this.CallbackMip();
                    break;
                case GRB.Callback.MESSAGE:
                    this.CallbackMessage();
                    break;
                case GRB.Callback.MIPSOL:
                    this.CallbackMipSol();
                    break;
                case GRB.Callback.MIPNODE:
                    this.CallbackMipNode();
                    break;
                case GRB.Callback.MULTIOBJ:
                    this.CallbackMultiObj();
                    break;
            }
        }

        #endregion

        #region Methods

        private void CallbackMip() {
            var objBound = this.GetDoubleInfo(GRB.Callback.MIP_OBJBND);
            this._bestBoundExtractor.UpdateCurrentBound(objBound);
        }

        /// <summary>
        /// Passes Gurobi's multi-objective count to the extractor as its current index.
        /// </summary>
        private void CallbackMultiObj() {
            var solutionIndex = this.GetIntInfo(GRB.Callback.MULTIOBJ_OBJCNT);
            this._bestBoundExtractor.UpdateCurrentIndex(solutionIndex);
        }

        /// <summary>
        /// The bound is updated first, and only then is a user solution offered at this node.
        /// </summary>
        private void CallbackMipNode() {
            var objectiveBound= this.GetDoubleInfo(GRB.Callback.MIPNODE_OBJBND);
            this._bestBoundExtractor.UpdateCurrentBound(objectiveBound);

            TryLoadUserSolution();
        }

        /// <summary>
        /// The bound is recorded before the subscriber check, so the extractor is updated even when
        /// no status delegate is set.
        /// </summary>
        private void CallbackMipSol() {
            var objectiveBound = this.GetDoubleInfo(GRB.Callback.MIPSOL_OBJBND);
            this._bestBoundExtractor.UpdateCurrentBound(objectiveBound);

            if (this._statusInfoSubject == null) {
                return;
            }

            var incumbent = this.GetDoubleInfo(GRB.Callback.MIPSOL_OBJ);
            var solverTime = this.GetDoubleInfo(GRB.Callback.RUNTIME);
            // Gurobi reports the node count as a double, and it is truncated to int here.
            var nodeCount = (int)this.GetDoubleInfo(GRB.Callback.MIPSOL_NODCNT);

            int? solutionCount = null;
            // If the solution count cannot be read, SolutionCount stays null instead of the
            // callback being aborted.
            try {
                solutionCount = this.GetIntInfo(GRB.Callback.MIPSOL_SOLCNT);
            } catch (GRBException) {
                // do nothing, the current instance does not support this attribute.
            }

            // The variables are copied into an array and their values are read now, while the
            // callback is active. The array keeps names and values aligned by index, and the
            // name-to-value dictionary is built only when VariableValues is invoked.
            var vars = _gurobiVariables.Values.ToArray();
            var solutionValues= GetSolution(vars);

            this._statusInfoSubject(new StatusInfo {
                Incumbent = incumbent,
                VariableValues = () => vars.Select((variable, i) => new KeyValuePair<string, double>(variable.VarName, solutionValues[i]))
                                 .ToDictionary(pair => pair.Key, pair => pair.Value),
                SolverTime = solverTime,
                NodeCount = nodeCount,
                SolutionCount = solutionCount,
                LowerBound = objectiveBound
            });

        }

        /// <summary>
        /// The log line is handed to the extractor before the subscriber check, so bounds parsed
        /// from messages are kept even without a status delegate.
        /// </summary>
        private void CallbackMessage() {
            var message = this.GetStringInfo(GRB.Callback.MSG_STRING);
            this._bestBoundExtractor.ExtractBoundFromLogMessage(message);

            if (this._statusInfoSubject == null) {
                return;
            }

            var solverTime = this.GetDoubleInfo(GRB.Callback.RUNTIME);

            this._statusInfoSubject(new StatusInfo {
                LogMessage = message,
                SolverTime = solverTime
            });
        }

        /// <summary>
        /// Does nothing when no provider delegate is set, when the provider throws, or when it
        /// returns null.
        /// </summary>
        private void TryLoadUserSolution() { 
            if (this.TryGetSolution==null) return;

            System.Collections.Generic.Dictionary<string, double> userSolution;
            try {
                userSolution = this.TryGetSolution();
            } catch {
                return;
            }
            if (userSolution==null) return;

            // Errors while converting names to Gurobi variables or submitting the values are
            // written to the console and not rethrown, so the solve carries on.
            try {
                System.Console.WriteLine("Passing new user solution to Gurobi...");

                var gurobiUserSolution = GurobiUserSolution.ConvertToGurobiUserSolution(userSolution, this._gurobiVariables);
                SetSolution(gurobiUserSolution.Variables, gurobiUserSolution.SolutionValues);
            } catch (Exception ex) {
                System.Console.WriteLine("Error when trying to submit user solution:\r\n"+ex.Message);
            }
        }

        #endregion
    }
}
