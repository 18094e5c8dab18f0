/*
 * Holds a native CDegenException object through a handle; Dispose, called directly or by the
 * finalizer, deletes it through the derived pointer and then lets CException clear its upcast
 * pointer.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL213.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

public class CDegenException : CException {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal CDegenException(global::System.IntPtr cPtr, bool cMemoryOwn) : base(MipCL213WrapperCppPINVOKE.CDegenException_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers get a null pointer rather than an exception
  /// here.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CDegenException obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CDegenException() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Zeroing the handle below makes any repeated Dispose call skip the delete.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MipCL213WrapperCppPINVOKE.delete_CDegenException(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CDegenException(string msg) : this(MipCL213WrapperCppPINVOKE.new_CDegenException(msg), true) {
  }

}

}
