/*
 * Wraps a native data-exception object. CException receives the upcast pointer, while this class
 * keeps the derived one. Dispose, also run by the finalizer, deletes the native object once when
 * owned, clears the handle and then calls base Dispose. Because the shared swigCMemOwn flag is
 * already false by then, the base only clears its own handle.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL172.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

public class CDataException : CException {
  private HandleRef swigCPtr;

  internal CDataException(IntPtr cPtr, bool cMemoryOwn) : base(MipCL172WrapperCppPINVOKE.CDataException_SWIGUpcast(cPtr), cMemoryOwn) {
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
      if (swigCMemOwn) {
        swigCMemOwn = false;
        MipCL172WrapperCppPINVOKE.delete_CDataException(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    System.GC.SuppressFinalize(this);
    base.Dispose();
    }
  }

  public CDataException(string msg) : this(MipCL172WrapperCppPINVOKE.new_CDataException(msg), true) {
  }

}

}
