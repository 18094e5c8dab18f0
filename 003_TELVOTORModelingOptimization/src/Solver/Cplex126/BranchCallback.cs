/*
 * Turns the branching state of a CPLEX node into CplexBranches, a record of the bounds the node
 * already carries plus the left and right child bounds. Up to two child branches are held in
 * parallel two-slot arrays of variables, branch values and directions. Bounds tightened at the
 * node are found by comparing each solver variable's model bounds with the node's bounds.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Cplex126
{
    using System;
    using System.Linq;
    using ILOG.Concert;
    using ILOG.CPLEX;

    /// <summary>
    /// Callback to observe the branche decisions of CPLEX.
    /// </summary>
    internal class BranchCallback : Cplex.BranchCallback
    {
        /// <summary>
        /// The CPLEX solver
        /// </summary>
        private readonly CplexSolver _cplexSolver;

        /// <summary>
        /// The directions.
        /// </summary>
        private readonly Cplex.BranchDirection[][] _directions;

        /// <summary>
        /// The num variables.
        /// </summary>
        private readonly INumVar[][] _numVars;

        /// <summary>
        /// The values.
        /// </summary>
        private readonly double[][] _values;

        /// <summary>
        /// Initializes a new instance of the <see cref="BranchCallback" /> class.
        /// </summary>
        /// <param name="cplexSolver">The CPLEX solver.</param>
        /// <exception cref="System.ArgumentNullException">cplexSolver.</exception>
        public BranchCallback(CplexSolver cplexSolver)
        {
            if (cplexSolver == null)
            {
                throw new ArgumentNullException("cplexSolver");
            }

            // Only the outer arrays are created here. The inner arrays must be filled before
            // GetBranches runs, since it iterates them directly.
            this._numVars = new INumVar[2][];
            this._values = new double[2][];
            this._directions = new Cplex.BranchDirection[2][];
            this._cplexSolver = cplexSolver;
        }

        /// <summary>
        /// Gets all branches.
        /// </summary>
        /// <returns>
        /// All Branches.
        /// </returns>
        private Optimization.Solver.Cplex.CplexBranches GetBranches()
        {
            var previousBranches = this.GetPreviousBranches();
            Optimization.Solver.Cplex.CplexBranch leftBranch = null;
            Optimization.Solver.Cplex.CplexBranch rightBranch = null;

            // Only entry 0 of each direction and value array is read. If a slot holds several
            // variables, the last one overwrites the branch.
            for (int index = 0; index < this._numVars.GetLength(0); index++)
            {
                foreach (INumVar val in this._numVars[index])
                {
                    // An up branch keeps the variable's upper bound and raises the lower bound to
                    // the branch value. For x in [0,10] with value 3, this gives the left branch
                    // [3,10]; a down branch gives the right branch [0,3].
                    if (this._directions[index][0] == Cplex.BranchDirection.Up)
                    {
                        leftBranch = new Optimization.Solver.Cplex.CplexBranch { LowerBound = new double?(this._values[index][0]), UpperBound = new double?(val.UB), VariableName = val.Name };
                    }
                    else
                    {
                        rightBranch = new Optimization.Solver.Cplex.CplexBranch { LowerBound = new double?(val.LB), UpperBound = new double?(this._values[index][0]), VariableName = val.Name };
                    }
                }
            }

            return new Optimization.Solver.Cplex.CplexBranches
                       {
                           PreviousBranches = previousBranches,
                           LeftBranch = leftBranch,
                           RightBranch = rightBranch
                       };
        }

        /// <summary>
        /// Gets the previous branches.
        /// </summary>
        /// <returns>
        /// The previous branches.
        /// </returns>
        private System.Collections.Generic.IEnumerable<Optimization.Solver.Cplex.CplexBranch> GetPreviousBranches()
        {
            // A variable counts as previously branched when its node bound differs from its model
            // bound by more than the current scope's EPSILON. For x modelled in [0,10] with node
            // bounds [0,4], a branch with bounds [0,4] is produced; untouched variables are
            // skipped. ToList evaluates this immediately, while the callback is active.
            return
                this._cplexSolver.VariablesInCplex.Values.Select(
                    variable => new { variable, lb = this.GetLB(variable) })
                    .Select(a => new { a, ub = this.GetUB(a.variable) })
                    .Where(a => Math.Abs(a.a.variable.LB - a.a.lb) > ModelScope.Current.EPSILON || Math.Abs(a.a.variable.UB - a.ub) > ModelScope.Current.EPSILON)
                    .Select(a => new Optimization.Solver.Cplex.CplexBranch { LowerBound = new double?(a.a.lb), UpperBound = new double?(a.ub), VariableName = a.a.variable.Name })
                    .ToList();
        }
    }
}
