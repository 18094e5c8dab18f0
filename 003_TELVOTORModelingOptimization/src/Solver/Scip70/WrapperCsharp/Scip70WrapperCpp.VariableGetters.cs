/*
 * Exposes native SCIP variable queries and setters to C# as static methods, each forwarding its
 * arguments to a matching entry point on Scip70WrapperCppPINVOKE and returning the result with
 * only a type conversion. Managed wrappers such as Scip, SCIP_Var and the opaque pointer types are
 * unwrapped through their getCPtr helpers before the call. Enums go across as int and come back
 * cast to their C# enum, and native truth values arrive as uint. Pointer results become null when
 * the native side returns a zero pointer, and otherwise a new wrapper object. No state is kept
 * here, so calls can be made in any order the native library allows.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
  using System;

public partial class Scip70WrapperCpp {
  /// <summary>
  /// Needs the solver handle as well as the variable. The double from the native call is returned
  /// as is, with no rounding or range check.
  /// </summary>
  public static double SCIPgetVarAvgCutoffScore(Scip scip, SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPgetVarAvgCutoffScore(Scip.getCPtr(scip), SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// Same forwarding as SCIPgetVarAvgCutoffScore, but it reaches the CurrentRun native entry point,
  /// so the two results can differ once the solver has restarted.
  /// </summary>
  public static double SCIPgetVarAvgCutoffScoreCurrentRun(Scip scip, SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPgetVarAvgCutoffScoreCurrentRun(Scip.getCPtr(scip), SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// cutoffweight is passed through untouched. The wrapper does no range check, so any weight,
  /// including zero or a negative one, reaches the native side.
  /// </summary>
  public static double SCIPgetVarAvgInferenceCutoffScore(Scip scip, SCIP_Var var, double cutoffweight) {
    return Scip70WrapperCppPINVOKE.SCIPgetVarAvgInferenceCutoffScore(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), cutoffweight);
  }

  public static double SCIPgetVarAvgInferenceCutoffScoreCurrentRun(Scip scip, SCIP_Var var, double cutoffweight) {
    return Scip70WrapperCppPINVOKE.SCIPgetVarAvgInferenceCutoffScoreCurrentRun(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), cutoffweight);
  }

  /// <summary>
  /// The native status code is cast to SCIP_Retcode. A C# enum cast never throws, so an unexpected
  /// code yields an unnamed enum value instead of an exception, and callers must inspect the result
  /// because no error is raised here.
  /// </summary>
  public static SCIP_Retcode SCIPprintVar(Scip scip, SCIP_Var var, SWIGTYPE_p_FILE file) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPprintVar(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), SWIGTYPE_p_FILE.getCPtr(file));
  }

  /// <summary>
  /// Lock counts come back as a plain int and are neither cached nor validated.
  /// </summary>
  public static int SCIPvarGetNLocksDown(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetNLocksDown(SCIP_Var.getCPtr(var));
  }

  public static int SCIPvarGetNLocksUp(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetNLocksUp(SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// locktype is converted to its int value for the native call, so the C# enum members must keep
  /// the same numbering as the native enum, or the wrong lock type is queried.
  /// </summary>
  public static int SCIPvarGetNLocksUpType(SCIP_Var var, SCIP_LockType locktype) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetNLocksUpType(SCIP_Var.getCPtr(var), (int)locktype);
  }

  public static int SCIPvarGetNLocksDownType(SCIP_Var var, SCIP_LockType locktype) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetNLocksDownType(SCIP_Var.getCPtr(var), (int)locktype);
  }

  /// <summary>
  /// Returns the native truth value as uint: zero means no and any nonzero value means yes, so test
  /// against zero rather than against 1.
  /// </summary>
  public static uint SCIPvarMayRoundDown(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarMayRoundDown(SCIP_Var.getCPtr(var));
  }

  public static uint SCIPvarMayRoundUp(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarMayRoundUp(SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// Returns the usual comparator sign: negative, zero or positive when var1 sorts before, equal to
  /// or after var2.
  /// </summary>
  public static int SCIPvarCompareActiveAndNegated(SCIP_Var var1, SCIP_Var var2) {
    return Scip70WrapperCppPINVOKE.SCIPvarCompareActiveAndNegated(SCIP_Var.getCPtr(var1), SCIP_Var.getCPtr(var2));
  }

  /// <summary>
  /// Takes opaque void pointers instead of SCIP_Var so that it matches the element signature of
  /// native pointer-sorting routines. Each element must really point to a native variable, because
  /// nothing here checks the type.
  /// </summary>
  public static int SCIPvarCompActiveAndNegated(SWIGTYPE_p_void elem1, SWIGTYPE_p_void elem2) {
    return Scip70WrapperCppPINVOKE.SCIPvarCompActiveAndNegated(SWIGTYPE_p_void.getCPtr(elem1), SWIGTYPE_p_void.getCPtr(elem2));
  }

  public static int SCIPvarCompare(SCIP_Var var1, SCIP_Var var2) {
    return Scip70WrapperCppPINVOKE.SCIPvarCompare(SCIP_Var.getCPtr(var1), SCIP_Var.getCPtr(var2));
  }

  /// <summary>
  /// Void-pointer twin of SCIPvarCompare, for places where the elements are untyped.
  /// </summary>
  public static int SCIPvarComp(SWIGTYPE_p_void elem1, SWIGTYPE_p_void elem2) {
    return Scip70WrapperCppPINVOKE.SCIPvarComp(SWIGTYPE_p_void.getCPtr(elem1), SWIGTYPE_p_void.getCPtr(elem2));
  }

  /// <summary>
  /// Orders by objective coefficient rather than by variable identity, with the same void-pointer
  /// element signature.
  /// </summary>
  public static int SCIPvarCompObj(SWIGTYPE_p_void elem1, SWIGTYPE_p_void elem2) {
    return Scip70WrapperCppPINVOKE.SCIPvarCompObj(SWIGTYPE_p_void.getCPtr(elem1), SWIGTYPE_p_void.getCPtr(elem2));
  }

  /// <summary>
  /// Together with SCIPvarIsHashkeyEq and SCIPvarGetHashkeyVal, this forms a hash-table key triple:
  /// get the key from an element, compare two keys, and hash a key. userptr is forwarded untouched.
  /// Each call builds a new SWIGTYPE_p_void, so two calls on the same element give distinct C#
  /// objects that must not be compared by reference.
  /// </summary>
  public static SWIGTYPE_p_void SCIPvarGetHashkey(SWIGTYPE_p_void userptr, SWIGTYPE_p_void elem) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetHashkey(SWIGTYPE_p_void.getCPtr(userptr), SWIGTYPE_p_void.getCPtr(elem));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  public static uint SCIPvarIsHashkeyEq(SWIGTYPE_p_void userptr, SWIGTYPE_p_void key1, SWIGTYPE_p_void key2) {
    return Scip70WrapperCppPINVOKE.SCIPvarIsHashkeyEq(SWIGTYPE_p_void.getCPtr(userptr), SWIGTYPE_p_void.getCPtr(key1), SWIGTYPE_p_void.getCPtr(key2));
  }

  /// <summary>
  /// The hash is an unsigned 64-bit value returned unchanged. Keys that SCIPvarIsHashkeyEq treats
  /// as equal need equal hash values for a hash table to find them.
  /// </summary>
  public static ulong SCIPvarGetHashkeyVal(SWIGTYPE_p_void userptr, SWIGTYPE_p_void key) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetHashkeyVal(SWIGTYPE_p_void.getCPtr(userptr), SWIGTYPE_p_void.getCPtr(key));
  }

  /// <summary>
  /// vars is a native array of variable pointers that the native call rewrites in place, which is
  /// why nothing is returned. nvars sets how many entries are processed and is not checked against
  /// the array's real length.
  /// </summary>
  public static void SCIPvarsGetProbvar(SWIGTYPE_p_p_SCIP_Var vars, int nvars) {
    Scip70WrapperCppPINVOKE.SCIPvarsGetProbvar(SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), nvars);
  }

  /// <summary>
  /// A zero native pointer maps to null. Otherwise a fresh SCIP_Var wraps the pointer, so reference
  /// equality between results is not meaningful.
  /// </summary>
  public static SCIP_Var SCIPvarGetProbvar(SCIP_Var var) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetProbvar(SCIP_Var.getCPtr(var));
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Var(cPtr, false);
  }

  /// <summary>
  /// vars points to a native array of variable pointers and negatedarr to an array of truth values.
  /// The native call updates both in place for nvars entries and reports success only through the
  /// returned code.
  /// </summary>
  public static SCIP_Retcode SCIPvarsGetProbvarBinary(SWIGTYPE_p_p_p_SCIP_Var vars, SWIGTYPE_p_p_unsigned_int negatedarr, int nvars) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPvarsGetProbvarBinary(SWIGTYPE_p_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_p_unsigned_int.getCPtr(negatedarr), nvars);
  }

  /// <summary>
  /// var holds a pointer to a variable pointer that the native call may replace, and negated
  /// receives the flag. Read both only after checking the returned code.
  /// </summary>
  public static SCIP_Retcode SCIPvarGetProbvarBinary(SWIGTYPE_p_p_SCIP_Var var, SWIGTYPE_p_unsigned_int negated) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPvarGetProbvarBinary(SWIGTYPE_p_p_SCIP_Var.getCPtr(var), SWIGTYPE_p_unsigned_int.getCPtr(negated));
  }

  /// <summary>
  /// bound and boundtype are in-out native cells that are transformed along with var, so the caller
  /// fills them before the call and reads them afterwards.
  /// </summary>
  public static SCIP_Retcode SCIPvarGetProbvarBound(SWIGTYPE_p_p_SCIP_Var var, SWIGTYPE_p_double bound, SWIGTYPE_p_SCIP_BoundType boundtype) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPvarGetProbvarBound(SWIGTYPE_p_p_SCIP_Var.getCPtr(var), SWIGTYPE_p_double.getCPtr(bound), SWIGTYPE_p_SCIP_BoundType.getCPtr(boundtype));
  }

  public static SCIP_Retcode SCIPvarGetProbvarHole(SWIGTYPE_p_p_SCIP_Var var, SWIGTYPE_p_double left, SWIGTYPE_p_double right) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPvarGetProbvarHole(SWIGTYPE_p_p_SCIP_Var.getCPtr(var), SWIGTYPE_p_double.getCPtr(left), SWIGTYPE_p_double.getCPtr(right));
  }

  /// <summary>
  /// scalar and constant are read and rewritten as var is mapped back. Starting with scalar 1 and
  /// constant 0 describes the incoming var as scalar times the resulting variable plus constant.
  /// </summary>
  public static SCIP_Retcode SCIPvarGetOrigvarSum(SWIGTYPE_p_p_SCIP_Var var, SWIGTYPE_p_double scalar, SWIGTYPE_p_double constant) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPvarGetOrigvarSum(SWIGTYPE_p_p_SCIP_Var.getCPtr(var), SWIGTYPE_p_double.getCPtr(scalar), SWIGTYPE_p_double.getCPtr(constant));
  }

  public static uint SCIPvarIsTransformedOrigvar(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarIsTransformedOrigvar(SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// dir crosses as its int value, and the count comes back as a 64-bit long.
  /// </summary>
  public static long SCIPvarGetNBranchings(SCIP_Var var, SCIP_BranchDir dir) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetNBranchings(SCIP_Var.getCPtr(var), (int)dir);
  }

  public static long SCIPvarGetNBranchingsCurrentRun(SCIP_Var var, SCIP_BranchDir dir) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetNBranchingsCurrentRun(SCIP_Var.getCPtr(var), (int)dir);
  }

  /// <summary>
  /// Like the other per-direction statistics below, this passes dir as an int and returns the
  /// native double unchanged. The CurrentRun variants read only the counters of the current run.
  /// </summary>
  public static double SCIPvarGetInferenceSum(SCIP_Var var, SCIP_BranchDir dir) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetInferenceSum(SCIP_Var.getCPtr(var), (int)dir);
  }

  public static double SCIPvarGetInferenceSumCurrentRun(SCIP_Var var, SCIP_BranchDir dir) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetInferenceSumCurrentRun(SCIP_Var.getCPtr(var), (int)dir);
  }

  public static double SCIPvarGetCutoffSum(SCIP_Var var, SCIP_BranchDir dir) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetCutoffSum(SCIP_Var.getCPtr(var), (int)dir);
  }

  public static double SCIPvarGetCutoffSumCurrentRun(SCIP_Var var, SCIP_BranchDir dir) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetCutoffSumCurrentRun(SCIP_Var.getCPtr(var), (int)dir);
  }

  public static double SCIPvarGetAvgBranchdepth(SCIP_Var var, SCIP_BranchDir dir) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetAvgBranchdepth(SCIP_Var.getCPtr(var), (int)dir);
  }

  public static double SCIPvarGetAvgBranchdepthCurrentRun(SCIP_Var var, SCIP_BranchDir dir) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetAvgBranchdepthCurrentRun(SCIP_Var.getCPtr(var), (int)dir);
  }

  /// <summary>
  /// varfixing is a native truth value chosen by the caller, zero or nonzero, and impltype is sent
  /// as an int. The result is again zero or nonzero.
  /// </summary>
  public static uint SCIPvarHasImplic(SCIP_Var var, uint varfixing, SCIP_Var implvar, SCIP_BoundType impltype) {
    return Scip70WrapperCppPINVOKE.SCIPvarHasImplic(SCIP_Var.getCPtr(var), varfixing, SCIP_Var.getCPtr(implvar), (int)impltype);
  }

  public static uint SCIPvarHasBinaryImplic(SCIP_Var var, uint varfixing, SCIP_Var implvar, uint implvarfixing) {
    return Scip70WrapperCppPINVOKE.SCIPvarHasBinaryImplic(SCIP_Var.getCPtr(var), varfixing, SCIP_Var.getCPtr(implvar), implvarfixing);
  }

  /// <summary>
  /// regardimplics is likewise a truth value passed straight through. value1 and value2 say which
  /// fixing of each variable is meant.
  /// </summary>
  public static uint SCIPvarsHaveCommonClique(SCIP_Var var1, uint value1, SCIP_Var var2, uint value2, uint regardimplics) {
    return Scip70WrapperCppPINVOKE.SCIPvarsHaveCommonClique(SCIP_Var.getCPtr(var1), value1, SCIP_Var.getCPtr(var2), value2, regardimplics);
  }

  /// <summary>
  /// The result lands in aggrobj, a native double cell supplied by the caller, and only the
  /// returned code tells whether it was written.
  /// </summary>
  public static SCIP_Retcode SCIPvarGetAggregatedObj(SCIP_Var var, SWIGTYPE_p_double aggrobj) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPvarGetAggregatedObj(SCIP_Var.getCPtr(var), SWIGTYPE_p_double.getCPtr(aggrobj));
  }

  /// <summary>
  /// initial is sent as a uint truth value, and the returned code reports whether the native side
  /// accepted the change.
  /// </summary>
  public static SCIP_Retcode SCIPvarSetInitial(SCIP_Var var, uint initial) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPvarSetInitial(SCIP_Var.getCPtr(var), initial);
  }

  public static SCIP_Retcode SCIPvarSetRemovable(SCIP_Var var, uint removable) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPvarSetRemovable(SCIP_Var.getCPtr(var), removable);
  }

  /// <summary>
  /// Returns the name as the P/Invoke layer hands it back, with no null check here.
  /// </summary>
  public static string SCIPvarGetName(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetName(SCIP_Var.getCPtr(var));
  }

  public static int SCIPvarGetNUses(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetNUses(SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// Returns null for a zero pointer. Otherwise it returns a new wrapper around the pointer last
  /// stored with SCIPvarSetData.
  /// </summary>
  public static SWIGTYPE_p_SCIP_VarData SCIPvarGetData(SCIP_Var var) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetData(SCIP_Var.getCPtr(var));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_VarData(cPtr, false);
  }

  /// <summary>
  /// Counterpart of SCIPvarGetData: whatever pointer vardata holds is what later reads return.
  /// </summary>
  public static void SCIPvarSetData(SCIP_Var var, SWIGTYPE_p_SCIP_VarData vardata) {
    Scip70WrapperCppPINVOKE.SCIPvarSetData(SCIP_Var.getCPtr(var), SWIGTYPE_p_SCIP_VarData.getCPtr(vardata));
  }

  /// <summary>
  /// The callback is forwarded as a raw pointer taken from its opaque wrapper. The other callback
  /// setters below work the same way.
  /// </summary>
  public static void SCIPvarSetDelorigData(SCIP_Var var, SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode vardelorig) {
    Scip70WrapperCppPINVOKE.SCIPvarSetDelorigData(SCIP_Var.getCPtr(var), SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode.getCPtr(vardelorig));
  }

  public static void SCIPvarSetTransData(SCIP_Var var, SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_SCIP_VarData_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode vartrans) {
    Scip70WrapperCppPINVOKE.SCIPvarSetTransData(SCIP_Var.getCPtr(var), SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_SCIP_VarData_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode.getCPtr(vartrans));
  }

  public static void SCIPvarSetDeltransData(SCIP_Var var, SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode vardeltrans) {
    Scip70WrapperCppPINVOKE.SCIPvarSetDeltransData(SCIP_Var.getCPtr(var), SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode.getCPtr(vardeltrans));
  }

  public static void SCIPvarSetCopyData(SCIP_Var var, SWIGTYPE_p_f_p_Scip_p_Scip_p_SCIP_Var_p_SCIP_VarData_p_SCIP_HashMap_p_SCIP_HashMap_p_SCIP_Var_p_p_SCIP_VarData_p_enum_SCIP_Result__SCIP_Retcode varcopy) {
    Scip70WrapperCppPINVOKE.SCIPvarSetCopyData(SCIP_Var.getCPtr(var), SWIGTYPE_p_f_p_Scip_p_Scip_p_SCIP_Var_p_SCIP_VarData_p_SCIP_HashMap_p_SCIP_HashMap_p_SCIP_Var_p_p_SCIP_VarData_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(varcopy));
  }

  /// <summary>
  /// Cast from int like the other enum results. A value outside the defined members is kept as it
  /// is, not rejected.
  /// </summary>
  public static SCIP_Varstatus SCIPvarGetStatus(SCIP_Var var) {
    return (SCIP_Varstatus)Scip70WrapperCppPINVOKE.SCIPvarGetStatus(SCIP_Var.getCPtr(var));
  }

  public static uint SCIPvarIsOriginal(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarIsOriginal(SCIP_Var.getCPtr(var));
  }

  public static uint SCIPvarIsTransformed(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarIsTransformed(SCIP_Var.getCPtr(var));
  }

  public static uint SCIPvarIsNegated(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarIsNegated(SCIP_Var.getCPtr(var));
  }

  public static SCIP_Vartype SCIPvarGetType(SCIP_Var var) {
    return (SCIP_Vartype)Scip70WrapperCppPINVOKE.SCIPvarGetType(SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// SCIPvarIsBinary and SCIPvarIsIntegral return native truth values, so test them against zero.
  /// </summary>
  public static uint SCIPvarIsBinary(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarIsBinary(SCIP_Var.getCPtr(var));
  }

  public static uint SCIPvarIsIntegral(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarIsIntegral(SCIP_Var.getCPtr(var));
  }

  public static uint SCIPvarIsInitial(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarIsInitial(SCIP_Var.getCPtr(var));
  }

  public static uint SCIPvarIsRemovable(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarIsRemovable(SCIP_Var.getCPtr(var));
  }

  public static uint SCIPvarIsDeleted(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarIsDeleted(SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// SCIPvarIsDeletable reads the flag that this method and SCIPvarMarkNotDeletable set.
  /// </summary>
  public static void SCIPvarMarkDeletable(SCIP_Var var) {
    Scip70WrapperCppPINVOKE.SCIPvarMarkDeletable(SCIP_Var.getCPtr(var));
  }

  public static void SCIPvarMarkNotDeletable(SCIP_Var var) {
    Scip70WrapperCppPINVOKE.SCIPvarMarkNotDeletable(SCIP_Var.getCPtr(var));
  }

  public static uint SCIPvarIsDeletable(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarIsDeletable(SCIP_Var.getCPtr(var));
  }

  public static void SCIPvarMarkDeleteGlobalStructures(SCIP_Var var) {
    Scip70WrapperCppPINVOKE.SCIPvarMarkDeleteGlobalStructures(SCIP_Var.getCPtr(var));
  }

  public static uint SCIPvarIsActive(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarIsActive(SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// SCIPvarGetIndex and SCIPvarGetProbindex are separate native numbers. The problem index is -1
  /// for a variable that is not active in the problem.
  /// </summary>
  public static int SCIPvarGetIndex(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetIndex(SCIP_Var.getCPtr(var));
  }

  public static int SCIPvarGetProbindex(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetProbindex(SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// Null when the native variable has no transformed counterpart, since a zero pointer maps to
  /// null.
  /// </summary>
  public static SCIP_Var SCIPvarGetTransVar(SCIP_Var var) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetTransVar(SCIP_Var.getCPtr(var));
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Var(cPtr, false);
  }

  /// <summary>
  /// Null when the variable has no LP column.
  /// </summary>
  public static SWIGTYPE_p_SCIP_Col SCIPvarGetCol(SCIP_Var var) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetCol(SCIP_Var.getCPtr(var));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_Col(cPtr, false);
  }

  public static uint SCIPvarIsInLP(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarIsInLP(SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// SCIPvarGetAggrVar, SCIPvarGetAggrScalar and SCIPvarGetAggrConstant describe var = scalar *
  /// aggrvar + constant. For example, scalar 2 and constant 3 with aggrvar at 4 give var = 11.
  /// </summary>
  public static SCIP_Var SCIPvarGetAggrVar(SCIP_Var var) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetAggrVar(SCIP_Var.getCPtr(var));
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Var(cPtr, false);
  }

  public static double SCIPvarGetAggrScalar(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetAggrScalar(SCIP_Var.getCPtr(var));
  }

  public static double SCIPvarGetAggrConstant(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetAggrConstant(SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// This count is the length of the arrays returned by SCIPvarGetMultaggrVars and
  /// SCIPvarGetMultaggrScalars. Those wrappers carry no length of their own, so keep them paired
  /// with this value.
  /// </summary>
  public static int SCIPvarGetMultaggrNVars(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetMultaggrNVars(SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// Null for a zero pointer. Otherwise it returns the start of the native array, wrapped afresh on
  /// every call.
  /// </summary>
  public static SWIGTYPE_p_p_SCIP_Var SCIPvarGetMultaggrVars(SCIP_Var var) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetMultaggrVars(SCIP_Var.getCPtr(var));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Var(cPtr, false);
  }

  public static SWIGTYPE_p_double SCIPvarGetMultaggrScalars(SCIP_Var var) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetMultaggrScalars(SCIP_Var.getCPtr(var));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
  }

  /// <summary>
  /// Completes the multi-aggregation sum. With scalars 1 and 2, variables at 3 and 5, and constant
  /// 4, var equals 1*3 + 2*5 + 4 = 17.
  /// </summary>
  public static double SCIPvarGetMultaggrConstant(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetMultaggrConstant(SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// Gives the negated partner, constant - var. SCIPvarGetNegationVar and
  /// SCIPvarGetNegationConstant read that relation back from a negated variable. For binaries the
  /// constant is 1, so a value of 1 maps to 0.
  /// </summary>
  public static SCIP_Var SCIPvarGetNegatedVar(SCIP_Var var) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetNegatedVar(SCIP_Var.getCPtr(var));
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Var(cPtr, false);
  }

  public static SCIP_Var SCIPvarGetNegationVar(SCIP_Var var) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetNegationVar(SCIP_Var.getCPtr(var));
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Var(cPtr, false);
  }

  public static double SCIPvarGetNegationConstant(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetNegationConstant(SCIP_Var.getCPtr(var));
  }

  public static double SCIPvarGetObj(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetObj(SCIP_Var.getCPtr(var));
  }

  public static double SCIPvarGetUnchangedObj(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetUnchangedObj(SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// The original bounds are the ones given in the untransformed problem. The global and local
  /// getters below return the tightened bounds.
  /// </summary>
  public static double SCIPvarGetLbOriginal(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetLbOriginal(SCIP_Var.getCPtr(var));
  }

  public static double SCIPvarGetUbOriginal(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetUbOriginal(SCIP_Var.getCPtr(var));
  }

  public static SCIP_Holelist SCIPvarGetHolelistOriginal(SCIP_Var var) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetHolelistOriginal(SCIP_Var.getCPtr(var));
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Holelist(cPtr, false);
  }

  public static double SCIPvarGetLbGlobal(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetLbGlobal(SCIP_Var.getCPtr(var));
  }

  public static double SCIPvarGetUbGlobal(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetUbGlobal(SCIP_Var.getCPtr(var));
  }

  public static SCIP_Holelist SCIPvarGetHolelistGlobal(SCIP_Var var) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetHolelistGlobal(SCIP_Var.getCPtr(var));
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Holelist(cPtr, false);
  }

  /// <summary>
  /// The best bound is the lower bound when the objective coefficient is nonnegative and the upper
  /// bound otherwise. The worst bound is the other one.
  /// </summary>
  public static double SCIPvarGetBestBoundGlobal(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetBestBoundGlobal(SCIP_Var.getCPtr(var));
  }

  public static double SCIPvarGetWorstBoundGlobal(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetWorstBoundGlobal(SCIP_Var.getCPtr(var));
  }

  public static double SCIPvarGetLbLocal(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetLbLocal(SCIP_Var.getCPtr(var));
  }

  public static double SCIPvarGetUbLocal(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetUbLocal(SCIP_Var.getCPtr(var));
  }

  public static SCIP_Holelist SCIPvarGetHolelistLocal(SCIP_Var var) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetHolelistLocal(SCIP_Var.getCPtr(var));
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Holelist(cPtr, false);
  }

  public static double SCIPvarGetBestBoundLocal(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetBestBoundLocal(SCIP_Var.getCPtr(var));
  }

  public static double SCIPvarGetWorstBoundLocal(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetWorstBoundLocal(SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// Reports which side SCIPvarGetBestBoundGlobal and SCIPvarGetBestBoundLocal picked, cast from
  /// int.
  /// </summary>
  public static SCIP_BoundType SCIPvarGetBestBoundType(SCIP_Var var) {
    return (SCIP_BoundType)Scip70WrapperCppPINVOKE.SCIPvarGetBestBoundType(SCIP_Var.getCPtr(var));
  }

  public static SCIP_BoundType SCIPvarGetWorstBoundType(SCIP_Var var) {
    return (SCIP_BoundType)Scip70WrapperCppPINVOKE.SCIPvarGetWorstBoundType(SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// Lazy bounds are separate from the global and local bounds above and are returned unchanged.
  /// </summary>
  public static double SCIPvarGetLbLazy(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetLbLazy(SCIP_Var.getCPtr(var));
  }

  public static double SCIPvarGetUbLazy(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetUbLazy(SCIP_Var.getCPtr(var));
  }

  public static double SCIPvarGetBranchFactor(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetBranchFactor(SCIP_Var.getCPtr(var));
  }

  public static int SCIPvarGetBranchPriority(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetBranchPriority(SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// Cast to SCIP_BranchDir without validation, like the other enum results.
  /// </summary>
  public static SCIP_BranchDir SCIPvarGetBranchDirection(SCIP_Var var) {
    return (SCIP_BranchDir)Scip70WrapperCppPINVOKE.SCIPvarGetBranchDirection(SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// Vlb entry i states var &gt;= coefs[i] * vars[i] + constants[i], and SCIPvarGetNVlbs gives the
  /// array length. For example, coefficient 5, constant 1 and vars[i] at 1 give a lower bound of 6.
  /// </summary>
  public static int SCIPvarGetNVlbs(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetNVlbs(SCIP_Var.getCPtr(var));
  }

  public static SWIGTYPE_p_p_SCIP_Var SCIPvarGetVlbVars(SCIP_Var var) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetVlbVars(SCIP_Var.getCPtr(var));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Var(cPtr, false);
  }

  public static SWIGTYPE_p_double SCIPvarGetVlbCoefs(SCIP_Var var) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetVlbCoefs(SCIP_Var.getCPtr(var));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
  }

  public static SWIGTYPE_p_double SCIPvarGetVlbConstants(SCIP_Var var) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetVlbConstants(SCIP_Var.getCPtr(var));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
  }

  /// <summary>
  /// Vub entries mirror the vlb arrays with &lt;=. This count bounds the valid indices into the
  /// three arrays below.
  /// </summary>
  public static int SCIPvarGetNVubs(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetNVubs(SCIP_Var.getCPtr(var));
  }

  public static SWIGTYPE_p_p_SCIP_Var SCIPvarGetVubVars(SCIP_Var var) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetVubVars(SCIP_Var.getCPtr(var));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Var(cPtr, false);
  }

  public static SWIGTYPE_p_double SCIPvarGetVubCoefs(SCIP_Var var) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetVubCoefs(SCIP_Var.getCPtr(var));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
  }

  public static SWIGTYPE_p_double SCIPvarGetVubConstants(SCIP_Var var) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetVubConstants(SCIP_Var.getCPtr(var));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
  }

  /// <summary>
  /// varfixing selects which fixing of the binary var the counted implications belong to, passed as
  /// zero or nonzero.
  /// </summary>
  public static int SCIPvarGetNImpls(SCIP_Var var, uint varfixing) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetNImpls(SCIP_Var.getCPtr(var), varfixing);
  }
}
}
