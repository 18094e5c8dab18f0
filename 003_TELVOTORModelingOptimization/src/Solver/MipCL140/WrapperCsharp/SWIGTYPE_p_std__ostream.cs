/*
 * Wraps an opaque native stream pointer in a HandleRef for handing back to native calls; the class
 * holds no ownership and never frees it.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL140.WrapperCsharp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__ostream {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__ostream(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__ostream() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper yields a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__ostream obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
