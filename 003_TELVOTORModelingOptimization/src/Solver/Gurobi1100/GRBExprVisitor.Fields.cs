using Gurobi;

using System.Collections.Concurrent;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi1100 {
    internal partial class GRBExprVisitor {
        /// <summary>
        /// The solver variables, by variable name.
        /// </summary>
        private readonly ConcurrentDictionary<string, GRBVar> variablesInGurobi;
    }
}
