/*
 * Receives Gurobi progress callbacks during optimization and passes them on as StatusInfo objects
 * to the registered handler, if there is one. Log messages are passed on with the elapsed solver
 * time. Each new integer solution is passed on with its objective value, time, node count,
 * solution count and lazily built variable values. Other callback contexts are ignored.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi652
{
    using System.Collections.Generic;
    using System.Linq;

    using global::Gurobi;
    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

    /// <summary>
    /// The callback class used for analysis during the optimization.
    /// For further details see: www.gurobi.com/documentation/6.5/refman/cs_example_cb_optmize_gi_c.html
    /// </summary>
    internal partial class StatusInfoCallback : GRBCallback
    {
        protected override void Callback()
        {
            if (where == global::Gurobi.GRB.Callback.MESSAGE)
            {
                var logMessage = this.GetStringInfo(GRB.Callback.MSG_STRING);
                var solverTime = this.GetDoubleInfo(GRB.Callback.RUNTIME);
                //// Raise message
                if (this._statusInfoSubject != null)
                {
                    this._statusInfoSubject(new StatusInfo { LogMessage = logMessage, SolverTime = solverTime });
                }
                return;
            }

            if (where != global::Gurobi.GRB.Callback.MIPSOL)
                return;

            var incumbent = GetDoubleInfo(GRB.Callback.MIPSOL_OBJ);
            var solverTime2 = GetDoubleInfo(GRB.Callback.RUNTIME);
            // The node count is read as a double and truncated to int.
            var nodeCount = (int) GetDoubleInfo(GRB.Callback.MIPSOL_NODCNT);

            int? solutionCount;
            try
            {
                solutionCount = GetIntInfo(GRB.Callback.MIPSOL_SOLCNT);
            }
            catch (GRBException)
            {
                // If reading the solution count fails, it is reported as null and the callback
                // does not abort.
                solutionCount = null;
            }

            // Values are read now, in the order of the variable list, so the delegate below can
            // match them to variables by position later.
            var solutionValues = GetSolution(this._gurobiVariables.ToArray());


            //// Raise message
            if (this._statusInfoSubject != null)
            {
                // VariableValues builds the name-to-value dictionary only when it is invoked.
                // Duplicate variable names would make ToDictionary throw at that point.
                this._statusInfoSubject(
                    new StatusInfo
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
}
