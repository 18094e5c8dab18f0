/*
 * Wraps a native degen exception object as a CException subclass with its own handle. Dispose
 * clears this handle, then calls the base Dispose, which shares the ownership flag.
 */
using System;
using System.Runtime.InteropServices;

namespace TELVOTOR.Modeling.Optimization.Solver.MipCL131.WrapperCsharp {

public class CDegenException : CException {
  private HandleRef swigCPtr;

  internal CDegenException(IntPtr cPtr, bool cMemoryOwn) : base(MipCL131WrapperCppPINVOKE.CDegenException_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hides the base getCPtr and returns this class's handle, or a zero handle for a null argument.
  /// </summary>
  internal static new HandleRef getCPtr(CDegenException obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CDegenException() {
    Dispose();
  }

  /// <summary>
  /// A second call finds a zero handle and deletes nothing, so both explicit disposal and the
  /// finalizer can run it.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MipCL131WrapperCppPINVOKE.delete_CDegenException(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native object is built from msg and owned by this instance.
  /// </summary>
  public CDegenException(string msg) : this(MipCL131WrapperCppPINVOKE.new_CDegenException(msg), true) {
  }

}

}
