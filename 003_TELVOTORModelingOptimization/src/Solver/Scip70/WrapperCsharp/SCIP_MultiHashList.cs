/*
 * Wraps one native list node that holds an element pointer and a link to the next node, so managed
 * code can walk a chain by reading next until it returns null. Each step creates a new borrowed
 * wrapper, and none of these frees a node when disposed.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {

using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public class SCIP_MultiHashList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SCIP_MultiHashList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_MultiHashList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_MultiHashList() {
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
          Scip70WrapperCppPINVOKE.delete_SCIP_MultiHashList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SWIGTYPE_p_void element {
    set {
      Scip70WrapperCppPINVOKE.SCIP_MultiHashList_element_set(swigCPtr, SWIGTYPE_p_void.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_MultiHashList_element_get(swigCPtr);
      SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
      return ret;
    } 
  }

  public SCIP_MultiHashList next {
    set {
      // Linking a node stores only its native pointer; assigning null stores a null link, and the
      // getter then reports this node as the end of the chain.
      Scip70WrapperCppPINVOKE.SCIP_MultiHashList_next_set(swigCPtr, SCIP_MultiHashList.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_MultiHashList_next_get(swigCPtr);
      SCIP_MultiHashList ret = (cPtr == IntPtr.Zero) ? null : new SCIP_MultiHashList(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native node owned by this wrapper, unlike the nodes returned by next.
  /// </summary>
  public SCIP_MultiHashList() : this(Scip70WrapperCppPINVOKE.new_SCIP_MultiHashList(), true) {
  }

}
}
