/*
 * Adapts the generic solver pipeline to the HiGHS wrapper. Each build clears the last model,
 * numbers every model variable as a column and every constraint as a row, and turns the
 * constraints into a row-wise sparse matrix whose bounds are shifted by each row's constant. It
 * hands that matrix to HiGHS as a MIP with zero costs, then sets the merged objective of one
 * priority level. Solving optionally seeds start values, runs HiGHS, maps its model status to the
 * library's statuses and, when a solution is reported, reads column values back through the same
 * column numbering. The index lists are the state that ties building and result extraction
 * together, so a solve must follow the build it belongs to.
 */
using TELVOTOR.Modeling.Optimization.Configuration;
using TELVOTOR.Modeling.Optimization.Solver.Highs;
using TELVOTOR.Modeling.Optimization.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TELVOTOR.Modeling.Optimization.Solver.Highs15x
{
    public class HighsSolver15x : GenericSolverBase<HighsSolverConfiguration15x>
    {
        /// <summary>
        /// Two-way mapping between model variables and HiGHS column numbers: the list position is
        /// the column index and the dictionary gives the reverse lookup. CreateVariableIndices
        /// rebuilds both on every build.
        /// </summary>
        private Dictionary<Variable, int> _variableToColumnIndex;
        private List<Variable> _columnIndexToVariable;
        /// <summary>
        /// The same pairing for constraints and HiGHS row numbers, rebuilt by
        /// CreateConstraintIndices.
        /// </summary>
        private Dictionary<Constraint, int> _constraintToRowIndex;
        private List<Constraint> _rowIndexToConstraint;

        /// <summary>
        /// A null config becomes a default HiGHS configuration. Min, max, floor, ceil, abs, not, or
        /// and implication are all replaced by the base class's default method, and all three SOS
        /// kinds are emulated rather than handed to HiGHS natively.
        /// </summary>
        public HighsSolver15x(HighsSolverConfiguration15x config = null,
            TriviallyFeasibleConstraintHandling trivialConstraintHandling = TriviallyFeasibleConstraintHandling.Native)
            : base(
                config ?? new HighsSolverConfiguration15x(),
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
            // The native wrapper lives as long as this adapter; builds replace the model it holds,
            // not the wrapper itself.
            HighsSolver = new HighsWrapper15x.HighsLpSolver();

            // Starts with empty index lists, so lookups before the first build find nothing
            // instead of hitting a null reference.
            ClearIndexLists();
        }

        protected HighsWrapper15x.HighsLpSolver HighsSolver { get; set; }

        protected HighsWrapper15x.HighsModel HighsModel { get; set; }

        /// <summary>
        /// Any call throws NotSupportedException, so a run can only be bounded through time_limit
        /// or the other limits in the configuration.
        /// </summary>
        public override void Abort()
        {
            throw new NotSupportedException("HiGHS Solver does not support cancellation.");
        }

        public override void ClearLastModel()
        {
            // Index lists are reset even when no model was loaded yet, which is the case on the
            // first build because HighsModel starts out null.
            ClearIndexLists();

            if (HighsModel == null || HighsSolver == null)
            {
                return;
            }

            // A model with no columns, rows or nonzeros is passed in place of the last one, so
            // HiGHS no longer holds data numbered by the cleared column and row indices.
            HighsModel = new HighsWrapper15x.HighsModel
            {
                colcost = new double[0],
                rowlower = new double[0],
                avalue = new double[0],
            };
            ThrowOnHighsError(() => HighsSolver.passMip(HighsModel));
        }

        protected void ClearIndexLists()
        {
            _variableToColumnIndex = new Dictionary<Variable, int>();
            _columnIndexToVariable = new List<Variable>();
            _constraintToRowIndex = new Dictionary<Constraint, int>();
            _rowIndexToConstraint = new List<Constraint>();
        }

        

        /// <summary>
        /// Runs one wrapper call. Only kError becomes a HighsSolverException, so warning statuses
        /// pass through silently. Any exception is written to the console once and rethrown
        /// unchanged.
        /// </summary>
        protected void ThrowOnHighsError(Func<HighsWrapper15x.HighsStatus> highsAction)
        {
            try
            {
                var status = highsAction.Invoke();

                if (status == HighsWrapper15x.HighsStatus.kError)
                {
                    var exMessage = $"HiGHS encountered an error. Status: {status}";
                    Console.WriteLine(exMessage);
                    throw new HighsWrapper15x.HighsSolverException(exMessage);
                }
            }
            catch (HighsWrapper15x.HighsSolverException)
            {
                // Already logged above; rethrow without writing it again.
                throw;
            }
            catch (Exception e)
            {
                Console.WriteLine($"HiGHS encountered an error." + ": " + e.Message);
                throw;
            }
        }

        protected override Solution SolveAdapterSpecific(int prioLevel = 0,
            IDictionary<Variable, double> variableValues = null)
        {
            // The measured time covers setting start values, the HiGHS run and status translation,
            // but not the model build or the later reading of values.
            var start = DateTime.Now;

            // Start values go in before run so HiGHS can use them; a failure there is only logged
            // inside SetStartValues, and the run goes ahead.
            SetStartValues(variableValues);

            ThrowOnHighsError(() => HighsSolver.run());

            var highsModelStatus = HighsSolver.GetModelStatus();
            (var solutionStatus, var modelStatus) = TranslateHighsToModelingStatus(highsModelStatus);

            var end = DateTime.Now;
            var totalWallClockTime = end - start;

            // SolutionStatus.None means no values are read, and the Solution carries null value
            // and dual maps.
            if (solutionStatus != SolutionStatus.None)
            {
                return ExtractSolutionFromHighs(solutionStatus, modelStatus, totalWallClockTime, prioLevel);
            }
            return new Solution(_model, totalWallClockTime, modelStatus, solutionStatus, null, null);
        }

        private Solution ExtractSolutionFromHighs(
            SolutionStatus solutionStatus,
            ModelStatus modelStatus,
            TimeSpan totalWallClockTime,
            int prioLevel)
        {
            // colvalue and coldual are indexed by column. They are turned into name-keyed maps
            // through _columnIndexToVariable, which must still hold the numbering from the build
            // that preceded this run.
            var highsSolution = HighsSolver.getSolution();

            var variableSolutionValues = ConvertColumnValuesToVariableDictionary(highsSolution.colvalue);
            var variableDualValues = ConvertColumnValuesToVariableDictionary(highsSolution.coldual);

            // Objective values are recomputed from the column values rather than read from HiGHS,
            // one per objective of this level, ordered by name. For two objectives a and b at
            // level 0, the map holds a, b and, added below, the merged objective under its own
            // name.
            var objectivesForLevel = _model.Objectives.Where(o => o.PriorityLevel == prioLevel).OrderBy(o => o.Name).ToArray();
            var objectiveValues = objectivesForLevel.ToDictionary(
                d => d.Name,
                d => d.Expression.Evaluate(variableSolutionValues));

            if (objectivesForLevel.Length > 1)
            {
                var mergedObjectives = GetMergedObjectiveForPriorityLevel(prioLevel, true);
                objectiveValues[mergedObjectives.Name] = mergedObjectives.Expression.Evaluate(variableSolutionValues);
            }

            // Node count and dual bound come from the HiGHS info block; the dual bound is stored
            // only for the priority level just solved.
            var info = HighsSolver.getInfo();

            return new Solution(_model, totalWallClockTime, modelStatus, solutionStatus,
                variableSolutionValues, variableDualValues, objectiveValues, numberOfExploredNodes: info.NodeCount)
            {
                BestBoundByPriority = { [prioLevel] = info.DualBound },
            };
        }

        /// <summary>
        /// Position i of the array is paired with the variable in column i and keyed by that
        /// variable's name. For example, [2.0, 0.5] with columns x and y gives x=2.0 and y=0.5.
        /// Names must be unique or ToDictionary throws.
        /// </summary>
        private Dictionary<string, double> ConvertColumnValuesToVariableDictionary(double[] colValues)
        {
            return colValues
                .Select((value, index) => new {Index = index, ColValue = value})
                .ToDictionary(
                    iv => _columnIndexToVariable[iv.Index].Name,
                    iv => iv.ColValue);
        }

        /// <summary>
        /// Optimal, objective-bound and objective-target stops all count as an optimal solution on
        /// a feasible model. Infeasible and unbounded outcomes carry no solution, and kNotset or
        /// any unlisted status gives Undefined.
        /// </summary>
        private (SolutionStatus, ModelStatus) TranslateHighsToModelingStatus(HighsWrapper15x.HighsModelStatus highsModelStatus)
        {
            switch (highsModelStatus)
            {
                case HighsWrapper15x.HighsModelStatus.kOptimal:
                case HighsWrapper15x.HighsModelStatus.kObjectiveBound:
                case HighsWrapper15x.HighsModelStatus.kObjectiveTarget:
                    return (SolutionStatus.Optimal, ModelStatus.Feasible);
                // For time, iteration and solution limits, the result depends on whether HiGHS
                // actually holds column values.
                case HighsWrapper15x.HighsModelStatus.kTimeLimit:
                case HighsWrapper15x.HighsModelStatus.kIterationLimit:
                case HighsWrapper15x.HighsModelStatus.kSolutionLimit:
                    // Return solution anyway, since Highs gives a feasible solution at termination in most cases.
                    return CheckIfVariableValuesExist();
                case HighsWrapper15x.HighsModelStatus.kInfeasible:
                    return (SolutionStatus.None, ModelStatus.Infeasible);
                case HighsWrapper15x.HighsModelStatus.kUnboundedOrInfeasible:
                    return (SolutionStatus.None, ModelStatus.InfeasibleOrUnbounded);
                case HighsWrapper15x.HighsModelStatus.kUnbounded:
                    return (SolutionStatus.None, ModelStatus.Unbounded);

                case HighsWrapper15x.HighsModelStatus.kNotset:
                default:
                    return (SolutionStatus.None, ModelStatus.Undefined);
            }
        }

        private (SolutionStatus, ModelStatus) CheckIfVariableValuesExist()
        {
            try
            {
                // Reading the first column value is the probe: if the array is empty or absent,
                // the access throws and the catch turns that into no solution. A model with zero
                // variables that hits a limit therefore always ends as Undefined.
                var x = HighsSolver.getSolution().colvalue[0];
                return (SolutionStatus.Feasible, ModelStatus.Feasible);
            }
            catch
            {
                return (SolutionStatus.None, ModelStatus.Undefined);
            }
        }

        private void SetStartValues(IDictionary<Variable, double> variableValues)
        {
            if (variableValues == null || !variableValues.Any())
            {
                return;
            }
            try
            {
                // Every column gets an entry, and columns not named in the input stay 0. With
                // three columns and a value of 4 for the variable in column 1, the array sent is
                // [0, 4, 0]. Variables unknown to the current numbering are skipped.
                var colvalue = new double[_columnIndexToVariable.Count];
                foreach (var variableValue in variableValues)
                {
                    if (_variableToColumnIndex.TryGetValue(variableValue.Key, out var index) && index < colvalue.Length)
                    {
                        colvalue[index] = variableValue.Value;
                    }
                }

                var startValues = new HighsWrapper15x.HighsSolution(colvalue, null, null, null);
                HighsSolver.setSolution(startValues);
            }
            catch (Exception e)
            {
                // Failures are reported as a warning and swallowed, so the solve itself is not
                // aborted.
                Console.WriteLine("WARNING: Setting start values for MIP failed!\r\nReason:" + e.Message);
            }
        }

        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // initialize Highs Model
            ClearLastModel();
            // Column numbers must exist before rows are turned into the sparse matrix, since each
            // term is looked up by its variable in _variableToColumnIndex.
            CreateVariableIndices(_model);
            CreateConstraintIndices(_model);

            var sparseModelRepresentation = TransformConstraintsToSparseNotation();

            // Costs start as zeros, one per column, with offset 0 and minimize. AddObjective sets
            // the real sense and costs afterwards, and it refuses to run until HighsModel is
            // assigned here.
            HighsModel = new HighsWrapper15x.HighsModel(
                new double[_columnIndexToVariable.Count],
                sparseModelRepresentation.VariableLowerBounds,
                sparseModelRepresentation.VariableUpperBounds,
                sparseModelRepresentation.ConstraintLowerBounds,
                sparseModelRepresentation.ConstraintUpperBounds,
                sparseModelRepresentation.RowStartIndices,
                sparseModelRepresentation.ColumnIndices,
                sparseModelRepresentation.ColumnCoefficients,
                sparseModelRepresentation.HighsIntegrality,
                0,
                HighsWrapper15x.HighsMatrixFormat.kRowwise,
                HighsWrapper15x.HighsObjectiveSense.kMinimize);

            ThrowOnHighsError(() => HighsSolver.passMip(HighsModel));

            // With more than one objective on this level they are merged into one, since HiGHS
            // receives a single objective.
            var objective = GetMergedObjectiveForPriorityLevel(prioLevel, true);
            AddObjective(objective);
        }

        private HighsWrapper15x.SparseModelRepresentation TransformConstraintsToSparseNotation()
        {
            var sparseModelRepresentation = new HighsWrapper15x.SparseModelRepresentation();

            (sparseModelRepresentation.VariableLowerBounds, sparseModelRepresentation.VariableUpperBounds) =
                GetVariableBounds(_columnIndexToVariable);

            (sparseModelRepresentation.ConstraintLowerBounds,
                sparseModelRepresentation.ConstraintUpperBounds) = GetConstraintBoundsAndConsiderConstants(_rowIndexToConstraint);

            (sparseModelRepresentation.RowStartIndices, sparseModelRepresentation.ColumnIndices,
                sparseModelRepresentation.ColumnCoefficients) =
                GetSparseMatrixOmitConstants(_rowIndexToConstraint, _variableToColumnIndex);

            sparseModelRepresentation.SetIntegralityFromVariables(_columnIndexToVariable);

            return sparseModelRepresentation;
        }

        /// <summary>
        /// Iterates over all variables of the model and extracts the variable bounds as tuple.
        /// The variables are processed in increasing order of their column indices.
        /// </summary>
        private (double[], double[]) GetVariableBounds(List<Variable> columnIndexToVariable)
        {
            var varLowerBounds = columnIndexToVariable.Select(v => v.LowerBound).ToArray();
            var varUpperBounds = columnIndexToVariable.Select(v => v.UpperBound).ToArray();

            return (varLowerBounds, varUpperBounds);
        }

        /// <summary>
        /// Iterates over all constraints and extracts the constraint bounds as a tuple.
        /// The constraints are processed in increasing order of their row indices.
        /// Processing constants: We omit the constants in the sparse matrix representation to a buffer array.
        /// Now we can iterate over the bounds again and
        /// subtract the respective constant indicated by the current index from the lower and upper bound.
        /// </summary>
        private (double[], double[]) GetConstraintBoundsAndConsiderConstants(List<Constraint> rowIndexToConstraint)
        {
            // Each row is sent as lower - c <= terms <= upper - c, where c is the row expression's
            // constant. For x + 3 with bounds 5 and 10, the row gets 2 and 7; infinite bounds stay
            // infinite after the subtraction.
            var rowConstants = rowIndexToConstraint.Select(c => c.Expression.Constant).ToArray();

            var conLowerBounds = rowIndexToConstraint
                .Select((c, i) => c.LowerBound - rowConstants[i])
                .ToArray();
            var conUpperBounds = rowIndexToConstraint
                .Select((c, i) => c.UpperBound - rowConstants[i])
                .ToArray();

            return(conLowerBounds, conUpperBounds); 

        }

        private (int[], int[], double[]) GetSparseMatrixOmitConstants(List<Constraint> rowIndexToConstraint,
            Dictionary<Variable, int> variableToColumnIndex)
        {
            // rowStarts[i] is the offset of row i's first entry in colIndices and colCoefficients,
            // the layout declared by kRowwise. Rows with 2, 0 and 4 terms give rowStarts [0, 2,
            // 2], so an empty row shares its start with the next row.
            var rowStarts = new int[rowIndexToConstraint.Count];
            
            // One slot per term across all rows, so three rows with 2, 0 and 4 terms give six
            // entries.
            // Rows added by the model transformation are not normalized yet, and only a normalized
            // expression lists each variable once with its full factor.
            var rowExpressions = rowIndexToConstraint.Select(c => c.Expression.Normalize()).ToArray();
            var colIndices = new int[rowExpressions.Sum(e => e.Terms.Count())];
            var colCoefficients = new double[colIndices.Length];
            

            var currentIndex = 0;
            
            for (var index = 0; index < rowIndexToConstraint.Count; ++index)
            {
                rowStarts[index] = currentIndex;
                foreach (var term in rowExpressions[index].Terms)
                {
                    // Throws KeyNotFoundException if a term uses a variable that is not in the
                    // current column numbering.
                    var colIndex = variableToColumnIndex[term.Variable];
                    var coefficient = term.Factor;

                    colIndices[currentIndex] = colIndex;
                    colCoefficients[currentIndex] = coefficient;
                    currentIndex++;
                }

                
            }

            return (rowStarts, colIndices, colCoefficients);
        }

        /// <summary>
        /// Iterates over all model variables and stores them in a list in _columnIndexToVariable.
        /// Also, a dictionary is created in _variableToColumnIndex that is filled with the variables and column indices.
        /// This dictionary maps variables in the model to column indices.
        /// </summary>
        private void CreateVariableIndices(Model model)
        {
            _columnIndexToVariable = model.Variables.ToList();
            // ToDictionary throws if the same variable appears twice in model.Variables; the same
            // holds for constraints below.
            _variableToColumnIndex = _columnIndexToVariable
                .Select((v, i) => new {Variable = v, Index = i})
                .ToDictionary(kvp => kvp.Variable, kvp => kvp.Index);
        }
        
        /// <summary>
        /// Iterate over all constraints in the model and enlist them in _rowIndexToConstraint.
        /// Also, a dictionary is created in _constraintToRowIndex that is filled with the constraints and row indices.
        /// This dictionary maps model constraints to row indices.
        /// </summary>
        private void CreateConstraintIndices(Model model)
        {
            _rowIndexToConstraint = model.Constraints.ToList();
            _constraintToRowIndex = _rowIndexToConstraint
                .Select((c, i) => new { Constraint = c, Index = i })
                .ToDictionary(ci => ci.Constraint, ci => ci.Index);
        }

        protected override void SetConfigurationAdapterSpecific()
        {
            // Options are applied in four groups by type. Each option is sent to HiGHS whether or
            // not it differs from its default; the console line is written only for non-default
            // values and only when LogToConsole is set.
            foreach (var option in this.Configuration.GetHighsDoubleOptions())
            {
                if (Configuration.LogToConsole && !option.IsSameAsDefault)
                {
                    Console.WriteLine($"Setting double option \"{option.Name}\" to value: {option.Value:0.####}. (Default: {option.DefaultValue:0.####})");
                }
                HighsSolver.setDoubleOptionValue(option.Name, option.Value);
            }

            foreach (var option in Configuration.GetHighsIntOptions())
            {
                if (Configuration.LogToConsole && !option.IsSameAsDefault)
                {
                    Console.WriteLine($"Setting int option \"{option.Name}\" to value: {option.Value}. (Default: {option.DefaultValue})");
                }
                HighsSolver.setIntOptionValue(option.Name, option.Value);
            }

            foreach (var option in Configuration.GetHighsBoolOptions())
            {
                if (Configuration.LogToConsole && !option.IsSameAsDefault)
                {
                    // Bool options travel as ints, so the log shows Value != 0.
                    Console.WriteLine($"Setting bool option \"{option.Name}\" to value: {option.Value != 0}. (Default: {option.DefaultValue != 0})");
                }
                HighsSolver.setBoolOptionValue(option.Name, option.Value);
            }

            foreach (var option in Configuration.GetHighsStringOptions())
            {
                if (Configuration.LogToConsole && !option.IsSameAsDefault)
                {
                    Console.WriteLine($"Setting string option \"{option.Name}\" to value: {option.Value}. (Default: {option.DefaultValue})");
                }
                HighsSolver.setStringOptionValue(option.Name, option.Value);
            }


        }

        protected override void AddObjective(Objective objective)
        {
            // Guards the build order: the objective can only be set after
            // BuildSolverModelAdapterSpecific has passed a model.
            if (HighsModel == null || HighsSolver == null)
            {
                throw new InvalidOperationException(
                    "Cannot add objective to <null> HighsModel. Make sure to initialize HiGHs model first!");
            }

            ThrowOnHighsError(() => HighsSolver.changeObjectiveSense(objective.Sense == ObjectiveSense.Minimize ? HighsWrapper15x.HighsObjectiveSense.kMinimize : HighsWrapper15x.HighsObjectiveSense.kMaximize));

            // Costs are set only for columns that appear in the normalized expression; other
            // columns keep the zero cost from the build. The expression's constant is not sent,
            // and reported objective values come from Evaluate in ExtractSolutionFromHighs
            // instead.
            var normalizedExpression = objective.Expression.Normalize();
            ThrowOnHighsError(() => HighsSolver.changeColsCostBySet(normalizedExpression.Terms
                .Select(t => _variableToColumnIndex[t.Variable])
                .ToArray(),
                normalizedExpression.Terms
                    .Select(t => t.Factor)
                    .ToArray()));
        }
        
        protected override void RemoveConstraint(string name)
        {
            Console.WriteLine("TODO: RemoveConstraint");
        }
    }
}
