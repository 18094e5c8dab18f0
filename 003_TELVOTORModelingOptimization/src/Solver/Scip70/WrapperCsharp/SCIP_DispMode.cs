/*
 * COM-visible display modes on a uint base. ALL, at 3, equals DEFAULT plus CONCURRENT.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_DispMode : uint
	{
		SCIP_DISPMODE_DEFAULT = 1,
		SCIP_DISPMODE_CONCURRENT = 2,
		SCIP_DISPMODE_ALL = 3
	}
}
