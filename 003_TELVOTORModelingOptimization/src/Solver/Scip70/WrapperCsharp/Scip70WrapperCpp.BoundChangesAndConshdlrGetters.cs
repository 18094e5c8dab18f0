/*
 * Exposes native SCIP functions to C# as static methods. They cover per-variable implication,
 * clique, solution and bound-history queries, bound-change and domain-change records, hole lists,
 * and constraint handler getters, setters and statistics. Every method takes the same path:
 * managed proxy arguments are unwrapped to raw native pointers with their getCPtr helpers, the
 * matching Scip70WrapperCppPINVOKE entry is called, and the result is handed back. Pointer results
 * are wrapped in new proxies built with a false flag, so, by the SWIG proxy convention, the proxy
 * does not own the native memory; a zero pointer becomes null instead. This part of the class
 * keeps no state of its own, so any call order is up to the native solver.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
using System;

public partial class Scip70WrapperCpp {
  /// <summary>
  /// The result points at a native array, not a managed one, and carries no length. Indexing it
  /// safely needs a count from elsewhere. varfixing goes to the native side unchanged as an
  /// unsigned value, the integer form SCIP uses for its boolean type.
  /// </summary>
  public static SWIGTYPE_p_p_SCIP_Var SCIPvarGetImplVars(SCIP_Var var, uint varfixing) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetImplVars(SCIP_Var.getCPtr(var), varfixing);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Var(cPtr, false);
  }

  /// <summary>
  /// Works like SCIPvarGetImplVars for the same variable and varfixing. Only the proxy type tells
  /// the element type, and no length is attached, so the caller must not read past the native
  /// array's end.
  /// </summary>
  public static SWIGTYPE_p_SCIP_BoundType SCIPvarGetImplTypes(SCIP_Var var, uint varfixing) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetImplTypes(SCIP_Var.getCPtr(var), varfixing);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_BoundType(cPtr, false);
  }

  /// <summary>
  /// Same pattern again: a raw double pointer wrapped as an opaque proxy, or null when the native
  /// call returns zero.
  /// </summary>
  public static SWIGTYPE_p_double SCIPvarGetImplBounds(SCIP_Var var, uint varfixing) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetImplBounds(SCIP_Var.getCPtr(var), varfixing);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
  }

  /// <summary>
  /// Same pattern with an int pointer. These four implication getters each make one separate native
  /// call, so nothing here ties their results together beyond using the same var and varfixing.
  /// </summary>
  public static SWIGTYPE_p_int SCIPvarGetImplIds(SCIP_Var var, uint varfixing) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetImplIds(SCIP_Var.getCPtr(var), varfixing);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
  }

  /// <summary>
  /// Plain int result straight from the native call. This is the only count offered here next to
  /// SCIPvarGetCliques, which again returns a bare pointer.
  /// </summary>
  public static int SCIPvarGetNCliques(SCIP_Var var, uint varfixing) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetNCliques(SCIP_Var.getCPtr(var), varfixing);
  }

  /// <summary>
  /// Returns a pointer to a native array of clique pointers. A new proxy is made on every call, so
  /// two calls never give the same managed object even for the same native address.
  /// </summary>
  public static SWIGTYPE_p_p_SCIP_Clique SCIPvarGetCliques(SCIP_Var var, uint varfixing) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetCliques(SCIP_Var.getCPtr(var), varfixing);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Clique(cPtr, false);
  }

  /// <summary>
  /// Scalar results such as this double cross back directly, with no proxy and no null check.
  /// </summary>
  public static double SCIPvarGetLPSol(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetLPSol(SCIP_Var.getCPtr(var));
  }

  public static double SCIPvarGetNLPSol(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetNLPSol(SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// pos is passed through with no range check on the managed side. A zero native result turns into
  /// null, so callers must test for null before using the SCIP_BdChgInfo.
  /// </summary>
  public static SCIP_BdChgInfo SCIPvarGetBdchgInfoLb(SCIP_Var var, int pos) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetBdchgInfoLb(SCIP_Var.getCPtr(var), pos);
    return (cPtr == IntPtr.Zero) ? null : new SCIP_BdChgInfo(cPtr, false);
  }

  /// <summary>
  /// The lower-bound history count. It is read separately from SCIPvarGetBdchgInfoLb and is not
  /// used by it.
  /// </summary>
  public static int SCIPvarGetNBdchgInfosLb(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetNBdchgInfosLb(SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// Mirrors SCIPvarGetBdchgInfoLb for the upper-bound side, with the same unchecked pos and null
  /// on a zero pointer.
  /// </summary>
  public static SCIP_BdChgInfo SCIPvarGetBdchgInfoUb(SCIP_Var var, int pos) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetBdchgInfoUb(SCIP_Var.getCPtr(var), pos);
    return (cPtr == IntPtr.Zero) ? null : new SCIP_BdChgInfo(cPtr, false);
  }

  public static int SCIPvarGetNBdchgInfosUb(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetNBdchgInfosUb(SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// The value history comes back as an opaque proxy. Its fields can only be reached through other
  /// native calls, and null means the native side returned no history.
  /// </summary>
  public static SWIGTYPE_p_SCIP_ValueHistory SCIPvarGetValuehistory(SCIP_Var var) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetValuehistory(SCIP_Var.getCPtr(var));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_ValueHistory(cPtr, false);
  }

  /// <summary>
  /// Returns uint, not bool, following SCIP's integer boolean. Callers compare the result with
  /// zero.
  /// </summary>
  public static uint SCIPvarIsRelaxationOnly(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarIsRelaxationOnly(SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// One of the few calls in this file that changes the native variable rather than reading it. The
  /// change lives in native memory, so no managed object observes it.
  /// </summary>
  public static void SCIPvarMarkRelaxationOnly(SCIP_Var var) {
    Scip70WrapperCppPINVOKE.SCIPvarMarkRelaxationOnly(SCIP_Var.getCPtr(var));
  }

  public static double SCIPvarGetLPSol_rec(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetLPSol_rec(SCIP_Var.getCPtr(var));
  }

  public static double SCIPvarGetNLPSol_rec(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetNLPSol_rec(SCIP_Var.getCPtr(var));
  }

  public static double SCIPvarGetPseudoSol(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetPseudoSol(SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// getlpval is forwarded as an unsigned boolean-style value. The choice between solution sources
  /// is made on the native side.
  /// </summary>
  public static double SCIPvarGetSol(SCIP_Var var, uint getlpval) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetSol(SCIP_Var.getCPtr(var), getlpval);
  }

  public static double SCIPvarGetRootSol(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetRootSol(SCIP_Var.getCPtr(var));
  }

  public static double SCIPvarGetBestRootSol(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetBestRootSol(SCIP_Var.getCPtr(var));
  }

  public static double SCIPvarGetBestRootRedcost(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetBestRootRedcost(SCIP_Var.getCPtr(var));
  }

  public static double SCIPvarGetBestRootLPObjval(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetBestRootLPObjval(SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// All three values go to the native variable in one call. This keeps a root solution, its
  /// reduced cost and its objective value from being set by separate calls.
  /// </summary>
  public static void SCIPvarSetBestRootSol(SCIP_Var var, double rootsol, double rootredcost, double rootlpobjval) {
    Scip70WrapperCppPINVOKE.SCIPvarSetBestRootSol(SCIP_Var.getCPtr(var), rootsol, rootredcost, rootlpobjval);
  }

  public static double SCIPvarGetAvgSol(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetAvgSol(SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// bdchgidx is unwrapped to its native pointer, and after is a boolean-style uint. The result is
  /// null whenever the native search yields a zero pointer.
  /// </summary>
  public static SCIP_BdChgInfo SCIPvarGetLbchgInfo(SCIP_Var var, SCIP_BdChgIdx bdchgidx, uint after) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetLbchgInfo(SCIP_Var.getCPtr(var), SCIP_BdChgIdx.getCPtr(bdchgidx), after);
    return (cPtr == IntPtr.Zero) ? null : new SCIP_BdChgInfo(cPtr, false);
  }

  /// <summary>
  /// Upper-bound counterpart of SCIPvarGetLbchgInfo, with identical argument handling and null
  /// result rule.
  /// </summary>
  public static SCIP_BdChgInfo SCIPvarGetUbchgInfo(SCIP_Var var, SCIP_BdChgIdx bdchgidx, uint after) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetUbchgInfo(SCIP_Var.getCPtr(var), SCIP_BdChgIdx.getCPtr(bdchgidx), after);
    return (cPtr == IntPtr.Zero) ? null : new SCIP_BdChgInfo(cPtr, false);
  }

  /// <summary>
  /// boundtype is cast to int before crossing, because the native entry takes the enum's integer
  /// value. That cast keeps C# enum values in line with the native enumeration.
  /// </summary>
  public static SCIP_BdChgInfo SCIPvarGetBdchgInfo(SCIP_Var var, SCIP_BoundType boundtype, SCIP_BdChgIdx bdchgidx, uint after) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetBdchgInfo(SCIP_Var.getCPtr(var), (int)boundtype, SCIP_BdChgIdx.getCPtr(bdchgidx), after);
    return (cPtr == IntPtr.Zero) ? null : new SCIP_BdChgInfo(cPtr, false);
  }

  /// <summary>
  /// Returns the bound as a plain double. No proxy is involved, so there is no null case.
  /// </summary>
  public static double SCIPvarGetLbAtIndex(SCIP_Var var, SCIP_BdChgIdx bdchgidx, uint after) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetLbAtIndex(SCIP_Var.getCPtr(var), SCIP_BdChgIdx.getCPtr(bdchgidx), after);
  }

  public static double SCIPvarGetUbAtIndex(SCIP_Var var, SCIP_BdChgIdx bdchgidx, uint after) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetUbAtIndex(SCIP_Var.getCPtr(var), SCIP_BdChgIdx.getCPtr(bdchgidx), after);
  }

  /// <summary>
  /// General form taking a boundtype. It uses the same int cast as SCIPvarGetBdchgInfo.
  /// </summary>
  public static double SCIPvarGetBdAtIndex(SCIP_Var var, SCIP_BoundType boundtype, SCIP_BdChgIdx bdchgidx, uint after) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetBdAtIndex(SCIP_Var.getCPtr(var), (int)boundtype, SCIP_BdChgIdx.getCPtr(bdchgidx), after);
  }

  /// <summary>
  /// uint boolean result, computed natively from the variable and the index position passed in.
  /// </summary>
  public static uint SCIPvarWasFixedAtIndex(SCIP_Var var, SCIP_BdChgIdx bdchgidx, uint after) {
    return Scip70WrapperCppPINVOKE.SCIPvarWasFixedAtIndex(SCIP_Var.getCPtr(var), SCIP_BdChgIdx.getCPtr(bdchgidx), after);
  }

  /// <summary>
  /// Returns a non-owning SCIP_BdChgIdx proxy. It can be fed back into the AtIndex and comparison
  /// methods in this file, and is null on a zero pointer.
  /// </summary>
  public static SCIP_BdChgIdx SCIPvarGetLastBdchgIndex(SCIP_Var var) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPvarGetLastBdchgIndex(SCIP_Var.getCPtr(var));
    return (cPtr == IntPtr.Zero) ? null : new SCIP_BdChgIdx(cPtr, false);
  }

  public static int SCIPvarGetLastBdchgDepth(SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetLastBdchgDepth(SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// Both variables are unwrapped and compared natively. The uint result is SCIP's boolean form.
  /// </summary>
  public static uint SCIPvarWasFixedEarlier(SCIP_Var var1, SCIP_Var var2) {
    return Scip70WrapperCppPINVOKE.SCIPvarWasFixedEarlier(SCIP_Var.getCPtr(var1), SCIP_Var.getCPtr(var2));
  }

  /// <summary>
  /// Compares two bound-change index proxies by their native pointers. The uint result reads as
  /// true when nonzero.
  /// </summary>
  public static uint SCIPbdchgidxIsEarlier(SCIP_BdChgIdx bdchgidx1, SCIP_BdChgIdx bdchgidx2) {
    return Scip70WrapperCppPINVOKE.SCIPbdchgidxIsEarlier(SCIP_BdChgIdx.getCPtr(bdchgidx1), SCIP_BdChgIdx.getCPtr(bdchgidx2));
  }

  /// <summary>
  /// Same shape as SCIPbdchgidxIsEarlier but calls a separate native entry. The two can differ on
  /// the native side, so the choice between them stays with the caller.
  /// </summary>
  public static uint SCIPbdchgidxIsEarlierNonNull(SCIP_BdChgIdx bdchgidx1, SCIP_BdChgIdx bdchgidx2) {
    return Scip70WrapperCppPINVOKE.SCIPbdchgidxIsEarlierNonNull(SCIP_BdChgIdx.getCPtr(bdchgidx1), SCIP_BdChgIdx.getCPtr(bdchgidx2));
  }

  /// <summary>
  /// Old and new bound of a recorded change come from two separate native reads of the same
  /// SCIP_BdChgInfo.
  /// </summary>
  public static double SCIPbdchginfoGetOldbound(SCIP_BdChgInfo bdchginfo) {
    return Scip70WrapperCppPINVOKE.SCIPbdchginfoGetOldbound(SCIP_BdChgInfo.getCPtr(bdchginfo));
  }

  public static double SCIPbdchginfoGetNewbound(SCIP_BdChgInfo bdchginfo) {
    return Scip70WrapperCppPINVOKE.SCIPbdchginfoGetNewbound(SCIP_BdChgInfo.getCPtr(bdchginfo));
  }

  /// <summary>
  /// Wraps the variable pointer of the change in a fresh, non-owning SCIP_Var. Its lifetime follows
  /// the native variable, not this proxy.
  /// </summary>
  public static SCIP_Var SCIPbdchginfoGetVar(SCIP_BdChgInfo bdchginfo) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPbdchginfoGetVar(SCIP_BdChgInfo.getCPtr(bdchginfo));
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Var(cPtr, false);
  }

  /// <summary>
  /// The native int is cast straight to SCIP_BoundchgType without a check. An unknown value becomes
  /// an unnamed enum value rather than an exception.
  /// </summary>
  public static SCIP_BoundchgType SCIPbdchginfoGetChgtype(SCIP_BdChgInfo bdchginfo) {
    return (SCIP_BoundchgType)Scip70WrapperCppPINVOKE.SCIPbdchginfoGetChgtype(SCIP_BdChgInfo.getCPtr(bdchginfo));
  }

  /// <summary>
  /// Same unchecked int-to-enum cast, here to SCIP_BoundType.
  /// </summary>
  public static SCIP_BoundType SCIPbdchginfoGetBoundtype(SCIP_BdChgInfo bdchginfo) {
    return (SCIP_BoundType)Scip70WrapperCppPINVOKE.SCIPbdchginfoGetBoundtype(SCIP_BdChgInfo.getCPtr(bdchginfo));
  }

  public static int SCIPbdchginfoGetDepth(SCIP_BdChgInfo bdchginfo) {
    return Scip70WrapperCppPINVOKE.SCIPbdchginfoGetDepth(SCIP_BdChgInfo.getCPtr(bdchginfo));
  }

  public static int SCIPbdchginfoGetPos(SCIP_BdChgInfo bdchginfo) {
    return Scip70WrapperCppPINVOKE.SCIPbdchginfoGetPos(SCIP_BdChgInfo.getCPtr(bdchginfo));
  }

  /// <summary>
  /// Hands out the change's index as a non-owning proxy, usable with SCIPbdchgidxIsEarlier and the
  /// AtIndex getters above.
  /// </summary>
  public static SCIP_BdChgIdx SCIPbdchginfoGetIdx(SCIP_BdChgInfo bdchginfo) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPbdchginfoGetIdx(SCIP_BdChgInfo.getCPtr(bdchginfo));
    return (cPtr == IntPtr.Zero) ? null : new SCIP_BdChgIdx(cPtr, false);
  }

  /// <summary>
  /// May be null. A zero native pointer, for example when no inference variable is recorded, yields
  /// null.
  /// </summary>
  public static SCIP_Var SCIPbdchginfoGetInferVar(SCIP_BdChgInfo bdchginfo) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPbdchginfoGetInferVar(SCIP_BdChgInfo.getCPtr(bdchginfo));
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Var(cPtr, false);
  }

  /// <summary>
  /// Null on a zero native pointer, so callers test before using the constraint.
  /// </summary>
  public static SCIP_Cons SCIPbdchginfoGetInferCons(SCIP_BdChgInfo bdchginfo) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPbdchginfoGetInferCons(SCIP_BdChgInfo.getCPtr(bdchginfo));
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Cons(cPtr, false);
  }

  /// <summary>
  /// The propagator comes back as an opaque proxy, with the same null-on-zero rule.
  /// </summary>
  public static SWIGTYPE_p_SCIP_Prop SCIPbdchginfoGetInferProp(SCIP_BdChgInfo bdchginfo) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPbdchginfoGetInferProp(SCIP_BdChgInfo.getCPtr(bdchginfo));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_Prop(cPtr, false);
  }

  public static int SCIPbdchginfoGetInferInfo(SCIP_BdChgInfo bdchginfo) {
    return Scip70WrapperCppPINVOKE.SCIPbdchginfoGetInferInfo(SCIP_BdChgInfo.getCPtr(bdchginfo));
  }

  /// <summary>
  /// Unchecked int-to-enum cast, as in SCIPbdchginfoGetBoundtype.
  /// </summary>
  public static SCIP_BoundType SCIPbdchginfoGetInferBoundtype(SCIP_BdChgInfo bdchginfo) {
    return (SCIP_BoundType)Scip70WrapperCppPINVOKE.SCIPbdchginfoGetInferBoundtype(SCIP_BdChgInfo.getCPtr(bdchginfo));
  }

  public static uint SCIPbdchginfoIsRedundant(SCIP_BdChgInfo bdchginfo) {
    return Scip70WrapperCppPINVOKE.SCIPbdchginfoIsRedundant(SCIP_BdChgInfo.getCPtr(bdchginfo));
  }

  public static uint SCIPbdchginfoHasInferenceReason(SCIP_BdChgInfo bdchginfo) {
    return Scip70WrapperCppPINVOKE.SCIPbdchginfoHasInferenceReason(SCIP_BdChgInfo.getCPtr(bdchginfo));
  }

  /// <summary>
  /// Both records are unwrapped and compared natively. The order of arguments is passed through
  /// unchanged, so swapping them changes the question asked.
  /// </summary>
  public static uint SCIPbdchginfoIsTighter(SCIP_BdChgInfo bdchginfo1, SCIP_BdChgInfo bdchginfo2) {
    return Scip70WrapperCppPINVOKE.SCIPbdchginfoIsTighter(SCIP_BdChgInfo.getCPtr(bdchginfo1), SCIP_BdChgInfo.getCPtr(bdchginfo2));
  }

  public static double SCIPboundchgGetNewbound(SCIP_BoundChg boundchg) {
    return Scip70WrapperCppPINVOKE.SCIPboundchgGetNewbound(SCIP_BoundChg.getCPtr(boundchg));
  }

  /// <summary>
  /// Non-owning SCIP_Var proxy for the changed variable, or null on a zero pointer.
  /// </summary>
  public static SCIP_Var SCIPboundchgGetVar(SCIP_BoundChg boundchg) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPboundchgGetVar(SCIP_BoundChg.getCPtr(boundchg));
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Var(cPtr, false);
  }

  /// <summary>
  /// Unchecked cast of the native int to SCIP_BoundchgType.
  /// </summary>
  public static SCIP_BoundchgType SCIPboundchgGetBoundchgtype(SCIP_BoundChg boundchg) {
    return (SCIP_BoundchgType)Scip70WrapperCppPINVOKE.SCIPboundchgGetBoundchgtype(SCIP_BoundChg.getCPtr(boundchg));
  }

  public static SCIP_BoundType SCIPboundchgGetBoundtype(SCIP_BoundChg boundchg) {
    return (SCIP_BoundType)Scip70WrapperCppPINVOKE.SCIPboundchgGetBoundtype(SCIP_BoundChg.getCPtr(boundchg));
  }

  public static uint SCIPboundchgIsRedundant(SCIP_BoundChg boundchg) {
    return Scip70WrapperCppPINVOKE.SCIPboundchgIsRedundant(SCIP_BoundChg.getCPtr(boundchg));
  }

  /// <summary>
  /// Count of bound changes in a domain change. The managed side never checks that a pos given to
  /// SCIPdomchgGetBoundchg lies below it.
  /// </summary>
  public static int SCIPdomchgGetNBoundchgs(SCIP_DomChg domchg) {
    return Scip70WrapperCppPINVOKE.SCIPdomchgGetNBoundchgs(SCIP_DomChg.getCPtr(domchg));
  }

  /// <summary>
  /// pos is forwarded unchecked. The result is a non-owning SCIP_BoundChg, or null on a zero
  /// pointer.
  /// </summary>
  public static SCIP_BoundChg SCIPdomchgGetBoundchg(SCIP_DomChg domchg, int pos) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPdomchgGetBoundchg(SCIP_DomChg.getCPtr(domchg), pos);
    return (cPtr == IntPtr.Zero) ? null : new SCIP_BoundChg(cPtr, false);
  }

  /// <summary>
  /// Left and right ends of a hole are separate native reads of the same list node.
  /// </summary>
  public static double SCIPholelistGetLeft(SCIP_Holelist holelist) {
    return Scip70WrapperCppPINVOKE.SCIPholelistGetLeft(SCIP_Holelist.getCPtr(holelist));
  }

  public static double SCIPholelistGetRight(SCIP_Holelist holelist) {
    return Scip70WrapperCppPINVOKE.SCIPholelistGetRight(SCIP_Holelist.getCPtr(holelist));
  }

  /// <summary>
  /// Because a zero pointer maps to null, a loop can start at a hole list and call this until it
  /// gets null to visit every node in order.
  /// </summary>
  public static SCIP_Holelist SCIPholelistGetNext(SCIP_Holelist holelist) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPholelistGetNext(SCIP_Holelist.getCPtr(holelist));
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Holelist(cPtr, false);
  }

  /// <summary>
  /// The two opaque element pointers are forwarded as is, and the int comes back unchanged. Its
  /// sign meaning as an ordering is set on the native side.
  /// </summary>
  public static int SCIPconshdlrCompSepa(SWIGTYPE_p_void elem1, SWIGTYPE_p_void elem2) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrCompSepa(SWIGTYPE_p_void.getCPtr(elem1), SWIGTYPE_p_void.getCPtr(elem2));
  }

  /// <summary>
  /// Same comparator shape, calling the enforcement variant natively.
  /// </summary>
  public static int SCIPconshdlrCompEnfo(SWIGTYPE_p_void elem1, SWIGTYPE_p_void elem2) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrCompEnfo(SWIGTYPE_p_void.getCPtr(elem1), SWIGTYPE_p_void.getCPtr(elem2));
  }

  /// <summary>
  /// Same comparator shape, calling the check variant natively.
  /// </summary>
  public static int SCIPconshdlrCompCheck(SWIGTYPE_p_void elem1, SWIGTYPE_p_void elem2) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrCompCheck(SWIGTYPE_p_void.getCPtr(elem1), SWIGTYPE_p_void.getCPtr(elem2));
  }

  /// <summary>
  /// The native string is marshalled to a managed string by the P/Invoke layer, so the caller gets
  /// a managed copy rather than a pointer.
  /// </summary>
  public static string SCIPconshdlrGetName(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetName(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static string SCIPconshdlrGetDesc(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetDesc(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  /// <summary>
  /// The handler data comes back as an opaque proxy that does not own it. Null means the native
  /// side returned a zero pointer.
  /// </summary>
  public static SWIGTYPE_p_SCIP_ConshdlrData SCIPconshdlrGetData(SCIP_Conshdlr conshdlr) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPconshdlrGetData(SCIP_Conshdlr.getCPtr(conshdlr));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_ConshdlrData(cPtr, false);
  }

  /// <summary>
  /// Only the raw data pointer is passed. This proxy keeps no reference to conshdlrdata, so the
  /// managed wrapper object is not kept alive by this call.
  /// </summary>
  public static void SCIPconshdlrSetData(SCIP_Conshdlr conshdlr, SWIGTYPE_p_SCIP_ConshdlrData conshdlrdata) {
    Scip70WrapperCppPINVOKE.SCIPconshdlrSetData(SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_SCIP_ConshdlrData.getCPtr(conshdlrdata));
  }

  /// <summary>
  /// Both callbacks cross as raw function pointers from their proxies, with the integer and
  /// boolean-style settings passed straight through. No managed delegate is held here, so the
  /// caller must keep whatever backs those pointers alive.
  /// </summary>
  public static void SCIPconshdlrSetSepa(SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_p_enum_SCIP_Result__SCIP_Retcode conssepalp, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_p_SCIP_Sol_p_enum_SCIP_Result__SCIP_Retcode conssepasol, int sepafreq, int sepapriority, uint delaysepa) {
    Scip70WrapperCppPINVOKE.SCIPconshdlrSetSepa(SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(conssepalp), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_p_SCIP_Sol_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(conssepasol), sepafreq, sepapriority, delaysepa);
  }

  /// <summary>
  /// Same raw function-pointer handoff as SCIPconshdlrSetSepa. timingmask is a uint passed
  /// unchanged to the native setter.
  /// </summary>
  public static void SCIPconshdlrSetProp(SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_int_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode consprop, int propfreq, uint delayprop, uint timingmask) {
    Scip70WrapperCppPINVOKE.SCIPconshdlrSetProp(SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_int_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(consprop), propfreq, delayprop, timingmask);
  }

  /// <summary>
  /// Registers one callback pointer, taken from its proxy with getCPtr.
  /// </summary>
  public static void SCIPconshdlrSetEnforelax(SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Sol_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode consenforelax) {
    Scip70WrapperCppPINVOKE.SCIPconshdlrSetEnforelax(SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Sol_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(consenforelax));
  }

  /// <summary>
  /// Returns a bare pointer to a native array of constraint pointers. Its length has to come from
  /// SCIPconshdlrGetNConss.
  /// </summary>
  public static SWIGTYPE_p_p_SCIP_Cons SCIPconshdlrGetConss(SCIP_Conshdlr conshdlr) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPconshdlrGetConss(SCIP_Conshdlr.getCPtr(conshdlr));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Cons(cPtr, false);
  }

  /// <summary>
  /// Same bare-pointer result. The matching length is SCIPconshdlrGetNEnfoConss.
  /// </summary>
  public static SWIGTYPE_p_p_SCIP_Cons SCIPconshdlrGetEnfoConss(SCIP_Conshdlr conshdlr) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPconshdlrGetEnfoConss(SCIP_Conshdlr.getCPtr(conshdlr));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Cons(cPtr, false);
  }

  /// <summary>
  /// Same bare-pointer result. The matching length is SCIPconshdlrGetNCheckConss.
  /// </summary>
  public static SWIGTYPE_p_p_SCIP_Cons SCIPconshdlrGetCheckConss(SCIP_Conshdlr conshdlr) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPconshdlrGetCheckConss(SCIP_Conshdlr.getCPtr(conshdlr));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Cons(cPtr, false);
  }

  /// <summary>
  /// Same bare-pointer result. The matching length is SCIPconshdlrGetNUpdateConss.
  /// </summary>
  public static SWIGTYPE_p_p_SCIP_Cons SCIPconshdlrGetUpdateConss(SCIP_Conshdlr conshdlr) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPconshdlrGetUpdateConss(SCIP_Conshdlr.getCPtr(conshdlr));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Cons(cPtr, false);
  }

  /// <summary>
  /// int counts such as this one are read directly from the native handler, with nothing cached on
  /// the managed side.
  /// </summary>
  public static int SCIPconshdlrGetNConss(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNConss(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static int SCIPconshdlrGetNEnfoConss(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNEnfoConss(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static int SCIPconshdlrGetNCheckConss(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNCheckConss(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static int SCIPconshdlrGetNActiveConss(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNActiveConss(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static int SCIPconshdlrGetNEnabledConss(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNEnabledConss(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static int SCIPconshdlrGetNUpdateConss(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNUpdateConss(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  /// <summary>
  /// Timing statistics come back as doubles straight from the native handler. Each call reads the
  /// current value, so two calls can differ while solving runs.
  /// </summary>
  public static double SCIPconshdlrGetSetupTime(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetSetupTime(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static double SCIPconshdlrGetPresolTime(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetPresolTime(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static double SCIPconshdlrGetSepaTime(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetSepaTime(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static double SCIPconshdlrGetEnfoLPTime(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetEnfoLPTime(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static double SCIPconshdlrGetEnfoPSTime(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetEnfoPSTime(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static double SCIPconshdlrGetEnfoRelaxTime(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetEnfoRelaxTime(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static double SCIPconshdlrGetPropTime(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetPropTime(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static double SCIPconshdlrGetStrongBranchPropTime(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetStrongBranchPropTime(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static double SCIPconshdlrGetCheckTime(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetCheckTime(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static double SCIPconshdlrGetRespropTime(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetRespropTime(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  /// <summary>
  /// Call counters are 64-bit longs, so large counts do not overflow the managed result type.
  /// </summary>
  public static long SCIPconshdlrGetNSepaCalls(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNSepaCalls(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static long SCIPconshdlrGetNEnfoLPCalls(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNEnfoLPCalls(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static long SCIPconshdlrGetNEnfoPSCalls(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNEnfoPSCalls(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static long SCIPconshdlrGetNEnfoRelaxCalls(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNEnfoRelaxCalls(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static long SCIPconshdlrGetNPropCalls(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNPropCalls(SCIP_Conshdlr.getCPtr(conshdlr));
  }
}
}
