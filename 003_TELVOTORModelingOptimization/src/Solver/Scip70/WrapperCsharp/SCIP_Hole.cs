/*
 * Wraps a native SCIP hole record with two doubles, left and right, and forwards each read and
 * write to Scip70WrapperCppPINVOKE.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public class SCIP_Hole : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SCIP_Hole(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the native pointer to this wrapper, which keeps the wrapper reachable while a
    // P/Invoke call using the handle is in progress.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_Hole obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_Hole() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Scip70WrapperCppPINVOKE.delete_SCIP_Hole(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double left {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Hole_left_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_Hole_left_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Writing right is a separate native call from writing left. Nothing here relates the two
  /// values, and each setter writes only its own field.
  /// </summary>
  public double right {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Hole_right_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_Hole_right_get(swigCPtr);
    } 
  }

  public SCIP_Hole() : this(Scip70WrapperCppPINVOKE.new_SCIP_Hole(), true) {
  }

}

}
