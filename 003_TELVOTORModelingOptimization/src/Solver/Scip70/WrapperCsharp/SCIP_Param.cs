/*
 * Wraps a native parameter-descriptor struct: a name, a description, a change-callback pointer,
 * opaque parameter data, two flags and a type enum. Each property performs one P/Invoke field
 * access. String values go through the P/Invoke declarations' marshalling. Pointer fields come
 * back as new non-owning wrappers, or null for a zero pointer. The struct is deleted on Dispose
 * only if this wrapper owns it.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public class SCIP_Param : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SCIP_Param(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_Param obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_Param() {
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
          Scip70WrapperCppPINVOKE.delete_SCIP_Param(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string name { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_Param_name_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_Param_name_get(swigCPtr);
    } 
  }
  
  public string desc { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_Param_desc_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_Param_desc_get(swigCPtr);
    } 
  }
  
  /// <summary>
  /// The callback is held as an opaque function-pointer wrapper. This class offers no way to invoke
  /// it, and setting null stores a zero pointer.
  /// </summary>
  public SWIGTYPE_p_f_p_Scip_p_SCIP_Param__SCIP_Retcode paramchgd { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_Param_paramchgd_set(swigCPtr, SWIGTYPE_p_f_p_Scip_p_SCIP_Param__SCIP_Retcode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Param_paramchgd_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_Scip_p_SCIP_Param__SCIP_Retcode(cPtr, false);
    } 
  }
  
  /// <summary>
  /// The parameter data is opaque here. Reads wrap the address without ownership, so disposing the
  /// result never frees it.
  /// </summary>
  public SWIGTYPE_p_SCIP_ParamData paramdata { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_Param_paramdata_set(swigCPtr, SWIGTYPE_p_SCIP_ParamData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Param_paramdata_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_ParamData(cPtr, false);
    } 
  }
  
  /// <summary>
  /// Both flags are raw unsigned ints, not bools, so callers compare against zero.
  /// </summary>
  public uint isadvanced { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_Param_isadvanced_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_Param_isadvanced_get(swigCPtr);
    } 
  }
  
  public uint isfixed { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_Param_isfixed_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_Param_isfixed_get(swigCPtr);
    } 
  }
  
  public SCIP_ParamType paramtype { 
    set {
      // The enum is sent as its int value. The getter casts back unchecked, so an unknown native
      // code becomes an unnamed enum value.
      Scip70WrapperCppPINVOKE.SCIP_Param_paramtype_set(swigCPtr, (int)value);
    } 
    get {
      return (SCIP_ParamType)Scip70WrapperCppPINVOKE.SCIP_Param_paramtype_get(swigCPtr);
    } 
  }
  
  /// <summary>
  /// Creates and owns a new native struct, which is freed on Dispose or finalization.
  /// </summary>
  public SCIP_Param() : this(Scip70WrapperCppPINVOKE.new_SCIP_Param(), true) {
  }

}

}
