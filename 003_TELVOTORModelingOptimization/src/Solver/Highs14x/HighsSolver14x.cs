/*
 * Translates a modeling-layer Model into a HiGHS mixed-integer problem, solves it, and maps the
 * result back into a Solution. BuildSolverModelAdapterSpecific numbers the variables as columns
 * and the constraints as rows, converts the rows into a row-wise sparse matrix, passes it to HiGHS
 * and then sets the merged objective of one priority level. SolveAdapterSpecific optionally seeds
 * start values, runs HiGHS, translates the HiGHS status, and reads the primal and column dual
 * values back by position. The four index collections are shared state: building must come before
 * solving, because solutions are read through them.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using Optimization.Configuration;

using TELVOTOR.Modeling.Optimization.Configuration;
using TELVOTOR.Modeling.Optimization.Helpers;
using TELVOTOR.Modeling.Optimization.Solver.Highs.HighsWrapper14x;

namespace TELVOTOR.Modeling.Optimization.Solver.Highs14x
{
    /// <summary>
    /// Adapter for HiGHS. This class is not thread-safe.
    /// </summary>
    public class HighsSolver14x : GenericSolverBase<HighsSolverConfiguration14x>
    {
        // Dictionary to map variables to their column indices.
        private Dictionary<Variable, int> _variableToColumnIndex;

        /// <summary>
        /// Position i holds the variable of HiGHS column i. It sizes every per-column array, and it
        /// turns the position-based solution arrays back into variable names.
        /// </summary>
        private List<Variable> _columnIndexToVariable;

        // Dictionary to map constraints to their row indices.
        private Dictionary<Constraint, int> _constraintToRowIndex;

        /// <summary>
        /// Position i holds the constraint of HiGHS row i. Bounds and matrix rows are produced in
        /// this order, so all row arrays line up with it.
        /// </summary>
        private List<Constraint> _rowIndexToConstraint;

        /// <summary>
        /// Native multi-objective is reported as unsupported. Min, max, floor, ceil, abs, not, or
        /// and implication constructs get the default replacement, and all three SOS settings are
        /// emulated. Only the trivial-constraint handling is chosen by the caller, and a null
        /// config becomes a fresh default configuration.
        /// </summary>
        public HighsSolver14x(HighsSolverConfiguration14x config = null, TriviallyFeasibleConstraintHandling trivialConstraintHandling = TriviallyFeasibleConstraintHandling.Native) : base(
            config ?? new HighsSolverConfiguration14x(),
            NativeMultiObjectiveSupport.Unsupported,
            MinOperatorReplacement.ReplaceWithDefaultMethod,
            MaxOperatorReplacement.ReplaceWithDefaultMethod,
            FloorOperatorReplacement.ReplaceWithDefaultMethod,
            CeilOperatorReplacement.ReplaceWithDefaultMethod,
            AbsOperatorReplacement.ReplaceWithDefaultMethod,
            NotConstraintReplacement.ReplaceWithDefaultMethod,
            OrConstraintReplacement.ReplaceWithDefaultMethod,
            ImplicationConstraintReplacement.ReplaceWithDefaultMethod,
            SOSHandling.Emulated,
            SOSHandling.Emulated,
            SOSHandling.Emulated,
            trivialConstraintHandling)
        {
            // HighsModel stays null until the first build, which ClearLastModel and AddObjective
            // both check.
            this.HighsSolver = new HighsLpSolver();
            this.ClearIndexLists();
        }

        protected HighsLpSolver HighsSolver { get; set; }
        protected HighsModel HighsModel { get; set; }

        #region OVERRIDES

        public override void Abort()
        {
            // Always throws: a running solve cannot be interrupted through this adapter.
            throw new NotSupportedException("HiGHS Solver does not support cancellation.");
        }

        public override void ClearLastModel()
        {
            // The index lists are reset even on the first call, when no HiGHS model exists yet.
            this.ClearIndexLists();

            // On the first build HighsModel is still null, so nothing is passed to HiGHS. Later
            // builds first replace the previously loaded problem with an empty one.
            if (this.HighsModel != null && this.HighsSolver != null)
            {
                // Initialize an empty model.
                this.HighsModel = new HighsModel()
                {
                    colcost = new double[0],         // Empty cost vector for columns
                    rowlower = new double[0],        // Empty lower bounds for constraints
                    avalue = new double[0]           // Empty constraint matrix values
                };

                this.ThrowOnHighsError(() => this.HighsSolver.passMip(this.HighsModel));
            }
        }

        protected void ClearIndexLists()
        {
            // Fresh instances rather than Clear() calls, so collections handed out earlier are not
            // modified.
            this._variableToColumnIndex = new Dictionary<Variable, int>();
            this._columnIndexToVariable = new List<Variable>();
            this._constraintToRowIndex = new Dictionary<Constraint, int>();
            this._rowIndexToConstraint = new List<Constraint>();
        }

        /// <summary>
        /// Only HighsStatus.kError is turned into an exception; warning statuses return normally.
        /// Exceptions raised inside the action are logged to the console and rethrown with their
        /// original stack. A HighsSolverException created here is not logged a second time.
        /// </summary>
        protected void ThrowOnHighsError(Func<HighsStatus> highsAction)
        {
            try
            {
                var status = highsAction();
                if (status == HighsStatus.kError)
                {
                    var msg = $"HiGHS encountered an error. Status: {status}";
                    Console.WriteLine(msg);
                    throw new HighsSolverException(msg);
                }
            }

            catch (HighsSolverException)
            {
                throw;
            }
            catch (Exception e)
            {
                Console.WriteLine($"HiGHS encountered an error." + ": " + e.Message);
                throw;
            }
        }

        /// <summary>
        /// Start values must be set before run() so HiGHS can use them as an initial solution.
        /// </summary>
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // Zeitmessung
            var optStart = DateTime.Now;

            // Set Start values if given
            this.SetStartValues(variableValues);

            // Run HiGHS
            this.ThrowOnHighsError(() => this.HighsSolver.run());

            // get modelStatus from system
            var highsModelStatus = this.HighsSolver.GetModelStatus();
            (var solutionStatus, var modelStatus) = this.TranslateHighsToModelingStatus(highsModelStatus);

            // The elapsed time covers start values, the run and status translation, but not the
            // solution extraction below.
            var optTimeElapsed = DateTime.Now - optStart;

            // With no usable values, the Solution carries only the model, timing and statuses, and
            // no values are read from HiGHS.
            if (solutionStatus == SolutionStatus.NOSOL)
            {
                return new Solution(this._model, optTimeElapsed, modelStatus, solutionStatus);
            }

            return this.ExtractSolutionFromHighs(solutionStatus, modelStatus, optTimeElapsed, prioLevel);
        }

        /// <summary>
        /// Objective values are recomputed from the primal values rather than taken from HiGHS. For
        /// example, objectives "a" and "b" on level 0 yield entries for both, plus one under the
        /// merged objective's name.
        /// </summary>
        private Solution
ExtractSolutionFromHighs(SolutionStatus solutionStatus, ModelStatus modelStatus, TimeSpan totalWallClockTime, int prioLevel)
        {
            HighsSolution solution = this.HighsSolver.getSolution();

            // transform value, dual values to dictonary <string, double>
            Dictionary<string, double> variableSolutionValues = this.ConvertColumnValuesToVariableDictionary(solution.colvalue);
            // Column duals are keyed by variable name in the same way as the primal values.
            Dictionary<string, double> variableDualValues = this.ConvertColumnValuesToVariableDictionary(solution.coldual);

            // Get all objectives for the specified prio level
            var prioObjectives = this._model.Objectives.Where(o => o.PriorityLevel == prioLevel).OrderBy(o => o.Name).ToArray();

            // evaluate objectives
            var objectiveValues = prioObjectives.ToDictionary(d => d.Name, d => d.Expression.Evaluate(variableSolutionValues));

            // If multi-objective is returned, we need merged Objective
            if (prioObjectives.Length > 1)
            {
                // When several objectives share the level, HiGHS optimized their merge, so its
                // value is added as well.
                var mergedObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                objectiveValues[mergedObjective.Name] = mergedObjective.Expression.Evaluate(variableSolutionValues);
            }

            // The node count and the dual bound come from HiGHS info. The dual bound is stored
            // under the solved priority level only.
            var info = this.HighsSolver.getInfo();
            var solu = new Solution(
                this._model,
                totalWallClockTime,
                modelStatus,
                solutionStatus,
                variableSolutionValues,
                variableDualValues,
                objectiveValues,
                null,
                info.NodeCount)
            {
                BestBoundByPriority =
                {
                    [prioLevel]  = info.DualBound
                }
            };

            return solu;
        }

        /// <summary>
        /// Value i belongs to the variable at column i. Two variables sharing a name make
        /// ToDictionary throw, and an array longer than the column list throws an index error.
        /// </summary>
        private Dictionary<string, double> ConvertColumnValuesToVariableDictionary(double[] colValues)
        {
            return colValues.Select((value, index) => new { Index = index, ColValue = value }).ToDictionary(
                iv => this._columnIndexToVariable[iv.Index].Name,
                iv => iv.ColValue);
        }

        /// <summary>
        /// Reaching an objective bound or objective target counts as OPTIMAL. Time, iteration and
        /// solution limits depend on whether HiGHS holds any values. Every status not listed,
        /// including errors, yields NOSOL with ModelStatus.NotSet.
        /// </summary>
        private (SolutionStatus solutionStatus, ModelStatus modelStatus) TranslateHighsToModelingStatus(HighsModelStatus highsModelStatus)
        {
            switch (highsModelStatus)
            {
                //optimal solution was found
                case HighsModelStatus.kOptimal:
                case HighsModelStatus.kObjectiveBound:
                case HighsModelStatus.kObjectiveTarget:
                    return (SolutionStatus.OPTIMAL, ModelStatus.Feasible);

                //no sol found yet: check if suboptimal exists
                case HighsModelStatus.kTimeLimit:
                case HighsModelStatus.kIterationLimit:
                case HighsModelStatus.kSolutionLimit:
                    // A limit stop may still leave an incumbent, which is reported as SUBOPTIMAL.
                    return CheckIfVariableValuesExist();

                //no sol exist
                case HighsModelStatus.kInfeasible:
                    return (SolutionStatus.NOSOL, ModelStatus.Infeasible);

                case HighsModelStatus.kUnboundedOrInfeasible:
                    return (SolutionStatus.NOSOL, ModelStatus.InfeasibleOrUnbounded);

                //NOSOL
                case HighsModelStatus.kUnbounded:
                    return (SolutionStatus.NOSOL, ModelStatus.Unbounded);

                //NOSOL
                default:
                    return (SolutionStatus.NOSOL, ModelStatus.NotSet);
            }
        }

        /// <summary>
        /// Any exception while fetching or indexing the solution counts as no solution. A model
        /// with zero columns therefore always yields NOSOL, because index 0 does not exist.
        /// </summary>
        private (SolutionStatus solutionStatus, ModelStatus modelStatus) CheckIfVariableValuesExist()
        {
            try
            {
                HighsSolution solution = this.HighsSolver.getSolution();

                //check the first value (every var has sol in this array)
                var test = solution.colvalue[0];
                return (SolutionStatus.SUBOPTIMAL, ModelStatus.Feasible);
            }
            catch
            {
                return (SolutionStatus.NOSOL, ModelStatus.NotSet);
            }
        }


        /// <summary>
        /// Variables missing from the dictionary keep 0 in the start vector. Variables without a
        /// column index are ignored.
        /// </summary>
        private void SetStartValues(IDictionary<Variable, double> variableValues)
        {
            //nothing to do
            if (variableValues == null || !variableValues.Any())
            {
                return;
            }

            try
            {
                double[] colValues = new double[this._columnIndexToVariable.Count];

                // Fill the array with the provided variable values
                foreach (var kvp in variableValues)
                {
                    if (this._variableToColumnIndex.TryGetValue(kvp.Key, out int colIndex) && colIndex < colValues.Length)
                    {
                        colValues[colIndex] = kvp.Value;
                    }
                }

                // create highs solution
                HighsSolution solution = new HighsSolution(colValues);
                this.HighsSolver.setSolution(solution);
            }
            catch (Exception e)
            {
                // A failure here is only logged, and the solve continues without start values.
                Console.WriteLine("WARNING: Setting start values for MIP failed!\r\nReason:" + e.Message);
            }
        }

        /// <summary>
        /// The order matters: indices first, because the sparse matrix and the bounds are laid out
        /// by them. The model is passed before the objective, because AddObjective changes costs on
        /// the loaded columns. The initial cost vector is all zeros.
        /// </summary>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            //ensure empty model
            this.ClearLastModel();

            //index builder
            this.CreateVariableIndices(this._model);
            // Constraint indices depend only on model.Constraints enumeration order.
            this.CreateConstraintIndices(this._model);

            //get sparse model
            var sparseModel = this.TransformConstraintsToSparseNotation();

            //init model
            this.HighsModel = new HighsModel(
                    new double[this._columnIndexToVariable.Count],
                    sparseModel.VariableLowerBounds,
                    sparseModel.VariableUpperBounds,
                    sparseModel.ConstraintLowerBounds,
                    sparseModel.ConstraintUpperBounds,
                    sparseModel.RowStartIndices,
                    sparseModel.ColumnIndices,
                    sparseModel.ColumnCoefficients,
                    sparseModel.HighsIntegrality);

            //set model
            this.ThrowOnHighsError(() => this.HighsSolver.passMip(this.HighsModel));

            //set objective: Merging objectives if necessary. As HighsSolver has only one objective
            var obj = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
            // The objective sense and costs are applied to the problem already passed to HiGHS.
            this.AddObjective(obj);
        }

        /// <summary>
        /// Variable bounds, row bounds and matrix rows all follow the index lists built just
        /// before, so position i refers to the same column or row in each array.
        /// </summary>
        private SparseModelRepresentation TransformConstraintsToSparseNotation()
        {
            var result = new SparseModelRepresentation();

            (result.VariableLowerBounds, result.VariableUpperBounds) = this.GetVariableBounds(this._columnIndexToVariable);
            (result.ConstraintLowerBounds, result.ConstraintUpperBounds) = this.GetConstraintBoundsAndConsiderConstants(this._rowIndexToConstraint);
            (result.RowStartIndices, result.ColumnIndices, result.ColumnCoefficients) = this.GetSparseMatrixOmitConstants(this._rowIndexToConstraint, this._variableToColumnIndex);

            //we need this for integrality and semicontinuty constraints
            result.SetIntegralityFromVariables(this._columnIndexToVariable);

            // Integrality flags are derived from the variables in column order.
            return result;
        }

        private (double[] VariableLowerBounds, double[] VariableUpperBounds) GetVariableBounds(List<Variable> columnIndexToVariable)
        {
            // Bounds follow column order, so entry i is the bound of column i.
            var variableLowerBounds = columnIndexToVariable.Select(v => v.LowerBound).ToArray();
            var variableUpperBounds = columnIndexToVariable.Select(v => v.UpperBound).ToArray();

            return (variableLowerBounds, variableUpperBounds);
        }


        /// <summary>
        /// The constant of a row expression is moved to the bounds. For example, 2x + 3 &lt;= 10
        /// becomes 2x &lt;= 7. An infinite bound stays infinite after subtracting a finite
        /// constant.
        /// </summary>
        private (double[] ConstraintLowerBounds, double[] ConstraintUpperBounds) GetConstraintBoundsAndConsiderConstants(List<Constraint> rowIndexToConstraint)
        {
            var rowConstants = rowIndexToConstraint.Select(c => c.Expression.Constant).ToArray();

            var constraintLowerBounds = rowIndexToConstraint.Select((c, i) => c.LowerBound - rowConstants[i]).ToArray();
            var constraintUpperBounds = rowIndexToConstraint.Select((c, i) => c.UpperBound - rowConstants[i]).ToArray();

            return (constraintLowerBounds, constraintUpperBounds);
        }

        /// <summary>
        /// Builds the row-wise sparse form. With x, y, z at columns 0, 1, 2 and rows x + 2y and 3z,
        /// rowStarts is [0, 2], columnIndices is [0, 1, 2] and coefficients are [1, 2, 3].
        /// Constants are dropped, because the bounds already absorbed them.
        /// </summary>
        private (int[] RowStartIndices, int[] ColumnIndices, double[] ColumnCoefficients) GetSparseMatrixOmitConstants(
            List<Constraint> rowIndexToConstraint,
            Dictionary<Variable, int> variableToColumnIndex)
        {
            var rowStartIndices = new int[rowIndexToConstraint.Count];
            // The nonzero count is the total number of terms over all rows. A row without terms
            // contributes nothing, and its start equals the next row's start.
            var columnIndices = new int[rowIndexToConstraint.Sum(c => c.Expression.Terms.Count())];
            var columnCoefficients = new double[columnIndices.Length];

            var index = 0;
            for (var i = 0; i < rowIndexToConstraint.Count; i++)
            {
                rowStartIndices[i] = index;

                foreach (var term in rowIndexToConstraint[i].Expression.Terms)
                {
                    // A term whose variable is not among model.Variables throws
                    // KeyNotFoundException here.
                    var columnIndex = variableToColumnIndex[term.Variable];
                    var factor = term.Factor;

                    columnIndices[index] = columnIndex;
                    columnCoefficients[index] = factor;
                    index++;
                }
            }

            return (rowStartIndices, columnIndices, columnCoefficients);
        }

        private void CreateVariableIndices(Model model)
        {
            // Column order is the enumeration order of model.Variables. A variable listed twice
            // makes ToDictionary throw.
            this._columnIndexToVariable = model.Variables.ToList();
            this._variableToColumnIndex = this._columnIndexToVariable.Select((v, i) => new { Variable = v, Index = i }).ToDictionary(kvp => kvp.Variable, kvp => kvp.Index);
        }

        private void CreateConstraintIndices(Model model)
        {
            // Row order is the enumeration order of model.Constraints. A duplicate constraint
            // makes ToDictionary throw.
            this._rowIndexToConstraint = model.Constraints.ToList();
            this._constraintToRowIndex = this._rowIndexToConstraint.Select((c, i) => new { Constraint = c, Index = i }).ToDictionary(ci => ci.Constraint, ci => ci.Index);
        }

        /// <summary>
        /// Every option is sent to HiGHS, including default-valued ones; only the console message
        /// is limited to options that differ from their default. The double options also include
        /// time_limit, which the configuration maps to infinity when the limit is at or below
        /// EPSILON.
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            var doubleOptions = this.Configuration.GetHighsDoubleOptions();
            foreach (var option in doubleOptions)
            {
                if (this.Configuration.LogToConsole && !option.IsSameAsDefault)
                {
                    Console.WriteLine($"Setting double option \"{option.Name}\" to value: {option.Value:0.####}. (Default: {option.DefaultValue:0.####})");
                }

                this.HighsSolver.setDoubleOptionValue(option.Name, option.Value);
            }

            var intOptions = this.Configuration.GetHighsIntOptions();
            foreach (var option in intOptions)
            {
                if (this.Configuration.LogToConsole && !option.IsSameAsDefault)
                {
                    Console.WriteLine($"Setting int option \"{option.Name}\" to value: {option.Value}. (Default: {option.DefaultValue})");
                }

                this.HighsSolver.setIntOptionValue(option.Name, option.Value);
            }

            var boolOptions = this.Configuration.GetHighsBoolOptions();
            foreach (var option in boolOptions)
            {
                if (this.Configuration.LogToConsole && !option.IsSameAsDefault)
                {
                    // Bool options travel as integers, so they are printed as value != 0.
                    Console.WriteLine($"Setting bool option \"{option.Name}\" to value: {option.Value != 0}. (Default: {option.DefaultValue != 0 })");
                }

                this.HighsSolver.setBoolOptionValue(option.Name, option.Value);
            }

            var stringOptions = this.Configuration.GetHighsStringOptions();
            foreach (var option in stringOptions)
            {
                if (this.Configuration.LogToConsole && !option.IsSameAsDefault)
                {
                    Console.WriteLine($"Setting string option \"{option.Name}\" to value: {option.Value}. (Default: {option.DefaultValue})");
                }

                this.HighsSolver.setStringOptionValue(option.Name, option.Value);
            }
        }

        /// <summary>
        /// Throws if called before a model was built and passed to HiGHS.
        /// </summary>
        protected override void AddObjective(Objective objective)
        {
            if (this.HighsModel == null || this.HighsSolver == null)
            {
                throw new InvalidOperationException("Cannot add objective to <null> HighsModel. Make sure to initialize HiGHs model first!");
            }

            //set max/min
            this.ThrowOnHighsError(() => this.HighsSolver.changeObjectiveSense((objective.Sense == OptimizationSense.Minimize) ? HighsObjectiveSense.kMinimize : HighsObjectiveSense.kMaximize));

            // Normalizing yields the terms whose factors become column costs. Columns missing from
            // it keep their current cost, which is zero after a build.
            var normalized = objective.Expression.Normalize();

            //simply normal objective
            this.ThrowOnHighsError(() => this.HighsSolver.changeColsCostBySet(normalized.Terms.Select(t => this._variableToColumnIndex[t.Variable]).ToArray(), normalized.Terms.Select(t => t.Factor).ToArray()));
        }

        protected override void RemoveConstraint(string name)
        {
            Console.WriteLine("TODO: RemoveConstraint");
        }

        #endregion OVERRIDES
    }
}
