/*
 * Maps a native polynomial-data struct onto managed properties: a constant, a pointer to an array
 * of monomial pointers with a count and a capacity, and a sorted flag. Each accessor is a direct
 * P/Invoke field read or write with no validation. Nothing here keeps nmonomials within
 * monomialssize or matches either number to the array. Only an instance built by the public
 * constructor, or adopted as owned, deletes its struct on Dispose.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public class SCIP_ExprData_Polynomial : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SCIP_ExprData_Polynomial(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_ExprData_Polynomial obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_ExprData_Polynomial() {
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
          Scip70WrapperCppPINVOKE.delete_SCIP_ExprData_Polynomial(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double constant { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprData_Polynomial_constant_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ExprData_Polynomial_constant_get(swigCPtr);
    } 
  }
  
  public SWIGTYPE_p_p_SCIP_ExprData_Monomial monomials { 
    set {
      // The setter stores only the address held by the given wrapper. It does not change that
      // wrapper's ownership, and null stores a zero pointer.
      Scip70WrapperCppPINVOKE.SCIP_ExprData_Polynomial_monomials_set(swigCPtr, SWIGTYPE_p_p_SCIP_ExprData_Monomial.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprData_Polynomial_monomials_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_ExprData_Monomial(cPtr, false);
    } 
  }
  
  /// <summary>
  /// Capacity and count are separate fields. Writing either sends only the integer, and nothing on
  /// the managed side reallocates monomials to match.
  /// </summary>
  public int monomialssize { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprData_Polynomial_monomialssize_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ExprData_Polynomial_monomialssize_get(swigCPtr);
    } 
  }
  
  public int nmonomials { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprData_Polynomial_nmonomials_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ExprData_Polynomial_nmonomials_get(swigCPtr);
    } 
  }
  
  /// <summary>
  /// The flag is exposed as a raw unsigned int, not bool, so callers test it against zero
  /// themselves.
  /// </summary>
  public uint sorted { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprData_Polynomial_sorted_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ExprData_Polynomial_sorted_get(swigCPtr);
    } 
  }
  
  public SCIP_ExprData_Polynomial() : this(Scip70WrapperCppPINVOKE.new_SCIP_ExprData_Polynomial(), true) {
  }

}

}
