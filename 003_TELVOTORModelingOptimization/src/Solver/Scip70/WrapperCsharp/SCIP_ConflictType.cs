/*
 * COM-visible conflict types 0 to 5, in this order: unknown, propagation, INFEASLP, BNDEXCEEDING,
 * ALTINFPROOF and ALTBNDPROOF.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_ConflictType
	{
		SCIP_CONFTYPE_UNKNOWN = 0,
		SCIP_CONFTYPE_PROPAGATION = 1,
		SCIP_CONFTYPE_INFEASLP = 2,
		SCIP_CONFTYPE_BNDEXCEEDING = 3,
		SCIP_CONFTYPE_ALTINFPROOF = 4,
		SCIP_CONFTYPE_ALTBNDPROOF = 5
	}
}
