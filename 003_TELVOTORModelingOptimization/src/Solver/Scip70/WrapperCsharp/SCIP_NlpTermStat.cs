/*
 * COM-visible NLP TermStat values with OKAY at 0. Value 4 is skipped, so LOBJLIM at 3 is followed
 * by NUMERR at 5, and OTHER ends the list at 9.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_NlpTermStat
	{
		SCIP_NLPTERMSTAT_OKAY = 0,
		SCIP_NLPTERMSTAT_TILIM = 1,
		SCIP_NLPTERMSTAT_ITLIM = 2,
		SCIP_NLPTERMSTAT_LOBJLIM = 3,
		SCIP_NLPTERMSTAT_NUMERR = 5,
		SCIP_NLPTERMSTAT_EVALERR = 6,
		SCIP_NLPTERMSTAT_MEMERR = 7,
		SCIP_NLPTERMSTAT_LICERR = 8,
		SCIP_NLPTERMSTAT_OTHER = 9
	}
}
