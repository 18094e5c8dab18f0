/*
 * COM-visible LP algorithms: primal simplex 0, dual simplex 1, barrier 2, and barrier with
 * crossover 3.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_LPAlgo
	{
		SCIP_LPALGO_PRIMALSIMPLEX = 0,
		SCIP_LPALGO_DUALSIMPLEX = 1,
		SCIP_LPALGO_BARRIER = 2,
		SCIP_LPALGO_BARRIERCROSSOVER = 3
	}
}
