/*
 * Turns a linear optimisation model into a MipCL CMIP instance, runs the solver, and maps its
 * status and solution back into a Solution. BuildSolverModelAdapterSpecific numbers variables as
 * columns and constraints as rows in enumeration order and counts the non-zero terms. It then
 * opens the CMIP matrix, adds variables with objective coefficients and bounds, adds rows through
 * AddConstraintMIPCL, and closes the matrix. SolveAdapterSpecific optimises with limits taken from
 * the configuration, classifies the outcome, and reads variable values back from a temporary
 * solution file through the column-to-variable map. Building, clearing and solving all lock one
 * static object, so these steps are serialised across every solver instance.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL141
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;

    using TELVOTOR.Modeling.Common;
    using TELVOTOR.Modeling.Optimization;
    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Solver;
    using TELVOTOR.Modeling.Optimization.Solver.MipCL141.WrapperCsharp;

    /// <summary>
    /// Declares to the generic base that min, max, floor, ceil, abs, not, or and implication are
    /// rewritten by the default method, SOS constraints are emulated, and multiple objectives are
    /// not handled natively.
    /// </summary>
    public class MipCLSolver : GenericSolverBase<MipCLSolverConfiguration>
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="MipCLSolver" /> class.
        /// </summary>
        /// <param name="config">The configuration.</param>
        public MipCLSolver(MipCLSolverConfiguration config = null)
            : base(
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
                TriviallyFeasibleConstraintHandling.Native)
        {
            // By default, log lines go to the console.
            WriteLogLine = (s) => { Console.WriteLine(s); };
            // A null configuration is replaced by a fresh default one, so later code can read
            // Configuration without a null check.
            this.Configuration = config ?? new MipCLSolverConfiguration();
        }

        /// <summary>
        ///     The method instance responsible for printing output.
        /// </summary>
        private Action<string> WriteLogLine;

        /// <summary>
        ///     Aborts this instance.
        /// </summary>
        public override void Abort()
        {
            throw new NotSupportedException("Abort() not supported yet.");
        }

        /// <summary>
        ///     Method to clear the last generated model.
        /// </summary>
        public override void ClearLastModel()
        {
            lock (solverLock)
            {
                // Nothing is disposed if no model has been built yet or it was already cleared.
                this._mipcl_mipmodel?.Dispose();
                // Setting the field to null marks that no model exists, so a later clear or build
                // does not dispose the same native object twice.
                this._mipcl_mipmodel = null;
            }
        }

        /// <summary>
        ///     Added a constraint to the model.
        /// </summary>
        /// <param name="constraint">
        ///     The model constraint.
        /// </param>
        protected void AddConstraint(Constraint constraint)
        {
        }

        /// <summary>
        ///     Convert a constraint new native constraints, and add them to the solver.
        /// </summary>
        /// <param name="constraint">
        ///     The constraint from the model.
        /// </param>
        /// <param name="normalizedExpression">
        ///     The normalized expression.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// </exception>
        /// <exception cref="ArgumentException">
        /// </exception>
        private void AddConstraintMIPCL(Constraint constraint, Expression normalizedExpression)
        {
            // Checked before any lookup, because the constraint name is needed for the row index.
            if (constraint == null)
            {
                throw new ArgumentNullException("constraint");
            }

            // Get the constraint row.

            int constraintRow;
            // The row must have been reserved by BuildSolverModelAdapterSpecific, which registers
            // every constraint name before any row is filled.
            if (!this._constraintToRowIndex.TryGetValue(constraint.Name, out constraintRow))
            {
                throw new ArgumentException(string.Format("A constraint with name {0} is not known to this solver.", constraint.Name));
            }

            // Get the normalized expression of the constraint.
            var expression = normalizedExpression;

            CMIP.enCtrType type;
            // The row type comes from the original bounds: only lower finite gives lowerBound, and
            // only upper finite gives upperBound.
            if (!double.IsNegativeInfinity(constraint.LowerBound) && double.IsPositiveInfinity(constraint.UpperBound))
            {
                type = CMIP.enCtrType.lowerBound;
            }
            else if (double.IsNegativeInfinity(constraint.LowerBound) && !double.IsPositiveInfinity(constraint.UpperBound))
            {
                type = CMIP.enCtrType.upperBound;
            }
            else if (Math.Abs(constraint.LowerBound - constraint.UpperBound) < ModelScope.Current.EPSILON)
            {
                type = CMIP.enCtrType.equality;
            }
            else
            {
                // Both bounds finite and different give fullRange. Both infinite also land here,
                // because abs(-inf - +inf) is infinite and fails the equality test.
                type = CMIP.enCtrType.fullRange;
            }

            var ubValue = constraint.UpperBound;
            var lbValue = constraint.LowerBound;

            // A constant within EPSILON of zero leaves the bounds as they are.
            if (!(Math.Abs(expression.Constant - 0) > ModelScope.Current.EPSILON))
            {
                // Nothing to do -- this constraint has no contant part.
            }
            else
            {
                // Move the difference to left and right side.
                if (!double.IsPositiveInfinity(ubValue))
                {
                    ubValue -= expression.Constant;
                }

                if (!double.IsNegativeInfinity(lbValue))
                {
                    lbValue -= expression.Constant;
                }
            }

            // The enum is cast to uint for the native call, and the bounds passed are the shifted
            // values.
            this._mipcl_mipmodel.addCtr(constraintRow, (uint)type, lbValue, ubValue);

            // Each term becomes one matrix entry at (row, column). A variable missing from
            // _variablesToColIndex makes the dictionary indexer throw KeyNotFoundException.
            foreach (var term in expression.Terms)
            {
                this._mipcl_mipmodel.addEntry(term.Factor, constraintRow, this._variablesToColIndex[term.Variable]);
            }
        }

        /// <summary>
        ///     Added an objective to the model.
        /// </summary>
        /// <param name="objective">
        ///     The model objective.
        /// </param>
        protected override void AddObjective(Objective objective)
        {
        }

        /// <summary>
        ///     Gets a counter for the next row index (constraint counter).
        /// </summary>
        private int NextRowIndex => this._nextRowIndex++;

        /// <summary>
        ///     Builds the actual client specific model. Is called by the
        ///     generic method.
        /// </summary>
        /// <param name="prioLevel">The priority level.</param>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // The lock is static, so only one build, solve or clear runs at a time across all
            // MipCLSolver instances.
            lock (solverLock)
            {
                this.IsBusy = true;

                this.WriteLogLine(" - Creating MIPCL model");

                // Any previous native model is disposed first, so every build starts from an empty
                // CMIP.
                if (this._mipcl_mipmodel != null)
                {
                    this._mipcl_mipmodel.Dispose();
                    this._mipcl_mipmodel = null;
                }
                // Create new MIPCL instance
                this._mipcl_mipmodel = new CMIP();
                // Configure MipCl output
                this.ConfigureLogfile();

                // When a log-file path is set, MipCL info messages are switched on and written to
                // that file; with no path these calls are skipped.
                if (!string.IsNullOrWhiteSpace(this.Configuration.LogFile?.FullName))
                {
                    this._mipcl_mipmodel.beSilent(false);
                    this._mipcl_mipmodel.switchMipInfoMsg(true, true);
                    this._mipcl_mipmodel.switchLpInfoMsg(true);
                    this._mipcl_mipmodel.openLogStream(this.Configuration.LogFile.FullName);
                }

                // Get the objective.
                this.WriteLogLine(" - Preparing objective ");

                // Preprocess: We need the expression to be linear.
                var objective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                // Normalisation merges the objective into a constant plus linear terms, and
                // anything non-linear is rejected below.
                var objectiveExpression = objective.Expression.Normalize();

                if (!objectiveExpression.IsLinear)
                {
                    throw new ArgumentException("Objective needs to be linear: " + objectiveExpression);
                }

                // Maps each variable to its objective coefficient, and a null term list gives an
                // empty map. This relies on Normalize yielding one term per variable, because
                // ToDictionary throws on a duplicate key.
                var terms = object.Equals(objectiveExpression.Terms, null)
                                ? new Dictionary<Variable, double>()
                                : objectiveExpression.Terms.ToDictionary(t => t.Variable, t => t.Factor);

                // Passes true for a maximisation objective and false for minimisation.
                this._mipcl_mipmodel.setObjSense(objective.Sense == ObjectiveSense.Maximize);

                this.WriteLogLine(" - Preparing variables ");
                this._variablesToColIndex = new Dictionary<Variable, int>();
                this._colIndexToVariable = new Dictionary<int, Variable>();

                // Preparation of datastructures.
                this._constraintToRowIndex.Clear();
                // The maps were just recreated, so clearing them has no effect; the row map is
                // cleared because it persists between builds.
                this._variablesToColIndex.Clear();
                this._colIndexToVariable.Clear();

                // Rows are renumbered from 0 on every build.
                this._nextRowIndex = 0;

                // Count the number of non-zero terms.
                var termscount = 0;

                // Columns are numbered 0 to n-1 in the order of CurrentModel.Variables. Both maps
                // are filled together, so each one is the inverse of the other.
                var counter = 0;

                // Create table from variable names (strings) to variable indices (columns).

                foreach (var variable in this.CurrentModel.Variables)
                {
                    this._variablesToColIndex.Add(variable, counter);
                    this._colIndexToVariable.Add(counter, variable);
                    counter++;
                }

                // Holds each constraint's normalised expression by name, so that the rows can be
                // filled later without normalising again.
                var cachedConstraintExpressions = new Dictionary<string, Expression>();

                // Determine the number of terms.
                foreach (var constraint in this.CurrentModel.Constraints)
                {
                    // Reading NextRowIndex returns the current counter and then increments it, so
                    // rows follow enumeration order. A duplicate constraint name makes Add throw.
                    this._constraintToRowIndex.Add(constraint.Name, this.NextRowIndex);
                    var normalized = constraint.Expression.Normalize();
                    // Non-zero count for openMatrix; a null term list counts as zero. For example,
                    // constraints with 3 and 2 terms give 5.
                    termscount += normalized.Terms?.Count() ?? 0;
                    cachedConstraintExpressions.Add(constraint.Name, normalized);
                }

                this.WriteLogLine($" - Found {this._variablesToColIndex.Count} variabls, {this._constraintToRowIndex.Count} constraints and {termscount} non-zero terms");

                this._mipcl_mipmodel.setProblemName(this._model.Name);
                // Sizes the native matrix from the counts above. Variables, rows and entries are
                // then added before closeMatrix.
                this._mipcl_mipmodel.openMatrix(this._constraintToRowIndex.Count, this._variablesToColIndex.Count, termscount);

                this.WriteLogLine(" - Creating MIPCL variables");
                foreach (var modelVariable in this._model.Variables)
                {
                    // Maps the model's variable type to the CMIP column type; any other type
                    // throws.
                    uint type = 0;
                    switch (modelVariable.Type)
                    {
                        case VariableType.Continuous:
                            type = CMIP.CTYPE_CONTIN;
                            break;
                        case VariableType.Binary:
                            type = CMIP.CTYPE_BINARY;
                            break;
                        case VariableType.Integer:
                            type = CMIP.CTYPE_INTEGER;
                            break;
                        default:
                            throw new NotImplementedException(@"Variable type not supported by OptimizationFramework");
                    }

                    double coefficient;
                    // Variables that do not appear in the objective get the coefficient 0.
                    if (!terms.TryGetValue(modelVariable, out coefficient))
                    {
                        coefficient = 0.0;
                    }

                    // Lower/Upper bound
                    var lb = double.IsNegativeInfinity(modelVariable.LowerBound)
                                 ? -CLP.VAR_INF
                                 : modelVariable.Type == VariableType.Binary || modelVariable.Type == VariableType.Integer
                                       ? Math.Ceiling(modelVariable.LowerBound)
                                       : modelVariable.LowerBound;
                    // Infinite bounds become the solver's ±VAR_INF. Finite bounds of integer and
                    // binary variables are tightened to whole numbers, with the lower bound
                    // rounded up and the upper bound rounded down, so [1.2, 3.7] becomes [2, 3].
                    var ub = double.IsPositiveInfinity(modelVariable.UpperBound)
                                 ? CLP.VAR_INF
                                 : modelVariable.Type == VariableType.Binary || modelVariable.Type == VariableType.Integer
                                       ? Math.Floor(modelVariable.UpperBound)
                                       : modelVariable.UpperBound;

                    // The column index is taken from the map, so it matches the index used by
                    // addEntry.
                    this._mipcl_mipmodel.addVar(this._variablesToColIndex[modelVariable], type, coefficient, lb, ub);
                }

                this.WriteLogLine(" - Creating MIPCL constraints");
                // Set constraints
                foreach (var modelConstraint in this._model.Constraints)
                {
                    // Uses the cached expression, so each row holds the same terms that were
                    // counted for openMatrix.
                    this.AddConstraintMIPCL(modelConstraint, cachedConstraintExpressions[modelConstraint.Name]);
                }

                // Completes the matrix after every variable and row has been added.
                this._mipcl_mipmodel.closeMatrix();

                this.WriteLogLine(" - Model has " + this._model.VariablesCount + " variables");
                this.WriteLogLine(" - Model has " + this._model.Variables.Where(v => v.Type == VariableType.Integer).Count() + " integer variables");
                this.WriteLogLine(" - Model has " + this._model.Variables.Where(v => v.Type == VariableType.Binary).Count() + " binary variables");
                this.WriteLogLine(" - Model has " + this._model.ConstraintsCount + " constraints");
                this.WriteLogLine(" - Model has " + termscount + " non zero elements");
            }
        }

        /// <summary>
        ///     Configures the logfile.
        /// </summary>
        protected virtual void ConfigureLogfile()
        {
            // Does nothing unless a non-blank log-file path is configured.
            if (!string.IsNullOrWhiteSpace(this.Configuration.LogFile?.FullName))
            {
                this.WriteLogLine("Warning: Currently, the log file output for MIPCL is limited to basic information about (re-)allocation of the problem matrix.\r\nAlso, MIPCL will always append the suffix \"_mipcl.log\" to your specified log file name.");
                // Requires _mipcl_mipmodel to exist, which is why the build creates the CMIP
                // before calling this method.
                this._mipcl_mipmodel.openLogStream(this.Configuration.LogFile.FullName);
                this._mipcl_mipmodel.switchMipInfoMsg(true, true);
                this._mipcl_mipmodel.switchLpInfoMsg(true);
            }
        }

        /// <summary>
        ///     Removes the constraint.
        /// </summary>
        /// <param name="name">
        ///     The constraint name.
        /// </param>
        protected override void RemoveConstraint(string name)
        {
        }

        /// <summary>
        ///     Use backend specific configuration.
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            // Each setting below is applied only when it has a value, so unset options leave the
            // solver's own setting alone. The calls use _mipcl_mipmodel, so they need a built
            // model.
            if (this.Configuration == null)
            {
                return;
            }

            if (this.Configuration.BranchRule.HasValue)
            {
                this._mipcl_mipmodel.setBranchingRule(this.Configuration.BranchRule.Value);
            }

            if (this.Configuration.RoundType.HasValue)
            {
                this._mipcl_mipmodel.setRoundingType(this.Configuration.RoundType.Value);
            }

            if (this.Configuration.LPmethod.HasValue)
            {
                this._mipcl_mipmodel.setLPmethod(this.Configuration.LPmethod.Value);
            }

            if (this.Configuration.PricingRule.HasValue)
            {
                this._mipcl_mipmodel.setLpPricingRule(this.Configuration.PricingRule.Value);
            }

            if (this.Configuration.SepRule.HasValue)
            {
                this._mipcl_mipmodel.setLpSepRule(this.Configuration.SepRule.Value);
            }
        }

        /// <summary>
        ///     Builds the actual client specific model. Is called by the
        ///     generic method.
        /// </summary>
        /// <param name="prioLevel">The priority level.</param>
        /// <param name="variableValues">
        ///     The variable values, if any.
        /// </param>
        /// <returns>
        ///     The <see cref="Solution" />.
        /// </returns>
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // Checked outside the lock, so a missing model fails before any solver state is
            // touched.
            if (this._model == null)
            {
                throw new InvalidOperationException("Model is null!");
            }

            lock (solverLock)
            {
                try
                {
                    if (variableValues == null)
                    {
                        variableValues = new Dictionary<Variable, double>();
                    }

                    // get model building time.
                    var buildtime = DateTime.Now - ModelScope.Current.ModelBuildTime;

                    // Local solution status variable
                    var modelStatus = ModelStatus.Unknown;

                    // We need to derive the status values of our solution
                    var solutionStatus = SolutionStatus.NoSolutionValues;

                    this.WriteLogLine(" - Solving MIPCL model");

                    // Input the MIPCL model to the MIP solver.

                    var objective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                    // Only the linear terms are passed to MipCL, so a non-zero objective constant
                    // is reported here and added back to the objective value once a solution is
                    // read.
                    if (objective != null && !objective.Expression.Constant.IsAlmost(0))
                    {
                        Console.WriteLine(
                            "NOTE: Your current objective contains a constant value of {0}. MIPCL does not provide an API to set this value. During the solution process, the logged objective values will NOT CONTAIN the constant. However, after a solution is returned by MIPCL, the constant value will be added to the result. YOU DO NOT NEED TO WORRY ABOUT IT :)",
                            objective.Expression.Constant);
                    }

                    // Solving the MIP
                    int timelimit;

                    // Without a configuration, optimize() runs with no arguments.
                    if (this.Configuration != null)
                    {
                        // MipCL receives only the relative gap, so a positive absolute gap is only
                        // logged.
                        if (this.Configuration.MIPGapAbs > 0)
                        {
                            this.WriteLogLine($"MIPCL does not support absolute mipgap. Ignoring (value: {Configuration.MIPGapAbs})");
                        }

                        // A time limit of 0 or +infinity means no limit and becomes int.MaxValue;
                        // any other value is truncated, so 90.7 becomes 90.
                        timelimit = this.Configuration.TimeLimit.IsAlmost(0) || double.IsPositiveInfinity(this.Configuration.TimeLimit)
                                        ? int.MaxValue
                                        : (int)(this.Configuration.TimeLimit);

                        this._mipcl_mipmodel.optimize(timelimit, this.Configuration.MIPGap);
                    }
                    else
                    {
                        this._mipcl_mipmodel.optimize();
                    }

                    // A solution on a solved problem counts as optimal.
                    if (this._mipcl_mipmodel.isSolution() && this._mipcl_mipmodel.isSolved())
                    {
                        modelStatus = ModelStatus.Feasible;
                        solutionStatus = SolutionStatus.Optimal;
                    }
                    else if (this._mipcl_mipmodel.isSolution())
                    {
                        modelStatus = ModelStatus.Feasible;
                        solutionStatus = SolutionStatus.Feasible;
                    }
                    else if (this._mipcl_mipmodel.isSolved() && !this._mipcl_mipmodel.isLpInfeasible() && !this._mipcl_mipmodel.isLpUnbounded())
                    {
                        modelStatus = ModelStatus.Infeasible;
                        solutionStatus = SolutionStatus.NoSolutionValues;
                    }
                    else if (this._mipcl_mipmodel.isLpInfeasible())
                    {
                        modelStatus = ModelStatus.Infeasible;
                        solutionStatus = SolutionStatus.NoSolutionValues;
                    }
                    else if (this._mipcl_mipmodel.isLpUnbounded())
                    {
                        modelStatus = ModelStatus.Unbounded;
                        solutionStatus = SolutionStatus.NoSolutionValues;
                    }
                    else if (!this._mipcl_mipmodel.isSolved())
                    {
                        modelStatus = ModelStatus.Unknown;
                        solutionStatus = SolutionStatus.NoSolutionValues;
                    }

                    var variablesNameToValue = new Dictionary<string, double>();
                    Dictionary<string, double> objectives = null;

                    // Variable values and the objective are read only when the status says values
                    // exist.
                    if (solutionStatus != SolutionStatus.NoSolutionValues)
                    {
                        // get variable results
                        var tmpSolFile = Path.GetTempFileName();
                        // MipCL writes its solution to a temporary file, which is parsed line by
                        // line below.
                        this._mipcl_mipmodel.printSolution(tmpSolFile);

                        using (var reader = new StreamReader(tmpSolFile))
                        {
                            while (!reader.EndOfStream)
                            {
                                var line = reader.ReadLine();

                                // Only lines that start with "x(" carry variable values; all other
                                // lines are skipped.
                                if (!line.StartsWith("x("))
                                {
                                    continue;
                                }

                                // Extracts the signed decimal numbers in the line. The first is
                                // taken as the column index and the second as the value, so a line
                                // such as x(3) ... 1.5 gives column 3 and value 1.5.
                                var stringValues = Regex.Matches(line, @"([-+]?(?:\d+\.?\d*|\.\d+)(?:[eE][-+]?\d+)?)");
                                Variable v;
                                // A column index not found in _colIndexToVariable aborts the read
                                // with an exception.
                                if (this._colIndexToVariable.TryGetValue(int.Parse(stringValues[0].Value), out v))
                                {
                                    var value = double.Parse(stringValues[1].Value, NumberStyles.Any, CultureInfo.InvariantCulture);
                                    // The value is stored on the Variable itself and also keyed by
                                    // name for the Solution. A repeated name makes Add throw.
                                    v.Value = value;
                                    variablesNameToValue.Add(v.Name, value);
                                }
                                else
                                {
                                    throw new Exception($"could not read mipcl result from line {line}");
                                }
                            }
                        }

                        // The temporary file is removed once the reader has been closed by the
                        // using block.
                        File.Delete(tmpSolFile);

                        // get objective results
                        objectives = new Dictionary<string, double>();
                        if (objective != null)
                        {
                            // The objective value is MipCL's result plus the constant that was
                            // never passed to the solver.
                            var objValue = this._mipcl_mipmodel.getObjVal();

                            // Fix constant terms
                            objValue += objective.Expression.Constant;

                            objective.Expression.Evaluate(variablesNameToValue);

                            // Stored under the merged objective's name.
                            objectives.Add(objective.Name, objValue);
                        }
                    }
                    else
                    {
                        // Without solution values, both maps are passed to Solution as null.
                        variablesNameToValue = null;
                        objectives = null;
                    }

                    var runtime = DateTime.Now - buildtime;

                    var solution = new Solution(
                        this._model,
                        runtime,
                        modelStatus,
                        solutionStatus,
                        variablesNameToValue,
                        null,
                        objectives,
                        null,
                        0);

                    WriteLogLine($" - Finished MIPCL model in {runtime:g}: ModelStatus: {modelStatus}, SolutionStatus: {solutionStatus}, Objective: {this._mipcl_mipmodel.getObjVal()}");

                    return solution;
                }
                catch (Exception e)
                {
                    // The message is printed, and the rethrow keeps the original exception and its
                    // stack trace.
                    Console.WriteLine(e.Message);
                    throw;
                }
            }
            return null;
        }

        /// <summary>
        ///     The instance for the solver.
        /// </summary>
        [Solver(SolverName = "MipCL", Version = "141", SolverConfiguration = typeof(MipCLSolverConfiguration))]
        private static object solverLock = new object(); // lock object for the instance of the optimizer.

        /// <summary>
        ///     The MIPCL model.
        /// </summary>
        public CMIP _mipcl_mipmodel;

        /// <summary>
        ///     Holds the next row index.
        /// </summary>
        private int _nextRowIndex;

        /// <summary>
        /// Constraint name to row index. Filled during the build and read by AddConstraintMIPCL.
        /// </summary>
        private Dictionary<string, int> _constraintToRowIndex = new Dictionary<string, int>();

        /// <summary>
        /// Column index to model variable. Used to map parsed solution lines back to variables.
        /// </summary>
        private Dictionary<int, Variable> _colIndexToVariable = new Dictionary<int, Variable>();

        /// <summary>
        /// Model variable to column index. Used when adding variables and matrix entries.
        /// </summary>
        private Dictionary<Variable, int> _variablesToColIndex = new Dictionary<Variable, int>();

    }
}
