namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress843.ConfigurationEnums
{
    /// <summary>
    /// Set the speed-up of the diving heuristic (-1) - automatic bias towards speed
    /// </summary>
    public enum HeuristicDiveSpeedUp
    {
        AutomaticBiasSpeed = -1
    }
}
