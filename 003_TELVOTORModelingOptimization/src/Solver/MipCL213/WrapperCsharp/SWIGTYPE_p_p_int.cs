/*
 * Wraps a native pointer-to-int-pointer as an opaque HandleRef with no ownership; getCPtr yields
 * the stored handle, or a zero handle for null.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL213.WrapperCsharp {

using System;
using System.Runtime.InteropServices;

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

}
