/*
 * Connects a Model from the modeling library to a Cplex instance through the Concert API, then
 * solves it and packs the result into a Solution. A build creates a fresh Cplex instance with its
 * callbacks and adds the model's variables, then the objective for one priority level, the
 * constraints and the SOS sets, in that order. Name-keyed maps (VariablesInCplex,
 * ConstraintsInCplex, conversionsInCplex) link model names to Concert objects, and the explicit
 * ICanManipulateANativeSolver methods use them to edit the live model between solves under
 * _busyLock. Expressions are translated by the visitor held in Ev and NumExprVisitor, which is
 * built over the variable map. SetConfigurationAdapterSpecific writes to the Cplex instance, so it
 * can only run once a build has created one. Solving may add a temporary integer dummy. If the
 * model is infeasible, the conflict search rewrites the rows for a while and then puts the
 * original ones back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Text;
using TELVOTOR.Modeling.Common;
using TELVOTOR.Modeling.Optimization.Configuration;
using TELVOTOR.Modeling.Optimization.Enums;
using TELVOTOR.Modeling.Optimization.Interfaces;
using ILOG.CPLEX;
using ILOG.Concert;
using System.Collections;
using Optimization.Configuration;
using TELVOTOR.Modeling.Optimization.Solver.Cplex;
using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

namespace TELVOTOR.Modeling.Optimization.Solver.Cplex126
{
    /// <summary>
    /// The Cplex modeling adapter for the TELVOTOR optimization model.
    /// </summary>
    [Solver(SolverName = "Cplex", Version = "12.6", SolverConfiguration = typeof(CplexSolverConfiguration))]
    public class CplexSolver : GenericSolverBase<CplexSolverConfiguration>,
    ICanManipulateANativeSolver,
    ICplexBranchedCallback,
    ICanSetCutOff
    {

        #region Fields
        /// <summary>
        /// The location of the native dll of Cplex.
        /// </summary>
        private const string DllLocation = "Cplex126.dll";

        /// <summary>
        /// Constraints added to the original Cplex model.
        /// </summary>
        internal Dictionary<string, IRange> ConstraintsInCplex;

        /// <summary>
        /// Cplex instance to be used for modeling and solving.
        /// </summary>
        internal ILOG.CPLEX.Cplex Cplex;

        /// <summary>
        /// Cplex aborter function
        /// </summary>
        internal ILOG.CPLEX.Cplex.Aborter CplexAborter;
        /// <summary>
        /// Set by ConfigureCallbacks only when Branched has at least one handler at the moment the
        /// Cplex instance is created. Otherwise it keeps its earlier value, which is null before
        /// the first such build.
        /// </summary>
        internal BranchCallback CplexBranchCallback;

        /// <summary>
        /// Object which converts expressions to Cplex expressions
        /// </summary>
        internal IExpressionVisitor<INumExpr> Ev;

        /// <summary>
        /// Visits numerical expressions
        /// </summary>
        internal NumExprVisitor NumExprVisitor;

        /// <summary>
        /// Variables added to the original Cplex model.
        /// </summary>
        internal Dictionary<string, INumVar> VariablesInCplex;

        /// <summary>
        /// Keyed by variable name. Holds the single type conversion currently applied to that
        /// variable by ChangeVariableType, so a later change can remove it from Cplex before adding
        /// another. Emptied by ClearLastModel and at the start of every model build.
        /// </summary>
        private Dictionary<string, IConversion> conversionsInCplex = new Dictionary<string, IConversion>();

        /// <summary>
        /// The file and console out logger which will be used for console outputs and writing a file with cplex console logs
        /// /// </summary>
        private FileAndConsoleWriter _consoleAndFileOutLogger;
        #endregion

        #region Native Methods

        /// <summary>
        /// Changes the name of the problem.
        /// </summary>
        [DllImport(DllLocation, EntryPoint = "CPXchgprobname")]
        internal static extern int CPXchgprobname(IntPtr env, IntPtr lp, string probname);

        /// <summary>
        /// Closes the Cplex environment.
        /// </summary>
        [DllImport(DllLocation, EntryPoint = "CPXcloseCPLEX")]
        internal static extern int CPXcloseCPLEX(ref IntPtr env);

        /// <summary>
        /// Creates an empty problem in the Cplex environment.
        /// </summary>
        [DllImport(DllLocation, EntryPoint = "CPXcreateprob")]
        internal static extern IntPtr CPXcreateprob(IntPtr env, ref int status, string name);

        /// <summary>
        /// Frees the problem.
        /// </summary>
        [DllImport(DllLocation, EntryPoint = "CPXfreeprob")]
        internal static extern int CPXfreeprob(IntPtr env, ref IntPtr lp);

        /// <summary>
        /// Reads the message belonging to an error code.
        /// </summary>
        [DllImport(DllLocation, EntryPoint = "CPXgeterrorstring")]
        internal static extern IntPtr CPXgeterrorstring(IntPtr env, int errcode, StringBuilder buffer);

        /// <summary>
        /// Opens a Cplex environment.
        /// </summary>
        [DllImport(DllLocation, EntryPoint = "CPXopenCPLEX")]
        internal static extern IntPtr CPXopenCPLEX(ref int statusP);

        /// <summary>
        /// Writes the presolved problem to a file.
        /// </summary>
        [DllImport(DllLocation, EntryPoint = "CPXpreslvwrite")]
        internal static extern int CPXpreslvwrite(IntPtr env, IntPtr lp, string filenameStr, ref double objoffP);

        /// <summary>
        /// Reads a problem from a file into the given problem.
        /// </summary>
        [DllImport(DllLocation, EntryPoint = "CPXreadcopyprob")]
        internal static extern int CPXreadcopyprob(IntPtr env, IntPtr lp, string filenameStr, string filetypeStr);

        /// <summary>
        /// Writes the problem to a file.
        /// </summary>
        [DllImport(DllLocation, EntryPoint = "CPXwriteprob")]
        internal static extern int CPXwriteprob(IntPtr env, IntPtr lp, string filename, string filetype);

        #endregion

        #region Constructors and Destructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CplexSolver"/> class.
        /// </summary>
        /// <param name="configuration">
        /// The custom configuration.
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
        {
        }
        #endregion

        #region Public Events and Properties

        /// <summary>
        /// Event raised when cplex performs a branching operation
        /// </summary>
        public event EventHandler<CplexBranchingEventArgs> Branched;

        /// <summary>
        /// Provides information about status changes while branching
        /// </summary>
        public event Action<StatusInfo> Status;

        #endregion

        #region ICanSetCutOff

        /// <summary>
        /// Callback which gets invoked and must provide the current cut-off value for the solver.
        /// </summary>
        Func<double> ICanSetCutOff.SetCutOff
        {
            // SolveAdapterSpecific reads this before each solve. When it is non-null, its return
            // value is passed to SetCutOff as the objective cut-off for the priority level being
            // solved.
            get;
            set;
        }

        #endregion

        #region ICanAbort

        /// <summary>
        /// Signals the aborter that ConfigureCallbacks registered on the current Cplex instance.
        /// The signal is sent under _busyLock, so it cannot interleave with model edits made under
        /// the same lock.
        /// </summary>
        public override void Abort()
        {
            lock (this._busyLock)
            {
                // The aborter is created in ConfigureCallbacks, which runs as part of a build, so
                // a model must have been built before Abort is called.
                this.CplexAborter.Abort();
            }
        }

        #endregion

        #region ICanManipulateANativeSolver

        /// <summary>
        /// Removes the previously build model from the Cplex environment.
        /// </summary>
        public override void ClearLastModel()
        {
            // The Cplex instance is reused; only its model, name and warning stream are reset, and
            // the lookup maps are emptied.
            lock (this._busyLock)
            {
                // Dropping the model reference means a later Dispose has no model to unregister
                // from. BuildSolverModelAdapterSpecific will throw until a model is assigned
                // again.
                this._model = null;
                this.Cplex.SetName(string.Empty);
                this.Cplex.SetWarning(null);
                this.Cplex.ClearModel();
                // The variable map is cleared in place rather than replaced because the status
                // callback was given this same dictionary instance in ConfigureCallbacks. Clearing
                // it keeps that callback in step. The constraint map has no such sharer and is
                // simply replaced.
                this.conversionsInCplex.Clear();
                this.VariablesInCplex.Clear();
                this.ConstraintsInCplex = new Dictionary<string, IRange>();
                // A fresh visitor is built over the now empty variable map, so expressions added
                // afterwards are translated only against variables added after the clear.
                this.NumExprVisitor = new NumExprVisitor(this.VariablesInCplex, this.Cplex);
                this.Ev = this.NumExprVisitor;
            }
        }

        /// <summary>
        /// Runs the shared Dispose(true) path. That path unregisters from the model, ends the Cplex
        /// instance and disposes the log writer, and finalization is then suppressed for this
        /// object.
        /// </summary>
        protected override void DisposeCustom()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Validates the argument, then forwards to the protected AddConstraint under the busy
        /// lock. The constraint's expression is translated through Ev, which was built over
        /// VariablesInCplex, so the variables it uses should have been added beforehand.
        /// </summary>
        void ICanManipulateANativeSolver.AddConstraint(Constraint constraint)
        {
            if (constraint == null)
            {
                throw new ArgumentNullException("constraint");
            }

            lock (this._busyLock)
            {
                this.AddConstraint(constraint);
            }
        }

        /// <summary>
        /// The protected AddObjective removes whatever objective Cplex already holds before adding
        /// this one. Calling this therefore replaces the objective rather than adding a second one.
        /// </summary>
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

        /// <summary>
        /// The Cplex variable type is decided by GetType from the variable's type and bounds. The
        /// new Concert variable is stored under the variable's name, and adding a name that is
        /// already in VariablesInCplex throws ArgumentException from Dictionary.Add.
        /// </summary>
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

        /// <summary>
        /// Adds the variables one at a time through the single-item path, after passing the
        /// sequence through SortValuesIfDeterministicModeEnabled.
        /// </summary>
        void ICanManipulateANativeSolver.AddVariables(IEnumerable<Variable> variables)
        {
            lock (this._busyLock)
            {
                System.Console.WriteLine("TODO: Support Batch-Adding in CPLEX 12.6");
                // The nested call takes _busyLock again. This works because a C# lock (Monitor)
                // can be re-entered by the thread that already holds it.
                foreach (var variable in variables.SortValuesIfDeterministicModeEnabled())
                {
                    ((ICanManipulateANativeSolver)this).AddVariable(variable);
                }
            }
        }

        /// <summary>
        /// Same pattern as AddVariables: each constraint goes through the single-item path, which
        /// takes the reentrant lock again.
        /// </summary>
        void ICanManipulateANativeSolver.AddConstraints(IEnumerable<Constraint> constraints)
        {
            lock (this._busyLock)
            {
                System.Console.WriteLine("TODO: Support Batch-Adding in CPLEX 12.6");
                // Constraints are translated one by one, so every variable any of them references
                // must already be present in VariablesInCplex.
                foreach (var constraint in constraints.SortValuesIfDeterministicModeEnabled())
                {
                    ((ICanManipulateANativeSolver)this).AddConstraint(constraint);
                }
            }
        }

        /// <summary>
        /// Edits the lower bound of the stored IRange directly in the Cplex model; the Model's own
        /// Constraint object is not touched.
        /// </summary>
        void ICanManipulateANativeSolver.ChangeConstraintLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException($"{nameof(name)} must not be null or white space.", nameof(name));
            }

            lock (this._busyLock)
            {
                // A name that was never added, or was already removed, throws KeyNotFoundException
                // from the dictionary indexer.
                this.ConstraintsInCplex[name].LB = lowerbound;
            }
        }

        /// <summary>
        /// Mirror of ChangeConstraintLowerBound for the upper bound, with the same
        /// KeyNotFoundException for unknown names.
        /// </summary>
        void ICanManipulateANativeSolver.ChangeConstraintUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException($"{nameof(name)} must not be null or white space.", nameof(name));
            }

            lock (this._busyLock)
            {
                this.ConstraintsInCplex[name].UB = upperbound;
            }
        }

        /// <summary>
        /// Bound changes act directly on the Concert variable. The Model's Variable keeps its old
        /// bound, and an unknown name throws KeyNotFoundException.
        /// </summary>
        void ICanManipulateANativeSolver.ChangeVariableLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", nameof(name));
            }

            lock (this._busyLock)
            {
                this.VariablesInCplex[name].LB = lowerbound;
            }
        }

        /// <summary>
        /// Example: an integer variable with bounds 0 and 1 was created as Bool by GetType. Asking
        /// for Integer adds an Int conversion, because the stored type is Bool and not Int. Asking
        /// for Binary afterwards removes that conversion and adds nothing, because Bool is the
        /// stored type.
        /// </summary>
        void ICanManipulateANativeSolver.ChangeVariableType(string name, VariableType type)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", nameof(name));
            }

            lock (this._busyLock)
            {
                // A type change is applied by adding a conversion to the model, not by changing
                // the variable, and replaces any earlier conversion of the variable; nothing is
                // added if the variable's original type is requested.
                IConversion existing;
                // Removing the earlier conversion first keeps at most one conversion per variable,
                // both in the Cplex model and in conversionsInCplex.
                if (this.conversionsInCplex.TryGetValue(name, out existing))
                {
                    this.Cplex.Remove(existing);
                    this.conversionsInCplex.Remove(name);
                }

                // The Type of the Concert variable is compared, which is the type it was created
                // with, not the effect of any conversion. An unknown name throws
                // KeyNotFoundException here.
                if (type.Equals(VariableType.Continuous)
                    && !this.VariablesInCplex[name].Type.Equals(NumVarType.Float))
                {
                    this.AddConversion(name, NumVarType.Float);
                }
                else if (type.Equals(VariableType.Integer)
                    && !this.VariablesInCplex[name].Type.Equals(NumVarType.Int))
                {
                    this.AddConversion(name, NumVarType.Int);
                }
                else if (type.Equals(VariableType.Binary)
                    && !this.VariablesInCplex[name].Type.Equals(NumVarType.Bool))
                {
                    this.AddConversion(name, NumVarType.Bool);
                }
            }
        }

        /// <summary>
        /// Creates a Concert conversion for the named variable, adds it to the model and records it
        /// so a later ChangeVariableType can remove it. An unknown name throws from the indexer
        /// before anything is added.
        /// </summary>
        private void AddConversion(string name, NumVarType type)
        {
            IConversion conversion = this.Cplex.Conversion(this.VariablesInCplex[name], type);
            this.Cplex.Add(conversion);
            this.conversionsInCplex[name] = conversion;
        }

        /// <summary>
        /// Same pattern as the lower-bound change: the upper bound is set on the Concert variable
        /// only.
        /// </summary>
        void ICanManipulateANativeSolver.ChangeVariableUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", nameof(name));
            }

            lock (this._busyLock)
            {
                this.VariablesInCplex[name].UB = upperbound;
            }
        }

        /// <summary>
        /// Repeats the argument and instance checks of the protected overload and then calls it.
        /// The lock taken here is taken again inside, which the reentrant lock allows.
        /// </summary>
        void ICanManipulateANativeSolver.RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", nameof(name));
            }

            if (this.Cplex == null)
            {
                throw new InvalidOperationException("Cplex instance is null.");
            }

            lock (this._busyLock)
            {
                this.RemoveConstraint(name);
            }
        }

        /// <summary>
        /// Removes the constraint with the specified name from the model.
        /// </summary>
        /// <param name="name">
        /// The name of the constraint.
        /// </param>
        protected override void RemoveConstraint(string name)
        {
            // The map lookup supplies the IRange to remove, so the Cplex removal comes first and
            // the map entry is dropped after it. An unknown name throws KeyNotFoundException
            // before Cplex is touched.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", nameof(name));
            }

            if (this.Cplex == null)
            {
                throw new InvalidOperationException("Cplex instance is null.");
            }

            lock (this._busyLock)
            {
                this.Cplex.Remove(this.ConstraintsInCplex[name]);
                this.ConstraintsInCplex.Remove(name);
            }
        }

        /// <summary>
        /// Removes whatever objective Cplex currently holds. Cplex keeps at most one objective
        /// because AddObjective always removes the old one before adding a new one.
        /// </summary>
        void ICanManipulateANativeSolver.RemoveObjective()
        {
            lock (this._busyLock)
            {
                this.Cplex.Remove(this.Cplex.GetObjective());
            }
        }

        /// <summary>
        /// Unknown names are ignored silently here, unlike the constraint removal. The visitor's
        /// own AddedVariables entry is dropped as well, keeping it in step with VariablesInCplex.
        /// </summary>
        void ICanManipulateANativeSolver.RemoveVariable(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", nameof(name));
            }

            lock (this._busyLock)
            {
                if (this.VariablesInCplex.ContainsKey(name))
                {
                    this.Cplex.Remove(this.VariablesInCplex[name]);
                    if (this.NumExprVisitor.AddedVariables.ContainsKey(name))
                    {
                        this.NumExprVisitor.AddedVariables.Remove(name);
                    }
                    this.VariablesInCplex.Remove(name);
                }
            }
        }

        /// <summary>
        /// S1 and S2 sets are passed to Cplex natively through AddSOS1 and AddSOS2. An S3 request
        /// returns without any change to the model.
        /// </summary>
        void ICanManipulateANativeSolver.AddSOS(Dictionary<Variable, double> variableWeights, SOSType type)
        {
            if (variableWeights == null)
            {
                throw new ArgumentNullException(nameof(variableWeights));
            }

            if (type == SOSType.S3)
            {
                return;
            }

            lock (this._busyLock)
            {
                // The arrays are filled in dictionary enumeration order, so variables[i] and
                // weights[i] stay paired. Example: {x: 1, y: 2} gives variables [x, y] and weights
                // [1, 2]. Each member must already be a Cplex variable, looked up by its name.
                INumVar[] variables = new INumVar[variableWeights.Count];
                double[] weights = new double[variableWeights.Count];
                int counter = 0;

                foreach (var item in variableWeights)
                {
                    variables[counter] = this.VariablesInCplex[item.Key.Name];
                    weights[counter] = item.Value;
                    counter++;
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

        /// <summary>
        /// Raises Branched only when handlers are attached; this is the entry point the branch
        /// callback built in ConfigureCallbacks uses.
        /// </summary>
        internal void OnBranched(CplexBranchingEventArgs e)
        {
            if (Branched != null)
            {
                Branched(this, e);
            }
        }

        /// <summary>
        /// Unregisters from the current model on every call, whatever the flag. The Cplex instance
        /// is ended and the log writer is disposed and dropped only when freeManagedObjectsAlso is
        /// true.
        /// </summary>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            Model oldModel = this._model;
            ((ICanRegisterSolvers)oldModel)?.Unregister(this);
            if (freeManagedObjectsAlso && this.Cplex != null)
            {
                this.Cplex.End();
            }

            if (freeManagedObjectsAlso)
            {
                _consoleAndFileOutLogger?.Dispose();
                _consoleAndFileOutLogger = null;
            }
        }

        /// <summary>
        /// Resolving reuses the current Cplex model, as edited through ICanManipulateANativeSolver,
        /// and runs the same solve steps as a first solve, including the dummy, the MIP start and
        /// the cut-off.
        /// </summary>
        protected override Solution ResolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            return this.SolveAdapterSpecific(prioLevel, variableValues);
        }

        /// <summary>
        /// Left empty because every edit through ICanManipulateANativeSolver is applied to the
        /// Cplex instance when it is made, so there is nothing to rebuild.
        /// </summary>
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
        }

        /// <summary>
        /// Needs a model. A fresh Cplex instance with its callbacks is created first, ending any
        /// previous one, and is then filled from the model for the given priority level.
        /// </summary>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            if (this._model == null)
            {
                throw new InvalidOperationException("Model is null!");
            }

            this.InitializeSolverInstance();
            this.InitialzeCplexModel(prioLevel);
        }

        protected override void ExportFileSolverSpecific(FileInfo filteredFileToWrite)
        {
            // Concert's ExportModel chooses the file format from the file extension, which is why
            // CanExportFile rejects paths that have none.
            this.Cplex.ExportModel(filteredFileToWrite.FullName);
        }

        protected override bool CanExportFile(FileInfo outputFile, ExportTime exportTime, bool printHints = false)
        {
            if (!base.CanExportFile(outputFile, exportTime, printHints))
            {
                return false;
            }

            // Example: model.lp passes. A path ending in model or model. has an empty extension
            // and is rejected, with a hint printed only when printHints is set.
            if (string.IsNullOrWhiteSpace(Path.GetExtension(outputFile.FullName)?.ToLower() ?? string.Empty))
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
        /// The maps are recreated before ConfigureCallbacks runs, because the status callback is
        /// handed the VariablesInCplex instance that exists at that moment. The model name is read
        /// here, so a non-null model is required.
        /// </summary>
        private void InitializeSolverInstance()
        {
            if (this._model != null)
            {
                ((ICanRegisterSolvers)this._model).Unregister(this);
            }

            // New map instances are created here. Later rebuilds in InitialzeCplexModel clear this
            // same variable map in place, so the status callback keeps seeing it.
            this.VariablesInCplex = new Dictionary<string, INumVar>();
            this.ConstraintsInCplex = new Dictionary<string, IRange>();

            if (this._model != null)
            {
                ((ICanRegisterSolvers)this._model).Register(this);
            }

            // Ending the previous instance before replacing it releases its native resources.
            // Every Concert object held from the old instance is invalid afterwards, which is why
            // the maps were just replaced.
            this.Cplex?.End();
            this.Cplex = new ILOG.CPLEX.Cplex();
            this.ConfigureCallbacks();
            this.Cplex.SetName(this._model.Name);
        }

        /// <summary>
        /// The old writer is disposed before the new one is created, so its log file is closed
        /// before another writer may open the same path. Cplex output is then routed through the
        /// new writer, to the file and, when configured, to the console.
        /// </summary>
        private void InitializeOutput(FileInfo logFile)
        {
            _consoleAndFileOutLogger?.Dispose();
            _consoleAndFileOutLogger = null;
            _consoleAndFileOutLogger = new FileAndConsoleWriter(logFile, Configuration.LogToConsole);
            this.Cplex.SetOut(_consoleAndFileOutLogger);
        }

        /// <summary>
        /// Every step writes to the Cplex instance, so a build must come first. Limits and
        /// tolerances are set only when the configured value is positive or non-negative, and
        /// otherwise Cplex keeps its own value. All later parameters are always written, with enum
        /// settings cast to their integer codes.
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            // If logs should be shown try to make it possible else set all outputs to null
            this.InitializeOutput(Configuration.LogFile);

            // A TimeLimit of zero or less leaves the Cplex time limit unchanged.
            if (Configuration.TimeLimit > 0)
            {
                this.Cplex.SetParam(ILOG.CPLEX.Cplex.DoubleParam.TiLim, this.Configuration.TimeLimit);
            }

            // A MIPGap of 0 is applied and asks for a zero relative gap; only a negative value
            // skips it. The absolute gap below follows the same rule.
            if (Configuration.MIPGap >= 0)
            {
                this.Cplex.SetParam(ILOG.CPLEX.Cplex.DoubleParam.EpGap, this.Configuration.MIPGap);
            }

            if (Configuration.MIPGapAbs >= 0)
            {
                this.Cplex.SetParam(ILOG.CPLEX.Cplex.DoubleParam.EpAGap, this.Configuration.MIPGapAbs);
            }

            if (Configuration.OptimalityTolerance > 0)
            {
                this.Cplex.SetParam(ILOG.CPLEX.Cplex.DoubleParam.EpOpt, this.Configuration.OptimalityTolerance);
            }

            if (Configuration.TreeMemoryLimit > 0)
            {
                this.Cplex.SetParam(ILOG.CPLEX.Cplex.DoubleParam.TreLim, this.Configuration.TreeMemoryLimit);
            }

            // Threads is passed through without any range check.
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.Param.Threads, this.Configuration.Threads);

            // apply config changes to cplex
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.EachCutLim, Configuration.TypeOfCutLimit >= 0 ? Configuration.TypeOfCutLimit.Value : 2100000000);
            // These are nullable comparisons, so a null or a negative configured value fails the
            // >= 0 test and the fixed fallback is used instead. Example: a null
            // ConstraintAggregationLimitForCutGeneration gives 3, and 5 gives 5.
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.AggCutLim, Configuration.ConstraintAggregationLimitForCutGeneration >= 0 ? Configuration.ConstraintAggregationLimitForCutGeneration.Value : 3);
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.FracCuts, (int)this.Configuration.GomoryFractionalCutStrategy);
            // Math.Max clamps a negative pass limit to 0. The iteration and perturbation limits
            // below are clamped the same way.
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.FracPass, Math.Max(0, this.Configuration.GomoryFractionalCutPassLimit));
            // Only a positive candidate limit is used. Zero and null both give the fixed fallback,
            // and the strong-branching candidate limit below follows the same rule.
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.FracCand, Configuration.GomoryFractionalCutCandidateLimit > 0 ? Configuration.GomoryFractionalCutCandidateLimit.Value : 200);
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
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.StrongCandLim, Configuration.StrongBranchingCandidateListLimit > 0 ? Configuration.StrongBranchingCandidateListLimit.Value : 10);
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.DisjCuts, (int)this.Configuration.DisjunctiveCutStrategy);
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.BooleanParam.PerInd, this.Configuration.ForcePerturbation);
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.PerLim, Math.Max(0, this.Configuration.SimplexPerturbationLimit));
            // Perturbation constants below 1e-8 are replaced by 1e-6. Example: 0 gives 0.000001,
            // while 0.00001 passes through unchanged.
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.DoubleParam.EpPer, Configuration.PerturbationConstant >=  0.00000001 ? Configuration.PerturbationConstant : 0.000001);
            // Heuristic frequencies are clamped to at least -1, so a configured -5 becomes -1. The
            // RINS frequency and repair attempts below are clamped the same way.
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.LongParam.HeurFreq, Math.Max(-1L, this.Configuration.MipHeuristicFrequency));
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.Probe, (int)this.Configuration.MipProbingLevel);
            // A null or non-positive probing time gives the large fixed fallback; any positive
            // value is used as given.
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.DoubleParam.ProbeTime, Configuration.TimeSpentProbing > 0.0 ? Configuration.TimeSpentProbing.Value : 1e75);
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.FPHeur, (int)this.Configuration.FeasibilityPumpStrategy);
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.LongParam.RINSHeur, Math.Max(-1L, this.Configuration.RinsHeuristicFrequency));
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.NodeSel, (int)this.Configuration.MipNodeSelectionStrategy);
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.Symmetry, (int)this.Configuration.SymmetryBreakingEffort);
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.ZeroHalfCuts, (int)this.Configuration.ZeroHalfCutStrategy);
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.Cliques, (int)this.Configuration.CliequeCutStrategy);
            // A null or non-positive cut row factor falls back to 4.
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.DoubleParam.CutsFactor, Configuration.CutRowFactor > 0.0 ? Configuration.CutRowFactor.Value : 4);
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.FlowPaths, (int)this.Configuration.FlowPathCutStrategy);
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.GUBCovers, (int)this.Configuration.GubCoverCutStrategy);
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.BooleanParam.LBHeur, this.Configuration.LocalBranchingHeuristic);
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.MCFCuts, (int)this.Configuration.MultiCommodityFlowCutStrategy);
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.MIPEmphasis, (int)this.Configuration.MipEmphasisSwitch);
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.MIPDisplay, (int)this.Configuration.MipLogDisplayInformation);
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.MIPInterval, this.Configuration.MipNodeLogInterval);
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.MIRCuts, (int)this.Configuration.MixedIntegerRoundingCutStrategy);
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.NodeAlg, (int)this.Configuration.MipSubproblemAlgorithm);
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.RepairTries, Math.Max(-1, this.Configuration.MipStartRepairAttempts));
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.SiftAlg, (int)this.Configuration.SiftingSubproblemAlgorithm);
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.IntParam.BarAlg, (int)this.Configuration.BarrierAlgorithm);
            this.Cplex.SetParam(ILOG.CPLEX.Cplex.Param.MIP.Strategy.KappaStats, (int)Configuration.MipStrategyKappaStats);
        }
    
        /// <summary>
        /// Continuous maps to Float. Any other type becomes Bool only when the bounds are 0 and 1
        /// within EPSILON, and Int otherwise. So the bounds decide: a Binary variable bounded 0..2
        /// becomes Int, while an Integer variable bounded 0..1 becomes Bool.
        /// </summary>
        private static NumVarType GetType(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            NumVarType type;
            if (variable.Type == VariableType.Continuous)
            {
                type = NumVarType.Float;
            }
            else if ((Math.Abs(variable.LowerBound - 0) < ModelScope.Current.EPSILON)
              && (Math.Abs(variable.UpperBound - 1) < ModelScope.Current.EPSILON))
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
        /// Nonlinear expressions are normalized before translation, and linear ones are used as
        /// they are. The resulting row is stored under the constraint's name, so later bound
        /// changes and removal can find it, and a duplicate name throws from Dictionary.Add.
        /// </summary>
        protected void AddConstraint(Constraint constraint)
        {
            if (constraint == null)
            {
                throw new ArgumentNullException(nameof(constraint));
            }

            Expression exp = constraint.Expression.IsLinear ? constraint.Expression : constraint.Expression.Normalize();
            var cplexExp = this.Ev.Visit(exp);

            // Bounds that differ by less than EPSILON produce an equality at UpperBound; anything
            // else becomes a ranged row from LowerBound to UpperBound. Example: bounds 2 and 2
            // give AddEq(expr, 2), while bounds 0 and 5 give AddRange(0, expr, 5).
            if (Math.Abs(constraint.LowerBound - constraint.UpperBound) < ModelScope.Current.EPSILON)
            {
                this.ConstraintsInCplex.Add(constraint.Name, this.Cplex.AddEq(cplexExp, constraint.UpperBound, constraint.Name));
            }
            else
            {
                this.ConstraintsInCplex.Add(constraint.Name, this.Cplex.AddRange(constraint.LowerBound, cplexExp, constraint.UpperBound, constraint.Name));
            }
        }

        /// <summary>
        /// The expression is translated before the old objective is removed, so a translation
        /// failure leaves the existing objective in place.
        /// </summary>
        protected override void AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException(nameof(objective));
            }

            Expression exp = objective.Expression.IsLinear ? objective.Expression : objective.Expression.Normalize();
            var cplexExp = this.Ev.Visit(exp);

            // Cplex cannot have multiple objectives in a model.
            try
            {
                // Any exception raised while fetching or removing the old objective is swallowed,
                // so the new objective is added in every case.
                IObjective oldObjective = this.Cplex.GetObjective();
                if (oldObjective != null)
                {
                    this.Cplex.Remove(oldObjective);
                }
            }
            catch (Exception)
            {
            }

            // Only the two senses are mapped: Minimize stays Minimize, and every other sense value
            // becomes Maximize.
            this.Cplex.AddObjective(objective.Sense == OptimizationSense.Minimize ? ObjectiveSense.Minimize : ObjectiveSense.Maximize, cplexExp, objective.Name);
        }

        /// <summary>
        /// Rebuilds the model's SOS1 and SOS2 sets in Cplex, pairing each member with its weight by
        /// position. It runs last in InitialzeCplexModel because every member must already be a
        /// Cplex variable.
        /// </summary>
        private void AddSOSSetsFromModel()
        {
            foreach (var sosSet in this._model.SOS1Sets)
            {
                INumVar[] variables = new INumVar[sosSet.Count];
                double[] weights = new double[sosSet.Count];
                int counter = 0;

                foreach (var item in sosSet)
                {
                    variables[counter] = this.VariablesInCplex[item.Key.Name];
                    weights[counter] = item.Value;
                    counter++;
                }

                this.Cplex.AddSOS1(variables, weights);
            }

            foreach (var sosSet in this._model.SOS2Sets)
            {
                INumVar[] variables = new INumVar[sosSet.Count];
                double[] weights = new double[sosSet.Count];
                int counter = 0;

                foreach (var item in sosSet)
                {
                    variables[counter] = this.VariablesInCplex[item.Key.Name];
                    weights[counter] = item.Value;
                    counter++;
                }

                this.Cplex.AddSOS2(variables, weights);
            }
        }

        /// <summary>
        /// Takes no lock itself. It is reached from the build path and from the locked interface
        /// wrapper.
        /// </summary>
        private void AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            NumVarType type = GetType(variable);
            INumVar cplexVariable = this.Cplex.NumVar(variable.LowerBound, variable.UpperBound, type, variable.Name);

            this.VariablesInCplex.Add(variable.Name, cplexVariable);
        }

        /// <summary>
        /// The order matters. Variables come first, then the visitor over the filled map, then the
        /// objective and the constraints translated by that visitor, and the SOS sets last.
        /// </summary>
        private void InitialzeCplexModel(int prioLevel = 0)
        {
            // The maps are emptied in place, so the status callback created in
            // InitializeSolverInstance still refers to the live variable map.
            this.conversionsInCplex.Clear();
            this.VariablesInCplex.Clear();
            this.ConstraintsInCplex = new Dictionary<string, IRange>();

            foreach (Variable var in this._model.Variables)
            {
                this.AddVariable(var);
            }

            this.NumExprVisitor = new NumExprVisitor(this.VariablesInCplex, this.Cplex);
            this.Ev = this.NumExprVisitor;

            // Only the objective merged for prioLevel is built. A null result leaves the Cplex
            // model without an objective.
            Objective objective = GetMergedObjectiveForPriorityLevel(prioLevel, true);
            if (objective != null)
            {
                this.AddObjective(objective);
            }

            foreach (var cons in this._model.Constraints)
            {
                this.AddConstraint(cons);
            }

            this.AddSOSSetsFromModel();
        }

        protected override void SetBranchingPriorityAdapterSpecific()
        {
            // Only variables that have a priority are sent to Cplex. If none has one, Cplex keeps
            // its defaults.
            var varsWithPriorities = this._model.Variables.Where(var => var.BranchingPriority.HasValue).ToList();
            if (varsWithPriorities.Any())
            {
                // shift all branching priorities to non-negative integers, as CPLEX does not handle negative priorities.
                var lowestValue = varsWithPriorities.Min(v => v.BranchingPriority ?? 0);
                var vars = varsWithPriorities.Select(var => this.VariablesInCplex[var.Name]).ToArray();
                // Example: priorities -2, 0 and 5 become 0, 2 and 7, keeping their order and their
                // gaps.
                var priorities = varsWithPriorities.Select(var => var.BranchingPriority.Value - lowestValue).ToArray();
                this.Cplex.SetPriorities(vars, priorities);
            }
        }

        protected override void SetBranchingDirectionAdapterSpecific()
        {
            // Variables marked None are left to Cplex. Any direction other than Down is sent as
            // Up.
            var varsWithBranchingDirections = this._model.Variables.Where(var => var.BranchingDirection != BranchingDirection.None).ToList();

            if (varsWithBranchingDirections.Any())
            {
                var vars = varsWithBranchingDirections.Select(var => this.VariablesInCplex[var.Name]).ToArray();
                var directions = varsWithBranchingDirections.Select(var => var.BranchingDirection == BranchingDirection.Down ? ILOG.CPLEX.Cplex.BranchDirection.Down : ILOG.CPLEX.Cplex.BranchDirection.Up).ToArray();
                this.Cplex.SetDirections(vars, directions);
            }
        }

        /// <summary>
        /// Splits every range into separate lower and upper rows and adds each variable's bounds,
        /// all as candidates, then removes the original ranges. It asks Cplex to refine a conflict
        /// over all candidates and maps the members back to model constraints and variables by
        /// their position. The split rows are removed and the original ranges added back before
        /// returning.
        /// </summary>
        private ConflictingSet ComputeIIS()
        {
            Console.WriteLine("Preparing IIS Model");
            ILOG.CPLEX.Cplex cplexModel = this.Cplex;

            var varsLB = new List<Variable>();
            var varsUB = new List<Variable>();
            var consLB = new List<Constraint>();
            var consUB = new List<Constraint>();
            var notSupportedByCplex = new List<IDictionary<Variable, double>>();

            // copy all the old hashmap to keep it synchronized
            var oldConsMapping = this.ConstraintsInCplex.ToArray();
            var oldVarsMapping = this.VariablesInCplex.ToArray();
            var oldRanges = this.ConstraintsInCplex.Values.ToArray();

            // Candidate layout for n constraints and m variables: [0, n) are the lower rows, [n,
            // 2n) the upper rows, [2n, 2n+m) the variable lower bounds and [2n+m, 2n+2m) the upper
            // bounds. The index arithmetic in the result loop depends on this order.
            var constraints = oldConsMapping
                .Select(cic => cplexModel.AddGe(cic.Value.Expr, cic.Value.LB, $"{cic.Key}_LB"))
                .Concat(oldConsMapping
                        .Select(cic => cplexModel.AddLe(cic.Value.Expr, cic.Value.UB, $"{cic.Key}_UB")))
                .Concat(oldVarsMapping
                        .Select(vic => cplexModel.Bound(vic.Value, NumVarBoundType.Lower)))
                .Concat(oldVarsMapping
                        .Select(vic => cplexModel.Bound(vic.Value, NumVarBoundType.Upper)))
                .ToArray();

            // remove all constraints from old model
            Console.WriteLine($"Updating cplex matrix to IIS Model");

            // The original ranges are removed so that only the split rows and the bounds take part
            // in the refinement.
            cplexModel.Remove(oldRanges);

            // create preferences array: 
            double[] pref = new double[constraints.Length];
            // Every candidate gets the same preference of 1.0, so Cplex has no priority among
            // them.
            for (int i = 0; i < constraints.Length; i++)
            {
                pref[i] = 1.0;
            }

            Console.WriteLine("Starting IIS Refinement");
            // If the refinement returns false, no members are collected, and the sets stay empty
            // while the model is still restored below.
            if (cplexModel.RefineConflict(constraints, pref))
            {
                Console.WriteLine("Cplex IIS Refinement process finished. Reading results");
                var conflictStatuses = cplexModel.GetConflict(constraints);

                // Example: with 2 constraints and 3 variables there are 10 candidates. Index 3 is
                // the upper row of the second constraint, and index 5 is the lower bound of the
                // second variable, since 5 - 2*2 = 1.
                for (var i = 0; i < constraints.Length; i++)
                {
                    var status = conflictStatuses[i];
                    // Any status other than Excluded, including possible members, counts as part
                    // of the conflict.
                    if (!Equals(status, ILOG.CPLEX.Cplex.ConflictStatus.Excluded))
                    {
                        if (i < oldConsMapping.Length)
                        {
                            var cons = this._model.GetConstraint(oldConsMapping[i].Key);
                            consLB.Add(cons);
                        }
                        else if (i < oldConsMapping.Length * 2)
                        {
                            var cons = this._model.GetConstraint(oldConsMapping[i - oldConsMapping.Length].Key);
                            consUB.Add(cons);
                        }
                        else if (i < oldConsMapping.Length * 2 + oldVarsMapping.Length)
                        {
                            var j = i - oldConsMapping.Length * 2;
                            varsLB.Add(this._model.GetVariable(oldVarsMapping[j].Key));
                        }
                        else if (i >= oldConsMapping.Length * 2 + oldVarsMapping.Length)
                        {
                            var j = i - oldConsMapping.Length * 2 - oldVarsMapping.Length;
                            varsUB.Add(this._model.GetVariable(oldVarsMapping[j].Key));
                        }
                    }
                }
            }
            // Remove Relaxed Constraint Set
            this.Cplex.Remove(constraints);

            // Restoring old Model
            Console.WriteLine("Restoring original model");
            // The original IRange objects are added back, so the entries of ConstraintsInCplex
            // remain valid after the refinement.
            this.Cplex.Add(oldRanges);

            return new ConflictingSet(varsUB, varsLB, consLB, consUB, notSupportedByCplex);
        }

        /// <summary>
        /// The branch callback is registered here only when Branched already has handlers, so a
        /// subscription made after a build takes effect only at the next build. The status callback
        /// receives the Status delegate as it is now, because delegates are immutable values, so
        /// later subscriptions do not reach it.
        /// </summary>
        private void ConfigureCallbacks()
        {
            if (this.Branched != null)
            {
                this.CplexBranchCallback = new BranchCallback(this);
                this.Cplex.Use(this.CplexBranchCallback);
            }
            this.Cplex.Use(new StatusCallback(this.Status, this.VariablesInCplex));

            // The aborter is stored in a field, so Abort can reach the one registered with this
            // Cplex instance.
            this.CplexAborter = new ILOG.CPLEX.Cplex.Aborter(); // keep a reference to make sure the aborter isn't collected
            this.Cplex.Use(this.CplexAborter); // register aborter function
        }

        /// <summary>
        /// Sets dualValues to null for quadratically constrained models and for MIPs whose
        /// variables are all integer or binary. A pure LP reads the dual of every range directly. A
        /// MIP with at least one continuous variable first solves the fixed LP with SolveFixed,
        /// with output silenced, and returns null if that fails.
        /// </summary>
        private void GetDualValues(out Dictionary<string, double> dualValues)
        {
            dualValues = null;
            if (!this.Cplex.IsQC())
            {
                if (!this.Cplex.IsMIP())
                {
                    dualValues = new Dictionary<string, double>();
                    IEnumerator rangeEnumerator = this.Cplex.GetRangeEnumerator();
                    rangeEnumerator.MoveNext();
                    while (rangeEnumerator.Current != null)
                    {
                        dualValues.Add(((IRange)rangeEnumerator.Current).Name, this.Cplex.GetDual((IRange)rangeEnumerator.Current));
                        rangeEnumerator.MoveNext();
                    }
                }
                else if (this._model.Variables.Any(v => v.Type == VariableType.Continuous))
                {
                    dualValues = new Dictionary<string, double>();
                    // Set output to null to prevent solution message by Cplex
                    var cplexOut = this.Cplex.Output();
                    this.Cplex.SetOut(null);
                    try
                    {
                        // SolveFixed replaces the current solution inside Cplex. This is why
                        // SolveAdapterSpecific reads the variable values and the objective before
                        // asking for duals.
                        this.Cplex.SolveFixed();
                        this.Cplex.SetOut(cplexOut);
                        IEnumerator rangeEnumerator = this.Cplex.GetRangeEnumerator();
                        rangeEnumerator.MoveNext();
                        while (rangeEnumerator.Current != null)
                        {
                            dualValues.Add(((IRange)rangeEnumerator.Current).Name, this.Cplex.GetDual((IRange)rangeEnumerator.Current));
                            rangeEnumerator.MoveNext();
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                        dualValues = null;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the best bound for the priority level. If Cplex cannot provide one, the exception
        /// is swallowed and that entry is simply not set.
        /// </summary>
        private void SetBestBoundForSolution(Solution solution, int prioLevel)
        {
            try
            {
                solution.BestBoundByPriority[prioLevel] = this.Cplex.GetBestObjValue();
            }
            catch
            { }
        }

        /// <summary>
        /// Minimize uses CutUp and maximize uses CutLo, so with a minimize objective and cutoff 100
        /// Cplex may drop solutions worse than 100. A merged objective must exist for prioLevel.
        /// </summary>
        private void SetCutOff(double cutoff, int prioLevel)
        {
            Objective obj = GetMergedObjectiveForPriorityLevel(prioLevel, true);
            this.Cplex.SetParam(obj.Sense == OptimizationSense.Minimize
                                  ? ILOG.CPLEX.Cplex.DoubleParam.CutUp
                                  : ILOG.CPLEX.Cplex.DoubleParam.CutLo,
                              cutoff);
        }

        /// <summary>
        /// Nothing is added when the dictionary is null or all its keys are continuous. Because All
        /// is true for an empty sequence, an empty dictionary is skipped as well. Otherwise every
        /// given value, continuous ones included, becomes part of one MIP start, paired with its
        /// variable by position.
        /// </summary>
        private void SetStartingValues(IDictionary<Variable, double> variableValues)
        {
            if (variableValues == null || variableValues.Keys.All(v => v.Type == VariableType.Continuous))
            {
                return;
            }

            var kvArray = variableValues.ToArray();

            var values = kvArray.Select(vv => this.VariablesInCplex[vv.Key.Name]).ToArray();
            var doubles = kvArray.Select(vv => vv.Value).ToArray();

            this.Cplex.AddMIPStart(values, doubles);
        }

        #region IModelResolver Members

        /// <summary>
        /// Solves the model in the solution environment.
        /// </summary>
        /// <param name="prioLevel">
        /// The priority level up to which objective functions are to be optimized.
        /// </param>
        /// <returns>
        /// The <see cref="Solution"/>.
        /// </returns>
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // The array is taken before the dummy is added, so GetValues never asks for the dummy
            // variable.
            INumVar[] allVars = this.VariablesInCplex.Values.ToArray();
            // solveTime is later computed as Now - (Now - ModelBuildTime), which adds the build
            // time to the time spent here. Example: a 2 s build and a 5 s solve report 7 s.
            var before = DateTime.Now - ModelScope.Current.ModelBuildTime;

            // this adds a variable and a constraint which is needed because of an unresolved open issue that pure 
            // continuous MIPs are not possible in Cplex 12.6.0
            var dummyConstraint = this.AddMipDummy();

            // add starting value for MIPs
            this.SetStartingValues(variableValues);

            // set dynamic cut off
            if (((ICanSetCutOff)this).SetCutOff != null)
            {
                // The callback is invoked anew for every solve, so the cut-off can change between
                // solves.
                this.SetCutOff(((ICanSetCutOff)this).SetCutOff(), prioLevel);
            }

            // Solve model
            bool hasValues;
            try
            {
                // An exception from Solve is written to the Cplex output and, when that output is
                // not the console, to the console too. It is then treated as having no values.
                hasValues = this.Cplex.Solve();
            }
            catch (Exception e)
            {
                if (this.Cplex.Output() != null)
                {
                    this.Cplex.Output().WriteLine(e.Message);
                }
                if (this.Cplex.Output() != Console.Out)
                {
                    Console.WriteLine(e.Message);
                }
                hasValues = false;
            }

            // The status is read even after an exception and decides which model status is
            // reported.
            ILOG.CPLEX.Cplex.Status status = this.Cplex.GetStatus();

            TimeSpan solveTime = DateTime.Now - before;

            Solution solution;
            if (!hasValues)
            {
                ModelStatus modelStatus;
                // Without values, only Infeasible and Unbounded are recognised, and every other
                // status is reported as Unknown.
                if (status == ILOG.CPLEX.Cplex.Status.Infeasible)
                {
                    modelStatus = ModelStatus.Infeasible;
                }
                else if (status == ILOG.CPLEX.Cplex.Status.Unbounded)
                {
                    modelStatus = ModelStatus.Unbounded;
                }
                else
                {
                    modelStatus = ModelStatus.Unknown;
                }

                ConflictingSet cs = null;
                // The conflict search runs only for an infeasible model, and only when ComputeIIS
                // is enabled in the configuration.
                if (modelStatus == ModelStatus.Infeasible && Configuration.ComputeIIS)
                {
                    cs = this.ComputeIIS();
                }

                solution = new Solution(this._model, solveTime, modelStatus, SolutionStatus.NoSolutionExistent, null, null, null, cs, this.Cplex.Nnodes);
            }
            else
            {
                var optimalValues = new Dictionary<string, double>();
                Dictionary<string, double> dualValues = null;

                Dictionary<string, double> objectiveValues = null;
                Objective objective = GetMergedObjectiveForPriorityLevel(prioLevel, true);
                if (objective != null)
                {
                    objectiveValues = new Dictionary<string, double>();
                    objectiveValues.Add(objective.Name, this.Cplex.GetObjValue());
                }

                // The values come back in the same order as allVars, which is what the counter
                // pairing below relies on.
                double[] values = this.Cplex.GetValues(allVars);
                int counter = 0;
                foreach (INumVar var in allVars)
                {
                    optimalValues.Add(var.Name, values[counter]);
                    counter++;
                }

                string dummyVariableName = dummyConstraint == null ? string.Empty : dummyConstraint.Expression.Variables.Single().Name;
                // Names in the variable map that got no value from allVars receive NaN, except the
                // dummy variable, which the Model does not know.
                foreach (string varName in this.VariablesInCplex.Keys.Except(optimalValues.Keys))
                {
                    // Ignore dummy variables (they aren't actually in the model, since the Model object doesn't know about them)
                    if (varName == dummyVariableName)
                    {
                        continue;
                    }
                    // add empty value for variables without a value
                    optimalValues.Add(varName, double.NaN);
                }

                SolutionStatus solStat;
                // Only Optimal maps to Optimal. Every other status that still produced values,
                // such as a time limit reached with an incumbent, is reported as Feasible.
                if (status == ILOG.CPLEX.Cplex.Status.Optimal)
                {
                    solStat = SolutionStatus.Optimal;
                }
                else
                {
                    solStat = SolutionStatus.Feasible;
                }

                // Duals are read after the values and the objective because GetDualValues may call
                // SolveFixed. The dummy row's dual is dropped, so only model constraints remain.
                if (this.Configuration.CalculateDuals)
                {
                    this.GetDualValues(out dualValues);
                    if (dualValues != null && dummyConstraint != null)
                    {
                        dualValues.Remove(dummyConstraint.Name);
                    }
                }

                solution = new Solution(this._model, solveTime, ModelStatus.Feasible, solStat, optimalValues, dualValues, objectiveValues, null, this.Cplex.Nnodes);
                // The best bound is set after the Solution exists, and the call tolerates Cplex
                // having no bound.
                this.SetBestBoundForSolution(solution, prioLevel);
            }

            // The dummy is removed on both result paths, before the solution is returned.
            this.RemoveMipDummy(dummyConstraint);

            return solution;
        }

        #endregion

        /// <summary>
        /// Removes the dummy added by AddMipDummy
        /// </summary>
        /// <param name="dummyConstraint"></param>
        private void RemoveMipDummy(Constraint dummyConstraint)
        {
            // A null constraint means AddMipDummy added nothing. Otherwise the dummy row is
            // removed first, then its single variable, and any failure while removing the variable
            // is swallowed.
            if (dummyConstraint == null)
            {
                return;
            }
            // remove the variable left on the constraint
            this.RemoveConstraint(dummyConstraint.Name);

            // remove the variable that is in the expression from the solver & builder
            try
            {
                ((ICanManipulateANativeSolver)this).RemoveVariable(dummyConstraint.Expression.Variables.Single().Name);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Add a dummy variable and constraint to accomplish the requirement from Cplex that the model must contain
        /// at least one integer or binary variable.
        /// </summary>
        /// <returns>A new constraint corresponding to the added variable and NULL in the case where the dummy was not required.</returns>
        private Constraint AddMipDummy()
        {
            // check whether a dummy is needed
            if (this._model.Variables.Any(v => v.Type != VariableType.Continuous))
            {
                // A single non-continuous variable in the model is enough to skip the dummy.
                // Otherwise an integer variable fixed to 0, and a row fixing it to 0, are added to
                // Cplex only; the Model never sees them, so the solution does not change.
                return null;
            }
            // create dummy constraint and variable
            Variable dummyVariable = new Variable("", 0, 0, VariableType.Integer);
            Constraint dummyConstraint = new Constraint(dummyVariable, "", 0, 0);
            Console.WriteLine(@"WARNING: The current model does not contain any Intger or Binary variables. CPLEX currently only accepts MIP models. We'll automatically add a dummy Integer variable with name ""{0}"" and remove it directly after calling Solve() on Cplex. This is a known bug and tracked in Issue #18859.", dummyVariable.Name);

            // add to the solver model
            this.AddVariable(dummyVariable);
            this.AddConstraint(dummyConstraint);
            return dummyConstraint;
        }

        #region ICanManipulateANativeSolver

        // ReSharper disable once CSharpWarnings.CS1591
        Model ICanManipulateANativeSolver.CurrentModel => this.CurrentModel;

        #endregion
    }
}
