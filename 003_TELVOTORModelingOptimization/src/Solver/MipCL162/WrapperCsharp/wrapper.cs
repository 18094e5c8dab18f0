/*
 * Managed wrappers for MipCL's native exception objects. CException holds the native pointer,
 * together with a flag that says whether this wrapper owns and must delete it. Each derived class
 * keeps its own pointer to the derived native object and passes an upcast pointer to the base.
 * Dispose, which is also called from the finalizer, deletes the owned native object once, zeroes
 * the handle, and then lets the base class clean up its own copy.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL162.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

/// <summary> Exception: error in data supplied by user </summary>
public class CDataException : CException {
  /// <summary>
  /// Points at the derived native object, while the base holds the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and the ownership flag.
  /// </summary>
  internal CDataException(IntPtr cPtr, bool cMemoryOwn) : base(MipCL162WrapperCppPINVOKE.CDataException_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CDataException obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer frees native memory if Dispose was never called.
  /// </summary>
  ~CDataException() {
    Dispose();
  }

  /// <summary>For internal use.</summary>
  public override void Dispose() {
    // The lock serialises Dispose calls, so a finalizer and an explicit Dispose cannot delete the
    // object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deletion and is shared with the base, so base.Dispose below
          // does not delete the same object again.
          swigCMemOwn = false;
          MipCL162WrapperCppPINVOKE.delete_CDataException(swigCPtr);
        }
        // A zero handle makes any later Dispose skip the deletion.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once disposed, the finalizer has nothing left to do.
      GC.SuppressFinalize(this);
      // The base only zeroes its own handle here, because ownership was already cleared.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native exception that this wrapper owns.
  /// </summary>
  public CDataException(string msg) : this(MipCL162WrapperCppPINVOKE.new_CDataException(msg), true) {
  }
}

/// <summary> Exception from LP methods: degeneration of the problem</summary>
public class CDegenException : CException {
  /// <summary>
  /// Same ownership pattern as CDataException.
  /// </summary>
  private HandleRef swigCPtr;

  internal CDegenException(IntPtr cPtr, bool cMemoryOwn) : base(MipCL162WrapperCppPINVOKE.CDegenException_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CDegenException obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CDegenException() {
    Dispose();
  }

  /// <summary>For internal use.</summary>
  public override void Dispose() {
    // Deletes the derived native object once, then lets the base zero its pointer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MipCL162WrapperCppPINVOKE.delete_CDegenException(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CDegenException(string msg) : this(MipCL162WrapperCppPINVOKE.new_CDegenException(msg), true) {
  }
}

/// <summary> Basic class for all MIPCL exceptions</summary>
public class CException : IDisposable {
  /// <summary>
  /// Native pointer to the exception object.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; derived classes clear it before calling
  /// the base Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// A false cMemoryOwn means the native object is owned elsewhere and is never deleted here.
  /// </summary>
  internal CException(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CException obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CException() {
    Dispose();
  }

  /// <summary>For internal use.</summary>
  public virtual void Dispose() {
    // Deletes the native object only while it is still owned and the handle is non-zero, so
    // repeated calls are harmless.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MipCL162WrapperCppPINVOKE.delete_CException(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Both public constructors create a native object that this wrapper owns.
  /// </summary>
  public CException() : this(MipCL162WrapperCppPINVOKE.new_CException__SWIG_0(), true) {
  }

  public CException(string msg) : this(MipCL162WrapperCppPINVOKE.new_CException__SWIG_1(msg), true) {
  }

  /// <summary>
  /// Returns the native exception's message text.
  /// </summary>
  public string what() {
    return MipCL162WrapperCppPINVOKE.CException_what(swigCPtr);
  }
}

/// <summary> Exception: error while working with input/output files</summary>
public class CFileException : CException {
  /// <summary>
  /// Same ownership pattern, for file errors.
  /// </summary>
  private HandleRef swigCPtr;

  internal CFileException(IntPtr cPtr, bool cMemoryOwn) : base(MipCL162WrapperCppPINVOKE.CFileException_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CFileException obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFileException() {
    Dispose();
  }

  /// <summary>For internal use.</summary>
  public override void Dispose() {
    // Deletes the derived native object once, then lets the base zero its pointer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MipCL162WrapperCppPINVOKE.delete_CFileException(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an owned native exception from the location and the file name.
  /// </summary>
  public CFileException(string where, string fileName) : this(MipCL162WrapperCppPINVOKE.new_CFileException(where, fileName), true) {
  }
}
}
