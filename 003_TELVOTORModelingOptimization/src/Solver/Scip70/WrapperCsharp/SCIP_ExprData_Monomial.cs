/*
 * Exposes a native monomial record to managed code. Each property reads or writes one native field
 * through a Scip70WrapperCppPINVOKE call that receives the held handle, so nothing is cached on
 * the managed side. An instance either owns its record, when built with the public constructor, or
 * only views a record owned elsewhere. Only an owning instance deletes the record, and it does so
 * at most once, through Dispose or the finalizer.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {

  using System;
  using System.Diagnostics.CodeAnalysis;
  using System.Runtime.InteropServices;

/** monomial */
[SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1201:ElementsMustAppearInTheCorrectOrder", Justification = "Auto-generated file.")]
[ComVisible(true)]
public class SCIP_ExprData_Monomial : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SCIP_ExprData_Monomial(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties this wrapper to the pointer, so the garbage collector cannot finalize the
    // wrapper and free the record while a native call is still using the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
  /// caller hitting a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(SCIP_ExprData_Monomial obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_ExprData_Monomial() {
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
          // The flag is cleared before the delete call, so a later Dispose or finalizer run cannot
          // delete the record twice. The handle is zeroed for non-owners too, which turns any
          // further Dispose into a no-op.
          swigCMemOwn = false;
          Scip70WrapperCppPINVOKE.delete_SCIP_ExprData_Monomial(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double coef {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprData_Monomial_coef_set(swigCPtr, value);
    } 
    get {
      double ret = Scip70WrapperCppPINVOKE.SCIP_ExprData_Monomial_coef_get(swigCPtr);
      return ret;
    } 
  }

  public int factorssize {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprData_Monomial_factorssize_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_ExprData_Monomial_factorssize_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Only the integer is forwarded; this wrapper does not compare it with factorssize or with the
  /// childidxs and exponents arrays.
  /// </summary>
  public int nfactors {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprData_Monomial_nfactors_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_ExprData_Monomial_nfactors_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_int childidxs {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprData_Monomial_childidxs_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprData_Monomial_childidxs_get(swigCPtr);
      // A zero pointer becomes null. Otherwise the wrapper is built with ownership false, so
      // disposing it never frees the array held by the record.
      SWIGTYPE_p_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_double exponents {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprData_Monomial_exponents_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprData_Monomial_exponents_get(swigCPtr);
      SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
      return ret;
    } 
  }

  public uint sorted {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprData_Monomial_sorted_set(swigCPtr, value);
    } 
    get {
      uint ret = Scip70WrapperCppPINVOKE.SCIP_ExprData_Monomial_sorted_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership of it (flag true), so this instance is
  /// responsible for releasing it.
  /// </summary>
  public SCIP_ExprData_Monomial() : this(Scip70WrapperCppPINVOKE.new_SCIP_ExprData_Monomial(), true) {
  }

}

}
