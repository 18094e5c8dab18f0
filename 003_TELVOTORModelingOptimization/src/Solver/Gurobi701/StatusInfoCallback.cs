/*
 * Forwards solver progress from Gurobi's callback to a subscriber as StatusInfo records. In the
 * message context it sends each log line with its runtime. In the MIP-solution context it sends
 * each new incumbent with its objective, runtime, node count, solution count and variable values.
 * Other callback contexts are ignored.
 */
using System.Linq;

using Gurobi;

using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

#pragma warning disable 1591

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi701
{
    /// <summary>
    /// A <see cref="GRBCallback"/> that collects <see cref="StatusInfo"/>s.
    /// </summary>
    internal partial class StatusInfoCallback : GRBCallback
    {
        #region Methods

        protected override void Callback()
        {
            // Logging
            if (where == GRB.CB_MESSAGE)
            {
                var log = this.GetStringInfo(GRB.CB_MSG_STRING);
                var time = this.GetDoubleInfo(GRB.CB_RUNTIME);

                // With no subscriber, the null-conditional call sends nothing, though the log and
                // runtime have already been read.
                this._statusInfoSubject?.Invoke(
                    new StatusInfo
                        {
                            LogMessage = log,
                            SolverTime = time
                        });
            }

            // Incumbent
            else if (where == GRB.CB_MIPSOL)
            {
                var newIncumbent = this.GetDoubleInfo(GRB.CB_MIPSOL_OBJ);
                var time = this.GetDoubleInfo(GRB.CB_RUNTIME);
                // Gurobi reports the node count as a double, and the cast truncates it to an int.
                var nodeCount = (int)this.GetDoubleInfo(GRB.CB_MIPSOL_NODCNT);
                int? solutionCount = null;

                // If Gurobi throws for the solution count, SolutionCount stays null and the record
                // is still sent.
                try
                {
                    solutionCount = this.GetIntInfo(GRB.CB_MIPSOL_SOLCNT);
                }
                catch (GRBException)
                {
                    // Sometimes, Gurobi cannot provide the information how many solutions it has found. 
                    // Simply ignore this.
                }

                // Values are read now, inside the callback. The name-to-value dictionary is built
                // only when a consumer invokes the lambda, which pairs the i-th variable of
                // _gurobiVariables with solutionValues[i]. ToDictionary throws if two variables
                // share a name.
                var solutionValues = this.GetSolution(_gurobiVariables.ToArray());
                this._statusInfoSubject?.Invoke(
                    new StatusInfo
                    {
                        Incumbent = newIncumbent,
                        VariableValues = () => _gurobiVariables
                                              .Select((variable, i) => new { variable, i })
                                              .ToDictionary(
                                                  pair => pair.variable.Get(GRB.StringAttr.VarName),
                                                  pair => solutionValues[pair.i]),
                        SolverTime = time,
                        NodeCount = nodeCount,
                        SolutionCount = solutionCount
                    });
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
