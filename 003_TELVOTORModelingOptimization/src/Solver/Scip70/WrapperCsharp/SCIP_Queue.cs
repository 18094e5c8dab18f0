/*
 * Exposes a native record with a double sizefac, a slots pointer typed as SCIP_QUEUEELEMENT, and
 * three int fields: firstfree, firstused and size. Properties forward to native accessors on each
 * call, so the only managed state is the handle and the ownership flag.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {

using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public class SCIP_Queue : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SCIP_Queue(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_Queue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_Queue() {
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
          Scip70WrapperCppPINVOKE.delete_SCIP_Queue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double sizefac {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Queue_sizefac_set(swigCPtr, value);
    } 
    get {
      double ret = Scip70WrapperCppPINVOKE.SCIP_Queue_sizefac_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter wraps only the pointer it receives, so the result shows the single element at that
  /// address as a non-owning SCIP_QUEUEELEMENT; the setter stores the pointer of the given wrapper,
  /// or null for a null argument.
  /// </summary>
  public SCIP_QUEUEELEMENT slots {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Queue_slots_set(swigCPtr, SCIP_QUEUEELEMENT.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Queue_slots_get(swigCPtr);
      SCIP_QUEUEELEMENT ret = (cPtr == IntPtr.Zero) ? null : new SCIP_QUEUEELEMENT(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Each of these int fields is read and written on its own; this wrapper applies no check that
  /// relates firstfree, firstused and size.
  /// </summary>
  public int firstfree {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Queue_firstfree_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_Queue_firstfree_get(swigCPtr);
      return ret;
    } 
  }

  public int firstused {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Queue_firstused_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_Queue_firstused_get(swigCPtr);
      return ret;
    } 
  }

  public int size {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Queue_size_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_Queue_size_get(swigCPtr);
      return ret;
    } 
  }

  public SCIP_Queue() : this(Scip70WrapperCppPINVOKE.new_SCIP_Queue(), true) {
  }

}
}
