/*
 * Exposes a native SCIP_Var record to .NET as a disposable object whose properties each read or
 * write one field of that record through a matching Scip70WrapperCppPINVOKE call. Numeric, flag
 * and string fields cross as plain values. Pointer fields come back as fresh non-owning wrappers
 * such as SCIP_Dom, SCIP_Var or Scip, or as null when the native pointer is zero. Only an instance
 * built by the public constructor, or given true internally, owns its native memory; Dispose or
 * the finalizer deletes it once and then zeroes the handle. Accessors use swigCPtr as it stands at
 * the time of the call and take no lock.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {

using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public class SCIP_Var : IDisposable {
  /// <summary>
  /// Native address paired with this wrapper. HandleRef keeps the wrapper reachable for the length
  /// of each PINVOKE call, so the finalizer cannot run and delete the record while a native call is
  /// still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native record; wrappers handed out by the property
  /// getters get false, so disposing them leaves the record in place.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes an existing native address, and cMemoryOwn decides whether Dispose will call
  /// delete_SCIP_Var. The getters below pass false because the address was read out of a field
  /// rather than allocated here.
  /// </summary>
  internal SCIP_Var(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; null maps to a zero handle, which is how
  /// the setters below store a null pointer field.
  /// </summary>
  internal static HandleRef getCPtr(SCIP_Var obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Backstop for owning wrappers that were never disposed: it runs Dispose(false), which deletes
  /// native memory the same way an explicit Dispose does, since the disposing flag is never read.
  /// </summary>
  ~SCIP_Var() {
    Dispose(false);
  }

  /// <summary>
  /// Deletes at once and stops the finalizer from running Dispose again; repeat calls do nothing
  /// because the handle is zero after the first one.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls on the same wrapper so the ownership flag and the handle
    // are read and changed together.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only owners delete, and the flag is cleared before the delete call, so a later pass
        // finds no ownership even if the handle were still set.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Scip70WrapperCppPINVOKE.delete_SCIP_Var(swigCPtr);
        }
        // The handle is zeroed for owners and non-owners alike, so a non-owning wrapper also
        // becomes inert after Dispose while the native record it pointed at stays alive.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each double property is a direct get or set on one native field with no caching here, so every
  /// read calls into native code for the current value and a set takes effect at once.
  /// </summary>
  public double obj {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_obj_set(swigCPtr, value);
    } 
    get {
      double ret = Scip70WrapperCppPINVOKE.SCIP_Var_obj_get(swigCPtr);
      return ret;
    } 
  }

  public double unchangedobj {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_unchangedobj_set(swigCPtr, value);
    } 
    get {
      double ret = Scip70WrapperCppPINVOKE.SCIP_Var_unchangedobj_get(swigCPtr);
      return ret;
    } 
  }

  public double branchfactor {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_branchfactor_set(swigCPtr, value);
    } 
    get {
      double ret = Scip70WrapperCppPINVOKE.SCIP_Var_branchfactor_get(swigCPtr);
      return ret;
    } 
  }

  public double rootsol {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_rootsol_set(swigCPtr, value);
    } 
    get {
      double ret = Scip70WrapperCppPINVOKE.SCIP_Var_rootsol_get(swigCPtr);
      return ret;
    } 
  }

  public double bestrootsol {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_bestrootsol_set(swigCPtr, value);
    } 
    get {
      double ret = Scip70WrapperCppPINVOKE.SCIP_Var_bestrootsol_get(swigCPtr);
      return ret;
    } 
  }

  public double bestrootredcost {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_bestrootredcost_set(swigCPtr, value);
    } 
    get {
      double ret = Scip70WrapperCppPINVOKE.SCIP_Var_bestrootredcost_get(swigCPtr);
      return ret;
    } 
  }

  public double bestrootlpobjval {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_bestrootlpobjval_set(swigCPtr, value);
    } 
    get {
      double ret = Scip70WrapperCppPINVOKE.SCIP_Var_bestrootlpobjval_get(swigCPtr);
      return ret;
    } 
  }

  public double relaxsol {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_relaxsol_set(swigCPtr, value);
    } 
    get {
      double ret = Scip70WrapperCppPINVOKE.SCIP_Var_relaxsol_get(swigCPtr);
      return ret;
    } 
  }

  public double nlpsol {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_nlpsol_set(swigCPtr, value);
    } 
    get {
      double ret = Scip70WrapperCppPINVOKE.SCIP_Var_nlpsol_get(swigCPtr);
      return ret;
    } 
  }

  public double primsolavg {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_primsolavg_set(swigCPtr, value);
    } 
    get {
      double ret = Scip70WrapperCppPINVOKE.SCIP_Var_primsolavg_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// conflictlb and conflictub are separate fields; setting one leaves the other, and the int
  /// properties conflictlbcount and conflictubcount, unchanged.
  /// </summary>
  public double conflictlb {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_conflictlb_set(swigCPtr, value);
    } 
    get {
      double ret = Scip70WrapperCppPINVOKE.SCIP_Var_conflictlb_get(swigCPtr);
      return ret;
    } 
  }

  public double conflictub {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_conflictub_set(swigCPtr, value);
    } 
    get {
      double ret = Scip70WrapperCppPINVOKE.SCIP_Var_conflictub_get(swigCPtr);
      return ret;
    } 
  }

  public double conflictrelaxedlb {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_conflictrelaxedlb_set(swigCPtr, value);
    } 
    get {
      double ret = Scip70WrapperCppPINVOKE.SCIP_Var_conflictrelaxedlb_get(swigCPtr);
      return ret;
    } 
  }

  public double conflictrelaxedub {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_conflictrelaxedub_set(swigCPtr, value);
    } 
    get {
      double ret = Scip70WrapperCppPINVOKE.SCIP_Var_conflictrelaxedub_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// No check that lazylb stays at or below lazyub is made here; any double, including infinities
  /// and NaN, is passed through unchanged.
  /// </summary>
  public double lazylb {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_lazylb_set(swigCPtr, value);
    } 
    get {
      double ret = Scip70WrapperCppPINVOKE.SCIP_Var_lazylb_get(swigCPtr);
      return ret;
    } 
  }

  public double lazyub {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_lazyub_set(swigCPtr, value);
    } 
    get {
      double ret = Scip70WrapperCppPINVOKE.SCIP_Var_lazyub_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter builds a new SCIP_Dom wrapper on every read, so two reads give different C# objects
  /// over one address and reference equality between them fails; the wrapper is non-owning, so
  /// disposing it does not delete the domain.
  /// </summary>
  public SCIP_Dom glbdom {
    set {
      // Only the address held by value is sent, and null sends a zero pointer. This wrapper keeps
      // no reference to value, so if value owns its memory and is disposed, the field is left
      // holding a deleted address.
      Scip70WrapperCppPINVOKE.SCIP_Var_glbdom_set(swigCPtr, SCIP_Dom.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Var_glbdom_get(swigCPtr);
      SCIP_Dom ret = (cPtr == IntPtr.Zero) ? null : new SCIP_Dom(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same wrapping rules as glbdom; the two fields are separate, and setting one leaves the other
  /// unchanged.
  /// </summary>
  public SCIP_Dom locdom {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_locdom_set(swigCPtr, SCIP_Dom.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Var_locdom_get(swigCPtr);
      SCIP_Dom ret = (cPtr == IntPtr.Zero) ? null : new SCIP_Dom(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Each read yields a new managed string, and because C# strings are immutable, nothing done to
  /// it reaches the native name; writes go only through this setter.
  /// </summary>
  public string name {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_name_set(swigCPtr, value);
    } 
    get {
      string ret = Scip70WrapperCppPINVOKE.SCIP_Var_name_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Function-pointer field whose long type name spells out the native signature. The value is only
  /// an opaque address wrapper, so it cannot be invoked from here, and null stores a zero pointer.
  /// </summary>
  public SWIGTYPE_p_f_p_Scip_p_Scip_p_SCIP_Var_p_SCIP_VarData_p_SCIP_HashMap_p_SCIP_HashMap_p_SCIP_Var_p_p_SCIP_VarData_p_enum_SCIP_Result__SCIP_Retcode varcopy {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_varcopy_set(swigCPtr, SWIGTYPE_p_f_p_Scip_p_Scip_p_SCIP_Var_p_SCIP_VarData_p_SCIP_HashMap_p_SCIP_HashMap_p_SCIP_Var_p_p_SCIP_VarData_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Var_varcopy_get(swigCPtr);
      SWIGTYPE_p_f_p_Scip_p_Scip_p_SCIP_Var_p_SCIP_VarData_p_SCIP_HashMap_p_SCIP_HashMap_p_SCIP_Var_p_p_SCIP_VarData_p_enum_SCIP_Result__SCIP_Retcode ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_Scip_p_Scip_p_SCIP_Var_p_SCIP_VarData_p_SCIP_HashMap_p_SCIP_HashMap_p_SCIP_Var_p_p_SCIP_VarData_p_enum_SCIP_Result__SCIP_Retcode(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// vardelorig and vardeltrans share one wrapper type, so a value meant for one is accepted by the
  /// other without a compile error.
  /// </summary>
  public SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode vardelorig {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_vardelorig_set(swigCPtr, SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Var_vardelorig_get(swigCPtr);
      SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_SCIP_VarData_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode vartrans {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_vartrans_set(swigCPtr, SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_SCIP_VarData_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Var_vartrans_get(swigCPtr);
      SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_SCIP_VarData_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_SCIP_VarData_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode vardeltrans {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_vardeltrans_set(swigCPtr, SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Var_vardeltrans_get(swigCPtr);
      SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Opaque pointer: the getter exposes only the address, not the contents behind it, and the
  /// returned wrapper never deletes that memory.
  /// </summary>
  public SWIGTYPE_p_SCIP_VarData vardata {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_vardata_set(swigCPtr, SWIGTYPE_p_SCIP_VarData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Var_vardata_get(swigCPtr);
      SWIGTYPE_p_SCIP_VarData ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_VarData(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Pointer-to-pointer returned as one opaque wrapper. Nothing here links it to parentvarssize or
  /// nparentvars, so changing one of these three properties leaves the other two as they were.
  /// </summary>
  public SWIGTYPE_p_p_SCIP_Var parentvars {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_parentvars_set(swigCPtr, SWIGTYPE_p_p_SCIP_Var.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Var_parentvars_get(swigCPtr);
      SWIGTYPE_p_p_SCIP_Var ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Var(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Returns another SCIP_Var wrapper that does not own its record, so disposing it only zeroes its
  /// own handle; a zero native pointer comes back as null.
  /// </summary>
  public SCIP_Var negatedvar {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_negatedvar_set(swigCPtr, SCIP_Var.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Var_negatedvar_get(swigCPtr);
      SCIP_Var ret = (cPtr == IntPtr.Zero) ? null : new SCIP_Var(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// vlbs and vubs share one wrapper type and are stored independently, so the type alone does not
  /// stop a value meant for one from going to the other.
  /// </summary>
  public SWIGTYPE_p_SCIP_VBounds vlbs {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_vlbs_set(swigCPtr, SWIGTYPE_p_SCIP_VBounds.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Var_vlbs_get(swigCPtr);
      SWIGTYPE_p_SCIP_VBounds ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_VBounds(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_SCIP_VBounds vubs {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_vubs_set(swigCPtr, SWIGTYPE_p_SCIP_VBounds.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Var_vubs_get(swigCPtr);
      SWIGTYPE_p_SCIP_VBounds ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_VBounds(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_SCIP_Implics implics {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_implics_set(swigCPtr, SWIGTYPE_p_SCIP_Implics.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Var_implics_get(swigCPtr);
      SWIGTYPE_p_SCIP_Implics ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_Implics(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_SCIP_CliqueList cliquelist {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_cliquelist_set(swigCPtr, SWIGTYPE_p_SCIP_CliqueList.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Var_cliquelist_get(swigCPtr);
      SWIGTYPE_p_SCIP_CliqueList ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_CliqueList(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_SCIP_EventFilter eventfilter {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_eventfilter_set(swigCPtr, SWIGTYPE_p_SCIP_EventFilter.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Var_eventfilter_get(swigCPtr);
      SWIGTYPE_p_SCIP_EventFilter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_EventFilter(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// lbchginfos and ubchginfos use one wrapper type and are set independently. This setter does not
  /// update nlbchginfos or lbchginfossize, which are separate int properties.
  /// </summary>
  public SCIP_BdChgInfo lbchginfos {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_lbchginfos_set(swigCPtr, SCIP_BdChgInfo.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Var_lbchginfos_get(swigCPtr);
      SCIP_BdChgInfo ret = (cPtr == IntPtr.Zero) ? null : new SCIP_BdChgInfo(cPtr, false);
      return ret;
    } 
  }

  public SCIP_BdChgInfo ubchginfos {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_ubchginfos_set(swigCPtr, SCIP_BdChgInfo.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Var_ubchginfos_get(swigCPtr);
      SCIP_BdChgInfo ret = (cPtr == IntPtr.Zero) ? null : new SCIP_BdChgInfo(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_SCIP_History history {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_history_set(swigCPtr, SWIGTYPE_p_SCIP_History.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Var_history_get(swigCPtr);
      SWIGTYPE_p_SCIP_History ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_History(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// history and historycrun share a type and are separate fields; assigning the same wrapper to
  /// both stores one address in two places.
  /// </summary>
  public SWIGTYPE_p_SCIP_History historycrun {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_historycrun_set(swigCPtr, SWIGTYPE_p_SCIP_History.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Var_historycrun_get(swigCPtr);
      SWIGTYPE_p_SCIP_History ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_History(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_SCIP_ValueHistory valuehistory {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_valuehistory_set(swigCPtr, SWIGTYPE_p_SCIP_ValueHistory.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Var_valuehistory_get(swigCPtr);
      SWIGTYPE_p_SCIP_ValueHistory ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_ValueHistory(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// This value crosses as a 64-bit long, unlike the 32-bit int properties that follow, so it holds
  /// counts beyond the int range.
  /// </summary>
  public long closestvblpcount {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_closestvblpcount_set(swigCPtr, value);
    } 
    get {
      long ret = Scip70WrapperCppPINVOKE.SCIP_Var_closestvblpcount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Integer fields are written as given; negative or out-of-range values are not rejected on the
  /// managed side.
  /// </summary>
  public int index {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_index_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_Var_index_get(swigCPtr);
      return ret;
    } 
  }

  public int probindex {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_probindex_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_Var_probindex_get(swigCPtr);
      return ret;
    } 
  }

  public int pseudocandindex {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_pseudocandindex_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_Var_pseudocandindex_get(swigCPtr);
      return ret;
    } 
  }

  public int eventqueueindexobj {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_eventqueueindexobj_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_Var_eventqueueindexobj_get(swigCPtr);
      return ret;
    } 
  }

  public int eventqueueindexlb {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_eventqueueindexlb_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_Var_eventqueueindexlb_get(swigCPtr);
      return ret;
    } 
  }

  public int eventqueueindexub {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_eventqueueindexub_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_Var_eventqueueindexub_get(swigCPtr);
      return ret;
    } 
  }

  public int parentvarssize {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_parentvarssize_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_Var_parentvarssize_get(swigCPtr);
      return ret;
    } 
  }

  public int nparentvars {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_nparentvars_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_Var_nparentvars_get(swigCPtr);
      return ret;
    } 
  }

  public int nuses {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_nuses_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_Var_nuses_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter returns an opaque wrapper over an int pointer, so single counts cannot be read or
  /// changed through it here; the setter replaces the whole address.
  /// </summary>
  public SWIGTYPE_p_int nlocksdown {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_nlocksdown_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Var_nlocksdown_get(swigCPtr);
      SWIGTYPE_p_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_int nlocksup {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_nlocksup_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Var_nlocksup_get(swigCPtr);
      SWIGTYPE_p_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
      return ret;
    } 
  }

  public int branchpriority {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_branchpriority_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_Var_branchpriority_get(swigCPtr);
      return ret;
    } 
  }

  public int lbchginfossize {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_lbchginfossize_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_Var_lbchginfossize_get(swigCPtr);
      return ret;
    } 
  }

  public int nlbchginfos {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_nlbchginfos_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_Var_nlbchginfos_get(swigCPtr);
      return ret;
    } 
  }

  public int ubchginfossize {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_ubchginfossize_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_Var_ubchginfossize_get(swigCPtr);
      return ret;
    } 
  }

  public int nubchginfos {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_nubchginfos_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_Var_nubchginfos_get(swigCPtr);
      return ret;
    } 
  }

  public int conflictlbcount {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_conflictlbcount_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_Var_conflictlbcount_get(swigCPtr);
      return ret;
    } 
  }

  public int conflictubcount {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_conflictubcount_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_Var_conflictubcount_get(swigCPtr);
      return ret;
    } 
  }

  public int closestvlbidx {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_closestvlbidx_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_Var_closestvlbidx_get(swigCPtr);
      return ret;
    } 
  }

  public int closestvubidx {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_closestvubidx_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_Var_closestvubidx_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The uint properties from here through relaxationonly pass raw unsigned values with no bool or
  /// enum conversion. Callers must supply the numeric encoding the native field expects, and any
  /// value, including out-of-range ones, is forwarded.
  /// </summary>
  public uint initial {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_initial_set(swigCPtr, value);
    } 
    get {
      uint ret = Scip70WrapperCppPINVOKE.SCIP_Var_initial_get(swigCPtr);
      return ret;
    } 
  }

  public uint removable {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_removable_set(swigCPtr, value);
    } 
    get {
      uint ret = Scip70WrapperCppPINVOKE.SCIP_Var_removable_get(swigCPtr);
      return ret;
    } 
  }

  public uint deletable {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_deletable_set(swigCPtr, value);
    } 
    get {
      uint ret = Scip70WrapperCppPINVOKE.SCIP_Var_deletable_get(swigCPtr);
      return ret;
    } 
  }

  public uint deleted {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_deleted_set(swigCPtr, value);
    } 
    get {
      uint ret = Scip70WrapperCppPINVOKE.SCIP_Var_deleted_get(swigCPtr);
      return ret;
    } 
  }

  public uint donotmultaggr {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_donotmultaggr_set(swigCPtr, value);
    } 
    get {
      uint ret = Scip70WrapperCppPINVOKE.SCIP_Var_donotmultaggr_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// vartype and varstatus are plain uint rather than C# enums, so a read returns the raw number
  /// and comparisons must use numeric values.
  /// </summary>
  public uint vartype {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_vartype_set(swigCPtr, value);
    } 
    get {
      uint ret = Scip70WrapperCppPINVOKE.SCIP_Var_vartype_get(swigCPtr);
      return ret;
    } 
  }

  public uint varstatus {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_varstatus_set(swigCPtr, value);
    } 
    get {
      uint ret = Scip70WrapperCppPINVOKE.SCIP_Var_varstatus_get(swigCPtr);
      return ret;
    } 
  }

  public uint pseudocostflag {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_pseudocostflag_set(swigCPtr, value);
    } 
    get {
      uint ret = Scip70WrapperCppPINVOKE.SCIP_Var_pseudocostflag_get(swigCPtr);
      return ret;
    } 
  }

  public uint branchdirection {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_branchdirection_set(swigCPtr, value);
    } 
    get {
      uint ret = Scip70WrapperCppPINVOKE.SCIP_Var_branchdirection_get(swigCPtr);
      return ret;
    } 
  }

  public uint eventqueueimpl {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_eventqueueimpl_set(swigCPtr, value);
    } 
    get {
      uint ret = Scip70WrapperCppPINVOKE.SCIP_Var_eventqueueimpl_get(swigCPtr);
      return ret;
    } 
  }

  public uint delglobalstructs {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_delglobalstructs_set(swigCPtr, value);
    } 
    get {
      uint ret = Scip70WrapperCppPINVOKE.SCIP_Var_delglobalstructs_get(swigCPtr);
      return ret;
    } 
  }

  public uint relaxationonly {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_relaxationonly_set(swigCPtr, value);
    } 
    get {
      uint ret = Scip70WrapperCppPINVOKE.SCIP_Var_relaxationonly_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Points to a Scip object wrapped as non-owning, so disposing the returned Scip wrapper does not
  /// delete the native object it points at.
  /// </summary>
  public Scip scip {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Var_scip_set(swigCPtr, Scip.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Var_scip_get(swigCPtr);
      Scip ret = (cPtr == IntPtr.Zero) ? null : new Scip(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership; this is the only constructor reachable from
  /// outside the assembly, and it always yields an owning wrapper. Field values start as whatever
  /// new_SCIP_Var sets.
  /// </summary>
  public SCIP_Var() : this(Scip70WrapperCppPINVOKE.new_SCIP_Var(), true) {
  }

}

}
