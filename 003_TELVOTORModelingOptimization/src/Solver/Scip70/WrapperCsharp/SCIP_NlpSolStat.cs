/*
 * COM-visible NLP solution statuses, from GLOBOPT at 0 through LOCOPT, FEASIBLE, the two
 * infeasible kinds and UNBOUNDED, to UNKNOWN at 6.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_NlpSolStat
	{
		SCIP_NLPSOLSTAT_GLOBOPT = 0,
		SCIP_NLPSOLSTAT_LOCOPT = 1,
		SCIP_NLPSOLSTAT_FEASIBLE = 2,
		SCIP_NLPSOLSTAT_LOCINFEASIBLE = 3,
		SCIP_NLPSOLSTAT_GLOBINFEASIBLE = 4,
		SCIP_NLPSOLSTAT_UNBOUNDED = 5,
		SCIP_NLPSOLSTAT_UNKNOWN = 6
	}
}
