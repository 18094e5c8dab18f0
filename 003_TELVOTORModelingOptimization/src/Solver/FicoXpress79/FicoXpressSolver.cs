/*
 * Translates the generic optimization model into a FICO Xpress problem and passes solver settings,
 * start values and file exports through to it. BuildXpressModel runs in a fixed order:
 * BuildDecisionVariables fills the name-to-variable map and creates the expression visitor, and
 * then the objective, constraints and SOS sets are translated with that visitor and map. The
 * name-to-variable map and the row-to-constraint lookup are shared state that the branching,
 * starting-value and constraint-lookup methods read later. Solver log messages go through the
 * MessageCallback event, which writes to the console and, if a log file is configured, to an
 * append-mode file stream.
 */
using BCL;

using TELVOTOR.Modeling.Common;
using TELVOTOR.Modeling.Optimization.Configuration;
using TELVOTOR.Modeling.Optimization.Enums;
using TELVOTOR.Modeling.Optimization.Interfaces;
using TELVOTOR.Modeling.Optimization.Solver;
using TELVOTOR.Modeling.Optimization.Solver.FicoXpress79.ConfigurationEnums;

using System.Collections.Generic;
using System;
using System.IO;
using System.Linq;

namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress79
{
    public class FicoXpressSolver : GenericSolverBase<FicoXpressSolverConfiguration>
    {
        /// <summary>
        /// Maps each Variable.Name to its Xpress variable. BuildDecisionVariables fills it, and the
        /// expression visitor, SOS building, branching settings and starting values all read it, so
        /// those steps need the variables to be built first.
        /// </summary>
        private Dictionary<string, XPRBvar> _variablesInXpress;
        /// <summary>
        /// Maps an Xpress row number back to the source Constraint. A two-sided constraint produces
        /// two rows, and both rows map to the same Constraint.
        /// </summary>
        private Dictionary<int, Constraint> _constraintRowToConstraint;
        /// <summary>
        /// Created only after all variables exist, so that expressions can resolve variable names
        /// through _variablesInXpress.
        /// </summary>
        private IExpressionVisitor<XPRBexpr> _expressionVisitor;
        private XPRBprob _xprbProb;
        
        /// <summary>
        /// With a null configuration, a default FicoXpressSolverConfiguration is used. The
        /// remaining arguments fix, for the base class, how each operator and constraint kind is
        /// replaced or handled.
        /// </summary>
        public FicoXpressSolver(FicoXpressSolverConfiguration configuration = null)
            : base(
                  configuration ?? new FicoXpressSolverConfiguration(),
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
            _variablesInXpress = new Dictionary<string, XPRBvar>();

            // Subscribes the console and file log handlers and opens the log file, if one is
            // configured, before any model is built.
            this.ConfigureMessageCallbacks();
        }

        protected override void DisposeCustom()
        {
            // Only the console handler is removed. TryLogToFile stays subscribed, but it does
            // nothing once LogFileStream is null.
            if (this.MessageCallback != null)
                this.MessageCallback -= this.LogToConsole;

            // Flushes before closing so buffered log text reaches the file. Setting the property
            // to null afterwards makes later log messages skip the file.
            LogFileStream?.Flush();
            LogFileStream?.Close();
            LogFileStream = null;

            base.DisposeCustom();
        }

        /// <summary>
        /// Invoked if the solver logs a message.
        /// </summary>
        public event EventHandler<XpressMessageArgs> MessageCallback;

        /// <summary>
        /// Opened in append mode by ConfigureMessageCallbacks and SetConfigurationAdapterSpecific.
        /// Any previous writer is flushed and closed before it is replaced.
        /// </summary>
        protected StreamWriter LogFileStream { get; set; }

        public override void Abort()
        {
            // Always throws, so callers cannot interrupt a running Xpress solve through this
            // adapter.
            throw new NotSupportedException("Xpress currently cannot be aborted");
        }

        public override void ClearLastModel()
        {
            // Drops the model reference together with the Xpress problem, so the next build starts
            // from a new problem object.
            _model = null;
            // Nothing is disposed if no model was built, because _xprbProb is null until then.
            _xprbProb?.Dispose();
            _xprbProb = null;
        }

        private void ConfigureMessageCallbacks()
        {
            // Removing the handler before adding it keeps it subscribed once, even if this method
            // runs again. Handlers run in subscription order, so console output comes before file
            // output.
            this.MessageCallback -= this.LogToConsole;
            this.MessageCallback += this.LogToConsole;

            // The null-conditional chain means a missing configuration, a missing LogFile or a
            // blank path all skip opening a file.
            if (!string.IsNullOrWhiteSpace(this.Configuration?.LogFile?.FullName))
            {
                LogFileStream?.Flush();
                LogFileStream?.Close();
                LogFileStream = new StreamWriter(this.Configuration.LogFile.FullName, true);
            }

            this.MessageCallback -= this.TryLogToFile;
            this.MessageCallback += this.TryLogToFile;
        }

        protected virtual void LogToConsole(object sender, XpressMessageArgs e)
        {
            // Uses Write rather than WriteLine, so each message is printed exactly as the solver
            // sent it.
            Console.Write(e.Message);
        }

        protected virtual void TryLogToFile(object sender, XpressMessageArgs e)
        {
            if (LogFileStream != null)
            {
                // Any write failure is swallowed, so a broken log file does not interrupt solving.
                try
                {
                    LogFileStream.Write(e.Message);
                }
                catch
                {
                }
            }
        }

        protected override void AddObjective(Objective objective)
        {
            return;
        }

        protected void AddConstraint(Constraint constraint)
        {
            return;
        }

        protected override void RemoveConstraint(string name)
        {
            return;
        }

        private void BuildDecisionVariables(IEnumerable<Variable> variables)
        {
            // Materializes the input once, so a lazy sequence is not enumerated twice. The null
            // check on variables comes first and short-circuits before variableList.Count is read.
            IList<Variable> variableList = variables as IList<Variable> ?? variables?.ToList();
            if (variables == null || variableList.Count == 0)
                return;

            foreach (var variable in variableList)
            {
                XPRBvar xVar = null;
                // The type code passed to newVar differs per VariableType. Only Binary and Integer
                // variables get discrete settings such as a branching priority.
                switch (variable.Type)
                {
                    case VariableType.Continuous:
                        xVar = _xprbProb.newVar(variable.Name, 0, variable.LowerBound, variable.UpperBound);
                        break;

                    case VariableType.Binary:
                        xVar = _xprbProb.newVar(variable.Name, 1, variable.LowerBound, variable.UpperBound);
                        this.SetDiscreteVariableParameters(variable, xVar);
                        break;

                    case VariableType.Integer:
                        xVar = _xprbProb.newVar(variable.Name, 2, variable.LowerBound, variable.UpperBound);
                        this.SetDiscreteVariableParameters(variable, xVar);
                        break;

                    default:
                        // Any VariableType other than the three handled ones stops the build with
                        // an exception.
                        throw new NotImplementedException($"Please handle the VariableType {variable.Type}");
                }
                // Dictionary.Add throws if two variables share a name, because names are the
                // lookup key everywhere else.
                _variablesInXpress.Add(variable.Name, xVar);
            }

            _expressionVisitor = new XpressExpressionVisitor(_variablesInXpress);
        }

        /// <summary>
        /// Expects _model and _xprbProb to be set. The order matters: the objective and the
        /// constraints need the visitor that BuildDecisionVariables creates, and BuildSos needs the
        /// variable map.
        /// </summary>
        private void BuildXpressModel(int prioLevel)
        {
            BuildDecisionVariables(_model.Variables);
            BuildObjective(prioLevel);
            BuildConstraints(_model.Constraints);

            BuildSos();
        }

        private void SetDiscreteVariableParameters(Variable optVar, XPRBvar xpressVar)
        {
            if (optVar.Type == VariableType.Continuous
                || (optVar.Type != VariableType.Binary && optVar.Type != VariableType.Integer))
            {
                return;
            }

            // Applies the priority as the variable is created, the same way
            // SetBranchingPriorityAdapterSpecific does later.
            if (optVar.BranchingPriority != null)
            {
                // The priority is negated before it is passed. For example, a BranchingPriority of
                // 5 is passed as -5.0.
                xpressVar.setDir(1, -1.0 * optVar.BranchingPriority.Value);
            }
        }

        protected override void SetBranchingDirectionAdapterSpecific()
        {
            bool warningForContinuousVariablesRaised = false;

            foreach (var optVar in _model.Variables)
            {
                // Continuous variables, and any type that is neither Binary nor Integer, are
                // skipped. A direction set on such a variable only triggers a single warning after
                // the loop.
                if (optVar.Type == VariableType.Continuous || optVar.Type != VariableType.Binary && optVar.Type != VariableType.Integer)
                {
                    if (!warningForContinuousVariablesRaised && optVar.BranchingDirection != BranchingDirection.Unspecified)
                    {
                        warningForContinuousVariablesRaised = true;
                    }

                    continue;
                }

                // Throws KeyNotFoundException if the variable was not built into Xpress, so this
                // must run after BuildDecisionVariables.
                var xprbOptVar = _variablesInXpress[optVar.Name];

                // An Unspecified direction leaves the Xpress variable unchanged. Down and Up pass
                // different direction codes to setDir.
                if (optVar.BranchingDirection == BranchingDirection.Down)
                {
                    xprbOptVar.setDir(3);
                }
                else if (optVar.BranchingDirection == BranchingDirection.Up)
                {
                    xprbOptVar.setDir(2);
                }
            }

            if (warningForContinuousVariablesRaised)
            {
                // Printed once, however many variables had an ignored direction.
                Console.WriteLine("{0} only supports BranchingDirections for discrete variables. Value is ignored.", this.GetType().Name);
            }
        }

        protected override void SetBranchingPriorityAdapterSpecific()
        {
            bool warningForContinuousVariablesRaised = false;

            foreach (var optVar in _model.Variables)
            {
                // Only continuous variables are filtered out here. Once the flag is true, later
                // continuous variables are not checked again.
                if (optVar.Type == VariableType.Continuous)
                {
                    if (!warningForContinuousVariablesRaised)
                    {
                        warningForContinuousVariablesRaised = optVar.BranchingPriority != null;
                    }

                    continue;
                }

                XPRBvar xprbOptVar = _variablesInXpress[optVar.Name];

                if (optVar.BranchingPriority != null)
                {
                    // Negated in the same way as in SetDiscreteVariableParameters: a priority of 3
                    // is passed as -3.0.
                    xprbOptVar.setDir(1, -1.0 * optVar.BranchingPriority.Value);
                }
            }

            if (warningForContinuousVariablesRaised)
            {
                Console.WriteLine("{0} only supports BranchingPriorities for discrete variables. Value is ignored.", this.GetType().Name);
            }
        }

        private void BuildSos()
        {
            // Each set is a sequence of variable-weight pairs. These are summed into one linear
            // expression, starting from zero, so weights {x:1, y:2} give x + 2y.
            foreach (var sos in _model.SOS1Sets)
            {
                IEnumerable<XPRBterm> terms = sos.Select(v => _variablesInXpress[v.Key.Name] * v.Value);
                var expression = new XPRBexpr(0);
                foreach (var term in terms)
                {
                    expression += term;
                }
                // SOS1 sets are created with type code 0 and SOS2 sets with type code 1. No set is
                // created for SOS3; a warning is printed instead.
                _xprbProb.newSos(0, expression);
            }

            foreach (var sos in _model.SOS2Sets)
            {
                IEnumerable<XPRBterm> terms = sos.Select(v => _variablesInXpress[v.Key.Name] * v.Value);
                var expression = new XPRBexpr(0);
                foreach (var term in terms)
                {
                    expression += term;
                }
                _xprbProb.newSos(1, expression);
            }

            if (_model.SOS3Sets.Any())
            {
                Console.WriteLine("WARNING: Fico XPRESS does not support Special Ordered Sets of Type 3.");
            }
        }

        private void BuildObjective(int prioLevel)
        {
            // Only the objective merged for the given priority level is translated, so each call
            // builds a single-objective problem.
            Objective obj = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
            // The objective expression is put into a named constraint row, and that row is then
            // set as the problem objective.
            XPRBctr ctr = _xprbProb.newCtr(obj.Name);
            ctr.add(this._expressionVisitor.Visit(obj.Expression));
            _xprbProb.setObj(ctr);
            // Passes 1 for Maximize and 0 for every other sense.
            _xprbProb.setSense(obj.Sense == ObjectiveSense.Maximize ? 1 : 0);
        }

        private void ProbMessageCallbacks(IntPtr prob, object vContext, string msg)
        {
            if (this.MessageCallback != null)
            {
                // The context object from Xpress becomes the event sender. If there are no
                // subscribers, the message goes to the console.
                this.MessageCallback.Invoke(vContext, new XpressMessageArgs() { Message = msg });
            }
            else
            {
                Console.Write(msg);
            }
        }

        private void SetStartingValues(IDictionary<Variable, double> startingValues)
        {
            if (startingValues == null || !startingValues.Any())
            {
                return;
            }
            // Only non-continuous variables are loaded as start values. Of those, only names that
            // also exist in _variablesInXpress are kept, by the intersection below.
            var variablesToCommit = startingValues.Keys.Where(v => v.Type != VariableType.Continuous).ToDictionary(v => v.Name, v => v);
            HashSet<string> variableNamesToCommit = new HashSet<string>(_variablesInXpress.Keys);
            variableNamesToCommit.IntersectWith(variablesToCommit.Select(v => v.Key));

            // Collect current variables and create solution vector.
            int numCols = this._variablesInXpress.Max(v => v.Value.getColNum()) + 1;

            // An odd problem status is treated as the matrix already being loaded. Otherwise no
            // start values are passed and a message is printed.
            if (_xprbProb.getProbStat() % 2 == 1)
            {
                // The vector is indexed by column number. With columns 0 to 4, numCols is 5, and
                // any column without a start value stays 0.
                double[] startingPoints = new double[numCols];
                foreach (var varName in variableNamesToCommit)
                {
                    int colNum = _variablesInXpress[varName].getColNum();
                    // Variables whose column number is negative have no entry written into the
                    // vector.
                    if (colNum >= 0)
                    {
                        startingPoints[colNum] = startingValues[variablesToCommit[varName]];
                    }
                }
                int resultCode = _xprbProb.loadMIPSol(startingPoints, numCols, true);
                Console.WriteLine("Result of loadMIPSol: {0}", resultCode);
            }
            else
            {
                Console.WriteLine("Cannot set starting values, because the XPRESS Matrix has not been generated, yet.");
            }
        }

        protected override void SetConfigurationAdapterSpecific()
        {
            // Nothing is passed to Xpress without a configuration, but _xprbProb must exist when a
            // configuration is present.
            if (this.Configuration == null)
            {
                return;
            }

            // Reopens the configured log file in the same way as ConfigureMessageCallbacks,
            // flushing and closing any earlier writer first.
            if (!string.IsNullOrWhiteSpace(this.Configuration?.LogFile?.FullName))
            {
                LogFileStream?.Flush();
                LogFileStream?.Close();
                LogFileStream = new StreamWriter(this.Configuration.LogFile.FullName, true);
            }

            Optimizer.XPRSprob internalProblemInstance = _xprbProb.getXPRSprob();

            // The absolute gap, time limit, relative gap and IIS option are passed only when set
            // (nonzero or true), so a zero leaves the solver's own setting. The controls that
            // follow are always written.
            if (!this.Configuration.MIPGapAbs.IsAlmost(0))
            {
                internalProblemInstance.SetDblControl(7019, this.Configuration.MIPGapAbs);
            }

            if (!this.Configuration.TimeLimit.IsAlmost(0))
            {
                // The cast truncates, so a TimeLimit of 12.9 is passed as 12.
                internalProblemInstance.SetIntControl(8020, (int)this.Configuration.TimeLimit);
            }

            if (!this.Configuration.MIPGap.IsAlmost(0))
            {
                internalProblemInstance.SetDblControl(7020, this.Configuration.MIPGap);
            }

            if (this.Configuration.ComputeIIS)
            {
                internalProblemInstance.SetIntControl(8131, 1);
            }

            // Flag enums are turned into a single integer with ConvertFlagEnumToBit before they
            // are passed.
            internalProblemInstance.SetIntControl(8142, HelperMethods.ConvertFlagEnumToBit(this.Configuration.CutSelectFlags));
            // Rejection of this one value is caught and logged, so the remaining controls are
            // still applied. If the value is -2305, the message adds a note about it.
            try
            {
                internalProblemInstance.SetDblControl(8143, this.Configuration.TreeCutSelect);
            }
            catch (Exception e)
            {
                Console.WriteLine("Cannot set Parameter \"TreeCutSelect\" to {1}value {0}.", this.Configuration.TreeCutSelect, this.Configuration.TreeCutSelect == -2305 ? "the by FICO alleged default " : "");
                Console.WriteLine(e);
            }
            internalProblemInstance.SetIntControl(8138, (int)this.Configuration.CutStrategy);
            internalProblemInstance.SetDblControl(7091, this.Configuration.CutFactor);
            internalProblemInstance.SetIntControl(8134, this.Configuration.CoverCuts);
            internalProblemInstance.SetIntControl(8135, this.Configuration.GomCuts);
            internalProblemInstance.SetIntControl(8139, this.Configuration.CutDepth);
            internalProblemInstance.SetIntControl(8116, this.Configuration.CutFrequency);
            internalProblemInstance.SetIntControl(8140, this.Configuration.TreeCoverCuts);
            internalProblemInstance.SetIntControl(8141, this.Configuration.TreeGomoryCuts);
            internalProblemInstance.SetIntControl(8160, this.Configuration.LnPBest);
            internalProblemInstance.SetIntControl(8161, this.Configuration.LnPIterLimit);
            internalProblemInstance.SetIntControl(8011, (int)this.Configuration.PresolveMode);
            internalProblemInstance.SetIntControl(8238, (int)this.Configuration.PreProbing);
            internalProblemInstance.SetIntControl(8194, (int)this.Configuration.PresolveCoefficientElimination);
            internalProblemInstance.SetIntControl(8010, HelperMethods.ConvertFlagEnumToBit(this.Configuration.ScalingFlags));
            internalProblemInstance.SetIntControl(8145, (int)this.Configuration.DualGradientPrcing);
            internalProblemInstance.SetIntControl(8197, (int)this.Configuration.HeuristicDiveSpeedUp);
            internalProblemInstance.SetIntControl(8177, this.Configuration.HeuristicDiveStrategy);
            internalProblemInstance.SetIntControl(8078, HelperMethods.ConvertFlagEnumToBit(this.Configuration.MipPresolveFlags));
            internalProblemInstance.SetIntControl(8224, (int)this.Configuration.RootPresolve);
            internalProblemInstance.SetDblControl(7086, this.Configuration.StrongBranchingEffort);
            internalProblemInstance.SetIntControl(8198, this.Configuration.StrongBranchingEstimate);
            internalProblemInstance.SetIntControl(8146, this.Configuration.StrongBranchingIterationLimit);
            internalProblemInstance.SetIntControl(8147, this.Configuration.StrongBranchingBEST);
            internalProblemInstance.SetIntControl(8206, (int)this.Configuration.HistoryCosts);
            internalProblemInstance.SetIntControl(8267, (int)this.Configuration.BranchDisjunctions);
            internalProblemInstance.SetIntControl(8025, (int)this.Configuration.VariableSelection);
            internalProblemInstance.SetDblControl(7044, this.Configuration.Perturb);
            internalProblemInstance.SetIntControl(8155, this.Configuration.HeuristicFrequency);
            internalProblemInstance.SetDblControl(7090, this.Configuration.HeuristicSearchEffort);
            internalProblemInstance.SetIntControl(8196, this.Configuration.HeuristicSearchFrequency);
            internalProblemInstance.SetIntControl(8216, HelperMethods.ConvertFlagEnumToBit(this.Configuration.HeuristicSearchRootSelectionFlags));
            internalProblemInstance.SetIntControl(8217, HelperMethods.ConvertFlagEnumToBit(this.Configuration.HeuristicSearchTreeSelectionFlags));
            internalProblemInstance.SetIntControl(8154, (int)this.Configuration.HeuristicStrategy);
            internalProblemInstance.SetIntControl(8270, (int)this.Configuration.MipFractionReduce);
            internalProblemInstance.SetIntControl(8292, (int)this.Configuration.ConflictCuts);
            internalProblemInstance.SetIntControl(8170, (int)this.Configuration.LocalChoiceDiving);
            internalProblemInstance.SetIntControl(8118, (int)this.Configuration.SymmetryDetection);
            internalProblemInstance.SetIntControl(8117, this.Configuration.SymmetrySelection);
            internalProblemInstance.SetIntControl(8278, this.Configuration.Threads);
            internalProblemInstance.SetIntControl(8274, this.Configuration.ConcurrentThreads);
            internalProblemInstance.SetIntControl(8079, this.Configuration.MipThreads);
            internalProblemInstance.SetIntControl(8053, this.Configuration.BarThreads);

        }

        protected override void ExportFileSolverSpecific(FileInfo outputFile)
        {
            // The command string is extended according to the extension: one suffix for .lp and
            // another for .mps. Any other extension returns without writing, which matches
            // CanExportFile.
            var exportCommand = "po";
            var ext = (Path.GetExtension(outputFile.FullName) ?? string.Empty).ToLower();
            if (ext == ".lp")
            {
                exportCommand += "l";
            }
            else if (ext == ".mps")
            {
                exportCommand += "x";
            }
            else
            {
                return;
            }

            string archiveDestination;
            // Paths of at most 200 characters are used unchanged. Longer ones fall back to the
            // bare file name, which is written to the working directory.
            if (outputFile.FullName.Length <= 200)
            {
                archiveDestination = outputFile.FullName;
            }
            else
            {
                Console.WriteLine("Specified model output path is longer than 200 chars. Exporting model to the working directory instead.");
                var shortFileName = Path.GetFileName(outputFile.FullName) ?? string.Empty;
                if (shortFileName.Length <= 200)
                {
                    archiveDestination = shortFileName;
                }
                else
                {
                    // Cuts the name so that it is 200 characters including the extension. For
                    // example, a 250-character name ending in ".lp" keeps its first 197 characters
                    // and then ".lp".
                    archiveDestination = shortFileName.Substring(0, 200 - ext.Length) + ext;
                    Console.WriteLine("Specified file name is longer than 200 chars. Using dummy file name: {0}", archiveDestination);
                }
            }

            _xprbProb.getXPRSprob().WriteProb(archiveDestination, exportCommand);
        }

        protected override bool CanExportFile(FileInfo outputFile, ExportTime exportTime, bool printHints = false)
        {
            if (!base.CanExportFile(outputFile, exportTime, printHints))
            {
                return false;
            }

            // ToLower makes the check case-insensitive, so ".LP" and ".Mps" are accepted as well.
            var ext = (Path.GetExtension(outputFile.FullName) ?? string.Empty).ToLower();
            if (ext != ".lp" && ext != ".mps")
            {
                if (printHints)
                {
                    Console.WriteLine($@"Fico XPRESS Solver does not support file format ""{ext}""");
                }

                return false;
            }

            return true;
        }

        private void BuildConstraints(IEnumerable<Constraint> constraintlist)
        {
            var xtoptConstraints = new List<Tuple<XPRBctr, Constraint>>();
            foreach (var optConstraint in constraintlist)
            {
                XPRBexpr expression = _expressionVisitor.Visit(optConstraint.Expression);
                // Bounds that are almost equal become one equality against LowerBound. Bounds [3,
                // 3] give expr == 3 under the constraint's own name.
                if (optConstraint.LowerBound.IsAlmost(optConstraint.UpperBound))
                {
                    XPRBctr xtConstraint = _xprbProb.newCtr(optConstraint.Name, expression == optConstraint.LowerBound);
                    xtoptConstraints.Add(Tuple.Create(xtConstraint, optConstraint));
                }
                else if (!double.IsNegativeInfinity(optConstraint.LowerBound) && !double.IsPositiveInfinity(optConstraint.UpperBound))
                {
                    XPRBctr xtConstraintUB = _xprbProb.newCtr(optConstraint.Name + "_UB", (expression <= optConstraint.UpperBound));
                    XPRBctr xtConstraintLB = _xprbProb.newCtr(optConstraint.Name + "_LB", (expression >= optConstraint.LowerBound));
                    xtoptConstraints.Add(Tuple.Create(xtConstraintUB, optConstraint));
                    xtoptConstraints.Add(Tuple.Create(xtConstraintLB, optConstraint));
                }
                else
                {
                    XPRBctr xtConstraint = null;
                    // With an infinite lower bound, only the upper side is kept. Otherwise only
                    // the lower side is kept, which also covers a finite lower bound paired with
                    // an infinite upper bound.
                    if (double.IsNegativeInfinity(optConstraint.LowerBound))
                    {
                        xtConstraint = _xprbProb.newCtr(optConstraint.Name, (expression <= optConstraint.UpperBound));
                    }
                    else
                    {
                        xtConstraint = _xprbProb.newCtr(optConstraint.Name, (expression >= optConstraint.LowerBound));
                    }
                    xtoptConstraints.Add(Tuple.Create(xtConstraint, optConstraint));
                }
            }

            // Ensure that the constraints are in the Matrix
            if (this._xprbProb.getProbStat() % 2 != 1)
            {
                // Loads the matrix if the status is not odd, so that getRowNum below returns the
                // rows that were just added.
                this._xprbProb.loadMat();
            }

            // Create Lookup
            var xrdConstraintTorulOptstraintLookup = xtoptConstraints.ToDictionary((xpOpt) => xpOpt.Item1.getRowNum(), (xprOpt) => xprOpt.Item2);
            this._constraintRowToConstraint = xrdConstraintTorulOptstraintLookup;
        }

        private Constraint GetTelvotorConstraint(XPRBctr c)
        {
            // Throws KeyNotFoundException for a row that BuildConstraints did not record.
            return this._constraintRowToConstraint[c.getRowNum()];
        }
    }
}
