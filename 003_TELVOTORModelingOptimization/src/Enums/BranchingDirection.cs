namespace TELVOTOR.Modeling.Optimization.Enums
{
    /// <summary>The preferred branching direction of a variable. The zero value means "not set".</summary>
    public enum BranchingDirection
    {
        None = 0,
        /// <summary>Another name for <see cref="None"/>: the solver chooses the child.</summary>
        UsePreferredChild = None,
        Down = 1,
        Up = 2
    }
}
