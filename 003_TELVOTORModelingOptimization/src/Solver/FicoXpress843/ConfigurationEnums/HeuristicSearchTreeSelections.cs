using System;

namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress843.ConfigurationEnums
{
    /// <summary>
    /// Choose the heuristic searches (bitmap) to be applied during the tree search
    /// 1 All1 heuristic searches for a new solution
    /// 2 Small neighborhood search for a new solution for continuous problems
    /// 4 Node Diving heuristic searches for a new solution for integer problems
    /// 8 Combined Dives1On1Off search for a new solution for integer problems
    /// 16 Search user-added solutions
    /// </summary>
    [Flags]
    public enum HeuristicSearchTreeSelections
    {
        /// <summary>
        /// Bit flags with the same values as HeuristicSearchRootSelections. The two enums stay
        /// separate types, so a value of one must be cast to use it as the other.
        /// </summary>
        None = 0,
        LargeNeighborhood = 1,
        SmallNeighborhoodContinuous = 2,
        SmallNeighborhoodInteger = 4,
        CombinedNeighborhoodInteger = 8,
        SearchUserAddedSolutions = 16,
        /// <summary>
        /// All is the OR of the five defined bits: 1+2+4+8+16 = 31.
        /// </summary>
        All = 31,
    }
}
