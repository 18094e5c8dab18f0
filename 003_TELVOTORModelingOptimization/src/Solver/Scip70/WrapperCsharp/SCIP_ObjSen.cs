/*
 * COM-visible ObjSen values: maximize -1 and minimize 1, so zero names no member.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_ObjSen
	{
		SCIP_OBJSEN_MAXIMIZE = -1,
		SCIP_OBJSEN_MINIMIZE = 1
	}
}
