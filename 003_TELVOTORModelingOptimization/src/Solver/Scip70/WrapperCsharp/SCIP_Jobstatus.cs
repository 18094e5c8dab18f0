/*
 * COM-visible job states: -1 means no such job, and 0 to 2 are queued, running and finished.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_Jobstatus
	{
		SCIP_JOB_DOESNOTEXIST = -1,
		SCIP_JOB_INQUEUE = 0,
		SCIP_JOB_ISRUNNING = 1,
		SCIP_JOB_ISFINISHED = 2
	}
}
