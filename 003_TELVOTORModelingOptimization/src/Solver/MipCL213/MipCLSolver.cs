/*
 * Translates the framework's model into a MIPCL CMIP instance, runs it and turns the outcome into
 * a Solution. BuildSolverModelAdapterSpecific gives each variable a column index and each
 * constraint a row index, and normalizes every expression. It then sizes the matrix with
 * openMatrix and adds columns and rows before closeMatrix. SolveAdapterSpecific calls optimize,
 * maps MIPCL's flags to model and solution status, and reads variable values back through a
 * temporary solution file. The index dictionaries and the native model are instance state filled
 * by the build and read by solving, and one static lock serializes building, solving and clearing
 * across all instances.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.MipCL213
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;

    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Solver.MipCL213.WrapperCsharp;

    /// <summary>
    /// Represents a solver using MIPCL 2.1.3.
    /// </summary>
    [Solver(SolverName = "MipCL", Version = "213", SolverConfiguration = typeof(MipCLSolverConfiguration))]
    public class MipCLSolver : GenericSolverBase<MipCLSolverConfiguration>
    {
        #region Fields

        /// <summary>
        /// Lock object to prevent threads from running into each other.
        /// </summary>
        private static object solverLock = new object();

        /// <summary>
        /// Destination for progress messages; the constructor points it at the console, and the
        /// build and solve steps write their progress through it.
        /// </summary>
        private Action<string> WriteLogLine;

        /// <summary>
        /// The CMIP model.
        /// </summary>
        public WrapperCsharp.CMIP _mipcl_mipmodel;

        /// <summary>
        /// Dictionary for mapping the variables to their column indices in the constraint matrix.
        /// </summary>
        private Dictionary<Variable, int> _variablesToColIndex = new Dictionary<Variable, int>();

        /// <summary>
        /// Dictionary for mapping the column indices to their corresponding variables.
        /// </summary>
        private Dictionary<int, Variable> _colIndexToVariable = new Dictionary<int, Variable>();

        /// <summary>
        /// Dictionary for mapping the constraint names to constraint row indices.
        /// </summary>
        private Dictionary<string, int> _constraintToRowIndex = new Dictionary<string, int>();

        /// <summary>
        /// Index of the next row in the constraint matrix; increases upon each creation of a new row (i.e., new constraint).
        /// </summary>
        private int _nextRowIndex;

        #endregion Fields

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MipCLSolver" /> class.
        /// </summary>
        /// <param name="config">
        /// Indicates the <see cref="MipCLSolverConfiguration" /> settings of the solver.
        /// Default is <c>null</c> which equals to the default settings of the solver.
        /// </param>
        public MipCLSolver(MipCLSolverConfiguration config = null) : base(
                config ?? new MipCLSolverConfiguration(),
                NativeMultiObjectiveSupport.Unsupported,
                minOperatorReplacement: MinOperatorReplacement.ReplaceWithDefaultMethod,
                maxOperatorReplacement: MaxOperatorReplacement.ReplaceWithDefaultMethod,
                floorOperatorReplacement: FloorOperatorReplacement.ReplaceWithDefaultMethod,
                ceilOperatorReplacement: CeilOperatorReplacement.ReplaceWithDefaultMethod,
                absOperatorReplacement: AbsOperatorReplacement.ReplaceWithDefaultMethod,
                notConstraintReplacement: NotConstraintReplacement.ReplaceWithDefaultMethod,
                orConstraintReplacement: OrConstraintReplacement.ReplaceWithDefaultMethod,
                implicationConstraintReplacement: ImplicationConstraintReplacement.ReplaceWithDefaultMethod,
                sos1Handling: global::Optimization.Configuration.SOSHandling.Emulated,
                sos2Handling: global::Optimization.Configuration.SOSHandling.Emulated,
                sos3Handling: global::Optimization.Configuration.SOSHandling.Emulated,
                trivialConstraintHandling: TriviallyFeasibleConstraintHandling.Native)
        {
            // Progress messages go to standard output; this is the only place the sink is
            // assigned.
            this.WriteLogLine = s => Console.WriteLine(s);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Get the next row index for the constraint matrix.
        /// </summary>
        private int NextRowIndex => this._nextRowIndex++;

        #endregion Properties

        #region Public Methods and Operators

        /// <summary>
        /// See basclass
        /// </summary>
        public override void Abort()
        {
            // Aborting a running optimize call is not available for this solver; callers get this
            // exception every time.
            throw new NotSupportedException("Abort() not supported yet.");
        }

        /// <summary>
        /// Clear the last model.
        /// </summary>
        public override void ClearLastModel()
        {
            // Takes the same static lock as building and solving, so the native model cannot be
            // disposed while any instance is building or solving.
            lock (solverLock)
            {
                // The null-conditional call makes clearing repeatable: a second call, or a call
                // before any build, only resets the field.
                this._mipcl_mipmodel?.Dispose();
                this._mipcl_mipmodel = null;
            }
        }

        #endregion Public Methods and Operators

        #region Methods

        /// <summary>
        /// Add a constraint.
        /// </summary>
        /// <param name="constraint">
        /// The constraint.
        /// </param>
        protected void AddConstraint(Constraint constraint)
        {
            // nothing to do here
        }

        /// <summary>
        /// Writes one constraint row into the open matrix: it picks the MIPCL row type from which
        /// bounds are finite, moves the expression's constant into the bounds and adds one matrix
        /// entry per term. It must run between openMatrix and closeMatrix, after the build has
        /// registered the constraint's name and every term's variable in the index dictionaries.
        /// </summary>
        private void AddConstraintMIPCL(Constraint constraint, Expression normalizedExpression)
        {
            if (constraint == null)
            {
                throw new ArgumentNullException(nameof(constraint));
            }

            int rowIndex;
            // Row indices are assigned during the build; a constraint whose name was not
            // registered there has no row and is rejected.
            if (!this._constraintToRowIndex.TryGetValue(constraint.Name, out rowIndex))
            {
                throw new ArgumentException($"A constraint with name {constraint.Name} is not known to this solver.");
            }

            // set type of constraint
            CLP.enCtrType type;
            // A finite lower bound with an infinite upper bound selects CTR_LEFT; the mirrored
            // case, infinite lower and finite upper, selects CTR_RIGHT.
            if (!double.IsNegativeInfinity(constraint.LowerBound) && double.IsPositiveInfinity(constraint.UpperBound))
            {
                type = CLP.enCtrType.CTR_LEFT;
            }
            else if (double.IsNegativeInfinity(constraint.LowerBound) && !double.IsPositiveInfinity(constraint.UpperBound))
            {
                type = CLP.enCtrType.CTR_RIGHT;
            }
            else if (Math.Abs(constraint.LowerBound - constraint.UpperBound) < ModelScope.Current.EPSILON)
            {
                // Bounds within EPSILON of each other count as an equality row, for example lb = 5
                // and ub = 5.0000001 when EPSILON is larger than 1e-7.
                type = CLP.enCtrType.CTR_EQ;
            }
            else
            {
                // All remaining cases get both flags combined; this includes both bounds being
                // infinite, because the difference is then infinite and the equality test fails.
                type = CLP.enCtrType.CTR_LEFT | CLP.enCtrType.CTR_RIGHT;
            }

            // transfer any constant value to bounds, and set the constant value to 0
            double ub = constraint.UpperBound;
            double lb = constraint.LowerBound;
            // The constant c is moved across the inequality: lb <= terms + c <= ub becomes lb - c
            // <= terms <= ub - c, so 2 <= x + 3 <= 10 is sent as -1 <= x <= 7. Infinite bounds
            // stay as they are.
            if (Math.Abs(normalizedExpression.Constant - 0) > ModelScope.Current.EPSILON)
            {
                if (!double.IsPositiveInfinity(ub))
                {
                    ub -= normalizedExpression.Constant;
                }

                if (!double.IsNegativeInfinity(lb))
                {
                    lb -= normalizedExpression.Constant;
                }
            }

            // add it to the model
            this._mipcl_mipmodel.addCtr(rowIndex, (uint)type, lb, ub);

            // Each term becomes one non-zero entry in this row at its variable's column; a
            // variable missing from _variablesToColIndex throws KeyNotFoundException.
            foreach (var term in normalizedExpression.Terms)
            {
                this._mipcl_mipmodel.addEntry(term.Factor, rowIndex, this._variablesToColIndex[term.Variable]);
            }
        }

        /// <summary>
        /// Add the objective to the model.
        /// </summary>
        /// <param name="objective">
        /// The objective.
        /// </param>
        protected override void AddObjective(Objective objective)
        {
            // method is overridden
        }

        /// <summary>
        /// Build the solver model (see base).
        /// </summary>
        /// <param name="prioLevel">The priority.</param>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // This static lock is shared by all instances, so only one native model is built at a
            // time across instances.
            lock (solverLock)
            {
                this.WriteLogLine(" - Creating MIPCL model");

                // clean up old model (to not run out of memory, we need to clean old models)
                if (this._mipcl_mipmodel != null)
                {
                    // The previous native model is disposed before a new one is created, so only
                    // one native model per instance is kept alive.
                    this._mipcl_mipmodel.Dispose();
                    this._mipcl_mipmodel = null;
                }

                this._mipcl_mipmodel = new CMIP(this._model.Name);
                // ConfigureLogfile uses the freshly created CMIP, so it must follow the
                // constructor call.
                this.ConfigureLogfile();

                // With a log file set, MIPCL's messages are switched on and sent to that file;
                // without one, none of these calls are made.
                if (!string.IsNullOrWhiteSpace(this.Configuration.LogFile?.FullName))
                {
                    this._mipcl_mipmodel.beSilent(false);
                    this._mipcl_mipmodel.switchMipInfoMsg(true, true);
                    this._mipcl_mipmodel.switchLpInfoMsg(true);
                    this._mipcl_mipmodel.openLogStream(this.Configuration.LogFile.FullName);
                }

                WriteLogLine(" - Preparing objective ");
                // The merged objective for this priority level is normalized so its terms read as
                // plain coefficient and variable pairs. A non-linear result is rejected below
                // because addVar takes a single objective coefficient per column.
                var currentObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                var normalizedObjective = currentObjective.Expression.Normalize();

                // checks...
                if (!normalizedObjective.IsLinear)
                {
                    throw new ArgumentException("Objective needs to be linear: " + normalizedObjective);
                }

                // Coefficients are keyed by variable. A null term list yields an empty map, so
                // every column later gets objective coefficient 0. ToDictionary throws if one
                // variable appears in two terms.
                var factors = Equals(normalizedObjective.Terms, null) ?
                                  new Dictionary<Variable, double>() :
                                  normalizedObjective.Terms.ToDictionary(t => t.Variable, t => t.Factor);

                // Passes true exactly when the objective is to be maximized.
                this._mipcl_mipmodel.setObjSense(currentObjective.Sense == ObjectiveSense.Maximize);

                WriteLogLine(" - Preparing variables ");
                // The index maps and the row counter are reset so a rebuild numbers rows and
                // columns from 0 again.
                this._variablesToColIndex = new Dictionary<Variable, int>();
                this._colIndexToVariable = new Dictionary<int, Variable>();
                this._constraintToRowIndex.Clear();
                this._variablesToColIndex.Clear();
                this._colIndexToVariable.Clear();
                this._nextRowIndex = 0;

                var totalNonZerosCount = 0;
                var variableIndex = 0;
                // Columns are numbered 0, 1, 2, ... in the enumeration order of
                // CurrentModel.Variables. Both directions are stored so results can be mapped back
                // from column index to variable, and a duplicate variable makes Add throw.
                foreach (var var in this.CurrentModel.Variables)
                {
                    this._variablesToColIndex.Add(var, variableIndex);
                    this._colIndexToVariable.Add(variableIndex, var);
                    variableIndex++;
                }

                var constraints = new Dictionary<string, Expression>();
                foreach (var constraint in this.CurrentModel.Constraints)
                {
                    // NextRowIndex returns the counter and then increments it, so the first
                    // constraint gets row 0. A second constraint with the same name makes Add
                    // throw.
                    this._constraintToRowIndex.Add(constraint.Name, this.NextRowIndex);
                    var normalized = constraint.Expression.Normalize();
                    // Non-zeros are counted now because openMatrix needs the total before any
                    // entry is added; a null term list counts as 0.
                    totalNonZerosCount += normalized.Terms?.Count() ?? 0;
                    // Normalized expressions are cached by name, so AddConstraintMIPCL reuses them
                    // instead of normalizing again.
                    constraints.Add(constraint.Name, normalized);
                }

                WriteLogLine(
                    $" - Found {this._variablesToColIndex.Count} variabls, {this._constraintToRowIndex.Count} constraints and {totalNonZerosCount} non-zero terms");

                // Problem name
                this._mipcl_mipmodel.setProblemName(this._model.Name);

                // Size in total number of constraints, total number of variables and total number of non-zero elements in matrix
                this._mipcl_mipmodel.openMatrix(
                    this._constraintToRowIndex.Count,
                    this._variablesToColIndex.Count,
                    totalNonZerosCount);

                WriteLogLine(" - Creating MIPCL variables");
                // Each variable's column is looked up by key, so _model.Variables has to hold the
                // same variables that CurrentModel.Variables enumerated above.
                foreach (var var in this._model.Variables)
                {
                    // Any variable type other than the three handled here throws before addVar is
                    // called.
                    uint type = 0;
                    switch (var.Type)
                    {
                        case VariableType.Continuous:
                            type = 0;
                            break;
                        case VariableType.Binary:
                            type = 8192;
                            break;
                        case VariableType.Integer:
                            type = 4096;
                            break;
                        default:
                            throw new NotImplementedException("Variable type not supported by OptimizationFramework");
                    }

                    double obj;
                    // A variable that does not appear in the objective gets coefficient 0.
                    if (!factors.TryGetValue(var, out obj))
                    {
                        obj = 0;
                    }

                    // Infinite bounds become plus or minus CLP.VAR_INF. Finite bounds of integer
                    // and binary variables are tightened to whole numbers, so 0.5 and 3.7 become 1
                    // and 3, while continuous bounds pass through unchanged.
                    var lb = double.IsNegativeInfinity(var.LowerBound) ? -CLP.VAR_INF :
                             (var.Type == VariableType.Binary || var.Type == VariableType.Integer ?
                                  Math.Ceiling(var.LowerBound) :
                                  var.LowerBound);
                    var ub = double.IsPositiveInfinity(var.UpperBound) ? CLP.VAR_INF :
                             (var.Type == VariableType.Binary || var.Type == VariableType.Integer ?
                                  Math.Floor(var.UpperBound) :
                                  var.UpperBound);
                    // addVar places the column at the index assigned above, so column order
                    // matches _colIndexToVariable, which is used when results are read back.
                    this._mipcl_mipmodel.addVar(this._variablesToColIndex[var], type, obj, lb, ub);
                }

                WriteLogLine(" - Creating MIPCL constraints");
                // Rows are filled in _model.Constraints order, and each looks up its cached
                // normalized expression by name, so that collection must contain the same names
                // registered above.
                foreach (var cons in this._model.Constraints)
                {
                    this.AddConstraintMIPCL(cons, constraints[cons.Name]);
                }

                // The matrix is closed only after all columns and rows are in; the counts below
                // are only logged.
                this._mipcl_mipmodel.closeMatrix();

                // some informative messages
                WriteLogLine($" - Model has {this._model.VariablesCount} variables");
                WriteLogLine($" - Model has {this._model.Variables.Where(v => v.Type == VariableType.Integer).Count()} integer variables");
                WriteLogLine($" - Model has {this._model.Variables.Where(v => v.Type == VariableType.Binary).Count()} binary variables");
                WriteLogLine($" - Model has {this._model.ConstraintsCount} constraints");
                WriteLogLine($" - Model has {totalNonZerosCount} non zero elements");
            }
        }

        /// <summary>
        /// Writes a warning to the log sink and routes MIPCL's MIP and LP messages to the
        /// configured log file. It dereferences _mipcl_mipmodel, so it can only run after the CMIP
        /// has been created, and being virtual it lets a subclass change how logging is set up.
        /// </summary>
        protected virtual void ConfigureLogfile()
        {
            if (!string.IsNullOrWhiteSpace(this.Configuration.LogFile?.FullName))
            {
                WriteLogLine("Warning: Currently, the log file output for MIPCL is limited to basic information about (re-)allocation of the problem matrix.\r\nAlso, MIPCL will always append the suffix \"_mipcl.log\" to your specified log file name.");
                this._mipcl_mipmodel.openLogStream(this.Configuration.LogFile.FullName);
                this._mipcl_mipmodel.switchMipInfoMsg(true, true);
                this._mipcl_mipmodel.switchLpInfoMsg(true);
            }
        }

        /// <summary>
        /// Remove a constraint.
        /// </summary>
        /// <param name="name">
        /// The constraint name.
        /// </param>
        protected override void RemoveConstraint(string name)
        {
            // method is overridden
        }

        /// <summary>
        /// see base
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            // Only options that have a value are pushed to MIPCL, and unset ones are left as they
            // are. Each call goes straight to the native model, so the model must already be
            // built.
            if (this.Configuration != null)
            {
                if (this.Configuration.BranchRule.HasValue) this._mipcl_mipmodel.setBranchingRule(this.Configuration.BranchRule.Value);
                if (this.Configuration.RoundType.HasValue) this._mipcl_mipmodel.setRoundingType(this.Configuration.RoundType.Value);
                if (this.Configuration.LPmethod.HasValue) this._mipcl_mipmodel.setLPmethod(this.Configuration.LPmethod.Value);
                if (this.Configuration.PricingRule.HasValue) this._mipcl_mipmodel.setLpPricingRule(this.Configuration.PricingRule.Value);
                if (this.Configuration.SepRule.HasValue) this._mipcl_mipmodel.setLpSepRule(this.Configuration.SepRule.Value);
            }
        }

        /// <summary>
        /// Solve the model underlying this object (see base).
        /// </summary>
        protected override Solution SolveAdapterSpecific(
                int prioLevel = 0,
                IDictionary<Variable, double> variableValues = null)
        {
            if (this._model == null)
            {
                throw new InvalidOperationException("Model is null!");
            }

            // This is the same static lock as the build, so optimize never overlaps a build, solve
            // or clear in any instance.
            lock (solverLock)
            {
                try
                {
                    if (variableValues == null)
                    {
                        variableValues = new Dictionary<Variable, double>();
                    }

                    // ModelBuildTime is a span, so modelBuild is a point in time: now minus the
                    // build duration. The spans computed from it later therefore cover building
                    // plus solving; with a 5 s build, modelBuild is now minus 5 s.
                    var modelBuild = DateTime.Now - ModelScope.Current.ModelBuildTime;

                    var modelStatus = ModelStatus.Unknown;
                    var solutionStatus = SolutionStatus.NoSolutionValues;

                    WriteLogLine(" - Solving MIPCL model");

                    // check the easy cases
                    if (this.CheckForTrivialConstraints())
                    {
                        // A constraint that can never hold makes the whole model infeasible, so
                        // optimize is skipped and no values, objective or bound are reported.
                        var trivialInfeasibleSolveTime = DateTime.Now - modelBuild;
                        return this.CreateSolution(trivialInfeasibleSolveTime, ModelStatus.Infeasible, SolutionStatus.NoSolutionValues, null, null, double.NaN, double.NaN, prioLevel);
                    }

                    // current objective; its constant is added to the MIPCL result later
                    var currentObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                    // The objective constant is never passed to MIPCL; ReadObjectiveValues adds it
                    // to the objective value and the bound afterwards. A missing objective counts
                    // as constant 0.
                    var mergeObjConstant = currentObjective?.Expression.Constant ?? 0;
                    if (!mergeObjConstant.IsAlmost(0))
                    {
                        Console.WriteLine(
                            "NOTE: Your current objective contains a constant value of {0}." +
                            " MIPCL does not provide an API to set this value. " +
                            "During the solution process, the logged objective values will NOT CONTAIN the constant. " +
                            "However, after a solution is returned by MIPCL, " +
                            "the constant value will be added to the result. YOU DO NOT NEED TO WORRY ABOUT IT :)",
                            mergeObjConstant);
                    }

                    // set some configuration:
                    if (this.Configuration != null)
                    {
                        // An absolute gap is only reported and never passed on; only the relative
                        // MIPGap reaches optimize.
                        if (this.Configuration.MIPGapAbs > 0.0)
                        {
                            WriteLogLine(
                                $"MIPCL does not support absolute mipgap. Ignoring (value: {this.Configuration.MIPGapAbs})");
                        }

                        // A time limit of 0 or infinity means no limit and becomes int.MaxValue;
                        // other values are truncated to an integer, so 90.7 becomes 90.
                        var timelimit = this.Configuration.TimeLimit.IsAlmost(0) || double.IsPositiveInfinity(this.Configuration.TimeLimit) ? int.MaxValue : (int)this.Configuration.TimeLimit;

                        this._mipcl_mipmodel.optimize(timelimit, this.Configuration.MIPGap);
                    }
                    else
                    {
                        // Without a configuration, optimize runs with its own default arguments.
                        this._mipcl_mipmodel.optimize();
                    }

                    // evaluate result
                    var status = this.GetSolutionAndModelStatus();
                    modelStatus = status.Item1;
                    solutionStatus = status.Item2;

                    // read the values from mip cl and ...
                    Dictionary<string, double> objValues;
                    double bestBound;
                    double objValMipCl;
                    // The return value holds the objective values, and the out argument objValues
                    // holds the variable values. CreateSolution's parameter order then puts each
                    // into the matching slot of the Solution.
                    var varValues = this.ReadObjectiveValues(
                        solutionStatus,
                        currentObjective,
                        out objValues,
                        out bestBound,
                        out objValMipCl);

                    var overallTime = DateTime.Now - modelBuild;
                    return this.CreateSolution(
                        overallTime,
                        modelStatus,
                        solutionStatus,
                        objValues,
                        varValues,
                        bestBound,
                        objValMipCl,
                        prioLevel);
                }
                catch (Exception ex)
                {
                    // The message is echoed to the console, and the original exception is rethrown
                    // with its stack trace.
                    Console.WriteLine(ex.Message);
                    throw;
                }
            }
        }

        /// <summary>
        /// True when any constraint reports itself trivially infeasible; an empty constraint list
        /// gives false.
        /// </summary>
        private bool CheckForTrivialConstraints()
        {
            return this._model.Constraints.Any(c => c.IsTriviallyInfeasible());
        }

        /// <summary>
        /// Wraps the results in a Solution, stores the best bound under the solved priority level
        /// and logs a one-line summary. Bound and objective are NaN when nothing was read.
        /// </summary>
        private Solution CreateSolution(
                TimeSpan overallWallTime,
                ModelStatus modelStatus,
                SolutionStatus solutionStatus,
                Dictionary<string, double> varValues,
                Dictionary<string, double> objValues,
                double bestBound,
                double objValMipCl,
                int prioLevel)
        {
            var solution = new Solution(this._model, overallWallTime, modelStatus, solutionStatus, varValues, objectiveValues: objValues);
            solution.BestBoundByPriority[prioLevel] = bestBound;

            // print some informative messages
            WriteLogLine($" - Finished MIPCL model in {overallWallTime:g}: ModelStatus: {modelStatus}, SolutionStatus: {solutionStatus}, Objective (incl constant): {objValMipCl}, BestBound: {bestBound}");

            return solution;
        }

        /// <summary>
        /// Reads the resulting objective values for the given objective and the given solution status
        /// </summary>
        /// <param name="solutionStatus">The solution status.</param>
        /// <param name="objective">The current objective.</param>
        /// <param name="varValues">The variable values.</param>
        /// <param name="bestbound">The best bound.</param>
        /// <param name="objValMipCl">The mipcl objval.</param>
        /// <returns>
        /// The objective values.
        /// </returns>
        private Dictionary<string, double> ReadObjectiveValues(
                SolutionStatus solutionStatus,
                Objective objective,
                out Dictionary<string, double> varValues,
                out double bestbound,
                out double objValMipCl)
        {
            Dictionary<string, double> objVals = null;
            varValues = new Dictionary<string, double>();
            bestbound = double.NaN;
            objValMipCl = double.NaN;

            // The native solution is read only when the status says values exist; otherwise both
            // dictionaries come back null and the numbers stay NaN.
            if (solutionStatus != SolutionStatus.NoSolutionValues)
            {
                // get results from mipcl as string
                var sol = Path.GetTempFileName();
                // MIPCL writes its solution to a temporary file, which is parsed line by line and
                // deleted after reading.
                this._mipcl_mipmodel.printSolution(sol);

                // read out the solution
                using (var std = new StreamReader(sol))
                {
                    while (!std.EndOfStream)
                    {
                        var line = std.ReadLine();
                        // Only variable lines of the form x(index)=value are used; every other
                        // line in the file is skipped.
                        if (line.StartsWith("x("))
                        {
                            // x(varInd)=value
                            var keyValue = Regex.Matches(line, @"([-+]?(?:\d+\.?\d*|\.\d+)(?:[eE][-+]?\d+)?)");
                            Variable var;
                            // A column index with no known variable stops the read with an
                            // exception.
                            if (!this._colIndexToVariable.TryGetValue(int.Parse(keyValue[0].Value), out var))
                            {
                                throw new Exception($"could not read mipcl result from line {line}");
                            }

                            // The invariant culture makes the decimal point independent of the
                            // machine's locale.
                            var value = double.Parse(
                                keyValue[1].Value,
                                NumberStyles.Any,
                                CultureInfo.InvariantCulture);
                            // The value is stored on the Variable itself and also in the
                            // name-keyed result map, where Add throws if two variables share a
                            // name.
                            var.Value = value;
                            varValues.Add(var.Name, value);
                        }
                    }
                }

                File.Delete(sol);

                objVals = new Dictionary<string, double>();
                if (objective != null)
                {
                    // MIPCL's objective value lacks the model constant, so the constant is added
                    // here, matching the note printed before optimize.
                    objValMipCl = this._mipcl_mipmodel.getObjVal();
                    objValMipCl += objective.Expression.Constant;

                    try
                    {
                        // A failure reading the bound is logged and leaves bestbound at NaN
                        // instead of failing the solve.
                        bestbound = this._mipcl_mipmodel.getObjBound();
                        bestbound += objective.Expression.Constant;
                    }
                    catch (Exception)
                    {
                        Console.WriteLine("Could not read mipcl best bound. Continuing.");
                    }

                    // evaluate the objective with the read values
                    objective.Expression.Evaluate(varValues);
                    // The objective value stored under the objective's name is MIPCL's value plus
                    // the constant.
                    objVals.Add(objective.Name, objValMipCl);
                }
            }
            else
            {
                varValues = null;
                objVals = null;
            }

            return objVals;
        }

        /// <summary>
        /// Maps MIPCL's flags to framework statuses, checked in this order. A stored solution comes
        /// first, Optimal when isSolved and otherwise Feasible. Next comes a solved run with no
        /// infeasible or unbounded flag, then infeasibility, then LP unboundedness, and finally an
        /// unsolved run as Unknown.
        /// </summary>
        private Tuple<ModelStatus, SolutionStatus> GetSolutionAndModelStatus()
        {
            // These are the starting values, returned unchanged if no branch below matches.
            var modelStatus = ModelStatus.Infeasible;
            var solutionStatus = SolutionStatus.NoSolutionValues;

            if (this._mipcl_mipmodel.isSolution())
            {
                modelStatus = ModelStatus.Feasible;
                solutionStatus = this._mipcl_mipmodel.isSolved() ? SolutionStatus.Optimal : SolutionStatus.Feasible;
            }
            else if (this._mipcl_mipmodel.isSolved() && !this._mipcl_mipmodel.isLpInfeasible() && !this._mipcl_mipmodel.isLpUnbounded() && !this._mipcl_mipmodel.isInfeasible())
            {
                modelStatus = ModelStatus.Feasible;
                solutionStatus = SolutionStatus.Feasible;
            }
            else if (this._mipcl_mipmodel.isLpInfeasible() || this._mipcl_mipmodel.isInfeasible())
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
                // unable to reach a conclusion
                modelStatus = ModelStatus.Unknown;
                solutionStatus = SolutionStatus.NoSolutionValues;
            }

            return Tuple.Create(modelStatus, solutionStatus);
        }

        #endregion
    }
}
