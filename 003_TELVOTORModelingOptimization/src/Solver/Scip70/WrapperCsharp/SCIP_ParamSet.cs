/*
 * Wraps a native parameter-set struct: a hash table, an array of parameter pointers, and a count
 * and capacity for that array. Each property is a single P/Invoke read or write. Pointer getters
 * return new non-owning wrappers, or null for a zero pointer. Only an owning instance deletes the
 * struct on Dispose. Nothing here keeps nparams within paramssize or in step with params_.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public class SCIP_ParamSet : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SCIP_ParamSet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_ParamSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_ParamSet() {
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
          Scip70WrapperCppPINVOKE.delete_SCIP_ParamSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SCIP_HashTable hashtable { 
    set {
      // Setting the table stores only its address. The given SCIP_HashTable wrapper keeps its own
      // ownership, so its Dispose still governs that table's lifetime.
      Scip70WrapperCppPINVOKE.SCIP_ParamSet_hashtable_set(swigCPtr, SCIP_HashTable.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ParamSet_hashtable_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SCIP_HashTable(cPtr, false);
    } 
  }
  
  public SWIGTYPE_p_p_SCIP_Param params_ { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_ParamSet_params__set(swigCPtr, SWIGTYPE_p_p_SCIP_Param.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ParamSet_params__get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Param(cPtr, false);
    } 
  }
  
  /// <summary>
  /// nparams and paramssize are written independently. Raising either does not grow params_ on the
  /// managed side.
  /// </summary>
  public int nparams { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_ParamSet_nparams_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ParamSet_nparams_get(swigCPtr);
    } 
  }
  
  public int paramssize { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_ParamSet_paramssize_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ParamSet_paramssize_get(swigCPtr);
    } 
  }
  
  public SCIP_ParamSet() : this(Scip70WrapperCppPINVOKE.new_SCIP_ParamSet(), true) {
  }

}

}
