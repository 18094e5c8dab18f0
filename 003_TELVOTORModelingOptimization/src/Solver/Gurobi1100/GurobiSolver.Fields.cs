using Gurobi;
using TELVOTOR.Modeling.Optimization.Interfaces;
using System.Collections.Concurrent;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi1100
{
    public partial class GurobiSolver
    {
        #region Constants and Fields

        /// <summary>
        /// The environment the solver models are created on.
        /// </summary>
        private readonly GRBEnv _gurobiEnvironment;

        /// <summary>
        /// The solver model of the last build.
        /// </summary>
        private GRBModel _grbModel;

        /// <summary>
        /// The solver variables of the last build, by variable name.
        /// </summary>
        private ConcurrentDictionary<string, GRBVar> _variablesInGurobi = new ConcurrentDictionary<string, GRBVar>();

        /// <summary>
        /// Translates modelling expressions into solver expressions.
        /// </summary>
        private IExpressionVisitor<GRBExpr> _ev;

        #endregion
    }
}
