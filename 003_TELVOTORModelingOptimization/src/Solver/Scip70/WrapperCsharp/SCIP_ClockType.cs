/*
 * COM-visible clock kinds for timing: default 0, CPU 1 and wall 2.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_ClockType
	{
		SCIP_CLOCKTYPE_DEFAULT = 0,
		SCIP_CLOCKTYPE_CPU = 1,
		SCIP_CLOCKTYPE_WALL = 2
	}
}
