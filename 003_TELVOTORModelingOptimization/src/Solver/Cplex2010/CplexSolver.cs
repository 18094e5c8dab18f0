/*
 * Adapts the generic solver base to the CPLEX Concert .NET API. It translates the framework's
 * Model into a native Cplex model, applies configuration parameters, solves, and converts the
 * native results back into a Solution. The name-keyed maps VariablesInCplex, ConstraintsInCplex
 * and conversionsInCplex tie framework names to native objects and are shared by the build path,
 * the incremental edit methods, the expression visitor and the callbacks. A build runs
 * InitializeSolverInstance first (new Cplex, callbacks), then InitializeCplexModel: variables,
 * visitor, objective, constraints, then SOS sets. SolveAdapterSpecific then adds a temporary
 * integer dummy for purely continuous models, sets the MIP start and cutoff, and solves. It reads
 * values, objectives, duals and the bound, and removes the dummy again.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using ILOG.CPLEX;
using ILOG.Concert;
using TELVOTOR.Modeling.Common;
using TELVOTOR.Modeling.Optimization.Configuration;
using TELVOTOR.Modeling.Optimization.Enums;
using TELVOTOR.Modeling.Optimization.Interfaces;
using TELVOTOR.Modeling.Optimization.Solver.Cplex;
using TELVOTOR.Modeling.Optimization.Solver.Interfaces;


// ReSharper disable once CheckNamespace
namespace TELVOTOR.Modeling.Optimization.Solver.Cplex2010
{
    using Cplex = ILOG.CPLEX.Cplex;
    using ObjectiveSense = TELVOTOR.Modeling.Optimization.Enums.ObjectiveSense;

    /// <summary>
    /// The Cplex implementation of <see cref="ISolver"/>.
    /// This class is not threadsafe. Use locks if you use this concurrently!
    /// </summary>
    [Solver(SolverName = "Cplex", Version = "20.1.0", SolverConfiguration = typeof(CplexSolverConfiguration))]
    public class CplexSolver : GenericSolverBase<CplexSolverConfiguration>, ICanSetCutOff, ICanManipulateANativeSolver, ICplexBranchedCallback
    {
        #region Constants

        /// <summary>
        /// Native library name used by the DllImport declarations below; the platform loader
        /// resolves it at the first call of one of those functions.
        /// </summary>
        private const string DllLocation = "Cplex2010.dll";

        #endregion

        #region Internal Fields

        /// <summary>
        /// Native ranges keyed by framework constraint name. CreateCplexConstraint fills it with
        /// TryAdd, so the first range registered under a name is the one kept. ClearLastModel,
        /// InitializeSolverInstance and InitializeCplexModel each replace it with a new empty
        /// dictionary.
        /// </summary>
        internal ConcurrentDictionary<string, IRange> ConstraintsInCplex;
        /// <summary>
        /// The native instance. InitializeSolverInstance ends the previous instance before creating
        /// a new one, and Dispose ends it.
        /// </summary>
        protected Cplex Cplex;
        /// <summary>
        /// Created in ConfigureCallbacks and registered with the native instance; Abort uses it, so
        /// Abort needs a model to have been built first.
        /// </summary>
        internal Cplex.Aborter CplexAborter;
        /// <summary>
        /// Assigned only when Branched has subscribers at the time ConfigureCallbacks runs.
        /// </summary>
        internal BranchCallback CplexBranchCallback;
        /// <summary>
        /// Turns framework expressions into native INumExpr and looks variables up in the variable
        /// map it was given, so it is recreated whenever that map is replaced.
        /// </summary>
        internal IExpressionVisitor<INumExpr> ExpressionVisitor;
        /// <summary>
        /// Native variables keyed by framework variable name, filled by CreateCplexVariable with
        /// TryAdd; a duplicate name keeps the first entry.
        /// </summary>
        internal ConcurrentDictionary<string, INumVar> VariablesInCplex;

        #endregion

        #region Fields

        /// <summary>
        /// Writer set as the native output stream by InitializeOutput; it is disposed before each
        /// replacement and in Dispose.
        /// </summary>
        private FileAndConsoleWriter _consoleAndFileOutLogger;

        /// <summary>
        /// At most one active Conversion per variable name, managed by ChangeVariableType so an
        /// earlier conversion can be removed from the native model before a new one is added.
        /// </summary>
        private ConcurrentDictionary<string, IConversion> conversionsInCplex = new ConcurrentDictionary<string, IConversion>();

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Creates a new instance of <see cref="CplexSolver"/>.
        /// </summary>
        /// <param name="configuration">The configuration. Leave it empty to use the default configuration.</param>
        public CplexSolver(CplexSolverConfiguration configuration = null)
            : base(
                configuration ?? new CplexSolverConfiguration(), 
                NativeMultiObjectiveSupport.HierarchicalWeightedObjectives, 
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
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Read on every solve: when a delegate is set, its result becomes CutUp for minimization
        /// or CutLo for maximization through SetCutOff.
        /// </summary>
        Func<double> ICanSetCutOff.SetCutOff { get; set; }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Raised through OnBranched by the branch callback, which is only installed if this event
        /// already has subscribers when the model is built.
        /// </summary>
        public event EventHandler<CplexBranchingEventArgs> Branched;
        /// <summary>
        /// ConfigureCallbacks passes the current delegate value to StatusCallback; delegates are
        /// immutable, so handlers added after the build are not seen by that callback.
        /// </summary>
        public event Action<StatusInfo> Status;

        /// <inheritdoc />
        public override void Abort()
        {
            // Takes the same lock as the model edit methods, so an abort request does not
            // interleave with a native model change.
            lock (_busyLock)
            {
                CplexAborter.Abort();
            }
        }

        /// <inheritdoc />
        public override void ClearLastModel()
        {
            lock (_busyLock)
            {
                // Dropping the model reference also makes Dispose and InitializeSolverInstance
                // skip Unregister for it.
                _model = null;
                //CPLEX rises a not added instances modification exception if one calls ClearModel() on a name null obj.
                Cplex.SetName(string.Empty);
                // Removes the warning stream before the native model is cleared.
                Cplex.SetWarning(null);
                Cplex.ClearModel();

                // The maps still hold handles of the cleared native model, so they are replaced;
                // the visitor is rebuilt because it references the old variable map.
                conversionsInCplex = new ConcurrentDictionary<string, IConversion>();
                VariablesInCplex = new ConcurrentDictionary<string, INumVar>();
                ConstraintsInCplex = new ConcurrentDictionary<string, IRange>();
                ExpressionVisitor = new NumExprVisitor(VariablesInCplex, Cplex);
            }
        }

        protected override void DisposeCustom()
        {
            // Frees the native instance and the log writer; the finalizer is suppressed because
            // nothing is left to release.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.AddConstraint(Constraint constraint)
        {
            // Validation happens before the lock is taken, so bad input never waits for a running
            // operation.
            if (constraint == null)
            {
                throw new ArgumentNullException("constraint");
            }

            lock (_busyLock)
            {
                // Reuses a native range already mapped under the same name instead of creating a
                // second one.
                AddConstraintToCplexModel(constraint);
            }
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException("objective");
            }

            lock (_busyLock)
            {
                AddObjective(objective);
            }
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            lock (_busyLock)
            {
                AddVariableToCplexModel(variable);
            }
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.AddVariables(IEnumerable<Variable> variables)
        {
            lock (_busyLock)
            {
                // The ordering helper runs before creation; the sequence is consumed lazily and in
                // parallel inside CreateAndAddVariablesToCplex.
                CreateAndAddVariablesToCplex(variables.SortValuesIfDeterministicModeEnabled());
            }
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.AddConstraints(IEnumerable<Constraint> constraints)
        {
            lock (_busyLock)
            {
                // Goes through the same parallel creation path as a full model build.
                CreateAndAddConstraintsToCplex(constraints.SortValuesIfDeterministicModeEnabled());
            }
        }

        /// <summary>
        /// Creates and adds the cplex variable for the passed variable in the current cplex model.
        /// </summary>
        /// <param name="variable">The variable to add.</param>
        private void AddVariableToCplexModel(Variable variable)
        {
            // An already mapped name re-adds the existing native variable; otherwise a new one is
            // created and mapped.
            INumVar cplexVariable = null;
            if (VariablesInCplex.ContainsKey(variable.Name))
            {
                cplexVariable = VariablesInCplex[variable.Name];
            }
            else
            {
                cplexVariable = CreateCplexVariable(variable);
            }
            // Add is called in both branches, so the variable ends up in the native model even if
            // it was only created earlier.
            Cplex.Add(cplexVariable);
        }

        private void CreateAndAddVariablesToCplex(IEnumerable<Variable> variables)
        {
            // Select is lazy: CreateCplexVariable, and with it every map insert, runs only when
            // AddCplexVariablesToCplexModel enumerates the sequence.
            IEnumerable<INumVar> cplexVariables = variables.Select(CreateCplexVariable);

            AddCplexVariablesToCplexModel(cplexVariables);
        }

        private void AddConstraintToCplexModel(Constraint constraint)
        {
            // Same reuse rule as for variables: a mapped name is re-added, an unknown one is
            // created from the framework constraint.
            IRange cplexConstraint = null;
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
            // Monitor locks are reentrant, so calling this from AddConstraints, which already
            // holds _busyLock, does not deadlock.
            lock (_busyLock)
            {
                // Constraints are translated in parallel; TryAdd on the concurrent map tolerates
                // concurrent inserts, and AsOrdered keeps the resulting ranges in input order.
                var cplexConstraints = constraints.AsParallel().AsOrdered().Select(CreateCplexConstraint);

                AddCplexConstraintsToCplexModel(cplexConstraints);
            }
        }

        private void AddCplexConstraintsToCplexModel(IEnumerable<IRange> cplexConstraints)
        {
            // ToArray forces the lazy and parallel query, and all ranges then go to the native
            // model in one Add call.
            Cplex.Add(cplexConstraints.Cast<IAddable>().ToArray());
        }

        private void AddCplexVariablesToCplexModel(IEnumerable<INumVar> cplexVariables)
        {
            // The parallel query runs CreateCplexVariable concurrently, while AsOrdered keeps the
            // array in the input order of the variables.
            Cplex.Add(cplexVariables.AsParallel().AsOrdered().Cast<IAddable>().ToArray());
        }

        /// <summary>
        /// Changes the lower bound of an added constraint.
        /// </summary>
        /// <param name="name">Name of the constraint.</param>
        /// <param name="lowerbound">The new lower bound.</param>
        void ICanManipulateANativeSolver.ChangeConstraintLowerBound(string name, double lowerbound)
        {
            // The indexer below throws KeyNotFoundException for a name that is not mapped, so only
            // constraints created through this class can be changed.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException(string.Format("{0} must not be null or white space.", "name"), "name");
            }

            lock (_busyLock)
            {
                // The bound is set on the native range directly; no rebuild is needed before the
                // next solve.
                ConstraintsInCplex[name].LB = lowerbound;
            }
        }

        /// <summary>
        /// Changes the upper bound of an added constraint.
        /// </summary>
        /// <param name="name">Name of the constraint.</param>
        /// <param name="upperbound">The new upper bound.</param>
        void ICanManipulateANativeSolver.ChangeConstraintUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException(string.Format("{0} must not be null or white space.", "name"), "name");
            }

            lock (_busyLock)
            {
                // Same direct native change as for the lower bound; an unmapped name throws from
                // the dictionary indexer.
                ConstraintsInCplex[name].UB = upperbound;
            }
        }

        /// <summary>
        /// Changes the lower bound of an added variable.
        /// </summary>
        /// <param name="name">Name of the variable.</param>
        /// <param name="lowerbound">The new lower bound.</param>
        void ICanManipulateANativeSolver.ChangeVariableLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", "name");
            }

            lock (_busyLock)
            {
                // Variable bounds are changed on the native object, so the framework Variable
                // keeps its old bounds.
                VariablesInCplex[name].LB = lowerbound;
            }
        }

        /// <summary>
        /// Changes the type of an added variable.
        /// </summary>
        /// <param name="name">Name of the variable.</param>
        /// <param name="type">The new <see cref="VariableType" />.</param>
        void ICanManipulateANativeSolver.ChangeVariableType(string name, VariableType type)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", "name");
            }

            lock (_busyLock)
            {
                // A Conversion object replaces any earlier conversion of the variable and is added
                // only when the requested type differs from the original native type. Requesting
                // the original type only drops the earlier conversion.
                IConversion existing;
                // The earlier conversion is removed from the native model first, so two
                // conversions never apply to one variable at the same time.
                if (conversionsInCplex.TryRemove(name, out existing))
                {
                    Cplex.Remove(existing);
                }

                // The comparison uses the type the native variable was created with, which GetType
                // chose. For example, an integer variable with bounds [0,1] was created as Bool,
                // so requesting Integer for it adds an Int conversion, while requesting Binary
                // only drops an earlier conversion.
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
            // The conversion wraps the mapped native variable; it is added to the model and stored
            // so the next type change can remove it.
            var conversion = Cplex.Conversion(VariablesInCplex[name], type);
            Cplex.Add(conversion);
            conversionsInCplex[name] = conversion;
        }

        /// <summary>
        /// Changes the upper bound of an added variable.
        /// </summary>
        /// <param name="name">Name of the variable.</param>
        /// <param name="upperbound">The new upper bound.</param>
        void ICanManipulateANativeSolver.ChangeVariableUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", "name");
            }

            lock (_busyLock)
            {
                VariablesInCplex[name].UB = upperbound;
            }
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", "name");
            }

            // Checked outside the lock; the override repeats both checks and takes the lock again,
            // which is allowed because the lock is reentrant.
            if (Cplex == null)
            {
                throw new InvalidOperationException("Cplex instance is null.");
            }

            lock (_busyLock)
            {
                RemoveConstraint(name);
            }
        }

        /// <summary>
        /// Removes the constraint.
        /// </summary>
        /// <param name="name">Name of the constraint to remove.</param>
        protected override void RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", "name");
            }

            if (Cplex == null)
            {
                throw new InvalidOperationException("Cplex instance is null.");
            }

            lock (_busyLock)
            {
                // The indexer throws for an unknown name before anything changes; otherwise the
                // native range is removed first and the map entry dropped afterwards.
                Cplex.Remove(ConstraintsInCplex[name]);

                IRange removedRange;
                ConstraintsInCplex.TryRemove(name, out removedRange);
            }
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.RemoveObjective()
        {
            lock (_busyLock)
            {
                // Removes whatever objective the native model currently holds, regardless of which
                // framework objective created it.
                Cplex.Remove(Cplex.GetObjective());
            }
        }

        /// <summary>
        /// Removes a variable from a (residing) CPLEX model.
        /// </summary>
        /// <param name="name">The variable's name.</param>
        void ICanManipulateANativeSolver.RemoveVariable(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", "name");
            }

            lock (_busyLock)
            {
                // Unknown names are ignored, so removing a variable twice does nothing.
                if (VariablesInCplex.ContainsKey(name))
                {
                    try
                    {
                        // A failure in the native removal is swallowed, and the map entry is still
                        // dropped, so the name can later be created again; RemoveMipDummy relies
                        // on this path.
                        Cplex.Remove(VariablesInCplex[name]);
                    }
                    catch
                    {
                    }
                    INumVar removedVariable;
                    VariablesInCplex.TryRemove(name, out removedVariable);
                }
            }
        }

        /// <summary>
        /// Add SOS to model.
        /// </summary>
        /// <param name="type">SOS type.</param>
        /// <param name="variableWeights">Variables with corresponding weights.</param>
        void ICanManipulateANativeSolver.AddSOS(Dictionary<Variable, double> variableWeights, SOSType type)
        {
            if (variableWeights == null)
            {
                throw new ArgumentNullException("variableWeights");
            }
            // S3 returns before the lock and adds nothing; the existing comment notes CPLEX has no
            // such set type.
            if (type == SOSType.S3)
            {
                //currently cplex doesn't support S3 sos.
                return;
            }

            lock (_busyLock)
            {
                // Variables and weights are paired by index in the dictionary's enumeration order;
                // for example {x:1, y:2} gives vars [x, y] and weights [1, 2]. Every key must
                // already be mapped by name, or the indexer throws.
                var vars = new INumVar[variableWeights.Count];
                var weights = new double[variableWeights.Count];
                var i = 0;
                foreach (var kvp in variableWeights)
                {
                    vars[i] = VariablesInCplex[kvp.Key.Name];
                    weights[i] = kvp.Value;
                    ++i;
                }

                if (type == SOSType.S1)
                {
                    Cplex.AddSOS1(vars, weights);
                }
                else
                {
                    // Any type other than S1, S2 or S3 adds nothing.
                    if (type == SOSType.S2)
                    {
                        Cplex.AddSOS2(vars, weights);
                    }
                }
            }
        }

        /// <summary>
        /// Called from the branch callback; the event is only raised when a handler is attached.
        /// </summary>
        internal void OnBranched(CplexBranchingEventArgs e)
        {
            if (Branched != null)
            {
                this.Branched(this, e);
            }
        }

        #endregion

        #region Methods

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
        /// The solver is unregistered from the current model first; the native instance and the log
        /// writer are released only on the managed path.
        /// </summary>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            ((ICanRegisterSolvers)_model)?.Unregister(this);

            if (freeManagedObjectsAlso && (Cplex != null))
            {
                Cplex.End();
            }

            if (freeManagedObjectsAlso)
            {
                _consoleAndFileOutLogger?.Dispose();
                _consoleAndFileOutLogger = null;
            }
        }

        /// <inheritdoc />
        protected override Solution ResolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // Native edits are applied immediately, so a resolve is just another solve on the
            // existing native model, which is also why the rebuild hook below does nothing.
            return SolveAdapterSpecific(prioLevel, variableValues);
        }

        /// <inheritdoc />
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // Nothing to do here.
        }

        /// <inheritdoc />
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // Building needs a model handed in through the base class; without one nothing is
            // created.
            if (_model == null)
            {
                throw new InvalidOperationException("Model is null!");
            }

            // The new native instance has to exist before InitializeCplexModel creates variables
            // and ranges on it.
            InitializeSolverInstance();
            InitializeCplexModel(prioLevel);
        }

        /// <inheritdoc />
        protected override void ExportFileSolverSpecific(FileInfo filteredFileToWrite)
        {
            // CPLEX picks the export format from the file extension, which is why CanExportFile
            // rejects files without one.
            Cplex.ExportModel(filteredFileToWrite.FullName);
        }

        /// <inheritdoc />
        protected override bool CanExportFile(FileInfo outputFile, ExportTime exportTime, bool printHints = false)
        {
            // The extension is lower-cased; for example "model.LP" gives ".lp" and is accepted,
            // while "model" gives an empty extension and is rejected.
            string fileExtension = (Path.GetExtension(outputFile.FullName) ?? string.Empty).ToLower();
            if (string.IsNullOrWhiteSpace(fileExtension))
            {
                if (printHints)
                {
                    Console.WriteLine("File Extension for CPLEXSolverConfiguration.ModelOutputFile mustn't be empty.");
                }

                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Initializes the cplex solver parameters.
        /// </summary>
        private void InitializeSolverInstance()
        {
            ((ICanRegisterSolvers)_model)?.Unregister(this);

            // The maps are replaced before the new native instance exists, so nothing of the
            // previous build stays reachable by name.
            VariablesInCplex = new ConcurrentDictionary<string, INumVar>();
            ConstraintsInCplex = new ConcurrentDictionary<string, IRange>();
            ((ICanRegisterSolvers)_model)?.Register(this);
            // The previous native instance is ended before it is replaced, so its native memory is
            // freed.
            this.Cplex?.End();
            this.Cplex = new Cplex();

            // Callbacks must be attached to the new instance; attaching them also creates the new
            // aborter used by Abort.
            ConfigureCallbacks();
            // Uses "NONE" as the native problem name when no model or model name is available.
            Cplex.SetName(_model?.Name ?? "NONE");
        }

        /// <summary>
        /// Inits the output.
        /// </summary>
        /// <param name="logFile">The log file.</param>
        private void InitializeOutput(FileInfo logFile)
        {
            // The previous writer is disposed before a new one is created, so the old log file is
            // released.
            _consoleAndFileOutLogger?.Dispose();
            _consoleAndFileOutLogger = null;
            
            // The new writer logs to the configured file and, depending on LogToConsole, also to
            // the console; it then becomes the native output stream.
            _consoleAndFileOutLogger = new FileAndConsoleWriter(logFile, Configuration.LogToConsole);
            Cplex.SetOut(_consoleAndFileOutLogger);
        }

        /// <inheritdoc />
        protected override void SetConfigurationAdapterSpecific()
        {
            // Runs every time the configuration is applied, so each call replaces the log writer
            // before setting parameters.
            InitializeOutput(Configuration.LogFile);
            
            // A time limit of zero or less keeps the current native value; a MIP gap of 0 is
            // accepted because that check is >= 0.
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
            
            // The values below are always written. Nullable settings use lifted comparisons, so a
            // null value fails the check and the literal fallback is used; for example, a null or
            // negative TypeOfCutLimit sets EachCutLim to 2100000000.
            Cplex.SetParam(Cplex.Param.Threads, Configuration.Threads);
            Cplex.SetParam(Cplex.IntParam.EachCutLim, Configuration.TypeOfCutLimit >= 0 ? Configuration.TypeOfCutLimit.Value : 2100000000);
            Cplex.SetParam(Cplex.IntParam.AggCutLim, Configuration.ConstraintAggregationLimitForCutGeneration >= 0 ? Configuration.ConstraintAggregationLimitForCutGeneration.Value : 3);
            // Enum settings are cast straight to int, so their numeric values must match the
            // integer codes the native parameter expects.
            Cplex.SetParam(Cplex.IntParam.FracCuts, (int)Configuration.GomoryFractionalCutStrategy);
            // Math.Max clamps negative pass and iteration limits to 0; for example, a limit of -3
            // becomes 0.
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
            Cplex.SetParam(Cplex.IntParam.StrongCandLim, Configuration.StrongBranchingCandidateListLimit > 0 ? Configuration.StrongBranchingCandidateListLimit.Value : 10);
            Cplex.SetParam(Cplex.IntParam.DisjCuts, (int)Configuration.DisjunctiveCutStrategy);
            Cplex.SetParam(Cplex.BooleanParam.PerInd, Configuration.ForcePerturbation);
            Cplex.SetParam(Cplex.IntParam.PerLim, Math.Max(0, Configuration.SimplexPerturbationLimit));
            // Perturbation constants below 1e-8 are replaced with 1e-6; for example, 1e-9 becomes
            // 1e-6 and 1e-7 is kept.
            Cplex.SetParam(Cplex.DoubleParam.EpPer, Configuration.PerturbationConstant >= 1e-8 ? Configuration.PerturbationConstant : 1e-6);
            // Frequencies below -1 are clamped to -1; for example, -5 becomes -1 and 10 is kept.
            Cplex.SetParam(Cplex.LongParam.HeurFreq, Math.Max(-1, Configuration.MipHeuristicFrequency));
            Cplex.SetParam(Cplex.IntParam.Probe, (int)Configuration.MipProbingLevel);
            // A probing time that is null or not positive falls back to 1e+75.
            Cplex.SetParam(Cplex.DoubleParam.ProbeTime, Configuration.TimeSpentProbing > 0 ? Configuration.TimeSpentProbing.Value : 1e+75);
            Cplex.SetParam(Cplex.IntParam.FPHeur, (int)Configuration.FeasibilityPumpStrategy);
            Cplex.SetParam(Cplex.LongParam.RINSHeur, Math.Max(-1, Configuration.RinsHeuristicFrequency));
            Cplex.SetParam(Cplex.IntParam.NodeSel, (int)Configuration.MipNodeSelectionStrategy);
            Cplex.SetParam(Cplex.IntParam.Symmetry, (int)Configuration.SymmetryBreakingEffort);
            Cplex.SetParam(Cplex.IntParam.ZeroHalfCuts, (int)Configuration.ZeroHalfCutStrategy);
            Cplex.SetParam(Cplex.IntParam.Cliques, (int)Configuration.CliequeCutStrategy);
            // A cut row factor that is null or not positive falls back to 4.0.
            Cplex.SetParam(Cplex.DoubleParam.CutsFactor, Configuration.CutRowFactor > 0d ? Configuration.CutRowFactor.Value : 4.0);
            Cplex.SetParam(Cplex.IntParam.FlowPaths, (int)Configuration.FlowPathCutStrategy);
            Cplex.SetParam(Cplex.IntParam.GUBCovers, (int)Configuration.GubCoverCutStrategy);
            Cplex.SetParam(Cplex.BooleanParam.LBHeur, Configuration.LocalBranchingHeuristic);
            Cplex.SetParam(Cplex.IntParam.MCFCuts, (int)Configuration.MultiCommodityFlowCutStrategy);
            Cplex.SetParam(Cplex.IntParam.MIPEmphasis, (int)Configuration.MipEmphasisSwitch);
            Cplex.SetParam(Cplex.IntParam.MIPDisplay, (int)Configuration.MipLogDisplayInformation);
            Cplex.SetParam(Cplex.IntParam.MIPInterval, Configuration.MipNodeLogInterval);
            Cplex.SetParam(Cplex.IntParam.MIRCuts, (int)Configuration.MixedIntegerRoundingCutStrategy);
            Cplex.SetParam(Cplex.IntParam.NodeAlg, (int)Configuration.MipSubproblemAlgorithm);
            Cplex.SetParam(Cplex.IntParam.RepairTries, Math.Max(-1, Configuration.MipStartRepairAttempts));
            Cplex.SetParam(Cplex.IntParam.SiftAlg, (int)Configuration.SiftingSubproblemAlgorithm);
            Cplex.SetParam(Cplex.IntParam.BarAlg, (int)Configuration.BarrierAlgorithm);
            Cplex.SetParam(Cplex.IntParam.RootAlg, (int)Configuration.RootAlgorithm);
            Cplex.SetParam(Cplex.Param.MIP.Strategy.KappaStats, (int)Configuration.MipStrategyKappaStats);
            Cplex.SetParam(Cplex.Param.Preprocessing.Reformulations, (int)Configuration.Reformulations);
            Cplex.SetParam(Cplex.Param.MIP.Cuts.Nodecuts, (int)Configuration.NodeCuts);
            Cplex.SetParam(Cplex.Param.Preprocessing.SOS1Reform, (int)Configuration.Sos1Reformulation);
            Cplex.SetParam(Cplex.Param.Preprocessing.SOS2Reform, (int)Configuration.Sos2Reformulation);
            Cplex.SetParam(Cplex.Param.OptimalityTarget, (int)Configuration.OptimalityTarget);
        }

        protected override void SetTimelimitAndGapForCurrentStage(int prioLevel, TimeSpan timeoutForStage, double mipGapForStage)
        {
            // Per-stage overrides: a zero or negative timeout keeps the time limit already set,
            // either by configuration or by an earlier stage. For example, a 90 s stage sets TiLim
            // to 90.
            if (timeoutForStage > TimeSpan.Zero)
            {
                Cplex.SetParam(Cplex.DoubleParam.TiLim, timeoutForStage.TotalSeconds);
            }

            if (mipGapForStage >= 0)
            {
                // A negative stage gap keeps the gap already set; 0 is written.
                Cplex.SetParam(Cplex.DoubleParam.EpGap, mipGapForStage);
            }
        }

        /// <summary>
        /// Gets the type.
        /// </summary>
        /// <param name="variable">The variable.</param>
        /// <returns>The correct <see cref="NumVarType" />.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="variable"/> is <see langword="null"/>.</exception>
        private static NumVarType GetType(Variable variable)
        {
            // Continuous maps to Float. Any other type becomes Bool only when the bounds are 0 and
            // 1 within EPSILON, and Int otherwise; for example, integer [0,1] gives Bool, integer
            // [0,2] gives Int, and binary with bounds [0,5] gives Int.
            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            NumVarType result;

            if (variable.Type == VariableType.Continuous)
            {
                result = NumVarType.Float;
            }
            else
            {
                if ((Math.Abs(variable.LowerBound - 0) < ModelScope.Current.EPSILON) && (Math.Abs(variable.UpperBound - 1) < ModelScope.Current.EPSILON))
                {
                    result = NumVarType.Bool;
                }
                else
                {
                    result = NumVarType.Int;
                }
            }

            return result;
        }

        /// <summary>
        /// Creates the cplex constraint.
        /// </summary>
        /// <param name="constraint">The constraint.</param>
        /// <returns>The constraint a instance.</returns>
        protected IRange CreateCplexConstraint(Constraint constraint)
        {
            if (constraint == null)
            {
                throw new ArgumentNullException("constraint");
            }

            // Only nonlinear expressions are normalized before translation; linear ones go to the
            // visitor unchanged.
            var expression = constraint.Expression.IsLinear ? constraint.Expression : constraint.Expression.Normalize();

            var wrappedExpression = ExpressionVisitor.Visit(expression);
            
            IRange cplexConstraint;
            // Bounds equal within EPSILON produce an equality at the upper bound; for example, LB
            // = UB = 5 gives Eq(expr, 5), while LB = 0 and UB = 10 gives Range(0, expr, 10).
            if (Math.Abs(constraint.LowerBound - constraint.UpperBound) < ModelScope.Current.EPSILON)
            {
                // Equality.
                cplexConstraint = Cplex.Eq(wrappedExpression, constraint.UpperBound, constraint.Name);
            }
            else
            {
                // Actual range.
                cplexConstraint = Cplex.Range(constraint.LowerBound, wrappedExpression, constraint.UpperBound, constraint.Name);
            }

            // TryAdd keeps an earlier range under the same name, so a duplicate-named constraint
            // is still returned and added but is not reachable through the map.
            ConstraintsInCplex.TryAdd(constraint.Name, cplexConstraint);
            return cplexConstraint;
        }
        
        protected override void AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException("objective");
            }

            // Objectives follow the same rule as constraints: only nonlinear expressions are
            // normalized before translation.
            var expression = objective.Expression.IsLinear ? objective.Expression : objective.Expression.Normalize();
            var wrappedExpression = ExpressionVisitor.Visit(expression);

            try
            {
                // Any existing objective is removed first, because the native model then receives
                // a new one under the requested sense.
                var iObjective = Cplex.GetObjective();
                if (iObjective != null)
                {
                    Cplex.Remove(iObjective);
                }
            }
            catch (Exception)
            {
                // If something fails here, cplex indicates that there is no current objective to remove.
            }

            // Minimize maps to the native Minimize; every other sense maps to Maximize.
            Cplex.AddObjective((objective.Sense == ObjectiveSense.Minimize) ? ILOG.Concert.ObjectiveSense.Minimize : ILOG.Concert.ObjectiveSense.Maximize, wrappedExpression, objective.Name);
        }

        /// <summary>
        /// Copies the model's SOS1 and SOS2 sets into the native model with the same index pairing
        /// as AddSOS; every member variable must already be mapped.
        /// </summary>
        private void AddSOSSetsFromModel()
        {
            // add SOSSets
            foreach (var sosDictionary in _model.SOS1Sets)
            {
                var vars = new INumVar[sosDictionary.Count];
                var weights = new double[sosDictionary.Count];
                var i = 0;
                foreach (var kvp in sosDictionary)
                {
                    vars[i] = VariablesInCplex[kvp.Key.Name];
                    weights[i] = kvp.Value;
                    ++i;
                }

                Cplex.AddSOS1(vars, weights);
            }
            foreach (var sosDictionary in _model.SOS2Sets)
            {
                var vars = new INumVar[sosDictionary.Count];
                var weights = new double[sosDictionary.Count];
                var i = 0;
                foreach (var kvp in sosDictionary)
                {
                    vars[i] = VariablesInCplex[kvp.Key.Name];
                    weights[i] = kvp.Value;
                    ++i;
                }

                Cplex.AddSOS2(vars, weights);
            }
        }

        /// <summary>
        /// Creates the cplex variable.
        /// </summary>
        /// <param name="variable">The variable.</param>
        /// <returns>The new <see cref="INumVar"/>.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="variable"/> is <see langword="null"/>.</exception>
        private INumVar CreateCplexVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            // The framework bounds are passed unchanged, and the framework name becomes both the
            // native name and the map key.
            var type = GetType(variable);
            INumVar cplexVar = Cplex.NumVar(variable.LowerBound, variable.UpperBound, type, variable.Name);
            VariablesInCplex.TryAdd(variable.Name, cplexVar);
            return cplexVar;
        }

        /// <summary>
        /// Creates the converted solver model.
        /// </summary>
        private void InitializeCplexModel(int prioLevel = 0)
        {
            // The conversions are reset only here in the build path, together with fresh maps, so
            // a rebuild starts without type changes from earlier edits.
            this.conversionsInCplex = new ConcurrentDictionary<string, IConversion>();
            this.VariablesInCplex = new ConcurrentDictionary<string, INumVar>();
            this.ConstraintsInCplex = new ConcurrentDictionary<string, IRange>();

            Console.WriteLine("Converting model into native CPLEX model.");

            Console.WriteLine($"Creating and adding {this._model.VariablesCount} CPLEX INumVars...");

            // Variables come first because the visitor, the objective and the constraints all
            // resolve variables through the map filled here.
            CreateAndAddVariablesToCplex(_model.Variables);

            // The visitor is created over the variable map filled just above, and objectives and
            // constraints are translated only after this point.
            this.ExpressionVisitor = new NumExprVisitor(this.VariablesInCplex, this.Cplex);

            Console.WriteLine("Adding objective");
            if ((_model.Objectives != null) && (_model.Objectives.Any()))
            {
                // The constructor passes HierarchicalWeightedObjectives; in that mode several
                // objectives go to CPLEX as one lexicographic objective, and a single one is added
                // directly.
                if (this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives)
                {
                    if (_model.ObjectivesCount > 1)
                    {
                        AddMultipleObjectives(_model.Objectives);
                    }
                    else
                    {
                        this.AddObjective(_model.Objectives.Single());
                    }
                }
                else
                {
                    // In other modes only the merged objective of the requested priority level is
                    // used.
                    Objective obj = GetMergedObjectiveForPriorityLevel(prioLevel, true);
                    this.AddObjective(obj);
                }
            }
            else
            {
                // With no objectives, an empty minimization objective is added, so the native
                // model built here always holds an objective.
                this.AddObjective(new Objective(Expression.EmptyExpression, "", ObjectiveSense.Minimize, 0, 1));
            }

            Console.WriteLine($"Creating and adding {this._model.ConstraintsCount} CPLEX IRanges...");

            // Constraints are added after the objective, and SOS sets last, because SOS entries
            // reference mapped variables only.
            CreateAndAddConstraintsToCplex(_model.Constraints);
            

            AddSOSSetsFromModel();

            Console.WriteLine("Finished conversion to CPLEX API.");
        }

        private void AddMultipleObjectives(IEnumerable<Objective> objectives)
        {
            // The objectives are materialized once, so every parallel array below is indexed in
            // the same order.
            Objective[] objectivesArray = objectives.ToArray();

            Objective[] o = objectivesArray;
            // Every objective is normalized here, linear or not, unlike the single-objective path
            // in AddObjective.
            INumExpr[] objs = o.Select(o1 => this.ExpressionVisitor.Visit(o1.Expression.Normalize())).ToArray();
            // Each weight is Weight times NormalizationFactor; for example, weight 2 with factor
            // 0.5 gives 1.
            double[] weights = o.Select(o1 => GetWeightForMinimizeSense(o1)).ToArray();
            int[] priorities = o.Select(o1 => o1.PriorityLevel).ToArray();

            // Priorities are shifted so the lowest is 0; for example, [3, 5, 5] becomes [0, 2, 2].
            // Min throws on an empty array, and this method is only called with more than one
            // objective.
            int minPrioLevel = priorities.Min();
            for (int i = 0; i < priorities.Length; i++)
            {
                priorities[i] -= minPrioLevel;
            }

            // Missing absolute or relative tolerances default to EPSILON from the current
            // ModelScope.
            double[] absoluteTolerances = o.Select(o1 => o1.AbsoluteTolerance ?? ModelScope.Current.EPSILON).ToArray();
            double[] relativeTolerances = o.Select(o1 => o1.RelativeTolerance ?? ModelScope.Current.EPSILON).ToArray();
            string[] names = o.Select(o1 => o1.Name).ToArray();

            // The whole lexicographic expression is wrapped in Minimize. Its name joins the
            // objective names with "_"; for example, "cost" and "time" give "cost_time".
            this.Cplex.Add(this.Cplex.Minimize(this.Cplex.StaticLex(objs, weights, priorities, absoluteTolerances, relativeTolerances, String.Join("_", names))));
        }

        private double GetWeightForMinimizeSense(Objective objective)
        {
            return objective.Weight * objective.NormalizationFactor;
        }

        /// <inheritdoc />
        protected override void SetBranchingPriorityAdapterSpecific()
        {
            // Only variables with a priority are passed, shifted so the lowest becomes 0; for
            // example, priorities 10 and 12 become 0 and 2. Every such variable must be mapped by
            // name.
            var varsWithPriorities = _model.Variables.Where(var => var.BranchingPriority.HasValue).ToList();
            if (varsWithPriorities.Any())
            {
                var lowestValue = varsWithPriorities.Min(v => v.BranchingPriority ?? 0);
                var vars = varsWithPriorities.Select(var => this.VariablesInCplex[var.Name]).ToArray();
                var priorities = varsWithPriorities.Select(var => var.BranchingPriority.Value - lowestValue).ToArray();
                Cplex.SetPriorities(vars, priorities);
            }
        }

        /// <inheritdoc />
        protected override void SetBranchingDirectionAdapterSpecific()
        {
            // Variables with Unknown direction are left to CPLEX; Down maps to Down, and every
            // other direction maps to Up.
            var varsWithDirection = _model.Variables.Where(var => (var.BranchingDirection != BranchingDirection.Unknown)).ToList();
            if (varsWithDirection.Any())
            {
                var vars = varsWithDirection.Select(var => this.VariablesInCplex[var.Name]).ToArray();
                var directions = varsWithDirection.Select(var => var.BranchingDirection == BranchingDirection.Down ? Cplex.BranchDirection.Down : Cplex.BranchDirection.Up).ToArray();
                Cplex.SetDirections(vars, directions);
            }
        }

        /// <summary>
        /// Computes the Irreducible Infeasible Subset (IIS) with the CPLEX/OPL.
        /// </summary>
        private ConflictingSet ComputeIIS()
        {
            // Rewrites the native model in place. Each range is split into a separate lower (>=)
            // and upper (<=) constraint, the bounds of every variable are included, and the
            // original ranges are removed. The conflict refiner can therefore report a single side
            // of a range. Afterwards the native model holds the split constraints instead of the
            // ranges.
            Console.WriteLine("Preparing IIS Model");
            var _cplex = this.Cplex;
            var violatedVariablesNames = new List<Variable>();
            var violatedVariableBounds = new List<Variable>();
            var violatedConstraints = new List<Constraint>();
            var violatedConstraintBounds = new List<Constraint>();
            var constraintsDuals = new List<IDictionary<Variable, double>>();
            var cplexConstraints = this.ConstraintsInCplex.ToArray();
            var cplexVariables = this.VariablesInCplex.ToArray();
            var cplexRanges = this.ConstraintsInCplex.Values.ToArray();

            // Get all constraints from the modeler and store in variable rcMap.
            IConstraint[] rcMap = cplexConstraints.Select(cic => _cplex.AddGe(cic.Value.Expr, cic.Value.LB, String.Format("{0}_LB", cic.Key))).Concat(cplexConstraints.Select(cic => _cplex.AddLe(cic.Value.Expr, cic.Value.UB, String.Format("{0}_UB", cic.Key)))).Concat(cplexVariables.Select(vic => _cplex.Bound(vic.Value, NumVarBoundType.Lower))).Concat(cplexVariables.Select(vic => _cplex.Bound(vic.Value, NumVarBoundType.Upper))).ToArray();

            Console.WriteLine("Updating cplex matrix to IIS Model");
            // The ranges must leave the model, or each would still constrain the model next to its
            // two split copies.
            _cplex.Remove(cplexRanges);

            // Associate a preference with each constraint in the model.
            var pref = new double[rcMap.Length];
            // All candidates get the same preference of 1.0, so none is favoured during
            // refinement.
            for (var i = 0; i < rcMap.Length; i++)
            {
                pref[i] = 1.0;
            }

            Console.WriteLine("Starting IIS Refinement");
            // Refine the conflict.
            if (_cplex.RefineConflict(rcMap, pref))
            {
                Console.WriteLine("Cplex IIS Refinement process finished. Reading results");
                // Get the conflict computed by cplex.
                ILOG.CPLEX.Cplex.ConflictStatus[] conflict = _cplex.GetConflict(rcMap);
                // rcMap holds, in order, n lower parts, n upper parts, m variable lower bounds and
                // m variable upper bounds. With 3 constraints and 2 variables, index 4 is the
                // upper part of constraint 1, index 7 the lower bound of variable 1, and index 9
                // the upper bound of variable 1.
                for (var i = 0; i < rcMap.Length; i++)
                {
                    // Any status other than Excluded counts as part of the conflict.
                    if (!Equals(conflict[i], ILOG.CPLEX.Cplex.ConflictStatus.Excluded))
                    {
                        // Lower parts go to violatedConstraints, upper parts to
                        // violatedConstraintBounds, variable lower bounds to
                        // violatedVariablesNames, and variable upper bounds to
                        // violatedVariableBounds; each is resolved back to the framework object by
                        // name.
                        if (i < cplexConstraints.Length)
                        {
                            var c = _model.GetConstraint(cplexConstraints[i].Key);
                            violatedConstraints.Add(c);
                        }
                        else if (i < cplexConstraints.Length * 2)
                        {
                            var c = _model.GetConstraint(cplexConstraints[i - cplexConstraints.Length].Key);
                            violatedConstraintBounds.Add(c);
                        }
                        else if (i < cplexConstraints.Length * 2 + cplexVariables.Length)
                        {
                            var c = i - cplexConstraints.Length * 2;
                            violatedVariablesNames.Add(_model.GetVariable(cplexVariables[c].Key));
                        }
                        else if (i >= cplexConstraints.Length * 2 + cplexVariables.Length)
                        {
                            var c = i - cplexConstraints.Length * 2 - cplexVariables.Length;
                            violatedVariableBounds.Add(_model.GetVariable(cplexVariables[c].Key));
                        }
                    }
                }
            }
            // The duals list is passed empty, since nothing is added to it here.
            return new ConflictingSet(violatedVariableBounds, violatedVariablesNames, violatedConstraints, violatedConstraintBounds, constraintsDuals);
        }

        /// <summary>
        /// Configures the callbacks.
        /// </summary>
        private void ConfigureCallbacks()
        {
            // Branching events are wired only if someone subscribed before the build; later
            // subscribers never get the callback until the next build.
            if (this.Branched != null)
            {
                this.CplexBranchCallback = new BranchCallback(this);
                this.Cplex.Use(this.CplexBranchCallback);
            }
            // The status callback gets a lambda instead of the map itself, so it always reads the
            // current VariablesInCplex even after the map is replaced.
            this.Cplex.Use(new StatusCallback(this.Status, () => this.VariablesInCplex));
            // A new aborter is created for each native instance, so Abort always targets the
            // instance currently in use.
            this.CplexAborter = new ILOG.CPLEX.Cplex.Aborter();
            this.Cplex.Use(this.CplexAborter);
        }

        /// <summary>
        /// Gets the dual values.
        /// </summary>
        /// <param name="dualValues">The dual values.</param>
        private void GetDualValues(out Dictionary<string, double> dualValues)
        {
            // Stays null for quadratically constrained models, for MIPs without continuous
            // variables, and when the fixed solve fails.
            dualValues = null;

            if (!Cplex.IsQC())
            {
                // A pure LP reports a dual for every range of the native model. The enumerator is
                // advanced once before the loop, and the loop stops when Current is null.
                if (!Cplex.IsMIP())
                {
                    dualValues = new Dictionary<string, double>();
                    var rangeEnumerator = Cplex.GetRangeEnumerator();
                    rangeEnumerator.MoveNext();
                    while (rangeEnumerator.Current != null)
                    {
                        dualValues.Add(((IRange)rangeEnumerator.Current).Name, Cplex.GetDual((IRange)rangeEnumerator.Current));
                        rangeEnumerator.MoveNext();
                    }
                }
                else
                {
                    // For a MIP with continuous variables, SolveFixed solves the problem with the
                    // integer values fixed, which makes duals of the ranges available.
                    if (_model.Variables.Any(v => v.Type == VariableType.Continuous))
                    {
                        dualValues = new Dictionary<string, double>();
                        var currentOutStreamWriter = Cplex.Output();
                        // Native output is silenced only for the duration of SolveFixed and
                        // restored when it succeeds.
                        Cplex.SetOut(null);
                        try
                        {
                            Cplex.SolveFixed();
                            Cplex.SetOut(currentOutStreamWriter);
                            var rangeEnumerator = Cplex.GetRangeEnumerator();
                            rangeEnumerator.MoveNext();
                            while (rangeEnumerator.Current != null)
                            {
                                dualValues.Add(((IRange)rangeEnumerator.Current).Name, Cplex.GetDual((IRange)rangeEnumerator.Current));
                                rangeEnumerator.MoveNext();
                            }
                        }

                        catch (Exception exception)
                        {
                            // A failed fixed solve is reported on the console, and the method
                            // returns null instead of a partial dictionary.
                            System.Console.WriteLine(exception.Message);
                            dualValues = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the best bound for solution.
        /// </summary>
        /// <param name="solution">The solution.</param>
        private void SetBestBoundForSolution(Solution solution, int prioLevel)
        {
            try
            {
                // Relies on the enum order: modes at or after NSGA2 with several stages read a
                // native bound per stage.
                if (this.NativeMultiObjectiveSupport >= NativeMultiObjectiveSupport.NSGA2
                    && this._model.ObjectiveStagesCount > 1)
                {
                    // Stage index and priority level are paired by position in
                    // ObjectiveStagesOrdered; for example, stages [2, 1] map index 0 to level 2
                    // and index 1 to level 1.
                    foreach (var t in _model.ObjectiveStagesOrdered.Select((s, i) => new {PrioLevel = s, Index = i}))
                    {
                        double bestObjValue = Cplex.GetMultiObjInfo(Cplex.MultiObjNumInfo.MultiObjBestObjValue, t.Index);
                        solution.BestBoundByPriority[t.PrioLevel] = bestObjValue;
                    }
                }
                else
                {
                    // With a single stage, the bound is stored under that stage's level instead of
                    // the requested prioLevel.
                    int actualPrioLevel = prioLevel;
                    if (_model.ObjectiveStagesCount == 1)
                    {
                        actualPrioLevel = _model.ObjectiveStagesOrdered.FirstOrDefault();
                    }
                    solution.BestBoundByPriority[actualPrioLevel] = Cplex.GetBestObjValue();
                }
            }
            catch
            {
                // If an error occurs, let's not try to set something here -- it's not mandatory to have a best bound.
            }
        }

        private void SetCutOff(double cutoff, int prioLevel)
        {
            // The sense of the merged objective at this level decides the cutoff side:
            // minimization sets the upper cutoff CutUp, maximization the lower cutoff CutLo.
            var obj = GetMergedObjectiveForPriorityLevel(prioLevel, true);
            Cplex.SetParam(obj.Sense == ObjectiveSense.Minimize ? Cplex.DoubleParam.CutUp : Cplex.DoubleParam.CutLo, cutoff);
        }

        private void SetStartingValues(IDictionary<Variable, double> variableValues)
        {
            // Also returns for an empty dictionary, because All is true for an empty sequence.
            if (variableValues == null || variableValues.Keys.All(v => v.Type == VariableType.Continuous))
            {
                // MIP starts can only be given for discrete variables.
                return;
            }

            var keyValuePairs = variableValues.ToArray();
            // Every supplied variable, continuous ones included, is passed in the start; each must
            // be mapped by name, or the indexer throws.
            var startVar = keyValuePairs.Select(vv => VariablesInCplex[vv.Key.Name]).ToArray();
            var startVal = keyValuePairs.Select(vv => vv.Value).ToArray();
            
            Cplex.AddMIPStart(startVar, startVal);
        }

        /// <inheritdoc />
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // The snapshot is taken before the dummy is added, so the dummy's value is never read
            // and only native variables that existed before the solve are queried.
            var variables = VariablesInCplex.Values.ToArray();

            // Subtracting the build time from now makes the reported runtime include model
            // building; for example, a 4 s build plus a 6 s solve gives 10 s.
            var startTime = DateTime.Now - ModelScope.Current.ModelBuildTime;

            // Returns null unless the model has no integer or binary variable; otherwise a fixed
            // integer dummy and its constraint are added.
            var dummyConstraint = this.AddMipDummy();

            SetStartingValues(variableValues);
            
            // Set cutoff
            ICanSetCutOff _this = this;
            // The cutoff delegate is called on every solve, so it can return a new value each
            // time.
            if (_this.SetCutOff != null)
            {
                SetCutOff(_this.SetCutOff(), prioLevel);
            }

            bool status;

            try
            {
                // An exception is written to the native output, and also to the console when that
                // output is not the console, and is treated like a failed solve.
                status = Cplex.Solve();
            }
            catch (Exception e)
            {
                Cplex.Output()?.WriteLine(e.Message);
                if (Cplex.Output() != Console.Out)
                {
                    Console.WriteLine(e.Message);
                }
                status = false;
            }

            // The status is read even after an exception, so the failure path can still tell
            // infeasible and unbounded apart.
            var cplexStatus = Cplex.GetStatus();

            var runtime = (DateTime.Now - startTime);

            if (!status)
            {
                ModelStatus modelStatus;
                // If CPLEX decides that no feasible solution exists.
                if (cplexStatus == ILOG.CPLEX.Cplex.Status.Infeasible)
                {
                    modelStatus = ModelStatus.Infeasible;
                }
                else
                {
                    if (cplexStatus == ILOG.CPLEX.Cplex.Status.Unbounded)
                    {
                        modelStatus = ModelStatus.Unbounded;
                    }
                    else
                    {
                        modelStatus = ModelStatus.Unknown;
                    }
                }
                ConflictingSet iisModel = null;
                // The IIS is computed only for infeasible models with ComputeIIS enabled; it
                // rewrites the native model as described at ComputeIIS.
                if (modelStatus == ModelStatus.Infeasible && this.Configuration.ComputeIIS)
                {
                    iisModel = ComputeIIS();
                }
                // A failed solve carries no values, duals or objective values, but it does carry
                // the node count.
                var failedSolution = new Solution(_model, runtime, modelStatus, SolutionStatus.NoSolutionFound, null, null, null, iisModel, this.Cplex.Nnodes);

                // Remove dummy variable and constraint
                RemoveMipDummy(dummyConstraint);

                return failedSolution;
            }

            var solutionDictionary = new Dictionary<string, double>();

            Dictionary<string, double> dualValues = null;
            Dictionary<string, double> objectiveValues = null;

            // Values come back in the order of the snapshot and are paired with variable names by
            // position.
            var values = this.Cplex.GetValues(variables);
            var counter = 0;
            foreach (var variable in variables)
            {
                solutionDictionary.Add(variable.Name, values[counter]);
                counter++;
            }

            // The dummy's variable name is the single variable of its constraint's expression, or
            // empty when no dummy was added.
            var dummyConstraintName = dummyConstraint == null ? string.Empty : dummyConstraint.Expression.Variables.Single().Name;

            // Mapped variables without a value are filled with NaN; with the snapshot taken before
            // the dummy, this normally only concerns the dummy, which is skipped.
            var noValueVariables = VariablesInCplex.Keys.Except(solutionDictionary.Keys);
            foreach (var noValueVariableName in noValueVariables)
            {
                // If it's the dummy variable we  didn't actually take a value from the solver, so don't hard-fill hem with value "NaN"
                if (noValueVariableName == dummyConstraintName)
                {
                    continue;
                }

                solutionDictionary.Add(noValueVariableName, double.NaN);
            }

            // Hierarchical mode evaluates every model objective; other modes only the merged
            // objective of the requested level.
            Objective[] objectives = NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives
                ? _model.Objectives.OrderByDescending(o => o.PriorityLevel).ThenByDescending(o => o.Weight).ThenBy(o => o.Name).ToArray()
                : new[] { GetMergedObjectiveForPriorityLevel(prioLevel, true) };
            if (objectives.Any())
            {
                objectiveValues = new Dictionary<string, double>();

                // One merged value is stored per distinct priority level under the merged
                // objective's name, evaluated on the solution values and not taken from CPLEX.
                foreach (var currentPrioLevel in objectives.Select(o => o.PriorityLevel).Distinct())
                {
                    var currentObjective = GetMergedObjectiveForPriorityLevel(currentPrioLevel, true);
                    var objectiveValue = currentObjective.Expression.EvaluateRecursive(solutionDictionary);
                    objectiveValues[currentObjective.Name] = objectiveValue;
                }

                // Individual objectives are added under their own names: all of them in
                // hierarchical mode, otherwise only those at or above prioLevel.
                foreach (var o in CurrentModel.Objectives.Where(o => NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives || !(o.PriorityLevel < prioLevel)))
                {
                    objectiveValues[o.Name] = o.Expression.EvaluateRecursive(solutionDictionary);
                }
            }
            SolutionStatus solutionStatus;
            // A successful solve that is not proven optimal, for example one stopped by the time
            // limit with an incumbent, is reported as Feasible.
            if (cplexStatus == ILOG.CPLEX.Cplex.Status.Optimal)
            {
                solutionStatus = SolutionStatus.Optimal;
            }
            else
            {
                solutionStatus = SolutionStatus.Feasible;
            }
            if (this.Configuration.CalculateDuals)
            {
                this.GetDualValues(out dualValues);
                // The dummy's range would otherwise appear among the duals, so it is removed by
                // name.
                if (dualValues != null && dummyConstraint != null)
                {
                    dualValues.Remove(dummyConstraint.Name);
                }
            }
            var solution = new Solution(_model, runtime, ModelStatus.Feasible,
                                        solutionStatus, solutionDictionary,
                                        dualValues,
                                        objectiveValues, null, this.Cplex.Nnodes);
            // The best bound is added after construction; a failure there leaves the solution
            // without a bound.
            SetBestBoundForSolution(solution, prioLevel);

            // Remove dummy variable and constraint
            RemoveMipDummy(dummyConstraint);

            return solution;
        }

        private void RemoveMipDummy(Constraint dummyConstraint)
        {
            // RemoveConstraint throws if the dummy range is not mapped, whereas a failed variable
            // removal is swallowed below.
            if (dummyConstraint != null)
            {
                this.RemoveConstraint(dummyConstraint.Name);
                try
                {
                    ((ICanManipulateANativeSolver)this).RemoveVariable(dummyConstraint.Expression.Variables.Single().Name);
                }
                catch { }
            }
        }

        private Constraint AddMipDummy()
        {
            // Any integer or binary variable already makes the model a MIP, so no dummy is needed
            // and null is returned.
            if (this._model.Variables.Any(v => v.Type != VariableType.Continuous))
            {
                return null;
            }
            // The dummy is an integer fixed by bounds [0,0], and its constraint has equal bounds,
            // so CreateCplexConstraint turns it into an equality. Since it appears in no other
            // constraint and in no objective, it does not change the values of the model's own
            // variables.
            var dummyVariable = new Variable("", 0d, 0d, VariableType.Integer);
            var dummyConstraint = new Constraint(dummyVariable, "", 0d, 0d);

            Console.WriteLine("WARNING: The current model does not contain any Intger or Binary variables. CPLEX currently only accepts MIP models. We'll automatically add a dummy Integer variable with name \"{0}\" and remove it directly after calling Solve() on Cplex. This is a known bug and tracked in Issue #18859.", dummyVariable.Name);

            // The dummy is created, added to the native model and mapped, and it is removed again by
            // RemoveMipDummy after the solve.
            this.AddVariableToCplexModel(dummyVariable);
            this.AddConstraintToCplexModel(dummyConstraint);

            return dummyConstraint;
        }

        /// <summary>
        /// Exposes the base class's current model through the manipulation interface.
        /// </summary>
        Model ICanManipulateANativeSolver.CurrentModel
        {
            get { return CurrentModel; }
        }

        #endregion
    }
}
