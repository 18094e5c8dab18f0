namespace TELVOTOR.Modeling.Optimization.Solver
{
    using System;

    /// <summary>
    /// Defines solving library and configuration class.
    /// </summary>
    public class SolverAttribute : Attribute
    {
        /// <summary>
        /// Gets or sets the solver configuration type of the attributed <see cref="TELVOTOR.Modeling.Optimization.Configuration.SolverConfiguration"/>.
        /// </summary>
        public Type SolverConfiguration { get; set; }

        /// <summary>
        /// Gets or sets the solver name of the attributed <see cref="TELVOTOR.Modeling.Optimization.Solver.SolverLibrary"/>.
        /// </summary>
        public string SolverName { get; set; }

        /// <summary>
        /// Gets or sets the minimum supported solver version of the attributed <see cref="TELVOTOR.Modeling.Optimization.Solver.SolverLibrary"/>.
        /// </summary>
        public string Version { get; set; }
    }
}
