/*
 * Wraps two native conflict-related structures, a handler record and a conflict set, as disposable
 * managed classes. Each property reads or writes one native field through Scip70WrapperCppPINVOKE.
 * Both classes follow one pattern: a HandleRef carries the native address into every call, an
 * ownership flag decides whether Dispose deletes the structure, and the public constructor
 * allocates a new structure that the wrapper owns. Pointer fields are returned as fresh non-owning
 * wrappers or as null, strings are marshalled on every access, and the enum field is converted
 * through int. The two classes share no state, and each instance works only with its own native
 * address.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// ComVisible(true) makes this handler wrapper and its public members visible to COM clients.
/// </summary>
[ComVisible(true)]
public class SCIP_Conflicthdlr : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive for the length of each interop call that receives the
  /// address.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native handler record. Wrappers built by getters elsewhere are
  /// created with false.
  /// </summary>
  protected bool swigCMemOwn;

  internal SCIP_Conflicthdlr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so setting a handler-typed field to null stores a null
  /// address.
  /// </summary>
  internal static HandleRef getCPtr(SCIP_Conflicthdlr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer frees owned native memory only if Dispose was never called, because Dispose
  /// suppresses finalization.
  /// </summary>
  ~SCIP_Conflicthdlr() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the zero-check, ownership check and delete one step, so concurrent Dispose
    // calls cannot delete twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that a second pass through this block never
          // calls delete again.
          swigCMemOwn = false;
          Scip70WrapperCppPINVOKE.delete_SCIP_Conflicthdlr(swigCPtr);
        }
        // The handle is reset even for non-owning wrappers, so the wrapper no longer refers to the
        // native record after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Strings are marshalled by the interop declarations on each get and set. The class keeps no
  /// managed copy, so every read goes back to native code.
  /// </summary>
  public string name {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_name_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_name_get(swigCPtr);
    } 
  }

  public string desc {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_desc_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_desc_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The callback field is an opaque function-pointer wrapper of the same type as the next five
  /// fields, so a value read from one field can be assigned to any of them.
  /// </summary>
  public SWIGTYPE_p_f_p_Scip_p_SCIP_Conflicthdlr__SCIP_Retcode conflictcopy {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_conflictcopy_set(swigCPtr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conflicthdlr__SCIP_Retcode.getCPtr(value));
    } 
    get {
      // Zero yields null. Otherwise a new non-owning wrapper is built, so disposing it leaves the
      // native callback untouched.
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_conflictcopy_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_Scip_p_SCIP_Conflicthdlr__SCIP_Retcode(cPtr, false);
    } 
  }

  public SWIGTYPE_p_f_p_Scip_p_SCIP_Conflicthdlr__SCIP_Retcode conflictfree {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_conflictfree_set(swigCPtr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conflicthdlr__SCIP_Retcode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_conflictfree_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_Scip_p_SCIP_Conflicthdlr__SCIP_Retcode(cPtr, false);
    } 
  }

  public SWIGTYPE_p_f_p_Scip_p_SCIP_Conflicthdlr__SCIP_Retcode conflictinit {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_conflictinit_set(swigCPtr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conflicthdlr__SCIP_Retcode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_conflictinit_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_Scip_p_SCIP_Conflicthdlr__SCIP_Retcode(cPtr, false);
    } 
  }

  public SWIGTYPE_p_f_p_Scip_p_SCIP_Conflicthdlr__SCIP_Retcode conflictexit {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_conflictexit_set(swigCPtr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conflicthdlr__SCIP_Retcode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_conflictexit_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_Scip_p_SCIP_Conflicthdlr__SCIP_Retcode(cPtr, false);
    } 
  }

  public SWIGTYPE_p_f_p_Scip_p_SCIP_Conflicthdlr__SCIP_Retcode conflictinitsol {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_conflictinitsol_set(swigCPtr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conflicthdlr__SCIP_Retcode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_conflictinitsol_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_Scip_p_SCIP_Conflicthdlr__SCIP_Retcode(cPtr, false);
    } 
  }

  public SWIGTYPE_p_f_p_Scip_p_SCIP_Conflicthdlr__SCIP_Retcode conflictexitsol {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_conflictexitsol_set(swigCPtr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conflicthdlr__SCIP_Retcode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_conflictexitsol_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_Scip_p_SCIP_Conflicthdlr__SCIP_Retcode(cPtr, false);
    } 
  }

  /// <summary>
  /// The execution callback's full native signature is encoded in its wrapper type name, so only a
  /// wrapper of exactly that type can be assigned.
  /// </summary>
  public SWIGTYPE_p_f_p_Scip_p_SCIP_Conflicthdlr_p_SCIP_Node_p_SCIP_Node_p_p_SCIP_BdChgInfo_p_double_int_enum_SCIP_ConflictType_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode conflictexec {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_conflictexec_set(swigCPtr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conflicthdlr_p_SCIP_Node_p_SCIP_Node_p_p_SCIP_BdChgInfo_p_double_int_enum_SCIP_ConflictType_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_conflictexec_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_Scip_p_SCIP_Conflicthdlr_p_SCIP_Node_p_SCIP_Node_p_p_SCIP_BdChgInfo_p_double_int_enum_SCIP_ConflictType_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode(cPtr, false);
    } 
  }

  /// <summary>
  /// The handler's data pointer follows the same rules as the other pointer fields: null writes a
  /// zero address, and reads never take ownership.
  /// </summary>
  public SWIGTYPE_p_SCIP_ConflicthdlrData conflicthdlrdata {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_conflicthdlrdata_set(swigCPtr, SWIGTYPE_p_SCIP_ConflicthdlrData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_conflicthdlrdata_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_ConflicthdlrData(cPtr, false);
    } 
  }

  /// <summary>
  /// Both clock fields return non-owning wrappers, so disposing a returned clock wrapper does not
  /// free the native clock.
  /// </summary>
  public SWIGTYPE_p_SCIP_Clock setuptime {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_setuptime_set(swigCPtr, SWIGTYPE_p_SCIP_Clock.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_setuptime_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_Clock(cPtr, false);
    } 
  }

  public SWIGTYPE_p_SCIP_Clock conflicttime {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_conflicttime_set(swigCPtr, SWIGTYPE_p_SCIP_Clock.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_conflicttime_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_Clock(cPtr, false);
    } 
  }

  /// <summary>
  /// The priority setter passes the int straight through with no range check on the managed side.
  /// </summary>
  public int priority {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_priority_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_priority_get(swigCPtr);
    } 
  }

  /// <summary>
  /// This flag-like field is typed uint rather than bool, and callers test it for zero. The managed
  /// code does not normalise it.
  /// </summary>
  public uint initialized {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_initialized_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_Conflicthdlr_initialized_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native handler record and owns it, so Dispose or the finalizer deletes it.
  /// </summary>
  public SCIP_Conflicthdlr() : this(Scip70WrapperCppPINVOKE.new_SCIP_Conflicthdlr(), true) {
  }

}

/// <summary>
/// The conflict-set class uses the same lifetime pattern as the handler class above, applied to a
/// separate native structure.
/// </summary>
[ComVisible(true)]
public class SCIP_ConflictSet : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SCIP_ConflictSet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_ConflictSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_ConflictSet() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The delete is reached only for instances created by the public constructor or adopted
          // with ownership through the internal one.
          Scip70WrapperCppPINVOKE.delete_SCIP_ConflictSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The field points to an array of bound-change pointers. The wrapper exposes only the raw
  /// address, with no length attached.
  /// </summary>
  public SWIGTYPE_p_p_SCIP_BdChgInfo bdchginfos {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ConflictSet_bdchginfos_set(swigCPtr, SWIGTYPE_p_p_SCIP_BdChgInfo.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ConflictSet_bdchginfos_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_BdChgInfo(cPtr, false);
    } 
  }

  /// <summary>
  /// Unlike most pointer fields here, this one has a dedicated managed class, SCIP_BdChgInfo, but
  /// the getter still wraps it without ownership.
  /// </summary>
  public SCIP_BdChgInfo confbdchginfo {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ConflictSet_confbdchginfo_set(swigCPtr, SCIP_BdChgInfo.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ConflictSet_confbdchginfo_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SCIP_BdChgInfo(cPtr, false);
    } 
  }

  public SWIGTYPE_p_double relaxedbds {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ConflictSet_relaxedbds_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ConflictSet_relaxedbds_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    } 
  }

  /// <summary>
  /// The double field is passed by value in both directions with no conversion or validation on the
  /// managed side.
  /// </summary>
  public double confrelaxedbd {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ConflictSet_confrelaxedbd_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ConflictSet_confrelaxedbd_get(swigCPtr);
    } 
  }

  public SWIGTYPE_p_int sortvals {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ConflictSet_sortvals_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ConflictSet_sortvals_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
    } 
  }

  public int bdchginfossize {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ConflictSet_bdchginfossize_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ConflictSet_bdchginfossize_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The managed setter writes only this field. It makes no check against bdchginfossize and does
  /// not touch the array.
  /// </summary>
  public int nbdchginfos {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ConflictSet_nbdchginfos_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ConflictSet_nbdchginfos_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each depth field is a plain int with no range check in the managed setter, so negative values
  /// reach native code unchanged.
  /// </summary>
  public int validdepth {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ConflictSet_validdepth_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ConflictSet_validdepth_get(swigCPtr);
    } 
  }

  public int insertdepth {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ConflictSet_insertdepth_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ConflictSet_insertdepth_get(swigCPtr);
    } 
  }

  public int conflictdepth {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ConflictSet_conflictdepth_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ConflictSet_conflictdepth_get(swigCPtr);
    } 
  }

  public int repropdepth {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ConflictSet_repropdepth_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ConflictSet_repropdepth_get(swigCPtr);
    } 
  }

  public uint repropagate {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ConflictSet_repropagate_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ConflictSet_repropagate_get(swigCPtr);
    } 
  }

  public uint depthcalced {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ConflictSet_depthcalced_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ConflictSet_depthcalced_get(swigCPtr);
    } 
  }

  public uint sorted {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ConflictSet_sorted_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ConflictSet_sorted_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Like the other uint flags in this class, the value is neither normalised nor converted to
  /// bool.
  /// </summary>
  public uint usescutoffbound {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ConflictSet_usescutoffbound_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ConflictSet_usescutoffbound_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The setter casts the enum to int, and the getter casts the returned int back without
  /// Enum.IsDefined. A native value with no named member therefore arrives as a raw number typed as
  /// SCIP_ConflictType; for example, a stored 7 with no matching member reads back as
  /// (SCIP_ConflictType)7.
  /// </summary>
  public SCIP_ConflictType conflicttype {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ConflictSet_conflicttype_set(swigCPtr, (int)value);
    } 
    get {
      return (SCIP_ConflictType)Scip70WrapperCppPINVOKE.SCIP_ConflictSet_conflicttype_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native conflict set and takes ownership, so disposing this wrapper deletes it.
  /// </summary>
  public SCIP_ConflictSet() : this(Scip70WrapperCppPINVOKE.new_SCIP_ConflictSet(), true) {
  }

}
}
