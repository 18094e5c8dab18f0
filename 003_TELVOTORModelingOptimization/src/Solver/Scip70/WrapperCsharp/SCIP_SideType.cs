/*
 * COM-visible side selector: left 0 and right 1.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_SideType
	{
		SCIP_SIDETYPE_LEFT = 0,
		SCIP_SIDETYPE_RIGHT = 1
	}
}
