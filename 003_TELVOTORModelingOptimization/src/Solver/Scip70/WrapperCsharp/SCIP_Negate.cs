/*
 * Wraps a native SCIP_Negate record in a disposable managed object. Its one double field,
 * constant, is read and written through PINVOKE calls on the held pointer. The public constructor
 * allocates a native instance and owns it, and Dispose or the finalizer deletes that instance
 * once.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {

using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public class SCIP_Negate : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SCIP_Negate(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_Negate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_Negate() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Scip70WrapperCppPINVOKE.delete_SCIP_Negate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double constant {
    set {
      Scip70WrapperCppPINVOKE.SCIP_Negate_constant_set(swigCPtr, value);
    } 
    get {
      double ret = Scip70WrapperCppPINVOKE.SCIP_Negate_constant_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This passes true for ownership, so instances made here delete their native record on Dispose;
  /// the internal constructor can instead wrap an address it does not own.
  /// </summary>
  public SCIP_Negate() : this(Scip70WrapperCppPINVOKE.new_SCIP_Negate(), true) {
  }

}

}
