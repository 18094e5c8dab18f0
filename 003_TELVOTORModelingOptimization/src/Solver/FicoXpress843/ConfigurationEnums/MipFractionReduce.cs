namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress843.ConfigurationEnums
{
    /// <summary>
    /// Control reduction of presolved matrices to eliminate fractional variables or rows (-1) - automatically (0) - disabled (1) - during before and after root cutting (2) - during root cutting (3) - during tree search
    /// </summary>
    public enum MipFractionReduce
    {
        /// <summary>
        /// -1 means automatic; 0 disables the reduction.
        /// </summary>
        Automatic = -1,
        Disabled = 0,
        BeforeAndAfterRootCut = 1,
        DuringRootCut = 2,
        DuringTreeSearch = 3
    }
}
