/*
 * Exposes a native record holding a pointer-to-pointer vars field, two long long pointers named
 * lbvalues and ubvalues, and an int nvars. Values cross into native code on every access, and the
 * pointer getters return opaque non-owning wrappers. The public constructor creates an owned
 * record that Dispose deletes.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {

using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public class SCIP_SparseSol : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SCIP_SparseSol(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_SparseSol obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_SparseSol() {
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
          Scip70WrapperCppPINVOKE.delete_SCIP_SparseSol(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns null when the stored pointer is zero, and otherwise a new wrapper that borrows the
  /// address; setting it changes only the pointer, not the memory it points at.
  /// </summary>
  public SWIGTYPE_p_p_SCIP_Var vars {
    set {
      Scip70WrapperCppPINVOKE.SCIP_SparseSol_vars_set(swigCPtr, SWIGTYPE_p_p_SCIP_Var.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_SparseSol_vars_get(swigCPtr);
      SWIGTYPE_p_p_SCIP_Var ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Var(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_long_long lbvalues {
    set {
      Scip70WrapperCppPINVOKE.SCIP_SparseSol_lbvalues_set(swigCPtr, SWIGTYPE_p_long_long.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_SparseSol_lbvalues_get(swigCPtr);
      SWIGTYPE_p_long_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_long_long(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_long_long ubvalues {
    set {
      Scip70WrapperCppPINVOKE.SCIP_SparseSol_ubvalues_set(swigCPtr, SWIGTYPE_p_long_long.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_SparseSol_ubvalues_get(swigCPtr);
      SWIGTYPE_p_long_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_long_long(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Stored separately from vars, lbvalues and ubvalues; nothing in this wrapper checks that it
  /// matches their lengths.
  /// </summary>
  public int nvars {
    set {
      Scip70WrapperCppPINVOKE.SCIP_SparseSol_nvars_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_SparseSol_nvars_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates an owned native record; borrowed instances come only from the internal constructor.
  /// </summary>
  public SCIP_SparseSol() : this(Scip70WrapperCppPINVOKE.new_SCIP_SparseSol(), true) {
  }

}
}
