/*
 * Exposes a native record whose lists field has the type of a pointer to SCIP_MultiHashList
 * pointers. It also holds three function-pointer fields, a memory-block pointer, a user pointer,
 * an int nlists field and a long nelements field. Every property is a live call into native
 * memory, and the getters for pointer fields wrap the result without ownership. As with the other
 * wrappers here, only an instance created through the public constructor, or through the internal
 * one with ownership true, deletes its native record on Dispose.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {

using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public class SCIP_MultiHash : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SCIP_MultiHash(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored handle even after Dispose, and at that point the handle holds a zero
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(SCIP_MultiHash obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_MultiHash() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is checked and cleared inside the lock; a borrowed wrapper only drops its handle and
  /// leaves the native record to whoever owns it.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Scip70WrapperCppPINVOKE.delete_SCIP_MultiHash(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SWIGTYPE_p_f_p_void_p_void__p_void hashgetkey {
    set {
      Scip70WrapperCppPINVOKE.SCIP_MultiHash_hashgetkey_set(swigCPtr, SWIGTYPE_p_f_p_void_p_void__p_void.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_MultiHash_hashgetkey_get(swigCPtr);
      SWIGTYPE_p_f_p_void_p_void__p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_void_p_void__p_void(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_f_p_void_p_void_p_void__unsigned_int hashkeyeq {
    set {
      Scip70WrapperCppPINVOKE.SCIP_MultiHash_hashkeyeq_set(swigCPtr, SWIGTYPE_p_f_p_void_p_void_p_void__unsigned_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_MultiHash_hashkeyeq_get(swigCPtr);
      SWIGTYPE_p_f_p_void_p_void_p_void__unsigned_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_void_p_void_p_void__unsigned_int(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_f_p_void_p_void__unsigned_long_long hashkeyval {
    set {
      Scip70WrapperCppPINVOKE.SCIP_MultiHash_hashkeyval_set(swigCPtr, SWIGTYPE_p_f_p_void_p_void__unsigned_long_long.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_MultiHash_hashkeyval_get(swigCPtr);
      SWIGTYPE_p_f_p_void_p_void__unsigned_long_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_void_p_void__unsigned_long_long(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_BMS_BlkMem blkmem {
    set {
      Scip70WrapperCppPINVOKE.SCIP_MultiHash_blkmem_set(swigCPtr, SWIGTYPE_p_BMS_BlkMem.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_MultiHash_blkmem_get(swigCPtr);
      SWIGTYPE_p_BMS_BlkMem ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_BMS_BlkMem(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The getter wraps the returned pointer as an opaque type rather than as SCIP_MultiHashList
  /// objects, and each call builds a new non-owning wrapper.
  /// </summary>
  public SWIGTYPE_p_p_SCIP_MultiHashList lists {
    set {
      Scip70WrapperCppPINVOKE.SCIP_MultiHash_lists_set(swigCPtr, SWIGTYPE_p_p_SCIP_MultiHashList.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_MultiHash_lists_get(swigCPtr);
      SWIGTYPE_p_p_SCIP_MultiHashList ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_MultiHashList(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// A plain int, read and written through native accessors; nothing here ties its value to the
  /// lists pointer.
  /// </summary>
  public int nlists {
    set {
      Scip70WrapperCppPINVOKE.SCIP_MultiHash_nlists_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_MultiHash_nlists_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_void userptr {
    set {
      Scip70WrapperCppPINVOKE.SCIP_MultiHash_userptr_set(swigCPtr, SWIGTYPE_p_void.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_MultiHash_userptr_get(swigCPtr);
      SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Maps to a 64-bit long, unlike the uint nelements of SCIP_HashTable, so totals above the 32-bit
  /// range survive the round trip.
  /// </summary>
  public long nelements {
    set {
      Scip70WrapperCppPINVOKE.SCIP_MultiHash_nelements_set(swigCPtr, value);
    } 
    get {
      long ret = Scip70WrapperCppPINVOKE.SCIP_MultiHash_nelements_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it.
  /// </summary>
  public SCIP_MultiHash() : this(Scip70WrapperCppPINVOKE.new_SCIP_MultiHash(), true) {
  }

}
}
