/*
 * COM-visible curvature values: unknown 0, convex 1 and concave 2. Linear's 3 equals convex plus
 * concave.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_ExprCurv
	{
		SCIP_EXPRCURV_UNKNOWN = 0,
		SCIP_EXPRCURV_CONVEX = 1,
		SCIP_EXPRCURV_CONCAVE = 2,
		SCIP_EXPRCURV_LINEAR = 3
	}
}
