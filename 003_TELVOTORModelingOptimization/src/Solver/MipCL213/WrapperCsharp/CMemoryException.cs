/*
 * Wraps a native exception object under CException, releasing it with the same ownership-flag
 * Dispose pattern as CMIP.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL213.WrapperCsharp;

using System;
using System.Runtime.InteropServices;

public class CMemoryException : CException {
  private HandleRef swigCPtr;

  internal
  CMemoryException(IntPtr cPtr, bool cMemoryOwn) : base(MipCL213WrapperCppPINVOKE.CMemoryException_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMemoryException obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMemoryException() {
    Dispose();
  }

  public
  override void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MipCL213WrapperCppPINVOKE.delete_CMemoryException(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a native object from msg and takes ownership, so Dispose deletes it before
  /// base.Dispose runs.
  /// </summary>
  public
  CMemoryException(string msg) : this(MipCL213WrapperCppPINVOKE.new_CMemoryException(msg), true) {
  }

}
