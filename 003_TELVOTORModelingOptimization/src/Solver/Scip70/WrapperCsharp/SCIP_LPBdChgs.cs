/*
 * Exposes a native struct to managed code through P/Invoke. The wrapper holds a pointer to the
 * unmanaged object, and each property reads or writes one of its fields through a matching native
 * accessor. Pointer fields come back as wrapper objects that do not own their memory, while
 * nbdchgs passes by value. Explicit disposal or finalization frees the native object only when
 * this wrapper owns it.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

[System.Runtime.InteropServices.ComVisible(true)]
public class SCIP_LPBdChgs : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. The internal constructor takes this
  /// flag from its caller, and the public constructor sets it to true.
  /// </summary>
  protected bool swigCMemOwn;

  internal SCIP_LPBdChgs(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable for the length of each native call that passes
    // swigCPtr, so the finalizer cannot delete the struct in the middle of a call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_LPBdChgs obj) {
    // A null wrapper maps to a zero pointer, so a setter given null writes a null pointer into the
    // native field.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_LPBdChgs() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Ownership is cleared before the delete, and the handle is zeroed afterward. A second
    // Dispose, or the finalizer running after an explicit Dispose, then does nothing instead of
    // deleting the object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Scip70WrapperCppPINVOKE.delete_SCIP_LPBdChgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SWIGTYPE_p_int bdchginds {
    set {
      Scip70WrapperCppPINVOKE.SCIP_LPBdChgs_bdchginds_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_LPBdChgs_bdchginds_get(swigCPtr);
      // The returned wrapper is created without ownership, so disposing it never frees the array.
      // It points into memory held by the native struct.
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
    } 
  }

  public SWIGTYPE_p_double bdchglbs {
    set {
      Scip70WrapperCppPINVOKE.SCIP_LPBdChgs_bdchglbs_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_LPBdChgs_bdchglbs_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    } 
  }

  public SWIGTYPE_p_double bdchgubs {
    set {
      Scip70WrapperCppPINVOKE.SCIP_LPBdChgs_bdchgubs_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_LPBdChgs_bdchgubs_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    } 
  }

  public SWIGTYPE_p_int bdchgcolinds {
    set {
      Scip70WrapperCppPINVOKE.SCIP_LPBdChgs_bdchgcolinds_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_LPBdChgs_bdchgcolinds_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
    } 
  }

  public SWIGTYPE_p_unsigned_int usedcols {
    set {
      Scip70WrapperCppPINVOKE.SCIP_LPBdChgs_usedcols_set(swigCPtr, SWIGTYPE_p_unsigned_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_LPBdChgs_usedcols_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_int(cPtr, false);
    } 
  }

  public int nbdchgs {
    set {
      Scip70WrapperCppPINVOKE.SCIP_LPBdChgs_nbdchgs_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_LPBdChgs_nbdchgs_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native struct and takes ownership of it, so this wrapper's Dispose or
  /// finalizer deletes it.
  /// </summary>
  public SCIP_LPBdChgs() : this(Scip70WrapperCppPINVOKE.new_SCIP_LPBdChgs(), true) {
  }

}

}
