/*
 * Adapts the modeling layer's Model to a CPLEX 12.10 Concert instance. A build resets the native
 * instance and installs its callbacks, then converts variables first (created on parallel
 * workers), then objectives, constraints and SOS sets. Name-keyed dictionaries of native
 * variables, ranges and type conversions are kept as shared state, and every later incremental
 * edit looks up native objects through them, so those edits expect a built model. A solve adds
 * start values and an optional cutoff, runs CPLEX, and turns the outcome into a Solution with
 * variable values, objective values, optional duals and best bounds, or with an infeasibility set.
 * The manipulation entry points, Abort and ClearLastModel take the shared busy lock.
 */
using System;
using System.Collections.Concurrent;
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

using ConflictStatus = ILOG.CPLEX.Cplex.ConflictStatus;

namespace TELVOTOR.Modeling.Optimization.Solver.Cplex1210
{
    using Cplex = ILOG.CPLEX.Cplex;

    /// <summary>
    /// CPLEX solver adapter for TELVOTOR Modeling. Support for CPLEX 12.10 won't break on minor revision updates. However, a new solver must be implemented for
    /// major release changes.
    /// </summary>
    [Solver(SolverName = "Cplex", Version = "12.10", SolverConfiguration = typeof(CplexSolverConfiguration))]
    public class CplexSolver : GenericSolverBase<CplexSolverConfiguration>, ICanManipulateANativeSolver, ICanSetCutOff, ICplexBranchedCallback, IStatus<StatusInfo>
    {
        /// <summary>
        /// Native library file name used by every DllImport declaration at the end of the class.
        /// </summary>
        private const string DllLocation = @"Cplex1210.dll";
        /// <summary>
        /// Maps each model constraint name to its native range. It is filled while constraints are
        /// created on parallel worker threads, hence the concurrent dictionary, and it is read by
        /// the bound-change, removal, dual and IIS code.
        /// </summary>
        internal ConcurrentDictionary<string, IRange> ConstraintsInCplex;

        /// <summary>
        /// Native CPLEX instance; replaced on every build by InitializeSolverInstance and ended on
        /// dispose, so references to it must not be held across builds.
        /// </summary>
        protected Cplex Cplex;
        /// <summary>
        /// Created by ConfigureCallbacks; Abort depends on it, so aborting needs a built instance
        /// first.
        /// </summary>
        internal Cplex.Aborter CplexAborter;
        internal BranchCallback CplexBranchCallback;
        /// <summary>
        /// Turns model expressions into native expressions. It is built with VariablesInCplex, so
        /// it is recreated whenever that dictionary is replaced, as ClearLastModel and
        /// InitializeCplexModel do.
        /// </summary>
        internal IExpressionVisitor<INumExpr> ExpressionVisitor;
        /// <summary>
        /// Maps model variable names to native variables; lookups by name throughout the class
        /// throw KeyNotFoundException for names never added.
        /// </summary>
        internal ConcurrentDictionary<string, INumVar> VariablesInCplex;
        /// <summary>
        /// Holds at most one active type conversion per variable name, so ChangeVariableType can
        /// remove the previous conversion before adding another.
        /// </summary>
        private ConcurrentDictionary<string, IConversion> conversionsInCplex = new ConcurrentDictionary<string, IConversion>();
        /// <summary>
        /// Writer that receives CPLEX output; replaced on each configuration and disposed together
        /// with the solver.
        /// </summary>
        private FileAndConsoleWriter _consoleAndFileOutLogger;

        /// <summary>
        /// Handlers must be attached before a build: ConfigureCallbacks installs the branch
        /// callback only when this event already has subscribers at that moment.
        /// </summary>
        public event EventHandler<CplexBranchingEventArgs> Branched;

        /// <summary>
        /// The current delegate value is handed to the status callback at build time; delegates are
        /// immutable, so handlers added afterwards take effect only on the next build.
        /// </summary>
        public event Action<StatusInfo> Status;

        #region Construction

        /// <summary>
        /// A null configuration is replaced by a default one. The base receives the replacement and
        /// SOS modes this adapter works with, including native hierarchical weighted
        /// multi-objective support, which later decides how objectives are built and evaluated.
        /// </summary>
        public CplexSolver(CplexSolverConfiguration configuration = null) : base(configuration ?? new CplexSolverConfiguration(), NativeMultiObjectiveSupport.HierarchicalWeightedObjectives,
            MinOperatorReplacement.ReplaceWithDefaultMethod, MaxOperatorReplacement.ReplaceWithDefaultMethod, FloorOperatorReplacement.ReplaceWithDefaultMethod,
            CeilOperatorReplacement.ReplaceWithDefaultMethod, AbsOperatorReplacement.ReplaceWithDefaultMethod, NotConstraintReplacement.ReplaceWithDefaultMethod,
            OrConstraintReplacement.ReplaceWithDefaultMethod, ImplicationConstraintReplacement.ReplaceWithDefaultMethod, global::Optimization.Configuration.SOSHandling.Native,
            global::Optimization.Configuration.SOSHandling.Native,
            global::Optimization.Configuration.SOSHandling.Emulated, TriviallyFeasibleConstraintHandling.Native)
        {
        }

        #endregion Construction

        #region IFunctionality<Model,Solution>

        /// <summary>
        /// Optional provider of an objective cutoff; it is called on every solve and its result is
        /// passed to SetCutOff.
        /// </summary>
        Func<double> ICanSetCutOff.SetCutOff { get; set; }

        public override void Abort()
        {
            lock (_busyLock)
            {
                // Requests that a running optimization stop through the aborter installed by
                // ConfigureCallbacks.
                CplexAborter.Abort();
            }
        }

        public override void ClearLastModel()
        {
            lock (_busyLock)
            {
                _model = null;
                // The same native instance is cleared rather than replaced. The name dictionaries
                // and the conversion map are swapped for empty ones, so no earlier native objects
                // remain reachable by name.
                Cplex.SetName(string.Empty);
                Cplex.SetWarning(null);
                Cplex.ClearModel();
                conversionsInCplex = new ConcurrentDictionary<string, IConversion>();
                VariablesInCplex = new ConcurrentDictionary<string, INumVar>();
                ConstraintsInCplex = new ConcurrentDictionary<string, IRange>();
                // A new visitor is created with the fresh variable dictionary and the cleared
                // instance, so expressions added afterwards resolve against variables added after
                // the clear.
                ExpressionVisitor = new NumExprVisitor(VariablesInCplex, Cplex);
            }
        }

        protected override void DisposeCustom()
        {
            // Performs the full managed cleanup and suppresses finalization for this object.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion IFunctionality<Model,Solution>

        #region ICanManipulateANativeSolver

        void ICanManipulateANativeSolver.AddConstraint(Constraint constraint)
        {
            if (constraint == null)
            {
                throw new ArgumentNullException(nameof(constraint));
            }

            lock (_busyLock)
            {
                // Reuses a native range already known under the same name instead of creating a
                // second one.
                AddConstraintToCplexModel(constraint);
            }
        }

        void ICanManipulateANativeSolver.AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException(nameof(objective));
            }

            lock (_busyLock)
            {
                AddObjective(objective);
            }
        }

