/*
 * Wraps a native SCIP hole-change record made of a pointer-to-pointer field, ptr, and two
 * hole-list heads, newlist and oldlist. Each getter asks the native side for the current pointer
 * and wraps a nonzero result in a new object with a false second argument. Each setter passes the
 * address taken from the given wrapper's getCPtr.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public class SCIP_HoleChg : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SCIP_HoleChg(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_HoleChg obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_HoleChg() {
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
          Scip70WrapperCppPINVOKE.delete_SCIP_HoleChg(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SWIGTYPE_p_p_SCIP_Holelist ptr {
    set {
      Scip70WrapperCppPINVOKE.SCIP_HoleChg_ptr_set(swigCPtr, SWIGTYPE_p_p_SCIP_Holelist.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_HoleChg_ptr_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Holelist(cPtr, false);
    } 
  }

  public SCIP_Holelist newlist {
    set {
      Scip70WrapperCppPINVOKE.SCIP_HoleChg_newlist_set(swigCPtr, SCIP_Holelist.getCPtr(value));
    } 
    get {
      // Each read builds a new SCIP_Holelist that does not own its memory. Two reads of newlist
      // are therefore different managed objects even when they wrap the same native address.
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_HoleChg_newlist_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SCIP_Holelist(cPtr, false);
    } 
  }

  public SCIP_Holelist oldlist {
    set {
      // Only the address from SCIP_Holelist.getCPtr crosses over. The passed wrapper keeps its own
      // swigCMemOwn, so storing a list here does not move ownership of it to this record.
      Scip70WrapperCppPINVOKE.SCIP_HoleChg_oldlist_set(swigCPtr, SCIP_Holelist.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_HoleChg_oldlist_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SCIP_Holelist(cPtr, false);
    } 
  }

  public SCIP_HoleChg() : this(Scip70WrapperCppPINVOKE.new_SCIP_HoleChg(), true) {
  }

}

}
