/*
 * Wraps a native record behind a handle and forwards every property get and set to a native
 * accessor, so the values live only in native memory and are read fresh on each access. The public
 * constructor allocates a new record and owns it. Wrappers built from a raw pointer with ownership
 * false only borrow that pointer, and Dispose frees native memory only when the wrapper owns it.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {

using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public class SCIP_HASHMAPIMAGE : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must free the native record; Dispose clears it before deleting,
  /// so a second call cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal SCIP_HASHMAPIMAGE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_HASHMAPIMAGE obj) {
    // A null wrapper maps to a zero handle, so a native setter given null receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_HASHMAPIMAGE() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Scip70WrapperCppPINVOKE.delete_SCIP_HASHMAPIMAGE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SWIGTYPE_p_void ptr {
    set {
      Scip70WrapperCppPINVOKE.SCIP_HASHMAPIMAGE_ptr_set(swigCPtr, SWIGTYPE_p_void.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_HASHMAPIMAGE_ptr_get(swigCPtr);
      SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
      return ret;
    } 
  }

  public int integer {
    set {
      Scip70WrapperCppPINVOKE.SCIP_HASHMAPIMAGE_integer_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_HASHMAPIMAGE_integer_get(swigCPtr);
      return ret;
    } 
  }

  public double real {
    set {
      Scip70WrapperCppPINVOKE.SCIP_HASHMAPIMAGE_real_set(swigCPtr, value);
    } 
    get {
      double ret = Scip70WrapperCppPINVOKE.SCIP_HASHMAPIMAGE_real_get(swigCPtr);
      return ret;
    } 
  }

  public SCIP_HASHMAPIMAGE() : this(Scip70WrapperCppPINVOKE.new_SCIP_HASHMAPIMAGE(), true) {
  }

}
}
