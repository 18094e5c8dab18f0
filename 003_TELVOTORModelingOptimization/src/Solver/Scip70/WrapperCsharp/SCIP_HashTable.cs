/*
 * Exposes a native record field by field: three function-pointer fields, a memory-block pointer, a
 * user pointer, the slots and hashes pointers, and three unsigned integer fields. Each property
 * crosses into native code on every access, so reading the same pointer property twice makes two
 * calls and returns two distinct wrapper objects. Pointer-typed getters never take ownership. The
 * public constructor allocates a record that Dispose later deletes, so callers must dispose it or
 * leave it to the finalizer.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {

using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public class SCIP_HashTable : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SCIP_HashTable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_HashTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_HashTable() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs from both Dispose and the finalizer with the same effect, because the disposing flag is
  /// never consulted; the lock keeps two threads from both seeing the handle as live and deleting
  /// the record twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Scip70WrapperCppPINVOKE.delete_SCIP_HashTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Setting null stores a null function pointer, because getCPtr turns a null wrapper into a zero
  /// handle.
  /// </summary>
  public SWIGTYPE_p_f_p_void_p_void__p_void hashgetkey {
    set {
      Scip70WrapperCppPINVOKE.SCIP_HashTable_hashgetkey_set(swigCPtr, SWIGTYPE_p_f_p_void_p_void__p_void.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_HashTable_hashgetkey_get(swigCPtr);
      SWIGTYPE_p_f_p_void_p_void__p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_void_p_void__p_void(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_f_p_void_p_void_p_void__unsigned_int hashkeyeq {
    set {
      Scip70WrapperCppPINVOKE.SCIP_HashTable_hashkeyeq_set(swigCPtr, SWIGTYPE_p_f_p_void_p_void_p_void__unsigned_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_HashTable_hashkeyeq_get(swigCPtr);
      SWIGTYPE_p_f_p_void_p_void_p_void__unsigned_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_void_p_void_p_void__unsigned_int(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_f_p_void_p_void__unsigned_long_long hashkeyval {
    set {
      Scip70WrapperCppPINVOKE.SCIP_HashTable_hashkeyval_set(swigCPtr, SWIGTYPE_p_f_p_void_p_void__unsigned_long_long.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_HashTable_hashkeyval_get(swigCPtr);
      SWIGTYPE_p_f_p_void_p_void__unsigned_long_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_void_p_void__unsigned_long_long(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_BMS_BlkMem blkmem {
    set {
      Scip70WrapperCppPINVOKE.SCIP_HashTable_blkmem_set(swigCPtr, SWIGTYPE_p_BMS_BlkMem.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_HashTable_blkmem_get(swigCPtr);
      SWIGTYPE_p_BMS_BlkMem ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_BMS_BlkMem(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_void userptr {
    set {
      Scip70WrapperCppPINVOKE.SCIP_HashTable_userptr_set(swigCPtr, SWIGTYPE_p_void.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_HashTable_userptr_get(swigCPtr);
      SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Returns a borrowed view of the stored pointer; a zero pointer comes back as null, so check for
  /// null before use.
  /// </summary>
  public SWIGTYPE_p_p_void slots {
    set {
      Scip70WrapperCppPINVOKE.SCIP_HashTable_slots_set(swigCPtr, SWIGTYPE_p_p_void.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_HashTable_slots_get(swigCPtr);
      SWIGTYPE_p_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_void(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_int hashes {
    set {
      Scip70WrapperCppPINVOKE.SCIP_HashTable_hashes_set(swigCPtr, SWIGTYPE_p_unsigned_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_HashTable_hashes_get(swigCPtr);
      SWIGTYPE_p_unsigned_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_int(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The uint maps to a 32-bit unsigned native field; reads and writes go straight through the
  /// accessor, and no managed copy is kept.
  /// </summary>
  public uint shift {
    set {
      Scip70WrapperCppPINVOKE.SCIP_HashTable_shift_set(swigCPtr, value);
    } 
    get {
      uint ret = Scip70WrapperCppPINVOKE.SCIP_HashTable_shift_get(swigCPtr);
      return ret;
    } 
  }

  public uint mask {
    set {
      Scip70WrapperCppPINVOKE.SCIP_HashTable_mask_set(swigCPtr, value);
    } 
    get {
      uint ret = Scip70WrapperCppPINVOKE.SCIP_HashTable_mask_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Typed uint here, whereas SCIP_MultiHash exposes its nelements as long, so code that handles
  /// both must not assume the same range.
  /// </summary>
  public uint nelements {
    set {
      Scip70WrapperCppPINVOKE.SCIP_HashTable_nelements_set(swigCPtr, value);
    } 
    get {
      uint ret = Scip70WrapperCppPINVOKE.SCIP_HashTable_nelements_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership, so disposing this instance deletes it.
  /// </summary>
  public SCIP_HashTable() : this(Scip70WrapperCppPINVOKE.new_SCIP_HashTable(), true) {
  }

}
}
