using Gurobi;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

using TELVOTOR.Modeling.Optimization.Solver.Gurobi;
using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi1100 {
    internal partial class StatusInfoCallback {

        #region Fields

        /// <summary>
        /// The solver variables, by variable name.
        /// </summary>
        private readonly ConcurrentDictionary<string, GRBVar> _gurobiVariables;

        /// <summary>
        /// Receives the status information; null when nobody listens.
        /// </summary>
        private readonly Action<StatusInfo> _statusInfoSubject;

        /// <summary>
        /// Collects the best bound of each objective.
        /// </summary>
        private readonly BestBoundExtractor _bestBoundExtractor;

        /// <summary>
        /// Supplies the next pending user solution, or null when there is none.
        /// </summary>
        private readonly Func<Dictionary<string, double>> TryGetSolution;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="StatusInfoCallback" /> class.
        /// </summary>
        /// <param name="gurobiVariables">The solver variables, by variable name.</param>
        /// <param name="statusInfoSubject">Receives the status information; may be null.</param>
        /// <param name="bestBoundExtractor">Collects the best bound of each objective.</param>
        /// <param name="tryGetSolution">Supplies the next pending user solution; may be null.</param>
        public StatusInfoCallback(
            ConcurrentDictionary<string, GRBVar> gurobiVariables,
            Action<StatusInfo> statusInfoSubject,
            BestBoundExtractor bestBoundExtractor,
            Func<Dictionary<string, double>> tryGetSolution) {
            this._gurobiVariables = gurobiVariables ?? throw new ArgumentNullException(nameof(gurobiVariables));
            this._statusInfoSubject = statusInfoSubject;
            this._bestBoundExtractor = bestBoundExtractor ?? throw new ArgumentNullException(nameof(bestBoundExtractor));
            this.TryGetSolution = tryGetSolution;
        }

        #endregion
    }
}
