/*
 * COM-visible Benders sub types at 0 to 3: convex and nonconvex, each in CONT or DIS form. Unknown
 * is last, at 4.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_BendersSubType
	{
		SCIP_BENDERSSUBTYPE_CONVEXCONT = 0,
		SCIP_BENDERSSUBTYPE_CONVEXDIS = 1,
		SCIP_BENDERSSUBTYPE_NONCONVEXCONT = 2,
		SCIP_BENDERSSUBTYPE_NONCONVEXDIS = 3,
		SCIP_BENDERSSUBTYPE_UNKNOWN = 4
	}
}
