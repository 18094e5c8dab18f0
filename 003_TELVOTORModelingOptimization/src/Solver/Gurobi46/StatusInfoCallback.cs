/*
 * Turns Gurobi callback events into StatusInfo objects for one delegate. Gurobi calls Callback
 * repeatedly during optimization, and the where field names the current event. Log messages yield
 * the text and elapsed time. New integer solutions yield the objective, node count, optional
 * solution count and variable values. Any other event is ignored.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi46
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Gurobi;
    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

    /// <summary>
    ///     Subscribes to available events of the Gurobi Callback interface
    /// </summary>
    internal partial class StatusInfoCallback : GRBCallback
    {
        protected override void Callback()
        {
            if (this.where == GRB.Callback.MESSAGE)
            {
                /***********************************************
                **                 Console Output              *
                *  Provide output for Gurobi "status events"   *
                ************************************************/
                string msg = this.GetStringInfo(GRB.Callback.MSG_STRING);
                double runtime = this.GetDoubleInfo(GRB.Callback.RUNTIME);

                // Nothing is published when no delegate is set, and the values read above are
                // discarded.
                if (_statusInfoSubject != null)
                {
                    _statusInfoSubject(new StatusInfo
                    {
                        LogMessage = msg,
                        SolverTime = runtime
                    });
                }
            }
            else if (this.where == GRB.Callback.MIPSOL)
            {
                /***********************************************
                **            Incumbent Callback               *
                *    Provide output for found solutions       *
                ************************************************/
                var incumbent = this.GetDoubleInfo(GRB.Callback.MIPSOL_OBJ);
                var runtime = this.GetDoubleInfo(GRB.Callback.RUNTIME);
                // Gurobi reports the node count as a double, and the cast truncates it, so 1500.0
                // becomes 1500.
                var nodeCount = (int)this.GetDoubleInfo(GRB.Callback.MIPSOL_NODCNT);

                int? solutionCount = null;
                // A GRBException from this query is swallowed and SolutionCount stays null, so
                // consumers must accept a missing count.
                try
                {
                    solutionCount = this.GetIntInfo(GRB.Callback.MIPSOL_SOLCNT);
                }
                catch (GRBException)
                {

                }

                // GetSolution returns values in the order of the array passed, so
                // solutionValues[i] belongs to the i-th variable of _gurobiVariables.
                var solutionValues = this.GetSolution(_gurobiVariables.ToArray());

                if (_statusInfoSubject != null)
                {
                    // VariableValues is deferred: the values are captured now, but the names are
                    // read and the dictionary is built only when a consumer invokes it.
                    // ToDictionary throws if two variables share a name.
                    _statusInfoSubject(new StatusInfo
                    {
                        Incumbent = incumbent,
                        VariableValues = () => _gurobiVariables.Select((variable, i) => new KeyValuePair<string, double>(variable.Get(GRB.StringAttr.VarName), solutionValues[i])).ToDictionary(pair => pair.Key, pair => pair.Value),
                        SolverTime = runtime,
                        NodeCount = nodeCount,
                        SolutionCount = solutionCount,
                    });
                }
            }
        }
    }
}
