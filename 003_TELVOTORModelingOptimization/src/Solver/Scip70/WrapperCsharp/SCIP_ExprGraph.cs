/*
 * Wraps a native expression-graph structure in a disposable managed class whose properties each
 * read or write one native field through Scip70WrapperCppPINVOKE. A single HandleRef holds the
 * native address. Every property passes it to the interop layer, and Dispose clears it.
 * Pointer-valued fields come back as new non-owning wrappers, or as null for a zero address, while
 * int and uint fields are returned by value. Whether disposal frees native memory depends on the
 * ownership flag set at construction: the public constructor sets it to true, and the internal
 * constructor takes it from its caller.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// ComVisible(true) exposes this class and its public members to COM clients as well as to .NET
/// callers.
/// </summary>
[ComVisible(true)]
public class SCIP_ExprGraph : IDisposable {
  /// <summary>
  /// Holds the native address together with this wrapper. HandleRef keeps the wrapper reachable
  /// until each interop call returns, so the finalizer cannot delete the structure while a call is
  /// still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native structure on dispose. The property getters
  /// in this class always create wrappers with this flag set to false.
  /// </summary>
  protected bool swigCMemOwn;

  internal SCIP_ExprGraph(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so assigning null to a pointer property of another wrapper writes
  /// a null address into that native field.
  /// </summary>
  internal static HandleRef getCPtr(SCIP_ExprGraph obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// On the finalizer path, Dispose(false) still deletes owned native memory if Dispose was never
  /// called explicitly.
  /// </summary>
  ~SCIP_ExprGraph() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit dispose keeps the finalizer from running Dispose
    // a second time.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls, so the ownership check and the
    // delete happen as one step.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so repeated Dispose calls never delete
          // the same structure twice.
          swigCMemOwn = false;
          Scip70WrapperCppPINVOKE.delete_SCIP_ExprGraph(swigCPtr);
        }
        // The handle is zeroed whether or not the memory was owned, so a later Dispose skips this
        // whole block. Any property used after that passes a zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SWIGTYPE_p_BMS_BlkMem blkmem {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraph_blkmem_set(swigCPtr, SWIGTYPE_p_BMS_BlkMem.getCPtr(value));
    } 
    get {
      // Each get builds a fresh non-owning wrapper. Two reads therefore return distinct objects
      // for the same address, and disposing either one never frees native memory.
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprGraph_blkmem_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_BMS_BlkMem(cPtr, false);
    } 
  }

  /// <summary>
  /// Int fields cross the interop boundary on every access. The managed side caches nothing, so a
  /// read always reflects the current native value.
  /// </summary>
  public int depth {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraph_depth_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ExprGraph_depth_get(swigCPtr);
    } 
  }

  public SWIGTYPE_p_int nodessize {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraph_nodessize_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprGraph_nodessize_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
    } 
  }

  public SWIGTYPE_p_int nnodes {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraph_nnodes_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprGraph_nnodes_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
    } 
  }

  public SWIGTYPE_p_p_p_SCIP_ExprGraphNode nodes {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraph_nodes_set(swigCPtr, SWIGTYPE_p_p_p_SCIP_ExprGraphNode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprGraph_nodes_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_p_SCIP_ExprGraphNode(cPtr, false);
    } 
  }

  public int varssize {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraph_varssize_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ExprGraph_varssize_get(swigCPtr);
    } 
  }

  public int nvars {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraph_nvars_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ExprGraph_nvars_get(swigCPtr);
    } 
  }

  public SWIGTYPE_p_p_void vars {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraph_vars_set(swigCPtr, SWIGTYPE_p_p_void.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprGraph_vars_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_void(cPtr, false);
    } 
  }

  public SWIGTYPE_p_p_SCIP_ExprGraphNode varnodes {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraph_varnodes_set(swigCPtr, SWIGTYPE_p_p_SCIP_ExprGraphNode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprGraph_varnodes_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_ExprGraphNode(cPtr, false);
    } 
  }

  public SWIGTYPE_p_SCIP_INTERVAL varbounds {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraph_varbounds_set(swigCPtr, SWIGTYPE_p_SCIP_INTERVAL.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprGraph_varbounds_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_INTERVAL(cPtr, false);
    } 
  }

  public SCIP_HashMap varidxs {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraph_varidxs_set(swigCPtr, SCIP_HashMap.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprGraph_varidxs_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SCIP_HashMap(cPtr, false);
    } 
  }

  public int constssize {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraph_constssize_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ExprGraph_constssize_get(swigCPtr);
    } 
  }

  public int nconsts {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraph_nconsts_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ExprGraph_nconsts_get(swigCPtr);
    } 
  }

  public SWIGTYPE_p_p_SCIP_ExprGraphNode constnodes {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraph_constnodes_set(swigCPtr, SWIGTYPE_p_p_SCIP_ExprGraphNode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprGraph_constnodes_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_ExprGraphNode(cPtr, false);
    } 
  }

  /// <summary>
  /// This flag-like field is typed uint. The managed code neither normalises it to 0 or 1 nor
  /// converts it to bool, so callers test it for zero themselves.
  /// </summary>
  public uint constssorted {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraph_constssorted_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ExprGraph_constssorted_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The function-pointer field is exposed as an opaque pointer wrapper. Assigning null writes a
  /// zero address through getCPtr.
  /// </summary>
  public SWIGTYPE_p_f_p_SCIP_ExprGraph_p_void_p_void_p_SCIP_ExprGraphNode__SCIP_Retcode exprgraphvaradded {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraph_exprgraphvaradded_set(swigCPtr, SWIGTYPE_p_f_p_SCIP_ExprGraph_p_void_p_void_p_SCIP_ExprGraphNode__SCIP_Retcode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprGraph_exprgraphvaradded_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_SCIP_ExprGraph_p_void_p_void_p_SCIP_ExprGraphNode__SCIP_Retcode(cPtr, false);
    } 
  }

  public SWIGTYPE_p_f_p_SCIP_ExprGraph_p_void_p_void_p_SCIP_ExprGraphNode__SCIP_Retcode exprgraphvarremove {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraph_exprgraphvarremove_set(swigCPtr, SWIGTYPE_p_f_p_SCIP_ExprGraph_p_void_p_void_p_SCIP_ExprGraphNode__SCIP_Retcode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprGraph_exprgraphvarremove_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_SCIP_ExprGraph_p_void_p_void_p_SCIP_ExprGraphNode__SCIP_Retcode(cPtr, false);
    } 
  }

  /// <summary>
  /// This callback type differs from the two above because its name encodes two extra int
  /// parameters. Only a wrapper of exactly this type can be assigned here.
  /// </summary>
  public SWIGTYPE_p_f_p_SCIP_ExprGraph_p_void_p_void_p_SCIP_ExprGraphNode_int_int__SCIP_Retcode exprgraphvarchgidx {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraph_exprgraphvarchgidx_set(swigCPtr, SWIGTYPE_p_f_p_SCIP_ExprGraph_p_void_p_void_p_SCIP_ExprGraphNode_int_int__SCIP_Retcode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprGraph_exprgraphvarchgidx_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_SCIP_ExprGraph_p_void_p_void_p_SCIP_ExprGraphNode_int_int__SCIP_Retcode(cPtr, false);
    } 
  }

  public SWIGTYPE_p_void userdata {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraph_userdata_set(swigCPtr, SWIGTYPE_p_void.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprGraph_userdata_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    } 
  }

  public uint needvarboundprop {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraph_needvarboundprop_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ExprGraph_needvarboundprop_get(swigCPtr);
    } 
  }

  public int lastreplacechildpos {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraph_lastreplacechildpos_set(swigCPtr, value);
    } 
    get {
      return Scip70WrapperCppPINVOKE.SCIP_ExprGraph_lastreplacechildpos_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native structure and takes ownership of it, so Dispose or the finalizer
  /// deletes it. The internal constructor instead adopts an existing address with whatever
  /// ownership its caller passes.
  /// </summary>
  public SCIP_ExprGraph() : this(Scip70WrapperCppPINVOKE.new_SCIP_ExprGraph(), true) {
  }

}
}
