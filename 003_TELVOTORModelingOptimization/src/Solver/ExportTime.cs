namespace TELVOTOR.Modeling.Optimization.Solver
{
    /// <summary>When a solver writes its model to a file.</summary>
    public enum ExportTime
    {
        BeforeSolve = 0,
        AfterSolve = 1
    }
}
