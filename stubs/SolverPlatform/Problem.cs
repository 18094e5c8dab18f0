// Stand-in for the Solver Platform SDK .NET library (namespace SolverPlatform): the problem, solved by Google OR-Tools' LinearSolver.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Google.OrTools.LinearSolver;

namespace SolverPlatform
{
    /// <summary>
    /// A linear problem in matrix form. <see cref="SolverEngine.Optimize"/> hands it to OR-Tools (GLOP for LP, SCIP for MIP).
    /// </summary>
    public class Problem : IDisposable
    {
        public Problem(Solver_Type solverType, int numberOfVariables, int numberOfConstraints)
        {
            this.SolverType = solverType;
            this.Model = new ProblemModel();
            this.VarDecision = new DecisionVariables(numberOfVariables);
            this.FcnConstraint = new Functions(numberOfConstraints);
            this.FcnObjective = new Functions(1);
            this.Parameters = new List<Parameter>();
            this.Solver = new SolverEngine(this);
        }

        internal Solver_Type SolverType { get; }

        public ProblemModel Model { get; }

        public DecisionVariables VarDecision { get; }

        public Functions FcnConstraint { get; }

        public Functions FcnObjective { get; }

        public List<Parameter> Parameters { get; }

        public SolverEngine Solver { get; }

        internal bool IsMip
        {
            get { return this.VarDecision.IntegerType.Any(t => t != Integer_Type.Continuous); }
        }

        /// <summary>Writes the problem in the given format.</summary>
        public void Save(string fileName, File_Format format)
        {
            using (var solver = this.BuildSolver(this.IsMip))
            {
                var text = format == File_Format.LP ? solver.ExportModelAsLpFormat(false) : solver.ExportModelAsMpsFormat(false, false);
                File.WriteAllText(fileName, text);
            }
        }

        /// <summary>
        /// An empty body in this stub, while the Solver SDK's Dispose frees the problem's native
        /// resources; here each OR-Tools solver is already disposed inside Save or Optimize.
        /// </summary>
        public void Dispose()
        {
        }

        internal double ParameterValue(string name)
        {
            var parameter = this.Parameters.LastOrDefault(p => p.Name == name);
            return parameter == null ? double.NaN : parameter.AllValues[0];
        }

        internal Google.OrTools.LinearSolver.Solver BuildSolver(bool mip)
        {
            var solver = Google.OrTools.LinearSolver.Solver.CreateSolver(mip ? "SCIP" : "GLOP");
            var n = this.VarDecision.IntegerType.Length;
            var columns = new Variable[n];
            for (var j = 0; j < n; j++)
            {
                var lower = this.VarDecision.LowerBound[j];
                var upper = this.VarDecision.UpperBound[j];
                var type = this.VarDecision.IntegerType[j];
                if (type == Integer_Type.Binary)
                {
                    lower = Math.Max(lower, 0);
                    upper = Math.Min(upper, 1);
                }

                columns[j] = mip && type != Integer_Type.Continuous
                    ? solver.MakeIntVar(lower, upper, "x" + j)
                    : solver.MakeNumVar(lower, upper, "x" + j);
            }

            var lowerBounds = this.FcnConstraint.LowerBound.Array;
            var upperBounds = this.FcnConstraint.UpperBound.Array;
            var rows = new Google.OrTools.LinearSolver.Constraint[lowerBounds.Length];
            for (var i = 0; i < rows.Length; i++)
            {
                rows[i] = solver.MakeConstraint(lowerBounds[i], upperBounds[i], "c" + i);
            }

            DoubleMatrix matrix;
            if (this.Model.AllLinear.TryGetValue(Function_Type.Constraint, out matrix))
            {
                foreach (var entry in matrix.Entries())
                {
                    rows[entry.Item1].SetCoefficient(columns[entry.Item2], entry.Item3);
                }
            }

            var objective = solver.Objective();
            if (this.Model.AllLinear.TryGetValue(Function_Type.Objective, out matrix))
            {
                foreach (var entry in matrix.Entries())
                {
                    objective.SetCoefficient(columns[entry.Item2], entry.Item3);
                }
            }

            if (this.SolverType == Solver_Type.Maximize)
            {
                objective.SetMaximization();
            }
            else
            {
                objective.SetMinimization();
            }

            return solver;
        }
    }

    /// <summary>
    /// The linear coefficients of the objective (one row) and of the constraints.
    /// </summary>
    public class ProblemModel
    {
        public Dictionary<Function_Type, DoubleMatrix> AllLinear { get; } = new Dictionary<Function_Type, DoubleMatrix>();
    }

    /// <summary>
    /// Bounds and final values of functions (constraints or the objective).
    /// </summary>
    public class Functions
    {
        internal Functions(int count)
        {
            this.LowerBound = DoubleMatrix.Vector(count, double.NegativeInfinity);
            this.UpperBound = DoubleMatrix.Vector(count, double.PositiveInfinity);
            this.FinalValue = DoubleMatrix.Vector(count, double.NaN);
        }

        public DoubleMatrix LowerBound { get; }

        public DoubleMatrix UpperBound { get; }

        public DoubleMatrix FinalValue { get; }
    }

