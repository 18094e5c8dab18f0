/*
 * Exposes SCIP variable operations to C# as static methods, each a one-line pass-through to the
 * matching native entry in Scip70WrapperCppPINVOKE. Every method takes the Scip instance first and
 * turns each managed wrapper argument into its native pointer with that type's getCPtr before the
 * call, so the native side receives only handles, counts, doubles and flags. Results come back in
 * two ways: an integer status cast to SCIP_Retcode, or a plain double, uint or long. Other
 * outputs, such as transformed variables, bounds or strong-branching estimates, are written
 * through pointer-wrapper arguments whose storage the caller must supply. Paired calls such as
 * SCIPstartStrongbranch and SCIPendStrongbranch are separate methods, so bracketing work between
 * them is up to the caller.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
    public partial class Scip70WrapperCpp
    {
        /// <summary>
        /// The native status is cast to SCIP_Retcode, and a C# enum cast never throws, even for an
        /// integer that matches no member. Callers should therefore compare against known members
        /// rather than assume the value is one of them. The same holds for every status-returning
        /// method below.
        /// </summary>
        public static SCIP_Retcode SCIPchgVarName(Scip scip, SCIP_Var var, string name)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgVarName(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), name);
        }

        /// <summary>
        /// transvar wraps a pointer-to-pointer slot. The native call writes the transformed
        /// variable's address into that slot, so the caller must pass a wrapper over writable
        /// storage and read the variable back only after checking the returned status.
        /// </summary>
        public static SCIP_Retcode SCIPtransformVar(Scip scip, SCIP_Var var, SWIGTYPE_p_p_SCIP_Var transvar)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPtransformVar(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), SWIGTYPE_p_p_SCIP_Var.getCPtr(transvar));
        }

        /// <summary>
        /// Array form of SCIPtransformVar. nvars is passed through unchecked as the element count
        /// for both vars and transvars, so both buffers need at least nvars slots. For example,
        /// nvars = 4 reads four handles from vars and fills four slots of transvars.
        /// </summary>
        public static SCIP_Retcode SCIPtransformVars(Scip scip, int nvars, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_p_SCIP_Var transvars)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPtransformVars(Scip.getCPtr(scip), nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_p_SCIP_Var.getCPtr(transvars));
        }

        /// <summary>
        /// Uses the same out-slot shape as SCIPtransformVar, with the result landing in transvar
        /// through the pointer wrapper.
        /// </summary>
        public static SCIP_Retcode SCIPgetTransformedVar(Scip scip, SCIP_Var var, SWIGTYPE_p_p_SCIP_Var transvar)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetTransformedVar(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), SWIGTYPE_p_p_SCIP_Var.getCPtr(transvar));
        }

        /// <summary>
        /// As with SCIPtransformVars, vars and transvars must each cover nvars entries, with
        /// transvars[i] belonging to vars[i].
        /// </summary>
        public static SCIP_Retcode SCIPgetTransformedVars(Scip scip, int nvars, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_p_SCIP_Var transvars)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetTransformedVars(Scip.getCPtr(scip), nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_p_SCIP_Var.getCPtr(transvars));
        }

        /// <summary>
        /// negvar is an out-slot like transvar above. The negated variable's address is written
        /// into it, and it should be read only after a successful status.
        /// </summary>
        public static SCIP_Retcode SCIPgetNegatedVar(Scip scip, SCIP_Var var, SWIGTYPE_p_p_SCIP_Var negvar)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetNegatedVar(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), SWIGTYPE_p_p_SCIP_Var.getCPtr(negvar));
        }

        /// <summary>
        /// vars and negvars are parallel arrays of length nvars. With nvars = 3, negvars[0..2]
        /// receive the negations of vars[0..2] in the same order.
        /// </summary>
        public static SCIP_Retcode SCIPgetNegatedVars(Scip scip, int nvars, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_p_SCIP_Var negvars)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetNegatedVars(Scip.getCPtr(scip), nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_p_SCIP_Var.getCPtr(negvars));
        }

        /// <summary>
        /// The result is a pair. repvar receives the representative variable, and negated, a
        /// pointer to an unsigned int flag, tells whether var corresponds to repvar directly or in
        /// negated form. Both must be read together.
        /// </summary>
        public static SCIP_Retcode SCIPgetBinvarRepresentative(Scip scip, SCIP_Var var, SWIGTYPE_p_p_SCIP_Var repvar, SWIGTYPE_p_unsigned_int negated)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetBinvarRepresentative(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), SWIGTYPE_p_p_SCIP_Var.getCPtr(repvar), SWIGTYPE_p_unsigned_int.getCPtr(negated));
        }

        /// <summary>
        /// negated here addresses an array of flags parallel to vars and repvars, one per index
        /// below nvars. With nvars = 2, repvars[1] and negated[1] both describe vars[1].
        /// </summary>
        public static SCIP_Retcode SCIPgetBinvarRepresentatives(Scip scip, int nvars, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_p_SCIP_Var repvars, SWIGTYPE_p_unsigned_int negated)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetBinvarRepresentatives(Scip.getCPtr(scip), nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_p_SCIP_Var.getCPtr(repvars), SWIGTYPE_p_unsigned_int.getCPtr(negated));
        }

        /// <summary>
        /// Takes a single variable and returns only a status, so any restructuring happens on the
        /// native side with nothing handed back to the caller.
        /// </summary>
        public static SCIP_Retcode SCIPflattenVarAggregationGraph(Scip scip, SCIP_Var var)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPflattenVarAggregationGraph(Scip.getCPtr(scip), SCIP_Var.getCPtr(var));
        }

        /// <summary>
        /// vars, scalars and nvars describe a linear sum that the native call rewrites in place,
        /// while constant accumulates its offset. varssize states how many slots vars and scalars
        /// really hold. If the rewritten sum needs more, requiredsize reports the count so the
        /// caller can enlarge both arrays and call again. For example, varssize 5 with requiredsize
        /// 8 means both must grow to at least 8. mergemultiples is a uint flag, zero meaning false.
        /// </summary>
        public static SCIP_Retcode SCIPgetProbvarLinearSum(Scip scip, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_double scalars, SWIGTYPE_p_int nvars, int varssize, SWIGTYPE_p_double constant, SWIGTYPE_p_int requiredsize, uint mergemultiples)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetProbvarLinearSum(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_double.getCPtr(scalars), SWIGTYPE_p_int.getCPtr(nvars), varssize, SWIGTYPE_p_double.getCPtr(constant), SWIGTYPE_p_int.getCPtr(requiredsize), mergemultiples);
        }

        /// <summary>
        /// This is the single-variable counterpart. var is a pointer-to-pointer because the
        /// variable itself is replaced, and scalar and constant are both read and updated through
        /// their double pointers, so all three must point at initialized storage.
        /// </summary>
        public static SCIP_Retcode SCIPgetProbvarSum(Scip scip, SWIGTYPE_p_p_SCIP_Var var, SWIGTYPE_p_double scalar, SWIGTYPE_p_double constant)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetProbvarSum(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Var.getCPtr(var), SWIGTYPE_p_double.getCPtr(scalar), SWIGTYPE_p_double.getCPtr(constant));
        }

        /// <summary>
        /// Follows the same varssize/requiredsize contract as SCIPgetProbvarLinearSum. nvars is
        /// both the input count and the output count, and a requiredsize above varssize means vars
        /// was too small and the call must be repeated.
        /// </summary>
        public static SCIP_Retcode SCIPgetActiveVars(Scip scip, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_int nvars, int varssize, SWIGTYPE_p_int requiredsize)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetActiveVars(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_int.getCPtr(nvars), varssize, SWIGTYPE_p_int.getCPtr(requiredsize));
        }

        /// <summary>
        /// The result is a bare double with no SCIP_Retcode, so there is no status to check here.
        /// The same holds for the other double-returning getters.
        /// </summary>
        public static double SCIPgetVarRedcost(Scip scip, SCIP_Var var)
        {
            return Scip70WrapperCppPINVOKE.SCIPgetVarRedcost(Scip.getCPtr(scip), SCIP_Var.getCPtr(var));
        }

        /// <summary>
        /// varfixing is a uint flag passed through as given. Zero and nonzero select the two fixing
        /// directions for which the implied cost is computed.
        /// </summary>
        public static double SCIPgetVarImplRedcost(Scip scip, SCIP_Var var, uint varfixing)
        {
            return Scip70WrapperCppPINVOKE.SCIPgetVarImplRedcost(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), varfixing);
        }

        /// <summary>
        /// Returns a bare double like SCIPgetVarRedcost and takes only the solver and the variable.
        /// </summary>
        public static double SCIPgetVarFarkasCoef(Scip scip, SCIP_Var var)
        {
            return Scip70WrapperCppPINVOKE.SCIPgetVarFarkasCoef(Scip.getCPtr(scip), SCIP_Var.getCPtr(var));
        }

        /// <summary>
        /// bdchgidx marks a point in the bound-change history. after is a uint flag choosing
        /// whether the lower bound just after that point (nonzero) or just before it (zero) is
        /// returned.
        /// </summary>
        public static double SCIPgetVarLbAtIndex(Scip scip, SCIP_Var var, SCIP_BdChgIdx bdchgidx, uint after)
        {
            return Scip70WrapperCppPINVOKE.SCIPgetVarLbAtIndex(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), SCIP_BdChgIdx.getCPtr(bdchgidx), after);
        }

        /// <summary>
        /// Mirrors SCIPgetVarLbAtIndex for the upper bound, with the same meaning for bdchgidx and
        /// after.
        /// </summary>
        public static double SCIPgetVarUbAtIndex(Scip scip, SCIP_Var var, SCIP_BdChgIdx bdchgidx, uint after)
        {
            return Scip70WrapperCppPINVOKE.SCIPgetVarUbAtIndex(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), SCIP_BdChgIdx.getCPtr(bdchgidx), after);
        }

        /// <summary>
        /// Combines the two methods above. The SCIP_BoundType value is cast to int for the native
        /// call, so the enum's numbering must match the native one for the intended side to be
        /// selected.
        /// </summary>
        public static double SCIPgetVarBdAtIndex(Scip scip, SCIP_Var var, SCIP_BoundType boundtype, SCIP_BdChgIdx bdchgidx, uint after)
        {
            return Scip70WrapperCppPINVOKE.SCIPgetVarBdAtIndex(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), (int)boundtype, SCIP_BdChgIdx.getCPtr(bdchgidx), after);
        }

        /// <summary>
        /// Returns a uint flag rather than a double. Zero means the variable was not fixed at that
        /// point in the history.
        /// </summary>
        public static uint SCIPgetVarWasFixedAtIndex(Scip scip, SCIP_Var var, SCIP_BdChgIdx bdchgidx, uint after)
        {
            return Scip70WrapperCppPINVOKE.SCIPgetVarWasFixedAtIndex(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), SCIP_BdChgIdx.getCPtr(bdchgidx), after);
        }

        /// <summary>
        /// Single-value read with no status, unlike SCIPgetVarSols.
        /// </summary>
        public static double SCIPgetVarSol(Scip scip, SCIP_Var var)
        {
            return Scip70WrapperCppPINVOKE.SCIPgetVarSol(Scip.getCPtr(scip), SCIP_Var.getCPtr(var));
        }

        /// <summary>
        /// vals must have room for nvars doubles, and vals[i] is filled for vars[i] in the same
        /// order.
        /// </summary>
        public static SCIP_Retcode SCIPgetVarSols(Scip scip, int nvars, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_double vals)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetVarSols(Scip.getCPtr(scip), nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_double.getCPtr(vals));
        }

        /// <summary>
        /// Takes the relaxator handle as a pointer wrapper and returns only a status.
        /// </summary>
        public static SCIP_Retcode SCIPclearRelaxSolVals(Scip scip, SWIGTYPE_p_SCIP_Relax relax)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPclearRelaxSolVals(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Relax.getCPtr(relax));
        }

        /// <summary>
        /// Sets one value per call. For many variables, SCIPsetRelaxSolVals avoids one native
        /// transition per variable.
        /// </summary>
        public static SCIP_Retcode SCIPsetRelaxSolVal(Scip scip, SWIGTYPE_p_SCIP_Relax relax, SCIP_Var var, double val)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetRelaxSolVal(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Relax.getCPtr(relax), SCIP_Var.getCPtr(var), val);
        }

        /// <summary>
        /// vals is parallel to vars over nvars entries. includeslp is a uint flag forwarded
        /// unchanged.
        /// </summary>
        public static SCIP_Retcode SCIPsetRelaxSolVals(Scip scip, SWIGTYPE_p_SCIP_Relax relax, int nvars, SWIGTYPE_p_p_SCIP_Var vars, SWIGTYPE_p_double vals, uint includeslp)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetRelaxSolVals(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Relax.getCPtr(relax), nvars, SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), SWIGTYPE_p_double.getCPtr(vals), includeslp);
        }

        /// <summary>
        /// Takes the values from an existing SCIP_Sol instead of a var/value array. includeslp has
        /// the same role as in SCIPsetRelaxSolVals.
        /// </summary>
        public static SCIP_Retcode SCIPsetRelaxSolValsSol(Scip scip, SWIGTYPE_p_SCIP_Relax relax, SCIP_Sol sol, uint includeslp)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetRelaxSolValsSol(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Relax.getCPtr(relax), SCIP_Sol.getCPtr(sol), includeslp);
        }

        /// <summary>
        /// Returns a uint flag with no status, where zero means not valid. SCIPmarkRelaxSolValid
        /// and SCIPmarkRelaxSolInvalid change what it reports.
        /// </summary>
        public static uint SCIPisRelaxSolValid(Scip scip)
        {
            return Scip70WrapperCppPINVOKE.SCIPisRelaxSolValid(Scip.getCPtr(scip));
        }

        /// <summary>
        /// Takes the relaxator and the includeslp flag, like the setters above.
        /// </summary>
        public static SCIP_Retcode SCIPmarkRelaxSolValid(Scip scip, SWIGTYPE_p_SCIP_Relax relax, uint includeslp)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPmarkRelaxSolValid(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Relax.getCPtr(relax), includeslp);
        }

        /// <summary>
        /// Needs only the solver instance; no relaxator is passed.
        /// </summary>
        public static SCIP_Retcode SCIPmarkRelaxSolInvalid(Scip scip)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPmarkRelaxSolInvalid(Scip.getCPtr(scip));
        }

        /// <summary>
        /// Reads one variable's relaxation value as a bare double.
        /// </summary>
        public static double SCIPgetRelaxSolVal(Scip scip, SCIP_Var var)
        {
            return Scip70WrapperCppPINVOKE.SCIPgetRelaxSolVal(Scip.getCPtr(scip), SCIP_Var.getCPtr(var));
        }

        /// <summary>
        /// Returns the objective of the stored relaxation solution as a bare double.
        /// </summary>
        public static double SCIPgetRelaxSolObj(Scip scip)
        {
            return Scip70WrapperCppPINVOKE.SCIPgetRelaxSolObj(Scip.getCPtr(scip));
        }

        /// <summary>
        /// Returns a uint flag; nonzero means the down branch is preferred first.
        /// </summary>
        public static uint SCIPisStrongbranchDownFirst(Scip scip, SCIP_Var var)
        {
            return Scip70WrapperCppPINVOKE.SCIPisStrongbranchDownFirst(Scip.getCPtr(scip), SCIP_Var.getCPtr(var));
        }

        /// <summary>
        /// enablepropagation is a uint flag fixed for the whole strong-branching phase opened here.
        /// The matching SCIPendStrongbranch call must be made separately.
        /// </summary>
        public static SCIP_Retcode SCIPstartStrongbranch(Scip scip, uint enablepropagation)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPstartStrongbranch(Scip.getCPtr(scip), enablepropagation);
        }

        /// <summary>
        /// Closes the phase opened by SCIPstartStrongbranch.
        /// </summary>
        public static SCIP_Retcode SCIPendStrongbranch(Scip scip)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPendStrongbranch(Scip.getCPtr(scip));
        }

        /// <summary>
        /// Nine of the thirteen arguments are out-pointers. down and up receive the two branch
        /// estimates, downvalid and upvalid say whether each is usable, downinf/upinf and
        /// downconflict/upconflict report infeasibility and conflicts per side, and lperror flags
        /// an LP failure. itlim caps the iterations and idempotent is a uint flag forwarded
        /// unchanged.
        /// </summary>
        public static SCIP_Retcode SCIPgetVarStrongbranchFrac(Scip scip, SCIP_Var var, int itlim, uint idempotent, SWIGTYPE_p_double down, SWIGTYPE_p_double up, SWIGTYPE_p_unsigned_int downvalid, SWIGTYPE_p_unsigned_int upvalid, SWIGTYPE_p_unsigned_int downinf, SWIGTYPE_p_unsigned_int upinf, SWIGTYPE_p_unsigned_int downconflict, SWIGTYPE_p_unsigned_int upconflict, SWIGTYPE_p_unsigned_int lperror)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetVarStrongbranchFrac(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), itlim, idempotent, SWIGTYPE_p_double.getCPtr(down), SWIGTYPE_p_double.getCPtr(up), SWIGTYPE_p_unsigned_int.getCPtr(downvalid), SWIGTYPE_p_unsigned_int.getCPtr(upvalid), SWIGTYPE_p_unsigned_int.getCPtr(downinf), SWIGTYPE_p_unsigned_int.getCPtr(upinf), SWIGTYPE_p_unsigned_int.getCPtr(downconflict), SWIGTYPE_p_unsigned_int.getCPtr(upconflict), SWIGTYPE_p_unsigned_int.getCPtr(lperror));
        }

        /// <summary>
        /// Extends the fractional form with inputs solval, lpobjval and maxproprounds. ndomredsdown
        /// and ndomredsup point to long long counters of domain reductions per side. newlbs and
        /// newubs point to double storage for bounds found during propagation.
        /// </summary>
        public static SCIP_Retcode SCIPgetVarStrongbranchWithPropagation(Scip scip, SCIP_Var var, double solval, double lpobjval, int itlim, int maxproprounds, SWIGTYPE_p_double down, SWIGTYPE_p_double up, SWIGTYPE_p_unsigned_int downvalid, SWIGTYPE_p_unsigned_int upvalid, SWIGTYPE_p_long_long ndomredsdown, SWIGTYPE_p_long_long ndomredsup, SWIGTYPE_p_unsigned_int downinf, SWIGTYPE_p_unsigned_int upinf, SWIGTYPE_p_unsigned_int downconflict, SWIGTYPE_p_unsigned_int upconflict, SWIGTYPE_p_unsigned_int lperror, SWIGTYPE_p_double newlbs, SWIGTYPE_p_double newubs)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetVarStrongbranchWithPropagation(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), solval, lpobjval, itlim, maxproprounds, SWIGTYPE_p_double.getCPtr(down), SWIGTYPE_p_double.getCPtr(up), SWIGTYPE_p_unsigned_int.getCPtr(downvalid), SWIGTYPE_p_unsigned_int.getCPtr(upvalid), SWIGTYPE_p_long_long.getCPtr(ndomredsdown), SWIGTYPE_p_long_long.getCPtr(ndomredsup), SWIGTYPE_p_unsigned_int.getCPtr(downinf), SWIGTYPE_p_unsigned_int.getCPtr(upinf), SWIGTYPE_p_unsigned_int.getCPtr(downconflict), SWIGTYPE_p_unsigned_int.getCPtr(upconflict), SWIGTYPE_p_unsigned_int.getCPtr(lperror), SWIGTYPE_p_double.getCPtr(newlbs), SWIGTYPE_p_double.getCPtr(newubs));
        }

        /// <summary>
        /// Same signature as SCIPgetVarStrongbranchFrac, reaching the integer-variable native entry
        /// instead.
        /// </summary>
        public static SCIP_Retcode SCIPgetVarStrongbranchInt(Scip scip, SCIP_Var var, int itlim, uint idempotent, SWIGTYPE_p_double down, SWIGTYPE_p_double up, SWIGTYPE_p_unsigned_int downvalid, SWIGTYPE_p_unsigned_int upvalid, SWIGTYPE_p_unsigned_int downinf, SWIGTYPE_p_unsigned_int upinf, SWIGTYPE_p_unsigned_int downconflict, SWIGTYPE_p_unsigned_int upconflict, SWIGTYPE_p_unsigned_int lperror)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetVarStrongbranchInt(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), itlim, idempotent, SWIGTYPE_p_double.getCPtr(down), SWIGTYPE_p_double.getCPtr(up), SWIGTYPE_p_unsigned_int.getCPtr(downvalid), SWIGTYPE_p_unsigned_int.getCPtr(upvalid), SWIGTYPE_p_unsigned_int.getCPtr(downinf), SWIGTYPE_p_unsigned_int.getCPtr(upinf), SWIGTYPE_p_unsigned_int.getCPtr(downconflict), SWIGTYPE_p_unsigned_int.getCPtr(upconflict), SWIGTYPE_p_unsigned_int.getCPtr(lperror));
        }

        /// <summary>
        /// In the batch form, each out-pointer addresses an array of nvars entries, where index i
        /// belongs to vars[i]. Unlike the single-variable form, there is no idempotent flag.
        /// </summary>
        public static SCIP_Retcode SCIPgetVarsStrongbranchesFrac(Scip scip, SWIGTYPE_p_p_SCIP_Var vars, int nvars, int itlim, SWIGTYPE_p_double down, SWIGTYPE_p_double up, SWIGTYPE_p_unsigned_int downvalid, SWIGTYPE_p_unsigned_int upvalid, SWIGTYPE_p_unsigned_int downinf, SWIGTYPE_p_unsigned_int upinf, SWIGTYPE_p_unsigned_int downconflict, SWIGTYPE_p_unsigned_int upconflict, SWIGTYPE_p_unsigned_int lperror)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetVarsStrongbranchesFrac(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), nvars, itlim, SWIGTYPE_p_double.getCPtr(down), SWIGTYPE_p_double.getCPtr(up), SWIGTYPE_p_unsigned_int.getCPtr(downvalid), SWIGTYPE_p_unsigned_int.getCPtr(upvalid), SWIGTYPE_p_unsigned_int.getCPtr(downinf), SWIGTYPE_p_unsigned_int.getCPtr(upinf), SWIGTYPE_p_unsigned_int.getCPtr(downconflict), SWIGTYPE_p_unsigned_int.getCPtr(upconflict), SWIGTYPE_p_unsigned_int.getCPtr(lperror));
        }

        /// <summary>
        /// Same array layout as SCIPgetVarsStrongbranchesFrac, reaching the integer-variable native
        /// entry instead.
        /// </summary>
        public static SCIP_Retcode SCIPgetVarsStrongbranchesInt(Scip scip, SWIGTYPE_p_p_SCIP_Var vars, int nvars, int itlim, SWIGTYPE_p_double down, SWIGTYPE_p_double up, SWIGTYPE_p_unsigned_int downvalid, SWIGTYPE_p_unsigned_int upvalid, SWIGTYPE_p_unsigned_int downinf, SWIGTYPE_p_unsigned_int upinf, SWIGTYPE_p_unsigned_int downconflict, SWIGTYPE_p_unsigned_int upconflict, SWIGTYPE_p_unsigned_int lperror)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetVarsStrongbranchesInt(Scip.getCPtr(scip), SWIGTYPE_p_p_SCIP_Var.getCPtr(vars), nvars, itlim, SWIGTYPE_p_double.getCPtr(down), SWIGTYPE_p_double.getCPtr(up), SWIGTYPE_p_unsigned_int.getCPtr(downvalid), SWIGTYPE_p_unsigned_int.getCPtr(upvalid), SWIGTYPE_p_unsigned_int.getCPtr(downinf), SWIGTYPE_p_unsigned_int.getCPtr(upinf), SWIGTYPE_p_unsigned_int.getCPtr(downconflict), SWIGTYPE_p_unsigned_int.getCPtr(upconflict), SWIGTYPE_p_unsigned_int.getCPtr(lperror));
        }

        /// <summary>
        /// branchdir is cast to int and the native result is cast back to SCIP_LPSolStat, so both
        /// enums must keep the native numbering.
        /// </summary>
        public static SCIP_LPSolStat SCIPgetLastStrongbranchLPSolStat(Scip scip, SCIP_BranchDir branchdir)
        {
            return (SCIP_LPSolStat)Scip70WrapperCppPINVOKE.SCIPgetLastStrongbranchLPSolStat(Scip.getCPtr(scip), (int)branchdir);
        }

        /// <summary>
        /// All values after var are outputs. solval and lpobjval return the context in which down
        /// and up were last computed.
        /// </summary>
        public static SCIP_Retcode SCIPgetVarStrongbranchLast(Scip scip, SCIP_Var var, SWIGTYPE_p_double down, SWIGTYPE_p_double up, SWIGTYPE_p_unsigned_int downvalid, SWIGTYPE_p_unsigned_int upvalid, SWIGTYPE_p_double solval, SWIGTYPE_p_double lpobjval)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPgetVarStrongbranchLast(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), SWIGTYPE_p_double.getCPtr(down), SWIGTYPE_p_double.getCPtr(up), SWIGTYPE_p_unsigned_int.getCPtr(downvalid), SWIGTYPE_p_unsigned_int.getCPtr(upvalid), SWIGTYPE_p_double.getCPtr(solval), SWIGTYPE_p_double.getCPtr(lpobjval));
        }

        /// <summary>
        /// Writes stored strong-branching data into the variable. iter is a 64-bit long and itlim
        /// an int, and the two validity flags are uints.
        /// </summary>
        public static SCIP_Retcode SCIPsetVarStrongbranchData(Scip scip, SCIP_Var var, double lpobjval, double primsol, double down, double up, uint downvalid, uint upvalid, long iter, int itlim)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPsetVarStrongbranchData(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), lpobjval, primsol, down, up, downvalid, upvalid, iter, itlim);
        }

        /// <summary>
        /// foundsol and cutoff are unsigned int out-flags set by the native call.
        /// </summary>
        public static SCIP_Retcode SCIPtryStrongbranchLPSol(Scip scip, SWIGTYPE_p_unsigned_int foundsol, SWIGTYPE_p_unsigned_int cutoff)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPtryStrongbranchLPSol(Scip.getCPtr(scip), SWIGTYPE_p_unsigned_int.getCPtr(foundsol), SWIGTYPE_p_unsigned_int.getCPtr(cutoff));
        }

        /// <summary>
        /// Returns a 64-bit node number directly, with no status.
        /// </summary>
        public static long SCIPgetVarStrongbranchNode(Scip scip, SCIP_Var var)
        {
            return Scip70WrapperCppPINVOKE.SCIPgetVarStrongbranchNode(Scip.getCPtr(scip), SCIP_Var.getCPtr(var));
        }

        /// <summary>
        /// Returns the LP age as a 64-bit long, with no status.
        /// </summary>
        public static long SCIPgetVarStrongbranchLPAge(Scip scip, SCIP_Var var)
        {
            return Scip70WrapperCppPINVOKE.SCIPgetVarStrongbranchLPAge(Scip.getCPtr(scip), SCIP_Var.getCPtr(var));
        }

        /// <summary>
        /// Returns an int count directly.
        /// </summary>
        public static int SCIPgetVarNStrongbranchs(Scip scip, SCIP_Var var)
        {
            return Scip70WrapperCppPINVOKE.SCIPgetVarNStrongbranchs(Scip.getCPtr(scip), SCIP_Var.getCPtr(var));
        }

        /// <summary>
        /// locktype is cast to int. nlocksdown and nlocksup are signed and forwarded unchanged, so
        /// negative values reach the native side as given.
        /// </summary>
        public static SCIP_Retcode SCIPaddVarLocksType(Scip scip, SCIP_Var var, SCIP_LockType locktype, int nlocksdown, int nlocksup)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddVarLocksType(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), (int)locktype, nlocksdown, nlocksup);
        }

        /// <summary>
        /// Same as SCIPaddVarLocksType but without a lock type argument.
        /// </summary>
        public static SCIP_Retcode SCIPaddVarLocks(Scip scip, SCIP_Var var, int nlocksdown, int nlocksup)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddVarLocks(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), nlocksdown, nlocksup);
        }

        /// <summary>
        /// lockdown and lockup are uint flags naming which directions the constraint locks.
        /// </summary>
        public static SCIP_Retcode SCIPlockVarCons(Scip scip, SCIP_Var var, SCIP_Cons cons, uint lockdown, uint lockup)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPlockVarCons(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), SCIP_Cons.getCPtr(cons), lockdown, lockup);
        }

        /// <summary>
        /// Takes the same arguments as SCIPlockVarCons, so repeating those arguments here reverses
        /// the matching lock.
        /// </summary>
        public static SCIP_Retcode SCIPunlockVarCons(Scip scip, SCIP_Var var, SCIP_Cons cons, uint lockdown, uint lockup)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPunlockVarCons(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), SCIP_Cons.getCPtr(cons), lockdown, lockup);
        }

        /// <summary>
        /// Replaces the objective coefficient. With a current value of 3, passing 2 leaves 2,
        /// whereas SCIPaddVarObj with 2 would leave 5.
        /// </summary>
        public static SCIP_Retcode SCIPchgVarObj(Scip scip, SCIP_Var var, double newobj)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgVarObj(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), newobj);
        }

        /// <summary>
        /// Adds to the current coefficient rather than replacing it; see SCIPchgVarObj.
        /// </summary>
        public static SCIP_Retcode SCIPaddVarObj(Scip scip, SCIP_Var var, double addobj)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPaddVarObj(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), addobj);
        }

        /// <summary>
        /// Returns an adjusted candidate bound without changing the variable. For an integer
        /// variable, a lower bound of 2.3 comes back as 3.
        /// </summary>
        public static double SCIPadjustedVarLb(Scip scip, SCIP_Var var, double lb)
        {
            return Scip70WrapperCppPINVOKE.SCIPadjustedVarLb(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), lb);
        }

        /// <summary>
        /// Returns an adjusted upper bound without changing the variable. For an integer variable,
        /// 2.7 comes back as 2.
        /// </summary>
        public static double SCIPadjustedVarUb(Scip scip, SCIP_Var var, double ub)
        {
            return Scip70WrapperCppPINVOKE.SCIPadjustedVarUb(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), ub);
        }

        /// <summary>
        /// Changes the current lower bound. The Node and Global variants below take the same
        /// newbound but target a specific node or the global domain.
        /// </summary>
        public static SCIP_Retcode SCIPchgVarLb(Scip scip, SCIP_Var var, double newbound)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgVarLb(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), newbound);
        }

        /// <summary>
        /// Upper-bound counterpart of SCIPchgVarLb.
        /// </summary>
        public static SCIP_Retcode SCIPchgVarUb(Scip scip, SCIP_Var var, double newbound)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgVarUb(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), newbound);
        }

        /// <summary>
        /// node is an extra pointer wrapper that selects where the change applies, placed before
        /// var in the argument order.
        /// </summary>
        public static SCIP_Retcode SCIPchgVarLbNode(Scip scip, SWIGTYPE_p_SCIP_Node node, SCIP_Var var, double newbound)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgVarLbNode(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Node.getCPtr(node), SCIP_Var.getCPtr(var), newbound);
        }

        /// <summary>
        /// Upper-bound counterpart of SCIPchgVarLbNode, with the same argument order.
        /// </summary>
        public static SCIP_Retcode SCIPchgVarUbNode(Scip scip, SWIGTYPE_p_SCIP_Node node, SCIP_Var var, double newbound)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgVarUbNode(Scip.getCPtr(scip), SWIGTYPE_p_SCIP_Node.getCPtr(node), SCIP_Var.getCPtr(var), newbound);
        }

        /// <summary>
        /// Same signature as SCIPchgVarLb, reaching the global-bound native entry.
        /// </summary>
        public static SCIP_Retcode SCIPchgVarLbGlobal(Scip scip, SCIP_Var var, double newbound)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgVarLbGlobal(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), newbound);
        }

        /// <summary>
        /// Upper-bound counterpart of SCIPchgVarLbGlobal.
        /// </summary>
        public static SCIP_Retcode SCIPchgVarUbGlobal(Scip scip, SCIP_Var var, double newbound)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgVarUbGlobal(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), newbound);
        }

        /// <summary>
        /// lazylb is forwarded as given and is distinct from the bounds set by the methods above.
        /// </summary>
        public static SCIP_Retcode SCIPchgVarLbLazy(Scip scip, SCIP_Var var, double lazylb)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgVarLbLazy(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), lazylb);
        }

        /// <summary>
        /// Upper-bound counterpart of SCIPchgVarLbLazy.
        /// </summary>
        public static SCIP_Retcode SCIPchgVarUbLazy(Scip scip, SCIP_Var var, double lazyub)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPchgVarUbLazy(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), lazyub);
        }

        /// <summary>
        /// force is a uint flag, and infeasible and tightened are out-flags. Raising a lower bound
        /// to 4 on a variable whose upper bound is 3 sets infeasible. A newbound that is not
        /// stronger than the current one leaves tightened at zero.
        /// </summary>
        public static SCIP_Retcode SCIPtightenVarLb(Scip scip, SCIP_Var var, double newbound, uint force, SWIGTYPE_p_unsigned_int infeasible, SWIGTYPE_p_unsigned_int tightened)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPtightenVarLb(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), newbound, force, SWIGTYPE_p_unsigned_int.getCPtr(infeasible), SWIGTYPE_p_unsigned_int.getCPtr(tightened));
        }

        /// <summary>
        /// Upper-bound counterpart of SCIPtightenVarLb, with the same three flags.
        /// </summary>
        public static SCIP_Retcode SCIPtightenVarUb(Scip scip, SCIP_Var var, double newbound, uint force, SWIGTYPE_p_unsigned_int infeasible, SWIGTYPE_p_unsigned_int tightened)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPtightenVarUb(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), newbound, force, SWIGTYPE_p_unsigned_int.getCPtr(infeasible), SWIGTYPE_p_unsigned_int.getCPtr(tightened));
        }

        /// <summary>
        /// infercons and inferinfo record which constraint caused the fixing to fixedval. force,
        /// infeasible and tightened behave as in SCIPtightenVarLb.
        /// </summary>
        public static SCIP_Retcode SCIPinferVarFixCons(Scip scip, SCIP_Var var, double fixedval, SCIP_Cons infercons, int inferinfo, uint force, SWIGTYPE_p_unsigned_int infeasible, SWIGTYPE_p_unsigned_int tightened)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPinferVarFixCons(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), fixedval, SCIP_Cons.getCPtr(infercons), inferinfo, force, SWIGTYPE_p_unsigned_int.getCPtr(infeasible), SWIGTYPE_p_unsigned_int.getCPtr(tightened));
        }

        /// <summary>
        /// Like SCIPinferVarFixCons but moves only the lower bound to newbound, recording infercons
        /// and the int inferinfo with the change.
        /// </summary>
        public static SCIP_Retcode SCIPinferVarLbCons(Scip scip, SCIP_Var var, double newbound, SCIP_Cons infercons, int inferinfo, uint force, SWIGTYPE_p_unsigned_int infeasible, SWIGTYPE_p_unsigned_int tightened)
        {
            return (SCIP_Retcode)Scip70WrapperCppPINVOKE.SCIPinferVarLbCons(Scip.getCPtr(scip), SCIP_Var.getCPtr(var), newbound, SCIP_Cons.getCPtr(infercons), inferinfo, force, SWIGTYPE_p_unsigned_int.getCPtr(infeasible), SWIGTYPE_p_unsigned_int.getCPtr(tightened));
        }
    }
}
