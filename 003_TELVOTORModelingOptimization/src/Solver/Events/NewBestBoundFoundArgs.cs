/*
 * Event data holding a single settable best bound value.
 */
using System;
using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

namespace TELVOTOR.Modeling.Optimization.Solver.Events
{
    public class NewBestBoundFoundArgs : EventArgs, ISolverEvent
    {
        public double BestBound { get; set; }
    }
}
