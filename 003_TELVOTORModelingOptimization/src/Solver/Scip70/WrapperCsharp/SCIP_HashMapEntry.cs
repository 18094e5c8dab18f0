/*
 * Wraps a native entry that holds a raw pointer and a pointer to a SCIP_HASHMAPIMAGE record, using
 * the same owned-or-borrowed handle pattern as that class. Both getters return new wrappers that
 * never own what they point at, so disposing them frees nothing. The setters store only the
 * pointer taken from the wrapper they are given.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {

using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public class SCIP_HashMapEntry : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SCIP_HashMapEntry(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_HashMapEntry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_HashMapEntry() {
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
          Scip70WrapperCppPINVOKE.delete_SCIP_HashMapEntry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SWIGTYPE_p_void origin {
    set {
      Scip70WrapperCppPINVOKE.SCIP_HashMapEntry_origin_set(swigCPtr, SWIGTYPE_p_void.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_HashMapEntry_origin_get(swigCPtr);
      SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
      return ret;
    } 
  }

  public SCIP_HASHMAPIMAGE image {
    set {
      Scip70WrapperCppPINVOKE.SCIP_HashMapEntry_image_set(swigCPtr, SCIP_HASHMAPIMAGE.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_HashMapEntry_image_get(swigCPtr);
      // With ownership false, the returned image wrapper is a view that stays valid only while the
      // native memory it refers to is alive, and a zero pointer yields null rather than an empty
      // wrapper.
      SCIP_HASHMAPIMAGE ret = (cPtr == IntPtr.Zero) ? null : new SCIP_HASHMAPIMAGE(cPtr, false);
      return ret;
    } 
  }

  public SCIP_HashMapEntry() : this(Scip70WrapperCppPINVOKE.new_SCIP_HashMapEntry(), true) {
  }

}
}
