/*
 * Turns the model into a SolverPlatform problem and solves it as a linear or mixed-integer
 * program. BuildSolverModelAdapterSpecific first gives each distinct variable a dense column index
 * in the two index maps. It then packs the constraints into a row-wise sparse matrix with lower
 * and upper row bounds, creates a fresh Problem, writes the objective coefficients, and sets each
 * column's integer type and bounds. SetConfigurationAdapterSpecific, export and
 * SolveAdapterSpecific all use FrontLineProblem, so they rely on a build having run first. Solving
 * reads values back through the same column indices, and the IIS search maps its row indices back
 * through the stored constraint list.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.FrontLineXpressSDK2016
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;

    using SolverPlatform;

    using DoubleMatrix = SolverPlatform.DoubleMatrix;

    /// <summary>
    /// <see cref="GenericSolverBase{TConfiguration}"/> for <see cref="XpressSolverConfiguration"/>.
    /// </summary>
    [Solver(SolverName = "Xpress", Version = "2016", SolverConfiguration = typeof(XpressSolverConfiguration))]
    public class FrontLineXpressSolver : GenericSolverBase<XpressSolverConfiguration>
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FrontLineXpressSolver"/> class.
        /// </summary>
        /// <param name="config">
        /// The configuration (optional).
        /// </param>
        public FrontLineXpressSolver(XpressSolverConfiguration config = null)
            : base(
                config ?? new XpressSolverConfiguration(), 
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
            // Both maps start empty and are kept as inverse views of each other: VariableToIndex
            // gives a variable's column and IndexToVariable gives the variable at a column.
            this.VariableToIndex = new Dictionary<Variable, int>();
            this.IndexToVariable = new Dictionary<int, Variable>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Column index of each registered variable; AddVariable and AddVariables assign indices
        /// consecutively from 0, so the indices are 0 to Count-1.
        /// </summary>
        protected Dictionary<Variable, int> VariableToIndex { get; set; }

        /// <summary>
        /// Inverse of VariableToIndex; ComputeConflictingSet uses it to turn IIS bound indices back
        /// into variables.
        /// </summary>
        protected Dictionary<int, Variable> IndexToVariable { get; set; }

        /// <summary>
        /// Problem built by BuildSolverModelAdapterSpecific; each build disposes the previous one
        /// before creating a new one, and DisposeCustom disposes the last.
        /// </summary>
        protected SolverPlatform.Problem FrontLineProblem { get; set; }

        /// <summary>
        /// Matrix from the last completed build; SolveAdapterSpecific logs its sizes and
        /// ComputeConflictingSet maps IIS row numbers through its TelvotorConstraints list.
        /// </summary>
        private XpressConstraintMatrix FrontLineConstraints { get; set; }

        #endregion

        /// <summary>
        /// GetObjectiveCoefficients and AddConstraints call this, so a variable used in the
        /// objective or a constraint but missing from the model's Variables list makes the build
        /// fail with ArgumentException.
        /// </summary>
        protected int GetIndexForVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            if (!this.VariableToIndex.ContainsKey(variable))
            {
                throw new ArgumentException(string.Format("Variable {0} is not registered to the solver!", variable.Name), "variable");
            }

            return this.VariableToIndex[variable];
        }

        protected Variable GetVariableForIndex(int index)
        {
            // The range check relies on indices being dense from 0; with three variables, index 3
            // or -1 throws ArgumentOutOfRangeException before the map is consulted.
            if (index < 0 || index >= this.IndexToVariable.Count)
            {
                throw new ArgumentOutOfRangeException("index");
            }

            if (!this.IndexToVariable.ContainsKey(index))
            {
                throw new ArgumentException(string.Format("Index {0} is not assigned to any variable.", index), "index");
            }

            return this.IndexToVariable[index];
        }

        /// <summary>
        /// Add variablet to dictionary.
        /// </summary>
        /// <param name="variable">
        /// The variable.
        /// </param>
        /// <returns>
        /// index of the variable
        /// </returns>
        protected int AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            // Registering the same variable again returns its existing index and leaves both maps
            // unchanged.
            if (this.VariableToIndex.ContainsKey(variable))
            {
                return this.VariableToIndex[variable];
            }

            // The next index equals the current count because indices are handed out consecutively
            // from 0; after x=0, y=1 and z=2, a fourth variable gets 3.
            int nextIndex = this.VariableToIndex.Count;
            this.VariableToIndex.Add(variable, nextIndex);
            this.IndexToVariable.Add(nextIndex, variable);

            return nextIndex;
        }

        /// <summary>
        /// Add variables to dictionaries
        /// </summary>
        /// <param name="variablesToAdd">
        /// The variables to add.
        /// </param>
        protected void AddVariables(IEnumerable<Variable> variablesToAdd)
        {
            if (variablesToAdd == null)
            {
                throw new ArgumentNullException("variablesToAdd");
            }

            // Both maps are replaced outright, so variables registered earlier are dropped.
            // Distinct keeps the first occurrence of each variable under Variable's equality, and
            // the captured counter rises once per kept element in order: [x, y, x, z] gives x=0,
            // y=1, z=2.
            var counter = 0;
            this.VariableToIndex = variablesToAdd.Distinct().ToDictionary(v => v, v => counter++);
            // The inverse map is built from the forward map, so the two always agree.
            this.IndexToVariable = (from v in this.VariableToIndex select new KeyValuePair<int, Variable>(v.Value, v.Key)).ToDictionary(v => v.Key, v => v.Value);
        }

        /// <summary>
        /// Frees memory of all self-created unmanaged objects of the solver and releases references of solver-owned objects.
        /// </summary>
        protected override void DisposeCustom()
        {
            if (this.FrontLineProblem != null)
            {
                this.FrontLineProblem.Dispose();
            }
        }

        /// <summary>
        /// Not supported by <see cref="FrontLineXpressSolver"/>: a running optimization cannot be stopped.
        /// </summary>
        public override void Abort()
        {
            throw new NotSupportedException("Xpress currently cannot be aborted");
        }

        /// <summary>
        /// Clears the <see cref="VariableToIndex"/> dictionary and the <see cref="IndexToVariable"/> dictionary.
        /// </summary>
        public override void ClearLastModel()
        {
            // Only the index maps are reset; FrontLineProblem and FrontLineConstraints keep the
            // last build until the next build or disposal.
            this.VariableToIndex = new Dictionary<Variable, int>();
            this.IndexToVariable = new Dictionary<int, Variable>();
        }

        /// <summary>
        ///     Builds the <see cref="Model" /> in FrontLine objects.
        /// </summary>
        /// <param name="prioLevel">
        ///     The priority level.
        /// </param>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            if (this._model == null)
            {
                throw new InvalidOperationException("Cannot solve, because the internal model is null!");
            }

            // Variables must be registered before AddConstraints, which takes its column count
            // from VariableToIndex and looks up each term's column there.
            this.AddVariables(this._model.Variables);

            var constraintMatrix = this.AddConstraints(this._model.Constraints);

            // The same merged objective is fetched again in SolveAdapterSpecific to add back its
            // constant.
            var objective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);

            // Every sense other than Minimize becomes a maximization problem.
            var problemType = objective.Sense == ObjectiveSense.Minimize ? Solver_Type.Minimize : Solver_Type.Maximize;

            // Only the coefficient array (Item2) reaches the solver; the objective constant in
            // Item1 is left out, so it is added to the solver's objective value when read back.
            var objectiveCoefficients = this.GetObjectiveCoefficients(objective, constraintMatrix.ColumnCount);

            // The old problem is released first, so each build starts with a problem sized to the
            // current column and row counts.
            if (this.FrontLineProblem != null)
            {
                this.FrontLineProblem.Dispose();
                this.FrontLineProblem = null;
            }

            if (this.FrontLineProblem == null)
            {
                // Columns are the registered variables and rows are the constraints, in the same
                // order as the matrix built above.
                this.FrontLineProblem = new Problem(problemType, constraintMatrix.ColumnCount, constraintMatrix.RowCount);
            }

            // The objective is given as a 1 by n matrix, one coefficient per column, with zero for
            // columns absent from the objective.
            this.FrontLineProblem.Model.AllLinear[Function_Type.Objective] = new DoubleMatrix(Array_Order.ByCol, 1, constraintMatrix.ColumnCount, objectiveCoefficients.Item2);
            this.FrontLineProblem.Model.AllLinear[Function_Type.Constraint] = constraintMatrix.CoefficientMatrix;
            // Each row is bounded on both sides: LHS holds the lower and RHS the upper limit, with
            // infinities where a side is missing, so an equality row has equal entries.
            this.FrontLineProblem.FcnConstraint.LowerBound.Array = constraintMatrix.LHS;
            this.FrontLineProblem.FcnConstraint.UpperBound.Array = constraintMatrix.RHS;

            foreach (var variableToIndex in this.VariableToIndex)
            {
                var telvotorVariable = variableToIndex.Key;
                var currentTelvotorVariableType = telvotorVariable.Type;
                var variableIndex = variableToIndex.Value;

                // Only Integer, Binary and Continuous are mapped; any other type throws after the
                // new problem already exists, leaving FrontLineConstraints from the previous
                // build.
                Integer_Type variableType;
                switch (currentTelvotorVariableType)
                {
                    case VariableType.Integer:
                        variableType = Integer_Type.Integer;
                        break;
                    case VariableType.Binary:
                        variableType = Integer_Type.Binary;
                        break;
                    case VariableType.Continuous:
                        variableType = Integer_Type.Continuous;
                        break;
                    default:
                        throw new InvalidOperationException(string.Format("Cannot use VariableType {0} with XPRESS Solver.", currentTelvotorVariableType));
                }

                // An IntegerType entry is written only for integer and binary columns; continuous
                // columns are left as the problem was created.
                if (variableType != Integer_Type.Continuous)
                {
                    this.FrontLineProblem.VarDecision.IntegerType[variableIndex] = variableType;
                }

                // Variable bounds are copied as they are, including infinite ones, at the
                // variable's column index.
                this.FrontLineProblem.VarDecision.LowerBound[variableIndex] = telvotorVariable.LowerBound;
                this.FrontLineProblem.VarDecision.UpperBound[variableIndex] = telvotorVariable.UpperBound;
            }

            // Stored last, so only a build that got this far replaces the matrix used when solving
            // and when computing an IIS.
            this.FrontLineConstraints = constraintMatrix;
        }

        /// <summary>
        /// Each setting is sent only when positive, so zero or a negative value leaves the solver's
        /// own setting. The parameters go onto FrontLineProblem, which each build replaces, so they
        /// must be applied again after every build.
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            if (this.Configuration != null)
            {
                if (this.Configuration.MIPGap > 0)
                {
                    string attribute = "PARAM_EPGAP";
                    double attributeValue = this.Configuration.MIPGap;
                    // A single parameter value is passed as a 1 by 1 matrix.
                    Parameter param = new Parameter { ParameterType = Parameter_Type.PT_SOLVER, Name = attribute, AllValues = new DoubleMatrix(1, 1, new double[] { attributeValue }) };
                    this.FrontLineProblem.Parameters.Add(param);
                }

                if (this.Configuration.MIPGapAbs > 0)
                {
                    // MIPGapAbs is only reported on the console and never reaches the solver.
                    Console.WriteLine("Cannot set parameter MIPGapAbs for XPRESS.");
                }

                if (this.Configuration.TimeLimit > 0)
                {
                    string attribute = "PARAM_TILIM";
                    double attributeValue = this.Configuration.TimeLimit;
                    Parameter param = new Parameter { ParameterType = Parameter_Type.PT_SOLVER, Name = attribute, AllValues = new DoubleMatrix(1, 1, new double[] { attributeValue }) };
                    this.FrontLineProblem.Parameters.Add(param);
                }

                if (this.Configuration.OptimalityTolerance > 0)
                {
                    string attribute = "PARAM_EPOPT";
                    double attributeValue = this.Configuration.OptimalityTolerance;
                    Parameter param = new Parameter { ParameterType = Parameter_Type.PT_SOLVER, Name = attribute, AllValues = new DoubleMatrix(1, 1, new double[] { attributeValue }) };
                    this.FrontLineProblem.Parameters.Add(param);
                }
            }
        }

        /// <summary>
        /// Exports the model as instance to a file as specified in the parameters.
        /// </summary>
        /// <param name="outputFile">
        /// The output file.
        /// </param>
        protected override void ExportFileSolverSpecific(FileInfo outputFile)
        {
            // The extension without its dot and in lower case is used as the File_Format member
            // name; "model.LP" gives "lp".
            string extension = (Path.GetExtension(outputFile.FullName) ?? string.Empty).TrimStart('.').ToLower();
            File_Format fileFormat = ExtensionMethods.ParseToEnumMember<File_Format>(extension, true);
            // A parse result equal to the enum's default counts as a failure unless the extension
            // text is that default member's name; in that case nothing is saved and no error is
            // raised.
            if (fileFormat == default(File_Format) && fileFormat.ToString() != extension)
            {
                return;
            }

            this.FrontLineProblem.Save(outputFile.FullName, fileFormat);
        }

        /// <summary>
        /// Applies the base checks and then the same extension test as ExportFileSolverSpecific, so
        /// an extension accepted here is one that method will save.
        /// </summary>
        protected override bool CanExportFile(FileInfo outputFile, ExportTime exportTime, bool printHints = false)
        {
            if (!base.CanExportFile(outputFile, exportTime, printHints))
            {
                return false;
            }

            string extension = (Path.GetExtension(outputFile.FullName) ?? string.Empty).TrimStart('.').ToLower();
            File_Format fileFormat = ExtensionMethods.ParseToEnumMember<File_Format>(extension, true);
            if (fileFormat == default(File_Format) && fileFormat.ToString() != extension)
            {
                if (printHints)
                {
                    Console.WriteLine($"Extension \"{extension}\" cannot be parsed to member of Enum {typeof(File_Format).FullName}");
                }

                return false;
            }

            return true;
        }

        /// <summary>
        ///     Computes a solution, or at least computation initiation if interrupt time is reached.
        /// </summary>
        /// <param name="prioLevel">
        ///     The priority level. Defaults to 0.
        /// </param>
        /// <param name="variableValues">
        ///     Initial values of variables or null
        /// </param>
        /// <returns>
        ///     The <see cref="Solution" />.
        /// </returns>
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // The sizes come from FrontLineConstraints, which is set only at the end of a
            // successful build.
            Console.WriteLine($"Solving a model with {this.FrontLineConstraints.ColumnCount} columns, {this.FrontLineConstraints.RowCount} rows, and {this.FrontLineConstraints.NonZeros} non-zeros...");

            // Starting values are passed only for binary and integer variables that have an entry
            // in variableValues; values given for continuous variables are ignored.
            foreach (var variable in this._model.Variables)
            {
                if (variableValues != null && (variable.Type == VariableType.Binary || variable.Type == VariableType.Integer))
                {
                    if (variableValues.ContainsKey(variable))
                    {
                        this.FrontLineProblem.VarDecision.InitialValue[this.VariableToIndex[variable]] = variableValues[variable];
                    }
                }
            }

            var duration = DateTime.Now - ModelScope.Current.ModelBuildTime;
            this.FrontLineProblem.Solver.Optimize();

            ModelStatus modelStatus;
            SolutionStatus solutionStatus;
            // Completed runs count as optimal; unbounded, infeasible and unlisted statuses yield
            // no values; runs stopped by a time, node, iteration or solution limit are checked for
            // an incumbent by GetInterruptedSolutionStatus.
            switch (this.FrontLineProblem.Solver.OptimizeStatus)
            {
                case Optimize_Status.OPT_UNBOUNDED:
                    modelStatus = ModelStatus.Unbounded;
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    break;
                case Optimize_Status.OPT_COMPLETED:
                    modelStatus = ModelStatus.Feasible;
                    solutionStatus = SolutionStatus.Optimal;
                    
                    break;
                case Optimize_Status.OPT_INFEAS:
                    modelStatus = ModelStatus.Infeasible;
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    break;
                case Optimize_Status.OPT_TIMEOUT:
                case Optimize_Status.OPT_NODE_LIMIT:
                case Optimize_Status.OPT_ITERATION_LIMIT:
                case Optimize_Status.OPT_SOLUTION_LIMIT:
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus, FrontLineProblem);
                    break;
                default:
                    modelStatus = ModelStatus.Unknown;
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    break;
            }

            Dictionary<string, Double> variableSolutions = null;
            Dictionary<string, Double> objectiveValues = null;
            Dictionary<string, Double> dualSolutions = null;
            double bestObjectiveBound = Double.NaN;
            // When no values exist, the value dictionaries stay null and the best bound stays NaN.
            if (solutionStatus != SolutionStatus.NoSolutionValues)
            {
                variableSolutions = new Dictionary<string, double>(this.VariableToIndex.Count);
                objectiveValues = new Dictionary<string, double>();

                // Dual values are collected only when a configuration is set and asks for them.
                if (this.Configuration != null && this.Configuration.CalculateDuals)
                {
                    dualSolutions = new Dictionary<string, double>(this.VariableToIndex.Count);
                }

                foreach (var indexedVar in this.VariableToIndex)
                {
                    // Values are read at each variable's column and stored by variable name, so
                    // two variables with the same Name would make Add throw.
                    var valueForVariable = this.FrontLineProblem.VarDecision.FinalValue[indexedVar.Value];
                    var nameOfVariable = indexedVar.Key.Name;
                    variableSolutions.Add(nameOfVariable, valueForVariable);

                    if (dualSolutions != null)
                    {
                        var dualsForVariable = this.FrontLineProblem.VarDecision.DualValue[indexedVar.Value];
                        dualSolutions.Add(nameOfVariable, dualsForVariable);
                    }
                }

                var objectiveOfCurrentPriorityLevel = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                if (objectiveOfCurrentPriorityLevel != null)
                {
                    // Adds back the objective constant that was kept out of the coefficient array:
                    // for 3x + 2y + 5 with a solver value of 12, the reported objective is 17.
                    var solvedObjective = FrontLineProblem.FcnObjective.FinalValue[0] + objectiveOfCurrentPriorityLevel.Expression.Normalize().Constant;
                    objectiveValues.Add(objectiveOfCurrentPriorityLevel.Name, solvedObjective);
                }

                // The best bound is taken from the last entry of the objective's upper bound when
                // maximizing and of its lower bound otherwise.
                var rhsOrLhs = objectiveOfCurrentPriorityLevel.Sense == ObjectiveSense.Maximize
                                   ? this.FrontLineProblem.FcnObjective.UpperBound
                                   : this.FrontLineProblem.FcnObjective.LowerBound;
                bestObjectiveBound = rhsOrLhs[rhsOrLhs.Array.Length - 1];
            }

            // infeasible conflict
            ConflictingSet infeasibleConflict = null;
            // The IIS search runs only when ComputeIIS is set and the model was found infeasible.
            if (this.Configuration.ComputeIIS && modelStatus == ModelStatus.Infeasible)
            {
                infeasibleConflict = this.ComputeConflictingSet();
            }

            var runtime = DateTime.Now - duration;
            var solution = new Solution(this._model, runtime, modelStatus, solutionStatus, variableSolutions, dualSolutions, objectiveValues, infeasibleConflict);

            // The bound is stored under the solved priority level, and it is NaN when no values
            // were read.
            solution.BestBoundByPriority[prioLevel] = bestObjectiveBound;

            return solution;
        }

        /// <summary>
        /// Runs the solver's IIS search, then walks its bound and constraint entries. Irreducible
        /// entries go into both lists of their kind, Infeasible entries only into the lower list,
        /// and Reducible entries only into the upper list.
        /// </summary>
        private ConflictingSet ComputeConflictingSet()
        {
            Console.WriteLine("Computing IIS with XPRESS...");
            this.FrontLineProblem.Solver.IISFind();
            var iis = this.FrontLineProblem.Solver.OptIIS;
            var lowerList = new List<Variable>();
            var upperList = new List<Variable>();
            for (int b = 0; b < iis.NumBounds; b++)
            {
                var status = iis.BoundStatus[b];
                // Bound indices are column indices, so IndexToVariable maps them back to
                // variables.
                var varIndex = iis.BoundIndex[b];
                if (status == IIS_Status.IIS_Irreducible || status == IIS_Status.IIS_Infeasible)
                {
                    lowerList.Add(this.IndexToVariable[varIndex]);
                }

                if (status == IIS_Status.IIS_Irreducible || status == IIS_Status.IIS_Reducible)
                {
                    upperList.Add(this.IndexToVariable[varIndex]);
                }
            }

            var lowerListConstraints = new List<Constraint>();
            var upperListConstraints = new List<Constraint>();
            for (int c = 0; c < iis.NumConstraints; c++)
            {
                var status = iis.ConstraintStatus[c];
                var constraintIndex = iis.ConstraintIndex[c];
                if (status == IIS_Status.IIS_Irreducible || status == IIS_Status.IIS_Infeasible)
                {
                    // IIS constraint indices are row numbers, which match positions in
                    // TelvotorConstraints because rows were built in that list's order.
                    lowerListConstraints.Add(this.FrontLineConstraints.TelvotorConstraints[constraintIndex]);
                }

                if (status == IIS_Status.IIS_Irreducible || status == IIS_Status.IIS_Reducible)
                {
                    upperListConstraints.Add(this.FrontLineConstraints.TelvotorConstraints[constraintIndex]);
                }
            }

            var infeasibleConflict = new ConflictingSet(
                upperList, 
                lowerList, 
                lowerListConstraints, 
                upperListConstraints, 
                null);
            return infeasibleConflict;
        }

        /// <summary>
        /// Decides whether an interrupted run left usable values by reading the first column's
        /// final value. A readable non-NaN value means feasible; a NaN value or any exception while
        /// reading leads to Unknown with no values.
        /// </summary>
        private SolutionStatus GetInterruptedSolutionStatus(out ModelStatus modelStatus, Problem problem)
        {
            SolutionStatus solutionStatus;

            try
            {
                var value = problem.VarDecision.FinalValue[0];
                modelStatus = ModelStatus.Feasible;
                solutionStatus = SolutionStatus.Feasible;
                if (double.IsNaN(value))
                {
                    // This throw only sends the NaN case into the catch below, so both failure
                    // paths set the same statuses.
                    throw new Exception("No value found.");
                }
            }
            catch
            {
                solutionStatus = SolutionStatus.NoSolutionValues;
                modelStatus = ModelStatus.Unknown;
            }

            return solutionStatus;
        }

        /// <summary>
        /// Gets objective coefficients for the given <paramref name="objective"/> and the given number of columns.
        /// </summary>
        /// <param name="objective">
        /// The objective.
        /// </param>
        /// <param name="nCols">
        /// The n cols.
        /// </param>
        /// <returns>
        /// The objective coefficients as double array.
        /// </returns>
        private Tuple<double, double[]> GetObjectiveCoefficients(Objective objective, int nCols)
        {
            // The array covers every column; a variable absent from the objective keeps
            // coefficient 0.
            double[] objectiveCoefficients = new double[nCols];

            // if there is no variable in the objective function, a constant expression is returned
            var objectiveExpressionNormalized = objective.Expression.Normalize();
            var constant = objectiveExpressionNormalized.Constant;

            // Each term writes its factor at its variable's column, so if one variable appeared in
            // two terms the later factor would replace the earlier one.
            foreach (var term in objectiveExpressionNormalized.Terms)
            {
                int indexOfCurrentVariable = this.GetIndexForVariable(term.Variable);
                objectiveCoefficients[indexOfCurrentVariable] = term.Factor;
            }

            // Item1 holds the objective constant and Item2 the per-column coefficients.
            return Tuple.Create(constant, objectiveCoefficients);
        }

        /// <summary>
        /// Add <paramref name="allConstraints"/> to solver.
        /// </summary>
        /// <param name="allConstraints">
        /// The all constraints.
        /// </param>
        /// <returns>
        /// The <see cref="XpressConstraintMatrix"/>.
        /// </returns>
        private XpressConstraintMatrix AddConstraints(IEnumerable<Constraint> allConstraints)
        {
            // An existing List is used without copying; the same list is stored as
            // TelvotorConstraints, so row i of the matrix is constraint i.
            var allConstraintsAsList = allConstraints as List<Constraint> ?? allConstraints.ToList();

            int numberOfRows = allConstraintsAsList.Count;
            // Columns come from the registered variables, so AddVariables must have run before
            // this.
            int numberOfColumns = this.VariableToIndex.Count;

            // Only linear constraints are accepted, and the first nonlinear one is named in the
            // exception.
            if (allConstraintsAsList.Any(con => !con.Expression.IsLinear))
            {
                var nonLinearConstraint = allConstraintsAsList.First(con => !con.Expression.IsLinear);
                throw new InvalidOperationException(string.Format("Cannot add the following constraint to XPRESS, since it is not linear:\r\n{0}", nonLinearConstraint.ToString()));
            }

            var normalizedConstraints = allConstraintsAsList.Select(con => con.Expression.Normalize()).ToList();
            // The arrays below are sized by the count of Variables per normalized expression,
            // while the loop writes one entry per term, so the two counts must agree for every
            // row.
            var overallNonzeros = normalizedConstraints.Sum(exp => exp.Variables.Count());

            double[] lhs = Enumerable.Repeat(double.NegativeInfinity, numberOfRows).ToArray();
            double[] rhs = Enumerable.Repeat(double.PositiveInfinity, numberOfRows).ToArray();

            int[] rowStarts = new int[numberOfRows];
            int[] colIndices = new int[overallNonzeros];
            double[] constraintCoefficients = new double[overallNonzeros];
            int currentCount = 0;

            for (int rowNumber = 0; rowNumber < allConstraintsAsList.Count; rowNumber++)
            {
                var normalizedConstraint = normalizedConstraints[rowNumber];
                var telvotorConstraint = allConstraintsAsList[rowNumber];
                // The expression's constant is moved into the bounds: 2 <= x + y + 3 <= 10 becomes
                // -1 <= x + y <= 7, while infinite bounds stay infinite.
                var normalizedConstant = telvotorConstraint.LowerBound > double.NegativeInfinity ? telvotorConstraint.LowerBound - normalizedConstraint.Constant : double.NegativeInfinity;
                var normalizedUpperConstant = telvotorConstraint.UpperBound < double.PositiveInfinity ? telvotorConstraint.UpperBound - normalizedConstraint.Constant : double.PositiveInfinity;

                lhs[rowNumber] = normalizedConstant;
                rhs[rowNumber] = normalizedUpperConstant;
                // rowStarts records where each row's entries begin in the shared arrays; a row
                // without entries gets the same start as the row after it.
                rowStarts[rowNumber] = currentCount;

                // A constant expression adds no entries, leaving an empty row whose shifted bounds
                // alone decide whether it can be met.
                if (!(normalizedConstraint is ConstantExpression))
                {
                    // Terms are sorted by column index, so the column indices within each row
                    // ascend.
                    foreach (var term in normalizedConstraint.Terms.OrderBy(t => this.VariableToIndex[t.Variable]))
                    {
                        colIndices[currentCount] = this.GetIndexForVariable(term.Variable);
                        constraintCoefficients[currentCount] = term.Factor;
                        currentCount++;
                    }
                }
            }

            // Rows are stored in compressed form: with x at column 0 and y at column 1, rows x +
            // 2y and 3y give rowStarts [0, 2], colIndices [0, 1, 1] and coefficients [1, 2, 3].
            var matrix = new DoubleMatrix(Array_Order.ByRow, numberOfRows, numberOfColumns, rowStarts, colIndices, constraintCoefficients);
            return new XpressConstraintMatrix { CoefficientMatrix = matrix, ColumnCount = numberOfColumns, RowCount = numberOfRows, LHS = lhs, RHS = rhs, TelvotorConstraints = allConstraintsAsList, NonZeros = overallNonzeros};
        }

        /// <summary>
        /// Not used by <see cref="FrontLineXpressSolver"/>.
        /// </summary>
        /// <param name="objective"></param>
        protected override void AddObjective(Objective objective)
        {
        }

        /// <summary>
        /// Not used by <see cref="FrontLineXpressSolver"/>.
        /// </summary>
        /// <param name="constraint"></param>
        protected void AddConstraint(Constraint constraint)
        {
        }

        /// <summary>
        /// Removing a constraint by name has no effect here; constraints reach the solver only
        /// through a full build.
        /// </summary>
        protected override void RemoveConstraint(string name)
        {
        }
    }
}
