/*
 * Wraps a native SCIP inference record that pairs a variable reference, var, with an int, info.
 * Both are read and written through Scip70WrapperCppPINVOKE.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public class SCIP_InferenceData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SCIP_InferenceData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_InferenceData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_InferenceData() {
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
          Scip70WrapperCppPINVOKE.delete_SCIP_InferenceData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each read queries the native side again and wraps a nonzero address in a new SCIP_Var with a
  /// false second argument. A zero address gives null.
  /// </summary>
  public SCIP_Var var {
    set {
      Scip70WrapperCppPINVOKE.SCIP_InferenceData_var_set(swigCPtr, SCIP_Var.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_InferenceData_var_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SCIP_Var(cPtr, false);
    } 
  }

  /// <summary>
  /// The info value is passed through as a plain int, with no interpretation or checks on the
  /// managed side.
  /// </summary>
  public int info {
    set {
      Scip70WrapperCppPINVOKE.SCIP_InferenceData_info_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_InferenceData_info_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Builds and owns a new native record. Dispose it to release the memory at a known point instead
  /// of waiting for the finalizer.
  /// </summary>
  public SCIP_InferenceData() : this(Scip70WrapperCppPINVOKE.new_SCIP_InferenceData(), true) {
  }

}

}
