/*
 * COM-visible parameter value types 0 to 5, in this order: bool, int, long int, real, char and
 * string.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_ParamType
	{
		SCIP_PARAMTYPE_BOOL = 0,
		SCIP_PARAMTYPE_INT = 1,
		SCIP_PARAMTYPE_LONGINT = 2,
		SCIP_PARAMTYPE_REAL = 3,
		SCIP_PARAMTYPE_CHAR = 4,
		SCIP_PARAMTYPE_STRING = 5
	}
}
