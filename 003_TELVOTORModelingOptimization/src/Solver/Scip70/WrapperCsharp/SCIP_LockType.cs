/*
 * COM-visible lock kinds: model 0 and conflict 1.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_LockType
	{
		SCIP_LOCKTYPE_MODEL = 0,
		SCIP_LOCKTYPE_CONFLICT = 1
	}
}
