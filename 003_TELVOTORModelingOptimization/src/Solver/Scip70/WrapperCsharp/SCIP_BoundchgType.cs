/*
 * COM-visible bound change types: branching is 0, CONSINFER is 1 and PROPINFER is 2.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_BoundchgType
	{
		SCIP_BOUNDCHGTYPE_BRANCHING = 0,
		SCIP_BOUNDCHGTYPE_CONSINFER = 1,
		SCIP_BOUNDCHGTYPE_PROPINFER = 2
	}
}
