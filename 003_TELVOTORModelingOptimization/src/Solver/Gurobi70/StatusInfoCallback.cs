/*
 * Handles Gurobi optimization callbacks and forwards progress to an optional StatusInfo handler.
 * Log messages go out with the elapsed solver time. Each new integer solution goes out with its
 * objective value, time, node count, solution count and a delegate that lazily maps variable names
 * to values. Other callback contexts return without notifying.
 */
using System.Collections.Generic;
using System.Linq;

using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

using Gurobi;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi70
{
    /// <summary>
    /// The callback class used for analysis during the optimization.
    /// For further details see: www.gurobi.com/documentation/6.5/refman/cs_example_cb_optmize_gi_c.html
    /// </summary>
    internal partial class StatusInfoCallback : GRBCallback
    {
        protected override void Callback()
        {
            if (where == GRB.Callback.MESSAGE)
            {
                var logMessage = this.GetStringInfo(GRB.Callback.MSG_STRING);
                var solverTime = this.GetDoubleInfo(GRB.Callback.RUNTIME);
                //// Raise message
                this._statusInfoSubject?.Invoke(new StatusInfo { LogMessage = logMessage, SolverTime = solverTime });

                return;
            }

            if (where != global::Gurobi.GRB.Callback.MIPSOL)
            {
                return;
            }

            var incumbent = this.GetDoubleInfo(GRB.Callback.MIPSOL_OBJ);
            var solverTime2 = this.GetDoubleInfo(GRB.Callback.RUNTIME);
            // The node count comes back as a double and is truncated to int.
            var nodeCount = (int) this.GetDoubleInfo(GRB.Callback.MIPSOL_NODCNT);

            int? solutionCount;
            try
            {
                solutionCount = this.GetIntInfo(GRB.Callback.MIPSOL_SOLCNT);
            }
            catch (GRBException)
            {
                // If the solution count cannot be read, it is reported as null and the rest of the
                // report still goes out.
                solutionCount = null;
            }

            // Values are taken now, in the order of the variable list. The delegate below pairs
            // each with its variable name by position only when called, and duplicate names would
            // make ToDictionary throw at that point.
            var solutionValues = this.GetSolution(_gurobiVariables.ToArray());

            //// Raise message
            this._statusInfoSubject?.Invoke(new StatusInfo
            {
                Incumbent = incumbent,
                VariableValues =
                    () =>
                        this._gurobiVariables.Select(
                            (variable, i) => new KeyValuePair<string, double>(variable.Get(GRB.StringAttr.VarName), solutionValues[i]))
                            .ToDictionary(pair => pair.Key, pair => pair.Value),
                SolverTime = solverTime2,
                NodeCount = nodeCount,
                SolutionCount = solutionCount
            });
        }
    }
}
