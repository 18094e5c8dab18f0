// Stand-in for the Xpress BCL .NET library (namespace BCL): the problem, solved by Google OR-Tools' LinearSolver.
using System;
using System.Collections.Generic;
using System.Linq;
using Google.OrTools.LinearSolver;
using Optimizer;

namespace BCL
{
    /// <summary>
    /// A problem: variables, constraints, objective and sense. Optimising hands it to OR-Tools (GLOP for LP, SCIP for MIP).
    /// </summary>
    public class XPRBprob : IDisposable
    {
        /// <summary>Control ids as the adapter sets them: time limit (s) and relative MIP gap.</summary>
        internal const int TimeLimitControl = 8020;
        internal const int RelativeGapControl = 7020;

        private readonly List<XPRBvar> _variables = new List<XPRBvar>();
        private readonly List<XPRBctr> _constraints = new List<XPRBctr>();
        private readonly XPRSprob _optimizer;
        private XPRBctr _objective;
        private bool _maximize;
        private bool _matrixLoaded;
        private double[] _mipStart;
        private int _lpStatus = XPRB.LP_UNFINISHED;
        private int _mipStatus = XPRB.MIP_NO_SOL_FOUND;
        private double _objectiveValue = double.NaN;

        public XPRBprob(string name)
        {
            this.Name = name;
            this._optimizer = new XPRSprob(this.BuildSolver);
        }

        internal string Name { get; }

        /// <summary>Type 0 continuous, 1 binary, 2 integer.</summary>
        public XPRBvar newVar(string name, int type, double lowerBound, double upperBound)
        {
            if (type < 0 || type > 2)
            {
                // BCL also has further variable types, such as semi-continuous; this stub throws
                // for them.
                throw new ArgumentOutOfRangeException(nameof(type), type, "Only continuous (0), binary (1) and integer (2) variables are supported.");
            }

            var variable = new XPRBvar(name, type, lowerBound, upperBound);
            this._variables.Add(variable);
            this._matrixLoaded = false;
            return variable;
        }

        /// <summary>A constraint without relation, used as objective function.</summary>
        public XPRBctr newCtr(string name)
        {
            return new XPRBctr(name, null);
        }

        public XPRBctr newCtr(string name, XPRBrelation relation)
        {
            var constraint = new XPRBctr(name, relation);
            this._constraints.Add(constraint);
            this._matrixLoaded = false;
            return constraint;
        }

        public void newSos(int type, XPRBexpr expr)
        {
            // Real BCL accepts special ordered sets; here every call throws.
            throw new NotSupportedException("Special ordered sets are not supported by the linear solver.");
        }

        public void setObj(XPRBctr objective)
        {
            this._objective = objective;
        }

        /// <summary>1 maximise, 0 minimise.</summary>
        public void setSense(int sense)
        {
            this._maximize = sense == 1;
        }

        public XPRSprob getXPRSprob()
        {
            return this._optimizer;
        }

        /// <summary>Bit 1 is set once the matrix is loaded.</summary>
        public int getProbStat()
        {
            return this._matrixLoaded ? 1 : 0;
        }

        /// <summary>Numbers the columns and rows.</summary>
        public int loadMat()
        {
            for (var i = 0; i < this._variables.Count; i++)
            {
                this._variables[i].ColumnNumber = i;
            }

            for (var i = 0; i < this._constraints.Count; i++)
            {
                this._constraints[i].RowNumber = i;
            }

            this._matrixLoaded = true;
            return 0;
        }

        /// <summary>Keeps a start solution (by column) for the next MIP solve.</summary>
        public int loadMIPSol(double[] solution, int numberOfColumns, bool check)
        {
            if (!this._matrixLoaded || solution == null || numberOfColumns > solution.Length)
            {
                return 1;
            }

            this._mipStart = solution.Take(numberOfColumns).ToArray();
            return 0;
        }

        public int lpOptimize()
        {
            this.Optimize(false);
            return 0;
        }

        public int mipOptimize()
        {
            this.Optimize(true);
            return 0;
        }

        public int getLPStat()
        {
            return this._lpStatus;
        }

        public int getMIPStat()
        {
            return this._mipStatus;
        }

        public double getObjVal()
        {
            return this._objectiveValue;
        }

        /// <summary>
        /// Only the model lists are dropped here, as no native problem exists to free.
        /// </summary>
        public void Dispose()
        {
            this._variables.Clear();
            this._constraints.Clear();
            this._objective = null;
        }

