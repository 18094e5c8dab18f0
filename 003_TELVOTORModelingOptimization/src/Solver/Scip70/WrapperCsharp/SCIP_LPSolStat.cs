/*
 * COM-visible LP solution statuses 0 to 7. NOTSOLVED is 0 and ERROR is 7, with optimal,
 * infeasible, unbounded ray and three limits in between.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_LPSolStat
	{
		SCIP_LPSOLSTAT_NOTSOLVED = 0,
		SCIP_LPSOLSTAT_OPTIMAL = 1,
		SCIP_LPSOLSTAT_INFEASIBLE = 2,
		SCIP_LPSOLSTAT_UNBOUNDEDRAY = 3,
		SCIP_LPSOLSTAT_OBJLIMIT = 4,
		SCIP_LPSOLSTAT_ITERLIMIT = 5,
		SCIP_LPSOLSTAT_TIMELIMIT = 6,
		SCIP_LPSOLSTAT_ERROR = 7
	}
}
