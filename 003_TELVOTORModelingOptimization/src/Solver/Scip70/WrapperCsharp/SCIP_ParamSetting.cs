/*
 * COM-visible ParamSetting values: default 0, aggressive 1, fast 2 and off 3.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_ParamSetting
	{
		SCIP_PARAMSETTING_DEFAULT = 0,
		SCIP_PARAMSETTING_AGGRESSIVE = 1,
		SCIP_PARAMSETTING_FAST = 2,
		SCIP_PARAMSETTING_OFF = 3
	}
}
