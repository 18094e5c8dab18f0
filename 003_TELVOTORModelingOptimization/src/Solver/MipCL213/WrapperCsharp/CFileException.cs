/*
 * Wraps a native file exception built from a location and a file name; disposal deletes it once
 * through the derived pointer and then clears the CException base pointer.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL213.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

public class CFileException : CException {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal CFileException(global::System.IntPtr cPtr, bool cMemoryOwn) : base(MipCL213WrapperCppPINVOKE.CFileException_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef names this wrapper as holder, keeping it from collection while the pointer is
    // in a native call.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CFileException obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFileException() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MipCL213WrapperCppPINVOKE.delete_CFileException(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Created with ownership, so Dispose deletes the native object.
  /// </summary>
  public CFileException(string @where, string fileName) : this(MipCL213WrapperCppPINVOKE.new_CFileException(@where, fileName), true) {
  }

}

}
