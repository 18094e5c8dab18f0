/*
 * COM-visible NLP parameter keys numbered 0 to 9, from FROMSCRATCH to FASTFAIL. Renumbering any of
 * them changes the integers seen through COM.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_NlpParam
	{
		SCIP_NLPPAR_FROMSCRATCH = 0,
		SCIP_NLPPAR_VERBLEVEL = 1,
		SCIP_NLPPAR_FEASTOL = 2,
		SCIP_NLPPAR_RELOBJTOL = 3,
		SCIP_NLPPAR_LOBJLIM = 4,
		SCIP_NLPPAR_INFINITY = 5,
		SCIP_NLPPAR_ITLIM = 6,
		SCIP_NLPPAR_TILIM = 7,
		SCIP_NLPPAR_OPTFILE = 8,
		SCIP_NLPPAR_FASTFAIL = 9
	}
}
