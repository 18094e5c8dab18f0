/*
 * Managed wrapper around a native sparse array. Indices and weights are written and read through
 * P/Invoke calls, and the wrapper may or may not own the native memory behind its handle.
 * Instances made with the public constructor own it and free it on Dispose or finalization, while
 * wrappers built with cMemoryOwn false only reference it.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL213.WrapperCsharp {

using System;
using System.Runtime.InteropServices;

public class SparseArray : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native array.
  /// </summary>
  protected bool swigCMemOwn;

  internal SparseArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SparseArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer routes to Dispose, so an owned native array is freed even without an explicit
  /// Dispose call.
  /// </summary>
  ~SparseArray() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native array only if it is owned, clearing the flag first so a repeated call
  /// cannot delete it twice. The handle is then zeroed so later calls skip everything, and
  /// finalization is suppressed.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MipCL213WrapperCppPINVOKE.delete_SparseArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int sz {
    set {
      MipCL213WrapperCppPINVOKE.SparseArray_sz_set(swigCPtr, value);
    } 
    get {
      return MipCL213WrapperCppPINVOKE.SparseArray_sz_get(swigCPtr);
    } 
  }

  public SWIGTYPE_p_double Val {
    set {
      MipCL213WrapperCppPINVOKE.SparseArray_Val_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
    } 
    get {
      IntPtr cPtr = MipCL213WrapperCppPINVOKE.SparseArray_Val_get(swigCPtr);
      // Each pointer getter returns a non-owning wrapper, or null for a zero pointer; the memory
      // stays with the native array.
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    } 
  }

  public SWIGTYPE_p_int ipInd {
    set {
      MipCL213WrapperCppPINVOKE.SparseArray_ipInd_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = MipCL213WrapperCppPINVOKE.SparseArray_ipInd_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
    } 
  }

  public SWIGTYPE_p_int ipPos {
    set {
      MipCL213WrapperCppPINVOKE.SparseArray_ipPos_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = MipCL213WrapperCppPINVOKE.SparseArray_ipPos_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
    } 
  }

  public void append(int ind, double w) {
    MipCL213WrapperCppPINVOKE.SparseArray_append(swigCPtr, ind, w);
  }

  public void set(int ind, double w) {
    MipCL213WrapperCppPINVOKE.SparseArray_set(swigCPtr, ind, w);
  }

  public double get(int ind) {
    double ret = MipCL213WrapperCppPINVOKE.SparseArray_get(swigCPtr, ind);
    return ret;
  }

  public void add(int ind, double w) {
    MipCL213WrapperCppPINVOKE.SparseArray_add(swigCPtr, ind, w);
  }

  public void swap(int ind1, int ind2) {
    MipCL213WrapperCppPINVOKE.SparseArray_swap(swigCPtr, ind1, ind2);
  }

  /// <summary>
  /// Allocates a new native array and takes ownership of it.
  /// </summary>
  public SparseArray() : this(MipCL213WrapperCppPINVOKE.new_SparseArray(), true) {
  }

}

}
