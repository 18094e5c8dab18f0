namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi
{
    /// <summary>
    /// Enumerates possible solver plugin statuses.
    /// </summary>
    public enum SolverStatus
    {
        /// <summary>
        /// Optimization was stopped because cutoff value was exceeded.
        /// </summary>
        Cutoff = 6,

        /// <summary>
        /// The model is infeasible.
        /// </summary>
        Infeasible = 3,

        /// <summary>
        /// The model was proven to be either infeasible or unbounded.<br />
        /// To obtain a more definitive conclusion, set the DualReductions
        /// parameter to 0 and reoptimize.
        /// </summary>
        InfOrUnbd = 4,

        /// <summary>
        /// Optimization was terminated by the user.
        /// </summary>
        Interrupted = 11,

        /// <summary>
        /// Optimization was stopped because iteration limit was exceeded.
        /// </summary>
        IterationLimit = 7,

        /// <summary>
        /// The model has been loaded, but no solution information is available. This status code is only returned by the query before optimization is completed.
        /// </summary>
        Loaded = 1,

        /// <summary>
        /// Optimization was stopped because node limit was exceeded.
        /// </summary>
        NodeLimit = 8,

        /// <summary>
        /// Optimization was terminated due to unrecoverable numerical difficulties.
        /// </summary>
        Numeric = 12,

        /// <summary>
        /// Optimization was stopped with its status. Global optimization is required to certify optimality.
        /// </summary>
        Suboptimal = 13,

        /// <summary>
        /// Optimal solution found.
        /// </summary>
        Optimal = 2,

        /// <summary>
        /// Optimization was stopped because solution limit was exceeded.
        /// </summary>
        SolutionLimit = 10,

        /// <summary>
        /// Optimization was stopped because time limit was exceeded.
        /// </summary>
        TimeLimit = 9,

        /// <summary>
        /// The model is unbounded.
        /// </summary>
        Unbounded = 5
    }
}
