/*
 * Exposes native solver routines for solution handling, reoptimization, restart control and search
 * statistics as static C# methods, each forwarding one call to Scip70WrapperCppPINVOKE. Every
 * method unwraps its managed handles to native pointers with the matching getCPtr and passes
 * numbers and strings through unchanged; integer status codes are cast back to SCIP_Retcode.
 * Native pointer results are checked against IntPtr.Zero and become either null or a non-owning
 * wrapper. Outputs come back through SWIGTYPE pointer objects, such as SWIGTYPE_p_unsigned_int,
 * which the caller allocates beforehand and reads afterwards; uint parameters and results carry
 * the native boolean, where zero means false.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
using System;

public partial class Scip70WrapperCpp {
  /// <summary>
  /// The native status is returned as is and no managed exception is thrown, so the caller must
  /// compare the SCIP_Retcode against success itself. This holds for every method here that returns
  /// SCIP_Retcode.
  /// </summary>
  public static SCIP_Retcode SCIPfreeTransform(Scip scip) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPfreeTransform(Scip.getCPtr(scip));
  }

  /// <summary>
  /// Only the Scip handle crosses the boundary. Whatever the native side does with an ongoing solve
  /// is reported solely through the returned code.
  /// </summary>
  public static SCIP_Retcode SCIPinterruptSolve(Scip scip) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPinterruptSolve(Scip.getCPtr(scip));
  }

  public static SCIP_Retcode SCIPrestartSolve(Scip scip) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPrestartSolve(Scip.getCPtr(scip));
  }

  /// <summary>
  /// enable is a native boolean: 0 is passed through as false and any nonzero value as true.
  /// </summary>
  public static SCIP_Retcode SCIPenableReoptimization(Scip scip, uint enable) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPenableReoptimization(Scip.getCPtr(scip), enable);
  }

  /// <summary>
  /// The uint result is the native boolean, so test it against zero instead of comparing it with 1.
  /// </summary>
  public static uint SCIPisReoptEnabled(Scip scip) {
    return Scip70WrapperCppPINVOKE.SCIPisReoptEnabled(Scip.getCPtr(scip));
  }

  /// <summary>
  /// sols is the address of a native array of solution pointers, and allocmem is passed along with
  /// it as an int. nsols is an output cell that the native call fills with the number of solutions
  /// for the given run.
  /// </summary>
  public static SCIP_Retcode SCIPgetReoptSolsRun(Scip scip, int run, SWIGTYPE_p_p_SCIP_Sol sols, int allocmem, SWIGTYPE_p_int nsols) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetReoptSolsRun(Scip.getCPtr(scip), run, SWIGTYPE_p_p_SCIP_Sol.getCPtr(sols), allocmem, SWIGTYPE_p_int.getCPtr(nsols));
  }

  /// <summary>
  /// Returns nothing, so this call gives no status to check.
  /// </summary>
  public static void SCIPresetReoptSolMarks(Scip scip) {
    Scip70WrapperCppPINVOKE.SCIPresetReoptSolMarks(Scip.getCPtr(scip));
  }

  /// <summary>
  /// restart is an output flag written by the native side; read it only after the returned code
  /// shows success.
  /// </summary>
  public static SCIP_Retcode SCIPcheckReoptRestart(Scip scip, SWIGTYPE_p_SCIP_Node node, SWIGTYPE_p_unsigned_int restart) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcheckReoptRestart(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Node.getCPtr(node), SWIGTYPE_p_unsigned_int.getCPtr(restart));
  }

  /// <summary>
  /// Both bounds are passed as plain doubles together with the node and variable pointers. No
  /// conversion happens on the managed side.
  /// </summary>
  public static SCIP_Retcode SCIPaddReoptDualBndchg(Scip scip, SWIGTYPE_p_SCIP_Node node, SCIP_Var var, double newbound, double oldbound) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddReoptDualBndchg(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Node.getCPtr(node), SCIP_Var.getCPtr(var), newbound, oldbound);
  }

  /// <summary>
  /// A zero pointer becomes null, so callers must handle the case where no solution is available.
  /// The false flag builds a wrapper that does not own the native solution, so disposing it leaves
  /// that solution in place.
  /// </summary>
  public static SCIP_Sol SCIPgetReoptLastOptSol(Scip scip) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetReoptLastOptSol(Scip.getCPtr(scip));
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Sol(cPtr, false);
  }

  public static SCIP_Retcode SCIPgetReoptOldObjCoef(Scip scip, SCIP_Var var, int run, SWIGTYPE_p_double objcoef) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetReoptOldObjCoef(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), run, SWIGTYPE_p_double.getCPtr(objcoef));
  }

  /// <summary>
  /// Returns the native boolean as uint; zero means false.
  /// </summary>
  public static uint SCIPisInRestart(Scip scip) {
    return Scip70WrapperCppPINVOKE.SCIPisInRestart(Scip.getCPtr(scip));
  }

  /// <summary>
  /// Unlike its neighbours, this takes raw set and statistics pointers instead of the Scip handle.
  /// checknodelimits is passed through as a native boolean.
  /// </summary>
  public static uint SCIPsolveIsStopped(SWIGTYPE_p_SCIP_Set set, SWIGTYPE_p_SCIP_Stat stat, uint checknodelimits) {
    return Scip70WrapperCppPINVOKE.SCIPsolveIsStopped(SWIGTYPE_p_SCIP_Set.getCPtr(set), SWIGTYPE_p_SCIP_Stat.getCPtr(stat), checknodelimits);
  }

  /// <summary>
  /// sol is a pointer-to-pointer: the native call writes the address of the new solution into it,
  /// and the caller reads it back from there. heur is forwarded as the creating heuristic. The
  /// create methods that follow share this shape.
  /// </summary>
  public static SCIP_Retcode SCIPcreateSol(Scip scip, SWIGTYPE_p_p_SCIP_Sol sol, SWIGTYPE_p_SCIP_Heur heur) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateSol(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Sol.getCPtr(sol), SWIGTYPE_p_SCIP_Heur.getCPtr(heur));
  }

  /// <summary>
  /// Same out-parameter shape as SCIPcreateSol; the native routine takes the solution's values from
  /// the LP.
  /// </summary>
  public static SCIP_Retcode SCIPcreateLPSol(Scip scip, SWIGTYPE_p_p_SCIP_Sol sol, SWIGTYPE_p_SCIP_Heur heur) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateLPSol(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Sol.getCPtr(sol), SWIGTYPE_p_SCIP_Heur.getCPtr(heur));
  }

  public static SCIP_Retcode SCIPcreateNLPSol(Scip scip, SWIGTYPE_p_p_SCIP_Sol sol, SWIGTYPE_p_SCIP_Heur heur) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateNLPSol(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Sol.getCPtr(sol), SWIGTYPE_p_SCIP_Heur.getCPtr(heur));
  }

  public static SCIP_Retcode SCIPcreateRelaxSol(Scip scip, SWIGTYPE_p_p_SCIP_Sol sol, SWIGTYPE_p_SCIP_Heur heur) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateRelaxSol(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Sol.getCPtr(sol), SWIGTYPE_p_SCIP_Heur.getCPtr(heur));
  }

  public static SCIP_Retcode SCIPcreatePseudoSol(Scip scip, SWIGTYPE_p_p_SCIP_Sol sol, SWIGTYPE_p_SCIP_Heur heur) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreatePseudoSol(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Sol.getCPtr(sol), SWIGTYPE_p_SCIP_Heur.getCPtr(heur));
  }

  public static SCIP_Retcode SCIPcreateCurrentSol(Scip scip, SWIGTYPE_p_p_SCIP_Sol sol, SWIGTYPE_p_SCIP_Heur heur) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateCurrentSol(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Sol.getCPtr(sol), SWIGTYPE_p_SCIP_Heur.getCPtr(heur));
  }

  /// <summary>
  /// Same out-parameter shape as the other create methods, calling the native partial-solution
  /// constructor.
  /// </summary>
  public static SCIP_Retcode SCIPcreatePartialSol(Scip scip, SWIGTYPE_p_p_SCIP_Sol sol, SWIGTYPE_p_SCIP_Heur heur) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreatePartialSol(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Sol.getCPtr(sol), SWIGTYPE_p_SCIP_Heur.getCPtr(heur));
  }

  public static SCIP_Retcode SCIPcreateUnknownSol(Scip scip, SWIGTYPE_p_p_SCIP_Sol sol, SWIGTYPE_p_SCIP_Heur heur) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateUnknownSol(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Sol.getCPtr(sol), SWIGTYPE_p_SCIP_Heur.getCPtr(heur));
  }

  public static SCIP_Retcode SCIPcreateOrigSol(Scip scip, SWIGTYPE_p_p_SCIP_Sol sol, SWIGTYPE_p_SCIP_Heur heur) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateOrigSol(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Sol.getCPtr(sol), SWIGTYPE_p_SCIP_Heur.getCPtr(heur));
  }

  /// <summary>
  /// sourcesol is read only. The new copy's address is written through sol, which makes it a
  /// separate native object from the source.
  /// </summary>
  public static SCIP_Retcode SCIPcreateSolCopy(Scip scip, SWIGTYPE_p_p_SCIP_Sol sol, SCIP_Sol sourcesol) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateSolCopy(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Sol.getCPtr(sol), SCIP_Sol.getCPtr(sourcesol));
  }

  public static SCIP_Retcode SCIPcreateSolCopyOrig(Scip scip, SWIGTYPE_p_p_SCIP_Sol sol, SCIP_Sol sourcesol) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateSolCopyOrig(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Sol.getCPtr(sol), SCIP_Sol.getCPtr(sourcesol));
  }

  /// <summary>
  /// success is an extra output flag. Check it together with the returned code before using the
  /// copy written through sol.
  /// </summary>
  public static SCIP_Retcode SCIPcreateFiniteSolCopy(Scip scip, SWIGTYPE_p_p_SCIP_Sol sol, SCIP_Sol sourcesol, SWIGTYPE_p_unsigned_int success) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateFiniteSolCopy(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Sol.getCPtr(sol), SCIP_Sol.getCPtr(sourcesol), SWIGTYPE_p_unsigned_int.getCPtr(success));
  }

  /// <summary>
  /// Takes the address of the solution pointer rather than the solution, so the native side can
  /// release the object through that address. Do not use any SCIP_Sol wrapper of it afterwards.
  /// </summary>
  public static SCIP_Retcode SCIPfreeSol(Scip scip, SWIGTYPE_p_p_SCIP_Sol sol) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPfreeSol(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Sol.getCPtr(sol));
  }

  /// <summary>
  /// The link methods take the solution handle directly, not its address, because they change an
  /// existing solution in place.
  /// </summary>
  public static SCIP_Retcode SCIPlinkLPSol(Scip scip, SCIP_Sol sol) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPlinkLPSol(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol));
  }

  public static SCIP_Retcode SCIPlinkNLPSol(Scip scip, SCIP_Sol sol) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPlinkNLPSol(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol));
  }

  public static SCIP_Retcode SCIPlinkRelaxSol(Scip scip, SCIP_Sol sol) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPlinkRelaxSol(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol));
  }

  public static SCIP_Retcode SCIPlinkPseudoSol(Scip scip, SCIP_Sol sol) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPlinkPseudoSol(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol));
  }

  public static SCIP_Retcode SCIPlinkCurrentSol(Scip scip, SCIP_Sol sol) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPlinkCurrentSol(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol));
  }

  /// <summary>
  /// Works on an existing solution in place, as the link methods do, and reports only through the
  /// returned code.
  /// </summary>
  public static SCIP_Retcode SCIPclearSol(Scip scip, SCIP_Sol sol) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPclearSol(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol));
  }

  public static SCIP_Retcode SCIPunlinkSol(Scip scip, SCIP_Sol sol) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPunlinkSol(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol));
  }

  /// <summary>
  /// Sets a single variable's value; val is passed as a double without any rounding on the managed
  /// side.
  /// </summary>
  public static SCIP_Retcode SCIPsetSolVal(Scip scip, SCIP_Sol sol, SCIP_Var var, double val) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetSolVal(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol), SCIP_Var.getCPtr(var), val);
  }

  /// <summary>
  /// nvars gives the entry count of both the vars and vals native arrays. With nvars = 3, the
  /// native call reads three variable pointers and three doubles, so both arrays need at least that
  /// many entries.
  /// </summary>
  public static SCIP_Retcode SCIPsetSolVals(Scip scip, SCIP_Sol sol, int nvars, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_double vals) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetSolVals(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol), nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_double.getCPtr(vals));
  }

  /// <summary>
  /// incval is added to the variable's current value in the solution rather than replacing it.
  /// </summary>
  public static SCIP_Retcode SCIPincSolVal(Scip scip, SCIP_Sol sol, SCIP_Var var, double incval) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPincSolVal(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol), SCIP_Var.getCPtr(var), incval);
  }

  /// <summary>
  /// Returns the value directly as a double, with no status code, so a failure cannot be told apart
  /// here from a real value.
  /// </summary>
  public static double SCIPgetSolVal(Scip scip, SCIP_Sol sol, SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPgetSolVal(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol), SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// vals is an output array that the native call fills. It must already hold room for nvars
  /// doubles, matching the nvars variable pointers in vars.
  /// </summary>
  public static SCIP_Retcode SCIPgetSolVals(Scip scip, SCIP_Sol sol, int nvars, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_double vals) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetSolVals(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol), nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_double.getCPtr(vals));
  }

  /// <summary>
  /// The objective value comes back as a double in the space of the original problem.
  /// SCIPgetSolTransObj below gives it in the transformed space.
  /// </summary>
  public static double SCIPgetSolOrigObj(Scip scip, SCIP_Sol sol) {
    return Scip70WrapperCppPINVOKE.SCIPgetSolOrigObj(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol));
  }

  public static double SCIPgetSolTransObj(Scip scip, SCIP_Sol sol) {
    return Scip70WrapperCppPINVOKE.SCIPgetSolTransObj(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol));
  }

  public static SCIP_Retcode SCIPrecomputeSolObj(Scip scip, SCIP_Sol sol) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPrecomputeSolObj(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol));
  }

  /// <summary>
  /// Maps an objective value from the original space to the transformed space; SCIPretransformObj
  /// does the opposite mapping.
  /// </summary>
  public static double SCIPtransformObj(Scip scip, double obj) {
    return Scip70WrapperCppPINVOKE.SCIPtransformObj(Scip.getCPtr(scip), obj);
  }

  public static double SCIPretransformObj(Scip scip, double obj) {
    return Scip70WrapperCppPINVOKE.SCIPretransformObj(Scip.getCPtr(scip), obj);
  }

  public static double SCIPgetSolTime(Scip scip, SCIP_Sol sol) {
    return Scip70WrapperCppPINVOKE.SCIPgetSolTime(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol));
  }

  /// <summary>
  /// The run number fits in int, while the node number below needs long, matching the native
  /// widths.
  /// </summary>
  public static int SCIPgetSolRunnum(Scip scip, SCIP_Sol sol) {
    return Scip70WrapperCppPINVOKE.SCIPgetSolRunnum(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol));
  }

  public static long SCIPgetSolNodenum(Scip scip, SCIP_Sol sol) {
    return Scip70WrapperCppPINVOKE.SCIPgetSolNodenum(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol));
  }

  /// <summary>
  /// Returns null when the native pointer is zero. Otherwise it wraps the heuristic without taking
  /// ownership.
  /// </summary>
  public static SWIGTYPE_p_SCIP_Heur SCIPgetSolHeur(Scip scip, SCIP_Sol sol) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetSolHeur(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_Heur(cPtr, false);
  }

  /// <summary>
  /// Returns a native boolean as uint; nonzero means the native side judged both solutions equal.
  /// </summary>
  public static uint SCIPareSolsEqual(Scip scip, SCIP_Sol sol1, SCIP_Sol sol2) {
    return Scip70WrapperCppPINVOKE.SCIPareSolsEqual(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol1), SCIP_Sol.getCPtr(sol2));
  }

  public static SCIP_Retcode SCIPadjustImplicitSolVals(Scip scip, SCIP_Sol sol, uint uselprows) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPadjustImplicitSolVals(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol), uselprows);
  }

  /// <summary>
  /// file is a native FILE pointer wrapper, not a .NET stream. printzeros is a native boolean
  /// passed through unchanged.
  /// </summary>
  public static SCIP_Retcode SCIPprintSol(Scip scip, SCIP_Sol sol, SWIGTYPE_p_FILE file, uint printzeros) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPprintSol(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol), SWIGTYPE_p_FILE.getCPtr(file), printzeros);
  }

  public static SCIP_Retcode SCIPprintTransSol(Scip scip, SCIP_Sol sol, SWIGTYPE_p_FILE file, uint printzeros) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPprintTransSol(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol), SWIGTYPE_p_FILE.getCPtr(file), printzeros);
  }

  /// <summary>
  /// Has the same file parameter as SCIPprintSol but no printzeros flag.
  /// </summary>
  public static SCIP_Retcode SCIPprintMIPStart(Scip scip, SCIP_Sol sol, SWIGTYPE_p_FILE file) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPprintMIPStart(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol), SWIGTYPE_p_FILE.getCPtr(file));
  }

  /// <summary>
  /// Both dualsolval and boundconstraint are output cells written by the native side. Read them
  /// only after a success code.
  /// </summary>
  public static SCIP_Retcode SCIPgetDualSolVal(Scip scip, SCIP_Cons cons, SWIGTYPE_p_double dualsolval, SWIGTYPE_p_unsigned_int boundconstraint) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetDualSolVal(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), SWIGTYPE_p_double.getCPtr(dualsolval), SWIGTYPE_p_unsigned_int.getCPtr(boundconstraint));
  }

  /// <summary>
  /// printreason is forwarded as a native boolean, and the uint result is the availability flag.
  /// </summary>
  public static uint SCIPisDualSolAvailable(Scip scip, uint printreason) {
    return Scip70WrapperCppPINVOKE.SCIPisDualSolAvailable(Scip.getCPtr(scip), printreason);
  }

  public static SCIP_Retcode SCIPprintDualSol(Scip scip, SWIGTYPE_p_FILE file, uint printzeros) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPprintDualSol(Scip.getCPtr(scip), SWIGTYPE_p_FILE.getCPtr(file), printzeros);
  }

  public static SCIP_Retcode SCIPprintRay(Scip scip, SCIP_Sol sol, SWIGTYPE_p_FILE file, uint printzeros) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPprintRay(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol), SWIGTYPE_p_FILE.getCPtr(file), printzeros);
  }

  /// <summary>
  /// This count gives the length of the array returned by SCIPgetSols; read no further entries than
  /// it allows.
  /// </summary>
  public static int SCIPgetNSols(Scip scip) {
    return Scip70WrapperCppPINVOKE.SCIPgetNSols(Scip.getCPtr(scip));
  }

  /// <summary>
  /// Returns the native array of solution pointers as an opaque pointer-to-pointer, or null for a
  /// zero pointer. The wrapper does not own the array.
  /// </summary>
  public static SWIGTYPE_p_p_SCIP_Sol SCIPgetSols(Scip scip) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetSols(Scip.getCPtr(scip));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Sol(cPtr, false);
  }

  /// <summary>
  /// Null when the native side reports no solution. Otherwise the wrapper does not own the
  /// solution, as in SCIPgetReoptLastOptSol.
  /// </summary>
  public static SCIP_Sol SCIPgetBestSol(Scip scip) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetBestSol(Scip.getCPtr(scip));
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Sol(cPtr, false);
  }

  public static SCIP_Retcode SCIPprintBestSol(Scip scip, SWIGTYPE_p_FILE file, uint printzeros) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPprintBestSol(Scip.getCPtr(scip), SWIGTYPE_p_FILE.getCPtr(file), printzeros);
  }

  public static SCIP_Retcode SCIPprintBestTransSol(Scip scip, SWIGTYPE_p_FILE file, uint printzeros) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPprintBestTransSol(Scip.getCPtr(scip), SWIGTYPE_p_FILE.getCPtr(file), printzeros);
  }

  /// <summary>
  /// success reports whether the native rounding worked; the solution itself is changed in place.
  /// </summary>
  public static SCIP_Retcode SCIProundSol(Scip scip, SCIP_Sol sol, SWIGTYPE_p_unsigned_int success) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIProundSol(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol), SWIGTYPE_p_unsigned_int.getCPtr(success));
  }

  public static SCIP_Retcode SCIPretransformSol(Scip scip, SCIP_Sol sol) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPretransformSol(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol));
  }

  /// <summary>
  /// filename is marshalled as a managed string, and the file is read by the native side.
  /// </summary>
  public static SCIP_Retcode SCIPreadSol(Scip scip, string filename) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPreadSol(Scip.getCPtr(scip), filename);
  }

  /// <summary>
  /// xml is an input boolean. partial and error are output flags that the native reader fills in.
  /// </summary>
  public static SCIP_Retcode SCIPreadSolFile(Scip scip, string filename, SCIP_Sol sol, uint xml, SWIGTYPE_p_unsigned_int partial, SWIGTYPE_p_unsigned_int error) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPreadSolFile(Scip.getCPtr(scip), filename, SCIP_Sol.getCPtr(sol), xml, SWIGTYPE_p_unsigned_int.getCPtr(partial), SWIGTYPE_p_unsigned_int.getCPtr(error));
  }

  /// <summary>
  /// stored is an output flag telling whether the solution was kept. The caller keeps its own
  /// solution handle.
  /// </summary>
  public static SCIP_Retcode SCIPaddSol(Scip scip, SCIP_Sol sol, SWIGTYPE_p_unsigned_int stored) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddSol(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol), SWIGTYPE_p_unsigned_int.getCPtr(stored));
  }

  /// <summary>
  /// Takes the solution's address, like SCIPfreeSol, so the native side can release the solution
  /// and change the caller's pointer. stored still reports whether it was kept.
  /// </summary>
  public static SCIP_Retcode SCIPaddSolFree(Scip scip, SWIGTYPE_p_p_SCIP_Sol sol, SWIGTYPE_p_unsigned_int stored) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddSolFree(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Sol.getCPtr(sol), SWIGTYPE_p_unsigned_int.getCPtr(stored));
  }

  public static SCIP_Retcode SCIPaddCurrentSol(Scip scip, SWIGTYPE_p_SCIP_Heur heur, SWIGTYPE_p_unsigned_int stored) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddCurrentSol(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Heur.getCPtr(heur), SWIGTYPE_p_unsigned_int.getCPtr(stored));
  }

  /// <summary>
  /// Each uint switch is a native boolean controlling the checks done before storing. stored
  /// receives the outcome.
  /// </summary>
  public static SCIP_Retcode SCIPtrySol(Scip scip, SCIP_Sol sol, uint printreason, uint completely, uint checkbounds, uint checkintegrality, uint checklprows, SWIGTYPE_p_unsigned_int stored) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPtrySol(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol), printreason, completely, checkbounds, checkintegrality, checklprows, SWIGTYPE_p_unsigned_int.getCPtr(stored));
  }

  /// <summary>
  /// Same switches as SCIPtrySol, but takes the solution's address so the native side can release
  /// it through the pointer.
  /// </summary>
  public static SCIP_Retcode SCIPtrySolFree(Scip scip, SWIGTYPE_p_p_SCIP_Sol sol, uint printreason, uint completely, uint checkbounds, uint checkintegrality, uint checklprows, SWIGTYPE_p_unsigned_int stored) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPtrySolFree(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Sol.getCPtr(sol), printreason, completely, checkbounds, checkintegrality, checklprows, SWIGTYPE_p_unsigned_int.getCPtr(stored));
  }

  /// <summary>
  /// Has no checkbounds switch, unlike SCIPtrySol: only printreason, completely, checkintegrality
  /// and checklprows are passed.
  /// </summary>
  public static SCIP_Retcode SCIPtryCurrentSol(Scip scip, SWIGTYPE_p_SCIP_Heur heur, uint printreason, uint completely, uint checkintegrality, uint checklprows, SWIGTYPE_p_unsigned_int stored) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPtryCurrentSol(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Heur.getCPtr(heur), printreason, completely, checkintegrality, checklprows, SWIGTYPE_p_unsigned_int.getCPtr(stored));
  }

  /// <summary>
  /// Returns the native partial-solution array as an opaque pointer-to-pointer, or null when the
  /// pointer is zero.
  /// </summary>
  public static SWIGTYPE_p_p_SCIP_Sol SCIPgetPartialSols(Scip scip) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetPartialSols(Scip.getCPtr(scip));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Sol(cPtr, false);
  }

  /// <summary>
  /// feasible is the output flag and comes last, after the five boolean switches.
  /// </summary>
  public static SCIP_Retcode SCIPcheckSol(Scip scip, SCIP_Sol sol, uint printreason, uint completely, uint checkbounds, uint checkintegrality, uint checklprows, SWIGTYPE_p_unsigned_int feasible) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcheckSol(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol), printreason, completely, checkbounds, checkintegrality, checklprows, SWIGTYPE_p_unsigned_int.getCPtr(feasible));
  }

  /// <summary>
  /// The parameter order differs from SCIPcheckSol: feasible comes right after sol, before
  /// printreason and completely. Keep this in mind when switching between the two.
  /// </summary>
  public static SCIP_Retcode SCIPcheckSolOrig(Scip scip, SCIP_Sol sol, SWIGTYPE_p_unsigned_int feasible, uint printreason, uint completely) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcheckSolOrig(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol), SWIGTYPE_p_unsigned_int.getCPtr(feasible), printreason, completely);
  }

  /// <summary>
  /// Returns nothing. absviol is passed as is for the integrality update.
  /// </summary>
  public static void SCIPupdateSolIntegralityViolation(Scip scip, SCIP_Sol sol, double absviol) {
    Scip70WrapperCppPINVOKE.SCIPupdateSolIntegralityViolation(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol), absviol);
  }

  /// <summary>
  /// The bound and row/constraint violation updates that follow each take an absolute and a
  /// relative violation and return nothing.
  /// </summary>
  public static void SCIPupdateSolBoundViolation(Scip scip, SCIP_Sol sol, double absviol, double relviol) {
    Scip70WrapperCppPINVOKE.SCIPupdateSolBoundViolation(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol), absviol, relviol);
  }

  public static void SCIPupdateSolLPRowViolation(Scip scip, SCIP_Sol sol, double absviol, double relviol) {
    Scip70WrapperCppPINVOKE.SCIPupdateSolLPRowViolation(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol), absviol, relviol);
  }

  public static void SCIPupdateSolConsViolation(Scip scip, SCIP_Sol sol, double absviol, double relviol) {
    Scip70WrapperCppPINVOKE.SCIPupdateSolConsViolation(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol), absviol, relviol);
  }

  public static void SCIPupdateSolLPConsViolation(Scip scip, SCIP_Sol sol, double absviol, double relviol) {
    Scip70WrapperCppPINVOKE.SCIPupdateSolLPConsViolation(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol), absviol, relviol);
  }

  /// <summary>
  /// Takes only the Scip handle and returns nothing; it pairs with
  /// SCIPdeactivateSolViolationUpdates below.
  /// </summary>
  public static void SCIPactivateSolViolationUpdates(Scip scip) {
    Scip70WrapperCppPINVOKE.SCIPactivateSolViolationUpdates(Scip.getCPtr(scip));
  }

  public static void SCIPdeactivateSolViolationUpdates(Scip scip) {
    Scip70WrapperCppPINVOKE.SCIPdeactivateSolViolationUpdates(Scip.getCPtr(scip));
  }

  public static uint SCIPhasPrimalRay(Scip scip) {
    return Scip70WrapperCppPINVOKE.SCIPhasPrimalRay(Scip.getCPtr(scip));
  }

  /// <summary>
  /// Returns the ray entry directly as a double, with no status code.
  /// </summary>
  public static double SCIPgetPrimalRayVal(Scip scip, SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPgetPrimalRayVal(Scip.getCPtr(scip), SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// primalray is passed as a solution handle and forwarded by pointer.
  /// </summary>
  public static SCIP_Retcode SCIPupdatePrimalRay(Scip scip, SCIP_Sol primalray) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPupdatePrimalRay(Scip.getCPtr(scip), SCIP_Sol.getCPtr(primalray));
  }

  public static int SCIPgetNRuns(Scip scip) {
    return Scip70WrapperCppPINVOKE.SCIPgetNRuns(Scip.getCPtr(scip));
  }

  public static int SCIPgetNReoptRuns(Scip scip) {
    return Scip70WrapperCppPINVOKE.SCIPgetNReoptRuns(Scip.getCPtr(scip));
  }

  /// <summary>
  /// nnodes is a 64-bit count and is passed as a long without narrowing.
  /// </summary>
  public static void SCIPaddNNodes(Scip scip, long nnodes) {
    Scip70WrapperCppPINVOKE.SCIPaddNNodes(Scip.getCPtr(scip), nnodes);
  }

  /// <summary>
  /// The node counters below are returned as long, matching their native 64-bit width.
  /// </summary>
  public static long SCIPgetNNodes(Scip scip) {
    return Scip70WrapperCppPINVOKE.SCIPgetNNodes(Scip.getCPtr(scip));
  }

  public static long SCIPgetNTotalNodes(Scip scip) {
    return Scip70WrapperCppPINVOKE.SCIPgetNTotalNodes(Scip.getCPtr(scip));
  }

  public static long SCIPgetNFeasibleLeaves(Scip scip) {
    return Scip70WrapperCppPINVOKE.SCIPgetNFeasibleLeaves(Scip.getCPtr(scip));
  }

  public static long SCIPgetNInfeasibleLeaves(Scip scip) {
    return Scip70WrapperCppPINVOKE.SCIPgetNInfeasibleLeaves(Scip.getCPtr(scip));
  }

  public static long SCIPgetNObjlimLeaves(Scip scip) {
    return Scip70WrapperCppPINVOKE.SCIPgetNObjlimLeaves(Scip.getCPtr(scip));
  }

  /// <summary>
  /// The root bound-change counters come back as int, unlike the long node counters above.
  /// </summary>
  public static int SCIPgetNRootboundChgs(Scip scip) {
    return Scip70WrapperCppPINVOKE.SCIPgetNRootboundChgs(Scip.getCPtr(scip));
  }

  public static int SCIPgetNRootboundChgsRun(Scip scip) {
    return Scip70WrapperCppPINVOKE.SCIPgetNRootboundChgsRun(Scip.getCPtr(scip));
  }
}

}
