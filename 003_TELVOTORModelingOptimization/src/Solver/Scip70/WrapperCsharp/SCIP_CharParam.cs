/*
 * Wraps a native char-parameter struct so managed code can read and write its four fields through
 * P/Invoke calls on a held pointer. An instance either allocates a new struct and owns it, or
 * adopts an existing pointer with an explicit ownership flag. Dispose or the finalizer frees the
 * struct only when it is owned, and then zeroes the handle.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public class SCIP_CharParam : IDisposable {
  /// <summary>
  /// Native struct address. HandleRef keeps this wrapper reachable until each P/Invoke call that
  /// receives it returns.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SCIP_CharParam(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_CharParam obj) {
    // A null wrapper becomes a zero handle, so callers can pass null where the native side expects
    // a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_CharParam() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete call, so a repeated Dispose cannot free the same
        // struct twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Scip70WrapperCppPINVOKE.delete_SCIP_CharParam(swigCPtr);
        }
        // The handle is zeroed whether or not the struct was owned, so any later Dispose skips the
        // whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string valueptr { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_CharParam_valueptr_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_CharParam_valueptr_get(swigCPtr);
    } 
  }
  
  public string allowedvalues { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_CharParam_allowedvalues_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_CharParam_allowedvalues_get(swigCPtr);
    } 
  }
  
  public char curvalue { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_CharParam_curvalue_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_CharParam_curvalue_get(swigCPtr);
    } 
  }
  
  public char defaultvalue { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_CharParam_defaultvalue_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_CharParam_defaultvalue_get(swigCPtr);
    } 
  }
  
  public SCIP_CharParam() : this(Scip70WrapperCppPINVOKE.new_SCIP_CharParam(), true) {
  }

}

}
