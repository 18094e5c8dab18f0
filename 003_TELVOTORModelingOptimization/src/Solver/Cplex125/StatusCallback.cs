/*
 * Reports the progress of a mixed-integer solve to an optional handler, called by CPLEX as a MIP
 * info callback. On each call a StatusInfo with the current node count is passed to the handler.
 * When the incumbent objective has changed since the last report, it also carries the new
 * objective and the incumbent values of every variable in the supplied dictionary. The handler may
 * be null; the variable dictionary may not.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Cplex125
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using ILOG.Concert;
    using ILOG.CPLEX;
    using Optimization.Solver.Interfaces;

    /// <summary>
    /// Callback used to observe the mip status.
    /// </summary>
    internal class StatusCallback : Cplex.MIPInfoCallback
    {
        /// <summary>
        /// The status information subject.
        /// </summary>
        private readonly Action<StatusInfo> _statusInfoSubject;

        /// <summary>
        /// The variables in CPLEX.
        /// </summary>
        private readonly Dictionary<string, INumVar> _variablesInCplex;

        /// <summary>
        /// The last incumbent.
        /// </summary>
        private double? _lastIncumbent;

        /// <summary>
        /// Initializes a new instance of the <see cref="StatusCallback" /> class.
        /// </summary>
        /// <param name="statusInfoSubject">The status information subject.</param>
        /// <param name="variablesInCplex">The variables in CPLEX.</param>
        /// <exception cref="System.ArgumentNullException">variablesInCplex.</exception>
        public StatusCallback(Action<StatusInfo> statusInfoSubject, Dictionary<string, INumVar> variablesInCplex)
        {
            // Only the dictionary is checked, because the handler is allowed to be null and every
            // use of it is guarded.
            if (variablesInCplex == null)
            {
                throw new ArgumentNullException("variablesInCplex");
            }

            this._statusInfoSubject = statusInfoSubject;
            this._variablesInCplex = variablesInCplex;
        }

        /// <summary>
        /// The main routine of the callback.
        /// </summary>
        public override void Main()
        {
            if (this.HasIncumbent())
            {
                // The float comparison is exact, so any change counts as new: a last value of 10.0
                // followed by 9.5 is reported, while a repeated 9.5 falls through to a
                // node-count-only report.
                if (this._lastIncumbent == null || (double)this._lastIncumbent != this.IncumbentObjValue)
                {
                    // Updated even without a handler, so the change detection stays correct.
                    this._lastIncumbent = this.IncumbentObjValue;

                    if (this._statusInfoSubject != null)
                    {
                        // Values are read now, inside the callback, and the lambda only hands back
                        // this snapshot.
                        Dictionary<string, double> variableValues = this._variablesInCplex.ToDictionary(pair => pair.Key, pair => this.GetIncumbentValue(pair.Value));

                        this._statusInfoSubject(new StatusInfo
                                                    {
                                                        Incumbent = this._lastIncumbent,
                                                        NodeCount = this.Nnodes,
                                                        VariableValues = () => variableValues
                                                    });
                    }
                }
                else if (this._statusInfoSubject != null)
                {
                    // Same incumbent as before, so only the node count is sent, with Incumbent
                    // left unset.
                    this._statusInfoSubject(new StatusInfo
                                                {
                                                    NodeCount = this.Nnodes
                                                });
                }
            }
            else if (this._statusInfoSubject != null)
            {
                // No feasible solution is known yet, so only the node count can be reported.
                this._statusInfoSubject(new StatusInfo
                                            {
                                                NodeCount = this.Nnodes
                                            });
            }
        }
    }
}
