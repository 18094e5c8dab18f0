/*
 * Passes a modeling-layer model to HiGHS and maps the results back. Building snapshots the model's
 * variables and constraints into column and row lists with reverse dictionaries. It then assembles
 * a row-wise sparse matrix whose row bounds absorb each expression's constant, passes it with
 * passMip, and sets the merged objective of one priority level. Solving optionally seeds start
 * values, runs HiGHS, maps its model status to a solution and model status pair, and turns column
 * results back into name-keyed values. The index lists are shared state written by the build and
 * read by the solve, so a build must come before a solve.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Highs13x
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;

    using TELVOTOR.Modeling.Common;
    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Solver.Highs;

    using static HighsWrapper13x;

    public class HighsSolver13x : GenericSolverBase<HighsSolverConfiguration13x>
    {
        /// <summary>
        /// Column i in HiGHS is _columnIndexToVariable[i], and _variableToColumnIndex is its
        /// inverse; rows map to constraints in the same way.
        /// </summary>
        private Dictionary<Variable, int> _variableToColumnIndex;
        private List<Variable> _columnIndexToVariable;
        private Dictionary<Constraint, int> _constraintToRowIndex;
        private List<Constraint> _rowIndexToConstraint;

        public HighsSolver13x(HighsSolverConfiguration13x config = null, TriviallyFeasibleConstraintHandling trivialConstraintHandling = TriviallyFeasibleConstraintHandling.Native)
            : base(
                config ?? new HighsSolverConfiguration13x(),
                NativeMultiObjectiveSupport.Unsupported,
                MinOperatorReplacement.ReplaceWithDefaultMethod,
                MaxOperatorReplacement.ReplaceWithDefaultMethod,
                FloorOperatorReplacement.ReplaceWithDefaultMethod,
                CeilOperatorReplacement.ReplaceWithDefaultMethod,
                AbsOperatorReplacement.ReplaceWithDefaultMethod,
                NotConstraintReplacement.ReplaceWithDefaultMethod,
                OrConstraintReplacement.ReplaceWithDefaultMethod,
                ImplicationConstraintReplacement.ReplaceWithDefaultMethod,
                global::Optimization.Configuration.SOSHandling.Emulated,
                global::Optimization.Configuration.SOSHandling.Emulated,
                global::Optimization.Configuration.SOSHandling.Emulated,
                trivialConstraintHandling)
        {
            // The index lists are created here so they are non-null before the first build.
            this.HighsSolver = new HighsLpSolver();
            this.ClearIndexLists();
        }

        protected HighsLpSolver HighsSolver { get; set; }

        protected HighsModel HighsModel { get; set; }

        public override void Abort()
        {
            throw new NotSupportedException("HiGHS Solver does not support cancellation.");
        }

        public override void ClearLastModel()
        {
            this.ClearIndexLists();

            // If no model has been passed yet, HiGHS holds nothing to reset, so only the index
            // lists are cleared.
            if (this.HighsModel == null || this.HighsSolver == null)
            {
                return;
            }

            // Replaces the previously passed problem with one built from empty cost, row-lower and
            // value arrays.
            this.HighsModel = new HighsModel
                              {
                                  colcost = new double[0],
                                  rowlower = new double[0],
                                  avalue = new double[0]
                              };
            this.ThrowOnHighsError(() => this.HighsSolver.passMip(this.HighsModel));
        }

        private void ClearIndexLists()
        {
            this._variableToColumnIndex = new Dictionary<Variable, int>();
            this._columnIndexToVariable = new List<Variable>();
            this._constraintToRowIndex = new Dictionary<Constraint, int>();
            this._rowIndexToConstraint = new List<Constraint>();
        }

        /// <summary>
        /// Only kError is turned into an exception; any other status is accepted. Other exceptions
        /// from the action are logged and rethrown unchanged.
        /// </summary>
        private void ThrowOnHighsError(Func<HighsStatus> highsAction)
        {
            try
            {
                var highsErrorCode = highsAction();
                if (highsErrorCode == HighsStatus.kError)
                {
                    var message = $"HiGHS encountered an error. Status: {highsErrorCode}";
                    Console.WriteLine(message);
                    throw new HighsSolverException(message);
                }
            }
            catch (HighsSolverException)
            {
                // Lets the exception raised above pass without being logged a second time by the
                // general catch.
                throw;
            }
            catch (Exception exc)
            {
                Console.WriteLine($"HiGHS encountered an error." + ": " + exc.Message);
                throw;
            }

        }

        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // The measured time covers seeding start values, the run and the status mapping.
            var solveStart = DateTime.Now;

            this.SetStartValues(variableValues);

            this.ThrowOnHighsError(() => this.HighsSolver.run());

            var highsStatus = this.HighsSolver.GetModelStatus();
            var (solutionStatus, modelStatus) = this.TranslateHighsToModelingStatus(highsStatus);

            var wallClockTime = DateTime.Now - solveStart;
            // Optimal, Feasible and Stopped results are extracted. For example, kTimeLimit with
            // values present maps to Stopped, so the incumbent is returned.
            if (solutionStatus != SolutionStatus.NoSolutionAvailable)
            {
                return this.ExtractSolutionFromHighs(solutionStatus, modelStatus, wallClockTime, prioLevel);
            }

            // No variable values or objective values are attached in this case.
            return new Solution(this._model, wallClockTime, modelStatus, solutionStatus);
        }

        private Solution ExtractSolutionFromHighs(SolutionStatus solutionStatus, ModelStatus modelStatus, TimeSpan totalWallClockTime, int prioLevel)
        {
            var highsSol = this.HighsSolver.getSolution();

            // Primal values and column duals are both keyed by variable name through the column
            // order fixed at build time.
            var varNameSolution = this.ConvertColumnValuesToVariableDictionary(highsSol.colvalue);
            var varDualValues = this.ConvertColumnValuesToVariableDictionary(highsSol.coldual);

            // Objectives are evaluated against the named variable values rather than read from
            // HiGHS, and they are ordered by name.
            var objectives = this._model.Objectives.Where(o => o.PriorityLevel == prioLevel).OrderBy(o => o.Name).ToArray();
            var objNameObjValue = objectives.ToDictionary(d => d.Name, d => d.Expression.Evaluate(varNameSolution));
            // When a level has several objectives, the merged objective's value is stored as well.
            // For example, objectives "a" and "b" yield three entries.
            if (objectives.Length > 1)
            {
                var mergedObj = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                objNameObjValue[mergedObj.Name] = mergedObj.Expression.Evaluate(varNameSolution);
            }

            // The node count and the dual bound come from the solver info; the bound is stored
            // under the solved priority level.
            var solutionInfo = this.HighsSolver.getInfo();
            var solution = new Solution(
                this._model,
                totalWallClockTime,
                modelStatus,
                solutionStatus,
                varNameSolution,
                varDualValues,
                objNameObjValue,
                null,
                solutionInfo.NodeCount)
                               {
                                    BestBoundByPriority =
                                           {
                                                [prioLevel] = solutionInfo.DualBound
                                           }
                               };

            return solution;
        }

        private Dictionary<string, double> ConvertColumnValuesToVariableDictionary(double[] colValues)
        {
            // Pairs each value with its position and keys it by the variable at that column. Two
            // variables sharing a Name make ToDictionary throw.
            return colValues.Select((value, index) => new { Value = value, Index = index })
                .ToDictionary(iv => _columnIndexToVariable[iv.Index].Name, iv => iv.Value);
        }

        private (SolutionStatus solutionStatus, ModelStatus modelStatus) TranslateHighsToModelingStatus(HighsModelStatus highsModelStatus)
        {
            switch (highsModelStatus)
            {
                case HighsModelStatus.kOptimal:
                    return (SolutionStatus.Optimal, ModelStatus.Solved);

                // A stop at an objective bound or target counts as a feasible, solved result.
                case HighsModelStatus.kObjectiveBound:
                case HighsModelStatus.kObjectiveTarget:
                    return (SolutionStatus.Feasible, ModelStatus.Solved);

                case HighsModelStatus.kTimeLimit:
                case HighsModelStatus.kIterationLimit:
                    // For limit stops, the outcome depends on whether HiGHS holds any column
                    // values.
                    return this.CheckIfVariableValuesExist();

                case HighsModelStatus.kInfeasible:
                    return (SolutionStatus.NoSolutionAvailable, ModelStatus.Infeasible);

                case HighsModelStatus.kUnboundedOrInfeasible:
                    return (SolutionStatus.NoSolutionAvailable, ModelStatus.InfeasibleOrUnbounded);

                case HighsModelStatus.kUnbounded:
                    return (SolutionStatus.NoSolutionAvailable, ModelStatus.Unbounded);

                // Any status not listed above, including unknown ones, reports no solution.
                default:
                    return (SolutionStatus.NoSolutionAvailable, ModelStatus.IntermediateNonOptimal);
            }
        }

        /// <summary>
        /// Probes the first column value. Any exception, such as an empty or null array, means no
        /// usable incumbent, so a model with zero columns also reports none.
        /// </summary>
        private (SolutionStatus solutionStatus, ModelStatus modelStatus) CheckIfVariableValuesExist()
        {
            try
            {
                var _ = this.HighsSolver.getSolution().colvalue[0];
            }
            catch
            {
                return (SolutionStatus.NoSolutionAvailable, ModelStatus.IntermediateNonOptimal);
            }

            // Stopped with Solved makes the caller extract the incumbent.
            return (SolutionStatus.Stopped, ModelStatus.Solved);
        }

        private void SetStartValues(IDictionary<Variable, double> variableValues)
        {
            // With null or empty input, whatever start solution HiGHS already holds is left as is.
            if (variableValues == null || !variableValues.Any())
            {
                return;
            }

            try
            {
                // Columns not mentioned in variableValues start at 0.0. For example, with three
                // columns and a value v for column 2 only, the array is [0, 0, v].
                double[] startValues = new double[this._columnIndexToVariable.Count];
                foreach (var kvp in variableValues)
                {
                    // Variables unknown to the current build are skipped.
                    if (this._variableToColumnIndex.TryGetValue(kvp.Key, out int colIdx) && colIdx < startValues.Length)
                    {
                        startValues[colIdx] = kvp.Value;
                    }
                }

                // Only column values are supplied; the other solution parts are passed as null.
                var highsSol = new HighsSolution(startValues, null, null, null);

                this.HighsSolver.setSolution(highsSol);
            }
            catch (Exception exc)
            {
                // A failure to seed is only reported, and the solve continues without start
                // values.
                Console.WriteLine("WARNING: Setting start values for MIP failed!" + "\r\n" + "Reason:" + exc.Message);
            }
        }

        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // Resets HiGHS and the index lists so that indices from an earlier build can't leak
            // into this one.
            this.ClearLastModel();

            // Indices must exist before the sparse transformation, which reads them.
            this.CreateVariableIndices(this._model);
            this.CreateConstraintIndices(this._model);

            var sparseModel = this.TransformConstraintsToSparseNotation();
            // Costs start as zeros sized to the column count, with offset 0 and minimize sense.
            // The real sense and costs are set afterwards by AddObjective on the passed model.
            this.HighsModel = new HighsModel(new double[this._columnIndexToVariable.Count],
                                             sparseModel.VariableLowerBounds,
                                             sparseModel.VariableUpperBounds,
                                             sparseModel.ConstraintLowerBounds,
                                             sparseModel.ConstraintUpperBounds,
                                             sparseModel.RowStartIndices,
                                             sparseModel.ColumnIndices,
                                             sparseModel.ColumnCoefficients,
                                             sparseModel.HighsIntegrality,
                                             0,
                                             HighsMatrixFormat.kRowwise,
                                             HighsObjectiveSense.kMinimize);

            this.ThrowOnHighsError(() => this.HighsSolver.passMip(this.HighsModel));

            // The objective of the requested priority level is merged into a single objective
            // before being applied.
            var currentObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
            this.AddObjective(currentObjective);
        }

        private SparseModelRepresentation TransformConstraintsToSparseNotation()
        {
            var sparseModel = new SparseModelRepresentation();
            (sparseModel.VariableLowerBounds, sparseModel.VariableUpperBounds) = this.GetVariableBounds(this._columnIndexToVariable);
            (sparseModel.ConstraintLowerBounds, sparseModel.ConstraintUpperBounds) = this.GetConstraintBoundsAndConsiderConstants(this._rowIndexToConstraint);
            (sparseModel.RowStartIndices, sparseModel.ColumnIndices, sparseModel.ColumnCoefficients) =
                this.GetSparseMatrixOmitConstants(this._rowIndexToConstraint, this._variableToColumnIndex);
            // Integrality is set per column from each variable, in column order.
            sparseModel.SetIntegralityFromVariables(this._columnIndexToVariable);
            return sparseModel;
        }

        private (double[] lowerBounds, double[] upperBounds) GetVariableBounds(List<Variable> columnIndexToVariable)
        {
            // Bounds come out in column order, so index i matches column i.
            var lowerBounds = columnIndexToVariable.Select(v => v.LowerBound).ToArray();
            var upperBounds = columnIndexToVariable.Select(v => v.UpperBound).ToArray();
            return (lowerBounds, upperBounds);
        }

        private (double[] lowerBounds, double[] upperBounds) GetConstraintBoundsAndConsiderConstants(List<Constraint> rowIndexToConstraint)
        {
            // An expression constant moves into the bounds: lb ≤ terms + c ≤ ub becomes lb − c ≤
            // terms ≤ ub − c. For example, x + 3 in [5, 10] becomes x in [2, 7].
            var rowConstants = rowIndexToConstraint.Select(c => c.Expression.Constant).ToArray();
            var lowerBounds = rowIndexToConstraint.Select((c, i) => c.LowerBound - rowConstants[i]).ToArray();
            var upperBounds = rowIndexToConstraint.Select((c, i) => c.UpperBound - rowConstants[i]).ToArray();

            return (lowerBounds, upperBounds);
        }

        private (int[] rowStartIndices, int[] columnIndices, double[] columnCoefficients) GetSparseMatrixOmitConstants(
            List<Constraint> rowIndexToConstraint,
            Dictionary<Variable, int> variableToColumnIndex)
        {
            // rowStartIndices[r] is the offset of row r's first entry, with one entry per row. For
            // example, rows 2·x0 + x2 and x1 give starts [0, 2], indices [0, 2, 1] and
            // coefficients [2, 1, 1].
            var rowStartIndices = new int[rowIndexToConstraint.Count];
            // The entry count is the total number of terms, and the constant is not among them.
            var columnIndices = new int[rowIndexToConstraint.Sum(c => c.Expression.Terms.Count())];
            var columnCoefficients = new double[columnIndices.Length];

            int cIndex = 0;
            for (int rIndex = 0; rIndex < rowIndexToConstraint.Count; ++rIndex)
            {
                rowStartIndices[rIndex] = cIndex;
                foreach (var term in rowIndexToConstraint[rIndex].Expression.Terms)
                {
                    // A term whose variable is not in the model's variable list throws
                    // KeyNotFoundException.
                    int colIndex = variableToColumnIndex[term.Variable];
                    double factor = term.Factor;

                    columnIndices[cIndex] = colIndex;
                    columnCoefficients[cIndex] = factor;
                    ++cIndex;
                }
            }

            return (rowStartIndices, columnIndices, columnCoefficients);
        }

        private void CreateVariableIndices(Model model)
        {
            this._columnIndexToVariable = model.Variables.ToList();
            this._variableToColumnIndex = this._columnIndexToVariable.Select((v, i) => new { Variable = v, Index = i }).ToDictionary(kvp => kvp.Variable, kvp => kvp.Index);
        }

        private void CreateConstraintIndices(Model model)
        {
            this._rowIndexToConstraint = model.Constraints.ToList();
            this._constraintToRowIndex = this._rowIndexToConstraint.Select((c, i) => new { Constraint = c, Index = i }).ToDictionary(kvp => kvp.Constraint, kvp => kvp.Index);
        }

        protected override void SetConfigurationAdapterSpecific()
        {
            // Every mapped option is passed to HiGHS; when LogToConsole is set, only those that
            // differ from their default are logged.
            foreach (var dblOpt in this.Configuration.GetHighsDoubleOptions())
            {
                if (this.Configuration.LogToConsole && !dblOpt.IsSameAsDefault)
                {
                    // Values are printed with at most four decimals.
                    Console.WriteLine($"Setting double option \"{dblOpt.Name}\" to value: {dblOpt.Value:0.####}. (Default: {dblOpt.DefaultValue:0.####})");
                }
                this.HighsSolver.setDoubleOptionValue(dblOpt.Name, dblOpt.Value);
            }

            foreach (var intOpt in this.Configuration.GetHighsIntOptions())
            {
                if (this.Configuration.LogToConsole && !intOpt.IsSameAsDefault)
                {
                    Console.WriteLine($"Setting int option \"{intOpt.Name}\" to value: {intOpt.Value}. (Default: {intOpt.DefaultValue})");
                }
                this.HighsSolver.setIntOptionValue(intOpt.Name, intOpt.Value);
            }

            // Bool options arrive as 0/1 ints and are logged back as true or false.
            foreach (var boolOpt in this.Configuration.GetHighsBoolOptions())
            {
                if (this.Configuration.LogToConsole && !boolOpt.IsSameAsDefault)
                {
                    Console.WriteLine($"Setting bool option \"{boolOpt.Name}\" to value: {boolOpt.Value != 0}. (Default: {boolOpt.DefaultValue != 0})");
                }
                this.HighsSolver.setBoolOptionValue(boolOpt.Name, boolOpt.Value);
            }

            foreach (var strOpt in this.Configuration.GetHighsStringOptions())
            {
                if (this.Configuration.LogToConsole && !strOpt.IsSameAsDefault)
                {
                    Console.WriteLine($"Setting string option \"{strOpt.Name}\" to value: {strOpt.Value}. (Default: {strOpt.DefaultValue})");
                }
                this.HighsSolver.setStringOptionValue(strOpt.Name, strOpt.Value);
            }
        }

        protected override void AddObjective(Objective objective)
        {
            // A build must have passed a model before an objective can be set.
            if (this.HighsModel == null || this.HighsSolver == null)
            {
                throw new InvalidOperationException("Cannot add objective to <null> HighsModel. Make sure to initialize HiGHs model first!");
            }

            // Any sense other than Minimize is sent as maximize.
            this.ThrowOnHighsError(() => this.HighsSolver.changeObjectiveSense((objective.Sense == OptimizationSense.Minimize) ? HighsObjectiveSense.kMinimize : HighsObjectiveSense.kMaximize));
            var normalizedExpression = objective.Expression.Normalize();
            // Costs are set only for columns in the normalized expression. Other columns keep
            // their cost, which is 0 right after a build.
            this.ThrowOnHighsError(() => this.HighsSolver.changeColsCostBySet(normalizedExpression.Terms.Select(t => this._variableToColumnIndex[t.Variable]).ToArray(),
                                     normalizedExpression.Terms.Select(t => t.Factor).ToArray()));
        }

        protected override void RemoveConstraint(string name)
        {
            Console.WriteLine("TODO: RemoveConstraint");
        }
    }
}