    /// <summary>
    /// Types, bounds, initial, final and dual values (reduced costs) of the decision variables.
    /// </summary>
    public class DecisionVariables
    {
        internal DecisionVariables(int count)
        {
            this.IntegerType = new Integer_Type[count];
            this.LowerBound = DoubleMatrix.Vector(count, double.NegativeInfinity);
            this.UpperBound = DoubleMatrix.Vector(count, double.PositiveInfinity);
            this.InitialValue = DoubleMatrix.Vector(count, double.NaN);
            this.FinalValue = DoubleMatrix.Vector(count, double.NaN);
            this.DualValue = DoubleMatrix.Vector(count, double.NaN);
        }

        public Integer_Type[] IntegerType { get; }

        public DoubleMatrix LowerBound { get; }

        public DoubleMatrix UpperBound { get; }

        public DoubleMatrix InitialValue { get; }

        public DoubleMatrix FinalValue { get; }

        public DoubleMatrix DualValue { get; }
    }

    /// <summary>
    /// Runs the optimisation of its <see cref="Problem"/>.
    /// </summary>
    public class SolverEngine
    {
        private readonly Problem _problem;

        internal SolverEngine(Problem problem)
        {
            this._problem = problem;
        }

        public Optimize_Status OptimizeStatus { get; private set; }

        public IISResult OptIIS { get; private set; }

        /// <summary>
        /// Solves the problem; parameters PARAM_TILIM (seconds), PARAM_EPGAP (relative MIP gap) and PARAM_EPOPT (LP optimality tolerance) apply.
        /// </summary>
        public void Optimize()
        {
            var problem = this._problem;
            var mip = problem.IsMip;
            using (var solver = problem.BuildSolver(mip))
            using (var parameters = new MPSolverParameters())
            {
                var timeLimit = problem.ParameterValue("PARAM_TILIM");
                if (timeLimit > 0)
                {
                    solver.SetTimeLimit((long)(timeLimit * 1000));
                }

                var gap = problem.ParameterValue("PARAM_EPGAP");
                if (mip && gap > 0)
                {
                    parameters.SetDoubleParam(MPSolverParameters.DoubleParam.RELATIVE_MIP_GAP, gap);
                }

                var tolerance = problem.ParameterValue("PARAM_EPOPT");
                if (!mip && tolerance > 0)
                {
                    parameters.SetDoubleParam(MPSolverParameters.DoubleParam.DUAL_TOLERANCE, tolerance);
                }

                var columns = solver.variables();
                var initial = problem.VarDecision.InitialValue.Array;
                var hinted = Enumerable.Range(0, initial.Length).Where(j => !double.IsNaN(initial[j])).ToArray();
                if (mip && hinted.Length > 0)
                {
                    solver.SetHint(new MPVariableVector(hinted.Select(j => columns[j])), hinted.Select(j => initial[j]).ToArray());
                }

                var result = solver.Solve(parameters);
                switch (result)
                {
                    case Google.OrTools.LinearSolver.Solver.ResultStatus.OPTIMAL:
                        this.OptimizeStatus = Optimize_Status.OPT_COMPLETED;
                        break;
                    case Google.OrTools.LinearSolver.Solver.ResultStatus.INFEASIBLE:
                        this.OptimizeStatus = Optimize_Status.OPT_INFEAS;
                        break;
                    case Google.OrTools.LinearSolver.Solver.ResultStatus.UNBOUNDED:
                        this.OptimizeStatus = Optimize_Status.OPT_UNBOUNDED;
                        break;
                    case Google.OrTools.LinearSolver.Solver.ResultStatus.FEASIBLE:
                    case Google.OrTools.LinearSolver.Solver.ResultStatus.NOT_SOLVED:
                        // Only the time limit stops the solver early here.
                        this.OptimizeStatus = Optimize_Status.OPT_TIMEOUT;
                        break;
                    default:
                        throw new InvalidOperationException($"The solver ended with status {result}.");
                }

                var hasSolution = result == Google.OrTools.LinearSolver.Solver.ResultStatus.OPTIMAL
                                  || (mip && result == Google.OrTools.LinearSolver.Solver.ResultStatus.FEASIBLE);
                for (var j = 0; j < columns.Count; j++)
                {
                    problem.VarDecision.FinalValue[j] = hasSolution ? columns[j].SolutionValue() : double.NaN;
                    problem.VarDecision.DualValue[j] = hasSolution && !mip ? columns[j].ReducedCost() : double.NaN;
                }

                var objective = solver.Objective();
                var value = hasSolution ? objective.Value() : double.NaN;
                var bound = hasSolution ? (mip ? objective.BestBound() : value) : double.NaN;
                var maximize = problem.SolverType == Solver_Type.Maximize;
                problem.FcnObjective.FinalValue[0] = value;
                problem.FcnObjective.LowerBound[0] = maximize ? value : bound;
                problem.FcnObjective.UpperBound[0] = maximize ? bound : value;
            }
        }

        /// <summary>
        /// Finding an irreducible infeasible subset is not available in the linear solver.
        /// </summary>
        public void IISFind()
        {
            // This stub always throws, so OptIIS stays null; the Solver SDK instead searches for
            // an irreducible infeasible subset.
            throw new NotSupportedException("Finding an irreducible infeasible subset is not supported.");
        }
    }

    /// <summary>
    /// An irreducible infeasible subset: bounds and constraints with their status.
    /// </summary>
    public class IISResult
    {
        public int NumBounds { get; internal set; }

        public IIS_Status[] BoundStatus { get; internal set; }

        public int[] BoundIndex { get; internal set; }

        public int NumConstraints { get; internal set; }

        public IIS_Status[] ConstraintStatus { get; internal set; }

        public int[] ConstraintIndex { get; internal set; }
    }
}
