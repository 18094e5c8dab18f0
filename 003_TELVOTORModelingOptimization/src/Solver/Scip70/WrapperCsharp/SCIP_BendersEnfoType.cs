/*
 * Four COM-visible Benders Enfo types numbered 1 to 4, so the default value 0 names no member.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_BendersEnfoType
	{
		SCIP_BENDERSENFOTYPE_LP = 1,
		SCIP_BENDERSENFOTYPE_RELAX = 2,
		SCIP_BENDERSENFOTYPE_PSEUDO = 3,
		SCIP_BENDERSENFOTYPE_CHECK = 4
	}
}
