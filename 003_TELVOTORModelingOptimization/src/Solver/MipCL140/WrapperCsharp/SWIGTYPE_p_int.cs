/*
 * Carries an opaque native pointer as a HandleRef to hand back to native calls; holding it neither
 * owns nor releases the memory.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL140.WrapperCsharp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_int {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_int(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_int() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Passing null gives a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_int obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
