namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi
{
    /// <summary>
    /// Some constant chars to insert in models.
    /// </summary>
    public static class GurobiConstants
    {
        /// <summary>
        /// The constant minimized objective representation ('1' as int).
        /// </summary>
        public const int MINIMIZE = 1;

        /// <summary>
        /// The constant maximized objective representation ('-1' as int).
        /// </summary>
        public const int MAXIMIZE = -1;

        /// <summary>
        /// The constant continuous character representation ('C').
        /// </summary>
        public const char CONTINUOUS = 'C';

        /// <summary>
        /// The constant binary character representation ('B').
        /// </summary>
        public const char BINARY = 'B';

        /// <summary>
        /// The constant integer character representation ('I').
        /// </summary>
        public const char INTEGER = 'I';
    }
}
