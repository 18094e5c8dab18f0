/*
 * COM-visible solution origins 0 to 7, from ORIGINAL at 0 through ZERO, LPSOL, NLPSOL, RELAXSOL,
 * PSEUDOSOL and PARTIAL to UNKNOWN at 7.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_SolOrigin
	{
		SCIP_SOLORIGIN_ORIGINAL = 0,
		SCIP_SOLORIGIN_ZERO = 1,
		SCIP_SOLORIGIN_LPSOL = 2,
		SCIP_SOLORIGIN_NLPSOL = 3,
		SCIP_SOLORIGIN_RELAXSOL = 4,
		SCIP_SOLORIGIN_PSEUDOSOL = 5,
		SCIP_SOLORIGIN_PARTIAL = 6,
		SCIP_SOLORIGIN_UNKNOWN = 7
	}
}
