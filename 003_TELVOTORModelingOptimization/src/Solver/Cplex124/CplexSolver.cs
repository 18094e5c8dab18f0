/*
 * Adapts the modeling layer to the CPLEX Concert API. A build copies into a fresh native Cplex
 * instance every model variable, the merged objective of one priority level, each constraint and
 * the SOS1/SOS2 sets. Each is keyed by name in VariablesInCplex and ConstraintsInCplex, so later
 * edits through ICanManipulateANativeSolver can find it. Configuration entries become CPLEX
 * parameters, with fallbacks for unset or out-of-range values, and they land on whichever instance
 * is current. Solving adds an integer dummy when the model is all-continuous, sets MIP starts and
 * an optional cutoff, runs CPLEX, and turns status, values, objective, duals and node count into a
 * Solution. Mutating members take _busyLock, and the branching, status and abort callbacks are
 * wired in whenever an instance is created.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Cplex124
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text;

    using ILOG.Concert;
    using ILOG.CPLEX;

    using TELVOTOR.Modeling.Common;
    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Interfaces;
    using TELVOTOR.Modeling.Optimization.Solver.Cplex;
    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

    using BarrierAlgorithm = TELVOTOR.Modeling.Optimization.Configuration.BarrierAlgorithm;

    /// <summary>
    ///     The CPLEX solver.
    /// </summary>
    [Solver(SolverName = "Cplex", Version = "12.4", SolverConfiguration = typeof(CplexSolverConfiguration))]
    public class CplexSolver : GenericSolverBase<CplexSolverConfiguration>, ICanSetCutOff, ICanManipulateANativeSolver, ICplexBranchedCallback, IStatus<StatusInfo>
    {
        #region constructors and destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="CplexSolver" /> class.
        /// </summary>
        /// <param name="configuration">
        ///     The configuration. If <see langword="null" />, a default configuration is used.
        /// </param>
        public CplexSolver(CplexSolverConfiguration configuration = null)
            : base(
                configuration ?? new CplexSolverConfiguration(),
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
                TriviallyFeasibleConstraintHandling.Native)
        { }

        #endregion

        #region Public Events

        /// <summary>
        /// Occurs when the solver has branched.
        /// </summary>
        public event EventHandler<CplexBranchingEventArgs> Branched;
        
        /// <summary>
        /// An event that is raised whenever the Cplex solver should provide a status report.
        /// The sender of this event is already known, so the status infos are sent directly.
        /// </summary>
        public event Action<StatusInfo> Status;

        #endregion

        #region Properties

        /// <summary>
        ///     The model.
        /// </summary>
        Model ICanManipulateANativeSolver.CurrentModel
        {
            // The explicit interface member hands out the same model the base class tracks, so
            // native manipulation and the base always see one model.
            get
            {
                return this.CurrentModel;
            }
        }

        /// <summary>
        ///     The function that provides the cutoff value.
        /// </summary>
        Func<double> ICanSetCutOff.SetCutOff { get; set; }
        #endregion

        /// <summary>
        /// Resolving has no separate path: it solves the native model as it stands, with its
        /// current variables, constraints and objective, through the same routine as the first
        /// solve.
        /// </summary>
        protected override Solution ResolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            return this.SolveAdapterSpecific(prioLevel, variableValues);
        }
        /// <summary>
        /// Nothing happens on a rebuild, so changes made through the native manipulation methods
        /// stay in place rather than being rebuilt from the model.
        /// </summary>
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0) { }

        /// <summary>
        /// A missing model is rejected before any native object is touched, so a failed build
        /// leaves the previous Cplex instance untouched.
        /// </summary>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            if (this._model == null)
            {
                throw new InvalidOperationException("Model is null!");
            }
            // The instance must exist first, because InitialzeCplexModel creates variables,
            // objective and constraints on this.Cplex and fills the dictionaries created here.
            this.InitializeSolverInstance();
            this.InitialzeCplexModel(prioLevel);
        }

        protected override void ExportFileSolverSpecific(FileInfo filteredFileToWrite)
        {
            // Concert picks the file format from the extension of the given name, which is why
            // CanExportFile insists on one.
            this.Cplex.ExportModel(filteredFileToWrite.FullName);
        }

        /// <summary>
        /// Export is allowed only when the base accepts it and the file name carries an extension:
        /// "model.lp" gives ".lp" and passes, while "model" gives an empty extension and fails.
        /// </summary>
        protected override bool CanExportFile(FileInfo outputFile, ExportTime exportTime, bool printHints = false)
        {
            if (!base.CanExportFile(outputFile, exportTime, printHints))
            {
                return false;
            }

            // The extension is lower-cased, and a null from Path.GetExtension falls back to an
            // empty string, so the whitespace test below covers both cases.
            string formatString = Path.GetExtension(outputFile.FullName)?.ToLower() ?? string.Empty;

            if (!string.IsNullOrWhiteSpace(formatString))
            {
                return true;
            }

            // The hint is printed only on request, so callers that merely probe can stay silent.
            if (printHints)
            {
                Console.WriteLine("File Extension for CPLEXSolverConfiguration.ModelOutputFile mustn't be empty.");
            }

            return false;
        }

        /// <summary>
        /// Replaces the native instance and the name maps, and rewires registration and callbacks.
        /// The model's registration is dropped before it is added again, so the solver ends up
        /// registered once per build.
        /// </summary>
        private void InitializeSolverInstance()
        {
            if (this._model != null && this._model != null)
            {
                ((ICanRegisterSolvers)this._model).Unregister(this);
            }

            // Fresh dictionaries are created here. The StatusCallback installed by
            // ConfigureCallbacks captures this very VariablesInCplex object.
            this.VariablesInCplex = new Dictionary<string, INumVar>();
            this.ConstraintsInCplex = new Dictionary<string, IRange>();

            if (this._model != null)
            {
                ((ICanRegisterSolvers)this._model).Register(this);
            }

            if (this.Cplex != null)
            {
                // The old instance is ended before it is replaced, which releases its native
                // resources. Anything still holding its variables or ranges must not use them
                // afterwards.
                this.Cplex.End();
            }

            // A new Cplex starts with default parameters, so configuration values must be applied
            // to it after this point to take effect.
            this.Cplex = new ILOG.CPLEX.Cplex();
            if (this.Configuration.LogOutput != null)
            {
                this.Cplex.SetOut(this.Configuration.LogOutput);
            }
            // Callbacks are attached before any model content is added. The branch callback is
            // installed only if Branched has subscribers at this moment.
            this.ConfigureCallbacks();

            this.Cplex.SetName(this._model.Name);
        }

        /// <summary>
        /// Maps configuration entries onto parameters of the current Cplex instance. The first five
        /// entries are set only when they hold a meaningful value; otherwise CPLEX keeps its own
        /// default. Later entries are always set, using a fixed fallback or clamping when the
        /// configured value is unset or out of range.
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            // A time limit of zero or below is not sent at all.
            if (this.Configuration.TimeLimit > 0)
            {
                this.Cplex.SetParam(ILOG.CPLEX.Cplex.DoubleParam.TiLim, this.Configuration.TimeLimit);
            }

            // A relative gap of zero is still sent, because only negative values are skipped.
            if (this.Configuration.MIPGap >= 0)
            {
                this.Cplex.SetParam(ILOG.CPLEX.Cplex.DoubleParam.EpGap, this.Configuration.MIPGap);
            }

            if (this.Configuration.MIPGapAbs >= 0)
            {
                this.Cplex.SetParam(ILOG.CPLEX.Cplex.DoubleParam.EpAGap, this.Configuration.MIPGapAbs);
            }

            if (this.Configuration.OptimalityTolerance > 0)
            {
                this.Cplex.SetParam(ILOG.CPLEX.Cplex.DoubleParam.EpOpt, this.Configuration.OptimalityTolerance);
            }

            if (this.Configuration.TreeMemoryLimit > 0)
            {
                this.Cplex.SetParam(ILOG.CPLEX.Cplex.DoubleParam.TreLim, this.Configuration.TreeMemoryLimit);
            }

            // A null or negative limit fails the >= 0 test, so the fixed fallback shown here is
            // sent instead.
            this.Cplex.SetParam(
                ILOG.CPLEX.Cplex.IntParam.EachCutLim,
                this.Configuration.TypeOfCutLimit >= 0 ? this.Configuration.TypeOfCutLimit.Value : 2100000000);

            // A null or negative aggregation limit is replaced by 3.
            this.Cplex.SetParam(
                ILOG.CPLEX.Cplex.IntParam.AggCutLim,
                this.Configuration.ConstraintAggregationLimitForCutGeneration >= 0 ? this.Configuration.ConstraintAggregationLimitForCutGeneration.Value : 3);

            // Strategy enums are sent as their underlying integer values, so the enum members must
            // match CPLEX's numeric codes.
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.FracCuts, (int)this.Configuration.GomoryFractionalCutStrategy);

            // Negative pass limits are clamped to 0; for example, -5 becomes 0.
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.FracPass, Math.Max(0, this.Configuration.GomoryFractionalCutPassLimit));

            // A candidate limit that is null or zero or below is replaced by 200.
            this.Cplex.SetParam(
                ILOG.CPLEX.Cplex.IntParam.FracCand,
                this.Configuration.GomoryFractionalCutCandidateLimit > 0 ? this.Configuration.GomoryFractionalCutCandidateLimit.Value : 200);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.Covers, (int)this.Configuration.CoverCutStrategy);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.FlowCovers, (int)this.Configuration.FlowCoverCutStrategy);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.BooleanParam.PreInd, this.Configuration.PresolveModel);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.PreslvNd, (int)this.Configuration.NodePresolveStrategy);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.CoeRedInd, (int)this.Configuration.CoefficientReductionStrategy);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.ScaInd, (int)this.Configuration.ScalingStrategy);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.DPriInd, (int)this.Configuration.DualSimplexPricingStrategy);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.DiveType, (int)this.Configuration.MipDiveStrategy);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.VarSel, (int)this.Configuration.MipVariableSelectionStrategy);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.StrongItLim, Math.Max(0, this.Configuration.StrongBranchingIterationLimit));

            // A candidate list limit that is null or zero or below is replaced by 10.
            this.Cplex.SetParam(
                ILOG.CPLEX.Cplex.IntParam.StrongCandLim,
                this.Configuration.StrongBranchingCandidateListLimit > 0 ? this.Configuration.StrongBranchingCandidateListLimit.Value : 10);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.DisjCuts, (int)this.Configuration.DisjunctiveCutStrategy);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.BooleanParam.PerInd, this.Configuration.ForcePerturbation);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.PerLim, Math.Max(0, this.Configuration.SimplexPerturbationLimit));

            // Perturbation constants below 1e-08 are replaced by 1e-06, so 1e-09 becomes 1e-06
            // while 1e-07 is kept.
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.DoubleParam.EpPer, this.Configuration.PerturbationConstant >= 1e-08 ? this.Configuration.PerturbationConstant : 1e-06);

            // Frequencies are clamped to at least -1, so -3 becomes -1 and 0 or more pass
            // unchanged.
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.LongParam.HeurFreq, Math.Max(-1, this.Configuration.MipHeuristicFrequency));

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.Probe, (int)this.Configuration.MipProbingLevel);

            // A probing time that is null or zero or below is replaced by the very large value
            // 1e+75.
            this.Cplex.SetParam(
                ILOG.CPLEX.Cplex.DoubleParam.ProbeTime,
                this.Configuration.TimeSpentProbing > 0 ? this.Configuration.TimeSpentProbing.Value : 1e+75);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.FPHeur, (int)this.Configuration.FeasibilityPumpStrategy);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.LongParam.RINSHeur, Math.Max(-1, this.Configuration.RinsHeuristicFrequency));

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.NodeSel, (int)this.Configuration.MipNodeSelectionStrategy);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.Symmetry, (int)this.Configuration.SymmetryBreakingEffort);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.ZeroHalfCuts, (int)this.Configuration.ZeroHalfCutStrategy);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.Cliques, (int)this.Configuration.CliequeCutStrategy);

            // A cut row factor that is null or zero or below is replaced by 4.
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.DoubleParam.CutsFactor, this.Configuration.CutRowFactor > 0 ? this.Configuration.CutRowFactor.Value : 4);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.FlowPaths, (int)this.Configuration.FlowPathCutStrategy);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.GUBCovers, (int)this.Configuration.GubCoverCutStrategy);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.BooleanParam.LBHeur, this.Configuration.LocalBranchingHeuristic);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.MCFCuts, (int)this.Configuration.MultiCommodityFlowCutStrategy);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.MIPEmphasis, (int)this.Configuration.MipEmphasisSwitch);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.MIPDisplay, (int)this.Configuration.MipLogDisplayInformation);

            // The node log interval is passed through unchecked.
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.MIPInterval, this.Configuration.MipNodeLogInterval);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.MIRCuts, (int)this.Configuration.MixedIntegerRoundingCutStrategy);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.NodeAlg, (int)this.Configuration.MipSubproblemAlgorithm);

            // Repair attempts are clamped to at least -1.
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.RepairTries, Math.Max(-1, this.Configuration.MipStartRepairAttempts));

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.SiftAlg, (int)this.Configuration.SiftingSubproblemAlgorithm);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.BarAlg, (int)this.Configuration.BarrierAlgorithm);

            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.MIPKappaStats, (int)this.Configuration.MipStrategyKappaStats);
        }

        #region Methods

        /// <summary>
        /// Returns the variable type
        /// </summary>
        private static NumVarType GetType(Variable variable)
        {
            // Chooses the native variable type. Continuous maps to Float. Any other type maps to
            // Bool when its bounds are 0 and 1 within EPSILON, and to Int otherwise.
            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            if (variable.Type == VariableType.Continuous)
            {
                return NumVarType.Float;
            }

            // The bounds, not the declared type, decide between Bool and Int. An Integer variable
            // on [0, 1] becomes Bool, a Binary one on [0, 5] becomes Int, and the dummy on [0, 0]
            // becomes Int.
            var intFix = Math.Abs(variable.LowerBound - 0.0) < ModelScope.Current.EPSILON && Math.Abs(variable.UpperBound - 1.0) < ModelScope.Current.EPSILON;
            return intFix ? NumVarType.Bool : NumVarType.Int;
        }

        #endregion
        #region Fields

        /// <summary>
        ///     The path for the native dll.
        /// </summary>
        private const string DllLocation = "Cplex124.dll";

        /// <summary>
        /// The constraints that are in the CPLEX model.
        /// </summary>
        internal Dictionary<string, IRange> ConstraintsInCplex;

        /// <summary>
        /// The native Cplex instance.
        /// </summary>
        internal ILOG.CPLEX.Cplex Cplex;

        /// <summary>
        /// The cplex implementation of the aborting mechanism.
        /// </summary>
        internal ILOG.CPLEX.Cplex.Aborter CplexAborter;

        /// <summary>
        /// The cplex callback instance.
        /// </summary>
        internal BranchCallback CplexBranchCallback;

        /// <summary>
        /// The expression visitor.
        /// </summary>
        internal IExpressionVisitor<INumExpr> ExpressionVisitor;

        /// <summary>
        /// The numeric expression visitor.
        /// </summary>
        internal NumExprVisitor NumExprVisitor;

        /// <summary>
        /// The variables that are in the CPLEX model.
        /// </summary>
        internal Dictionary<string, INumVar> VariablesInCplex;

        /// <summary>
        /// Holds at most one active type conversion per variable name, so ChangeVariableType can
        /// remove the previous conversion before adding another.
        /// </summary>
        private Dictionary<string, IConversion> conversionsInCplex = new Dictionary<string, IConversion>();

        #endregion
        #region Native Methods

        /// <summary>
        /// Each declaration binds to the exported C function of the same name in the library named
        /// by DllLocation. The library is loaded on first call, so a missing DLL only shows up as
        /// an exception at that point.
        /// </summary>
        [DllImport(DllLocation, EntryPoint = "CPXchgprobname")]
        internal static extern int CPXchgprobname(IntPtr env, IntPtr lp, string probname);

        [DllImport(DllLocation, EntryPoint = "CPXcloseCPLEX")]
        internal static extern int CPXcloseCPLEX(ref IntPtr env);

        [DllImport(DllLocation, EntryPoint = "CPXcreateprob")]
        internal static extern IntPtr CPXcreateprob(IntPtr env, ref int status, string name);

        [DllImport(DllLocation, EntryPoint = "CPXfreeprob")]
        internal static extern int CPXfreeprob(IntPtr env, ref IntPtr lp);

        [DllImport(DllLocation, EntryPoint = "CPXgeterrorstring")]
        internal static extern IntPtr CPXgeterrorstring(IntPtr env, int errcode, StringBuilder buffer);

        [DllImport(DllLocation, EntryPoint = "CPXopenCPLEX")]
        internal static extern IntPtr CPXopenCPLEX(ref int statusP);

        [DllImport(DllLocation, EntryPoint = "CPXpreslvwrite")]
        internal static extern int CPXpreslvwrite(IntPtr env, IntPtr lp, string filenameStr, ref double objoffP);

        [DllImport(DllLocation, EntryPoint = "CPXreadcopyprob")]
        internal static extern int CPXreadcopyprob(IntPtr env, IntPtr lp, string filenameStr, string filetypeStr);

        [DllImport(DllLocation, EntryPoint = "CPXwriteprob")]
        internal static extern int CPXwriteprob(IntPtr env, IntPtr lp, string filename, string filetype);

        #endregion
        #region Public Methods and Operators

        /// <summary>
        ///     Aborts the current solve.
        /// </summary>
        public override void Abort()
        {
            // Cancellation goes through the aborter that ConfigureCallbacks attached to the
            // current instance.
            lock (this._busyLock)
            {
                this.CplexAborter.Abort();
            }
        }

        #endregion
        #region Public Methods and Operators

        /// <summary>
        /// Removes all added variables and constraints which are currently in the solver instance 
        /// and resets the SolverModel without setting configurations and callback new.
        /// </summary>
        public override void ClearLastModel()
        {
            // Empties the native model but keeps the Cplex instance, its parameters and its
            // callbacks.
            lock (this._busyLock)
            {
                this._model = null;
                this.Cplex.SetName(String.Empty);
                this.Cplex.SetWarning(null);
                this.Cplex.ClearModel();
                this.conversionsInCplex.Clear();
                // VariablesInCplex is cleared in place rather than replaced, so the
                // StatusCallback's reference to it stays valid. ConstraintsInCplex is only read by
                // this class and is simply replaced.
                this.VariablesInCplex.Clear();
                this.ConstraintsInCplex = new Dictionary<string, IRange>();
                // The visitor is rebuilt on the emptied maps so that later expressions resolve
                // only variables added after the reset.
                this.NumExprVisitor = new NumExprVisitor(this.VariablesInCplex, this.Cplex);
                this.ExpressionVisitor = this.NumExprVisitor;
            }
        }

        /// <summary>
        /// This method disposes all unmanaged memory, allocated by this instance.
        /// </summary>
        /// <remarks>
        /// This method should be overloaded to free all unmanaged memory like file-handles or native objects.The native aborter should be
        /// managed here if it is created new per solver instance.
        /// </remarks>
        protected override void DisposeCustom()
        {
            // Ends the native instance and unregisters from the model, then suppresses
            // finalization, since nothing is left for a finalizer to release.
            this.Dispose(true);
            GC.SuppressFinalize(this); 
        }
        #endregion
        #region ICanManipulateANativeSolver

        void ICanManipulateANativeSolver.AddConstraint(Constraint constraint)
        {
            if (constraint == null)
            {
                throw new ArgumentNullException("constraint");
            }
            // The lock keeps edits from interleaving with other guarded operations. AddConstraint
            // throws on a duplicate name, because ConstraintsInCplex.Add rejects existing keys.
            lock (this._busyLock)
            {
                this.AddConstraint(constraint);
            }
        }

        void ICanManipulateANativeSolver.AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException("objective");
            }

            lock (this._busyLock)
            {
                this.AddObjective(objective);
            }
        }

        void ICanManipulateANativeSolver.AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }
            lock (this._busyLock)
            {
                this.AddVariable(variable);
            }
        }

        void ICanManipulateANativeSolver.AddVariables(IEnumerable<Variable> variables)
        {
            lock (this._busyLock)
            {
                Console.WriteLine("TODO: Support Batch-Adding in CPLEX 12.4");
                // The order may be made deterministic first. Each variable then goes through the
                // single-item interface method, which takes _busyLock again; this is allowed
                // because C# locks are reentrant for the owning thread.
                foreach (var v in variables.SortValuesIfDeterministicModeEnabled())
                {
                    ((ICanManipulateANativeSolver)this).AddVariable(v);
                }
            }
        }

        void ICanManipulateANativeSolver.AddConstraints(IEnumerable<Constraint> constraints)
        {
            lock (this._busyLock)
            {
                Console.WriteLine("TODO: Support Batch-Adding in CPLEX 12.4");
                // Constraints are added one by one, in the same possibly sorted order, via the
                // locked single-item method.
                foreach (var c in constraints.SortValuesIfDeterministicModeEnabled())
                {
                    ((ICanManipulateANativeSolver)this).AddConstraint(c);
                }
            }
        }

        void ICanManipulateANativeSolver.ChangeConstraintLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException(
                    $@"{nameof(name)} must not be null or white space.",
                    nameof(name));
            }

            lock (this._busyLock)
            {
                // An unknown name throws KeyNotFoundException from the dictionary indexer, and
                // nothing is changed.
                this.ConstraintsInCplex[name].LB = lowerbound;
            }
        }

        void ICanManipulateANativeSolver.ChangeConstraintUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException(
                    $@"{nameof(name)} must not be null or white space.",
                    nameof(name));
            }

            lock (this._busyLock)
            {
                // Only the native range's upper bound changes. The Constraint object in the model
                // keeps its old bound.
                this.ConstraintsInCplex[name].UB = upperbound;
            }
        }

        void ICanManipulateANativeSolver.ChangeVariableLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", "name");
            }
            lock (this._busyLock)
            {
                // Bounds change on the native variable only. A name that was never added throws
                // KeyNotFoundException.
                this.VariablesInCplex[name].LB = lowerbound;
            }
        }

        void ICanManipulateANativeSolver.ChangeVariableType(string name, VariableType type)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", "name");
            }
            lock (this._busyLock)
            {
                // A type change is done by adding a conversion to the model, replacing any earlier
                // conversion of the variable; nothing is added if the variable's original type is
                // requested, and any other type value is ignored.
                IConversion existing;
                // Any earlier conversion of this variable is taken out of CPLEX and forgotten
                // first, so conversions never stack.
                if (this.conversionsInCplex.TryGetValue(name, out existing))
                {
                    this.Cplex.Remove(existing);
                    this.conversionsInCplex.Remove(name);
                }

                if (type.Equals(VariableType.Continuous))
                {
                    if (!this.VariablesInCplex[name].Type.Equals(NumVarType.Float))
                    {
                        this.AddConversion(name, NumVarType.Float);
                    }
                }
                else if (type.Equals(VariableType.Integer))
                {
                    if (!this.VariablesInCplex[name].Type.Equals(NumVarType.Int))
                    {
                        this.AddConversion(name, NumVarType.Int);
                    }
                }
                else if (type.Equals(VariableType.Binary))
                {
                    if (!this.VariablesInCplex[name].Type.Equals(NumVarType.Bool))
                    {
                        this.AddConversion(name, NumVarType.Bool);
                    }
                }
            }
        }

        /// <summary>
        /// Creates the conversion on the stored native variable, adds it to the model and remembers
        /// it under the variable's name. The indexer overwrites any leftover entry instead of
        /// throwing.
        /// </summary>
        private void AddConversion(string name, NumVarType type)
        {
            IConversion conversion = this.Cplex.Conversion(this.VariablesInCplex[name], type);
            this.Cplex.Add(conversion);
            this.conversionsInCplex[name] = conversion;
        }

        void ICanManipulateANativeSolver.ChangeVariableUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", "name");
            }
            lock (this._busyLock)
            {
                // The new upper bound goes straight to the native variable. Integrality is still
                // governed by its type or any active conversion.
                this.VariablesInCplex[name].UB = upperbound;
            }
        }

        void ICanManipulateANativeSolver.RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", "name");
            }
            // Both the interface method and the protected override check their arguments and take
            // the lock. The nested lock is reentrant, so calling one from the other does not
            // deadlock.
            if (this.Cplex == null)
            {
                throw new InvalidOperationException("Cplex instance is null.");
            }
            lock (this._busyLock)
            {
                this.RemoveConstraint(name);
            }
        }

        protected override void RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", "name");
            }
            if (this.Cplex == null)
            {
                throw new InvalidOperationException("Cplex instance is null.");
            }
            lock (this._busyLock)
            {
                // The native range is removed before its map entry. If the name is unknown, the
                // indexer throws and neither is touched.
                this.Cplex.Remove(this.ConstraintsInCplex[name]);
                this.ConstraintsInCplex.Remove(name);
            }
        }
        void ICanManipulateANativeSolver.RemoveObjective()
        {
            lock (this._busyLock)
            {
                // Removes whatever objective the native model currently holds. This depends on
                // GetObjective returning that instance.
                this.Cplex.Remove(this.Cplex.GetObjective());
            }
        }

        void ICanManipulateANativeSolver.RemoveVariable(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", "name");
            }
            lock (this._busyLock)
            {
                // Unknown names are ignored silently, unlike constraint removal, which throws.
                if (this.VariablesInCplex.ContainsKey(name))
                {
                    this.Cplex.Remove(this.VariablesInCplex[name]);

                    // The visitor keeps its own AddedVariables map, and dropping the name there
                    // keeps it in step with VariablesInCplex.
                    if (this.NumExprVisitor.AddedVariables.ContainsKey(name))
                    {
                        this.NumExprVisitor.AddedVariables.Remove(name);
                    }
                    this.VariablesInCplex.Remove(name);
                }
            }
        }
        void ICanManipulateANativeSolver.AddSOS(Dictionary<Variable, double> variableWeights, SOSType type)
        {
            if (variableWeights == null)
            {
                throw new ArgumentNullException("variableWeights");
            }
            // S3 sets are left out here and return without any change.
            if (type == SOSType.S3)
            {
                return;
            }
            lock (this._busyLock)
            {
                var variables = new INumVar[variableWeights.Count];
                var weights = new double[variableWeights.Count];
                var i = 0;
                // The two arrays are filled in parallel in the dictionary's enumeration order, so
                // weight i belongs to variable i. A variable not yet added throws
                // KeyNotFoundException before anything is sent to CPLEX.
                foreach (var pair in variableWeights)
                {
                    variables[i] = this.VariablesInCplex[pair.Key.Name];
                    weights[i] = pair.Value;
                    i++;
                }
                if (type == SOSType.S1)
                {
                    this.Cplex.AddSOS1(variables, weights);
                }
                else if (type == SOSType.S2)
                {
                    this.Cplex.AddSOS2(variables, weights);
                }
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// An event is fired every time the CPLEX solver branches.
        /// </summary>
        /// <param name="e">
        /// The event args containg more specific information depending on when BranchCallback is called.
        /// </param>
        internal void OnBranched(CplexBranchingEventArgs e)
        {
            // Handlers run on the thread the branch callback uses, with this solver as sender.
            // Without subscribers the call does nothing.
            if (this.Branched != null)
            {
                this.Branched(this, e);
            }
        }

        /// <summary>
        ///     Frees up all the memory resources used by the wrapper and the native model.
        /// </summary>
        /// <param name="freeManagedObjectsAlso">
        ///     if set to <c>true</c> [free managed objects also].
        /// </param>
        protected void Dispose(Boolean freeManagedObjectsAlso)
        {
            // The model is unregistered even when only unmanaged cleanup is requested.
            var modelToUnregister = this._model;
            if (modelToUnregister != null)
            {
                ((ICanRegisterSolvers)modelToUnregister).Unregister(this);
            }

            // End runs only for a full dispose with an existing instance, so calling this before
            // any build is harmless.
            if (!freeManagedObjectsAlso || this.Cplex == null)
            {
                return;
            }

            this.Cplex.End();
        }
        protected void AddConstraint(Constraint constraint)
        {

            if (constraint == null)
            {
                throw new ArgumentNullException("constraint");
            }
            // Only non-linear expressions are normalized before the visitor turns them into a
            // Concert expression.
            var expr = constraint.Expression.IsLinear ? constraint.Expression : constraint.Expression.Normalize();
            INumExpr cplexExpr = this.ExpressionVisitor.Visit(expr);

            // Bounds equal within EPSILON give an equality at the upper bound: [5, 5] adds expr ==
            // 5. Anything else, such as [0, 10], adds a ranged row. The native row is stored under
            // the constraint's name, and a duplicate name throws.
            if (Math.Abs(constraint.LowerBound - constraint.UpperBound) < ModelScope.Current.EPSILON)
            {
                this.ConstraintsInCplex.Add(constraint.Name, this.Cplex.AddEq(cplexExpr, constraint.UpperBound, constraint.Name));
            }
            else
            {
                this.ConstraintsInCplex.Add(constraint.Name, this.Cplex.AddRange(constraint.LowerBound, cplexExpr, constraint.UpperBound, constraint.Name));
            }
        }

        /// <summary>
        ///     Adds an objective.
        /// </summary>
        /// <param name="objective">
        ///     The objective.
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///     <paramref name="objective" /> is <see langword="null" />.
        /// </exception>
        protected override void AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException("objective");
            }

            // The objective goes through the same normalization and visitor as constraints, so it
            // may only use variables already in VariablesInCplex.
            var expr = objective.Expression.IsLinear ? objective.Expression : objective.Expression.Normalize();
            INumExpr cplexExpr = this.ExpressionVisitor.Visit(expr);

            try
            {
                // The existing objective is removed so the model holds just one. Any exception
                // while reading or removing it is swallowed, and the new objective is added
                // regardless.
                var old = this.Cplex.GetObjective();
                if (old != null)
                {
                    this.Cplex.Remove(old);
                }
            }
            catch (Exception)
            {
            }
            // Only Minimize maps to Minimize. Every other sense becomes Maximize.
            this.Cplex.AddObjective(
                objective.Sense == TELVOTOR.Modeling.Optimization.Enums.ObjectiveSense.Minimize ? ILOG.Concert.ObjectiveSense.Minimize : ILOG.Concert.ObjectiveSense.Maximize,
                cplexExpr,
                objective.Name);
        }

        /// <summary>
        /// Adds the SOSs from the <see cref="Model"/> to CPLEX.
        /// </summary>
        private void AddSOSSetsFromModel()
        {
            // Copies the model's SOS1 and SOS2 sets the same way AddSOS does. It must run after
            // all variables are added, because each member is looked up by name.
            foreach (var sos1Set in this._model.SOS1Sets)
            {
                var variables = new INumVar[sos1Set.Count];
                var weights = new double[sos1Set.Count];
                var i = 0;
                foreach (var pair in sos1Set)
                {
                    variables[i] = this.VariablesInCplex[pair.Key.Name];
                    weights[i] = pair.Value;
                    i++;
                }

                this.Cplex.AddSOS1(variables, weights);
            }
            foreach (var sos2Set in this._model.SOS2Sets)
            {
                var variables = new INumVar[sos2Set.Count];
                var weights = new double[sos2Set.Count];
                var i = 0;
                foreach (var pair in sos2Set)
                {
                    variables[i] = this.VariablesInCplex[pair.Key.Name];
                    weights[i] = pair.Value;
                    i++;
                }

                this.Cplex.AddSOS2(variables, weights);
            }
        }

        /// <summary>
        /// The native variable keeps the model variable's name and bounds, and its type comes from
        /// GetType. A repeated name throws from Dictionary.Add.
        /// </summary>
        private void AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }
            var type = GetType(variable);
            var cplexVar = this.Cplex.NumVar(variable.LowerBound, variable.UpperBound, type, variable.Name);
            this.VariablesInCplex.Add(variable.Name, cplexVar);
        }

        /// <summary>
        /// The order matters: variables first; then the visitor over the filled map; then the
        /// objective and constraints, which the visitor must resolve; then SOS sets, which look up
        /// variables by name.
        /// </summary>
        private void InitialzeCplexModel(int prioLevel = 0)
        {
            this.conversionsInCplex.Clear();
            this.VariablesInCplex.Clear();
            this.ConstraintsInCplex = new Dictionary<string, IRange>();

            foreach (var variable in this._model.Variables)
            {
                this.AddVariable(variable);
            }

            this.NumExprVisitor = new NumExprVisitor(this.VariablesInCplex, this.Cplex);
            this.ExpressionVisitor = this.NumExprVisitor;

            // Only the merged objective of the given priority level is added. A null result leaves
            // the model without an objective.
            var mergedObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
            if (mergedObjective != null)
            {
                this.AddObjective(mergedObjective);
            }

            foreach (var constraint in this._model.Constraints)
            {
                this.AddConstraint(constraint);
            }

            this.AddSOSSetsFromModel();
        }

        /// <summary>
        ///     Sets the branching priority.
        /// </summary>
        protected override void SetBranchingPriorityAdapterSpecific()
        {
            var varsWithPriorities = this._model.Variables.Where(var => var.BranchingPriority.HasValue).ToList();
            if (varsWithPriorities.Any())
            {
                // priorities are given by an array of integers such that CPLEX branches on variables with highest priority value first
                var lowestValue = varsWithPriorities.Min(v => v.BranchingPriority ?? 0);
                var varArray = varsWithPriorities.Select(var => this.VariablesInCplex[var.Name]).ToArray();
                var priorityArray = varsWithPriorities.Select(var => var.BranchingPriority.Value - lowestValue).ToArray();
                this.Cplex.SetPriorities(varArray, priorityArray);
            }
        }

        /// <summary>
        ///     Sets the branching direction.
        /// </summary>
        protected override void SetBranchingDirectionAdapterSpecific()
        {
            // Only variables with a direction are sent. Any direction other than Down is sent as
            // Up.
            var varsWithDirections = this._model.Variables.Where(var => var.BranchingDirection != BranchingDirection.None).ToList();
            if (varsWithDirections.Any())
            {
                var varArray = varsWithDirections.Select(var => this.VariablesInCplex[var.Name]).ToArray();
                var directionArray = varsWithDirections.Select(
                    var => var.BranchingDirection == BranchingDirection.Down ? ILOG.CPLEX.Cplex.BranchDirection.Down : ILOG.CPLEX.Cplex.BranchDirection.Up).ToArray();
                this.Cplex.SetDirections(varArray, directionArray);
            }
        }

        /// <summary>
        ///     Configures the callbacks.
        /// </summary>
        private void ConfigureCallbacks()
        {
            // Subscribers added after the instance is built are not picked up until the next
            // InitializeSolverInstance, because the callback is only installed when Branched is
            // non-null here.
            if (this.Branched != null)
            {
                this.CplexBranchCallback = new BranchCallback(this);
                this.Cplex.Use(this.CplexBranchCallback);
            }

            // The status callback gets the variable map that exists at this moment;
            // InitialzeCplexModel later fills that same VariablesInCplex dictionary.
            this.Cplex.Use(new StatusCallback(this.Status, this.VariablesInCplex));
            // A new aborter is created for each instance, and Abort acts on this one.
            this.CplexAborter = new ILOG.CPLEX.Cplex.Aborter();
            this.Cplex.Use(this.CplexAborter);
        }

        /// <summary>
        /// Leaves dualValues null for quadratically constrained models. It also stays null for MIPs
        /// without continuous model variables, and when the fixed re-solve fails.
        /// </summary>
        private void GetDualValues(out Dictionary<string, double> dualValues)
        {
            dualValues = null;
            if (this.Cplex.IsQC())
            {
                return;
            }

            // For a pure LP, the dual of every range is read from the solved model and keyed by
            // range name.
            if (!this.Cplex.IsMIP())
            {
                dualValues = new Dictionary<string, double>();
                var enumer = this.Cplex.GetRangeEnumerator();

                // The enumerator is advanced once before the loop, and the loop ends when Current
                // becomes null.
                enumer.MoveNext();

                while (enumer.Current != null)
                {
                    dualValues.Add(((IRange)enumer.Current).Name, this.Cplex.GetDual((IRange)enumer.Current));
                    enumer.MoveNext();
                }

                return;
            }

            // A MIP gets duals from SolveFixed, which re-solves with the integer variables fixed.
            // For an all-continuous model the dummy integer is still present at this point, so
            // IsMIP is true and this branch runs as long as the model has variables.
            if (this._model.Variables.Any(v => v.Type == VariableType.Continuous))
            {
                dualValues = new Dictionary<string, double>();
                var output = this.Cplex.Output();
                // Solver output is silenced during the fixed re-solve and restored once it
                // returns.
                this.Cplex.SetOut(null);
                try
                {
                    this.Cplex.SolveFixed();
                    this.Cplex.SetOut(output);
                    var enumer = this.Cplex.GetRangeEnumerator();

                    enumer.MoveNext();

                    while (enumer.Current != null)
                    {
                        dualValues.Add(((IRange)enumer.Current).Name, this.Cplex.GetDual((IRange)enumer.Current));
                        enumer.MoveNext();
                    }
                }
                catch (Exception ex)
                {
                    // A failed fixed solve is reported on the console, and the partial duals are
                    // discarded.
                    Console.WriteLine(ex.Message);
                    dualValues = null;
                }
            }
        }

        private void SetBestBoundForSolution(Solution solution, int prioLevel)
        {
            try
            {
                // If CPLEX cannot report a bound, the exception is ignored and no entry is written
                // for this priority level.
                solution.BestBoundByPriority[prioLevel] = this.Cplex.BestObjValue;
            }
            catch
            {
                // ignored
            }
        }

        private void SetCutOff(double cutoff, int prioLevel)
        {
            var objective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
            // For minimization the value becomes the upper cutoff (CutUp); otherwise it becomes
            // the lower cutoff (CutLo).
            this.Cplex.SetParam(objective.Sense == TELVOTOR.Modeling.Optimization.Enums.ObjectiveSense.Minimize ? ILOG.CPLEX.Cplex.DoubleParam.CutUp : ILOG.CPLEX.Cplex.DoubleParam.CutLo, cutoff);
        }

        private void SetStartingValues(IDictionary<Variable, double> variableValues)
        {
            // Nothing is sent when no values are given, or when every given variable is
            // continuous. An empty dictionary also returns here, because All on an empty set is
            // true.
            if (variableValues == null || variableValues.Keys.All(v => v.Type == VariableType.Continuous))
            {
                return;
            }

            // Once any non-continuous variable is present, all pairs, continuous ones included,
            // form one MIP start. Each variable is looked up by name.
            var assignments = variableValues.ToArray();
            var vars = assignments.Select(vv => this.VariablesInCplex[vv.Key.Name]).ToArray();
            var values = assignments.Select(vv => vv.Value).ToArray();
            this.Cplex.AddMIPStart(vars, values);
        }

        /// <summary>
        ///     Solves the model with Cplex.
        /// </summary>
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // The variable snapshot is taken before the dummy is added, so the dummy is not among
            // the values read back below.
            var cplexVariables = this.VariablesInCplex.Values.ToArray();
            // Subtracting the model build time moves the start back. If building took 2 s and
            // solving takes 3 s, the reported time is 5 s.
            var start = DateTime.Now - ModelScope.Current.ModelBuildTime;
            var dummyConstraint = this.AddMipDummy();
            this.SetStartingValues(variableValues);

            // The cutoff function is evaluated at each solve, so it can give a fresh value every
            // time.
            if (((ICanSetCutOff)this).SetCutOff != null)
            {
                this.SetCutOff(((ICanSetCutOff)this).SetCutOff(), prioLevel);
            }

            Solution solution;
            bool solved;
            try
            {
                solved = this.Cplex.Solve();
            }
            catch (Exception ex)
            {
                // The exception message goes to the CPLEX output stream if there is one, and to
                // the console unless that stream already is the console, so it is not printed
                // twice.
                if (this.Cplex.Output() != null)
                {
                    this.Cplex.Output().WriteLine(ex.Message);
                }

                if (this.Cplex.Output() != Console.Out)
                {
                    Console.WriteLine(ex.Message);
                }

                solved = false;
            }

            var solverStatus = this.Cplex.GetStatus();
            var end = DateTime.Now - start;

            if (!solved)
            {
                ModelStatus modelStatus;
                // Without a solution, only Infeasible and Unbounded are reported as such. Every
                // other CPLEX status becomes Unknown.
                if (solverStatus == ILOG.CPLEX.Cplex.Status.Infeasible)
                {
                    modelStatus = ModelStatus.Infeasible;
                }
                else if (solverStatus == ILOG.CPLEX.Cplex.Status.Unbounded)
                {
                    modelStatus = ModelStatus.Unbounded;
                }
                else
                {
                    modelStatus = ModelStatus.Unknown;
                }
                // The node count is passed even when no solution values exist.
                solution = new Solution(this._model, end, modelStatus, SolutionStatus.NoSolutionValues, null, null, null, null, this.Cplex.Nnodes);
            }
            else
            {
                var solutionValues = new Dictionary<string, double>();
                Dictionary<string, double> dualValues = null;
                Dictionary<string, double> objectiveValues = null;
                
                var objective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                if (objective != null)
                {
                    objectiveValues = new Dictionary<string, double>();
                    // The objective value is stored under the merged objective's name for this
                    // priority level.
                    objectiveValues.Add(objective.Name, this.Cplex.GetObjValue());
                }

                // Values are read in one call, and position i of vals belongs to
                // cplexVariables[i].
                var vals = this.Cplex.GetValues(cplexVariables);
                var i = 0;
                foreach (var variable in cplexVariables)
                {
                    solutionValues.Add(variable.Name, vals[i]);
                    i++;
                }

                // The dummy's variable name is taken from its constraint, so the dummy can be kept
                // out of the NaN fill below.
                var dummyName = dummyConstraint == null ? string.Empty : dummyConstraint.Expression.Variables.Single().Name;
                // Names in the native map with no value read back are given NaN, so every
                // remaining entry has a value.
                foreach (var name in this.VariablesInCplex.Keys.Except(solutionValues.Keys))
                {
                    if (name != dummyName)
                    {
                        solutionValues.Add(name, double.NaN);
                    }
                }
                
                // Only CPLEX's Optimal status counts as optimal. Any other status with a solution
                // is reported as Feasible.
                var solutionStatus = solverStatus == ILOG.CPLEX.Cplex.Status.Optimal ? SolutionStatus.Optimal : SolutionStatus.Feasible;
                
                if (this.Configuration.CalculateDuals)
                {
                    this.GetDualValues(out dualValues);

                    if (dualValues != null && dummyConstraint != null)
                    {
                        // The dummy's row is dropped from the duals, so callers only see their own
                        // constraints.
                        dualValues.Remove(dummyConstraint.Name);
                    }
                }

                solution = new Solution(this._model, end, ModelStatus.Feasible, solutionStatus, solutionValues, dualValues, objectiveValues, null, this.Cplex.Nnodes);
                this.SetBestBoundForSolution(solution, prioLevel);
            }

            // The dummy is removed on every path, including a solve that threw, because the
            // exception was caught above.
            this.RemoveMipDummy(dummyConstraint);
            return solution;
        }

        private void RemoveMipDummy(Constraint dummyConstraint)
        {
            if (dummyConstraint == null)
            {
                return;
            }

            // The dummy constraint goes first, then its variable. An error while removing the
            // variable is ignored.
            this.RemoveConstraint(dummyConstraint.Name);
            try
            {
                ((ICanManipulateANativeSolver)this).RemoveVariable(dummyConstraint.Expression.Variables.Single().Name);
            }
            catch
            {
                // Ignored
            }
        }

        /// <summary>
        /// Returns null when the model has any non-continuous variable. An empty model has none, so
        /// it also gets a dummy.
        /// </summary>
        private Constraint AddMipDummy()
        {
            if (this._model.Variables.Any(v => v.Type != VariableType.Continuous))
            {
                return null;
            }

            // The dummy is an integer variable fixed to 0 by its bounds. Its constraint has equal
            // bounds of 0, so AddConstraint adds it as an equality, and GetType gives Int because
            // [0, 0] is not [0, 1].
            var mipDummy = new Variable(string.Empty, 0, 0, VariableType.Integer);
            var dummyConstraint = new Constraint(mipDummy, string.Empty, 0, 0);

            Console.WriteLine(
                "WARNING: The current model does not contain any Intger or Binary variables. CPLEX currently only accepts MIP models. We'll automatically add a dummy Integer variable with name \"{0}\" and remove it directly after calling Solve() on CPLEX. This is a known bug and tracked in Issue #18859.",
                mipDummy.Name);

            // It goes into the native model only, not the modeling Model, and is tracked in
            // VariablesInCplex and ConstraintsInCplex like any other entry.
            this.AddVariable(mipDummy);
            this.AddConstraint(dummyConstraint);
            return dummyConstraint;
        }
        #endregion
    }
}
