/*
 * Exposes the fields of a native expression node (operator, child count, child pointer array and
 * operator data) as managed properties. Every read and write is forwarded over P/Invoke. The
 * wrapper owns the node only when its public constructor made it or when the internal constructor
 * was told so. Nested pointers come back as non-owning wrappers, so disposing them never frees the
 * node's children or data.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public class SCIP_Expr : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SCIP_Expr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_Expr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_Expr() {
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
          Scip70WrapperCppPINVOKE.delete_SCIP_Expr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SCIP_ExprOp op { 
    set {
      // The operator enum crosses the boundary as its int value. The getter casts back without a
      // range check, so an unknown native value yields an unnamed enum value instead of an error.
      Scip70WrapperCppPINVOKE.SCIP_Expr_op_set(swigCPtr, (int)value);
    } 
    get {
      return (SCIP_ExprOp)Scip70WrapperCppPINVOKE.SCIP_Expr_op_get(swigCPtr);
    } 
  }
  
  public int nchildren { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_Expr_nchildren_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_Expr_nchildren_get(swigCPtr);
    } 
  }
  
  public SWIGTYPE_p_p_SCIP_Expr children { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_Expr_children_set(swigCPtr, SWIGTYPE_p_p_SCIP_Expr.getCPtr(value));
    } 
    get {
      // A zero pointer maps to null. Otherwise each read builds a new non-owning wrapper, so two
      // reads are never the same object.
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Expr_children_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Expr(cPtr, false);
    } 
  }
  
  public SCIP_ExprOpData data { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_Expr_data_set(swigCPtr, SCIP_ExprOpData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_Expr_data_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SCIP_ExprOpData(cPtr, false);
    } 
  }
  
  /// <summary>
  /// The new struct is owned (true), so disposing this wrapper deletes it.
  /// </summary>
  public SCIP_Expr() : this(Scip70WrapperCppPINVOKE.new_SCIP_Expr(), true) {
  }

}

}
