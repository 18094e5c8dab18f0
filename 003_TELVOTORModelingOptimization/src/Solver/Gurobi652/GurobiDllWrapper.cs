/*
 * Declares the native Gurobi C functions that the solver layer calls through platform invoke, each
 * bound to gurobiDLL with the stdcall convention. The class holds no state. Every call passes raw
 * IntPtr handles for an environment or model, and the caller owns those handles. A typical
 * sequence under the Gurobi C API is GRBloadenv, GRBnewmodel, then GRBaddvars or GRBaddvar,
 * GRBaddconstrs, GRBupdatemodel, GRBoptimize, attribute reads and finally GRBfreemodel. Most
 * functions return an int status where zero means success. Nothing here turns a nonzero status
 * into an exception, so callers must check it.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi652
{
    /// <summary>
    /// Skips the runtime's security stack walk on each native call, which lowers the per-call cost
    /// of the many small attribute calls.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public class GurobiDllWrapper
    {
        #region Constants

        /// <summary>
        /// Every import names this library. It is first located when one of the functions is
        /// called, so a missing file shows up then as DllNotFoundException.
        /// </summary>
        private const string gurobiDLL = "gurobi65.dll";

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Constraints use a compressed sparse layout. Cbeg[i] is where row i starts in Cind and
        /// Cval, and nz is the total entry count. For example, x0 + 2x1 &lt;= 4 and 3x1 &gt;= 1 are
        /// passed as numconstrs 2, nz 3, Cbeg {0,2}, Cind {0,1,1}, Cval {1,2,3}, sense
        /// {'&lt;','&gt;'} and rhs {4,1}.
        /// </summary>
        [DllImport(gurobiDLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int GRBaddconstrs(
            IntPtr model,
            int numconstrs,
            int nz,
            int[] Cbeg,
            int[] Cind,
            double[] Cval,
            char[] sense,
            double[] rhs,
            String[] Cname);

        /// <summary>
        /// Uses the same sparse layout as GRBaddconstrs, but bounds each row on both sides as
        /// lhs[i] &lt;= row i &lt;= rhs[i] instead of taking a sense.
        /// </summary>
        [DllImport(gurobiDLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int GRBaddrangeconstrs(
            IntPtr model,
            int numconstrs,
            int nz,
            int[] Cbeg,
            int[] Cind,
            double[] Cval,
            double[] lhs,
            double[] rhs,
            String[] Cname);

        /// <summary>
        /// len is passed by reference so the native side can write back a changed entry count for
        /// ind and val.
        /// </summary>
        [DllImport(gurobiDLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int GRBclean2(ref int len, int[] ind, double[] val);

        /// <summary>
        /// SOSbeg works like Cbeg. The members of set i lie in SOSind and SOSweight from SOSbeg[i]
        /// up to the next set's start, and SOStype gives each set's type.
        /// </summary>
        [DllImport(gurobiDLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int GRBaddsos(
            IntPtr model,
            int numsos,
            int nummembers,
            int[] SOStype,
            int[] SOSbeg,
            int[] SOSind,
            double[] SOSweight);

        /// <summary>
        /// Adds one variable. Vind and Vval list nz existing constraint rows and the coefficients
        /// the variable gets in them, while obj, lb and ub are its objective coefficient and
        /// bounds.
        /// </summary>
        [DllImport(gurobiDLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int GRBaddvar(
            IntPtr model,
            int nz,
            int[] Vind,
            double[] Vval,
            double obj,
            double lb,
            double ub,
            char vtype,
            String Rname);


        [DllImport(gurobiDLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int GRBaddvars(
            IntPtr model,
            int numvars,
            int nz,
            int[] Vbeg,
            int[] Vind,
            double[] Vval,
            double[] obj,
            double[] lb,
            double[] ub,
            char[] Vtype,
            String[] Vname);


        [DllImport(gurobiDLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int GRBdelq(IntPtr model);

        [DllImport(gurobiDLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int GRBfreemodel(IntPtr model);


        [DllImport(gurobiDLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int GRBgetdblattr(
            IntPtr model,
            [MarshalAs(UnmanagedType.LPStr)] String attrname,
            out double value);

        /// <summary>
        /// The element variants read one entry of an array attribute, such as a value for a single
        /// variable, by its index.
        /// </summary>
        [DllImport(gurobiDLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int GRBgetdblattrelement(
            IntPtr model,
            [MarshalAs(UnmanagedType.LPStr)] String attrname,
            int element,
            out double value);

        [DllImport(gurobiDLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern IntPtr GRBgetenv(IntPtr model);

        [DllImport(gurobiDLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int GRBgetintattr(
            IntPtr model,
            [MarshalAs(UnmanagedType.LPStr)] String attrname,
            out int value);


        /// <summary>
        /// The out pointer refers to a native string, which Marshal.PtrToStringAnsi can turn into a
        /// managed string.
        /// </summary>
        [DllImport(gurobiDLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int GRBgetstrattr(
            IntPtr model,
            [MarshalAs(UnmanagedType.LPStr)] String attrname,
            out IntPtr value);


        [DllImport(gurobiDLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int GRBgetstrattrelement(
            IntPtr model,
            [MarshalAs(UnmanagedType.LPStr)] String attrname,
            int element,
            out IntPtr value);


        /// <summary>
        /// Creates the environment that GRBnewmodel needs; logfilename names the log file for that
        /// environment.
        /// </summary>
        [DllImport(gurobiDLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int GRBloadenv(
            out IntPtr env,
            [MarshalAs(UnmanagedType.LPStr)] String logfilename);


        /// <summary>
        /// The arrays may describe initial variables, numvars of them. Under the default ANSI
        /// marshalling, each vtype character is passed as one byte.
        /// </summary>
        [DllImport(gurobiDLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int GRBnewmodel(
            IntPtr env,
            out IntPtr model,
            [MarshalAs(UnmanagedType.LPStr)] String Pname,
            int numvars,
            double[] obj,
            double[] lb,
            double[] ub,
            char[] vtype,
            String[] varnames);


        /// <summary>
        /// Gurobi applies pending additions before optimizing. Results are read afterwards through
        /// the attribute getters.
        /// </summary>
        [DllImport(gurobiDLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int GRBoptimize(IntPtr model);

        /// <summary>
        /// Unlike most functions here, returns a model handle rather than a status code.
        /// </summary>
        [DllImport(gurobiDLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern IntPtr GRBpresolvemodel(IntPtr model);

        [DllImport(gurobiDLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int GRBsetdblattr(
            IntPtr model,
            [MarshalAs(UnmanagedType.LPStr)] String attrname,
            double value);

        [DllImport(gurobiDLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int GRBsetdblattrelement(
            IntPtr model,
            [MarshalAs(UnmanagedType.LPStr)] String attrname,
            int element,
            double newvalue);

        /// <summary>
        /// Sets newvalues[k] on element ind[k] for every k below len in a single call.
        /// </summary>
        [DllImport(gurobiDLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int GRBsetdblattrlist(
            IntPtr model,
            [MarshalAs(UnmanagedType.LPStr)] String attrname,
            int len,
            int[] ind,
            double[] newvalues);


        [DllImport(gurobiDLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int GRBsetintattr(
            IntPtr model,
            [MarshalAs(UnmanagedType.LPStr)] String attrname,
            int newvalue);

        [DllImport(gurobiDLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int GRBsetintattrelement(
            IntPtr model,
            [MarshalAs(UnmanagedType.LPStr)] String attrname,
            int element,
            int newvalue);

        /// <summary>
        /// Parameters belong to an environment, which GRBgetenv returns for a given model.
        /// </summary>
        [DllImport(gurobiDLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int GRBsetintparam(
            IntPtr model,
            [MarshalAs(UnmanagedType.LPStr)] String paramname,
            int newvalue);


        /// <summary>
        /// Returns nothing. It asks a running optimization to stop, so it is called while
        /// GRBoptimize is in progress, such as from another thread.
        /// </summary>
        [DllImport(gurobiDLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern void GRBterminate(IntPtr model);

        /// <summary>
        /// Gurobi queues added variables and constraints until this call, so new items cannot be
        /// referenced by index in later calls before an update.
        /// </summary>
        [DllImport(gurobiDLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int GRBupdatemodel(IntPtr model);

        /// <summary>
        /// Gurobi picks the file format from the extension of filename.
        /// </summary>
        [DllImport(gurobiDLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int GRBwrite(
            IntPtr model,
            [MarshalAs(UnmanagedType.LPStr)] String filename);

        #endregion
    }
}
