/*
 * Wraps a native string-parameter struct: a pointer to a string pointer, a current value and a
 * default value. Each property maps to one P/Invoke field access. The two string properties rely
 * on the P/Invoke declarations' marshalling. The pointer field comes back as a non-owning wrapper,
 * or null. Only an owning instance deletes the struct on Dispose.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public class SCIP_StringParam : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SCIP_StringParam(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_StringParam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_StringParam() {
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
          Scip70WrapperCppPINVOKE.delete_SCIP_StringParam(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Unlike the char parameter's string valueptr, this one is a pointer-to-pointer wrapper. Reads
  /// never own it, and null writes a zero pointer.
  /// </summary>
  public SWIGTYPE_p_p_char valueptr { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_StringParam_valueptr_set(swigCPtr, SWIGTYPE_p_p_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_StringParam_valueptr_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_char(cPtr, false);
    } 
  }
  
  /// <summary>
  /// The value passes through the P/Invoke string marshalling in both directions, with no checks
  /// here.
  /// </summary>
  public string curvalue { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_StringParam_curvalue_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_StringParam_curvalue_get(swigCPtr);
    } 
  }
  
  public string defaultvalue { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_StringParam_defaultvalue_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_StringParam_defaultvalue_get(swigCPtr);
    } 
  }
  
  /// <summary>
  /// Allocates a new native struct and owns it, so Dispose deletes it.
  /// </summary>
  public SCIP_StringParam() : this(Scip70WrapperCppPINVOKE.new_SCIP_StringParam(), true) {
  }

}

}