        private void Optimize(bool mip)
        {
            if (!this._matrixLoaded)
            {
                this.loadMat();
            }

            this._objectiveValue = double.NaN;
            this._lpStatus = XPRB.LP_UNFINISHED;
            this._mipStatus = XPRB.MIP_NO_SOL_FOUND;

            using (var solver = this.BuildSolver(mip))
            using (var parameters = new MPSolverParameters())
            {
                // Only the time limit and the relative gap controls are read; any other control
                // set on the optimizer is ignored here.
                int timeLimit;
                if (this._optimizer.IntControls.TryGetValue(TimeLimitControl, out timeLimit) && timeLimit > 0)
                {
                    solver.SetTimeLimit(timeLimit * 1000L);
                }

                double gap;
                if (mip && this._optimizer.DoubleControls.TryGetValue(RelativeGapControl, out gap) && gap > 0)
                {
                    parameters.SetDoubleParam(MPSolverParameters.DoubleParam.RELATIVE_MIP_GAP, gap);
                }

                var columns = solver.variables();
                if (mip && this._mipStart != null)
                {
                    var count = Math.Min(this._mipStart.Length, columns.Count);
                    solver.SetHint(new MPVariableVector(columns.Take(count)), this._mipStart.Take(count).ToArray());
                }

                var result = solver.Solve(parameters);
                var hasSolution = result == Solver.ResultStatus.OPTIMAL || (mip && result == Solver.ResultStatus.FEASIBLE);

                if (mip)
                {
                    this._mipStatus = result == Solver.ResultStatus.OPTIMAL ? XPRB.MIP_OPTIMAL
                        : result == Solver.ResultStatus.FEASIBLE ? XPRB.MIP_SOLUTION
                        : result == Solver.ResultStatus.INFEASIBLE ? XPRB.MIP_INFEAS
                        : XPRB.MIP_NO_SOL_FOUND;
                }
                else
                {
                    this._lpStatus = result == Solver.ResultStatus.OPTIMAL ? XPRB.LP_OPTIMAL
                        : result == Solver.ResultStatus.INFEASIBLE ? XPRB.LP_INFEAS
                        : result == Solver.ResultStatus.UNBOUNDED ? XPRB.LP_UNBOUNDED
                        : XPRB.LP_UNFINISHED;
                }

                for (var i = 0; i < this._variables.Count; i++)
                {
                    this._variables[i].Solution = hasSolution ? columns[i].SolutionValue() : double.NaN;
                }

                var rows = solver.constraints();
                for (var i = 0; i < this._constraints.Count; i++)
                {
                    this._constraints[i].HasMipSolution = mip;
                    this._constraints[i].Dual = hasSolution && !mip ? rows[i].DualValue() : double.NaN;
                }

                if (hasSolution)
                {
                    this._objectiveValue = solver.Objective().Value();
                }
            }
        }

        /// <summary>
        /// Builds the OR-Tools model: column i is variable i, row i is constraint i.
        /// </summary>
        private Solver BuildSolver(bool mip)
        {
            var solver = Solver.CreateSolver(mip ? "SCIP" : "GLOP");
            var columns = new Dictionary<XPRBvar, Variable>();
            foreach (var v in this._variables)
            {
                Variable column;
                if (!mip || v.Type == 0)
                {
                    column = v.Type == 1
                        ? solver.MakeNumVar(Math.Max(v.LowerBound, 0), Math.Min(v.UpperBound, 1), v.Name)
                        : solver.MakeNumVar(v.LowerBound, v.UpperBound, v.Name);
                }
                else if (v.Type == 1)
                {
                    column = solver.MakeIntVar(Math.Max(v.LowerBound, 0), Math.Min(v.UpperBound, 1), v.Name);
                }
                else
                {
                    column = solver.MakeIntVar(v.LowerBound, v.UpperBound, v.Name);
                }

                columns.Add(v, column);
            }

            foreach (var c in this._constraints)
            {
                var expr = c.Relation.Expression;
                var row = solver.MakeConstraint(c.Relation.Lower - expr.Constant, c.Relation.Upper - expr.Constant, c.Name);
                foreach (var term in expr.Terms)
                {
                    row.SetCoefficient(columns[term.Key], term.Value);
                }
            }

            var objective = solver.Objective();
            if (this._objective != null)
            {
                foreach (var term in this._objective.Expression.Terms)
                {
                    objective.SetCoefficient(columns[term.Key], term.Value);
                }

                objective.SetOffset(this._objective.Expression.Constant);
            }

            if (this._maximize)
            {
                objective.SetMaximization();
            }
            else
            {
                objective.SetMinimization();
            }

            return solver;
        }

        /// <summary>The model as OR-Tools writes it, MIP if any column is discrete.</summary>
        private Solver BuildSolver()
        {
            return this.BuildSolver(this._variables.Any(v => v.Type != 0));
        }
    }
}
