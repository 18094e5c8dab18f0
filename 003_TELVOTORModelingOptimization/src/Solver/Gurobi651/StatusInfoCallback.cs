/*
 * Reports Gurobi solver progress through the delegate in _statusInfoSubject. Callback reacts only
 * when Gurobi is at a new integer solution (MIPSOL) or has a log line (MESSAGE), sending one
 * StatusInfo for each; all other callback points are ignored. Variable values are copied during
 * the call, while their names are looked up lazily when VariableValues is invoked.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi651
{
    using System.Collections.Generic;
    using System.Linq;

    using GurobiSharp = global::Gurobi;

    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

    /// <summary>
    /// Represents the construct for normal callbacks called even without presolve and simplex.
    /// <para> More information in Gurobi <see href="http://www.gurobi.com/documentation/6.5/refman/cs_callback.html"/> </para>
    /// </summary>
    internal partial class StatusInfoCallback : GurobiSharp.GRBCallback
    {
        /// <summary>
        /// Called from Gurobi when callbacks should be handled.
        /// </summary>
        protected override void Callback()
        {
            if (this.where == GurobiSharp.GRB.Callback.MIPSOL)
            {
                // Objective value of the new solution
                var incumbent = this.GetDoubleInfo(GurobiSharp.GRB.Callback.MIPSOL_OBJ);
                var solverTime = this.GetDoubleInfo(GurobiSharp.GRB.Callback.RUNTIME);
                // Gurobi gives the node count as a double; casting drops any fraction.
                var nodeCount = (int)this.GetDoubleInfo(GurobiSharp.GRB.Callback.MIPSOL_NODCNT);

                // Null means Gurobi refused the solution-count query; the exception is swallowed
                // so the status still goes out.
                int? solutionCount = null;
                try
                {
                    solutionCount = this.GetIntInfo(GurobiSharp.GRB.Callback.MIPSOL_SOLCNT);
                }
                catch (GurobiSharp.GRBException)
                {
                }

                // The returned array follows the order of _gurobiVariables, and VariableValues
                // matches names to values by that shared index.
                var solutionValues = this.GetSolution(this._gurobiVariables.ToArray());

                if (this._statusInfoSubject != null)
                {
                    // Duplicate variable names make ToDictionary throw, though only when a
                    // receiver calls VariableValues.
                    this._statusInfoSubject.Invoke(new StatusInfo { Incumbent = incumbent, VariableValues = () => this._gurobiVariables.Select((variable, i) => new KeyValuePair<string, double>(variable.Get(GurobiSharp.GRB.StringAttr.VarName), solutionValues[i])).ToDictionary(pair => pair.Key, pair => pair.Value), SolverTime = solverTime, NodeCount = nodeCount, SolutionCount = solutionCount });
                }
            }
            
            const int MessageStdout = GurobiSharp.GRB.Callback.MESSAGE;
            if (this.where == MessageStdout)
            {
                var logMessage = this.GetStringInfo(GurobiSharp.GRB.Callback.MSG_STRING);
                var solverTime = this.GetDoubleInfo(GurobiSharp.GRB.Callback.RUNTIME);
                
                if (this._statusInfoSubject != null)
                {
                    this._statusInfoSubject.Invoke(new StatusInfo { LogMessage = logMessage, SolverTime = solverTime });
                }
            }
        }
    }
}
