/*
 * Passes Gurobi solve progress to a status-info handler: log messages go out with the elapsed
 * runtime, and each new integer solution goes out with its objective, runtime, node count,
 * solution count and variable values. A null handler means nothing is reported.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi550
{
    using System.Collections.Generic;
    using System.Linq;

    using global::Gurobi;

    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

    /// <summary>
    /// The status info gurobi callback.
    /// </summary>
    internal partial class StatusInfoCallback : GRBCallback
    {
        /// <summary>
        /// Callback that returns status information about the variables.
        /// </summary>
        protected override void Callback()
        {
            // Only message and new-solution callbacks are handled; every other value of where does
            // nothing.
            switch (this.where)
            {
                case GRB.Callback.MESSAGE:
                    {
                        var logMessage = this.GetStringInfo(GRB.Callback.MSG_STRING);

                        var solverTime = this.GetDoubleInfo(GRB.Callback.RUNTIME);

                        if (this._statusInfoSubject != null)
                        {
                            this._statusInfoSubject.Invoke(new StatusInfo { LogMessage = logMessage, SolverTime = solverTime });
                        }

                        break;
                    }

                case GRB.Callback.MIPSOL:
                    {
                        var incumbent = this.GetDoubleInfo(GRB.Callback.MIPSOL_OBJ);

                        var solverTime = this.GetDoubleInfo(GRB.Callback.RUNTIME);

                        // Gurobi gives the node count as a double, and the cast truncates it, so
                        // 1500.0 becomes 1500.
                        var nodeCount = (int)this.GetDoubleInfo(GRB.Callback.MIPSOL_NODCNT);

                        int? solutionCount = null;
                        // If the count can't be read, the GRBException is swallowed and
                        // SolutionCount stays null, so the report is still sent.
                        try
                        {
                            solutionCount = this.GetIntInfo(GRB.Callback.MIPSOL_SOLCNT);
                        }
                        catch (GRBException)
                        {
                            // Status unknown.
                        }

                        // Values must be read here, while the callback is active, one per tracked
                        // variable and in list order.
                        var solutionValues = this.GetSolution(this._gurobiVariables.ToArray());

                        if (this._statusInfoSubject != null)
                        {
                            // VariableValues runs only when the handler calls it: it walks the
                            // list again and pairs the i-th name with the i-th value read above,
                            // so the list order must not change, and duplicate names make
                            // ToDictionary throw.
                            this._statusInfoSubject.Invoke(
                                new StatusInfo
                                    {
                                        Incumbent = incumbent,
                                        VariableValues = () => this._gurobiVariables.Select(
                                            (variable, i) =>
                                                new KeyValuePair<string, double>(
                                                    variable.Get(GRB.StringAttr.VarName),
                                                    solutionValues[i])).ToDictionary(
                                                        pair => pair.Key,
                                                        pair => pair.Value),
                                        SolverTime = solverTime,
                                        NodeCount = nodeCount,
                                        SolutionCount = solutionCount
                                    });
                        }

                        break;
                    }
            }
        }
    }
}
