using System;

namespace TELVOTOR.Modeling.Optimization.Solver.Cplex
{
    /// <summary>
    /// Contains information on the current Branching.
    /// </summary>
    public class CplexBranchingEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the <see cref="Branches"/>.
        /// </summary>
        public CplexBranches Branches { get; set; }

        /// <summary>
        /// The function that will be called for <see cref="Abort"/>.
        /// </summary>
        private readonly Action abort;

        /// <summary>
        /// The function that will be called for
        /// <see cref="Prune"/>.
        /// </summary>
        private readonly Action prune;

        /// <summary>
        /// Initializes a new instance of the <see cref="CplexBranchingEventArgs"/> class.
        /// </summary>
        /// <param name="branches">The <see cref="Branches"/>.</param>
        /// <param name="prune">The <see cref="Prune"/> function.</param>
        /// <param name="abort">The <see cref="Abort"/> function.</param>
        /// <param name="remainingNodesCount">The <see cref="RemainingNodesCount"/>.</param>
        /// <param name="objectiveValue">The current <see cref="ObjectiveValue"/>.</param>
        public CplexBranchingEventArgs(CplexBranches branches, Action prune, Action abort, int remainingNodesCount, double objectiveValue)
        {
            // All three arguments are checked before any field is set, so a failing call never
            // leaves a partly built instance. Prune and Abort can then call their delegates
            // without a null check.
            if (branches == null)
            {
                throw new ArgumentNullException("branches");
            }

            if (prune == null)
            {
                throw new ArgumentNullException("prune");
            }

            if (abort == null)
            {
                throw new ArgumentNullException("abort");
            }

            // The actions are stored as readonly fields and only exposed through Prune and Abort.
            // Subscribers can trigger them but can never swap them, unlike the settable properties
            // below.
            this.prune = prune;
            this.abort = abort;

            this.Branches = branches;
            this.RemainingNodesCount = remainingNodesCount;
            this.ObjectiveValue = objectiveValue;
        }

        /// <summary>
        /// Gets or sets the objective value of the current
        /// <see cref="Model"/>.
        /// </summary>
        public double ObjectiveValue { get; set; }

        /// <summary>
        /// Gets or sets the number of unevaluated branch-and-bound nodes.
        /// </summary>
        public int RemainingNodesCount { get; set; }

        /// <summary>
        /// Aborts the optimization.
        /// </summary>
        public void Abort()
        {
            // This runs whatever the solver supplied. The args themselves record nothing, so
            // calling it twice runs it twice.
            this.abort();
        }

        /// <summary>
        /// Prunes the current branch.
        /// </summary>
        public void Prune()
        {
            // Pruning only affects the current node. The search goes on elsewhere unless Abort is
            // also called.
            this.prune();
        }
    }
}
