using System;

namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress843.ConfigurationEnums
{
    /// <summary>
    /// Control use of reduced costs, use of primal presolving techniques (bitmap)
    /// 1 Use reduced costs as part of presolve
    /// 2 Enable primal presolve techniques
    /// 8 Allow changes in the bounds on the continuous columns
    /// </summary>
    [Flags]
    public enum MipPresolves
    {
        /// <summary>
        /// Bit 4 has no member, so the values jump from 2 to 8.
        /// </summary>
        None = 0,
        ReducedCostFixings = 1,
        PrimalReductions = 2,
        AllowContinuousBoundChanges = 8,
        /// <summary>
        /// DualReductions (16) is not mentioned in the summary above, but it is part of All.
        /// </summary>
        DualReductions = 16,
        /// <summary>
        /// All is 1+2+8+16 = 27, so bit 4 stays clear.
        /// </summary>
        All = 27,
    }
}
