/*
 * Exposes SCIP's cumulative-constraint routines, plus helpers for raw native arrays and core
 * objects, as static methods of Scip70WrapperCpp. Every method unwraps its proxy arguments with
 * getCPtr and forwards them to the matching entry point on Scip70WrapperCppPINVOKE. Where the
 * native side returns an int code, the method casts it to SCIP_Retcode; where it returns a
 * pointer, IntPtr.Zero becomes null and any other value is wrapped in a proxy. A typical caller
 * fills native arrays with the new_*Array and *_setitem helpers, then passes them with an element
 * count to a cumulative routine. It reads results back with *_getitem and frees each array with
 * its delete_* counterpart.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
public partial class Scip70WrapperCpp {
  /// <summary>
  /// Creates a cumulative constraint over nvars jobs. Each vars entry is a start-time variable,
  /// paired by index with durations and demands. At every time point the summed demand of running
  /// jobs must stay within capacity. The ten uint flags are SCIP booleans passed as 0 or 1. The new
  /// constraint is written through cons, so cons must point to writable native storage, such as a
  /// one-element array from new_scip_consArray. Example: durations {2,3}, demands {1,2} and
  /// capacity 2 keep the two jobs from overlapping, since 1+2 = 3 exceeds 2.
  /// </summary>
  public static SCIP_Retcode SCIPcreateConsCumulative(Scip scip, SWIGTYPE_p_p_SCIP_Cons cons, string name, int nvars, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_int durations, SWIGTYPE_p_int demands, int capacity, uint initial, uint separate, uint enforce, uint check, uint propagate, uint local, uint modifiable, uint dynamic, uint removable, uint stickingatnode) {
    // The native int is cast to SCIP_Retcode without a range check, so a code the enum does not
    // name still comes through, as an unnamed value.
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateConsCumulative(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Cons.getCPtr(cons), name, nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_int.getCPtr(durations), SWIGTYPE_p_int.getCPtr(demands), capacity, initial, separate, enforce, check, propagate, local, modifiable, dynamic, removable, stickingatnode);
  }

  /// <summary>
  /// Takes the same jobs and capacity as SCIPcreateConsCumulative but leaves every constraint flag
  /// at the library's defaults.
  /// </summary>
  public static SCIP_Retcode SCIPcreateConsBasicCumulative(Scip scip, SWIGTYPE_p_p_SCIP_Cons cons, string name, int nvars, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_int durations, SWIGTYPE_p_int demands, int capacity) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateConsBasicCumulative(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Cons.getCPtr(cons), name, nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_int.getCPtr(durations), SWIGTYPE_p_int.getCPtr(demands), capacity);
  }

  /// <summary>
  /// Sets the left end of the time window in which the capacity rule is enforced.
  /// SCIPgetHminCumulative reads it back as a plain int, with no return code.
  /// </summary>
  public static SCIP_Retcode SCIPsetHminCumulative(Scip scip, SCIP_Cons cons, int hmin) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetHminCumulative(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), hmin);
  }

  public static int SCIPgetHminCumulative(Scip scip, SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPgetHminCumulative(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
  }

  /// <summary>
  /// Counterpart of SCIPsetHminCumulative for the right end of the window. Together hmin and hmax
  /// bound the checked interval, so hmin should not exceed hmax.
  /// </summary>
  public static SCIP_Retcode SCIPsetHmaxCumulative(Scip scip, SCIP_Cons cons, int hmax) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetHmaxCumulative(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), hmax);
  }

  public static int SCIPgetHmaxCumulative(Scip scip, SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPgetHmaxCumulative(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
  }

  /// <summary>
  /// Returns the constraint's variable array as a pointer proxy, or null when the native pointer is
  /// zero. The proxy carries no length: take the count from SCIPgetNVarsCumulative and read entries
  /// with scip_varArray_getitem. This array was not allocated by new_scip_varArray.
  /// </summary>
  public static SWIGTYPE_p_p_SCIP_Var SCIPgetVarsCumulative(Scip scip, SCIP_Cons cons) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetVarsCumulative(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Var(cPtr, false);
  }

  public static int SCIPgetNVarsCumulative(Scip scip, SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPgetNVarsCumulative(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
  }

  public static int SCIPgetCapacityCumulative(Scip scip, SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPgetCapacityCumulative(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
  }

  /// <summary>
  /// Like SCIPgetVarsCumulative, these return index-aligned int arrays holding the constraint's
  /// durations and demands. They share its count and its null mapping.
  /// </summary>
  public static SWIGTYPE_p_int SCIPgetDurationsCumulative(Scip scip, SCIP_Cons cons) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetDurationsCumulative(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
  }

  public static SWIGTYPE_p_int SCIPgetDemandsCumulative(Scip scip, SCIP_Cons cons) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetDemandsCumulative(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
  }

  /// <summary>
  /// Tests whether sol meets the cumulative condition for the given arrays, capacity and window.
  /// The verdict is written through violated, not returned; the SCIP_Retcode only reports whether
  /// the check itself ran. cons and printreason are passed through for reporting the reason of a
  /// violation.
  /// </summary>
  public static SCIP_Retcode SCIPcheckCumulativeCondition(Scip scip, SCIP_Sol sol, int nvars, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_int durations, SWIGTYPE_p_int demands, int capacity, int hmin, int hmax, SWIGTYPE_p_unsigned_int violated, SCIP_Cons cons, uint printreason) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcheckCumulativeCondition(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol), nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_int.getCPtr(durations), SWIGTYPE_p_int.getCPtr(demands), capacity, hmin, hmax, SWIGTYPE_p_unsigned_int.getCPtr(violated), SCIP_Cons.getCPtr(cons), printreason);
  }

  /// <summary>
  /// Demands and capacity are passed by pointer so the native side can rewrite them in place.
  /// nchgcoefs and nchgsides are counters that native code adds to, so set both, for example with
  /// intArray_setitem(counter, 0, 0), before the call.
  /// </summary>
  public static SCIP_Retcode SCIPnormalizeCumulativeCondition(Scip scip, int nvars, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_int durations, SWIGTYPE_p_int demands, SWIGTYPE_p_int capacity, SWIGTYPE_p_int nchgcoefs, SWIGTYPE_p_int nchgsides) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPnormalizeCumulativeCondition(Scip.getCPtr(scip), nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_int.getCPtr(durations), SWIGTYPE_p_int.getCPtr(demands), SWIGTYPE_p_int.getCPtr(capacity), SWIGTYPE_p_int.getCPtr(nchgcoefs), SWIGTYPE_p_int.getCPtr(nchgsides));
  }

  /// <summary>
  /// The results come back through hmin, hmax and split. Here capacity is passed by value, unlike
  /// in SCIPnormalizeCumulativeCondition.
  /// </summary>
  public static SCIP_Retcode SCIPsplitCumulativeCondition(Scip scip, int nvars, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_int durations, SWIGTYPE_p_int demands, int capacity, SWIGTYPE_p_int hmin, SWIGTYPE_p_int hmax, SWIGTYPE_p_int split) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsplitCumulativeCondition(Scip.getCPtr(scip), nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_int.getCPtr(durations), SWIGTYPE_p_int.getCPtr(demands), capacity, SWIGTYPE_p_int.getCPtr(hmin), SWIGTYPE_p_int.getCPtr(hmax), SWIGTYPE_p_int.getCPtr(split));
  }

  /// <summary>
  /// downlocks and uplocks are per-variable input arrays of length nvars. delvars, nfixedvars,
  /// nchgsides and cutoff are written back. A nonzero cutoff means the condition cannot be
  /// satisfied.
  /// </summary>
  public static SCIP_Retcode SCIPpresolveCumulativeCondition(Scip scip, int nvars, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_int durations, int hmin, int hmax, SWIGTYPE_p_unsigned_int downlocks, SWIGTYPE_p_unsigned_int uplocks, SCIP_Cons cons, SWIGTYPE_p_unsigned_int delvars, SWIGTYPE_p_int nfixedvars, SWIGTYPE_p_int nchgsides, SWIGTYPE_p_unsigned_int cutoff) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPpresolveCumulativeCondition(Scip.getCPtr(scip), nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_int.getCPtr(durations), hmin, hmax, SWIGTYPE_p_unsigned_int.getCPtr(downlocks), SWIGTYPE_p_unsigned_int.getCPtr(uplocks), SCIP_Cons.getCPtr(cons), SWIGTYPE_p_unsigned_int.getCPtr(delvars), SWIGTYPE_p_int.getCPtr(nfixedvars), SWIGTYPE_p_int.getCPtr(nchgsides), SWIGTYPE_p_unsigned_int.getCPtr(cutoff));
  }

  /// <summary>
  /// Propagates bounds for the condition. presoltiming is a raw uint timing mask, and nchgbds is a
  /// counter. initialized is a single flag, and explanation is a per-variable flag array of length
  /// nvars. A nonzero cutoff signals infeasibility.
  /// </summary>
  public static SCIP_Retcode SCIPpropCumulativeCondition(Scip scip, uint presoltiming, int nvars, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_int durations, SWIGTYPE_p_int demands, int capacity, int hmin, int hmax, SCIP_Cons cons, SWIGTYPE_p_int nchgbds, SWIGTYPE_p_unsigned_int initialized, SWIGTYPE_p_unsigned_int explanation, SWIGTYPE_p_unsigned_int cutoff) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPpropCumulativeCondition(Scip.getCPtr(scip), presoltiming, nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_int.getCPtr(durations), SWIGTYPE_p_int.getCPtr(demands), capacity, hmin, hmax, SCIP_Cons.getCPtr(cons), SWIGTYPE_p_int.getCPtr(nchgbds), SWIGTYPE_p_unsigned_int.getCPtr(initialized), SWIGTYPE_p_unsigned_int.getCPtr(explanation), SWIGTYPE_p_unsigned_int.getCPtr(cutoff));
  }

  /// <summary>
  /// Explains an earlier propagation for conflict analysis. Given infervar, the inferinfo stored
  /// with it, the bound type, the change index and relaxedbd, native code fills explanation and
  /// result. boundtype is sent as its int value, so the enum numbering must match the native one.
  /// </summary>
  public static SCIP_Retcode SCIPrespropCumulativeCondition(Scip scip, int nvars, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_int durations, SWIGTYPE_p_int demands, int capacity, int hmin, int hmax, SCIP_Var infervar, int inferinfo, SCIP_BoundType boundtype, SCIP_BdChgIdx bdchgidx, double relaxedbd, SWIGTYPE_p_unsigned_int explanation, SWIGTYPE_p_SCIP_Result result) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPrespropCumulativeCondition(Scip.getCPtr(scip), nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_int.getCPtr(durations), SWIGTYPE_p_int.getCPtr(demands), capacity, hmin, hmax, SCIP_Var.getCPtr(infervar), inferinfo, (int)boundtype, SCIP_BdChgIdx.getCPtr(bdchgidx), relaxedbd, SWIGTYPE_p_unsigned_int.getCPtr(explanation), SWIGTYPE_p_SCIP_Result.getCPtr(result));
  }

  public static SCIP_Retcode SCIPvisualizeConsCumulative(Scip scip, SCIP_Cons cons) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPvisualizeConsCumulative(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
  }

  /// <summary>
  /// Installs a native function pointer for solving single cumulative subproblems. The proxy's type
  /// name spells out the expected native signature, which follows SCIPsolveCumulative's parameter
  /// list below.
  /// </summary>
  public static SCIP_Retcode SCIPsetSolveCumulative(Scip scip, SWIGTYPE_p_f_int_p_double_p_double_p_double_p_int_p_int_int_int_int_double_double_long_long_p_unsigned_int_p_unsigned_int_p_unsigned_int_p_unsigned_int__SCIP_Retcode solveCumulative) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetSolveCumulative(Scip.getCPtr(scip), SWIGTYPE_p_f_int_p_double_p_double_p_double_p_int_p_int_int_int_int_double_double_long_long_p_unsigned_int_p_unsigned_int_p_unsigned_int_p_unsigned_int__SCIP_Retcode.getCPtr(solveCumulative));
  }

  /// <summary>
  /// Solves a standalone schedule of njobs jobs. ests and lsts hold earliest and latest start
  /// times, and objvals holds per-job objective values. timelimit, memorylimit and maxnodes (a
  /// 64-bit long) bound the effort. The outcome is spread over four flags written through solved,
  /// infeasible, unbounded and error, so check them even when the return code is success. Example:
  /// with ests {0,0}, durations {2,2}, demands {1,1} and capacity 1, the jobs must run one after
  /// the other.
  /// </summary>
  public static SCIP_Retcode SCIPsolveCumulative(Scip scip, int njobs, SWIGTYPE_p_double ests, SWIGTYPE_p_double lsts, SWIGTYPE_p_double objvals, SWIGTYPE_p_int durations, SWIGTYPE_p_int demands, int capacity, int hmin, int hmax, double timelimit, double memorylimit, long maxnodes, SWIGTYPE_p_unsigned_int solved, SWIGTYPE_p_unsigned_int infeasible, SWIGTYPE_p_unsigned_int unbounded, SWIGTYPE_p_unsigned_int error) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsolveCumulative(Scip.getCPtr(scip), njobs, SWIGTYPE_p_double.getCPtr(ests), SWIGTYPE_p_double.getCPtr(lsts), SWIGTYPE_p_double.getCPtr(objvals), SWIGTYPE_p_int.getCPtr(durations), SWIGTYPE_p_int.getCPtr(demands), capacity, hmin, hmax, timelimit, memorylimit, maxnodes, SWIGTYPE_p_unsigned_int.getCPtr(solved), SWIGTYPE_p_unsigned_int.getCPtr(infeasible), SWIGTYPE_p_unsigned_int.getCPtr(unbounded), SWIGTYPE_p_unsigned_int.getCPtr(error));
  }

  /// <summary>
  /// Fills profile with the usage that results if each job may occupy every time its variable
  /// bounds and duration allow. SCIPcomputeHmin and SCIPcomputeHmax then read such a profile
  /// against capacity to return window ends as plain ints.
  /// </summary>
  public static SCIP_Retcode SCIPcreateWorstCaseProfile(Scip scip, SCIP_Profile profile, int nvars, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_int durations, SWIGTYPE_p_int demands) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateWorstCaseProfile(Scip.getCPtr(scip), SCIP_Profile.getCPtr(profile), nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_int.getCPtr(durations), SWIGTYPE_p_int.getCPtr(demands));
  }

  public static int SCIPcomputeHmin(Scip scip, SCIP_Profile profile, int capacity) {
    return Scip70WrapperCppPINVOKE.SCIPcomputeHmin(Scip.getCPtr(scip), SCIP_Profile.getCPtr(profile), capacity);
  }

  public static int SCIPcomputeHmax(Scip scip, SCIP_Profile profile, int capacity) {
    return Scip70WrapperCppPINVOKE.SCIPcomputeHmax(Scip.getCPtr(scip), SCIP_Profile.getCPtr(profile), capacity);
  }

  /// <summary>
  /// bufferedoutput and quiet are 0/1 flags, and filename names the log target. A null result is
  /// the only failure signal.
  /// </summary>
  public static SCIP_Messagehdlr _SCIPcreateMessagehdlrDefault(uint bufferedoutput, string filename, uint quiet) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE._SCIPcreateMessagehdlrDefault(bufferedoutput, filename, quiet);
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Messagehdlr(cPtr, false);
  }

  /// <summary>
  /// Returns the new instance itself instead of a return code plus out-pointer, so null is the only
  /// failure signal. The proxy is built with false as its ownership flag, which leaves freeing to
  /// _SCIPfree.
  /// </summary>
  public static Scip _SCIPcreate() {
    IntPtr cPtr = Scip70WrapperCppPINVOKE._SCIPcreate();
    return (cPtr == IntPtr.Zero) ? null : new Scip(cPtr, false);
  }

  /// <summary>
  /// Creates a variable with bounds lb..ub and objective coefficient obj, sending vartype as its
  /// int value. Pair each call with _SCIPreleaseVar.
  /// </summary>
  public static SCIP_Var _SCIPcreateVarBasic(Scip scip, string name, double lb, double ub, double obj, SCIP_Vartype vartype) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE._SCIPcreateVarBasic(Scip.getCPtr(scip), name, lb, ub, obj, (int)vartype);
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Var(cPtr, false);
  }

  /// <summary>
  /// Creates the constraint lhs ≤ Σ vals[i]·vars[i] ≤ rhs over nvars entries and returns it
  /// directly, or null on failure. Example: vars {x,y}, vals {1,2}, lhs 0 and rhs 4 accept x=2,
  /// y=1, since 2+2 = 4. The flags work as in SCIPcreateConsCumulative. Pair each call with
  /// _SCIPreleaseCons.
  /// </summary>
  public static SCIP_Cons _SCIPcreateConsLinear(Scip scip, string name, int nvars, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_double vals, double lhs, double rhs, uint initial, uint separate, uint enforce, uint check, uint propagate, uint local, uint modifiable, uint dynamic, uint removable, uint stickingatnode) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE._SCIPcreateConsLinear(Scip.getCPtr(scip), name, nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_double.getCPtr(vals), lhs, rhs, initial, separate, enforce, check, propagate, local, modifiable, dynamic, removable, stickingatnode);
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Cons(cPtr, false);
  }

  public static SCIP_Retcode _SCIPreleaseVar(Scip scip, SCIP_Var var) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE._SCIPreleaseVar(Scip.getCPtr(scip), SCIP_Var.getCPtr(var));
  }

  public static SCIP_Retcode _SCIPaddSol(Scip scip, SCIP_Sol sol, uint used) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE._SCIPaddSol(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol), used);
  }

  public static SCIP_Retcode _SCIPreleaseCons(Scip scip, SCIP_Cons cons) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE._SCIPreleaseCons(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
  }

  /// <summary>
  /// After this call the Scip proxy, and any proxies obtained through it, refer to freed native
  /// memory.
  /// </summary>
  public static SCIP_Retcode _SCIPfree(Scip scip) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE._SCIPfree(Scip.getCPtr(scip));
  }

  /// <summary>
  /// Allocates nelements doubles natively. The length is not stored on the managed side, so the
  /// caller must keep nelements and pass it as the count. The proxy does not own the memory: free
  /// it with delete_doubleArray.
  /// </summary>
  public static SWIGTYPE_p_double new_doubleArray(int nelements) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.new_doubleArray(nelements);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
  }

  public static void delete_doubleArray(SWIGTYPE_p_double ary) {
    Scip70WrapperCppPINVOKE.delete_doubleArray(SWIGTYPE_p_double.getCPtr(ary));
  }

  /// <summary>
  /// The index goes to native code unchanged by this method; valid indices run from 0 to
  /// nelements−1 of the allocation.
  /// </summary>
  public static double doubleArray_getitem(SWIGTYPE_p_double ary, int index) {
    return Scip70WrapperCppPINVOKE.doubleArray_getitem(SWIGTYPE_p_double.getCPtr(ary), index);
  }

  public static void doubleArray_setitem(SWIGTYPE_p_double ary, int index, double value) {
    Scip70WrapperCppPINVOKE.doubleArray_setitem(SWIGTYPE_p_double.getCPtr(ary), index, value);
  }

  /// <summary>
  /// The int counterpart of new_doubleArray, with the same length and freeing rules.
  /// </summary>
  public static SWIGTYPE_p_int new_intArray(int nelements) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.new_intArray(nelements);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
  }

  public static void delete_intArray(SWIGTYPE_p_int ary) {
    Scip70WrapperCppPINVOKE.delete_intArray(SWIGTYPE_p_int.getCPtr(ary));
  }

  /// <summary>
  /// Example: new_intArray(3) followed by intArray_setitem(a,0,2), (a,1,3) and (a,2,1) builds
  /// durations {2,3,1} for a call with nvars 3.
  /// </summary>
  public static int intArray_getitem(SWIGTYPE_p_int ary, int index) {
    return Scip70WrapperCppPINVOKE.intArray_getitem(SWIGTYPE_p_int.getCPtr(ary), index);
  }

  public static void intArray_setitem(SWIGTYPE_p_int ary, int index, int value) {
    Scip70WrapperCppPINVOKE.intArray_setitem(SWIGTYPE_p_int.getCPtr(ary), index, value);
  }

  /// <summary>
  /// Allocates a native array of variable pointers. Fill it with scip_varArray_setitem before
  /// passing it as vars, and free it with delete_scip_varArray.
  /// </summary>
  public static SWIGTYPE_p_p_SCIP_Var new_scip_varArray(int nelements) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.new_scip_varArray(nelements);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Var(cPtr, false);
  }

  public static void delete_scip_varArray(SWIGTYPE_p_p_SCIP_Var ary) {
    Scip70WrapperCppPINVOKE.delete_scip_varArray(SWIGTYPE_p_p_SCIP_Var.getCPtr(ary));
  }

  /// <summary>
  /// A zero entry comes back as null. Each call builds a new proxy object around the stored
  /// pointer.
  /// </summary>
  public static SCIP_Var scip_varArray_getitem(SWIGTYPE_p_p_SCIP_Var ary, int index) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.scip_varArray_getitem(SWIGTYPE_p_p_SCIP_Var.getCPtr(ary), index);
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Var(cPtr, false);
  }

  /// <summary>
  /// Stores only value's native pointer in the slot.
  /// </summary>
  public static void scip_varArray_setitem(SWIGTYPE_p_p_SCIP_Var ary, int index, SCIP_Var value) {
    Scip70WrapperCppPINVOKE.scip_varArray_setitem(SWIGTYPE_p_p_SCIP_Var.getCPtr(ary), index, SCIP_Var.getCPtr(value));
  }

  /// <summary>
  /// Also serves as the cons out-parameter for the create calls: allocate one element, pass it,
  /// then read index 0 with scip_consArray_getitem.
  /// </summary>
  public static SWIGTYPE_p_p_SCIP_Cons new_scip_consArray(int nelements) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.new_scip_consArray(nelements);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Cons(cPtr, false);
  }

  public static void delete_scip_consArray(SWIGTYPE_p_p_SCIP_Cons ary) {
    Scip70WrapperCppPINVOKE.delete_scip_consArray(SWIGTYPE_p_p_SCIP_Cons.getCPtr(ary));
  }

  /// <summary>
  /// As with scip_varArray_getitem, a zero entry yields null and each call returns a new proxy.
  /// </summary>
  public static SCIP_Cons scip_consArray_getitem(SWIGTYPE_p_p_SCIP_Cons ary, int index) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.scip_consArray_getitem(SWIGTYPE_p_p_SCIP_Cons.getCPtr(ary), index);
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Cons(cPtr, false);
  }

  public static void scip_consArray_setitem(SWIGTYPE_p_p_SCIP_Cons ary, int index, SCIP_Cons value) {
    Scip70WrapperCppPINVOKE.scip_consArray_setitem(SWIGTYPE_p_p_SCIP_Cons.getCPtr(ary), index, SCIP_Cons.getCPtr(value));
  }

  /// <summary>
  /// Array of solution pointers with the same allocation, length and freeing rules as the other
  /// array helpers.
  /// </summary>
  public static SWIGTYPE_p_p_SCIP_Sol new_scip_solArray(int nelements) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.new_scip_solArray(nelements);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Sol(cPtr, false);
  }

  public static void delete_scip_solArray(SWIGTYPE_p_p_SCIP_Sol ary) {
    Scip70WrapperCppPINVOKE.delete_scip_solArray(SWIGTYPE_p_p_SCIP_Sol.getCPtr(ary));
  }

  /// <summary>
  /// A zero entry yields null; otherwise a new SCIP_Sol proxy wraps the stored pointer.
  /// </summary>
  public static SCIP_Sol scip_solArray_getitem(SWIGTYPE_p_p_SCIP_Sol ary, int index) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.scip_solArray_getitem(SWIGTYPE_p_p_SCIP_Sol.getCPtr(ary), index);
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Sol(cPtr, false);
  }

  public static void scip_solArray_setitem(SWIGTYPE_p_p_SCIP_Sol ary, int index, SCIP_Sol value) {
    Scip70WrapperCppPINVOKE.scip_solArray_setitem(SWIGTYPE_p_p_SCIP_Sol.getCPtr(ary), index, SCIP_Sol.getCPtr(value));
  }

}
}
