/*
 * Exposes part of the SCIP solver's C API as static C# methods: constraint-handler statistics and
 * settings, per-constraint status queries, linear-constraint statistics, and SOS1/SOS2 constraint
 * construction and inspection. Each method turns its managed handle arguments into native pointers
 * with getCPtr and casts any enum argument to int. It then forwards the call to the matching
 * Scip70WrapperCppPINVOKE entry point and returns the result, cast to SCIP_Retcode where it is a
 * status code. Returned pointers become new handle objects, or null when the native pointer is
 * zero. The class keeps no state of its own; all data lives on the native side, so the only
 * ordering rules are those of the native API, such as including a constraint handler before
 * creating constraints of its kind.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
using System;

public partial class Scip70WrapperCpp {
  /// <summary>
  /// The counters from here through SCIPconshdlrGetNChildren come back as 64-bit long, while those
  /// from SCIPconshdlrGetMaxNActiveConss onward are int. Storing one of these long values in an int
  /// needs an explicit cast and can truncate large counts.
  /// </summary>
  public static long SCIPconshdlrGetNCheckCalls(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNCheckCalls(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static long SCIPconshdlrGetNRespropCalls(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNRespropCalls(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static long SCIPconshdlrGetNCutoffs(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNCutoffs(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static long SCIPconshdlrGetNCutsFound(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNCutsFound(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static long SCIPconshdlrGetNCutsApplied(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNCutsApplied(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static long SCIPconshdlrGetNConssFound(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNConssFound(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static long SCIPconshdlrGetNDomredsFound(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNDomredsFound(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static long SCIPconshdlrGetNChildren(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNChildren(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  /// <summary>
  /// From here the handler statistics are plain int values passed straight through from the native
  /// call with no range check or conversion.
  /// </summary>
  public static int SCIPconshdlrGetMaxNActiveConss(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetMaxNActiveConss(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static int SCIPconshdlrGetStartNActiveConss(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetStartNActiveConss(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static int SCIPconshdlrGetNFixedVars(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNFixedVars(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static int SCIPconshdlrGetNAggrVars(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNAggrVars(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static int SCIPconshdlrGetNChgVarTypes(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNChgVarTypes(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static int SCIPconshdlrGetNChgBds(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNChgBds(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static int SCIPconshdlrGetNAddHoles(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNAddHoles(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static int SCIPconshdlrGetNDelConss(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNDelConss(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static int SCIPconshdlrGetNAddConss(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNAddConss(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static int SCIPconshdlrGetNUpgdConss(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNUpgdConss(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static int SCIPconshdlrGetNChgCoefs(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNChgCoefs(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static int SCIPconshdlrGetNChgSides(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNChgSides(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static int SCIPconshdlrGetNPresolCalls(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetNPresolCalls(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  /// <summary>
  /// The priorities and frequencies are read-only through this class. The only handler setters
  /// offered here are the propagation and presolving timing methods further down.
  /// </summary>
  public static int SCIPconshdlrGetSepaPriority(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetSepaPriority(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static int SCIPconshdlrGetEnfoPriority(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetEnfoPriority(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static int SCIPconshdlrGetCheckPriority(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetCheckPriority(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static int SCIPconshdlrGetSepaFreq(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetSepaFreq(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static int SCIPconshdlrGetPropFreq(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetPropFreq(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static int SCIPconshdlrGetEagerFreq(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetEagerFreq(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  /// <summary>
  /// Results typed uint are SCIP boolean flags returned unconverted. C# will not use a uint as a
  /// bool, so callers must test them with != 0 rather than comparing to a specific value such as 1.
  /// </summary>
  public static uint SCIPconshdlrNeedsCons(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrNeedsCons(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static uint SCIPconshdlrDoesPresolve(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrDoesPresolve(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static uint SCIPconshdlrIsSeparationDelayed(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrIsSeparationDelayed(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static uint SCIPconshdlrIsPropagationDelayed(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrIsPropagationDelayed(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static uint SCIPconshdlrWasLPSeparationDelayed(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrWasLPSeparationDelayed(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static uint SCIPconshdlrWasSolSeparationDelayed(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrWasSolSeparationDelayed(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static uint SCIPconshdlrWasPropagationDelayed(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrWasPropagationDelayed(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static uint SCIPconshdlrIsInitialized(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrIsInitialized(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  public static uint SCIPconshdlrIsClonable(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrIsClonable(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  /// <summary>
  /// The propagation timing is a uint bit mask returned as is. Combined timing flags stay combined,
  /// so test individual bits with a bitwise AND.
  /// </summary>
  public static uint SCIPconshdlrGetPropTiming(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetPropTiming(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  /// <summary>
  /// Both conss and nconss are pointer cells that the native function fills in, the first with the
  /// address of the added-constraint array and the second with its length. Nothing is returned in
  /// managed form, so callers read the results back out of the two SWIGTYPE handles after the call.
  /// </summary>
  public static void SCIPconssetchgGetAddedConsData(SCIP_ConsSetChg conssetchg, SWIGTYPE_p_p_p_SCIP_Cons conss, SWIGTYPE_p_int nconss) {
    Scip70WrapperCppPINVOKE.SCIPconssetchgGetAddedConsData(SCIP_ConsSetChg.getCPtr(conssetchg), SWIGTYPE_p_p_p_SCIP_Cons.getCPtr(conss), SWIGTYPE_p_int.getCPtr(nconss));
  }

  /// <summary>
  /// Pairs with SCIPconshdlrGetPropTiming: the uint mask is forwarded unchanged, so any combination
  /// of bits a caller builds reaches the native handler exactly as given.
  /// </summary>
  public static void SCIPconshdlrSetPropTiming(SCIP_Conshdlr conshdlr, uint proptiming) {
    Scip70WrapperCppPINVOKE.SCIPconshdlrSetPropTiming(SCIP_Conshdlr.getCPtr(conshdlr), proptiming);
  }

  public static uint SCIPconshdlrGetPresolTiming(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPconshdlrGetPresolTiming(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  /// <summary>
  /// Counterpart of SCIPconshdlrGetPresolTiming, forwarding the presolving mask unchanged in the
  /// same way as the propagation setter above.
  /// </summary>
  public static void SCIPconshdlrSetPresolTiming(SCIP_Conshdlr conshdlr, uint presoltiming) {
    Scip70WrapperCppPINVOKE.SCIPconshdlrSetPresolTiming(SCIP_Conshdlr.getCPtr(conshdlr), presoltiming);
  }

  /// <summary>
  /// Converting the returned native name into a managed string is left entirely to the
  /// Scip70WrapperCppPINVOKE declaration.
  /// </summary>
  public static string SCIPconsGetName(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsGetName(SCIP_Cons.getCPtr(cons));
  }

  public static int SCIPconsGetPos(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsGetPos(SCIP_Cons.getCPtr(cons));
  }

  /// <summary>
  /// A zero native pointer maps to null rather than to an empty wrapper, so callers must
  /// null-check. A non-null result is wrapped with false as the second constructor argument. Under
  /// the SWIG wrapper convention, that means the new SCIP_Conshdlr object does not own the native
  /// handler and will not free it.
  /// </summary>
  public static SCIP_Conshdlr SCIPconsGetHdlr(SCIP_Cons cons) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPconsGetHdlr(SCIP_Cons.getCPtr(cons));
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Conshdlr(cPtr, false);
  }

  /// <summary>
  /// The constraint data comes back as an opaque SWIGTYPE handle with no accessible fields. It is
  /// only useful for passing back into other native calls, and it is null when the native pointer
  /// is zero.
  /// </summary>
  public static SWIGTYPE_p_SCIP_ConsData SCIPconsGetData(SCIP_Cons cons) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPconsGetData(SCIP_Cons.getCPtr(cons));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_ConsData(cPtr, false);
  }

  public static int SCIPconsGetNUses(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsGetNUses(SCIP_Cons.getCPtr(cons));
  }

  /// <summary>
  /// Active and valid depths are node depths in the search tree, returned as raw ints without
  /// interpretation.
  /// </summary>
  public static int SCIPconsGetActiveDepth(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsGetActiveDepth(SCIP_Cons.getCPtr(cons));
  }

  public static int SCIPconsGetValidDepth(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsGetValidDepth(SCIP_Cons.getCPtr(cons));
  }

  public static uint SCIPconsIsActive(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsActive(SCIP_Cons.getCPtr(cons));
  }

  public static uint SCIPconsIsUpdatedeactivate(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsUpdatedeactivate(SCIP_Cons.getCPtr(cons));
  }

  public static uint SCIPconsIsEnabled(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsEnabled(SCIP_Cons.getCPtr(cons));
  }

  public static uint SCIPconsIsSeparationEnabled(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsSeparationEnabled(SCIP_Cons.getCPtr(cons));
  }

  public static uint SCIPconsIsPropagationEnabled(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsPropagationEnabled(SCIP_Cons.getCPtr(cons));
  }

  public static uint SCIPconsIsDeleted(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsDeleted(SCIP_Cons.getCPtr(cons));
  }

  public static uint SCIPconsIsObsolete(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsObsolete(SCIP_Cons.getCPtr(cons));
  }

  public static uint SCIPconsIsConflict(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsConflict(SCIP_Cons.getCPtr(cons));
  }

  /// <summary>
  /// Unlike the other constraint queries, the age is a double, forwarded without rounding.
  /// </summary>
  public static double SCIPconsGetAge(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsGetAge(SCIP_Cons.getCPtr(cons));
  }

  public static uint SCIPconsIsInitial(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsInitial(SCIP_Cons.getCPtr(cons));
  }

  public static uint SCIPconsIsSeparated(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsSeparated(SCIP_Cons.getCPtr(cons));
  }

  public static uint SCIPconsIsEnforced(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsEnforced(SCIP_Cons.getCPtr(cons));
  }

  public static uint SCIPconsIsChecked(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsChecked(SCIP_Cons.getCPtr(cons));
  }

  public static uint SCIPconsIsMarkedPropagate(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsMarkedPropagate(SCIP_Cons.getCPtr(cons));
  }

  public static uint SCIPconsIsPropagated(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsPropagated(SCIP_Cons.getCPtr(cons));
  }

  public static uint SCIPconsIsGlobal(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsGlobal(SCIP_Cons.getCPtr(cons));
  }

  public static uint SCIPconsIsLocal(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsLocal(SCIP_Cons.getCPtr(cons));
  }

  public static uint SCIPconsIsModifiable(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsModifiable(SCIP_Cons.getCPtr(cons));
  }

  public static uint SCIPconsIsDynamic(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsDynamic(SCIP_Cons.getCPtr(cons));
  }

  public static uint SCIPconsIsRemovable(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsRemovable(SCIP_Cons.getCPtr(cons));
  }

  public static uint SCIPconsIsStickingAtNode(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsStickingAtNode(SCIP_Cons.getCPtr(cons));
  }

  public static uint SCIPconsIsInProb(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsInProb(SCIP_Cons.getCPtr(cons));
  }

  public static uint SCIPconsIsOriginal(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsOriginal(SCIP_Cons.getCPtr(cons));
  }

  public static uint SCIPconsIsTransformed(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsTransformed(SCIP_Cons.getCPtr(cons));
  }

  /// <summary>
  /// The lock queries come in two forms: these three ask about all lock types at once, while the
  /// ...Type... variants below ask about a single SCIP_LockType.
  /// </summary>
  public static uint SCIPconsIsLockedPos(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsLockedPos(SCIP_Cons.getCPtr(cons));
  }

  public static uint SCIPconsIsLockedNeg(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsLockedNeg(SCIP_Cons.getCPtr(cons));
  }

  public static uint SCIPconsIsLocked(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsLocked(SCIP_Cons.getCPtr(cons));
  }

  public static int SCIPconsGetNLocksPos(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsGetNLocksPos(SCIP_Cons.getCPtr(cons));
  }

  public static int SCIPconsGetNLocksNeg(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsGetNLocksNeg(SCIP_Cons.getCPtr(cons));
  }

  /// <summary>
  /// The lock type is cast to int before the call. C# enum casts never throw, so an out-of-range
  /// SCIP_LockType value is still passed through to the native side.
  /// </summary>
  public static uint SCIPconsIsLockedTypePos(SCIP_Cons cons, SCIP_LockType locktype) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsLockedTypePos(SCIP_Cons.getCPtr(cons), (int)locktype);
  }

  public static uint SCIPconsIsLockedTypeNeg(SCIP_Cons cons, SCIP_LockType locktype) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsLockedTypeNeg(SCIP_Cons.getCPtr(cons), (int)locktype);
  }

  public static uint SCIPconsIsLockedType(SCIP_Cons cons, SCIP_LockType locktype) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsLockedType(SCIP_Cons.getCPtr(cons), (int)locktype);
  }

  /// <summary>
  /// The typed lock counts are native ints. Comparing them with SCIPconsGetNLocksPos and
  /// SCIPconsGetNLocksNeg shows how the all-types totals split across lock types.
  /// </summary>
  public static int SCIPconsGetNLocksTypePos(SCIP_Cons cons, SCIP_LockType locktype) {
    return Scip70WrapperCppPINVOKE.SCIPconsGetNLocksTypePos(SCIP_Cons.getCPtr(cons), (int)locktype);
  }

  public static int SCIPconsGetNLocksTypeNeg(SCIP_Cons cons, SCIP_LockType locktype) {
    return Scip70WrapperCppPINVOKE.SCIPconsGetNLocksTypeNeg(SCIP_Cons.getCPtr(cons), (int)locktype);
  }

  public static uint SCIPconsIsAdded(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsIsAdded(SCIP_Cons.getCPtr(cons));
  }

  /// <summary>
  /// nlocks is forwarded unchanged and changes the constraint's upgrade-lock count, which
  /// SCIPconsGetNUpgradeLocks then reads back.
  /// </summary>
  public static void SCIPconsAddUpgradeLocks(SCIP_Cons cons, int nlocks) {
    Scip70WrapperCppPINVOKE.SCIPconsAddUpgradeLocks(SCIP_Cons.getCPtr(cons), nlocks);
  }

  public static int SCIPconsGetNUpgradeLocks(SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPconsGetNUpgradeLocks(SCIP_Cons.getCPtr(cons));
  }

  /// <summary>
  /// The stats parameter is a pointer cell that receives the newly created statistics object. The
  /// returned int code is cast to SCIP_Retcode, and C# keeps an unlisted code as an unnamed enum
  /// value rather than throwing.
  /// </summary>
  public static SCIP_Retcode SCIPlinConsStatsCreate(Scip scip, SWIGTYPE_p_p_SCIP_LinConsStats linconsstats) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPlinConsStatsCreate(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_LinConsStats.getCPtr(linconsstats));
  }

  /// <summary>
  /// Takes the same pointer-cell type as SCIPlinConsStatsCreate, so the cell used to create the
  /// statistics object is the one handed back here to release it.
  /// </summary>
  public static void SCIPlinConsStatsFree(Scip scip, SWIGTYPE_p_p_SCIP_LinConsStats linconsstats) {
    Scip70WrapperCppPINVOKE.SCIPlinConsStatsFree(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_LinConsStats.getCPtr(linconsstats));
  }

  /// <summary>
  /// Unlike Create and Free, this method and the following statistics calls take the statistics
  /// object itself, a SCIP_LinConsStats, rather than the pointer cell.
  /// </summary>
  public static void SCIPlinConsStatsReset(SCIP_LinConsStats linconsstats) {
    Scip70WrapperCppPINVOKE.SCIPlinConsStatsReset(SCIP_LinConsStats.getCPtr(linconsstats));
  }

  /// <summary>
  /// The linear constraint type is cast to int to select which per-type counter to read.
  /// </summary>
  public static int SCIPlinConsStatsGetTypeCount(SCIP_LinConsStats linconsstats, SCIP_LinConstype linconstype) {
    return Scip70WrapperCppPINVOKE.SCIPlinConsStatsGetTypeCount(SCIP_LinConsStats.getCPtr(linconsstats), (int)linconstype);
  }

  /// <summary>
  /// The sum is computed natively and returned as int; this method does not add up
  /// SCIPlinConsStatsGetTypeCount results itself.
  /// </summary>
  public static int SCIPlinConsStatsGetSum(SCIP_LinConsStats linconsstats) {
    return Scip70WrapperCppPINVOKE.SCIPlinConsStatsGetSum(SCIP_LinConsStats.getCPtr(linconsstats));
  }

  /// <summary>
  /// The increment is forwarded unchanged and added to the counter for the given type, which
  /// SCIPlinConsStatsGetTypeCount then reports.
  /// </summary>
  public static void SCIPlinConsStatsIncTypeCount(SCIP_LinConsStats linconsstats, SCIP_LinConstype linconstype, int increment) {
    Scip70WrapperCppPINVOKE.SCIPlinConsStatsIncTypeCount(SCIP_LinConsStats.getCPtr(linconsstats), (int)linconstype, increment);
  }

  /// <summary>
  /// The output target is an opaque FILE handle, so the caller must obtain it from some native
  /// call; this class cannot open one.
  /// </summary>
  public static void SCIPprintLinConsStats(Scip scip, SWIGTYPE_p_FILE file, SCIP_LinConsStats linconsstats) {
    Scip70WrapperCppPINVOKE.SCIPprintLinConsStats(Scip.getCPtr(scip), SWIGTYPE_p_FILE.getCPtr(file), SCIP_LinConsStats.getCPtr(linconsstats));
  }

  /// <summary>
  /// Takes the solver's internal settings object as an opaque SWIGTYPE_p_SCIP_Set handle rather
  /// than the Scip instance, and returns the native status code as SCIP_Retcode.
  /// </summary>
  public static SCIP_Retcode SCIPconsMarkPropagate(SCIP_Cons cons, SWIGTYPE_p_SCIP_Set set) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPconsMarkPropagate(SCIP_Cons.getCPtr(cons), SWIGTYPE_p_SCIP_Set.getCPtr(set));
  }

  /// <summary>
  /// The SOS2 constraint handler must be included in the Scip instance before any SOS2 constraint
  /// is created through the methods below.
  /// </summary>
  public static SCIP_Retcode SCIPincludeConshdlrSOS2(Scip scip) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPincludeConshdlrSOS2(Scip.getCPtr(scip));
  }

  /// <summary>
  /// cons is a pointer cell that receives the new constraint. vars and weights are native arrays
  /// expected to hold nvars entries. The nine uint flags follow SCIP's boolean convention, where 0
  /// means false and any other value means true.
  /// </summary>
  public static SCIP_Retcode SCIPcreateConsSOS2(Scip scip, SWIGTYPE_p_p_SCIP_Cons cons, string name, int nvars, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_double weights, uint initial, uint separate, uint enforce, uint check, uint propagate, uint local, uint dynamic, uint removable, uint stickingatnode) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateConsSOS2(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Cons.getCPtr(cons), name, nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_double.getCPtr(weights), initial, separate, enforce, check, propagate, local, dynamic, removable, stickingatnode);
  }

  /// <summary>
  /// Takes no flag arguments, leaving them to the native side's defaults, and otherwise forwards
  /// the same cell, name, count and arrays as SCIPcreateConsSOS2.
  /// </summary>
  public static SCIP_Retcode SCIPcreateConsBasicSOS2(Scip scip, SWIGTYPE_p_p_SCIP_Cons cons, string name, int nvars, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_double weights) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateConsBasicSOS2(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Cons.getCPtr(cons), name, nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_double.getCPtr(weights));
  }

  /// <summary>
  /// Adds a variable with an explicit weight, whereas SCIPappendVarSOS2 below passes none and
  /// leaves its placement to the native side.
  /// </summary>
  public static SCIP_Retcode SCIPaddVarSOS2(Scip scip, SCIP_Cons cons, SCIP_Var var, double weight) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddVarSOS2(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), SCIP_Var.getCPtr(var), weight);
  }

  public static SCIP_Retcode SCIPappendVarSOS2(Scip scip, SCIP_Cons cons, SCIP_Var var) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPappendVarSOS2(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// This count is the length of the arrays behind SCIPgetVarsSOS2 and SCIPgetWeightsSOS2. It is
  /// needed because those handles carry no size of their own.
  /// </summary>
  public static int SCIPgetNVarsSOS2(Scip scip, SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPgetNVarsSOS2(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
  }

  /// <summary>
  /// Returns a handle to the native variable array, not a copy: a zero pointer gives null, and a
  /// non-null result is wrapped without ownership, as with SCIPconsGetHdlr.
  /// </summary>
  public static SWIGTYPE_p_p_SCIP_Var SCIPgetVarsSOS2(Scip scip, SCIP_Cons cons) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetVarsSOS2(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Var(cPtr, false);
  }

  /// <summary>
  /// A zero native pointer yields null here, so callers should check before treating the handle as
  /// an array of SCIPgetNVarsSOS2 doubles.
  /// </summary>
  public static SWIGTYPE_p_double SCIPgetWeightsSOS2(Scip scip, SCIP_Cons cons) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetWeightsSOS2(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
  }

  /// <summary>
  /// The SOS1 methods that follow mirror the SOS2 ones in argument order, null handling and result
  /// casting; only the native entry points differ.
  /// </summary>
  public static SCIP_Retcode SCIPincludeConshdlrSOS1(Scip scip) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPincludeConshdlrSOS1(Scip.getCPtr(scip));
  }

  public static SCIP_Retcode SCIPcreateConsSOS1(Scip scip, SWIGTYPE_p_p_SCIP_Cons cons, string name, int nvars, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_double weights, uint initial, uint separate, uint enforce, uint check, uint propagate, uint local, uint dynamic, uint removable, uint stickingatnode) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateConsSOS1(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Cons.getCPtr(cons), name, nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_double.getCPtr(weights), initial, separate, enforce, check, propagate, local, dynamic, removable, stickingatnode);
  }

  public static SCIP_Retcode SCIPcreateConsBasicSOS1(Scip scip, SWIGTYPE_p_p_SCIP_Cons cons, string name, int nvars, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_double weights) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateConsBasicSOS1(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Cons.getCPtr(cons), name, nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_double.getCPtr(weights));
  }

  public static SCIP_Retcode SCIPaddVarSOS1(Scip scip, SCIP_Cons cons, SCIP_Var var, double weight) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddVarSOS1(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), SCIP_Var.getCPtr(var), weight);
  }

  public static SCIP_Retcode SCIPappendVarSOS1(Scip scip, SCIP_Cons cons, SCIP_Var var) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPappendVarSOS1(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), SCIP_Var.getCPtr(var));
  }

  public static int SCIPgetNVarsSOS1(Scip scip, SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPgetNVarsSOS1(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
  }

  public static SWIGTYPE_p_p_SCIP_Var SCIPgetVarsSOS1(Scip scip, SCIP_Cons cons) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetVarsSOS1(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Var(cPtr, false);
  }

  public static SWIGTYPE_p_double SCIPgetWeightsSOS1(Scip scip, SCIP_Cons cons) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetWeightsSOS1(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
  }

  /// <summary>
  /// Reads the SOS1 conflict graph from the handler rather than from a single constraint. It
  /// returns null when the native pointer is zero and otherwise a non-owning SCIP_Digraph handle.
  /// </summary>
  public static SCIP_Digraph SCIPgetConflictgraphSOS1(SCIP_Conshdlr conshdlr) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetConflictgraphSOS1(SCIP_Conshdlr.getCPtr(conshdlr));
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Digraph(cPtr, false);
  }

  /// <summary>
  /// Returns the count of variables that the SOS1 handler tracks, taken from the handler alone
  /// without a Scip argument.
  /// </summary>
  public static int SCIPgetNSOS1Vars(SCIP_Conshdlr conshdlr) {
    return Scip70WrapperCppPINVOKE.SCIPgetNSOS1Vars(SCIP_Conshdlr.getCPtr(conshdlr));
  }

  /// <summary>
  /// The result is a uint boolean. A nonzero result marks the variable as one the SOS1 handler
  /// knows about, so SCIPvarGetNodeSOS1 can then be asked for its node.
  /// </summary>
  public static uint SCIPvarIsSOS1(SCIP_Conshdlr conshdlr, SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarIsSOS1(SCIP_Conshdlr.getCPtr(conshdlr), SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// Returns the variable's node index as an int, meant for use with the graph returned by
  /// SCIPgetConflictgraphSOS1 for the same handler.
  /// </summary>
  public static int SCIPvarGetNodeSOS1(SCIP_Conshdlr conshdlr, SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPvarGetNodeSOS1(SCIP_Conshdlr.getCPtr(conshdlr), SCIP_Var.getCPtr(var));
  }

}

}
