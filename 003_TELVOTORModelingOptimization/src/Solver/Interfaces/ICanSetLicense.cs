namespace TELVOTOR.Modeling.Optimization.Solver.Interfaces
{
    /// <summary>
    /// Interface for a solver plugin that can handle false license files.
    /// </summary>
    public interface ICanSetLicense
    {
        /// <summary>
        /// Function to set the license from a string.
        /// </summary>
        /// <param name="licenseContents">The license as a string.</param>
        void SetLicenseString(string licenseContents);
    }
}
