using System.Collections.Generic;

namespace TELVOTOR.Modeling.Optimization.Solver.Cplex
{
    /// <summary>
    /// Represents a bound for a given variable.
    /// Null if the lower/upper bound is to be left untouched.
    /// </summary>
    public class CplexBranch
    {

        /// <summary>
        /// Gets or sets the lower bound.
        /// </summary>
        public double? LowerBound { get; set; }

        /// <summary>
        /// Gets or sets the upper bound.
        /// </summary>
        public double? UpperBound { get; set; }

        /// <summary>
        /// Gets or sets the name of the variable.
        /// </summary>
        public string VariableName { get; set; }
    }

    /// <summary>
    /// Represents a Branching for a <see cref="Model"/>.
    /// Contains the previously applied branches, as well
    /// as the resulting left and right branches.
    /// </summary>
    public class CplexBranches
    {
        /// <summary>
        /// Gets or sets the left branch.
        /// </summary>
        public CplexBranch LeftBranch { get; set; }

        /// <summary>
        /// Gets or sets the previously applied branches.
        /// </summary>
        public IEnumerable<CplexBranch> PreviousBranches { get; set; }

        /// <summary>
        /// Gets or sets the right branch.
        /// </summary>
        public CplexBranch RightBranch { get; set; }
    }
}
