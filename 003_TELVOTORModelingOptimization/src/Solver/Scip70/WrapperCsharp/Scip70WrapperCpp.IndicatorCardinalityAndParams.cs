/*
 * Exposes SCIP's SOS1 graph lookup and repair, indicator and cardinality constraints, and
 * parameter API as static C# methods that forward to the native entry points in
 * Scip70WrapperCppPINVOKE. Each method follows the same path: proxy arguments are unwrapped to raw
 * handles with getCPtr, strings and numbers pass as they are, the native function runs, and its
 * result comes back either cast to the SCIP_Retcode enum, as a raw int or uint, or wrapped again
 * as a proxy. Pointer results equal to IntPtr.Zero become null, so callers must test for null
 * rather than expect an exception. Parameters typed uint carry SCIP_Bool values, where zero is
 * false and nonzero is true, and out-values travel through SWIGTYPE_p_ pointer wrappers instead of
 * C# out parameters. These methods keep no state of their own; everything they read or change
 * lives in the native objects passed in.
 */
using System;

namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
public partial class Scip70WrapperCpp {

  /// <summary>
  /// Looks up the variable stored at a node index of the SOS1 conflict graph; node is passed on
  /// without any range check on the C# side, so it must be a valid index of that graph.
  /// </summary>
  public static SCIP_Var SCIPnodeGetVarSOS1(SCIP_Digraph conflictgraph, int node) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPnodeGetVarSOS1(SCIP_Digraph.getCPtr(conflictgraph), node);
    // A zero pointer becomes null; otherwise the proxy gets false as its second argument, which
    // for SWIG proxies marks the native object as not owned by the wrapper, so the variable stays
    // owned by SCIP.
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Var(cPtr, false);
  }

  /// <summary>
  /// Asks the SOS1 handler to repair sol; changed and success are native unsigned-int cells written
  /// by the callee, so read them only after the returned code reports success.
  /// </summary>
  public static SCIP_Retcode SCIPmakeSOS1sFeasible(Scip scip, SCIP_Conshdlr conshdlr, SCIP_Sol sol, SWIGTYPE_p_unsigned_int changed, SWIGTYPE_p_unsigned_int success) {
    // The native int is cast to SCIP_Retcode without a range check, so a code with no matching
    // member yields an unnamed enum value rather than an exception.
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPmakeSOS1sFeasible(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SCIP_Sol.getCPtr(sol), SWIGTYPE_p_unsigned_int.getCPtr(changed), SWIGTYPE_p_unsigned_int.getCPtr(success));
  }

  /// <summary>
  /// Registers the indicator constraint handler in the native instance; the indicator create calls
  /// below depend on that handler being present.
  /// </summary>
  public static SCIP_Retcode SCIPincludeConshdlrIndicator(Scip scip) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPincludeConshdlrIndicator(Scip.getCPtr(scip));
  }

  /// <summary>
  /// Creates the constraint binvar = 1 implies sum of vals[i] * vars[i] over nvars entries is at
  /// most rhs; vars and vals must point to native arrays of at least nvars entries. For example,
  /// with binvar z, vars {x, y}, vals {2, 3} and rhs 10, z = 1 enforces 2x + 3y &lt;= 10 while z =
  /// 0 leaves it free. The nine trailing uint flags are SCIP_Bool switches for initial LP,
  /// separation, enforcement, checking, propagation, locality, dynamism, removability and node
  /// sticking; the result is written into the cell behind cons.
  /// </summary>
  public static SCIP_Retcode SCIPcreateConsIndicator(Scip scip, SWIGTYPE_p_p_SCIP_Cons cons, string name, SCIP_Var binvar, int nvars, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_double vals, double rhs, uint initial, uint separate, uint enforce, uint check, uint propagate, uint local, uint dynamic, uint removable, uint stickingatnode) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateConsIndicator(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Cons.getCPtr(cons), name, SCIP_Var.getCPtr(binvar), nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_double.getCPtr(vals), rhs, initial, separate, enforce, check, propagate, local, dynamic, removable, stickingatnode);
  }

  /// <summary>
  /// Same constraint as the full creator, but the nine flags are left to the native defaults
  /// instead of being passed in.
  /// </summary>
  public static SCIP_Retcode SCIPcreateConsBasicIndicator(Scip scip, SWIGTYPE_p_p_SCIP_Cons cons, string name, SCIP_Var binvar, int nvars, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_double vals, double rhs) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateConsBasicIndicator(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Cons.getCPtr(cons), name, SCIP_Var.getCPtr(binvar), nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_double.getCPtr(vals), rhs);
  }

  /// <summary>
  /// Builds the indicator from an existing linear constraint lincons and its slack variable
  /// slackvar instead of coefficient arrays; the same nine flags follow.
  /// </summary>
  public static SCIP_Retcode SCIPcreateConsIndicatorLinCons(Scip scip, SWIGTYPE_p_p_SCIP_Cons cons, string name, SCIP_Var binvar, SCIP_Cons lincons, SCIP_Var slackvar, uint initial, uint separate, uint enforce, uint check, uint propagate, uint local, uint dynamic, uint removable, uint stickingatnode) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateConsIndicatorLinCons(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Cons.getCPtr(cons), name, SCIP_Var.getCPtr(binvar), SCIP_Cons.getCPtr(lincons), SCIP_Var.getCPtr(slackvar), initial, separate, enforce, check, propagate, local, dynamic, removable, stickingatnode);
  }

  /// <summary>
  /// Short form of the LinCons creator with default flags.
  /// </summary>
  public static SCIP_Retcode SCIPcreateConsBasicIndicatorLinCons(Scip scip, SWIGTYPE_p_p_SCIP_Cons cons, string name, SCIP_Var binvar, SCIP_Cons lincons, SCIP_Var slackvar) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateConsBasicIndicatorLinCons(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Cons.getCPtr(cons), name, SCIP_Var.getCPtr(binvar), SCIP_Cons.getCPtr(lincons), SCIP_Var.getCPtr(slackvar));
  }

  /// <summary>
  /// Adds var with coefficient val to the linear part of an existing indicator; for example adding
  /// w with val 4 turns 2x + 3y &lt;= 10 into 2x + 3y + 4w &lt;= 10.
  /// </summary>
  public static SCIP_Retcode SCIPaddVarIndicator(Scip scip, SCIP_Cons cons, SCIP_Var var, double val) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddVarIndicator(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), SCIP_Var.getCPtr(var), val);
  }

  /// <summary>
  /// Returns the linear constraint behind an indicator, using the same null mapping; like the other
  /// indicator getters here it takes no scip argument.
  /// </summary>
  public static SCIP_Cons SCIPgetLinearConsIndicator(SCIP_Cons cons) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetLinearConsIndicator(SCIP_Cons.getCPtr(cons));
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Cons(cPtr, false);
  }

  /// <summary>
  /// Replaces the linear constraint attached to cons with lincons; the outcome, including failure,
  /// is reported only through the return code.
  /// </summary>
  public static SCIP_Retcode SCIPsetLinearConsIndicator(Scip scip, SCIP_Cons cons, SCIP_Cons lincons) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetLinearConsIndicator(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), SCIP_Cons.getCPtr(lincons));
  }

  /// <summary>
  /// Replaces the binary switch variable of cons with binvar.
  /// </summary>
  public static SCIP_Retcode SCIPsetBinaryVarIndicator(Scip scip, SCIP_Cons cons, SCIP_Var binvar) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetBinaryVarIndicator(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), SCIP_Var.getCPtr(binvar));
  }

  /// <summary>
  /// Returns the switch variable of cons, or null when the native side gives none.
  /// </summary>
  public static SCIP_Var SCIPgetBinaryVarIndicator(SCIP_Cons cons) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetBinaryVarIndicator(SCIP_Cons.getCPtr(cons));
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Var(cPtr, false);
  }

  /// <summary>
  /// Returns the slack variable of cons with the same null mapping and non-owning proxy as above.
  /// </summary>
  public static SCIP_Var SCIPgetSlackVarIndicator(SCIP_Cons cons) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetSlackVarIndicator(SCIP_Cons.getCPtr(cons));
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Var(cPtr, false);
  }

  /// <summary>
  /// Passes ub to the native call unchanged; nothing on the C# side checks that it is finite or
  /// within any range.
  /// </summary>
  public static SCIP_Retcode SCIPsetSlackVarUb(Scip scip, SCIP_Cons cons, double ub) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetSlackVarUb(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), ub);
  }

  /// <summary>
  /// Returns a SCIP_Bool as uint, nonzero when sol violates cons and zero otherwise, instead of a
  /// return code.
  /// </summary>
  public static uint SCIPisViolatedIndicator(Scip scip, SCIP_Cons cons, SCIP_Sol sol) {
    return Scip70WrapperCppPINVOKE.SCIPisViolatedIndicator(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), SCIP_Sol.getCPtr(sol));
  }

  /// <summary>
  /// Tries to change sol so that cons holds; changed receives nonzero when sol was altered.
  /// </summary>
  public static SCIP_Retcode SCIPmakeIndicatorFeasible(Scip scip, SCIP_Cons cons, SCIP_Sol sol, SWIGTYPE_p_unsigned_int changed) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPmakeIndicatorFeasible(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), SCIP_Sol.getCPtr(sol), SWIGTYPE_p_unsigned_int.getCPtr(changed));
  }

  /// <summary>
  /// Applies the same repair across the indicator constraints of conshdlr in one call, with changed
  /// reporting whether sol was altered.
  /// </summary>
  public static SCIP_Retcode SCIPmakeIndicatorsFeasible(Scip scip, SCIP_Conshdlr conshdlr, SCIP_Sol sol, SWIGTYPE_p_unsigned_int changed) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPmakeIndicatorsFeasible(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SCIP_Sol.getCPtr(sol), SWIGTYPE_p_unsigned_int.getCPtr(changed));
  }

  /// <summary>
  /// Adds lincons to the handler conshdlr rather than to a single indicator constraint.
  /// </summary>
  public static SCIP_Retcode SCIPaddLinearConsIndicator(Scip scip, SCIP_Conshdlr conshdlr, SCIP_Cons lincons) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddLinearConsIndicator(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SCIP_Cons.getCPtr(lincons));
  }

  /// <summary>
  /// Row counterpart of the previous call, taking an LP row handle instead of a linear constraint.
  /// </summary>
  public static SCIP_Retcode SCIPaddRowIndicator(Scip scip, SCIP_Conshdlr conshdlr, SWIGTYPE_p_SCIP_Row row) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddRowIndicator(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_SCIP_Row.getCPtr(row));
  }

  /// <summary>
  /// Registers the cardinality constraint handler, which the cardinality create calls below rely
  /// on.
  /// </summary>
  public static SCIP_Retcode SCIPincludeConshdlrCardinality(Scip scip) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPincludeConshdlrCardinality(Scip.getCPtr(scip));
  }

  /// <summary>
  /// Creates a constraint allowing at most cardval of the nvars variables to be nonzero; indvars
  /// may pair each variable with an indicator and weights sets their order. For example, nvars 4
  /// and cardval 2 accept x = (0, 5, 0, 1) but reject (1, 5, 0, 1), which has three nonzero
  /// entries.
  /// </summary>
  public static SCIP_Retcode SCIPcreateConsCardinality(Scip scip, SWIGTYPE_p_p_SCIP_Cons cons, string name, int nvars, SWIGTYPE_p_p_SCIP_Var vars, int cardval, SWIGTYPE_p_p_SCIP_Var indvars, SWIGTYPE_p_double weights, uint initial, uint separate, uint enforce, uint check, uint propagate, uint local, uint dynamic, uint removable, uint stickingatnode) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateConsCardinality(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Cons.getCPtr(cons), name, nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), cardval, SWIGTYPE_p_p_SCIP_Var.getCPtr(indvars), SWIGTYPE_p_double.getCPtr(weights), initial, separate, enforce, check, propagate, local, dynamic, removable, stickingatnode);
  }

  /// <summary>
  /// Short form of the cardinality creator with the flags left to native defaults.
  /// </summary>
  public static SCIP_Retcode SCIPcreateConsBasicCardinality(Scip scip, SWIGTYPE_p_p_SCIP_Cons cons, string name, int nvars, SWIGTYPE_p_p_SCIP_Var vars, int cardval, SWIGTYPE_p_p_SCIP_Var indvars, SWIGTYPE_p_double weights) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateConsBasicCardinality(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Cons.getCPtr(cons), name, nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), cardval, SWIGTYPE_p_p_SCIP_Var.getCPtr(indvars), SWIGTYPE_p_double.getCPtr(weights));
  }

  /// <summary>
  /// Changes the allowed nonzero count; raising cardval from 2 to 3 makes (1, 5, 0, 1) from the
  /// example above feasible.
  /// </summary>
  public static SCIP_Retcode SCIPchgCardvalCardinality(Scip scip, SCIP_Cons cons, int cardval) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgCardvalCardinality(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), cardval);
  }

  /// <summary>
  /// Inserts var together with its indicator variable, with weight deciding its position in the
  /// variable order.
  /// </summary>
  public static SCIP_Retcode SCIPaddVarCardinality(Scip scip, SCIP_Cons cons, SCIP_Var var, SCIP_Var indvar, double weight) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddVarCardinality(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), SCIP_Var.getCPtr(var), SCIP_Var.getCPtr(indvar), weight);
  }

  /// <summary>
  /// Adds var and its indicator at the end of the order, without a weight.
  /// </summary>
  public static SCIP_Retcode SCIPappendVarCardinality(Scip scip, SCIP_Cons cons, SCIP_Var var, SCIP_Var indvar) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPappendVarCardinality(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), SCIP_Var.getCPtr(var), SCIP_Var.getCPtr(indvar));
  }

  /// <summary>
  /// Number of variables in cons; use it as the length when reading the arrays returned by the
  /// variable and weight getters.
  /// </summary>
  public static int SCIPgetNVarsCardinality(Scip scip, SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPgetNVarsCardinality(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
  }

  /// <summary>
  /// Returns the native variable array as an opaque pointer wrapper, or null; it holds
  /// SCIPgetNVarsCardinality entries.
  /// </summary>
  public static SWIGTYPE_p_p_SCIP_Var SCIPgetVarsCardinality(Scip scip, SCIP_Cons cons) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetVarsCardinality(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Var(cPtr, false);
  }

  /// <summary>
  /// Current bound on how many variables may be nonzero.
  /// </summary>
  public static int SCIPgetCardvalCardinality(Scip scip, SCIP_Cons cons) {
    return Scip70WrapperCppPINVOKE.SCIPgetCardvalCardinality(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
  }

  /// <summary>
  /// Weight array parallel to the variable array and of the same length, with the same null
  /// mapping.
  /// </summary>
  public static SWIGTYPE_p_double SCIPgetWeightsCardinality(Scip scip, SCIP_Cons cons) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetWeightsCardinality(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
  }

  /// <summary>
  /// Registers a new boolean parameter under name with help text desc; valueptr is a native cell
  /// that can receive the current value, and paramchgd with paramdata forms an optional callback
  /// run when the value changes.
  /// </summary>
  public static SCIP_Retcode SCIPaddBoolParam(Scip scip, string name, string desc, SWIGTYPE_p_unsigned_int valueptr, uint isadvanced, uint defaultvalue, SWIGTYPE_p_f_p_Scip_p_SCIP_Param__SCIP_Retcode paramchgd, SWIGTYPE_p_SCIP_ParamData paramdata) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddBoolParam(Scip.getCPtr(scip), name, desc, SWIGTYPE_p_unsigned_int.getCPtr(valueptr), isadvanced, defaultvalue, SWIGTYPE_p_f_p_Scip_p_SCIP_Param__SCIP_Retcode.getCPtr(paramchgd), SWIGTYPE_p_SCIP_ParamData.getCPtr(paramdata));
  }

  /// <summary>
  /// Integer variant; the native side expects minvalue &lt;= defaultvalue &lt;= maxvalue, so
  /// default 5 with range 0..10 fits while default 11 does not.
  /// </summary>
  public static SCIP_Retcode SCIPaddIntParam(Scip scip, string name, string desc, SWIGTYPE_p_int valueptr, uint isadvanced, int defaultvalue, int minvalue, int maxvalue, SWIGTYPE_p_f_p_Scip_p_SCIP_Param__SCIP_Retcode paramchgd, SWIGTYPE_p_SCIP_ParamData paramdata) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddIntParam(Scip.getCPtr(scip), name, desc, SWIGTYPE_p_int.getCPtr(valueptr), isadvanced, defaultvalue, minvalue, maxvalue, SWIGTYPE_p_f_p_Scip_p_SCIP_Param__SCIP_Retcode.getCPtr(paramchgd), SWIGTYPE_p_SCIP_ParamData.getCPtr(paramdata));
  }

  /// <summary>
  /// Same range rule as the integer variant, with 64-bit long bounds and a long long value cell.
  /// </summary>
  public static SCIP_Retcode SCIPaddLongintParam(Scip scip, string name, string desc, SWIGTYPE_p_long_long valueptr, uint isadvanced, long defaultvalue, long minvalue, long maxvalue, SWIGTYPE_p_f_p_Scip_p_SCIP_Param__SCIP_Retcode paramchgd, SWIGTYPE_p_SCIP_ParamData paramdata) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddLongintParam(Scip.getCPtr(scip), name, desc, SWIGTYPE_p_long_long.getCPtr(valueptr), isadvanced, defaultvalue, minvalue, maxvalue, SWIGTYPE_p_f_p_Scip_p_SCIP_Param__SCIP_Retcode.getCPtr(paramchgd), SWIGTYPE_p_SCIP_ParamData.getCPtr(paramdata));
  }

  /// <summary>
  /// Same range rule with double bounds and a double value cell.
  /// </summary>
  public static SCIP_Retcode SCIPaddRealParam(Scip scip, string name, string desc, SWIGTYPE_p_double valueptr, uint isadvanced, double defaultvalue, double minvalue, double maxvalue, SWIGTYPE_p_f_p_Scip_p_SCIP_Param__SCIP_Retcode paramchgd, SWIGTYPE_p_SCIP_ParamData paramdata) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddRealParam(Scip.getCPtr(scip), name, desc, SWIGTYPE_p_double.getCPtr(valueptr), isadvanced, defaultvalue, minvalue, maxvalue, SWIGTYPE_p_f_p_Scip_p_SCIP_Param__SCIP_Retcode.getCPtr(paramchgd), SWIGTYPE_p_SCIP_ParamData.getCPtr(paramdata));
  }

  /// <summary>
  /// Character variant; allowedvalues lists the characters the parameter accepts, and valueptr is
  /// passed as a string rather than a pointer wrapper.
  /// </summary>
  public static SCIP_Retcode SCIPaddCharParam(Scip scip, string name, string desc, string valueptr, uint isadvanced, char defaultvalue, string allowedvalues, SWIGTYPE_p_f_p_Scip_p_SCIP_Param__SCIP_Retcode paramchgd, SWIGTYPE_p_SCIP_ParamData paramdata) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddCharParam(Scip.getCPtr(scip), name, desc, valueptr, isadvanced, defaultvalue, allowedvalues, SWIGTYPE_p_f_p_Scip_p_SCIP_Param__SCIP_Retcode.getCPtr(paramchgd), SWIGTYPE_p_SCIP_ParamData.getCPtr(paramdata));
  }

  /// <summary>
  /// String variant; valueptr is a char** cell that can receive the current string.
  /// </summary>
  public static SCIP_Retcode SCIPaddStringParam(Scip scip, string name, string desc, SWIGTYPE_p_p_char valueptr, uint isadvanced, string defaultvalue, SWIGTYPE_p_f_p_Scip_p_SCIP_Param__SCIP_Retcode paramchgd, SWIGTYPE_p_SCIP_ParamData paramdata) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddStringParam(Scip.getCPtr(scip), name, desc, SWIGTYPE_p_p_char.getCPtr(valueptr), isadvanced, defaultvalue, SWIGTYPE_p_f_p_Scip_p_SCIP_Param__SCIP_Retcode.getCPtr(paramchgd), SWIGTYPE_p_SCIP_ParamData.getCPtr(paramdata));
  }

  /// <summary>
  /// Returns nonzero when the named parameter is fixed; a fixed parameter refuses changes until
  /// SCIPunfixParam is called.
  /// </summary>
  public static uint SCIPisParamFixed(Scip scip, string name) {
    return Scip70WrapperCppPINVOKE.SCIPisParamFixed(Scip.getCPtr(scip), name);
  }

  /// <summary>
  /// Looks up a parameter handle by name, null when the name is unknown; the handle feeds the chg
  /// and validity calls below.
  /// </summary>
  public static SCIP_Param SCIPgetParam(Scip scip, string name) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetParam(Scip.getCPtr(scip), name);
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Param(cPtr, false);
  }

  /// <summary>
  /// Each typed getter writes the current value into the cell behind value; an unknown name or a
  /// wrong type is reported through the return code, not by throwing.
  /// </summary>
  public static SCIP_Retcode SCIPgetBoolParam(Scip scip, string name, SWIGTYPE_p_unsigned_int value) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetBoolParam(Scip.getCPtr(scip), name, SWIGTYPE_p_unsigned_int.getCPtr(value));
  }

  /// <summary>
  /// Integer getter; the value is written into the int cell behind value.
  /// </summary>
  public static SCIP_Retcode SCIPgetIntParam(Scip scip, string name, SWIGTYPE_p_int value) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetIntParam(Scip.getCPtr(scip), name, SWIGTYPE_p_int.getCPtr(value));
  }

  /// <summary>
  /// Long getter; the value is written into the long long cell behind value.
  /// </summary>
  public static SCIP_Retcode SCIPgetLongintParam(Scip scip, string name, SWIGTYPE_p_long_long value) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetLongintParam(Scip.getCPtr(scip), name, SWIGTYPE_p_long_long.getCPtr(value));
  }

  /// <summary>
  /// Real getter; the value is written into the double cell behind value.
  /// </summary>
  public static SCIP_Retcode SCIPgetRealParam(Scip scip, string name, SWIGTYPE_p_double value) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetRealParam(Scip.getCPtr(scip), name, SWIGTYPE_p_double.getCPtr(value));
  }

  public static SCIP_Retcode SCIPgetCharParam(Scip scip, string name, string value) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetCharParam(Scip.getCPtr(scip), name, value);
  }

  /// <summary>
  /// String getter; value is a char** cell that receives the native string pointer.
  /// </summary>
  public static SCIP_Retcode SCIPgetStringParam(Scip scip, string name, SWIGTYPE_p_p_char value) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetStringParam(Scip.getCPtr(scip), name, SWIGTYPE_p_p_char.getCPtr(value));
  }

  /// <summary>
  /// Marks the named parameter fixed, after which set and change calls on it are refused until it
  /// is unfixed.
  /// </summary>
  public static SCIP_Retcode SCIPfixParam(Scip scip, string name) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPfixParam(Scip.getCPtr(scip), name);
  }

  /// <summary>
  /// Lifts a fix set by SCIPfixParam so the parameter can change again.
  /// </summary>
  public static SCIP_Retcode SCIPunfixParam(Scip scip, string name) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPunfixParam(Scip.getCPtr(scip), name);
  }

  /// <summary>
  /// Untyped setter: value points to data of the parameter's own type, and nothing on the C# side
  /// checks that the type matches.
  /// </summary>
  public static SCIP_Retcode SCIPsetParam(Scip scip, string name, SWIGTYPE_p_void value) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetParam(Scip.getCPtr(scip), name, SWIGTYPE_p_void.getCPtr(value));
  }

  /// <summary>
  /// The chg variants act on a handle from SCIPgetParam, while the set variants look the parameter
  /// up by name; both report through the return code.
  /// </summary>
  public static SCIP_Retcode SCIPchgBoolParam(Scip scip, SCIP_Param param, uint value) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgBoolParam(Scip.getCPtr(scip), SCIP_Param.getCPtr(param), value);
  }

  public static SCIP_Retcode SCIPsetBoolParam(Scip scip, string name, uint value) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetBoolParam(Scip.getCPtr(scip), name, value);
  }

  /// <summary>
  /// Validity checks return a SCIP_Bool as uint and leave the parameter unchanged, so they can be
  /// run before a chg or set call.
  /// </summary>
  public static uint SCIPisBoolParamValid(Scip scip, SCIP_Param param, uint value) {
    return Scip70WrapperCppPINVOKE.SCIPisBoolParamValid(Scip.getCPtr(scip), SCIP_Param.getCPtr(param), value);
  }

  public static SCIP_Retcode SCIPchgIntParam(Scip scip, SCIP_Param param, int value) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgIntParam(Scip.getCPtr(scip), SCIP_Param.getCPtr(param), value);
  }

  public static SCIP_Retcode SCIPsetIntParam(Scip scip, string name, int value) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetIntParam(Scip.getCPtr(scip), name, value);
  }

  /// <summary>
  /// For an int parameter with range 0..10, this gives nonzero for 7 and zero for 12.
  /// </summary>
  public static uint SCIPisIntParamValid(Scip scip, SCIP_Param param, int value) {
    return Scip70WrapperCppPINVOKE.SCIPisIntParamValid(Scip.getCPtr(scip), SCIP_Param.getCPtr(param), value);
  }

  public static SCIP_Retcode SCIPchgLongintParam(Scip scip, SCIP_Param param, long value) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgLongintParam(Scip.getCPtr(scip), SCIP_Param.getCPtr(param), value);
  }

  public static SCIP_Retcode SCIPsetLongintParam(Scip scip, string name, long value) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetLongintParam(Scip.getCPtr(scip), name, value);
  }

  public static uint SCIPisLongintParamValid(Scip scip, SCIP_Param param, long value) {
    return Scip70WrapperCppPINVOKE.SCIPisLongintParamValid(Scip.getCPtr(scip), SCIP_Param.getCPtr(param), value);
  }

  public static SCIP_Retcode SCIPchgRealParam(Scip scip, SCIP_Param param, double value) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgRealParam(Scip.getCPtr(scip), SCIP_Param.getCPtr(param), value);
  }

  public static SCIP_Retcode SCIPsetRealParam(Scip scip, string name, double value) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetRealParam(Scip.getCPtr(scip), name, value);
  }

  /// <summary>
  /// Real counterpart of the range check, tested against the parameter's double bounds.
  /// </summary>
  public static uint SCIPisRealParamValid(Scip scip, SCIP_Param param, double value) {
    return Scip70WrapperCppPINVOKE.SCIPisRealParamValid(Scip.getCPtr(scip), SCIP_Param.getCPtr(param), value);
  }

  public static SCIP_Retcode SCIPchgCharParam(Scip scip, SCIP_Param param, char value) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgCharParam(Scip.getCPtr(scip), SCIP_Param.getCPtr(param), value);
  }

  public static SCIP_Retcode SCIPsetCharParam(Scip scip, string name, char value) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetCharParam(Scip.getCPtr(scip), name, value);
  }

  /// <summary>
  /// For a char parameter this tests value against the allowed characters given at registration.
  /// </summary>
  public static uint SCIPisCharParamValid(Scip scip, SCIP_Param param, char value) {
    return Scip70WrapperCppPINVOKE.SCIPisCharParamValid(Scip.getCPtr(scip), SCIP_Param.getCPtr(param), value);
  }

  public static SCIP_Retcode SCIPchgStringParam(Scip scip, SCIP_Param param, string value) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgStringParam(Scip.getCPtr(scip), SCIP_Param.getCPtr(param), value);
  }

  public static SCIP_Retcode SCIPsetStringParam(Scip scip, string name, string value) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetStringParam(Scip.getCPtr(scip), name, value);
  }

  public static uint SCIPisStringParamValid(Scip scip, SCIP_Param param, string value) {
    return Scip70WrapperCppPINVOKE.SCIPisStringParamValid(Scip.getCPtr(scip), SCIP_Param.getCPtr(param), value);
  }

  /// <summary>
  /// Loads settings from filename into scip; read or parse failures come back as the return code.
  /// </summary>
  public static SCIP_Retcode SCIPreadParams(Scip scip, string filename) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPreadParams(Scip.getCPtr(scip), filename);
  }

  /// <summary>
  /// Writes a single parameter to filename; comments and onlychanged are SCIP_Bool flags, the
  /// latter skipping a parameter still at its default.
  /// </summary>
  public static SCIP_Retcode SCIPwriteParam(Scip scip, SCIP_Param param, string filename, uint comments, uint onlychanged) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPwriteParam(Scip.getCPtr(scip), SCIP_Param.getCPtr(param), filename, comments, onlychanged);
  }

  /// <summary>
  /// Writes all parameters with the same two flags.
  /// </summary>
  public static SCIP_Retcode SCIPwriteParams(Scip scip, string filename, uint comments, uint onlychanged) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPwriteParams(Scip.getCPtr(scip), filename, comments, onlychanged);
  }

  /// <summary>
  /// Restores the named parameter to its default value.
  /// </summary>
  public static SCIP_Retcode SCIPresetParam(Scip scip, string name) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPresetParam(Scip.getCPtr(scip), name);
  }

  /// <summary>
  /// Restores every parameter of scip to its default.
  /// </summary>
  public static SCIP_Retcode SCIPresetParams(Scip scip) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPresetParams(Scip.getCPtr(scip));
  }

  /// <summary>
  /// The enum is passed as its int value, so SCIP_ParamEmphasis members must keep the native
  /// numbering; quiet nonzero suppresses messages about the changed settings.
  /// </summary>
  public static SCIP_Retcode SCIPsetEmphasis(Scip scip, SCIP_ParamEmphasis paramemphasis, uint quiet) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetEmphasis(Scip.getCPtr(scip), (int)paramemphasis, quiet);
  }

  /// <summary>
  /// Switches off the components that run sub-SCIP instances, with quiet as above.
  /// </summary>
  public static SCIP_Retcode SCIPsetSubscipsOff(Scip scip, uint quiet) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetSubscipsOff(Scip.getCPtr(scip), quiet);
  }

  /// <summary>
  /// SCIP_ParamSetting is passed as its int value; the presolving and separating setters below use
  /// the same cast.
  /// </summary>
  public static SCIP_Retcode SCIPsetHeuristics(Scip scip, SCIP_ParamSetting paramsetting, uint quiet) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetHeuristics(Scip.getCPtr(scip), (int)paramsetting, quiet);
  }

  public static SCIP_Retcode SCIPsetPresolving(Scip scip, SCIP_ParamSetting paramsetting, uint quiet) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetPresolving(Scip.getCPtr(scip), (int)paramsetting, quiet);
  }

  public static SCIP_Retcode SCIPsetSeparating(Scip scip, SCIP_ParamSetting paramsetting, uint quiet) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetSeparating(Scip.getCPtr(scip), (int)paramsetting, quiet);
  }

  /// <summary>
  /// Returns the native array of all parameter handles, SCIPgetNParams entries long, or null.
  /// </summary>
  public static SWIGTYPE_p_p_SCIP_Param SCIPgetParams(Scip scip) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetParams(Scip.getCPtr(scip));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Param(cPtr, false);
  }

  public static int SCIPgetNParams(Scip scip) {
    return Scip70WrapperCppPINVOKE.SCIPgetNParams(Scip.getCPtr(scip));
  }

  /// <summary>
  /// Reports as a SCIP_Bool whether the sub-SCIP components are switched off, the state that
  /// SCIPsetSubscipsOff sets.
  /// </summary>
  public static uint SCIPgetSubscipsOff(Scip scip) {
    return Scip70WrapperCppPINVOKE.SCIPgetSubscipsOff(Scip.getCPtr(scip));
  }

}
}
