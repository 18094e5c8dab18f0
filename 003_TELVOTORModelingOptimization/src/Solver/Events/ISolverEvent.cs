namespace TELVOTOR.Modeling.Optimization.Solver.Events
{
    /// <summary>Marks the event arguments a solver raises.</summary>
    public interface ISolverEvent
    {
    }
}
