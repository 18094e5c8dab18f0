// Stand-in for the Gurobi .NET API: GRBCallback, the user callback of a model.
// The LinearSolver that solves the model calls nobody back while it searches. The model calls the
// callback once a level of the solve has ended: MULTIOBJ before each further objective level, and
// MIPSOL with the level's incumbent, bound and node count for a mixed-integer model.
namespace Gurobi
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// The user callback; <see cref="Callback"/> reads what <see cref="where"/> makes available.
    /// </summary>
    public abstract class GRBCallback
    {
        /// <summary>
        /// Where the callback is called from (a <see cref="GRB.Callback"/> code).
        /// </summary>
        protected int where;

        private IDictionary<int, object> _info;

        private IDictionary<GRBVar, double> _solution;

        /// <summary>
        /// The user code.
        /// </summary>
        protected abstract void Callback();

        /// <summary>
        /// Gets a double information value.
        /// </summary>
        /// <param name="what">The <see cref="GRB.Callback"/> code of the value.</param>
        /// <returns>The value.</returns>
        protected double GetDoubleInfo(int what)
        {
            return Convert.ToDouble(this.Info(what));
        }

        /// <summary>
        /// Gets an integer information value.
        /// </summary>
        /// <param name="what">The <see cref="GRB.Callback"/> code of the value.</param>
        /// <returns>The value.</returns>
        protected int GetIntInfo(int what)
        {
            return Convert.ToInt32(this.Info(what));
        }

        /// <summary>
        /// Gets a string information value.
        /// </summary>
        /// <param name="what">The <see cref="GRB.Callback"/> code of the value.</param>
        /// <returns>The value.</returns>
        protected string GetStringInfo(int what)
        {
            return Convert.ToString(this.Info(what));
        }

        /// <summary>
        /// Gets the values of the new incumbent (in a MIPSOL callback).
        /// </summary>
        /// <param name="variables">The variables.</param>
        /// <returns>Their values.</returns>
        protected double[] GetSolution(GRBVar[] variables)
        {
            if (this.where != GRB.Callback.MIPSOL || this._solution == null)
            {
                throw new GRBException("No solution is available in this callback.", GRBErrors.DataNotAvailable);
            }

            return variables.Select(v => this._solution.TryGetValue(v, out var value) ? value : throw new GRBException($"Variable {v.VarName} is not in the model.", GRBErrors.NotInModel)).ToArray();
        }

        /// <summary>
        /// Offers a solution to the running search.
        /// </summary>
        /// <param name="variables">The variables.</param>
        /// <param name="values">Their values.</param>
        /// <exception cref="NotSupportedException">Always: the LinearSolver takes no solution while it searches.</exception>
        protected void SetSolution(GRBVar[] variables, double[] values)
        {
            throw new NotSupportedException("A solution cannot be handed to the LinearSolver while it searches.");
        }

        /// <summary>
        /// Calls the callback with the given information.
        /// </summary>
        /// <param name="whereCode">Where it is called from.</param>
        /// <param name="info">The information values by <see cref="GRB.Callback"/> code.</param>
        /// <param name="solution">The incumbent, or null.</param>
        internal void Run(int whereCode, IDictionary<int, object> info, IDictionary<GRBVar, double> solution)
        {
            this.where = whereCode;
            this._info = info;
            this._solution = solution;
            try
            {
                this.Callback();
            }
            finally
            {
                this._info = null;
                this._solution = null;
            }
        }

        private object Info(int what)
        {
            if (this._info == null || !this._info.TryGetValue(what, out var value))
            {
                throw new GRBException($"Information {what} is not available where this callback is called from ({this.where}).", GRBErrors.DataNotAvailable);
            }

            return value;
        }
    }
}
