/*
 * COM-visible row origin kinds: unspecified at 0, then CONSHDLR, CONS, SEPA and REOPT at 1 to 4.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_RowOriginType
	{
		SCIP_ROWORIGINTYPE_UNSPEC = 0,
		SCIP_ROWORIGINTYPE_CONSHDLR = 1,
		SCIP_ROWORIGINTYPE_CONS = 2,
		SCIP_ROWORIGINTYPE_SEPA = 3,
		SCIP_ROWORIGINTYPE_REOPT = 4
	}
}
