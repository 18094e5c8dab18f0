using System;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi
{
    /// <summary>
    /// Enumeration whether to use the concurrent optimizer to solve the root relaxation, and if so, at which times during the concurrent solve.
    /// </summary>
    [Flags]
    public enum PartitionPlace
    {
        /// <summary>
        /// This value is outside of the range of permitted input values that Gurobi accepts.<br />
        /// It is used by TELVOTOR Model to mark the case that the property Partition should not be changed.
        /// </summary>
        /// <remarks><para>This is the default_value.</para></remarks>
        Default = 15,

        /// <summary>
        /// Do not use the concurrent optimizer at all to solve the root relaxation.
        /// </summary>
        None = 0,

        /// <summary>
        /// Run the concurrent optimizer only at the point where Gurobi is choosing to terminate the MIP search.
        /// </summary>
        WhenBranchAndCutSearchTerminates = 1,

        /// <summary>
        /// Run the concurrent optimizer at any MIP node where Gurobi is expecting to terminate the MIP search.<br />
        /// The point reached by the concurrent optimizer is used in place of the corresponding Gurobi LP relaxation.<br />
        /// This strategy is designed for more challenging instances that require a significant amount of branch-and-cut search before reaching termination.<br />
        /// Note that this feature is currently restricted to models with only simple bounds and without general constraints. The LP relaxation must also be a non-zero model.
        /// </summary>
        AtNodesOfBranchAndCutSearch = 2,

        /// <summary>
        /// Run concurrent optimizer at end of the root cut loop.
        /// </summary>
        AtEndOfRootCutLoop = 4,

        /// <summary>
        /// Run concurrent optimizer at start of the root cut loop.
        /// </summary>
        AtStartOfRootCutLoop = 8,

        /// <summary>
        /// Run concurrent optimizer before root relaxation is solved.
        /// </summary>
        BeforeRootRelaxationIsSolved = 16
    }
}
