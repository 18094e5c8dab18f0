namespace TELVOTOR.Modeling.Optimization.Solver
{
    /// <summary>What kind of values a solution holds.</summary>
    public enum SolutionStatus
    {
        NoSolutionValues = 0,
        /// <summary>Another name for <see cref="NoSolutionValues"/>.</summary>
        None = NoSolutionValues,
        Feasible = 1,
        Optimal = 2,
        FeasibleContinuousRelaxation = 3,
        OptimalContinuousRelaxation = 4
    }
}
