/*
 * COM-visible hash map types: unknown 0, pointer 1, real 2 and int 3.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_Hashmaptype
	{
		SCIP_HASHMAPTYPE_UNKNOWN = 0,
		SCIP_HASHMAPTYPE_POINTER = 1,
		SCIP_HASHMAPTYPE_REAL = 2,
		SCIP_HASHMAPTYPE_INT = 3
	}
}
