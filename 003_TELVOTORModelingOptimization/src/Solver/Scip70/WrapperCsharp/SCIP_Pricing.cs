/*
 * COM-visible pricing choices 0 to 6: LPI default, auto, full, partial, steep, STEEPQSTART and
 * devex.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_Pricing
	{
		SCIP_PRICING_LPIDEFAULT = 0,
		SCIP_PRICING_AUTO = 1,
		SCIP_PRICING_FULL = 2,
		SCIP_PRICING_PARTIAL = 3,
		SCIP_PRICING_STEEP = 4,
		SCIP_PRICING_STEEPQSTART = 5,
		SCIP_PRICING_DEVEX = 6
	}
}
