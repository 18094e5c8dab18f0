using System.Collections.Generic;

namespace TELVOTOR.Modeling.Optimization.Solver.Interfaces
{
    /// <summary>
    /// Interface for a solver plugin that can perform its solve process.
    /// </summary>
    /// <typeparam name="M">The type of the model to solve.</typeparam>
    /// <typeparam name="S">The type of the solution.</typeparam>
    public interface ICanSolve<M, S>
    {
        /// <summary>
        /// Solves the given <paramref name="model"/> with respect to the given variables' starting values.
        /// </summary>
        /// <param name="model">The model to solve.</param>
        /// <param name="variableValues">The variable values to set as initial values.</param>
        /// <returns>The solution of the solving process.</returns>
        Solution Solve(M model, Dictionary<Variable, double> variableValues = null);
    }
}
