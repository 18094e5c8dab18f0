/*
 * Wraps the native SCIP main structure and gives managed code read and write access to the
 * pointers it holds to its subcomponents. Every property forwards this wrapper's HandleRef to a
 * Scip70WrapperCppPINVOKE getter or setter. Getters return null for a zero address, or otherwise a
 * new wrapper built with a false second argument. Setters pass the address from the given
 * wrapper's getCPtr. A Scip object owns native memory only when built through the public
 * constructor.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public class Scip : IDisposable {
  /// <summary>
  /// Holds the native address. Dispose replaces it with a zero HandleRef, so later Dispose calls
  /// skip the delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument and cleared before delete_Scip runs, so the native delete
  /// happens at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  internal Scip(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Scip obj) {
    // Null maps to a zero HandleRef, so code passing a Scip to a native call can pass null as a
    // null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Scip() {
    // The finalizer runs the same body as an explicit dispose. The disposing flag is not read
    // inside Dispose(bool), so both paths release the native object when it is owned.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization stops the finalizer from repeating the work. A repeat would be a
    // no-op anyway, because the handle is already zero.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on this serializes concurrent disposal of the same wrapper, so the handle check,
    // flag clear and delete happen as one step.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Scip70WrapperCppPINVOKE.delete_Scip(swigCPtr);
        }
        // A non-owning wrapper also reaches this line. It only forgets its handle and never calls
        // delete_Scip.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each read calls the native getter again and builds a new wrapper, so two reads of mem are
  /// distinct managed objects even for the same address.
  /// </summary>
  public SWIGTYPE_p_SCIP_Mem mem {
    set {
      Scip70WrapperCppPINVOKE.Scip_mem_set(swigCPtr, SWIGTYPE_p_SCIP_Mem.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_mem_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_Mem(cPtr, false);
    } 
  }

  /// <summary>
  /// The property is named set, so its setter appears as set inside set. This is legal because set
  /// is only a contextual keyword in C#.
  /// </summary>
  public SWIGTYPE_p_SCIP_Set set {
    set {
      Scip70WrapperCppPINVOKE.Scip_set_set(swigCPtr, SWIGTYPE_p_SCIP_Set.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_set_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_Set(cPtr, false);
    } 
  }

  public SWIGTYPE_p_SCIP_Interrupt interrupt {
    set {
      Scip70WrapperCppPINVOKE.Scip_interrupt_set(swigCPtr, SWIGTYPE_p_SCIP_Interrupt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_interrupt_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_Interrupt(cPtr, false);
    } 
  }

  public SWIGTYPE_p_SCIP_Dialoghdlr dialoghdlr {
    set {
      Scip70WrapperCppPINVOKE.Scip_dialoghdlr_set(swigCPtr, SWIGTYPE_p_SCIP_Dialoghdlr.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_dialoghdlr_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_Dialoghdlr(cPtr, false);
    } 
  }

  /// <summary>
  /// Only three properties here use a named SCIP_ wrapper class instead of a SWIGTYPE_ pointer
  /// class: messagehdlr, conflict and conflictstore.
  /// </summary>
  public SCIP_Messagehdlr messagehdlr {
    set {
      // Only the address is passed to the native setter. The given wrapper's own ownership state
      // is not changed by this call.
      Scip70WrapperCppPINVOKE.Scip_messagehdlr_set(swigCPtr, SCIP_Messagehdlr.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_messagehdlr_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SCIP_Messagehdlr(cPtr, false);
    } 
  }

  public SWIGTYPE_p_SCIP_Clock totaltime {
    set {
      Scip70WrapperCppPINVOKE.Scip_totaltime_set(swigCPtr, SWIGTYPE_p_SCIP_Clock.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_totaltime_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_Clock(cPtr, false);
    } 
  }

  public SWIGTYPE_p_SCIP_Stat stat {
    set {
      Scip70WrapperCppPINVOKE.Scip_stat_set(swigCPtr, SWIGTYPE_p_SCIP_Stat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_stat_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_Stat(cPtr, false);
    } 
  }

  /// <summary>
  /// origprob and transprob share SWIGTYPE_p_SCIP_Prob but use separate native accessor pairs. The
  /// shared type only means a wrapper read from one can be assigned to the other.
  /// </summary>
  public SWIGTYPE_p_SCIP_Prob origprob {
    set {
      Scip70WrapperCppPINVOKE.Scip_origprob_set(swigCPtr, SWIGTYPE_p_SCIP_Prob.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_origprob_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_Prob(cPtr, false);
    } 
  }

  /// <summary>
  /// origprimal and primal further down are both SWIGTYPE_p_SCIP_Primal, but each has its own
  /// Scip_*_get and Scip_*_set pair.
  /// </summary>
  public SWIGTYPE_p_SCIP_Primal origprimal {
    set {
      Scip70WrapperCppPINVOKE.Scip_origprimal_set(swigCPtr, SWIGTYPE_p_SCIP_Primal.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_origprimal_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_Primal(cPtr, false);
    } 
  }

  public SWIGTYPE_p_SCIP_DecompStore decompstore {
    set {
      Scip70WrapperCppPINVOKE.Scip_decompstore_set(swigCPtr, SWIGTYPE_p_SCIP_DecompStore.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_decompstore_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_DecompStore(cPtr, false);
    } 
  }

  public SWIGTYPE_p_SCIP_Reopt reopt {
    set {
      Scip70WrapperCppPINVOKE.Scip_reopt_set(swigCPtr, SWIGTYPE_p_SCIP_Reopt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_reopt_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_Reopt(cPtr, false);
    } 
  }

  public SWIGTYPE_p_SCIP_EventFilter eventfilter {
    set {
      Scip70WrapperCppPINVOKE.Scip_eventfilter_set(swigCPtr, SWIGTYPE_p_SCIP_EventFilter.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_eventfilter_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_EventFilter(cPtr, false);
    } 
  }

  public SWIGTYPE_p_SCIP_EventQueue eventqueue {
    set {
      Scip70WrapperCppPINVOKE.Scip_eventqueue_set(swigCPtr, SWIGTYPE_p_SCIP_EventQueue.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_eventqueue_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_EventQueue(cPtr, false);
    } 
  }

  public SWIGTYPE_p_SCIP_BranchCand branchcand {
    set {
      Scip70WrapperCppPINVOKE.Scip_branchcand_set(swigCPtr, SWIGTYPE_p_SCIP_BranchCand.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_branchcand_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_BranchCand(cPtr, false);
    } 
  }

  public SWIGTYPE_p_SCIP_Lp lp {
    set {
      Scip70WrapperCppPINVOKE.Scip_lp_set(swigCPtr, SWIGTYPE_p_SCIP_Lp.getCPtr(value));
    } 
    get {
      // A zero native pointer yields null rather than a wrapper around address zero, so callers
      // test lp for null before using it.
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_lp_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_Lp(cPtr, false);
    } 
  }

  public SWIGTYPE_p_SCIP_Nlp nlp {
    set {
      Scip70WrapperCppPINVOKE.Scip_nlp_set(swigCPtr, SWIGTYPE_p_SCIP_Nlp.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_nlp_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_Nlp(cPtr, false);
    } 
  }

  public SWIGTYPE_p_SCIP_Relaxation relaxation {
    set {
      Scip70WrapperCppPINVOKE.Scip_relaxation_set(swigCPtr, SWIGTYPE_p_SCIP_Relaxation.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_relaxation_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_Relaxation(cPtr, false);
    } 
  }

  public SWIGTYPE_p_SCIP_Primal primal {
    set {
      Scip70WrapperCppPINVOKE.Scip_primal_set(swigCPtr, SWIGTYPE_p_SCIP_Primal.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_primal_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_Primal(cPtr, false);
    } 
  }

  public SWIGTYPE_p_SCIP_Tree tree {
    set {
      Scip70WrapperCppPINVOKE.Scip_tree_set(swigCPtr, SWIGTYPE_p_SCIP_Tree.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_tree_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_Tree(cPtr, false);
    } 
  }

  /// <summary>
  /// The getter creates a SCIP_Conflict with a false second argument, and the setter reads the
  /// address through SCIP_Conflict.getCPtr. conflictstore below follows the same pattern with
  /// SCIP_ConflictStore.
  /// </summary>
  public SCIP_Conflict conflict {
    set {
      Scip70WrapperCppPINVOKE.Scip_conflict_set(swigCPtr, SCIP_Conflict.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_conflict_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SCIP_Conflict(cPtr, false);
    } 
  }

  public SWIGTYPE_p_SCIP_CliqueTable cliquetable {
    set {
      Scip70WrapperCppPINVOKE.Scip_cliquetable_set(swigCPtr, SWIGTYPE_p_SCIP_CliqueTable.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_cliquetable_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_CliqueTable(cPtr, false);
    } 
  }

  public SWIGTYPE_p_SCIP_Prob transprob {
    set {
      Scip70WrapperCppPINVOKE.Scip_transprob_set(swigCPtr, SWIGTYPE_p_SCIP_Prob.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_transprob_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_Prob(cPtr, false);
    } 
  }

  public SWIGTYPE_p_SCIP_Pricestore pricestore {
    set {
      Scip70WrapperCppPINVOKE.Scip_pricestore_set(swigCPtr, SWIGTYPE_p_SCIP_Pricestore.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_pricestore_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_Pricestore(cPtr, false);
    } 
  }

  public SWIGTYPE_p_SCIP_SepaStore sepastore {
    set {
      Scip70WrapperCppPINVOKE.Scip_sepastore_set(swigCPtr, SWIGTYPE_p_SCIP_SepaStore.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_sepastore_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_SepaStore(cPtr, false);
    } 
  }

  /// <summary>
  /// sepastoreprobing has the same type as sepastore but its own Scip_sepastoreprobing_get and set
  /// calls, so the two are read and written separately.
  /// </summary>
  public SWIGTYPE_p_SCIP_SepaStore sepastoreprobing {
    set {
      Scip70WrapperCppPINVOKE.Scip_sepastoreprobing_set(swigCPtr, SWIGTYPE_p_SCIP_SepaStore.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_sepastoreprobing_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_SepaStore(cPtr, false);
    } 
  }

  public SCIP_ConflictStore conflictstore {
    set {
      Scip70WrapperCppPINVOKE.Scip_conflictstore_set(swigCPtr, SCIP_ConflictStore.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_conflictstore_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SCIP_ConflictStore(cPtr, false);
    } 
  }

  public SWIGTYPE_p_SCIP_Cutpool cutpool {
    set {
      Scip70WrapperCppPINVOKE.Scip_cutpool_set(swigCPtr, SWIGTYPE_p_SCIP_Cutpool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_cutpool_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_Cutpool(cPtr, false);
    } 
  }

  /// <summary>
  /// delayedcutpool shares SWIGTYPE_p_SCIP_Cutpool with cutpool, and each goes through its own
  /// native accessor pair.
  /// </summary>
  public SWIGTYPE_p_SCIP_Cutpool delayedcutpool {
    set {
      Scip70WrapperCppPINVOKE.Scip_delayedcutpool_set(swigCPtr, SWIGTYPE_p_SCIP_Cutpool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_delayedcutpool_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_Cutpool(cPtr, false);
    } 
  }

  /// <summary>
  /// syncstore and concurrent, like every property here, keep no managed copy. A value that is set
  /// and then read comes back as a new wrapper built from whatever address the native getter
  /// returns.
  /// </summary>
  public SWIGTYPE_p_SCIP_SyncStore syncstore {
    set {
      Scip70WrapperCppPINVOKE.Scip_syncstore_set(swigCPtr, SWIGTYPE_p_SCIP_SyncStore.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_syncstore_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_SyncStore(cPtr, false);
    } 
  }

  public SWIGTYPE_p_SCIP_Concurrent concurrent {
    set {
      Scip70WrapperCppPINVOKE.Scip_concurrent_set(swigCPtr, SWIGTYPE_p_SCIP_Concurrent.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.Scip_concurrent_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_Concurrent(cPtr, false);
    } 
  }

  /// <summary>
  /// Calls new_Scip and passes true, so this wrapper deletes its native object on Dispose or
  /// finalization. Wrappers made by the internal constructor with false never do.
  /// </summary>
  public Scip() : this(Scip70WrapperCppPINVOKE.new_Scip(), true) {
  }

}

}
