/*
 * Adapts the framework's generic solver base to the CPLEX Concert API. A build creates a fresh
 * CPLEX instance, turns each framework variable into a CPLEX numeric variable, and turns the
 * merged objective of one priority level, the constraints and the model's SOS sets into CPLEX
 * objects through an expression visitor. Name-keyed dictionaries map framework names to the
 * created CPLEX objects, so later edits through the native manipulation interface (bounds, types,
 * removals) can find them without a rebuild. Solving applies an optional cutoff, may add a fixed
 * placeholder integer variable to a purely continuous model, and maps the CPLEX status, values and
 * optionally duals into a Solution. Public mutations run under the base class's busy lock, and a
 * build must come before edits because it creates the CPLEX instance and the maps.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Cplex11
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using global::Optimization.Configuration;

    using ILOG.Concert;
    using ILOG.CPLEX;

    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Interfaces;
    using TELVOTOR.Modeling.Optimization.Solver.Cplex;
    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

    /// <summary>
    /// IBM CPLEX version 11+ adapter implementation.
    /// </summary>

    [Solver(SolverName = "Cplex", Version = "11", SolverConfiguration = typeof(CplexSolverConfiguration))]
    public class CplexSolver : GenericSolverBase<CplexSolverConfiguration>, ICanManipulateANativeSolver, ICanSetCutOff, ICplexBranchedCallback, IStatus<StatusInfo>
    {
        /// <summary>
        ///     The filename of the Cplex DLL
        /// </summary>
        private const string DllLocation = "Cplex125.dll";

        #region Internal Fields

        /// <summary>
        /// Maps constraint names to the CPLEX range objects created for them; filled by
        /// AddConstraint, read by the bound changes and RemoveConstraint, and replaced with a new
        /// dictionary on every build and on ClearLastModel; a duplicate name throws because
        /// Dictionary.Add is used.
        /// </summary>
        internal Dictionary<string, IRange> ConstraintsInCplex;

        /// <summary>
        /// The CPLEX instance that is used for the optimization.
        /// </summary>
        internal Cplex Cplex;

        /// <summary>
        /// The aborter object for Cplex
        /// </summary>
        internal Cplex.Aborter CplexAborter;

        /// <summary>
        /// Created only in ConfigureCallbacks, and only when the Branched event has a subscriber at
        /// build time; otherwise it keeps its previous value.
        /// </summary>
        internal BranchCallback CplexBranchCallback;

        /// <summary>
        /// The expression visitor that is used to construct new expression trees for CPLEX.
        /// </summary>
        internal IExpressionVisitor<INumExpr> Ev;

        /// <summary>
        /// The number expression visitor thatis used to construct new expression trees for CPLEX. This field is necessary because <see cref="Ev" /> is of
        /// a generic type, that does not contain the property <see cref="NumExprVisitor.CurrentConstraintExpression" />.
        /// </summary>
        internal NumExprVisitor NumExprVisitor;

        /// <summary>
        /// Maps variable names to CPLEX numeric variables. Model re-initialisation and
        /// ClearLastModel clear it in place rather than replacing it, so the same dictionary object
        /// handed to the visitor and the status callback keeps being filled;
        /// InitializeSolverInstance alone allocates a new one, before the callbacks are configured.
        /// </summary>
        internal Dictionary<string, INumVar> VariablesInCplex;

        /// <summary>
        /// Holds at most one active CPLEX type conversion per variable name, so ChangeVariableType
        /// can remove the previous conversion before adding another.
        /// </summary>
        private Dictionary<string, IConversion> conversionsInCplex = new Dictionary<string, IConversion>();

        #endregion

        #region DLL Import

        /// <summary>
        ///     Changes problem object name
        /// </summary>
        /// <param name="env">Environment</param>
        [System.Runtime.InteropServices.DllImport(DllLocation, EntryPoint = "CPXchgprobname")]
        internal static extern int CPXchgprobname(IntPtr env, IntPtr lp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string probname);

        /// <summary>
        ///     Closes a CPLEX environment
        /// </summary>
        /// <param name="env">the environment</param>
        /// <returns>true on success, false otherwise</returns>
        [System.Runtime.InteropServices.DllImport(DllLocation, EntryPoint = "CPXcloseCPLEX")]
        internal static extern int CPXcloseCPLEX(ref IntPtr env);

        /// <summary>
        ///     Creates a CPLEX problem object
        /// </summary>
        /// <param name="env">environment.</param>
        /// <param name="status">pointer to status code</param>
        /// <returns>pointer to created object</returns>
        [System.Runtime.InteropServices.DllImport(DllLocation, EntryPoint = "CPXcreateprob")]
        internal static extern IntPtr CPXcreateprob(IntPtr env, ref int status, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string name);

        /// <summary>
        ///     Deletes a CPLEX problem object
        /// </summary>
        /// <param name="env">environment.</param>
        /// <param name="lp">pointer to problem pointer</param>
        /// <returns>success status</returns>
        [System.Runtime.InteropServices.DllImport(DllLocation, EntryPoint = "CPXfreeprob")]
        internal static extern int CPXfreeprob(IntPtr env, ref IntPtr lp);

        /// <summary>
        ///     Gets description string for CPLEX status code
        /// </summary>
        /// <param name="env">environment</param>
        /// <param name="errcode">status code</param>
        /// <param name="buffer">destination buffer</param>
        /// <returns>sengenerated error string; null or empty string on invalid code</returns>
        [System.Runtime.InteropServices.DllImport(DllLocation, EntryPoint = "CPXgeterrorstring")]
        internal static extern IntPtr CPXgeterrorstring(IntPtr env, int errcode, System.Text.StringBuilder buffer);

        /// <summary>
        ///     Initialized a CPLEX environment
        /// </summary>
        /// <param name="statusP">pointer to status</param>
        /// <returns>environment pointer</returns>
        [System.Runtime.InteropServices.DllImport(DllLocation, EntryPoint = "CPXopenCPLEX")]
        internal static extern IntPtr CPXopenCPLEX(ref int statusP);

        /// <summary>
        ///     Write a presolved model
        /// </summary>
        /// <param name="env">environment</param>
        /// <param name="lp">problem pointer</param>
        /// <param name="filenameStr">output file name</param>
        /// <param name="objoffP">Contants (?)</param>
        [System.Runtime.InteropServices.DllImport(DllLocation, EntryPoint = "CPXpreslvwrite")]
        internal static extern int CPXpreslvwrite(IntPtr env, IntPtr lp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string filenameStr, ref double objoffP);

        /// <summary>
        ///     Reads a problem file into the a problem object
        /// </summary>
        /// <param name="env">environment</param>
        /// <param name="lp">target problem pointer</param>
        /// <param name="filenameStr">import file name</param>
        /// <param name="filetypeStr">type indicator string, can be left null for auto</param>
        [System.Runtime.InteropServices.DllImport(DllLocation, EntryPoint = "CPXreadcopyprob")]
        internal static extern int CPXreadcopyprob(IntPtr env, IntPtr lp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string filenameStr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string filetypeStr);

        /// <summary>
        ///     Writes a problem to a file
        /// </summary>
        /// <param name="env">environment</param>
        /// <param name="lp">problem pointer</param>
        /// <param name="filename">output file name</param>
        /// <param name="filetype">type indicator string, see documentation for details</param>
        [System.Runtime.InteropServices.DllImport(DllLocation, EntryPoint = "CPXwriteprob")]
        internal static extern int CPXwriteprob(IntPtr env, IntPtr lp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string filename, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string filetype);

        #endregion

        /// <summary>
        /// Falls back to a default configuration when none is given, and tells the base class which
        /// features to rewrite: min, max, floor, ceil, abs, not, or and implication are all
        /// replaced by the base's default reformulations, two SOS handling arguments are Native and
        /// the third Emulated, and trivially feasible constraints are handled natively.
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
        ///     Raised after every custom branching decision
        /// </summary>
        public event EventHandler<CplexBranchingEventArgs> Branched;

        /// <summary>
        /// Raised on status.
        /// </summary>
        public event Action<StatusInfo> Status;

        #region Abortable Members

        /// <summary>
        ///     Aborts the current solving operation
        /// </summary>
        public override void Abort()
        {
            // Requires a prior build, since CplexAborter is only created in ConfigureCallbacks;
            // the abort request is serialised with model edits through the shared busy lock.
            lock (_busyLock)
            {
                this.CplexAborter.Abort();
            }
        }

        #endregion

        #region ICanSetCutOff Members

        /// <summary>
        /// Func to be evaluated to set CutOff. The Func will be evaluated only once before the initial solve, not before resolving. The Cutoff be the result of the current best order.
        /// </summary>
        Func<double> ICanSetCutOff.SetCutOff { get; set; }

        #endregion

        #region ICanManipulateASolver<Variable,Constraint,Objective,ILPSolution> Members

        /// <summary>
        ///     Clears the internal data representation of the model. This function is used to create variables and constraints in
        ///     the same scope.
        /// </summary>
        public override void ClearLastModel()
        {
            // The name, warning stream and model are reset but the CPLEX instance and its
            // callbacks stay; the name maps are emptied so old names no longer resolve.
            lock (_busyLock)
            {
                this._model = null;
                this.Cplex.SetName(string.Empty);
                this.Cplex.SetWarning(null);
                this.Cplex.ClearModel();
                // The conversion and constraint maps are replaced, while the variable map is
                // cleared in place, because the CPLEX objects they refer to were dropped by
                // ClearModel just above.
                this.conversionsInCplex = new Dictionary<string, IConversion>();
                this.VariablesInCplex.Clear();
                this.ConstraintsInCplex = new Dictionary<string, IRange>();
                // The visitor is rebuilt over the emptied variable map and the current CPLEX
                // instance; Ev and NumExprVisitor must refer to the same object because
                // AddConstraint and AddObjective translate through Ev.
                this.NumExprVisitor = new NumExprVisitor(this.VariablesInCplex, this.Cplex);
                this.Ev = this.NumExprVisitor;
            }
        }

        /// <summary>Disposes this instance.</summary>
        protected override void DisposeCustom()
        {
            // Passes true so Dispose also ends the CPLEX instance instead of only unregistering
            // from the model.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Validates the argument, then delegates under the busy lock to the protected
        /// AddConstraint, which translates the expression and records the resulting range by name.
        /// </summary>
        void ICanManipulateANativeSolver.AddConstraint(Constraint constraint)
        {
            if (constraint == null)
            {
                throw new ArgumentNullException("constraint");
            }

            lock (_busyLock)
            {
                this.AddConstraint(constraint);
            }
        }

        /// <summary>
        /// Delegates under the busy lock to AddObjective, which replaces whatever objective CPLEX
        /// currently holds.
        /// </summary>
        void ICanManipulateANativeSolver.AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException("objective");
            }

            lock (_busyLock)
            {
                this.AddObjective(objective);
            }
        }

        /// <summary>
        /// Delegates under the busy lock to the private AddVariable; a name already in
        /// VariablesInCplex makes Dictionary.Add throw an ArgumentException.
        /// </summary>
        void ICanManipulateANativeSolver.AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            lock (_busyLock)
            {
                this.AddVariable(variable);
            }
        }

        /// <summary>
        /// Adds the variables one at a time through the single-item interface method, in the order
        /// returned by SortValuesIfDeterministicModeEnabled; the nested lock on the same thread is
        /// allowed because C# locks are re-entrant, and a null element throws from the inner call.
        /// </summary>
        void ICanManipulateANativeSolver.AddVariables(IEnumerable<Variable> variables)
        {
            lock (_busyLock)
            {
                // Printed once per call, even when the sequence is empty.
                Console.WriteLine("TODO: Support Batch-Adding in CPLEX 11");
                foreach (var variable in variables.SortValuesIfDeterministicModeEnabled())
                {
                    ((ICanManipulateANativeSolver)this).AddVariable(variable);
                }
            }
        }

        /// <summary>
        /// Same one-by-one pattern as AddVariables, so a failing constraint leaves the earlier ones
        /// of the batch already added.
        /// </summary>
        void ICanManipulateANativeSolver.AddConstraints(IEnumerable<Constraint> constraints)
        {
            lock (_busyLock)
            {
                Console.WriteLine("TODO: Support Batch-Adding in CPLEX 11");
                foreach (var constraint in constraints.SortValuesIfDeterministicModeEnabled())
                {
                    ((ICanManipulateANativeSolver)this).AddConstraint(constraint);
                }
            }
        }

        /// <summary>
        /// The name must belong to a constraint added since the last build or clear, otherwise the
        /// dictionary indexer throws KeyNotFoundException; setting LB on the range changes the
        /// CPLEX row directly, so no rebuild is needed.
        /// </summary>
        void ICanManipulateANativeSolver.ChangeConstraintLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException(string.Format("{0} must not be null or white space.", "name"), "name");
            }

            lock (_busyLock)
            {
                this.ConstraintsInCplex[name].LB = lowerbound;
            }
        }

        /// <summary>
        /// A range created by AddEq starts with LB equal to UB; raising UB here, for example from 5
        /// to 8, turns that equality into the range 5..8 in place.
        /// </summary>
        void ICanManipulateANativeSolver.ChangeConstraintUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException(string.Format("{0} must not be null or white space.", "name"), "name");
            }

            lock (_busyLock)
            {
                this.ConstraintsInCplex[name].UB = upperbound;
            }
        }

        /// <summary>
        /// Changes the bound of the CPLEX variable directly; an unknown name throws
        /// KeyNotFoundException from the dictionary indexer.
        /// </summary>
        void ICanManipulateANativeSolver.ChangeVariableLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", "name");
            }

            lock (_busyLock)
            {
                this.VariablesInCplex[name].LB = lowerbound;
            }
        }

        /// <summary>
        /// Compares the requested type with the type the variable was created with, not with any
        /// earlier conversion. Example: a variable created as Int and requested as Continuous gets
        /// a Float conversion; a later request for Integer removes that conversion and, because Int
        /// already matches, adds none, so the variable is integer again.
        /// </summary>
        void ICanManipulateANativeSolver.ChangeVariableType(string name, VariableType type)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", "name");
            }

            lock (_busyLock)
            {
                // Type changes replace any earlier conversion of the variable and leave the original
                // variable in place; requesting its original type only drops that conversion.
                IConversion existing;
                if (this.conversionsInCplex.TryGetValue(name, out existing))
                {
                    this.Cplex.Remove(existing);
                    this.conversionsInCplex.Remove(name);
                }

                // A variable created as Bool (an integer with bounds 0..1, see GetType) and
                // requested as Integer still gets an Int conversion, because only an exact type
                // match skips the conversion.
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
        /// The conversion only takes effect once it is added to the CPLEX model; the indexer
        /// assignment records it so the next type change can remove it.
        /// </summary>
        private void AddConversion(string name, NumVarType type)
        {
            IConversion conversion = this.Cplex.Conversion(this.VariablesInCplex[name], type);
            this.Cplex.Add(conversion);
            this.conversionsInCplex[name] = conversion;
        }

        /// <summary>
        /// Same lookup rules as the lower bound change; the new bound applies to the CPLEX variable
        /// directly.
        /// </summary>
        void ICanManipulateANativeSolver.ChangeVariableUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", "name");
            }

            lock (_busyLock)
            {
                this.VariablesInCplex[name].UB = upperbound;
            }
        }

        /// <summary>
        /// Validates, then delegates under the busy lock to the protected RemoveConstraint, which
        /// repeats the checks and takes the same re-entrant lock again.
        /// </summary>
        void ICanManipulateANativeSolver.RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", "name");
            }

            if (this.Cplex == null)
            {
                throw new InvalidOperationException("Cplex instance is null.");
            }

            lock (_busyLock)
            {
                this.RemoveConstraint(name);
            }
        }


        /// <summary>
        /// Removes the range from the CPLEX model first and then its name; an unknown name throws
        /// KeyNotFoundException from the indexer before anything is changed. RemoveMipDummy also
        /// uses this method.
        /// </summary>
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

            lock (_busyLock)
            {
                this.Cplex.Remove(this.ConstraintsInCplex[name]);
                this.ConstraintsInCplex.Remove(name);
            }
        }

        /// <summary>
        /// Removes whatever objective CPLEX holds at the moment; objective names are not tracked in
        /// any map.
        /// </summary>
        void ICanManipulateANativeSolver.RemoveObjective()
        {
            lock (_busyLock)
            {
                this.Cplex.Remove(this.Cplex.GetObjective());
            }
        }

        void ICanManipulateANativeSolver.RemoveVariable(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("name must not be null or white space.", "name");
            }

            // Only the given name is dropped from the adapter's variable map; nothing is taken out
            // of the CPLEX model itself.
            lock (_busyLock)
            {
                // Dictionary.Remove returns false for an unknown name, so removing a name that is
                // not present has no effect.
                this.VariablesInCplex.Remove(name);
            }
        }

        /// <summary>
        /// Builds parallel arrays from the weight dictionary and adds a native SOS1 or SOS2 set; S3
        /// requests return without adding anything, and every variable must already be in
        /// VariablesInCplex by name.
        /// </summary>
        void ICanManipulateANativeSolver.AddSOS(Dictionary<Variable, double> variableWeights, SOSType type)
        {
            if (variableWeights == null)
            {
                throw new ArgumentNullException("variableWeights");
            }

            if (type == SOSType.S3)
            {
                // CPLEX 11 does not support this sos type.
                return;
            }

            lock (_busyLock)
            {
                // Variables and weights share one index per dictionary entry, so {x: 1, y: 2}
                // becomes vars [x, y] and weights [1, 2].
                INumVar[] vars = new INumVar[variableWeights.Count];
                double[] weights = new double[variableWeights.Count];

                int index = 0;
                foreach (var pair in variableWeights)
                {
                    vars[index] = this.VariablesInCplex[pair.Key.Name];
                    weights[index] = pair.Value;
                    index++;
                }

                // Any type other than S1 or S2 that reaches this point adds nothing.
                if (type == SOSType.S1)
                {
                    this.Cplex.AddSOS1(vars, weights);
                }
                else if (type == SOSType.S2)
                {
                    this.Cplex.AddSOS2(vars, weights);
                }
            }
        }

        /// <summary>
        /// Exposes the base class's current model through the native manipulation interface.
        /// </summary>
        Model ICanManipulateANativeSolver.CurrentModel
        {
            get
            {
                return this.CurrentModel;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Raises the <see cref="Branched" /> event.
        /// </summary>
        /// <param name="e">
        ///     The <see cref="CplexBranchingEventArgs" /> instance containing the event data.
        /// </param>
        internal void OnBranched(CplexBranchingEventArgs e)
        {
            // Called with this solver as sender; BranchCallback receives this instance when
            // ConfigureCallbacks creates it, and nothing happens when no handler is subscribed.
            if (Branched != null)
            {
                Branched(this, e);
            }
        }

        /// <summary>
        ///     Frees all unmanaged resources and potentially managed objects
        /// </summary>
        /// <param name="freeManagedObjectsAlso">Free managed objects also</param>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            // Unregisters first so the model no longer lists this solver; with
            // freeManagedObjectsAlso false only this step runs.
            Model model = this._model;
            if (model != null)
            {
                ((ICanRegisterSolvers)model).Unregister(this);
            }

            // End releases the native CPLEX resources; the field is not reset to null afterwards.
            if (freeManagedObjectsAlso && this.Cplex != null)
            {
                this.Cplex.End();
            }
        }

        /// <summary>
        /// Re-solving runs the normal solve on the CPLEX model as it stands, including any edits
        /// applied through the native manipulation interface.
        /// </summary>
        protected override Solution ResolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            return this.SolveAdapterSpecific(prioLevel, variableValues);
        }

        /// <summary>
        /// Does nothing, so a rebuild keeps the CPLEX model with every incremental edit already
        /// applied to it.
        /// </summary>
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // no-op.
        }

        /// <summary>
        /// Needs a model, and the order is fixed: InitializeSolverInstance creates the CPLEX
        /// instance and maps that InitialzeCplexModel then fills.
        /// </summary>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // prepare for solving
            if (_model == null)
            {
                throw new InvalidOperationException("Model is null!");
            }

            this.InitializeSolverInstance();
            this.InitialzeCplexModel(prioLevel);
        }

        protected override void ExportFileSolverSpecific(FileInfo filteredFileToWrite)
        {
            // Concert picks the export format from the file extension, and CanExportFile below
            // rejects names without one.
            this.Cplex.ExportModel(filteredFileToWrite.FullName);
        }

        protected override bool CanExportFile(FileInfo outputFile, ExportTime exportTime, bool printHints = false)
        {
            if (!base.CanExportFile(outputFile, exportTime, printHints))
            {
                return false;
            }

            // Path.GetExtension gives an empty string for a name like "out/model" and ".lp" for
            // "out/model.lp", so only names with an extension pass.
            if (string.IsNullOrWhiteSpace((Path.GetExtension(outputFile.FullName) ?? string.Empty).ToLower()))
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
        /// Replaces the CPLEX instance for a fresh build: unregisters and re-registers with the
        /// current model, allocates new maps, ends the old instance, creates a new one with the
        /// configured log output, installs callbacks and names the instance after the model. _model
        /// must be non-null here, which BuildSolverModelAdapterSpecific checks.
        /// </summary>
        private void InitializeSolverInstance()
        {
            Model model = _model;
            if (model != null)
            {
                ((ICanRegisterSolvers)model).Unregister(this);
            }

            // New maps are allocated before the callbacks are configured, so the status callback
            // receives the dictionary that InitialzeCplexModel later fills.
            this.VariablesInCplex = new Dictionary<string, INumVar>();
            this.ConstraintsInCplex = new Dictionary<string, IRange>();
            if (_model != null)
            {
                ((ICanRegisterSolvers)_model).Register(this);
            }

            // Ending the previous instance invalidates every CPLEX object it created, which is why
            // the maps were replaced above.
            if (this.Cplex != null)
            {
                this.Cplex.End();
            }

            // create new CPLEX instance

            this.Cplex = new Cplex();
            // Without a configured LogOutput the new instance keeps its default output stream.
            if (this.Configuration.LogOutput != null)
            {
                this.Cplex.SetOut(this.Configuration.LogOutput);
            }

            // Configure Callbacks
            this.ConfigureCallbacks();

            this.Cplex.SetName(_model.Name);
        }

        /// <summary>
        /// Copies the configuration into CPLEX parameters; needs an existing instance. Optional
        /// limits are only set when positive or non-negative, so for example a TimeLimit of 0
        /// leaves the CPLEX default, while a MIPGap of 0 is applied.
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            // =============================================================
            // Stopping Conditions

            if (this.Configuration.TimeLimit > 0)
            {
                this.Cplex.SetParam(Cplex.DoubleParam.TiLim, this.Configuration.TimeLimit);
            }
            
            if (this.Configuration.MIPGap >= 0.0)
            {
                this.Cplex.SetParam(Cplex.DoubleParam.EpGap, this.Configuration.MIPGap);
            }
            
            if (this.Configuration.MIPGapAbs >= 0.0)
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

            // =============================================================
            // Cut Generation

            // "Strengthen Linear Programming Constraints"
            this.Cplex.SetParam(Cplex.IntParam.EachCutLim, this.Configuration.TypeOfCutLimit >= 0 ? this.Configuration.TypeOfCutLimit.Value : 2100000000);
            // As with EachCutLim above, comparing a nullable int with 0 is false when it is null,
            // so a null or negative value falls back to the constant: a null AggCutLim setting
            // becomes 3, and 5 is passed as 5.
            this.Cplex.SetParam(Cplex.IntParam.AggCutLim, this.Configuration.ConstraintAggregationLimitForCutGeneration >= 0 ? this.Configuration.ConstraintAggregationLimitForCutGeneration.Value : 3);
            // Strategy enums are passed as their underlying integer, so their numeric values must
            // match the codes CPLEX expects for each parameter.
            this.Cplex.SetParam(Cplex.IntParam.FracCuts, (int)this.Configuration.GomoryFractionalCutStrategy);
            // Negative pass limits are raised to 0 by Math.Max, for example -5 becomes 0.
            this.Cplex.SetParam(Cplex.IntParam.FracPass, Math.Max(0, this.Configuration.GomoryFractionalCutPassLimit));

            // The candidate limit must be strictly positive; 0, negative or null all give 200.
            this.Cplex.SetParam(Cplex.IntParam.FracCand, this.Configuration.GomoryFractionalCutCandidateLimit > 0 ? this.Configuration.GomoryFractionalCutCandidateLimit.Value : 200);
            this.Cplex.SetParam(Cplex.IntParam.Covers, (int)this.Configuration.CoverCutStrategy);
            this.Cplex.SetParam(Cplex.IntParam.FlowCovers, (int)this.Configuration.FlowCoverCutStrategy);

            // "Affect Preprocessing"
            this.Cplex.SetParam(Cplex.BooleanParam.PreInd, this.Configuration.PresolveModel);
            this.Cplex.SetParam(Cplex.IntParam.PreslvNd, (int)this.Configuration.NodePresolveStrategy);
            this.Cplex.SetParam(Cplex.IntParam.CoeRedInd, (int)this.Configuration.CoefficientReductionStrategy);
            this.Cplex.SetParam(Cplex.IntParam.ScaInd, (int)this.Configuration.ScalingStrategy);

            // "Affect Subproblem Solving and Strategies"
            this.Cplex.SetParam(Cplex.IntParam.DPriInd, (int)this.Configuration.DualSimplexPricingStrategy);
            this.Cplex.SetParam(Cplex.IntParam.DiveType, (int)this.Configuration.MipDiveStrategy);
            this.Cplex.SetParam(Cplex.IntParam.VarSel, (int)this.Configuration.MipVariableSelectionStrategy);
            // Negative strong branching iteration limits are raised to 0.
            this.Cplex.SetParam(Cplex.IntParam.StrongItLim, Math.Max(0, this.Configuration.StrongBranchingIterationLimit));

            // NOTE from CPLEX documentation:
            //  The higher you set StrongLim, however, the more time and effort CPLEX usually spends in strong branching.
            //  Therefore, if the value is set too high, it could make running strong branching prohibitive costly in both time and iterations.
            this.Cplex.SetParam(Cplex.IntParam.StrongCandLim, this.Configuration.StrongBranchingCandidateListLimit > 0 ? this.Configuration.StrongBranchingCandidateListLimit.Value : 10);

            this.Cplex.SetParam(Cplex.IntParam.DisjCuts, (int)this.Configuration.DisjunctiveCutStrategy);

            // Perturbation in mixed-integer Programming Problems
            this.Cplex.SetParam(Cplex.BooleanParam.PerInd, this.Configuration.ForcePerturbation);
            // Negative perturbation limits are raised to 0.
            this.Cplex.SetParam(Cplex.IntParam.PerLim, Math.Max(0, this.Configuration.SimplexPerturbationLimit));
            // Constants below 1e-8, including 0 and negative values, are replaced by 1e-6; for
            // example 1e-9 becomes 1e-6, while 1e-7 is kept.
            this.Cplex.SetParam(Cplex.DoubleParam.EpPer,
                                this.Configuration.PerturbationConstant >= 1e-8 ? this.Configuration.PerturbationConstant : 1e-6);

            // Frequencies below -1 are raised to -1, for example -3 becomes -1; -1 and larger
            // values pass unchanged.
            this.Cplex.SetParam(Cplex.IntParam.HeurFreq, Math.Max(-1, this.Configuration.MipHeuristicFrequency));
            this.Cplex.SetParam(Cplex.IntParam.Probe, (int)this.Configuration.MipProbingLevel);
            // A null or non-positive probing time becomes 1e+75 seconds, so probing time is not
            // restricted in practice.
            this.Cplex.SetParam(Cplex.DoubleParam.ProbeTime, this.Configuration.TimeSpentProbing > 0 ? this.Configuration.TimeSpentProbing.Value : 1e+75);

            this.Cplex.SetParam(Cplex.IntParam.FPHeur, (int)this.Configuration.FeasibilityPumpStrategy);

            // Same floor at -1 as the general heuristic frequency.
            this.Cplex.SetParam(Cplex.IntParam.RINSHeur, Math.Max(-1, this.Configuration.RinsHeuristicFrequency));

            this.Cplex.SetParam(Cplex.IntParam.NodeSel, (int)this.Configuration.MipNodeSelectionStrategy);

            this.Cplex.SetParam(Cplex.IntParam.Symmetry, (int)this.Configuration.SymmetryBreakingEffort);

            // "Attempt Additional Kinds of Cuts"
            this.Cplex.SetParam(Cplex.IntParam.ZeroHalfCuts, (int)this.Configuration.ZeroHalfCutStrategy);
            this.Cplex.SetParam(Cplex.IntParam.Cliques, (int)this.Configuration.CliequeCutStrategy);
            // A null or non-positive row factor gives 4.
            this.Cplex.SetParam(Cplex.DoubleParam.CutsFactor, this.Configuration.CutRowFactor > 0 ? this.Configuration.CutRowFactor.Value : 4);
            this.Cplex.SetParam(Cplex.IntParam.FlowPaths, (int)this.Configuration.FlowPathCutStrategy);
            this.Cplex.SetParam(Cplex.IntParam.GUBCovers, (int)this.Configuration.GubCoverCutStrategy);
            this.Cplex.SetParam(Cplex.BooleanParam.LBHeur, this.Configuration.LocalBranchingHeuristic);
            this.Cplex.SetParam(Cplex.IntParam.MIPEmphasis, (int)this.Configuration.MipEmphasisSwitch);
            this.Cplex.SetParam(Cplex.IntParam.MIPDisplay, (int)this.Configuration.MipLogDisplayInformation);
            // Passed through without any clamping or default.
            this.Cplex.SetParam(Cplex.IntParam.MIPInterval, this.Configuration.MipNodeLogInterval);
            this.Cplex.SetParam(Cplex.IntParam.MIRCuts, (int)this.Configuration.MixedIntegerRoundingCutStrategy);
            this.Cplex.SetParam(Cplex.IntParam.NodeAlg, (int)this.Configuration.MipSubproblemAlgorithm);
            // Values below -1 become 0, while -1 and larger are passed as they are: -2 gives 0, -1
            // stays -1.
            this.Cplex.SetParam(Cplex.IntParam.RepairTries, this.Configuration.MipStartRepairAttempts < -1 ? 0 : this.Configuration.MipStartRepairAttempts);
            this.Cplex.SetParam(Cplex.IntParam.SiftAlg, (int)this.Configuration.SiftingSubproblemAlgorithm);
            this.Cplex.SetParam(Cplex.IntParam.BarAlg, (int)this.Configuration.BarrierAlgorithm);
        }

        /// <summary>
        /// Continuous variables become Float; any other variable becomes Bool when its bounds are 0
        /// and 1 within ModelScope.Current.EPSILON, otherwise Int. So an Integer variable with
        /// bounds 0..1 becomes Bool, and a Binary variable with bounds 0..5 becomes Int;
        /// ModelScope.Current must be set.
        /// </summary>
        private static NumVarType GetType(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            NumVarType type;
            if (variable.Type == VariableType.Continuous)
            {
                type = NumVarType.Float;
            }
            else if ((Math.Abs(variable.LowerBound - 0.0) < ModelScope.Current.EPSILON) &&
                     (Math.Abs(variable.UpperBound - 1.0) < ModelScope.Current.EPSILON))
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
        /// Translates a constraint into a CPLEX range or equality and records it by name.
        /// Non-linear expressions are normalized before the visitor translates them against
        /// VariablesInCplex, so every variable they use must already be added.
        /// </summary>
        protected void AddConstraint(Constraint constraint)
        {
            if (constraint == null)
            {
                throw new ArgumentNullException("constraint");
            }

            Expression body = constraint.Expression.IsLinear
                ? constraint.Expression
                : constraint.Expression.Normalize();
            INumExpr cplexBody = this.Ev.Visit(body);

            // Bounds that differ by less than EPSILON become an equality at the upper bound; for
            // example bounds 5 and 5 give AddEq(body, 5), while 2 and 7 give the range 2..7.
            if (Math.Abs(constraint.LowerBound - constraint.UpperBound) < ModelScope.Current.EPSILON)
            {
                // Dictionary.Add throws on a duplicate name after CPLEX has already added the row.
                this.ConstraintsInCplex.Add(constraint.Name, this.Cplex.AddEq(cplexBody, constraint.UpperBound, constraint.Name));
            }
            else
            {
                this.ConstraintsInCplex.Add(constraint.Name, this.Cplex.AddRange(constraint.LowerBound, cplexBody, constraint.UpperBound, constraint.Name));
            }
        }


        /// <summary>
        /// Replaces the CPLEX objective with the translated one; non-linear bodies are normalized
        /// first, as in AddConstraint.
        /// </summary>
        protected override void AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException("objective");
            }

            var body = objective.Expression.IsLinear ? objective.Expression : objective.Expression.Normalize();
            var cplexBody = this.Ev.Visit(body);

            // Any exception while reading or removing the old objective is swallowed, so adding
            // the first objective to an empty model also works.
            try
            {
                IObjective cplexObjective = this.Cplex.GetObjective();
                if (cplexObjective != null)
                {
                    this.Cplex.Remove(cplexObjective);
                }
            }
            catch (Exception)
            {
                // ignored
            }

            // Every sense other than Minimize is mapped to Maximize.
            this.Cplex.AddObjective(
                                    objective.Sense == OptimizationSense.Minimize ? ObjectiveSense.Minimize : ObjectiveSense.Maximize,
                                    cplexBody,
                                    objective.Name);
        }

        /// <summary>
        /// Copies the model's SOS1 and SOS2 sets into native CPLEX sets with the same parallel
        /// array layout as AddSOS; it runs after the variables are added because each entry is
        /// looked up by name.
        /// </summary>
        private void AddSOSSetsFromModel()
        {
            foreach (var sos in _model.SOS1Sets)
            {
                INumVar[] vars = new INumVar[sos.Count];
                double[] weights = new double[sos.Count];
                int index = 0;
                foreach (KeyValuePair<Variable, double> pair in sos)
                {
                    vars[index] = this.VariablesInCplex[pair.Key.Name];
                    weights[index] = pair.Value;
                    index++;
                }

                this.Cplex.AddSOS1(vars, weights);
            }

            foreach (var sos in _model.SOS2Sets)
            {
                INumVar[] vars = new INumVar[sos.Count];
                double[] weights = new double[sos.Count];
                int index = 0;
                foreach (KeyValuePair<Variable, double> pair in sos)
                {
                    vars[index] = this.VariablesInCplex[pair.Key.Name];
                    weights[index] = pair.Value;
                    index++;
                }

                this.Cplex.AddSOS2(vars, weights);
            }
        }

        /// <summary>
        /// Creates the CPLEX variable with the framework bounds and the type chosen by GetType,
        /// then records it by name; a duplicate name throws from Dictionary.Add.
        /// </summary>
        private void AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            NumVarType type = GetType(variable);
            INumVar cplexVar = this.Cplex.NumVar(variable.LowerBound, variable.UpperBound, type, variable.Name);
            this.VariablesInCplex.Add(variable.Name, cplexVar);
        }

        /// <summary>
        /// Fills the fresh CPLEX instance in a fixed order: reset the maps, add all variables,
        /// build the visitor over the variable map, add the merged objective of the priority level
        /// if there is one, then constraints, then SOS sets. The visitor and constraints depend on
        /// the variables being present.
        /// </summary>
        private void InitialzeCplexModel(int prioLevel = 0)
        {
            this.conversionsInCplex = new Dictionary<string, IConversion>();
            this.VariablesInCplex.Clear();
            this.ConstraintsInCplex = new Dictionary<string, IRange>();

            foreach (var variable in _model.Variables)
            {
                this.AddVariable(variable);
            }

            this.NumExprVisitor = new NumExprVisitor(this.VariablesInCplex, this.Cplex);
            this.Ev = this.NumExprVisitor;

            // find mergedObjective of highest priority level.
            var mergedObjectiveToAdd = this.GetMergedObjectiveForPriorityLevel(prioLevel, true );

            // When there is no merged objective for the level, CPLEX is left without an objective.
            if (mergedObjectiveToAdd != null)
            {
                // merged objective found: add to solver model.
                this.AddObjective(mergedObjectiveToAdd);
            }

            foreach (var constraint in _model.Constraints)
            {
                this.AddConstraint(constraint);
            }

            this.AddSOSSetsFromModel();
        }

        /// <summary>
        /// Only variables with a priority are passed, shifted so the lowest becomes 0: priorities
        /// -2, 0 and 3 are sent as 0, 2 and 5. Requires the variables to be in VariablesInCplex, so
        /// it runs after a build.
        /// </summary>
        protected override void SetBranchingPriorityAdapterSpecific()
        {
            var prioritizedVariables = _model.Variables.Where(@var => @var.BranchingPriority.HasValue).ToList();

            if (prioritizedVariables.Any())
            {
                // shift, such that lowest value in model is 0
                int lowestValue = prioritizedVariables.Min(v => v.BranchingPriority ?? 0);
                INumVar[] variables = prioritizedVariables.Select(@var => this.VariablesInCplex[@var.Name]).ToArray();
                int[] priorities = prioritizedVariables.Select(@var => @var.BranchingPriority.Value - lowestValue).ToArray();
                this.Cplex.SetPriorities(variables, priorities);
            }
        }

        /// <summary>
        /// Passes directions only for variables whose direction is set; Down maps to Down and any
        /// other set value to Up.
        /// </summary>
        protected override void SetBranchingDirectionAdapterSpecific()
        {
            var hintedVariables = _model.Variables.Where(@var => @var.BranchingDirection != BranchingDirection.NotSet).ToList();

            if (hintedVariables.Any())
            {
                INumVar[] variables = hintedVariables.Select(@var => this.VariablesInCplex[@var.Name]).ToArray();
                Cplex.BranchDirection[] directions = hintedVariables.Select(@var => @var.BranchingDirection == BranchingDirection.Down ? Cplex.BranchDirection.Down : Cplex.BranchDirection.Up)
                                   .ToArray();
                this.Cplex.SetDirections(variables, directions);
            }
        }

        /// <summary>
        /// Installs callbacks on the new instance. The branch callback is created only when
        /// Branched has subscribers at this moment, so later subscriptions take effect on the next
        /// build.
        /// </summary>
        private void ConfigureCallbacks()
        {
            if (this.Branched != null)
            {
                this.CplexBranchCallback = new BranchCallback(this);
                this.Cplex.Use(this.CplexBranchCallback);
            }

            // The status callback receives VariablesInCplex at this moment; InitialzeCplexModel
            // later fills that same dictionary.
            this.Cplex.Use(new StatusCallback(this.Status, this.VariablesInCplex));

            // A new aborter is created with each CPLEX instance, so Abort always targets the
            // instance of the latest build.
            this.CplexAborter = new Cplex.Aborter();
            this.Cplex.Use(this.CplexAborter);
        }

        /// <summary>
        /// Leaves null for quadratically constrained models. A pure LP reads the dual of every
        /// range directly; a MIP with at least one continuous variable first solves the fixed
        /// problem, and a MIP without one also gets null.
        /// </summary>
        private void GetDualValues(out Dictionary<string, double> dualValues)
        {
            dualValues = null;
            if (!this.Cplex.IsQC() && !this.Cplex.IsMIP())
            {
                dualValues = new Dictionary<string, double>();

                var rangeEnumerator = this.Cplex.GetRangeEnumerator();

                // The enumerator is advanced once before the loop, and the loop stops when Current
                // becomes null; each dual is keyed by the range's name.
                rangeEnumerator.MoveNext();
                while (rangeEnumerator.Current != null)
                {
                    dualValues.Add(((IRange)rangeEnumerator.Current).Name, this.Cplex.GetDual((IRange)rangeEnumerator.Current));
                    rangeEnumerator.MoveNext();
                }
            }
            else if (!this.Cplex.IsQC())
            {
                // TryFix: Cplex ignores dual values and IIS on MIPs. However, for MIPs it is possible to obtain dual values if there are no integer variables.
                if (this._model.Variables.Any(v => v.Type == VariableType.Continuous))
                {
                    dualValues = new Dictionary<string, double>();

                    // The current output stream is kept so it can be put back once SolveFixed
                    // returns, silencing CPLEX during the fixed solve.
                    var output = this.Cplex.Output();

                    this.Cplex.SetOut(null);

                    try
                    {
                        this.Cplex.SolveFixed();
                        this.Cplex.SetOut(output);
                        var rangeEnumerator = this.Cplex.GetRangeEnumerator();

                        rangeEnumerator.MoveNext();
                        while (rangeEnumerator.Current != null)
                        {
                            dualValues.Add(((IRange)rangeEnumerator.Current).Name, this.Cplex.GetDual((IRange)rangeEnumerator.Current));
                            rangeEnumerator.MoveNext();
                        }
                    }
                    catch (Exception ex)
                    {
                        // On any failure the message goes to the console and the caller receives
                        // null instead of a partial dictionary.
                        Console.WriteLine(ex.Message);
                        dualValues = null;
                    }
                }
            }
        }

        /// <summary>
        /// Reading BestObjValue can throw when CPLEX has no bound available; the entry for the
        /// priority level is then left unset.
        /// </summary>
        private void SetBestBoundForSolution(Solution solution, int prioLevel)
        {
            try
            {
                solution.BestBoundByPriority[prioLevel] = this.Cplex.BestObjValue;
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Minimization uses the upper cutoff and maximization the lower one; for a minimization
        /// with cutoff 100, CutUp is set to 100. A merged objective must exist at the priority
        /// level.
        /// </summary>
        private void SetCutOff(double cutoff, int prioLevel)
        {
            var objective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true )  ;

            this.Cplex.SetParam(objective.Sense == OptimizationSense.Minimize ? Cplex.DoubleParam.CutUp : Cplex.DoubleParam.CutLo, cutoff);
        }

        private void SetStartingValues(IDictionary<Variable, double> variableValues)
        {
            // No start values, or only continuous ones, return silently; otherwise a single
            // message is printed and the values are not used.
            if (variableValues == null || variableValues.Keys.All(v => v.Type == VariableType.Continuous))
            {
                return;
            }

            Console.WriteLine("CPLEX 11 Adapter does not support MIP start values. Given variable values are ignored.");
        }

        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // The variable array is taken before the placeholder is added, so the placeholder's
            // value is not read into the solution.
            var vars = this.VariablesInCplex.Values.ToArray();

            var timeInCplex = DateTime.Now - ModelScope.Current.ModelBuildTime;

            // Returns null unless every model variable is continuous; the returned constraint is
            // removed again at the end of this method.
            var dummyConstraint = this.AddMipDummy();

            this.SetStartingValues(variableValues);

            // The cutoff function, when set, is evaluated here and its result applied at the
            // current priority level before solving.
            if (((ICanSetCutOff)this).SetCutOff != null)
            {
                this.SetCutOff(((ICanSetCutOff)this).SetCutOff(), prioLevel);
            }

            bool isSolved;
            try
            {
                // Exceptions from Solve are caught: the message goes to the CPLEX output and also
                // to the console unless the CPLEX output already is the console, so it is not
                // printed twice there.
                isSolved = this.Cplex.Solve();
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

                isSolved = false;
            }

            // The status is read even when Solve threw, and decides between Infeasible, Unbounded
            // and Unknown on the failure path.
            var status = this.Cplex.GetStatus();
            var timeInSolve = DateTime.Now - timeInCplex;

            Solution solution;
            if (!isSolved)
            {
                ModelStatus modelStatus;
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

                // No values, duals or objectives are reported on failure; only the model status,
                // time and node count.
                solution = new Solution(
                                        _model,
                                        timeInSolve,
                                        modelStatus,
                                        SolutionStatus.NoSolutionValues,
                                        null,
                                        null,
                                        null,
                                        null,
                                        this.Cplex.Nnodes);
            }
            else
            {
                // find mergedObjective of current priority level.
                var mergedObjFromCurrentPriorityLevel = this.GetMergedObjectiveForPriorityLevel(prioLevel, true );

                var variableValuesSolution = new Dictionary<string, double>();
                Dictionary<string, double> dualValuesSolution = null;
                Dictionary<string, double> objectives = null;

                // The objective value is reported under the merged objective's name only when one
                // exists at this priority level.
                if (mergedObjFromCurrentPriorityLevel != null)
                {
                    objectives = new Dictionary<string, double>();                    
                    objectives.Add(mergedObjFromCurrentPriorityLevel.Name, this.Cplex.GetObjValue());
                }

                // GetValues returns values in the order of the array passed in, so index i pairs
                // vars[i] with varvalues[i].
                double[] varvalues = this.Cplex.GetValues(vars);

                int index = 0;
                foreach (var var in vars)
                {
                    variableValuesSolution.Add(var.Name, varvalues[index]);
                    index++;
                }

                // The placeholder constraint's expression holds exactly one variable, whose name
                // identifies the placeholder.
                var dummyName = dummyConstraint == null ? string.Empty : dummyConstraint.Expression.Variables.Single().Name;
                // Any name in the variable map without a value from the snapshot is reported as
                // NaN, except the placeholder.
                foreach (var name in this.VariablesInCplex.Keys.Except(variableValuesSolution.Keys))
                {
                    if (name != dummyName)
                    {
                        variableValuesSolution.Add(name, double.NaN);
                    }
                }

                SolutionStatus solutionStatus;
                // Every successful status other than Optimal is reported as Feasible.
                if (status == Cplex.Status.Optimal)
                {
                    solutionStatus = SolutionStatus.Optimal;
                }
                else
                {
                    solutionStatus = SolutionStatus.Feasible;
                }

                // Duals are only computed when configured; the placeholder constraint's dual is
                // removed so it does not appear in the result.
                if (this.Configuration.CalculateDuals)
                {
                    this.GetDualValues(out dualValuesSolution);

                    if (dualValuesSolution != null && dummyConstraint != null)
                    {
                        dualValuesSolution.Remove(dummyConstraint.Name);
                    }
                }

                solution = new Solution(
                                        _model,
                                        timeInSolve,
                                        ModelStatus.Feasible,
                                        solutionStatus,
                                        variableValuesSolution,
                                        dualValuesSolution,
                                        objectives,
                                        null,
                                        this.Cplex.Nnodes);
                // Best bound is filled after the solution exists, keyed by the priority level.
                this.SetBestBoundForSolution(solution, prioLevel);
            }

            // Runs on both the failure and success paths, so the placeholder never remains in
            // CPLEX for the next solve.
            this.RemoveMipDummy(dummyConstraint);
            return solution;
        }

        private void RemoveMipDummy(Constraint dummyConstraint)
        {
            if (dummyConstraint == null)
            {
                return;
            }

            // The placeholder constraint is removed from CPLEX; removing the variable then only
            // drops its name from the adapter's variable map, and any error is swallowed.
            this.RemoveConstraint(dummyConstraint.Name);

            // The variable removal only affects the adapter's map; any exception it raises is
            // ignored.
            try
            {
                ((ICanManipulateANativeSolver)this).RemoveVariable(dummyConstraint.Expression.Variables.Single().Name);
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Adds a placeholder only when no variable is integer or binary, including a model with no
        /// variables at all. It goes through the private AddVariable and AddConstraint, which take
        /// no lock themselves.
        /// </summary>
        private Constraint AddMipDummy()
        {
            if (_model.Variables.Any(v => v.Type != VariableType.Continuous))
            {
                return null;
            }

            // Bounds 0..0 fix the variable, and GetType gives Int because the upper bound 0
            // differs from 1; the constraint also pins it to 0, so the optimum of the real model
            // is unaffected.
            var variable = new Variable(string.Empty, 0, 0, VariableType.Integer);
            var constraint =  new Constraint(variable, string.Empty, 0, 0);
            Console.WriteLine(
                "WARNING: The current model does not contain any Intger or Binary variables. CPLEX currently only accepts MIP models. We'll automatically add a dummy Integer variable with name \"{0}\" and remove it directly after calling Solve() on CPLEX. This is a known bug and tracked in Issue #18859.",
                variable.Name);
            this.AddVariable(variable);
            this.AddConstraint(constraint);
            return constraint;
        }

        /// <summary>
        /// True once a build has created a CPLEX instance; ClearLastModel keeps the instance, so it
        /// stays true afterwards.
        /// </summary>
        protected override bool CanBeSolved()
        {
            return this.Cplex != null;
        }

        #endregion
    }
}
