/*
 * Wraps a native file exception built from a location and a file name. It extends CException with
 * the upcast pointer and keeps its own derived handle. When owned, Dispose deletes through the
 * derived call, clears the flag and its handle, and then chains to the base. The base then only
 * zeroes its handle.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL141.WrapperCsharp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Exception class for indicating errors in input data file (problem not found, wrong sizes etc)
/// </summary>
public class CFileException : CException {
  private HandleRef swigCPtr;

  internal CFileException(IntPtr cPtr, bool cMemoryOwn) : base(MipCL141WrapperCppPINVOKE.CFileException_SWIGUpcast(cPtr), cMemoryOwn) {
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
        if(swigCMemOwn) {
          swigCMemOwn = false;
          MipCL141WrapperCppPINVOKE.delete_CFileException(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native object is created from both strings and owned by this wrapper.
  /// </summary>
  public CFileException(string where, string fileName) : this(MipCL141WrapperCppPINVOKE.new_CFileException(where, fileName), true) {
  }

}
}
