/*
 * Exposes the fields of a native SCIP bound-change record to managed code. Each property forwards
 * the stored HandleRef to a matching Scip70WrapperCppPINVOKE getter or setter, so no field value
 * is cached on this side. The ownership flag decides whether Dispose or the finalizer passes the
 * pointer to delete_SCIP_BoundChg.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public class SCIP_BoundChg : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must release the native record. Dispose clears it before the
  /// delete call, so a later Dispose or the finalizer cannot delete the same pointer again.
  /// </summary>
  protected bool swigCMemOwn;

  internal SCIP_BoundChg(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_BoundChg obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_BoundChg() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes Dispose calls on the same object, and the zero-handle check turns every
    // call after the first into a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Scip70WrapperCppPINVOKE.delete_SCIP_BoundChg(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double newbound {
    set {
      Scip70WrapperCppPINVOKE.SCIP_BoundChg_newbound_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_BoundChg_newbound_get(swigCPtr);
    } 
  }

  public SCIP_Var var {
    set {
      Scip70WrapperCppPINVOKE.SCIP_BoundChg_var_set(swigCPtr, SCIP_Var.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_BoundChg_var_get(swigCPtr);
      // A zero address maps to null. Otherwise a new SCIP_Var is built with a false second
      // argument, so each read yields a distinct managed object.
      return (cPtr == IntPtr.Zero) ? null : new SCIP_Var(cPtr, false);
    } 
  }

  /// <summary>
  /// This and the uint properties below pass values through unchanged in both directions, with no
  /// range check on the managed side.
  /// </summary>
  public uint boundchgtype {
    set {
      Scip70WrapperCppPINVOKE.SCIP_BoundChg_boundchgtype_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_BoundChg_boundchgtype_get(swigCPtr);
    } 
  }

  public uint boundtype {
    set {
      Scip70WrapperCppPINVOKE.SCIP_BoundChg_boundtype_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_BoundChg_boundtype_get(swigCPtr);
    } 
  }

  public uint inferboundtype {
    set {
      Scip70WrapperCppPINVOKE.SCIP_BoundChg_inferboundtype_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_BoundChg_inferboundtype_get(swigCPtr);
    } 
  }

  public uint applied {
    set {
      Scip70WrapperCppPINVOKE.SCIP_BoundChg_applied_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_BoundChg_applied_get(swigCPtr);
    } 
  }

  public uint redundant {
    set {
      Scip70WrapperCppPINVOKE.SCIP_BoundChg_redundant_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_BoundChg_redundant_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and passes true, so this instance owns it and must be disposed
  /// or finalized to release it.
  /// </summary>
  public SCIP_BoundChg() : this(Scip70WrapperCppPINVOKE.new_SCIP_BoundChg(), true) {
  }

}

}
