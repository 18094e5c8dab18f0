/*
 * COM-visible expression operator codes. The numbering has gaps at 4 to 7, 22 to 23 and 28 to 63,
 * so the values are not a dense index.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum SCIP_ExprOp
	{
		SCIP_EXPR_VARIDX = 1,
		SCIP_EXPR_CONST = 2,
		SCIP_EXPR_PARAM = 3,
		SCIP_EXPR_PLUS = 8,
		SCIP_EXPR_MINUS = 9,
		SCIP_EXPR_MUL = 10,
		SCIP_EXPR_DIV = 11,
		SCIP_EXPR_SQUARE = 12,
		SCIP_EXPR_SQRT = 13,
		SCIP_EXPR_REALPOWER = 14,
		SCIP_EXPR_INTPOWER = 15,
		SCIP_EXPR_SIGNPOWER = 16,
		SCIP_EXPR_EXP = 17,
		SCIP_EXPR_LOG = 18,
		SCIP_EXPR_SIN = 19,
		SCIP_EXPR_COS = 20,
		SCIP_EXPR_TAN = 21,
		SCIP_EXPR_MIN = 24,
		SCIP_EXPR_MAX = 25,
		SCIP_EXPR_ABS = 26,
		SCIP_EXPR_SIGN = 27,
		/// <summary>
		/// Codes from 64 upward hold SUM through USER, and LAST at 70 ends the list.
		/// </summary>
		SCIP_EXPR_SUM = 64,
		SCIP_EXPR_PRODUCT = 65,
		SCIP_EXPR_LINEAR = 66,
		SCIP_EXPR_QUADRATIC = 67,
		SCIP_EXPR_POLYNOMIAL = 68,
		SCIP_EXPR_USER = 69,
		SCIP_EXPR_LAST = 70
	}
}
