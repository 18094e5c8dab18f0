/*
 * Holds a native exception object through a HandleRef and reads its message with what().
 * swigCMemOwn decides whether Dispose deletes the native object. The finalizer and explicit calls
 * both go through Dispose, which zeroes the handle so the object is released at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace TELVOTOR.Modeling.Optimization.Solver.MipCL131.WrapperCsharp {

public class CException : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so that subclasses can clear it before calling this Dispose, which stops a second
  /// delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal CException(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CException obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~CException() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps two concurrent callers from both seeing a non-zero handle and deleting twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MipCL131WrapperCppPINVOKE.delete_CException(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CException() : this(MipCL131WrapperCppPINVOKE.new_CException__SWIG_0(), true) {
  }

  public CException(string msg) : this(MipCL131WrapperCppPINVOKE.new_CException__SWIG_1(msg), true) {
  }

  /// <summary>
  /// Reads the message from the native object through the stored handle.
  /// </summary>
  public string what() {
    string ret = MipCL131WrapperCppPINVOKE.CException_what(swigCPtr);
    return ret;
  }

}

}
