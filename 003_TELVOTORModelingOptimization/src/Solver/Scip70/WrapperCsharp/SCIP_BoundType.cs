/*
 * COM-visible pair of bound sides: lower is 0 and upper is 1.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_BoundType
	{
		SCIP_BOUNDTYPE_LOWER = 0,
		SCIP_BOUNDTYPE_UPPER = 1
	}
}
