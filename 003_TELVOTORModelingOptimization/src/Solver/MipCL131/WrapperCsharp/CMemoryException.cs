/*
 * Managed wrapper for a native exception object. The public constructor creates it from msg and
 * owns it, and Dispose deletes it once before letting CException release its own handle.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL131.WrapperCsharp {

using System;
using System.Runtime.InteropServices;

public class CMemoryException : CException {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer; this class keeps the raw one.
  /// </summary>
  internal CMemoryException(IntPtr cPtr, bool cMemoryOwn) : base(MipCL131WrapperCppPINVOKE.CMemoryException_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMemoryException obj) {
    if (obj != null)
      return obj.swigCPtr;
    else
      return new HandleRef(null, IntPtr.Zero);
  }

  ~CMemoryException() {
    Dispose();
  }

  /// <summary>
  /// Same lock-and-zero pattern as CMIP.Dispose, so repeated calls skip delete_CMemoryException.
  /// </summary>
  public override void Dispose() {
    lock(this)  {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MipCL131WrapperCppPINVOKE.delete_CMemoryException(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CMemoryException(string msg) : this(MipCL131WrapperCppPINVOKE.new_CMemoryException(msg), true) {
  }
}

}
