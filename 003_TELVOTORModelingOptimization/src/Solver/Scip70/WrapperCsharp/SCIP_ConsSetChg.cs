/*
 * Gives C# access to a native constraint set-change record: two arrays of constraint pointers,
 * each with a capacity field and a count field, read and written through Scip70WrapperCppPINVOKE
 * using a stored handle. Lifetime handling follows SCIP_Cons. The public constructor allocates and
 * owns the record, the internal one wraps a pointer with whatever ownership it is given, and
 * Dispose or the finalizer deletes the record only when owned.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

[global::System.Runtime.InteropServices.ComVisible(true)]
public class SCIP_ConsSetChg : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SCIP_ConsSetChg(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(SCIP_ConsSetChg obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_ConsSetChg() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same locked, run-once cleanup as SCIP_Cons: the ownership flag is cleared before
  /// delete_SCIP_ConsSetChg and the handle is zeroed, so later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Scip70WrapperCppPINVOKE.delete_SCIP_ConsSetChg(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns a non-owning wrapper around the array pointer, or null for a zero pointer; the
  /// elements are not reachable through this class.
  /// </summary>
  public SWIGTYPE_p_p_SCIP_Cons addedconss { set { Scip70WrapperCppPINVOKE.SCIP_ConsSetChg_addedconss_set(swigCPtr, SWIGTYPE_p_p_SCIP_Cons.getCPtr(value)); } get { global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ConsSetChg_addedconss_get(swigCPtr); return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Cons(cPtr, false); } }
  public SWIGTYPE_p_p_SCIP_Cons disabledconss { set { Scip70WrapperCppPINVOKE.SCIP_ConsSetChg_disabledconss_set(swigCPtr, SWIGTYPE_p_p_SCIP_Cons.getCPtr(value)); } get { global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ConsSetChg_disabledconss_get(swigCPtr); return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Cons(cPtr, false); } }
  /// <summary>
  /// Size and count are separate fields, each read or written by its own native call. Nothing in
  /// this class ties the count to the size or to the array.
  /// </summary>
  public int addedconsssize { set { Scip70WrapperCppPINVOKE.SCIP_ConsSetChg_addedconsssize_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_ConsSetChg_addedconsssize_get(swigCPtr); } }
  public int naddedconss { set { Scip70WrapperCppPINVOKE.SCIP_ConsSetChg_naddedconss_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_ConsSetChg_naddedconss_get(swigCPtr); } }
  public int disabledconsssize { set { Scip70WrapperCppPINVOKE.SCIP_ConsSetChg_disabledconsssize_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_ConsSetChg_disabledconsssize_get(swigCPtr); } }
  public int ndisabledconss { set { Scip70WrapperCppPINVOKE.SCIP_ConsSetChg_ndisabledconss_set(swigCPtr, value); } get { return Scip70WrapperCppPINVOKE.SCIP_ConsSetChg_ndisabledconss_get(swigCPtr); } }

  public SCIP_ConsSetChg() : this(Scip70WrapperCppPINVOKE.new_SCIP_ConsSetChg(), true) {
  }

}

}
