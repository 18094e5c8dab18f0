/*
 * Translates a framework model into a MipCL CMIP object, solves it and returns a Solution.
 * BuildSolverModelAdapterSpecific merges the objective for a priority level, numbers variables as
 * columns and constraints as rows, and sizes the matrix from the counted terms. It then adds
 * variables with their objective coefficients and bounds, and adds each row through
 * AddConstraintMIPCL. SetConfigurationAdapterSpecific pushes optional settings onto that CMIP.
 * SolveAdapterSpecific optimizes, maps MipCL flags to statuses and reads variable values from a
 * printed solution file. The column and row maps and _mipcl_mipmodel carry state from build to
 * solve, and build, solve and clear all hold one static lock.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL162
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Globalization;
    using System.IO;
    using System.Linq;

    using TELVOTOR.Modeling.Common;
    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Operations;
    using TELVOTOR.Modeling.Optimization.Solver.MipCL162.WrapperCsharp;

    using SOSHandling = global::Optimization.Configuration.SOSHandling;

    /// <summary>
    /// Represents a generic MipCL solver.
    /// </summary>
    public class MipCLSolver : GenericSolverBase<MipCLSolverConfiguration>
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MipCLSolver" /> class.
        /// </summary>
        /// <param name="config">Additional solver configuration.</param>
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
                SOSHandling.Emulated,
                SOSHandling.Emulated,
                SOSHandling.Emulated,
                TriviallyFeasibleConstraintHandling.Native)
            {
                // A null config is replaced by a default MipCLSolverConfiguration, so
                // Configuration is non-null right after construction.
                this.Configuration = config ?? new MipCLSolverConfiguration();
            }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Aborts the current solving process.
        /// This operation is not supported by this solver.
        /// </summary>
        public override void Abort()
        {
            throw new NotSupportedException("Abort() not supported yet.");
        }

        /// <summary>
        /// Clears the current solver model.
        /// </summary>
        public override void ClearLastModel()
        {
            // Takes the same static lock as build and solve, so disposal cannot overlap a build or
            // solve running on any instance. The null-conditional call and the null assignment
            // make a second call do nothing.
            lock (solverLock)
            {
                _mipcl_mipmodel?.Dispose();
                _mipcl_mipmodel = null;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds a given constraint to the solver model.
        /// </summary>
        /// <param name="constraint">New constraint.</param>
        protected void AddConstraint(Constraint constraint)
        {
        }

        /// <summary>
        /// Adds a given constraint to the solver model.
        /// </summary>
        /// <param name="constraint">New constraint.</param>
        /// <param name="normalizedExpression">The normalized version of the expression contained in the constraint.</param>
        /// <exception cref="System.ArgumentNullException">If <paramref name="constraint" /> is <c>null</c>.</exception>
        private void AddConstraintMIPCL(Constraint constraint, Expression normalizedExpression)
        {
            if (constraint == null)
            {
                throw new ArgumentNullException(nameof(constraint));
            }

            int rowIndex;
            // Rows must already have been numbered by BuildSolverModelAdapterSpecific. A
            // constraint whose name was not mapped there is rejected with ArgumentException
            // instead of being given a new row.
            if (!this._constraintToRowIndex.TryGetValue(constraint.Name, out rowIndex))
            {
                throw new ArgumentException(
                    $"A constraint with name {constraint.Name} is not known to this solver.");
            }

            var expr = normalizedExpression;
            // The row type follows from which bounds are finite. Lower 2 with upper +infinity
            // gives CTR_GT, lower -infinity with upper 5 gives CTR_LT, lower 3 with upper 3 (equal
            // within EPSILON) gives CTR_EQ, and lower 1 with upper 4 gives CTR_INTERVAL.
            CMIP.enCtrType constrType;

            // only a lower bound defined => GT constraint
            if (!double.IsNegativeInfinity(constraint.LowerBound)
                && double.IsPositiveInfinity(constraint.UpperBound))
            {
                constrType = CMIP.enCtrType.CTR_GT;
            }
            else if (double.IsNegativeInfinity(constraint.LowerBound)
                     && !double.IsPositiveInfinity(constraint.UpperBound))
            {
                // only a upper bound defined => LT constraint
                constrType = CMIP.enCtrType.CTR_LT;
            }
            else if (Math.Abs(constraint.LowerBound - constraint.UpperBound) < ModelScope.Current.EPSILON)
            {
                constrType = CMIP.enCtrType.CTR_EQ;
            }
            else
            {
                // Also reached when both bounds are infinite: -infinity minus +infinity is
                // -infinity, whose absolute value is not below EPSILON, so a free row is sent as
                // an interval with infinite bounds.
                constrType = CMIP.enCtrType.CTR_INTERVAL;
            }

            // The row holds only the variable terms, so a nonzero constant is moved into the
            // bounds. For x + 3 with bounds [5, 10], the row becomes 2 <= x <= 7. A constant
            // within EPSILON of zero is not shifted, and infinite bounds are skipped.
            var ub = constraint.UpperBound;
            var lb = constraint.LowerBound;

            // add boundary for constant
            if (Math.Abs(expr.Constant - 0.0) > ModelScope.Current.EPSILON)
            {
                if (!double.IsPositiveInfinity(ub))
                {
                    ub -= expr.Constant;
                }

                if (!double.IsNegativeInfinity(lb))
                {
                    lb -= expr.Constant;
                }
            }

            // The row is declared with its type and shifted bounds before its coefficients are
            // added.
            _mipcl_mipmodel.addCtr(rowIndex, (uint)constrType, lb, ub);
            foreach (Term t in expr.Terms)
            {
                // Each term becomes one matrix entry at this row and the variable's column. A
                // variable without a column makes the indexer throw KeyNotFoundException.
                this._mipcl_mipmodel.addEntry(t.Factor, rowIndex, this._variablesToColIndex[t.Variable]);
            }
        }

        /// <summary>
        /// Adds a given objective to the solver model.
        /// </summary>
        /// <param name="objective">New objective.</param>
        protected override void AddObjective(Objective objective)
        {
        }

        /// <summary>
        /// Gets the next row index for constraints.
        /// </summary>
        private int NextRowIndex => _nextRowIndex++;

        /// <summary>
        /// Builds the solver model.
        /// </summary>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // Holds the shared static lock for the whole rebuild and marks the solver busy.
            lock (solverLock)
            {
                IsBusy = true;

                this.WriteLogLine(" - Creating MIPCL model");

                // Any previous native model is disposed before a fresh CMIP replaces it, so each
                // build starts from an empty matrix.
                if (this._mipcl_mipmodel != null)
                {
                    _mipcl_mipmodel.Dispose();
                    this._mipcl_mipmodel = null;
                }

                this._mipcl_mipmodel = new CMIP();

                // ConfigureLogfile dereferences _mipcl_mipmodel, so it has to run after the CMIP
                // is created above.
                this.ConfigureLogfile();

                if (!string.IsNullOrWhiteSpace(this.Configuration.LogFile?.FullName))
                {
                    this._mipcl_mipmodel.beSilent(false);
                    this._mipcl_mipmodel.switchMipInfoMsg(true, true);
                    this._mipcl_mipmodel.switchLpInfoMsg(true);
                    this._mipcl_mipmodel.openLogStream(this.Configuration.LogFile.FullName);
                }

                // examine objective
                this.WriteLogLine(" - Preparing objective ");
                var objective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                var normalizedExpression = objective.Expression.Normalize();

                // A nonlinear objective stops the build with ArgumentException before any variable
                // or row is added. The coefficient map built next treats null Terms as no
                // coefficients, and ToDictionary throws if one variable appears in two terms.
                if (!normalizedExpression.IsLinear)
                {
                    throw new ArgumentException("Objective needs to be linear: " + normalizedExpression);
                }

                // notice: constant is ignored
                var objCoeff = object.Equals(normalizedExpression.Terms, null)
                                   ? new Dictionary<Variable, double>()
                                   : normalizedExpression.Terms.ToDictionary(t => t.Variable, t => t.Factor);

                // transform objective
                // this is a hack needed because MIPCL assumes that a Maximize problem is converted into a minimization problem itself.
                this._mipcl_mipmodel.setObjSense(objective.Sense == ObjectiveSense.Maximize);

                this.WriteLogLine(" - Preparing variables ");

                // the variable mappings have to be recreated here as the variables can change their names after PreProcess()
                this._variablesToColIndex = new Dictionary<Variable, int>();
                this._colIndexToVariable = new Dictionary<int, Variable>();

                // save information about the old model
                this._constraintToRowIndex.Clear();
                this._variablesToColIndex.Clear();
                this._colIndexToVariable.Clear();

                // re-fill information
                this._nextRowIndex = 0;
                // Counts terms over all normalized constraint expressions only. Objective
                // coefficients enter through addVar, not as matrix entries.
                var numNonZeroEntries = 0;
                var colIndex = 0;
                // Columns are numbered 0, 1, 2 and so on, in the order CurrentModel.Variables
                // yields them. Both maps are filled together so a column index read from the
                // solution can be turned back into its Variable. A variable listed twice makes Add
                // throw.
                foreach (Variable v in this.CurrentModel.Variables)
                {
                    this._variablesToColIndex.Add(v, colIndex);
                    this._colIndexToVariable.Add(colIndex, v);
                    colIndex++;
                }

                var normalizedExpressions = new Dictionary<string, Expression>();
                foreach (Constraint c in this.CurrentModel.Constraints)
                {
                    // NextRowIndex returns the counter and then increments it, so after the reset
                    // above the first constraint gets row 0, the second row 1, and so on. A
                    // repeated constraint name makes Add throw ArgumentException.
                    this._constraintToRowIndex.Add(c.Name, this.NextRowIndex);
                    var curNormalizedExpression = c.Expression.Normalize();
                    // Each expression is normalized once and kept by name. This lets the matrix
                    // entries be counted before openMatrix is sized, and lets AddConstraintMIPCL
                    // reuse the expression without normalizing it again. Null Terms count as zero
                    // entries.
                    numNonZeroEntries += curNormalizedExpression.Terms?.Count() ?? 0;
                    normalizedExpressions.Add(c.Name, curNormalizedExpression);
                }

                // compile statistics
                this.WriteLogLine($" - Found {this._variablesToColIndex.Count} variabls, {this._constraintToRowIndex.Count} constraints and {numNonZeroEntries} non-zero terms");

                // occupy space
                this._mipcl_mipmodel.setProblemName(_model.Name);
                // The matrix is opened with the row, column and entry counts gathered in the
                // passes above. That is why counting happens before any addVar, addCtr or addEntry
                // call; closeMatrix ends this phase.
                this._mipcl_mipmodel.openMatrix(this._constraintToRowIndex.Count, this._variablesToColIndex.Count, numNonZeroEntries);

                this.WriteLogLine(" - Creating MIPCL variables");

                // process variables
                foreach (Variable v in this._model.Variables)
                {
                    // Each supported VariableType maps to a fixed code passed to addVar. Any other
                    // type stops the build with NotImplementedException.
                    uint varType = 0;
                    switch (v.Type)
                    {
                        case VariableType.Continuous:
                            varType = 0;
                            break;
                        case VariableType.Binary:
                            varType = 8192;
                            break;
                        case VariableType.Integer:
                            varType = 4096;
                            break;
                        default:
                            throw new NotImplementedException("Variable type not supported by OptimizationFramework");
                    }

                    double objCoeffcient;
                    // A variable absent from the objective gets coefficient 0.
                    if (!objCoeff.TryGetValue(v, out objCoeffcient))
                    {
                        objCoeffcient = 0.0;
                    }

                    // For integer and binary variables, finite bounds are rounded inward: a lower
                    // bound of 1.5 and an upper bound of 4.7 become 2 and 4. Continuous bounds
                    // pass through unchanged, and infinite bounds become -CLP.VAR_INF or
                    // CLP.VAR_INF.
                    double lb = double.IsNegativeInfinity(v.LowerBound)
                                    ? -CLP.VAR_INF
                                    : v.Type == VariableType.Binary || v.Type == VariableType.Integer ? Math.Ceiling(v.LowerBound) : v.LowerBound;
                    double ub = double.IsPositiveInfinity(v.UpperBound)
                                    ? CLP.VAR_INF
                                    : v.Type == VariableType.Binary || v.Type == VariableType.Integer ? Math.Floor(v.UpperBound) : v.UpperBound;
                    // The column comes from the map built from CurrentModel, while this loop
                    // enumerates _model.Variables. Every variable here must also have been
                    // enumerated there, or the indexer throws KeyNotFoundException.
                    _mipcl_mipmodel.addVar(this._variablesToColIndex[v], varType, objCoeffcient, lb, ub);
                }

                // process constraints
                this.WriteLogLine(" - Creating MIPCL constraints");
                foreach (Constraint c in this._model.Constraints)
                {
                    // Rows are added in _model.Constraints order, each using the expression
                    // normalized earlier under its name. A constraint missing from that map throws
                    // KeyNotFoundException.
                    this.AddConstraintMIPCL(c, normalizedExpressions[c.Name]);
                }

                this._mipcl_mipmodel.closeMatrix();

                this.WriteLogLine($" - Model has {this._model.VariablesCount} variables");
                this.WriteLogLine($" - Model has {this._model.Variables.Where(v => v.Type == VariableType.Integer).Count()} integer variables");
                this.WriteLogLine($" - Model has {this._model.Variables.Where(v => v.Type == VariableType.Binary).Count()} binary variables");
                this.WriteLogLine($" - Model has {this._model.ConstraintsCount} constraints");
                this.WriteLogLine($" - Model has {numNonZeroEntries} non zero elements");
            }
        }

        /// <summary>
        /// Turns on MipCL logging when a log file path is set; with no LogFile or a blank path
        /// nothing changes. It dereferences _mipcl_mipmodel and is called right after
        /// BuildSolverModelAdapterSpecific creates the CMIP.
        /// </summary>
        protected virtual void ConfigureLogfile()
        {
            if (!string.IsNullOrWhiteSpace(this.Configuration.LogFile?.FullName))
            {
                this.WriteLogLine("Warning: Currently, the log file output for MIPCL is limited to basic information about (re-)allocation of the problem matrix.\r\nAlso, MIPCL will always append the suffix \"_mipcl.log\" to your specified log file name.");

                this._mipcl_mipmodel.openLogStream(this.Configuration.LogFile.FullName);
                this._mipcl_mipmodel.switchMipInfoMsg(true, true);
                this._mipcl_mipmodel.switchLpInfoMsg(true);
            }
        }

        /// <summary>
        /// Removes the constraint with the given name from the solver model.
        /// </summary>
        /// <param name="name">The name of the constraint to remove.</param>
        protected override void RemoveConstraint(string name)
        {
        }

        /// <summary>
        /// Sets the adapter specific configuration to the solver.
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            // Each setting is nullable and is only forwarded when set, so an unset one leaves
            // whatever the CMIP already uses. Values are cast straight to the MipCL enums.
            // Forwarding needs a built model: with _mipcl_mipmodel null, any set option throws
            // NullReferenceException.
            if (this.Configuration != null)
            {
                if (this.Configuration.BranchRule != null)
                {
                    this._mipcl_mipmodel.setBranchingRule(
                        (CMIP.enBranchRule)this.Configuration.BranchRule);
                }

                if (this.Configuration.RoundType != null)
                {
                    this._mipcl_mipmodel.setRoundingType((CMIP.enRoundType)this.Configuration.RoundType);
                }

                if (this.Configuration.LPmethod != null)
                {
                    this._mipcl_mipmodel.setLPmethod((CLP.enLPmethod)this.Configuration.LPmethod);
                }

                if (this.Configuration.PricingRule != null)
                {
                    this._mipcl_mipmodel.setLpPricingRule((CLP.enPricingRule)this.Configuration.PricingRule);
                }

                if (this.Configuration.SepRule != null)
                {
                    this._mipcl_mipmodel.setLpSepRule((CLP.enSepRule)this.Configuration.SepRule);
                }
            }
        }

        /// <summary>
        /// Solves the built model and reports some statistics.
        /// </summary>
        /// <param name="prioLevel">The priority level to solve.</param>
        /// <param name="variableValues">
        /// Optional dictionary with variable names and new values for existing variables.
        /// </param>
        /// <returns>
        /// A <see cref="Solution"/> object holding the solution data or <c>null</c> if the solution data could not be determined.
        /// </returns>
        /// <exception cref="InvalidOperationException">If <see cref="GenericSolverBase{TConfiguration}.CurrentModel"/> is <c>null</c>.</exception>
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // A null _model throws before the lock is taken and before anything reaches MipCL.
            if (this._model == null)
            {
                throw new InvalidOperationException("Model is null!");
            }

            lock (solverLock)
            {
                try
                {
                    // prepare variables
                    if (variableValues == null)
                    {
                        variableValues = new Dictionary<Variable, double>();
                    }

                    // prepare optimization results
                    var startTime = DateTime.Now - ModelScope.Current.ModelBuildTime;
                    ModelStatus mipclModelStatus = ModelStatus.Unknown;
                    SolutionStatus mipclSolutionStatus = SolutionStatus.NoSolutionValues;

                    // set/extract solver configuration
                    this.WriteLogLine(" - Solving MIPCL model");

                    // optimize
                    // note: constant does not need to be added, as it is already available
                    var objective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);

                    // inform about objective constant
                    if (objective != null && !objective.Expression.Constant.IsAlmost(0.0))
                    {
                        System.Console.WriteLine("NOTE: Your current objective contains a constant value of {0}. MIPCL does not provide an API to set this value. During the solution process, the logged objective values will NOT CONTAIN the constant. However, after a solution is returned by MIPCL, the constant value will be added to the result. YOU DO NOT NEED TO WORRY ABOUT IT :)", objective.Expression.Constant);
                    }

                    // solve
                    if (this.Configuration != null)
                    {
                        // warn when setting absolute gap to larger than zero
                        if (this.Configuration.MIPGapAbs > 0)
                        {
                            // The absolute gap is only warned about and never passed on. Below, a
                            // time limit of 0 or +infinity becomes int.MaxValue, and any other
                            // value is truncated by the int cast, so 12.9 becomes 12. optimize
                            // then receives it together with the relative MIPGap.
                            this.WriteLogLine(
                                $"MIPCL does not support absolute mipgap. Ignoring (value: {this.Configuration.MIPGapAbs})");
                        }

                        // get time limit
                        var timeLimit = (this.Configuration.TimeLimit.IsAlmost(0.0) || double.IsPositiveInfinity(this.Configuration.TimeLimit))
                                            ? int.MaxValue
                                                : (int)Configuration.TimeLimit;

                        // call with limits
                        this._mipcl_mipmodel.optimize(timeLimit, this.Configuration.MIPGap);
                    }
                    else
                    {
                        // call with default parameters
                        this._mipcl_mipmodel.optimize();
                    }

                    // convert mipcl result code to our code
                    if (this._mipcl_mipmodel.isSolution() && this._mipcl_mipmodel.isSolved())
                    {
                        // Flags are checked in this order. Solution and solved gives Optimal, and
                        // a solution alone gives Feasible. Solved without a solution and without
                        // LP infeasibility or unboundedness counts as Infeasible, then LP
                        // infeasible gives Infeasible, LP unbounded gives Unbounded, and not
                        // solved gives Unknown. Every case except the first two leaves
                        // NoSolutionValues, which skips value reading below.
                        mipclModelStatus = ModelStatus.Feasible;
                        mipclSolutionStatus = SolutionStatus.Optimal;
                    }
                    else if (this._mipcl_mipmodel.isSolution())
                    {
                        mipclModelStatus = ModelStatus.Feasible;
                        mipclSolutionStatus = SolutionStatus.Feasible;
                    }
                    else if (this._mipcl_mipmodel.isSolved() && !this._mipcl_mipmodel.isLpInfeasible()
                             && !this._mipcl_mipmodel.isLpUnbounded())
                    {
                        mipclModelStatus = ModelStatus.Infeasible;
                        mipclSolutionStatus = SolutionStatus.NoSolutionValues;
                    }
                    else if (this._mipcl_mipmodel.isLpInfeasible())
                    {
                        mipclModelStatus = ModelStatus.Infeasible;
                        mipclSolutionStatus = SolutionStatus.NoSolutionValues;
                    }
                    else if (this._mipcl_mipmodel.isLpUnbounded())
                    {
                        mipclModelStatus = ModelStatus.Unbounded;
                        mipclSolutionStatus = SolutionStatus.NoSolutionValues;
                    }
                    else if (!this._mipcl_mipmodel.isSolved())
                    {
                        mipclModelStatus = ModelStatus.Unknown;
                        mipclSolutionStatus = SolutionStatus.NoSolutionValues;
                    }

                    // get objective and solution variables
                    Dictionary<string, double> objectiveValues = null;
                    var solution = new Dictionary<string, double>();
                    // NaN remains in the bound and objective value when no solution was found or
                    // the bound could not be read, and that NaN is what gets logged and stored in
                    // BestBound.
                    var mipclbestBound = double.NaN;
                    var mipclObjVal = double.NaN;

                    if (mipclSolutionStatus != SolutionStatus.NoSolutionValues)
                    {
                        // get variable solution values and store it in the variable.
                        var solutionPath = Path.GetTempFileName();
                        // Values are not read through the API; MipCL writes them to a temporary
                        // file, which is parsed line by line and then deleted.
                        this._mipcl_mipmodel.printSolution(solutionPath);

                        using (StreamReader reader = new StreamReader(solutionPath))
                        {
                            while (!reader.EndOfStream)
                            {
                                var curLine = reader.ReadLine();
                                // Only lines starting with "x(" are used. The regex collects every
                                // number in the line: the first is taken as the column index and
                                // the second as the value. For a line such as "x(3) = 2.5", the
                                // variable of column 3 gets 2.5. An unknown column throws.
                                if (curLine.StartsWith("x("))
                                {

                                    // parse two doubles
                                    var matches = System.Text.RegularExpressions.Regex.Matches(curLine, @"([-+]?(?:\d+\.?\d*|\.\d+)(?:[eE][-+]?\d+)?)");
                                    Variable curVariable;
                                    if (!this._colIndexToVariable.TryGetValue(int.Parse(matches[0].Value), out curVariable))
                                    {
                                        throw new Exception("could not read mipcl result from line {line}");
                                    }

                                    // Parsed with the invariant culture, so a '.' decimal
                                    // separator is read the same whatever the thread culture is.
                                    var value = double.Parse(matches[1].Value, NumberStyles.Any, CultureInfo.InvariantCulture);

                                    // Besides being collected by name, the value is written into
                                    // the model's Variable itself, so solving changes the model's
                                    // variables as a side effect.
                                    curVariable.Value = value;
                                    solution.Add(curVariable.Name, value);
                                }
                            }
                        }

                        File.Delete(solutionPath);

                        // get objective
                        objectiveValues = new Dictionary<string, double>();
                        if (objective != null)
                        {
                            // The objective value and bound come back without the constant, so it
                            // is added to both. If MipCL reports 10 and the constant is 3, 13 is
                            // stored.
                            mipclObjVal = this._mipcl_mipmodel.getObjVal();
                            mipclObjVal += objective.Expression.Constant;

                            try
                            {
                                // If getObjBound throws, the bound stays NaN and the solve
                                // continues.
                                mipclbestBound = this._mipcl_mipmodel.getObjBound();
                                mipclbestBound += objective.Expression.Constant;
                            }

                            catch (Exception)
                            {
                                System.Console.WriteLine("Could not read mipcl best bound. Continuing.");
                            }

                            // evaluate
                            objective.Expression.Evaluate(solution);
                           
                             // store value to dictionary (constant already added above)
                            objectiveValues.Add(objective.Name, mipclObjVal);
                        }
                    }
                    else
                    {
                        // no variable solution values were saved
                        solution = null;
                        // With no solution values, both maps are null in the Solution, and the
                        // model's variables keep whatever values they had before.
                        objectiveValues = null;
                    }

                    // create result
                    var elapsed = DateTime.Now - startTime;
                    // startTime was moved back by ModelBuildTime, so elapsed covers build plus
                    // solve: a 2 s build and a 3 s solve report 5 s.
                    var result = new Solution(
                        this._model,
                        elapsed,
                        mipclModelStatus,
                        mipclSolutionStatus,
                        solution,
                        null,
                        objectiveValues,
                        null);

                    // BestBound is set after construction because the constructor does not take
                    // it; it stays NaN when no bound was read.
                    result.BestBound = mipclbestBound;

                    this.WriteLogLine(
                        $" - Finished MIPCL model in {elapsed:g}: ModelStatus: {mipclModelStatus}, SolutionStatus: {mipclSolutionStatus}" +
                        $", Objective (incl constant): {mipclObjVal}" +
                        $", BestBound: {mipclbestBound}");

                    // return result
                    return result;
                }
                catch (Exception e)
                {
                    // Every exception inside the solve is written to the console and passed on.
                    Console.WriteLine(e.Message);
                    // The message is printed, and the exception is rethrown with its original
                    // stack trace.
                    throw;
                }
            }

            return null;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Called when a new log line is available.
        /// </summary>
        private Action<string> WriteLogLine = s => Console.WriteLine(s);


        /// <summary>
        /// The mipcl MIP solver model object.
        /// </summary>
        public CMIP _mipcl_mipmodel;

        /// <summary>
        /// Next row index.
        /// </summary>
        private int _nextRowIndex;

        /// <summary>
        /// The constraint to row index mapping.
        /// </summary>
        private Dictionary<string, int> _constraintToRowIndex = new Dictionary<string, int>();

        /// <summary>
        /// The variables to column index mapping.
        /// </summary>
        private Dictionary<Variable, int> _variablesToColIndex = new Dictionary<Variable, int>();

        /// <summary>
        /// The column index to variable mapping.
        /// </summary>
        private Dictionary<int, Variable> _colIndexToVariable = new Dictionary<int, Variable>();

        #endregion

        /// <summary>
        /// The lock is static, so every MipCLSolver instance shares it and their build, solve and
        /// clear steps run one at a time.
        /// </summary>
        [SolverAttribute(SolverName = "MipCL", Version = "162", SolverConfiguration = typeof(MipCLSolverConfiguration))]
        private static object solverLock = new object();
    }

}
