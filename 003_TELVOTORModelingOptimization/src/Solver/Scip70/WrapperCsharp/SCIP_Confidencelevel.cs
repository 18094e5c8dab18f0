/*
 * COM-visible confidence levels ordered from MIN at 0 to MAX at 4, so numeric comparison follows
 * the level.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_Confidencelevel
	{
		SCIP_CONFIDENCELEVEL_MIN = 0,
		SCIP_CONFIDENCELEVEL_LOW = 1,
		SCIP_CONFIDENCELEVEL_MEDIUM = 2,
		SCIP_CONFIDENCELEVEL_HIGH = 3,
		SCIP_CONFIDENCELEVEL_MAX = 4
	}
}
