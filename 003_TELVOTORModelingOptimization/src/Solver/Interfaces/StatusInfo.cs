/*
 * Holds a snapshot of solver progress; every numeric field is optional.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Interfaces
{
    using System;
    using System.Collections.Generic;

    public class StatusInfo
    {
        public double? Incumbent { get; set; }

        public double? LowerBound { get; set; }

        public string LogMessage { get; set; }
        
        public int? NodeCount { get; set; }

        public int? SolutionCount { get; set; }

        public double? SolverTime { get; set; }

        /// <summary>
        /// Reading this calls the VariableValues delegate each time. It is true only when the
        /// delegate returns a non-empty dictionary.
        /// </summary>
        public bool HasVariableValues => this.VariableValues != null && this.VariableValues().Count > 0;

        public Func<Dictionary<string, double>> VariableValues { get; set; }
    }
}
