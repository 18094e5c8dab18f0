/*
 * Base wrapper for a native exception object: it stores the pointer and an ownership flag, frees
 * the object in Dispose and reads its message through what(); derived wrappers pass an upcast
 * pointer and reuse the flag.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL213.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

public class CException : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper created the object; derived classes clear it before their own
  /// delete, so the delete here is skipped.
  /// </summary>
  protected bool swigCMemOwn;

  internal CException(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CException obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CException() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MipCL213WrapperCppPINVOKE.delete_CException(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Public constructors own the new object, so Dispose deletes it.
  /// </summary>
  public CException() : this(MipCL213WrapperCppPINVOKE.new_CException__SWIG_0(), true) {
  }

  public CException(string msg) : this(MipCL213WrapperCppPINVOKE.new_CException__SWIG_1(msg), true) {
  }

  public string what() {
    return MipCL213WrapperCppPINVOKE.CException_what(swigCPtr);
  }

}

}
