/*
 * Adapts a modeling-layer Model to a Gurobi 7 model and back. A build step copies variables,
 * objectives, constraints and SOS sets into a fresh GRBModel, configuration settings are written
 * into that model's environment, and a solve step runs Optimize and turns Gurobi's status, values,
 * objective values, duals and IIS into a Solution. Variables are found by name through the
 * _variablesInGurobi map, which the expression visitor also reads, and each constraint becomes one
 * Gurobi row per finite bound, named with an "_LB" or "_UB" suffix. The explicit
 * ICanManipulateANativeSolver members edit the built Gurobi model in place under _busyLock and
 * call Update in a finally block. Build must run before configuration, solve or any in-place edit,
 * because all of them use _grbModel.
 */
#region Usings

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

using Gurobi;

using Optimization.Configuration;

using TELVOTOR.Modeling.Optimization.Configuration;
using TELVOTOR.Modeling.Optimization.Enums;
using TELVOTOR.Modeling.Optimization.Interfaces;
using TELVOTOR.Modeling.Optimization.Solver.Gurobi;
using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

using SolverStatus = TELVOTOR.Modeling.Optimization.Solver.Gurobi.SolverStatus;
#endregion

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi701
{
    /// <summary>
    ///     An <see cref="ISolver" /> using Gurobi version 7.0.
    /// </summary>
    /// <inheritdoc />
    [Solver(SolverName = "Gurobi", Version = "7.01", SolverConfiguration = typeof(GurobiSolverConfiguration))]
    public class GurobiSolver : GenericSolverBase<GurobiSolverConfiguration>, ICanManipulateANativeSolver, IDisposable, IStatus<StatusInfo>
    {
        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="GurobiSolver" /> class upon an <paramref name="configuration" />.
        ///     If no configuration is given a new <see cref="GurobiSolverConfiguration" /> will be created.
        /// </summary>
        /// <param name="configuration">
        ///     The configuration of this <see cref="GurobiSolver" />.
        ///     If <see langword="null" />, a new <see cref="GurobiSolverConfiguration" /> will be created with default values.
        /// </param>
        public GurobiSolver(GurobiSolverConfiguration configuration = null)
            : base(
                configuration ?? new GurobiSolverConfiguration(), 
                NativeMultiObjectiveSupport.HierarchicalWeightedObjectives, 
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
            // Only the argument as passed is checked. When the caller passes null, the default
            // configuration given to the base is not looked at, so the plain environment is
            // created. Both IsvName and ApplicationName must be non-null to reach the named
            // constructor.
            if (configuration?.IsvName != null && configuration.ApplicationName != null)
            {
                // Named environment: null log file, the two names from the configuration, and zero
                // for the expiration argument. This environment lives as long as the solver, and
                // every GRBModel built later is created on it.
                this._gurobiEnvironment = new GRBEnv(null, configuration.IsvName, configuration.ApplicationName, 0, string.Empty);
            }
            else
            {
                // Default environment, used when either name is missing or no configuration was
                // passed.
                this._gurobiEnvironment = new GRBEnv();
            }
        }

        /// <summary>
        ///     Finalizes an instance of the <see cref="GurobiSolver" /> class.
        /// </summary>
        ~GurobiSolver()
        {
            // Exceptions are swallowed because an exception escaping a finalizer ends the process.
            // The finalizer passes true, so it also disposes the Gurobi model and the environment.
            try
            {
                this.Dispose(true);
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Public Events

        /// <inheritdoc />
        public event Action<StatusInfo> Status;

        #endregion

        #region Public Methods and Operators

        /// <inheritdoc />
        public override void Abort()
        {
            // Asks Gurobi to stop a running Optimize, and does nothing when no Gurobi model has
            // been built. It takes no lock, so it can run while another thread holds _busyLock.
            this._grbModel?.Terminate();
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.ChangeConstraintLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            // Every in-place edit needs a built model, because it acts on _grbModel and on the
            // variable map filled by the build.
            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // Only the row for the lower side changes. A constraint with bounds 2..5
                    // exists in Gurobi as "c_LB" (expr >= 2) and "c_UB" (expr <= 5), so setting
                    // the RHS of "c_LB" to 3 gives 3 <= expr. A constraint added with a lower
                    // bound of negative infinity has no "_LB" row.
                    var constraintAugmentedName = string.Concat(name, "_LB");

                    var gurobiLinConstraint = this._grbModel.GetConstrByName(constraintAugmentedName);

                    // The value is written unclamped, unlike the build path, which limits
                    // right-hand sides to ±1e100.
                    gurobiLinConstraint.Set(GRB.DoubleAttr.RHS, lowerbound);
                }
                catch (GRBException)
                {
                    // The hints go to the console, and the original exception is then rethrown
                    // unchanged to the caller.
                    Console.WriteLine("No constraint found with name " + name + ".\r\n"
                                      + "If you're not using NameHandlingStyle.Manual, "
                                      + "make sure to use the augmented constraint name, that was generated by Telvotor Modeling.");
                    Console.WriteLine(
                        "\r\n"
                        + "If you're changing the LHS of a constraint that was \"-inf\" when you first added it to the model, try"
                        + " setting it to a value between double.NegativeInfinity and -GRB.INFINITY.\r\n" + "We're working on this. Please excuse the inconveinience.");

                    throw;
                }
                finally
                {
                    // Runs after both success and failure, so pending changes are applied before
                    // the lock is released.
                    this._grbModel.Update();
                }
            }
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.ChangeConstraintUpperBound(string constraintName, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(constraintName))
            {
                throw new ArgumentNullException(nameof(constraintName));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                // This variant first checks that the modeling model knows the name, and throws
                // ArgumentException before Gurobi is touched.
                if (this._model.GetConstraint(constraintName) == null)
                {
                    throw new ArgumentException($"No constraint with name {constraintName} in current model.", nameof(constraintName));
                }

                try
                {
                    // Targets the "_UB" row. For bounds 2..5, setting 7 turns expr <= 5 into expr
                    // <= 7.
                    var constraintAugmentedName = string.Concat(constraintName, "_UB");
                    var gurobiLinConstraint = this._grbModel.GetConstrByName(constraintAugmentedName);

                    gurobiLinConstraint.Set(GRB.DoubleAttr.RHS, upperbound);
                }
                catch (GRBException)
                {
                    Console.WriteLine("No constraint found with name " + constraintName + ".\r\n"
                                      + "If you're not using NameHandlingStyle.Manual, "
                                      + "make sure to use the augmented constraint name, that was generated by Telvotor Modeling.");
                    Console.WriteLine(
                        "\r\n"
                        + "If you're changing the RHS of a constraint that was \"+inf\" when you first added it to the model, try"
                        + " setting it to a value between GRB.INFINITY and double.PositiveInfinity.\r\n" + "We're working on this. Please excuse the inconveinience.");

                    throw;
                }
                finally
                {
                    // Applies the pending change whether or not the RHS write succeeded.
                    this._grbModel.Update();
                }
            }
        }

        /// <inheritdoc />
        public override void ClearLastModel()
        {
            // Drops the modeling model and the Gurobi model together under the lock, so no
            // in-place edit can run between the two steps. Afterwards every in-place edit throws
            // InvalidOperationException until the next build.
            lock (this._busyLock)
            {
                this._model = null;

                // Reset discards the Gurobi model's solution information before the reference is
                // dropped. The model object itself is not disposed in this method.
                this._grbModel.Reset();
                this._grbModel = null;

                // A new, empty map, so names from the cleared model no longer resolve to old
                // GRBVar handles.
                this._variablesInGurobi = new ConcurrentDictionary<string, GRBVar>();

                GC.Collect();
            }
        }

        /// <inheritdoc />
        protected override void DisposeCustom()
        {
            // Disposes the model and the environment, then removes the object from the finalizer
            // queue, so ~GurobiSolver does not run Dispose(true) a second time.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <inheritdoc />
        public Dictionary<string, double> GetSubOptimalSolution(int n)
        {
            // Number of stored solutions from the last optimization; valid indices run from 0 to
            // SolCount-1. With 3 stored solutions, n = 2 reads the third one and n = 3 throws.
            var numberOfSolutions = this._grbModel.Get(GRB.IntAttr.SolCount);

            if (numberOfSolutions <= n)
            {
                throw new ArgumentException("There are only " + numberOfSolutions + " solutions. Can't query solution with number " + n);
            }

            // SolutionNumber selects which stored solution Xn reads. It is set on the model's
            // environment and stays set, so it replaces any SolutionNumber from the configuration
            // until it is written again.
            this._grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, n);

            // Keys are modeling variable names from the map; values are each variable's value in
            // solution n.
            return this._variablesInGurobi.ToDictionary(pair => pair.Key, pair => pair.Value.Get(GRB.DoubleAttr.Xn));
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.AddConstraint(Constraint constraint)
        {
            if (constraint == null)
            {
                throw new ArgumentNullException(nameof(constraint));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                // Sends the single constraint through the same batch conversion, which creates
                // "_LB"/"_UB" rows for its finite bounds.
                this.AddConstraints(new[] { constraint });
            }
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.AddConstraints(IEnumerable<Constraint> constraints)
        {
            if (constraints == null)
            {
                throw new ArgumentNullException(nameof(constraints));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // The extension's result replaces the input order before conversion, and the
                    // converter keeps that order for the linear rows.
                    this.AddConstraints(constraints.SortValuesIfDeterministicModeEnabled());
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException(nameof(objective));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // The objective must already belong to the modeling model. The whole objective
                    // list is then sent again, because AddMultipleObjectives sets NumObj and every
                    // objective index in one ordered pass instead of appending one objective.
                    if (!this._model.Objectives.Contains(objective))
                    {
                        throw new InvalidOperationException($"Objective {objective.Name} should be contained in this._model.Objectives");
                    }

                    this.AddMultipleObjectives(this._model.Objectives);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            ((ICanManipulateANativeSolver)this).AddVariables(new[] { variable });
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.AddVariables(IEnumerable<Variable> variables)
        {
            if (variables == null)
            {
                throw new ArgumentNullException(nameof(variables));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // Names already in _variablesInGurobi are filtered out, so adding a known
                    // variable again changes nothing.
                    this.AddVariables(variables.SortValuesIfDeterministicModeEnabled());
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.ChangeVariableLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // The indexer throws KeyNotFoundException for a name that was never added;
                    // Update still runs through the finally block.
                    var variableInGurobi = this._variablesInGurobi[name];

                    variableInGurobi.Set(GRB.DoubleAttr.LB, lowerbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.ChangeVariableType(string name, VariableType targetType)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    char guroTargetType;

                    // Continuous and Integer map directly. Every other value, Binary included,
                    // goes to the branch that checks the current bounds.
                    if (targetType == VariableType.Continuous)
                    {
                        guroTargetType = GRB.CONTINUOUS;
                    }
                    else if (targetType == VariableType.Integer)
                    {
                        guroTargetType = GRB.INTEGER;
                    }
                    else
                    {
                        // Binary is chosen only when both current bounds pass IsInRange(0, 1). A
                        // variable with bounds 0..5 becomes INTEGER instead, so its range is kept.
                        if (this._variablesInGurobi[name].Get(GRB.DoubleAttr.LB).IsInRange(0, 1)
                            && this._variablesInGurobi[name].Get(GRB.DoubleAttr.UB).IsInRange(0, 1))
                        {
                            guroTargetType = GRB.BINARY;
                        }
                        else
                        {
                            guroTargetType = GRB.INTEGER;
                        }
                    }

                    this._variablesInGurobi[name].Set(GRB.CharAttr.VType, guroTargetType);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.ChangeVariableUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // The bound is written as given. Gurobi treats values at or beyond ±1e100 as
                    // infinite.
                    var variableInGurobi = this._variablesInGurobi[name];

                    variableInGurobi.Set(GRB.DoubleAttr.UB, upperbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                // Delegates to the protected method, which takes _busyLock again. A C# lock can be
                // re-entered by the same thread, so this does not deadlock.
                this.RemoveConstraint(name);
            }
        }

        /// <inheritdoc />
        protected override void RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                // Only direct callers reach this check; the interface wrapper has already thrown
                // ArgumentNullException for the same input.
                throw new ArgumentException("String \"name\" must not be null, empty, or whitespace.", nameof(name));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // A modeling constraint can exist in Gurobi under its plain name or with the
                    // "_UB"/"_LB" suffixes. For "cap" the query matches "cap", "cap_UB" and
                    // "cap_LB", and not a name such as "cap_LB2".
                    var nameUb = string.Concat(name, "_UB");
                    var nameLb = string.Concat(name, "_LB");

                    // GetConstrs is called once, here. The Where filter is deferred and runs while
                    // the foreach below enumerates that fixed array.
                    var linConstraintsToBeDeleted =
                        this._grbModel.GetConstrs().Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) }).Where(
                                a => a.internalname == name || a.internalname == nameUb || a.internalname == nameLb)
                            .Select(a => a.c);

                    // Quadratic rows are matched the same way, through their QCName.
                    var qConstraintsToBeDeleted = this._grbModel.GetQConstrs().Select(c => new { c, internalname = c.Get(GRB.StringAttr.QCName) }).Where(
                            a => a.internalname == name || a.internalname == nameUb || a.internalname == nameLb).Select(a => a.c);

                    foreach (var constr in linConstraintsToBeDeleted)
                    {
                        // Removal stays pending until the Update in the finally block.
                        this._grbModel.Remove(constr);
                    }

                    foreach (var qConstr in qConstraintsToBeDeleted)
                    {
                        this._grbModel.Remove(qConstr);
                    }
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.RemoveObjective()
        {
            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // The objective becomes the constant 0, so for a single-objective model any
                    // feasible point is optimal.
                    this._grbModel.SetObjective(new GRBLinExpr(0.0));
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.RemoveVariable(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // TryRemove drops the name from the map first, so the name no longer resolves
                    // for later edits or solution reads.
                    this._variablesInGurobi.TryRemove(name, out var variableToBeDeleted);
                    this._grbModel.Remove(variableToBeDeleted);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.AddSOS(Dictionary<Variable, double> variableWeights, SOSType type)
        {
            if (variableWeights == null)
            {
                throw new ArgumentNullException(nameof(variableWeights));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // -1 is only a starting value. The S1 and S2 branches replace it, and any
                    // other type leaves the method.
                    var gurobiType = -1;

                    if (type == SOSType.S1)
                    {
                        gurobiType = GRB.SOS_TYPE1;
                    }
                    else if (type == SOSType.S2)
                    {
                        gurobiType = GRB.SOS_TYPE2;
                    }
                    else
                    {
                        // we cannot add s3 sos, since sos3 sets are not supported by GurobiSolver yet.
                        return;
                    }

                    // The two arrays are parallel: weight i belongs to variable i, in the
                    // dictionary's enumeration order.
                    var sosWeights = new double[variableWeights.Count];
                    var sosVariables = new GRBVar[variableWeights.Count];
                    var i = 0;

                    foreach (var pair in variableWeights)
                    {
                        // A variable that has not been added to Gurobi throws KeyNotFoundException
                        // here, before AddSOS runs.
                        sosVariables[i] = this._variablesInGurobi[pair.Key.Name];
                        sosWeights[i] = pair.Value;
                        i++;
                    }

                    this._grbModel.AddSOS(sosVariables, sosWeights, gurobiType);
                }
                finally
                {
                    // Also runs on the early return for other SOS types, because finally runs on
                    // return.
                    this._grbModel.Update();
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        ///     releases resources of this solver instance
        /// </summary>
        /// <param name="freeManagedObjectsAlso">
        ///     If set to <see langword="true" /> also managed objects are going to be released.
        /// </param>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            (this._model as ICanRegisterSolvers)?.Unregister(this);

            // Unregistering from the model happens in both modes. Only the true path releases the
            // Gurobi model, and it does so before the environment the model was created on.
            if (freeManagedObjectsAlso)
            {
                this._grbModel?.Dispose();
                this._gurobiEnvironment?.Dispose();
            }
        }

        /// <inheritdoc />
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = default(int))
        {
            // Build copies the contents of _model, so it cannot run without one.
            if (this._model == null)
            {
                throw new InvalidOperationException("Model is null!");
            }

            (this.CurrentModel as ICanRegisterSolvers)?.Unregister(this);
            (this._model as ICanRegisterSolvers)?.Register(this);

            /* Create Gurobi Model */
            this._grbModel?.Dispose();
            // The previous Gurobi model is disposed first. The new one is created on the shared
            // environment, so it starts from that environment's parameters, not from settings
            // applied to the old model's environment.
            this._grbModel = new GRBModel(this._gurobiEnvironment);

            // Runs on the new model before any variable is added.
            this.ConfigureCallbacks();

            // A new map for the new model, because GRBVar handles belong to one GRBModel and
            // handles from the disposed model must not be reused.
            this._variablesInGurobi = new ConcurrentDictionary<string, GRBVar>();
            this.AddVariables(this._model.Variables);

            // Update now, so that no Constraints are added on temporary Variables.
            this._grbModel.Update();

            // The visitor is given the map created above. It must be built after the map is
            // replaced, or it would resolve names to the previous model's variables.
            this._ev = new GRBExprVisitor(this._variablesInGurobi);

            // If there are objectives: add them, else create an empty objective:
            if (this._model.Objectives != null && this._model.Objectives.Any())
            {
                // With native hierarchical support, all objectives go to Gurobi at once. Otherwise
                // GetMergedObjectiveForPriorityLevel supplies one objective for prioLevel.
                if (this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives)
                {
                    this.AddMultipleObjectives(this._model.Objectives);
                }
                else
                {
                    var mergedObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                    this.AddObjective(mergedObjective);
                }
            }
            else
            {
                // no objective -> add "Minimize 0".
                this.AddMultipleObjectives(new[] { new Objective(Expression.EmptyExpression) });
            }

            /* Add Constraints */
            this.AddConstraints(this._model.Constraints);

            // Applies the pending constraint rows before the SOS sets are added.
            this._grbModel.Update();

            /* Creating the SOS1 && 2 Constraint Sets */
            foreach (var sosSet in this._model.SOS1Sets)
            {
                // Each set is a sequence of variable/weight pairs. Both arrays are filled in the
                // set's enumeration order, so weight i belongs to variable i.
                var gurobiType = GRB.SOS_TYPE1;
                var sosWeights = new double[sosSet.Count];
                var sosVariables = new GRBVar[sosSet.Count];
                var i = 0;

                foreach (var pair in sosSet)
                {
                    sosVariables[i] = this._variablesInGurobi[pair.Key.Name];
                    sosWeights[i] = pair.Value;
                    i++;
                }

                this._grbModel.AddSOS(sosVariables, sosWeights, gurobiType);
            }

            // SOS2 sets are built exactly like SOS1 sets, only with SOS_TYPE2.
            foreach (var sosSet in this._model.SOS2Sets)
            {
                var gurobiType = GRB.SOS_TYPE2;
                var sosWeights = new double[sosSet.Count];
                var sosVariables = new GRBVar[sosSet.Count];
                var i = 0;

                foreach (var pair in sosSet)
                {
                    sosVariables[i] = this._variablesInGurobi[pair.Key.Name];
                    sosWeights[i] = pair.Value;
                    i++;
                }

                this._grbModel.AddSOS(sosVariables, sosWeights, gurobiType);
            }

            // Applies the SOS sets so that the model is complete when the build returns.
            this._grbModel.Update();
        }

        /// <inheritdoc />
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // When the model does not push its changes to registered solvers, the Gurobi model may
            // differ from it in any part, so the whole model is rebuilt and the method returns.
            if (!this._model.NotifySolversIfModelChanges)
            {
                Console.WriteLine("NotifySolversIfModelChanges is false. Thus, a complete re-build of the GRBModel is required.");
                this.BuildSolverModelAdapterSpecific(prioLevel);
                return;
            }

            // Otherwise variables and constraints are left as the Gurobi model holds them, and
            // only the objectives are sent again, chosen the same way as in the build.
            if (this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives)
            {
                this.AddMultipleObjectives(this._model.Objectives);
            }
            else
            {
                var mergedObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                this.AddObjective(mergedObjective);
            }
        }

        /// <inheritdoc />
        protected override void SetConfigurationAdapterSpecific()
        {
            var currentConfiguration = this.Configuration;

            // With no configuration nothing is written, and the Gurobi model keeps its
            // environment's values.
            if (currentConfiguration == null)
            {
                return;
            }

            // LogFile is optional; null or a blank path leaves Gurobi's log setting untouched.
            if (!string.IsNullOrWhiteSpace(currentConfiguration.LogFile?.FullName))
            {
                this._grbModel.GetEnv().Set(GRB.StringParam.LogFile, this.Configuration.LogFile.FullName);
            }

            // A time limit of (almost) 0 means no limit. So 0 becomes +infinity, while 300 is
            // passed on as 300 seconds.
            if (this.Configuration.TimeLimit.IsAlmost(0.0))
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, double.PositiveInfinity);
            }
            else
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, this.Configuration.TimeLimit);
            }

            // The relative and absolute MIP gaps are always written, whatever their values.
            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGap, this.Configuration.MIPGap);

            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGapAbs, this.Configuration.MIPGapAbs);

            // The remaining optional settings follow and may overwrite parameters set above only
            // if they name the same parameter.
            this.SetRefManSolverConfiguration();
        }

        /// <inheritdoc />
        protected override void ExportFileSolverSpecific(FileInfo filteredFileToWrite)
        {
            // Gurobi picks the file format from the path's extension, which is why CanExportFile
            // rejects paths without one.
            this._grbModel.Write(filteredFileToWrite.FullName);
        }

        /// <inheritdoc />
        protected override bool CanExportFile(FileInfo outputFile, ExportTime exportTime, bool printHints = false)
        {
            if (outputFile == null)
            {
                return false;
            }

            // The extension is lowercased, so "model.LP" gives ".lp". A path such as "model" gives
            // an empty extension and is rejected below.
            var extension = (Path.GetExtension(outputFile.FullName) ?? string.Empty).ToLower();

            if (string.IsNullOrWhiteSpace(extension))
            {
                if (printHints)
                {
                    Console.WriteLine("File Extension for SolverConfiguration.ModelOutputFile mustn't be empty.");
                }

                return false;
            }

            // The non-short-circuit & evaluates ObjectivesCount even when printHints is false, so
            // _model must be set here.
            if (this._model.ObjectivesCount > 1 & printHints)
            {
                Console.WriteLine("Using Gurobi 7.01 to export multi objective model file.");
            }

            return true;
        }

        /// <inheritdoc />
        protected override void SetBranchingPriorityAdapterSpecific()
        {
            // Only variables with a priority are touched; the others keep whatever priority Gurobi
            // already holds.
            foreach (var variable in this._model.Variables)
            {
                if (variable.BranchingPriority != null)
                {
                    this._variablesInGurobi[variable.Name].Set(GRB.IntAttr.BranchPriority, (variable.BranchingPriority ?? 0));
                }
            }

            this._grbModel.Update();
        }

        /// <inheritdoc />
        protected override Solution SolveAdapterSpecific(int prioLevel = default(int), IDictionary<Variable, double> variableValues = null)
        {
            var modelBuildTime = DateTime.Now - ModelScope.Current.ModelBuildTime;

            // Send SolverStatus to Backend.
            var status = new StatusInfoCallback(this._variablesInGurobi.Values, this.Status);
            // The callback gets the variable handles and the Status event's invocation list as it
            // is at this point. Delegates are immutable, so handlers subscribed to Status after
            // this line are not seen during this solve.
            this._grbModel.SetCallback(status);

            /* Set Starting Values */
            this.SetStartingValues(variableValues);

            // update the gurobi model.
            this._grbModel.Update();

            // Optional presolve run only to learn which variables presolve removes. It works on a
            // separate presolved copy, so the model that is optimized stays unchanged.
            if (ModelScope.Current.ComputeRemovedVariables)
            {
                try
                {
                    Console.WriteLine("Performing presolve of the model to compute set of removed variables...");

                    // Compute set of non-removed variables.
                    var presolvedModel = this._grbModel.Presolve();
                    // Names of the variables that the presolved copy still contains.
                    var nonRemovedVariables =
                        presolvedModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName));

                    // Set difference by name: every original name not found in the presolved copy.
                    // With x, y and z in the model and x and z after presolve, the list is [y].
                    var removedVariables =
                        this._grbModel.GetVars()
                            .Select(v => v.Get(GRB.StringAttr.VarName))
                            .Except(nonRemovedVariables)
                            .ToList();

                    this._model.SetRemovedVariables(removedVariables);
                    presolvedModel.Dispose();
                }
                catch (GRBException)
                {
                    Console.WriteLine("Cannot compute set of removed variables. This occurs if the model is infeasible.");
                }
            }

            Console.WriteLine("Optimizing the Model...");

            // Exceptions from Optimize are printed but not rethrown; the status read below then
            // decides what the Solution reports.
            try
            {
                this._grbModel.Optimize();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            var modelSolvingTime = DateTime.Now - modelBuildTime;

            // evaluate solution status.
            var solverStatus = (SolverStatus)this._grbModel.Get(GRB.IntAttr.Status);
            SolutionStatus solutionStatus;
            ModelStatus modelStatus;

            // The Gurobi status code is cast to SolverStatus, so that enum's members must carry
            // Gurobi's numeric codes. Optimal gives values, the infeasible and unbounded cases
            // give none, the four limit or interrupt cases check whether an incumbent exists, and
            // any other code gives Unknown without values.
            switch (solverStatus)
            {
                case SolverStatus.Optimal:
                    solutionStatus = SolutionStatus.Optimal;
                    modelStatus = ModelStatus.Feasible;
                    break;

                case SolverStatus.Infeasible:
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Infeasible;
                    break;

                case SolverStatus.Unbounded:
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Unbounded;
                    break;

                case SolverStatus.InfOrUnbd:
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.InfOrUnbd;
                    break;

                case SolverStatus.NodeLimit:
                    // Node, iteration and time limits, as well as an interrupt such as one from
                    // Abort, can end with or without an incumbent; GetInterruptedSolutionStatus
                    // decides which.
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;

                case SolverStatus.IterationLimit:
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;

                case SolverStatus.TimeLimit:
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;

                case SolverStatus.Interrupted:
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;

                default:
                    {
                        solutionStatus = SolutionStatus.NoSolutionValues;
                        modelStatus = ModelStatus.Unknown;
                        break;
                    }
            }

            // store result with or without values, according to the stored solution status.
            Dictionary<string, double> resultValues = null;
            Dictionary<string, double> dualValues = null;

            Dictionary<string, double> objectiveValues = null;
            Objective[] processedObjectives = null;

            // Values, objective values and duals are read only when a solution exists; otherwise
            // they stay null in the Solution.
            if (solutionStatus != SolutionStatus.NoSolutionValues)
            {
                // The X value of each mapped variable, keyed by modeling name.
                resultValues = this._variablesInGurobi.ToDictionary(pair => pair.Key, pair => pair.Value.Get(GRB.DoubleAttr.X));

                if (this._model.Objectives != null && this._model.Objectives.Any())
                {
                    objectiveValues = new Dictionary<string, double>();
                    // This ordering must match the one in AddMultipleObjectives. Gurobi's
                    // objective index i is the i-th objective in that order, and ObjNumber below
                    // is paired with it by position.
                    processedObjectives = this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives
                                              ? this._model.Objectives.OrderByDescending(o => o.PriorityLevel).ThenByDescending(o => o.Weight)
                                                  .ThenBy(o => o.Name).ToArray()
                                              : new[] { this.GetMergedObjectiveForPriorityLevel(prioLevel, true) };

                    // True when more than one objective was processed.
                    if (processedObjectives.Skip(1).Any())
                    {
                        // if there are more than 1 objectives -> Calculate value for each objective (Hierarchical Objectives)
                        var objNumber = 0;

                        foreach (var processedObjective in processedObjectives)
                        {
                            // ObjNumber selects which objective ObjNVal reports.
                            this._grbModel.Parameters.ObjNumber = objNumber++;

                            try
                            {
                                // Values are scaled back by NormalizationFactor. An objective
                                // added as -1 * z that Gurobi reports as -7 is stored as 7.
                                objectiveValues.Add(processedObjective.Name, this._grbModel.Get(GRB.DoubleAttr.ObjNVal) * processedObjective.NormalizationFactor);
                            }
                            catch (GRBException)
                            {
                                // If ObjNVal cannot be read, the overall ObjVal is stored for this
                                // objective instead.
                                objectiveValues.Add(processedObjective.Name, this._grbModel.Get(GRB.DoubleAttr.ObjVal) * processedObjective.NormalizationFactor);
                            }
                        }
                    }
                    else
                    {
                        // if there's only one objective, ObjVal contains the combined value.
                        objectiveValues.Add(processedObjectives.Single().Name, this._grbModel.Get(GRB.DoubleAttr.ObjVal) * processedObjectives.Single().NormalizationFactor);
                    }
                }

                // Duals are computed only on request, and only when a solution exists.
                if (this.Configuration != null && this.Configuration.CalculateDuals)
                {
                    this.GetDualValues(out dualValues);
                }
            }

            ConflictingSet iis = null;

            // The IIS is computed only when requested and only for infeasible or
            // infeasible-or-unbounded outcomes; otherwise iis stays null.
            if (this.Configuration != null && this.Configuration.ComputeIIS)
            {
                if (modelStatus == ModelStatus.InfOrUnbd || modelStatus == ModelStatus.Infeasible)
                {
                    iis = this.ComputeIIS();
                }
            }

            var solution = new Solution(this._model, modelSolvingTime, modelStatus, solutionStatus, resultValues, dualValues, objectiveValues, iis);

            try
            {
                if (processedObjectives != null && processedObjectives.Any())
                {
                    // The bound is scaled with the factor of the first processed objective, which
                    // in hierarchical mode is the one with the highest priority.
                    solution.BestBound = this._grbModel.Get(GRB.DoubleAttr.ObjBound) * processedObjectives.First().NormalizationFactor;
                }
            }
            catch
            {
                // OBJBOUND might not be set. Ignore.
            }

            return solution;
        }

        /// <inheritdoc />
        protected override Solution ResolveAdapterSpecific(int prioLevel = default(int), IDictionary<Variable, double> variableValues = null)
        {
            // Re-solving runs the same path as a first solve on the current Gurobi model; nothing
            // is rebuilt here.
            return this.SolveAdapterSpecific(prioLevel, variableValues);
        }

        /// <summary>
        ///     Adds a single constraint to the solver.
        /// </summary>
        /// <param name="constraint">
        ///     The <see cref="Constraint" />.
        /// </param>
        [Obsolete("Consider using batch method AddConstraints.")]
        protected void AddConstraint(Constraint constraint)
        {
            // Wraps the constraint so that it takes the batch path.
            var constraints = new[] { constraint };

            this.AddConstraints(constraints);
        }

        /// <summary>
        ///     Adds constraints to the solver.
        /// </summary>
        /// <param name="constraintsEnumerable">
        ///     The <see cref="Constraint" />s.
        /// </param>
        protected void AddConstraints(IEnumerable<Constraint> constraintsEnumerable)
        {
            // Each converted constraint goes into one of these two lists, according to the
            // visitor's result type.
            var grbLinConstraints = new List<Tuple<Constraint, GRBLinExpr>>();
            var grbQuadConstraints = new List<Tuple<Constraint, GRBQuadExpr>>();

            // Convert all constraints in parallel, keeping their order, and sort into categories
            // (lin/quad).
            var visitedConstraints = constraintsEnumerable.AsParallel().AsOrdered().Select(
                constraint =>
                    {
                        // Nonlinear expressions are normalized before conversion; linear ones are
                        // converted as they are.
                        var constraintExpression = constraint.Expression.IsLinear ? constraint.Expression : constraint.Expression.Normalize();

                        // PLINQ may call _ev.Visit from several threads at once. AsOrdered keeps
                        // the results in input order, so the rows are created in the same order as
                        // the constraints.
                        return Tuple.Create(constraint, this._ev.Visit(constraintExpression));
                    }).ToList();

            foreach (var visited in visitedConstraints)
            {
                var constraint = visited.Item1;
                var grbExpr = visited.Item2;

                // Quadratic results are checked first. A result that is neither GRBQuadExpr nor
                // GRBLinExpr goes into neither list and produces no row.
                if (grbExpr is GRBQuadExpr)
                {
                    grbQuadConstraints.Add(Tuple.Create(constraint, (GRBQuadExpr)grbExpr));
                }
                else if (grbExpr is GRBLinExpr)
                {
                    grbLinConstraints.Add(Tuple.Create(constraint, (GRBLinExpr)grbExpr));
                }
            }

            // Add as many linear constraints as possible simultaneously.
            if (grbLinConstraints.Any())
            {
                // All linear rows go in one AddConstrs call, before any quadratic row, so in
                // Gurobi the linear constraints come first whatever the input order.
                this.AddLinearConstraintBatch(grbLinConstraints);
            }

            // Add quadratic constraints one-by-one.
            foreach (var grbQuadConstraint in grbQuadConstraints)
            {
                this.AddQuadConstraint(grbQuadConstraint.Item1, grbQuadConstraint.Item2);
            }
        }

        private void AddLinearConstraintBatch(List<Tuple<Constraint, GRBLinExpr>> grbLinConstraints)
        {
            // Capacity for two rows per constraint, since each constraint can produce one row per
            // finite bound.
            var grbLhsBatch = new List<GRBLinExpr>(grbLinConstraints.Count * 2);
            var grbSenseBatch = new List<char>(grbLinConstraints.Count * 2);
            var grbRhsBatch = new List<double>(grbLinConstraints.Count * 2);
            var grbConstraintNameBatch = new List<string>(grbLinConstraints.Count * 2);

            foreach (var constr in grbLinConstraints)
            {
                var constraint = constr.Item1;
                var grbConstraint = constr.Item2;

                // A finite lower bound yields a ">=" row named "<name>_LB". For 2 <= e <= 5 this
                // gives "c_LB" (e >= 2) and "c_UB" (e <= 5). For 3 <= e <= 3 it gives the same
                // pair with 3 on both sides. With both bounds infinite there is no row at all.
                if (!double.IsNegativeInfinity(constraint.LowerBound))
                {
                    grbLhsBatch.Add(grbConstraint);
                    grbSenseBatch.Add(GRB.GREATER_EQUAL);
                    // The RHS is clamped to [-1e100, 1e100], Gurobi's infinity. A lower bound of
                    // +infinity becomes 1e100, while -5 stays -5.
                    grbRhsBatch.Add(Math.Min(Math.Max(constraint.LowerBound, -1e100), 1e100));
                    grbConstraintNameBatch.Add(string.Concat(constraint.Name, "_LB"));
                }

                if (!double.IsPositiveInfinity(constraint.UpperBound))
                {
                    // The same GRBLinExpr object is the left side of both rows.
                    grbLhsBatch.Add(grbConstraint);
                    grbSenseBatch.Add(GRB.LESS_EQUAL);
                    // Upper bounds are clamped the same way, so -infinity becomes -1e100.
                    grbRhsBatch.Add(Math.Max(Math.Min(constraint.UpperBound, 1e100), -1e100));
                    grbConstraintNameBatch.Add(string.Concat(constraint.Name, "_UB"));
                }
            }

            // Parallel arrays: entry i of each array describes row i.
            this._grbModel.AddConstrs(grbLhsBatch.ToArray(), grbSenseBatch.ToArray(), grbRhsBatch.ToArray(), grbConstraintNameBatch.ToArray());
        }

        private void AddQuadConstraint(Constraint quadConstraint, GRBQuadExpr quadExpr)
        {
            // Quadratic rows use the same _LB/_UB naming. Only an infinite bound on the opposite
            // side is mapped to ±1e100; finite values are passed without clamping.
            if (!double.IsNegativeInfinity(quadConstraint.LowerBound))
            {
                this._grbModel.AddQConstr(
                    quadExpr, GRB.GREATER_EQUAL, double.IsPositiveInfinity(quadConstraint.LowerBound) ? 1e100 : quadConstraint.LowerBound, string.Concat(quadConstraint.Name, "_LB"));
            }

            if (!double.IsPositiveInfinity(quadConstraint.UpperBound))
            {
                this._grbModel.AddQConstr(
                    quadExpr, GRB.LESS_EQUAL, double.IsNegativeInfinity(quadConstraint.UpperBound) ? -1e100 : quadConstraint.UpperBound, string.Concat(quadConstraint.Name, "_UB"));
            }
        }

        /// <summary>
        ///     Adds multiple objectives to a Gurobi model.
        /// </summary>
        /// <param name="objectives">The objectives to be added.</param>
        private void AddMultipleObjectives(IEnumerable<Objective> objectives)
        {
            // Highest PriorityLevel first, then highest Weight, then name ascending. Objectives
            // (prio 2, weight 1, "b"), (2, 3, "a") and (1, 5, "c") come out as a, b, c.
            var objectivesArray = objectives.OrderByDescending(o => o.PriorityLevel).ThenByDescending(o => o.Weight).ThenBy(o => o.Name).ToArray();

            // The notice is printed only when some factor is negative, which is the case that
            // flips signs in Gurobi's log.
            if (objectivesArray.Any(o => o.NormalizationFactor < 0))
            {
                Console.WriteLine(
                    "INFO: Since Gurobi 7.x does not support Objective(-Stage) specific ModelSense/ObjectiveSense, all Objectives will be converted to ObjectiveSense.Minimize. This may lead to a \"confusing\" log output, since \"max z\" will be converted to \"min -z\" and thus the displayed objective values will have a flipped sign. The same is true for Min-objectives with a negative weight.\r\nAfter a model is solved, the returned Solution object will contain the \"expected\" objective value.");
            }

            // All objectives are minimized, so maximization can only be expressed through a
            // negative NormalizationFactor, which is multiplied into the expression below.
            this._grbModel.ModelSense = GRB.MINIMIZE;

            // A single objective uses the plain objective; two or more use Gurobi's
            // multi-objective attributes. An empty sequence only sets the sense.
            var isMultiObj = objectivesArray.Length > 1;

            if (isMultiObj)
            {
                this._grbModel.NumObj = objectivesArray.Length;
            }

            for (var i = 0; i < objectivesArray.Length; i++)
            {
                var objective = objectivesArray[i];

                var objectiveExpression = objective.Expression.IsLinear ? objective.Expression : objective.Expression.Normalize();

                // The factor scales the whole expression; for example, a factor of -1 turns max z
                // into min -z.
                var normalizedExpression = objective.NormalizationFactor * objectiveExpression;
                var objectiveTerm = this._ev.Visit(normalizedExpression);

                // For a single objective the loop body runs once and returns. This path accepts
                // linear and quadratic objectives.
                if (!isMultiObj)
                {
                    this._grbModel.SetObjective(objectiveTerm);
                    this._grbModel.Update();

                    return;
                }

                /* Multiple Objectives Set-Up */
                this._grbModel.Parameters.ObjNumber = i;
                // The ObjN attributes written from here on apply to the objective chosen by
                // ObjNumber, so they must follow setting it to i.
                this._grbModel.ObjNName = objectivesArray[i].Name;
                this._grbModel.ObjNPriority = objective.PriorityLevel;

                // The weight is stored as its absolute value, so -2 becomes 2; any sign has to
                // come through NormalizationFactor.
                var weightIncludingObjectiveSense = Math.Abs(objective.Weight);
                this._grbModel.ObjNWeight = weightIncludingObjectiveSense;

                // Tolerances are set only when present; otherwise this objective keeps the values
                // Gurobi holds for its index.
                if (objective.RelativeTolerance.HasValue)
                {
                    this._grbModel.ObjNRelTol = objective.RelativeTolerance.Value;
                }

                if (objective.AbsoluteTolerance.HasValue)
                {
                    this._grbModel.ObjNAbsTol = objective.AbsoluteTolerance.Value;
                }

                if (objectiveTerm.GetType() == typeof(GRBLinExpr))
                {
                    var objGrbLinExpr = (GRBLinExpr)objectiveTerm;

                    // Variables absent from this expression must not keep an earlier coefficient
                    // for this objective index.
                    foreach (var knownVariable in this._variablesInGurobi.Values)
                    {
                        knownVariable.ObjN = 0.0;
                    }

                    // Transferring Variables and their Coeffs directly
                    for (var k = 0; k < objGrbLinExpr.Size; k++)
                    {
                        var variable = objGrbLinExpr.GetVar(k);
                        var coeff = objGrbLinExpr.GetCoeff(k);
                        // ObjN on a variable is its coefficient in the objective chosen by
                        // ObjNumber.
                        variable.ObjN = coeff;
                    }

                    // The constant is taken from the scaled modeling expression, not from the
                    // Gurobi expression.
                    this._grbModel.ObjNCon = normalizedExpression.Constant;
                }
                else
                {
                    // Quadratic objectives are rejected only when there are several objectives;
                    // the single-objective path above accepts them.
                    throw new NotSupportedException(
                        "Gurobi can only solve multi-objective models with strictly linear objectives natively. If you like to optimize a model with multiple quadratic objectives, please set ModelScope.NativeMultiObjectiveSupport to NativeMultiObjectiveSupport.Unsupported. This can be done by editing the OptimizationConfigSection.");
                }

                // An Update per objective applies the attributes of index i before ObjNumber moves
                // on.
                this._grbModel.Update();
            }
        }

        /// <inheritdoc />
        protected override void AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException(nameof(objective));
            }

            // A single objective always takes the single-objective branch of
            // AddMultipleObjectives.
            this.AddMultipleObjectives(new[] { objective });
        }

        private void AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            if (this._variablesInGurobi.ContainsKey(variable.Name))
            {
                // Skip a variable that is already known.
                return;
            }

            this.AddVariables(new[] { variable });
        }

        private void AddVariables(IEnumerable<Variable> variables)
        {
            // Sequential evaluation, since this is likely to e.g. skip variables that it encounters a second time.
            var variableBatch = variables.Where(v => !this._variablesInGurobi.ContainsKey(v.Name)).ToArray();

            // The arrays are sized to the filtered batch, and index i describes variable i in all
            // of them.
            var lowerBoundsBatch = new double[variableBatch.Length];
            var upperBoundsBatch = new double[variableBatch.Length];
            var variableTypesBatch = new char[variableBatch.Length];
            var variableNameBatch = new string[variableBatch.Length];

            for (var i = 0; i < variableBatch.Length; i++)
            {
                var variable = variableBatch[i];

                // The filter above ran once, when ToArray was called. If another thread adds the
                // name in between, this check throws instead of creating a second Gurobi variable.
                if (this._variablesInGurobi.ContainsKey(variable.Name))
                {
                    throw new InvalidOperationException("Variable Name or list of known variables was changed in concurrent thread while adding variables to the native gurobi solver API.");
                }

                lowerBoundsBatch[i] = variable.LowerBound;
                upperBoundsBatch[i] = variable.UpperBound;
                variableTypesBatch[i] = this.ConvertType(variable.Type);
                variableNameBatch[i] = variable.Name;
            }

            // One AddVars call for the whole batch. The null objective array leaves the objective
            // coefficients at zero, because objectives are set separately. The returned array is
            // in batch order.
            var gurobiVariables = this._grbModel.AddVars(lowerBoundsBatch, upperBoundsBatch, null, variableTypesBatch, variableNameBatch);

            //// The following is not thread-safe, but we assume we can neglect the duplication from concurrency at his stage.
            for (var i = 0; i < variableBatch.Length; i++)
            {
                this._variablesInGurobi.TryAdd(variableNameBatch[i], gurobiVariables[i]);
            }
        }

        private char ConvertType(VariableType modelingType)
        {
            char gurobiType;

            // Enum values other than Binary, Integer and Continuous throw NotImplementedException,
            // which stops AddVariables before AddVars runs.
            switch (modelingType)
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
                    throw new NotImplementedException("Found unkown variable type in GurobiSolver");
            }

            return gurobiType;
        }

        private ConflictingSet ComputeIIS()
        {
            try
            {
                // Compute Gurobi IIS.
                this._grbModel.ComputeIIS();

                // Extract constraints from the IIS and compute the corresponding telvotor constraints.
                var grbConstraints = this._grbModel.GetConstrs();
                // Flags and names are read in bulk for the same array, so index i refers to the
                // same row in both.
                var grbIISConstrFlags = this._grbModel.Get(GRB.IntAttr.IISConstr, grbConstraints);
                var grbNames = this._grbModel.Get(GRB.StringAttr.ConstrName, grbConstraints);

                var iisConstraintsLeft = new List<Constraint>(1 + grbConstraints.Length / 2);

                var iisConstraintsRight = new List<Constraint>(1 + grbConstraints.Length / 2);

                for (var i = 0; i < grbConstraints.Length; i++)
                {
                    // Flag 1 marks a row as part of the IIS. Only linear rows are read here.
                    if (grbIISConstrFlags[i] == 1)
                    {
                        var constraintName = grbNames[i];

                        // Gurobi constraints carry a bound suffix; a constraint without suffix
                        // counts for both bounds.
                        var hasLowerBound = false;
                        var hasUpperBound = false;

                        // "cap_LB" gives "cap" on the lower side, "cap_UB" gives "cap" on the
                        // upper side, and a plain "cap" counts for both sides. Math.Max keeps the
                        // substring length from going negative.
                        if (constraintName.EndsWith("_LB"))
                        {
                            constraintName = constraintName.Substring(0, Math.Max(0, constraintName.Length - 3));
                            hasLowerBound = true;
                        }
                        else if (constraintName.EndsWith("_UB"))
                        {
                            constraintName = constraintName.Substring(0, Math.Max(0, constraintName.Length - 3));
                            hasUpperBound = true;
                        }
                        else
                        {
                            hasLowerBound = true;
                            hasUpperBound = true;
                        }

                        // The stripped name is looked up in the modeling model.
                        var constraint = this._model.GetConstraint(constraintName);

                        if (hasLowerBound)
                        {
                            iisConstraintsLeft.Add(constraint);
                        }

                        if (hasUpperBound)
                        {
                            iisConstraintsRight.Add(constraint);
                        }
                    }
                }

                // Extract variables from the IIS and compute the corresponding telvotor variables.
                var grbVariableKvp = this._variablesInGurobi.ToArray();
                // The map is copied to an array once, so keys and values stay aligned with the
                // flag arrays read for exactly these variables.
                var grbVariables = grbVariableKvp.Select(kvp => kvp.Value).ToArray();
                var grbVariableIisLowerBoundFlags = this._grbModel.Get(GRB.IntAttr.IISLB, grbVariables);
                var grbVariableIisUpperBoundFlags = this._grbModel.Get(GRB.IntAttr.IISUB, grbVariables);

                // The flag sum only sizes the lists; capping it at the array length keeps the
                // capacity in range.
                var numberOfLowerBoundVariables = Math.Min(grbVariableIisLowerBoundFlags.Sum(i => i), grbVariableIisLowerBoundFlags.Length);
                var numberOfUpperBoundVariables = Math.Min(grbVariableIisUpperBoundFlags.Sum(i => i), grbVariableIisUpperBoundFlags.Length);

                var iisVariablesLowerBound = new List<Variable>(numberOfLowerBoundVariables + 1);
                var iisVariablesUpperBound = new List<Variable>(numberOfUpperBoundVariables + 1);

                for (var j = 0; j < grbVariableKvp.Length; j++)
                {
                    if (grbVariableIisLowerBoundFlags[j] == 1)
                    {
                        // Name in Gurobi matches the variable's name from telvotor.
                        iisVariablesLowerBound.Add(this._model.GetVariable(grbVariableKvp[j].Key));
                    }

                    if (grbVariableIisUpperBoundFlags[j] == 1)
                    {
                        // Name in Gurobi matches the variable's name from telvotor.
                        iisVariablesUpperBound.Add(this._model.GetVariable(grbVariableKvp[j].Key));
                    }
                }

                // Argument order: upper-bound variables, lower-bound variables, lower-side
                // constraints, upper-side constraints.
                return new ConflictingSet(iisVariablesUpperBound, iisVariablesLowerBound, iisConstraintsLeft, iisConstraintsRight, null);
            }
            catch (GRBException)
            {
            }

            // Reached when Gurobi throws while computing or reading the IIS; the Solution then
            // carries no IIS.
            return null;
        }

        /// <summary>
        /// Called by every build right after the new Gurobi model is created and before variables
        /// are added. The body registers nothing.
        /// </summary>
        private void ConfigureCallbacks()
        {
        }

        private void GetDualValues(out Dictionary<string, double> dualValues)
        {
            dualValues = new Dictionary<string, double>();

            // For a pure LP, Pi is read from every row of the solved model, keyed by the Gurobi
            // row name, such as "c_LB" or "c_UB".
            if (this._grbModel.Get(GRB.IntAttr.IsMIP) == 0)
            {
                foreach (var constr in this._grbModel.GetConstrs())
                {
                    dualValues.Add(constr.Get(GRB.StringAttr.ConstrName), constr.Get(GRB.DoubleAttr.Pi));
                }
            }
            else
            {
                //// solve it as continuous model, if there is at least one continuous variable. 
                //// otherwise, there are no duals to calculate.
                if (this._model.Variables.Any(v => v.Type == VariableType.Continuous))
                {
                    // FixedModel returns a copy with the integer variables fixed at the current
                    // solution. That copy is continuous, so Pi is defined there.
                    var linProg = this._grbModel.FixedModel();
                    // Presolve is turned off only on the fixed copy's environment; the main model
                    // keeps its own setting.
                    linProg.GetEnv().Set(GRB.IntParam.Presolve, 0);
                    linProg.Optimize();

                    foreach (var constr in linProg.GetConstrs())
                    {
                        try
                        {
                            // Rows whose Pi cannot be read are left out of the dictionary.
                            dualValues.Add(constr.Get(GRB.StringAttr.ConstrName), constr.Get(GRB.DoubleAttr.Pi));
                        }
                        catch (GRBException)
                        {
                            //// continue (since the new constraint certainly signs to a relaxed bound of an variable.)
                        }
                    }

                    // The fixed copy is disposed after its duals have been copied.
                    linProg.Dispose();
                }
            }
        }

        private SolutionStatus GetInterruptedSolutionStatus(out ModelStatus modelStatus)
        {
            try
            {
                // Reading X of any one variable succeeds only if Gurobi holds a solution. First
                // also throws when the map is empty, which likewise ends in the catch.
                var arbitraryVariable = this._variablesInGurobi.First();
                arbitraryVariable.Value.Get(GRB.DoubleAttr.X);

                modelStatus = ModelStatus.Feasible;
                return SolutionStatus.Feasible;
            }
            catch (Exception)
            {
                // Any failure means there is no usable incumbent, so no values are returned and
                // the model status is Unknown.
                modelStatus = ModelStatus.Unknown;
                return SolutionStatus.NoSolutionValues;
            }
        }

        private void SetStartingValues(IDictionary<Variable, double> variableValues)
        {
            // When no start values are given, Gurobi's Start attributes stay as they are.
            if (variableValues == null)
            {
                return;
            }

            foreach (var pair in variableValues)
            {
                try
                {
                    // Unknown names and Gurobi errors are swallowed for each variable, so one bad
                    // entry does not stop the others.
                    this._variablesInGurobi[pair.Key.Name].Set(GRB.DoubleAttr.Start, pair.Value);
                }
                catch
                {
                }
            }
        }

        private void SetRefManSolverConfiguration()
        {
            // Each optional setting is written to the Gurobi parameter of the same name only when
            // it has a value; unset ones leave the parameter as the model's environment holds it.
            // GetEnv gives the current model's environment, so these values have to be applied
            // again after a rebuild.
            if (this.Configuration.BarIterLimit != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.BarIterLimit, (int)this.Configuration.BarIterLimit);
            }

            if (this.Configuration.Cutoff != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.Cutoff, (double)this.Configuration.Cutoff);
            }

            if (this.Configuration.IterationLimit != null)
            {
                // IterationLimit and NodeLimit are double parameters in Gurobi, hence the double
                // casts.
                this._grbModel.GetEnv().Set(GRB.DoubleParam.IterationLimit, (double)this.Configuration.IterationLimit);
            }

            if (this.Configuration.NodeLimit != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.NodeLimit, (double)this.Configuration.NodeLimit);
            }

            if (this.Configuration.SolutionLimit != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.SolutionLimit, (int)this.Configuration.SolutionLimit);
            }

            if (this.Configuration.BestObjStop != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.BestObjStop, (double)this.Configuration.BestObjStop);
            }

            if (this.Configuration.BestBdStop != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.BestBdStop, (double)this.Configuration.BestBdStop);
            }

            if (this.Configuration.BarConvTol != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.BarConvTol, (double)this.Configuration.BarConvTol);
            }

            if (this.Configuration.BarQCPConvTol != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.BarQCPConvTol, (double)this.Configuration.BarQCPConvTol);
            }

            if (this.Configuration.FeasibilityTol != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.FeasibilityTol, (double)this.Configuration.FeasibilityTol);
            }

            if (this.Configuration.IntFeasTol != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.IntFeasTol, (double)this.Configuration.IntFeasTol);
            }

            if (this.Configuration.MarkowitzTol != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.MarkowitzTol, (double)this.Configuration.MarkowitzTol);
            }

            if (this.Configuration.OptimalityTol != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.OptimalityTol, (double)this.Configuration.OptimalityTol);
            }

            if (this.Configuration.PSDTol != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PSDTol, (double)this.Configuration.PSDTol);
            }

            if (this.Configuration.InfUnbdInfo != null)
            {
                // Boolean settings are written as 1 or 0.
                this._grbModel.GetEnv().Set(GRB.IntParam.InfUnbdInfo, (bool)this.Configuration.InfUnbdInfo ? 1 : 0);
            }

            if (this.Configuration.NormAdjust != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.NormAdjust, (int)this.Configuration.NormAdjust);
            }

            if (this.Configuration.ObjScale != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ObjScale, (double)this.Configuration.ObjScale);
            }

            if (this.Configuration.PerturbValue != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PerturbValue, (double)this.Configuration.PerturbValue);
            }

            if (this.Configuration.Quad != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Quad, (int)this.Configuration.Quad);
            }

            if (this.Configuration.ScaleFlag != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ScaleFlag, (int)this.Configuration.ScaleFlag);
            }

            if (this.Configuration.Sifting != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Sifting, (int)this.Configuration.Sifting);
            }

            if (this.Configuration.SiftMethod != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.SiftMethod, (int)this.Configuration.SiftMethod);
            }

            if (this.Configuration.SimplexPricing != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.SimplexPricing, (int)this.Configuration.SimplexPricing);
            }

            if (this.Configuration.BarCorrectors != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.BarCorrectors, (int)this.Configuration.BarCorrectors);
            }

            if (this.Configuration.BarHomogeneous != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.BarHomogeneous, (int)this.Configuration.BarHomogeneous);
            }

            if (this.Configuration.BarOrder != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.BarOrder, (int)this.Configuration.BarOrder);
            }

            if (this.Configuration.Crossover != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Crossover, (int)this.Configuration.Crossover);
            }

            if (this.Configuration.CrossoverBasis != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.CrossoverBasis, (bool)this.Configuration.CrossoverBasis ? 1 : 0);
            }

            if (this.Configuration.QCPDual != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.QCPDual, (bool)this.Configuration.QCPDual ? 1 : 0);
            }

            if (this.Configuration.BranchDir != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.BranchDir, (int)this.Configuration.BranchDir);
            }

            if (this.Configuration.DegenMoves != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.DegenMoves, (int)this.Configuration.DegenMoves);
            }

            if (this.Configuration.ConcurrentJobs != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ConcurrentJobs, (int)this.Configuration.ConcurrentJobs);
            }

            if (this.Configuration.ConcurrentMIP != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ConcurrentMIP, (int)this.Configuration.ConcurrentMIP);
            }

            if (this.Configuration.Disconnected != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Disconnected, (int)this.Configuration.Disconnected);
            }

            if (this.Configuration.DistributedMIPJobs != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.DistributedMIPJobs, (int)this.Configuration.DistributedMIPJobs);
            }

            if (this.Configuration.Heuristics != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.Heuristics, (double)this.Configuration.Heuristics);
            }

            if (this.Configuration.ImproveStartGap != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartGap, (double)this.Configuration.ImproveStartGap);
            }

            if (this.Configuration.ImproveStartNodes != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartNodes, (double)this.Configuration.ImproveStartNodes);
            }

            if (this.Configuration.ImproveStartTime != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartTime, (double)this.Configuration.ImproveStartTime);
            }

            if (this.Configuration.MinRelNodes != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MinRelNodes, (int)this.Configuration.MinRelNodes);
            }

            if (this.Configuration.MIPFocus != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MIPFocus, (int)this.Configuration.MIPFocus);
            }

            if (this.Configuration.MIQCPMethod != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MIQCPMethod, (int)this.Configuration.MIQCPMethod);
            }

            // String parameters pass the configured text unchanged.
            if (this.Configuration.NodefileDir != null)
            {
                this._grbModel.GetEnv().Set(GRB.StringParam.NodefileDir, this.Configuration.NodefileDir);
            }

            if (this.Configuration.NodefileStart != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.NodefileStart, (double)this.Configuration.NodefileStart);
            }

            if (this.Configuration.NodeMethod != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.NodeMethod, (int)this.Configuration.NodeMethod);
            }

            if (this.Configuration.PumpPasses != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PumpPasses, (int)this.Configuration.PumpPasses);
            }

            if (this.Configuration.RINS != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.RINS, (int)this.Configuration.RINS);
            }

            if (this.Configuration.SolutionNumber != null)
            {
                // This is the same parameter that GetSubOptimalSolution sets; whichever write
                // comes last decides which stored solution Xn reads.
                this._grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, (int)this.Configuration.SolutionNumber);
            }

            if (this.Configuration.SubMIPNodes != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.SubMIPNodes, (int)this.Configuration.SubMIPNodes);
            }

            if (this.Configuration.Symmetry != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Symmetry, (int)this.Configuration.Symmetry);
            }

            if (this.Configuration.VarBranch != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.VarBranch, (int)this.Configuration.VarBranch);
            }

            if (this.Configuration.ZeroObjNodes != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ZeroObjNodes, (int)this.Configuration.ZeroObjNodes);
            }

            if (this.Configuration.TuneCriterion != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneCriterion, (int)this.Configuration.TuneCriterion);
            }

            if (this.Configuration.TuneJobs != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneJobs, (int)this.Configuration.TuneJobs);
            }

            if (this.Configuration.TuneOutput != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneOutput, (int)this.Configuration.TuneOutput);
            }

            if (this.Configuration.TuneResults != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneResults, (int)this.Configuration.TuneResults);
            }

            if (this.Configuration.TuneTimeLimit != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TuneTimeLimit, (double)this.Configuration.TuneTimeLimit);
            }

            if (this.Configuration.TuneTrials != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneTrials, (int)this.Configuration.TuneTrials);
            }

            if (this.Configuration.PoolSearchMode != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PoolSearchMode, (int)this.Configuration.PoolSearchMode);
            }

            if (this.Configuration.PoolGap != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PoolGap, (double)this.Configuration.PoolGap);
            }

            if (this.Configuration.PoolSolutions != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PoolSolutions, (int)this.Configuration.PoolSolutions);
            }

            if (this.Configuration.Cuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Cuts, (int)this.Configuration.Cuts);
            }

            if (this.Configuration.CliqueCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.CliqueCuts, (int)this.Configuration.CliqueCuts);
            }

            if (this.Configuration.CoverCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.CoverCuts, (int)this.Configuration.CoverCuts);
            }

            if (this.Configuration.FlowCoverCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.FlowCoverCuts, (int)this.Configuration.FlowCoverCuts);
            }

            if (this.Configuration.FlowPathCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.FlowPathCuts, (int)this.Configuration.FlowPathCuts);
            }

            if (this.Configuration.GUBCoverCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.GUBCoverCuts, (int)this.Configuration.GUBCoverCuts);
            }

            if (this.Configuration.ImpliedCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ImpliedCuts, (int)this.Configuration.ImpliedCuts);
            }

            if (this.Configuration.MIPSepCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MIPSepCuts, (int)this.Configuration.MIPSepCuts);
            }

            if (this.Configuration.MIRCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MIRCuts, (int)this.Configuration.MIRCuts);
            }

            if (this.Configuration.StrongCGCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.StrongCGCuts, (int)this.Configuration.StrongCGCuts);
            }

            if (this.Configuration.ModKCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ModKCuts, (int)this.Configuration.ModKCuts);
            }

            if (this.Configuration.NetworkCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.NetworkCuts, (int)this.Configuration.NetworkCuts);
            }

            if (this.Configuration.ProjImpliedCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ProjImpliedCuts, (int)this.Configuration.ProjImpliedCuts);
            }

            if (this.Configuration.SubMIPCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.SubMIPCuts, (int)this.Configuration.SubMIPCuts);
            }

            if (this.Configuration.ZeroHalfCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ZeroHalfCuts, (int)this.Configuration.ZeroHalfCuts);
            }

            if (this.Configuration.InfProofCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.InfProofCuts, (int)this.Configuration.InfProofCuts);
            }

            if (this.Configuration.CutAggPasses != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.CutAggPasses, (int)this.Configuration.CutAggPasses);
            }

            if (this.Configuration.CutPasses != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.CutPasses, (int)this.Configuration.CutPasses);
            }

            if (this.Configuration.GomoryPasses != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.GomoryPasses, (int)this.Configuration.GomoryPasses);
            }

            if (this.Configuration.WorkerPassword != null)
            {
                this._grbModel.GetEnv().Set(GRB.StringParam.WorkerPassword, this.Configuration.WorkerPassword);
            }

            if (this.Configuration.WorkerPool != null)
            {
                this._grbModel.GetEnv().Set(GRB.StringParam.WorkerPool, this.Configuration.WorkerPool);
            }

            if (this.Configuration.WorkerPort != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.WorkerPort, (int)this.Configuration.WorkerPort);
            }

            if (this.Configuration.AggFill != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.AggFill, (int)this.Configuration.AggFill);
            }

            if (this.Configuration.Aggregate != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Aggregate, (bool)this.Configuration.Aggregate ? 1 : 0);
            }

            if (this.Configuration.DisplayInterval != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.DisplayInterval, (int)this.Configuration.DisplayInterval);
            }

            if (this.Configuration.DualReductions != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.DualReductions, (bool)this.Configuration.DualReductions ? 1 : 0);
            }

            if (this.Configuration.FeasRelaxBigM != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.FeasRelaxBigM, (double)this.Configuration.FeasRelaxBigM);
            }

            if (this.Configuration.IISMethod != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.IISMethod, (int)this.Configuration.IISMethod);
            }

            if (this.Configuration.LazyConstraints != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.LazyConstraints, (bool)this.Configuration.LazyConstraints ? 1 : 0);
            }

            if (this.Configuration.LogToConsole != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.LogToConsole, (bool)this.Configuration.LogToConsole ? 1 : 0);
            }

            if (this.Configuration.Method != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Method, (int)this.Configuration.Method);
            }

            if (this.Configuration.MultiObjMethod != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MultiObjMethod, (int)this.Configuration.MultiObjMethod);
            }

            if (this.Configuration.MultiObjPre != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MultiObjPre, (int)this.Configuration.MultiObjPre);
            }

            if (this.Configuration.NumericFocus != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.NumericFocus, (int)this.Configuration.NumericFocus);
            }

            if (this.Configuration.OutputFlag != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.OutputFlag, (bool)this.Configuration.OutputFlag ? 1 : 0);
            }

            if (this.Configuration.PreCrush != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreCrush, (bool)this.Configuration.PreCrush ? 1 : 0);
            }

            if (this.Configuration.PreDepRow != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreDepRow, (int)this.Configuration.PreDepRow);
            }

            if (this.Configuration.PreDual != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreDual, (int)this.Configuration.PreDual);
            }

            if (this.Configuration.PreMIQCPForm != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreMIQCPForm, (int)this.Configuration.PreMIQCPForm);
            }

            if (this.Configuration.PrePasses != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PrePasses, (int)this.Configuration.PrePasses);
            }

            if (this.Configuration.PreQLinearize != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreQLinearize, (int)this.Configuration.PreQLinearize);
            }

            if (this.Configuration.Presolve != null)
            {
                // Presolve set here applies to the main model; the fixed copy used for duals turns
                // it off on its own environment.
                this._grbModel.GetEnv().Set(GRB.IntParam.Presolve, (int)this.Configuration.Presolve);
            }

            if (this.Configuration.PreSOS1BigM != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PreSOS1BigM, (double)this.Configuration.PreSOS1BigM);
            }

            if (this.Configuration.PreSOS2BigM != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PreSOS2BigM, (double)this.Configuration.PreSOS2BigM);
            }

            if (this.Configuration.PreSparsify != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreSparsify, (int)this.Configuration.PreSparsify);
            }

            if (this.Configuration.Record != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Record, (bool)this.Configuration.Record ? 1 : 0);
            }

            if (this.Configuration.ResultFile != null)
            {
                this._grbModel.GetEnv().Set(GRB.StringParam.ResultFile, this.Configuration.ResultFile);
            }

            if (this.Configuration.Seed != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Seed, (int)this.Configuration.Seed);
            }

            if (this.Configuration.Threads != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Threads, (int)this.Configuration.Threads);
            }

            if (this.Configuration.UpdateMode != null)
            {
                // The explicit Update calls in this class run whatever this setting is.
                this._grbModel.GetEnv().Set(GRB.IntParam.UpdateMode, (bool)this.Configuration.UpdateMode ? 1 : 0);
            }
        }

        #endregion

        /// <summary>
        /// Exposes the base class's CurrentModel through the interface;
        /// BuildSolverModelAdapterSpecific unregisters from this model before registering with
        /// _model.
        /// </summary>
        Model ICanManipulateANativeSolver.CurrentModel => this.CurrentModel;
    }
}
