/*
 * Wraps one native cutProps object so that its fields can be read and written from C#. The public
 * constructor allocates a new native object and marks it as owned, while the internal constructor
 * wraps an existing pointer with the ownership flag it is given. Every property get and set is a
 * native call on the stored handle, and nothing is cached on the managed side. Dispose, called
 * directly or from the finalizer, frees the native object only when this wrapper owns it.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL213.WrapperCsharp {

using System;
using System.Runtime.InteropServices;

public class cutProps : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must free the native object; Dispose clears it before deleting, so
  /// a second call cannot delete the object twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal cutProps(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing, so the native call receives a null
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(cutProps obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~cutProps() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises Dispose between an explicit call and the finalizer. Resetting the handle
    // to zero makes any later call skip the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MipCL213WrapperCppPINVOKE.delete_cutProps(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs even when the handle was already zero, so a repeated Dispose still keeps the
      // finalizer from running.
      GC.SuppressFinalize(this);
    }
  }

  public double maxSlack {
    set {
      MipCL213WrapperCppPINVOKE.cutProps_maxSlack_set(swigCPtr, value);
    } 
    get {
      double ret = MipCL213WrapperCppPINVOKE.cutProps_maxSlack_get(swigCPtr);
      return ret;
    } 
  }

  public double cutTol {
    set {
      MipCL213WrapperCppPINVOKE.cutProps_cutTol_set(swigCPtr, value);
    } 
    get {
      double ret = MipCL213WrapperCppPINVOKE.cutProps_cutTol_get(swigCPtr);
      return ret;
    } 
  }

  public int maxCutRounds {
    set {
      MipCL213WrapperCppPINVOKE.cutProps_maxCutRounds_set(swigCPtr, value);
    } 
    get {
      int ret = MipCL213WrapperCppPINVOKE.cutProps_maxCutRounds_get(swigCPtr);
      return ret;
    } 
  }

  public int maxCutsPerRound {
    set {
      MipCL213WrapperCppPINVOKE.cutProps_maxCutsPerRound_set(swigCPtr, value);
    } 
    get {
      int ret = MipCL213WrapperCppPINVOKE.cutProps_maxCutsPerRound_get(swigCPtr);
      return ret;
    } 
  }

  public int maxCutSize {
    set {
      MipCL213WrapperCppPINVOKE.cutProps_maxCutSize_set(swigCPtr, value);
    } 
    get {
      int ret = MipCL213WrapperCppPINVOKE.cutProps_maxCutSize_get(swigCPtr);
      return ret;
    } 
  }

  public int cutNodes {
    set {
      MipCL213WrapperCppPINVOKE.cutProps_cutNodes_set(swigCPtr, value);
    } 
    get {
      int ret = MipCL213WrapperCppPINVOKE.cutProps_cutNodes_get(swigCPtr);
      return ret;
    } 
  }

  public int cutNodeHeight {
    set {
      MipCL213WrapperCppPINVOKE.cutProps_cutNodeHeight_set(swigCPtr, value);
    } 
    get {
      int ret = MipCL213WrapperCppPINVOKE.cutProps_cutNodeHeight_get(swigCPtr);
      return ret;
    } 
  }

  public int maxCutPrc {
    set {
      MipCL213WrapperCppPINVOKE.cutProps_maxCutPrc_set(swigCPtr, value);
    } 
    get {
      int ret = MipCL213WrapperCppPINVOKE.cutProps_maxCutPrc_get(swigCPtr);
      return ret;
    } 
  }

  public int maxCutExp {
    set {
      MipCL213WrapperCppPINVOKE.cutProps_maxCutExp_set(swigCPtr, value);
    } 
    get {
      int ret = MipCL213WrapperCppPINVOKE.cutProps_maxCutExp_get(swigCPtr);
      return ret;
    } 
  }

  public cutProps() : this(MipCL213WrapperCppPINVOKE.new_cutProps(), true) {
  }
}

}
