// Stand-in for the HiGHS C# API (HighsWrapper15x): the status, sense, format and integrality enums.
namespace HighsWrapper15x
{
    public enum HighsStatus
    {
        kError = -1,
        kOk = 0,
        kWarning = 1,
    }

    public enum HighsModelStatus
    {
        kNotset,
        kInfeasible,
        kUnboundedOrInfeasible,
        kUnbounded,
        kObjectiveBound,
        kObjectiveTarget,
        kTimeLimit,
        kIterationLimit,
        kSolutionLimit,
        kOptimal,
    }

    public enum HighsObjectiveSense
    {
        kMinimize = 1,
        kMaximize = -1,
    }

    public enum HighsMatrixFormat
    {
        kRowwise,
    }

    public enum HighsIntegrality
    {
        kContinuous = 0,
        kInteger = 1,
    }
}
