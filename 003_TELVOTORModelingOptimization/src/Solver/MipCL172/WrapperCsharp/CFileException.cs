/*
 * Wraps a native file-exception object built from a location and a file name. CException gets the
 * upcast pointer, while this class keeps its own. Dispose, also run from the finalizer, deletes
 * the object once when owned and zeroes the handle. It then calls base Dispose, which sees
 * ownership already cleared and only resets its handle.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL172.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

public class CFileException : CException {
  private HandleRef swigCPtr;

  internal CFileException(IntPtr cPtr, bool cMemoryOwn) : base(MipCL172WrapperCppPINVOKE.CFileException_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CFileException obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFileException() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        MipCL172WrapperCppPINVOKE.delete_CFileException(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    System.GC.SuppressFinalize(this);
    base.Dispose();
    }
  }

  public CFileException(string where, string fileName) : this(MipCL172WrapperCppPINVOKE.new_CFileException(where, fileName), true) {
  }

}

}
