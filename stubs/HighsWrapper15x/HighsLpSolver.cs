// Stand-in for the HiGHS C# API (HighsWrapper15x): the solver object. Each run hands the passed
// model to Google OR-Tools' LinearSolver. A mixed-integer model is solved by OR-Tools' HiGHS
// backend, or by its SCIP backend when a start solution was set (the HiGHS backend of OR-Tools
// 9.15 cannot take a hint). A linear model is solved by GLOP, because the HiGHS backend of
// OR-Tools 9.15 returns no usable duals.
namespace HighsWrapper15x
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Google.OrTools.LinearSolver;

    public class HighsLpSolver
    {
        private readonly Dictionary<string, object> _options = new Dictionary<string, object>();

        private HighsModel _model = new HighsModel();
        private double[] _colcost = new double[0];
        private HighsObjectiveSense _sense = HighsObjectiveSense.kMinimize;
        private double[] _start;

        private HighsModelStatus _modelStatus = HighsModelStatus.kNotset;
        private HighsSolution _solution = new HighsSolution(null, null, null, null);
        private HighsInfo _info = new HighsInfo();

        private int ColumnCount => _colcost.Length;

        private int RowCount => _model.rowlower?.Length ?? 0;

        public HighsStatus passMip(HighsModel model)
        {
            var ncols = model.colcost?.Length ?? 0;
            var nrows = model.rowlower?.Length ?? 0;
            var nnz = model.avalue?.Length ?? 0;
            if (!HasLength(model.collower, ncols) || !HasLength(model.colupper, ncols)
                || !HasLength(model.integrality, ncols) || !HasLength(model.rowupper, nrows)
                || !HasLength(model.aindex, nnz)
                || (model.astart?.Length ?? 0) < nrows
                || (model.aindex ?? new int[0]).Any(j => j < 0 || j >= ncols))
            {
                return HighsStatus.kError;
            }

            _model = model;
            _colcost = (double[]) (model.colcost ?? new double[0]).Clone();
            _sense = model.sense;
            _start = null;
            ClearResults();
            return HighsStatus.kOk;
        }

        public HighsStatus changeObjectiveSense(HighsObjectiveSense sense)
        {
            _sense = sense;
            return HighsStatus.kOk;
        }

        public HighsStatus changeColsCostBySet(int[] set, double[] cost)
        {
            if (set.Length != cost.Length || set.Any(j => j < 0 || j >= ColumnCount))
            {
                return HighsStatus.kError;
            }

            for (var i = 0; i < set.Length; i++)
            {
                _colcost[set[i]] = cost[i];
            }

            return HighsStatus.kOk;
        }

        public HighsStatus setSolution(HighsSolution solution)
        {
            if (solution.colvalue.Length != ColumnCount)
            {
                return HighsStatus.kError;
            }

            _start = (double[]) solution.colvalue.Clone();
            return HighsStatus.kOk;
        }

        public HighsStatus setDoubleOptionValue(string option, double value)
        {
            return SetOption(option, value);
        }

        public HighsStatus setIntOptionValue(string option, int value)
        {
            return SetOption(option, value);
        }

        public HighsStatus setBoolOptionValue(string option, int value)
        {
            return SetOption(option, value != 0);
        }

        public HighsStatus setStringOptionValue(string option, string value)
        {
            return SetOption(option, value);
        }

        public HighsModelStatus GetModelStatus()
        {
            return _modelStatus;
        }

        public HighsSolution getSolution()
        {
            return _solution;
        }

        public HighsInfo getInfo()
        {
            return _info;
        }

        public HighsStatus run()
        {
            ClearResults();

            var integer = _model.integrality != null && _model.integrality.Any(i => i != HighsIntegrality.kContinuous);
            var backend = !integer ? "GLOP" : _start != null ? "SCIP" : "HIGHS";

            using (var solver = Solver.CreateSolver(backend))
            {
                if (solver == null)
                {
                    return HighsStatus.kError;
                }

                // Solver output is always off here, while HiGHS logs by default unless output_flag
                // is false.
                solver.SuppressOutput();

                var columns = new Variable[ColumnCount];
                for (var j = 0; j < ColumnCount; j++)
                {
                    var isInteger = integer && _model.integrality[j] != HighsIntegrality.kContinuous;
                    columns[j] = solver.MakeVar(Bound(_model.collower?[j] ?? 0), Bound(_model.colupper?[j] ?? double.PositiveInfinity),
                        isInteger, "c" + j);
                }

                var rows = new Constraint[RowCount];
                for (var i = 0; i < RowCount; i++)
                {
                    rows[i] = solver.MakeConstraint(Bound(_model.rowlower[i]), Bound(_model.rowupper[i]), "r" + i);
                    var end = i + 1 < _model.astart.Length ? _model.astart[i + 1] : _model.avalue.Length;
                    for (var k = _model.astart[i]; k < end; k++)
                    {
                        var column = columns[_model.aindex[k]];
                        // Repeated entries for one column in a row are summed here, while HiGHS
                        // rejects a matrix with duplicate indices.
                        rows[i].SetCoefficient(column, rows[i].GetCoefficient(column) + _model.avalue[k]);
                    }
                }

                var objective = solver.Objective();
                for (var j = 0; j < ColumnCount; j++)
                {
                    objective.SetCoefficient(columns[j], _colcost[j]);
                }
                objective.SetOffset(_model.offset);
                objective.SetOptimizationDirection(_sense == HighsObjectiveSense.kMaximize);

                var timeLimit = GetOption("time_limit", double.PositiveInfinity);
                var hasTimeLimit = timeLimit > 0 && !double.IsInfinity(timeLimit);
                if (hasTimeLimit)
                {
                    solver.SetTimeLimit((long) Math.Ceiling(timeLimit * 1000));
                }

                var parameters = new MPSolverParameters();
                if (integer)
                {
                    parameters.SetDoubleParam(MPSolverParameters.DoubleParam.RELATIVE_MIP_GAP, GetOption("mip_rel_gap", 1e-4));
                    if (_start != null)
                    {
                        solver.SetHint(columns, _start);
                    }
                }

                var result = solver.Solve(parameters);

                switch (result)
                {
                    case Solver.ResultStatus.OPTIMAL:
                        _modelStatus = HighsModelStatus.kOptimal;
                        break;
                    case Solver.ResultStatus.FEASIBLE:
                        _modelStatus = hasTimeLimit ? HighsModelStatus.kTimeLimit : HighsModelStatus.kIterationLimit;
                        break;
                    case Solver.ResultStatus.NOT_SOLVED:
                        _modelStatus = hasTimeLimit ? HighsModelStatus.kTimeLimit : HighsModelStatus.kNotset;
                        break;
                    case Solver.ResultStatus.INFEASIBLE:
                        _modelStatus = HighsModelStatus.kInfeasible;
                        return HighsStatus.kOk;
                    case Solver.ResultStatus.UNBOUNDED:
                        _modelStatus = HighsModelStatus.kUnbounded;
                        return HighsStatus.kOk;
                    default:
                        return HighsStatus.kError;
                }

                if (result != Solver.ResultStatus.OPTIMAL && result != Solver.ResultStatus.FEASIBLE)
                {
                    return HighsStatus.kWarning;
                }

                var colvalue = columns.Select(c => c.SolutionValue()).ToArray();
                var rowvalue = solver.ComputeConstraintActivities();
                var coldual = integer ? new double[ColumnCount] : columns.Select(c => c.ReducedCost()).ToArray();
                var rowdual = integer ? new double[RowCount] : rows.Select(r => r.DualValue()).ToArray();
                _solution = new HighsSolution(colvalue, coldual, rowvalue, rowdual);

                _info = new HighsInfo
                {
                    NodeCount = integer ? Math.Max(0, solver.Nodes()) : 0,
                    DualBound = integer ? objective.BestBound() : objective.Value(),
                };

                return result == Solver.ResultStatus.OPTIMAL ? HighsStatus.kOk : HighsStatus.kWarning;
            }
        }

        private static bool HasLength<T>(T[] array, int length)
        {
            return array == null ? length == 0 : array.Length == length;
        }

        private HighsStatus SetOption(string option, object value)
        {
            if (string.IsNullOrEmpty(option))
            {
                return HighsStatus.kError;
            }

            // Any non-empty name is stored, while HiGHS returns kError for an option it does not
            // know. Only time_limit, mip_rel_gap and infinite_bound are ever read back.
            _options[option] = value;
            return HighsStatus.kOk;
        }

        private double GetOption(string option, double defaultValue)
        {
            return _options.TryGetValue(option, out var value) ? Convert.ToDouble(value) : defaultValue;
        }

        /// <summary>
        /// A bound at or beyond infinite_bound is infinite.
        /// </summary>
        private double Bound(double value)
        {
            var infinity = GetOption("infinite_bound", 1e20);
            return value >= infinity ? double.PositiveInfinity : value <= -infinity ? double.NegativeInfinity : value;
        }

        private void ClearResults()
        {
            _modelStatus = HighsModelStatus.kNotset;
            _solution = new HighsSolution(null, null, null, null);
            _info = new HighsInfo();
        }
    }
}
