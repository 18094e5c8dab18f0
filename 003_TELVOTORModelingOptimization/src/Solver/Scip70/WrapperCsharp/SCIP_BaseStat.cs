/*
 * COM-visible list of basis statuses: lower, basic, upper and zero, numbered 0 to 3.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_BaseStat
	{
		SCIP_BASESTAT_LOWER = 0,
		SCIP_BASESTAT_BASIC = 1,
		SCIP_BASESTAT_UPPER = 2,
		SCIP_BASESTAT_ZERO = 3
	}
}
