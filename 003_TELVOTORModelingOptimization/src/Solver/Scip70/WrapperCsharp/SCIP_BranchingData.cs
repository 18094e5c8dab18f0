/*
 * Wraps a native SCIP branching-data record that holds one double, lpsolval, which is read and
 * written through Scip70WrapperCppPINVOKE on every access.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public class SCIP_BranchingData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SCIP_BranchingData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero HandleRef for null, so a null wrapper reaches the native side as a null pointer
  /// instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(SCIP_BranchingData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_BranchingData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit dispose stops the finalizer from running
    // Dispose(false) on a handle that is already cleared.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Scip70WrapperCppPINVOKE.delete_SCIP_BranchingData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double lpsolval {
    set {
      Scip70WrapperCppPINVOKE.SCIP_BranchingData_lpsolval_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_BranchingData_lpsolval_get(swigCPtr);
    } 
  }

  public SCIP_BranchingData() : this(Scip70WrapperCppPINVOKE.new_SCIP_BranchingData(), true) {
  }

}

}
