/*
 * Translates the library's model into a native CPLEX Concert model, solves it and turns the result
 * back into a Solution. BuildSolverModelAdapterSpecific creates a fresh Cplex instance, installs
 * the callbacks, and then converts the variables, objective, constraints and SOS sets. Along the
 * way it fills name-keyed dictionaries that link model names to native objects. The
 * ICanManipulateANativeSolver members use those dictionaries to edit the native model in place,
 * and SolveAdapterSpecific uses them to read values back. A solve can add a temporary integer
 * dummy, a MIP start and a cutoff. It then collects values, duals, the best bound or an IIS
 * conflict set. Public entry points serialize on _busyLock, and a model must be built before any
 * of them runs.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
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
using Optimization.Configuration;

namespace TELVOTOR.Modeling.Optimization.Solver.Cplex128
{
    using Cplex = ILOG.CPLEX.Cplex;

    /// <summary>
    /// Registers the adapter under the solver name and version, with CplexSolverConfiguration as
    /// its configuration type.
    /// </summary>
    [Solver(SolverName = "Cplex", Version = "12.8", SolverConfiguration = typeof(CplexSolverConfiguration))]
    public class CplexSolver : GenericSolverBase<CplexSolverConfiguration>, ICanManipulateANativeSolver, ICanSetCutOff, ICplexBranchedCallback, IStatus<StatusInfo>
    {
        /// <summary>
        /// File name of the native library used by every DllImport below.
        /// </summary>
        private const string DllLocation = "Cplex128.dll";

        /// <summary>
        /// Raw entry points of the native callable library. They work on environment and problem
        /// pointers directly instead of going through the Concert objects held in Cplex.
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

        /// <summary>
        /// Maps each constraint name to the IRange created for it. It is replaced on every build
        /// and on ClearLastModel, and the removal and bound-change methods look constraints up
        /// here.
        /// </summary>
        internal ConcurrentDictionary<string, IRange> ConstraintsInCplex;

        /// <summary>
        /// The native Concert modeler. Each call to InitializeSolverInstance ends the previous
        /// instance and creates a new one.
        /// </summary>
        protected Cplex Cplex;

        /// <summary>
        /// Installed in ConfigureCallbacks. Abort signals it so that a running Solve stops.
        /// </summary>
        internal Cplex.Aborter CplexAborter;

        /// <summary>
        /// Only created when Branched has subscribers at build time. It forwards branching events
        /// through OnBranched.
        /// </summary>
        internal BranchCallback CplexBranchCallback;

        /// <summary>
        /// Turns library expressions into INumExpr. It captures the current VariablesInCplex, so it
        /// is rebuilt whenever that dictionary is replaced.
        /// </summary>
        internal IExpressionVisitor<INumExpr> ExpressionVisitor;

        /// <summary>
        /// Maps each variable name to its native INumVar. Lookups by name throw
        /// KeyNotFoundException for names that were never added.
        /// </summary>
        internal ConcurrentDictionary<string, INumVar> VariablesInCplex;
        /// <summary>
        /// Holds at most one active IConversion per variable name. Each entry overrides the type of
        /// the original INumVar without changing it.
        /// </summary>
        private ConcurrentDictionary<string, IConversion> conversionsInCplex = new ConcurrentDictionary<string, IConversion>();
        /// <summary>
        /// Owned by this instance: it is replaced in InitializeOutput and disposed in Dispose.
        /// </summary>
        private FileAndConsoleWriter _consoleAndFileOutLogger;

        /// <summary>
        /// Falls back to a default configuration when none is given. It tells the base class which
        /// operators and constraint kinds it must rewrite before they reach this adapter, and how
        /// the three SOS categories and trivially feasible constraints are handled.
        /// </summary>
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
                SOSHandling.Native,
                SOSHandling.Native,
                SOSHandling.Emulated,
                TriviallyFeasibleConstraintHandling.Native)
        {
        }

        /// <summary>
        /// Raised from the branch callback via OnBranched. Subscribers added after a build have no
        /// effect until the next build, because the callback is only installed when this event is
        /// non-null at that time.
        /// </summary>
        public event EventHandler<CplexBranchingEventArgs> Branched;

        /// <summary>
        /// ConfigureCallbacks hands the delegate's value at build time to StatusCallback. Handlers
        /// subscribed later are not seen until the model is rebuilt.
        /// </summary>
        public event Action<StatusInfo> Status;

        /// <summary>
        /// When set, SolveAdapterSpecific calls it before each solve and passes the returned value
        /// to SetCutOff.
        /// </summary>
        Func<double> ICanSetCutOff.SetCutOff { get; set; }

        public override void Abort()
        {
            // Requires a prior build, since CplexAborter is only created in ConfigureCallbacks.
            lock (_busyLock)
            {
                this.CplexAborter.Abort();
            }
        }

        /// <summary>
        /// Resets the native model and all name maps so that a new model can be fed in through the
        /// manipulation interface. The expression visitor is recreated last, because it must
        /// capture the new variable dictionary.
        /// </summary>
        public override void ClearLastModel()
        {
            lock (_busyLock)
            {
                this._model = null;
                this.Cplex.SetName(string.Empty);
                this.Cplex.SetWarning(null);
                this.Cplex.ClearModel();
                this.conversionsInCplex = new ConcurrentDictionary<string, IConversion>();
                this.VariablesInCplex = new ConcurrentDictionary<string, INumVar>();
                this.ConstraintsInCplex = new ConcurrentDictionary<string, IRange>();
                this.ExpressionVisitor = new NumExprVisitor(this.VariablesInCplex, this.Cplex);
            }
        }

        protected override void DisposeCustom()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Validates the argument, then reuses a native constraint with the same name if one
        /// exists, otherwise creates one. C# locks are re-entrant, so the nested lock taken by
        /// helper methods does not deadlock.
        /// </summary>
        void ICanManipulateANativeSolver.AddConstraint(Constraint constraint)
        {
            if (constraint == null)
                throw new ArgumentNullException(nameof(constraint));
            lock (_busyLock)
            {
                this.AddConstraintToCplexModel(constraint);
            }
        }

        void ICanManipulateANativeSolver.AddObjective(Objective objective)
        {
            if (objective == null)
                throw new ArgumentNullException(nameof(objective));
            lock (_busyLock)
            {
                this.AddObjective(objective);
                return;
            }
        }

        void ICanManipulateANativeSolver.AddVariable(Variable variable)
        {
            if (variable == null)
                throw new ArgumentNullException(nameof(variable));
            lock (_busyLock)
            {
                this.AddVariableToCplexModel(variable);
            }
        }

        /// <summary>
        /// Sorts the input first when deterministic mode is enabled, so the native column order is
        /// reproducible.
        /// </summary>
        void ICanManipulateANativeSolver.AddVariables(System.Collections.Generic.IEnumerable<Variable> variables)
        {
            lock (_busyLock)
            {
                this.CreateAndAddVariablesToCplex(variables.SortValuesIfDeterministicModeEnabled());
            }
        }

        void ICanManipulateANativeSolver.AddConstraints(System.Collections.Generic.IEnumerable<Constraint> constraints)
        {
            lock (_busyLock)
            {
                this.CreateAndAddConstraintsToCplex(constraints.SortValuesIfDeterministicModeEnabled());
            }
        }

        /// <summary>
        /// If the name is already known, the stored INumVar is added again instead of a new one
        /// being created. Otherwise CreateCplexVariable creates it and records it in
        /// VariablesInCplex.
        /// </summary>
        private void AddVariableToCplexModel(Variable variable)
        {
            INumVar cplexVariable = null;
            if (this.VariablesInCplex.ContainsKey(variable.Name))
            {
                cplexVariable = this.VariablesInCplex[variable.Name];
            }
            else
            {
                cplexVariable = this.CreateCplexVariable(variable);
            }
            this.Cplex.Add(cplexVariable);
        }

        private void CreateAndAddVariablesToCplex(System.Collections.Generic.IEnumerable<Variable> variables)
        {
            // Select is lazy, so CreateCplexVariable actually runs inside the parallel pipeline of
            // AddCplexVariablesToCplexModel. VariablesInCplex is a ConcurrentDictionary for this
            // reason.
            var cplexVariables = variables.Select(this.CreateCplexVariable);
            this.AddCplexVariablesToCplexModel(cplexVariables);
        }

        /// <summary>
        /// Same reuse-by-name rule as AddVariableToCplexModel, applied to constraints.
        /// </summary>
        private void AddConstraintToCplexModel(Constraint constraint)
        {
            IRange cplexConstraint = null;
            if (this.ConstraintsInCplex.ContainsKey(constraint.Name))
            {
                cplexConstraint = this.ConstraintsInCplex[constraint.Name];
            }
            else
            {
                cplexConstraint = this.CreateCplexConstraint(constraint);
            }
            this.Cplex.Add(cplexConstraint);
        }


        private void CreateAndAddConstraintsToCplex(System.Collections.Generic.IEnumerable<Constraint> constraints)
        {
            lock (_busyLock)
            {
                // Constraints are built in parallel. AsOrdered keeps the resulting array in input
                // order, so the native row order matches the input. Duplicate names produce
                // separate native ranges, but TryAdd keeps only the first one in the map.
                var cplexConstraints = constraints.AsParallel().AsOrdered().Select(this.CreateCplexConstraint);
                AddCplexConstraintsToCplexModel(cplexConstraints);
            }
        }

        private void AddCplexConstraintsToCplexModel(System.Collections.Generic.IEnumerable<IRange> cplexConstraints)
        {
            // Materializes the sequence before the single batch Add, which forces every pending
            // CreateCplexConstraint call to complete.
            IAddable[] addables = cplexConstraints.Cast<IAddable>().ToArray();
            this.Cplex.Add(addables);
        }

        private void AddCplexVariablesToCplexModel(System.Collections.Generic.IEnumerable<INumVar> cplexVariables)
        {
            // Enumerating here runs the deferred CreateCplexVariable calls in parallel, and
            // AsOrdered keeps columns in input order.
            var addables = cplexVariables.AsParallel().AsOrdered().Cast<IAddable>().ToArray();
            this.Cplex.Add(addables);
        }

        void ICanManipulateANativeSolver.ChangeConstraintLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException($"{nameof(name)} must not be null or white space.", nameof(name));
            }
            lock (_busyLock)
            {
                // Changes the bound on the live native range, so the next solve sees it without a
                // rebuild. An unknown name throws KeyNotFoundException.
                this.ConstraintsInCplex[name].LB = lowerbound;
            }
        }

        void ICanManipulateANativeSolver.ChangeConstraintUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException($"{nameof(name)} must not be null or white space.", nameof(name));
            }
            lock (_busyLock)
            {
                this.ConstraintsInCplex[name].UB = upperbound;
            }
        }

        void ICanManipulateANativeSolver.ChangeVariableLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentException("name must not be null or white space.", nameof(name));
            lock (_busyLock)
            {
                this.VariablesInCplex[name].LB = lowerbound;
            }
        }

        void ICanManipulateANativeSolver.ChangeVariableType(string name, VariableType type)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentException("name must not be null or white space.", nameof(name));
            lock (_busyLock)
            {
                // A type change replaces any earlier conversion of the variable; the original
                // variable keeps its type.
                IConversion existing;
                // The check below compares against the original INumVar type, not against the
                // removed conversion. For example, an Int variable converted to Float and then set
                // back to Integer ends with no conversion at all.
                if (conversionsInCplex.TryRemove(name, out existing))
                {
                    Cplex.Remove(existing);
                }

                if (type.Equals(VariableType.Continuous))
                {
                    if (!VariablesInCplex[name].Type.Equals(NumVarType.Float))
                    {
                        AddConversion(name, NumVarType.Float);
                    }
                }
                else if (type.Equals(VariableType.Integer))
                {
                    if (!VariablesInCplex[name].Type.Equals(NumVarType.Int))
                    {
                        AddConversion(name, NumVarType.Int);
                    }
                }
                else if (type.Equals(VariableType.Binary))
                {
                    if (!VariablesInCplex[name].Type.Equals(NumVarType.Bool))
                    {
                        AddConversion(name, NumVarType.Bool);
                    }
                }
            }
        }

        /// <summary>
        /// Creates a conversion of the stored variable to the requested type, adds it to the native
        /// model, and records it so that a later type change or reset can remove it.
        /// </summary>
        private void AddConversion(string name, NumVarType type)
        {
            var conversion = Cplex.Conversion(VariablesInCplex[name], type);
            Cplex.Add(conversion);
            conversionsInCplex[name] = conversion;
        }

        void ICanManipulateANativeSolver.ChangeVariableUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentException("name must not be null or white space.", nameof(name));
            lock (_busyLock)
            {
                this.VariablesInCplex[name].UB = upperbound;
            }
        }

        void ICanManipulateANativeSolver.RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentException("name must not be null or white space.", nameof(name));
            // Checked before taking the lock; the protected overload repeats the same checks.
            if (Cplex == null)
                throw new InvalidOperationException("Cplex instance is null.");
            lock (_busyLock)
            {
                this.RemoveConstraint(name);
            }
        }

        protected override void RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentException("name must not be null or white space.", nameof(name));
            if (Cplex == null)
                throw new InvalidOperationException("Cplex instance is null.");
            lock (_busyLock)
            {
                // The native range is removed first. Only then is the map entry dropped, so an
                // unknown name throws before any state changes.
                this.Cplex.Remove(ConstraintsInCplex[name]);
                IRange constraint;
                ConstraintsInCplex.TryRemove(name, out constraint);
            }
        }

        void ICanManipulateANativeSolver.RemoveObjective()
        {
            lock (_busyLock)
            {
                // Removes whatever objective is currently set in the native model.
                this.Cplex.Remove(this.Cplex.GetObjective());
            }
        }

        void ICanManipulateANativeSolver.RemoveVariable(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentException("name must not be null or white space.", nameof(name));
            lock (_busyLock)
            {
                if (this.VariablesInCplex.ContainsKey(name))
                {
                    // Failures from the native removal are ignored. The name is still dropped from
                    // VariablesInCplex, so later lookups by this name fail.
                    try
                    {
                        this.Cplex.Remove(this.VariablesInCplex[name]);
                    }
                    catch
                    {
                    }
                    INumVar variable;
                    this.VariablesInCplex.TryRemove(name, out variable);
                }
            }
        }

        void ICanManipulateANativeSolver.AddSOS(System.Collections.Generic.Dictionary<Variable, double> variableWeights, SOSType type)
        {
            if (variableWeights == null)
                throw new ArgumentNullException(nameof(variableWeights));
            // S3 sets are left out here: the call returns without changing anything.
            if (type == SOSType.S3)
                return;

            lock (_busyLock)
            {
                // Weights are copied in dictionary enumeration order, so each weight stays at the
                // same index as its variable. Every key must already exist in VariablesInCplex.
                var cplexVariables = new INumVar[variableWeights.Count];
                var weights = new double[variableWeights.Count];
                var counter = 0;
                foreach (var entry in variableWeights)
                {
                    cplexVariables[counter] = this.VariablesInCplex[entry.Key.Name];
                    weights[counter] = entry.Value;
                    counter++;
                }

                if (type == SOSType.S1)
                {
                    this.Cplex.AddSOS1(cplexVariables, weights);
                }
                else if (type == SOSType.S2)
                {
                    this.Cplex.AddSOS2(cplexVariables, weights);
                }
            }
        }

        /// <summary>
        /// Called by BranchCallback. Nothing happens when there are no subscribers.
        /// </summary>
        internal void OnBranched(CplexBranchingEventArgs e)
        {
            if (this.Branched != null)
            {
                this.Branched(this, e);
            }
        }

        /// <summary>
        /// The model is unregistered in every case. The native instance and the log writer are
        /// released only when managed objects are freed.
        /// </summary>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            TELVOTOR.Modeling.Optimization.Interfaces.ICanRegisterSolvers model = _model;
            model?.Unregister(this);

            // dispose managed resources
            if (freeManagedObjectsAlso)
            {
                if (this.Cplex != null)
                {
                    this.Cplex.End();
                }

                _consoleAndFileOutLogger?.Dispose();
                _consoleAndFileOutLogger = null;
            }
        }

        /// <summary>
        /// The native model keeps all earlier edits, so a re-solve is simply a new solve of the
        /// current native state.
        /// </summary>
        protected override Solution ResolveAdapterSpecific(
            int prioLevel = 0,
            System.Collections.Generic.IDictionary<Variable, double> variableValues = null) =>
            this.SolveAdapterSpecific(prioLevel, variableValues);

        /// <summary>
        /// Leaves the native model as it is; the manipulation methods above write into it directly.
        /// </summary>
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // do nothing
        }

        /// <summary>
        /// Order matters here. InitializeSolverInstance must run first, because InitialzeCplexModel
        /// adds everything to the new Cplex instance it creates.
        /// </summary>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            if (this._model == null)
                throw new InvalidOperationException("Model is null!");

            this.InitializeSolverInstance();
            this.InitialzeCplexModel( prioLevel);

        }

        protected override void ExportFileSolverSpecific(System.IO.FileInfo filteredFileToWrite)
        {
            this.Cplex.ExportModel(filteredFileToWrite.FullName);
        }

        /// <summary>
        /// Besides the base checks, the output file needs an extension. Cplex.ExportModel picks the
        /// file format from it.
        /// </summary>
        protected override bool CanExportFile(System.IO.FileInfo outputFile, ExportTime exportTime, bool printHints = false)
        {
            if (!base.CanExportFile(outputFile, exportTime, printHints))
                return false;
            var extension = System.IO.Path.GetExtension(outputFile.FullName);
            if (string.IsNullOrWhiteSpace((extension ?? string.Empty).ToLower()))
            {
                if (printHints)
                    Console.WriteLine("File Extension for CPLEXSolverConfiguration.ModelOutputFile mustn't be empty.");
                return false;
            }
            return true;
        }

        private void InitializeSolverInstance()
        {
            if (_model != null && (this._model != null))
            {
                ((ICanRegisterSolvers)_model).Unregister(this);
            }
            // Empty maps for the new instance. InitialzeCplexModel replaces them again before
            // filling them.
            this.VariablesInCplex = new ConcurrentDictionary<string, INumVar>();
            this.ConstraintsInCplex = new ConcurrentDictionary<string, IRange>();
            if (this._model != null)
            {
                ((ICanRegisterSolvers)_model).Register(this);
            }
            // Ends any previous native instance before creating a new one. ConfigureCallbacks must
            // follow the creation, since it installs the callbacks on the new instance.
            this.Cplex?.End();
            this.Cplex = new Cplex();
            this.ConfigureCallbacks();
            this.Cplex.SetName(_model.Name);
        }

        /// <summary>
        /// Disposes the previous writer before creating a new one, then sends all native solver
        /// output to the log file and, when LogToConsole is set, to the console.
        /// </summary>
        private void InitializeOutput(System.IO.FileInfo logFile)
        {
            _consoleAndFileOutLogger?.Dispose();
            _consoleAndFileOutLogger = null;
            _consoleAndFileOutLogger = new FileAndConsoleWriter(logFile, Configuration.LogToConsole);
            Cplex.SetOut(_consoleAndFileOutLogger);
        }

        /// <summary>
        /// Sets the configuration.
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            // Output is redirected first, so that messages produced while parameters are applied
            // go to the new writer.
            this.InitializeOutput(Configuration.LogFile);

            // Each optional numeric setting is applied only when it lies in its valid range;
            // otherwise the parameter keeps the solver's default. For example, a TimeLimit of 0
            // leaves the time limit unset.
            if (this.Configuration.TimeLimit > 0)
                this.Cplex.SetParam(Cplex.DoubleParam.TiLim, this.Configuration.TimeLimit);
            if (this.Configuration.MIPGap >= 0)
                this.Cplex.SetParam(Cplex.DoubleParam.EpGap, this.Configuration.MIPGap);
            if (this.Configuration.MIPGapAbs >= 0)
                this.Cplex.SetParam(Cplex.DoubleParam.EpAGap, this.Configuration.MIPGapAbs);
            if (this.Configuration.OptimalityTolerance > 0)
                this.Cplex.SetParam(Cplex.DoubleParam.EpOpt, this.Configuration.OptimalityTolerance);
            if (this.Configuration.TreeMemoryLimit > 0)
                this.Cplex.SetParam(Cplex.DoubleParam.TreLim, this.Configuration.TreeMemoryLimit);
            this.Cplex.SetParam(Cplex.Param.Threads, this.Configuration.Threads);

            // For nullable settings, a comparison with null evaluates to false, so a missing value
            // selects the literal fallback. For example, a null TypeOfCutLimit yields 2100000000
            // and a null aggregation limit yields 3.
            this.Cplex.SetParam(Cplex.IntParam.EachCutLim, this.Configuration.TypeOfCutLimit >= 0 ? this.Configuration.TypeOfCutLimit.Value : 2100000000);
            this.Cplex.SetParam(Cplex.IntParam.AggCutLim, this.Configuration.ConstraintAggregationLimitForCutGeneration >= 0 ? this.Configuration.ConstraintAggregationLimitForCutGeneration.Value : 3);
            this.Cplex.SetParam(Cplex.IntParam.FracCuts, (int)this.Configuration.GomoryFractionalCutStrategy);
            // Math.Max clamps negative pass limits to 0.
            this.Cplex.SetParam(Cplex.LongParam.FracPass, System.Math.Max(0, this.Configuration.GomoryFractionalCutPassLimit));
            this.Cplex.SetParam(Cplex.IntParam.FracCand, this.Configuration.GomoryFractionalCutCandidateLimit > 0 ? this.Configuration.GomoryFractionalCutCandidateLimit.Value : 200);
            this.Cplex.SetParam(Cplex.IntParam.Covers, (int)this.Configuration.CoverCutStrategy);
            this.Cplex.SetParam(Cplex.IntParam.FlowCovers, (int)this.Configuration.FlowCoverCutStrategy);
            this.Cplex.SetParam(Cplex.BooleanParam.PreInd, this.Configuration.PresolveModel);
            this.Cplex.SetParam(Cplex.IntParam.PreslvNd, (int)this.Configuration.NodePresolveStrategy);
            this.Cplex.SetParam(Cplex.IntParam.CoeRedInd, (int)this.Configuration.CoefficientReductionStrategy);
            this.Cplex.SetParam(Cplex.IntParam.ScaInd, (int)this.Configuration.ScalingStrategy);
            this.Cplex.SetParam(Cplex.IntParam.DPriInd, (int)this.Configuration.DualSimplexPricingStrategy);
            this.Cplex.SetParam(Cplex.IntParam.DiveType, (int)this.Configuration.MipDiveStrategy);
            this.Cplex.SetParam(Cplex.IntParam.VarSel, (int)this.Configuration.MipVariableSelectionStrategy);
            this.Cplex.SetParam(Cplex.LongParam.StrongItLim, System.Math.Max(0, this.Configuration.StrongBranchingIterationLimit));
            this.Cplex.SetParam(Cplex.IntParam.StrongCandLim, this.Configuration.StrongBranchingCandidateListLimit > 0 ? this.Configuration.StrongBranchingCandidateListLimit.Value : 10);
            this.Cplex.SetParam(Cplex.IntParam.DisjCuts, (int)this.Configuration.DisjunctiveCutStrategy);

            this.Cplex.SetParam(Cplex.BooleanParam.PerInd, this.Configuration.ForcePerturbation);
            this.Cplex.SetParam(Cplex.IntParam.PerLim, System.Math.Max(0, this.Configuration.SimplexPerturbationLimit));
            // Any constant below 1e-8, such as 0 or a negative value, is replaced by 1e-6.
            this.Cplex.SetParam(Cplex.DoubleParam.EpPer,
                this.Configuration.PerturbationConstant >= 0.00000001
                    ? this.Configuration.PerturbationConstant
                    : 0.000001);
            // Frequencies below -1 are clamped to -1, so -5 becomes -1.
            this.Cplex.SetParam(Cplex.LongParam.HeurFreq, System.Math.Max(-1, this.Configuration.MipHeuristicFrequency));
            this.Cplex.SetParam(Cplex.IntParam.Probe, (int)this.Configuration.MipProbingLevel);
            // A null or non-positive probing time selects 1e75.
            this.Cplex.SetParam(Cplex.DoubleParam.ProbeTime, this.Configuration.TimeSpentProbing > 0 ? this.Configuration.TimeSpentProbing.Value : 1e75);
            this.Cplex.SetParam(Cplex.IntParam.FPHeur, (int)this.Configuration.FeasibilityPumpStrategy);
            this.Cplex.SetParam(Cplex.LongParam.RINSHeur, System.Math.Max(-1, this.Configuration.RinsHeuristicFrequency));
            this.Cplex.SetParam(Cplex.IntParam.NodeSel, (int)this.Configuration.MipNodeSelectionStrategy);
            this.Cplex.SetParam(Cplex.IntParam.Symmetry, (int)this.Configuration.SymmetryBreakingEffort);
            this.Cplex.SetParam(Cplex.IntParam.ZeroHalfCuts, (int)this.Configuration.ZeroHalfCutStrategy);
            this.Cplex.SetParam(Cplex.IntParam.Cliques, (int)this.Configuration.CliequeCutStrategy);
            this.Cplex.SetParam(Cplex.DoubleParam.CutsFactor, this.Configuration.CutRowFactor > 0 ? this.Configuration.CutRowFactor.Value : 4);
            this.Cplex.SetParam(Cplex.IntParam.FlowPaths, (int)this.Configuration.FlowPathCutStrategy);
            this.Cplex.SetParam(Cplex.IntParam.GUBCovers, (int)this.Configuration.GubCoverCutStrategy);
            this.Cplex.SetParam(Cplex.BooleanParam.LBHeur, this.Configuration.LocalBranchingHeuristic);
            this.Cplex.SetParam(Cplex.IntParam.MCFCuts, (int)this.Configuration.MultiCommodityFlowCutStrategy);
            this.Cplex.SetParam(Cplex.IntParam.MIPEmphasis, (int)this.Configuration.MipEmphasisSwitch);
            this.Cplex.SetParam(Cplex.IntParam.MIPDisplay, (int)this.Configuration.MipLogDisplayInformation);
            this.Cplex.SetParam(Cplex.LongParam.MIPInterval, (long)this.Configuration.MipNodeLogInterval);
            this.Cplex.SetParam(Cplex.IntParam.MIRCuts, (int)this.Configuration.MixedIntegerRoundingCutStrategy);
            this.Cplex.SetParam(Cplex.IntParam.NodeAlg, (int)this.Configuration.MipSubproblemAlgorithm);
            this.Cplex.SetParam(Cplex.IntParam.RepairTries, System.Math.Max(-1, this.Configuration.MipStartRepairAttempts));
            this.Cplex.SetParam(Cplex.IntParam.SiftAlg, (int)this.Configuration.SiftingSubproblemAlgorithm);
            this.Cplex.SetParam(Cplex.IntParam.BarAlg, (int)this.Configuration.BarrierAlgorithm);
            this.Cplex.SetParam(Cplex.IntParam.RootAlg, (int)this.Configuration.RootAlgorithm);
            this.Cplex.SetParam(Cplex.Param.MIP.Strategy.KappaStats, (int)this.Configuration.MipStrategyKappaStats);
            this.Cplex.SetParam(Cplex.Param.OptimalityTarget, (int)this.Configuration.OptimalityTarget);
        }

        /// <summary>
        /// Per-stage values override the configured time limit and gap only when they are set. A
        /// zero timeout or a negative gap leaves the current parameter unchanged.
        /// </summary>
        protected override void SetTimelimitAndGapForCurrentStage(int prioLevel, TimeSpan timeoutForStage, double mipGapForStage)
        {
            if (timeoutForStage > TimeSpan.Zero)
            {
                // TotalSeconds is used because TiLim takes seconds; a 90-second stage sets 90.0.
                this.Cplex.SetParam(Cplex.DoubleParam.TiLim, timeoutForStage.TotalSeconds);
            }

            if (mipGapForStage >= 0)
            {
                this.Cplex.SetParam(Cplex.DoubleParam.EpGap, mipGapForStage);
            }
        }

        /// <summary>
        /// Continuous maps to Float. Any other type becomes Bool only when its bounds are 0 and 1
        /// within EPSILON, otherwise Int. For example, an integer variable with bounds [0, 1]
        /// becomes Bool, while one with bounds [0, 5] becomes Int.
        /// </summary>
        private static NumVarType GetType(Variable variable)
        {
            NumVarType type;

            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            if (variable.Type == VariableType.Continuous)
            {
                type = NumVarType.Float;
            }
            else if (System.Math.Abs(variable.LowerBound - 0) < ModelScope.Current.EPSILON
                     && System.Math.Abs(variable.UpperBound - 1) < ModelScope.Current.EPSILON)
            {
                type = NumVarType.Bool;
            }
            else
            {
                type = NumVarType.Int;
            }
            return type;
        }

        /// <summary>
        /// Creates an IRange from a model constraint.
        /// </summary>
        /// <param name="constraint">The constraint.</param>
        /// <returns>The CPLEX Constraint.</returns>
        protected IRange CreateCplexConstraint(Constraint constraint)
        {
            if (constraint == null)
            {
                throw new ArgumentNullException(nameof(constraint));
            }
            // Non-linear expressions are normalized before the visitor converts them.
            var expression = constraint.Expression.IsLinear ? constraint.Expression : constraint.Expression.Normalize();

            var exprExpression = this.ExpressionVisitor.Visit(expression);

            IRange cplexConstraint;
            // Bounds that are equal within EPSILON produce an equality on UpperBound, so LB 5 and
            // UB 5 give Eq(expr, 5). Any other pair becomes a two-sided range.
            if (System.Math.Abs(constraint.LowerBound - constraint.UpperBound) < ModelScope.Current.EPSILON)
            {
                cplexConstraint = this.Cplex.Eq(exprExpression, constraint.UpperBound, constraint.Name);
            }
            else
            {
                cplexConstraint = this.Cplex.Range(
                    constraint.LowerBound, exprExpression, constraint.UpperBound, constraint.Name);
            }
            // TryAdd does not overwrite, so a second constraint with the same name stays out of
            // the map but is still returned.
            this.ConstraintsInCplex.TryAdd(constraint.Name, cplexConstraint);
            return cplexConstraint;
        }

        /// <summary>
        /// Replaces any existing objective, because the native model keeps only one. Failures while
        /// reading or removing the old objective are ignored.
        /// </summary>
        protected override void AddObjective(Objective objective)
        {
            if (objective == null)
                throw new ArgumentNullException(nameof(objective));
            var expression = objective.Expression.IsLinear ? objective.Expression : objective.Expression.Normalize();

            var exprExpression = this.ExpressionVisitor.Visit(expression);

            try
            {
                var obj = this.Cplex.GetObjective();
                if (obj != null)
                    this.Cplex.Remove(obj);
            }
            catch (Exception)
            {
            }
            this.Cplex.AddObjective(
                objective.Sense == ObjectiveSense.Minimize
                    ? ILOG.Concert.ObjectiveSense.Minimize
                    : ILOG.Concert.ObjectiveSense.Maximize,
                exprExpression,
                objective.Name);
        }

        /// <summary>
        /// Copies every SOS1 and SOS2 set from the model, pairing each variable with its weight at
        /// the same index. All variables must already be in VariablesInCplex.
        /// </summary>
        private void AddSOSSetsFromModel()
        {
            foreach (var sos1 in _model.SOS1Sets)
            {
                var cplexVariables = new INumVar[sos1.Count];
                var weights = new double[sos1.Count];
                var counter = 0;
                foreach (var entry in sos1)
                {
                    cplexVariables[counter] = this.VariablesInCplex[entry.Key.Name];
                    weights[counter] = entry.Value;
                    counter++;
                }
                this.Cplex.AddSOS1(cplexVariables, weights);
            }
            foreach (var sos2 in _model.SOS2Sets)
            {
                var cplexVariables = new INumVar[sos2.Count];
                var weights = new double[sos2.Count];
                var counter = 0;
                foreach (var entry in sos2)
                {
                    cplexVariables[counter] = this.VariablesInCplex[entry.Key.Name];
                    weights[counter] = entry.Value;
                    counter++;
                }
                this.Cplex.AddSOS2(cplexVariables, weights);
            }
        }

        /// <summary>
        /// Gets the cplex variable.
        /// </summary>
        /// <param name="variable">The variable.</param>
        /// <returns>The CPLEX Variable</returns>
        private INumVar CreateCplexVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            // The native variable keeps the model's bounds and name, with its type decided by
            // GetType. It is recorded under its name unless that name is already present.
            var varType = GetType(variable);
            var cplexVariable = this.Cplex.NumVar(variable.LowerBound, variable.UpperBound, varType, variable.Name);
            this.VariablesInCplex.TryAdd(variable.Name, cplexVariable);
            return cplexVariable;
        }

        /// <summary>
        /// Fills the Cplex instance with the data of the model.
        /// </summary>
        private void InitialzeCplexModel(int prioLevel = 0)
        {
            var m = this.Cplex.GetLPMatrixEnumerator();
            m.MoveNext();
            var lp = m.Current as IMPModeler;

            // Fresh maps for this build. Any conversions from an earlier build are discarded.
            this.conversionsInCplex = new ConcurrentDictionary<string, IConversion>();
            this.VariablesInCplex = new ConcurrentDictionary<string, INumVar>();
            this.ConstraintsInCplex = new ConcurrentDictionary<string, IRange>();

            Console.WriteLine("Converting model into native CPLEX model.");

            Console.WriteLine($"Creating and adding {_model.VariablesCount} CPLEX INumVars...");
            // Variables must come first. The expression visitor is built right after with the new
            // variable map, and both the objective and the constraints depend on it.
            CreateAndAddVariablesToCplex(_model.Variables);
            this.ExpressionVisitor = new NumExprVisitor(this.VariablesInCplex, this.Cplex);

            Console.WriteLine("Adding objective");
            // Only the objective merged for the requested priority level is added. When there is
            // none, the native model has no objective.
            Objective objective = GetMergedObjectiveForPriorityLevel(prioLevel, true);
            if (objective != null)
            {
                AddObjective(objective);
            }

            Console.WriteLine($"Creating and adding {_model.ConstraintsCount} CPLEX IRanges...");
            CreateAndAddConstraintsToCplex(_model.Constraints);

            // SOS sets come last, since they look up variables that must already exist.
            this.AddSOSSetsFromModel();
            Console.WriteLine("Finished conversion to CPLEX API.");
        }

        /// <summary>
        /// Priorities are shifted so the smallest becomes 0. For example, priorities 5, 7 and 10
        /// are passed as 0, 2 and 5. Variables without a priority are not passed.
        /// </summary>
        protected override void SetBranchingPriorityAdapterSpecific()
        {
            var varsWithBranchingPrio = _model.Variables.Where(var => var.BranchingPriority.HasValue).ToList();
            if (varsWithBranchingPrio.Any())
            {
                var lowestValue = varsWithBranchingPrio.Min(v => v.BranchingPriority ?? 0);

                var vars = varsWithBranchingPrio.Select(var => this.VariablesInCplex[var.Name]).ToArray();
                var prios = varsWithBranchingPrio.Select(var => var.BranchingPriority.Value - lowestValue).ToArray();
                Cplex.SetPriorities(vars, prios);
            }
        }

        protected override void SetBranchingDirectionAdapterSpecific()
        {
            // Only variables with an explicit direction are passed. Down maps to Down, and any
            // other set value maps to Up.
            var varsWithBranchingDir =
                _model.Variables.Where(var => var.BranchingDirection != BranchingDirection.NotSet).ToList();
            if (varsWithBranchingDir.Any())
            {
                var vars = varsWithBranchingDir.Select(var => this.VariablesInCplex[var.Name]).ToArray();
                var dirs =
                    varsWithBranchingDir.Select(
                        var =>
                            var.BranchingDirection == BranchingDirection.Down
                                ? Cplex.BranchDirection.Down
                                : Cplex.BranchDirection.Up).ToArray();
                Cplex.SetDirections(vars, dirs);
            }
        }

        /// <summary>
        /// Replaces every native range with a separate lower-side and upper-side constraint, then
        /// adds every variable's lower and upper bound as candidates, all with equal preference
        /// 1.0. The conflict refiner can then single out each bound on its own. These changes stay
        /// in the native model after the method returns.
        /// </summary>
        private ConflictingSet ComputeIIS()
        {
            Console.WriteLine("Preparing IIS Model");

            var model = Cplex;

            var conflictingVariableBoundUpper = new System.Collections.Generic.List<Variable>();
            var conflictingVariableBoundLower = new System.Collections.Generic.List<Variable>();
            var conflictingConstraints = new System.Collections.Generic.List<Constraint>();
            var conflictingConstraintsBoundUpper = new System.Collections.Generic.List<Constraint>();

            System.Collections.Generic.List<System.Collections.Generic.IDictionary<Variable, double>> conflictingSOSs =
                new System.Collections.Generic.List<System.Collections.Generic.IDictionary<Variable, double>>();

            var allCics = ConstraintsInCplex.ToArray();
            var allVics = VariablesInCplex.ToArray();

            var cicRanges = ConstraintsInCplex.Values.ToArray();
            // Candidate layout for c constraints and v variables: indices [0, c) are lower sides,
            // [c, 2c) upper sides, [2c, 2c+v) variable lower bounds, and [2c+v, 2c+2v) variable
            // upper bounds. The index mapping below relies on this order.
            var allConflictCandidates =
                allCics.Select(cic => model.AddGe(cic.Value.Expr, cic.Value.LB, $"{cic.Key}_LB"))
                    .Concat(allCics.Select(cic => model.AddLe(cic.Value.Expr, cic.Value.UB, $"{cic.Key}_UB")))
                    .Concat(allVics.Select(vic => model.Bound(vic.Value, NumVarBoundType.Lower)))
                    .Concat(allVics.Select(vic => model.Bound(vic.Value, NumVarBoundType.Upper)))
                    .ToArray();

            Console.WriteLine("Updating cplex matrix to IIS Model");
            // The original ranges are removed so that only the split candidates remain in the
            // model.
            model.Remove(cicRanges);

            var prefs = new double[allConflictCandidates.Length];
            for (var i = 0; i < allConflictCandidates.Length; i++)
            {
                prefs[i] = 1.0;
            }

            Console.WriteLine("Starting IIS Refinement");
            if (model.RefineConflict(allConflictCandidates, prefs))
            {
                Console.WriteLine("Cplex IIS Refinement process finished. Reading results");
                var status = model.GetConflict(allConflictCandidates);

                for (var i = 0; i < allConflictCandidates.Length; i++)
                {
                    // Any status other than Excluded counts as part of the conflict. For example,
                    // with c=3 and v=2, index 7 gives 7-6=1, the second variable's lower bound.
                    if (!object.Equals(status[i], Cplex.ConflictStatus.Excluded))
                    {
                        if (i < allCics.Length)
                        {
                            var lowerbound = this._model.GetConstraint(allCics[i].Key);

                            conflictingConstraints.Add(lowerbound);
                        }
                        else if (i < allCics.Length * 2)
                        {
                            var upperbound = this._model.GetConstraint(allCics[i - allCics.Length].Key);
                            conflictingConstraintsBoundUpper.Add(upperbound);
                        }
                        else if (i < allCics.Length * 2 + allVics.Length)
                        {
                            var correctedIndex = i - allCics.Length * 2;
                            var variablelb = this._model.GetVariable(allVics[correctedIndex].Key);
                            conflictingVariableBoundLower.Add(variablelb);
                        }
                        else if (i >= allCics.Length * 2 + allVics.Length)
                        {
                            var correctedIndex = i - allCics.Length * 2 - allVics.Length;
                            var variableUb = this._model.GetVariable(allVics[correctedIndex].Key);
                            conflictingVariableBoundUpper.Add(variableUb);
                        }
                    }
                }
            }
            return new ConflictingSet(conflictingVariableBoundUpper, conflictingVariableBoundLower, conflictingConstraints, conflictingConstraintsBoundUpper, conflictingSOSs);
        }

        /// <summary>
        /// The branch callback is optional, while the status callback and the aborter are always
        /// installed. The status callback reads VariablesInCplex through a lambda, so it sees the
        /// dictionary that InitialzeCplexModel assigns after this call.
        /// </summary>
        private void ConfigureCallbacks()
        {
            if (this.Branched != null)
            {
                this.CplexBranchCallback = new BranchCallback(this);
                this.Cplex.Use(this.CplexBranchCallback);
            }
            this.Cplex.Use(new StatusCallback(Status, () => VariablesInCplex));
            this.CplexAborter = new Cplex.Aborter();
            this.Cplex.Use(this.CplexAborter);
        }

        /// <summary>
        /// Leaves the result null for quadratically constrained models and for MIPs without
        /// continuous variables. A plain LP yields the dual of every range, keyed by range name.
        /// </summary>
        private void GetDualValues(out System.Collections.Generic.Dictionary<string, double> dualValues)
        {
            dualValues = null;
            if (!this.Cplex.IsQC())
            {
                if (!this.Cplex.IsMIP())
                {
                    dualValues = new System.Collections.Generic.Dictionary<string, double>();
                    var enumerator = this.Cplex.GetRangeEnumerator();
                    enumerator.MoveNext();
                    // The enumerator is advanced once before the loop, and iteration ends when
                    // Current becomes null.
                    while (enumerator.Current != null)
                    {
                        dualValues.Add(((IAddable)(IRange)enumerator.Current).Name, this.Cplex.GetDual((IRange)enumerator.Current));
                        enumerator.MoveNext();
                    }
                }
                else
                {
                    if (_model.Variables.Any(v => v.Type == VariableType.Continuous))
                    {
                        dualValues = new System.Collections.Generic.Dictionary<string, double>();
                        // For a MIP, SolveFixed re-solves with the integer variables fixed, so
                        // that duals exist. Output is muted during that re-solve. Any failure is
                        // reported on the console and yields null.
                        var textWriter = this.Cplex.Output();
                        this.Cplex.SetOut(null);
                        try
                        {
                            this.Cplex.SolveFixed();
                            this.Cplex.SetOut(textWriter);
                            var enumerator = this.Cplex.GetRangeEnumerator();
                            enumerator.MoveNext();
                            while (enumerator.Current != null)
                            {
                                dualValues.Add(((IAddable)(IRange)enumerator.Current).Name,
                                    this.Cplex.GetDual((IRange)enumerator.Current));
                                enumerator.MoveNext();
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                            dualValues = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Failures while reading the best bound are ignored, which leaves the entry for this
        /// priority level unset.
        /// </summary>
        private void SetBestBoundForSolution(Solution solution, int prioLevel)
        {
            try
            {

                solution.BestBoundByPriority[prioLevel] = Cplex.GetBestObjValue();
            }
            catch
            {
            }
        }

        /// <summary>
        /// For a minimization the value becomes an upper cutoff (CutUp), otherwise a lower cutoff
        /// (CutLo). This requires a merged objective at the given level.
        /// </summary>
        private void SetCutOff(double cutoff, int prioLevel)
        {
            Objective objective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
            this.Cplex.SetParam(
                objective.Sense == ObjectiveSense.Minimize ? Cplex.DoubleParam.CutUp : Cplex.DoubleParam.CutLo, cutoff);
        }

        /// <summary>
        /// Skipped when no values are given or when all given variables are continuous. Otherwise
        /// every given pair, continuous ones included, becomes one MIP start.
        /// </summary>
        private void SetStartingValues(System.Collections.Generic.IDictionary<Variable, double> variableValues)
        {
            if (variableValues == null ||
                variableValues.Keys.All(v => v.Type == VariableType.Continuous))
            {
                return;
            }

            var tmpVaribles = variableValues.ToArray();
            var cplexVariables = tmpVaribles.Select(vv => this.VariablesInCplex[vv.Key.Name]).ToArray();
            var values = tmpVaribles.Select(vv => vv.Value).ToArray();
            this.Cplex.AddMIPStart(cplexVariables, values);
        }

        protected override Solution SolveAdapterSpecific(
            int prioLevel = 0,
            System.Collections.Generic.IDictionary<Variable, double> variableValues = null)
        {
            // The variable snapshot is taken before AddMipDummy, so the dummy variable never
            // appears in the returned values.
            var variables = this.VariablesInCplex.Values.ToArray();
            var timestamp = DateTime.Now - ModelScope.Current.ModelBuildTime;

            // Yields null when the model already has an integer or binary variable. Otherwise it
            // returns the temporary constraint that is removed before returning.
            var dummyConstraint = this.AddMipDummy();

            this.SetStartingValues(variableValues);

            // The cast through the interfaces reaches the explicitly implemented SetCutOff
            // property.
            if (((ICanSetCutOff)(this as ICanManipulateANativeSolver)).SetCutOff != null)
                SetCutOff(((ICanSetCutOff)(this as ICanManipulateANativeSolver)).SetCutOff(), prioLevel);

            var solved = false;
            try
            {
                // Native exceptions count as not solved. The message is written to the solver
                // output, and also to the console when the output is not the console.
                solved = this.Cplex.Solve();
            }
            catch (Exception e)
            {
                if (Cplex.Output() != null) Cplex.Output().WriteLine(e.Message);
                if (Cplex.Output() != Console.Out) Console.WriteLine(e.Message);
                solved = false;
            }

            var cplexStatus = Cplex.GetStatus();
            var runtime = (DateTime.Now - timestamp);
            if (!solved)
            {
                ModelStatus modelstatus;
                // Only Infeasible and Unbounded are mapped; every other unsolved status becomes
                // Unknown. An IIS is computed only for Infeasible, and only when the configuration
                // asks for it.
                if (cplexStatus == Cplex.Status.Infeasible)
                {
                    modelstatus = ModelStatus.Infeasible;
                }
                else if (cplexStatus == Cplex.Status.Unbounded)
                {
                    modelstatus = ModelStatus.Unbounded;
                }
                else
                {
                    modelstatus = ModelStatus.Unknown;
                }

                ConflictingSet conflictingSet = null;

                //Compute IIS
                if (modelstatus == ModelStatus.Infeasible && this.Configuration.ComputeIIS)
                {
                    conflictingSet = ComputeIIS();
                }

                // The dummy is removed before returning, so the native model is left as it was
                // before the solve.
                var failedSolution = new Solution(this._model, runtime, modelstatus, SolutionStatus.None, null, null, null, conflictingSet, this.Cplex.Nnodes);
                this.RemoveMipDummy(dummyConstraint);
                return failedSolution;
            }

            var objectiveValues = new System.Collections.Generic.Dictionary<string, double>();
            System.Collections.Generic.Dictionary<string, double> dualValues = null;
            System.Collections.Generic.Dictionary<string, double> objValues = null;

            Objective mergedObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
            if (mergedObjective != null)
            {
                objValues = new System.Collections.Generic.Dictionary<string, double>();
                objValues.Add(mergedObjective.Name, Cplex.GetObjValue());
            }

            // Values come back in snapshot order, which lets index i pair each value with its
            // variable.
            var cplexValues = this.Cplex.GetValues(variables);
            var i = 0;
            foreach (var variable in variables)
            {
                objectiveValues.Add(variable.Name, cplexValues[i]);
                i++;
            }

            var dummyVariables = dummyConstraint == null
                ? string.Empty
                : dummyConstraint.Expression.Variables.Single().Name;

            // Names added to the native map after the snapshot get NaN, except the dummy's.
            foreach (
                    var name in
                        this.VariablesInCplex.Keys.Except(
                            objectiveValues.Keys))
            {
                if (name != dummyVariables)
                    objectiveValues.Add(name, double.NaN);
            }

            // A successful solve is Optimal only for CPLEX's Optimal status; every other status
            // that still counts as solved is reported as Feasible.
            var solutionStatus = ((cplexStatus == Cplex.Status.Optimal) ? SolutionStatus.Optimal : SolutionStatus.Feasible);
            if (this.Configuration.CalculateDuals)
            {
                this.GetDualValues(out dualValues);
                // The dummy constraint's dual is removed so it does not appear in the results.
                if (dualValues != null && dummyConstraint != null)
                {
                    dualValues.Remove(dummyConstraint.Name);
                }
            }

            Solution solution = new Solution(
                this._model,
                runtime,
                ModelStatus.Feasible,
                solutionStatus,
                objectiveValues,
                dualValues,
                objValues,
                null,
                this.Cplex.Nnodes);

            SetBestBoundForSolution(solution, prioLevel);

            this.RemoveMipDummy(dummyConstraint);

            return solution;
        }

        /// <summary>
        /// Does nothing without a dummy. Otherwise it removes the dummy constraint, then its single
        /// variable, and ignores failures while removing the variable.
        /// </summary>
        private void RemoveMipDummy(Constraint dummyConstraint)
        {
            if (dummyConstraint == null)
            {
                return;
            }
            this.RemoveConstraint(dummyConstraint.Name);
            try
            {
                ((ICanManipulateANativeSolver)this).RemoveVariable(dummyConstraint.Expression.Variables.Single().Name);
            }
            catch
            {}
        }

        private Constraint AddMipDummy()
        {
            // CPLEX only accepts model with Integer variables
            var hasIntegers = _model.Variables.Any(v => v.Type != VariableType.Continuous);
            if (hasIntegers)
            {
                return null;
            }

            // An integer variable fixed at 0 and a constraint fixing it to 0. They add no
            // restriction on the real variables.
            var dummyVariable = new Variable("", 0, 0, VariableType.Integer);
            var dummyConstraint = new Constraint(dummyVariable, "", 0, 0);
            Console.WriteLine($"WARNING: The current model does not contain any Intger or Binary variables. CPLEX currently only accepts MIP models. We'll automatically add a dummy Integer variable with name \"{dummyVariable.Name}\" and remove" +
                              $" it directly after calling Solve() on Cplex. This is a known bug and tracked in Issue #18859.");
            // Both objects are created, registered in the lookup maps and added to the native
            // model here.
            this.Cplex.Add(this.CreateCplexVariable(dummyVariable));
            this.Cplex.Add(this.CreateCplexConstraint(dummyConstraint));

            return dummyConstraint;
        }

        /// <summary>
        /// Exposes the base class's current model through the manipulation interface.
        /// </summary>
        Model ICanManipulateANativeSolver.CurrentModel => CurrentModel;
    }
}
