/*
 * Exposes SCIP constraint-handler callback setters, constraint creation, lifetime and flag
 * operations, per-constraint solving steps and parameter queries as static C# methods. Every
 * method has the same shape: it turns each managed wrapper into its raw native pointer with
 * getCPtr, forwards the call to Scip70WrapperCppPINVOKE, and converts the integer it gets back,
 * usually into SCIP_Retcode. Nothing is stored here; the Scip handle passed first carries all
 * solver state from one call to the next. Methods that return native objects wrap the pointer
 * without taking ownership and turn a zero pointer into null. Callers have to check each
 * SCIP_Retcode themselves.
 */
using System;

namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
public partial class Scip70WrapperCpp {
  /// <summary>
  /// Sets the disable callback on an existing handler. The callback arrives as an opaque
  /// function-pointer wrapper, so only a pointer that already exists on the native side fits here,
  /// not a C# delegate. This holds for every SCIPsetConshdlr* method below.
  /// </summary>
  public static SCIP_Retcode SCIPsetConshdlrDisable(Scip scip, SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons__SCIP_Retcode consdisable) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPsetConshdlrDisable(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons__SCIP_Retcode.getCPtr(consdisable));
  }

  /// <summary>
  /// The callback type describes a function that receives a constraint array and an int count, so
  /// the handler can act on several constraints in one call.
  /// </summary>
  public static SCIP_Retcode SCIPsetConshdlrDelvars(Scip scip, SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int__SCIP_Retcode consdelvars) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPsetConshdlrDelvars(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int__SCIP_Retcode.getCPtr(consdelvars));
  }

  public static SCIP_Retcode SCIPsetConshdlrPrint(Scip scip, SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_FILE__SCIP_Retcode consprint) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPsetConshdlrPrint(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_FILE__SCIP_Retcode.getCPtr(consprint));
  }

  /// <summary>
  /// The parse callback's signature carries the two strings and the same run of ten unsigned flags
  /// that SCIPcreateCons takes, plus an unsigned-int pointer through which it reports success.
  /// </summary>
  public static SCIP_Retcode SCIPsetConshdlrParse(Scip scip, SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_p_q_const__char_p_q_const__char_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_p_unsigned_int__SCIP_Retcode consparse) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPsetConshdlrParse(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_p_q_const__char_p_q_const__char_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_p_unsigned_int__SCIP_Retcode.getCPtr(consparse));
  }

  /// <summary>
  /// This callback pairs with the one set by SCIPsetConshdlrGetNVars. SCIPgetConsVars and
  /// SCIPgetConsNVars can only answer for constraints of a handler that has them.
  /// </summary>
  public static SCIP_Retcode SCIPsetConshdlrGetVars(Scip scip, SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_p_SCIP_Var_int_p_unsigned_int__SCIP_Retcode consgetvars) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPsetConshdlrGetVars(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_p_SCIP_Var_int_p_unsigned_int__SCIP_Retcode.getCPtr(consgetvars));
  }

  public static SCIP_Retcode SCIPsetConshdlrGetNVars(Scip scip, SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_int_p_unsigned_int__SCIP_Retcode consgetnvars) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPsetConshdlrGetNVars(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_int_p_unsigned_int__SCIP_Retcode.getCPtr(consgetnvars));
  }

  /// <summary>
  /// The callback gets a diveset and a solution, and reports through two unsigned-int pointers.
  /// </summary>
  public static SCIP_Retcode SCIPsetConshdlrGetDiveBdChgs(Scip scip, SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Diveset_p_SCIP_Sol_p_unsigned_int_p_unsigned_int__SCIP_Retcode consgetdivebdchgs) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPsetConshdlrGetDiveBdChgs(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Diveset_p_SCIP_Sol_p_unsigned_int_p_unsigned_int__SCIP_Retcode.getCPtr(consgetdivebdchgs));
  }

  /// <summary>
  /// Looks up a handler by name. A zero pointer, which SCIP returns when no handler has that name,
  /// becomes null, so check the result before use. The false argument means the wrapper does not
  /// own the native handler.
  /// </summary>
  public static SCIP_Conshdlr SCIPfindConshdlr(Scip scip, string name) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPfindConshdlr(Scip.getCPtr(scip), name);
    return (cPtr == IntPtr.Zero) ? null : new SCIP_Conshdlr(cPtr, false);
  }

  /// <summary>
  /// Returns the native handler array only as an opaque pointer-to-pointer wrapper, so its elements
  /// can't be indexed from here. Its length is what SCIPgetNConshdlrs reports for the same Scip.
  /// </summary>
  public static SWIGTYPE_p_p_SCIP_Conshdlr SCIPgetConshdlrs(Scip scip) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetConshdlrs(Scip.getCPtr(scip));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Conshdlr(cPtr, false);
  }

  /// <summary>
  /// The count can grow when more handlers are included, as SCIPincludeConshdlrCumulative does.
  /// </summary>
  public static int SCIPgetNConshdlrs(Scip scip) {
    return Scip70WrapperCppPINVOKE.SCIPgetNConshdlrs(Scip.getCPtr(scip));
  }

  /// <summary>
  /// cons is an out slot: the native call writes the new constraint's pointer into it, so it must
  /// point to writable native storage. The ten uint flags are SCIP booleans (0 false, nonzero true)
  /// and are passed in this exact order. Swapping two arguments compiles without error because all
  /// ten are uint. Example: initial=1, separate=1, enforce=1, check=1, propagate=1 and the other
  /// five 0 gives a global, fixed, non-removable constraint. A created constraint is held by the
  /// caller and is later given back with SCIPreleaseCons.
  /// </summary>
  public static SCIP_Retcode SCIPcreateCons(Scip scip, SWIGTYPE_p_p_SCIP_Cons cons, string name, SCIP_Conshdlr conshdlr, SWIGTYPE_p_SCIP_ConsData consdata, uint initial, uint separate, uint enforce, uint check, uint propagate, uint local, uint modifiable, uint dynamic, uint removable, uint stickingatnode) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPcreateCons(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Cons.getCPtr(cons), name, SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_SCIP_ConsData.getCPtr(consdata), initial, separate, enforce, check, propagate, local, modifiable, dynamic, removable, stickingatnode);
  }

  /// <summary>
  /// Builds a constraint from text with the same ten flags as SCIPcreateCons. The constraint is
  /// usable only when the value written to success is nonzero. A zero success with an OK return
  /// code means the text was not understood, not that the call failed.
  /// </summary>
  public static SCIP_Retcode SCIPparseCons(Scip scip, SWIGTYPE_p_p_SCIP_Cons cons, string str, uint initial, uint separate, uint enforce, uint check, uint propagate, uint local, uint modifiable, uint dynamic, uint removable, uint stickingatnode, SWIGTYPE_p_unsigned_int success) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPparseCons(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Cons.getCPtr(cons), str, initial, separate, enforce, check, propagate, local, modifiable, dynamic, removable, stickingatnode, SWIGTYPE_p_unsigned_int.getCPtr(success));
  }

  /// <summary>
  /// Raises the constraint's usage count. Each capture needs a matching SCIPreleaseCons, or the
  /// constraint is never freed.
  /// </summary>
  public static SCIP_Retcode SCIPcaptureCons(Scip scip, SCIP_Cons cons) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPcaptureCons(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
  }

  /// <summary>
  /// Takes a pointer-to-pointer, unlike SCIPcaptureCons, so the native side can clear the caller's
  /// reference as it lowers the usage count. Don't use the constraint through that slot after
  /// release.
  /// </summary>
  public static SCIP_Retcode SCIPreleaseCons(Scip scip, SWIGTYPE_p_p_SCIP_Cons cons) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPreleaseCons(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Cons.getCPtr(cons));
  }

  public static SCIP_Retcode SCIPchgConsName(Scip scip, SCIP_Cons cons, string name) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPchgConsName(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), name);
  }

  /// <summary>
  /// Each setter from here to SCIPsetConsStickingAtNode changes one of the flags given to
  /// SCIPcreateCons on an existing constraint, with the same 0 / nonzero meaning.
  /// </summary>
  public static SCIP_Retcode SCIPsetConsInitial(Scip scip, SCIP_Cons cons, uint initial) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPsetConsInitial(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), initial);
  }

  public static SCIP_Retcode SCIPsetConsSeparated(Scip scip, SCIP_Cons cons, uint separate) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPsetConsSeparated(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), separate);
  }

  public static SCIP_Retcode SCIPsetConsEnforced(Scip scip, SCIP_Cons cons, uint enforce) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPsetConsEnforced(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), enforce);
  }

  public static SCIP_Retcode SCIPsetConsChecked(Scip scip, SCIP_Cons cons, uint check) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPsetConsChecked(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), check);
  }

  public static SCIP_Retcode SCIPsetConsPropagated(Scip scip, SCIP_Cons cons, uint propagate) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPsetConsPropagated(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), propagate);
  }

  public static SCIP_Retcode SCIPsetConsLocal(Scip scip, SCIP_Cons cons, uint local) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPsetConsLocal(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), local);
  }

  public static SCIP_Retcode SCIPsetConsModifiable(Scip scip, SCIP_Cons cons, uint modifiable) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPsetConsModifiable(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), modifiable);
  }

  public static SCIP_Retcode SCIPsetConsDynamic(Scip scip, SCIP_Cons cons, uint dynamic) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPsetConsDynamic(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), dynamic);
  }

  public static SCIP_Retcode SCIPsetConsRemovable(Scip scip, SCIP_Cons cons, uint removable) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPsetConsRemovable(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), removable);
  }

  public static SCIP_Retcode SCIPsetConsStickingAtNode(Scip scip, SCIP_Cons cons, uint stickingatnode) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPsetConsStickingAtNode(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), stickingatnode);
  }

  /// <summary>
  /// cons0 and cons1 are forwarded in the given order, and the order carries meaning to the native
  /// call. Swapping them changes which constraint is the target.
  /// </summary>
  public static SCIP_Retcode SCIPupdateConsFlags(Scip scip, SCIP_Cons cons0, SCIP_Cons cons1) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPupdateConsFlags(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons0), SCIP_Cons.getCPtr(cons1));
  }

  /// <summary>
  /// Writes the transformed constraint into transcons, creating it if the constraint has none yet.
  /// SCIPgetTransformedCons only looks it up.
  /// </summary>
  public static SCIP_Retcode SCIPtransformCons(Scip scip, SCIP_Cons cons, SWIGTYPE_p_p_SCIP_Cons transcons) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPtransformCons(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), SWIGTYPE_p_p_SCIP_Cons.getCPtr(transcons));
  }

  /// <summary>
  /// nconss counts the entries in both arrays. transconss must have room for nconss pointers, since
  /// the native call writes one per input.
  /// </summary>
  public static SCIP_Retcode SCIPtransformConss(Scip scip, int nconss, SWIGTYPE_p_p_SCIP_Cons conss, SWIGTYPE_p_p_SCIP_Cons transconss) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPtransformConss(Scip.getCPtr(scip), nconss, SWIGTYPE_p_p_SCIP_Cons.getCPtr(conss), SWIGTYPE_p_p_SCIP_Cons.getCPtr(transconss));
  }

  /// <summary>
  /// Unlike SCIPtransformCons, this looks up an existing transformed counterpart and does not
  /// create one.
  /// </summary>
  public static SCIP_Retcode SCIPgetTransformedCons(Scip scip, SCIP_Cons cons, SWIGTYPE_p_p_SCIP_Cons transcons) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPgetTransformedCons(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), SWIGTYPE_p_p_SCIP_Cons.getCPtr(transcons));
  }

  /// <summary>
  /// Same array contract as SCIPtransformConss: nconss entries are read from conss and written to
  /// transconss.
  /// </summary>
  public static SCIP_Retcode SCIPgetTransformedConss(Scip scip, int nconss, SWIGTYPE_p_p_SCIP_Cons conss, SWIGTYPE_p_p_SCIP_Cons transconss) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPgetTransformedConss(Scip.getCPtr(scip), nconss, SWIGTYPE_p_p_SCIP_Cons.getCPtr(conss), SWIGTYPE_p_p_SCIP_Cons.getCPtr(transconss));
  }

  /// <summary>
  /// deltaage is a double added to the constraint's age. SCIPincConsAge and SCIPresetConsAge are
  /// the fixed-step and zeroing forms.
  /// </summary>
  public static SCIP_Retcode SCIPaddConsAge(Scip scip, SCIP_Cons cons, double deltaage) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPaddConsAge(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), deltaage);
  }

  public static SCIP_Retcode SCIPincConsAge(Scip scip, SCIP_Cons cons) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPincConsAge(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
  }

  public static SCIP_Retcode SCIPresetConsAge(Scip scip, SCIP_Cons cons) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPresetConsAge(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
  }

  /// <summary>
  /// SCIPenableCons and SCIPdisableCons turn the constraint on or off as a whole. The separation
  /// and propagation pairs below switch off only one kind of work and leave the rest active.
  /// </summary>
  public static SCIP_Retcode SCIPenableCons(Scip scip, SCIP_Cons cons) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPenableCons(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
  }

  public static SCIP_Retcode SCIPdisableCons(Scip scip, SCIP_Cons cons) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPdisableCons(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
  }

  public static SCIP_Retcode SCIPenableConsSeparation(Scip scip, SCIP_Cons cons) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPenableConsSeparation(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
  }

  public static SCIP_Retcode SCIPdisableConsSeparation(Scip scip, SCIP_Cons cons) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPdisableConsSeparation(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
  }

  public static SCIP_Retcode SCIPenableConsPropagation(Scip scip, SCIP_Cons cons) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPenableConsPropagation(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
  }

  public static SCIP_Retcode SCIPdisableConsPropagation(Scip scip, SCIP_Cons cons) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPdisableConsPropagation(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
  }

  /// <summary>
  /// Marks the constraint for propagation. SCIPunmarkConsPropagate takes the mark away again.
  /// </summary>
  public static SCIP_Retcode SCIPmarkConsPropagate(Scip scip, SCIP_Cons cons) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPmarkConsPropagate(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
  }

  public static SCIP_Retcode SCIPunmarkConsPropagate(Scip scip, SCIP_Cons cons) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPunmarkConsPropagate(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
  }

  /// <summary>
  /// The lock type enum is cast to int because the native entry point takes a plain integer.
  /// nlockspos and nlocksneg are signed, so the same call can add or take away locks. Example:
  /// passing 1 and 0, then later -1 and 0, leaves the count where it started.
  /// </summary>
  public static SCIP_Retcode SCIPaddConsLocksType(Scip scip, SCIP_Cons cons, SCIP_LockType locktype, int nlockspos, int nlocksneg) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPaddConsLocksType(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), (int)locktype, nlockspos, nlocksneg);
  }

  /// <summary>
  /// Same as SCIPaddConsLocksType but without a lock type argument.
  /// </summary>
  public static SCIP_Retcode SCIPaddConsLocks(Scip scip, SCIP_Cons cons, int nlockspos, int nlocksneg) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPaddConsLocks(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), nlockspos, nlocksneg);
  }

  /// <summary>
  /// Checks the constraint against sol. The verdict is written through result, and the return code
  /// only reports whether the check itself ran. The three uint switches choose integrality
  /// checking, LP-row checking and printing a reason, each 0 or nonzero.
  /// </summary>
  public static SCIP_Retcode SCIPcheckCons(Scip scip, SCIP_Cons cons, SCIP_Sol sol, uint checkintegrality, uint checklprows, uint printreason, SWIGTYPE_p_SCIP_Result result) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPcheckCons(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), SCIP_Sol.getCPtr(sol), checkintegrality, checklprows, printreason, SWIGTYPE_p_SCIP_Result.getCPtr(result));
  }

  /// <summary>
  /// The pseudo-solution enforcement variant. The LP variant below takes only solinfeasible, not
  /// objinfeasible.
  /// </summary>
  public static SCIP_Retcode SCIPenfopsCons(Scip scip, SCIP_Cons cons, uint solinfeasible, uint objinfeasible, SWIGTYPE_p_SCIP_Result result) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPenfopsCons(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), solinfeasible, objinfeasible, SWIGTYPE_p_SCIP_Result.getCPtr(result));
  }

  public static SCIP_Retcode SCIPenfolpCons(Scip scip, SCIP_Cons cons, uint solinfeasible, SWIGTYPE_p_SCIP_Result result) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPenfolpCons(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), solinfeasible, SWIGTYPE_p_SCIP_Result.getCPtr(result));
  }

  /// <summary>
  /// Adds the constraint's initial LP rows. The unsigned int behind infeasible is set when
  /// infeasibility is found, so read it before using the LP.
  /// </summary>
  public static SCIP_Retcode SCIPinitlpCons(Scip scip, SCIP_Cons cons, SWIGTYPE_p_unsigned_int infeasible) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPinitlpCons(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), SWIGTYPE_p_unsigned_int.getCPtr(infeasible));
  }

  /// <summary>
  /// Separates against the current LP solution. SCIPsepasolCons does the same against a given
  /// solution sol. Both report through result.
  /// </summary>
  public static SCIP_Retcode SCIPsepalpCons(Scip scip, SCIP_Cons cons, SWIGTYPE_p_SCIP_Result result) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPsepalpCons(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), SWIGTYPE_p_SCIP_Result.getCPtr(result));
  }

  public static SCIP_Retcode SCIPsepasolCons(Scip scip, SCIP_Cons cons, SCIP_Sol sol, SWIGTYPE_p_SCIP_Result result) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPsepasolCons(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), SCIP_Sol.getCPtr(sol), SWIGTYPE_p_SCIP_Result.getCPtr(result));
  }

  /// <summary>
  /// proptiming is a raw uint holding SCIP's propagation-timing bits, not an enum, so the caller
  /// must supply a valid timing value.
  /// </summary>
  public static SCIP_Retcode SCIPpropCons(Scip scip, SCIP_Cons cons, uint proptiming, SWIGTYPE_p_SCIP_Result result) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPpropCons(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), proptiming, SWIGTYPE_p_SCIP_Result.getCPtr(result));
  }

  /// <summary>
  /// Resolves an earlier propagation on infervar. boundtype is cast to int for the native call.
  /// inferinfo and bdchgidx must be the ones recorded when the deduction was made, and relaxedbd is
  /// the bound that must still be explained.
  /// </summary>
  public static SCIP_Retcode SCIPrespropCons(Scip scip, SCIP_Cons cons, SCIP_Var infervar, int inferinfo, SCIP_BoundType boundtype, SCIP_BdChgIdx bdchgidx, double relaxedbd, SWIGTYPE_p_SCIP_Result result) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPrespropCons(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), SCIP_Var.getCPtr(infervar), inferinfo, (int)boundtype, SCIP_BdChgIdx.getCPtr(bdchgidx), relaxedbd, SWIGTYPE_p_SCIP_Result.getCPtr(result));
  }

  /// <summary>
  /// The ten nnew* ints are inputs: changes made by other presolving since the last call. The ten
  /// SWIGTYPE_p_int pointers are running totals the native call can raise, so they must point at
  /// live native ints that the caller then reads. The input and output lists follow the same order
  /// (fixed vars, aggregated vars, changed var types, bounds, holes, deleted, added and upgraded
  /// constraints, coefficients, sides), and a mix-up is not caught because every argument is an int
  /// or an int pointer.
  /// </summary>
  public static SCIP_Retcode SCIPpresolCons(Scip scip, SCIP_Cons cons, int nrounds, uint presoltiming, int nnewfixedvars, int nnewaggrvars, int nnewchgvartypes, int nnewchgbds, int nnewholes, int nnewdelconss, int nnewaddconss, int nnewupgdconss, int nnewchgcoefs, int nnewchgsides, SWIGTYPE_p_int nfixedvars, SWIGTYPE_p_int naggrvars, SWIGTYPE_p_int nchgvartypes, SWIGTYPE_p_int nchgbds, SWIGTYPE_p_int naddholes, SWIGTYPE_p_int ndelconss, SWIGTYPE_p_int naddconss, SWIGTYPE_p_int nupgdconss, SWIGTYPE_p_int nchgcoefs, SWIGTYPE_p_int nchgsides, SWIGTYPE_p_SCIP_Result result) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPpresolCons(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), nrounds, presoltiming, nnewfixedvars, nnewaggrvars, nnewchgvartypes, nnewchgbds, nnewholes, nnewdelconss, nnewaddconss, nnewupgdconss, nnewchgcoefs, nnewchgsides, SWIGTYPE_p_int.getCPtr(nfixedvars), SWIGTYPE_p_int.getCPtr(naggrvars), SWIGTYPE_p_int.getCPtr(nchgvartypes), SWIGTYPE_p_int.getCPtr(nchgbds), SWIGTYPE_p_int.getCPtr(naddholes), SWIGTYPE_p_int.getCPtr(ndelconss), SWIGTYPE_p_int.getCPtr(naddconss), SWIGTYPE_p_int.getCPtr(nupgdconss), SWIGTYPE_p_int.getCPtr(nchgcoefs), SWIGTYPE_p_int.getCPtr(nchgsides), SWIGTYPE_p_SCIP_Result.getCPtr(result));
  }

  /// <summary>
  /// SCIPactiveCons and SCIPdeactiveCons forward a constraint's activation and deactivation to its
  /// handler.
  /// </summary>
  public static SCIP_Retcode SCIPactiveCons(Scip scip, SCIP_Cons cons) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPactiveCons(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
  }

  public static SCIP_Retcode SCIPdeactiveCons(Scip scip, SCIP_Cons cons) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPdeactiveCons(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
  }

  /// <summary>
  /// file is an opaque native FILE pointer; a .NET stream can't be passed here.
  /// </summary>
  public static SCIP_Retcode SCIPprintCons(Scip scip, SCIP_Cons cons, SWIGTYPE_p_FILE file) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPprintCons(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), SWIGTYPE_p_FILE.getCPtr(file));
  }

  /// <summary>
  /// vars must have room for varssize pointers. Get the size first with SCIPgetConsNVars. Use the
  /// written variables only when success becomes nonzero, which also depends on the handler having
  /// a get-vars callback.
  /// </summary>
  public static SCIP_Retcode SCIPgetConsVars(Scip scip, SCIP_Cons cons, SWIGTYPE_p_p_SCIP_Var vars, int varssize, SWIGTYPE_p_unsigned_int success) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPgetConsVars(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), varssize, SWIGTYPE_p_unsigned_int.getCPtr(success));
  }

  /// <summary>
  /// Writes the variable count into nvars. success stays zero when the handler can't supply the
  /// count, and nvars is then not meaningful.
  /// </summary>
  public static SCIP_Retcode SCIPgetConsNVars(Scip scip, SCIP_Cons cons, SWIGTYPE_p_int nvars, SWIGTYPE_p_unsigned_int success) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPgetConsNVars(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), SWIGTYPE_p_int.getCPtr(nvars), SWIGTYPE_p_unsigned_int.getCPtr(success));
  }

  /// <summary>
  /// Use the reported type to pick the matching typed getter below. Calling, for example,
  /// SCIPparamGetInt on a real-valued parameter is not a valid use.
  /// </summary>
  public static SCIP_ParamType SCIPparamGetType(SCIP_Param param) {
    return (SCIP_ParamType)
        Scip70WrapperCppPINVOKE.SCIPparamGetType(SCIP_Param.getCPtr(param));
  }

  /// <summary>
  /// The native C string is marshalled into a managed string. The same goes for the other
  /// string-returning getters below.
  /// </summary>
  public static string SCIPparamGetName(SCIP_Param param) {
    return Scip70WrapperCppPINVOKE.SCIPparamGetName(SCIP_Param.getCPtr(param));
  }

  public static string SCIPparamGetDesc(SCIP_Param param) {
    return Scip70WrapperCppPINVOKE.SCIPparamGetDesc(SCIP_Param.getCPtr(param));
  }

  /// <summary>
  /// Returns null when the parameter has no attached data. A non-null wrapper does not own that
  /// data.
  /// </summary>
  public static SWIGTYPE_p_SCIP_ParamData SCIPparamGetData(SCIP_Param param) {
    IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPparamGetData(SCIP_Param.getCPtr(param));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SCIP_ParamData(cPtr, false);
  }

  /// <summary>
  /// Boolean answers come back as uint: 0 false, nonzero true.
  /// </summary>
  public static uint SCIPparamIsAdvanced(SCIP_Param param) {
    return Scip70WrapperCppPINVOKE.SCIPparamIsAdvanced(SCIP_Param.getCPtr(param));
  }

  public static uint SCIPparamIsFixed(SCIP_Param param) {
    return Scip70WrapperCppPINVOKE.SCIPparamIsFixed(SCIP_Param.getCPtr(param));
  }

  /// <summary>
  /// The parameter is named fixed_ because fixed is a C# keyword. Pass 0 or nonzero to clear or set
  /// the fixed state.
  /// </summary>
  public static void SCIPparamSetFixed(SCIP_Param param, uint fixed_) {
    Scip70WrapperCppPINVOKE.SCIPparamSetFixed(SCIP_Param.getCPtr(param), fixed_);
  }

  /// <summary>
  /// SCIPparamGetBool gives the current value and SCIPparamGetBoolDefault the default. Both are
  /// uint booleans.
  /// </summary>
  public static uint SCIPparamGetBool(SCIP_Param param) {
    return Scip70WrapperCppPINVOKE.SCIPparamGetBool(SCIP_Param.getCPtr(param));
  }

  public static uint SCIPparamGetBoolDefault(SCIP_Param param) {
    return Scip70WrapperCppPINVOKE.SCIPparamGetBoolDefault(SCIP_Param.getCPtr(param));
  }

  /// <summary>
  /// For int parameters the current value lies within the range from SCIPparamGetIntMin to
  /// SCIPparamGetIntMax. The long and real getter groups below follow the same current, minimum,
  /// maximum and default pattern.
  /// </summary>
  public static int SCIPparamGetInt(SCIP_Param param) {
    return Scip70WrapperCppPINVOKE.SCIPparamGetInt(SCIP_Param.getCPtr(param));
  }

  public static int SCIPparamGetIntMin(SCIP_Param param) {
    return Scip70WrapperCppPINVOKE.SCIPparamGetIntMin(SCIP_Param.getCPtr(param));
  }

  public static int SCIPparamGetIntMax(SCIP_Param param) {
    return Scip70WrapperCppPINVOKE.SCIPparamGetIntMax(SCIP_Param.getCPtr(param));
  }

  public static int SCIPparamGetIntDefault(SCIP_Param param) {
    return Scip70WrapperCppPINVOKE.SCIPparamGetIntDefault(SCIP_Param.getCPtr(param));
  }

  /// <summary>
  /// Uses C# long for SCIP's long integer type, so values beyond the int range come through
  /// unchanged.
  /// </summary>
  public static long SCIPparamGetLongint(SCIP_Param param) {
    return Scip70WrapperCppPINVOKE.SCIPparamGetLongint(SCIP_Param.getCPtr(param));
  }

  public static long SCIPparamGetLongintMin(SCIP_Param param) {
    return Scip70WrapperCppPINVOKE.SCIPparamGetLongintMin(SCIP_Param.getCPtr(param));
  }

  public static long SCIPparamGetLongintMax(SCIP_Param param) {
    return Scip70WrapperCppPINVOKE.SCIPparamGetLongintMax(SCIP_Param.getCPtr(param));
  }

  public static long SCIPparamGetLongintDefault(SCIP_Param param) {
    return Scip70WrapperCppPINVOKE.SCIPparamGetLongintDefault(SCIP_Param.getCPtr(param));
  }

  /// <summary>
  /// The real limits may be very large magnitudes used as infinity, so compare against them rather
  /// than doing arithmetic with them.
  /// </summary>
  public static double SCIPparamGetReal(SCIP_Param param) {
    return Scip70WrapperCppPINVOKE.SCIPparamGetReal(SCIP_Param.getCPtr(param));
  }

  public static double SCIPparamGetRealMin(SCIP_Param param) {
    return Scip70WrapperCppPINVOKE.SCIPparamGetRealMin(SCIP_Param.getCPtr(param));
  }

  public static double SCIPparamGetRealMax(SCIP_Param param) {
    return Scip70WrapperCppPINVOKE.SCIPparamGetRealMax(SCIP_Param.getCPtr(param));
  }

  public static double SCIPparamGetRealDefault(SCIP_Param param) {
    return Scip70WrapperCppPINVOKE.SCIPparamGetRealDefault(SCIP_Param.getCPtr(param));
  }

  /// <summary>
  /// A char parameter's current value comes back as a single C# char. The allowed characters come
  /// from SCIPparamGetCharAllowedValues.
  /// </summary>
  public static char SCIPparamGetChar(SCIP_Param param) {
    return Scip70WrapperCppPINVOKE.SCIPparamGetChar(SCIP_Param.getCPtr(param));
  }

  /// <summary>
  /// Returns the set of permitted characters as one string, one character per allowed value.
  /// </summary>
  public static string SCIPparamGetCharAllowedValues(SCIP_Param param) {
    return Scip70WrapperCppPINVOKE.SCIPparamGetCharAllowedValues(SCIP_Param.getCPtr(param));
  }

  public static char SCIPparamGetCharDefault(SCIP_Param param) {
    return Scip70WrapperCppPINVOKE.SCIPparamGetCharDefault(SCIP_Param.getCPtr(param));
  }

  /// <summary>
  /// SCIPparamGetString gives the current value and SCIPparamGetStringDefault the default, each as
  /// a fresh managed string.
  /// </summary>
  public static string SCIPparamGetString(SCIP_Param param) {
    return Scip70WrapperCppPINVOKE.SCIPparamGetString(SCIP_Param.getCPtr(param));
  }

  public static string SCIPparamGetStringDefault(SCIP_Param param) {
    return Scip70WrapperCppPINVOKE.SCIPparamGetStringDefault(SCIP_Param.getCPtr(param));
  }

  /// <summary>
  /// Nonzero when the parameter's current value equals its default, which spares calling a typed
  /// getter and its default counterpart.
  /// </summary>
  public static uint SCIPparamIsDefault(SCIP_Param param) {
    return Scip70WrapperCppPINVOKE.SCIPparamIsDefault(SCIP_Param.getCPtr(param));
  }

  /// <summary>
  /// Adds the cumulative constraint handler to this Scip instance. After a successful return the
  /// handler can be looked up with SCIPfindConshdlr and is counted by SCIPgetNConshdlrs.
  /// </summary>
  public static SCIP_Retcode SCIPincludeConshdlrCumulative(Scip scip) {
    return (SCIP_Retcode)
        Scip70WrapperCppPINVOKE.SCIPincludeConshdlrCumulative(Scip.getCPtr(scip));
  }

}
}
