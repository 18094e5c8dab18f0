namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress843.ConfigurationEnums
{
    /// <summary>
    /// Set the way in which variable selection and forcing direction is done (-1) - automatically (1) - minOfUpAndDown (2) - upPlusDown (3) - maxOfUpAndDownWithMin (4) - maxOfUpAndDown (5) - downOnly (6) - upOnly (7) - weightedFractional (8) - productOfUpAndDown
    /// </summary>
    public enum VarSelection
    {
        /// <summary>
        /// There is no member for 0; -1 selects automatic and the explicit strategies run from 1 to
        /// 8.
        /// </summary>
        Automatic = -1,
        MinOfUpAndDown = 1,
        UpPlusDown = 2,
        MaxOfUpAndDownWithMin = 3,
        MaxOfUpAndDown = 4,
        DownOnly = 5,
        UpOnly = 6,
        WeightedFractional = 7,
        ProductOfUpAndDown = 8
    }
}
