// Stand-in for the Solver Platform SDK .NET library (namespace SolverPlatform): the enumerations the adapter uses.
namespace SolverPlatform
{
    public enum Solver_Type
    {
        Minimize,
        Maximize
    }

    public enum Function_Type
    {
        Objective,
        Constraint
    }

    public enum Integer_Type
    {
        Continuous,
        Integer,
        Binary
    }

    public enum Array_Order
    {
        ByRow,
        ByCol
    }

    public enum Parameter_Type
    {
        PT_SOLVER
    }

    public enum Optimize_Status
    {
        OPT_COMPLETED,
        OPT_INFEAS,
        OPT_UNBOUNDED,
        OPT_TIMEOUT,
        OPT_NODE_LIMIT,
        OPT_ITERATION_LIMIT,
        OPT_SOLUTION_LIMIT
    }

    public enum IIS_Status
    {
        IIS_Irreducible,
        IIS_Infeasible,
        IIS_Reducible
    }

    /// <summary>
    /// File formats <see cref="Problem.Save"/> writes, named by their file extension; no member is 0.
    /// </summary>
    public enum File_Format
    {
        LP = 1,
        MPS = 2
    }
}
