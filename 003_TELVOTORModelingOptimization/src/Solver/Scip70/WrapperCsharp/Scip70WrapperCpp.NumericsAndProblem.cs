/*
 * Exposes SCIP's linear-constraint accessors, numeric tolerances, tolerance-aware comparisons and
 * problem setup as static methods that forward to Scip70WrapperCppPINVOKE. Every method unwraps
 * its handle arguments with getCPtr, makes one native call and converts the result back: integer
 * status codes are cast to SCIP_Retcode, raw pointers become wrapper objects or null, and SCIP's
 * boolean answers stay as uint. No state is kept on the managed side; it all lives in the native
 * Scip instance, so a tolerance changed through a chg method alters the later comparison results
 * on that same instance.
 */
using System;

namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {

public partial class Scip70WrapperCpp {
  /// <summary>
  /// Sets the left-hand side of a linear constraint. Failure comes back as an int cast to
  /// SCIP_Retcode, not as an exception, so callers must check the returned code.
  /// </summary>
  public static SCIP_Retcode SCIPchgLhsLinear(Scip scip, SCIP_Cons cons, double lhs) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgLhsLinear(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), lhs);
  }}

  /// <summary>
  /// Same path as SCIPchgLhsLinear for the right-hand side. Turning the equation x + y = 3 into x +
  /// y = 5 takes two calls, one per side.
  /// </summary>
  public static SCIP_Retcode SCIPchgRhsLinear(Scip scip, SCIP_Cons cons, double rhs) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgRhsLinear(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), rhs);
  }}

  /// <summary>
  /// Gives the length of the arrays from SCIPgetVarsLinear and SCIPgetValsLinear. Those pointer
  /// wrappers carry no length of their own, so use this count as the loop bound.
  /// </summary>
  public static int SCIPgetNVarsLinear(Scip scip, SCIP_Cons cons) {{
    return Scip70WrapperCppPINVOKE.SCIPgetNVarsLinear(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
  }}

  /// <summary>
  /// A zero native pointer becomes null. Otherwise the pointer is wrapped with false as the second
  /// argument, which by SWIG convention leaves the array owned by SCIP. Entry i pairs with
  /// coefficient i from SCIPgetValsLinear.
  /// </summary>
  public static SWIGTYPE_p_p_SCIP_Var SCIPgetVarsLinear(Scip scip, SCIP_Cons cons) {{
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetVarsLinear(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Var(cPtr, false);
  }}

  /// <summary>
  /// Coefficient array that matches SCIPgetVarsLinear index by index. For 2x + 3y the two arrays
  /// hold x, y and 2.0, 3.0. It is null when the native pointer is zero.
  /// </summary>
  public static SWIGTYPE_p_double SCIPgetValsLinear(Scip scip, SCIP_Cons cons) {{
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetValsLinear(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
  }}

  /// <summary>
  /// Activity is the sum of each coefficient times the variable's value in sol. For 2x + 3y with x
  /// = 1 and y = 2 it is 8.
  /// </summary>
  public static double SCIPgetActivityLinear(Scip scip, SCIP_Cons cons, SCIP_Sol sol) {{
    return Scip70WrapperCppPINVOKE.SCIPgetActivityLinear(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), SCIP_Sol.getCPtr(sol));
  }}

  /// <summary>
  /// Feasibility is the smaller slack to the two sides. With lhs 0, rhs 10 and activity 8 it is
  /// min(8 - 0, 10 - 8) = 2, and a negative result means the solution violates the constraint.
  /// </summary>
  public static double SCIPgetFeasibilityLinear(Scip scip, SCIP_Cons cons, SCIP_Sol sol) {{
    return Scip70WrapperCppPINVOKE.SCIPgetFeasibilityLinear(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), SCIP_Sol.getCPtr(sol));
  }}

  /// <summary>
  /// Dual value of the constraint from the last solved LP, so it is meaningful only after an LP
  /// solve.
  /// </summary>
  public static double SCIPgetDualsolLinear(Scip scip, SCIP_Cons cons) {{
    return Scip70WrapperCppPINVOKE.SCIPgetDualsolLinear(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
  }}

  /// <summary>
  /// Farkas dual value of the constraint, which applies when the last LP was infeasible.
  /// </summary>
  public static double SCIPgetDualfarkasLinear(Scip scip, SCIP_Cons cons) {{
    return Scip70WrapperCppPINVOKE.SCIPgetDualfarkasLinear(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
  }}

  /// <summary>
  /// The constraint's LP row, wrapped without ownership. It is null when the native side returns a
  /// zero pointer, for example before any row has been created.
  /// </summary>
  public static SWIGTYPE_p_SCIP_Row SCIPgetRowLinear(Scip scip, SCIP_Cons cons) {{
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetRowLinear(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_Row(cPtr, false);
  }}

  /// <summary>
  /// upgdcons is an out-pointer: the native call writes the upgraded constraint through it, and the
  /// caller must read it after checking the returned code.
  /// </summary>
  public static SCIP_Retcode SCIPupgradeConsLinear(Scip scip, SCIP_Cons cons, SWIGTYPE_p_p_SCIP_Cons upgdcons) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPupgradeConsLinear(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), SWIGTYPE_p_p_SCIP_Cons.getCPtr(upgdcons));
  }}

  /// <summary>
  /// Fills the caller-supplied SCIP_LinConsStats object in place; the statistics are read from that
  /// object, not from the return value.
  /// </summary>
  public static SCIP_Retcode SCIPclassifyConstraintTypesLinear(Scip scip, SCIP_LinConsStats linconsstats) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPclassifyConstraintTypesLinear(Scip.getCPtr(scip), SCIP_LinConsStats.getCPtr(linconsstats));
  }}

  /// <summary>
  /// onlychecked is a uint flag. infeasible is an out-pointer that receives SCIP's boolean verdict.
  /// </summary>
  public static SCIP_Retcode SCIPcleanupConssLinear(Scip scip, uint onlychecked, SWIGTYPE_p_unsigned_int infeasible) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcleanupConssLinear(Scip.getCPtr(scip), onlychecked, SWIGTYPE_p_unsigned_int.getCPtr(infeasible));
  }}

  /// <summary>
  /// Epsilon is the absolute tolerance used by SCIPisEQ, SCIPisZero, SCIPfloor and the other plain
  /// comparisons further down.
  /// </summary>
  public static double SCIPepsilon(Scip scip) {{
    return Scip70WrapperCppPINVOKE.SCIPepsilon(Scip.getCPtr(scip));
  }}

  /// <summary>
  /// Sumepsilon is the looser tolerance used by the SCIPisSum comparisons.
  /// </summary>
  public static double SCIPsumepsilon(Scip scip) {{
    return Scip70WrapperCppPINVOKE.SCIPsumepsilon(Scip.getCPtr(scip));
  }}

  /// <summary>
  /// Feastol is the tolerance used by the SCIPisFeas comparisons and the feasFloor, feasCeil,
  /// feasRound and feasFrac roundings.
  /// </summary>
  public static double SCIPfeastol(Scip scip) {{
    return Scip70WrapperCppPINVOKE.SCIPfeastol(Scip.getCPtr(scip));
  }}

  public static double SCIPlpfeastol(Scip scip) {{
    return Scip70WrapperCppPINVOKE.SCIPlpfeastol(Scip.getCPtr(scip));
  }}

  /// <summary>
  /// Dualfeastol is the tolerance used by the SCIPisDualfeas comparisons and roundings.
  /// </summary>
  public static double SCIPdualfeastol(Scip scip) {{
    return Scip70WrapperCppPINVOKE.SCIPdualfeastol(Scip.getCPtr(scip));
  }}

  public static double SCIPbarrierconvtol(Scip scip) {{
    return Scip70WrapperCppPINVOKE.SCIPbarrierconvtol(Scip.getCPtr(scip));
  }}

  public static double SCIPcutoffbounddelta(Scip scip) {{
    return Scip70WrapperCppPINVOKE.SCIPcutoffbounddelta(Scip.getCPtr(scip));
  }}

  public static double SCIPrelaxfeastol(Scip scip) {{
    return Scip70WrapperCppPINVOKE.SCIPrelaxfeastol(Scip.getCPtr(scip));
  }}

  /// <summary>
  /// A new feastol changes every later SCIPisFeas result on this instance, so set it before the
  /// checks that depend on it.
  /// </summary>
  public static SCIP_Retcode SCIPchgFeastol(Scip scip, double feastol) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgFeastol(Scip.getCPtr(scip), feastol);
  }}

  /// <summary>
  /// printnewvalue is a uint flag passed straight through; nonzero asks SCIP to print the value it
  /// adopts.
  /// </summary>
  public static SCIP_Retcode SCIPchgLpfeastol(Scip scip, double lpfeastol, uint printnewvalue) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgLpfeastol(Scip.getCPtr(scip), lpfeastol, printnewvalue);
  }}

  public static SCIP_Retcode SCIPchgDualfeastol(Scip scip, double dualfeastol) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgDualfeastol(Scip.getCPtr(scip), dualfeastol);
  }}

  public static SCIP_Retcode SCIPchgBarrierconvtol(Scip scip, double barrierconvtol) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgBarrierconvtol(Scip.getCPtr(scip), barrierconvtol);
  }}

  /// <summary>
  /// Unlike the other chg methods, this returns a double straight from native code rather than a
  /// status code, so no failure code reaches the caller.
  /// </summary>
  public static double SCIPchgRelaxfeastol(Scip scip, double relaxfeastol) {{
    return Scip70WrapperCppPINVOKE.SCIPchgRelaxfeastol(Scip.getCPtr(scip), relaxfeastol);
  }}

  /// <summary>
  /// Returns nothing, so no status is reported. SCIP is told that a limit changed, so the limit
  /// checks it has cached get redone.
  /// </summary>
  public static void SCIPmarkLimitChanged(Scip scip) {{
    Scip70WrapperCppPINVOKE.SCIPmarkLimitChanged(Scip.getCPtr(scip));
  }}

  /// <summary>
  /// Values at or beyond this magnitude count as infinite. Passing it as the rhs of a linear
  /// constraint turns x &gt;= 3 into a one-sided constraint.
  /// </summary>
  public static double SCIPinfinity(Scip scip) {{
    return Scip70WrapperCppPINVOKE.SCIPinfinity(Scip.getCPtr(scip));
  }}

  public static double SCIPgetHugeValue(Scip scip) {{
    return Scip70WrapperCppPINVOKE.SCIPgetHugeValue(Scip.getCPtr(scip));
  }}

  /// <summary>
  /// Every comparison returns a uint: zero means false and any other value means true, so test with
  /// != 0. With epsilon 1e-9, SCIPisEQ(1.0, 1.0 + 1e-10) is nonzero and SCIPisLT on the same pair
  /// is zero.
  /// </summary>
  public static uint SCIPisEQ(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisEQ(Scip.getCPtr(scip), val1, val2);
  }}

  public static uint SCIPisLT(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisLT(Scip.getCPtr(scip), val1, val2);
  }}

  public static uint SCIPisLE(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisLE(Scip.getCPtr(scip), val1, val2);
  }}

  public static uint SCIPisGT(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisGT(Scip.getCPtr(scip), val1, val2);
  }}

  public static uint SCIPisGE(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisGE(Scip.getCPtr(scip), val1, val2);
  }}

  /// <summary>
  /// Nonzero when val is at or above SCIPinfinity.
  /// </summary>
  public static uint SCIPisInfinity(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPisInfinity(Scip.getCPtr(scip), val);
  }}

  public static uint SCIPisHugeValue(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPisHugeValue(Scip.getCPtr(scip), val);
  }}

  /// <summary>
  /// Nonzero when the absolute value of val is within epsilon, so with epsilon 1e-9 the value 5e-10
  /// counts as zero.
  /// </summary>
  public static uint SCIPisZero(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPisZero(Scip.getCPtr(scip), val);
  }}

  public static uint SCIPisPositive(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPisPositive(Scip.getCPtr(scip), val);
  }}

  public static uint SCIPisNegative(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPisNegative(Scip.getCPtr(scip), val);
  }}

  /// <summary>
  /// Nonzero when val is within epsilon of an integer, so 2.9999999999 counts as integral.
  /// </summary>
  public static uint SCIPisIntegral(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPisIntegral(Scip.getCPtr(scip), val);
  }}

  /// <summary>
  /// Asks whether val times scalar is integral within tolerance. For example, 0.5 with scalar 4
  /// gives 2.
  /// </summary>
  public static uint SCIPisScalingIntegral(Scip scip, double val, double scalar) {{
    return Scip70WrapperCppPINVOKE.SCIPisScalingIntegral(Scip.getCPtr(scip), val, scalar);
  }}

  /// <summary>
  /// Expects a fractional part as input and checks whether it is within tolerance of zero.
  /// </summary>
  public static uint SCIPisFracIntegral(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPisFracIntegral(Scip.getCPtr(scip), val);
  }}

  /// <summary>
  /// The roundings absorb epsilon before rounding. SCIPfloor(2.9999999999) gives 3.0 where a plain
  /// floor would give 2.0.
  /// </summary>
  public static double SCIPfloor(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPfloor(Scip.getCPtr(scip), val);
  }}

  public static double SCIPceil(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPceil(Scip.getCPtr(scip), val);
  }}

  public static double SCIPround(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPround(Scip.getCPtr(scip), val);
  }}

  /// <summary>
  /// The fractional part is taken relative to the tolerance-aware floor, so 2.9999999999 has
  /// fraction 0.
  /// </summary>
  public static double SCIPfrac(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPfrac(Scip.getCPtr(scip), val);
  }}

  /// <summary>
  /// The SCIPisSum comparisons follow the same pattern as the plain ones but use sumepsilon, which
  /// fits values built up from many additions.
  /// </summary>
  public static uint SCIPisSumEQ(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisSumEQ(Scip.getCPtr(scip), val1, val2);
  }}

  public static uint SCIPisSumLT(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisSumLT(Scip.getCPtr(scip), val1, val2);
  }}

  public static uint SCIPisSumLE(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisSumLE(Scip.getCPtr(scip), val1, val2);
  }}

  public static uint SCIPisSumGT(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisSumGT(Scip.getCPtr(scip), val1, val2);
  }}

  public static uint SCIPisSumGE(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisSumGE(Scip.getCPtr(scip), val1, val2);
  }}

  public static uint SCIPisSumZero(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPisSumZero(Scip.getCPtr(scip), val);
  }}

  public static uint SCIPisSumPositive(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPisSumPositive(Scip.getCPtr(scip), val);
  }}

  public static uint SCIPisSumNegative(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPisSumNegative(Scip.getCPtr(scip), val);
  }}

  /// <summary>
  /// The SCIPisFeas comparisons use feastol. With feastol 1e-6, SCIPisFeasLE(1.0000005, 1.0) is
  /// nonzero, so such a value is accepted as satisfying the bound.
  /// </summary>
  public static uint SCIPisFeasEQ(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisFeasEQ(Scip.getCPtr(scip), val1, val2);
  }}

  public static uint SCIPisFeasLT(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisFeasLT(Scip.getCPtr(scip), val1, val2);
  }}

  public static uint SCIPisFeasLE(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisFeasLE(Scip.getCPtr(scip), val1, val2);
  }}

  public static uint SCIPisFeasGT(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisFeasGT(Scip.getCPtr(scip), val1, val2);
  }}

  public static uint SCIPisFeasGE(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisFeasGE(Scip.getCPtr(scip), val1, val2);
  }}

  public static uint SCIPisFeasZero(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPisFeasZero(Scip.getCPtr(scip), val);
  }}

  public static uint SCIPisFeasPositive(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPisFeasPositive(Scip.getCPtr(scip), val);
  }}

  public static uint SCIPisFeasNegative(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPisFeasNegative(Scip.getCPtr(scip), val);
  }}

  /// <summary>
  /// Integrality within feastol is the usual test for whether an integer variable's solution value
  /// is acceptable.
  /// </summary>
  public static uint SCIPisFeasIntegral(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPisFeasIntegral(Scip.getCPtr(scip), val);
  }}

  public static uint SCIPisFeasFracIntegral(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPisFeasFracIntegral(Scip.getCPtr(scip), val);
  }}

  /// <summary>
  /// The feas roundings behave like SCIPfloor and the others but absorb feastol, so 2.9999995
  /// floors to 3.0 with feastol 1e-6.
  /// </summary>
  public static double SCIPfeasFloor(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPfeasFloor(Scip.getCPtr(scip), val);
  }}

  public static double SCIPfeasCeil(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPfeasCeil(Scip.getCPtr(scip), val);
  }}

  public static double SCIPfeasRound(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPfeasRound(Scip.getCPtr(scip), val);
  }}

  public static double SCIPfeasFrac(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPfeasFrac(Scip.getCPtr(scip), val);
  }}

  /// <summary>
  /// The SCIPisDualfeas comparisons and the roundings that follow them use dualfeastol, which
  /// applies to dual values and reduced costs.
  /// </summary>
  public static uint SCIPisDualfeasEQ(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisDualfeasEQ(Scip.getCPtr(scip), val1, val2);
  }}

  public static uint SCIPisDualfeasLT(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisDualfeasLT(Scip.getCPtr(scip), val1, val2);
  }}

  public static uint SCIPisDualfeasLE(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisDualfeasLE(Scip.getCPtr(scip), val1, val2);
  }}

  public static uint SCIPisDualfeasGT(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisDualfeasGT(Scip.getCPtr(scip), val1, val2);
  }}

  public static uint SCIPisDualfeasGE(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisDualfeasGE(Scip.getCPtr(scip), val1, val2);
  }}

  public static uint SCIPisDualfeasZero(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPisDualfeasZero(Scip.getCPtr(scip), val);
  }}

  public static uint SCIPisDualfeasPositive(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPisDualfeasPositive(Scip.getCPtr(scip), val);
  }}

  public static uint SCIPisDualfeasNegative(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPisDualfeasNegative(Scip.getCPtr(scip), val);
  }}

  public static uint SCIPisDualfeasIntegral(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPisDualfeasIntegral(Scip.getCPtr(scip), val);
  }}

  public static uint SCIPisDualfeasFracIntegral(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPisDualfeasFracIntegral(Scip.getCPtr(scip), val);
  }}

  public static double SCIPdualfeasFloor(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPdualfeasFloor(Scip.getCPtr(scip), val);
  }}

  public static double SCIPdualfeasCeil(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPdualfeasCeil(Scip.getCPtr(scip), val);
  }}

  public static double SCIPdualfeasRound(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPdualfeasRound(Scip.getCPtr(scip), val);
  }}

  public static double SCIPdualfeasFrac(Scip scip, double val) {{
    return Scip70WrapperCppPINVOKE.SCIPdualfeasFrac(Scip.getCPtr(scip), val);
  }}

  /// <summary>
  /// Judges whether newlb tightens the bound enough to be worth applying, measured against the old
  /// bounds oldlb and oldub and not against newlb alone.
  /// </summary>
  public static uint SCIPisLbBetter(Scip scip, double newlb, double oldlb, double oldub) {{
    return Scip70WrapperCppPINVOKE.SCIPisLbBetter(Scip.getCPtr(scip), newlb, oldlb, oldub);
  }}

  /// <summary>
  /// Same judgement as SCIPisLbBetter, applied to a new upper bound.
  /// </summary>
  public static uint SCIPisUbBetter(Scip scip, double newub, double oldlb, double oldub) {{
    return Scip70WrapperCppPINVOKE.SCIPisUbBetter(Scip.getCPtr(scip), newub, oldlb, oldub);
  }}

  /// <summary>
  /// The SCIPisRel comparisons scale the difference by the magnitude of the values, so 1e9 and 1e9
  /// + 1 compare equal while an absolute epsilon would not treat them so.
  /// </summary>
  public static uint SCIPisRelEQ(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisRelEQ(Scip.getCPtr(scip), val1, val2);
  }}

  public static uint SCIPisRelLT(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisRelLT(Scip.getCPtr(scip), val1, val2);
  }}

  public static uint SCIPisRelLE(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisRelLE(Scip.getCPtr(scip), val1, val2);
  }}

  public static uint SCIPisRelGT(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisRelGT(Scip.getCPtr(scip), val1, val2);
  }}

  public static uint SCIPisRelGE(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisRelGE(Scip.getCPtr(scip), val1, val2);
  }}

  /// <summary>
  /// The relative comparisons with sumepsilon as the tolerance.
  /// </summary>
  public static uint SCIPisSumRelEQ(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisSumRelEQ(Scip.getCPtr(scip), val1, val2);
  }}

  public static uint SCIPisSumRelLT(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisSumRelLT(Scip.getCPtr(scip), val1, val2);
  }}

  public static uint SCIPisSumRelLE(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisSumRelLE(Scip.getCPtr(scip), val1, val2);
  }}

  public static uint SCIPisSumRelGT(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisSumRelGT(Scip.getCPtr(scip), val1, val2);
  }}

  public static uint SCIPisSumRelGE(Scip scip, double val1, double val2) {{
    return Scip70WrapperCppPINVOKE.SCIPisSumRelGE(Scip.getCPtr(scip), val1, val2);
  }}

  /// <summary>
  /// Rounds to the nearest integer, halves away from zero: 2.6 gives 3 and -2.6 gives -3.
  /// </summary>
  public static int SCIPconvertRealToInt(Scip scip, double real) {{
    return Scip70WrapperCppPINVOKE.SCIPconvertRealToInt(Scip.getCPtr(scip), real);
  }}

  /// <summary>
  /// Same rounding as SCIPconvertRealToInt, into a 64-bit result.
  /// </summary>
  public static long SCIPconvertRealToLongint(Scip scip, double real) {{
    return Scip70WrapperCppPINVOKE.SCIPconvertRealToLongint(Scip.getCPtr(scip), real);
  }}

  /// <summary>
  /// Nonzero when moving from oldvalue to newvalue loses too much floating-point precision for the
  /// new value to be relied on.
  /// </summary>
  public static uint SCIPisUpdateUnreliable(Scip scip, double newvalue, double oldvalue) {{
    return Scip70WrapperCppPINVOKE.SCIPisUpdateUnreliable(Scip.getCPtr(scip), newvalue, oldvalue);
  }}

  /// <summary>
  /// Returns nothing. file wraps a native FILE pointer, and width and precision set the printed
  /// field format.
  /// </summary>
  public static void SCIPprintReal(Scip scip, SWIGTYPE_p_FILE file, double val, int width, int precision) {{
    Scip70WrapperCppPINVOKE.SCIPprintReal(Scip.getCPtr(scip), SWIGTYPE_p_FILE.getCPtr(file), val, width, precision);
  }}

  /// <summary>
  /// str is marshalled to native text. value and endptr are out-pointers that receive the parsed
  /// number and the position where parsing stopped. The uint result is nonzero on success.
  /// </summary>
  public static uint SCIPparseReal(Scip scip, string str, SWIGTYPE_p_double value, SWIGTYPE_p_p_char endptr) {{
    return Scip70WrapperCppPINVOKE.SCIPparseReal(Scip.getCPtr(scip), str, SWIGTYPE_p_double.getCPtr(value), SWIGTYPE_p_p_char.getCPtr(endptr));
  }}

  /// <summary>
  /// Creates the problem with all of its lifecycle callbacks, passed as native function-pointer
  /// wrappers, plus the user problem data. The callbacks handle deleting, transforming, solve start
  /// and end, and copying.
  /// </summary>
  public static SCIP_Retcode SCIPcreateProb(Scip scip, string name, SWIGTYPE_p_f_p_Scip_p_p_SCIP_ProbData__SCIP_Retcode probdelorig, SWIGTYPE_p_f_p_Scip_p_SCIP_ProbData_p_p_SCIP_ProbData__SCIP_Retcode probtrans, SWIGTYPE_p_f_p_Scip_p_p_SCIP_ProbData__SCIP_Retcode probdeltrans, SWIGTYPE_p_f_p_Scip_p_SCIP_ProbData__SCIP_Retcode probinitsol, SWIGTYPE_p_f_p_Scip_p_SCIP_ProbData_unsigned_int__SCIP_Retcode probexitsol, SWIGTYPE_p_f_p_Scip_p_Scip_p_SCIP_ProbData_p_SCIP_HashMap_p_SCIP_HashMap_p_p_SCIP_ProbData_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode probcopy, SWIGTYPE_p_SCIP_ProbData probdata) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateProb(Scip.getCPtr(scip), name, SWIGTYPE_p_f_p_Scip_p_p_SCIP_ProbData__SCIP_Retcode.getCPtr(probdelorig), SWIGTYPE_p_f_p_Scip_p_SCIP_ProbData_p_p_SCIP_ProbData__SCIP_Retcode.getCPtr(probtrans), SWIGTYPE_p_f_p_Scip_p_p_SCIP_ProbData__SCIP_Retcode.getCPtr(probdeltrans), SWIGTYPE_p_f_p_Scip_p_SCIP_ProbData__SCIP_Retcode.getCPtr(probinitsol), SWIGTYPE_p_f_p_Scip_p_SCIP_ProbData_unsigned_int__SCIP_Retcode.getCPtr(probexitsol), SWIGTYPE_p_f_p_Scip_p_Scip_p_SCIP_ProbData_p_SCIP_HashMap_p_SCIP_HashMap_p_p_SCIP_ProbData_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(probcopy), SWIGTYPE_p_SCIP_ProbData.getCPtr(probdata));
  }}

  /// <summary>
  /// Creates the problem without callbacks or data. Attach them afterwards with the SCIPsetProb
  /// methods below, which need the problem to exist first.
  /// </summary>
  public static SCIP_Retcode SCIPcreateProbBasic(Scip scip, string name) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateProbBasic(Scip.getCPtr(scip), name);
  }}

  /// <summary>
  /// Each of these setters installs a single callback on the current problem and reports failure
  /// only through the returned code.
  /// </summary>
  public static SCIP_Retcode SCIPsetProbDelorig(Scip scip, SWIGTYPE_p_f_p_Scip_p_p_SCIP_ProbData__SCIP_Retcode probdelorig) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetProbDelorig(Scip.getCPtr(scip), SWIGTYPE_p_f_p_Scip_p_p_SCIP_ProbData__SCIP_Retcode.getCPtr(probdelorig));
  }}

  public static SCIP_Retcode SCIPsetProbTrans(Scip scip, SWIGTYPE_p_f_p_Scip_p_SCIP_ProbData_p_p_SCIP_ProbData__SCIP_Retcode probtrans) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetProbTrans(Scip.getCPtr(scip), SWIGTYPE_p_f_p_Scip_p_SCIP_ProbData_p_p_SCIP_ProbData__SCIP_Retcode.getCPtr(probtrans));
  }}

  public static SCIP_Retcode SCIPsetProbDeltrans(Scip scip, SWIGTYPE_p_f_p_Scip_p_p_SCIP_ProbData__SCIP_Retcode probdeltrans) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetProbDeltrans(Scip.getCPtr(scip), SWIGTYPE_p_f_p_Scip_p_p_SCIP_ProbData__SCIP_Retcode.getCPtr(probdeltrans));
  }}

  public static SCIP_Retcode SCIPsetProbInitsol(Scip scip, SWIGTYPE_p_f_p_Scip_p_SCIP_ProbData__SCIP_Retcode probinitsol) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetProbInitsol(Scip.getCPtr(scip), SWIGTYPE_p_f_p_Scip_p_SCIP_ProbData__SCIP_Retcode.getCPtr(probinitsol));
  }}

  public static SCIP_Retcode SCIPsetProbExitsol(Scip scip, SWIGTYPE_p_f_p_Scip_p_SCIP_ProbData_unsigned_int__SCIP_Retcode probexitsol) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetProbExitsol(Scip.getCPtr(scip), SWIGTYPE_p_f_p_Scip_p_SCIP_ProbData_unsigned_int__SCIP_Retcode.getCPtr(probexitsol));
  }}

  public static SCIP_Retcode SCIPsetProbCopy(Scip scip, SWIGTYPE_p_f_p_Scip_p_Scip_p_SCIP_ProbData_p_SCIP_HashMap_p_SCIP_HashMap_p_p_SCIP_ProbData_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode probcopy) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetProbCopy(Scip.getCPtr(scip), SWIGTYPE_p_f_p_Scip_p_Scip_p_SCIP_ProbData_p_SCIP_HashMap_p_SCIP_HashMap_p_p_SCIP_ProbData_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(probcopy));
  }}

  /// <summary>
  /// extension selects which file reader parses filename, and the problem that is read becomes the
  /// current problem of the instance.
  /// </summary>
  public static SCIP_Retcode SCIPreadProb(Scip scip, string filename, string extension) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPreadProb(Scip.getCPtr(scip), filename, extension);
  }}

  /// <summary>
  /// genericnames is a uint flag; nonzero writes generic variable and constraint names instead of
  /// the stored ones. This variant writes the original problem, SCIPwriteTransProblem writes the
  /// transformed one.
  /// </summary>
  public static SCIP_Retcode SCIPwriteOrigProblem(Scip scip, string filename, string extension, uint genericnames) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPwriteOrigProblem(Scip.getCPtr(scip), filename, extension, genericnames);
  }}

  public static SCIP_Retcode SCIPwriteTransProblem(Scip scip, string filename, string extension, uint genericnames) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPwriteTransProblem(Scip.getCPtr(scip), filename, extension, genericnames);
  }}

  /// <summary>
  /// Frees the current problem. Handles previously obtained from it, such as constraint or row
  /// wrappers, must not be used after this call.
  /// </summary>
  public static SCIP_Retcode SCIPfreeProb(Scip scip) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPfreeProb(Scip.getCPtr(scip));
  }}

  /// <summary>
  /// randseed fixes the permutation, so the same seed gives the same order. Each uint flag chooses
  /// whether that group (constraints, binary, integer, implicit-integer or continuous variables) is
  /// permuted.
  /// </summary>
  public static SCIP_Retcode SCIPpermuteProb(Scip scip, uint randseed, uint permuteconss, uint permutebinvars, uint permuteintvars, uint permuteimplvars, uint permutecontvars) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPpermuteProb(Scip.getCPtr(scip), randseed, permuteconss, permutebinvars, permuteintvars, permuteimplvars, permutecontvars);
  }}

  /// <summary>
  /// Returns null when no problem data is attached, otherwise a wrapper that does not own the
  /// native data.
  /// </summary>
  public static SWIGTYPE_p_SCIP_ProbData SCIPgetProbData(Scip scip) {{
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetProbData(Scip.getCPtr(scip));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_ProbData(cPtr, false);
  }}

  public static SCIP_Retcode SCIPsetProbData(Scip scip, SWIGTYPE_p_SCIP_ProbData probdata) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetProbData(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_ProbData.getCPtr(probdata));
  }}

  /// <summary>
  /// The native name is marshalled into a managed string.
  /// </summary>
  public static string SCIPgetProbName(Scip scip) {{
    return Scip70WrapperCppPINVOKE.SCIPgetProbName(Scip.getCPtr(scip));
  }}

  public static SCIP_Retcode SCIPsetProbName(Scip scip, string name) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetProbName(Scip.getCPtr(scip), name);
  }}

  /// <summary>
  /// vars and coefs are parallel native arrays of length nvars. objsense is sent as its int value.
  /// </summary>
  public static SCIP_Retcode SCIPchgReoptObjective(Scip scip, SCIP_Objsense objsense, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_double coefs, int nvars) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgReoptObjective(Scip.getCPtr(scip), (int)objsense, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_double.getCPtr(coefs), nvars);
  }}

  /// <summary>
  /// The native int is cast back to SCIP_Objsense, which mirrors the (int) cast used by
  /// SCIPsetObjsense.
  /// </summary>
  public static SCIP_Objsense SCIPgetObjsense(Scip scip) {{
    return (SCIP_Objsense)Scip70WrapperCppPINVOKE.SCIPgetObjsense(Scip.getCPtr(scip));
  }}

  public static SCIP_Retcode SCIPsetObjsense(Scip scip, SCIP_Objsense objsense) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetObjsense(Scip.getCPtr(scip), (int)objsense);
  }}

  /// <summary>
  /// Adds to the objective offset of the current problem. SCIPaddOrigObjoffset adds to the original
  /// problem's offset instead.
  /// </summary>
  public static SCIP_Retcode SCIPaddObjoffset(Scip scip, double addval) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddObjoffset(Scip.getCPtr(scip), addval);
  }}

  public static SCIP_Retcode SCIPaddOrigObjoffset(Scip scip, double addval) {{
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddOrigObjoffset(Scip.getCPtr(scip), addval);
  }}

  /// <summary>
  /// The original objective equals the transformed objective times the objscale, plus this offset.
  /// With scale 2 and offset 5, a transformed value of 3 maps to 11.
  /// </summary>
  public static double SCIPgetOrigObjoffset(Scip scip) {{
    return Scip70WrapperCppPINVOKE.SCIPgetOrigObjoffset(Scip.getCPtr(scip));
  }}

  public static double SCIPgetOrigObjscale(Scip scip) {{
    return Scip70WrapperCppPINVOKE.SCIPgetOrigObjscale(Scip.getCPtr(scip));
  }}
}
}
