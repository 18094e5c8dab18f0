using System.Runtime.InteropServices;
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
    /** SCIP verbosity levels */
    [ComVisible(true)]
    public enum SCIP_VerbLevel
    {
        /// <summary>
        /// The numeric values must match the native SCIP verbosity levels, since they are passed
        /// across the interop boundary as plain integers; higher values give more output.
        /// </summary>
        SCIP_VERBLEVEL_NONE = 0,        /**< no output */
        SCIP_VERBLEVEL_DIALOG = 1,      /**< only dialog output */
        SCIP_VERBLEVEL_MINIMAL = 2,     /**< minimal output */
        SCIP_VERBLEVEL_NORMAL = 3,      /**< normal output */
        SCIP_VERBLEVEL_HIGH = 4,        /**< high output */
        SCIP_VERBLEVEL_FULL = 5         /**< full output */
    }

    /** SCIP status */
    [ComVisible(true)]
    public enum SCIP_Status
    {
        /// <summary>
        /// Values are fixed integers shared with the native library, so members must not be
        /// reordered or renumbered.
        /// </summary>
        SCIP_STATUS_UNKNOWN = 0,        /**< the solving status is not yet known */
        SCIP_STATUS_USERINTERRUPT = 1,  /**< the user interrupted the solving process (by pressing Ctrl-C) */
        SCIP_STATUS_NODELIMIT = 2,      /**< the solving process was interrupted because the node limit was reached */
        SCIP_STATUS_TOTALNODELIMIT = 3, /**< the solving process was interrupted because the total node limit was reached
                                         *   (incl. restarts) */
        SCIP_STATUS_STALLNODELIMIT = 4, /**< the solving process was interrupted because the stalling node limit was reached
                                         *   (no improvement w.r.t. primal bound up to stalling node limit) */
        SCIP_STATUS_TIMELIMIT = 5,      /**< the solving process was interrupted because the time limit was reached */
        SCIP_STATUS_MEMLIMIT = 6,       /**< the solving process was interrupted because the memory limit was reached */
        SCIP_STATUS_GAPLIMIT = 7,       /**< the solving process was interrupted because the gap limit was reached */
        SCIP_STATUS_SOLLIMIT = 8,       /**< the solving process was interrupted because the solution limit was reached */
        SCIP_STATUS_BESTSOLLIMIT = 9,   /**< the solving process was interrupted because the limit on the number of
                                         *   improving solutions was reached */
        SCIP_STATUS_RESTARTLIMIT = 10,  /**< the solving process was interrupted because the restart limit was reached */
        SCIP_STATUS_OPTIMAL = 11,       /**< the problem was solved to optimality, an optimal solution is available */
        SCIP_STATUS_INFEASIBLE = 12,    /**< the problem was proven to be infeasible */
        SCIP_STATUS_UNBOUNDED = 13,     /**< the problem was proven to be unbounded */
        SCIP_STATUS_INFORUNBD = 14,      /**< the problem was proven to be either infeasible or unbounded */
        /// <summary>
        /// Has no description of its own; it is the highest value in the enumeration.
        /// </summary>
        SCIP_STATUS_TERMINATE = 15
    }

    /** type of variables */
    [ComVisible(true)]
    public enum SCIP_Vartype
    {
        /// <summary>
        /// Order and values mirror the native variable types and must stay aligned with them.
        /// </summary>
        SCIP_VARTYPE_BINARY = 0,        /**< binary variable */
        SCIP_VARTYPE_INTEGER = 1,       /**< general integer variable */
        SCIP_VARTYPE_IMPLINT = 2,       /**< integer variable with non-fractional bounds */
        SCIP_VARTYPE_CONTINUOUS = 3     /**< continuous variable */
    }

    /** SCIP VBC node colors */
    [ComVisible(true)]
    public enum SCIP_VBCColor
    {
        /// <summary>
        /// The values are not in ascending order, so code must not rely on member order; -1 marks
        /// no colour.
        /// </summary>
        SCIP_VBCCOLOR_UNSOLVED = 3,
        SCIP_VBCCOLOR_SOLVED = 2,
        SCIP_VBCCOLOR_CUTOFF = 4,
        SCIP_VBCCOLOR_CONFLICT = 15,
        SCIP_VBCCOLOR_MARKREPROP = 11,
        SCIP_VBCCOLOR_REPROP = 12,
        SCIP_VBCCOLOR_SOLUTION = 14,
        SCIP_VBCCOLOR_NONE = -1
    }

    /** SCIP Variable Status */
    [ComVisible(true)]
    public enum SCIP_Varstatus
    {
        /// <summary>
        /// No explicit values are given, so the members count up from zero in declaration order;
        /// inserting a member shifts every later value.
        /// </summary>
        SCIP_VARSTATUS_ORIGINAL,                /**< belongs to the (transformed) original problem */
        SCIP_VARSTATUS_LOOSE,                   /**< not belonging to any constraint */
        SCIP_VARSTATUS_COLUMN,                  /**< belongs to the (transformed) problem, has a valid column */
        SCIP_VARSTATUS_FIXED,                   /**< a fixed variable of the presolved problem */
        SCIP_VARSTATUS_AGGREGATED,              /**< aggregated to (possibly negated) other variable */
        SCIP_VARSTATUS_MULTAGGR,                /**< aggregated to multiple other variables */
        SCIP_VARSTATUS_NEGATED                  /**< negation of another (possibly negated) variable (x' = offset - x) */
    }

    /** SCIP Submit Status */
    [ComVisible(true)]
    public enum SCIP_Submitstatus
    {
        /// <summary>
        /// Failures are negative and success follows implicitly as zero, so a caller can test for
        /// failure with a value below zero.
        /// </summary>
        SCIP_SUBMIT_QUEUEFULL = -3,
        SCIP_SUBMIT_QUEUECLOSED = -2,
        SCIP_SUBMIT_SHUTDOWN = -1,
        SCIP_SUBMIT_SUCCESS
    }
}
