/*
 * Wraps a native data-error exception as a subclass of CException. The constructor passes the
 * upcast pointer to the base and keeps its own pointer, so both objects hold a handle. Dispose
 * deletes the native object through this class only when owned. It then clears its own handle and
 * chains to the base, which finds the ownership flag already false and only clears its handle.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL141.WrapperCsharp {

using System;
using System.Runtime.InteropServices;

// Exception classes

/// <summary>
/// Exception class for indicating errors in input data file (problem not found, wrong sizes etc)
/// </summary>
public class CDataException : CException {
  private HandleRef swigCPtr;

  internal CDataException(IntPtr cPtr, bool cMemoryOwn) : base(MipCL141WrapperCppPINVOKE.CDataException_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CDataException obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CDataException() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          MipCL141WrapperCppPINVOKE.delete_CDataException(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates the native exception from the message and takes ownership, so Dispose will delete it.
  /// </summary>
  public CDataException(string msg) : this(MipCL141WrapperCppPINVOKE.new_CDataException(msg), true) {
  }

}
}
