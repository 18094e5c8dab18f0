/*
 * COM-visible Benders sub statuses numbered 0 to 3. Unknown is 0, so an unset value reads as
 * unknown.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_BendersSubStatus
	{
		SCIP_BENDERSSUBSTATUS_UNKNOWN = 0,
		SCIP_BENDERSSUBSTATUS_OPTIMAL = 1,
		SCIP_BENDERSSUBSTATUS_AUXVIOL = 2,
		SCIP_BENDERSSUBSTATUS_INFEAS = 3
	}
}
