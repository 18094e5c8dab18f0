namespace TELVOTOR.Modeling.Optimization.Solver.Cplex125
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using ILOG.Concert;

    using TELVOTOR.Modeling.Optimization.Solver.Cplex;

    // ReSharper disable once InconsistentNaming
    internal class BranchCallback : ILOG.CPLEX.Cplex.BranchCallback
    {
        #region Fields

        /// <summary>
        /// The cplex solver.
        /// </summary>
        private readonly CplexSolver _cplexSolver;

        /// <summary>
        /// Cplex variable and branch direction for a branch.
        /// </summary>
        // ReSharper disable once InconsistentNaming
#pragma warning disable SA1310 // Field names must not contain underscore
        private readonly ILOG.CPLEX.Cplex.BranchDirection[][] _directions;
#pragma warning restore SA1310 // Field names must not contain underscore

        /// <summary>
        /// Cplex variables for a branch.
        /// </summary>
        // ReSharper disable once InconsistentNaming
#pragma warning disable SA1310 // Field names must not contain underscore
        private readonly ILOG.Concert.INumVar[][] _numVars;
#pragma warning restore SA1310 // Field names must not contain underscore

        /// <summary>
        /// Cplex variable values for a branch.
        /// </summary>
        // ReSharper disable once InconsistentNaming
#pragma warning disable SA1310 // Field names must not contain underscore
        private readonly double[][] _values;
#pragma warning restore SA1310 // Field names must not contain underscore

        #endregion

        #region Constructors and Destructors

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
                throw new ArgumentNullException(nameof(cplexSolver));
            }

            // Each array has exactly two slots, one per child of a binary branch, and the three
            // arrays are indexed in parallel: slot i of _numVars, _values and _directions
            // describes the same child.
            this._numVars = new ILOG.Concert.INumVar[2][];
            // The slots start as null inner arrays; GetBranches iterates them directly, so they
            // must be filled with the branch data before it is called.
            this._values = new double[2][];
            // The direction of each child is read only from element zero of its inner array.
            this._directions = new ILOG.CPLEX.Cplex.BranchDirection[2][];
            this._cplexSolver = cplexSolver;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets all branches made by Cplex up to now.
        /// </summary>
        /// <returns>
        /// All branches made by Cplex up to now.
        /// </returns>
        private CplexBranches GetBranches()
        {
            // The earlier bound changes are gathered first, so the returned object holds both the
            // history of tightened bounds and the current split.
            var previousBranches = this.GetPreviousBranches();
#pragma warning disable IDE0033 // Use explicit type instead of 'var'
            CplexBranch leftBranch = null;
            CplexBranch rightBranch = null;
#pragma warning restore IDE0033 // Use explicit type instead of 'var'

            // GetLength(0) is always 2 here because of the constructor, so the loop covers both
            // children.
            for (var i = 0; i < this._numVars.GetLength(0); i++)
            {
                // Every variable of a child overwrites the same left or right branch, so when a
                // child holds several variables only the last one is kept, and element zero of the
                // values is used for all of them.
                foreach (INumVar var in this._numVars[i])
                {
                    // An Up direction makes the left branch with the branching value as new lower
                    // bound; any other direction makes the right branch with it as new upper
                    // bound.
                    if (this._directions[i][0] == ILOG.CPLEX.Cplex.BranchDirection.Up)
                    {
                        // Example: branching on x with value 3 and upper bound 10 in the Up
                        // direction gives a left branch with bounds 3 to 10.
                        leftBranch = new CplexBranch
                        {
                            LowerBound = this._values[i][0],
                            UpperBound = var.UB,
                            VariableName = var.Name
                        };
                    }
                    else
                    {
                        // Example: branching on x with value 3 and lower bound 0 in the other
                        // direction gives a right branch with bounds 0 to 3.
                        rightBranch = new CplexBranch
                        {
                            LowerBound = var.LB,
                            UpperBound = this._values[i][0],
                            VariableName = var.Name
                        };
                    }
                }
            }

            // Either child stays null when no slot produced it, for instance when both directions
            // are Up; callers have to handle a missing side.
            return new CplexBranches
            {
                PreviousBranches = previousBranches,
                LeftBranch = leftBranch,
                RightBranch = rightBranch
            };
        }

        /// <summary>
        /// Gets all branches of variables that do not have their original lower and upper bound.
        /// </summary>
        /// <returns>
        /// All branches of variables that do not have their original lower and upper bound.
        /// </returns>
        private IEnumerable<CplexBranch> GetPreviousBranches()
        {
            // A variable counts as branched on only when its node bound differs from its model
            // bound by more than the scope's EPSILON, so tiny numeric drift does not appear as a
            // branch; ToList fixes the result while the callback's node data is valid.
            return this._cplexSolver.VariablesInCplex.Values.Select(variable => new
            {
                variable,
                lb = this.GetLB(variable)
            }).Select(a => new
            {
                a,
                ub = this.GetUB(a.variable)
            })
              .Where(a => Math.Abs(a.a.variable.LB - a.a.lb) > ModelScope.Current.EPSILON || Math.Abs(a.a.variable.UB - a.ub) > ModelScope.Current.EPSILON)
              .Select(a => new CplexBranch
              {
                  LowerBound = a.a.lb,
                  UpperBound = a.ub,
                  VariableName = a.a.variable.Name
              }).ToList();
        }

        #endregion
    }
}
