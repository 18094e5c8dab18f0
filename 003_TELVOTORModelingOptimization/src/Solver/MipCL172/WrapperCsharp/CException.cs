/*
 * Owns a native exception object through a HandleRef, with swigCMemOwn recording whether this
 * wrapper must delete it. Dispose, also run by the finalizer, deletes the native object only when
 * owned and clears the flag first so it is deleted once. It then zeroes the handle and suppresses
 * finalization. The public constructors create and own a new native object, and what() fetches its
 * message.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL172.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

public class CException : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CException(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CException obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CException() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        MipCL172WrapperCppPINVOKE.delete_CException(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    System.GC.SuppressFinalize(this);
    }
  }

  public CException() : this(MipCL172WrapperCppPINVOKE.new_CException__SWIG_0(), true) {
  }

  public CException(string msg) : this(MipCL172WrapperCppPINVOKE.new_CException__SWIG_1(msg), true) {
  }

  public string what() {
    return MipCL172WrapperCppPINVOKE.CException_what(swigCPtr);
  }

}

}
