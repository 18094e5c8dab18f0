/*
 * Turns the framework's model into a native MipCL model, solves it and maps the result back.
 * BuildSolverModelAdapterSpecific numbers variables as columns and constraints as rows, normalizes
 * each constraint to count nonzeros, opens the matrix with those sizes, adds every variable with
 * its objective coefficient and bounds, adds the rows through AddConstraintMIPCL, and closes the
 * matrix. SolveAdapterSpecific runs optimize, turns MipCL's status queries into ModelStatus and
 * SolutionStatus, and reads variable values back by parsing a solution file that MipCL prints. The
 * native model and the index maps are filled by the build and read by the solve, so the build must
 * come first. A static lock serializes building, solving and clearing across all instances.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using TELVOTOR.Modeling.Optimization.Configuration;
using TELVOTOR.Modeling.Optimization.Enums;
using TELVOTOR.Modeling.Optimization.Solver.MipCL172.WrapperCsharp;

namespace TELVOTOR.Modeling.Optimization.Solver.MipCL172
{
    /// <summary>
    /// Metadata giving the solver name, its version and the configuration type this adapter takes.
    /// </summary>
    [SolverAttribute(SolverName = "MipCL", Version = "172", SolverConfiguration = typeof(MipCLSolverConfiguration))]
    public class MipCLSolver : GenericSolverBase<MipCLSolverConfiguration>
    {
        /// <summary>
        /// Sink for progress messages; the constructor points it at Console.WriteLine.
        /// </summary>
        private Action<string> WriteLogLine;

        /// <summary>
        /// Native model; null until the first build, replaced on every build and released by
        /// ClearLastModel.
        /// </summary>
        public CMIP _mipcl_mipmodel;

        /// <summary>
        /// Backing counter for NextRowIndex; reset to 0 on each build, so rows are numbered 0..m-1
        /// in the order the constraints are enumerated.
        /// </summary>
        private int _nextRowIndex;

        private Dictionary<Variable, int> _variablesToColIndex = new Dictionary<Variable, int>();

        /// <summary>
        /// Inverse of _variablesToColIndex, used to turn a column index from the solution file back
        /// into its Variable.
        /// </summary>
        private Dictionary<int, Variable> _colIndexToVariable = new Dictionary<int, Variable>();

        /// <summary>
        /// Keyed by constraint name, so two constraints with the same name make Dictionary.Add
        /// throw during the build.
        /// </summary>
        private Dictionary<string, int> _constraintToRowIndex = new Dictionary<string, int>();

        /// <summary>
        /// Static, so one lock is shared by every MipCLSolver in the process and only one of them
        /// builds, solves or clears at a time.
        /// </summary>
        private static object solverLock = new object();

        /// <summary>
        /// MipCL gets no native multi-objective support; min, max, floor, ceil, abs, not, or and
        /// implication are rewritten by the base class's default methods, the three SOS kinds are
        /// emulated, and trivially feasible constraints are handled natively. A null config becomes
        /// a default MipCLSolverConfiguration.
        /// </summary>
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
            WriteLogLine = s => Console.WriteLine(s);
            this.Configuration = config ?? new MipCLSolverConfiguration();
        }

        private int NextRowIndex
        {
            // Post-increment: the first read returns 0, the next 1, and so on, so each read
            // reserves a new row.
            get { return _nextRowIndex++; }
        }

        public override void Abort()
        {
            throw new NotSupportedException("Abort() not supported yet.");
        }

        public override void ClearLastModel()
        {
            // Taken under the shared lock so the native model is never disposed while a build or
            // solve is using it.
            lock (solverLock)
            {
                _mipcl_mipmodel?.Dispose();
                _mipcl_mipmodel = null;
            }
        }

        protected void AddConstraint(Constraint constraint)
        {
        }

        /// <summary>
        /// Writes one row into the open matrix. The row type comes from the bounds: finite lower
        /// with +inf upper gives CTR_LEFT, -inf lower with finite upper gives CTR_RIGHT, bounds
        /// within EPSILON of each other give CTR_EQ, and any other pair gives CTR_ATTACHED. For
        /// example, bounds [3, 3] give CTR_EQ and [1, 5] give CTR_ATTACHED.
        /// </summary>
        private void AddConstraintMIPCL(Constraint constraint, Expression normalizedExpression)
        {
            if (constraint == null)
            {
                throw new ArgumentNullException("constraint");
            }

            int rowIndex;
            // The row index must already have been reserved by the build loop under the same
            // constraint name; otherwise this throws ArgumentException.
            if (!_constraintToRowIndex.TryGetValue(constraint.Name, out rowIndex))
            {
                throw new ArgumentException(string.Format("A constraint with name {0} is not known to this solver.", constraint.Name));
            }

            var expression = normalizedExpression;
            CMIP.enCtrType constraintType;
            if (!double.IsNegativeInfinity(constraint.LowerBound) && double.IsPositiveInfinity(constraint.UpperBound))
            {
                constraintType = CMIP.enCtrType.CTR_LEFT;
            }
            else if (double.IsNegativeInfinity(constraint.LowerBound) && !double.IsPositiveInfinity(constraint.UpperBound))
            {
                constraintType = CMIP.enCtrType.CTR_RIGHT;
            }
            else if (Math.Abs(constraint.LowerBound - constraint.UpperBound) < ModelScope.Current.EPSILON)
            {
                constraintType = CMIP.enCtrType.CTR_EQ;
            }
            else
            {
                constraintType = CMIP.enCtrType.CTR_ATTACHED;
            }

            var upperBound = constraint.UpperBound;
            var lowerBound = constraint.LowerBound;
            // The expression's constant is moved to the bound side, since only the terms go into
            // the matrix. For example, 2x + 3 in [5, +inf) becomes 2x in [2, +inf). Infinite
            // bounds are left as they are.
            if (Math.Abs(expression.Constant - 0d) > ModelScope.Current.EPSILON)
            {
                if (!double.IsPositiveInfinity(upperBound))
                {
                    upperBound -= expression.Constant;
                }

                if (!double.IsNegativeInfinity(lowerBound))
                {
                    lowerBound -= expression.Constant;
                }
            }

            // The row is declared first, and each term is then entered at (row, column). A term
            // whose variable got no column in the build throws KeyNotFoundException.
            _mipcl_mipmodel.addCtr(rowIndex, (uint)constraintType, lowerBound, upperBound);
            foreach (var term in expression.Terms)
            {
                _mipcl_mipmodel.addEntry(term.Factor, rowIndex, _variablesToColIndex[term.Variable]);
            }
        }

        protected override void AddObjective(Objective objective)
        {
        }

        /// <summary>
        /// Rebuilds the whole native model for one priority level. Any earlier model is disposed
        /// first, so indices from an earlier build are never mixed into the new one.
        /// </summary>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            lock (solverLock)
            {
                IsBusy = true;
                WriteLogLine(" - Creating MIPCL model");
                if (_mipcl_mipmodel != null)
                {
                    _mipcl_mipmodel.Dispose();
                    _mipcl_mipmodel = null;
                }

                _mipcl_mipmodel = new CMIP(_model.Name);
                ConfigureLogfile();
                var logFileName = this.Configuration.LogFile?.FullName;
                if (!string.IsNullOrWhiteSpace(logFileName))
                {
                    _mipcl_mipmodel.beSilent(false);
                    _mipcl_mipmodel.switchMipInfoMsg(true, true);
                    _mipcl_mipmodel.switchLpInfoMsg(true);
                    _mipcl_mipmodel.openLogStream(this.Configuration.LogFile.FullName);
                }

                WriteLogLine(" - Preparing objective ");
                // The merged objective for the level is normalized and must be linear; otherwise
                // ArgumentException is thrown before any variable is added.
                var objective = GetMergedObjectiveForPriorityLevel(prioLevel, true);
                var objectiveExpression = objective.Expression.Normalize();
                if (!objectiveExpression.IsLinear)
                {
                    throw new ArgumentException("Objective needs to be linear: " + objectiveExpression);
                }

                // A null term list gives an empty map, and every variable missing from the map
                // later gets coefficient 0. ToDictionary throws if a variable appears twice.
                var objectiveCoefficients = objectiveExpression.Terms == null
                    ? new Dictionary<Variable, double>()
                    : objectiveExpression.Terms.ToDictionary(t => t.Variable, t => t.Factor);

                // true asks MipCL to maximize; any other sense minimizes.
                _mipcl_mipmodel.setObjSense(objective.Sense == ObjectiveSense.Maximize);

                WriteLogLine(" - Preparing variables ");
                _variablesToColIndex = new Dictionary<Variable, int>();
                _colIndexToVariable = new Dictionary<int, Variable>();
                _constraintToRowIndex.Clear();
                _variablesToColIndex.Clear();
                _colIndexToVariable.Clear();
                // Reset here so a rebuild numbers its rows from 0 again.
                _nextRowIndex = 0;

                var nonZeroCount = 0;
                var colIndex = 0;
                // Columns follow the enumeration order of CurrentModel.Variables: the first
                // variable gets column 0.
                foreach (var variable in CurrentModel.Variables)
                {
                    _variablesToColIndex.Add(variable, colIndex);
                    _colIndexToVariable.Add(colIndex, variable);
                    colIndex++;
                }

                // Each constraint is normalized once. The results are kept by name for
                // AddConstraintMIPCL, and their term counts are summed, because openMatrix needs
                // the nonzero total before any entry is added.
                var normalizedExpressions = new Dictionary<string, Expression>();
                foreach (var constraint in CurrentModel.Constraints)
                {
                    _constraintToRowIndex.Add(constraint.Name, NextRowIndex);
                    var normalized = constraint.Expression.Normalize();
                    nonZeroCount += normalized.Terms == null ? 0 : normalized.Terms.Count();
                    normalizedExpressions.Add(constraint.Name, normalized);
                }

                WriteLogLine(string.Format(" - Found {0} variabls, {1} constraints and {2} non-zero terms", _variablesToColIndex.Count, _constraintToRowIndex.Count, nonZeroCount));
                _mipcl_mipmodel.setProblemName(_model.Name);
                // Sizes are fixed here as rows, then columns, then nonzeros, before any variable
                // or row is added.
                _mipcl_mipmodel.openMatrix(_constraintToRowIndex.Count, _variablesToColIndex.Count, nonZeroCount);

                WriteLogLine(" - Creating MIPCL variables");
                foreach (var variable in _model.Variables)
                {
                    uint varType;
                    // Each framework type maps to a fixed numeric code for addVar; any other type
                    // throws NotImplementedException.
                    switch (variable.Type)
                    {
                        case VariableType.Continuous:
                            varType = 0u;
                            break;
                        case VariableType.Binary:
                            varType = 8192u;
                            break;
                        case VariableType.Integer:
                            varType = 4096u;
                            break;
                        default:
                            throw new NotImplementedException("Variable type not supported by OptimizationFramework");
                    }

                    double objCoef;
                    if (!objectiveCoefficients.TryGetValue(variable, out objCoef))
                    {
                        objCoef = 0d;
                    }

                    // Infinite bounds become ±CLP.VAR_INF. Finite bounds on binary and integer
                    // variables are rounded inward, so an integer with bounds [0.5, 3.7] gets [1,
                    // 3]. Continuous bounds pass unchanged.
                    var isDiscrete = variable.Type == VariableType.Binary || variable.Type == VariableType.Integer;
                    var lowerBound = double.IsNegativeInfinity(variable.LowerBound)
                        ? -CLP.VAR_INF
                        : isDiscrete ? Math.Ceiling(variable.LowerBound) : variable.LowerBound;
                    var upperBound = double.IsPositiveInfinity(variable.UpperBound)
                        ? CLP.VAR_INF
                        : isDiscrete ? Math.Floor(variable.UpperBound) : variable.UpperBound;
                    _mipcl_mipmodel.addVar(_variablesToColIndex[variable], varType, objCoef, lowerBound, upperBound);
                }

                WriteLogLine(" - Creating MIPCL constraints");
                foreach (var constraint in _model.Constraints)
                {
                    AddConstraintMIPCL(constraint, normalizedExpressions[constraint.Name]);
                }

                // Called once every column and row has been added.
                _mipcl_mipmodel.closeMatrix();
                WriteLogLine(string.Format(" - Model has {0} variables", _model.VariablesCount));
                WriteLogLine(string.Format(" - Model has {0} integer variables", _model.Variables.Count(v => v.Type == VariableType.Integer)));
                WriteLogLine(string.Format(" - Model has {0} binary variables", _model.Variables.Count(v => v.Type == VariableType.Binary)));
                WriteLogLine(string.Format(" - Model has {0} constraints", _model.ConstraintsCount));
                WriteLogLine(string.Format(" - Model has {0} non zero elements", nonZeroCount));
            }
        }

        /// <summary>
        /// Virtual hook that does nothing unless the configuration has a non-blank log file path.
        /// </summary>
        protected virtual void ConfigureLogfile()
        {
            if (!string.IsNullOrWhiteSpace(this.Configuration.LogFile?.FullName))
            {
                WriteLogLine("Warning: Currently, the log file output for MIPCL is limited to basic information about (re-)allocation of the problem matrix.\r\nAlso, MIPCL will always append the suffix \"_mipcl.log\" to your specified log file name.");
                _mipcl_mipmodel.openLogStream(this.Configuration.LogFile.FullName);
                _mipcl_mipmodel.switchMipInfoMsg(true, true);
                _mipcl_mipmodel.switchLpInfoMsg(true);
            }
        }

        protected override void RemoveConstraint(string name)
        {
        }

        /// <summary>
        /// Only options that have a value are passed on, so unset ones keep MipCL's own defaults. A
        /// null configuration returns at once. _mipcl_mipmodel must already exist.
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            if (this.Configuration == null)
            {
                return;
            }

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

        /// <summary>
        /// Solves the model built by BuildSolverModelAdapterSpecific for the same priority level.
        /// It returns a Solution whose value maps are null when MipCL has no solution.
        /// </summary>
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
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

                    // The start is moved back by the model build time, so the elapsed time
                    // reported includes the build. For example, a 2 s build plus a 5 s solve
                    // reports 7 s.
                    var startTime = DateTime.Now - ModelScope.Current.ModelBuildTime;
                    var modelStatus = ModelStatus.Unknown;
                    var solutionStatus = SolutionStatus.NoSolutionValues;
                    WriteLogLine(" - Solving MIPCL model");

                    var objective = GetMergedObjectiveForPriorityLevel(prioLevel, true);
                    if (objective != null)
                    {
                        var constant = objective.Expression.Constant;
                        // The objective's constant never reaches the native model; it is added
                        // back to the objective value and the bound after solving.
                        if (!ExtensionMethods.IsAlmost(constant, 0d))
                        {
                            Console.WriteLine("NOTE: Your current objective contains a constant value of {0}. MIPCL does not provide an API to set this value. During the solution process, the logged objective values will NOT CONTAIN the constant. However, after a solution is returned by MIPCL, the constant value will be added to the result. YOU DO NOT NEED TO WORRY ABOUT IT :)", constant);
                        }
                    }

                    if (this.Configuration != null)
                    {
                        // An absolute gap is only logged; just the relative MIPGap reaches
                        // optimize.
                        if (this.Configuration.MIPGapAbs > 0d)
                        {
                            WriteLogLine(string.Format("MIPCL does not support absolute mipgap. Ignoring (value: {0})", this.Configuration.MIPGapAbs));
                        }

                        // A limit of 0 or +inf means no limit and becomes int.MaxValue. Any other
                        // value is truncated toward zero, so 90.7 becomes 90.
                        var timeLimit = ExtensionMethods.IsAlmost(this.Configuration.TimeLimit, 0d) || double.IsPositiveInfinity(this.Configuration.TimeLimit)
                            ? int.MaxValue
                            : (int)this.Configuration.TimeLimit;
                        _mipcl_mipmodel.optimize((long)timeLimit, this.Configuration.MIPGap);
                    }
                    else
                    {
                        _mipcl_mipmodel.optimize();
                    }

                    // A found solution is reported as Optimal only when proven optimal. A solved
                    // run without a solution whose relaxation is neither infeasible nor unbounded
                    // is reported as Infeasible.
                    if (_mipcl_mipmodel.isSolution())
                    {
                        modelStatus = ModelStatus.Feasible;
                        solutionStatus = _mipcl_mipmodel.isSolved() ? SolutionStatus.Optimal : SolutionStatus.Feasible;
                    }
                    else if (_mipcl_mipmodel.isSolved() && !_mipcl_mipmodel.isLpInfeasible() && !_mipcl_mipmodel.isLpUnbounded())
                    {
                        modelStatus = ModelStatus.Infeasible;
                        solutionStatus = SolutionStatus.NoSolutionValues;
                    }
                    else if (_mipcl_mipmodel.isLpInfeasible())
                    {
                        modelStatus = ModelStatus.Infeasible;
                        solutionStatus = SolutionStatus.NoSolutionValues;
                    }
                    else if (_mipcl_mipmodel.isLpUnbounded())
                    {
                        modelStatus = ModelStatus.Unbounded;
                        solutionStatus = SolutionStatus.NoSolutionValues;
                    }
                    else if (!_mipcl_mipmodel.isSolved())
                    {
                        // If none of the branches match, the statuses stay at their initial
                        // Unknown and NoSolutionValues.
                        modelStatus = ModelStatus.Unknown;
                        solutionStatus = SolutionStatus.NoSolutionValues;
                    }

                    Dictionary<string, double> objectiveValues = null;
                    var variableValuesByName = new Dictionary<string, double>();
                    // Both stay NaN when there are no solution values.
                    var bestBound = double.NaN;
                    var objectiveValue = double.NaN;
                    if (solutionStatus != SolutionStatus.NoSolutionValues)
                    {
                        // Values are read by having MipCL print the solution to a temporary file,
                        // which is deleted after parsing.
                        var solutionFile = Path.GetTempFileName();
                        _mipcl_mipmodel.printSolution(solutionFile);
                        using (var reader = new StreamReader(solutionFile))
                        {
                            while (!reader.EndOfStream)
                            {
                                var line = reader.ReadLine();
                                // Only lines starting with "x(" carry variable values. The regex
                                // picks out the numeric tokens: the first is taken as the column
                                // index and the second as the value, so a line like x(3) ... 1.5
                                // sets column 3 to 1.5.
                                if (line.StartsWith("x("))
                                {
                                    var matches = Regex.Matches(line, "([-+]?(?:\\d+\\.?\\d*|\\.\\d+)(?:[eE][-+]?\\d+)?)");
                                    Variable variable;
                                    // A column index with no known variable aborts the read with
                                    // an exception.
                                    if (!_colIndexToVariable.TryGetValue(int.Parse(matches[0].Value), out variable))
                                    {
                                        throw new Exception($"could not read mipcl result from line {line}");
                                    }

                                    var value = double.Parse(matches[1].Value, NumberStyles.Any, CultureInfo.InvariantCulture);
                                    // The value is stored on the Variable itself as well as in the
                                    // by-name map.
                                    variable.Value = value;
                                    // Dictionary.Add throws if two variables share a name.
                                    variableValuesByName.Add(variable.Name, value);
                                }
                            }
                        }

                        File.Delete(solutionFile);
                        objectiveValues = new Dictionary<string, double>();
                        if (objective != null)
                        {
                            // Both the objective and the bound get the constant back. For example,
                            // if MipCL reports 10 and the constant is 4, the result is 14. If
                            // reading the bound throws, the message is logged and the bound stays
                            // NaN.
                            objectiveValue = _mipcl_mipmodel.getObjVal();
                            objectiveValue += objective.Expression.Constant;
                            try
                            {
                                bestBound = _mipcl_mipmodel.getObjBound();
                                bestBound += objective.Expression.Constant;
                            }
                            catch (Exception)
                            {
                                Console.WriteLine("Could not read mipcl best bound. Continuing.");
                            }

                            objective.Expression.Evaluate(variableValuesByName);
                            objectiveValues.Add(objective.Name, objectiveValue);
                        }
                    }
                    else
                    {
                        // With no solution values, both maps are passed to the Solution as null.
                        variableValuesByName = null;
                        objectiveValues = null;
                    }

                    var elapsed = DateTime.Now - startTime;
                    // The Solution carries the elapsed time, both statuses and the by-name values;
                    // BestBound is set afterwards.
                    var solution = new Solution(_model, elapsed, modelStatus, solutionStatus, variableValuesByName, null, objectiveValues, null, 0L);
                    solution.BestBound = bestBound;
                    WriteLogLine(string.Format(" - Finished MIPCL model in {2:g}: ModelStatus: {0}, SolutionStatus: {1}, Objective (incl constant): {3}, BestBound: {4}", modelStatus, solutionStatus, elapsed, objectiveValue, bestBound));
                    return solution;
                }
                catch (Exception ex)
                {
                    // The message is printed before the exception is rethrown with its original
                    // stack trace.
                    Console.WriteLine(ex.Message);
                    throw;
                }
            }

            return null;
        }
    }
}
