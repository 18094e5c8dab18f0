/*
 * Four COM-visible Benders solve-loop kinds, numbered 0 to 3: convex and CIP, each also in a user
 * variant.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_BendersSolveLoop
	{
		SCIP_BENDERSSOLVELOOP_CONVEX = 0,
		SCIP_BENDERSSOLVELOOP_CIP = 1,
		SCIP_BENDERSSOLVELOOP_USERCONVEX = 2,
		SCIP_BENDERSSOLVELOOP_USERCIP = 3
	}
}
