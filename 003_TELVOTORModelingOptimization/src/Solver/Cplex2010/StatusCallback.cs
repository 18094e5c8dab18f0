/*
 * A CPLEX MIP info callback that turns each progress call into a StatusInfo and passes it to an
 * optional delegate. Every report carries the node count. When an incumbent exists and its
 * objective differs from the last one reported, the report also carries that objective and a
 * deferred lookup of the incumbent's variable values. The last reported objective is kept between
 * calls, so repeated calls with an unchanged incumbent send only the node count.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Cplex2010
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using ILOG.Concert;
    using ILOG.CPLEX;

    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

    /// <summary>
    /// Class to capture mip information from cplex.
    /// </summary>
    internal class StatusCallback : Cplex.MIPInfoCallback
    {
        #region Fields

        /// <summary>
        /// This is invoked only when a consumer evaluates VariableValues, so the mapping is read
        /// then rather than at construction.
        /// </summary>
        private readonly Func<IDictionary<string, INumVar>> _variablesInCplex;
        private readonly Action<StatusInfo> _statusInfoSubject;

        /// <summary>
        /// Objective of the last incumbent reported; null until the first incumbent is seen.
        /// </summary>
        private double? _lastIncumbent;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="StatusCallback"/> class.
        /// </summary>
        /// <param name="statusInfoSubject">The status info.</param>
        /// <param name="variablesInCplex">The variables in cplex.</param>
        public StatusCallback(
            Action<StatusInfo> statusInfoSubject,
            Func<IDictionary<string, INumVar>> variablesInCplex)
        {
            // Only the variable lookup is required; a null status delegate just turns every report
            // off.
            if (variablesInCplex == null)
            {
                throw new ArgumentNullException("variablesInCplex");
            }

            this._statusInfoSubject = statusInfoSubject;
            this._variablesInCplex = variablesInCplex;
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The main method, a callback from cplex to inform about the current status.
        /// </summary>
        public override void Main()
        {
            if (this.HasIncumbent())
            {
                // if incumbent has not changed since the last call then just report node count
                if (this._lastIncumbent.HasValue && this._lastIncumbent == this.GetIncumbentObjValue())
                {
                    if (this._statusInfoSubject != null)
                    {
                        this._statusInfoSubject(
                            new StatusInfo
                                {
                                NodeCount = this.GetNnodes()
                            });
                    }
                }
                else
                {
                    // Storing the objective before reporting sends the next call with the same
                    // value down the short branch. Example: objectives 10, 10, 8 give full reports
                    // on the first and third calls only.
                    this._lastIncumbent = this.GetIncumbentObjValue();
                    if (this._statusInfoSubject != null)
                    {
                        // VariableValues is a lambda, so GetIncumbentValue is called for each
                        // variable only if the consumer invokes it.
                        this._statusInfoSubject(
                            new StatusInfo
                                {
                                    Incumbent = this._lastIncumbent,
                                    NodeCount = this.GetNnodes(),
                                    VariableValues =
                                        () => this._variablesInCplex().ToDictionary(
                                            pair => pair.Key, pair => this.GetIncumbentValue(pair.Value))
                                });
                    }
                }
            }
            else if (this._statusInfoSubject != null)
            {
                // No incumbent yet, so only progress is reported.
                this._statusInfoSubject(
                    new StatusInfo 
                        { 
                            NodeCount = this.GetNnodes() 
                        });
            }
        }

        #endregion
    }
}
