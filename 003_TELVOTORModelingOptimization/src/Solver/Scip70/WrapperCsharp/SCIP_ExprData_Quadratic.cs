/*
 * Maps a native quadratic-data struct onto managed properties: a constant term, a pointer to
 * linear coefficients, a pointer to quadratic elements with their count, and a sorted flag. Each
 * getter and setter is a single P/Invoke field access with no checks. Pointer reads return new
 * non-owning wrappers, or null for a zero pointer. The struct itself is freed on Dispose only when
 * this wrapper owns it.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public class SCIP_ExprData_Quadratic : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SCIP_ExprData_Quadratic(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_ExprData_Quadratic obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_ExprData_Quadratic() {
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
          Scip70WrapperCppPINVOKE.delete_SCIP_ExprData_Quadratic(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double constant { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprData_Quadratic_constant_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ExprData_Quadratic_constant_get(swigCPtr);
    } 
  }
  
  /// <summary>
  /// The wrapper carries only an address, not a length. Nothing in this class records how many
  /// coefficients lie behind it.
  /// </summary>
  public SWIGTYPE_p_double lincoefs { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprData_Quadratic_lincoefs_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprData_Quadratic_lincoefs_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    } 
  }
  
  public SCIP_QuadElement quadelems { 
    set {
      // Passing null stores a zero pointer. A non-null wrapper keeps its own ownership flag, so
      // the caller still decides when that memory is freed.
      Scip70WrapperCppPINVOKE.SCIP_ExprData_Quadratic_quadelems_set(swigCPtr, SCIP_QuadElement.getCPtr(value));
    } 
    get {
      // The returned wrapper addresses the pointed-to element. Its relation to nquadelems is not
      // checked here.
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprData_Quadratic_quadelems_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SCIP_QuadElement(cPtr, false);
    } 
  }
  
  public int nquadelems { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprData_Quadratic_nquadelems_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ExprData_Quadratic_nquadelems_get(swigCPtr);
    } 
  }
  
  /// <summary>
  /// The flag is a raw unsigned int rather than a bool, and it is written through as given.
  /// </summary>
  public uint sorted { 
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprData_Quadratic_sorted_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ExprData_Quadratic_sorted_get(swigCPtr);
    } 
  }
  
  public SCIP_ExprData_Quadratic() : this(Scip70WrapperCppPINVOKE.new_SCIP_ExprData_Quadratic(), true) {
  }

}

}
