/*
 * COM-visible list of four Reopt constraint types, numbered 0 to 3.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum Reopt_ConsType
	{
		REOPT_CONSTYPE_INFSUBTREE = 0,
		REOPT_CONSTYPE_DUALREDS = 1,
		REOPT_CONSTYPE_CUT = 2,
		REOPT_CONSTYPE_UNKNOWN = 3
	}
}
