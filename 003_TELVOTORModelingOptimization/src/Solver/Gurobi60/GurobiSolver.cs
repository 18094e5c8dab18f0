/*
 * Translates the library's generic model into a native Gurobi model, runs the optimization and
 * turns the results back into a Solution. A build step creates a fresh GRBModel from the model's
 * variables, its merged objective, its two-sided constraints and its SOS1/SOS2 sets. Configuration
 * values are copied into the model's environment, and after Optimize the native status, values,
 * duals, best bound and IIS are mapped back. Each generic constraint becomes up to two native rows
 * whose names end in "_LB" and "_UB". Bound changes, removal, dual keys and IIS mapping all depend
 * on that naming. A name-to-GRBVar dictionary links generic variables to native ones and is shared
 * by building, incremental edits, solving and result extraction. Incremental edits need a model to
 * be set, run under the busy lock and finish with Update.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi60
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using TELVOTOR.Modeling.Optimization;
    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Interfaces;
    using TELVOTOR.Modeling.Optimization.Solver;
    using TELVOTOR.Modeling.Optimization.Solver.Gurobi;
    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;
    using Gurobi;

    /// <summary>
    /// The Gurobi solver for model solving.
    /// </summary>
    [Solver(SolverName = "Gurobi", Version = "6.0", SolverConfiguration = typeof(GurobiSolverConfiguration))]
    public class GurobiSolver : GenericSolverBase<GurobiSolverConfiguration>, ICanManipulateANativeSolver, IDisposable, IStatus<StatusInfo>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="GurobiSolver"/> class. 
        /// </summary>
        /// <param name="configuration">The Gurobi solver configuration. If <see langword="null"/>, a new default <see cref="GurobiSolverConfiguration"/> will be created.</param>
        public GurobiSolver(GurobiSolverConfiguration configuration = null)
            : base(
                  configuration ?? new GurobiSolverConfiguration(),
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
            // Creating the environment should be fast, since we cannot preserve it between instances because of thread safety.
            // Thus, create the environment in the constructor instead of lazily to check the license in the constructor.
            if (this.Configuration.IsvName != null && this.Configuration.ApplicationName != null)
            {
                // This path is taken only when both the ISV name and the application name are
                // non-null. If only one of them is set, the default constructor below is used. The
                // environment is created with no log file and an expiration argument of 0.
                _gurobiEnvironment = new GRBEnv(null, this.Configuration.IsvName, this.Configuration.ApplicationName, 0, string.Empty);
            }
            else
            {
                // The environment created here is reused by every GRBModel that later builds
                // create, and it is released in Dispose(bool).
                _gurobiEnvironment = new GRBEnv();
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// The gurobi environment.
        /// </summary>
        private GRBEnv _gurobiEnvironment;

        /// <summary>
        /// The gurobi representation of the <see cref="Model"/>.
        /// </summary>
        private GRBModel _grbModel;

        #endregion

        #region Events

        /// <summary>
        /// Event raised for status updates regarding the solver.
        /// </summary>
        /// <remarks>
        /// Subscribe before using the <see cref="Solve"/> method and unsubscribe after solving in order to not create a memory leak.
        /// </remarks>
        public event Action<StatusInfo> Status;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the current model of this solver.
        /// </summary>
        Model ICanManipulateANativeSolver.CurrentModel
        {
            // The explicit interface property forwards to the base class's CurrentModel. Callers
            // going through ICanManipulateANativeSolver see the same model that the generic solver
            // holds.
            get
            {
                return CurrentModel;
            }
        }

        #endregion

        #region Members

        /// <summary>
        /// Kills all current and future calculations.
        /// </summary>
        public override void Abort()
        {
            // Before the first build, or after ClearLastModel, there is no native model, so the
            // call does nothing. Otherwise the running optimization is asked to stop, and
            // SolveAdapterSpecific then maps the resulting status through
            // GetInterruptedSolutionStatus.
            if (_grbModel != null)
            {
                _grbModel.Terminate();
            }
        }

        /// <summary>
        /// Changes the lower bound of a already added constraint.
        /// </summary>
        /// <param name="name">The name of the constraint.</param>
        /// <param name="lowerbound">The new lower bound of the constraint.</param>
        public void ChangeConstraintLowerBound(string name, double lowerbound)
        {
            // Null, empty and whitespace names are all rejected with ArgumentNullException.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }

            // The guard tests the generic model reference, which ClearLastModel sets to null.
            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // Every native row is scanned, and the one whose name equals name + "_LB" is
                    // picked. For constraint "cap" this is "cap_LB". Single throws if no such row
                    // exists, for example when the constraint was added with a lower bound of
                    // negative infinity and so never got an _LB row. The _LB row has the form
                    // expression >= RHS, so setting RHS replaces the lower bound.
                    _grbModel.GetConstrs().Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) }).Where(a => a.internalname.Equals(name + "_LB")).Select(a => a.c).Single().Set(GRB.DoubleAttr.RHS, lowerbound);
                }
                finally
                {
                    // Update runs in finally, so pending changes are flushed even when the lookup
                    // throws. The exception still reaches the caller.
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the upper bound of a already added constraint.
        /// </summary>
        /// <param name="name">The name of the constraint.</param>
        /// <param name="upperbound">The new upper bound of the constraint.</param>
        public void ChangeConstraintUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // This mirrors the lower-bound case for the row named name + "_UB", which has
                    // the form expression <= RHS. The row exists only if the upper bound was
                    // finite when the constraint was added. Otherwise Single throws.
                    _grbModel.GetConstrs().Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) }).Where(a => a.internalname.Equals(name + "_UB")).Select(a => a.c).Single().Set(GRB.DoubleAttr.RHS, upperbound);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Clears the last model.
        /// </summary>
        public override void ClearLastModel()
        {
            lock (_busyLock)
            {
                // Dropping the generic model makes every later incremental edit fail its null
                // check until a new model is built.
                _model = null;
                // The native model, if any, is disposed before the reference is dropped.
                _grbModel?.Dispose();
                // The native model is set to null, so Abort does nothing after clearing.
                _grbModel = null;
                // A new, empty dictionary allows names from the previous model to be added again
                // without being skipped as duplicates.
                _variablesInGurobi = new Dictionary<string, GRBVar>();
                // Clearing the cached merged objectives makes the next build compute them from the
                // new model.
                CachedMergedObjectives = null;

                // A full garbage collection is forced while the lock is still held.
                GC.Collect();
            }
        }

        /// <summary>
        /// Disposes this instance.
        /// </summary>
        protected override void DisposeCustom()
        {
            // Teardown runs through Dispose(true). SuppressFinalize then stops the finalizer from
            // running the same teardown a second time.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Gets the n-th suboptimal solution.
        /// </summary>
        /// <param name="n">The index of the suboptimal solution.</param>
        /// <returns>The suboptimal solution as a dictionary containing variable names and their values.</returns>
        public Dictionary<string, double> GetSubOptimalSolution(int n)
        {
            // SolCount is the number of solutions Gurobi stored during the last optimization. n
            // counts from zero: with 3 stored solutions, n may be 0, 1 or 2, and n = 3 throws.
            int count = this._grbModel.Get(GRB.IntAttr.SolCount);

            if (count <= n)
            {
                throw new ArgumentException("There are only " + count + " solutions. Can't query solution with number " + n);
            }

            // SolutionNumber is set on the model's environment and keeps its value after this
            // call. The Xn values read below refer to the solution it selects.
            this._grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, n);

            // The result has one entry per variable in the dictionary, keyed by the generic
            // variable name, including variables that appear in no constraint.
            return this._variablesInGurobi.ToDictionary(pair => pair.Key, pair => pair.Value.Get(GRB.DoubleAttr.Xn));
        }

        /// <summary>
        /// Adds a constraint to the gurobi representation.
        /// </summary>
        /// <param name="constraint">The constraint.</param>
        void ICanManipulateANativeSolver.AddConstraint(Constraint constraint)
        {
            // The explicit interface methods check their arguments and the model, take the lock,
            // and delegate to the protected or private implementation.
            if (constraint == null)
            {
                throw new ArgumentNullException("constraint");
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // Depending on which bounds are finite, the protected AddConstraint adds zero,
                    // one or two rows. They become visible to later lookups after the Update in
                    // finally.
                    this.AddConstraint(constraint);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds a optimization objective to the gurobi representation of the model.
        /// </summary>
        /// <param name="objective">The objective.</param>
        void ICanManipulateANativeSolver.AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException("objective");
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // SetObjective overwrites the native objective, so calling this again replaces
                    // the previous objective instead of adding to it.
                    this.AddObjective(objective);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds a single variable to the gurobi representation of the model.
        /// </summary>
        /// <param name="variable">The variable.</param>
        void ICanManipulateANativeSolver.AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // The private AddVariable skips a name that is already mapped, so adding the
                    // same variable twice leaves the first native variable in place.
                    this.AddVariable(variable);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds multiple variables to the gurobi representation of the model.
        /// </summary>
        /// <param name="variables">The variables.</param>
        void ICanManipulateANativeSolver.AddVariables(IEnumerable<Variable> variables)
        {
            // The lock is held across the whole batch. The nested lock taken by each single add is
            // re-entrant for the same thread, so it does not block.
            lock (_busyLock)
            {
                Console.WriteLine("TODO: Support Batch-Adding in Gurobi 6.0");
                // The order comes from SortValuesIfDeterministicModeEnabled. Every item goes
                // through the single-variable path, so its checks and an Update run once per
                // variable.
                foreach (var variable in variables.SortValuesIfDeterministicModeEnabled())
                {
                    ((ICanManipulateANativeSolver)this).AddVariable(variable);
                }
            }
        }

        /// <summary>
        /// Adds multiple constraints to the gurobi representation of the model.
        /// </summary>
        /// <param name="constraints">The constraints.</param>
        void ICanManipulateANativeSolver.AddConstraints(IEnumerable<Constraint> constraints)
        {
            lock (_busyLock)
            {
                Console.WriteLine("TODO: Support Batch-Adding in Gurobi 6.0");
                // As with variables, each constraint is added and flushed on its own, in the order
                // given by SortValuesIfDeterministicModeEnabled.
                foreach (var constraint in constraints.SortValuesIfDeterministicModeEnabled())
                {
                    ((ICanManipulateANativeSolver)this).AddConstraint(constraint);
                }
            }
        }

        /// <summary>
        /// Changes the lower bound of a already added variable in the gurobi representation of the model.
        /// </summary>
        /// <param name="name">The variable name.</param>
        /// <param name="lowerbound">The new variable lower bound.</param>
        /// <remarks>This implementation may not allow a new lower bound greater than the variable's upper bound.</remarks>
        void ICanManipulateANativeSolver.ChangeVariableLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // The dictionary indexer throws KeyNotFoundException for a name that was never
                    // added. Only the native bound is changed here.
                    _variablesInGurobi[name].Set(GRB.DoubleAttr.LB, lowerbound);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the type of a already added variable in the gurobi representation of the model.
        /// </summary>
        /// <param name="name">The variable name.</param>
        /// <param name="targetType">The new variable type.</param>
        void ICanManipulateANativeSolver.ChangeVariableType(string name, VariableType targetType)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    char type;
                    // Continuous and Integer map directly to Gurobi types.
                    if (targetType == VariableType.Continuous)
                    {
                        type = GRB.CONTINUOUS;
                    }
                    else if (targetType == VariableType.Integer)
                    {
                        type = GRB.INTEGER;
                    }
                    else if (_variablesInGurobi[name].Get(GRB.DoubleAttr.LB).IsInRange(0, 1) && _variablesInGurobi[name].Get(GRB.DoubleAttr.UB).IsInRange(0, 1))
                    {
                        type = GRB.BINARY;
                    }
                    else
                    {
                        type = GRB.INTEGER;
                    }

                    // The chosen type is applied to the native variable only. Update in finally
                    // makes it visible.
                    _variablesInGurobi[name].Set(GRB.CharAttr.VType, type);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the upper bound of a already added variable in the gurobi representation of the model.
        /// </summary>
        /// <param name="name">The variable name.</param>
        /// <param name="upperbound">The new variable upper bound.</param>
        /// <remarks>This implementation may not allow a new upper bound less than the variable's lower bound.</remarks>
        void ICanManipulateANativeSolver.ChangeVariableUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // Like the lower-bound change, this throws KeyNotFoundException for an unknown
                    // name and flushes with Update even on failure.
                    _variablesInGurobi[name].Set(GRB.DoubleAttr.UB, upperbound);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes a constraint from the gurobi representation of the model.
        /// </summary>
        /// <param name="name">The name of the constraint.</param>
        void ICanManipulateANativeSolver.RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                // The protected overload takes the same lock again. Monitor locks are re-entrant
                // for the owning thread, so this nesting does not deadlock.
                this.RemoveConstraint(name);
            }
        }

        /// <summary>
        /// Removes a constraint from the gurobi representation of the model.
        /// </summary>
        /// <param name="name">The name of the constraint.</param>
        protected override void RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                // Unlike the interface entry point, this overload reports a bad name with
                // ArgumentException.
                throw new ArgumentException("String \"name\" must not be null, empty, or whitespace.", "name");
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    var nameUb = name + "_UB";
                    var nameLb = name + "_LB";
                    // Every row whose name is exactly name, name + "_UB" or name + "_LB" is
                    // removed. For "cap" these are "cap", "cap_UB" and "cap_LB". If nothing
                    // matches, nothing is removed and no error is raised. GetConstrs returns an
                    // array, so removing rows while enumerating does not disturb the iteration.
                    foreach (var c in this._grbModel.GetConstrs().Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) }).Where(a => a.internalname == name || a.internalname == nameUb || a.internalname == nameLb).Select(a => a.c))
                    {
                        this._grbModel.Remove(c);
                    }
                }
                finally
                {
                    // Update flushes the removals, so later GetConstrs calls no longer return
                    // these rows.
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes the optimization objective from the gurobi representation of the model.
        /// </summary>
        void ICanManipulateANativeSolver.RemoveObjective()
        {
            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // The objective becomes the constant 0, so a later solve only looks for a
                    // feasible point until a new objective is added.
                    _grbModel.SetObjective(new GRBLinExpr(0));
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes a variable from the gurobi representation of the model.
        /// </summary>
        /// <param name="name">The name of the variable.</param>
        void ICanManipulateANativeSolver.RemoveVariable(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // First throws InvalidOperationException when no native variable has this
                    // name, and in that case the dictionary is left unchanged.
                    var variable = this._grbModel.GetVars().First(x => x.Get(GRB.StringAttr.VarName) == name);
                    this._grbModel.Remove(variable);
                    // The dictionary entry is removed only after the native removal has succeeded,
                    // so later value reads no longer include this name.
                    this._variablesInGurobi.Remove(name);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds a SOS of type S1 or S2 to the gurobi representation of the model.
        /// </summary>
        /// <param name="variableWeights">The variables and their associated weights.</param>
        /// <param name="type">The SOS type.</param>
        void ICanManipulateANativeSolver.AddSOS(Dictionary<Variable, double> variableWeights, SOSType type)
        {
            if (variableWeights == null)
            {
                throw new ArgumentNullException("variableWeights");
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // -1 = undefined, 1 = S1, 2 = S2 (see Gurobi doc)
                    int gurobiSOSType = -1;

                    if (type == SOSType.S1)
                    {
                        // Gurobi's AddSOS takes the SOS type as the integer 1 or 2.
                        gurobiSOSType = 1;
                    }
                    else if (type == SOSType.S2)
                    {
                        gurobiSOSType = 2;
                    }
                    else
                    {
                        // Gurobi doesn't supports SOS3
                        return;
                    }

                    // Both arrays are sized to the number of entries and filled in the same
                    // enumeration order, so weights[i] always belongs to grbVars[i].
                    double[] weights = new double[variableWeights.Count];
                    var grbVars = new GRBVar[variableWeights.Count];

                    int counter = 0;
                    foreach (var pair in variableWeights)
                    {
                        // A variable that was never added to the native model makes the indexer
                        // throw KeyNotFoundException before AddSOS is reached.
                        grbVars[counter] = _variablesInGurobi[pair.Key.Name];
                        weights[counter] = pair.Value;
                        counter++;
                    }

                    // The early return for other SOS types still passes through finally, so Update
                    // runs in every case.
                    _grbModel.AddSOS(grbVars, weights, gurobiSOSType);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        #endregion

        #region Non-public methods

        /// <summary>
        /// Free resources.
        /// </summary>
        /// <param name="freeManagedObjectsAlso">
        /// Indicating whether to also free managed objects (if is set to <see langword="false"/> only unmanaged objects are freed).
        /// </param>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            lock (_busyLock)
            {
                // The model is first unregistered from this solver under the lock. This step runs
                // whether or not managed objects are freed.
                var associatedModel = _model;
                if (associatedModel != null) ((ICanRegisterSolvers)associatedModel).Unregister(this);

                if (freeManagedObjectsAlso)
                {
                    // The native model is disposed before the environment it was created from.
                    // Both callers shown pass true, so both are released.
                    if (this._grbModel != null)
                    {
                        this._grbModel.Dispose();
                    }

                    if (this._gurobiEnvironment != null)
                    {
                        this._gurobiEnvironment.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="GurobiSolver"/> class.
        /// </summary>
        ~GurobiSolver()
        {
            try
            {
                // The finalizer also passes true, so the native model and environment are released
                // even when the solver is never disposed explicitly.
                this.Dispose(true);
            }
            catch (Exception)
            {
                // Don't crash the application if finalization fails.
            }
        }

        /// <summary>
        /// Adds a constraint to the gurobi representation of the model.
        /// </summary>
        /// <param name="constraint">The constraint.</param>
        protected void AddConstraint(Constraint constraint)
        {
            // The translated expression must be exactly a GRBLinExpr. Any other result type,
            // including a quadratic expression, throws before any row is added.
            var expression = _ev.Visit(constraint.Expression);

            if (expression.GetType() != typeof(GRBLinExpr))
            {
                throw new ArgumentException("Quadratic expressions are not supported in constraints.");
            }

            GRBLinExpr linearExpression = (GRBLinExpr)expression;

            // A row is added only for a bound that is not negative infinity. Bounds [2, +inf) give
            // one row "c_LB": expr >= 2. Bounds [2, 5] give "c_LB" and "c_UB". Bounds (-inf, +inf)
            // give no row at all.
            if (!Double.IsNegativeInfinity(constraint.LowerBound))
            {
                _grbModel.AddConstr(
                linearExpression,
                GRB.GREATER_EQUAL,
                !Double.IsPositiveInfinity(constraint.LowerBound) ? constraint.LowerBound : 1e100,
                constraint.Name + "_LB");
            }

            // A row is added only for an upper bound that is not positive infinity. It uses the
            // same linear expression object as the lower row. No Update is done here; callers
            // flush afterward.
            if (!Double.IsPositiveInfinity(constraint.UpperBound))
            {
                _grbModel.AddConstr(
                linearExpression,
                GRB.LESS_EQUAL,
                !Double.IsNegativeInfinity(constraint.UpperBound) ? constraint.UpperBound : -1e100,
                constraint.Name + "_UB");
            }
        }

        /// <summary>
        /// Adds a optimization objective to the gurobi representation of the model.
        /// </summary>
        /// <param name="objective">The objective.</param>
        protected override void AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException("objective");
            }

            // A linear result is converted implicitly to GRBQuadExpr, so a single SetObjective
            // call covers both linear and quadratic objectives. A result of any other type fails
            // the cast.
            var expression = _ev.Visit(objective.Expression);

            GRBQuadExpr quadraticExpression;
            if (object.Equals(expression.GetType(), typeof(GRBLinExpr)))
            {
                quadraticExpression = (GRBLinExpr)expression;
            }
            else
            {
                quadraticExpression = (GRBQuadExpr)expression;
            }

            // The native model keeps its default minimization, so a maximization is stored
            // negated. Maximizing x + y becomes minimizing -x - y, and a native ObjVal of -10 is
            // reported as 10 after the solve.
            if (objective.Sense == ObjectiveSense.Maximize)
            {
                _grbModel.SetObjective(quadraticExpression * -1);
            }
            else
            {
                _grbModel.SetObjective(quadraticExpression);
            }

            // Update makes the new objective visible immediately, so callers that read the model
            // right after this see it.
            _grbModel.Update();
        }

        /// <summary>
        /// Adds a single variable to the gurobi representation of the model.
        /// </summary>
        /// <param name="variable">The variable.</param>
        /// <exception cref="System.ArgumentNullException">Thrown if the variable is null.</exception>
        /// <exception cref="System.NotImplementedException">Variable type unknown to gurobi.</exception>
        private void AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            // A name that is already mapped returns silently, so the first definition's bounds and
            // type win.
            if (_variablesInGurobi.ContainsKey(variable.Name))
            {
                return;
            }

            var type = variable.Type;
            char gurobiType;
            switch (type)
            {
                case VariableType.Binary:
                    gurobiType = GRB.BINARY;
                    break;
                case VariableType.Integer:
                    gurobiType = GRB.INTEGER;
                    break;
                case VariableType.Continuous:
                    gurobiType = GRB.CONTINUOUS;
                    break;
                default:
                    // Any type outside these three throws before anything is added to the native
                    // model.
                    throw new NotImplementedException("Found unkown variable type in GurobiSolver");
            }

            // The objective coefficient is 0 because the objective is set as a whole by
            // AddObjective.
            var gurobiVariable = _grbModel.AddVar(variable.LowerBound, variable.UpperBound, 0, gurobiType, variable.Name);

            // The dictionary entry, keyed by generic name, is what every later lookup, value read
            // and expression translation uses.
            _variablesInGurobi.Add(variable.Name, gurobiVariable);
        }

        /// <summary>
        /// Builds the gurobi representation of the model for solving.
        /// </summary>
        /// <param name="prioLevel">Priority level to pass to the solver.</param>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            if (_model == null)
            {
                throw new InvalidOperationException("Model is null!");
            }

            if (_model != null && _model != null)
            {
                ((ICanRegisterSolvers)_model).Unregister(this);
            }

            if (_model != null)
            {
                ((ICanRegisterSolvers)_model).Register(this);
            }

            // Each build starts from an empty native model. Any earlier model is disposed, and
            // incremental edits made since the last build are not carried over.
            _grbModel?.Dispose();
            _grbModel = new GRBModel(_gurobiEnvironment);
            this.ConfigureCallbacks();
            // A new dictionary ensures that names from the previous build are not treated as
            // duplicates by AddVariable.
            _variablesInGurobi = new Dictionary<string, GRBVar>();

            // Variables are added first, because the objective, the constraints and the SOS sets
            // all refer to them.
            foreach (var variable in _model.Variables)
            {
                this.AddVariable(variable);
            }

            // Gurobi 6 applies model changes lazily, so the new variables are flushed before any
            // expression that uses them is built.
            _grbModel.Update();
            // _ev is replaced with a GRBExprVisitor bound to the new dictionary, so expressions
            // resolve against this build's native variables.
            _ev = new GRBExprVisitor(_variablesInGurobi);

            // The merged objective will also be active in the native solver.
            var mergedObjective = GetMergedObjectiveForPriorityLevel(prioLevel, true);
            // When there is no merged objective for the priority level, the native model keeps its
            // default zero objective.
            if (mergedObjective != null)
            {
                this.AddObjective(mergedObjective);
            }

            foreach (var constraint in _model.Constraints)
            {
                // Each constraint yields rows named with the "_LB" and "_UB" suffixes, which later
                // bound changes, removal and IIS mapping depend on.
                this.AddConstraint(constraint);
            }

            // The constraints are flushed before the SOS sets are added.
            _grbModel.Update();

            foreach (var set in _model.SOS1Sets)
            {
                // Sets from SOS1Sets are added natively as type 1. Weights are taken from each
                // set's values in enumeration order.
                int sosType = 1;
                double[] weights = new double[set.Count];
                var grbVars = new GRBVar[set.Count];

                int counter = 0;
                foreach (var pair in set)
                {
                    grbVars[counter] = _variablesInGurobi[pair.Key.Name];
                    weights[counter] = pair.Value;
                    counter++;
                }

                _grbModel.AddSOS(grbVars, weights, sosType);
            }

            foreach (var set in _model.SOS2Sets)
            {
                // Sets from SOS2Sets are added as type 2 in the same way.
                int sosType = 2;
                double[] weights = new double[set.Count];
                var grbVars = new GRBVar[set.Count];

                int counter = 0;
                foreach (var pair in set)
                {
                    grbVars[counter] = _variablesInGurobi[pair.Key.Name];
                    weights[counter] = pair.Value;
                    counter++;
                }

                _grbModel.AddSOS(grbVars, weights, sosType);
            }

            // The final Update leaves the native model fully applied before configuration and
            // solving.
            _grbModel.Update();
        }

        /// <summary>
        /// Rebuild the native solver representation to fit an updated priority level.
        /// </summary>
        /// <param name="prioLevel">The updated priority level.</param>
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
        }

        /// <summary>
        /// Setting the BranchingPriority of the variables for the solver.
        /// </summary>
        protected override void SetBranchingPriorityAdapterSpecific()
        {
            // Only variables with a branching priority get the attribute set. All others keep
            // Gurobi's default. After a build every model variable is in the dictionary, so the
            // indexer finds it.
            foreach (var variable in _model.Variables)
            {
                if (variable.BranchingPriority.HasValue)
                {
                    _variablesInGurobi[variable.Name].Set(GRB.IntAttr.BranchPriority, variable.BranchingPriority.Value);
                }
            }

            _grbModel.Update();
        }

        /// <summary>
        /// Setting the configurations of the solver.
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            // When there is no configuration, all native parameters are left unchanged.
            if (this.Configuration == null)
            {
                // Nothing to do here.
                return;
            }

            // The null-conditional access skips logging when LogFile itself is null, as well as
            // when its path is blank.
            if (!string.IsNullOrWhiteSpace(this.Configuration.LogFile?.FullName))
            {
                _grbModel.GetEnv().Set(GRB.StringParam.LogFile, this.Configuration.LogFile.FullName);
            }

            // A time limit almost equal to zero means no limit. For example, TimeLimit 0 sets
            // infinity and TimeLimit 30 sets 30 seconds.
            if (this.Configuration.TimeLimit.IsAlmost(0))
            {
                // No time limit.
                _grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, double.PositiveInfinity);
            }
            else
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, this.Configuration.TimeLimit);
            }

            // Both MIP gaps are always written, even when they keep the configuration's defaults.
            _grbModel.GetEnv().Set(GRB.DoubleParam.MIPGap, this.Configuration.MIPGap);
            _grbModel.GetEnv().Set(GRB.DoubleParam.MIPGapAbs, this.Configuration.MIPGapAbs);

            // All optional reference-manual parameters are applied after the basic ones.
            this.SetRefManSolverConfiguration();
        }

        /// <summary>
        /// Exports the model in the variable lower and upper bound during the local search and in the specified file.
        /// </summary>
        /// <param name="filteredFileToWrite">The .lp file where the gurobi model is written.</param>
        protected override void ExportFileSolverSpecific(System.IO.FileInfo filteredFileToWrite)
        {
            // Gurobi picks the output format from the file extension, so a path ending in ".lp"
            // produces an LP file.
            _grbModel.Write(filteredFileToWrite.FullName);
        }

        /// <summary>
        /// Solving the gurobi representation of the model.
        /// </summary>
        /// <param name="prioLevel">The priority level (Status update only).</param>
        /// <param name="variableValues">Sets initial start values, before solving</param>
        /// <returns>
        /// A <see cref="Solution"/> for solving statistics.
        /// </returns>
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // The reported time includes the model build. If building took 2 s and optimizing
            // takes 5 s, then = start - 2 s, and timepassed at the end is 7 s.
            var then = DateTime.Now - ModelScope.Current.ModelBuildTime;
            // The callback receives the native variables and the Status delegate as it is right
            // now. Delegates are immutable, so handlers subscribed after this point are not called
            // during this solve.
            var callback = new StatusInfoCallback(_variablesInGurobi.Values, Status);
            _grbModel.SetCallback(callback);

            // Start values are set before the Update, so they are flushed together with the
            // callback setting.
            this.SetStartingValues(variableValues);

            _grbModel.Update();

            // If the set of removed variables needs to be computed, perform presolve and find the difference between the original and the presolved model
            if (ModelScope.Current.ComputeRemovedVariables)
            {
                try
                {
                    Console.WriteLine("Performing presolve of the model to compute set of removed variables...");
                    // Presolve returns a separate model, and the original model is not changed by
                    // it.
                    var presolvedModel = _grbModel.Presolve();
                    var presolvedModelVariables = presolvedModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName));
                    // Except returns the distinct names present in the original model but missing
                    // after presolve. With x, y, z in the original and only y left after presolve,
                    // the removed set is x and z.
                    var removedVariables = _grbModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName)).Except(presolvedModelVariables).ToList();
                    _model.SetRemovedVariables(removedVariables);
                    presolvedModel.Dispose();
                }
                catch (GRBException)
                {
                    Console.WriteLine("Cannot compute set of removed variables. This occurs if the model is infeasible.");
                }
            }
            
            Console.WriteLine("Optimizing the Model...");
            // Optimize blocks until Gurobi stops, either by finishing, hitting a limit or being
            // terminated through Abort.
            _grbModel.Optimize();

            var timepassed = DateTime.Now - then;
            // The native integer status is cast directly to SolverStatus, whose values are
            // expected to match Gurobi's status codes.
            var gurobiStatus = (SolverStatus)_grbModel.Get(GRB.IntAttr.Status);
            SolutionStatus solutionStatus;
            ModelStatus modelStatus;
            switch (gurobiStatus)
            {
                // Infeasible, unbounded and undecided outcomes carry no solution values, so no
                // values are read for them.
                case SolverStatus.InfOrUnbd:
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.InfOrUnbd;
                    break;
                case SolverStatus.Infeasible:
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Infeasible;
                    break;
                case SolverStatus.Unbounded:
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Unbounded;
                    break;
                case SolverStatus.Optimal:
                    solutionStatus = SolutionStatus.Optimal;
                    modelStatus = ModelStatus.Feasible;
                    break;
                case SolverStatus.TimeLimit:
                    // Time, node and iteration limits and interruption may still leave an
                    // incumbent. GetInterruptedSolutionStatus probes for one.
                    solutionStatus = GetInterruptedSolutionStatus(out modelStatus);
                    break;
                case SolverStatus.NodeLimit:
                    solutionStatus = GetInterruptedSolutionStatus(out modelStatus);
                    break;
                case SolverStatus.IterationLimit:
                    solutionStatus = GetInterruptedSolutionStatus(out modelStatus);
                    break;
                case SolverStatus.Interrupted:
                    solutionStatus = GetInterruptedSolutionStatus(out modelStatus);
                    break;
                default:
                    // Other statuses, such as a solution limit, may also leave solutions, so they
                    // are tested the same way.
                    solutionStatus = GetInterruptedSolutionStatus(out modelStatus);
                    break;
            }

            Dictionary<string, double> objectiveValues = null;
            Dictionary<string, double> variableResults = null;
            Dictionary<string, double> dualValues = null;

            // Values are read only when a solution exists. Reading X or ObjVal without one would
            // throw.
            if (solutionStatus != SolutionStatus.NoSolutionValues)
            {
                var objective = GetMergedObjectiveForPriorityLevel(prioLevel, true);
                if (objective != null)
                {
                    objectiveValues = new Dictionary<string, double>();
                    // The single objective entry is keyed by the merged objective's name. A
                    // maximized objective is negated back from its stored form.
                    objectiveValues.Add(objective.Name, objective.Sense == ObjectiveSense.Maximize ? _grbModel.Get(GRB.DoubleAttr.ObjVal) * -1 : _grbModel.Get(GRB.DoubleAttr.ObjVal));
                }

                // One X value is read per mapped variable, keyed by generic name.
                variableResults = this._variablesInGurobi.ToDictionary(pair => pair.Key, pair => pair.Value.Get(GRB.DoubleAttr.X));

                if (this.Configuration != null && this.Configuration.CalculateDuals)
                {
                    // Duals are computed only when CalculateDuals is set. Otherwise dualValues
                    // stays null.
                    GetDualValues(out dualValues);
                }
            }

            ConflictingSet conflictSet = null;

            // The IIS is computed only when ComputeIIS is configured and the status is infeasible
            // or undecided. Otherwise the conflict set is null.
            if (this.Configuration != null && this.Configuration.ComputeIIS
                && (modelStatus == ModelStatus.InfOrUnbd || modelStatus == ModelStatus.Infeasible))
            {
                // No sense distinction is made by <c>ComputeIIS</c>.
                // We only call it if we are sure that the model is infeasible (or the status is unclear, in which case the call might help).
                conflictSet = ComputeIIS();
            }

            var solution = new Solution(_model, timepassed, modelStatus, solutionStatus, variableResults, dualValues, objectiveValues, conflictSet, 0L);

            try
            {
                // The engine minimizes, so the bound of a maximized objective is negated back like
                // ObjVal.
                var boundObjective = GetMergedObjectiveForPriorityLevel(prioLevel, true);
                // ObjBound is the best bound Gurobi proved, stored in the same negated form as the
                // objective.
                var bound = _grbModel.Get(GRB.DoubleAttr.ObjBound);
                // For a maximized objective the bound is negated back. A missing objective leaves
                // it unchanged.
                solution.BestBound = boundObjective != null && boundObjective.Sense == ObjectiveSense.Maximize ? bound * -1 : bound;
            }
            catch
            {
                // Getting the best bound may fail, e.g., if the model is infeasible.
                // In this case simply do not inject the best bound to the solution.
            }

            return solution;
        }

        /// <summary>
        /// Native solver specific implementation for resolving the gurobi representation of the model.
        /// </summary>
        /// <param name="prioLevel">The priority level (Status update only).</param>
        /// <param name="variableValues">Initial variable values</param>
        /// <returns>
        /// The <see cref="Solution"/> for solving statistics.
        /// </returns>
        protected override Solution ResolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // A re-solve reuses the native model without rebuilding it, so incremental edits made
            // since the last build are included.
            return this.SolveAdapterSpecific(prioLevel, variableValues);
        }

        /// <summary>
        /// Computes the conflicting set of constraints and variables.
        /// </summary>
        /// <returns>Conflicting set containing constraints and variables; could be <see langword="null"/> if the Gurobi result doesn't match the expectation.</returns>
        private ConflictingSet ComputeIIS()
        {
            try
            {
                // ComputeIIS marks the rows and bounds that belong to an irreducible infeasible
                // subsystem. It throws GRBException when the model is not infeasible.
                _grbModel.ComputeIIS();

                // Flagged rows ending in "_LB" are mapped back to their generic constraint by
                // removing the suffix, for example "cap_LB" to GetConstraint("cap").
                var infeasibleLowerBounds = _grbModel.GetConstrs().Select(c => new { c, name = c.Get(GRB.StringAttr.ConstrName) }).Where(a => a.name.EndsWith("_LB") && a.c.Get(GRB.IntAttr.IISConstr) == 1).Select(a => _model.GetConstraint(a.name.Substring(0, a.name.Length - "_LB".Length))).SortValuesIfDeterministicModeEnabled().ToList();

                // Flagged "_UB" rows are mapped back the same way. Rows with neither suffix are
                // not reported.
                var infeasibleUpperBounds = _grbModel.GetConstrs().Select(c => new { c, name = c.Get(GRB.StringAttr.ConstrName) }).Where(a => a.name.EndsWith("_UB") && a.c.Get(GRB.IntAttr.IISConstr) == 1).Select(a => _model.GetConstraint(a.name.Substring(0, a.name.Length - "_UB".Length))).SortValuesIfDeterministicModeEnabled().ToList();

                // Variables whose lower bound is part of the IIS are looked up by native name in
                // the generic model.
                var lowerBoundedVariables = _grbModel.GetVars().Where(v => v.Get(GRB.IntAttr.IISLB) == 1).Select(v => _model.GetVariable(v.Get(GRB.StringAttr.VarName))).SortValuesIfDeterministicModeEnabled().ToList();

                // The arguments are, in order: variables with an IIS upper bound, variables with
                // an IIS lower bound, constraints from "_LB" rows, constraints from "_UB" rows,
                // and null.
                return new ConflictingSet(
                    _grbModel.GetVars().Where(v => v.Get(GRB.IntAttr.IISUB) == 1).Select(v => _model.GetVariable(v.Get(GRB.StringAttr.VarName))).SortValuesIfDeterministicModeEnabled().ToList(),
                    lowerBoundedVariables,
                    infeasibleLowerBounds,
                    infeasibleUpperBounds,
                    null);
            }
            catch (GRBException)
            {
                // IIS is not available if the model is not infeasible.
            }

            return null;
        }

        /// <summary>
        /// Configures callbacks.
        /// </summary>
        private void ConfigureCallbacks()
        {
        }

        /// <summary>
        /// Gets dual values of constraints.
        /// </summary>
        /// <param name="dualValues">Stores the values.</param>
        private void GetDualValues(out Dictionary<string, double> dualValues)
        {
            dualValues = new Dictionary<string, double>();

            // IsMIP is 0 for a continuous model, whose duals Pi can be read directly.
            if (this._grbModel.Get(GRB.IntAttr.IsMIP) == 0)
            {
                // Pure LP
                foreach (GRBConstr c in this._grbModel.GetConstrs())
                {
                    // Duals are keyed by native row name, such as "cap_LB" or "cap_UB", not by
                    // generic constraint name. A constraint with two finite bounds therefore gets
                    // two entries.
                    dualValues.Add(c.Get(GRB.StringAttr.ConstrName), c.Get(GRB.DoubleAttr.Pi));
                }
            }
            else
            {
                // MIP
                // continuous variables --> fix discrete vars and recalculate 
                if (_model.Variables.Any(v => v.Type == VariableType.Continuous))
                {
                    // FixedModel returns a copy with the discrete variables fixed at the
                    // incumbent's values. This gives a continuous model whose duals are defined.
                    var fixedModel = this._grbModel.FixedModel();
                    // Presolve is switched off only for the fixed copy, before it is optimized.
                    fixedModel.GetEnv().Set(GRB.IntParam.Presolve, 0);
                    fixedModel.Optimize();
                    foreach (GRBConstr c in fixedModel.GetConstrs())
                    {
                        //unfixed variables throw an exception --> continue; otherwise add values
                        try
                        {
                            // Rows whose Pi cannot be read are skipped, so the dictionary may
                            // cover only some rows.
                            dualValues.Add(c.Get(GRB.StringAttr.ConstrName), c.Get(GRB.DoubleAttr.Pi));
                        }
                        catch (GRBException)
                        { }
                    }

                    // The fixed copy is disposed after its duals have been read.
                    fixedModel.Dispose();
                }
            }
        }

        /// <summary>
        /// Gets the solution status if the solving process was interrupted by time/iterations etc.
        /// </summary>
        /// <param name="modelStatus">The <see cref="ModelStatus"/>.</param>
        /// <returns>The <see cref="SolutionStatus"/>.</returns>
        private SolutionStatus GetInterruptedSolutionStatus(out ModelStatus modelStatus)
        {
            SolutionStatus solutionStatus;

            try
            {
                // Reading X of one variable tests whether any solution is stored. With an empty
                // dictionary, First throws InvalidOperationException, which the catch below also
                // handles.
                var firstVariable = _variablesInGurobi.First();
                firstVariable.Value.Get(GRB.DoubleAttr.X);
                // A readable value is reported as Feasible rather than Optimal, because the solver
                // stopped before proving optimality.
                solutionStatus = SolutionStatus.Feasible;
                modelStatus = ModelStatus.Feasible;
            }
            catch (Exception)
            {
                // NoData would be a better name, but we use NoSolutionValues as it was named this way in the past.
                solutionStatus = SolutionStatus.NoSolutionValues;
                // Without readable values, both the solution and the model state are reported as
                // unknown to the caller.
                modelStatus = ModelStatus.Unknown;
            }

            return solutionStatus;
        }

        /// <summary>
        /// Sets initial variable values prior to optimization.
        /// </summary>
        /// <param name="variableValues">The variable values</param>
        private void SetStartingValues(IDictionary<Variable, double> variableValues)
        {
            // Without start values, Gurobi begins without a start.
            if (variableValues == null)
            {
                return;
            }

            foreach (var kvp in variableValues)
            {
                try
                {
                    // An unknown variable name or a Gurobi error is swallowed, so a bad entry
                    // skips only itself and the remaining entries are still applied.
                    _variablesInGurobi[kvp.Key.Name].Set(GRB.DoubleAttr.Start, kvp.Value);
                }
                catch { }
            }
        }

        /// <summary>
        /// Sets the configuration reference manual parameters into the solver.
        /// </summary>
        private void SetRefManSolverConfiguration()
        {
            // Each optional parameter is written only when it has a value. Unset options keep
            // whatever the environment already holds.
            if (this.Configuration.BarIterLimit.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.BarIterLimit, this.Configuration.BarIterLimit.Value);
            }

            if (this.Configuration.Cutoff.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.Cutoff, this.Configuration.Cutoff.Value);
            }

            if (this.Configuration.IterationLimit.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.IterationLimit, this.Configuration.IterationLimit.Value);
            }

            if (this.Configuration.NodeLimit.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.NodeLimit, this.Configuration.NodeLimit.Value);
            }

            if (this.Configuration.SolutionLimit.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.SolutionLimit, this.Configuration.SolutionLimit.Value);
            }

            if (this.Configuration.BarConvTol.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.BarConvTol, this.Configuration.BarConvTol.Value);
            }

            if (this.Configuration.BarQCPConvTol.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.BarQCPConvTol, this.Configuration.BarQCPConvTol.Value);
            }

            if (this.Configuration.FeasibilityTol.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.FeasibilityTol, this.Configuration.FeasibilityTol.Value);
            }

            if (this.Configuration.IntFeasTol.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.IntFeasTol, this.Configuration.IntFeasTol.Value);
            }

            if (this.Configuration.MarkowitzTol.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.MarkowitzTol, this.Configuration.MarkowitzTol.Value);
            }

            if (this.Configuration.OptimalityTol.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.OptimalityTol, this.Configuration.OptimalityTol.Value);
            }

            if (this.Configuration.PSDTol.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.PSDTol, this.Configuration.PSDTol.Value);
            }

            if (this.Configuration.InfUnbdInfo.HasValue)
            {
                // Boolean options are written as Gurobi's integer flags, with true as 1 and false
                // as 0.
                _grbModel.GetEnv().Set(GRB.IntParam.InfUnbdInfo, this.Configuration.InfUnbdInfo.Value ? 1 : 0);
            }

            if (this.Configuration.NormAdjust.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.NormAdjust, this.Configuration.NormAdjust.Value);
            }

            if (this.Configuration.ObjScale.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.ObjScale, this.Configuration.ObjScale.Value);
            }

            if (this.Configuration.PerturbValue.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.PerturbValue, this.Configuration.PerturbValue.Value);
            }

            if (this.Configuration.Quad.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.Quad, this.Configuration.Quad.Value);
            }

            if (this.Configuration.ScaleFlag.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.ScaleFlag, this.Configuration.ScaleFlag.Value ? 1 : 0);
            }

            if (this.Configuration.Sifting.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.Sifting, this.Configuration.Sifting.Value);
            }

            if (this.Configuration.SiftMethod.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.SiftMethod, this.Configuration.SiftMethod.Value);
            }

            if (this.Configuration.SimplexPricing.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.SimplexPricing, this.Configuration.SimplexPricing.Value);
            }

            if (this.Configuration.BarCorrectors.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.BarCorrectors, this.Configuration.BarCorrectors.Value);
            }

            if (this.Configuration.BarHomogeneous.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.BarHomogeneous, this.Configuration.BarHomogeneous.Value);
            }

            if (this.Configuration.BarOrder.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.BarOrder, this.Configuration.BarOrder.Value);
            }

            if (this.Configuration.Crossover.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.Crossover, this.Configuration.Crossover.Value);
            }

            if (this.Configuration.CrossoverBasis.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.CrossoverBasis, this.Configuration.CrossoverBasis.Value ? 1 : 0);
            }

            if (this.Configuration.QCPDual.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.QCPDual, this.Configuration.QCPDual.Value ? 1 : 0);
            }

            if (this.Configuration.BranchDir.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.BranchDir, this.Configuration.BranchDir.Value);
            }

            if (this.Configuration.ConcurrentMIP.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.ConcurrentMIP, this.Configuration.ConcurrentMIP.Value);
            }

            if (this.Configuration.Disconnected.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.Disconnected, this.Configuration.Disconnected.Value);
            }

            if (this.Configuration.Heuristics.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.Heuristics, this.Configuration.Heuristics.Value);
            }

            if (this.Configuration.ImproveStartGap.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartGap, this.Configuration.ImproveStartGap.Value);
            }

            if (this.Configuration.ImproveStartTime.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartTime, this.Configuration.ImproveStartTime.Value);
            }

            if (this.Configuration.MinRelNodes.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.MinRelNodes, this.Configuration.MinRelNodes.Value);
            }

            if (this.Configuration.MIPFocus.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.MIPFocus, this.Configuration.MIPFocus.Value);
            }

            if (this.Configuration.MIQCPMethod.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.MIQCPMethod, this.Configuration.MIQCPMethod.Value);
            }

            // String options are skipped only when null, so an empty string is still written.
            if (this.Configuration.NodefileDir != null)
            {
                _grbModel.GetEnv().Set(GRB.StringParam.NodefileDir, this.Configuration.NodefileDir);
            }

            if (this.Configuration.NodefileStart.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.NodefileStart, this.Configuration.NodefileStart.Value);
            }

            if (this.Configuration.NodeMethod.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.NodeMethod, this.Configuration.NodeMethod.Value);
            }

            if (this.Configuration.PumpPasses.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.PumpPasses, this.Configuration.PumpPasses.Value);
            }

            if (this.Configuration.RINS.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.RINS, this.Configuration.RINS.Value);
            }

            // A configured SolutionNumber is overwritten by any later GetSubOptimalSolution call.
            if (this.Configuration.SolutionNumber.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, this.Configuration.SolutionNumber.Value);
            }

            if (this.Configuration.SubMIPNodes.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.SubMIPNodes, this.Configuration.SubMIPNodes.Value);
            }

            if (this.Configuration.Symmetry.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.Symmetry, this.Configuration.Symmetry.Value);
            }

            if (this.Configuration.VarBranch.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.VarBranch, this.Configuration.VarBranch.Value);
            }

            if (this.Configuration.ZeroObjNodes.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.ZeroObjNodes, this.Configuration.ZeroObjNodes.Value);
            }

            // The tuning options are written like the others, although the solve path here never
            // starts a tuning run.
            if (this.Configuration.TuneJobs.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.TuneJobs, this.Configuration.TuneJobs.Value);
            }

            if (this.Configuration.TuneOutput.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.TuneOutput, this.Configuration.TuneOutput.Value);
            }

            if (this.Configuration.TuneResults.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.TuneResults, this.Configuration.TuneResults.Value);
            }

            if (this.Configuration.TuneTimeLimit.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.TuneTimeLimit, this.Configuration.TuneTimeLimit.Value);
            }

            if (this.Configuration.TuneTrials.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.TuneTrials, this.Configuration.TuneTrials.Value);
            }

            // Cuts is written before the individual cut options that follow.
            if (this.Configuration.Cuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.Cuts, this.Configuration.Cuts.Value);
            }

            if (this.Configuration.CliqueCuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.CliqueCuts, this.Configuration.CliqueCuts.Value);
            }

            if (this.Configuration.CoverCuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.CoverCuts, this.Configuration.CoverCuts.Value);
            }

            if (this.Configuration.FlowCoverCuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.FlowCoverCuts, this.Configuration.FlowCoverCuts.Value);
            }

            if (this.Configuration.FlowPathCuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.FlowPathCuts, this.Configuration.FlowPathCuts.Value);
            }

            if (this.Configuration.GUBCoverCuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.GUBCoverCuts, this.Configuration.GUBCoverCuts.Value);
            }

            if (this.Configuration.ImpliedCuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.ImpliedCuts, this.Configuration.ImpliedCuts.Value);
            }

            if (this.Configuration.MIPSepCuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.MIPSepCuts, this.Configuration.MIPSepCuts.Value);
            }

            if (this.Configuration.MIRCuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.MIRCuts, this.Configuration.MIRCuts.Value);
            }

            if (this.Configuration.ModKCuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.ModKCuts, this.Configuration.ModKCuts.Value);
            }

            if (this.Configuration.NetworkCuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.NetworkCuts, this.Configuration.NetworkCuts.Value);
            }

            if (this.Configuration.SubMIPCuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.SubMIPCuts, this.Configuration.SubMIPCuts.Value);
            }

            if (this.Configuration.ZeroHalfCuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.ZeroHalfCuts, this.Configuration.ZeroHalfCuts.Value);
            }

            if (this.Configuration.CutAggPasses.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.CutAggPasses, this.Configuration.CutAggPasses.Value);
            }

            if (this.Configuration.CutPasses.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.CutPasses, this.Configuration.CutPasses.Value);
            }

            if (this.Configuration.GomoryPasses.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.GomoryPasses, this.Configuration.GomoryPasses.Value);
            }

            if (this.Configuration.AggFill.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.AggFill, this.Configuration.AggFill.Value);
            }

            // Aggregate is a boolean and is written as 1 or 0.
            if (this.Configuration.Aggregate.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.Aggregate, this.Configuration.Aggregate.Value ? 1 : 0);
            }

            if (this.Configuration.DisplayInterval.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.DisplayInterval, this.Configuration.DisplayInterval.Value);
            }

            if (this.Configuration.DualReductions.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.DualReductions, this.Configuration.DualReductions.Value ? 1 : 0);
            }

            if (this.Configuration.FeasRelaxBigM.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.FeasRelaxBigM, this.Configuration.FeasRelaxBigM.Value);
            }

            if (this.Configuration.IISMethod.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.IISMethod, this.Configuration.IISMethod.Value);
            }

            if (this.Configuration.LazyConstraints.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.LazyConstraints, this.Configuration.LazyConstraints.Value ? 1 : 0);
            }

            if (this.Configuration.LogToConsole.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.LogToConsole, this.Configuration.LogToConsole.Value ? 1 : 0);
            }

            if (this.Configuration.Method.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.Method, this.Configuration.Method.Value);
            }

            if (this.Configuration.NumericFocus.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.NumericFocus, this.Configuration.NumericFocus.Value);
            }

            if (this.Configuration.OutputFlag.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.OutputFlag, this.Configuration.OutputFlag.Value ? 1 : 0);
            }

            if (this.Configuration.PreCrush.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.PreCrush, this.Configuration.PreCrush.Value ? 1 : 0);
            }

            if (this.Configuration.PreDepRow.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.PreDepRow, this.Configuration.PreDepRow.Value);
            }

            if (this.Configuration.PreDual.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.PreDual, this.Configuration.PreDual.Value);
            }

            if (this.Configuration.PrePasses.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.PrePasses, this.Configuration.PrePasses.Value);
            }

            if (this.Configuration.PreQLinearize.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.PreQLinearize, this.Configuration.PreQLinearize.Value);
            }

            // Presolve set here applies to the main model. The fixed copy in GetDualValues sets
            // its own Presolve to 0.
            if (this.Configuration.Presolve.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.Presolve, this.Configuration.Presolve.Value);
            }

            if (this.Configuration.PreSOS1BigM.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.PreSOS1BigM, this.Configuration.PreSOS1BigM.Value);
            }

            if (this.Configuration.PreSOS2BigM.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.PreSOS2BigM, this.Configuration.PreSOS2BigM.Value);
            }

            if (this.Configuration.PreSparsify.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.PreSparsify, this.Configuration.PreSparsify.Value);
            }

            if (this.Configuration.ResultFile != null)
            {
                _grbModel.GetEnv().Set(GRB.StringParam.ResultFile, this.Configuration.ResultFile);
            }

            if (this.Configuration.Seed.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.Seed, this.Configuration.Seed.Value);
            }

            // Threads is the last option written, and nothing that follows depends on the order of
            // these settings.
            if (this.Configuration.Threads.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.Threads, this.Configuration.Threads.Value);
            }
        }

        #endregion
    }
}
