/*
 * Translates the library's Model into a CPLEX Concert model, solves it and turns the result into a
 * Solution. A build ends any previous native instance, creates a new Cplex object, installs
 * branch, status and abort callbacks, and then adds variables, the merged objective of one
 * priority level, constraints and SOS sets. Name-keyed maps link model names to native variables,
 * ranges and type conversions. The explicit interface members edit the built native model in place
 * and need a prior build. Native edits and the public Abort and ClearLastModel take a shared busy
 * lock, which serialises them.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Cplex125
{
    #region Namespaces

    using ILOG.Concert;
    using ILOG.CPLEX;

    using global::Optimization.Configuration;

    using TELVOTOR.Modeling.Common;
    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.IIS;
    using TELVOTOR.Modeling.Optimization.Interfaces;
    using TELVOTOR.Modeling.Optimization.Solver.Cplex;
    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text;

    #endregion

    /// <summary>
    ///     Class for solving <see cref="TELVOTOR.Modeling.Optimization.Model" />s with Cplex 12.5
    /// </summary>
    [Solver(SolverName = "Cplex", Version = "12.5", SolverConfiguration = typeof(CplexSolverConfiguration))]
    public class CplexSolver : GenericSolverBase<CplexSolverConfiguration>, ICanManipulateANativeSolver, ICplexBranchedCallback, ICanSetCutOff, IStatus<StatusInfo>
    {
        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="CplexSolver" /> class.
        /// </summary>
        /// <param name="configuration">
        ///     The configuration.<c>null</c> for default configuration.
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
                     SOSHandling.Native, 
                     SOSHandling.Native, 
                     SOSHandling.Emulated, 
                     TriviallyFeasibleConstraintHandling.Native)
        {
        }

        #endregion

        #region ICanManipulateANativeSolver

        /// <summary>
        ///     Adds a constraint to the native solver. May throw an
        ///     <see cref="System.InvalidOperationException" /> if called before
        ///     the <see cref="TELVOTOR.Modeling.Optimization.ISolver.BuildSolverModel" /> method.
        /// </summary>
        /// <param name="constraint">
        ///     The constraint. Must exist in the current model.
        /// </param>
        void ICanManipulateANativeSolver.AddConstraint(Constraint constraint)
        {
            if (constraint == null)
            {
                throw new ArgumentNullException(nameof(constraint));
            }

            // The busy lock serialises this edit with clearing, aborting and the other native
            // edits that take the same lock. The protected overload translates through the current
            // visitor, which exists only after a build.
            lock (_busyLock)
            {
                this.AddConstraint(constraint);
            }
        }

        /// <summary>
        ///     Adds an objective to the native solver. May throw an
        ///     <see cref="System.InvalidOperationException" /> if called before
        ///     the <see cref="TELVOTOR.Modeling.Optimization.ISolver.BuildSolverModel" /> method.
        /// </summary>
        /// <param name="objective">
        ///     The objective. Must exist in the current model.
        /// </param>
        void ICanManipulateANativeSolver.AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException(nameof(objective));
            }

            lock (_busyLock)
            {
                // The protected AddObjective removes the objective CPLEX already holds, so this
                // replaces rather than adds a second one.
                this.AddObjective(objective);
            }
        }

        /// <summary>
        ///     Adds a Variable to the native solver. May throw an
        ///     <see cref="System.InvalidOperationException" /> if called before
        ///     the <see cref="TELVOTOR.Modeling.Optimization.ISolver.BuildSolverModel" /> method.
        /// </summary>
        /// <param name="variable">The variable.</param>
        void ICanManipulateANativeSolver.AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            lock (_busyLock)
            {
                // The private AddVariable creates the native column first and then calls
                // Dictionary.Add, which throws ArgumentException for a name that is already
                // mapped.
                this.AddVariable(variable);
            }
        }

        /// <summary>
        ///     Adds a collection of variables to the native solver. May throw an
        ///     <see cref="System.InvalidOperationException" /> if called before
        ///     the <see cref="TELVOTOR.Modeling.Optimization.ISolver.BuildSolverModel" /> method.
        /// </summary>
        /// <param name="variables">
        ///     The variables. All of them must exist in the current model.
        /// </param>
        void ICanManipulateANativeSolver.AddVariables(IEnumerable<Variable> variables)
        {
            lock (_busyLock)
            {
                Console.WriteLine("TODO: Support Batch-Adding in CPLEX 12.5");

                // Each item goes through the single-item interface method, so a null item throws
                // and every addition takes the lock again. Monitor locks are reentrant, so the
                // nested lock on the same thread does not block. Sorting happens only in
                // deterministic mode, which makes the native column order repeatable.
                foreach (var v in variables.SortValuesIfDeterministicModeEnabled())
                {
                    ((ICanManipulateANativeSolver)this).AddVariable(v);
                }
            }
        }

        /// <summary>
        ///     Adds a collection of constraints to the native solver. May throw an
        ///     <see cref="System.InvalidOperationException" /> if called before
        ///     the <see cref="TELVOTOR.Modeling.Optimization.ISolver.BuildSolverModel" /> method.
        /// </summary>
        /// <param name="constraints">
        ///     The constraints. All of them must exist in the current model.
        /// </param>
        void ICanManipulateANativeSolver.AddConstraints(IEnumerable<Constraint> constraints)
        {
            lock (_busyLock)
            {
                Console.WriteLine("TODO: Support Batch-Adding in CPLEX 12.5");

                // This follows the same per-item path as AddVariables. The constraints should only
                // reference variables that are already in VariablesInCplex, because their
                // expressions are translated through the visitor built over that map.
                foreach (var c in constraints.SortValuesIfDeterministicModeEnabled())
                {
                    ((ICanManipulateANativeSolver)this).AddConstraint(c);
                }
            }
        }

        /// <summary>
        ///     Changes a constraint lower bound of the native solver.
        /// </summary>
        /// <param name="name">
        ///     The name of the constraint to change. Must exist in the current model.
        /// </param>
        /// <param name="lowerbound">The new lower bound.</param>
        void ICanManipulateANativeSolver.ChangeConstraintLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException($"{nameof(name)} must not be null or white space.", nameof(name));
            }

            lock (_busyLock)
            {
                // The indexer throws KeyNotFoundException for a name that was never added or has
                // been removed. The new bound is written straight onto the stored native range, so
                // no rebuild is needed.
                this.ConstraintsInCplex[name].LB = lowerbound;
            }
        }

        /// <summary>
        ///     Changes a constraint upper bound of the native solver.
        /// </summary>
        /// <param name="name">
        ///     The name of the constraint to change. Must exist in the current model.
        /// </param>
        /// <param name="upperbound">The new upper bound.</param>
        void ICanManipulateANativeSolver.ChangeConstraintUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException($"{nameof(name)} must not be null or white space.", nameof(name));
            }

            lock (_busyLock)
            {
                // This changes the native row in place through the same name lookup as the
                // lower-bound setter.
                this.ConstraintsInCplex[name].UB = upperbound;
            }
        }

        /// <summary>
        ///     Changes a variable lower bound of the native solver.
        /// </summary>
        /// <param name="name">
        ///     The name of the variable to change. Must exist in the current model.
        /// </param>
        /// <param name="lowerbound">The new lower bound.</param>
        void ICanManipulateANativeSolver.ChangeVariableLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", nameof(name));
            }

            lock (_busyLock)
            {
                // Only the native variable changes. The model's Variable object is not touched
                // here, so a later rebuild creates the column again from the bounds held in the
                // model.
                this.VariablesInCplex[name].LB = lowerbound;
            }
        }

        /// <summary>
        ///     Changes a variable type of the native solver.
        /// </summary>
        /// <param name="name">
        ///     The name of the constraint to change. Must exist in the current model.
        /// </param>
        /// <param name="type">The new type.</param>
        void ICanManipulateANativeSolver.ChangeVariableType(string name, VariableType type)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", nameof(name));
            }

            lock (_busyLock)
            {
                // A conversion object replaces any earlier conversion of the variable and is added
                // only when the variable's original native type differs from the requested one.
                IConversion existing;
                // Dropping the previous conversion first keeps at most one conversion per
                // variable. The comparisons below are therefore always made against the type the
                // native variable was created with.
                if (this.conversionsInCplex.TryGetValue(name, out existing))
                {
                    this.Cplex.Remove(existing);
                    this.conversionsInCplex.Remove(name);
                }

                // Example: a variable created as Int (an Integer with bounds 0..5) that is asked
                // to become Continuous gets a Float conversion. Asked later to become Integer, it
                // loses that conversion above and gets none here, so it reverts to Int.
                if (type.Equals(VariableType.Continuous) && !this.VariablesInCplex[name].Type.Equals(NumVarType.Float))
                {
                    this.AddConversion(name, NumVarType.Float);
                }
                else if (type.Equals(VariableType.Integer) && !this.VariablesInCplex[name].Type.Equals(NumVarType.Int))
                {
                    this.AddConversion(name, NumVarType.Int);
                }
                else if (type.Equals(VariableType.Binary) && !this.VariablesInCplex[name].Type.Equals(NumVarType.Bool))
                {
                    this.AddConversion(name, NumVarType.Bool);
                }
            }
        }

        /// <summary>
        /// Builds a conversion of the stored native variable, adds it to CPLEX and records it under
        /// the same name, so a later type change or clear can find and remove it.
        /// </summary>
        private void AddConversion(string name, NumVarType type)
        {
            IConversion conversion = this.Cplex.Conversion(this.VariablesInCplex[name], type);
            this.Cplex.Add(conversion);
            this.conversionsInCplex[name] = conversion;
        }

        /// <summary>
        ///     Changes a variable upper bound of the native solver.
        /// </summary>
        /// <param name="name">
        ///     The name of the variable to change. Must exist in the current model.
        /// </param>
        /// <param name="upperbound">The new upper bound.</param>
        void ICanManipulateANativeSolver.ChangeVariableUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", nameof(name));
            }

            lock (_busyLock)
            {
                // This mirrors the lower-bound setter, including the KeyNotFoundException for
                // unknown names.
                this.VariablesInCplex[name].UB = upperbound;
            }
        }

        /// <summary>
        ///     Removes a constraint from the native solver.
        /// </summary>
        /// <param name="name">
        ///     The name of the constraint to remove. Must exist in the current model.
        /// </param>
        void ICanManipulateANativeSolver.RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", nameof(name));
            }

            // Checked here and again in the protected override, which the base class can also call
            // on its own.
            if (this.Cplex == null)
            {
                throw new InvalidOperationException("Cplex instance is null.");
            }

            lock (_busyLock)
            {
                // Calls the protected override, which takes the same lock again on this thread
                // without blocking.
                this.RemoveConstraint(name);
            }
        }

        protected override void RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", nameof(name));
            }

            if (this.Cplex == null)
            {
                throw new InvalidOperationException("Cplex instance is null.");
            }

            lock (_busyLock)
            {
                // The lookup runs before anything is removed, so an unknown name throws
                // KeyNotFoundException and leaves both CPLEX and the map unchanged.
                this.Cplex.Remove(this.ConstraintsInCplex[name]);
                this.ConstraintsInCplex.Remove(name);
            }
        }

        /// <summary>
        ///     Removes all objectives from the native solver.
        /// </summary>
        void ICanManipulateANativeSolver.RemoveObjective()
        {
            lock (_busyLock)
            {
                // Only the native objective is removed; the objectives stored in the model itself
                // stay as they are.
                this.Cplex.Remove(this.Cplex.GetObjective());
            }
        }

        /// <summary>
        ///     Removes a Variable from the native solver.
        /// </summary>
        /// <param name="name">
        ///     The name of the variable to remove. Must exist in the current model.
        /// </param>
        void ICanManipulateANativeSolver.RemoveVariable(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", nameof(name));
            }

            lock (_busyLock)
            {
                // Unknown names are ignored here, whereas the bound setters throw for them.
                if (this.VariablesInCplex.ContainsKey(name))
                {
                    this.Cplex.Remove(this.VariablesInCplex[name]);

                    // The visitor keeps its own map of added variables. Dropping the entry keeps
                    // that map in step with VariablesInCplex.
                    if (this.NumExprVisitor.AddedVariables.ContainsKey(name))
                    {
                        this.NumExprVisitor.AddedVariables.Remove(name);
                    }

                    this.VariablesInCplex.Remove(name);
                }
            }
        }

        /// <summary>
        ///     Adds an SOS of given type to the solver native model.
        /// </summary>
        void ICanManipulateANativeSolver.AddSOS(Dictionary<Variable, double> variableWeights, SOSType type)
        {
            if (variableWeights == null)
            {
                throw new ArgumentNullException(nameof(variableWeights));
            }

            // Only S1 and S2 have native CPLEX calls. An S3 request returns without changing
            // anything.
            if (type == SOSType.S3)
            {
                return;
            }

            lock (_busyLock)
            {
                var variables = new INumVar[variableWeights.Count];
                var weights = new double[variableWeights.Count];
                var i = 0;
                // Variables and weights are filled in the dictionary's enumeration order, so index
                // i pairs each native variable with its own weight. A variable with no native
                // counterpart throws KeyNotFoundException.
                foreach (var kvp in variableWeights)
                {
                    variables[i] = this.VariablesInCplex[kvp.Key.Name];
                    weights[i] = kvp.Value;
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

        #region Fields

        /// <summary>
        /// This file name is shared by every DllImport below.
        /// </summary>
        private const string DllLocation = "Cplex125.dll";

        /// <summary>
        /// Maps each constraint name to the native range created for it. AddConstraint fills it,
        /// and each build and each clear replace it with a new dictionary.
        /// </summary>
        internal Dictionary<string, IRange> ConstraintsInCplex;

        /// <summary>
        /// Null until the first build. Each build ends the current instance and replaces it, and
        /// disposing ends it.
        /// </summary>
        internal Cplex Cplex;

        /// <summary>
        /// Created in ConfigureCallbacks on every build and used by Abort to stop a running solve.
        /// </summary>
        internal Cplex.Aborter CplexAborter;

        /// <summary>
        /// Set only when Branched had handlers at build time.
        /// </summary>
        internal BranchCallback CplexBranchCallback;

        /// <summary>
        /// Used by AddConstraint and AddObjective for translation. It is always assigned the same
        /// object as NumExprVisitor.
        /// </summary>
        internal IExpressionVisitor<INumExpr> Ev;

        /// <summary>
        /// Created over VariablesInCplex and the current Cplex only after the variables are added.
        /// Clearing also recreates it.
        /// </summary>
        internal NumExprVisitor NumExprVisitor;

        /// <summary>
        /// Maps each model variable name to its native variable. The dictionary is created in
        /// InitializeSolverInstance and afterwards only cleared and refilled, so the status
        /// callback that holds it keeps seeing the current contents.
        /// </summary>
        internal Dictionary<string, INumVar> VariablesInCplex;

        /// <summary>
        /// Holds at most one active conversion per variable name. It is emptied whenever the native
        /// model is rebuilt or cleared.
        /// </summary>
        private Dictionary<string, IConversion> conversionsInCplex = new Dictionary<string, IConversion>();

        #endregion

        #region Native Methods

        /// <summary>
        /// Each entry point binds to the export of the same name in the library named by
        /// DllLocation. The IntPtr arguments are native environment and problem handles.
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

        #region Public Events

        /// <summary>
        /// Handlers must be attached before building, because ConfigureCallbacks installs the
        /// branch callback only if this event has handlers at that moment.
        /// </summary>
        public event EventHandler<CplexBranchingEventArgs> Branched;

        /// <summary>
        /// The delegate value is handed to the status callback at build time. Handlers attached
        /// afterwards therefore take effect only after the next build.
        /// </summary>
        public event Action<StatusInfo> Status;

        #endregion

        #region Explicit Interface Properties

        /// <summary>
        /// When set, this is invoked once per solve, and its return value becomes the native cutoff
        /// for the priority level being solved.
        /// </summary>
        Func<double> ICanSetCutOff.SetCutOff { get; set; }

        #endregion

        #region Public Methods and Operators

        public override void Abort()
        {
            lock (_busyLock)
            {
                // This can only stop a solve after a build has created CplexAborter.
                this.CplexAborter.Abort();
            }
        }

        public override void ClearLastModel()
        {
            lock (_busyLock)
            {
                // The native instance is cleared and reused rather than ended. Its name and
                // warning stream are reset along with the model, and the name maps are emptied.
                _model = null;
                this.Cplex.SetName(string.Empty);
                this.Cplex.SetWarning(null);
                this.Cplex.ClearModel();
                this.conversionsInCplex.Clear();
                // VariablesInCplex is cleared in place rather than replaced because the status
                // callback holds this dictionary object. ConstraintsInCplex has no such holder, so
                // it is simply replaced.
                this.VariablesInCplex.Clear();
                this.ConstraintsInCplex = new Dictionary<string, IRange>();
                // A new visitor over the emptied map and the same Cplex replaces the old one,
                // along with any variables the old one had recorded.
                this.NumExprVisitor = new NumExprVisitor(this.VariablesInCplex, this.Cplex);
                this.Ev = this.NumExprVisitor;
            }
        }

        #endregion

        Model ICanManipulateANativeSolver.CurrentModel => this.CurrentModel;

        #region Methods

        /// <summary>
        /// Raises Branched with this solver as sender, and does nothing when no handler is
        /// attached.
        /// </summary>
        internal void OnBranched(CplexBranchingEventArgs e)
        {
            if (this.Branched != null)
            {
                this.Branched.Invoke(this, e);
            }
        }

        /// <summary>
        /// First unregisters from the model. The native instance is ended only when managed objects
        /// are being freed and an instance exists.
        /// </summary>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            if (_model != null)
            {
                ((ICanRegisterSolvers)_model).Unregister(this);
            }

            if (freeManagedObjectsAlso && this.Cplex != null)
            {
                this.Cplex.End();
            }
        }

        protected override void DisposeCustom()
        {
            this.Dispose(true);
            // After this, the garbage collector no longer calls a finalizer for this object.
            GC.SuppressFinalize(this);
        }

        protected override Solution ResolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // A resolve is a plain solve of the native model already built, with the same dummy,
            // MIP start and cutoff handling.
            return this.SolveAdapterSpecific(prioLevel, variableValues);
        }

        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // to nothing, since buildSolverModel will do, what needs to be done!
        }

        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            if (_model == null)
            {
                throw new InvalidOperationException("Model is null!");
            }

            // Order matters: this creates the Cplex instance, the maps and the callbacks that
            // InitialzeCplexModel then fills.
            this.InitializeSolverInstance();

            this.InitialzeCplexModel(prioLevel);
        }

        protected override void ExportFileSolverSpecific(FileInfo outputFile)
        {
            // CPLEX picks the written format from the file extension, which CanExportFile requires
            // to be non-empty.
            this.Cplex.ExportModel(outputFile.FullName);
        }

        protected override bool CanExportFile(FileInfo outputFile, ExportTime exportTime, bool printHints = false)
        {
            if (!base.CanExportFile(outputFile, exportTime, printHints))
            {
                return false;
            }

            // Path.GetExtension can return null, so its result is coalesced before the check. A
            // name such as "model" fails here, while "model.lp" passes.
            if (string.IsNullOrWhiteSpace(Path.GetExtension(outputFile.FullName) ?? string.Empty))
            {
                if (printHints)
                {
                    Console.WriteLine("File Extension for CPLEXSolverConfiguration.ModelOutputFile musn't be empty.");
                }

                return false;
            }

            return true;
        }

        private void InitializeSolverInstance()
        {
            // Unregistering before registering again keeps a single registration of this solver
            // with the model across repeated builds.
            if (_model != null)
            {
                ((ICanRegisterSolvers)_model).Unregister(this);
            }

            this.VariablesInCplex = new Dictionary<string, INumVar>();
            this.ConstraintsInCplex = new Dictionary<string, IRange>();

            if (_model != null)
            {
                ((ICanRegisterSolvers)_model).Register(this);
            }

            // A new native instance is created on every build; the previous one is ended here.
            if (this.Cplex != null)
            {
                this.Cplex.End();
            }

            this.Cplex = new Cplex();
            if (this.Configuration.LogOutput != null)
            {
                // Log output goes to the configured writer. Without one, the new instance keeps
                // its default output.
                Cplex.SetOut(this.Configuration.LogOutput);
            }

            // The callbacks capture Branched, Status and the current VariablesInCplex at build
            // time. Handlers subscribed later are not seen until the next build, and the map
            // passed to the status callback is the one created above, which
            // InitialzeCplexModel clears and refills later.
            this.ConfigureCallbacks();
            // _model is non-null here because BuildSolverModelAdapterSpecific checks it before
            // calling this.
            this.Cplex.SetName(_model.Name);
        }

        protected override void SetConfigurationAdapterSpecific()
        {
            // Set all the options in configContainer in CPLEX

            if (this.Configuration.TimeLimit > 0)
            {
                // The time limit, tolerances and tree memory are sent only when in range;
                // otherwise the new instance keeps the CPLEX default.
                this.Cplex.SetParam(Cplex.DoubleParam.TiLim, this.Configuration.TimeLimit);
            }

            if (this.Configuration.MIPGap >= 0)
            {
                // Gaps accept zero, so a gap of 0 is passed on, while a negative gap leaves the
                // default in place.
                this.Cplex.SetParam(Cplex.DoubleParam.EpGap, this.Configuration.MIPGap);
            }

            if (this.Configuration.MIPGapAbs >= 0)
            {
                this.Cplex.SetParam(Cplex.DoubleParam.EpAGap, this.Configuration.MIPGapAbs);
            }

            if (this.Configuration.OptimalityTolerance > 0)
            {
                this.Cplex.SetParam(Cplex.DoubleParam.EpOpt, this.Configuration.OptimalityTolerance);
            }

            if (this.Configuration.TreeMemoryLimit > 0)
            {
                this.Cplex.SetParam(Cplex.DoubleParam.TreLim, this.Configuration.TreeMemoryLimit);
            }

            // A null or negative nullable value fails the >= 0 test, and the fixed constant is
            // sent instead, so both parameters are always set. Example: TypeOfCutLimit = null
            // sends 2100000000, while TypeOfCutLimit = 5 sends 5.
            this.Cplex.SetParam(Cplex.IntParam.EachCutLim, this.Configuration.TypeOfCutLimit >= 0 ? this.Configuration.TypeOfCutLimit.Value : 2100000000);
            this.Cplex.SetParam(Cplex.IntParam.AggCutLim, this.Configuration.ConstraintAggregationLimitForCutGeneration >= 0 ? this.Configuration.ConstraintAggregationLimitForCutGeneration.Value : 3);

            // gmi settings
            this.Cplex.SetParam(Cplex.IntParam.FracCuts, (int)this.Configuration.GomoryFractionalCutStrategy);
            // Math.Max turns a negative pass limit into 0. The candidate limit falls back to 200
            // unless it is positive.
            this.Cplex.SetParam(Cplex.IntParam.FracPass, Math.Max(0, this.Configuration.GomoryFractionalCutPassLimit));
            this.Cplex.SetParam(Cplex.IntParam.FracCand, this.Configuration.GomoryFractionalCutCandidateLimit > 0 ? this.Configuration.GomoryFractionalCutCandidateLimit.Value : 200);

            this.Cplex.SetParam(Cplex.IntParam.Covers, (int)this.Configuration.CoverCutStrategy);
            this.Cplex.SetParam(Cplex.IntParam.FlowCovers, (int)this.Configuration.FlowCoverCutStrategy);
            // Strategy settings are enums cast to int and passed unchanged, so their numeric
            // values must match the CPLEX parameter codes.
            this.Cplex.SetParam(Cplex.BooleanParam.PreInd, this.Configuration.PresolveModel);
            this.Cplex.SetParam(Cplex.IntParam.PreslvNd, (int)this.Configuration.NodePresolveStrategy);
            this.Cplex.SetParam(Cplex.IntParam.CoeRedInd, (int)this.Configuration.CoefficientReductionStrategy);
            this.Cplex.SetParam(Cplex.IntParam.ScaInd, (int)this.Configuration.ScalingStrategy);
            this.Cplex.SetParam(Cplex.IntParam.DPriInd, (int)this.Configuration.DualSimplexPricingStrategy);
            this.Cplex.SetParam(Cplex.IntParam.DiveType, (int)this.Configuration.MipDiveStrategy);
            this.Cplex.SetParam(Cplex.IntParam.VarSel, (int)this.Configuration.MipVariableSelectionStrategy);
            // A negative iteration limit becomes 0. A candidate list limit that is null or not
            // positive becomes 10.
            this.Cplex.SetParam(Cplex.IntParam.StrongItLim, Math.Max(0, this.Configuration.StrongBranchingIterationLimit));
            this.Cplex.SetParam(Cplex.IntParam.StrongCandLim, this.Configuration.StrongBranchingCandidateListLimit > 0 ? this.Configuration.StrongBranchingCandidateListLimit.Value : 10);
            this.Cplex.SetParam(Cplex.IntParam.DisjCuts, (int)this.Configuration.DisjunctiveCutStrategy);
            this.Cplex.SetParam(Cplex.BooleanParam.PerInd, this.Configuration.ForcePerturbation);
            this.Cplex.SetParam(Cplex.IntParam.PerLim, Math.Max(0, this.Configuration.SimplexPerturbationLimit));
            // Example: a PerturbationConstant of 1e-9 is below 1e-8, so 1e-6 is sent; 1e-5 is
            // passed as it is.
            this.Cplex.SetParam(Cplex.DoubleParam.EpPer, this.Configuration.PerturbationConstant >= 1e-8 ? this.Configuration.PerturbationConstant : 1e-6);
            // Frequencies are clamped at -1, so -5 becomes -1 and any larger value is passed
            // unchanged.
            this.Cplex.SetParam(Cplex.LongParam.HeurFreq, Math.Max(-1, this.Configuration.MipHeuristicFrequency));
            this.Cplex.SetParam(Cplex.IntParam.Probe, (int)this.Configuration.MipProbingLevel);
            // A null or non-positive probing time sends 1e75.
            this.Cplex.SetParam(Cplex.DoubleParam.ProbeTime, this.Configuration.TimeSpentProbing > 0 ? this.Configuration.TimeSpentProbing.Value : 1e75);
            this.Cplex.SetParam(Cplex.IntParam.FPHeur, (int)this.Configuration.FeasibilityPumpStrategy);
            this.Cplex.SetParam(Cplex.LongParam.RINSHeur, Math.Max(-1, this.Configuration.RinsHeuristicFrequency));
            this.Cplex.SetParam(Cplex.IntParam.NodeSel, (int)this.Configuration.MipNodeSelectionStrategy);
            this.Cplex.SetParam(Cplex.IntParam.Symmetry, (int)this.Configuration.SymmetryBreakingEffort);
            this.Cplex.SetParam(Cplex.IntParam.ZeroHalfCuts, (int)this.Configuration.ZeroHalfCutStrategy);
            this.Cplex.SetParam(Cplex.IntParam.Cliques, (int)this.Configuration.CliequeCutStrategy);
            // A null or non-positive cut row factor sends 4.0.
            this.Cplex.SetParam(Cplex.DoubleParam.CutsFactor, this.Configuration.CutRowFactor > 0 ? this.Configuration.CutRowFactor.Value : 4.0);
            this.Cplex.SetParam(Cplex.IntParam.FlowPaths, (int)this.Configuration.FlowPathCutStrategy);
            this.Cplex.SetParam(Cplex.IntParam.GUBCovers, (int)this.Configuration.GubCoverCutStrategy);
            this.Cplex.SetParam(Cplex.BooleanParam.LBHeur, this.Configuration.LocalBranchingHeuristic);
            this.Cplex.SetParam(Cplex.IntParam.MCFCuts, (int)this.Configuration.MultiCommodityFlowCutStrategy);
            this.Cplex.SetParam(Cplex.IntParam.MIPEmphasis, (int)this.Configuration.MipEmphasisSwitch);
            this.Cplex.SetParam(Cplex.IntParam.MIPDisplay, (int)this.Configuration.MipLogDisplayInformation);
            this.Cplex.SetParam(Cplex.IntParam.MIPInterval, this.Configuration.MipNodeLogInterval);
            this.Cplex.SetParam(Cplex.IntParam.MIRCuts, (int)this.Configuration.MixedIntegerRoundingCutStrategy);
            this.Cplex.SetParam(Cplex.IntParam.NodeAlg, (int)this.Configuration.MipSubproblemAlgorithm);
            // Repair attempts are clamped at -1, in the same way as the heuristic frequencies.
            this.Cplex.SetParam(Cplex.IntParam.RepairTries, Math.Max(-1, this.Configuration.MipStartRepairAttempts));
            this.Cplex.SetParam(Cplex.IntParam.SiftAlg, (int)this.Configuration.SiftingSubproblemAlgorithm);
            this.Cplex.SetParam(Cplex.IntParam.BarAlg, (int)this.Configuration.BarrierAlgorithm);
            this.Cplex.SetParam(Cplex.IntParam.MIPKappaStats, (int)this.Configuration.MipStrategyKappaStats);
        }

        /// <summary>
        ///     transforms the <paramref name="variable" /> to a cplex numvar
        /// </summary>
        /// <param name="variable"></param>
        /// <returns></returns>
        private static NumVarType GetType(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            NumVarType variableType;

            // fallback cases do not apply handle variable bounds
            if (variable.Type == VariableType.Continuous)
            {
                variableType = NumVarType.Float;
            }
            else if (Math.Abs(variable.LowerBound - 0.0) < ModelScope.Current.EPSILON && Math.Abs(variable.UpperBound - 1.0) < ModelScope.Current.EPSILON)
            {
                // Integer and Binary variables both become Bool when their bounds are 0 and 1
                // within EPSILON, and Int otherwise. Example: an Integer with bounds 0..1 becomes
                // Bool, a Binary with bounds 0..2 becomes Int, and the MIP dummy with bounds 0..0
                // becomes Int.
                variableType = NumVarType.Bool;
            }
            else
            {
                variableType = NumVarType.Int;
            }

            return variableType;
        }

        /// <summary>
        ///     create Cplex cons and add it to cplex(using nummExprVisitor)
        /// </summary>
        /// <param name="constraint"></param>
        protected void AddConstraint(Constraint constraint)
        {
            if (constraint == null)
            {
                throw new ArgumentNullException(nameof(constraint));
            }

            // Nonlinear expressions are normalised before translation; linear ones go to the
            // visitor unchanged.
            var expr = constraint.Expression.IsLinear ? constraint.Expression : constraint.Expression.Normalize();
            var cplexExpr = this.Ev.Visit(expr);

            // Example: bounds 3 and 3 give an equality row at 3, while bounds 0 and 5 give the
            // ranged row 0 <= expr <= 5.
            if (Math.Abs(constraint.LowerBound - constraint.UpperBound) < ModelScope.Current.EPSILON)
            {
                // Dictionary.Add throws ArgumentException on a duplicate constraint name.
                this.ConstraintsInCplex.Add(constraint.Name, this.Cplex.AddEq(cplexExpr, constraint.UpperBound, constraint.Name));
            }
            else
            {
                this.ConstraintsInCplex.Add(constraint.Name, this.Cplex.AddRange(constraint.LowerBound, cplexExpr, constraint.UpperBound, constraint.Name));
            }
        }

        /// <summary>
        ///     Add the objective to cplex. It translates the <paramref name="objective" /> to a cplex expression.
        /// </summary>
        /// <param name="objective">The objective.</param>
        protected override void AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException(nameof(objective));
            }

            var expr = objective.Expression.IsLinear ? objective.Expression : objective.Expression.Normalize();
            var cplexExpr = this.Ev.Visit(expr);
            try
            {
                // Any existing native objective is removed first, so CPLEX holds one objective at
                // a time. An exception while fetching or removing it is swallowed, so the new
                // objective is still added.
                var oldObjective = this.Cplex.GetObjective();
                if (oldObjective != null)
                {
                    this.Cplex.Remove(oldObjective);
                }
            }
            catch
            {
            }

            // Every sense other than Minimize maps to Maximize.
            this.Cplex.AddObjective(objective.Sense == OptimizationSense.Minimize ? ObjectiveSense.Minimize : ObjectiveSense.Maximize, cplexExpr, objective.Name);
        }

        private void AddSOSSetsFromModel()
        {
            // Only SOS1Sets and SOS2Sets are read. Each set becomes one native set, with its
            // weights in the set's enumeration order.
            foreach (var sos in _model.SOS1Sets)
            {
                var variablesInSet = new INumVar[sos.Count];
                var weightsInSet = new double[sos.Count];
                var i = 0;
                foreach (var variableToWeight in sos)
                {
                    // A set member with no native variable throws KeyNotFoundException, so the
                    // variables must be added before this runs.
                    variablesInSet[i] = this.VariablesInCplex[variableToWeight.Key.Name];
                    weightsInSet[i] = variableToWeight.Value;
                    i++;
                }

                this.Cplex.AddSOS1(variablesInSet, weightsInSet);
            }

            foreach (var sos in _model.SOS2Sets)
            {
                var variablesInSet = new INumVar[sos.Count];
                var weightsInSet = new double[sos.Count];
                var i = 0;
                foreach (var variableToWeight in sos)
                {
                    variablesInSet[i] = this.VariablesInCplex[variableToWeight.Key.Name];
                    weightsInSet[i] = variableToWeight.Value;
                    i++;
                }

                this.Cplex.AddSOS2(variablesInSet, weightsInSet);
            }
        }

        private void AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            var variableType = GetType(variable);

            // The native variable takes the model's bounds and name, so the map key and the native
            // column name agree. SolveAdapterSpecific relies on this when it maps values back by
            // native name.
            var cplexVariable = this.Cplex.NumVar(variable.LowerBound, variable.UpperBound, variableType, variable.Name);
            this.VariablesInCplex.Add(variable.Name, cplexVariable);
        }

        private void InitialzeCplexModel(int prioLevel = 0)
        {
            // Conversions and variables are cleared in place, and constraints get a fresh map.
            // Keeping the same VariablesInCplex object preserves the reference held by the status
            // callback.
            this.conversionsInCplex.Clear();
            this.VariablesInCplex.Clear();
            this.ConstraintsInCplex = new Dictionary<string, IRange>();
            foreach (var variable in _model.Variables)
            {
                this.AddVariable(variable);
            }

            // The visitor is created after every variable is in the map and before the objective
            // and constraints it translates.
            this.NumExprVisitor = new NumExprVisitor(this.VariablesInCplex, this.Cplex);
            this.Ev = this.NumExprVisitor;

            {
                // A null merged objective leaves the native model without an objective.
                var objective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                if (objective != null)
                {
                    this.AddObjective(objective);
                }

                foreach (var constraint in _model.Constraints)
                {
                    this.AddConstraint(constraint);
                }

                // SOS sets come last because they only reference variables that are already added.
                this.AddSOSSetsFromModel();
            }
        }

        protected override void SetBranchingPriorityAdapterSpecific()
        {
            var variablesWithBranchingPriority = _model.Variables.Where(var => var.BranchingPriority.HasValue).ToList();
            if (variablesWithBranchingPriority.Any())
            {
                // Example: priorities 5, 7 and 5 become 0, 2 and 0, so the smallest becomes 0 and
                // the relative order is kept. Variables without a priority are not passed to
                // CPLEX.
                var lowestValue = variablesWithBranchingPriority.Min(v => v.BranchingPriority ?? 0);
                var cplexVars = variablesWithBranchingPriority.Select(var => this.VariablesInCplex[var.Name]).ToArray();
                var priorities = variablesWithBranchingPriority.Select(var => var.BranchingPriority.Value - lowestValue).ToArray();
                this.Cplex.SetPriorities(cplexVars, priorities);
            }
        }

        protected override void SetBranchingDirectionAdapterSpecific()
        {
            // Variables left on Automatic are skipped. Every other direction that is not Down is
            // sent as Up.
            var variablesWithBranchingDirection = _model.Variables.Where(var => var.BranchingDirection != BranchingDirection.Automatic).ToList();
            if (variablesWithBranchingDirection.Any())
            {
                var cplexVars = variablesWithBranchingDirection.Select(var => this.VariablesInCplex[var.Name]).ToArray();
                var branchingDirections = variablesWithBranchingDirection.Select(
                                                                                 var => var.BranchingDirection == BranchingDirection.Down
                                                                                            ? Cplex.BranchDirection.Down
                                                                                            : Cplex.BranchDirection.Up).ToArray();
                this.Cplex.SetDirections(cplexVars, branchingDirections);
            }
        }

        private void ConfigureCallbacks()
        {
            // Checked at build time, so the branch callback exists only if Branched had handlers
            // then.
            if (this.Branched != null)
            {
                // Set branch callback to set the direction.
                this.CplexBranchCallback = new BranchCallback(this);
                this.Cplex.Use(this.CplexBranchCallback);
            }

            // Set generic callback for status printing.
            this.Cplex.Use(new StatusCallback(this.Status, this.VariablesInCplex));

            // Set generic callback for abortion.
            this.CplexAborter = new Cplex.Aborter();
            // A fresh aborter is attached to the new instance and replaces the one from the
            // previous build.
            this.Cplex.Use(this.CplexAborter);
        }

        private void GetDualValues(out Dictionary<string, double> dualValues)
        {
            // Stays null for quadratic models and for MIPs that have no continuous variable.
            dualValues = null;
            if (this.Cplex.IsQC())
            {
                // no dual values for quadratic problems
                return;
            }

            // A pure LP reports the dual of every range row, keyed by the row's name.
            if (!this.Cplex.IsMIP())
            {
                // continuous model
                dualValues = new Dictionary<string, double>();
                var rangeEnum = this.Cplex.GetRangeEnumerator();
                // The loop ends when Current becomes null after the last row.
                rangeEnum.MoveNext();
                while (rangeEnum.Current != null)
                {
                    dualValues.Add(((IRange)rangeEnum.Current).Name, this.Cplex.GetDual((IRange)rangeEnum.Current));
                    rangeEnum.MoveNext();
                }
            }
            else if (_model.Variables.Any(v => v.Type == VariableType.Continuous))
            {
                // MIP model with some continuous variables
                dualValues = new Dictionary<string, double>();
                // For a MIP with continuous variables, output is silenced while SolveFixed solves
                // the problem with the integer variables fixed at the incumbent. Duals are then
                // read from that fixed problem, and output is restored once SolveFixed returns.
                var textWriter = this.Cplex.Output();
                this.Cplex.SetOut(null);
                try
                {
                    this.Cplex.SolveFixed();
                    this.Cplex.SetOut(textWriter);
                    var rangeEnum = this.Cplex.GetRangeEnumerator();
                    rangeEnum.MoveNext();
                    while (rangeEnum.Current != null)
                    {
                        dualValues.Add(((IRange)rangeEnum.Current).Name, this.Cplex.GetDual((IRange)rangeEnum.Current));
                        rangeEnum.MoveNext();
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    // Any failure leaves dualValues null, the same result as for quadratic or
                    // pure-integer models.
                    dualValues = null;
                }
            }
        }

        /// <summary>
        ///     sets the best bound for <paramref name="prioLevel" />, but doesn't set the objective
        /// </summary>
        /// <param name="solution"></param>
        /// <param name="prioLevel"></param>
        private void SetBestBoundForSolution(Solution solution, int prioLevel)
        {
            try
            {
                // If reading the bound throws, this priority level gets no entry, and the solution
                // is still returned.
                solution.BestBoundByPriority[prioLevel] = this.Cplex.BestObjValue;
            }
            catch
            {
            }
        }

        /// <summary>
        ///     sets the cutoff parameter according to the sense of the objective of <paramref name="prioLevel" />
        /// </summary>
        /// <param name="cutoff"></param>
        /// <param name="prioLevel"></param>
        private void SetCutOff(double cutoff, int prioLevel)
        {
            // just set cutoff parameter
            var objective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
            // Minimising sets the upper cutoff and maximising sets the lower one. Example: when
            // minimising with a cutoff of 100, CPLEX discards nodes whose bound is worse than 100.
            this.Cplex.SetParam(objective.Sense == OptimizationSense.Minimize ? Cplex.DoubleParam.CutUp : Cplex.DoubleParam.CutLo, cutoff);
        }

        /// <summary>
        ///     Passes the starting values to CPLEX.
        /// </summary>
        /// <param name="variableValues">
        ///     Maps variables from the model to their desired start value. May be null if no hints are available.
        ///     In this case, the method does nothing and will leave the Cplex engine in the default state.
        /// </param>
        /// <remarks>
        ///     Variables which are not listed in <paramref name="variableValues" /> or if <paramref name="variableValues" /> is null will not get any start value and are left to CPLEX.
        ///     Note that CPLEX will still treat the variable as if it were already fixed to the given start value (which may turn a feasible start solution into an infeasible one).
        /// </remarks>
        private void SetStartingValues(IDictionary<Variable, double> variableValues)
        {
            // All is true on an empty dictionary, so an empty map also returns. Otherwise, as soon
            // as one key is not continuous, every pair goes into the MIP start, continuous ones
            // included.
            if (variableValues == null || variableValues.Keys.All(v => v.Type == VariableType.Continuous))
            {
                return;
            }

            var allVars = variableValues.ToArray();
            // Names are looked up in VariablesInCplex, so a start value for a variable missing
            // from the native model throws KeyNotFoundException.
            var vars = allVars.Select(vv => this.VariablesInCplex[vv.Key.Name]).ToArray();
            var assigns = allVars.Select(vv => vv.Value).ToArray();
            this.Cplex.AddMIPStart(vars, assigns);
        }

        #endregion

        /// <summary>
        ///     <c>CplexSolver</c> specific method, called when <see cref="Solve" />,
        ///     <see cref="Resolve" /> or <see cref="ResolveLockingCurrentSolutionAndPriority" />
        /// </summary>
        /// <returns>
        ///     The <see cref="Solution" />.
        /// </returns>
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // The snapshot is taken before AddMipDummy, so the dummy variable is not read back as
            // a solution value.
            var cplexVars = this.VariablesInCplex.Values.ToArray();

            // Subtracting the build time moves the start back, so timeToSolve covers both building
            // and solving. Example: a 2 s build and a 3 s solve give 5 s.
            var startTime = DateTime.Now - ModelScope.Current.ModelBuildTime;
            // The dummy is added before the MIP start and cutoff are set, and it is removed after
            // the Solution is built on both the solved and the unsolved path.
            var dummyConstraint = this.AddMipDummy();

            this.SetStartingValues(variableValues);

            // The cutoff delegate is read on every solve, so its value can change between
            // resolves.
            if (((ICanSetCutOff)this).SetCutOff != null)
            {
                this.SetCutOff(((ICanSetCutOff)this).SetCutOff(), prioLevel);
            }

            bool solved;
            try
            {
                // Exceptions from Solve are treated like a false result and take the no-solution
                // path.
                solved = this.Cplex.Solve();
            }
            catch (Exception e)
            {
                if (this.Cplex.Output() != null)
                {
                    this.Cplex.Output().WriteLine(e.Message);
                }

                // The message also goes to the console unless CPLEX output already is the console,
                // so it is not printed twice.
                if (this.Cplex.Output() != Console.Out)
                {
                    Console.WriteLine(e.Message);
                }

                solved = false;
            }

            var status = this.Cplex.GetStatus();

            var timeToSolve = DateTime.Now - startTime;

            Solution solution;
            if (!solved)
            {
                ModelStatus modelStatus;
                // Without a solution, only Infeasible and Unbounded are told apart. Every other
                // status becomes Unknown.
                if (status == Cplex.Status.Infeasible)
                {
                    modelStatus = ModelStatus.Infeasible;
                }
                else if (status == Cplex.Status.Unbounded)
                {
                    modelStatus = ModelStatus.Unbounded;
                }
                else
                {
                    modelStatus = ModelStatus.Unknown;
                }

                // solution null, SolutionStatus NoSolution
                solution = new Solution(_model, timeToSolve, modelStatus, SolutionStatus.NoSolutionValues, null, null, null, null, this.Cplex.Nnodes);
            }
            else
            {
                var solutionValues = new Dictionary<string, double>();
                Dictionary<string, double> dualValues = null;
                Dictionary<string, double> objectiveValues = null;
                // The objective value is reported under the merged objective's name. A null merged
                // objective leaves objectiveValues null.
                var objective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                if (objective != null)
                {
                    objectiveValues = new Dictionary<string, double>();
                    objectiveValues.Add(objective.Name, this.Cplex.GetObjValue());
                }

                // Values come back in the order of cplexVars, so index i matches the name of the
                // i-th native variable.
                var values = this.Cplex.GetValues(cplexVars);
                var i = 0;
                foreach (var v in cplexVars)
                {
                    solutionValues.Add(v.Name, values[i]);
                    i++;
                }

                var dummyName = dummyConstraint == null ? string.Empty : dummyConstraint.Expression.Variables.Single().Name;
                // Map keys with no value read above get NaN. The dummy variable, added after the
                // snapshot, is skipped, so it never appears in the solution.
                foreach (var key in this.VariablesInCplex.Keys.Except(solutionValues.Keys))
                {
                    if (key == dummyName)
                    {
                        continue;
                    }

                    solutionValues.Add(key, double.NaN);
                }

                SolutionStatus solutionStatus;
                // Every solved status other than Optimal is reported as Feasible.
                if (status == Cplex.Status.Optimal)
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
                    if (dualValues != null && dummyConstraint != null)
                    {
                        // The dummy equality's dual is dropped, so only the model's constraints
                        // are reported.
                        dualValues.Remove(dummyConstraint.Name);
                    }
                }

                solution = new Solution(_model, timeToSolve, ModelStatus.Feasible, solutionStatus, solutionValues, dualValues, objectiveValues, null, this.Cplex.Nnodes);
                // The best bound is attached after the Solution is created, and only on the solved
                // path.
                this.SetBestBoundForSolution(solution, prioLevel);
            }

            this.RemoveMipDummy(dummyConstraint);
            return solution;
        }

        private void RemoveMipDummy(Constraint dummyConstraint)
        {
            if (dummyConstraint == null)
            {
                return;
            }

            // The dummy row is removed before the variable it uses.
            this.RemoveConstraint(dummyConstraint.Name);
            try
            {
                ((ICanManipulateANativeSolver)this).RemoveVariable(dummyConstraint.Expression.Variables.Single().Name);
            }
            catch
            {
                // nevermind if that fails
            }
        }

        private Constraint AddMipDummy()
        {
            // Any is false both when every variable is continuous and when the model has no
            // variables, so the dummy is added in both cases.
            if (_model.Variables.Any(v => v.Type != VariableType.Continuous))
            {
                return null;
            }

            // Bounds 0..0 fix the integer at zero, and the equality keeps it there, so the
            // feasible values of the model's own variables are unchanged while CPLEX treats the
            // problem as a MIP. Duals for such models therefore come from the SolveFixed path in
            // GetDualValues.
            var integerVariable = new Variable(string.Empty, 0, 0, VariableType.Integer);
            var constraint = new Constraint(integerVariable, string.Empty, 0, 0);

            Console.WriteLine(
                              "WARNING: The current model does not contain any Intger or Binary variables. CPLEX currently only accepts MIP models."
                              + " We'll automatically add a dummy Integer variable with name \"{0}\" and remove it directly after calling Solve() on CPLEX."
                              + " This is a known bug and tracked in Issue #18859.",
                              integerVariable.Name);

            // The dummy is added through the private methods directly, inside the solve, without
            // taking the busy lock.
            this.AddVariable(integerVariable);
            this.AddConstraint(constraint);

            return constraint;
        }
    }
}
