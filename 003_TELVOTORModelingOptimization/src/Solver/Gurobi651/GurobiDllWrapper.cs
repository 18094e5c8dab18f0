/*
 * Exposes native Gurobi C functions as static extern methods, so callers can build and solve a
 * model through raw handles. A typical flow loads an environment with GRBloadenv and creates a
 * model with GRBnewmodel. It then adds variables, constraints and SOS sets, applies the queued
 * changes with GRBupdatemodel and runs GRBoptimize. Results are read through the attribute
 * getters, and the model is released with GRBfreemodel. Most calls return an int error code where
 * zero means success, and strings and chars are marshaled as single-byte ANSI because no CharSet
 * is given.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi651
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// A P/Invoke wrapper for the native Gurobi API.
    /// </summary>
    /// <remarks>
    /// This can be used to call Gurobi without any managed wrapper.
    /// </remarks>
    [SuppressUnmanagedCodeSecurity]
    public class GurobiDllWrapper
    {
        /// <summary>
        /// The name of the Gurobi DLL to import.
        /// </summary>
        private const string gurobiDLL = "gurobi65.dll";

        /// <summary>
        /// Constraints come as compressed sparse rows: Cbeg[i] is where constraint i starts in Cind
        /// and Cval, and nz is the total length of those arrays. For two constraints with 2 and 3
        /// nonzeros, Cbeg is {0, 2} and nz is 5, while sense and rhs hold one entry per constraint.
        /// </summary>
        [DllImport(gurobiDLL, EntryPoint = "GRBaddconstrs", SetLastError = true)]
        public static extern int GRBaddconstrs(
            IntPtr model,
            int numconstrs,
            int nz,
            int[] Cbeg,
            int[] Cind,
            double[] Cval,
            char[] sense,
            double[] rhs,
            string[] Cname);

        /// <summary>
        /// Uses the same sparse layout as GRBaddconstrs, but bounds each row on both sides, lhs[i]
        /// &lt;= row &lt;= rhs[i], instead of taking a sense.
        /// </summary>
        [DllImport(gurobiDLL, EntryPoint = "GRBaddrangeconstrs", SetLastError = true)]
        public static extern int GRBaddrangeconstrs(
            IntPtr model,
            int numconstrs,
            int nz,
            int[] Cbeg,
            int[] Cind,
            double[] Cval,
            double[] lhs,
            double[] rhs,
            string[] Cname);

        /// <summary>
        /// SOSbeg indexes into SOSind and SOSweight per set, the same way Cbeg does for
        /// constraints, with nummembers as the total member count.
        /// </summary>
        [DllImport(gurobiDLL, EntryPoint = "GRBaddsos", SetLastError = true)]
        public static extern int GRBaddsos(
            IntPtr model,
            int numsos,
            int nummembers,
            int[] SOStype,
            int[] SOSbeg,
            int[] SOSind,
            double[] SOSweight);

        [DllImport(gurobiDLL, EntryPoint = "GRBaddvar", SetLastError = true)]
        public static extern int GRBaddvar(
            IntPtr model,
            int nz,
            int[] Vind,
            double[] Vval,
            double obj,
            double lb,
            double ub,
            char vtype,
            string Rname);

        /// <summary>
        /// Column-wise counterpart to GRBaddconstrs: Vbeg[j] marks where the constraint
        /// coefficients of variable j start in Vind and Vval.
        /// </summary>
        [DllImport(gurobiDLL, EntryPoint = "GRBaddvars", SetLastError = true)]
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
            string[] Vname);

        [DllImport(gurobiDLL, EntryPoint = "GRBdelq", SetLastError = true)]
        public static extern int GRBdelq(IntPtr model);

        /// <summary>
        /// Releases the native model, after which the handle must not be used again.
        /// </summary>
        [DllImport(gurobiDLL, EntryPoint = "GRBfreemodel", SetLastError = true)]
        public static extern int GRBfreemodel(IntPtr model);

        [DllImport(gurobiDLL, EntryPoint = "GRBgetdblattr", SetLastError = true)]
        public static extern int GRBgetdblattr(IntPtr model, string attrname, out double value);

        [DllImport(gurobiDLL, EntryPoint = "GRBgetdblattrelement", SetLastError = true)]
        public static extern int GRBgetdblattrelement(IntPtr model, string attrname, int element, out double value);

        /// <summary>
        /// Returns the environment tied to the model; the parameter setters act on an environment
        /// handle like this one.
        /// </summary>
        [DllImport(gurobiDLL, EntryPoint = "GRBgetenv", SetLastError = true)]
        public static extern IntPtr GRBgetenv(IntPtr model);

        [DllImport(gurobiDLL, EntryPoint = "GRBgetintattr", SetLastError = true)]
        public static extern int GRBgetintattr(IntPtr model, string attrname, out int value);

        /// <summary>
        /// The out pointer refers to a native string held by Gurobi; read it with
        /// Marshal.PtrToStringAnsi rather than freeing it.
        /// </summary>
        [DllImport(gurobiDLL, EntryPoint = "GRBgetstrattr", SetLastError = true)]
        public static extern int GRBgetstrattr(IntPtr model, string attrname, out IntPtr value);

        [DllImport(gurobiDLL, EntryPoint = "GRBgetstrattrelement", SetLastError = true)]
        public static extern int GRBgetstrattrelement(IntPtr model, string attrname, int element, out IntPtr value);

        [DllImport(gurobiDLL, EntryPoint = "GRBloadenv", SetLastError = true)]
        public static extern int GRBloadenv(out IntPtr env, string logfilename);

        [DllImport(gurobiDLL, EntryPoint = "GRBnewmodel", SetLastError = true)]
        public static extern int GRBnewmodel(
            IntPtr env,
            out IntPtr model,
            string Pname,
            int numvars,
            double[] obj,
            double[] lb,
            double[] ub,
            char[] vtype,
            string[] varnames);

        /// <summary>
        /// Blocks until solving ends; status and objective are then read through GRBgetintattr and
        /// GRBgetdblattr.
        /// </summary>
        [DllImport(gurobiDLL, EntryPoint = "GRBoptimize", SetLastError = true)]
        public static extern int GRBoptimize(IntPtr model);

        /// <summary>
        /// Returns a separate presolved model handle with its own lifetime, which needs its own
        /// GRBfreemodel.
        /// </summary>
        [DllImport(gurobiDLL, EntryPoint = "GRBpresolvemodel", SetLastError = true)]
        public static extern IntPtr GRBpresolvemodel(IntPtr model);

        [DllImport(gurobiDLL, EntryPoint = "GRBsetdblattr", SetLastError = true)]
        public static extern int GRBsetdblattr(IntPtr model, string attrname, double value);

        [DllImport(gurobiDLL, EntryPoint = "GRBsetdblattrelement", SetLastError = true)]
        public static extern int GRBsetdblattrelement(IntPtr model, string attrname, int element, double newvalue);

        /// <summary>
        /// Sets attrname for len elements in one call, pairing ind[k] with newvalues[k].
        /// </summary>
        [DllImport(gurobiDLL, EntryPoint = "GRBsetdblattrlist", SetLastError = true)]
        public static extern int GRBsetdblattrlist(
            IntPtr model,
            string attrname,
            int len,
            int[] ind,
            double[] newvalues);

        [DllImport(gurobiDLL, EntryPoint = "GRBsetintattr", SetLastError = true)]
        public static extern int GRBsetintattr(IntPtr model, string attrname, int newvalue);

        [DllImport(gurobiDLL, EntryPoint = "GRBsetintattrelement", SetLastError = true)]
        public static extern int GRBsetintattrelement(IntPtr model, string attrname, int element, int newvalue);

        [DllImport(gurobiDLL, EntryPoint = "GRBsetintparam", SetLastError = true)]
        public static extern int GRBsetintparam(IntPtr model, string paramname, int newvalue);

        /// <summary>
        /// Asks a running GRBoptimize to stop; it is meant to be called from another thread and
        /// returns no status.
        /// </summary>
        [DllImport(gurobiDLL, EntryPoint = "GRBterminate", SetLastError = true)]
        public static extern void GRBterminate(IntPtr model);

        /// <summary>
        /// Applies the changes queued by the add and set calls; new variables and constraints can
        /// be addressed by index only after this.
        /// </summary>
        [DllImport(gurobiDLL, EntryPoint = "GRBupdatemodel", SetLastError = true)]
        public static extern int GRBupdatemodel(IntPtr model);

        [DllImport(gurobiDLL, EntryPoint = "GRBwrite", SetLastError = true)]
        public static extern int GRBwrite(IntPtr model, string filename);
    }
}
