/*
 * Wraps a native record with a void pointer field and a uint field, and both are accessed through
 * native calls on every get or set. SCIP_Queue exposes its slots through this type as non-owning
 * instances, while the public constructor here creates an owned one.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {

using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public class SCIP_QUEUEELEMENT : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SCIP_QUEUEELEMENT(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_QUEUEELEMENT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_QUEUEELEMENT() {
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
          Scip70WrapperCppPINVOKE.delete_SCIP_QUEUEELEMENT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SWIGTYPE_p_void ptr {
    set {
      Scip70WrapperCppPINVOKE.SCIP_QUEUEELEMENT_ptr_set(swigCPtr, SWIGTYPE_p_void.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_QUEUEELEMENT_ptr_get(swigCPtr);
      SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// A 32-bit unsigned value; reads and writes act directly on the native field, so setting it
  /// through a borrowed wrapper changes the record that its owner sees.
  /// </summary>
  public uint uinteger {
    set {
      Scip70WrapperCppPINVOKE.SCIP_QUEUEELEMENT_uinteger_set(swigCPtr, value);
    } 
    get {
      uint ret = Scip70WrapperCppPINVOKE.SCIP_QUEUEELEMENT_uinteger_get(swigCPtr);
      return ret;
    } 
  }

  public SCIP_QUEUEELEMENT() : this(Scip70WrapperCppPINVOKE.new_SCIP_QUEUEELEMENT(), true) {
  }

}
}
