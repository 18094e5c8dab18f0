/*
 * Forwards Gurobi solver progress to the _statusInfoSubject delegate as StatusInfo objects. A log
 * message yields its text and runtime. Each new MIP incumbent yields its objective, runtime, node
 * count, solution count and a lazily built name-to-value map over _gurobiVariables. All other
 * callback points do nothing.
 */
using TELVOTOR.Modeling.Optimization.Solver.Interfaces;
using Gurobi;
using System.Linq;
using TELVOTOR.Modeling.Optimization.Variables;
using System.Collections.Generic;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi562
{
    /// <summary>
    /// Implements the Gurobi C-API Callback and routes the data into
    /// <see cref="StatusInfo"/> objects.
    /// </summary>
    partial class StatusInfoCallback : GRBCallback
    {
        /// <summary>
        /// Gets called everytime Gurobi calls the function in the C API.
        /// </summary>
        protected override void Callback()
        {
            if (where == Gurobi.GRB.Callback.MESSAGE)
            {
                var message = GetStringInfo(Gurobi.GRB.Callback.MSG_STRING);
                var solverTime = GetDoubleInfo(Gurobi.GRB.Callback.RUNTIME);

                _statusInfoSubject?.Invoke(new Interfaces.StatusInfo
                {
                    LogMessage = message,
                    SolverTime = solverTime,
                });
            }
            else
            {
                if (where == Gurobi.GRB.Callback.MIPSOL)
                {
                    var incumbent = GetDoubleInfo(GRB.Callback.MIPSOL_OBJ);
                    var solverTime = GetDoubleInfo(GRB.Callback.RUNTIME);
                    // Gurobi reports the node count as a double, so the cast truncates it, e.g.
                    // 1523.0 becomes 1523.
                    var nodeCount = (int)GetDoubleInfo(GRB.Callback.MIPSOL_NODCNT);

                    int? numberOfSolutions = default(int?);

                    // If the solution count cannot be queried here, the GRBException is swallowed
                    // and SolutionCount stays null instead of aborting the callback.
                    try
                    {
                        numberOfSolutions = GetIntInfo(GRB.Callback.MIPSOL_SOLCNT);
                    }
                    catch (GRBException)
                    {
                        //ignored
                    }

                    // Values are fetched now, inside the callback. The delegate below only reads
                    // this array, and index i matches the i-th entry of _gurobiVariables.
                    var solutionValues = GetSolution(_gurobiVariables.ToArray());
                    var statusInfo = new StatusInfo()
                    {
                        Incumbent = incumbent,
                        VariableValues = () =>  {
                            // Variable names are read only when a consumer invokes VariableValues.
                            // Two variables with the same name make ToDictionary throw.
                            return _gurobiVariables.Select((variable, i) => new KeyValuePair<string, double>(variable.Get(GRB.StringAttr.VarName), solutionValues[i])).ToDictionary(pair => pair.Key, pair => pair.Value);
                        },
                        SolverTime = solverTime,
                        NodeCount = nodeCount,
                        SolutionCount = numberOfSolutions,
                    };
                    // With no subscriber, the built StatusInfo is dropped.
                    _statusInfoSubject?.Invoke(statusInfo);
                }
            }
        }
    }
}
