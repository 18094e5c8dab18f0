/*
 * COM-visible parallel modes: opportunistic 0 and deterministic 1.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_Parallelmode
	{
		SCIP_PARA_OPPORTUNISTIC = 0,
		SCIP_PARA_DETERMINISTIC = 1
	}
}
