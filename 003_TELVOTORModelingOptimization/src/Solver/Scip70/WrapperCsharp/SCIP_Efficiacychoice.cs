/*
 * COM-visible choice of LP, RELAX or NLP, numbered 0 to 2.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_Efficiacychoice
	{
		SCIP_EFFICIACYCHOICE_LP = 0,
		SCIP_EFFICIACYCHOICE_RELAX = 1,
		SCIP_EFFICIACYCHOICE_NLP = 2
	}
}
