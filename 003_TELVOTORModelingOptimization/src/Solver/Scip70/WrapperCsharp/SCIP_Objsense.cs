/*
 * Same numbering as SCIP_ObjSen: maximize -1 and minimize 1, with zero unnamed.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_Objsense
	{
		SCIP_OBJSENSE_MAXIMIZE = -1,
		SCIP_OBJSENSE_MINIMIZE = 1
	}
}
