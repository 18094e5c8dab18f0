using System.Collections.Generic;

namespace TELVOTOR.Modeling.Optimization.Solver.Interfaces
{
    /// <summary>
    /// Interface for a solver plugin that can handle user solution.
    /// </summary>
    public interface ICanHandleUserSolution : IStatus<StatusInfo>
    {
        /// <summary>
        ///     Puts the provided user solution in the queue.<br />
        ///     The queue will be evaluated each time a new node will be opened.<br />
        ///     Any variable not included in the provided dictionary internally will be bound to its lower bound, i.e. zero.
        /// </summary>
        /// <param name="variableValues">The variable values to set.</param>
        void EnqueueUserSolution(Dictionary<string, double> variableValues);

        /// <summary>
        ///     Gets the number of pending user solutions that are currently enqueued.
        /// </summary>
        int PendingUserSolutionCount { get; }

        /// <summary>
        ///     Clears all pending user solutions.
        /// </summary>
        void ClearPendingUserSolutions();

        /// <summary>
        ///     Discards all pending user solutions and puts the provided user solution in the queue.<br />
        ///     The queue will be evaluated each time a new node will be opened.<br />
        ///     Any variable not included in the provided dictionary internally will be bound to its lower bound, i.e. zero.
        /// </summary>
        /// <param name="variableValues">The variable values to set.</param>
        void ReplaceAllPendingSolutions(Dictionary<string, double> variableValues);
    }
}
