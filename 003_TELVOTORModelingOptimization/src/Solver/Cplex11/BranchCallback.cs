/*
 * Adapts CPLEX's branch callback to report branching as CplexBranches. The constructor sets up two
 * slots for branch variables, branch values and directions. GetBranches turns those slots into
 * left and right child bounds. It pairs them with GetPreviousBranches, which finds variables whose
 * bounds at the current node differ from their model bounds.
 */
using System.Collections.Generic;
using System.Linq;

namespace TELVOTOR.Modeling.Optimization.Solver.Cplex11
{
    using System;
    using global::ILOG.Concert;
    using global::ILOG.CPLEX;
    using TELVOTOR.Modeling.Optimization.Solver.Cplex;

    /// <summary>The branch callback.</summary>
    internal class BranchCallback : Cplex.BranchCallback
    {
        /// <summary>The cplex solver.</summary>
        private readonly CplexSolver _cplexSolver;

        /// <summary>The directions.</summary>
        private readonly Cplex.BranchDirection[][] _directions;

        /// <summary>The num vars.</summary>
        private readonly INumVar[][] _numVars;

        /// <summary>The values.</summary>
        private readonly double[][] _values;

        /// <summary>
        /// Initializes a new instance of the <see cref="BranchCallback"/> class.
        /// </summary>
        /// <param name="cplexSolver">
        /// The cplex solver.
        /// </param>
        public BranchCallback(CplexSolver cplexSolver)
        {
            if (cplexSolver == null)
            {
                throw new ArgumentNullException("cplexSolver");
            }

            // Each of the two slots holds one set of variables, values and directions; the inner
            // arrays are not created here.
            this._numVars = new INumVar[2][];
            this._values = new double[2][];
            this._directions = new Cplex.BranchDirection[2][];
            this._cplexSolver = cplexSolver;
        }

        /// <summary>
        /// Fetches branches.
        /// </summary>
        /// <returns>The branches.</returns>
        private CplexBranches GetBranches()
        {
            var prev = this.GetPreviousBranches();

            CplexBranch left = null;
            CplexBranch right = null;
            // Only the first value and direction of each slot are read, and a later variable
            // overwrites the left or right branch set by an earlier one.
            for (int i = 0; i < this._numVars.GetLength(0); i++)
            {
                foreach (var v in this._numVars[i])
                {
                    // An Up branch raises the lower bound and a Down branch lowers the upper
                    // bound. For example, with branch value 3 and variable bounds [0,10], Up gives
                    // left [3,10] and Down gives right [0,3].
                    if (this._directions[i][0] == Cplex.BranchDirection.Up)
                    {
                        left = new CplexBranch
                        {
                            LowerBound = this._values[i][0],
                            UpperBound = v.UB,
                            VariableName = v.Name
                        };
                    }
                    else
                    {
                        right = new CplexBranch
                        {
                            LowerBound = v.LB,
                            UpperBound = this._values[i][0],
                            VariableName = v.Name
                        };
                    }
                }
            }

            return new CplexBranches
            {
                PreviousBranches = prev,
                LeftBranch = left,
                RightBranch = right
            };
        }

        /// <summary>
        /// Gets the previous branches.
        /// </summary>
        /// <returns>
        /// The previous branches.
        /// </returns>
        private IEnumerable<CplexBranch> GetPreviousBranches()
        {
            // Keeps only variables whose node bounds differ from their model bounds by more than
            // EPSILON. For example, model [0,10] with node bounds [0,4] yields a branch [0,4].
            // ToList evaluates the query immediately, so the bounds are read at the current node.
            return
                this._cplexSolver.VariablesInCplex.Values.Select(variable => new { variable, lb = this.GetLB(variable) }).Select(a => new { a, ub = this.GetUB(a.variable) })
                    .Where(a => Math.Abs(a.a.variable.LB - a.a.lb) > ModelScope.Current.EPSILON || Math.Abs(a.a.variable.UB - a.ub) > ModelScope.Current.EPSILON).Select(
                        a => new CplexBranch { LowerBound = a.a.lb, UpperBound = a.ub, VariableName = a.a.variable.Name }).ToList();
        }
    }
}
