/*
 * Base wrapper for native exceptions. It pairs a HandleRef with a flag saying whether the managed
 * side owns the native object. Dispose deletes that object only when owned, then zeroes the handle
 * so repeated calls do nothing. The finalizer routes through the same path. Subclasses keep their
 * own pointer, clear the shared flag and chain to this Dispose.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL141.WrapperCsharp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// General exception class
/// </summary>
public class CException : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// allow C++ code to take ownership (used for polymorphism)
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The cMemoryOwn flag decides whether Dispose deletes the native object.
  /// </summary>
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

  /// <summary>
  /// class destructor
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before deleting, so a later Dispose, including one from a subclass
        // chain, cannot delete twice.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          MipCL141WrapperCppPINVOKE.delete_CException(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Both public constructors create the native object and pass true, so the managed side owns it.
  /// </summary>
  public CException() : this(MipCL141WrapperCppPINVOKE.new_CException__SWIG_0(), true) {
  }

  public CException(string msg) : this(MipCL141WrapperCppPINVOKE.new_CException__SWIG_1(msg), true) {
  }

  /// <summary>
  /// Returns the message text held by the native exception.
  /// </summary>
  public string what() {
    return MipCL141WrapperCppPINVOKE.CException_what(swigCPtr);
  }

}
}
