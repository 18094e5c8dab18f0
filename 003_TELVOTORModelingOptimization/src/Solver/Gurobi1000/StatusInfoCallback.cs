/*
 * Reacts to Gurobi's progress callbacks during a solve. It passes objective bounds,
 * multi-objective indices and log lines to a bound extractor, and it publishes StatusInfo
 * snapshots to a subscriber if one is set. Gurobi calls Callback with the current `where` code,
 * and the switch sends each code to its handler; any other code is ignored. At MIP nodes it can
 * also inject a solution supplied by the caller, converting its name-to-value map into Gurobi
 * variables first.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi1000
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

    using global::Gurobi;

    internal partial class StatusInfoCallback : GRBCallback
    {
        protected override void Callback()
        {
            // `where` is set by Gurobi before each call and decides which GetDoubleInfo or
            // GetIntInfo codes may be queried in that call.
            switch (where)
            {
                case GRB.Callback.MIP:
                    {
                        CallbackMip();
                        break;
                    }

                case GRB.Callback.MIPSOL:
                    {
                        CallbackMipSol();
                        break;
                    }

                case GRB.Callback.MIPNODE:
                    {
                        CallbackMipNode();
                        break;
                    }

                case GRB.Callback.MESSAGE:
                    {
                        CallbackMessage();
                        break;
                    }

                case GRB.Callback.MULTIOBJ:
                    {
                        CallbackMultiObj();
                        break;
                    }
            }
        }

        private void CallbackMip()
        {
            var bestObjBound = GetDoubleInfo(GRB.Callback.MIP_OBJBND);
            this._bestBoundExtractor.UpdateCurrentBound(bestObjBound);
        }

        private void CallbackMultiObj()
        {
            // Gurobi reports which objective of a multi-objective solve is being worked on, and
            // the extractor records it as the current index.
            var solutionIndex = GetIntInfo(GRB.Callback.MULTIOBJ_OBJCNT);
            this._bestBoundExtractor.UpdateCurrentIndex(solutionIndex);
        }

        private void CallbackMipNode()
        {
            var bestObjBound = GetDoubleInfo(GRB.Callback.MIPNODE_OBJBND);
            this._bestBoundExtractor.UpdateCurrentBound(bestObjBound);
            // Node callbacks are where a user solution is offered, after the bound has been
            // recorded.
            this.TryLoadUserSolution();
        }

        private void CallbackMipSol()
        {
            var bestObjBound = GetDoubleInfo(GRB.Callback.MIPSOL_OBJBND);
            // The bound is recorded before the subscriber check, so the extractor gets it even
            // when nobody listens.
            this._bestBoundExtractor.UpdateCurrentBound(bestObjBound);

            if (_statusInfoSubject == null)
            {
                // Skip the rest of this if nobody has subscribed, to avoid unnecessary rounding of the incumbent, etc.
                return;
            }

            var incumbent = GetDoubleInfo(GRB.Callback.MIPSOL_OBJ);
            var runTime = GetDoubleInfo(GRB.Callback.RUNTIME);
            // Gurobi reports the node count as a double, and the cast cuts off any fraction.
            var nodeCount = (int)GetDoubleInfo(GRB.Callback.MIPSOL_NODCNT);
            int? solutionCount = null;
            try
            {
                // Gurobi versions prior to gurobi65 do not support this value. Allow for ways of quitting this gracefully.
                solutionCount = GetIntInfo(GRB.Callback.MIPSOL_SOLCNT);
            }
            catch (GRBException)
            {
                // The number of solutions found so far is not available.
            }

            // The array fixes the variable order, so solutionValues[i] matches grbVars[i].
            var grbVars = _gurobiVariables.Values.ToArray();
            var solutionValues = GetSolution(grbVars);

            // VariableValues is built lazily from the captured arrays only when the subscriber
            // calls it; for example, x and y with values 1.0 and 0.0 give {x: 1, y: 0}.
            // ToDictionary throws if two variables share a VarName.
            _statusInfoSubject?.Invoke(
                new StatusInfo
                    {
                        Incumbent = incumbent,
                        VariableValues = () =>
                            grbVars.Select((variable, i) => new { variable.VarName, Value = solutionValues[i] })
                                   .ToDictionary(pair => pair.VarName, pair => pair.Value),
                        SolverTime = runTime,
                        NodeCount = nodeCount,
                        SolutionCount = solutionCount,
                        LowerBound = bestObjBound
                    });
        }

        private void CallbackMessage()
        {
            var gurobiOutput = GetStringInfo(GRB.Callback.MSG_STRING);
            // Every log line reaches the extractor, whether or not a subscriber is set.
            this._bestBoundExtractor.ExtractBoundFromLogMessage(gurobiOutput);

            if (_statusInfoSubject == null)
            {
                // Skip the rest of this if nobody has subscribed, to avoid unnecessary rounding of the incumbent, etc.
                return;
            }

            // extract runtime
            var runTime = GetDoubleInfo(GRB.Callback.RUNTIME);

            var statusInfo = new StatusInfo { LogMessage = gurobiOutput, SolverTime = runTime };
            _statusInfoSubject.Invoke(statusInfo);
        }

        /// <summary>
        ///     Try to load a new MIP start if provided.
        /// </summary>
        private void TryLoadUserSolution()
        {
            // There are three silent exits: no supplier delegate, a supplier that throws, or a
            // supplier that returns null.
            if (TryGetSolution == null)
            {
                return;
            }

            Dictionary<string, double> variableValues;
            try
            {
                variableValues = TryGetSolution();
            }
            catch
            {
                return;
            }

            if (variableValues == null)
            {
                return;
            }

            // A failure in conversion or SetSolution is only written to the console and never
            // rethrown, so the solve goes on.
            try
            {
                Console.WriteLine("Passing new user solution to Gurobi...");
                var temp = GurobiUserSolution.ConvertToGurobiUserSolution(variableValues, _gurobiVariables);
                SetSolution(temp.Variables, temp.SolutionValues);
            }
            catch (Exception exception)
            {
                Console.WriteLine("Error when trying to submit user solution:\r\n" + exception.Message);
            }
        }
    }
}
