using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BCL;
using TELVOTOR.Modeling.Common;
using TELVOTOR.Modeling.Optimization.Configuration;
using TELVOTOR.Modeling.Optimization.Enums;
using TELVOTOR.Modeling.Optimization.Interfaces;
using TELVOTOR.Modeling.Optimization.Solver.XPRESS804;
using Optimizer;
using VariableType = TELVOTOR.Modeling.Optimization.Enums.VariableType;

namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress804
{
    /// <summary>
    /// This class implements the interface of Optanos modeling library for the use of the FICO Xpress solver version 8.0.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Assumes Xpress to be installed:
    /// Setting $XPRESSDIR as path to install dir
    /// Setting $XPRESS as path to license
    /// </para>
    /// </remarks>
    public class FicoXpressSolver : GenericSolverBase<FicoXpressSolverConfiguration>
    {
        /// <summary>
        /// Dictionary from variable name to Xpress Solver variable.
        /// </summary>
        private Dictionary<string, XPRBvar> _variablesInXpress;

        /// <summary>
        /// Dictionary from constraint row number to telvotor constraint. This is needed to get slack or dual value.
        /// </summary>
        private Dictionary<int, Constraint> _constraintRowToConstraint;

        /// <summary>
        /// The expression visitor
        /// </summary>
        private IExpressionVisitor<XPRBexpr> _expressionVisitor;

        /// <summary>
        /// The optimization problem in Xpress
        /// </summary>
        private XPRBprob _xprbProb;

        /// <summary>
        /// Initializes a new instance of the <see cref="FicoXpressSolver" /> class.
        /// </summary>
        /// <param name="configuration">The configuration.</param>
        public FicoXpressSolver(FicoXpressSolverConfiguration configuration = null)
            : base(configuration ?? new FicoXpressSolverConfiguration(), NativeMultiObjectiveSupport.Unsupported, MinOperatorReplacement.ReplaceWithDefaultMethod, MaxOperatorReplacement.ReplaceWithDefaultMethod, FloorOperatorReplacement.ReplaceWithDefaultMethod, CeilOperatorReplacement.ReplaceWithDefaultMethod, AbsOperatorReplacement.ReplaceWithDefaultMethod, NotConstraintReplacement.ReplaceWithDefaultMethod, OrConstraintReplacement.ReplaceWithDefaultMethod, ImplicationConstraintReplacement.ReplaceWithDefaultMethod, Optimization.Configuration.SOSHandling.Native, Optimization.Configuration.SOSHandling.Native, Optimization.Configuration.SOSHandling.Emulated, TriviallyFeasibleConstraintHandling.Unsupported)
        {
            this._variablesInXpress = new Dictionary<string, XPRBvar>();
            this.ConfigureMessageCallbacks();
        }

        #region Destruction

        /// <inheritdoc />
        protected override void DisposeCustom()
        {
            if (this.MessageCallback != null)
            {
                // The console handler is removed so that the event no longer references this
                // instance after disposal.
                this.MessageCallback -= this.LogToConsole;
            }
            this.LogFileStream?.Flush();
            this.LogFileStream?.Close();
            this.LogFileStream = null;
            base.DisposeCustom();
        }

        #endregion Destruction

        #region Xpress messaging

        /// <summary>
        /// Occurs when a Xpress message is sent.
        /// By default, messages are logged to console and the log file if available.
        /// </summary>
        public event EventHandler<XpressMessageArgs> MessageCallback;

        /// <summary>
        /// Gets or sets the log file stream.
        /// </summary>
        protected StreamWriter LogFileStream { get; set; }

        #endregion Xpress messaging

        #region Auxiliary methods

        /// <summary>
        /// Aborts a running solve. Waits until the solver stops.
        /// </summary>
        /// <exception cref="System.NotSupportedException">Xpress currently cannot be aborted</exception>
        public override void Abort()
        {
            // Always throws, so callers cannot stop a running solve through this method.
            throw new NotSupportedException("Xpress currently cannot be aborted");
        }

        /// <summary>
        /// Clears the last model. Ignored, if no model is loaded.
        /// </summary>
        public override void ClearLastModel()
        {
            _model = null;
            // Disposes the Xpress problem. Because the field is then set to null, calling this
            // twice is harmless.
            _xprbProb?.Dispose();
            _xprbProb = null;
        }

        /// <summary>
        /// Congifugres the message callbacks.
        /// </summary>
        private void ConfigureMessageCallbacks()
        {
            // The handler is removed before it is added, so calling this method again does not
            // subscribe it twice.
            if (this.MessageCallback != null)
            {
                this.MessageCallback -= this.LogToConsole;
            }

            this.MessageCallback += this.LogToConsole;

            if (!string.IsNullOrWhiteSpace(this.Configuration?.LogFile?.FullName))
            {
                // Close and flush current log file if any file is set; e.g. this can happen in branch-and-cut algorithms that run more that one Xpress instance
                this.LogFileStream?.Flush();
                this.LogFileStream?.Close();

                // The log is opened in append mode, so output from repeated runs collects in one
                // file.
                this.LogFileStream = new StreamWriter(this.Configuration.LogFile.FullName, true);
            }

            if (this.MessageCallback != null)
            {
                // The same remove-then-add pattern keeps the file logger subscribed exactly once.
                this.MessageCallback -= this.TryLogToFile;
            }

            this.MessageCallback += this.TryLogToFile;
        }

        /// <summary>
        /// Logs to console.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="XpressMessageArgs"/> instance containing the event data.</param>
        protected virtual void LogToConsole(object sender, XpressMessageArgs e)
        {
            Console.Write(e.Message);
        }

        /// <summary>
        /// Logs to file.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="XpressMessageArgs"/> instance containing the event data.</param>
        protected virtual void TryLogToFile(object sender, XpressMessageArgs e)
        {
            if (this.LogFileStream != null)
            {
                try
                {
                    // Write errors are swallowed, so a failing log file never interrupts the
                    // solver's messaging.
                    this.LogFileStream.Write(e.Message);
                }
                catch
                {
                }
            }
        }

        #endregion Auxiliary methods

        #region Xpress model building

        /// <summary>
        /// Adds the objective as a secondary degressively weighted objective function.
        /// </summary>
        /// <param name="objective">The objective.</param>
        protected override void AddObjective(Objective objective)
        {
            // nothing to do as xpress solves hierachical models as a whole, not sequentially
        }

        /// <summary>
        /// Handle that a constraint was added to this.model in a generic context of a model solved by this solver.
        /// </summary>
        /// <param name="constraint">The constraint.</param>
        protected void AddConstraint(Constraint constraint)
        {
            // nothing to do as xpress needs the whole model to be set anew every time a new constraint was added
        }

        /// <summary>
        /// Removes the constraint from the Xpress model.
        /// </summary>
        /// <param name="name">Name of the constraint.</param>
        protected override void RemoveConstraint(string name)
        {
            // intently left blank, relies upon the framework to check the flag CanRemoveConstraint and act accordingly
        }

        /// <summary>
        /// Builds the xpress decision variables.
        /// </summary>
        /// <param name="variables">The variables.</param>
        /// <exception cref="System.NotImplementedException"></exception>
        private void BuildDecisionVariables(IEnumerable<Variable> variables)
        {
            IList<Variable> variableList = variables as IList<Variable> ?? variables.ToList();

            // With no variables the method returns early, and the expression visitor is left as it
            // was.
            if (variables == null || variableList.Count == 0)
            {
                return;
            }

            // Decision variables
            foreach (var optVar in variableList)
            {
                XPRBvar xprbVar = null;
                switch (optVar.Type)
                {
                    case VariableType.Continuous:
                        xprbVar = this._xprbProb.newVar(optVar.Name, XPRB_VAR_TYPE.PL, optVar.LowerBound, optVar.UpperBound);
                        break;
                    case VariableType.Binary:
                        xprbVar = this._xprbProb.newVar(optVar.Name, XPRB_VAR_TYPE.BV, optVar.LowerBound, optVar.UpperBound);
                        this.SetDiscreteVariableParameters(optVar, xprbVar);
                        break;
                    case VariableType.Integer:
                        xprbVar = this._xprbProb.newVar(optVar.Name, XPRB_VAR_TYPE.UI, optVar.LowerBound, optVar.UpperBound);
                        this.SetDiscreteVariableParameters(optVar, xprbVar);
                        break;
                    default:
                        throw new NotImplementedException($"Please handle the VariableType {optVar.Type}");
                }

                // Variable names must be unique, because Add throws on a duplicate key.
                this._variablesInXpress.Add(optVar.Name, xprbVar);
            }

            // The visitor is created after all variables are registered, so it can resolve every
            // variable name. It holds the same dictionary instance, not a copy of it.
            this._expressionVisitor = new XpressExpressionVisitor(this._variablesInXpress);
        }

        /// <summary>
        /// Builds the internal model.
        /// </summary>
        /// <param name="prioLevel">The prio level.</param>
        private void BuildXpressModel(int prioLevel)
        {
            // Variables must be built first, because the expression visitor is only created once
            // they exist. The objective and constraints depend on that visitor, and SOS sets look
            // up the Xpress variables.
            this.BuildDecisionVariables(this._model.Variables);

            this.BuildObjective(prioLevel);
            this.BuildConstraints(this._model.Constraints);
            this.BuildSos();
        }

        /// <summary>
        /// Sets parameters of discrete variables.
        /// </summary>
        /// <param name="optVar">The optimization variable.</param>
        /// <param name="xpressVar">The XpressSolver variable.</param>
        private void SetDiscreteVariableParameters(Variable optVar, XPRBvar xpressVar)
        {
            // Returns for continuous variables and for any type other than Binary or the default
            // enum value. The priority is therefore only set on the remaining discrete types here.
            if (optVar.Type == VariableType.Continuous || (optVar.Type != VariableType.Binary && optVar.Type != default(VariableType)))
            {
                return;
            }

            // Xpress defines branching priority differently from our interpretation. We assume, the higher the value the more urgently it should be branched. Also negative branching priorities are ok.
            if (optVar.BranchingPriority.HasValue)
            {
                // Xpress reads lower priority numbers as more urgent, so the value is negated. For
                // example, priorities 5 and 2 become -5 and -2, and the variable with 5 is
                // branched first.
                xpressVar.setDir(XPRB_BRANCH.Priority, -1.0 * optVar.BranchingPriority.Value);
            }
        }

        #endregion Xpress model building

        #region Source of the generic solver

        /// <summary>Sets branching directions in a solver specific way</summary>
        protected override void SetBranchingDirectionAdapterSpecific()
        {
            bool directionsGivenForContinuousVariables = false;

            foreach (var variable in this._model.Variables)
            {
                // Uses the same type filter as SetDiscreteVariableParameters. Any direction given
                // on a skipped variable only triggers the warning below.
                if (variable.Type == VariableType.Continuous || (variable.Type != VariableType.Binary && variable.Type != default(VariableType)))
                {
                    if (!directionsGivenForContinuousVariables && variable.BranchingDirection != default(BranchingDirection))
                    {
                        // branching direction is only given for continuous variables; we want to issue a warning in this case
                        directionsGivenForContinuousVariables = true;
                    }
                    continue;
                }

                var xprbVar = this._variablesInXpress[variable.Name];
                if (variable.BranchingDirection == BranchingDirection.Down)
                {
                    // A direction of None or the default value leaves the Xpress default in place.
                    xprbVar.setDir(XPRB_BRANCH.Down);
                }
                else if (variable.BranchingDirection == BranchingDirection.Up)
                {
                    xprbVar.setDir(XPRB_BRANCH.Up);
                }
            }

            // The warning is printed once, however many variables are affected.
            if (directionsGivenForContinuousVariables)
            {
                Console.WriteLine("{0} only supports BranchingDirections for discrete variables. Value is ignored.", this.GetType().Name);
            }
        }

        /// <summary>Sets branching priorities in a solver specific way</summary>
        protected override void SetBranchingPriorityAdapterSpecific()
        {
            var priorityGivenForContinuousVariables = false;
            foreach (var variable in this._model.Variables)
            {
                // Only continuous variables are skipped here, so integer variables also receive
                // priorities in this method.
                if (variable.Type == VariableType.Continuous)
                {
                    if (!priorityGivenForContinuousVariables && variable.BranchingPriority.HasValue)
                    {
                        // branching priority is only given for continuous variables; we want to issue a warning in this case
                        priorityGivenForContinuousVariables = true;
                    }

                    continue;
                }

                var xprbVar = this._variablesInXpress[variable.Name];

                // Xpress defines branching priority differently from our interpretation. We assume, the higher the value the more urgently it should be branched. Also negative branching priorities are ok.
                if (variable.BranchingPriority.HasValue)
                {
                    // Uses the same negation as SetDiscreteVariableParameters. A priority of 3 is
                    // passed as -3, and a negative priority such as -4 becomes 4.
                    xprbVar.setDir(XPRB_BRANCH.Priority, -1.0 * variable.BranchingPriority.Value);
                }
            }

            if (priorityGivenForContinuousVariables)
            {
                Console.WriteLine("{0} only supports BranchingPriorities for discrete variables. Value is ignored.", this.GetType().Name);
            }
        }

        /// <summary>
        /// Builds the SOS.
        /// </summary>
        private void BuildSos()
        {
            foreach (var sOSType1Constraint in this._model.SOS1Sets)
            {
                // Each variable is multiplied by its value in the set, so the set's values act as
                // the ordering weights of the SOS expression.
                var terms = sOSType1Constraint.Select(v => this._variablesInXpress[v.Key.Name] * v.Value);
                var xprbSosExpr = new XPRBexpr(0);
                foreach (var term in terms)
                {
                    xprbSosExpr += term;
                }

                this._xprbProb.newSos(SearchSet.SOS1, xprbSosExpr);
            }

            foreach (var sOSType2Constraint in this._model.SOS2Sets)
            {
                var terms = sOSType2Constraint.Select(v => this._variablesInXpress[v.Key.Name] * v.Value);
                var xprbSosExpr = new XPRBexpr(0);
                foreach (var term in terms)
                {
                    xprbSosExpr += term;
                }

                this._xprbProb.newSos(SearchSet.SOS2, xprbSosExpr);
            }

            // SOS3 sets are not added to the problem. A warning is printed and solving continues
            // without them.
            if (this._model.SOS3Sets.Any())
            {
                Console.WriteLine("WARNING: Fico XPRESS does not support Special Ordered Sets of Type 3.");
            }
        }

        /// <summary>
        /// Builds the objective for xpress.
        /// </summary>
        /// <param name="prioLevel">The prio level.</param>
        private void BuildObjective(int prioLevel)
        {
            // The objectives of this priority level are merged into one. That objective is built
            // as a row and then set as the problem objective.
            var objective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
            var xprbObjective = this._xprbProb.newCtr(objective.Name);
            xprbObjective.add(this._expressionVisitor.Visit(objective.Expression));
            this._xprbProb.setObj(xprbObjective);
            // Any sense other than Maximize is treated as minimization.
            this._xprbProb.setSense(objective.Sense == ObjectiveSense.Maximize ? OptimizationSense.Maximize : OptimizationSense.Minimize);
        }

        /// <summary>
        /// To the MessageCallbacks of the XPRBprob.
        /// </summary>
        /// <param name="prob">The prob.</param>
        /// <param name="vContext">The v context.</param>
        /// <param name="msg">The MSG.</param>
        private void ProbMessageCallbacks(IntPtr prob, object vContext, string msg)
        {
            // When handlers exist, only they receive the message. The direct console write below
            // is used only when none are subscribed.
            if (this.MessageCallback != null)
            {
                this.MessageCallback(vContext, new XpressMessageArgs { Message = msg });
                return;
            }

            Console.Write(msg);
        }

        /// <summary>
        /// Sets the starting values.
        /// </summary>
        /// <param name="startingValues">The starting values.</param>
        /// <remarks>The Xpress interface does not allow redefining the whole matrix MATRIX Trick for all variables (mostly for similar models)
        /// or to set initial values for all continuous variables.</remarks>
        private void SetStartingValues(IDictionary<Variable, double> startingValues)
        {
            if (startingValues == null || !startingValues.Any())
            {
                return;
            }

            // discrete variables to real variables
            var discreteVariables = startingValues.Keys.Where(v => v.Type != VariableType.Continuous)
                .ToDictionary(v => v.Name, v => v);
            // Only names that exist both in Xpress and among the discrete starting values are
            // used. Starting values for unknown variables are dropped without notice.
            var variableNames = new HashSet<string>(this._variablesInXpress.Keys);
            variableNames.IntersectWith(discreteVariables.Select(v => v.Key));

            // The array length is the highest column number plus one, so columns 0 to 9 give 10
            // entries. This needs at least one variable in the Xpress dictionary.
            var variableCount = this._variablesInXpress.Max(v => v.Value.getColNum()) + 1;

            // An odd problem status is taken to mean the matrix has been loaded. Starting values
            // are only passed once it has, because they are indexed by column number.
            if (this._xprbProb.getProbStat() % 2 != 1)
            {
                Console.WriteLine("Cannot set starting values, because the XPRESS Matrix has not been generated, yet.");
                return;
            }

            // For loadMIPSol (Sets starting values) the remaining variables will be
            // assigned the values derived from presolving the variables using the values that were set.
            var xVariableValues = new double[variableCount];
            foreach (var varName in variableNames)
            {
                var col = this._variablesInXpress[varName].getColNum();
                if (col >= 0)
                {
                    // Only discrete variables with a valid column get a value. Every other entry
                    // stays 0, and loadMIPSol derives those entries itself.
                    xVariableValues[col] = startingValues[discreteVariables[varName]];
                }
            }

            // The result code is only printed. A rejected start does not stop the solve.
            var result = this._xprbProb.loadMIPSol(xVariableValues, variableCount, true);

            Console.WriteLine("Result of loadMIPSol: {0}", result);
        }

        /// <summary>Sets configuration in a way, that is specific to an adapter.</summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            // Without a configuration, no control is changed and the Xpress defaults stay in
            // effect.
            if (this.Configuration == null)
            {
                return;
            }

            if (!string.IsNullOrWhiteSpace(this.Configuration?.LogFile?.FullName))
            {
                // Close and flush current log file if any file is set; e.g. this can happen in branch-and-cut algorithms that run more that one Xpress instance
                this.LogFileStream?.Flush();
                // The previous stream is flushed and closed before it is replaced, so buffered
                // messages are not lost.
                this.LogFileStream?.Close();

                this.LogFileStream = new StreamWriter(this.Configuration.LogFile.FullName, true);
            }

            var xprSprob = this._xprbProb.getXPRSprob();
            // A value of zero leaves the solver's own setting unchanged, as it also does for the
            // time limit and the relative gap.
            if (!this.Configuration.MIPGapAbs.IsAlmost(0.0))
            {
                xprSprob.SetDblControl(7019, this.Configuration.MIPGapAbs);
            }

            if (!this.Configuration.TimeLimit.IsAlmost(0.0))
            {
                // The cast truncates, so a limit of 12.7 becomes 12.
                xprSprob.SetIntControl(8020, (int)this.Configuration.TimeLimit);
            }

            if (!this.Configuration.MIPGap.IsAlmost(0.0))
            {
                xprSprob.SetDblControl(7020, this.Configuration.MIPGap);
            }

            if (this.Configuration.ComputeIIS)
            {
                xprSprob.SetIntControl(8131, 1);
            }

            // Flag enums are packed into one integer bit mask before being passed to the solver.
            xprSprob.SetIntControl(8142, HelperMethods.ConvertFlagEnumToBit<FicoXpress804.ConfigurationEnums.CutSelects>(this.Configuration.CutSelectFlags));

            // Only this control is guarded. If setting it fails, the error is printed and all
            // later controls are still applied.
            try
            {
                xprSprob.SetDblControl(8143, this.Configuration.TreeCutSelect);
            }
            catch (Exception e)
            {
                Console.WriteLine("Cannot set Parameter \"TreeCutSelect\" to {1}value {0}.", this.Configuration.TreeCutSelect,
                    this.Configuration.TreeCutSelect == -2305 ? "the by FICO alleged default " : "");
                Console.WriteLine(e);
            }
            // The following controls are always written, so the configuration's values replace the
            // solver defaults on every call.
            xprSprob.SetIntControl(8138, (int)this.Configuration.CutStrategy);
            xprSprob.SetDblControl(7091, this.Configuration.CutFactor);
            xprSprob.SetIntControl(8134, this.Configuration.CoverCuts);
            xprSprob.SetIntControl(8135, this.Configuration.GomCuts);
            xprSprob.SetIntControl(8139, this.Configuration.CutDepth);
            xprSprob.SetIntControl(8116, this.Configuration.CutFrequency);
            xprSprob.SetIntControl(8140, this.Configuration.TreeCoverCuts);
            xprSprob.SetIntControl(8141, this.Configuration.TreeGomoryCuts);
            xprSprob.SetIntControl(8160, this.Configuration.LnPBest);
            xprSprob.SetIntControl(8161, this.Configuration.LnPIterLimit);
            xprSprob.SetIntControl(8011, (int)this.Configuration.PresolveMode);
            xprSprob.SetIntControl(8238, (int)this.Configuration.PreProbing);
            xprSprob.SetIntControl(8194, (int)this.Configuration.PresolveCoefficientElimination);
            xprSprob.SetIntControl(8010, HelperMethods.ConvertFlagEnumToBit<FicoXpress804.ConfigurationEnums.Scalings>(this.Configuration.ScalingFlags));
            xprSprob.SetIntControl(8145, (int)this.Configuration.DualGradientPrcing);
            xprSprob.SetIntControl(8197, (int)this.Configuration.HeuristicDiveSpeedUp);
            xprSprob.SetIntControl(8177, this.Configuration.HeuristicDiveStrategy);
            xprSprob.SetIntControl(8078, HelperMethods.ConvertFlagEnumToBit<FicoXpress804.ConfigurationEnums.MipPresolves>(this.Configuration.MipPresolveFlags));
            xprSprob.SetIntControl(8224, (int)this.Configuration.RootPresolve);
            xprSprob.SetDblControl(7086, this.Configuration.StrongBranchingEffort);
            xprSprob.SetIntControl(8198, this.Configuration.StrongBranchingEstimate);
            xprSprob.SetIntControl(8146, this.Configuration.StrongBranchingIterationLimit);
            xprSprob.SetIntControl(8147, this.Configuration.StrongBranchingBEST);
            xprSprob.SetIntControl(8206, (int)this.Configuration.HistoryCosts);
            xprSprob.SetIntControl(8267, (int)this.Configuration.BranchDisjunctions);
            xprSprob.SetIntControl(8025, (int)this.Configuration.VariableSelection);
            xprSprob.SetDblControl(7044, this.Configuration.Perturb);
            xprSprob.SetIntControl(8155, this.Configuration.HeuristicFrequency);
            xprSprob.SetDblControl(7090, this.Configuration.HeuristicSearchEffort);
            xprSprob.SetIntControl(8196, this.Configuration.HeuristicSearchFrequency);
            xprSprob.SetIntControl(8216, HelperMethods.ConvertFlagEnumToBit<FicoXpress804.ConfigurationEnums.HeuristicSearchRootSelections>(this.Configuration.HeuristicSearchRootSelectionFlags));
            xprSprob.SetIntControl(8217, HelperMethods.ConvertFlagEnumToBit<FicoXpress804.ConfigurationEnums.HeuristicSearchTreeSelections>(this.Configuration.HeuristicSearchTreeSelectionFlags));
            xprSprob.SetIntControl(8154, (int)this.Configuration.HeuristicStrategy);
            xprSprob.SetIntControl(8270, (int)this.Configuration.MipFractionReduce);
            xprSprob.SetIntControl(8292, (int)this.Configuration.ConflictCuts);
            xprSprob.SetIntControl(8170, (int)this.Configuration.LocalChoiceDiving);
            xprSprob.SetIntControl(8118, (int)this.Configuration.SymmetryDetection);
            xprSprob.SetIntControl(8117, this.Configuration.SymmetrySelection);
            xprSprob.SetIntControl(8278, this.Configuration.Threads);
            xprSprob.SetIntControl(8274, this.Configuration.ConcurrentThreads);
            xprSprob.SetIntControl(8079, this.Configuration.MipThreads);
            xprSprob.SetIntControl(8053, this.Configuration.BarThreads);
        }

        /// <summary>Exports the model to the specified file.</summary>
        /// <param name="filteredOutputFile">File to export model to with modifications for file type.</param>
        protected override void ExportFileSolverSpecific(FileInfo filteredOutputFile)
        {
            // Other extensions return without writing anything, which matches the formats
            // CanExportFile accepts.
            var optionString = "po";

            // export as different file type if necessary
            var extension = (Path.GetExtension(filteredOutputFile.FullName) ?? string.Empty).ToLower();
            if (extension == ".lp")
            {
                optionString += "l";
            }
            else if (extension == ".mps")
            {
                optionString += "x";
            }
            else
            {
                return;
            }

            // file name with max 200 chars
            string outputFile;
            // Paths longer than 200 characters fall back to the bare file name, which is then
            // written relative to the working directory.
            if (filteredOutputFile.FullName.Length > 200)
            {
                Console.WriteLine("Specified model output path is longer than 200 chars. Exporting model to the working directory instead.");

                var fileName = Path.GetFileName(filteredOutputFile.FullName) ?? string.Empty;
                if (fileName.Length > 200)
                {
                    // extract ending
                    outputFile = fileName.Substring(0, 200 - extension.Length) + extension;
                    Console.WriteLine($"Specified file name is longer than 200 chars. Using dummy file name: {outputFile}");
                }
                else
                {
                    outputFile = fileName;
                }
            }
            else
            {
                outputFile = filteredOutputFile.FullName;
            }
            this._xprbProb.getXPRSprob().WriteProb(outputFile, optionString);
        }

        /// <summary>
        /// Determines whether the solver can export a file with the given name and format options.
        /// </summary>
        /// <param name="outputFile">The output file.</param>
        /// <param name="exportTime">The export time.</param>
        /// <param name="printHints">If set to <c>true</c> hints are printed to the Console if the file can not be exported.</param>
        /// <returns><c>true</c> if can export; otherwise, <c>false</c>.</returns>
        protected override bool CanExportFile(FileInfo outputFile, ExportTime exportTime, bool printHints = false)
        {
            // The base checks run first, and the format check only narrows what they allow.
            if (!base.CanExportFile(outputFile, exportTime, printHints))
            {
                return false;
            }

            var extension = (Path.GetExtension(outputFile.FullName) ?? string.Empty).ToLower();
            // The extension comparison ignores case because it is lowercased first, so .LP and
            // .Mps are also accepted.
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

        #endregion Source of the generic solver

        #region Source of the generic solver

        private void BuildConstraints(IEnumerable<Constraint> constraintlist)
        {
            var xpressTelvotorConstrTuples = new List<Tuple<XPRBctr, Constraint>>();

            // Constraints
            foreach (var constraint in constraintlist)
            {
                // The expression is translated once and reused for every row created from this
                // constraint.
                var optExpr = this._expressionVisitor.Visit(constraint.Expression);

                // build constraint
                if (constraint.LowerBound.IsAlmost(constraint.UpperBound))
                {
                    var xprbCtr = this._xprbProb.newCtr(constraint.Name, optExpr == constraint.LowerBound);
                    xpressTelvotorConstrTuples.Add(Tuple.Create(xprbCtr, constraint));
                }
                else if (!double.IsNegativeInfinity(constraint.LowerBound) && !double.IsPositiveInfinity(constraint.UpperBound))
                {
                    // When both bounds are finite, the constraint is split into two rows whose
                    // names end in _UB and _LB. Each row can then report its own slack or dual.
                    var xprbCtrUB = this._xprbProb.newCtr(constraint.Name + "_UB", optExpr <= constraint.UpperBound);
                    var xprbCtrLB = this._xprbProb.newCtr(constraint.Name + "_LB", optExpr >= constraint.LowerBound);
                    xpressTelvotorConstrTuples.Add(Tuple.Create(xprbCtrUB, constraint));
                    xpressTelvotorConstrTuples.Add(Tuple.Create(xprbCtrLB, constraint));
                }
                else
                {
                    XPRBctr xprbCtr = null;
                    // Exactly one bound is checked here. A lower bound of negative infinity gives
                    // a row using the upper bound, and any other case gives a row using the lower
                    // bound.
                    if (double.IsNegativeInfinity(constraint.LowerBound))
                    {
                        xprbCtr = this._xprbProb.newCtr(constraint.Name, optExpr <= constraint.UpperBound);
                    }
                    else
                    {
                        xprbCtr = this._xprbProb.newCtr(constraint.Name, optExpr >= constraint.LowerBound);
                    }
                    xpressTelvotorConstrTuples.Add(Tuple.Create(xprbCtr, constraint));
                }
            }

            // Load Matrix for later lookup of constraints (if there is no matrix, yet)
            if (this._xprbProb.getProbStat() % 2 != 1)
            {
                // error: ignored in our implementation
                this._xprbProb.loadMat();
            }

            // Row numbers are read only after loadMat, so this mapping must stay after the load. A
            // two-sided constraint adds two rows that map to the same constraint, and a repeated
            // row number would make ToDictionary throw.
            this._constraintRowToConstraint = xpressTelvotorConstrTuples.ToDictionary(xpOpt => xpOpt.Item1.getRowNum(), xprOpt => xprOpt.Item2);
        }

        /// <summary>Maps a xpress constraint to the opt constraint.</summary>
        /// <param name="c">The c.</param>
        /// <returns>Constraint.</returns>
        private Constraint MapConstraint(XPRBctr c)
        {
            // Throws if the row number was not registered by BuildConstraints.
            return this._constraintRowToConstraint[c.getRowNum()];
        }
        #endregion Source of the generic solver
    }
}
