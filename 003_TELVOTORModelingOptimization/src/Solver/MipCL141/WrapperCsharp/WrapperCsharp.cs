/*
 * Opaque managed handles for native pointer types: pointers to double, int, long long, double*,
 * int* and an output stream. Each one holds a HandleRef around the native address and frees
 * nothing, because none has a Dispose or finalizer. getCPtr converts an instance back to the raw
 * handle for native calls.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL141.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_double {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable for as long as the handle is being passed to native
  /// code.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The second parameter is not used; the pointer is only wrapped.
  /// </summary>
  internal SWIGTYPE_p_double(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Creates a handle to the null address.
  /// </summary>
  protected SWIGTYPE_p_double() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native code receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_double obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Same pattern as the double handle, for a native int pointer.
/// </summary>
public class SWIGTYPE_p_int {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_int(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_int() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_int obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Same pattern, for a native long long pointer.
/// </summary>
public class SWIGTYPE_p_long_long {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_long_long(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_long_long() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_long_long obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Same pattern, for a pointer to a double pointer.
/// </summary>
public class SWIGTYPE_p_p_double {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_double(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_double() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_double obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Same pattern, for a pointer to an int pointer.
/// </summary>
public class SWIGTYPE_p_p_int {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_int(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_int() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_int obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Same pattern, for a native output stream.
/// </summary>
public class SWIGTYPE_p_std__ostream {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__ostream(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__ostream() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__ostream obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
