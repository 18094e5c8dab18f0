/*
 * COM-visible result codes 1 to 18, with no gaps and no member at 0, so default(SCIP_Result) names
 * nothing. DIDNOTRUN is 1 and DELAYNODE is 18.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_Result
	{
		SCIP_DIDNOTRUN = 1,
		SCIP_DELAYED = 2,
		SCIP_DIDNOTFIND = 3,
		SCIP_FEASIBLE = 4,
		SCIP_INFEASIBLE = 5,
		SCIP_UNBOUNDED = 6,
		SCIP_CUTOFF = 7,
		SCIP_SEPARATED = 8,
		SCIP_NEWROUND = 9,
		SCIP_REDUCEDDOM = 10,
		SCIP_CONSADDED = 11,
		SCIP_CONSCHANGED = 12,
		SCIP_BRANCHED = 13,
		SCIP_SOLVELP = 14,
		SCIP_FOUNDSOL = 15,
		SCIP_SUSPENDED = 16,
		SCIP_SUCCESS = 17,
		SCIP_DELAYNODE = 18
	}
}
