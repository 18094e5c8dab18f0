/*
 * COM-visible Reopt types 0 to 7, from NONE at 0 through TRANSIT, INFSUBTREE, STRBRANCHED,
 * LOGICORNODE, LEAF and PRUNED to FEASIBLE at 7.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_ReoptType
	{
		SCIP_REOPTTYPE_NONE = 0,
		SCIP_REOPTTYPE_TRANSIT = 1,
		SCIP_REOPTTYPE_INFSUBTREE = 2,
		SCIP_REOPTTYPE_STRBRANCHED = 3,
		SCIP_REOPTTYPE_LOGICORNODE = 4,
		SCIP_REOPTTYPE_LEAF = 5,
		SCIP_REOPTTYPE_PRUNED = 6,
		SCIP_REOPTTYPE_FEASIBLE = 7
	}
}
