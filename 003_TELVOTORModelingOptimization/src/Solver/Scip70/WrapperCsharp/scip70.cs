/*
 * Wraps raw native addresses in small managed classes so C# code can pass them to platform invoke
 * calls without touching their contents. Every class follows one pattern: a private HandleRef
 * field set once by a constructor, an internal constructor that stores an address returned by
 * native code, a protected constructor for subclasses that stores a zero address, and a static
 * getCPtr that hands the stored handle to the next native call. The classes share no state and
 * none of them uses another.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
using System;
using System.Runtime.InteropServices;

/* SCIP Interface Classes */

[ComVisible(true)]
public class SWIGTYPE_p_f_p_void_p_void__int {
	/// <summary>
	/// A HandleRef pairs the native address with this wrapper, so the garbage collector keeps the
	/// wrapper reachable until a platform invoke call that receives the handle returns.
	/// </summary>
	private HandleRef swigCPtr;

	/// <summary>
	/// Being internal, only code in this assembly can build a wrapper around an address; the
	/// address is stored as given, with no check, so zero is accepted too.
	/// </summary>
	internal SWIGTYPE_p_f_p_void_p_void__int(IntPtr cPtr, bool futureUse) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	/// <summary>
	/// Subclasses start with no wrapper object and a zero address, the same handle getCPtr returns
	/// for a null argument.
	/// </summary>
	protected SWIGTYPE_p_f_p_void_p_void__int() {
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

	internal static HandleRef getCPtr(SWIGTYPE_p_f_p_void_p_void__int obj) {
		// A null argument becomes a zero address instead of a NullReferenceException, so passing
		// null from C# gives native code a null pointer.
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}
}

/// <summary>
/// ComVisible(true) exposes the class to COM clients; each class in this namespace carries the same
/// attribute.
/// </summary>
[ComVisible(true)]
public class SWIGTYPE_p_p_SCIP_ConflictSet {
	private HandleRef swigCPtr;

	internal SWIGTYPE_p_p_SCIP_ConflictSet(IntPtr cPtr, bool futureUse) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	protected SWIGTYPE_p_p_SCIP_ConflictSet() {
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

	/// <summary>
	/// The static method can read the private field of any instance because C# grants private
	/// access per type, not per object.
	/// </summary>
	internal static HandleRef getCPtr(SWIGTYPE_p_p_SCIP_ConflictSet obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}
}

[ComVisible(true)]
public class SWIGTYPE_p_f_p_void_int_int__void {
	private HandleRef swigCPtr;

	internal SWIGTYPE_p_f_p_void_int_int__void(IntPtr cPtr, bool futureUse) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	protected SWIGTYPE_p_f_p_void_int_int__void() {
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

	internal static HandleRef getCPtr(SWIGTYPE_p_f_p_void_int_int__void obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}
}

[ComVisible(true)]
public class SWIGTYPE_p_SCIP_ConsData {
	private HandleRef swigCPtr;

	/// <summary>
	/// The wrapper has no finalizer or Dispose method, so when it is collected the native object at
	/// this address is left untouched.
	/// </summary>
	internal SWIGTYPE_p_SCIP_ConsData(IntPtr cPtr, bool futureUse) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	protected SWIGTYPE_p_SCIP_ConsData() {
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

	internal static HandleRef getCPtr(SWIGTYPE_p_SCIP_ConsData obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}
}

[ComVisible(true)]
public class SWIGTYPE_p_p_SCIP_Messagehdlr {
	private HandleRef swigCPtr;

	internal SWIGTYPE_p_p_SCIP_Messagehdlr(IntPtr cPtr, bool futureUse) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	protected SWIGTYPE_p_p_SCIP_Messagehdlr() {
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

	internal static HandleRef getCPtr(SWIGTYPE_p_p_SCIP_Messagehdlr obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}
}

[ComVisible(true)]
public class SWIGTYPE_p_SCIP_SepaStore {
	private HandleRef swigCPtr;

	internal SWIGTYPE_p_SCIP_SepaStore(IntPtr cPtr, bool futureUse) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	protected SWIGTYPE_p_SCIP_SepaStore() {
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

	internal static HandleRef getCPtr(SWIGTYPE_p_SCIP_SepaStore obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}
}

[ComVisible(true)]
public class SWIGTYPE_p_f_double_p_SCIP_UserExprData_int_p_double_p_SCIP_INTERVAL_unsigned_int_p_double_p_double_p_unsigned_int__SCIP_Retcode {
	private HandleRef swigCPtr;

