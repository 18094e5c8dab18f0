/*
 * Gives managed code access to an unmanaged struct through P/Invoke accessors. Each property get
 * or set crosses into native code on the stored pointer, so values are never cached in the
 * wrapper. Array fields are exchanged as pointer wrappers that do not own their memory, scalars
 * pass by value, and the enum field passes as an int. Disposal deletes the native struct only if
 * this wrapper owns it.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

[System.Runtime.InteropServices.ComVisible(true)]
public class SCIP_ProofSet : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native struct. It is false for wrappers built around a
  /// pointer owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  internal SCIP_ProofSet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Passing this into HandleRef keeps the wrapper alive during native calls that use the
    // pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_ProofSet obj) {
    // Returns a zero handle for null, which lets setters accept null and store a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_ProofSet() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose from racing another Dispose call on the same instance.
    // Zeroing the handle inside the lock makes any repeated call skip the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Scip70WrapperCppPINVOKE.delete_SCIP_ProofSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SWIGTYPE_p_double vals {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ProofSet_vals_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ProofSet_vals_get(swigCPtr);
      // A zero native pointer yields null rather than a wrapper. A non-zero pointer gets a wrapper
      // without ownership that stays valid only while the native struct keeps that array.
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    } 
  }

  public SWIGTYPE_p_int inds {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ProofSet_inds_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ProofSet_inds_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
    } 
  }

  public double rhs {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ProofSet_rhs_set(swigCPtr, value);
    } 
    get {
      double ret = Scip70WrapperCppPINVOKE.SCIP_ProofSet_rhs_get(swigCPtr);
      return ret;
    } 
  }

  public int nnz {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ProofSet_nnz_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_ProofSet_nnz_get(swigCPtr);
      return ret;
    } 
  }

  public int size {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ProofSet_size_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_ProofSet_size_get(swigCPtr);
      return ret;
    } 
  }

  public int validdepth {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ProofSet_validdepth_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_ProofSet_validdepth_get(swigCPtr);
      return ret;
    } 
  }

  public SCIP_ConflictType conflicttype {
    set {
      // The enum crosses the boundary as its int value, so the managed and native enum values must
      // match.
      Scip70WrapperCppPINVOKE.SCIP_ProofSet_conflicttype_set(swigCPtr, (int)value);
    } 
    get {
      SCIP_ConflictType ret = (SCIP_ConflictType)Scip70WrapperCppPINVOKE.SCIP_ProofSet_conflicttype_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a native struct owned by this wrapper, so it is deleted on Dispose or finalization.
  /// </summary>
  public SCIP_ProofSet() : this(Scip70WrapperCppPINVOKE.new_SCIP_ProofSet(), true) {
  }

}

}
