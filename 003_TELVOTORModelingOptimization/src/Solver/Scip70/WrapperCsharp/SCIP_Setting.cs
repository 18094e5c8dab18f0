/*
 * COM-visible setting with UNDEFINED at 0, then disabled 1, auto 2 and enabled 3.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_Setting
	{
		SCIP_UNDEFINED = 0,
		SCIP_DISABLED = 1,
		SCIP_AUTO = 2,
		SCIP_ENABLED = 3
	}
}
