/*
 * Wraps a native degeneracy exception on top of CException. The base receives the upcast pointer
 * while this class keeps the derived one. Disposal deletes through the derived delete call only if
 * ownership is held, zeroes the derived handle and then runs the base Dispose. Because the flag
 * was cleared first, the base Dispose releases nothing a second time.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL141.WrapperCsharp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Exception class for indicating numerical difficulties indcating a problem of numerical degeneracy
/// </summary>
public class CDegenException : CException {
  private HandleRef swigCPtr;

  internal CDegenException(IntPtr cPtr, bool cMemoryOwn) : base(MipCL141WrapperCppPINVOKE.CDegenException_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CDegenException obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CDegenException() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          MipCL141WrapperCppPINVOKE.delete_CDegenException(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native object is built from the message, and this wrapper owns it.
  /// </summary>
  public CDegenException(string msg) : this(MipCL141WrapperCppPINVOKE.new_CDegenException(msg), true) {
  }

}
}
