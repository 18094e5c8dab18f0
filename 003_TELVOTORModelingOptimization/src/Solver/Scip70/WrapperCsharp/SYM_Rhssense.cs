using System.Runtime.InteropServices;
namespace TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp
{
    [ComVisible(true)]
    public enum SYM_Rhssense
    {
        /// <summary>
        /// Values are fixed integers passed to the native side; the misspelt member name is used as
        /// it stands.
        /// </summary>
        SYM_SENSE_UNKOWN = 0,
        SYM_SENSE_INEQUALITY = 1,
        /**< an inequality constraint */
        SYM_SENSE_EQUATION = 2,
        /**< an equation constraint */
        SYM_SENSE_XOR = 3,  /**< an XOR constraint (with arbitrary many variables) */
        SYM_SENSE_AND = 4,  /**< an AND constraint (with arbitrary many variables) */
        SYM_SENSE_OR = 5,  /**< an OR constraint (with arbitrary many variables) */

        /// <summary>
        /// The two bound disjunction kinds are told apart by how binary and nonbinary variables
        /// relate, as described below each member.
        /// </summary>
        SYM_SENSE_BOUNDIS_TYPE_1 = 6,
        /**< a bound disjunction constraint with two linear inequalities
          *   and at least one of the inequalities being required to be
          *   exactly binary constraint are not yet (in this method) */
        SYM_SENSE_BOUNDIS_TYPE_2 = 7
        /**< a bound disjunction constraint with two linear inequalities and
          *   number of nonbinary variables larger or equal than the number
          *   of binary variables */
    }
}
