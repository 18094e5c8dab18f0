namespace TELVOTOR.Modeling.Optimization.Solver
{
    /// <summary>What a solve found out about the model.</summary>
    public enum ModelStatus
    {
        Unknown = 0,
        /// <summary>Another name for <see cref="Unknown"/>.</summary>
        Undefined = Unknown,
        Feasible = 1,
        Infeasible = 2,
        Unbounded = 3,
        InfOrUnbd = 4,
        /// <summary>Another name for <see cref="InfOrUnbd"/>.</summary>
        InfeasibleOrUnbounded = InfOrUnbd
    }
}
