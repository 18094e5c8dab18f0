/*
 * Keeps an opaque native pointer in a HandleRef for passing back to native code; the wrapper takes
 * no ownership and frees nothing.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL140.WrapperCsharp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_double {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_double(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_double() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null becomes a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_p_double obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
