namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress843.ConfigurationEnums
{
    /// <summary>
    /// Set pre-elimination of coefficients (0) - disabled (1) - aggressive (2) - cautious
    /// </summary>
    public enum PreCoefElim
    {
        /// <summary>
        /// Aggressive (1) ranks below Cautious (2) numerically, so a larger value does not mean a
        /// stronger setting.
        /// </summary>
        Disabled = 0,
        Aggressive = 1,
        Cautious = 2
    }
}
