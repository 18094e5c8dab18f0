namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress843.ConfigurationEnums
{
    /// <summary>
    /// Set model symmetry detection level (0) - disabled (1) - conservative (2) - intensive
    /// </summary>
    public enum SymmetryDetection
    {
        /// <summary>
        /// Levels rise with effort from 0 (off) to 2.
        /// </summary>
        Disabled = 0,
        Conservative = 1,
        Intensive = 2
    }
}
