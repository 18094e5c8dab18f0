/*
 * Exposes SCIP's problem-content, node-bound and LP-access functions to C# as static methods on a
 * partial class, each forwarding to the matching native entry point in Scip70WrapperCppPINVOKE.
 * Every method unwraps its managed handles with getCPtr and passes plain numbers and strings
 * through unchanged. Native integer return codes are cast to the SCIP_Retcode enum, SCIP booleans
 * come back as uint, and native pointer results become managed handle objects, or null when the
 * pointer is IntPtr.Zero. No state is kept here: all state lives in the native SCIP instance
 * behind the Scip handle, so call-order rules are those of the native library.
 */
using System;

namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp {
  public partial class Scip70WrapperCpp {
    /// <summary>
    /// Returns the native double unchanged; no conversion or scaling happens on the managed side,
    /// so the value is exactly what the native instance reports for its transformed objective
    /// offset.
    /// </summary>
    public static double SCIPgetTransObjoffset(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetTransObjoffset(Scip.getCPtr(scip));
    }

    public static double SCIPgetTransObjscale(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetTransObjscale(Scip.getCPtr(scip));
    }

    /// <summary>
    /// The native int result is cast straight to SCIP_Retcode; a C# enum cast never validates, so a
    /// code with no named member still arrives as a numeric enum value rather than throwing.
    /// </summary>
    public static SCIP_Retcode SCIPsetObjlimit(Scip scip, double objlimit) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetObjlimit(Scip.getCPtr(scip), objlimit);
    }

    public static double SCIPgetObjlimit(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetObjlimit(Scip.getCPtr(scip));
    }

    public static SCIP_Retcode SCIPsetObjIntegral(Scip scip) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetObjIntegral(Scip.getCPtr(scip));
    }

    /// <summary>
    /// SCIP booleans cross the boundary as uint: 0 means false and any nonzero value means true, so
    /// callers should test against 0 rather than compare with 1.
    /// </summary>
    public static uint SCIPisObjIntegral(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPisObjIntegral(Scip.getCPtr(scip));
    }

    public static double SCIPgetObjNorm(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetObjNorm(Scip.getCPtr(scip));
    }

    /// <summary>
    /// Only the variable's native pointer is passed, taken via SCIP_Var.getCPtr; the managed
    /// SCIP_Var must still wrap a live native variable when this runs.
    /// </summary>
    public static SCIP_Retcode SCIPaddVar(Scip scip, SCIP_Var var) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddVar(Scip.getCPtr(scip), SCIP_Var.getCPtr(var));
    }

    public static SCIP_Retcode SCIPaddPricedVar(Scip scip, SCIP_Var var, double score) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddPricedVar(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), score);
    }

    /// <summary>
    /// deleted is an out-flag: the caller allocates the SWIGTYPE_p_unsigned_int beforehand, the
    /// native call writes through its pointer, and the caller reads it after checking the returned
    /// code.
    /// </summary>
    public static SCIP_Retcode SCIPdelVar(Scip scip, SCIP_Var var, SWIGTYPE_p_unsigned_int deleted) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPdelVar(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), SWIGTYPE_p_unsigned_int.getCPtr(deleted));
    }

    /// <summary>
    /// Six of the seven pointer arguments are outputs the native side writes into: a pointer to the
    /// variable array plus five counts. Each wrapper must exist before the call because only its
    /// raw pointer is handed over.
    /// </summary>
    public static SCIP_Retcode SCIPgetVarsData(Scip scip, SWIGTYPE_p_p_p_SCIP_Var vars, SWIGTYPE_p_int nvars, SWIGTYPE_p_int nbinvars, SWIGTYPE_p_int nintvars, SWIGTYPE_p_int nimplvars, SWIGTYPE_p_int ncontvars) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetVarsData(Scip.getCPtr(scip), SWIGTYPE_p_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_int.getCPtr(nvars), SWIGTYPE_p_int.getCPtr(nbinvars), SWIGTYPE_p_int.getCPtr(nintvars), SWIGTYPE_p_int.getCPtr(nimplvars), SWIGTYPE_p_int.getCPtr(ncontvars));
    }

    /// <summary>
    /// The native array pointer is wrapped as SWIGTYPE_p_p_SCIP_Var with false as the second
    /// argument, which in the SWIG convention marks the wrapper as not owning the native memory.
    /// IntPtr.Zero maps to null, so check for null before use.
    /// </summary>
    public static SWIGTYPE_p_p_SCIP_Var SCIPgetVars(Scip scip) {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetVars(Scip.getCPtr(scip));
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Var(cPtr, false);
    }

    /// <summary>
    /// The wrapper returned by SCIPgetVars carries only a pointer and no length; read this count at
    /// the same point in the solve to know how many entries that array holds.
    /// </summary>
    public static int SCIPgetNVars(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetNVars(Scip.getCPtr(scip));
    }

    public static int SCIPgetNBinVars(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetNBinVars(Scip.getCPtr(scip));
    }

    public static int SCIPgetNIntVars(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetNIntVars(Scip.getCPtr(scip));
    }

    public static int SCIPgetNImplVars(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetNImplVars(Scip.getCPtr(scip));
    }

    public static int SCIPgetNContVars(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetNContVars(Scip.getCPtr(scip));
    }

    public static int SCIPgetNObjVars(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetNObjVars(Scip.getCPtr(scip));
    }

    /// <summary>
    /// Same pointer-to-array pattern as SCIPgetVars: a zero native pointer becomes null, otherwise
    /// a non-owning wrapper is returned whose length comes from SCIPgetNFixedVars.
    /// </summary>
    public static SWIGTYPE_p_p_SCIP_Var SCIPgetFixedVars(Scip scip) {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetFixedVars(Scip.getCPtr(scip));
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Var(cPtr, false);
    }

    public static int SCIPgetNFixedVars(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetNFixedVars(Scip.getCPtr(scip));
    }

    /// <summary>
    /// Same argument layout as SCIPgetVarsData, but the native side fills the outputs from the
    /// original rather than the transformed variable set.
    /// </summary>
    public static SCIP_Retcode SCIPgetOrigVarsData(Scip scip, SWIGTYPE_p_p_p_SCIP_Var vars, SWIGTYPE_p_int nvars, SWIGTYPE_p_int nbinvars, SWIGTYPE_p_int nintvars, SWIGTYPE_p_int nimplvars, SWIGTYPE_p_int ncontvars) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetOrigVarsData(Scip.getCPtr(scip), SWIGTYPE_p_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_int.getCPtr(nvars), SWIGTYPE_p_int.getCPtr(nbinvars), SWIGTYPE_p_int.getCPtr(nintvars), SWIGTYPE_p_int.getCPtr(nimplvars), SWIGTYPE_p_int.getCPtr(ncontvars));
    }

    /// <summary>
    /// Zero pointer maps to null; otherwise the original-variable array is wrapped without taking
    /// ownership, and SCIPgetNOrigVars gives its length.
    /// </summary>
    public static SWIGTYPE_p_p_SCIP_Var SCIPgetOrigVars(Scip scip) {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetOrigVars(Scip.getCPtr(scip));
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Var(cPtr, false);
    }

    public static int SCIPgetNOrigVars(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetNOrigVars(Scip.getCPtr(scip));
    }

    public static int SCIPgetNOrigBinVars(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetNOrigBinVars(Scip.getCPtr(scip));
    }

    public static int SCIPgetNOrigIntVars(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetNOrigIntVars(Scip.getCPtr(scip));
    }

    public static int SCIPgetNOrigImplVars(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetNOrigImplVars(Scip.getCPtr(scip));
    }

    public static int SCIPgetNOrigContVars(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetNOrigContVars(Scip.getCPtr(scip));
    }

    /// <summary>
    /// Plain int passthrough; unlike the getters above it has no paired array accessor in this
    /// class.
    /// </summary>
    public static int SCIPgetNTotalVars(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetNTotalVars(Scip.getCPtr(scip));
    }

    /// <summary>
    /// Takes an extra solution handle ahead of the six out-pointers; the solution's native pointer
    /// is unwrapped with SCIP_Sol.getCPtr and the outputs are filled as in SCIPgetVarsData.
    /// </summary>
    public static SCIP_Retcode SCIPgetSolVarsData(Scip scip, SCIP_Sol sol, SWIGTYPE_p_p_p_SCIP_Var vars, SWIGTYPE_p_int nvars, SWIGTYPE_p_int nbinvars, SWIGTYPE_p_int nintvars, SWIGTYPE_p_int nimplvars, SWIGTYPE_p_int ncontvars) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetSolVarsData(Scip.getCPtr(scip), SCIP_Sol.getCPtr(sol), SWIGTYPE_p_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_int.getCPtr(nvars), SWIGTYPE_p_int.getCPtr(nbinvars), SWIGTYPE_p_int.getCPtr(nintvars), SWIGTYPE_p_int.getCPtr(nimplvars), SWIGTYPE_p_int.getCPtr(ncontvars));
    }

    /// <summary>
    /// The name string is handed to the PINVOKE layer for marshalling. A null native result, such
    /// as when no variable matches, becomes null here; otherwise a non-owning SCIP_Var wraps the
    /// found variable.
    /// </summary>
    public static SCIP_Var SCIPfindVar(Scip scip, string name) {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPfindVar(Scip.getCPtr(scip), name);
      return (cPtr == IntPtr.Zero) ? null : new SCIP_Var(cPtr, false);
    }

    /// <summary>
    /// Returns a SCIP boolean as uint; treat 0 as false and anything else as true.
    /// </summary>
    public static uint SCIPallVarsInProb(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPallVarsInProb(Scip.getCPtr(scip));
    }

    /// <summary>
    /// Adds the constraint by its native pointer only; the managed SCIP_Cons object must stay
    /// reachable while the native side may still need the pointer.
    /// </summary>
    public static SCIP_Retcode SCIPaddCons(Scip scip, SCIP_Cons cons) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddCons(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
    }

    public static SCIP_Retcode SCIPdelCons(Scip scip, SCIP_Cons cons) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPdelCons(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
    }

    /// <summary>
    /// Looks the name up among original constraints; IntPtr.Zero becomes null, any other result is
    /// wrapped as a non-owning SCIP_Cons.
    /// </summary>
    public static SCIP_Cons SCIPfindOrigCons(Scip scip, string name) {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPfindOrigCons(Scip.getCPtr(scip), name);
      return (cPtr == IntPtr.Zero) ? null : new SCIP_Cons(cPtr, false);
    }

    /// <summary>
    /// Same null-to-null mapping as SCIPfindOrigCons, but it calls the separate native SCIPfindCons
    /// entry point.
    /// </summary>
    public static SCIP_Cons SCIPfindCons(Scip scip, string name) {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPfindCons(Scip.getCPtr(scip), name);
      return (cPtr == IntPtr.Zero) ? null : new SCIP_Cons(cPtr, false);
    }

    public static int SCIPgetNUpgrConss(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetNUpgrConss(Scip.getCPtr(scip));
    }

    public static int SCIPgetNConss(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetNConss(Scip.getCPtr(scip));
    }

    /// <summary>
    /// The constraint array comes back as a non-owning pointer wrapper, or null on a zero pointer;
    /// SCIPgetNConss supplies the number of entries.
    /// </summary>
    public static SWIGTYPE_p_p_SCIP_Cons SCIPgetConss(Scip scip) {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetConss(Scip.getCPtr(scip));
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Cons(cPtr, false);
    }

    public static int SCIPgetNOrigConss(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetNOrigConss(Scip.getCPtr(scip));
    }

    /// <summary>
    /// Same pattern over the original constraints, sized by SCIPgetNOrigConss.
    /// </summary>
    public static SWIGTYPE_p_p_SCIP_Cons SCIPgetOrigConss(Scip scip) {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetOrigConss(Scip.getCPtr(scip));
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Cons(cPtr, false);
    }

    public static int SCIPgetNCheckConss(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetNCheckConss(Scip.getCPtr(scip));
    }

    /// <summary>
    /// conftype is cast from the managed SCIP_ConflictType enum to int for the native call, and
    /// iscutoffinvolved is a SCIP boolean passed as uint, 0 for false and nonzero for true.
    /// </summary>
    public static SCIP_Retcode SCIPaddConflict(Scip scip, SWIGTYPE_p_SCIP_Node node, SCIP_Cons cons, SWIGTYPE_p_SCIP_Node validnode, SCIP_ConflictType conftype, uint iscutoffinvolved) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddConflict(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Node.getCPtr(node), SCIP_Cons.getCPtr(cons), SWIGTYPE_p_SCIP_Node.getCPtr(validnode), (int)conftype, iscutoffinvolved);
    }

    /// <summary>
    /// The parameter is named event_ because event is a C# keyword; the native pointer is taken
    /// from the SWIGTYPE_p_SCIP_Event handle.
    /// </summary>
    public static SCIP_Retcode SCIPclearConflictStore(Scip scip, SWIGTYPE_p_SCIP_Event event_) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPclearConflictStore(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Event.getCPtr(event_));
    }

    /// <summary>
    /// Two node handles are passed: node receives the constraint and validnode is forwarded
    /// separately, both unwrapped through SWIGTYPE_p_SCIP_Node.getCPtr.
    /// </summary>
    public static SCIP_Retcode SCIPaddConsNode(Scip scip, SWIGTYPE_p_SCIP_Node node, SCIP_Cons cons, SWIGTYPE_p_SCIP_Node validnode) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddConsNode(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Node.getCPtr(node), SCIP_Cons.getCPtr(cons), SWIGTYPE_p_SCIP_Node.getCPtr(validnode));
    }

    /// <summary>
    /// Like SCIPaddConsNode, but without a node argument, so the native side picks the target node
    /// itself; validnode is still forwarded.
    /// </summary>
    public static SCIP_Retcode SCIPaddConsLocal(Scip scip, SCIP_Cons cons, SWIGTYPE_p_SCIP_Node validnode) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddConsLocal(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons), SWIGTYPE_p_SCIP_Node.getCPtr(validnode));
    }

    public static SCIP_Retcode SCIPdelConsNode(Scip scip, SWIGTYPE_p_SCIP_Node node, SCIP_Cons cons) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPdelConsNode(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Node.getCPtr(node), SCIP_Cons.getCPtr(cons));
    }

    public static SCIP_Retcode SCIPdelConsLocal(Scip scip, SCIP_Cons cons) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPdelConsLocal(Scip.getCPtr(scip), SCIP_Cons.getCPtr(cons));
    }

    /// <summary>
    /// Each of the following bound and estimate getters returns the native double unchanged, with
    /// no managed-side check on the solver's stage.
    /// </summary>
    public static double SCIPgetLocalOrigEstimate(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetLocalOrigEstimate(Scip.getCPtr(scip));
    }

    public static double SCIPgetLocalTransEstimate(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetLocalTransEstimate(Scip.getCPtr(scip));
    }

    public static double SCIPgetLocalDualbound(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetLocalDualbound(Scip.getCPtr(scip));
    }

    public static double SCIPgetLocalLowerbound(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetLocalLowerbound(Scip.getCPtr(scip));
    }

    /// <summary>
    /// The node is identified only by its native pointer; the wrapper does not check that it
    /// belongs to the given SCIP instance.
    /// </summary>
    public static double SCIPgetNodeDualbound(Scip scip, SWIGTYPE_p_SCIP_Node node) {
      return Scip70WrapperCppPINVOKE.SCIPgetNodeDualbound(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Node.getCPtr(node));
    }

    public static double SCIPgetNodeLowerbound(Scip scip, SWIGTYPE_p_SCIP_Node node) {
      return Scip70WrapperCppPINVOKE.SCIPgetNodeLowerbound(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Node.getCPtr(node));
    }

    /// <summary>
    /// The new bound is passed as given; whether it is accepted is reported only through the
    /// returned SCIP_Retcode.
    /// </summary>
    public static SCIP_Retcode SCIPupdateLocalDualbound(Scip scip, double newbound) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPupdateLocalDualbound(Scip.getCPtr(scip), newbound);
    }

    public static SCIP_Retcode SCIPupdateLocalLowerbound(Scip scip, double newbound) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPupdateLocalLowerbound(Scip.getCPtr(scip), newbound);
    }

    public static SCIP_Retcode SCIPupdateNodeDualbound(Scip scip, SWIGTYPE_p_SCIP_Node node, double newbound) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPupdateNodeDualbound(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Node.getCPtr(node), newbound);
    }

    public static SCIP_Retcode SCIPupdateNodeLowerbound(Scip scip, SWIGTYPE_p_SCIP_Node node, double newbound) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPupdateNodeLowerbound(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Node.getCPtr(node), newbound);
    }

    /// <summary>
    /// child and priority are forwarded unchanged; the result arrives as a SCIP_Retcode cast from
    /// the native int.
    /// </summary>
    public static SCIP_Retcode SCIPchgChildPrio(Scip scip, SWIGTYPE_p_SCIP_Node child, double priority) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgChildPrio(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Node.getCPtr(child), priority);
    }

    /// <summary>
    /// Returns a SCIP boolean as uint, nonzero meaning true.
    /// </summary>
    public static uint SCIPhasCurrentNodeLP(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPhasCurrentNodeLP(Scip.getCPtr(scip));
    }

    public static uint SCIPisLPConstructed(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPisLPConstructed(Scip.getCPtr(scip));
    }

    /// <summary>
    /// cutoff is an out-flag the native side writes through; allocate the SWIGTYPE_p_unsigned_int
    /// before calling and read it only after the return code is checked.
    /// </summary>
    public static SCIP_Retcode SCIPconstructLP(Scip scip, SWIGTYPE_p_unsigned_int cutoff) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPconstructLP(Scip.getCPtr(scip), SWIGTYPE_p_unsigned_int.getCPtr(cutoff));
    }

    public static SCIP_Retcode SCIPflushLP(Scip scip) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPflushLP(Scip.getCPtr(scip));
    }

    /// <summary>
    /// The native status int is cast to SCIP_LPSolStat without validation, so unknown values
    /// survive as unnamed enum values.
    /// </summary>
    public static SCIP_LPSolStat SCIPgetLPSolstat(Scip scip) {
      return (SCIP_LPSolStat)Scip70WrapperCppPINVOKE.SCIPgetLPSolstat(Scip.getCPtr(scip));
    }

    /// <summary>
    /// The reliability queries return SCIP booleans as uint; compare against 0.
    /// </summary>
    public static uint SCIPisLPPrimalReliable(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPisLPPrimalReliable(Scip.getCPtr(scip));
    }

    public static uint SCIPisLPDualReliable(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPisLPDualReliable(Scip.getCPtr(scip));
    }

    public static uint SCIPisLPRelax(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPisLPRelax(Scip.getCPtr(scip));
    }

    /// <summary>
    /// The LP objective getters below each return the native double untouched; no infinity handling
    /// is done on the managed side.
    /// </summary>
    public static double SCIPgetLPObjval(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetLPObjval(Scip.getCPtr(scip));
    }

    public static double SCIPgetLPColumnObjval(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetLPColumnObjval(Scip.getCPtr(scip));
    }

    public static double SCIPgetLPLooseObjval(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetLPLooseObjval(Scip.getCPtr(scip));
    }

    public static double SCIPgetGlobalPseudoObjval(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetGlobalPseudoObjval(Scip.getCPtr(scip));
    }

    public static double SCIPgetPseudoObjval(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetPseudoObjval(Scip.getCPtr(scip));
    }

    public static uint SCIPisRootLPRelax(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPisRootLPRelax(Scip.getCPtr(scip));
    }

    public static double SCIPgetLPRootObjval(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetLPRootObjval(Scip.getCPtr(scip));
    }

    public static double SCIPgetLPRootColumnObjval(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetLPRootColumnObjval(Scip.getCPtr(scip));
    }

    public static double SCIPgetLPRootLooseObjval(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetLPRootLooseObjval(Scip.getCPtr(scip));
    }

    public static double SCIPgetLPFeastol(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetLPFeastol(Scip.getCPtr(scip));
    }

    /// <summary>
    /// Returns void because the native call returns nothing, so no error code is visible through
    /// this wrapper.
    /// </summary>
    public static void SCIPsetLPFeastol(Scip scip, double newfeastol) {
      Scip70WrapperCppPINVOKE.SCIPsetLPFeastol(Scip.getCPtr(scip), newfeastol);
    }

    public static void SCIPresetLPFeastol(Scip scip) {
      Scip70WrapperCppPINVOKE.SCIPresetLPFeastol(Scip.getCPtr(scip));
    }

    /// <summary>
    /// cols and ncols are out-pointers: the native side writes the column-array pointer and its
    /// count into caller-allocated wrappers.
    /// </summary>
    public static SCIP_Retcode SCIPgetLPColsData(Scip scip, SWIGTYPE_p_p_p_SCIP_Col cols, SWIGTYPE_p_int ncols) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetLPColsData(Scip.getCPtr(scip), SWIGTYPE_p_p_p_SCIP_Col.getCPtr(cols), SWIGTYPE_p_int.getCPtr(ncols));
    }

    /// <summary>
    /// A zero native pointer becomes null; otherwise a non-owning column-array wrapper is returned,
    /// with its length given by SCIPgetNLPCols.
    /// </summary>
    public static SWIGTYPE_p_p_SCIP_Col SCIPgetLPCols(Scip scip) {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetLPCols(Scip.getCPtr(scip));
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Col(cPtr, false);
    }

    public static int SCIPgetNLPCols(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetNLPCols(Scip.getCPtr(scip));
    }

    /// <summary>
    /// Row counterpart of SCIPgetLPColsData; rows and nrows are written by the native call.
    /// </summary>
    public static SCIP_Retcode SCIPgetLPRowsData(Scip scip, SWIGTYPE_p_p_p_SCIP_Row rows, SWIGTYPE_p_int nrows) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetLPRowsData(Scip.getCPtr(scip), SWIGTYPE_p_p_p_SCIP_Row.getCPtr(rows), SWIGTYPE_p_int.getCPtr(nrows));
    }

    /// <summary>
    /// A zero pointer becomes null; otherwise the row array is wrapped without ownership, and
    /// SCIPgetNLPRows gives its length.
    /// </summary>
    public static SWIGTYPE_p_p_SCIP_Row SCIPgetLPRows(Scip scip) {
      IntPtr cPtr = Scip70WrapperCppPINVOKE.SCIPgetLPRows(Scip.getCPtr(scip));
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_SCIP_Row(cPtr, false);
    }

    public static int SCIPgetNLPRows(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPgetNLPRows(Scip.getCPtr(scip));
    }

    public static uint SCIPallColsInLP(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPallColsInLP(Scip.getCPtr(scip));
    }

    public static uint SCIPisLPSolBasic(Scip scip) {
      return Scip70WrapperCppPINVOKE.SCIPisLPSolBasic(Scip.getCPtr(scip));
    }

    /// <summary>
    /// basisind is a caller-supplied int buffer the native side writes into; only its raw pointer
    /// crosses, so the wrapper performs no bounds check and the buffer must be large enough
    /// beforehand.
    /// </summary>
    public static SCIP_Retcode SCIPgetLPBasisInd(Scip scip, SWIGTYPE_p_int basisind) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetLPBasisInd(Scip.getCPtr(scip), SWIGTYPE_p_int.getCPtr(basisind));
    }

    /// <summary>
    /// r is passed as a plain int index; coefs, inds and ninds are caller-allocated buffers the
    /// native code fills, with no managed-side size check.
    /// </summary>
    public static SCIP_Retcode SCIPgetLPBInvRow(Scip scip, int r, SWIGTYPE_p_double coefs, SWIGTYPE_p_int inds, SWIGTYPE_p_int ninds) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetLPBInvRow(Scip.getCPtr(scip), r, SWIGTYPE_p_double.getCPtr(coefs), SWIGTYPE_p_int.getCPtr(inds), SWIGTYPE_p_int.getCPtr(ninds));
    }

    public static SCIP_Retcode SCIPgetLPBInvCol(Scip scip, int c, SWIGTYPE_p_double coefs, SWIGTYPE_p_int inds, SWIGTYPE_p_int ninds) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetLPBInvCol(Scip.getCPtr(scip), c, SWIGTYPE_p_double.getCPtr(coefs), SWIGTYPE_p_int.getCPtr(inds), SWIGTYPE_p_int.getCPtr(ninds));
    }

    /// <summary>
    /// Differs from SCIPgetLPBInvRow by an extra binvrow buffer passed ahead of the output buffers;
    /// all pointers go through unchanged.
    /// </summary>
    public static SCIP_Retcode SCIPgetLPBInvARow(Scip scip, int r, SWIGTYPE_p_double binvrow, SWIGTYPE_p_double coefs, SWIGTYPE_p_int inds, SWIGTYPE_p_int ninds) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetLPBInvARow(Scip.getCPtr(scip), r, SWIGTYPE_p_double.getCPtr(binvrow), SWIGTYPE_p_double.getCPtr(coefs), SWIGTYPE_p_int.getCPtr(inds), SWIGTYPE_p_int.getCPtr(ninds));
    }

    public static SCIP_Retcode SCIPgetLPBInvACol(Scip scip, int c, SWIGTYPE_p_double coefs, SWIGTYPE_p_int inds, SWIGTYPE_p_int ninds) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetLPBInvACol(Scip.getCPtr(scip), c, SWIGTYPE_p_double.getCPtr(coefs), SWIGTYPE_p_int.getCPtr(inds), SWIGTYPE_p_int.getCPtr(ninds));
    }

    /// <summary>
    /// weights is read by the native side while sumcoef, a SCIP_RealArray handle, and the sumlhs
    /// and sumrhs pointers receive results; each must be allocated before the call.
    /// </summary>
    public static SCIP_Retcode SCIPsumLPRows(Scip scip, SWIGTYPE_p_double weights, SCIP_RealArray sumcoef, SWIGTYPE_p_double sumlhs, SWIGTYPE_p_double sumrhs) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsumLPRows(Scip.getCPtr(scip), SWIGTYPE_p_double.getCPtr(weights), SCIP_RealArray.getCPtr(sumcoef), SWIGTYPE_p_double.getCPtr(sumlhs), SWIGTYPE_p_double.getCPtr(sumrhs));
    }

    /// <summary>
    /// The filename string is marshalled by the PINVOKE layer; failure shows up only in the
    /// returned code.
    /// </summary>
    public static SCIP_Retcode SCIPwriteLP(Scip scip, string filename) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPwriteLP(Scip.getCPtr(scip), filename);
    }

    /// <summary>
    /// genericnames, origobj and lazyconss are SCIP booleans passed as uint: 0 is false, any
    /// nonzero value is true.
    /// </summary>
    public static SCIP_Retcode SCIPwriteMIP(Scip scip, string filename, uint genericnames, uint origobj, uint lazyconss) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPwriteMIP(Scip.getCPtr(scip), filename, genericnames, origobj, lazyconss);
    }

    /// <summary>
    /// lpi is a pointer-to-pointer: the native call stores the LP-interface pointer into the
    /// location it refers to.
    /// </summary>
    public static SCIP_Retcode SCIPgetLPI(Scip scip, SWIGTYPE_p_p_SCIP_LPi lpi) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetLPI(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_LPi.getCPtr(lpi));
    }

    /// <summary>
    /// file is a native FILE pointer wrapper; a managed stream cannot be passed here.
    /// </summary>
    public static SCIP_Retcode SCIPprintLPSolutionQuality(Scip scip, SWIGTYPE_p_FILE file) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPprintLPSolutionQuality(Scip.getCPtr(scip), SWIGTYPE_p_FILE.getCPtr(file));
    }

    /// <summary>
    /// timelimit and iterlimit pass through unchanged, and point is a pointer-to-pointer into which
    /// the native side stores the resulting solution pointer.
    /// </summary>
    public static SCIP_Retcode SCIPcomputeLPRelIntPoint(Scip scip, uint relaxrows, uint inclobjcutoff, double timelimit, int iterlimit, SWIGTYPE_p_p_SCIP_Sol point) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcomputeLPRelIntPoint(Scip.getCPtr(scip), relaxrows, inclobjcutoff, timelimit, iterlimit, SWIGTYPE_p_p_SCIP_Sol.getCPtr(point));
    }

    /// <summary>
    /// Takes a raw column handle, not a SCIP_Var, and returns the native double unchanged.
    /// </summary>
    public static double SCIPgetColRedcost(Scip scip, SWIGTYPE_p_SCIP_Col col) {
      return Scip70WrapperCppPINVOKE.SCIPgetColRedcost(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Col.getCPtr(col));
    }

    public static double SCIPgetColFarkasCoef(Scip scip, SWIGTYPE_p_SCIP_Col col) {
      return Scip70WrapperCppPINVOKE.SCIPgetColFarkasCoef(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Col.getCPtr(col));
    }

    /// <summary>
    /// Returns void, so this wrapper reports no success or failure to the caller.
    /// </summary>
    public static void SCIPmarkColNotRemovableLocal(Scip scip, SWIGTYPE_p_SCIP_Col col) {
      Scip70WrapperCppPINVOKE.SCIPmarkColNotRemovableLocal(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Col.getCPtr(col));
    }

    /// <summary>
    /// len tells the native side how many entries to read from cols and vals; with len = 3 it reads
    /// three columns and three coefficients. The wrapper does not compare len with the buffers, and
    /// the new row pointer is written through row.
    /// </summary>
    public static SCIP_Retcode SCIPcreateRowConshdlr(Scip scip, SWIGTYPE_p_p_SCIP_Row row, SCIP_Conshdlr conshdlr, string name, int len, SWIGTYPE_p_p_SCIP_Col cols, SWIGTYPE_p_double vals, double lhs, double rhs, uint local, uint modifiable, uint removable) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateRowConshdlr(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Row.getCPtr(row), SCIP_Conshdlr.getCPtr(conshdlr), name, len, SWIGTYPE_p_p_SCIP_Col.getCPtr(cols), SWIGTYPE_p_double.getCPtr(vals), lhs, rhs, local, modifiable, removable);
    }

    /// <summary>
    /// Same arguments as SCIPcreateRowConshdlr except that the creator passed is a constraint
    /// handle, unwrapped via SCIP_Cons.getCPtr.
    /// </summary>
    public static SCIP_Retcode SCIPcreateRowCons(Scip scip, SWIGTYPE_p_p_SCIP_Row row, SCIP_Cons cons, string name, int len, SWIGTYPE_p_p_SCIP_Col cols, SWIGTYPE_p_double vals, double lhs, double rhs, uint local, uint modifiable, uint removable) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateRowCons(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Row.getCPtr(row), SCIP_Cons.getCPtr(cons), name, len, SWIGTYPE_p_p_SCIP_Col.getCPtr(cols), SWIGTYPE_p_double.getCPtr(vals), lhs, rhs, local, modifiable, removable);
    }

    /// <summary>
    /// Same arguments again, with the creator given as a raw separator handle.
    /// </summary>
    public static SCIP_Retcode SCIPcreateRowSepa(Scip scip, SWIGTYPE_p_p_SCIP_Row row, SWIGTYPE_p_SCIP_Sepa sepa, string name, int len, SWIGTYPE_p_p_SCIP_Col cols, SWIGTYPE_p_double vals, double lhs, double rhs, uint local, uint modifiable, uint removable) {
      return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPcreateRowSepa(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Row.getCPtr(row), SWIGTYPE_p_SCIP_Sepa.getCPtr(sepa), name, len, SWIGTYPE_p_p_SCIP_Col.getCPtr(cols), SWIGTYPE_p_double.getCPtr(vals), lhs, rhs, local, modifiable, removable);
    }

  }
}
