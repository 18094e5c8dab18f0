/*
 * COM-visible display statuses: off 0, auto 1 and on 2.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_DispStatus
	{
		SCIP_DISPSTATUS_OFF = 0,
		SCIP_DISPSTATUS_AUTO = 1,
		SCIP_DISPSTATUS_ON = 2
	}
}
