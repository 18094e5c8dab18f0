/*
 * COM-visible Domchg types: dynamic 0, both 1 and bound 2.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_DomchgType
	{
		SCIP_DOMCHGTYPE_DYNAMIC = 0,
		SCIP_DOMCHGTYPE_BOTH = 1,
		SCIP_DOMCHGTYPE_BOUND = 2
	}
}
