using System;

namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress843.ConfigurationEnums
{
    /// <summary>
    /// Choose the cuts (bitmap) to be generated (-1) - all
    /// </summary>
    [Flags]
    public enum CutSelects
    {
        /// <summary>
        /// Every bit set.
        /// </summary>
        All = -1
    }
}
