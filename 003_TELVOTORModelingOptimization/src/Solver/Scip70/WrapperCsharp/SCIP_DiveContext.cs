/*
 * COM-visible dive contexts: total 0, single 1 and adaptive 2.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_DiveContext
	{
		SCIP_DIVECONTEXT_TOTAL = 0,
		SCIP_DIVECONTEXT_SINGLE = 1,
		SCIP_DIVECONTEXT_ADAPTIVE = 2
	}
}
