// Stands in for the CPLEX .NET class ILOG.CPLEX.Cplex: a model of variables, ranges and one
// objective, built through Concert expressions, and its solve. Solve hands the linear or mixed-integer
// model to Google.OrTools' linear solver (SCIP when a variable is integer, GLOP otherwise) with the
// time limit, the relative and absolute gap, the optimality tolerance, presolve on/off and the MIP
// start; values, duals, objective value, best bound, node count and status come back from it. The
// other parameters, branching priorities and directions are kept but have no counterpart there.
// Quadratic terms, special ordered sets and branch callbacks throw NotSupportedException.
namespace ILOG.CPLEX
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using Google.OrTools.LinearSolver;

    using ILOG.Concert;

    using Objective = ILOG.Concert.Objective;
    using LinearExpr = ILOG.Concert.LinearExpr;
    using Range = ILOG.Concert.Range;

    public partial class Cplex
    {
        /// <summary>Bounds at or beyond this magnitude count as infinite.</summary>
        private const double Infinity = 1e20;

        private readonly List<NumVar> _variables = new List<NumVar>();

        private readonly List<Range> _ranges = new List<Range>();

        private readonly Dictionary<Parameter, object> _parameters = new Dictionary<Parameter, object>();

        private readonly Dictionary<NumVar, int> _priorities = new Dictionary<NumVar, int>();

        private readonly Dictionary<NumVar, BranchDirection> _directions = new Dictionary<NumVar, BranchDirection>();

        private readonly List<KeyValuePair<NumVar[], double[]>> _mipStarts = new List<KeyValuePair<NumVar[], double[]>>();

        private readonly List<MIPInfoCallback> _infoCallbacks = new List<MIPInfoCallback>();

        private Objective _objective;

        private Aborter _aborter;

        private TextWriter _out = Console.Out;

        private TextWriter _warning = Console.Out;

        private string _name = string.Empty;

        private Status _status = Status.Unknown;

        private bool _lastSolveWasMip;

        private double? _objValue;

        private double? _bestBound;

        private int _nodes;

        private Dictionary<NumVar, double> _values;

        private Dictionary<Range, double> _duals;

        #region model

        public INumVar NumVar(double lb, double ub, NumVarType type, string name)
        {
            var var = new NumVar(lb, ub, type, name);
            this._variables.Add(var);
            return var;
        }

        public ILinearNumExpr LinearNumExpr()
        {
            return new LinearExpr();
        }

        public ILinearNumExpr LinearNumExpr(double value)
        {
            return new LinearExpr(value);
        }

        public INumExpr Prod(double factor, INumExpr expr)
        {
            return LinearExpr.From(expr, factor);
        }

        public INumExpr Prod(double factor, INumVar var1, INumVar var2)
        {
            throw new NotSupportedException("Quadratic terms are not supported: the model is solved by a linear solver.");
        }

        public INumExpr Sum(INumExpr expr1, INumExpr expr2)
        {
            var sum = LinearExpr.From(expr1);
            sum.Add(expr2, 1.0);
            return sum;
        }

        public IRange AddEq(INumExpr expr, double rhs, string name)
        {
            return this.AddRange(rhs, expr, rhs, name);
        }

        public IRange AddRange(double lb, INumExpr expr, double ub, string name)
        {
            var range = new Range(lb, LinearExpr.From(expr), ub, name);
            this._ranges.Add(range);
            return range;
        }

        public IObjective AddObjective(ObjectiveSense sense, INumExpr expr, string name)
        {
            if (this._objective != null)
            {
                throw new InvalidOperationException("The model already has an objective.");
            }

            this._objective = new Objective(sense, LinearExpr.From(expr), name);
            return this._objective;
        }

        public IObjective GetObjective()
        {
            return this._objective;
        }

        public IConversion Conversion(INumVar var, NumVarType type)
        {
            return new Conversion(AsNumVar(var), type);
        }

        public IConversion Add(IConversion conversion)
        {
            var c = (Conversion)conversion;
            c.Previous = c.Var.Type;
            c.Var.Type = c.Type;
            return conversion;
        }

        public void Remove(IConversion conversion)
        {
            var c = (Conversion)conversion;
            if (c.Previous.HasValue)
            {
                c.Var.Type = c.Previous.Value;
                c.Previous = null;
            }
        }

        public void Remove(IRange range)
        {
            this._ranges.Remove((Range)range);
        }

        public void Remove(INumVar var)
        {
            this._variables.Remove(AsNumVar(var));
        }

        public void Remove(IObjective objective)
        {
            if (ReferenceEquals(objective, this._objective))
            {
                this._objective = null;
            }
        }

        public void AddSOS1(INumVar[] vars, double[] weights)
        {
            throw new NotSupportedException("Special ordered sets are not supported by the linear solver used here.");
        }

        public void AddSOS2(INumVar[] vars, double[] weights)
        {
            throw new NotSupportedException("Special ordered sets are not supported by the linear solver used here.");
        }

        public void AddMIPStart(INumVar[] vars, double[] values)
        {
            this._mipStarts.Add(new KeyValuePair<NumVar[], double[]>(vars.Select(AsNumVar).ToArray(), values.ToArray()));
        }

        public void SetPriorities(INumVar[] vars, int[] priorities)
        {
            for (var i = 0; i < vars.Length; i++)
            {
                this._priorities[AsNumVar(vars[i])] = priorities[i];
            }
        }

        public void SetDirections(INumVar[] vars, BranchDirection[] directions)
        {
            for (var i = 0; i < vars.Length; i++)
            {
                this._directions[AsNumVar(vars[i])] = directions[i];
            }
        }

        public void SetName(string name)
        {
            this._name = name ?? string.Empty;
        }

        public void ClearModel()
        {
            this._variables.Clear();
            this._ranges.Clear();
            this._objective = null;
            this._priorities.Clear();
            this._directions.Clear();
            this._mipStarts.Clear();
            this.ResetResults();
        }

        public void End()
        {
            this.ClearModel();
            this._infoCallbacks.Clear();
            this._aborter = null;
        }

        public bool IsMIP()
        {
            return this.AllVariables().Any(v => v.Type != NumVarType.Float);
        }

        public bool IsQC()
        {
            // Quadratic terms are refused when built, so a model here never has any.
            return false;
        }

        public IEnumerator GetRangeEnumerator()
        {
            return new RangeEnumerator(this._ranges.ToList());
        }

        /// <summary>
        /// Only .lp and .mps names are accepted here, while CPLEX also writes other formats such as
        /// .sav. The text comes from Google.OrTools' exporters rather than from CPLEX's own writer.
        /// </summary>
        public void ExportModel(string fileName)
        {
            var extension = Path.GetExtension(fileName).ToLowerInvariant();
            if (extension != ".lp" && extension != ".mps")
            {
                throw new NotSupportedException("Only .lp and .mps files can be written.");
            }

            Dictionary<NumVar, Variable> vars;
            Dictionary<Range, Constraint> rows;
            using (var solver = this.BuildSolver(this.IsMIP(), null, out vars, out rows))
            {
                File.WriteAllText(fileName, extension == ".lp" ? solver.ExportModelAsLpFormat(false) : solver.ExportModelAsMpsFormat(false, false));
            }
        }

        #endregion

        #region parameters, output and callbacks

        /// <summary>
        /// Any value is kept here, and only TiLim, EpGap, EpAGap, EpOpt and PreInd ever reach the
        /// solver. CPLEX instead rejects a value outside the parameter's range.
        /// </summary>
        public void SetParam(IntParam param, int value)
        {
            this._parameters[param] = value;
        }

        public void SetParam(DoubleParam param, double value)
        {
            this._parameters[param] = value;
        }

        public void SetParam(BooleanParam param, bool value)
        {
            this._parameters[param] = value;
        }

        public void SetParam(LongParam param, long value)
        {
            this._parameters[param] = value;
        }

        public void SetOut(TextWriter writer)
        {
            this._out = writer;
        }

        public TextWriter Output()
        {
            return this._out;
        }

        /// <summary>
        /// The writer is stored, but nothing in this stub writes to it, unlike CPLEX, which sends
        /// its warnings there.
        /// </summary>
        public void SetWarning(TextWriter writer)
        {
            this._warning = writer;
        }

        public void Use(Aborter aborter)
        {
            this._aborter = aborter;
        }

        public void Use(MIPInfoCallback callback)
        {
            // Kept; Google.OrTools reports nothing during the search, so it is never called.
            this._infoCallbacks.Add(callback);
        }

        public void Use(BranchCallback callback)
        {
            throw new NotSupportedException("Branch callbacks are not supported: the linear solver used here gives no control over its branching.");
        }

        #endregion

        #region solve and results

        /// <summary>
        /// Solves the model. Returns true when a feasible solution was found.
        /// </summary>
        public bool Solve()
        {
            this.ResetResults();
            this._lastSolveWasMip = this.IsMIP();

            Dictionary<NumVar, Variable> vars;
            Dictionary<Range, Constraint> rows;
            using (var solver = this.BuildSolver(this._lastSolveWasMip, null, out vars, out rows))
            {
                foreach (var start in this._mipStarts)
                {
                    solver.SetHint(start.Key.Select(v => vars[v]).ToArray(), start.Value);
                }

                var result = this.Run(solver);
                this._status = ToStatus(result);
                if (this._lastSolveWasMip)
                {
                    this._nodes = (int)Math.Min(int.MaxValue, Math.Max(0, solver.Nodes()));
                }

                if (this._status != Status.Optimal && this._status != Status.Feasible)
                {
                    return false;
                }

                this.ReadResults(solver, vars, rows, !this._lastSolveWasMip);
                this._bestBound = this._lastSolveWasMip ? solver.Objective().BestBound() : this._objValue;
                return true;
            }
        }

        /// <summary>
        /// Solves the linear program left when every integer variable is fixed at its value in the
        /// last solution; its values, objective and duals replace the last ones. The best bound and
        /// node count of the mixed-integer solve stay.
        /// </summary>
        public bool SolveFixed()
        {
            if (!this._lastSolveWasMip || this._values == null)
            {
                throw new InvalidOperationException("SolveFixed needs a solved mixed-integer model.");
            }

            Dictionary<NumVar, Variable> vars;
            Dictionary<Range, Constraint> rows;
            using (var solver = this.BuildSolver(false, this._values, out vars, out rows))
            {
                var status = ToStatus(this.Run(solver));
                if (status != Status.Optimal)
                {
                    throw new InvalidOperationException("The fixed linear program could not be solved (" + status + ").");
                }

                this.ReadResults(solver, vars, rows, true);
                return true;
            }
        }

        public Status GetStatus()
        {
            return this._status;
        }

        public double GetObjValue()
        {
            if (!this._objValue.HasValue)
            {
                throw new InvalidOperationException("No solution is available.");
            }

            return this._objValue.Value;
        }

        public double BestObjValue
        {
            get
            {
                if (!this._bestBound.HasValue)
                {
                    throw new InvalidOperationException("No bound is available.");
                }

                return this._bestBound.Value;
            }
        }

        public int Nnodes
        {
            get { return this._nodes; }
        }

        public double[] GetValues(INumVar[] vars)
        {
            if (this._values == null)
            {
                throw new InvalidOperationException("No solution is available.");
            }

            return vars.Select(v => this._values[AsNumVar(v)]).ToArray();
        }

        public double GetDual(IRange range)
        {
            if (this._duals == null)
            {
                throw new InvalidOperationException("No dual values are available; a mixed-integer solve has none.");
            }

            return this._duals[(Range)range];
        }

        #endregion

        #region helpers

        private static NumVar AsNumVar(INumVar var)
        {
            var numVar = var as NumVar;
            if (numVar == null)
            {
                throw new ArgumentException("The variable was not made by this library.", "var");
            }

            return numVar;
        }

        private static double Bound(double value)
        {
            if (value >= Infinity)
            {
                return double.PositiveInfinity;
            }

            return value <= -Infinity ? double.NegativeInfinity : value;
        }

        private static Status ToStatus(Solver.ResultStatus result)
        {
            switch (result)
            {
                case Solver.ResultStatus.OPTIMAL:
                    return Status.Optimal;
                case Solver.ResultStatus.FEASIBLE:
                    return Status.Feasible;
                case Solver.ResultStatus.INFEASIBLE:
                    return Status.Infeasible;
                case Solver.ResultStatus.UNBOUNDED:
                    return Status.Unbounded;
                case Solver.ResultStatus.NOT_SOLVED:
                    return Status.Unknown;
                default:
                    return Status.Error;
            }
        }

        private void ResetResults()
        {
            this._status = Status.Unknown;
            this._objValue = null;
            this._bestBound = null;
            this._nodes = 0;
            this._values = null;
            this._duals = null;
        }

        /// <summary>
        /// The model's variables followed by those only reached through its expressions.
        /// </summary>
        private List<NumVar> AllVariables()
        {
            var all = new List<NumVar>(this._variables);
            var seen = new HashSet<NumVar>(all);
            var exprs = this._ranges.Select(r => r.Expr);
            if (this._objective != null)
            {
                exprs = exprs.Concat(new[] { this._objective.Expr });
            }

            foreach (var var in exprs.SelectMany(e => e.Terms.Keys))
            {
                if (seen.Add(var))
                {
                    all.Add(var);
                }
            }

            return all;
        }

        /// <summary>
        /// Builds the Google.OrTools model. With fixedValues, every integer variable is fixed at
        /// its rounded value and the model is linear.
        /// </summary>
        private Solver BuildSolver(bool mip, IDictionary<NumVar, double> fixedValues, out Dictionary<NumVar, Variable> vars, out Dictionary<Range, Constraint> rows)
        {
            var solver = Solver.CreateSolver(mip ? "SCIP" : "GLOP");
            if (solver == null)
            {
                throw new InvalidOperationException("The linear solver could not be created.");
            }

            vars = new Dictionary<NumVar, Variable>();
            foreach (var var in this.AllVariables())
            {
                var lb = Bound(var.LB);
                var ub = Bound(var.UB);
                var integer = var.Type != NumVarType.Float;
                if (var.Type == NumVarType.Bool)
                {
                    lb = Math.Max(lb, 0.0);
                    ub = Math.Min(ub, 1.0);
                }

                if (integer && fixedValues != null)
                {
                    lb = ub = Math.Round(fixedValues[var]);
                }

                vars[var] = solver.MakeVar(lb, ub, integer && mip, var.Name ?? string.Empty);
            }

            rows = new Dictionary<Range, Constraint>();
            foreach (var range in this._ranges)
            {
                var row = solver.MakeConstraint(Bound(range.LB) - range.Expr.Constant, Bound(range.UB) - range.Expr.Constant, range.Name ?? string.Empty);
                foreach (var term in range.Expr.Terms)
                {
                    row.SetCoefficient(vars[term.Key], term.Value);
                }

                rows[range] = row;
            }

            var objective = solver.Objective();
            if (this._objective != null)
            {
                foreach (var term in this._objective.Expr.Terms)
                {
                    objective.SetCoefficient(vars[term.Key], term.Value);
                }

                objective.SetOffset(this._objective.Expr.Constant);
                if (this._objective.Sense == ObjectiveSense.Maximize)
                {
                    objective.SetMaximization();
                }
                else
                {
                    objective.SetMinimization();
                }
            }

            return solver;
        }

        /// <summary>
        /// Applies the parameters that have a counterpart and runs the solver; an aborter in use
        /// can interrupt it meanwhile.
        /// </summary>
        private Solver.ResultStatus Run(Solver solver)
        {
            var parameters = new MPSolverParameters();
            object value;
            if (this._parameters.TryGetValue(DoubleParam.TiLim, out value) && (double)value > 0)
            {
                solver.SetTimeLimit((long)Math.Min((double)value * 1000.0, long.MaxValue / 2));
            }

            if (this._parameters.TryGetValue(DoubleParam.EpGap, out value))
            {
                parameters.SetDoubleParam(MPSolverParameters.DoubleParam.RELATIVE_MIP_GAP, (double)value);
            }

            if (this._parameters.TryGetValue(DoubleParam.EpAGap, out value) && solver.IsMip())
            {
                solver.SetSolverSpecificParametersAsString("limits/absgap = " + ((double)value).ToString("R", System.Globalization.CultureInfo.InvariantCulture));
            }

            if (this._parameters.TryGetValue(DoubleParam.EpOpt, out value))
            {
                parameters.SetDoubleParam(MPSolverParameters.DoubleParam.DUAL_TOLERANCE, (double)value);
            }

            if (this._parameters.TryGetValue(BooleanParam.PreInd, out value))
            {
                parameters.SetIntegerParam(
                    MPSolverParameters.IntegerParam.PRESOLVE,
                    (bool)value ? (int)MPSolverParameters.PresolveValues.PRESOLVE_ON : (int)MPSolverParameters.PresolveValues.PRESOLVE_OFF);
            }

            var aborter = this._aborter;
            if (aborter != null)
            {
                aborter.SetRunning(solver);
            }

            try
            {
                return solver.Solve(parameters);
            }
            finally
            {
                if (aborter != null)
                {
                    aborter.SetRunning(null);
                }
            }
        }

        private void ReadResults(Solver solver, Dictionary<NumVar, Variable> vars, Dictionary<Range, Constraint> rows, bool withDuals)
        {
            this._values = vars.ToDictionary(pair => pair.Key, pair => pair.Value.SolutionValue());
            this._objValue = solver.Objective().Value();
            this._duals = withDuals ? rows.ToDictionary(pair => pair.Key, pair => pair.Value.DualValue()) : null;
            // Only this one summary line goes to the output writer, whereas CPLEX writes its whole
            // solve log there.
            if (this._out != null)
            {
                this._out.WriteLine("{0}: {1}, objective {2}", this._name, this._status, this._objValue);
            }
        }

        #endregion

        /// <summary>
        /// Steps through the ranges; Current is null before the first and after the last one.
        /// </summary>
        private sealed class RangeEnumerator : IEnumerator
        {
            private readonly List<Range> _ranges;

            private int _index = -1;

            internal RangeEnumerator(List<Range> ranges)
            {
                this._ranges = ranges;
            }

            public object Current
            {
                get { return this._index >= 0 && this._index < this._ranges.Count ? this._ranges[this._index] : null; }
            }

            public bool MoveNext()
            {
                if (this._index < this._ranges.Count)
                {
                    this._index++;
                }

                return this._index < this._ranges.Count;
            }

            public void Reset()
            {
                this._index = -1;
            }
        }
    }
}
