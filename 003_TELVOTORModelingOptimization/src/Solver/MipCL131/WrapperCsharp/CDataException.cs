/*
 * Wraps a native data exception object as a subclass of CException, keeping a handle of its own
 * next to the one held by the base. Dispose releases this handle first and then hands control to
 * the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace TELVOTOR.Modeling.Optimization.Solver.MipCL131.WrapperCsharp {

public class CDataException : CException {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer returned by CDataException_SWIGUpcast, while this class keeps
  /// the pointer as given.
  /// </summary>
  internal CDataException(IntPtr cPtr, bool cMemoryOwn) : base(MipCL131WrapperCppPINVOKE.CDataException_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(CDataException obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CDataException() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is cleared before base.Dispose runs, so the base sees false and does not call
  /// delete_CException on the same object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MipCL131WrapperCppPINVOKE.delete_CDataException(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Passing true means this instance owns the native object it creates from msg.
  /// </summary>
  public CDataException(string msg) : this(MipCL131WrapperCppPINVOKE.new_CDataException(msg), true) {
  }

}

}
