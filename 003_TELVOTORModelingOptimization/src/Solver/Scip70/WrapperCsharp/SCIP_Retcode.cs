/*
 * COM-visible return codes in which OKAY, at 1, is the only positive value. ERROR is 0, so an
 * unset value reads as an error. Specific failures run from NOMEMORY at -1 to NOTIMPLEMENTED at
 * -18.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_Retcode
	{
		SCIP_OKAY = 1,
		SCIP_ERROR = 0,
		SCIP_NOMEMORY = -1,
		SCIP_READERROR = -2,
		SCIP_WRITEERROR = -3,
		SCIP_NOFILE = -4,
		SCIP_FILECREATEERROR = -5,
		SCIP_LPERROR = -6,
		SCIP_NOPROBLEM = -7,
		SCIP_INVALIDCALL = -8,
		SCIP_INVALIDDATA = -9,
		SCIP_INVALIDRESULT = -10,
		SCIP_PLUGINNOTFOUND = -11,
		SCIP_PARAMETERUNKNOWN = -12,
		SCIP_PARAMETERWRONGTYPE = -13,
		SCIP_PARAMETERWRONGVAL = -14,
		SCIP_KEYALREADYEXISTING = -15,
		SCIP_MAXDEPTHLEVEL = -16,
		SCIP_BRANCHERROR = -17,
		SCIP_NOTIMPLEMENTED = -18
	}
}
