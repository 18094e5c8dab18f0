/*
 * Presents a native expression graph node as a managed object. Each property is a direct read or
 * write of one native field through Scip70WrapperCppPINVOKE, so nothing is cached here. The node
 * links to children and parents through pointer-array wrappers that do not own their memory, and
 * it carries bounds, curvature, value and status fields. Enum fields cross the boundary as ints.
 * The bounds accessors are the only ones here that check for a pending interop exception. An
 * instance owns its node only when it is built with the public constructor or with cMemoryOwn
 * true.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {

  using System;
  using System.Diagnostics.CodeAnalysis;
  using System.Runtime.InteropServices;

/** expression graph node */
[SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1201:ElementsMustAppearInTheCorrectOrder", Justification = "Auto-generated file.")]
[ComVisible(true)]
public class SCIP_ExprGraphNode : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag. Only an owning instance calls delete_SCIP_ExprGraphNode, and Dispose clears
  /// the flag before that call.
  /// </summary>
  protected bool swigCMemOwn;

  internal SCIP_ExprGraphNode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SCIP_ExprGraphNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SCIP_ExprGraphNode() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // lock(this) makes the zero check, ownership test and handle reset atomic with respect to
    // other Dispose calls on this object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Scip70WrapperCppPINVOKE.delete_SCIP_ExprGraphNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SCIP_ExprOp op {
    set {
      // The enum is sent as an int. Casting back in the getter does not validate, so an int with
      // no matching SCIP_ExprOp member still comes back as that numeric enum value.
      Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_op_set(swigCPtr, (int)value);
    } 
    get {
      SCIP_ExprOp ret = (SCIP_ExprOp)Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_op_get(swigCPtr);
      return ret;
    } 
  }

  public SCIP_ExprOpData data {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_data_set(swigCPtr, SCIP_ExprOpData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_data_get(swigCPtr);
      // The returned SCIP_ExprOpData has ownership false, so disposing it leaves the node's data
      // in place. A zero pointer yields null.
      SCIP_ExprOpData ret = (cPtr == IntPtr.Zero) ? null : new SCIP_ExprOpData(cPtr, false);
      return ret;
    } 
  }

  public int depth {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_depth_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_depth_get(swigCPtr);
      return ret;
    } 
  }

  public int pos {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_pos_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_pos_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Only the count is forwarded; this wrapper does not check it against the children array.
  /// </summary>
  public int nchildren {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_nchildren_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_nchildren_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_p_SCIP_ExprGraphNode children {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_children_set(swigCPtr, SWIGTYPE_p_p_SCIP_ExprGraphNode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_children_get(swigCPtr);
      SWIGTYPE_p_p_SCIP_ExprGraphNode ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_ExprGraphNode(cPtr, false);
      return ret;
    } 
  }

  public int parentssize {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_parentssize_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_parentssize_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Forwarded unchanged; this wrapper does not check it against parentssize or the parents array.
  /// </summary>
  public int nparents {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_nparents_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_nparents_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_p_SCIP_ExprGraphNode parents {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_parents_set(swigCPtr, SWIGTYPE_p_p_SCIP_ExprGraphNode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_parents_get(swigCPtr);
      SWIGTYPE_p_p_SCIP_ExprGraphNode ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_ExprGraphNode(cPtr, false);
      return ret;
    } 
  }

  public uint parentssorted {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_parentssorted_set(swigCPtr, value);
    } 
    get {
      uint ret = Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_parentssorted_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_SCIP_INTERVAL bounds {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_bounds_set(swigCPtr, SWIGTYPE_p_SCIP_INTERVAL.getCPtr(value));
      // If the interop layer recorded a pending exception during the native call, it is thrown
      // here, so the failure reaches the caller instead of passing silently.
      if (Scip70WrapperCppPINVOKE.SWIGPendingException.Pending) throw Scip70WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Unlike the pointer getters in this class, the result is built with ownership true. The
      // pending-exception check runs after construction and before the value is returned.
      SWIGTYPE_p_SCIP_INTERVAL ret = new SWIGTYPE_p_SCIP_INTERVAL(Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_bounds_get(swigCPtr), true);
      if (Scip70WrapperCppPINVOKE.SWIGPendingException.Pending) throw Scip70WrapperCppPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// boundstatus crosses the boundary as a C# char and is passed through without interpretation.
  /// </summary>
  public char boundstatus {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_boundstatus_set(swigCPtr, value);
    } 
    get {
      char ret = Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_boundstatus_get(swigCPtr);
      return ret;
    } 
  }

  public double value {
    set {
      // Inside this setter, value is the implicit setter parameter and not the property itself, so
      // this writes the incoming double rather than recursing.
      Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_value_set(swigCPtr, value);
    } 
    get {
      double ret = Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_value_get(swigCPtr);
      return ret;
    } 
  }

  public SCIP_ExprCurv curv {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_curv_set(swigCPtr, (int)value);
    } 
    get {
      // Cast from int without validation, as with op.
      SCIP_ExprCurv ret = (SCIP_ExprCurv)Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_curv_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A raw uint, passed through as is; this wrapper applies no true or false meaning to it.
  /// </summary>
  public uint enabled {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_enabled_set(swigCPtr, value);
    } 
    get {
      uint ret = Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_enabled_get(swigCPtr);
      return ret;
    } 
  }

  public uint simplified {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_simplified_set(swigCPtr, value);
    } 
    get {
      uint ret = Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_simplified_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Forwarded as is; this wrapper does nothing when the count changes.
  /// </summary>
  public int nuses {
    set {
      Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_nuses_set(swigCPtr, value);
    } 
    get {
      int ret = Scip70WrapperCppPINVOKE.SCIP_ExprGraphNode_nuses_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native node and owns it, so this instance releases it on Dispose or
  /// finalization.
  /// </summary>
  public SCIP_ExprGraphNode() : this(Scip70WrapperCppPINVOKE.new_SCIP_ExprGraphNode(), true) {
  }

}

}
