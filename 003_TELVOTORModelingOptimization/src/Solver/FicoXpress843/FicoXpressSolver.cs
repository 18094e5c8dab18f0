/*
 * Adapts the generic solver base to the Xpress BCL library. Each build creates a fresh XPRBprob
 * and one column per model variable, recorded by name. An expression visitor over those columns
 * turns the merged objective of one priority level and every constraint into Xpress rows, and SOS1
 * and SOS2 sets are added after them. Solving picks MIP or LP optimization by whether any variable
 * is non-continuous, maps the Xpress status codes to model and solution status, and reads back
 * values, the objective and, for LPs only, duals by name. The column dictionary, the visitor and
 * the row-to-constraint map are filled during a build and read by solve, export and branching
 * setup, so a build must come before those calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BCL;
using TELVOTOR.Modeling.Common;
using TELVOTOR.Modeling.Common.Extensions;
using TELVOTOR.Modeling.Optimization.Configuration;
using TELVOTOR.Modeling.Optimization.Enums;
using TELVOTOR.Modeling.Optimization.Interfaces;
using TELVOTOR.Modeling.Optimization.Operators;
using TELVOTOR.Modeling.Optimization.Solver;
using TELVOTOR.Modeling.Optimization.Solver.FicoXpress843;
using TELVOTOR.Modeling.Optimization.Solver.FicoXpress843.ConfigurationEnums;
using TELVOTOR.Modeling.Optimization.Solver.XPRESS843;
using Optimizer;

namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress843
{
    /// <summary>
    /// Solver messages go through the MessageCallback event to the console and to an optional
    /// append-mode log file, and configuration settings are pushed as numeric controls on the
    /// underlying XPRSprob.
    /// </summary>
    public class FicoXpressSolver : GenericSolverBase<FicoXpressSolverConfiguration>
    {
        #region Fields

        /// <summary>
        /// Xpress columns keyed by model variable name. Each build replaces this dictionary and
        /// BuildDecisionVariables fills it. The expression visitor, SOS building, branching
        /// settings, starting values and solution readout all look columns up here.
        /// </summary>
        private Dictionary<string, global::BCL.XPRBvar> _variablesInXpress;

        /// <summary>
        /// Maps an Xpress row number to the model constraint that produced it. A ranged constraint
        /// owns two rows, so two keys can point to the same constraint.
        /// </summary>
        private Dictionary<int, Constraint> _constraintRowToConstraint;

        /// <summary>
        /// Every Xpress row created for the constraints, in creation order; the dual readout
        /// iterates over it.
        /// </summary>
        private List<XPRBctr> _constraintsInXpress;

        /// <summary>
        /// Translates model expressions into XPRBexpr terms over the column dictionary. It is
        /// created only after at least one column exists.
        /// </summary>
        private IExpressionVisitor<global::BCL.XPRBexpr> _expressionVisitor;

        /// <summary>
        /// The XPRB prob this object is based on.
        /// </summary>
        private XPRBprob _xprbProb;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FicoXpressSolver"/> class.
        /// </summary>
        /// <param name="configuration">The configuration.</param>
        public FicoXpressSolver(FicoXpressSolverConfiguration configuration = null)
            : base(
                (configuration ?? new FicoXpressSolverConfiguration()),
                NativeMultiObjectiveSupport.Unsupported,
                MinOperatorReplacement.ReplaceWithDefaultMethod,
                MaxOperatorReplacement.ReplaceWithDefaultMethod,
                FloorOperatorReplacement.ReplaceWithDefaultMethod,
                CeilOperatorReplacement.ReplaceWithDefaultMethod,
                AbsOperatorReplacement.ReplaceWithDefaultMethod,
                NotConstraintReplacement.ReplaceWithDefaultMethod,
                OrConstraintReplacement.ReplaceWithDefaultMethod,
                ImplicationConstraintReplacement.ReplaceWithDefaultMethod,
                global::Optimization.Configuration.SOSHandling.Native,
                global::Optimization.Configuration.SOSHandling.Native,
                global::Optimization.Configuration.SOSHandling.Emulated,
                TriviallyFeasibleConstraintHandling.Unsupported)
        {
            // Starts empty so the collection is non-null before the first build; each build
            // replaces it.
            this._variablesInXpress = new Dictionary<string, XPRBvar>();
            // Attaches the console and file handlers and opens the configured log file, if any, in
            // append mode.
            this.ConfigureMessageCallbacks();
        }

        /// <summary>
        /// The dispose custom.
        /// </summary>
        protected override void DisposeCustom()
        {
            if (this.MessageCallback != null)
            {
                // Only the console handler is detached here; the file handler stays as it is.
                this.MessageCallback -= this.LogToConsole;
            }

            // Flushes buffered log text before closing. Setting the property to null makes
            // TryLogToFile skip any later message.
            this.LogFileStream?.Flush();
            this.LogFileStream?.Close();
            this.LogFileStream = null;

            base.DisposeCustom();
        }

        #endregion

        #region Public Events

        /// <summary>
        /// The message callback.
        /// </summary>
        public event EventHandler<XpressMessageArgs> MessageCallback;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the log file stream.
        /// </summary>
        protected StreamWriter LogFileStream { get; set; }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Abort anytime the Solver decides to.
        /// </summary>
        public override void Abort()
        {
            // Abort always throws here, whatever state the solver is in.
            throw new NotSupportedException("Xpress currently cannot be aborted");
        }

        public override void ClearLastModel()
        {
            // With the model and the Xpress problem gone, a new build is needed before solving or
            // exporting again.
            this._model = null;
            // Calling this when no problem has been built leaves the null _xprbProb as it is.
            this._xprbProb?.Dispose();
            this._xprbProb = null;
        }

        #endregion

        #region Methods

        /// <summary>
        /// This method takes care of setting up the message callback on construction.
        /// </summary>
        private void ConfigureMessageCallbacks()
        {
            // We make sure to delete the event registration and add it later on so that this method can be called
            // multiple times without adding the event to the list again.
            this.MessageCallback -= this.LogToConsole;
            this.MessageCallback += this.LogToConsole;

            // Do you have an output path for logging?
            if (!string.IsNullOrWhiteSpace(this.Configuration?.LogFile?.FullName))
            {
                // Any writer already open is flushed and closed before the new one is opened on
                // the configured path. The true argument appends to an existing file instead of
                // overwriting it.
                this.LogFileStream?.Flush();
                this.LogFileStream?.Close();
                this.LogFileStream = new StreamWriter(this.Configuration.LogFile.FullName, true);
            }

            // The file handler is attached even without a log file, because it checks for a null
            // writer on each message.
            this.MessageCallback -= this.TryLogToFile;
            this.MessageCallback += this.TryLogToFile;
        }

        /// <summary>
        /// A message callback to ensure basic logging to the console.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        protected virtual void LogToConsole(object sender, XpressMessageArgs e)
        {
            // Writes the text unchanged, with no added line break.
            Console.Write(e.Message);
        }

        /// <summary>
        /// A message callback to ensure basic logging to a file.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        protected virtual void TryLogToFile(object sender, XpressMessageArgs e)
        {
            // With no open writer the message is dropped. A write error is swallowed, so logging
            // failures never reach the solve.
            if (this.LogFileStream != null)
            {
                try
                {
                    this.LogFileStream.Write(e.Message);
                }
                catch
                {
                    // ignored
                }
            }
        }

        /// <summary>
        /// The add objective.
        /// </summary>
        /// <param name="objective">The objective.</param>
        protected override void AddObjective(Objective objective)
        {
            // Was done in the Build Method
        }

        /// <summary>
        /// The add constraint.
        /// </summary>
        /// <param name="constraint">The constraint.</param>
        protected void AddConstraint(Constraint constraint)
        {
            // Was done in the Build Method
        }

        /// <summary>
        /// The remove constraint.
        /// </summary>
        /// <param name="name">The name.</param>
        protected override void RemoveConstraint(string name)
        {
        }

        /// <summary>
        /// Creates a new Xpress problem and builds the model of the given priority level in it.
        /// </summary>
        /// <param name="prioLevel">The prio level to build.</param>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // Releases the previous problem before replacing it. The column dictionary is also
            // reset, so names from an earlier build cannot collide on Add.
            this._xprbProb?.Dispose();
            this._xprbProb = new XPRBprob(this._model.Name);
            this._variablesInXpress = new Dictionary<string, XPRBvar>();
            // Relies on _model being set, because the build reads its variables, constraints and
            // SOS sets.
            this.BuildXpressModel(prioLevel);
        }

        /// <summary>
        /// Optimizes the built problem as MIP or LP and reads status, objective and values into a solution.
        /// </summary>
        /// <param name="prioLevel">The prio level.</param>
        /// <param name="variableValues">The starting values.</param>
        /// <returns>The <see cref="Solution"/>.</returns>
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // The elapsed time covers loading starting values, optimization and solution readout,
            // and it is stored in the returned Solution.
            var start = DateTime.Now;
            // A single binary or integer variable makes the whole problem a MIP. A model with no
            // variables takes the LP path, because Any on an empty sequence is false.
            var isMip = this._model.Variables.Any(v => v.Type != VariableType.Continuous);

            ModelStatus modelStatus;
            SolutionStatus solutionStatus;
            if (isMip)
            {
                // Starting values are loaded only on the MIP path; an LP solve ignores
                // variableValues.
                this.SetStartingValues(variableValues);
                this._xprbProb.mipOptimize();
                // Both the optimal and the solution-found MIP statuses yield values. Infeasible
                // and every other status give NoSolutionValues, which skips the readout below.
                switch (this._xprbProb.getMIPStat())
                {
                    case XPRB.MIP_OPTIMAL:
                        modelStatus = ModelStatus.Feasible;
                        solutionStatus = SolutionStatus.Optimal;
                        break;
                    case XPRB.MIP_SOLUTION:
                        modelStatus = ModelStatus.Feasible;
                        solutionStatus = SolutionStatus.Feasible;
                        break;
                    case XPRB.MIP_INFEAS:
                        modelStatus = ModelStatus.Infeasible;
                        solutionStatus = SolutionStatus.NoSolutionValues;
                        break;
                    default:
                        modelStatus = ModelStatus.Unknown;
                        solutionStatus = SolutionStatus.NoSolutionValues;
                        break;
                }
            }
            else
            {
                this._xprbProb.lpOptimize();
                // Only LP_OPTIMAL yields values on the LP path. Unbounded is reported as a model
                // status with no values.
                switch (this._xprbProb.getLPStat())
                {
                    case XPRB.LP_OPTIMAL:
                        modelStatus = ModelStatus.Feasible;
                        solutionStatus = SolutionStatus.Optimal;
                        break;
                    case XPRB.LP_INFEAS:
                        modelStatus = ModelStatus.Infeasible;
                        solutionStatus = SolutionStatus.NoSolutionValues;
                        break;
                    case XPRB.LP_UNBOUNDED:
                        modelStatus = ModelStatus.Unbounded;
                        solutionStatus = SolutionStatus.NoSolutionValues;
                        break;
                    default:
                        modelStatus = ModelStatus.Unknown;
                        solutionStatus = SolutionStatus.NoSolutionValues;
                        break;
                }
            }

            Dictionary<string, double> variableSolutions = null;
            Dictionary<string, double> objectiveValues = null;
            Dictionary<string, double> dualSolutions = null;
            // Values are read only for Optimal or Feasible outcomes. Otherwise all three
            // dictionaries stay null in the Solution.
            if (solutionStatus != SolutionStatus.NoSolutionValues)
            {
                // Reads every built column, keyed by the model variable name.
                variableSolutions = this._variablesInXpress.ToDictionary(v => v.Key, v => v.Value.getSol());
                // The same merged-objective call as in BuildObjective is used, so the objective
                // value is filed under the name of the objective that was built.
                objectiveValues = new Dictionary<string, double>
                {
                    { this.GetMergedObjectiveForPriorityLevel(prioLevel, true).Name, this._xprbProb.getObjVal() }
                };

                // Duals exist for LPs only; both rows of a ranged constraint add up to its dual.
                if (!isMip && this.Configuration.CalculateDuals)
                {
                    dualSolutions = new Dictionary<string, double>();
                    // Example: a constraint c with 2 <= x <= 5 has rows c_UB and c_LB. If their
                    // duals are 0 and 1.5, the first row stores 0 under c, because TryGetValue
                    // yields 0 for a missing key, and the second row raises it to 1.5.
                    foreach (var row in this._constraintsInXpress)
                    {
                        // Rows are matched back to their constraints by row number, which
                        // BuildConstraints recorded after loading the matrix.
                        var name = this.GetConstraintByRow(row).Name;
                        dualSolutions.TryGetValue(name, out var dual);
                        dualSolutions[name] = dual + row.getDual();
                    }
                }
            }

            return new Solution(this._model, DateTime.Now - start, modelStatus, solutionStatus, variableSolutions, dualSolutions, objectiveValues);
        }

        /// <summary>
        /// Builds the decision variables for the optimization problem.
        /// </summary>
        /// <param name="variables">The variables to be built.</param>
        private void BuildDecisionVariables(IEnumerable<Variable> variables)
        {
            // Avoids enumerating the input twice when it is not already a list.
            var list = variables as IList<Variable> ?? variables.ToList();
            if (variables == null || list.Count == 0)
            {
                // With no variables nothing is created, not even the expression visitor.
                return;
            }

            // Build the Variables
            foreach (var v in list)
            {
                XPRBvar var = null;
                // The second argument of newVar is the column type chosen here: 0 for continuous,
                // 1 for binary and 2 for integer. The model bounds are passed on as they are.
                switch (v.Type)
                {
                    case VariableType.Continuous:
                        var = _xprbProb.newVar(v.Name, 0, v.LowerBound, v.UpperBound);
                        break;
                    case VariableType.Binary:
                        var = _xprbProb.newVar(v.Name, 1, v.LowerBound, v.UpperBound);
                        // Discrete columns also get their branching priority as soon as they are
                        // created.
                        this.SetDiscreteVariableParameters(v, var);
                        break;
                    case VariableType.Integer:
                        var = _xprbProb.newVar(v.Name, 2, v.LowerBound, v.UpperBound);
                        this.SetDiscreteVariableParameters(v, var);
                        break;
                    default:
                        // A VariableType without a mapping stops the build with an exception.
                        throw new NotImplementedException($"Please handle the VariableType {v.Type}");
                }

                // Dictionary.Add throws on a repeated name, so variable names must be unique
                // within the model.
                _variablesInXpress.Add(v.Name, var);
            }

            // The visitor receives the filled dictionary, so it must be created after all columns
            // exist and before the objective and constraints are translated.
            _expressionVisitor = new XpressExpressionVisitor(_variablesInXpress);
        }

        /// <summary>
        /// Builds the optimization problem in Xpress.
        /// </summary>
        /// <param name="prioLevel">The prio level to build.</param>
        private void BuildXpressModel(int prioLevel)
        {
            // Variables come first because the objective and constraints are translated through
            // the visitor created there. SOS sets come last because they look up columns by name.
            this.BuildDecisionVariables(this._model.Variables);
            this.BuildObjective(prioLevel);
            this.BuildConstraints(this._model.Constraints);
            this.BuildSos();
        }

        private void SetDiscreteVariableParameters(Variable optVar, XPRBvar xpressVar)
        {
            // Only binary and integer variables get past this check.
            if (optVar.Type == VariableType.Continuous || (optVar.Type != VariableType.Binary && optVar.Type != VariableType.Integer))
            {
                return;
            }

            if (optVar.BranchingPriority != null)
            {
                // The priority is negated: a model priority of 10 is passed as -10. A higher model
                // priority therefore gives a smaller Xpress value, which the note marks as the
                // highest priority.
                xpressVar.setDir(1, -1 * optVar.BranchingPriority.Value); // COLDIR2 = 1, min value = highestPrio
            }
        }

        /// <summary>
        /// Requires a built problem, because discrete variables are looked up in the column
        /// dictionary.
        /// </summary>
        protected override void SetBranchingDirectionAdapterSpecific()
        {
            var containsContinuous = false;
            foreach (var variable in _model.Variables)
            {
                // Variables that are not binary or integer are skipped. They trigger the warning
                // only when they ask for a direction other than UsePreferredChild.
                if (variable.Type == VariableType.Continuous ||(variable.Type != VariableType.Binary && variable.Type != VariableType.Integer))
                {
                    if (!containsContinuous && variable.BranchingDirection != BranchingDirection.UsePreferredChild)
                    {
                        containsContinuous = true;
                    }
                    continue;
                }

                // A discrete variable with no column throws KeyNotFoundException.
                var varradi = _variablesInXpress[variable.Name];
                // Down passes 3 and Up passes 2 to setDir; UsePreferredChild sets nothing.
                if (variable.BranchingDirection == BranchingDirection.Down)
                {
                    varradi.setDir(3);
                }
                else if (variable.BranchingDirection == BranchingDirection.Up)
                {
                    varradi.setDir(2);
                }
            }

            // One warning covers all ignored variables, however many there are.
            if (containsContinuous)
            {
                Console.WriteLine($"{GetType().Name} only supports BranchingDirections for discrete variables. Value is ignored.");
            }
        }

        protected override void SetBranchingPriorityAdapterSpecific()
        {
            var containsContinuous = false;
            foreach (var variable in _model.Variables)
            {
                // Continuous variables are skipped, and the first one that carries a priority
                // turns on the single warning.
                if (variable.Type == VariableType.Continuous)
                {
                    if (!containsContinuous)
                    {
                        if (variable.BranchingPriority != null)
                        {
                            containsContinuous = true;
                        }
                    }

                    continue;
                }

                var varradi = _variablesInXpress[variable.Name];

                // Set branching priority
                if (variable.BranchingPriority != null)
                {
                    // Uses the same negation as SetDiscreteVariableParameters, so a priority
                    // already set at build time is written again with the same value.
                    varradi.setDir(1, -1 * variable.BranchingPriority.Value); // COLDIR2 = 1, min value = highestPrio
                }
            }

            if (containsContinuous)
            {
                Console.WriteLine($"{GetType().Name} only supports BranchingPriorities for discrete variables. Value is ignored.");
            }
        }

        /// <summary>
        /// Builds the special ordered sets.
        /// </summary>
        private void BuildSos()
        {
            // Since verified sets are passed to adapter, no need to verify sets again.
            foreach (var sos1Set in this._model.SOS1Sets)
            {
                // Each member becomes its column multiplied by the value stored with it in the
                // set.
                var sosTerms = sos1Set.Select(v => _variablesInXpress[v.Key.Name] * v.Value);
                // The terms are summed into one expression that starts from a zero constant, and
                // that sum is handed to newSos.
                var resultExpr = new XPRBexpr(0);
                foreach (var term in sosTerms)
                {
                    resultExpr += term;
                }

                // Type 0 is passed for SOS1 sets here and type 1 for SOS2 sets below.
                this._xprbProb.newSos(0, resultExpr);
            }

            foreach (var sos2Set in this._model.SOS2Sets)
            {
                var sosTerms = sos2Set.Select(v => _variablesInXpress[v.Key.Name] * v.Value);
                var resultExpr = new XPRBexpr(0);
                foreach (var term in sosTerms)
                {
                    resultExpr += term;
                }

                this._xprbProb.newSos(1, resultExpr);
            }

            // SOS3 sets are never built; a warning is printed only when at least one exists.
            if (this._model.SOS3Sets.Any())
            {
                Console.WriteLine("WARNING: Fico XPRESS does not support Special Ordered Sets of Type 3.");
            }
        }

        /// <summary>
        /// Builds the objective functions.
        /// </summary>
        /// <param name="prioLevel">The priority level.</param>
        private void BuildObjective(int prioLevel)
        {
            // The merged objective of the priority level becomes a named row that is then set as
            // the objective. Its name is reused when the objective value is reported.
            var objectiveForXpress = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
            var objective = this._xprbProb.newCtr(objectiveForXpress.Name);
            objective.add(_expressionVisitor.Visit(objectiveForXpress.Expression));
            _xprbProb.setObj(objective);

            // Maximize passes 1; every other sense passes 0, so minimization is the fallback.
            _xprbProb.setSense(objectiveForXpress.Sense == ObjectiveSense.Maximize ? 1 : 0);
        }

        /// <summary>
        /// Prints some status information.
        /// </summary>
        /// <param name="prob">The prob.</param>
        /// <param name="vContext">The v context.</param>
        /// <param name="msg">The message.</param>
        private void ProbMessageCallbacks(IntPtr prob, object vContext, string msg)
        {
            // While any handler is attached, the message goes only to the handlers, which by
            // default include console output. Only when none are attached is it written to the
            // console directly. The context object is passed on as the sender.
            if (this.MessageCallback != null)
            {
                this.MessageCallback.Invoke(vContext, new XpressMessageArgs() { Message = msg });
            }
            else
            {
                Console.Write(msg);
            }
        }

        /// <summary>
        /// Sets the starting values.
        /// </summary>
        /// <param name="startingValues">The starting values.</param>
        private void SetStartingValues(IDictionary<Variable, double> startingValues)
        {
            // Null or empty starting values leave the MIP start unchanged.
            if (startingValues == null || !startingValues.Any())
            {
                return;
            }

            // Continuous variables are dropped, so only discrete starting values reach the solver.
            // ToDictionary throws if two keys share a name.
            var startingValueVariablesByName = startingValues.Keys.Where(v => v.Type != VariableType.Continuous).ToDictionary(v => v.Name, v => v);

            // Set equal to intersection of Keys in both Dictionaries
            var containedVariables = new HashSet<string>(this._variablesInXpress.Keys);
            // Keeps only names that have a column, so values for variables outside this build are
            // ignored.
            containedVariables.IntersectWith(startingValueVariablesByName.Select(v => v.Key));

            // The array length is the highest column index plus one: columns 0 to 4 give a length
            // of 5.
            var numberOfColumns = _variablesInXpress.Max(v => v.Value.getColNum()) + 1;

            // ReSharper disable once InvertIf
            if (this._xprbProb.getProbStat() % 2 != 1)
            {
                // Reached when getProbStat is even, which this code treats as the matrix not being
                // generated yet; then nothing is loaded.
                Console.WriteLine("Cannot set starting values, because the XPRESS Matrix has not been generated, yet.");
            }
            else
            {
                // fill array
                var startingValueArray = new double[numberOfColumns];
                foreach (var key in containedVariables)
                {
                    var variable = this._variablesInXpress[key];
                    var position = variable.getColNum();
                    // A column with a negative index is skipped. Such columns, like every column
                    // without a starting value, stay at 0 in the array.
                    if (position >= 0)
                    {
                        startingValueArray[position] = startingValues[startingValueVariablesByName[key]];
                    }
                }

                // The full array of numberOfColumns entries is passed. The returned code is only
                // printed.
                var resultLoadMipSol = _xprbProb.loadMIPSol(startingValueArray, numberOfColumns, true);
                Console.WriteLine($@"Result of loadMIPSol: {resultLoadMipSol}");
            }
        }

        /// <summary>
        /// Sets the parameters.
        /// s-file: C:\Program Files (x86)\FICO\Xpress\Xpress Optimizer\include\optimizer.h
        /// properties of XPRSsetintcontrol
        /// https://www.fico.com/fico-xpress-optimization/docs/latest-solver/dococc/chapter8.html
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            // Without a configuration, no log file is opened and no control is set.
            if (this.Configuration == null)
            {
                return;
            }

            // Do you have an output path for logging?
            if (!string.IsNullOrWhiteSpace(this.Configuration?.LogFile?.FullName))
            {
                // Reopens the log file as ConfigureMessageCallbacks does, so a log path set after
                // construction takes effect; the earlier writer is closed first.
                this.LogFileStream?.Flush();
                this.LogFileStream?.Close();
                this.LogFileStream = new StreamWriter(this.Configuration.LogFile.FullName, true);
            }

            // Converts settings to Optimizer Parameters
            XPRSprob problem = this._xprbProb.getXPRSprob();

            // Controls are addressed by numeric id on the XPRSprob. The two gap settings and the
            // time limit are sent only when they are not almost zero by IsAlmost; otherwise the
            // current control value stays.
            if (!ExtensionMethods.IsAlmost(this.Configuration.MIPGapAbs, 0))
            {
                problem.SetDblControl(7019, this.Configuration.MIPGapAbs);
            }

            if (!ExtensionMethods.IsAlmost(this.Configuration.TimeLimit, 0))
            {
                // The time limit is truncated to an int, so 59.9 becomes 59.
                problem.SetIntControl(8020, (int)this.Configuration.TimeLimit);
            }

            if (!ExtensionMethods.IsAlmost(this.Configuration.MIPGap, 0))
            {
                problem.SetDblControl(7020, this.Configuration.MIPGap);
            }

            // ComputeIIS can only set the control to 1; false leaves it untouched.
            if (this.Configuration.ComputeIIS)
            {
                problem.SetIntControl(8131, 1);
            }
            // Flag enums are converted by ConvertFlagEnumToBit into the single int the control
            // takes.
            problem.SetIntControl(8142, HelperMethods.ConvertFlagEnumToBit(this.Configuration.CutSelectFlags));
            // Set the TreeCutSelect
            try
            {
                // If setting this value fails, the value and the exception are printed, and the
                // remaining controls are still set.
                problem.SetDblControl(8143, this.Configuration.TreeCutSelect);
            }
            catch (Exception e)
            {
                // -2305 produces an error code 0, because this exception-case seems to be a double assignment. But this clearly leads
                // to the proclaimed default value of FICO.
                Console.WriteLine(
                    @"Cannot set Parameter ""TreeCutSelect"" to {1}value {0}.",
                    this.Configuration.TreeCutSelect,
                    this.Configuration.TreeCutSelect == -2305 ? @"the by FICO alleged default " : string.Empty);
                Console.WriteLine(e);
            }

            // From here on, every control is sent unconditionally, with enum settings cast to
            // their integer values.
            problem.SetIntControl(8138, (int)this.Configuration.CutStrategy);
            problem.SetDblControl(7091, this.Configuration.CutFactor);
            problem.SetIntControl(8134, this.Configuration.CoverCuts);
            problem.SetIntControl(8135, this.Configuration.GomCuts);
            problem.SetIntControl(8139, this.Configuration.CutDepth);
            problem.SetIntControl(8116, this.Configuration.CutFrequency);
            problem.SetIntControl(8140, this.Configuration.TreeCoverCuts);
            problem.SetIntControl(8141, this.Configuration.TreeGomoryCuts);
            problem.SetIntControl(8160, this.Configuration.LnPBest);
            problem.SetIntControl(8161, this.Configuration.LnPIterLimit);
            problem.SetIntControl(8011, (int)this.Configuration.PresolveMode);
            problem.SetIntControl(8238, (int)this.Configuration.PreProbing);
            problem.SetIntControl(8194, (int)this.Configuration.PresolveCoefficientElimination);

            problem.SetIntControl(8010, HelperMethods.ConvertFlagEnumToBit(this.Configuration.ScalingFlags));
            problem.SetIntControl(8145, (int)this.Configuration.DualGradientPrcing);
            problem.SetIntControl(8197, (int)this.Configuration.HeuristicDiveSpeedUp);
            problem.SetIntControl(8177, this.Configuration.HeuristicDiveStrategy);
            problem.SetIntControl(8078, HelperMethods.ConvertFlagEnumToBit(this.Configuration.MipPresolveFlags));
            problem.SetIntControl(8224, (int)this.Configuration.RootPresolve);
            problem.SetDblControl(7086, this.Configuration.StrongBranchingEffort);
            problem.SetIntControl(8198, this.Configuration.StrongBranchingEstimate);
            problem.SetIntControl(8146, this.Configuration.StrongBranchingIterationLimit);
            problem.SetIntControl(8147, this.Configuration.StrongBranchingBEST);
            problem.SetIntControl(8206, (int)this.Configuration.HistoryCosts);
            problem.SetIntControl(8267, (int)this.Configuration.BranchDisjunctions);
            problem.SetIntControl(8025, (int)this.Configuration.VariableSelection);
            problem.SetDblControl(7044, this.Configuration.Perturb);
            problem.SetIntControl(8155, this.Configuration.HeuristicFrequency);
            problem.SetDblControl(7090, this.Configuration.HeuristicSearchEffort);
            problem.SetIntControl(8196, this.Configuration.HeuristicSearchFrequency);
            problem.SetIntControl(8216, HelperMethods.ConvertFlagEnumToBit(this.Configuration.HeuristicSearchRootSelectionFlags));
            problem.SetIntControl(8217, HelperMethods.ConvertFlagEnumToBit(this.Configuration.HeuristicSearchTreeSelectionFlags));
            problem.SetIntControl(8154, (int)this.Configuration.HeuristicStrategy);
            problem.SetIntControl(8270, (int)this.Configuration.MipFractionReduce);
            problem.SetIntControl(8292, (int)this.Configuration.ConflictCuts);
            problem.SetIntControl(8170, (int)this.Configuration.LocalChoiceDiving);
            problem.SetIntControl(8118, (int)this.Configuration.SymmetryDetection);
            problem.SetIntControl(8117, this.Configuration.SymmetrySelection);
            // Thread counts are passed exactly as configured.
            problem.SetIntControl(8278, this.Configuration.Threads);
            problem.SetIntControl(8274, this.Configuration.ConcurrentThreads);
            problem.SetIntControl(8079, this.Configuration.MipThreads);
            problem.SetIntControl(8053, this.Configuration.BarThreads);
        }

        /// <summary>
        /// Writes the current problem only for .lp or .mps targets. Any other extension returns
        /// silently.
        /// </summary>
        protected override void ExportFileSolverSpecific(FileInfo filteredOutputFile)
        {
            //P - unload problem instance including global entities, solutions, and control parameters, without termination of FICO Xpress
            //L - ".lp": in original format
            //X - ".mps": in SMPS format
            var options = "po";

            // The extension is lower-cased, so .LP and .Mps are accepted too.
            var extension = (Path.GetExtension(filteredOutputFile.FullName) ?? string.Empty).ToLower();
            if (extension == ".lp")
            {
                // Example: .lp turns the options into "pol", and .mps below gives "pox".
                options += "l";
            }
            else if (extension == ".mps")
            {
                options += "x";
            }
            else
            {
                return;
            }

            // this paramter determines which modelfilepath the written model will have.
            // Each xpress prob has a max path of 200 chars.
            string modelFilepath;
            string fileNameWithoutPath;
            // Example: for a 250-character full path with a 30-character file name, only the file
            // name is used, so the file lands in the working directory.
            if (filteredOutputFile.FullName.Length > 200)
            {
                Console.WriteLine("Specified model output path is longer than 200 chars. Exporting model to the working directory instead.");
                fileNameWithoutPath = Path.GetFileName(filteredOutputFile.FullName) ?? string.Empty;
                if (fileNameWithoutPath.Length > 200)
                {
                    // Keeps the extension: a 210-character name ending in .lp becomes its first
                    // 197 characters plus .lp, exactly 200 characters.
                    modelFilepath = fileNameWithoutPath.Substring(0, 200 - extension.Length) + extension;
                    Console.WriteLine("Specified file name is longer than 200 chars. Using dummy file name: {0}", modelFilepath);
                }
                else
                {
                    modelFilepath = fileNameWithoutPath;
                }
            }
            else
            {
                modelFilepath = filteredOutputFile.FullName;
            }

            // Writes through the underlying XPRSprob of the current build.
            var xpressProb = this._xprbProb.getXPRSprob(); // get the internal xpress handler of the prob
            xpressProb.WriteProb(modelFilepath, options); // write the problem
        }

        protected override bool CanExportFile(FileInfo outputFile, ExportTime exportTime, bool printHints = false)
        {
            // The base checks run first. After them, only .lp and .mps pass, the same extensions
            // ExportFileSolverSpecific writes.
            if (!base.CanExportFile(outputFile, exportTime, printHints))
            {
                return false;
            }

            var extension = (Path.GetExtension(outputFile.FullName) ?? string.Empty).ToLower();
            if (extension != ".lp" && extension != ".mps")
            {
                if (printHints)
                {
                    Console.WriteLine("Fico XPRESS Solver does not support file format \"{0}\"", extension);
                }

                return false;
            }

            return true;
        }


        /// <summary>
        /// Builds the constraints and maps the resulting XPRESS rows to their constraints.
        /// </summary>
        /// <param name="constraintlist">The constraints to build.</param>
        private void BuildConstraints(IEnumerable<Constraint> constraintlist)
        {
            var constraintToConstraintRow = new List<Tuple<XPRBctr, Constraint>>();
            foreach (var c in constraintlist)
            {
                // Each constraint expression is translated once and reused for every row it
                // produces.
                var expr = this._expressionVisitor.Visit(c.Expression);

                // Bounds that are equal within the IsAlmost tolerance give one equality row at the
                // lower bound.
                if (c.LowerBound.IsAlmost(c.UpperBound))
                {
                    var constr = _xprbProb.newCtr(c.Name, expr == c.LowerBound);
                    constraintToConstraintRow.Add(Tuple.Create(constr, c));
                    continue;
                }

                // Two finite bounds give two rows with _UB and _LB suffixes, both mapped to the
                // same constraint. For example, 1 <= x + y <= 4 gives c_UB as x + y <= 4 and c_LB
                // as x + y >= 1.
                if (!double.IsNegativeInfinity(c.LowerBound) && !double.IsPositiveInfinity(c.UpperBound))
                {
                    var constrUb = _xprbProb.newCtr(c.Name + "_UB", expr <= c.UpperBound);
                    var constrLb = _xprbProb.newCtr(c.Name + "_LB", expr >= c.LowerBound);

                    constraintToConstraintRow.Add(Tuple.Create(constrUb, c));
                    constraintToConstraintRow.Add(Tuple.Create(constrLb, c));
                    continue;
                }

                // Otherwise only one side is used: a negative-infinite lower bound gives a <= row
                // on the upper bound, and any other case a >= row on the lower bound.
                var constrB = double.IsNegativeInfinity(c.LowerBound)
                    ? _xprbProb.newCtr(c.Name, expr <= c.UpperBound)
                    : _xprbProb.newCtr(c.Name, expr >= c.LowerBound);

                constraintToConstraintRow.Add(Tuple.Create(constrB, c));
            }

            // ReSharper disable once InvertIf
            // XPRESSMATRICGENERATED = 3 see optimizer.h
            if (this._xprbProb.getProbStat() % 2 != 1)
            {
                this._xprbProb.loadMat(); // load only of the matrix is not loaded already. Also makes RowNums accessable
            }

            // Row numbers are read only after the matrix is loaded, so this mapping must come
            // after loadMat. ToDictionary throws if two rows report the same number.
            _constraintRowToConstraint = constraintToConstraintRow.ToDictionary(xpOpt => xpOpt.Item1.getRowNum(), xprOpt => xprOpt.Item2);
            // Keeps creation order, so both rows of a ranged constraint appear in this list.
            _constraintsInXpress = constraintToConstraintRow.Select(xpOpt => xpOpt.Item1).ToList();
        }

        private Constraint GetConstraintByRow(XPRBctr c)
        {
            // Throws KeyNotFoundException for a row that was not created by the last
            // BuildConstraints.
            return _constraintRowToConstraint[c.getRowNum()];
        }
        #endregion
    }
}
