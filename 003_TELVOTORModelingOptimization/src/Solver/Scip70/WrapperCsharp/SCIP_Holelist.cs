/*
 * Wraps one node of a native singly linked SCIP hole list. The hole property gives the node's
 * interval as a SCIP_Hole, and next gives the following node. Both are non-owning wrappers created
 * fresh on each read.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public class SCIP_Holelist : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SCIP_Holelist(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_Holelist obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_Holelist() {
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
          Scip70WrapperCppPINVOKE.delete_SCIP_Holelist(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SCIP_Hole hole {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Holelist_hole_set(swigCPtr, SCIP_Hole.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Holelist_hole_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SCIP_Hole(cPtr, false);
    } 
  }

  /// <summary>
  /// A walk follows next until it returns null. For a two-node list, head.next yields a wrapper for
  /// the second node, and that node's next yields null because the native pointer is zero.
  /// </summary>
  public SCIP_Holelist next {
    set {
      // Assigning null makes getCPtr pass a zero pointer to the native setter.
      Scip70WrapperCppPINVOKE.SCIP_Holelist_next_set(swigCPtr, SCIP_Holelist.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Holelist_next_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SCIP_Holelist(cPtr, false);
    } 
  }

  public SCIP_Holelist() : this(Scip70WrapperCppPINVOKE.new_SCIP_Holelist(), true) {
  }

}

}
