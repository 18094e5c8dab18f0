/*
 * Exposes a native operator-data struct as three managed properties: an int, a double and an
 * untyped pointer. Each one is a direct P/Invoke field read or write. Ownership follows the shared
 * pattern: only a struct from the public constructor, or one adopted as owned, is deleted on
 * Dispose. Wrappers handed out by other classes' getters never free it.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public class SCIP_ExprOpData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SCIP_ExprOpData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_ExprOpData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_ExprOpData() {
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
          Scip70WrapperCppPINVOKE.delete_SCIP_ExprOpData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int intval { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprOpData_intval_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ExprOpData_intval_get(swigCPtr);
    } 
  }
  
  public double dbl { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprOpData_dbl_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ExprOpData_dbl_get(swigCPtr);
    } 
  }
  
  /// <summary>
  /// The payload is an untyped pointer. Reads wrap it without ownership or type information, and
  /// setting null writes a zero pointer through getCPtr.
  /// </summary>
  public SWIGTYPE_p_void data { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprOpData_data_set(swigCPtr, SWIGTYPE_p_void.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprOpData_data_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    } 
  }
  
  /// <summary>
  /// The new struct is owned by this wrapper, so Dispose or the finalizer deletes it.
  /// </summary>
  public SCIP_ExprOpData() : this(Scip70WrapperCppPINVOKE.new_SCIP_ExprOpData(), true) {
  }

}

}
