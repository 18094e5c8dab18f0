/*
 * Wraps a native expression-tree struct: a block-memory handle, a root expression node, a variable
 * pointer array with its count, a parameter array with its count, and interpreter data. Every
 * property forwards one field access over P/Invoke. Every pointer-typed getter returns a new
 * non-owning wrapper, or null for a zero pointer. Counts and arrays are stored independently, and
 * nothing here ties nvars to vars or nparams to params_.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public class SCIP_ExprTree : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SCIP_ExprTree(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_ExprTree obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_ExprTree() {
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
          Scip70WrapperCppPINVOKE.delete_SCIP_ExprTree(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SWIGTYPE_p_BMS_BlkMem blkmem { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprTree_blkmem_set(swigCPtr, SWIGTYPE_p_BMS_BlkMem.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprTree_blkmem_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_BMS_BlkMem(cPtr, false);
    } 
  }
  
  /// <summary>
  /// Setting root copies only the node's address. The given SCIP_Expr keeps its ownership flag, so
  /// if it owns the node, disposing it still deletes that node while this tree points at it.
  /// </summary>
  public SCIP_Expr root { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprTree_root_set(swigCPtr, SCIP_Expr.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprTree_root_get(swigCPtr);
      // The returned node wrapper never owns the node, so disposing it leaves the tree intact.
      return (cPtr == IntPtr.Zero) ? null : new SCIP_Expr(cPtr, false);
    } 
  }
  
  /// <summary>
  /// The count is written on its own. Callers must update vars and nvars together, because neither
  /// setter adjusts the other.
  /// </summary>
  public int nvars { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprTree_nvars_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ExprTree_nvars_get(swigCPtr);
    } 
  }
  
  public SWIGTYPE_p_p_void vars { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprTree_vars_set(swigCPtr, SWIGTYPE_p_p_void.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprTree_vars_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_void(cPtr, false);
    } 
  }
  
  public int nparams { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprTree_nparams_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ExprTree_nparams_get(swigCPtr);
    } 
  }
  
  /// <summary>
  /// The wrapper holds only the array address. The element count is read from nparams and is not
  /// checked against the array.
  /// </summary>
  public SWIGTYPE_p_double params_ { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprTree_params__set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprTree_params__get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    } 
  }
  
  public SWIGTYPE_p_SCIP_ExprIntData interpreterdata { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprTree_interpreterdata_set(swigCPtr, SWIGTYPE_p_SCIP_ExprIntData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprTree_interpreterdata_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_ExprIntData(cPtr, false);
    } 
  }
  
  /// <summary>
  /// Allocates a fresh native struct and takes ownership (true). Its fields start in whatever state
  /// the native allocation gives.
  /// </summary>
  public SCIP_ExprTree() : this(Scip70WrapperCppPINVOKE.new_SCIP_ExprTree(), true) {
  }

}

}
