/*
 * Wraps a native file exception as a CException subclass, pairing its own handle with the base
 * handle. Dispose releases its handle and then defers to the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace TELVOTOR.Modeling.Optimization.Solver.MipCL131.WrapperCsharp {

public class CFileException : CException {
  private HandleRef swigCPtr;

  internal CFileException(IntPtr cPtr, bool cMemoryOwn) : base(MipCL131WrapperCppPINVOKE.CFileException_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers can pass a missing object to native code.
  /// </summary>
  internal static new HandleRef getCPtr(CFileException obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFileException() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn here leaves the base Dispose only zeroing its handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MipCL131WrapperCppPINVOKE.delete_CFileException(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Builds and owns a native object from where and fileName.
  /// </summary>
  public CFileException(string where, string fileName) : this(MipCL131WrapperCppPINVOKE.new_CFileException(where, fileName), true) {
  }

}

}
