/*
 * Thin static bridges from managed code into the native SCIP library, covering LP rows, LP diving
 * and the creation, printing, parsing and reference counting of problem variables. Each method
 * unwraps its handle arguments with getCPtr and passes them, along with plain values, to the entry
 * of the same name on Scip70WrapperCppPINVOKE. Where the native call returns a status, the integer
 * result is cast back to SCIP_Retcode. Nothing is stored here, so all row, variable and dive state
 * lives in the native Scip instance passed first. Call order comes from SCIP itself: create or
 * capture is paired with release, and dive calls are bracketed by SCIPstartDive and SCIPendDive.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
public partial class Scip70WrapperCpp {
  /// <summary>
  /// Builds a row from a ready coefficient list in one call. len gives how many entries the native
  /// side reads from both cols and vals, so for len 3 each buffer must hold at least 3 entries, and
  /// entry i of vals is the coefficient of entry i of cols. The row is written into the location
  /// behind row, so that handle must refer to writable pointer storage. local, modifiable and
  /// removable are SCIP_Bool flags passed as uint, where 0 is false and 1 is true.
  /// </summary>
  public static SCIP_Retcode SCIPcreateRowUnspec(Scip scip, SWIGTYPE_p_p_SCIP_Row row, string name, int len, SWIGTYPE_p_p_SCIP_Col cols, SWIGTYPE_p_double vals, double lhs, double rhs, uint local, uint modifiable, uint removable) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateRowUnspec(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Row.getCPtr(row), name, len, SWIGTYPE_p_p_SCIP_Col.getCPtr(cols), SWIGTYPE_p_double.getCPtr(vals), lhs, rhs, local, modifiable, removable);
  }

  /// <summary>
  /// Takes the same arguments in the same order as SCIPcreateRowUnspec and forwards them unchanged,
  /// so len must likewise match the sizes of the cols and vals buffers.
  /// </summary>
  public static SCIP_Retcode SCIPcreateRow(Scip scip, SWIGTYPE_p_p_SCIP_Row row, string name, int len, SWIGTYPE_p_p_SCIP_Col cols, SWIGTYPE_p_double vals, double lhs, double rhs, uint local, uint modifiable, uint removable) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateRow(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Row.getCPtr(row), name, len, SWIGTYPE_p_p_SCIP_Col.getCPtr(cols), SWIGTYPE_p_double.getCPtr(vals), lhs, rhs, local, modifiable, removable);
  }

  /// <summary>
  /// Creates a row with no coefficients and records the given constraint handler as its origin.
  /// Entries are added afterwards through SCIPaddVarToRow or SCIPaddVarsToRow. lhs and rhs bound
  /// the row's activity: equal values make it an equation, and SCIP's infinity values leave one
  /// side open.
  /// </summary>
  public static SCIP_Retcode SCIPcreateEmptyRowConshdlr(Scip scip, SWIGTYPE_p_p_SCIP_Row row, SCIP_Conshdlr conshdlr, string name, double lhs, double rhs, uint local, uint modifiable, uint removable) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateEmptyRowConshdlr(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Row.getCPtr(row), SCIP_Conshdlr.getCPtr(conshdlr), name, lhs, rhs, local, modifiable, removable);
  }

  /// <summary>
  /// Works like SCIPcreateEmptyRowConshdlr, except that a single constraint is recorded as the
  /// row's origin instead of a constraint handler.
  /// </summary>
  public static SCIP_Retcode SCIPcreateEmptyRowCons(Scip scip, SWIGTYPE_p_p_SCIP_Row row, SCIP_Cons cons, string name, double lhs, double rhs, uint local, uint modifiable, uint removable) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateEmptyRowCons(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Row.getCPtr(row), SCIP_Cons.getCPtr(cons), name, lhs, rhs, local, modifiable, removable);
  }

  /// <summary>
  /// Works like SCIPcreateEmptyRowConshdlr, except that a separator is recorded as the row's
  /// origin.
  /// </summary>
  public static SCIP_Retcode SCIPcreateEmptyRowSepa(Scip scip, SWIGTYPE_p_p_SCIP_Row row, SWIGTYPE_p_SCIP_Sepa sepa, string name, double lhs, double rhs, uint local, uint modifiable, uint removable) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateEmptyRowSepa(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Row.getCPtr(row), SWIGTYPE_p_SCIP_Sepa.getCPtr(sepa), name, lhs, rhs, local, modifiable, removable);
  }

  /// <summary>
  /// Creates an empty row whose origin is left unspecified. Its flags have the same meaning as in
  /// the other creators.
  /// </summary>
  public static SCIP_Retcode SCIPcreateEmptyRowUnspec(Scip scip, SWIGTYPE_p_p_SCIP_Row row, string name, double lhs, double rhs, uint local, uint modifiable, uint removable) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateEmptyRowUnspec(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Row.getCPtr(row), name, lhs, rhs, local, modifiable, removable);
  }

  /// <summary>
  /// Takes the same arguments as SCIPcreateEmptyRowUnspec, with no origin argument, and forwards
  /// them unchanged.
  /// </summary>
  public static SCIP_Retcode SCIPcreateEmptyRow(Scip scip, SWIGTYPE_p_p_SCIP_Row row, string name, double lhs, double rhs, uint local, uint modifiable, uint removable) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateEmptyRow(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Row.getCPtr(row), name, lhs, rhs, local, modifiable, removable);
  }

  /// <summary>
  /// Increases the native reference count of the row. Every capture must later be matched by one
  /// SCIPreleaseRow, or the row is never freed.
  /// </summary>
  public static SCIP_Retcode SCIPcaptureRow(Scip scip, SWIGTYPE_p_SCIP_Row row) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcaptureRow(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row));
  }

  /// <summary>
  /// Takes the address of the caller's row pointer rather than the row itself, because the native
  /// side decrements the count and clears that pointer. The managed handle should therefore not be
  /// used as a live row after this call.
  /// </summary>
  public static SCIP_Retcode SCIPreleaseRow(Scip scip, SWIGTYPE_p_p_SCIP_Row row) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPreleaseRow(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Row.getCPtr(row));
  }

  /// <summary>
  /// Replaces only the left-hand side of the row and keeps its coefficients. A new lhs above the
  /// current rhs gives an empty range.
  /// </summary>
  public static SCIP_Retcode SCIPchgRowLhs(Scip scip, SWIGTYPE_p_SCIP_Row row, double lhs) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgRowLhs(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row), lhs);
  }

  /// <summary>
  /// Replaces only the right-hand side of the row, the counterpart of SCIPchgRowLhs.
  /// </summary>
  public static SCIP_Retcode SCIPchgRowRhs(Scip scip, SWIGTYPE_p_SCIP_Row row, double rhs) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgRowRhs(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row), rhs);
  }

  /// <summary>
  /// Starts a batch of row additions. Coefficients added through SCIPaddVarToRow after this call
  /// are collected rather than merged one by one, and they are applied by SCIPflushRowExtensions,
  /// so the two calls must be paired.
  /// </summary>
  public static SCIP_Retcode SCIPcacheRowExtensions(Scip scip, SWIGTYPE_p_SCIP_Row row) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcacheRowExtensions(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row));
  }

  /// <summary>
  /// Applies the additions collected since SCIPcacheRowExtensions. Until this call, later queries
  /// on the row's coefficients or activity should not be relied on.
  /// </summary>
  public static SCIP_Retcode SCIPflushRowExtensions(Scip scip, SWIGTYPE_p_SCIP_Row row) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPflushRowExtensions(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row));
  }

  /// <summary>
  /// Adds val times var to the row. The native side merges a repeated variable with its existing
  /// entry, so adding x with 2 and then x with 3 leaves one entry for x with coefficient 5.
  /// </summary>
  public static SCIP_Retcode SCIPaddVarToRow(Scip scip, SWIGTYPE_p_SCIP_Row row, SCIP_Var var, double val) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddVarToRow(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row), SCIP_Var.getCPtr(var), val);
  }

  /// <summary>
  /// Adds nvars entries, taking entry i of vals as the coefficient of entry i of vars. Both native
  /// buffers must therefore hold at least nvars entries.
  /// </summary>
  public static SCIP_Retcode SCIPaddVarsToRow(Scip scip, SWIGTYPE_p_SCIP_Row row, int nvars, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_double vals) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddVarsToRow(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row), nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_double.getCPtr(vals));
  }

  /// <summary>
  /// Gives every listed variable the same coefficient. For example, nvars 4 with val 1.0 adds a
  /// plain sum of four variables to the row.
  /// </summary>
  public static SCIP_Retcode SCIPaddVarsToRowSameCoef(Scip scip, SWIGTYPE_p_SCIP_Row row, int nvars, SWIGTYPE_p_p_SCIP_Var vars, double val) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddVarsToRowSameCoef(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row), nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), val);
  }

  /// <summary>
  /// Searches for a factor that brings the row's coefficients to integers within the mindelta and
  /// maxdelta tolerances, with denominators up to maxdnom and a factor no larger than maxscale. For
  /// coefficients 0.5 and 0.25 the factor is 4. The result is written to intscalar, and success
  /// tells whether a factor was found; usecontvars decides whether continuous variables count.
  /// </summary>
  public static SCIP_Retcode SCIPcalcRowIntegralScalar(Scip scip, SWIGTYPE_p_SCIP_Row row, double mindelta, double maxdelta, long maxdnom, double maxscale, uint usecontvars, SWIGTYPE_p_double intscalar, SWIGTYPE_p_unsigned_int success) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcalcRowIntegralScalar(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row), mindelta, maxdelta, maxdnom, maxscale, usecontvars, SWIGTYPE_p_double.getCPtr(intscalar), SWIGTYPE_p_unsigned_int.getCPtr(success));
  }

  /// <summary>
  /// Uses the same search as SCIPcalcRowIntegralScalar, but rescales the row itself instead of
  /// returning the factor. success reports whether the row was changed.
  /// </summary>
  public static SCIP_Retcode SCIPmakeRowIntegral(Scip scip, SWIGTYPE_p_SCIP_Row row, double mindelta, double maxdelta, long maxdnom, double maxscale, uint usecontvars, SWIGTYPE_p_unsigned_int success) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPmakeRowIntegral(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row), mindelta, maxdelta, maxdnom, maxscale, usecontvars, SWIGTYPE_p_unsigned_int.getCPtr(success));
  }

  /// <summary>
  /// Returns no status, so nothing signals failure to the caller.
  /// </summary>
  public static void SCIPmarkRowNotRemovableLocal(Scip scip, SWIGTYPE_p_SCIP_Row row) {
    Scip70WrapperCppPINVOKE.SCIPmarkRowNotRemovableLocal(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row));
  }

  /// <summary>
  /// Returns the number of the row's columns that belong to integral variables, read directly as an
  /// int.
  /// </summary>
  public static int SCIPgetRowNumIntCols(Scip scip, SWIGTYPE_p_SCIP_Row row) {
    return Scip70WrapperCppPINVOKE.SCIPgetRowNumIntCols(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row));
  }

  /// <summary>
  /// Returns the row's smallest coefficient in absolute value, read directly from the native call.
  /// </summary>
  public static double SCIPgetRowMinCoef(Scip scip, SWIGTYPE_p_SCIP_Row row) {
    return Scip70WrapperCppPINVOKE.SCIPgetRowMinCoef(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row));
  }

  /// <summary>
  /// Returns the row's largest coefficient in absolute value, the counterpart of SCIPgetRowMinCoef.
  /// </summary>
  public static double SCIPgetRowMaxCoef(Scip scip, SWIGTYPE_p_SCIP_Row row) {
    return Scip70WrapperCppPINVOKE.SCIPgetRowMaxCoef(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row));
  }

  /// <summary>
  /// Returns the least value the row's activity can take under the current variable bounds.
  /// </summary>
  public static double SCIPgetRowMinActivity(Scip scip, SWIGTYPE_p_SCIP_Row row) {
    return Scip70WrapperCppPINVOKE.SCIPgetRowMinActivity(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row));
  }

  /// <summary>
  /// Returns the greatest value the row's activity can take under the current variable bounds.
  /// </summary>
  public static double SCIPgetRowMaxActivity(Scip scip, SWIGTYPE_p_SCIP_Row row) {
    return Scip70WrapperCppPINVOKE.SCIPgetRowMaxActivity(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row));
  }

  /// <summary>
  /// Recomputes the row's activity at the current LP solution, which SCIPgetRowLPActivity and
  /// SCIPgetRowLPFeasibility then read.
  /// </summary>
  public static SCIP_Retcode SCIPrecalcRowLPActivity(Scip scip, SWIGTYPE_p_SCIP_Row row) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPrecalcRowLPActivity(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row));
  }

  /// <summary>
  /// Returns the activity of the row at the current LP solution.
  /// </summary>
  public static double SCIPgetRowLPActivity(Scip scip, SWIGTYPE_p_SCIP_Row row) {
    return Scip70WrapperCppPINVOKE.SCIPgetRowLPActivity(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row));
  }

  /// <summary>
  /// Returns how far the LP activity lies inside the row's sides. With lhs 1, rhs 5 and activity 6
  /// the result is min(5-6, 6-1), which is -1, and a negative value marks a violated row.
  /// </summary>
  public static double SCIPgetRowLPFeasibility(Scip scip, SWIGTYPE_p_SCIP_Row row) {
    return Scip70WrapperCppPINVOKE.SCIPgetRowLPFeasibility(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row));
  }

  /// <summary>
  /// Recomputes the row's activity at the pseudo solution, in which each variable sits at the bound
  /// that is best for the objective.
  /// </summary>
  public static SCIP_Retcode SCIPrecalcRowPseudoActivity(Scip scip, SWIGTYPE_p_SCIP_Row row) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPrecalcRowPseudoActivity(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row));
  }

  /// <summary>
  /// Returns the activity of the row at the pseudo solution, as set by SCIPrecalcRowPseudoActivity.
  /// </summary>
  public static double SCIPgetRowPseudoActivity(Scip scip, SWIGTYPE_p_SCIP_Row row) {
    return Scip70WrapperCppPINVOKE.SCIPgetRowPseudoActivity(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row));
  }

  /// <summary>
  /// Returns the slack of the row at the pseudo solution. The sign works as in
  /// SCIPgetRowLPFeasibility, where a negative value marks a violated row.
  /// </summary>
  public static double SCIPgetRowPseudoFeasibility(Scip scip, SWIGTYPE_p_SCIP_Row row) {
    return Scip70WrapperCppPINVOKE.SCIPgetRowPseudoFeasibility(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row));
  }

  /// <summary>
  /// Recomputes the row's activity at whichever solution is current, the LP solution or the pseudo
  /// solution.
  /// </summary>
  public static SCIP_Retcode SCIPrecalcRowActivity(Scip scip, SWIGTYPE_p_SCIP_Row row) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPrecalcRowActivity(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row));
  }

  /// <summary>
  /// Returns the activity of the row at whichever solution is current.
  /// </summary>
  public static double SCIPgetRowActivity(Scip scip, SWIGTYPE_p_SCIP_Row row) {
    return Scip70WrapperCppPINVOKE.SCIPgetRowActivity(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row));
  }

  /// <summary>
  /// Returns the slack of the row at whichever solution is current, with the same sign rule as the
  /// LP form.
  /// </summary>
  public static double SCIPgetRowFeasibility(Scip scip, SWIGTYPE_p_SCIP_Row row) {
    return Scip70WrapperCppPINVOKE.SCIPgetRowFeasibility(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row));
  }

  /// <summary>
  /// Computes the activity of the row at the stored solution passed as sol, rather than at the
  /// solver's current point.
  /// </summary>
  public static double SCIPgetRowSolActivity(Scip scip, SWIGTYPE_p_SCIP_Row row, SCIP_Sol sol) {
    return Scip70WrapperCppPINVOKE.SCIPgetRowSolActivity(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row), SCIP_Sol.getCPtr(sol));
  }

  /// <summary>
  /// Computes the slack of the row at the solution passed as sol, with the same sign rule as the LP
  /// form.
  /// </summary>
  public static double SCIPgetRowSolFeasibility(Scip scip, SWIGTYPE_p_SCIP_Row row, SCIP_Sol sol) {
    return Scip70WrapperCppPINVOKE.SCIPgetRowSolFeasibility(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row), SCIP_Sol.getCPtr(sol));
  }

  /// <summary>
  /// Returns how closely the row's direction matches the objective vector, on a scale from 0 to 1,
  /// where 1 means parallel.
  /// </summary>
  public static double SCIPgetRowObjParallelism(Scip scip, SWIGTYPE_p_SCIP_Row row) {
    return Scip70WrapperCppPINVOKE.SCIPgetRowObjParallelism(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row));
  }

  /// <summary>
  /// Writes a readable form of the row to a native C file handle, not to a managed stream.
  /// </summary>
  public static SCIP_Retcode SCIPprintRow(Scip scip, SWIGTYPE_p_SCIP_Row row, SWIGTYPE_p_FILE file) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPprintRow(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row), SWIGTYPE_p_FILE.getCPtr(file));
  }

  /// <summary>
  /// Opens a diving session. The bound, objective and row changes made by the *Dive methods below
  /// belong only to this session, and every start must be followed by SCIPendDive.
  /// </summary>
  public static SCIP_Retcode SCIPstartDive(Scip scip) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPstartDive(Scip.getCPtr(scip));
  }

  /// <summary>
  /// Closes the diving session and restores the LP to its state before SCIPstartDive.
  /// </summary>
  public static SCIP_Retcode SCIPendDive(Scip scip) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPendDive(Scip.getCPtr(scip));
  }

  /// <summary>
  /// Sets the cutoff bound that is used only while the dive lasts.
  /// </summary>
  public static SCIP_Retcode SCIPchgCutoffboundDive(Scip scip, double newcutoffbound) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgCutoffboundDive(Scip.getCPtr(scip), newcutoffbound);
  }

  /// <summary>
  /// Changes the objective coefficient of var for the length of the dive only. SCIPgetVarObjDive
  /// reads the value back.
  /// </summary>
  public static SCIP_Retcode SCIPchgVarObjDive(Scip scip, SCIP_Var var, double newobj) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgVarObjDive(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), newobj);
  }

  /// <summary>
  /// Changes the lower bound of var for the length of the dive only. SCIPgetVarLbDive reads the
  /// value back.
  /// </summary>
  public static SCIP_Retcode SCIPchgVarLbDive(Scip scip, SCIP_Var var, double newbound) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgVarLbDive(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), newbound);
  }

  /// <summary>
  /// Changes the upper bound of var for the length of the dive only. SCIPgetVarUbDive reads the
  /// value back.
  /// </summary>
  public static SCIP_Retcode SCIPchgVarUbDive(Scip scip, SCIP_Var var, double newbound) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgVarUbDive(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), newbound);
  }

  /// <summary>
  /// Adds the row to the diving LP. The row leaves the LP again when SCIPendDive runs.
  /// </summary>
  public static SCIP_Retcode SCIPaddRowDive(Scip scip, SWIGTYPE_p_SCIP_Row row) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddRowDive(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row));
  }

  /// <summary>
  /// Changes the row's left-hand side for the dive only, unlike SCIPchgRowLhs, which changes it
  /// lasting.
  /// </summary>
  public static SCIP_Retcode SCIPchgRowLhsDive(Scip scip, SWIGTYPE_p_SCIP_Row row, double newlhs) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgRowLhsDive(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row), newlhs);
  }

  /// <summary>
  /// Changes the row's right-hand side for the dive only, unlike SCIPchgRowRhs, which changes it
  /// lasting.
  /// </summary>
  public static SCIP_Retcode SCIPchgRowRhsDive(Scip scip, SWIGTYPE_p_SCIP_Row row, double newrhs) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgRowRhsDive(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Row.getCPtr(row), newrhs);
  }

  /// <summary>
  /// Returns the objective coefficient of var as it stands in the current dive.
  /// </summary>
  public static double SCIPgetVarObjDive(Scip scip, SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPgetVarObjDive(Scip.getCPtr(scip), SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// Returns the lower bound of var as it stands in the current dive.
  /// </summary>
  public static double SCIPgetVarLbDive(Scip scip, SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPgetVarLbDive(Scip.getCPtr(scip), SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// Returns the upper bound of var as it stands in the current dive.
  /// </summary>
  public static double SCIPgetVarUbDive(Scip scip, SCIP_Var var) {
    return Scip70WrapperCppPINVOKE.SCIPgetVarUbDive(Scip.getCPtr(scip), SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// Solves the diving LP with at most itlim iterations, where -1 means no limit. It reports its
  /// results through two flag buffers: lperror is set if the LP could not be solved, and cutoff is
  /// set if the LP proves the dive can be cut off.
  /// </summary>
  public static SCIP_Retcode SCIPsolveDiveLP(Scip scip, int itlim, SWIGTYPE_p_unsigned_int lperror, SWIGTYPE_p_unsigned_int cutoff) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsolveDiveLP(Scip.getCPtr(scip), itlim, SWIGTYPE_p_unsigned_int.getCPtr(lperror), SWIGTYPE_p_unsigned_int.getCPtr(cutoff));
  }

  /// <summary>
  /// Returns the number of the node at which the last dive took place, as a long.
  /// </summary>
  public static long SCIPgetLastDivenode(Scip scip) {
    return Scip70WrapperCppPINVOKE.SCIPgetLastDivenode(Scip.getCPtr(scip));
  }

  /// <summary>
  /// Returns a SCIP_Bool as uint that is nonzero while a dive is open.
  /// </summary>
  public static uint SCIPinDive(Scip scip) {
    return Scip70WrapperCppPINVOKE.SCIPinDive(Scip.getCPtr(scip));
  }

  /// <summary>
  /// Writes two measures of the current LP's degeneracy into the two double buffers, so both must
  /// point to writable storage.
  /// </summary>
  public static SCIP_Retcode SCIPgetLPDegeneracy(Scip scip, SWIGTYPE_p_double degeneracy, SWIGTYPE_p_double varconsratio) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetLPDegeneracy(Scip.getCPtr(scip), SWIGTYPE_p_double.getCPtr(degeneracy), SWIGTYPE_p_double.getCPtr(varconsratio));
  }

  /// <summary>
  /// Creates a variable with bounds lb and ub and objective coefficient obj, and writes it through
  /// var. vartype crosses the native boundary as its integer value. The four callback handles and
  /// vardata are forwarded as they are, for the native side to use when the variable data is
  /// deleted, transformed or copied. The created variable must later be released with
  /// SCIPreleaseVar.
  /// </summary>
  public static SCIP_Retcode SCIPcreateVar(Scip scip, SWIGTYPE_p_p_SCIP_Var var, string name, double lb, double ub, double obj, SCIP_Vartype vartype, uint initial, uint removable, SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode vardelorig, SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_SCIP_VarData_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode vartrans, SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode vardeltrans, SWIGTYPE_p_f_p_Scip_p_Scip_p_SCIP_Var_p_SCIP_VarData_p_SCIP_HashMap_p_SCIP_HashMap_p_SCIP_Var_p_p_SCIP_VarData_p_enum_SCIP_Result__SCIP_Retcode varcopy, SWIGTYPE_p_SCIP_VarData vardata) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateVar(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Var.getCPtr(var), name, lb, ub, obj, (int)vartype, initial, removable, SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode.getCPtr(vardelorig), SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_SCIP_VarData_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode.getCPtr(vartrans), SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode.getCPtr(vardeltrans), SWIGTYPE_p_f_p_Scip_p_Scip_p_SCIP_Var_p_SCIP_VarData_p_SCIP_HashMap_p_SCIP_HashMap_p_SCIP_Var_p_p_SCIP_VarData_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(varcopy), SWIGTYPE_p_SCIP_VarData.getCPtr(vardata));
  }

  /// <summary>
  /// Takes the same first arguments as SCIPcreateVar but passes no callbacks and no variable data.
  /// Like SCIPcreateVar, it leaves one reference that SCIPreleaseVar must later drop.
  /// </summary>
  public static SCIP_Retcode SCIPcreateVarBasic(Scip scip, SWIGTYPE_p_p_SCIP_Var var, string name, double lb, double ub, double obj, SCIP_Vartype vartype) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateVarBasic(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Var.getCPtr(var), name, lb, ub, obj, (int)vartype);
  }

  /// <summary>
  /// type is a SCIP_Bool as uint that selects whether the name is written with its type marker.
  /// </summary>
  public static SCIP_Retcode SCIPwriteVarName(Scip scip, SWIGTYPE_p_FILE file, SCIP_Var var, uint type) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPwriteVarName(Scip.getCPtr(scip), SWIGTYPE_p_FILE.getCPtr(file), SCIP_Var.getCPtr(var), type);
  }

  /// <summary>
  /// Writes nvars variables from vars, with delimiter placed between consecutive names.
  /// </summary>
  public static SCIP_Retcode SCIPwriteVarsList(Scip scip, SWIGTYPE_p_FILE file, SWIGTYPE_p_p_SCIP_Var vars, int nvars, uint type, char delimiter) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPwriteVarsList(Scip.getCPtr(scip), SWIGTYPE_p_FILE.getCPtr(file), SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), nvars, type, delimiter);
  }

  /// <summary>
  /// Writes the sum of entry i of vals times entry i of vars, for i from 0 up to nvars.
  /// </summary>
  public static SCIP_Retcode SCIPwriteVarsLinearsum(Scip scip, SWIGTYPE_p_FILE file, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_double vals, int nvars, uint type) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPwriteVarsLinearsum(Scip.getCPtr(scip), SWIGTYPE_p_FILE.getCPtr(file), SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_double.getCPtr(vals), nvars, type);
  }

  /// <summary>
  /// Writes each monomial i as coefficient i times the product of its monomialnvars[i] variables,
  /// each raised to its matching entry in monomialexps.
  /// </summary>
  public static SCIP_Retcode SCIPwriteVarsPolynomial(Scip scip, SWIGTYPE_p_FILE file, SWIGTYPE_p_p_p_SCIP_Var monomialvars, SWIGTYPE_p_p_double monomialexps, SWIGTYPE_p_double monomialcoefs, SWIGTYPE_p_int monomialnvars, int nmonomials, uint type) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPwriteVarsPolynomial(Scip.getCPtr(scip), SWIGTYPE_p_FILE.getCPtr(file), SWIGTYPE_p_p_p_SCIP_Var.getCPtr(monomialvars), SWIGTYPE_p_p_double.getCPtr(monomialexps), SWIGTYPE_p_double.getCPtr(monomialcoefs), SWIGTYPE_p_int.getCPtr(monomialnvars), nmonomials, type);
  }

  /// <summary>
  /// Builds a variable from the text in str instead of from separate arguments. success reports
  /// whether the text could be read, and endptr receives the position where reading stopped, which
  /// allows text that holds several items to be read in turn.
  /// </summary>
  public static SCIP_Retcode SCIPparseVar(Scip scip, SWIGTYPE_p_p_SCIP_Var var, string str, uint initial, uint removable, SWIGTYPE_p_f_p_Scip_p_Scip_p_SCIP_Var_p_SCIP_VarData_p_SCIP_HashMap_p_SCIP_HashMap_p_SCIP_Var_p_p_SCIP_VarData_p_enum_SCIP_Result__SCIP_Retcode varcopy, SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode vardelorig, SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_SCIP_VarData_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode vartrans, SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode vardeltrans, SWIGTYPE_p_SCIP_VarData vardata, SWIGTYPE_p_p_char endptr, SWIGTYPE_p_unsigned_int success) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPparseVar(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Var.getCPtr(var), str, initial, removable, SWIGTYPE_p_f_p_Scip_p_Scip_p_SCIP_Var_p_SCIP_VarData_p_SCIP_HashMap_p_SCIP_HashMap_p_SCIP_Var_p_p_SCIP_VarData_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(varcopy), SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode.getCPtr(vardelorig), SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_SCIP_VarData_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode.getCPtr(vartrans), SWIGTYPE_p_f_p_Scip_p_SCIP_Var_p_p_SCIP_VarData__SCIP_Retcode.getCPtr(vardeltrans), SWIGTYPE_p_SCIP_VarData.getCPtr(vardata), SWIGTYPE_p_p_char.getCPtr(endptr), SWIGTYPE_p_unsigned_int.getCPtr(success));
  }

  /// <summary>
  /// Reads one variable name at the start of str and looks it up among existing variables. endptr
  /// points past the text that was consumed.
  /// </summary>
  public static SCIP_Retcode SCIPparseVarName(Scip scip, string str, SWIGTYPE_p_p_SCIP_Var var, SWIGTYPE_p_p_char endptr) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPparseVarName(Scip.getCPtr(scip), str, SWIGTYPE_p_p_SCIP_Var.getCPtr(var), SWIGTYPE_p_p_char.getCPtr(endptr));
  }

  /// <summary>
  /// Fills vars with up to varssize variables read from str and writes the count found to nvars.
  /// requiredsize reports how many slots the text needs, so a caller whose varssize was too small
  /// can retry with a buffer of that size.
  /// </summary>
  public static SCIP_Retcode SCIPparseVarsList(Scip scip, string str, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_int nvars, int varssize, SWIGTYPE_p_int requiredsize, SWIGTYPE_p_p_char endptr, char delimiter, SWIGTYPE_p_unsigned_int success) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPparseVarsList(Scip.getCPtr(scip), str, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_int.getCPtr(nvars), varssize, SWIGTYPE_p_int.getCPtr(requiredsize), SWIGTYPE_p_p_char.getCPtr(endptr), delimiter, SWIGTYPE_p_unsigned_int.getCPtr(success));
  }

  /// <summary>
  /// Works like SCIPparseVarsList, but also fills vals with the coefficient found in front of each
  /// variable, so vals needs the same capacity as vars.
  /// </summary>
  public static SCIP_Retcode SCIPparseVarsLinearsum(Scip scip, string str, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_double vals, SWIGTYPE_p_int nvars, int varssize, SWIGTYPE_p_int requiredsize, SWIGTYPE_p_p_char endptr, SWIGTYPE_p_unsigned_int success) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPparseVarsLinearsum(Scip.getCPtr(scip), str, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_double.getCPtr(vals), SWIGTYPE_p_int.getCPtr(nvars), varssize, SWIGTYPE_p_int.getCPtr(requiredsize), SWIGTYPE_p_p_char.getCPtr(endptr), SWIGTYPE_p_unsigned_int.getCPtr(success));
  }

  /// <summary>
  /// Each output takes one more level of indirection than in SCIPwriteVarsPolynomial because the
  /// native side allocates the arrays and writes their addresses back. Those arrays must be freed
  /// with SCIPfreeParseVarsPolynomialData.
  /// </summary>
  public static SCIP_Retcode SCIPparseVarsPolynomial(Scip scip, string str, SWIGTYPE_p_p_p_p_SCIP_Var monomialvars, SWIGTYPE_p_p_p_double monomialexps, SWIGTYPE_p_p_double monomialcoefs, SWIGTYPE_p_p_int monomialnvars, SWIGTYPE_p_int nmonomials, SWIGTYPE_p_p_char endptr, SWIGTYPE_p_unsigned_int success) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPparseVarsPolynomial(Scip.getCPtr(scip), str, SWIGTYPE_p_p_p_p_SCIP_Var.getCPtr(monomialvars), SWIGTYPE_p_p_p_double.getCPtr(monomialexps), SWIGTYPE_p_p_double.getCPtr(monomialcoefs), SWIGTYPE_p_p_int.getCPtr(monomialnvars), SWIGTYPE_p_int.getCPtr(nmonomials), SWIGTYPE_p_p_char.getCPtr(endptr), SWIGTYPE_p_unsigned_int.getCPtr(success));
  }

  /// <summary>
  /// Frees the arrays created by SCIPparseVarsPolynomial. nmonomials must be the count that parse
  /// reported, since it sets how many inner arrays are freed.
  /// </summary>
  public static void SCIPfreeParseVarsPolynomialData(Scip scip, SWIGTYPE_p_p_p_p_SCIP_Var monomialvars, SWIGTYPE_p_p_p_double monomialexps, SWIGTYPE_p_p_double monomialcoefs, SWIGTYPE_p_p_int monomialnvars, int nmonomials) {
    Scip70WrapperCppPINVOKE.SCIPfreeParseVarsPolynomialData(Scip.getCPtr(scip), SWIGTYPE_p_p_p_p_SCIP_Var.getCPtr(monomialvars), SWIGTYPE_p_p_p_double.getCPtr(monomialexps), SWIGTYPE_p_p_double.getCPtr(monomialcoefs), SWIGTYPE_p_p_int.getCPtr(monomialnvars), nmonomials);
  }

  /// <summary>
  /// Adds a reference to var, which must later be matched by one SCIPreleaseVar.
  /// </summary>
  public static SCIP_Retcode SCIPcaptureVar(Scip scip, SCIP_Var var) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcaptureVar(Scip.getCPtr(scip), SCIP_Var.getCPtr(var));
  }

  /// <summary>
  /// Like SCIPreleaseRow, takes the address of the caller's pointer, so the native side can drop
  /// the reference and clear that pointer in one step.
  /// </summary>
  public static SCIP_Retcode SCIPreleaseVar(Scip scip, SWIGTYPE_p_p_SCIP_Var var) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPreleaseVar(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Var.getCPtr(var));
  }

}
}
