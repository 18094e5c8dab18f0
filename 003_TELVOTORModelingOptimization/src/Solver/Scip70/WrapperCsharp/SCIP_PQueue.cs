/*
 * Exposes a native record field by field: a double sizefac, two function pointers, a slots pointer
 * and two int fields, len and size. One function pointer takes two void pointers and returns int;
 * the other takes a void pointer and two ints and returns nothing. Every property reads or writes
 * the native field at the moment of access. Pointer getters return new wrappers that do not own
 * their target.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {

using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public class SCIP_PQueue : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SCIP_PQueue(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_PQueue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_PQueue() {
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
          Scip70WrapperCppPINVOKE.delete_SCIP_PQueue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double sizefac {
    set {
      Scip70WrapperCppPINVOKE.SCIP_PQueue_sizefac_set(swigCPtr, value);
    } 
    get {
      double ret = Scip70WrapperCppPINVOKE.SCIP_PQueue_sizefac_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passing a null wrapper stores a null function pointer, and the getter likewise maps a stored
  /// zero back to null.
  /// </summary>
  public SWIGTYPE_p_f_p_void_p_void__int ptrcomp {
    set {
      Scip70WrapperCppPINVOKE.SCIP_PQueue_ptrcomp_set(swigCPtr, SWIGTYPE_p_f_p_void_p_void__int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_PQueue_ptrcomp_get(swigCPtr);
      SWIGTYPE_p_f_p_void_p_void__int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_void_p_void__int(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_f_p_void_int_int__void elemchgpos {
    set {
      Scip70WrapperCppPINVOKE.SCIP_PQueue_elemchgpos_set(swigCPtr, SWIGTYPE_p_f_p_void_int_int__void.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_PQueue_elemchgpos_get(swigCPtr);
      SWIGTYPE_p_f_p_void_int_int__void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_void_int_int__void(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Typed as a pointer to pointers, so this wrapper gives no element access or length; len and
  /// size are separate fields that nothing here keeps in step with it.
  /// </summary>
  public SWIGTYPE_p_p_void slots {
    set {
      Scip70WrapperCppPINVOKE.SCIP_PQueue_slots_set(swigCPtr, SWIGTYPE_p_p_void.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_PQueue_slots_get(swigCPtr);
      SWIGTYPE_p_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_void(cPtr, false);
      return ret;
    } 
  }

  public int len {
    set {
      Scip70WrapperCppPINVOKE.SCIP_PQueue_len_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_PQueue_len_get(swigCPtr);
      return ret;
    } 
  }

  public int size {
    set {
      Scip70WrapperCppPINVOKE.SCIP_PQueue_size_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_PQueue_size_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The new native record is owned and is freed on Dispose or finalization.
  /// </summary>
  public SCIP_PQueue() : this(Scip70WrapperCppPINVOKE.new_SCIP_PQueue(), true) {
  }

}
}
