namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress843.ConfigurationEnums
{
    /// <summary>
    /// Set MIP probing used during presolve (-1) - automatically (0) - disabled (1) - light probing (2) - full probing (3) - repeat full probing until no further bounds are found
    /// </summary>
    public enum PreProbing
    {
        /// <summary>
        /// Values from 0 upward increase the probing effort; -1 leaves the choice to the solver.
        /// </summary>
        Automatic = -1,
        Disabled = 0,
        LightProbing = 1,
        FullProbing = 2,
        FullProbingAndRepeat = 3
    }
}
