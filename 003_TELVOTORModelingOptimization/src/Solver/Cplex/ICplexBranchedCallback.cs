using System;

namespace TELVOTOR.Modeling.Optimization.Solver.Cplex
{
    /// <summary>
    /// A CPLEX solver that reports each branching of its search.
    /// </summary>
    public interface ICplexBranchedCallback
    {
        /// <summary>
        /// Occurs when the solver has branched.
        /// </summary>
        event EventHandler<CplexBranchingEventArgs> Branched;
    }
}
