namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress843.ConfigurationEnums
{
    /// <summary>
    /// Control when to backtrack i.e. accept a node as local UB on the left branch (1) - neverbacktrack (2) - alwaysbacktrack if alternative branch activated using XPRESS_BACKTRACKCHOICE (3) - automatic
    /// </summary>
    public enum LocalChoice
    {
        /// <summary>
        /// Numbering starts at 1, so default(LocalChoice) is 0 and matches no named member.
        /// </summary>
        NeverBacktrack = 1,
        AlwaysBacktrack = 2,
        Automatic = 3
    }
}
