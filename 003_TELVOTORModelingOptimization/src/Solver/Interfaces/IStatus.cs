namespace TELVOTOR.Modeling.Optimization.Solver.Interfaces
{
    using System;

    /// <summary>
    /// Interface for a solver plugin that can propagate its status.
    /// </summary>
    /// <typeparam name="T">The type of the status.</typeparam>
    public interface IStatus<T>
    {
        /// <summary>
        /// Event that fires when the (native) solver's status changes.<br/>
        /// It passes a custom argument object along.
        /// </summary>
        event Action<T> Status;
    }
}
