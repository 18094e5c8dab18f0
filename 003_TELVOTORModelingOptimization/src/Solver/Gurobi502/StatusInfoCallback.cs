/*
 * Reports Gurobi log messages and each new MIP incumbent to the _statusInfoSubject delegate during
 * optimization. Every other callback point passes through with no effect. Each report is a fresh
 * StatusInfo, sent only when the delegate is not null.
 */
using Gurobi;
using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

using System.Collections.Generic;
using System.Linq;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi502
{
    internal partial class StatusInfoCallback : GRBCallback
    {
        /// <summary>
        /// The where field tells which callback point is active, and it decides which info codes
        /// may be queried in each branch.
        /// </summary>
        protected override void Callback()
        {
            if (where == GRB.Callback.MESSAGE)
            {
                var message = this.GetStringInfo(GRB.Callback.MSG_STRING);
                var time = this.GetDoubleInfo(GRB.Callback.RUNTIME);

                if (this._statusInfoSubject != null)
                {
                    this._statusInfoSubject(new StatusInfo
                    {
                        LogMessage = message,
                        SolverTime = time,
                    });
                }
            }
            else if (where == GRB.Callback.MIPSOL)
            {
                var incumbent = this.GetDoubleInfo(GRB.Callback.MIPSOL_OBJ);
                var time = this.GetDoubleInfo(GRB.Callback.RUNTIME);
                // The cast truncates the double node count, so 57.0 yields 57.
                var nodeCount = (int)this.GetDoubleInfo(GRB.Callback.MIPSOL_NODCNT);
                int? numberOfFoundSolutions 
                    = null;
                try
                {
                    // If no solution is found, this throws an exception. 
                    // Unfortunately, there is no way to check for this ahead.
                    numberOfFoundSolutions = this.GetIntInfo(GRB.Callback.MIPSOL_SOLCNT);
                }
                catch (GRBException)
                {
                }

                // The solution is captured during the callback, in the same order as
                // _gurobiVariables, because the lambda below pairs each name with solutionValues
                // at the same index.
                var solutionValues = this.GetSolution(this._gurobiVariables.ToArray());

                if (this._statusInfoSubject != null)
                {
                    // VariableValues is deferred: the variable names are read and the dictionary
                    // is built only when the delegate is called, and a duplicate name makes
                    // ToDictionary throw.
                    this._statusInfoSubject(new StatusInfo
                    {
                        Incumbent = incumbent,

                        VariableValues = () => this._gurobiVariables.Select((variable, i) => new KeyValuePair<string, double>(variable.Get(GRB.StringAttr.VarName), solutionValues[i]))
                                                                    .ToDictionary(pair => pair.Key, pair => pair.Value),
                        SolverTime = time,
                        NodeCount = nodeCount,
                        SolutionCount = numberOfFoundSolutions
                    });
                }
            }
        }
    }
}
