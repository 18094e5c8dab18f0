namespace TELVOTOR.Modeling.Optimization.Solver.MipCL140
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using MipCL140.WrapperCsharp;
    using TELVOTOR.Modeling.Common;
    using TELVOTOR.Modeling.Optimization;
    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Solver;
    using TELVOTOR.Modeling.Optimization.Solver.MipCL140.WrapperCsharp;

    /// <summary>
    ///     The wrapper for solving <see cref="Model" />s with MipCL (Version 14.0). This solver supports mixed integer linear (MIP) and linear problems. The problem can have no objective, one objective or multiple objectives (with different priorities).
    ///     This solver implements the <see cref="IDisposable" /> interface. It is recommended the call <see cref="SolverBase.Dispose()" /> when this instance is no longer needed.
    /// </summary>
    [Solver(SolverName = "MipCL", Version = "140", SolverConfiguration = typeof(MipCLSolverConfiguration))]
    public class MipCLSolver : GenericSolverBase<MipCLSolverConfiguration>
    {
        /// <summary>
        ///     The solver lock object.
        /// </summary>
        private static object solverLock = new object();

        /// <summary>
        ///     The action to perform when writing to the log.
        /// </summary>
        private Action<string> WriteLogLine = (s) =>
            {
                Console.WriteLine(s);
            };

        /// <summary>
        ///     The mapping of model variables to MIPCL variables.
        /// </summary>
        private Dictionary<Variable, int> _variablesToColIndex = new Dictionary<Variable, int>();

        /// <summary>
        ///     The mapping of MIPCL variables to models variables.
        /// </summary>
        private Dictionary<int, Variable> _colIndexToVariable = new Dictionary<int, Variable>();

        /// <summary>
        ///     The mapping of model constraints to MIPCL constraints.
        /// </summary>
        private Dictionary<string, int> _constraintToRowIndex = new Dictionary<string, int>();

        /// <summary>
        ///     MipCL model object.
        /// </summary>
        public CMIP _mipcl_mipmodel;

        /// <summary>
        ///     Next index to use in the MipCL model.
        /// </summary>
        private int _nextRowIndex;

        /// <summary>
        ///     Creates a new <see cref="MipCLSolver"/>.
        /// </summary>
        /// <param name="config">The configuration to use for this <see cref="MipCLSolver"/>.</param>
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
            this.Configuration = config ?? new MipCLSolverConfiguration();
        }

        /// <summary>
        ///     Applicable only if a solver method is running with status BUSY.
        ///     In this case, the solving process will be stopped.
        /// </summary>
        public override void Abort()
        {
            // Callers must not rely on Abort; it throws every time.
            throw new NotSupportedException("Abort() not supported yet.");
        }

        /// <summary>
        ///     Deletes the last created MipCL model and its problem instance.
        /// </summary>
        public override void ClearLastModel()
        {
            // Shares the static lock with build and solve, so disposal cannot run while another
            // instance is using the solver.
            lock (solverLock)
            {
                // Nothing is disposed if no model was built or it was already cleared.
                _mipcl_mipmodel?.Dispose();
                _mipcl_mipmodel = null;
            }
        }

        /// <summary>
        ///     Adds a constraint to the solver.
        /// </summary>
        /// <param name="constraint">The constraint to add to the solver.</param>
        protected void AddConstraint(Constraint constraint)
        {
        }

        /// <summary>
        ///     Adds a constraint to the solver.
        /// </summary>
        /// <param name="constraint">The constraint to add to the solver.</param>
        /// <param name="normalizedExpression">The normalized expression of the constraint.</param>
        private void AddConstraintMIPCL(Constraint constraint, Expression normalizedExpression)
        {
            if (constraint == null)
            {
                throw new ArgumentNullException("constraint");
            }

            int   ctr_index;

            // The row index must already have been reserved by the build pass; a name missing from
            // the map means the constraint was not part of that pass.
            if (!_constraintToRowIndex.TryGetValue(constraint.Name, out ctr_index))
            {
                throw new ArgumentException(string.Format("A constraint with name {0} is not known to this solver.", constraint.Name));
            }

            Expression expression = normalizedExpression;

            /*
                Next, we check what type of constraint the problem is; there
                are four options:
                Constraint.LowerBound <= Expr <= Constraint.UpperBound  -->  ranged
                Constraint.LowerBound = Expr = Constraint.UpperBound    -->  equation
                Constraint.Lower_bound <= Expr <= Infinity              -->  greater or equal
                -Infinity <= Expr <= Constraint.Upper_bound             -->  less or equal
                */
            CMIP.enCtrType type;

            // Order matters: one-sided bounds are checked first, so the epsilon test below only
            // sees constraints whose bounds are both finite or both infinite.
            if (!double.IsNegativeInfinity(constraint.LowerBound) && double.IsPositiveInfinity(constraint.UpperBound))
            {
                type = CMIP.enCtrType.GreatEqual;
            }
            else if (double.IsNegativeInfinity(constraint.LowerBound) && !double.IsPositiveInfinity(constraint.UpperBound))
            {
                type = CMIP.enCtrType.LessEqual;
            }
            else if (Math.Abs(constraint.LowerBound - constraint.UpperBound) < ModelScope.Current.EPSILON)
            {
                type = CMIP.enCtrType.Equation;
            }
            else
            {
                type = CMIP.enCtrType.Ranged;
            }

            double ub = constraint.UpperBound;
            double lb = constraint.LowerBound;

            // The expression constant is moved to the bound side, for example x + 3 <= 10 becomes
            // x <= 7. Infinite bounds stay untouched so they remain infinite.
            if (Math.Abs(expression.Constant - 0.0) > ModelScope.Current.EPSILON)
            {
                if (!double.IsPositiveInfinity(ub))
                {
                    ub -= expression.Constant;
                }
                if (!double.IsNegativeInfinity(lb))
                {
                    lb -= expression.Constant;
                }
            }

            _mipcl_mipmodel.addCtr(ctr_index, (uint)type, lb, ub);

            foreach (Term constraintTerm in expression.Terms)
            {
                // Every term variable must have a column; a variable that is not in the model's
                // variable list makes the dictionary lookup throw.
                _mipcl_mipmodel.addEntry(constraintTerm.Factor, ctr_index, _variablesToColIndex[constraintTerm.Variable]);
            }
        }

        /// <summary>
        ///     Adds an objective to the solver.
        /// </summary>
        /// <param name="objective">The objective to add to the solver.</param>
        protected override void AddObjective(Objective objective)
        {
        }

        /// <summary>
        /// Returns the next row index to use.
        /// </summary>
        private int NextRowIndex { get { return _nextRowIndex++; } }

        /// <summary>
        ///     Builds a MipCL model and objective, which combines the given <see cref="Model" /> and <see cref="Configuration" /> of the <see cref="GenericSolverBase{MipCLSolverConfiguration}" />.
        /// </summary>
        /// <param name="prioLevel">
        ///     Highest priority level to build. Only binding for multi objective models. See <see cref="IInternalModel.Objectives"/> for details.
        /// </param>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // The lock is static, so only one MipCL build or solve runs per process at a time,
            // across all instances.
            lock (solverLock)
            {
                IsBusy = true;

                WriteLogLine(" - Creating MIPCL model");

                //  delete existing MIPCL model (if any)
                if (_mipcl_mipmodel != null)
                {
                    _mipcl_mipmodel.Dispose();
                    _mipcl_mipmodel = null;
                }
                _mipcl_mipmodel = new CMIP();

                // Must run after the CMIP is created, because it calls into the new model.
                this.ConfigureLogfile();

                #region Preparing Objective

                WriteLogLine(" - Preparing objective ");
                Objective mergedObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                Expression normalizedObjectiveExpression = mergedObjective.Expression.Normalize();
                if (!normalizedObjectiveExpression.IsLinear)
                {
                    throw new ArgumentException("Objective needs to be linear: " + normalizedObjectiveExpression);
                }
                // Objective variables are looked up by coefficient; a variable with no term gets 0
                // below. Duplicate variables in the terms would make ToDictionary throw.
                Dictionary<Variable, double> terms = (normalizedObjectiveExpression.Terms == null) ? new Dictionary<Variable, double>() : normalizedObjectiveExpression.Terms.ToDictionary(t => t.Variable, t => t.Factor);
                _mipcl_mipmodel.setObjSense(mergedObjective.Sense == ObjectiveSense.Maximize);

                #endregion

                #region preparing variables

                WriteLogLine(" - Preparing variables ");

                // The maps are replaced and then cleared again; either step alone would already
                // leave them empty for the rebuild.
                _variablesToColIndex = new Dictionary<Variable, int>();
                _colIndexToVariable = new Dictionary<int, Variable>();

                this._constraintToRowIndex.Clear();
                this._variablesToColIndex.Clear();
                this._colIndexToVariable.Clear();
                // Rows restart at 0 for each build, so they match the row count passed to
                // openMatrix.
                _nextRowIndex = 0;

                int nonZeroCount = 0;
                int colCounter = 0;
                foreach (Variable variable in CurrentModel.Variables)
                {
                    _variablesToColIndex.Add(variable, colCounter);
                    _colIndexToVariable.Add(colCounter, variable);
                    colCounter++;
                }

                #endregion

                #region prepare constraints

                Dictionary<string, Expression> normalizedConstraintExpressions = new Dictionary<string, Expression>();
                foreach (Constraint constraint in CurrentModel.Constraints)
                {
                    // Constraint names must be unique; a duplicate makes Add throw before the
                    // matrix is opened.
                    this._constraintToRowIndex.Add(constraint.Name, this.NextRowIndex);

                    //  normalize expression and count number of non-zero elements (#nonZeros must be known before closing matrix)
                    Expression normalizedExpression = constraint.Expression.Normalize();
                    // Null terms count as zero nonzeros; the total sizes the matrix and must be
                    // known before openMatrix.
                    nonZeroCount += normalizedExpression.Terms?.Count() ?? 0;

                    //  save normalized expression for later use
                    normalizedConstraintExpressions.Add(constraint.Name, normalizedExpression);
                }

                #endregion

                WriteLogLine($" - Found {_variablesToColIndex.Count} variabls, {_constraintToRowIndex.Count} constraints and {nonZeroCount} non-zero terms");

                #region create mipcl model

                // From here on, _model is used while the counts above came from CurrentModel; both
                // must list the same variables and constraints.
                _mipcl_mipmodel.setProblemName(_model.Name);

                //  open matrix (necessary to know the exact numbder of rows and columns in advance)
                _mipcl_mipmodel.openMatrix(_constraintToRowIndex.Count, _variablesToColIndex.Count, nonZeroCount);

                WriteLogLine(" - Creating MIPCL variables");

                foreach (Variable variable in _model.Variables)
                {
                    // The non-zero codes are the MipCL type flags that this wrapper uses for
                    // binary and integer columns.
                    uint type = 0;
                    switch (variable.Type)
                    {
                        case VariableType.Continuous:
                            type = 0u;
                            break;

                        case VariableType.Binary:
                            type = 8192u;
                            break;

                        case VariableType.Integer:
                            type = 4096u;
                            break;

                        default:
                            throw new NotImplementedException("Variable type not supported by OptimizationFramework");
                    }

                    double obj;
                    if (!terms.TryGetValue(variable, out obj))
                    {
                        obj = 0;
                    }

                    // Infinite bounds become the solver's VAR_INF. Integer bounds are tightened
                    // inward, for example [0.3, 4.7] becomes [1, 4].
                    double lb = double.IsNegativeInfinity(variable.LowerBound) ? -CLP.VAR_INF : variable.Type == VariableType.Binary || variable.Type == VariableType.Integer ? Math.Ceiling(variable.LowerBound) : variable.LowerBound;
                    double ub = double.IsPositiveInfinity(variable.UpperBound) ? CLP.VAR_INF : variable.Type == VariableType.Binary || variable.Type == VariableType.Integer ? Math.Floor(variable.UpperBound) : variable.UpperBound;

                    _mipcl_mipmodel.addVar(_variablesToColIndex[variable], type, obj, lb, ub);
                }

                WriteLogLine(" - Creating MIPCL constraints");

                // add entries (and constraints) to mipcl model
                foreach (Constraint constraint in _model.Constraints)
                {
                    this.AddConstraintMIPCL(constraint, normalizedConstraintExpressions[constraint.Name]);
                }

                // Closing the matrix has to come after all variables and constraint entries have
                // been added.
                _mipcl_mipmodel.closeMatrix();

                #endregion

                WriteLogLine($" - Model has {_model.VariablesCount} variables");
                WriteLogLine($" - Model has {_model.Variables.Where((v => v.Type == VariableType.Integer)).Count()} integer variables");
                WriteLogLine($" - Model has {_model.Variables.Where((v => v.Type == VariableType.Binary)).Count()} binary variables");
                WriteLogLine($" - Model has {_model.ConstraintsCount} constraints");
                WriteLogLine($" - Model has {nonZeroCount} non zero elements");
            }
        }

        /// <summary>
        /// Configures the logfile, if any is specified. This is an <c>internal</c> method which allows for updating the way the log file is built.
        /// </summary>
        protected virtual void ConfigureLogfile()
        {
            // logfile
            if (!string.IsNullOrWhiteSpace(this.Configuration.LogFile?.FullName))
            {
                WriteLogLine("Warning: Currently, the log file output for MIPCL is limited to basic information about (re-)allocation of the problem matrix.\r\nAlso, MIPCL will always append the suffix \"_mipcl.log\" to your specified log file name.");
                _mipcl_mipmodel.openLogStream(this.Configuration.LogFile.FullName);
                _mipcl_mipmodel.switchMipInfoMsg(true, true);
                _mipcl_mipmodel.switchLpInfoMsg(true);
            }
        }

        /// <summary>
        ///     Removes a constraint from the solver.
        /// </summary>
        /// <param name="name">The name of the constraint to remove from the solver.</param>
        protected override void RemoveConstraint(string name)
        {
        }

        /// <summary>
        ///     Adapter specific routine to set config parameters.
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            if (this.Configuration != null)
            {
                if (this.Configuration.BranchRule.HasValue)
                {
                    _mipcl_mipmodel.setBranchingRule(this.Configuration.BranchRule.Value);
                }

                if (this.Configuration.RoundType.HasValue)
                {
                    _mipcl_mipmodel.setRoundingType(this.Configuration.RoundType.Value);
                }

                if (this.Configuration.LPmethod.HasValue)
                {
                    _mipcl_mipmodel.setLPmethod(this.Configuration.LPmethod.Value);
                }

                if (this.Configuration.PricingRule.HasValue)
                {
                    _mipcl_mipmodel.setLpPricingRule(this.Configuration.PricingRule.Value);
                }

                if (this.Configuration.SepRule.HasValue)
                {
                    _mipcl_mipmodel.setLpSepRule(this.Configuration.SepRule.Value);
                }
            }
        }

        /// <summary>
        ///     Wrapper specific routine to solve the built MipCL Model.
        /// </summary>
        /// <param name="prioLevel">
        ///     Highest priority level to solve. Only binding for multi objective models. See <see cref="IInternalModel.Objectives"/> for details.
        /// </param>
        /// <param name="variableValues">
        ///     Dictionary of variable values for a possible warm start.
        /// </param>
        /// <returns>
        ///     The <see cref="Solution" />.
        /// </returns>
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // Checked outside the lock, before any native state is touched.
            if (_model == null)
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

                    //// Start timing, including the model build time
                    DateTime startTime = DateTime.Now - ModelScope.Current.ModelBuildTime;

                    //// To interpret the solver results we will need the model and solution status; default are related to infeasiblity
                    ModelStatus modelStat = ModelStatus.Unknown;
                    SolutionStatus solStat = SolutionStatus.NoSolutionValues;

                    #region optimize

                    WriteLogLine(" - Solving MIPCL model");
                    double objVal = 0.0;

                    // get unconverted objective
                    Objective objective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);

                    if (objective != null && !objective.Expression.Constant.IsAlmost(0))
                    {
                        // MipCL gets no objective constant, so it is added to the objective value
                        // after solving.
                        Console.WriteLine("NOTE: Your current objective contains a constant value of {0}. MIPCL does not provide an API to set this value. During the solution process, the logged objective values will NOT CONTAIN the constant. However, after a solution is returned by MIPCL, the constant value will be added to the result. YOU DO NOT NEED TO WORRY ABOUT IT :)", objective.Expression.Constant);
                    }

                    // add mipcl parameters
                    if (this.Configuration != null)
                    {
                        if(Configuration.MIPGapAbs > 0)
                        {
                            WriteLogLine($"MIPCL does not support absolute mipgap. Ignoring (value: {this.Configuration.MIPGapAbs})");
                        }

                        // A limit of 0 or infinity means no limit and is passed on as
                        // int.MaxValue; other values are truncated to whole seconds, for example
                        // 12.9 becomes 12.
                        bool noTimeLimit = this.Configuration.TimeLimit.IsAlmost(0) || double.IsPositiveInfinity(this.Configuration.TimeLimit);
                        int timeLimitMipCL = noTimeLimit ? int.MaxValue : (int)this.Configuration.TimeLimit;

                        // optimize,! with settings
                        _mipcl_mipmodel.optimize(timeLimitMipCL, this.Configuration.MIPGap);
                    }
                    else
                    {
                        // optimize,! with default settings
                        _mipcl_mipmodel.optimize();
                    }

                    // Order matters: a reported solution wins, and the infeasible and unbounded
                    // checks only run when no solution is flagged.
                    if (_mipcl_mipmodel.isSolution())
                    {
                        modelStat = ModelStatus.Feasible;
                        solStat = _mipcl_mipmodel.isSolved() ? SolutionStatus.Optimal : SolutionStatus.Feasible;
                    }
                    else if (_mipcl_mipmodel.isSolved() && !_mipcl_mipmodel.isLpInfeasible() && !_mipcl_mipmodel.isLpUnbounded())
                    {
                        modelStat = ModelStatus.Infeasible;
                        solStat = SolutionStatus.NoSolutionValues;
                    }
                    else if (_mipcl_mipmodel.isLpInfeasible())
                    {
                        modelStat = ModelStatus.Infeasible;
                        solStat = SolutionStatus.NoSolutionValues;
                    }
                    else if (_mipcl_mipmodel.isLpUnbounded())
                    {
                        modelStat = ModelStatus.Unbounded;
                        solStat = SolutionStatus.NoSolutionValues;
                    }
                    else if (!_mipcl_mipmodel.isSolved())
                    {
                        modelStat = ModelStatus.Unknown;
                        solStat = SolutionStatus.NoSolutionValues;
                    }

                    #endregion

                    #region get results

                    Dictionary<string, double> ConstraintValuesAfter = null;
                    Dictionary<string, double> VariableValues = new Dictionary<string, double>();

                    if (solStat != SolutionStatus.NoSolutionValues)
                    {
                        // Values are read back through a temporary file written by printSolution.
                        string tempFile = Path.GetTempFileName();

                        // read solution as file, since we have no direct access to solution values
                        _mipcl_mipmodel.printSolution(tempFile);
                        using (StreamReader reader = new StreamReader(tempFile))
                        {
                            while (!reader.EndOfStream)
                            {
                                //  read result
                                string line = reader.ReadLine();

                                // example line: `x(359 290) = 0.500000 (fractional)`
                                if (line.StartsWith("x("))
                                {
                                    // The first number is the column index and the last is the
                                    // value; a sign and an exponent are kept with the number.
                                    MatchCollection numbers = Regex.Matches(line, @"([-+]?(?:\d+\.?\d*|\.\d+)(?:[eE][-+]?\d+)?)");
                                    Variable variable;
                                    if (!_colIndexToVariable.TryGetValue(int.Parse(numbers[0].Value), out variable))
                                    {
                                        // A column index with no mapped variable aborts the read.
                                        throw new Exception($"could not read mipcl result from line {line}");
                                    }
                                    double val = double.Parse(numbers[numbers.Count - 1].Value, NumberStyles.Any, CultureInfo.InvariantCulture);
                                    variable.Value = val;
                                    VariableValues.Add(variable.Name, val);
                                }
                            }
                        }

                        // Skipped if reading throws, so the temporary file can be left behind.
                        File.Delete(tempFile);

                        ConstraintValuesAfter = new Dictionary<string, double>();
                        if (objective != null)
                        {
                            // objective constants need to be added manually
                            objVal = _mipcl_mipmodel.getObjVal();
                            // Adds back the constant that MipCL never saw, for example a solver
                            // value of 10 with a constant of 5 gives 15.
                            objVal += objective.Expression.Constant;

                            // The result of Evaluate is discarded, so the reported objective value
                            // comes from getObjVal.
                            objective.Expression.Evaluate(VariableValues);


                            // The objective value is stored under the objective's name in the
                            // constraint values map.
                            ConstraintValuesAfter.Add(objective.Name, objVal);
                        }
                    }
                    else
                    {
                        VariableValues = null;
                        ConstraintValuesAfter = null;
                    }

                    TimeSpan totaltime = DateTime.Now - startTime;

                    var solution = new Solution(
                        _model,
                        totaltime,
                        modelStat,
                        solStat,
                        VariableValues,
                        null,
                        ConstraintValuesAfter,
                        null,
                        0);

                    // The logged value comes directly from getObjVal and does not include the
                    // objective constant.
                    WriteLogLine($" - Finished MIPCL model in {totaltime:g}: ModelStatus: {modelStat}, SolutionStatus: {solStat}, Objective: {_mipcl_mipmodel.getObjVal()}");
                    return solution;

                    #endregion
                }
                catch (Exception ex)
                {
                    // Any failure inside the lock is written to the console and passed on.
                    System.Console.WriteLine(ex.Message); throw;
                }
            }
        }
    }
}
