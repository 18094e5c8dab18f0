/*
 * COM-visible choice between ESTIMCONDITION at 0 and EXACTCONDITION at 1.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_LPSolQuality
	{
		SCIP_LPSOLQUALITY_ESTIMCONDITION = 0,
		SCIP_LPSOLQUALITY_EXACTCONDITION = 1
	}
}
