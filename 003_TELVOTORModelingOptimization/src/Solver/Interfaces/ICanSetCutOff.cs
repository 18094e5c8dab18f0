namespace TELVOTOR.Modeling.Optimization.Solver.Interfaces
{
    using System;
    using TELVOTOR.Modeling.Optimization.Interfaces;

    /// <summary>
    /// Interface for a solver plugin that can have its cut-off value set.
    /// </summary>
    public interface ICanSetCutOff : ISolver, ICanSolve<Model, Solution>, IAbortable, IDisposable
    {
        /// <summary>
        /// Gets or sets the delegate the solver queries asynchronously once the optimization process has started.<br/>
        /// It returns the appropriate cut-off value.
        /// </summary>
        Func<double> SetCutOff { get; set; }
    }
}