        void ICanManipulateANativeSolver.AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            lock (_busyLock)
            {
                AddVariableToCplexModel(variable);
            }
        }

        void ICanManipulateANativeSolver.AddVariables(IEnumerable<Variable> variables)
        {
            lock (_busyLock)
            {
                // The input passes through SortValuesIfDeterministicModeEnabled before creation;
                // the resulting sequence is the order in which the native variables are added.
                CreateAndAddVariablesToCplex(variables.SortValuesIfDeterministicModeEnabled());
            }
        }

        void ICanManipulateANativeSolver.AddConstraints(IEnumerable<Constraint> constraints)
        {
            lock (_busyLock)
            {
                CreateAndAddConstraintsToCplex(constraints.SortValuesIfDeterministicModeEnabled());
            }
        }

        private void AddVariableToCplexModel(Variable variable)
        {
            var cplexVariable = default(INumVar);
            // An existing native variable with this name is added again instead of creating a
            // duplicate; otherwise a new one is created and recorded in VariablesInCplex.
            if (VariablesInCplex.ContainsKey(variable.Name))
            {
                cplexVariable = VariablesInCplex[variable.Name];
            }
            else
            {
                cplexVariable = CreateCplexVariable(variable);
            }

            Cplex.Add(cplexVariable);
        }

        private void CreateAndAddVariablesToCplex(IEnumerable<Variable> variables)
        {
            // Select is lazy: the native variables are only created when
            // AddCplexVariablesToCplexModel enumerates the sequence, and that enumeration runs on
            // parallel workers.
            var cplexVariables = variables.Select(CreateCplexVariable);
            AddCplexVariablesToCplexModel(cplexVariables);
        }

        /// <summary>
        /// Adds the given Constraint to the Cplex model.
        /// </summary>
        /// <param name="constraint">Constraint</param>
        private void AddConstraintToCplexModel(Constraint constraint)
        {
            var cplexConstraint = default(IRange);
            // Same reuse rule as for variables: a range stored under this name is added again,
            // otherwise a new one is created and recorded.
            if (ConstraintsInCplex.ContainsKey(constraint.Name))
            {
                cplexConstraint = ConstraintsInCplex[constraint.Name];
            }
            else
            {
                cplexConstraint = CreateCplexConstraint(constraint);
            }

            Cplex.Add(cplexConstraint);
        }

        private void CreateAndAddConstraintsToCplex(IEnumerable<Constraint> constraints)
        {
            // The busy lock is taken again even though callers already hold it; C# locks are
            // re-entrant on the same thread, so this does not block. The PLINQ worker threads that
            // create ranges do not take the lock.
            lock (_busyLock)
            {
                // AsOrdered keeps the ranges in input order although CreateCplexConstraint runs on
                // several threads; the actual creation happens during the ToArray in
                // AddCplexConstraintsToCplexModel.
                var cplexConstraints = constraints
                    .AsParallel()
                    .AsOrdered()
                    .Select(CreateCplexConstraint);
                AddCplexConstraintsToCplexModel(cplexConstraints);
            }
        }

        private void AddCplexConstraintsToCplexModel(IEnumerable<IRange> cplexConstraints)
        {
            // Materializing the array forces all pending lazy creation before one batched Add
            // call.
            var addables = cplexConstraints.Cast<IAddable>().ToArray();
            Cplex.Add(addables);
        }

        private void AddCplexVariablesToCplexModel(IEnumerable<INumVar> cplexVariables)
        {
            // The lazy Select from CreateAndAddVariablesToCplex is enumerated here in parallel,
            // with AsOrdered keeping the input order in the resulting array.
            var addables = cplexVariables.AsParallel().AsOrdered().Cast<IAddable>().ToArray();
            Cplex.Add(addables);
        }

        /// <summary>
        /// Sets the lower bound of the given Constraint.
        /// </summary>
        /// <param name="name">name of constraint</param>
        /// <param name="lowerbound">lower bound</param>
        void ICanManipulateANativeSolver.ChangeConstraintLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", nameof(name));
            }

            lock (_busyLock)
            {
                // An unknown name throws KeyNotFoundException from the dictionary indexer; the
                // bound is written straight to the native range.
                ConstraintsInCplex[name].LB = lowerbound;
            }
        }

        /// <summary>
        /// Sets the upper bound of the constraint with the given name.
        /// </summary>
        /// <param name="name">name of constraint</param>
        /// <param name="upperbound">upper bound</param>
        void ICanManipulateANativeSolver.ChangeConstraintUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", nameof(name));
            }

            lock (_busyLock)
            {
                // Same rule as the lower bound: unknown names throw and the value goes directly to
                // the native range.
                ConstraintsInCplex[name].UB = upperbound;
            }
        }

        /// <summary>
        /// Sets the lower bound of the variable with the given name.
        /// </summary>
        /// <param name="name">name of variable</param>
        /// <param name="lowerbound">lower bound</param>
        void ICanManipulateANativeSolver.ChangeVariableLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", nameof(name));
            }

            lock (_busyLock)
            {
                // Unknown variable names throw from the indexer; the bound is set on the native
                // variable itself.
                VariablesInCplex[name].LB = lowerbound;
            }
        }

        /// <summary>
        /// Sets the type (binary, integer or continuous) of the variable with the given name.
        /// </summary>
        /// <param name="name">name of variable</param>
        /// <param name="type">type</param>
        void ICanManipulateANativeSolver.ChangeVariableType(string name, VariableType type)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", nameof(name));
            }

            lock (_busyLock)
            {
                // A type change replaces any earlier conversion of the variable. Asking for the
                // variable's original type only drops that conversion.
                IConversion existing;
                // Example: a variable created as Int and switched to Continuous gets a Float
                // conversion; switching it back to Integer removes that conversion and adds none,
                // because the native type is already Int.
                if (conversionsInCplex.TryRemove(name, out existing))
                {
                    Cplex.Remove(existing);
                }

                // The comparison is against the type the native variable was created with, not
                // against any conversion just removed.
                if (type.Equals(VariableType.Continuous) && !VariablesInCplex[name].Type.Equals(NumVarType.Float))
                {
                    AddConversion(name, NumVarType.Float);
                }
                else if (type.Equals(VariableType.Integer) && !VariablesInCplex[name].Type.Equals(NumVarType.Int))
                {
                    AddConversion(name, NumVarType.Int);
                }
                else if (type.Equals(VariableType.Binary) && !VariablesInCplex[name].Type.Equals(NumVarType.Bool))
                {
                    AddConversion(name, NumVarType.Bool);
                }
            }
        }

        private void AddConversion(string name, NumVarType type)
        {
            // The conversion is added to the model and remembered by name, so the next type change
            // can remove it.
            var conversion = Cplex.Conversion(VariablesInCplex[name], type);
            Cplex.Add(conversion);
            conversionsInCplex[name] = conversion;
        }

        /// <summary>
        /// Sets the upper bound of the variable with the given name.
        /// </summary>
        /// <param name="name">name of variable</param>
        /// <param name="upperbound">upper bound</param>
        void ICanManipulateANativeSolver.ChangeVariableUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", nameof(name));
            }

            lock (_busyLock)
            {
                // Unknown names throw from the indexer; the bound is set on the native variable
                // itself.
                VariablesInCplex[name].UB = upperbound;
            }
        }

        /// <summary>
        /// Removes a linear constraint by it's name from the CPLEX model
        /// </summary>
        /// <param name="name">Name</param>
        void ICanManipulateANativeSolver.RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", nameof(name));
            }

            // Both this entry point and the protected overload check the name and the instance, so
            // callers of either get the same argument errors.
            if (Cplex == null)
            {
                throw new InvalidOperationException("Cplex instance is null.");
            }

            lock (_busyLock)
            {
                RemoveConstraint(name);
            }
        }

        protected override void RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", nameof(name));
            }

            if (Cplex == null)
            {
                throw new InvalidOperationException("Cplex instance is null.");
            }

            lock (_busyLock)
            {
                // The native range is removed before the dictionary entry; an unknown name throws
                // from the indexer and leaves both unchanged.
                Cplex.Remove(ConstraintsInCplex[name]);
                IRange range;
                ConstraintsInCplex.TryRemove(name, out range);
            }
        }

        /// <summary>
        /// Removes the current objective from the Cplex model
        /// </summary>
        void ICanManipulateANativeSolver.RemoveObjective()
        {
            lock (_busyLock)
            {
                // Removes the objective the native instance currently reports.
                Cplex.Remove(Cplex.GetObjective());
            }
        }

        /// <summary>
        /// Removes the variable with the given name from the Cplex model
        /// </summary>
        /// <param name="name">Name</param>
        void ICanManipulateANativeSolver.RemoveVariable(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", nameof(name));
            }

            lock (_busyLock)
            {
                // Unknown names are ignored silently. Failures from the native removal are
                // swallowed so the dictionary entry is still dropped.
                if (VariablesInCplex.ContainsKey(name))
                {
                    try
                    {
                        Cplex.Remove(VariablesInCplex[name]);
                    }
                    catch
                    {
                        /* as model may have been updated before and CPLEX seems to remove affecting constraints automatically */
                    }

                    INumVar var;
                    VariablesInCplex.TryRemove(name, out var);
                }
            }
        }

        void ICanManipulateANativeSolver.AddSOS(Dictionary<Variable, double> variableWeights, SOSType type)
        {
            if (variableWeights == null)
            {
                throw new ArgumentNullException(nameof(variableWeights));
            }

            // S3 not supported
            if (type == SOSType.S3)
            {
                return;
            }

            lock (_busyLock)
            {
                var variables = new INumVar[variableWeights.Count];
                var weights = new double[variableWeights.Count];

                var i = 0;
                // Array positions follow the dictionary's enumeration order; each variable must
                // already exist natively and is looked up by name.
                foreach (var tuple in variableWeights)
                {
                    variables[i] = VariablesInCplex[tuple.Key.Name];
                    weights[i] = tuple.Value;
                    ++i;
                }

                if (type == SOSType.S1)
                {
                    Cplex.AddSOS1(variables, weights);
                }
                else if (type == SOSType.S2)
                {
                    Cplex.AddSOS2(variables, weights);
                }
            }
        }

        /// <summary>
        /// Raises Branched with this solver as sender when any handler is attached.
        /// </summary>
        internal void OnBranched(CplexBranchingEventArgs e)
        {
            if (Branched != null)
            {
                Branched(this, e);
            }
        }

        #endregion ICanManipulateANativeSolver

        #region Dispose

        /// <summary>
        /// Unregisters from the current model even when only unmanaged cleanup is requested; the
        /// native instance and the output writer are released only when freeManagedObjectsAlso is
        /// true.
        /// </summary>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            ((ICanRegisterSolvers)_model)?.Unregister(this);

            if (freeManagedObjectsAlso && Cplex != null)
            {
                Cplex.End();
            }

            if (freeManagedObjectsAlso)
            {
                _consoleAndFileOutLogger?.Dispose();
                _consoleAndFileOutLogger = null;
            }
        }

        #endregion Dispose

        protected override Solution ResolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // Solves the native model again as it stands; nothing is rebuilt.
            return SolveAdapterSpecific(prioLevel, variableValues);
        }

        /// <summary>
        /// No adapter work happens on rebuild; the native model is left as it is.
        /// </summary>
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
        }

        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            if (_model == null)
            {
                throw new InvalidOperationException("Model is null!");
            }

            // The instance must be recreated and callbacks installed before the model is
            // converted, since conversion writes into the new instance.
            InitializeSolverInstance();
            InitializeCplexModel(prioLevel);
        }

        protected override void ExportFileSolverSpecific(FileInfo filteredFileToWrite)
        {
            // CPLEX derives the export format from the file extension, which is why CanExportFile
            // rejects names without one.
            Cplex.ExportModel(filteredFileToWrite.FullName);
        }

        protected override bool CanExportFile(FileInfo outputFile, ExportTime exportTime, bool printHints = false)
        {
            if (!base.CanExportFile(outputFile, exportTime, printHints))
            {
                return false;
            }

            // Example: "model" has no extension and is rejected, while "model.lp" passes; lowering
            // the case does not affect the emptiness test.
            if (string.IsNullOrWhiteSpace((Path.GetExtension(outputFile.FullName) ?? string.Empty).ToLower()))
            {
                if (printHints)
                {
                    Console.WriteLine("File Extension for CPLEXSolverConfiguration.ModelOutputFile musn't be empty.");
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Instantiates a new CPLEX instance and registers this solver at the current model.
        /// </summary>
        private void InitializeSolverInstance()
        {
            // Unregistering and then registering again ties this solver to the current model on
            // each rebuild.
            if (_model != null)
            {
                ((ICanRegisterSolvers)_model).Unregister(this);
            }

            VariablesInCplex = new ConcurrentDictionary<string, INumVar>();
            ConstraintsInCplex = new ConcurrentDictionary<string, IRange>();

            if (_model != null)
            {
                ((ICanRegisterSolvers)_model).Register(this);
            }

            // Ends the previous native instance before replacing it; callbacks are installed on
            // the new one before the name is set.
            Cplex?.End();
            Cplex = new Cplex();
            ConfigureCallbacks();

            // _model must be non-null here; BuildSolverModelAdapterSpecific checks that before
            // calling.
            Cplex.SetName(_model.Name);
        }

        private void InitializeOutput(FileInfo logFile)
        {
            // The previous writer is disposed before a new one is attached, so repeated
            // configuration does not leave earlier writers undisposed.
            _consoleAndFileOutLogger?.Dispose();
            _consoleAndFileOutLogger = null;
            _consoleAndFileOutLogger = new FileAndConsoleWriter(logFile, Configuration.LogToConsole);
            Cplex.SetOut(_consoleAndFileOutLogger);
        }

        protected override void SetConfigurationAdapterSpecific()
        {
            InitializeOutput(Configuration.LogFile);

            // Limits and tolerances in this first group are applied only when positive, or
            // non-negative for the gaps so that a gap of 0 is accepted; otherwise the instance
            // keeps its current value.
            if (Configuration.TimeLimit > 0)
            {
                Cplex.SetParam(Cplex.DoubleParam.TiLim, Configuration.TimeLimit);
            }

            if (Configuration.MIPGap >= 0)
            {
                Cplex.SetParam(Cplex.DoubleParam.EpGap, Configuration.MIPGap);
            }

            if (Configuration.MIPGapAbs >= 0)
            {
                Cplex.SetParam(Cplex.DoubleParam.EpAGap, Configuration.MIPGapAbs);
            }

            if (Configuration.OptimalityTolerance > 0)
            {
                Cplex.SetParam(Cplex.DoubleParam.EpOpt, Configuration.OptimalityTolerance);
            }

            if (Configuration.TreeMemoryLimit > 0)
            {
                Cplex.SetParam(Cplex.DoubleParam.TreLim, Configuration.TreeMemoryLimit);
            }

            Cplex.SetParam(Cplex.Param.Threads, Configuration.Threads);
            // For nullable settings a null value fails the comparison, so null or out-of-range
            // values fall back to the fixed constant written in the same line; for example a null
            // TypeOfCutLimit sends the fallback.
            Cplex.SetParam(Cplex.IntParam.EachCutLim, Configuration.TypeOfCutLimit >= 0 ? Configuration.TypeOfCutLimit.Value : 2100000000);
            Cplex.SetParam(Cplex.IntParam.AggCutLim, Configuration.ConstraintAggregationLimitForCutGeneration >= 0 ? Configuration.ConstraintAggregationLimitForCutGeneration.Value : 3);
            // Strategy enums are passed as their integer values, so those numeric values are
            // exactly what CPLEX receives for each parameter.
            Cplex.SetParam(Cplex.IntParam.FracCuts, (int)Configuration.GomoryFractionalCutStrategy);
            // Pass limits are clamped at 0, so -3 is sent as 0.
            Cplex.SetParam(Cplex.IntParam.FracPass, Math.Max(0, Configuration.GomoryFractionalCutPassLimit));
            Cplex.SetParam(Cplex.IntParam.FracCand, Configuration.GomoryFractionalCutCandidateLimit > 0 ? Configuration.GomoryFractionalCutCandidateLimit.Value : 200);
            Cplex.SetParam(Cplex.IntParam.Covers, (int)Configuration.CoverCutStrategy);
            Cplex.SetParam(Cplex.IntParam.FlowCovers, (int)Configuration.FlowCoverCutStrategy);
            Cplex.SetParam(Cplex.BooleanParam.PreInd, Configuration.PresolveModel);
            Cplex.SetParam(Cplex.IntParam.PreslvNd, (int)Configuration.NodePresolveStrategy);
            Cplex.SetParam(Cplex.IntParam.CoeRedInd, (int)Configuration.CoefficientReductionStrategy);
            Cplex.SetParam(Cplex.IntParam.ScaInd, (int)Configuration.ScalingStrategy);
            Cplex.SetParam(Cplex.IntParam.DPriInd, (int)Configuration.DualSimplexPricingStrategy);
            Cplex.SetParam(Cplex.IntParam.DiveType, (int)Configuration.MipDiveStrategy);
            Cplex.SetParam(Cplex.IntParam.VarSel, (int)Configuration.MipVariableSelectionStrategy);
            Cplex.SetParam(Cplex.IntParam.StrongItLim, Math.Max(0, Configuration.StrongBranchingIterationLimit));
            // Candidate limits must be positive; null or 0 falls back to 10.
            Cplex.SetParam(Cplex.IntParam.StrongCandLim, Configuration.StrongBranchingCandidateListLimit > 0 ? Configuration.StrongBranchingCandidateListLimit.Value : 10);
            Cplex.SetParam(Cplex.IntParam.DisjCuts, (int)Configuration.DisjunctiveCutStrategy);
            Cplex.SetParam(Cplex.BooleanParam.PerInd, Configuration.ForcePerturbation);
            Cplex.SetParam(Cplex.IntParam.PerLim, Math.Max(0, Configuration.SimplexPerturbationLimit));
            // Constants below 1e-8 are replaced by 1e-6; for example 1e-9 becomes 1e-6, while 1e-7
            // is passed unchanged.
            Cplex.SetParam(Cplex.DoubleParam.EpPer, Configuration.PerturbationConstant >= 1e-8 ? Configuration.PerturbationConstant : 1e-6);
            // Frequencies are clamped at -1, so -5 is passed as -1 and larger values are
            // unchanged.
            Cplex.SetParam(Cplex.LongParam.HeurFreq, Math.Max(-1L, Configuration.MipHeuristicFrequency));
            Cplex.SetParam(Cplex.IntParam.Probe, (int)Configuration.MipProbingLevel);
            // A null or non-positive probing time falls back to 1e75.
            Cplex.SetParam(Cplex.DoubleParam.ProbeTime, Configuration.TimeSpentProbing > 0 ? Configuration.TimeSpentProbing.Value : 1e75);
            Cplex.SetParam(Cplex.IntParam.FPHeur, (int)Configuration.FeasibilityPumpStrategy);
            Cplex.SetParam(Cplex.LongParam.RINSHeur, Math.Max(-1L, Configuration.RinsHeuristicFrequency));
            Cplex.SetParam(Cplex.IntParam.NodeSel, (int)Configuration.MipNodeSelectionStrategy);
            Cplex.SetParam(Cplex.IntParam.Symmetry, (int)Configuration.SymmetryBreakingEffort);
            Cplex.SetParam(Cplex.IntParam.ZeroHalfCuts, (int)Configuration.ZeroHalfCutStrategy);
            Cplex.SetParam(Cplex.IntParam.Cliques, (int)Configuration.CliequeCutStrategy);
            // A null or non-positive cut row factor falls back to 4.
            Cplex.SetParam(Cplex.DoubleParam.CutsFactor, Configuration.CutRowFactor > 0 ? Configuration.CutRowFactor.Value : 4);
            Cplex.SetParam(Cplex.IntParam.FlowPaths, (int)Configuration.FlowPathCutStrategy);
            Cplex.SetParam(Cplex.IntParam.GUBCovers, (int)Configuration.GubCoverCutStrategy);
            Cplex.SetParam(Cplex.BooleanParam.LBHeur, Configuration.LocalBranchingHeuristic);
            Cplex.SetParam(Cplex.IntParam.MCFCuts, (int)Configuration.MultiCommodityFlowCutStrategy);
            Cplex.SetParam(Cplex.IntParam.MIPEmphasis, (int)Configuration.MipEmphasisSwitch);
            Cplex.SetParam(Cplex.IntParam.MIPDisplay, (int)Configuration.MipLogDisplayInformation);
            Cplex.SetParam(Cplex.IntParam.MIPInterval, Configuration.MipNodeLogInterval);
            Cplex.SetParam(Cplex.IntParam.MIRCuts, (int)Configuration.MixedIntegerRoundingCutStrategy);
            Cplex.SetParam(Cplex.IntParam.NodeAlg, (int)Configuration.MipSubproblemAlgorithm);
            // Repair attempts are clamped at -1 in the same way as the heuristic frequencies.
            Cplex.SetParam(Cplex.IntParam.RepairTries, Math.Max(-1, Configuration.MipStartRepairAttempts));
            Cplex.SetParam(Cplex.IntParam.SiftAlg, (int)Configuration.SiftingSubproblemAlgorithm);
            Cplex.SetParam(Cplex.IntParam.BarAlg, (int)Configuration.BarrierAlgorithm);
            Cplex.SetParam(Cplex.IntParam.RootAlg, (int)Configuration.RootAlgorithm);
            Cplex.SetParam(Cplex.Param.MIP.Strategy.KappaStats, (int)Configuration.MipStrategyKappaStats);
            Cplex.SetParam(Cplex.Param.OptimalityTarget, (int)Configuration.OptimalityTarget);
        }

        protected override void SetTimelimitAndGapForCurrentStage(int prioLevel, TimeSpan timeoutForStage, double mipGapForStage)
        {
            // Stage values override the global limit and gap set by
            // SetConfigurationAdapterSpecific; a zero or negative timeout or a negative gap leaves
            // the previous setting in place, so an earlier stage's value can carry over.
            if (timeoutForStage > TimeSpan.Zero)
            {
                Cplex.SetParam(Cplex.DoubleParam.TiLim, timeoutForStage.TotalSeconds);
            }

            if (mipGapForStage >= 0)
            {
                Cplex.SetParam(Cplex.DoubleParam.EpGap, mipGapForStage);
            }
        }

        /// <summary>
        /// Maps a model variable to a native type using its bounds as well as its declared type:
        /// any non-continuous variable with bounds 0 and 1 (within EPSILON) becomes Bool, so an
        /// Integer variable on [0, 1] is Bool and a Binary variable on [0, 5] is Int.
        /// </summary>
        private static NumVarType GetType(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            var numType = default(NumVarType);
            if (variable.Type == VariableType.Continuous)
            {
                numType = NumVarType.Float;
            }
            else if (Math.Abs(variable.LowerBound - 0) < ModelScope.Current.EPSILON && Math.Abs(variable.UpperBound - 1) < ModelScope.Current.EPSILON)
            {
                numType = NumVarType.Bool;
            }
            else
            {
                numType = NumVarType.Int;
            }

            return numType;
        }

        #region CreateVariablesAndConstraints

        protected IRange CreateCplexConstraint(Constraint constraint)
        {
            if (constraint == null)
            {
                throw new ArgumentNullException(nameof(constraint));
            }

            // Linear expressions are visited as they are; others are normalized first, so the
            // visitor receives the normalized form.
            var normConstraint = constraint.Expression.IsLinear ? constraint.Expression : constraint.Expression.Normalize();
            var constraintExpression = ExpressionVisitor.Visit(normConstraint);
            var cplexConstraint = default(IRange);
            // Bounds equal within EPSILON give an equality on the upper bound, e.g. bounds 3 and 3
            // give Eq(expr, 3); bounds 0 and 5 give Range(0, expr, 5).
            if (Math.Abs(constraint.LowerBound - constraint.UpperBound) < ModelScope.Current.EPSILON)
            {
                cplexConstraint = Cplex.Eq(constraintExpression, constraint.UpperBound, constraint.Name);
            }
            else
            {
                cplexConstraint = Cplex.Range(constraint.LowerBound, constraintExpression, constraint.UpperBound, constraint.Name);
            }

            // TryAdd keeps the first range stored under a name; a duplicate name still returns the
            // new range, but lookups by name reach only the first.
            ConstraintsInCplex.TryAdd(constraint.Name, cplexConstraint);
            return cplexConstraint;
        }

        protected override void AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException(nameof(objective));
            }

            var normObjExpression = objective.Expression.IsLinear ? objective.Expression : objective.Expression.Normalize();
            var visitedExpression = ExpressionVisitor.Visit(normObjExpression);
            // Any existing objective is removed first, and failures there are ignored, so the new
            // objective is added regardless.
            try
            {
                var cplexObjective = Cplex.GetObjective();
                if (cplexObjective != null)
                {
                    Cplex.Remove(cplexObjective);
                }
            }
            catch (Exception)
            {
            }

            // Model sense is mapped to Concert sense; anything other than Minimize becomes
            // Maximize.
            Cplex.AddObjective(objective.Sense == Enums.ObjectiveSense.Minimize ? ILOG.Concert.ObjectiveSense.Minimize : ILOG.Concert.ObjectiveSense.Maximize, visitedExpression, objective.Name);
        }

        /// <summary>
        /// Adds every SOS1 and SOS2 set of the model; all member variables must already be in
        /// VariablesInCplex, so this runs after variable creation.
        /// </summary>
        private void AddSOSSetsFromModel()
        {
            foreach (var sos1Set in _model.SOS1Sets)
            {
                var cplexVariables = new INumVar[sos1Set.Count];
                var weights = new double[sos1Set.Count];
                var i = 0;
                foreach (var tuple in sos1Set)
                {
                    cplexVariables[i] = VariablesInCplex[tuple.Key.Name];
                    weights[i] = tuple.Value;
                    ++i;
                }

                Cplex.AddSOS1(cplexVariables, weights);
            }

            foreach (var sos2Set in _model.SOS2Sets)
            {
                var cplexVariables = new INumVar[sos2Set.Count];
                var weights = new double[sos2Set.Count];
                var i = 0;
                foreach (var tuple in sos2Set)
                {
                    cplexVariables[i] = VariablesInCplex[tuple.Key.Name];
                    weights[i] = tuple.Value;
                    ++i;
                }

                Cplex.AddSOS2(cplexVariables, weights);
            }
        }

        private INumVar CreateCplexVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            var numType = GetType(variable);
            var cplexVariable = Cplex.NumVar(variable.LowerBound, variable.UpperBound, numType, variable.Name);
            // Recorded by name so expressions, bound changes and later lookups find this native
            // variable; a duplicate name keeps the first entry.
            VariablesInCplex.TryAdd(variable.Name, cplexVariable);
            return cplexVariable;
        }

        #endregion CreateVariablesAndConstraints

        #region PrivateMethods

        private void InitializeCplexModel(int prioLevel = 0)
        {
            var lpEnumerator = Cplex.GetLPMatrixEnumerator();
            lpEnumerator.MoveNext();
            var lp = (ILPMatrix)lpEnumerator.Current;

            // All name maps are reset before conversion, so the fresh native instance starts with
            // empty lookups.
            conversionsInCplex = new ConcurrentDictionary<string, IConversion>();
            VariablesInCplex = new ConcurrentDictionary<string, INumVar>();
            ConstraintsInCplex = new ConcurrentDictionary<string, IRange>();

            Console.WriteLine($"Converting model into native CPLEX model.");
            Console.WriteLine($"Creating and adding {_model.VariablesCount} CPLEX INumVars...");
            // Variables come first: the visitor built on the next line resolves expression
            // variables through VariablesInCplex, and objectives and constraints need it.
            CreateAndAddVariablesToCplex(_model.Variables);
            ExpressionVisitor = new NumExprVisitor(VariablesInCplex, Cplex);
            Console.WriteLine("Adding objective");
            // With native hierarchical support, several objectives go into one native
            // multi-objective and a single one is added directly; otherwise the objectives of
            // prioLevel are merged into one.
            if (_model.Objectives != null && _model.Objectives.Any())
            {
                if (NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives)
                {
                    if (_model.ObjectivesCount > 1)
                    {
                        AddMultipleObjectives(_model.Objectives);
                    }
                    else
                    {
                        AddObjective(_model.Objectives.Single());
                    }
                }
                else
                {
                    var mergedObjective = GetMergedObjectiveForPriorityLevel(prioLevel, true);
                    AddObjective(mergedObjective);
                }
            }
            else
            {
                // A model without objectives gets an empty minimization objective with an empty
                // name.
                AddObjective(new Objective(TELVOTOR.Modeling.Optimization.Expression.EmptyExpression, string.Empty, Enums.ObjectiveSense.Minimize, 0, 1));
            }

            Console.WriteLine($"Creating and adding {_model.ConstraintsCount} CPLEX IRanges...");
            CreateAndAddConstraintsToCplex(_model.Constraints);

            // SOS sets are added last because they look up variables by name.
            AddSOSSetsFromModel();
            Console.WriteLine("Finished conversion to CPLEX API.");
        }

        private void AddMultipleObjectives(IEnumerable<Objective> objectives)
        {
            // Every objective is normalized before visiting here, whether it is linear or not.
            var orderedObjectives = objectives.ToArray();
            var objExpressions = orderedObjectives.Select(o => ExpressionVisitor.Visit(o.Expression.Normalize())).ToArray();

            var priorityLevels = orderedObjectives.Select(o => o.PriorityLevel).ToArray();
            // Priority levels are shifted so the smallest becomes 0; e.g. levels 5, 3, 3 become 2,
            // 0, 0 with their relative order kept.
            var smallestPriorityLevel = priorityLevels.Min();
            for (var i = 0; i < priorityLevels.Length; i++)
            {
                priorityLevels[i] = priorityLevels[i] - smallestPriorityLevel;
            }

            // Each weight is the objective weight times its normalization factor, e.g. weight 2
            // and factor 0.5 give 1.
            var weights = orderedObjectives.Select(o => GetWeightForMinimizeSense(o)).ToArray();
            // Missing tolerances default to EPSILON of the current model scope.
            var relativeTolerances = orderedObjectives.Select(o => o.RelativeTolerance ?? ModelScope.Current.EPSILON).ToArray();
            var absoluteTolerances = orderedObjectives.Select(o => o.AbsoluteTolerance ?? ModelScope.Current.EPSILON).ToArray();
            // The combined objective's name joins the objective names with underscores, e.g. cost
            // and time give cost_time.
            var names = orderedObjectives.Select(o => o.Name).ToArray();

            // create multi-objective
            Cplex.Add(Cplex.Minimize(Cplex.StaticLex(objExpressions, weights, priorityLevels, absoluteTolerances, relativeTolerances, String.Join("_", names))));
        }

        private double GetWeightForMinimizeSense(Objective objective)
        {
            return objective.Weight * objective.NormalizationFactor;
        }

        protected override void SetBranchingPriorityAdapterSpecific()
        {
            // Only variables with a priority are passed to CPLEX.
            var variableWithPriorities = _model.Variables.Where(var => var.BranchingPriority.HasValue).ToList();
            if (variableWithPriorities.Any())
            {
                // ensure values are >= 0
                var lowestValue = variableWithPriorities.Min(v => v.BranchingPriority ?? 0);
                // Priorities are shifted so the lowest becomes 0, e.g. -2, 0, 3 become 0, 2, 5;
                // the relative order is kept.
                var variables = variableWithPriorities.Select(var => VariablesInCplex[var.Name]).ToArray();
                var varPriorities = variableWithPriorities.Select(var => var.BranchingPriority.Value - lowestValue).ToArray();
                Cplex.SetPriorities(variables, varPriorities);
            }
        }

        protected override void SetBranchingDirectionAdapterSpecific()
        {
            // Variables with direction None are left to CPLEX; any other direction that is not
            // Down is passed as Up.
            var variableWithDirections = _model.Variables.Where(var => var.BranchingDirection != BranchingDirection.None).ToList();
            if (variableWithDirections.Any())
            {
                var variables = variableWithDirections.Select(var => VariablesInCplex[var.Name]).ToArray();
                var directions = variableWithDirections
                    .Select(var => var.BranchingDirection == BranchingDirection.Down ? Cplex.BranchDirection.Down : Cplex.BranchDirection.Up)
                    .ToArray();
                Cplex.SetDirections(variables, directions);
            }
        }

        /// <summary>
        /// Compute an IIS (irreducible infeasible set), using the ILOG.Concert.IRange objects.
        /// </summary>
        private ConflictingSet ComputeIIS()
        {
            // Rewrites the native model for conflict refinement: each range is split into a lower
            // and an upper half, the original ranges are removed, and every variable bound becomes
            // a separate candidate, so the result can name which side of which constraint or bound
            // is involved.
            Console.WriteLine("Preparing IIS Model");
            var cplex = Cplex;

            // prepare collections to return if successful
            var returnVariableLowerBounds = new List<Variable>();
            var returnVariableUpperBounds = new List<Variable>();
            var returnConstraintLowerBounds = new List<Constraint>();
            var returnConstraintUpperBounds = new List<Constraint>();
            var returnQuadraticConstraints = new List<IDictionary<Variable, double>>();

            // The snapshots fix one order for both the candidate array and the index decoding
            // below; the dictionaries must not change in between.
            var constraintsInCplexArray = ConstraintsInCplex.ToArray();
            var variablesInCplexArray = VariablesInCplex.ToArray();

            #region extract matrix
            // The original ranges are captured before the split halves are added, so only the
            // originals are removed afterwards.
            var originalAddables = ConstraintsInCplex.Values.ToArray();

            /* extract IIS matrix */
            var iisConstraints =
                constraintsInCplexArray.Select(cic => cplex.AddGe(cic.Value.Expr, cic.Value.LB, $"{cic.Key}_LB"))
                .Concat(constraintsInCplexArray.Select(cic => cplex.AddLe(cic.Value.Expr, cic.Value.UB, $"{cic.Key}_UB")))
                .Concat(variablesInCplexArray.Select(vic => cplex.Bound(vic.Value, NumVarBoundType.Lower)))
                .Concat(variablesInCplexArray.Select(vic => cplex.Bound(vic.Value, NumVarBoundType.Upper)))
                .ToArray();
            #endregion

            #region remove from Cplex

            Console.WriteLine("Updating cplex matrix to IIS Model");
            // Removal happens after ToArray has created the halves from the originals' expressions
            // and bounds; the halves stay in the native model after this method returns.
            cplex.Remove(originalAddables);
            #endregion

            #region refine
            // All candidates get the same preference of 1.0.
            var preferences = new double[iisConstraints.Length];
            for (var i = 0; i < iisConstraints.Length; i++)
            {
                preferences[i] = 1.0;
            }

            Console.WriteLine("Starting IIS Refinement");
            // When refinement does not succeed, empty lists are returned.
            if (cplex.RefineConflict(iisConstraints, preferences))
            {
                Console.WriteLine("Cplex IIS Refinement process finished. Reading results");

                var status = cplex.GetConflict(iisConstraints);

                for (var i = 0; i < iisConstraints.Length; i++)
                {
                    // Excluded candidates are not part of the conflict; every other status is
                    // reported.
                    if (status[i].Equals(ConflictStatus.Excluded))
                    {
                        continue;
                    }

                    // Index layout is [constraint lower halves, constraint upper halves, variable
                    // lower bounds, variable upper bounds]; e.g. with 3 constraints and 2
                    // variables, i = 4 is the upper half of constraint 1, i = 7 the lower bound of
                    // variable 1 and i = 9 its upper bound.
                    if (i < constraintsInCplexArray.Length)
                    {
                        // Lower constraint
                        var constraint = _model.GetConstraint(constraintsInCplexArray[i].Key);
                        returnConstraintLowerBounds.Add(constraint);
                    }
                    else if (i < constraintsInCplexArray.Length * 2)
                    {
                        // Upper constraint
                        var constraint = _model.GetConstraint(constraintsInCplexArray[i - constraintsInCplexArray.Length].Key);
                        returnConstraintUpperBounds.Add(constraint);
                    }
                    else if (i < (constraintsInCplexArray.Length * 2) + variablesInCplexArray.Length)
                    {
                        // Lower Bound variable
                        var variableNumber = i - (constraintsInCplexArray.Length * 2);
                        returnVariableLowerBounds.Add(_model.GetVariable(variablesInCplexArray[variableNumber].Key));
                    }
                    else if (i >= (constraintsInCplexArray.Length * 2) + variablesInCplexArray.Length)
                    {
                        // Upper Bound variable
                        var variableNumber = i - (constraintsInCplexArray.Length * 2) - variablesInCplexArray.Length;
                        returnVariableUpperBounds.Add(_model.GetVariable(variablesInCplexArray[variableNumber].Key));
                    }
                }
            }
            #endregion

            // The quadratic list is always empty here.
            return new ConflictingSet(
                returnVariableUpperBounds,
                returnVariableLowerBounds,
                returnConstraintLowerBounds,
                returnConstraintUpperBounds,
                returnQuadraticConstraints);
        }

        private void ConfigureCallbacks()
        {
            // The branch callback is installed only when Branched has subscribers at build time.
            if (Branched != null)
            {
                CplexBranchCallback = new BranchCallback(this);
                Cplex.Use(CplexBranchCallback);
            }

            // The lambda reads VariablesInCplex at call time, so the callback sees dictionaries
            // replaced after it was installed.
            Cplex.Use(new StatusCallback(Status, () => VariablesInCplex));
            // A new aborter per instance, replacing the one Abort used before.
            CplexAborter = new Cplex.Aborter();
            Cplex.Use(CplexAborter);
        }

        private void GetDualValues(out Dictionary<string, double> dualValues)
        {
            // Null means no duals: quadratic models, and MIPs without continuous variables, return
            // null.
            dualValues = null;

            /* duals cannot be obtained for QPs and QCPs */
            if (Cplex.IsQC())
            {
                return;
            }

            // Pure continuous models read a dual for every native range directly.
            if (!Cplex.IsMIP())
            {
                dualValues = new Dictionary<string, double>();
                var rangesEnumerator = Cplex.GetRangeEnumerator();
                rangesEnumerator.MoveNext();
                // The loop ends when Current is null after the last MoveNext.
                while (rangesEnumerator.Current != null)
                {
                    dualValues.Add(((IRange)rangesEnumerator.Current).Name, Cplex.GetDual((IRange)rangesEnumerator.Current));
                    rangesEnumerator.MoveNext();
                }

                return;
            }

            // For a MIP, duals are taken from the fixed problem and only when continuous variables
            // remain; this check uses the model's variables.
            var hasContinuousVariables = _model.Variables.Any(v => v.Type == VariableType.Continuous);
            if (!hasContinuousVariables)
            {
                return;
            }

            dualValues = new Dictionary<string, double>();

            /* deactivate the console output for getting the dual values, as we fix int-variables for this step and this create confusion */
            var previousConsoleOutput = Cplex.Output();
            // Output is silenced while the fixed problem is solved and restored right after
            // SolveFixed returns.
            Cplex.SetOut(null);
            try
            {
                // SolveFixed solves the problem with the integer variables fixed, after which
                // duals can be read from the ranges.
                Cplex.SolveFixed();
                Cplex.SetOut(previousConsoleOutput);
                var rangesEnumerator = Cplex.GetRangeEnumerator();
                rangesEnumerator.MoveNext();
                while (rangesEnumerator.Current != null)
                {
                    dualValues.Add(((IRange)rangesEnumerator.Current).Name, Cplex.GetDual((IRange)rangesEnumerator.Current));
                    rangesEnumerator.MoveNext();
                }
            }
            catch (Exception ex)
            {
                // Any failure logs the message and returns null rather than partial duals.
                Console.WriteLine(ex.Message);
                dualValues = null;
            }
        }

        private void SetBestBoundForSolution(Solution solution, int prioLevel)
        {
            try
            {
                // With native multi-objective support and more than one stage, a bound is read per
                // stage index; e.g. if the ordered stages are 10 then 5, level 10 reads index 0
                // and level 5 index 1.
                if (NativeMultiObjectiveSupport > NativeMultiObjectiveSupport.None && _model.ObjectiveStagesCount > 1)
                {
                    // in this case do not consider prioLevel parameter at all - in this case, please note that we don't know which objective
                    // causes the worst tolerances (maybe poor tolerances for first objective even if user is currently solving the second objective)
                    var activePriorityLevelsAndCallbackIndexes = _model.ObjectiveStagesOrdered.Select((s, i) => new {prioLevel = s, Index = i});
                    foreach (var prioLevelAndCallbackIndex in activePriorityLevelsAndCallbackIndexes)
                    {
                        // don't use GetBestObjValue because this will return inaccurate (?) values when using MultiObjObjective.Weighted
                        var bestBoundForPriority = Cplex.GetMultiObjInfo(Cplex.MultiObjNumInfo.MultiObjBestObjValue, prioLevelAndCallbackIndex.Index);
                        solution.BestBoundByPriority[prioLevelAndCallbackIndex.prioLevel] = bestBoundForPriority;
                    }
                }
                else
                {
                    // With exactly one stage, its level is used instead of the given prioLevel.
                    if (_model.ObjectiveStagesCount == 1)
                    {
                        /* hierarchical weighted objectives support - in this case we have no clear objective negotiated as prioLevel parameter, but there is only one;
                         * use this */
                        prioLevel = _model.ObjectiveStagesOrdered.FirstOrDefault();
                    }

                    // Failures reading bounds are swallowed, leaving BestBoundByPriority without
                    // the entry.
                    solution.BestBoundByPriority[prioLevel] = Cplex.GetBestObjValue();
                }
            }
            catch
            {
                // to change this, we would need to figure out all specific cases in which BestObjValue is not set.
            }
        }

        private void SetCutOff(double cutoff, int prioLevel)
        {
            // The cutoff applies to the merged objective of prioLevel: minimization sets an upper
            // cutoff (CutUp), maximization a lower one (CutLo).
            var mergedObjective = GetMergedObjectiveForPriorityLevel(prioLevel, true);
            Cplex.SetParam(mergedObjective.Sense == Enums.ObjectiveSense.Minimize ? Cplex.DoubleParam.CutUp : Cplex.DoubleParam.CutLo, cutoff);
        }

        private void SetStartingValues(IDictionary<Variable, double> variableValues)
        {
            // Nothing is added for null input or when every given variable is continuous; an empty
            // dictionary also returns here because All is true on empty input.
            if (variableValues == null || variableValues.Keys.All(v => v.Type == VariableType.Continuous))
            {
                return;
            }

            var keyValuePairs = variableValues.ToArray();
            // Each given variable must exist natively under its name; values are passed as one MIP
            // start in dictionary order.
            var cplexVariables = keyValuePairs.Select(vv => VariablesInCplex[vv.Key.Name]).ToArray();
            var values = keyValuePairs.Select(vv => vv.Value).ToArray();
            Cplex.AddMIPStart(cplexVariables, values);
        }

        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // The snapshot is taken before the dummy is added, so the dummy variable's value is
            // not requested.
            var variables = VariablesInCplex.Values.ToArray();
            // The reported span equals solve time plus ModelBuildTime: with a 5 s build and a 10 s
            // solve, beginTime is now minus 5 s and the span computed after solving is 15 s.
            var beginTime = DateTime.Now - ModelScope.Current.ModelBuildTime;

            // The dummy is added before start values and cutoff and removed after the solution is
            // built, on the failing path as well.
            var dummyConstraint = AddMipDummy();
            SetStartingValues(variableValues);

            // The cutoff provider is reached through the interface because the property is
            // implemented explicitly.
            if (((ICanSetCutOff)this).SetCutOff != null)
            {
                SetCutOff(((ICanSetCutOff)this).SetCutOff(), prioLevel);
            }

            bool success;
            try
            {
                success = Cplex.Solve();
            }
            catch (Exception ex)
            {
                // Solve exceptions are written to the CPLEX output and, unless that output is
                // Console.Out, also to the console, so the message is not printed twice; the solve
                // then counts as failed.
                if (Cplex.Output() != null)
                {
                    Cplex.Output().WriteLine(ex.Message);
                }

                if (Cplex.Output() != Console.Out)
                {
                    Console.WriteLine(ex.Message);
                }

                success = false;
            }

            var status = Cplex.GetStatus();
            var timeSpan = DateTime.Now - beginTime;

            Solution solution;
            if (!success)
            {
                // Only Infeasible and Unbounded map to specific model states; every other failing
                // status is Unknown.
                var modelStatus = ModelStatus.Unknown;
                if (status.Equals(Cplex.Status.Infeasible))
                {
                    modelStatus = ModelStatus.Infeasible;
                }
                else if (status.Equals(Cplex.Status.Unbounded))
                {
                    modelStatus = ModelStatus.Unbounded;
                }

                var possibleCompute = (ConflictingSet)null;
                // The IIS is computed only when configured and only for an infeasible status; it
                // rewrites the native model.
                if (modelStatus == ModelStatus.Infeasible && Configuration.ComputeIIS)
                {
                    possibleCompute = ComputeIIS();
                }

                solution = new Solution(
                    _model,
                    timeSpan,
                    modelStatus,
                    SolutionStatus.Infeasible,
                    null,
                    null,
                    null,
                    possibleCompute,
                    Cplex.Nnodes);
            }
            else
            {
                var solvedVariableValues = new Dictionary<string, double>();
                Dictionary<string, double> dualValues = null;
                var objectiveValues = default(Dictionary<string, double>);

                // Values come back in snapshot order and are paired by index with the variables.
                var valuesFromCplex = Cplex.GetValues(variables);
                var i = 0;
                foreach (var var in variables)
                {
                    solvedVariableValues.Add(var.Name, valuesFromCplex[i]);
                    ++i;
                }

                // The dummy variable's name comes from the single variable in its constraint; with
                // no dummy the empty string is used.
                var nameOfDummyVariable = dummyConstraint != null ? dummyConstraint.Expression.Variables.Single().Name : string.Empty;
                // Names in VariablesInCplex but not in the snapshot get NaN, except the dummy
                // variable.
                foreach (var missingVariableName in VariablesInCplex.Keys.Except(solvedVariableValues.Keys))
                {
                    if (missingVariableName == nameOfDummyVariable)
                    {
                        continue;
                    }

                    solvedVariableValues.Add(missingVariableName, double.NaN);
                }

                // With native hierarchical support every model objective is considered, ordered by
                // priority, weight and name; otherwise only the merged objective of prioLevel.
                var objectives = NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives
                    ? _model.Objectives.OrderByDescending(o => o.PriorityLevel).ThenByDescending(o => o.Weight).ThenBy(o => o.Name).ToArray()
                    : new[] {GetMergedObjectiveForPriorityLevel(prioLevel, true)};
                if (objectives.Any())
                {
                    objectiveValues = new Dictionary<string, double>();
                    // One merged value per distinct priority level is stored under the merged
                    // objective's name.
                    foreach (var currentPriorityLevel in objectives.Select(o => o.PriorityLevel).Distinct())
                    {
                        var objective = GetMergedObjectiveForPriorityLevel(currentPriorityLevel, true);
                        var value = objective.Expression.EvaluateRecursive(solvedVariableValues);
                        objectiveValues[objective.Name] = value;
                    }

                    // Each individual objective is then evaluated and stored under its own name,
                    // overwriting a merged value if the names match; without native support only
                    // objectives at or above prioLevel are included.
                    foreach (var objective in CurrentModel.Objectives.Where(o => NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives || o.PriorityLevel >= prioLevel))
                    {
                        objectiveValues[objective.Name] = objective.Expression.EvaluateRecursive(solvedVariableValues);
                    }
                }

                // Any successful non-optimal status is reported as Feasible.
                var solutionStatus = status.Equals(Cplex.Status.Optimal) ? SolutionStatus.Optimal : SolutionStatus.Feasible;

                if (Configuration.CalculateDuals)
                {
                    GetDualValues(out dualValues);
                    if (dummyConstraint != null)
                    {
                        // The dummy constraint's dual is removed so it does not appear in the
                        // result.
                        dualValues?.Remove(dummyConstraint.Name);
                    }
                }

                solution = new Solution(_model, timeSpan, ModelStatus.Feasible, solutionStatus, solvedVariableValues, dualValues, objectiveValues, null, Cplex.Nnodes);
                // Best bounds are attached after construction and may stay missing if CPLEX cannot
                // report them.
                SetBestBoundForSolution(solution, prioLevel);
            }

            RemoveMipDummy(dummyConstraint);
            return solution;
        }

        private void RemoveMipDummy(Constraint dummyConstraint)
        {
            if (dummyConstraint == null)
            {
                return;
            }

            // The constraint is removed first, then its variable; failures removing the variable
            // are ignored.
            RemoveConstraint(dummyConstraint.Name);
            try
            {
                ((ICanManipulateANativeSolver)this).RemoveVariable(dummyConstraint.Expression.Variables.Single().Name);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Temp fix for a bug where if a lazy constraint is added (and cutoff as well) and the native solver does not contain any integer/binary variables, then
        /// we run into an assertion/no output at all.
        /// </summary>
        private Constraint AddMipDummy()
        {
            // Any integer or binary variable in the model skips the dummy; a model with no
            // variables at all gets one.
            if (_model.Variables.Any(v => v.Type != VariableType.Continuous))
            {
                return null;
            }

            // The dummy is an integer variable with bounds 0 and 0 and an empty name, held by an
            // equality constraint with bounds 0 and 0 that is also empty-named, so CPLEX receives
            // at least one integer variable.
            var dummyVariable = new Variable(string.Empty, 0, 0, VariableType.Integer);
            var dummyConstraint = new Constraint(dummyVariable, string.Empty, 0, 0);
            Console.WriteLine(
                $"WARNING: The current model does not contain any Intger or Binary variables. CPLEX currently only accepts MIP models. We'll automatically add a dummy Integer variable with name \"{dummyVariable.Name}\" and remove it directly after calling Solve() on Cplex. This is a known bug and tracked in Issue #18859.");
            // Added through the single-item paths, which reuse native objects already stored under
            // the same name.
            AddVariableToCplexModel(dummyVariable);
            AddConstraintToCplexModel(dummyConstraint);
            return dummyConstraint;
        }

        #endregion PrivateMethods

        #region Explicit Implementations

        /// <summary>
        /// Exposes the base class's current model through the manipulation interface.
        /// </summary>
        Model ICanManipulateANativeSolver.CurrentModel => CurrentModel;

        #endregion Explicit Implementations

        #region Cplex Callback Signature Adoption

        /// <summary>
        /// Native entry points of the library named by DllLocation, declared for direct calls with
        /// raw environment and problem handles.
        /// </summary>
        [DllImport(DllLocation)]
        internal static extern int CPXchgprobname(IntPtr env, IntPtr lp, string probname);

        [DllImport(DllLocation)]
        internal static extern int CPXcloseCPLEX(ref IntPtr env);

        [DllImport(DllLocation)]
        internal static extern IntPtr CPXcreateprob(IntPtr env, ref int status, string name);

        [DllImport(DllLocation)]
        internal static extern int CPXfreeprob(IntPtr env, ref IntPtr lp);

        [DllImport(DllLocation)]
        internal static extern IntPtr CPXgeterrorstring(IntPtr env, int errcode, StringBuilder buffer);

        [DllImport(DllLocation)]
        internal static extern IntPtr CPXopenCPLEX(ref int statusP);

        [DllImport(DllLocation)]
        internal static extern int CPXpreslvwrite(IntPtr env, IntPtr lp, string filenameStr, ref double objoffP);

        [DllImport(DllLocation)]
        internal static extern int CPXreadcopyprob(IntPtr env, IntPtr lp, string filenameStr, string filetypeStr);

        [DllImport(DllLocation)]
        internal static extern int CPXwriteprob(IntPtr env, IntPtr lp, string filename, string filetype);

        #endregion Cplex Callback Signature Adoption
    }
}
