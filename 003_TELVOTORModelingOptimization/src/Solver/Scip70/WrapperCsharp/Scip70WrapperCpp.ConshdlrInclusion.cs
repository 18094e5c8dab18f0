/*
 * Registers constraint handlers with SCIP from managed code. Each method unwraps its wrapper
 * objects (the solver instance, an existing handler, the opaque function-pointer handles and the
 * user data) to raw pointers with getCPtr. It then forwards them, in positional order and beside
 * the plain values, to the matching Scip70WrapperCppPINVOKE entry point. The native integer result
 * is cast to SCIP_Retcode and returned unchanged, so checking for success is left to the caller. A
 * handler is either created in one call with every callback, or created with the basic callbacks
 * and then extended through the SCIPsetConshdlr methods, which need that handler.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
public partial class Scip70WrapperCpp {
  /// <summary>
  /// Creates a constraint handler called name and registers it with scip, supplying every callback
  /// in one call. Each wrapper type name spells out a C function signature;
  /// SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr__SCIP_Retcode, for instance, wraps a pointer to a function
  /// taking a SCIP pointer and a handler pointer and returning a return code. The uint flags carry
  /// SCIP_Bool values, where zero means false. No setter below takes consdisable, consdelvars,
  /// consprint, consparse, consgetvars, consgetnvars or consgetdivebdchgs, so this call is how
  /// those are attached here. No handler pointer comes back.
  /// </summary>
  public static SCIP_Retcode SCIPincludeConshdlr(Scip scip, string name, string desc, int sepapriority, int enfopriority, int chckpriority, int sepafreq, int propfreq, int eagerfreq, int maxprerounds, uint delaysepa, uint delayprop, uint needscons, uint proptiming, uint presoltiming, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_unsigned_int__SCIP_Retcode conshdlrcopy, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr__SCIP_Retcode consfree, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int__SCIP_Retcode consinit, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int__SCIP_Retcode consexit, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int__SCIP_Retcode consinitpre, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int__SCIP_Retcode consexitpre, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int__SCIP_Retcode consinitsol, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_unsigned_int__SCIP_Retcode consexitsol, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_p_SCIP_ConsData__SCIP_Retcode consdelete, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_p_SCIP_Cons__SCIP_Retcode constrans, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_p_unsigned_int__SCIP_Retcode consinitlp, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_p_enum_SCIP_Result__SCIP_Retcode conssepalp, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_p_SCIP_Sol_p_enum_SCIP_Result__SCIP_Retcode conssepasol, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode consenfolp, SWIGTYPE_p_f_p_Scip_p_SCIP_Sol_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode consenforelax, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_unsigned_int_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode consenfops, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_p_SCIP_Sol_unsigned_int_unsigned_int_unsigned_int_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode conscheck, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_int_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode consprop, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_unsigned_int_int_int_int_int_int_int_int_int_int_int_p_int_p_int_p_int_p_int_p_int_p_int_p_int_p_int_p_int_p_int_p_enum_SCIP_Result__SCIP_Retcode conspresol, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_SCIP_Var_int_enum_SCIP_BoundType_p_SCIP_BdChgIdx_double_p_enum_SCIP_Result__SCIP_Retcode consresprop, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_enum_SCIP_LockType_int_int__SCIP_Retcode conslock, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons__SCIP_Retcode consactive, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons__SCIP_Retcode consdeactive, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons__SCIP_Retcode consenable, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons__SCIP_Retcode consdisable, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int__SCIP_Retcode consdelvars, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_FILE__SCIP_Retcode consprint, SWIGTYPE_p_f_p_Scip_p_p_SCIP_Cons_p_q_const__char_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_SCIP_HashMap_p_SCIP_HashMap_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_p_unsigned_int__SCIP_Retcode conscopy, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_p_q_const__char_p_q_const__char_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_p_unsigned_int__SCIP_Retcode consparse, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_p_SCIP_Var_int_p_unsigned_int__SCIP_Retcode consgetvars, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_int_p_unsigned_int__SCIP_Retcode consgetnvars, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Diveset_p_SCIP_Sol_p_unsigned_int_p_unsigned_int__SCIP_Retcode consgetdivebdchgs, SWIGTYPE_p_SCIP_ConshdlrData conshdlrdata) {
    // Arguments bind by position, and several callbacks share one wrapper type: consinit,
    // consexit, consinitpre, consexitpre and consinitsol all have the same type. Swapping two of
    // them here would still compile, but it would bind each function to the wrong solver event, so
    // this order must match the PINVOKE declaration exactly. conshdlrdata travels as an opaque
    // pointer that SCIP stores with the handler.
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPincludeConshdlr(Scip.getCPtr(scip), name, desc, sepapriority, enfopriority, chckpriority, sepafreq, propfreq, eagerfreq, maxprerounds, delaysepa, delayprop, needscons, proptiming, presoltiming, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_unsigned_int__SCIP_Retcode.getCPtr(conshdlrcopy), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr__SCIP_Retcode.getCPtr(consfree), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int__SCIP_Retcode.getCPtr(consinit), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int__SCIP_Retcode.getCPtr(consexit), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int__SCIP_Retcode.getCPtr(consinitpre), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int__SCIP_Retcode.getCPtr(consexitpre), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int__SCIP_Retcode.getCPtr(consinitsol), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_unsigned_int__SCIP_Retcode.getCPtr(consexitsol), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_p_SCIP_ConsData__SCIP_Retcode.getCPtr(consdelete), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_p_SCIP_Cons__SCIP_Retcode.getCPtr(constrans), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_p_unsigned_int__SCIP_Retcode.getCPtr(consinitlp), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(conssepalp), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_p_SCIP_Sol_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(conssepasol), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(consenfolp), SWIGTYPE_p_f_p_Scip_p_SCIP_Sol_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(consenforelax), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_unsigned_int_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(consenfops), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_p_SCIP_Sol_unsigned_int_unsigned_int_unsigned_int_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(conscheck), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_int_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(consprop), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_unsigned_int_int_int_int_int_int_int_int_int_int_int_p_int_p_int_p_int_p_int_p_int_p_int_p_int_p_int_p_int_p_int_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(conspresol), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_SCIP_Var_int_enum_SCIP_BoundType_p_SCIP_BdChgIdx_double_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(consresprop), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_enum_SCIP_LockType_int_int__SCIP_Retcode.getCPtr(conslock), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons__SCIP_Retcode.getCPtr(consactive), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons__SCIP_Retcode.getCPtr(consdeactive), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons__SCIP_Retcode.getCPtr(consenable), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons__SCIP_Retcode.getCPtr(consdisable), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int__SCIP_Retcode.getCPtr(consdelvars), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_FILE__SCIP_Retcode.getCPtr(consprint), SWIGTYPE_p_f_p_Scip_p_p_SCIP_Cons_p_q_const__char_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_SCIP_HashMap_p_SCIP_HashMap_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_p_unsigned_int__SCIP_Retcode.getCPtr(conscopy), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_p_q_const__char_p_q_const__char_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_p_unsigned_int__SCIP_Retcode.getCPtr(consparse), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_p_SCIP_Var_int_p_unsigned_int__SCIP_Retcode.getCPtr(consgetvars), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_int_p_unsigned_int__SCIP_Retcode.getCPtr(consgetnvars), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Diveset_p_SCIP_Sol_p_unsigned_int_p_unsigned_int__SCIP_Retcode.getCPtr(consgetdivebdchgs), SWIGTYPE_p_SCIP_ConshdlrData.getCPtr(conshdlrdata));
  }

  /// <summary>
  /// Creates a handler with only the LP enforcement, pseudo-solution enforcement, feasibility check
  /// and variable-lock callbacks. It writes the new handler's address through conshdlrptr, so
  /// conshdlrptr must point to storage for one handler pointer. eagerfreq controls how often every
  /// constraint is processed instead of only the useful ones: -1 means never, 0 means only at the
  /// first evaluation. A nonzero needscons lets SCIP skip the handler when it has no constraints.
  /// Separation, propagation, presolving and the other callbacks stay unset until the setters below
  /// are called on this handler.
  /// </summary>
  public static SCIP_Retcode SCIPincludeConshdlrBasic(Scip scip, SWIGTYPE_p_p_SCIP_Conshdlr conshdlrptr, string name, string desc, int enfopriority, int chckpriority, int eagerfreq, uint needscons, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode consenfolp, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_unsigned_int_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode consenfops, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_p_SCIP_Sol_unsigned_int_unsigned_int_unsigned_int_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode conscheck, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_enum_SCIP_LockType_int_int__SCIP_Retcode conslock, SWIGTYPE_p_SCIP_ConshdlrData conshdlrdata) {
    // conshdlrptr is passed as a pointer-to-pointer so the native call can fill in the handler.
    // Reading it back out and turning it into a SCIP_Conshdlr for the setters is up to the caller.
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPincludeConshdlrBasic(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Conshdlr.getCPtr(conshdlrptr), name, desc, enfopriority, chckpriority, eagerfreq, needscons, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(consenfolp), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_unsigned_int_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(consenfops), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_p_SCIP_Sol_unsigned_int_unsigned_int_unsigned_int_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(conscheck), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_enum_SCIP_LockType_int_int__SCIP_Retcode.getCPtr(conslock), SWIGTYPE_p_SCIP_ConshdlrData.getCPtr(conshdlrdata));
  }

  /// <summary>
  /// Adds cut separation to an existing handler. conssepalp separates the current LP solution and
  /// conssepasol separates a given primal solution. sepafreq -1 disables separation, 0 limits it to
  /// the root, and k runs it at depths that are multiples of k; for example, 5 gives depths 0, 5,
  /// 10 and so on. A higher sepapriority runs earlier among separators. A nonzero delaysepa makes
  /// the handler wait until other separators have run.
  /// </summary>
  public static SCIP_Retcode SCIPsetConshdlrSepa(Scip scip, SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_p_enum_SCIP_Result__SCIP_Retcode conssepalp, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_p_SCIP_Sol_p_enum_SCIP_Result__SCIP_Retcode conssepasol, int sepafreq, int sepapriority, uint delaysepa) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetConshdlrSepa(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(conssepalp), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_p_SCIP_Sol_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(conssepasol), sepafreq, sepapriority, delaysepa);
  }

  /// <summary>
  /// Adds domain propagation. propfreq follows the same depth rule as sepafreq; for example, 1
  /// propagates at every depth and -1 never does. delayprop nonzero postpones the handler behind
  /// other propagators. proptiming is a bitmask of the points in node processing at which consprop
  /// may be called.
  /// </summary>
  public static SCIP_Retcode SCIPsetConshdlrProp(Scip scip, SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_int_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode consprop, int propfreq, uint delayprop, uint proptiming) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetConshdlrProp(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_int_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(consprop), propfreq, delayprop, proptiming);
  }

  /// <summary>
  /// Attaches enforcement for solutions of relaxations other than the LP. Its wrapper type puts the
  /// SCIP_Sol pointer before the handler pointer, so a consenfolp handle cannot be passed here even
  /// though both callbacks enforce.
  /// </summary>
  public static SCIP_Retcode SCIPsetConshdlrEnforelax(Scip scip, SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Sol_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode consenforelax) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetConshdlrEnforelax(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Sol_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_unsigned_int_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(consenforelax));
  }

  /// <summary>
  /// Sets both copy callbacks at once. conshdlrcopy recreates the handler in another SCIP instance.
  /// conscopy copies single constraints, mapping variables and constraints through the two
  /// SCIP_HashMap arguments in its signature and reporting through its trailing unsigned-int
  /// pointer whether the copy succeeded.
  /// </summary>
  public static SCIP_Retcode SCIPsetConshdlrCopy(Scip scip, SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_unsigned_int__SCIP_Retcode conshdlrcopy, SWIGTYPE_p_f_p_Scip_p_p_SCIP_Cons_p_q_const__char_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_SCIP_HashMap_p_SCIP_HashMap_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_p_unsigned_int__SCIP_Retcode conscopy) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetConshdlrCopy(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_unsigned_int__SCIP_Retcode.getCPtr(conshdlrcopy), SWIGTYPE_p_f_p_Scip_p_p_SCIP_Cons_p_q_const__char_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_SCIP_HashMap_p_SCIP_HashMap_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_unsigned_int_p_unsigned_int__SCIP_Retcode.getCPtr(conscopy));
  }

  /// <summary>
  /// consfree runs when the handler itself is freed together with scip. That is where the handler
  /// data given at inclusion has to be released, since SCIP only holds it as an opaque pointer.
  /// </summary>
  public static SCIP_Retcode SCIPsetConshdlrFree(Scip scip, SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr__SCIP_Retcode consfree) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetConshdlrFree(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr__SCIP_Retcode.getCPtr(consfree));
  }

  /// <summary>
  /// consinit receives the array of constraints plus its length (the int in its signature) once the
  /// transformed problem is ready and solving starts.
  /// </summary>
  public static SCIP_Retcode SCIPsetConshdlrInit(Scip scip, SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int__SCIP_Retcode consinit) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetConshdlrInit(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int__SCIP_Retcode.getCPtr(consinit));
  }

  /// <summary>
  /// consexit is the counterpart of consinit and gets the same constraint array and count before
  /// the transformed problem is freed.
  /// </summary>
  public static SCIP_Retcode SCIPsetConshdlrExit(Scip scip, SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int__SCIP_Retcode consexit) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetConshdlrExit(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int__SCIP_Retcode.getCPtr(consexit));
  }

  /// <summary>
  /// consinitsol runs right before branch and bound begins, after presolving, and receives the
  /// handler's constraints and their count.
  /// </summary>
  public static SCIP_Retcode SCIPsetConshdlrInitsol(Scip scip, SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int__SCIP_Retcode consinitsol) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetConshdlrInitsol(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int__SCIP_Retcode.getCPtr(consinitsol));
  }

  /// <summary>
  /// consexitsol has one more argument than consinitsol: an unsigned int carrying a SCIP_Bool that
  /// tells the callback whether solving ends because of a restart.
  /// </summary>
  public static SCIP_Retcode SCIPsetConshdlrExitsol(Scip scip, SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_unsigned_int__SCIP_Retcode consexitsol) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetConshdlrExitsol(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_unsigned_int__SCIP_Retcode.getCPtr(consexitsol));
  }

  /// <summary>
  /// consinitpre is called with the constraint array and count before presolving rounds begin.
  /// </summary>
  public static SCIP_Retcode SCIPsetConshdlrInitpre(Scip scip, SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int__SCIP_Retcode consinitpre) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetConshdlrInitpre(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int__SCIP_Retcode.getCPtr(consinitpre));
  }

  /// <summary>
  /// consexitpre is called with the constraint array and count after presolving has finished.
  /// </summary>
  public static SCIP_Retcode SCIPsetConshdlrExitpre(Scip scip, SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int__SCIP_Retcode consexitpre) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetConshdlrExitpre(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int__SCIP_Retcode.getCPtr(consexitpre));
  }

  /// <summary>
  /// maxprerounds caps the presolving rounds this handler takes part in; -1 means no limit and 3
  /// means at most three rounds. presoltiming is a bitmask of the presolving stages in which
  /// conspresol may be called. Its signature carries plain ints for the changes made since its last
  /// call and matching int pointers, which the callback increments with its own fixings,
  /// aggregations, deletions and other changes.
  /// </summary>
  public static SCIP_Retcode SCIPsetConshdlrPresol(Scip scip, SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_unsigned_int_int_int_int_int_int_int_int_int_int_int_p_int_p_int_p_int_p_int_p_int_p_int_p_int_p_int_p_int_p_int_p_enum_SCIP_Result__SCIP_Retcode conspresol, int maxprerounds, uint presoltiming) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetConshdlrPresol(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_int_unsigned_int_int_int_int_int_int_int_int_int_int_int_p_int_p_int_p_int_p_int_p_int_p_int_p_int_p_int_p_int_p_int_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(conspresol), maxprerounds, presoltiming);
  }

  /// <summary>
  /// consdelete is given the constraint and a pointer to its SCIP_ConsData pointer, so it can free
  /// the data and clear the reference.
  /// </summary>
  public static SCIP_Retcode SCIPsetConshdlrDelete(Scip scip, SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_p_SCIP_ConsData__SCIP_Retcode consdelete) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetConshdlrDelete(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_p_SCIP_ConsData__SCIP_Retcode.getCPtr(consdelete));
  }

  /// <summary>
  /// constrans builds the transformed counterpart of an original constraint and writes it through
  /// the SCIP_Cons double pointer in its signature.
  /// </summary>
  public static SCIP_Retcode SCIPsetConshdlrTrans(Scip scip, SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_p_SCIP_Cons__SCIP_Retcode constrans) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetConshdlrTrans(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_p_SCIP_Cons__SCIP_Retcode.getCPtr(constrans));
  }

  /// <summary>
  /// consinitlp adds the initial LP rows for the given constraints. Its unsigned-int pointer
  /// reports whether they were found infeasible.
  /// </summary>
  public static SCIP_Retcode SCIPsetConshdlrInitlp(Scip scip, SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_p_unsigned_int__SCIP_Retcode consinitlp) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetConshdlrInitlp(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_p_SCIP_Cons_int_p_unsigned_int__SCIP_Retcode.getCPtr(consinitlp));
  }

  /// <summary>
  /// consresprop explains an earlier propagation to conflict analysis. It receives the inferred
  /// variable, an inference int, the bound type, the bound-change index and a relaxed bound value,
  /// and reports through the SCIP_Result pointer.
  /// </summary>
  public static SCIP_Retcode SCIPsetConshdlrResprop(Scip scip, SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_SCIP_Var_int_enum_SCIP_BoundType_p_SCIP_BdChgIdx_double_p_enum_SCIP_Result__SCIP_Retcode consresprop) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetConshdlrResprop(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons_p_SCIP_Var_int_enum_SCIP_BoundType_p_SCIP_BdChgIdx_double_p_enum_SCIP_Result__SCIP_Retcode.getCPtr(consresprop));
  }

  /// <summary>
  /// consactive is called with a single constraint when that constraint becomes active in the
  /// current subtree.
  /// </summary>
  public static SCIP_Retcode SCIPsetConshdlrActive(Scip scip, SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons__SCIP_Retcode consactive) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetConshdlrActive(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons__SCIP_Retcode.getCPtr(consactive));
  }

  /// <summary>
  /// consdeactive mirrors consactive and is called when the constraint stops being active.
  /// </summary>
  public static SCIP_Retcode SCIPsetConshdlrDeactive(Scip scip, SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons__SCIP_Retcode consdeactive) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetConshdlrDeactive(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons__SCIP_Retcode.getCPtr(consdeactive));
  }

  /// <summary>
  /// consenable is called with a single constraint when that constraint is enabled for separation,
  /// enforcement and propagation again.
  /// </summary>
  public static SCIP_Retcode SCIPsetConshdlrEnable(Scip scip, SCIP_Conshdlr conshdlr, SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons__SCIP_Retcode consenable) {
    return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetConshdlrEnable(Scip.getCPtr(scip), SCIP_Conshdlr.getCPtr(conshdlr), SWIGTYPE_p_f_p_Scip_p_SCIP_Conshdlr_p_SCIP_Cons__SCIP_Retcode.getCPtr(consenable));
  }
}
}
