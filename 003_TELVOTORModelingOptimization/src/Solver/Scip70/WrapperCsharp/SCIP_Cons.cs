/*
 * Exposes a native SCIP constraint record to C# as a class whose properties read and write the
 * record's fields through Scip70WrapperCppPINVOKE calls, passing the stored handle each time. A
 * constructor sets the handle once, and it stays until Dispose clears it; every accessor depends
 * on it. Whether Dispose frees the native record depends on an ownership flag. The flag is true
 * for objects made with the public constructor and false for the wrappers that pointer-valued
 * getters build around pointers read from the record. Instances are released by Dispose or,
 * failing that, by the finalizer, and both go through the same locked routine.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

[global::System.Runtime.InteropServices.ComVisible(true)]
public class SCIP_Cons : IDisposable {
  /// <summary>
  /// Holds the native address paired with this wrapper. HandleRef keeps the wrapper from being
  /// collected while a platform call that received it is still running, so the finalizer cannot
  /// delete the record mid-call. It is reset to a zero handle once disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native record on disposal. It is cleared before
  /// the delete, so a repeated Dispose never frees the record twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without allocating. Pass false for pointers whose lifetime
  /// belongs to native code, as the getters below do.
  /// </summary>
  internal SCIP_Cons(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets setters and native calls accept a null wrapper by mapping null to a zero handle. For
  /// example, assigning null to transorigcons writes a zero pointer into the record.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(SCIP_Cons obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Covers wrappers that are never disposed by running the same cleanup as Dispose. An owned
  /// record is still freed, just later and on the finalizer thread.
  /// </summary>
  ~SCIP_Cons() {
    Dispose(false);
  }

  /// <summary>
  /// After explicit cleanup the finalizer is suppressed, since it would find a zero handle and do
  /// nothing anyway.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument does not change the work done; the explicit and finalizer paths take
  /// identical steps. A second call sees the zero handle and returns without touching native
  /// memory.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls on one wrapper so the check-and-delete below happens at
    // most once.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so even if that call fails the wrapper
          // will not try to delete again.
          swigCMemOwn = false;
          Scip70WrapperCppPINVOKE.delete_SCIP_Cons(swigCPtr);
        }
        // Non-owning wrappers reach this step too: they drop their handle without freeing
        // anything, leaving the record to its owner.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Scalar properties like this one keep no managed copy. Each get and set is a separate native
  /// call on the current record, so a value written by native code is seen on the next read.
  /// </summary>
  public double age { set { Scip70WrapperCppPINVOKE.SCIP_Cons_age_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_age_get(swigCPtr); } }
  public string name { set { Scip70WrapperCppPINVOKE.SCIP_Cons_name_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_name_get(swigCPtr); } }
  /// <summary>
  /// Each get builds a fresh non-owning wrapper, so two reads return different objects for the same
  /// native pointer. Disposing either one leaves the pointed-to handler intact, and a zero pointer
  /// comes back as null.
  /// </summary>
  public SCIP_Conshdlr conshdlr { set { Scip70WrapperCppPINVOKE.SCIP_Cons_conshdlr_set(swigCPtr, SCIP_Conshdlr.getCPtr(value)); } get { global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Cons_conshdlr_get(swigCPtr); return (cPtr == global::System.IntPtr.Zero) ? null : new SCIP_Conshdlr(cPtr, false); } }
  public SWIGTYPE_p_SCIP_ConsData consdata { set { Scip70WrapperCppPINVOKE.SCIP_Cons_consdata_set(swigCPtr, SWIGTYPE_p_SCIP_ConsData.getCPtr(value)); } get { global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Cons_consdata_get(swigCPtr); return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_ConsData(cPtr, false); } }
  /// <summary>
  /// Returns a SCIP_Cons for the same kind of record but with ownership false, so disposing the
  /// returned wrapper never deletes the constraint it points to.
  /// </summary>
  public SCIP_Cons transorigcons { set { Scip70WrapperCppPINVOKE.SCIP_Cons_transorigcons_set(swigCPtr, SCIP_Cons.getCPtr(value)); } get { global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Cons_transorigcons_get(swigCPtr); return (cPtr == global::System.IntPtr.Zero) ? null : new SCIP_Cons(cPtr, false); } }
  public SCIP_ConsSetChg addconssetchg { set { Scip70WrapperCppPINVOKE.SCIP_Cons_addconssetchg_set(swigCPtr, SCIP_ConsSetChg.getCPtr(value)); } get { global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Cons_addconssetchg_get(swigCPtr); return (cPtr == global::System.IntPtr.Zero) ? null : new SCIP_ConsSetChg(cPtr, false); } }
  public int addarraypos { set { Scip70WrapperCppPINVOKE.SCIP_Cons_addarraypos_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_addarraypos_get(swigCPtr); } }
  public int consspos { set { Scip70WrapperCppPINVOKE.SCIP_Cons_consspos_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_consspos_get(swigCPtr); } }
  public int initconsspos { set { Scip70WrapperCppPINVOKE.SCIP_Cons_initconsspos_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_initconsspos_get(swigCPtr); } }
  public int sepaconsspos { set { Scip70WrapperCppPINVOKE.SCIP_Cons_sepaconsspos_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_sepaconsspos_get(swigCPtr); } }
  public int enfoconsspos { set { Scip70WrapperCppPINVOKE.SCIP_Cons_enfoconsspos_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_enfoconsspos_get(swigCPtr); } }
  public int checkconsspos { set { Scip70WrapperCppPINVOKE.SCIP_Cons_checkconsspos_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_checkconsspos_get(swigCPtr); } }
  public int propconsspos { set { Scip70WrapperCppPINVOKE.SCIP_Cons_propconsspos_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_propconsspos_get(swigCPtr); } }
  /// <summary>
  /// The field is exposed only as an opaque int-pointer wrapper. Its elements cannot be read
  /// through this class; only the pointer itself can be copied or replaced.
  /// </summary>
  public SWIGTYPE_p_int nlockspos { set { Scip70WrapperCppPINVOKE.SCIP_Cons_nlockspos_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value)); } get { global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Cons_nlockspos_get(swigCPtr); return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false); } }
  public SWIGTYPE_p_int nlocksneg { set { Scip70WrapperCppPINVOKE.SCIP_Cons_nlocksneg_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value)); } get { global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Cons_nlocksneg_get(swigCPtr); return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false); } }
  public int activedepth { set { Scip70WrapperCppPINVOKE.SCIP_Cons_activedepth_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_activedepth_get(swigCPtr); } }
  public int validdepth { set { Scip70WrapperCppPINVOKE.SCIP_Cons_validdepth_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_validdepth_get(swigCPtr); } }
  public int nuses { set { Scip70WrapperCppPINVOKE.SCIP_Cons_nuses_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_nuses_get(swigCPtr); } }
  /// <summary>
  /// Flag-like fields are surfaced as uint rather than bool, so callers work with numeric values.
  /// </summary>
  public uint initial { set { Scip70WrapperCppPINVOKE.SCIP_Cons_initial_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_initial_get(swigCPtr); } }
  public uint separate { set { Scip70WrapperCppPINVOKE.SCIP_Cons_separate_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_separate_get(swigCPtr); } }
  public uint enforce { set { Scip70WrapperCppPINVOKE.SCIP_Cons_enforce_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_enforce_get(swigCPtr); } }
  public uint check { set { Scip70WrapperCppPINVOKE.SCIP_Cons_check_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_check_get(swigCPtr); } }
  public uint propagate { set { Scip70WrapperCppPINVOKE.SCIP_Cons_propagate_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_propagate_get(swigCPtr); } }
  public uint sepaenabled { set { Scip70WrapperCppPINVOKE.SCIP_Cons_sepaenabled_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_sepaenabled_get(swigCPtr); } }
  public uint propenabled { set { Scip70WrapperCppPINVOKE.SCIP_Cons_propenabled_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_propenabled_get(swigCPtr); } }
  public uint local { set { Scip70WrapperCppPINVOKE.SCIP_Cons_local_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_local_get(swigCPtr); } }
  public uint modifiable { set { Scip70WrapperCppPINVOKE.SCIP_Cons_modifiable_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_modifiable_get(swigCPtr); } }
  public uint dynamic { set { Scip70WrapperCppPINVOKE.SCIP_Cons_dynamic_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_dynamic_get(swigCPtr); } }
  public uint removable { set { Scip70WrapperCppPINVOKE.SCIP_Cons_removable_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_removable_get(swigCPtr); } }
  public uint stickingatnode { set { Scip70WrapperCppPINVOKE.SCIP_Cons_stickingatnode_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_stickingatnode_get(swigCPtr); } }
  public uint original { set { Scip70WrapperCppPINVOKE.SCIP_Cons_original_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_original_get(swigCPtr); } }
  public uint deleteconsdata { set { Scip70WrapperCppPINVOKE.SCIP_Cons_deleteconsdata_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_deleteconsdata_get(swigCPtr); } }
  public uint active { set { Scip70WrapperCppPINVOKE.SCIP_Cons_active_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_active_get(swigCPtr); } }
  public uint conflict { set { Scip70WrapperCppPINVOKE.SCIP_Cons_conflict_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_conflict_get(swigCPtr); } }
  public uint enabled { set { Scip70WrapperCppPINVOKE.SCIP_Cons_enabled_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_enabled_get(swigCPtr); } }
  public uint obsolete { set { Scip70WrapperCppPINVOKE.SCIP_Cons_obsolete_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_obsolete_get(swigCPtr); } }
  public uint markpropagate { set { Scip70WrapperCppPINVOKE.SCIP_Cons_markpropagate_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_markpropagate_get(swigCPtr); } }
  public uint deleted { set { Scip70WrapperCppPINVOKE.SCIP_Cons_deleted_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_deleted_get(swigCPtr); } }
  public uint update { set { Scip70WrapperCppPINVOKE.SCIP_Cons_update_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_update_get(swigCPtr); } }
  public uint updateinsert { set { Scip70WrapperCppPINVOKE.SCIP_Cons_updateinsert_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_updateinsert_get(swigCPtr); } }
  public uint updateactivate { set { Scip70WrapperCppPINVOKE.SCIP_Cons_updateactivate_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_updateactivate_get(swigCPtr); } }
  public uint updatedeactivate { set { Scip70WrapperCppPINVOKE.SCIP_Cons_updatedeactivate_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_updatedeactivate_get(swigCPtr); } }
  public uint updateenable { set { Scip70WrapperCppPINVOKE.SCIP_Cons_updateenable_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_updateenable_get(swigCPtr); } }
  public uint updatedisable { set { Scip70WrapperCppPINVOKE.SCIP_Cons_updatedisable_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_updatedisable_get(swigCPtr); } }
  public uint updatesepaenable { set { Scip70WrapperCppPINVOKE.SCIP_Cons_updatesepaenable_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_updatesepaenable_get(swigCPtr); } }
  public uint updatesepadisable { set { Scip70WrapperCppPINVOKE.SCIP_Cons_updatesepadisable_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_updatesepadisable_get(swigCPtr); } }
  public uint updatepropenable { set { Scip70WrapperCppPINVOKE.SCIP_Cons_updatepropenable_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_updatepropenable_get(swigCPtr); } }
  public uint updatepropdisable { set { Scip70WrapperCppPINVOKE.SCIP_Cons_updatepropdisable_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_updatepropdisable_get(swigCPtr); } }
  public uint updateobsolete { set { Scip70WrapperCppPINVOKE.SCIP_Cons_updateobsolete_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_updateobsolete_get(swigCPtr); } }
  public uint updatefree { set { Scip70WrapperCppPINVOKE.SCIP_Cons_updatefree_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_updatefree_get(swigCPtr); } }
  public uint updateactfocus { set { Scip70WrapperCppPINVOKE.SCIP_Cons_updateactfocus_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_updateactfocus_get(swigCPtr); } }
  public uint updatemarkpropagate { set { Scip70WrapperCppPINVOKE.SCIP_Cons_updatemarkpropagate_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_updatemarkpropagate_get(swigCPtr); } }
  public uint updateunmarkpropagate { set { Scip70WrapperCppPINVOKE.SCIP_Cons_updateunmarkpropagate_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_updateunmarkpropagate_get(swigCPtr); } }
  public uint nupgradelocks { set { Scip70WrapperCppPINVOKE.SCIP_Cons_nupgradelocks_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_Cons_nupgradelocks_get(swigCPtr); } }
  /// <summary>
  /// Back-reference to the solver instance, again wrapped without ownership so disposing it cannot
  /// free the solver.
  /// </summary>
  public Scip scip { set { Scip70WrapperCppPINVOKE.SCIP_Cons_scip_set(swigCPtr, Scip.getCPtr(value)); } get { global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Cons_scip_get(swigCPtr); return (cPtr == global::System.IntPtr.Zero) ? null : new Scip(cPtr, false); } }

  /// <summary>
  /// Unlike the getters' wrappers, objects made here own their newly allocated record, so Dispose
  /// or the finalizer will call delete_SCIP_Cons.
  /// </summary>
  public SCIP_Cons() : this(Scip70WrapperCppPINVOKE.new_SCIP_Cons(), true) {
  }

}

}
