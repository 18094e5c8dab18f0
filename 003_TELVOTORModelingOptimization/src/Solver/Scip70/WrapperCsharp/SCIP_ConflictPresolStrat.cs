/*
 * COM-visible strategies: disabled 0, only local 1 and only global 2. Both is 3, the sum of the
 * local and global values.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_ConflictPresolStrat
	{
		SCIP_CONFPRES_DISABLED = 0,
		SCIP_CONFPRES_ONLYLOCAL = 1,
		SCIP_CONFPRES_ONLYGLOBAL = 2,
		SCIP_CONFPRES_BOTH = 3
	}
}
