/*
 * Collects the branching state of the current node as CplexBranch records, inside a CPLEX branch
 * callback. GetBranches combines two sources into one CplexBranches result. The first is the
 * bounds that differ at this node, which GetPreviousBranches finds by comparing each solver
 * variable's node bounds with its model bounds. The second is a left and a right child, built from
 * three parallel two-slot arrays of variables, values and directions. The solver passed to the
 * constructor supplies the variable dictionary.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Cplex124
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using ILOG.Concert;
    using ILOG.CPLEX;

    using TELVOTOR.Modeling.Optimization.Solver.Cplex;

    /// <summary>
    /// Class to hook information of a branch out.
    /// </summary>
    internal class BranchCallback : Cplex.BranchCallback
    {
        /// <summary>
        /// The CPlex solver.
        /// </summary>
        private readonly CplexSolver _cplexSolver;

        /// <summary>
        /// The branch directions.
        /// </summary>
        private readonly Cplex.BranchDirection[][] _directions;

        /// <summary>
        /// The variables.
        /// </summary>
        private readonly INumVar[][] _numVars;

        /// <summary>
        /// The variable values.
        /// </summary>
        private readonly double[][] _values;

        /// <summary>
        /// Initializes a new instance of the <see cref="BranchCallback"/> class.
        /// </summary>
        /// <param name="cplexSolver">The CPlex solver.</param>
        public BranchCallback(CplexSolver cplexSolver)
        {
            // A null solver fails here, because GetPreviousBranches reads its VariablesInCplex on
            // every call.
            if (cplexSolver == null)
            {
                throw new ArgumentNullException("cplexSolver");
            }

            // Slots 0 and 1 line up across the three arrays: slot i pairs _numVars[i] with
            // _values[i] and _directions[i]. Only the outer arrays are created here.
            this._numVars = new INumVar[2][];
            this._values = new double[2][];
            this._directions = new Cplex.BranchDirection[2][];
            this._cplexSolver = cplexSolver;
        }

        /// <summary>
        /// Retrieves the current branches.
        /// </summary>
        /// <returns>The current branches.</returns>
        private CplexBranches GetBranches()
        {
            // A slot whose first direction is Up yields a left child [value, UB]; any other
            // direction yields a right child [LB, value]. Both use element 0 of the slot. For
            // example, slot 0 Up with value 3 on a variable bounded [0,10] gives left [3,10], and
            // slot 1 Down with value 2 on a variable bounded [0,10] gives right [0,2]. If both
            // slots point the same way, the other child stays null. If a slot holds several
            // variables, the last one overwrites the earlier ones.
            var previousBranches = this.GetPreviousBranches();
            CplexBranch leftBranch = null;
            CplexBranch rightBranch = null;
            for (var i = 0; i < this._numVars.GetLength(0); i++)
            {
                foreach (var numVar in this._numVars[i])
                {
                    if (this._directions[i][0] == Cplex.BranchDirection.Up)
                    {
                        leftBranch = new CplexBranch
                                         {
                                             LowerBound = this._values[i][0], 
                                             UpperBound = numVar.UB, 
                                             VariableName = numVar.Name
                                         };
                    }
                    else
                    {
                        rightBranch = new CplexBranch
                                          {
                                              LowerBound = numVar.LB, 
                                              UpperBound = this._values[i][0], 
                                              VariableName = numVar.Name
                                          };
                    }
                }
            }

            return new CplexBranches
                                   {
                                       PreviousBranches = previousBranches, 
                                       LeftBranch = leftBranch, 
                                       RightBranch = rightBranch
                                   };
        }

        /// <summary>
        /// Retrieves the set of current decisions.
        /// </summary>
        /// <returns>The set of current decisions.</returns>
        private IEnumerable<CplexBranch> GetPreviousBranches()
        {
            // Keeps only the variables whose node bounds differ from their model bounds by more
            // than EPSILON. For example, a variable declared [0,1] with node bounds [1,1] yields
            // the branch [1,1]. ToList makes GetLB and GetUB run during this call rather than when
            // the caller enumerates the result.
            return (from variable in this._cplexSolver.VariablesInCplex.Values
                    select new { variable, lb = this.GetLB(variable) }
                    into a
                    select new { a.variable, a.lb, ub = this.GetUB(a.variable) }
                    into a
                    where
                        Math.Abs(a.variable.LB - a.lb) > ModelScope.Current.EPSILON
                        || Math.Abs(a.variable.UB - a.ub) > ModelScope.Current.EPSILON
                    select new CplexBranch
                               {
                                   LowerBound = a.lb, UpperBound = a.ub, VariableName = a.variable.Name 
                               }).ToList();
        }
    }
}
