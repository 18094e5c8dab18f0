/*
 * COM-visible branching directions: downwards 0, upwards 1, fixed 2 and auto 3.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_BranchDir
	{
		SCIP_BRANCHDIR_DOWNWARDS = 0,
		SCIP_BRANCHDIR_UPWARDS = 1,
		SCIP_BRANCHDIR_FIXED = 2,
		SCIP_BRANCHDIR_AUTO = 3
	}
}
