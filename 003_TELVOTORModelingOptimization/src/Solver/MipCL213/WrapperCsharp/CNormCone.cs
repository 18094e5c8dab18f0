/*
 * Wraps a native CNormCone object and forwards each method to a CNormCone_* entry point. It has no
 * managed base class, so it keeps its own ownership flag, and its Dispose ends without calling a
 * base. Only separate checks for a pending native exception after the call.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL213.WrapperCsharp;

using System;
using System.Runtime.InteropServices;

public class CNormCone : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so a derived wrapper can read and clear it; Dispose sets it false before deleting,
  /// so the delete runs once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CNormCone(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CNormCone obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CNormCone() {
    Dispose();
  }

  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MipCL213WrapperCppPINVOKE.delete_CNormCone(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native object and owns it, so Dispose deletes it.
  /// </summary>
  public
  CNormCone(int maxCtrNum, int avCtrSize, string msg) : this(MipCL213WrapperCppPINVOKE.new_CNormCone(maxCtrNum, avCtrSize, msg), true) {
  }

  public
  int addCtr(int t, int sz, SWIGTYPE_p_int ipVars, double tol) {
    return MipCL213WrapperCppPINVOKE.CNormCone_addCtr(swigCPtr, t, sz, SWIGTYPE_p_int.getCPtr(ipVars), tol);
  }

  /// <summary>
  /// lp is passed through CLP.getCPtr, so a null lp sends a zero pointer. The two overloads differ
  /// only in whether maxCutNum is passed, each to its own native entry point.
  /// </summary>
  public
  int separate(bool fromLP, CLP lp, SWIGTYPE_p_double dpX, SWIGTYPE_p_p_int ipCol, SWIGTYPE_p_p_double dpA, bool genCuts, int maxCutNum) {
    int ret = MipCL213WrapperCppPINVOKE.CNormCone_separate__SWIG_0(swigCPtr, fromLP, CLP.getCPtr(lp), SWIGTYPE_p_double.getCPtr(dpX), SWIGTYPE_p_p_int.getCPtr(ipCol), SWIGTYPE_p_p_double.getCPtr(dpA), genCuts, maxCutNum);
    if (MipCL213WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL213WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
  int separate(bool fromLP, CLP lp, SWIGTYPE_p_double dpX, SWIGTYPE_p_p_int ipCol, SWIGTYPE_p_p_double dpA, bool genCuts) {
    int ret = MipCL213WrapperCppPINVOKE.CNormCone_separate__SWIG_1(swigCPtr, fromLP, CLP.getCPtr(lp), SWIGTYPE_p_double.getCPtr(dpX), SWIGTYPE_p_p_int.getCPtr(ipCol), SWIGTYPE_p_p_double.getCPtr(dpA), genCuts);
    if (MipCL213WrapperCppPINVOKE.SWIGPendingException.Pending) throw MipCL213WrapperCppPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
  void updateCtrs(SWIGTYPE_p_int ipNewCol) {
    MipCL213WrapperCppPINVOKE.CNormCone_updateCtrs(swigCPtr, SWIGTYPE_p_int.getCPtr(ipNewCol));
  }

}
