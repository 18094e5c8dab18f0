// Stand-in for the Xpress BCL .NET library (namespace BCL): the status constants the adapter reads.
namespace BCL
{
    /// <summary>
    /// Status codes returned by <see cref="XPRBprob.getLPStat"/> and <see cref="XPRBprob.getMIPStat"/>.
    /// </summary>
    public static class XPRB
    {
        public const int LP_OPTIMAL = 1;
        public const int LP_INFEAS = 2;
        public const int LP_UNBOUNDED = 3;
        public const int LP_UNFINISHED = 4;

        public const int MIP_OPTIMAL = 11;
        public const int MIP_SOLUTION = 12;
        public const int MIP_INFEAS = 13;
        public const int MIP_NO_SOL_FOUND = 14;
    }
}
