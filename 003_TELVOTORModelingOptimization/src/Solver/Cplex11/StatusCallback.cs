namespace TELVOTOR.Modeling.Optimization.Solver.Cplex11
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using ILOG.Concert;
    using ILOG.CPLEX;

    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

    /// <summary>
    /// Class to hook information of a MIP call out.
    /// </summary>
    internal class StatusCallback : Cplex.MIPInfoCallback
    {
        /// <summary>
        /// The status information subject
        /// </summary>
        private readonly Action<StatusInfo> _statusInfoSubject;

        /// <summary>
        /// The variables in <see cref="INumVar" /> format.
        /// </summary>
        private readonly Dictionary<string, INumVar> _variablesInCplex;

        /// <summary>
        /// The objective value of the last logged feasible solution.
        /// </summary>
        private double? _lastIncumbent;

        /// <summary>
        /// Initializes a new instance of the <see cref="StatusCallback"/> class.
        /// </summary>
        /// <param name="statusInfoSubject">The status information subject.</param>
        /// <param name="variablesInCplex">The variables in cplex.</param>
        public StatusCallback(Action<StatusInfo> statusInfoSubject, Dictionary<string, INumVar> variablesInCplex)
        {
            if (variablesInCplex == null)
            {
                throw new ArgumentNullException("variablesInCplex");
            }

            // A null listener is allowed; progress is then tracked but not reported.
            this._statusInfoSubject = statusInfoSubject;
            this._variablesInCplex = variablesInCplex;
        }

        /// <summary>
        /// Called by CPLEX during the next periodic display, after at least one integer feasible solution has also been found.
        /// </summary>
        public override void Main()
        {
            // If a new feasible solution has been found, the new incumbent solution is stored in the logger
            if (this.HasIncumbent() && (!this._lastIncumbent.HasValue || this._lastIncumbent != this.IncumbentObjValue))
            {
                this._lastIncumbent = this.IncumbentObjValue;
                if (this._statusInfoSubject != null)
                {
                    // Values are read now, while the callback runs, and captured in the closure so
                    // the listener can read them later.
                    var variableValues = this._variablesInCplex.ToDictionary(
                        pair => pair.Key, pair => this.GetIncumbentValue(pair.Value));

                    this._statusInfoSubject(
                        new StatusInfo
                            {
                                Incumbent = this._lastIncumbent, NodeCount = this.Nnodes, 
                                VariableValues = () => variableValues
                            });
                }
            }
            else if (this._statusInfoSubject != null)
            {
                // Calls with no new incumbent still report the number of nodes processed.
                this._statusInfoSubject(new StatusInfo { NodeCount = this.Nnodes });
            }
        }
    }
}
