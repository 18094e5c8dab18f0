/*
 * Exposes static C# entry points over a native memory-management layer and over the core lifecycle
 * calls of a SCIP solver instance, and each one forwards its arguments to the matching
 * Scip70WrapperCppPINVOKE import. Typed wrapper objects are unwrapped with getCPtr on the way in,
 * and native pointers coming back are rewrapped, with a zero pointer turned into null. There are
 * four allocator families: plain memory, chunk memory, block memory and buffer memory; the last
 * three work on a handle returned by their own create call and are torn down through a
 * pointer-to-pointer destroy call. The solver calls use the same handle pattern: SCIPcreate fills
 * a pointer-to-pointer, the resulting Scip is passed to the stage, status and solve calls, and
 * SCIPfree releases it. Native integer results are cast straight to SCIP_Retcode, SCIP_Stage or
 * SCIP_Status, and yes/no answers stay as uint.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
public partial class Scip70WrapperCpp {
  /// <summary>
  /// Requests num elements of typesize bytes each and returns the native address wrapped, or null
  /// when the native side returns a zero pointer. Callers must check for null before using the
  /// result. The filename and line arguments are forwarded unchanged, and nothing in this class
  /// fills them in automatically.
  /// </summary>
  public static SWIGTYPE_p_void BMSallocClearMemory_call(uint num, uint typesize, string filename, int line) {
    // The element count and element size cross the boundary separately, so no multiplication
    // happens in C#. For example, 10 elements of 8 bytes are passed as (10, 8), not as 80.
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.BMSallocClearMemory_call(num, typesize, filename, line);
    // The zero-pointer check is the only failure signal these allocators give back, because no
    // return code comes with the pointer. The false argument is the wrapper's ownership flag in
    // the SWIG pointer-wrapper convention, so freeing the block is left to an explicit free call.
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  /// <summary>
  /// Single-block form of the allocator above. The request is a raw byte count, and the result
  /// follows the same null-on-zero rule.
  /// </summary>
  public static SWIGTYPE_p_void BMSallocMemory_call(uint size, string filename, int line) {
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.BMSallocMemory_call(size, filename, line);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  /// <summary>
  /// Array form that takes a count and an element size separately. It returns null on a zero native
  /// pointer, just as the single-block form does.
  /// </summary>
  public static SWIGTYPE_p_void BMSallocMemoryArray_call(uint num, uint typesize, string filename, int line) {
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.BMSallocMemoryArray_call(num, typesize, filename, line);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  /// <summary>
  /// The old pointer is unwrapped with getCPtr and sent with the new byte size. The returned
  /// wrapper may hold a different address, so callers should replace their old reference with it
  /// rather than keep both.
  /// </summary>
  public static SWIGTYPE_p_void BMSreallocMemory_call(SWIGTYPE_p_void ptr, uint size, string filename, int line) {
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.BMSreallocMemory_call(SWIGTYPE_p_void.getCPtr(ptr), size, filename, line);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  /// <summary>
  /// Same as BMSreallocMemory_call, except the new size is given as num elements of typesize bytes,
  /// for example (20, 4) for twenty 4-byte elements.
  /// </summary>
  public static SWIGTYPE_p_void BMSreallocMemoryArray_call(SWIGTYPE_p_void ptr, uint num, uint typesize, string filename, int line) {
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.BMSreallocMemoryArray_call(SWIGTYPE_p_void.getCPtr(ptr), num, typesize, filename, line);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  /// <summary>
  /// Takes an existing pointer and a byte count and returns nothing. Any failure on the native side
  /// is therefore not visible to the caller through this method.
  /// </summary>
  public static void BMSclearMemory_call(SWIGTYPE_p_void ptr, uint size) {
    Scip70WrapperCppPINVOKE.BMSclearMemory_call(SWIGTYPE_p_void.getCPtr(ptr), size);
  }

  /// <summary>
  /// Argument order is destination first, then source, then byte count. Swapping ptr and source
  /// would copy in the opposite direction.
  /// </summary>
  public static void BMScopyMemory_call(SWIGTYPE_p_void ptr, SWIGTYPE_p_void source, uint size) {
    Scip70WrapperCppPINVOKE.BMScopyMemory_call(SWIGTYPE_p_void.getCPtr(ptr), SWIGTYPE_p_void.getCPtr(source), size);
  }

  /// <summary>
  /// Takes the same destination, source and size order as BMScopyMemory_call. The two are exposed
  /// separately, and this one forwards to the native move routine.
  /// </summary>
  public static void BMSmoveMemory_call(SWIGTYPE_p_void ptr, SWIGTYPE_p_void source, uint size) {
    Scip70WrapperCppPINVOKE.BMSmoveMemory_call(SWIGTYPE_p_void.getCPtr(ptr), SWIGTYPE_p_void.getCPtr(source), size);
  }

  /// <summary>
  /// Sends a source pointer and a byte count and returns a new wrapped pointer to the copy, or null
  /// when the native side returns zero.
  /// </summary>
  public static SWIGTYPE_p_void BMSduplicateMemory_call(SWIGTYPE_p_void source, uint size, string filename, int line) {
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.BMSduplicateMemory_call(SWIGTYPE_p_void.getCPtr(source), size, filename, line);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  /// <summary>
  /// Array variant of the duplicate call, with the size expressed as num elements of typesize
  /// bytes.
  /// </summary>
  public static SWIGTYPE_p_void BMSduplicateMemoryArray_call(SWIGTYPE_p_void source, uint num, uint typesize, string filename, int line) {
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.BMSduplicateMemoryArray_call(SWIGTYPE_p_void.getCPtr(source), num, typesize, filename, line);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  /// <summary>
  /// Takes a pointer-to-pointer (SWIGTYPE_p_p_void) rather than the pointer itself. This lets the
  /// native routine reach the caller's pointer variable and not just the block it addresses.
  /// </summary>
  public static void BMSfreeMemory_call(SWIGTYPE_p_p_void ptr, string filename, int line) {
    Scip70WrapperCppPINVOKE.BMSfreeMemory_call(SWIGTYPE_p_p_void.getCPtr(ptr), filename, line);
  }

  /// <summary>
  /// Has the same signature as BMSfreeMemory_call and forwards to the separate native Null variant.
  /// </summary>
  public static void BMSfreeMemoryNull_call(SWIGTYPE_p_p_void ptr, string filename, int line) {
    Scip70WrapperCppPINVOKE.BMSfreeMemoryNull_call(SWIGTYPE_p_p_void.getCPtr(ptr), filename, line);
  }

  /// <summary>
  /// Returns the size, as a uint, that the native side reports for the given plain-memory pointer.
  /// </summary>
  public static uint BMSgetPointerSize_call(SWIGTYPE_p_void ptr) {
    uint ret = Scip70WrapperCppPINVOKE.BMSgetPointerSize_call(SWIGTYPE_p_void.getCPtr(ptr));
    return ret;
  }

  /// <summary>
  /// Neither this method nor BMScheckEmptyMemory_call takes arguments or returns a value, so any
  /// output or checks happen entirely on the native side.
  /// </summary>
  public static void BMSdisplayMemory_call() {
    Scip70WrapperCppPINVOKE.BMSdisplayMemory_call();
  }

  public static void BMScheckEmptyMemory_call() {
    Scip70WrapperCppPINVOKE.BMScheckEmptyMemory_call();
  }

  /// <summary>
  /// Returns the native byte total for plain memory as a long.
  /// </summary>
  public static long BMSgetMemoryUsed_call() {
    long ret = Scip70WrapperCppPINVOKE.BMSgetMemoryUsed_call();
    return ret;
  }

  /// <summary>
  /// Passes the address of a size_t, so the native routine can change the caller's value in place.
  /// It does not return an adjusted size.
  /// </summary>
  public static void BMSalignMemsize(SWIGTYPE_p_size_t size) {
    Scip70WrapperCppPINVOKE.BMSalignMemsize(SWIGTYPE_p_size_t.getCPtr(size));
  }

  /// <summary>
  /// Returns an int result for the given size rather than a bool, so callers should test it against
  /// zero.
  /// </summary>
  public static int BMSisAligned(uint size) {
    int ret = Scip70WrapperCppPINVOKE.BMSisAligned(size);
    return ret;
  }

  /// <summary>
  /// Creates a chunk-memory handle for elements of the given size. initchunksize and garbagefactor
  /// are forwarded unchanged, and the result is null when the native call returns zero.
  /// </summary>
  public static SWIGTYPE_p_BMS_ChkMem BMScreateChunkMemory_call(uint size, int initchunksize, int garbagefactor, string filename, int line) {
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.BMScreateChunkMemory_call(size, initchunksize, garbagefactor, filename, line);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_BMS_ChkMem(cPtr, false);
  }

  /// <summary>
  /// Clear and destroy take different handle shapes: clear takes the handle itself, while destroy
  /// takes a pointer-to-pointer so the caller's handle variable can be updated as well.
  /// </summary>
  public static void BMSclearChunkMemory_call(SWIGTYPE_p_BMS_ChkMem chkmem, string filename, int line) {
    Scip70WrapperCppPINVOKE.BMSclearChunkMemory_call(SWIGTYPE_p_BMS_ChkMem.getCPtr(chkmem), filename, line);
  }

  public static void BMSdestroyChunkMemory_call(SWIGTYPE_p_p_BMS_ChkMem chkmem, string filename, int line) {
    Scip70WrapperCppPINVOKE.BMSdestroyChunkMemory_call(SWIGTYPE_p_p_BMS_ChkMem.getCPtr(chkmem), filename, line);
  }

  /// <summary>
  /// Allocates one element from an existing chunk handle. The handle must come from
  /// BMScreateChunkMemory_call, and the result is null on a zero native pointer.
  /// </summary>
  public static SWIGTYPE_p_void BMSallocChunkMemory_call(SWIGTYPE_p_BMS_ChkMem chkmem, uint size, string filename, int line) {
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.BMSallocChunkMemory_call(SWIGTYPE_p_BMS_ChkMem.getCPtr(chkmem), size, filename, line);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  /// <summary>
  /// Copies size bytes from source into a new element taken from the given chunk handle.
  /// </summary>
  public static SWIGTYPE_p_void BMSduplicateChunkMemory_call(SWIGTYPE_p_BMS_ChkMem chkmem, SWIGTYPE_p_void source, uint size, string filename, int line) {
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.BMSduplicateChunkMemory_call(SWIGTYPE_p_BMS_ChkMem.getCPtr(chkmem), SWIGTYPE_p_void.getCPtr(source), size, filename, line);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  /// <summary>
  /// Chunk frees need the handle the element came from, the address of the caller's pointer, and
  /// the element size. This wrapper keeps no record of any of them, so the caller must track all
  /// three.
  /// </summary>
  public static void BMSfreeChunkMemory_call(SWIGTYPE_p_BMS_ChkMem chkmem, SWIGTYPE_p_p_void ptr, uint size, string filename, int line) {
    Scip70WrapperCppPINVOKE.BMSfreeChunkMemory_call(SWIGTYPE_p_BMS_ChkMem.getCPtr(chkmem), SWIGTYPE_p_p_void.getCPtr(ptr), size, filename, line);
  }

  public static void BMSfreeChunkMemoryNull_call(SWIGTYPE_p_BMS_ChkMem chkmem, SWIGTYPE_p_p_void ptr, uint size, string filename, int line) {
    Scip70WrapperCppPINVOKE.BMSfreeChunkMemoryNull_call(SWIGTYPE_p_BMS_ChkMem.getCPtr(chkmem), SWIGTYPE_p_p_void.getCPtr(ptr), size, filename, line);
  }

  /// <summary>
  /// Runs the native garbage collection on one chunk handle. It has no return value and affects
  /// only that handle.
  /// </summary>
  public static void BMSgarbagecollectChunkMemory_call(SWIGTYPE_p_BMS_ChkMem chkmem) {
    Scip70WrapperCppPINVOKE.BMSgarbagecollectChunkMemory_call(SWIGTYPE_p_BMS_ChkMem.getCPtr(chkmem));
  }

  /// <summary>
  /// Returns the native usage figure for this chunk handle as a long.
  /// </summary>
  public static long BMSgetChunkMemoryUsed_call(SWIGTYPE_p_BMS_ChkMem chkmem) {
    long ret = Scip70WrapperCppPINVOKE.BMSgetChunkMemoryUsed_call(SWIGTYPE_p_BMS_ChkMem.getCPtr(chkmem));
    return ret;
  }

  /// <summary>
  /// Creates a block-memory handle. Unlike the chunk form, it takes no element size, so each later
  /// allocation call supplies its own size.
  /// </summary>
  public static SWIGTYPE_p_BMS_BlkMem BMScreateBlockMemory_call(int initchunksize, int garbagefactor, string filename, int line) {
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.BMScreateBlockMemory_call(initchunksize, garbagefactor, filename, line);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_BMS_BlkMem(cPtr, false);
  }

  public static void BMSclearBlockMemory_call(SWIGTYPE_p_BMS_BlkMem blkmem, string filename, int line) {
    Scip70WrapperCppPINVOKE.BMSclearBlockMemory_call(SWIGTYPE_p_BMS_BlkMem.getCPtr(blkmem), filename, line);
  }

  public static void BMSdestroyBlockMemory_call(SWIGTYPE_p_p_BMS_BlkMem blkmem, string filename, int line) {
    Scip70WrapperCppPINVOKE.BMSdestroyBlockMemory_call(SWIGTYPE_p_p_BMS_BlkMem.getCPtr(blkmem), filename, line);
  }

  /// <summary>
  /// Allocates size bytes from the given block handle. The result is null when the native pointer
  /// is zero.
  /// </summary>
  public static SWIGTYPE_p_void BMSallocBlockMemory_call(SWIGTYPE_p_BMS_BlkMem blkmem, uint size, string filename, int line) {
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.BMSallocBlockMemory_call(SWIGTYPE_p_BMS_BlkMem.getCPtr(blkmem), size, filename, line);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  /// <summary>
  /// The array form passes num and typesize separately, for example (5, 16) for five 16-byte
  /// elements, and leaves the product to the native side.
  /// </summary>
  public static SWIGTYPE_p_void BMSallocBlockMemoryArray_call(SWIGTYPE_p_BMS_BlkMem blkmem, uint num, uint typesize, string filename, int line) {
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.BMSallocBlockMemoryArray_call(SWIGTYPE_p_BMS_BlkMem.getCPtr(blkmem), num, typesize, filename, line);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  /// <summary>
  /// Clearing counterpart of BMSallocBlockMemoryArray_call, with the same arguments and the same
  /// null-on-zero result.
  /// </summary>
  public static SWIGTYPE_p_void BMSallocClearBlockMemoryArray_call(SWIGTYPE_p_BMS_BlkMem blkmem, uint num, uint typesize, string filename, int line) {
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.BMSallocClearBlockMemoryArray_call(SWIGTYPE_p_BMS_BlkMem.getCPtr(blkmem), num, typesize, filename, line);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  /// <summary>
  /// Block reallocation needs both the old and the new byte size, because the wrapper stores no
  /// size per pointer. Passing a wrong oldsize hands the native side a mismatched size for the
  /// existing block.
  /// </summary>
  public static SWIGTYPE_p_void BMSreallocBlockMemory_call(SWIGTYPE_p_BMS_BlkMem blkmem, SWIGTYPE_p_void ptr, uint oldsize, uint newsize, string filename, int line) {
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.BMSreallocBlockMemory_call(SWIGTYPE_p_BMS_BlkMem.getCPtr(blkmem), SWIGTYPE_p_void.getCPtr(ptr), oldsize, newsize, filename, line);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  /// <summary>
  /// Array form of the block realloc: oldnum and newnum are element counts, both measured in
  /// typesize bytes. Growing from 4 to 8 elements of 8 bytes is passed as (4, 8, 8).
  /// </summary>
  public static SWIGTYPE_p_void BMSreallocBlockMemoryArray_call(SWIGTYPE_p_BMS_BlkMem blkmem, SWIGTYPE_p_void ptr, uint oldnum, uint newnum, uint typesize, string filename, int line) {
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.BMSreallocBlockMemoryArray_call(SWIGTYPE_p_BMS_BlkMem.getCPtr(blkmem), SWIGTYPE_p_void.getCPtr(ptr), oldnum, newnum, typesize, filename, line);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  /// <summary>
  /// Copies size bytes from source into new memory from the given block handle. The copy must later
  /// be freed through that same handle.
  /// </summary>
  public static SWIGTYPE_p_void BMSduplicateBlockMemory_call(SWIGTYPE_p_BMS_BlkMem blkmem, SWIGTYPE_p_void source, uint size, string filename, int line) {
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.BMSduplicateBlockMemory_call(SWIGTYPE_p_BMS_BlkMem.getCPtr(blkmem), SWIGTYPE_p_void.getCPtr(source), size, filename, line);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  public static SWIGTYPE_p_void BMSduplicateBlockMemoryArray_call(SWIGTYPE_p_BMS_BlkMem blkmem, SWIGTYPE_p_void source, uint num, uint typesize, string filename, int line) {
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.BMSduplicateBlockMemoryArray_call(SWIGTYPE_p_BMS_BlkMem.getCPtr(blkmem), SWIGTYPE_p_void.getCPtr(source), num, typesize, filename, line);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  /// <summary>
  /// The free call needs the same block handle and size that were used for the allocation, plus the
  /// address of the caller's pointer.
  /// </summary>
  public static void BMSfreeBlockMemory_call(SWIGTYPE_p_BMS_BlkMem blkmem, SWIGTYPE_p_p_void ptr, uint size, string filename, int line) {
    Scip70WrapperCppPINVOKE.BMSfreeBlockMemory_call(SWIGTYPE_p_BMS_BlkMem.getCPtr(blkmem), SWIGTYPE_p_p_void.getCPtr(ptr), size, filename, line);
  }

  public static void BMSfreeBlockMemoryNull_call(SWIGTYPE_p_BMS_BlkMem blkmem, SWIGTYPE_p_p_void ptr, uint size, string filename, int line) {
    Scip70WrapperCppPINVOKE.BMSfreeBlockMemoryNull_call(SWIGTYPE_p_BMS_BlkMem.getCPtr(blkmem), SWIGTYPE_p_p_void.getCPtr(ptr), size, filename, line);
  }

  public static void BMSgarbagecollectBlockMemory_call(SWIGTYPE_p_BMS_BlkMem blkmem) {
    Scip70WrapperCppPINVOKE.BMSgarbagecollectBlockMemory_call(SWIGTYPE_p_BMS_BlkMem.getCPtr(blkmem));
  }

  /// <summary>
  /// These five statistics calls each return a long for one block handle, and none of them changes
  /// the handle.
  /// </summary>
  public static long BMSgetBlockMemoryAllocated_call(SWIGTYPE_p_BMS_BlkMem blkmem) {
    long ret = Scip70WrapperCppPINVOKE.BMSgetBlockMemoryAllocated_call(SWIGTYPE_p_BMS_BlkMem.getCPtr(blkmem));
    return ret;
  }

  public static long BMSgetBlockMemoryUsed_call(SWIGTYPE_p_BMS_BlkMem blkmem) {
    long ret = Scip70WrapperCppPINVOKE.BMSgetBlockMemoryUsed_call(SWIGTYPE_p_BMS_BlkMem.getCPtr(blkmem));
    return ret;
  }

  /// <summary>
  /// Both the unused figure and its maximum come from the native side; this class does not compute
  /// or cache them.
  /// </summary>
  public static long BMSgetBlockMemoryUnused_call(SWIGTYPE_p_BMS_BlkMem blkmem) {
    long ret = Scip70WrapperCppPINVOKE.BMSgetBlockMemoryUnused_call(SWIGTYPE_p_BMS_BlkMem.getCPtr(blkmem));
    return ret;
  }

  public static long BMSgetBlockMemoryUsedMax_call(SWIGTYPE_p_BMS_BlkMem blkmem) {
    long ret = Scip70WrapperCppPINVOKE.BMSgetBlockMemoryUsedMax_call(SWIGTYPE_p_BMS_BlkMem.getCPtr(blkmem));
    return ret;
  }

  public static long BMSgetBlockMemoryUnusedMax_call(SWIGTYPE_p_BMS_BlkMem blkmem) {
    long ret = Scip70WrapperCppPINVOKE.BMSgetBlockMemoryUnusedMax_call(SWIGTYPE_p_BMS_BlkMem.getCPtr(blkmem));
    return ret;
  }

  /// <summary>
  /// Looks up the size of a pointer within a specific block handle, unlike BMSgetPointerSize_call,
  /// which takes no handle.
  /// </summary>
  public static uint BMSgetBlockPointerSize_call(SWIGTYPE_p_BMS_BlkMem blkmem, SWIGTYPE_p_void ptr) {
    uint ret = Scip70WrapperCppPINVOKE.BMSgetBlockPointerSize_call(SWIGTYPE_p_BMS_BlkMem.getCPtr(blkmem), SWIGTYPE_p_void.getCPtr(ptr));
    return ret;
  }

  public static void BMSdisplayBlockMemory_call(SWIGTYPE_p_BMS_BlkMem blkmem) {
    Scip70WrapperCppPINVOKE.BMSdisplayBlockMemory_call(SWIGTYPE_p_BMS_BlkMem.getCPtr(blkmem));
  }

  /// <summary>
  /// Returns a long rather than a flag, which the caller receives as a raw value.
  /// </summary>
  public static long BMScheckEmptyBlockMemory_call(SWIGTYPE_p_BMS_BlkMem blkmem) {
    long ret = Scip70WrapperCppPINVOKE.BMScheckEmptyBlockMemory_call(SWIGTYPE_p_BMS_BlkMem.getCPtr(blkmem));
    return ret;
  }

  /// <summary>
  /// Creates a buffer-memory handle. arraygrowfac and arraygrowinit are the same values that the
  /// two setter calls can change later, and clean is a uint flag; the result is null when the
  /// native call returns zero.
  /// </summary>
  public static SWIGTYPE_p_BMS_BufMem BMScreateBufferMemory_call(double arraygrowfac, int arraygrowinit, uint clean, string filename, int line) {
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.BMScreateBufferMemory_call(arraygrowfac, arraygrowinit, clean, filename, line);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_BMS_BufMem(cPtr, false);
  }

  public static void BMSdestroyBufferMemory_call(SWIGTYPE_p_p_BMS_BufMem buffer, string filename, int line) {
    Scip70WrapperCppPINVOKE.BMSdestroyBufferMemory_call(SWIGTYPE_p_p_BMS_BufMem.getCPtr(buffer), filename, line);
  }

  /// <summary>
  /// Changes the growth factor on an existing buffer handle without recreating it. The setter for
  /// the initial growth value works the same way.
  /// </summary>
  public static void BMSsetBufferMemoryArraygrowfac(SWIGTYPE_p_BMS_BufMem buffer, double arraygrowfac) {
    Scip70WrapperCppPINVOKE.BMSsetBufferMemoryArraygrowfac(SWIGTYPE_p_BMS_BufMem.getCPtr(buffer), arraygrowfac);
  }

  public static void BMSsetBufferMemoryArraygrowinit(SWIGTYPE_p_BMS_BufMem buffer, int arraygrowinit) {
    Scip70WrapperCppPINVOKE.BMSsetBufferMemoryArraygrowinit(SWIGTYPE_p_BMS_BufMem.getCPtr(buffer), arraygrowinit);
  }

  /// <summary>
  /// Buffer allocation takes a byte size and the buffer handle. Unlike the block and chunk free
  /// calls, the matching buffer free needs no size.
  /// </summary>
  public static SWIGTYPE_p_void BMSallocBufferMemory_call(SWIGTYPE_p_BMS_BufMem buffer, uint size, string filename, int line) {
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.BMSallocBufferMemory_call(SWIGTYPE_p_BMS_BufMem.getCPtr(buffer), size, filename, line);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  public static SWIGTYPE_p_void BMSallocBufferMemoryArray_call(SWIGTYPE_p_BMS_BufMem buffer, uint num, uint typesize, string filename, int line) {
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.BMSallocBufferMemoryArray_call(SWIGTYPE_p_BMS_BufMem.getCPtr(buffer), num, typesize, filename, line);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  public static SWIGTYPE_p_void BMSallocClearBufferMemoryArray_call(SWIGTYPE_p_BMS_BufMem buffer, uint num, uint typesize, string filename, int line) {
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.BMSallocClearBufferMemoryArray_call(SWIGTYPE_p_BMS_BufMem.getCPtr(buffer), num, typesize, filename, line);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  /// <summary>
  /// Buffer realloc takes only the new size, in contrast to the block form, which also needs the
  /// old size.
  /// </summary>
  public static SWIGTYPE_p_void BMSreallocBufferMemory_call(SWIGTYPE_p_BMS_BufMem buffer, SWIGTYPE_p_void ptr, uint size, string filename, int line) {
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.BMSreallocBufferMemory_call(SWIGTYPE_p_BMS_BufMem.getCPtr(buffer), SWIGTYPE_p_void.getCPtr(ptr), size, filename, line);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  public static SWIGTYPE_p_void BMSreallocBufferMemoryArray_call(SWIGTYPE_p_BMS_BufMem buffer, SWIGTYPE_p_void ptr, uint num, uint typesize, string filename, int line) {
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.BMSreallocBufferMemoryArray_call(SWIGTYPE_p_BMS_BufMem.getCPtr(buffer), SWIGTYPE_p_void.getCPtr(ptr), num, typesize, filename, line);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  public static SWIGTYPE_p_void BMSduplicateBufferMemory_call(SWIGTYPE_p_BMS_BufMem buffer, SWIGTYPE_p_void source, uint size, string filename, int line) {
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.BMSduplicateBufferMemory_call(SWIGTYPE_p_BMS_BufMem.getCPtr(buffer), SWIGTYPE_p_void.getCPtr(source), size, filename, line);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  public static SWIGTYPE_p_void BMSduplicateBufferMemoryArray_call(SWIGTYPE_p_BMS_BufMem buffer, SWIGTYPE_p_void source, uint num, uint typesize, string filename, int line) {
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.BMSduplicateBufferMemoryArray_call(SWIGTYPE_p_BMS_BufMem.getCPtr(buffer), SWIGTYPE_p_void.getCPtr(source), num, typesize, filename, line);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  /// <summary>
  /// Frees a buffer allocation through the address of the caller's pointer. No size argument is
  /// sent.
  /// </summary>
  public static void BMSfreeBufferMemory_call(SWIGTYPE_p_BMS_BufMem buffer, SWIGTYPE_p_p_void ptr, string filename, int line) {
    Scip70WrapperCppPINVOKE.BMSfreeBufferMemory_call(SWIGTYPE_p_BMS_BufMem.getCPtr(buffer), SWIGTYPE_p_p_void.getCPtr(ptr), filename, line);
  }

  public static void BMSfreeBufferMemoryNull_call(SWIGTYPE_p_BMS_BufMem buffer, SWIGTYPE_p_p_void ptr, string filename, int line) {
    Scip70WrapperCppPINVOKE.BMSfreeBufferMemoryNull_call(SWIGTYPE_p_BMS_BufMem.getCPtr(buffer), SWIGTYPE_p_p_void.getCPtr(ptr), filename, line);
  }

  /// <summary>
  /// Returns the buffer's count of used entries as a uint. BMSgetBufferMemoryUsed, by contrast,
  /// returns a long figure.
  /// </summary>
  public static uint BMSgetNUsedBufferMemory(SWIGTYPE_p_BMS_BufMem buffer) {
    uint ret = Scip70WrapperCppPINVOKE.BMSgetNUsedBufferMemory(SWIGTYPE_p_BMS_BufMem.getCPtr(buffer));
    return ret;
  }

  public static long BMSgetBufferMemoryUsed(SWIGTYPE_p_BMS_BufMem bufmem) {
    long ret = Scip70WrapperCppPINVOKE.BMSgetBufferMemoryUsed(SWIGTYPE_p_BMS_BufMem.getCPtr(bufmem));
    return ret;
  }

  public static void BMSprintBufferMemory(SWIGTYPE_p_BMS_BufMem buffer) {
    Scip70WrapperCppPINVOKE.BMSprintBufferMemory(SWIGTYPE_p_BMS_BufMem.getCPtr(buffer));
  }

  /// <summary>
  /// Fills the messagehdlr pointer-to-pointer with a new handler. bufferedoutput and quiet are uint
  /// flags, and filename is forwarded as given.
  /// </summary>
  public static SCIP_Retcode SCIPcreateMessagehdlrDefault(SWIGTYPE_p_p_SCIP_Messagehdlr messagehdlr, uint bufferedoutput, string filename, uint quiet) {
    SCIP_Retcode ret = (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateMessagehdlrDefault(SWIGTYPE_p_p_SCIP_Messagehdlr.getCPtr(messagehdlr), bufferedoutput, filename, quiet);
    return ret;
  }

  /// <summary>
  /// SCIPversion returns a double, while the major, minor, tech and sub calls below each return a
  /// separate int.
  /// </summary>
  public static double SCIPversion() {
    double ret = Scip70WrapperCppPINVOKE.SCIPversion();
    return ret;
  }

  public static int SCIPmajorVersion() {
    int ret = Scip70WrapperCppPINVOKE.SCIPmajorVersion();
    return ret;
  }

  public static int SCIPminorVersion() {
    int ret = Scip70WrapperCppPINVOKE.SCIPminorVersion();
    return ret;
  }

  public static int SCIPtechVersion() {
    int ret = Scip70WrapperCppPINVOKE.SCIPtechVersion();
    return ret;
  }

  public static int SCIPsubversion() {
    int ret = Scip70WrapperCppPINVOKE.SCIPsubversion();
    return ret;
  }

  /// <summary>
  /// Both printing calls take a Scip handle and a FILE wrapper and return nothing.
  /// </summary>
  public static void SCIPprintVersion(Scip scip, SWIGTYPE_p_FILE file) {
    Scip70WrapperCppPINVOKE.SCIPprintVersion(Scip.getCPtr(scip), SWIGTYPE_p_FILE.getCPtr(file));
  }

  public static void SCIPprintBuildOptions(Scip scip, SWIGTYPE_p_FILE file) {
    Scip70WrapperCppPINVOKE.SCIPprintBuildOptions(Scip.getCPtr(scip), SWIGTYPE_p_FILE.getCPtr(file));
  }

  /// <summary>
  /// The only call that sends a SCIP_Retcode into native code; it casts the enum back to int.
  /// </summary>
  public static void SCIPprintError(SCIP_Retcode retcode) {
    Scip70WrapperCppPINVOKE.SCIPprintError((int)retcode);
  }

  /// <summary>
  /// Takes a pointer-to-pointer so the native side can store the new instance in it. Callers must
  /// check the returned code before unwrapping a Scip from that slot.
  /// </summary>
  public static SCIP_Retcode SCIPcreate(SWIGTYPE_p_p_Scip scip) {
    SCIP_Retcode ret = (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreate(SWIGTYPE_p_p_Scip.getCPtr(scip));
    return ret;
  }

  /// <summary>
  /// Also takes the pointer-to-pointer, so the same slot SCIPcreate filled is handed back for
  /// release.
  /// </summary>
  public static SCIP_Retcode SCIPfree(SWIGTYPE_p_p_Scip scip) {
    SCIP_Retcode ret = (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPfree(SWIGTYPE_p_p_Scip.getCPtr(scip));
    return ret;
  }

  /// <summary>
  /// The native int is cast to SCIP_Stage without a range check. An unexpected value still
  /// converts, and it simply will not match a named member.
  /// </summary>
  public static SCIP_Stage SCIPgetStage(Scip scip) {
    SCIP_Stage ret = (SCIP_Stage)Scip70WrapperCppPINVOKE.SCIPgetStage(Scip.getCPtr(scip));
    return ret;
  }

  public static SCIP_Retcode SCIPprintStage(Scip scip, SWIGTYPE_p_FILE file) {
    SCIP_Retcode ret = (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPprintStage(Scip.getCPtr(scip), SWIGTYPE_p_FILE.getCPtr(file));
    return ret;
  }

  public static SCIP_Status SCIPgetStatus(Scip scip) {
    SCIP_Status ret = (SCIP_Status)Scip70WrapperCppPINVOKE.SCIPgetStatus(Scip.getCPtr(scip));
    return ret;
  }

  public static SCIP_Retcode SCIPprintStatus(Scip scip, SWIGTYPE_p_FILE file) {
    SCIP_Retcode ret = (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPprintStatus(Scip.getCPtr(scip), SWIGTYPE_p_FILE.getCPtr(file));
    return ret;
  }

  /// <summary>
  /// These flag queries return uint rather than bool, so callers should treat zero as false.
  /// </summary>
  public static uint SCIPisTransformed(Scip scip) {
    uint ret = Scip70WrapperCppPINVOKE.SCIPisTransformed(Scip.getCPtr(scip));
    return ret;
  }

  public static uint SCIPisExactSolve(Scip scip) {
    uint ret = Scip70WrapperCppPINVOKE.SCIPisExactSolve(Scip.getCPtr(scip));
    return ret;
  }

  public static uint SCIPisPresolveFinished(Scip scip) {
    uint ret = Scip70WrapperCppPINVOKE.SCIPisPresolveFinished(Scip.getCPtr(scip));
    return ret;
  }

  public static uint SCIPhasPerformedPresolve(Scip scip) {
    uint ret = Scip70WrapperCppPINVOKE.SCIPhasPerformedPresolve(Scip.getCPtr(scip));
    return ret;
  }

  public static uint SCIPpressedCtrlC(Scip scip) {
    uint ret = Scip70WrapperCppPINVOKE.SCIPpressedCtrlC(Scip.getCPtr(scip));
    return ret;
  }

  /// <summary>
  /// SCIPisStopped and SCIPpressedCtrlC each return a uint answer for one handle.
  /// </summary>
  public static uint SCIPisStopped(Scip scip) {
    uint ret = Scip70WrapperCppPINVOKE.SCIPisStopped(Scip.getCPtr(scip));
    return ret;
  }

  /// <summary>
  /// Registers a name and description pair on the instance and returns a SCIP_Retcode.
  /// </summary>
  public static SCIP_Retcode SCIPincludeExternalCodeInformation(Scip scip, string name, string description) {
    SCIP_Retcode ret = (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPincludeExternalCodeInformation(Scip.getCPtr(scip), name, description);
    return ret;
  }

  /// <summary>
  /// Returns a wrapped char** or null, with no element count attached. SCIPgetNExternalCodes
  /// supplies the count, and the descriptions call returns a separate array in the same form.
  /// </summary>
  public static SWIGTYPE_p_p_char SCIPgetExternalCodeNames(Scip scip) {
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetExternalCodeNames(Scip.getCPtr(scip));
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_char(cPtr, false);
  }

  public static SWIGTYPE_p_p_char SCIPgetExternalCodeDescriptions(Scip scip) {
    global::System.IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetExternalCodeDescriptions(Scip.getCPtr(scip));
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_char(cPtr, false);
  }

  /// <summary>
  /// Returns the count as an int, which is the only length information for the two string arrays
  /// above.
  /// </summary>
  public static int SCIPgetNExternalCodes(Scip scip) {
    int ret = Scip70WrapperCppPINVOKE.SCIPgetNExternalCodes(Scip.getCPtr(scip));
    return ret;
  }

  public static void SCIPprintExternalCodes(Scip scip, SWIGTYPE_p_FILE file) {
    Scip70WrapperCppPINVOKE.SCIPprintExternalCodes(Scip.getCPtr(scip), SWIGTYPE_p_FILE.getCPtr(file));
  }

  /// <summary>
  /// Works on an existing Scip handle and returns a SCIP_Retcode, which should be checked before
  /// the transform, presolve or solve calls.
  /// </summary>
  public static SCIP_Retcode SCIPincludeDefaultPlugins(Scip scip) {
    SCIP_Retcode ret = (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPincludeDefaultPlugins(Scip.getCPtr(scip));
    return ret;
  }

  /// <summary>
  /// SCIPtransformProb, SCIPpresolve and SCIPsolve each take only the handle and report through a
  /// SCIP_Retcode.
  /// </summary>
  public static SCIP_Retcode SCIPtransformProb(Scip scip) {
    SCIP_Retcode ret = (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPtransformProb(Scip.getCPtr(scip));
    return ret;
  }

  public static SCIP_Retcode SCIPpresolve(Scip scip) {
    SCIP_Retcode ret = (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPpresolve(Scip.getCPtr(scip));
    return ret;
  }

  /// <summary>
  /// The three solve entry points differ only in which native routine they call. Each returns a
  /// SCIP_Retcode for the caller to inspect.
  /// </summary>
  public static SCIP_Retcode SCIPsolve(Scip scip) {
    SCIP_Retcode ret = (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsolve(Scip.getCPtr(scip));
    return ret;
  }

  /// <summary>
  /// Parallel variant, with the same single-handle signature as SCIPsolve.
  /// </summary>
  public static SCIP_Retcode SCIPsolveParallel(Scip scip) {
    SCIP_Retcode ret = (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsolveParallel(Scip.getCPtr(scip));
    return ret;
  }

  public static SCIP_Retcode SCIPsolveConcurrent(Scip scip) {
    SCIP_Retcode ret = (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsolveConcurrent(Scip.getCPtr(scip));
    return ret;
  }

  /// <summary>
  /// restart is a uint flag forwarded unchanged. The result is a SCIP_Retcode, as with the other
  /// lifecycle calls.
  /// </summary>
  public static SCIP_Retcode SCIPfreeSolve(Scip scip, uint restart) {
    SCIP_Retcode ret = (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPfreeSolve(Scip.getCPtr(scip), restart);
    return ret;
  }

  /// <summary>
  /// Takes only the handle and, unlike SCIPfreeSolve, has no restart flag.
  /// </summary>
  public static SCIP_Retcode SCIPfreeReoptSolve(Scip scip) {
    SCIP_Retcode ret = (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPfreeReoptSolve(Scip.getCPtr(scip));
    return ret;
  }

}

}
