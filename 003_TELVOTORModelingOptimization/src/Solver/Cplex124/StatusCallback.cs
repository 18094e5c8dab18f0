using ILOG.Concert;
using ILOG.CPLEX;
using TELVOTOR.Modeling.Optimization.Solver.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TELVOTOR.Modeling.Optimization.Solver.Cplex124
{
    /// <summary>
    /// The status call-back.
    /// </summary>
    internal class StatusCallback : ILOG.CPLEX.Cplex.MIPInfoCallback
    {
        /// <summary>
        /// The status info subject.
        /// </summary>
        private readonly Action<StatusInfo> _statusInfoSubject;

        /// <summary>
        /// Dictionary of Cplex Variables and their names: Cplex.Variable - Name.
        /// </summary>
        private readonly Dictionary<string, INumVar> _variablesInCplex;

        /// <summary>
        /// The last incumbent.
        /// </summary>
        private double? _lastIncumbent;

        /// <summary>
        /// Initializes a new instance of the <see cref="StatusCallback"/> class.
        /// </summary>
        /// <param name="statusInfoSubject">
        /// The status info subject.
        /// </param>
        /// <param name="variablesInCplex">
        /// The Cplex variables for updating local search info.
        /// </param>
        /// <exception cref="System.ArgumentNullException">Thrown, if <paramref name="variablesInCplex"/> is null.</exception>
        public StatusCallback(Action<StatusInfo> statusInfoSubject, Dictionary<string, INumVar> variablesInCplex)
        {
            if (variablesInCplex == null)
            {
                throw new ArgumentNullException("variablesInCplex");
            }

            this._statusInfoSubject = statusInfoSubject;
            this._variablesInCplex = variablesInCplex;
        }

        /// <summary>
        /// Main call back, which is called regularly during the MIP search.
        /// </summary>
        public override void Main()
        {
            // Before any incumbent exists, only the node count is reported, because the incumbent
            // value cannot be read yet.
            if (!this.HasIncumbent())
            {
                if (this._statusInfoSubject != null)
                {
                    this._statusInfoSubject.Invoke(new StatusInfo { NodeCount = this.Nnodes });
                }

                return;
            }

            // An unchanged objective value sends only the node count again, so variable values are
            // read and copied only when a new incumbent objective appears.
            if (this._lastIncumbent == this.IncumbentObjValue)
            {
                if (this._statusInfoSubject != null)
                {
                    this._statusInfoSubject.Invoke(new StatusInfo { NodeCount = this.Nnodes });
                }

                return;
            }

            // The value is stored before the notification, so the same incumbent is not reported
            // twice even without a subscriber.
            this._lastIncumbent = this.IncumbentObjValue;
            if (this._statusInfoSubject != null)
            {
                // Values are read now while the callback is active and captured by the lambda,
                // because incumbent values cannot be queried after Main returns.
                var variableValues = this._variablesInCplex.ToDictionary(pair => pair.Key, pair => this.GetIncumbentValue(pair.Value));
                this._statusInfoSubject.Invoke(
                    new StatusInfo
                        {
                            Incumbent = this._lastIncumbent, 
                            NodeCount = this.Nnodes, 
                            VariableValues = () => variableValues
                        });
            }
        }
    }
}
