/*
 * Wraps a native record for user-defined expression data. The record holds an opaque userdata
 * pointer, a uint evalcapability and eight function-pointer fields: eval, inteval, curv, prop,
 * estimate, copydata, freedata and print. Every property forwards to a Scip70WrapperCppPINVOKE
 * accessor using the held handle, so each read reflects the native field at that moment. Pointer
 * getters return non-owning wrappers, or null for a zero pointer. Setters write the pointer
 * carried by the given wrapper. Only an instance created with ownership deletes the record, and it
 * does so at most once.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {

  using System;
  using System.Diagnostics.CodeAnalysis;
  using System.Runtime.InteropServices;

/** user-defined expression data */
[SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1201:ElementsMustAppearInTheCorrectOrder", Justification = "Auto-generated file.")]
[ComVisible(true)]
public class SCIP_ExprData_User : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native record. Dispose resets it to false right before the
  /// delete call.
  /// </summary>
  protected bool swigCMemOwn;

  internal SCIP_ExprData_User(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Passing this into HandleRef keeps the wrapper reachable for the duration of any native call
    // that uses the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_ExprData_User obj) {
    // Returns the stored handle, not a copy of the record. A null argument becomes a zero handle
    // for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_ExprData_User() {
    // Runs only when Dispose was never called, because Dispose suppresses finalization. It
    // releases an owned record that a caller left undisposed.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // SuppressFinalize comes after the release, so if the release throws, the finalizer remains as
    // a fallback.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // lock(this) serializes concurrent Dispose calls on the same wrapper, so the check, clear and
    // delete sequence runs only once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Scip70WrapperCppPINVOKE.delete_SCIP_ExprData_User(swigCPtr);
        }
        // The handle is zeroed whether or not the record was owned. After this, property accessors
        // pass a zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// userdata is handled as an opaque pointer. The getter wraps it with ownership false, so
  /// disposing the returned object never frees the user data.
  /// </summary>
  public SWIGTYPE_p_SCIP_UserExprData userdata {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprData_User_userdata_set(swigCPtr, SWIGTYPE_p_SCIP_UserExprData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprData_User_userdata_get(swigCPtr);
      SWIGTYPE_p_SCIP_UserExprData ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_UserExprData(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Stored and returned as a raw uint; this wrapper does not interpret the value.
  /// </summary>
  public uint evalcapability {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprData_User_evalcapability_set(swigCPtr, value);
    } 
    get {
      uint ret = Scip70WrapperCppPINVOKE.SCIP_ExprData_User_evalcapability_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter returns null for a zero function pointer, so check for null before use. The setter
  /// writes whichever pointer the wrapper's getCPtr yields, directly into the record.
  /// </summary>
  public SWIGTYPE_p_f_p_SCIP_UserExprData_int_p_double_p_double_p_double_p_double__SCIP_Retcode eval {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprData_User_eval_set(swigCPtr, SWIGTYPE_p_f_p_SCIP_UserExprData_int_p_double_p_double_p_double_p_double__SCIP_Retcode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprData_User_eval_get(swigCPtr);
      SWIGTYPE_p_f_p_SCIP_UserExprData_int_p_double_p_double_p_double_p_double__SCIP_Retcode ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_SCIP_UserExprData_int_p_double_p_double_p_double_p_double__SCIP_Retcode(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as eval: reads produce a non-owning wrapper or null, and writes store the pointer
  /// unchanged.
  /// </summary>
  public SWIGTYPE_p_f_double_p_SCIP_UserExprData_int_p_SCIP_INTERVAL_p_SCIP_INTERVAL_p_SCIP_INTERVAL_p_SCIP_INTERVAL__SCIP_Retcode inteval {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprData_User_inteval_set(swigCPtr, SWIGTYPE_p_f_double_p_SCIP_UserExprData_int_p_SCIP_INTERVAL_p_SCIP_INTERVAL_p_SCIP_INTERVAL_p_SCIP_INTERVAL__SCIP_Retcode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprData_User_inteval_get(swigCPtr);
      SWIGTYPE_p_f_double_p_SCIP_UserExprData_int_p_SCIP_INTERVAL_p_SCIP_INTERVAL_p_SCIP_INTERVAL_p_SCIP_INTERVAL__SCIP_Retcode ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_double_p_SCIP_UserExprData_int_p_SCIP_INTERVAL_p_SCIP_INTERVAL_p_SCIP_INTERVAL_p_SCIP_INTERVAL__SCIP_Retcode(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The managed curv property of this record is a function pointer, unlike the enum-typed curv on
  /// SCIP_ExprGraphNode.
  /// </summary>
  public SWIGTYPE_p_f_double_p_SCIP_UserExprData_int_p_SCIP_INTERVAL_p_enum_SCIP_ExprCurv_p_enum_SCIP_ExprCurv__SCIP_Retcode curv {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprData_User_curv_set(swigCPtr, SWIGTYPE_p_f_double_p_SCIP_UserExprData_int_p_SCIP_INTERVAL_p_enum_SCIP_ExprCurv_p_enum_SCIP_ExprCurv__SCIP_Retcode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprData_User_curv_get(swigCPtr);
      SWIGTYPE_p_f_double_p_SCIP_UserExprData_int_p_SCIP_INTERVAL_p_enum_SCIP_ExprCurv_p_enum_SCIP_ExprCurv__SCIP_Retcode ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_double_p_SCIP_UserExprData_int_p_SCIP_INTERVAL_p_enum_SCIP_ExprCurv_p_enum_SCIP_ExprCurv__SCIP_Retcode(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as eval: reads produce a non-owning wrapper or null, and writes store the pointer
  /// unchanged.
  /// </summary>
  public SWIGTYPE_p_f_double_p_SCIP_UserExprData_int_p_SCIP_INTERVAL_SCIP_INTERVAL_p_unsigned_int__SCIP_Retcode prop {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprData_User_prop_set(swigCPtr, SWIGTYPE_p_f_double_p_SCIP_UserExprData_int_p_SCIP_INTERVAL_SCIP_INTERVAL_p_unsigned_int__SCIP_Retcode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprData_User_prop_get(swigCPtr);
      SWIGTYPE_p_f_double_p_SCIP_UserExprData_int_p_SCIP_INTERVAL_SCIP_INTERVAL_p_unsigned_int__SCIP_Retcode ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_double_p_SCIP_UserExprData_int_p_SCIP_INTERVAL_SCIP_INTERVAL_p_unsigned_int__SCIP_Retcode(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as eval: reads produce a non-owning wrapper or null, and writes store the pointer
  /// unchanged.
  /// </summary>
  public SWIGTYPE_p_f_double_p_SCIP_UserExprData_int_p_double_p_SCIP_INTERVAL_unsigned_int_p_double_p_double_p_unsigned_int__SCIP_Retcode estimate {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprData_User_estimate_set(swigCPtr, SWIGTYPE_p_f_double_p_SCIP_UserExprData_int_p_double_p_SCIP_INTERVAL_unsigned_int_p_double_p_double_p_unsigned_int__SCIP_Retcode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprData_User_estimate_get(swigCPtr);
      SWIGTYPE_p_f_double_p_SCIP_UserExprData_int_p_double_p_SCIP_INTERVAL_unsigned_int_p_double_p_double_p_unsigned_int__SCIP_Retcode ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_double_p_SCIP_UserExprData_int_p_double_p_SCIP_INTERVAL_unsigned_int_p_double_p_double_p_unsigned_int__SCIP_Retcode(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// This wrapper never invokes copydata. It only stores and returns the pointer, so copying
  /// happens on the native side, if at all.
  /// </summary>
  public SWIGTYPE_p_f_p_BMS_BlkMem_int_p_SCIP_UserExprData_p_p_SCIP_UserExprData__SCIP_Retcode copydata {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprData_User_copydata_set(swigCPtr, SWIGTYPE_p_f_p_BMS_BlkMem_int_p_SCIP_UserExprData_p_p_SCIP_UserExprData__SCIP_Retcode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprData_User_copydata_get(swigCPtr);
      SWIGTYPE_p_f_p_BMS_BlkMem_int_p_SCIP_UserExprData_p_p_SCIP_UserExprData__SCIP_Retcode ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_BMS_BlkMem_int_p_SCIP_UserExprData_p_p_SCIP_UserExprData__SCIP_Retcode(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Setting freedata only overwrites the pointer in the record. The wrapper's own Dispose calls
  /// delete_SCIP_ExprData_User, not this function.
  /// </summary>
  public SWIGTYPE_p_f_p_BMS_BlkMem_int_p_SCIP_UserExprData__void freedata {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprData_User_freedata_set(swigCPtr, SWIGTYPE_p_f_p_BMS_BlkMem_int_p_SCIP_UserExprData__void.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprData_User_freedata_get(swigCPtr);
      SWIGTYPE_p_f_p_BMS_BlkMem_int_p_SCIP_UserExprData__void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_BMS_BlkMem_int_p_SCIP_UserExprData__void(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// As with the other callbacks, the returned wrapper does not own the function pointer, and a
  /// zero pointer comes back as null.
  /// </summary>
  public SWIGTYPE_p_f_p_SCIP_UserExprData_p_SCIP_Messagehdlr_p_FILE__void print {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprData_User_print_set(swigCPtr, SWIGTYPE_p_f_p_SCIP_UserExprData_p_SCIP_Messagehdlr_p_FILE__void.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprData_User_print_get(swigCPtr);
      SWIGTYPE_p_f_p_SCIP_UserExprData_p_SCIP_Messagehdlr_p_FILE__void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_SCIP_UserExprData_p_SCIP_Messagehdlr_p_FILE__void(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native record owned by this instance. Its fields are whatever
  /// new_SCIP_ExprData_User leaves in them until they are set.
  /// </summary>
  public SCIP_ExprData_User() : this(Scip70WrapperCppPINVOKE.new_SCIP_ExprData_User(), true) {
  }

}

}
