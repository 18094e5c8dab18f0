using System;
using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

// ReSharper disable once CheckNamespace
namespace TELVOTOR.Modeling.Optimization.Solver.Cplex124
{
    /// <summary>
    /// Describes the solver.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SolverAttribute : Attribute
    {
        /// <summary>
        /// Gets or sets the name of the solver.
        /// </summary>
        public string SolverName { get; set; }

        /// <summary>
        /// Gets or sets the version of the solver.
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Gets or sets the config of the solver.
        /// </summary>
        /// <value>The configurationtype that can be replaced with your configuration type for individual settings</value>
        public Type SolverConfiguration { get; set; }
    }
}
