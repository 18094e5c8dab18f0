/*
 * COM-visible stages 0 to 13, numbered in listed order, so a numeric comparison compares list
 * positions. The PRESOLVE entries sit at 4 to 7 and the SOLVE entries at 8 to 11.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_Stage
	{
		SCIP_STAGE_INIT = 0,
		SCIP_STAGE_PROBLEM = 1,
		SCIP_STAGE_TRANSFORMING = 2,
		SCIP_STAGE_TRANSFORMED = 3,
		SCIP_STAGE_INITPRESOLVE = 4,
		SCIP_STAGE_PRESOLVING = 5,
		SCIP_STAGE_EXITPRESOLVE = 6,
		SCIP_STAGE_PRESOLVED = 7,
		SCIP_STAGE_INITSOLVE = 8,
		SCIP_STAGE_SOLVING = 9,
		SCIP_STAGE_SOLVED = 10,
		SCIP_STAGE_EXITSOLVE = 11,
		SCIP_STAGE_FREETRANS = 12,
		SCIP_STAGE_FREE = 13
	}
}
