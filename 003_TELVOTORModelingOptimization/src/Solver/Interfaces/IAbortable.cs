namespace TELVOTOR.Modeling.Optimization.Solver.Interfaces
{
    /// <summary>
    /// Interface for a solver plugin that can abort the solve process.
    /// </summary>
    public interface IAbortable
    {
        /// <summary>
        /// Initiates asynchronous abort of solver plugin.
        /// </summary>
        void Abort();
    }
}
