/*
 * COM-visible solution types: unknown at 0, then HEUR, RELAX, LPRELAX, STRONGBRANCH and PSEUDO at
 * 1 to 5.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_SolType
	{
		SCIP_SOLTYPE_UNKNOWN = 0,
		SCIP_SOLTYPE_HEUR = 1,
		SCIP_SOLTYPE_RELAX = 2,
		SCIP_SOLTYPE_LPRELAX = 3,
		SCIP_SOLTYPE_STRONGBRANCH = 4,
		SCIP_SOLTYPE_PSEUDO = 5
	}
}
