using System;

namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress843.ConfigurationEnums
{
    /// <summary>
    /// Choose the heuristic searches (bitmap) to be applied at the root
    /// 1 All1 heuristic searches for a new solution
    /// 2 Small neighborhood search for a new solution for continuous problems
    /// 4 Node Diving heuristic searches for a new solution for integer problems
    /// 8 Combined Dives1On1Off search for a new solution for integer problems
    /// 16 Search user-added solutions
    /// </summary>
    [Flags]
    public enum HeuristicSearchRootSelections
    {
        /// <summary>
        /// Bit flags that can be combined with |. None (0) clears every search.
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