	internal SWIGTYPE_p_f_double_p_SCIP_UserExprData_int_p_double_p_SCIP_INTERVAL_unsigned_int_p_double_p_double_p_unsigned_int__SCIP_Retcode(IntPtr cPtr, bool futureUse) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	protected SWIGTYPE_p_f_double_p_SCIP_UserExprData_int_p_double_p_SCIP_INTERVAL_unsigned_int_p_double_p_double_p_unsigned_int__SCIP_Retcode() {
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

	/// <summary>
	/// A wrapper built from a zero address through the internal constructor still has itself as the
	/// HandleRef wrapper, unlike the protected constructor's handle, but both carry the same zero
	/// address to native code.
	/// </summary>
	internal static HandleRef getCPtr(SWIGTYPE_p_f_double_p_SCIP_UserExprData_int_p_double_p_SCIP_INTERVAL_unsigned_int_p_double_p_double_p_unsigned_int__SCIP_Retcode obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}
}

[ComVisible(true)]
public class SWIGTYPE_p_SCIP_DecompStore {
	private HandleRef swigCPtr;

	internal SWIGTYPE_p_SCIP_DecompStore(IntPtr cPtr, bool futureUse) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	protected SWIGTYPE_p_SCIP_DecompStore() {
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

	internal static HandleRef getCPtr(SWIGTYPE_p_SCIP_DecompStore obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}
}

[ComVisible(true)]
public class SWIGTYPE_p_p_SCIP_Holelist {
	private HandleRef swigCPtr;

	/// <summary>
	/// The field is private and is assigned only in the constructors, so a wrapper refers to one
	/// address for its whole lifetime.
	/// </summary>
	internal SWIGTYPE_p_p_SCIP_Holelist(IntPtr cPtr, bool futureUse) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	protected SWIGTYPE_p_p_SCIP_Holelist() {
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

	internal static HandleRef getCPtr(SWIGTYPE_p_p_SCIP_Holelist obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}
}

[ComVisible(true)]
public class SWIGTYPE_p_SCIP_Dialoghdlr {
	private HandleRef swigCPtr;

	internal SWIGTYPE_p_SCIP_Dialoghdlr(IntPtr cPtr, bool futureUse) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	protected SWIGTYPE_p_SCIP_Dialoghdlr() {
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

	internal static HandleRef getCPtr(SWIGTYPE_p_SCIP_Dialoghdlr obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}
}

[ComVisible(true)]
public class SWIGTYPE_p_size_t {
	private HandleRef swigCPtr;

	internal SWIGTYPE_p_size_t(IntPtr cPtr, bool futureUse) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	protected SWIGTYPE_p_size_t() {
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

	internal static HandleRef getCPtr(SWIGTYPE_p_size_t obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}
}

[ComVisible(true)]
public class SWIGTYPE_p_SCIP_ValueHistory {
	private HandleRef swigCPtr;

	internal SWIGTYPE_p_SCIP_ValueHistory(IntPtr cPtr, bool futureUse) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	protected SWIGTYPE_p_SCIP_ValueHistory() {
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

	internal static HandleRef getCPtr(SWIGTYPE_p_SCIP_ValueHistory obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}
}

[ComVisible(true)]
public class SWIGTYPE_p_SCIP_History {
	private HandleRef swigCPtr;

	internal SWIGTYPE_p_SCIP_History(IntPtr cPtr, bool futureUse) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	protected SWIGTYPE_p_SCIP_History() {
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

	internal static HandleRef getCPtr(SWIGTYPE_p_SCIP_History obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}
}

[ComVisible(true)]
public class SWIGTYPE_p_SCIP_ExprIntData {
	private HandleRef swigCPtr;

	internal SWIGTYPE_p_SCIP_ExprIntData(IntPtr cPtr, bool futureUse) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	protected SWIGTYPE_p_SCIP_ExprIntData() {
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

	internal static HandleRef getCPtr(SWIGTYPE_p_SCIP_ExprIntData obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}
}

[ComVisible(true)]
public class SWIGTYPE_p_SCIP_INTERVAL {
	private HandleRef swigCPtr;

	internal SWIGTYPE_p_SCIP_INTERVAL(IntPtr cPtr, bool futureUse) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	protected SWIGTYPE_p_SCIP_INTERVAL() {
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

	/// <summary>
	/// Equals is not overridden, so two wrappers built from the same address compare unequal;
	/// compare the Handle values that getCPtr returns instead.
	/// </summary>
	internal static HandleRef getCPtr(SWIGTYPE_p_SCIP_INTERVAL obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}
}

}
