using Gurobi;

using TELVOTOR.Modeling.Optimization.Configuration;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi70
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;

    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Interfaces;
    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;
    using TELVOTOR.Modeling.Optimization.UniqueNames;

    using SolverStatus = TELVOTOR.Modeling.Optimization.Solver.Gurobi.SolverStatus;

    /// <summary>
    /// Provides a <see cref="Model"/> solver with adapter to Gurobi 7.0 API.
    /// </summary>
    [Solver(SolverName = "Gurobi", Version = "7.0", SolverConfiguration = typeof(GurobiSolverConfiguration))]
    public partial class GurobiSolver : GenericSolverBase<GurobiSolverConfiguration>, ICanManipulateANativeSolver, IStatus<StatusInfo>
    {
        #region Fields

        /// <summary>
        /// The Environment of Gurobi.
        /// </summary>
        private readonly GRBEnv _gurobiEnvironment;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="GurobiSolver"/> class.
        /// </summary>
        /// <param name="configuration">
        /// An instance of <see cref="GurobiSolverConfiguration"/> with solver-specific settings.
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
                Optimization.Configuration.SOSHandling.Native,
                Optimization.Configuration.SOSHandling.Native,
                Optimization.Configuration.SOSHandling.Emulated,
                TriviallyFeasibleConstraintHandling.Native)
        {
            // The ISV-specific environment is used only when both IsvName and ApplicationName are
            // given. Otherwise a default environment is created.
            if (configuration?.IsvName != null && configuration.ApplicationName != null)
            {
                _gurobiEnvironment = new GRBEnv(null, configuration.IsvName, configuration.ApplicationName, 0, string.Empty);
            }
            else
            {
                _gurobiEnvironment = new GRBEnv();
            }
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="GurobiSolver"/> class.
        /// </summary>
        ~GurobiSolver()
        {
            // Exceptions must not escape a finalizer, so any failure during disposal is dropped
            // here.
            try
            {
                this.Dispose(true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Occurs when the solver reports new status information.
        /// </summary>
        public event Action<StatusInfo> Status;

        #region methods concerning external access

        /// <summary>
        /// This Method aborts the optimization process currently happening in Gurobi. It has no effect, if no optimization is in process.
        /// </summary>
        public override void Abort()
        {
            // Terminate is requested only when a native model exists. Without one, this does
            // nothing.
            this._grbModel?.Terminate();
        }

        /// <summary>
        /// This Method changes the lower bound of the specified constraint in the Gurobi model optimized by this Gurobi solver.
        /// </summary>
        /// <param name="name">The name of the constraint (be careful to use the correct name - this method does not change the instance of the <see cref="Constraint"/> itself).</param>
        /// <param name="lowerbound">The new lower bound for the constraint.</param>
        void ICanManipulateANativeSolver.ChangeConstraintLowerBound(string name, double lowerbound)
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
                    // The lower bound lives on the separate row named name + "_LB". If the
                    // constraint was added with a lower bound of -infinity, no such row exists,
                    // the lookup fails, and the GRBException is rethrown after the hints are
                    // printed. This method does not check that the constraint exists in the model.
                    this._grbModel.GetConstrByName(name + "_LB").Set(GRB.DoubleAttr.RHS, lowerbound);
                }
                catch (GRBException)
                {
                    Console.WriteLine("No constraint found with name " + name + ".\r\nIf you're not using NameHandlingStyle.Manual, make sure to use the augmented constraint name, that was generated by Telvotor Modeling.");
                    Console.WriteLine("\r\nIf you're changing the LHS of a constraint that was \"-inf\" when you first added it to the model, try setting it to a value between double.NegativeInfinity and -GRB.INFINITY.\r\nWe're working on this. Please excuse the inconveinience.");
                    throw;
                }
                finally
                {
                    // Update runs in finally, so changes queued before a failure are still applied
                    // to the native model.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// This Method changes the upper bound of the specified constraint in the Gurobi model optimized by this Gurobi solver.
        /// </summary>
        /// <param name="constraintName">The name of the constraint (be careful to use the correct name - this method does not change the instance of the <see cref="Constraint"/> itself).</param>
        /// <param name="upperbound">The new upper bound for the constraint.</param>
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
                // The name must exist in the modeling model as well as in the native model. An
                // unknown name throws ArgumentException before the solver is touched.
                if (this._model.GetConstraint(constraintName) == null)
                {
                    throw new ArgumentException("No constraint with name " + constraintName + " in current model.", nameof(constraintName));
                }

                try
                {
                    // The upper bound lives on the row named constraintName + "_UB". If the
                    // constraint was added with a +infinity upper bound, that row does not exist
                    // and the lookup throws.
                    this._grbModel.GetConstrByName(constraintName + "_UB").Set(GRB.DoubleAttr.RHS, upperbound);
                }
                catch (GRBException)
                {
                    Console.WriteLine("No constraint found with name " + constraintName + ".\r\nIf you're not using NameHandlingStyle.Manual, make sure to use the augmented constraint name, that was generated by Telvotor Modeling.");
                    Console.WriteLine("\r\nIf you're changing the RHS of a constraint that was \"+inf\" when you first added it to the model, try setting it to a value between GRB.INFINITY and double.PositiveInfinity.\r\nWe're working on this. Please excuse the inconveinience.");
                    throw;
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Resets the underlying Gurobi model for re-read/modification with further changes to the Gurobi model.
        /// </summary>
        public override void ClearLastModel()
        {
            lock (this._busyLock)
            {
                this._model = null;
                // Reset is called before the reference is dropped. A new variable map is created
                // so that later builds start empty.
                this._grbModel.Reset();
                this._grbModel = null;
                this._variablesInGurobi = new ConcurrentDictionary<string, GRBVar>();
                GC.Collect();
            }
        }

        /// <summary>
        /// Frees resources that are not the ISolver's "fault", e.g. the Model or the environment or something!
        /// </summary>
        protected override void DisposeCustom()
        {
            this.Dispose(true);
            // Disposal has already happened, so the finalizer is suppressed to avoid a second
            // pass.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns a dictionary mapping the name of each used variable to its value in a suboptimal solution.
        /// </summary>
        /// <returns>A dictionary that maps the name of each variable in this.model to its value in the specified suboptimal solution</returns>
        /// <exception cref="ArgumentException">
        /// Thrown if there are less than <paramref name="n"/> suboptimal solutions.
        /// </exception>
        public Dictionary<string, double> GetSubOptimalSolution(int n)
        {
            int numberOfComputedSolutions = this._grbModel.Get(GRB.IntAttr.SolCount);

            if (numberOfComputedSolutions <= n)
            {
                throw new ArgumentException("There are only " + numberOfComputedSolutions + " solutions. Can't query solution with number " + n);
            }

            // n is zero-based, so with a SolCount of 3 the valid values are 0, 1 and 2. Xn reads
            // the solution chosen by the SolutionNumber parameter, and that parameter stays set on
            // the environment after this call.
            this._grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, n);

            return this._variablesInGurobi.ToDictionary(pair => pair.Key, pair => pair.Value.Get(GRB.DoubleAttr.Xn));
        }

        #endregion

        #region methods concerning internal modifications of Gurobi models in Adapter

        /// <summary>
        /// Adds a constraint to the current <see cref="Model"/> created with Gurobi 7.0.
        /// </summary>
        /// <param name="constraint">
        /// A <see cref="Constraint"/> to be added to the Gurobi 7.0 <see cref="Model"/>.
        /// </param>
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
                this.AddConstraints(new[] { constraint });
            }
        }

        /// <summary>
        /// Adds multiple constraints to the current <see cref="Model"/> created with Gurobi 7.0.
        /// </summary>
        /// <param name="constraints">
        /// An enumeration of <see cref="Constraint"/>s to be added to the Gurobi 7.0 <see cref="Model"/>.
        /// </param>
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
                    this.AddConstraints(constraints.SortValuesIfDeterministicModeEnabled());
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds an <see cref="Objective"/> to the current <see cref="Model"/> created with Gurobi 7.0.
        /// </summary>
        /// <param name="objective">
        /// The objective to be added with Gurobi 7.0
        /// </param>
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
                    // The objective must already belong to the model. All of the model's
                    // objectives are then re-added, because the ObjNumber indices depend on the
                    // full sorted set.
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

        /// <summary>
        /// Adds a <see cref="Variable"/> to the current <see cref="Model"/> created with Gurobi 7.0.
        /// </summary>
        /// <param name="variable">
        /// The variable to be added with Gurobi 7.0
        /// </param>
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

        /// <summary>
        /// Adds multiple <see cref="Variable"/> to the <see cref="Model"/> created with Gurobi 7.0, which was passed at build time.
        /// </summary>
        /// <param name="variables">
        /// The variables to be added with Gurobi 7.0
        /// </param>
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
                    this.AddVariables(variables.SortValuesIfDeterministicModeEnabled());
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// This Method changes the lower bound of the specified variable in the Gurobi model optimized by this Gurobi solver.
        /// </summary>
        /// <param name="name">The name of the variable (be careful to use the correct name - this method does not change the instance of the <see cref="Variable"/> itself).</param>
        /// <param name="lowerbound">The new lower bound for the variable.</param>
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
                    // An unknown name throws KeyNotFoundException. Update still runs.
                    var variable = this._variablesInGurobi[name];
                    variable.Set(GRB.DoubleAttr.LB, lowerbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// This Method changes the type of the specified variable in the Gurobi model optimized by this Gurobi solver.
        /// </summary>
        /// <param name="name">The name of the variable (be careful to use the correct name - this method does not change the instance of the <see cref="Variable"/> itself).</param>
        /// <param name="targetType">The targeted Modeling-type of the variable.</param>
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
                    char desiredNativeType;
                    if (targetType == VariableType.Continuous)
                    {
                        desiredNativeType = 'C';
                    }
                    else if (targetType == VariableType.Integer)
                    {
                        desiredNativeType = 'I';
                    }
                    else
                    {
                        var lowerBound = this._variablesInGurobi[name].Get(GRB.DoubleAttr.LB);
                        var upperBound = this._variablesInGurobi[name].Get(GRB.DoubleAttr.UB);

                        // For a target type of Binary, the native type is binary only when both
                        // bounds lie within [0, 1], and integer otherwise. For example, bounds [0,
                        // 1] give 'B' and bounds [0, 5] give 'I'.
                        if (lowerBound.IsInRange(0, 1) && upperBound.IsInRange(0, 1))
                        {
                            desiredNativeType = 'B';
                        }
                        else
                        {
                            desiredNativeType = 'I';
                        }
                    }

                    this._variablesInGurobi[name].Set(GRB.CharAttr.VType, desiredNativeType);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// This Method changes the upper bound of the specified variable in the Gurobi model optimized by this Gurobi solver.
        /// </summary>
        /// <param name="name">The name of the variable (be careful to use the correct name - this method does not change the instance of the <see cref="Variable"/> itself).</param>
        /// <param name="upperbound">The new upper bound for the variable.</param>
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
                    var variable = this._variablesInGurobi[name];
                    variable.Set(GRB.DoubleAttr.UB, upperbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// This Method removes the specified constraint from the Gurobi model optimized by this Gurobi solver.
        /// </summary>
        /// <param name="name">The name of the constraint (be careful to use the correct name - this method does not delete the instance of the <see cref="Constraint"/> itself).</param>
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
                this.RemoveConstraint(name);
            }
        }

        /// <summary>
        /// Removes a constraint to a Gurobi <see cref="Model"/> created with Gurobi 7.0.
        /// </summary>
        /// <param name="name">
        /// Name of the <see cref="Constraint"/> to be deleted.
        /// </param>
        protected override void RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException($"String \"{nameof(name)}\" must not be null, empty, or whitespace.", nameof(name));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    var nameUb = name + "_UB";
                    var nameLb = name + "_LB";
                    // The method matches the plain name as well as the "_LB" and "_UB" rows, so
                    // every row that came from one constraint is removed, whether linear or
                    // quadratic.
                    var grbLinConstraints = this._grbModel.GetConstrs().Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                        .Where(a => a.internalname == name || a.internalname == nameUb || a.internalname == nameLb).Select(a => a.c);
                    var grbQuadConstraints = this._grbModel.GetQConstrs().Select(c => new { c, internalname = c.Get(GRB.StringAttr.QCName) })
                        .Where(a => a.internalname == name || a.internalname == nameUb || a.internalname == nameLb).Select(a => a.c);

                    foreach (var nativeLinearConstraint in grbLinConstraints)
                    {
                        this._grbModel.Remove(nativeLinearConstraint);
                    }

                    foreach (var nativeQuadraticConstraint in grbQuadConstraints)
                    {
                        this._grbModel.Remove(nativeQuadraticConstraint);
                    }
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// This Method removes the specified objective from the Gurobi model optimized by this Gurobi solver.
        /// </summary>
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
                    // A zero expression replaces the objective. The model sense stays as it was.
                    this._grbModel.SetObjective(new GRBLinExpr(0));
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// This Method removes the specified variable from the Gurobi model optimized by this Gurobi solver.
        /// </summary>
        /// <param name="name">The name of the variable (be careful to use the correct name - this method does not change the instance of the <see cref="Variable"/> itself).</param>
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
                    // TryRemove leaves variableToRemove null when the name is unknown, and that
                    // null is then passed to Remove.
                    this._variablesInGurobi.TryRemove(name, out var variableToRemove);
                    this._grbModel.Remove(variableToRemove);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds a Special Ordered Set to the Gurobi model.
        /// </summary>
        /// <param name="variableWeights"> A weighted dictionary of variables.</param>
        /// <param name="type"> The type of the special order set.</param>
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
                    int nativeType = -1;
                    if (type == SOSType.S1)
                    {
                        nativeType = 1;
                    }
                    else if (type == SOSType.S2)
                    {
                        nativeType = 2;
                    }
                    else
                    {
                        // SOS types other than S1 and S2 add nothing. Because the return happens
                        // inside try, the finally block still calls Update.
                        return;
                    }

                    double[] weights = new double[variableWeights.Count];
                    GRBVar[] vars = new GRBVar[variableWeights.Count];
                    int counter = 0;
                    foreach (var kvp in variableWeights)
                    {
                        // Weights and variables are filled in the same order as the dictionary is
                        // enumerated, so index i pairs a variable with its own weight.
                        vars[counter] = this._variablesInGurobi[kvp.Key.Name];
                        weights[counter] = kvp.Value;
                        ++counter;
                    }

                    this._grbModel.AddSOS(vars, weights, nativeType);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Disposes all unmanaged resources by Gurobi.
        /// </summary>
        /// <param name="freeManagedObjectsAlso">The complete disposal is triggered by the user.</param>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            (this._model as ICanRegisterSolvers)?.Unregister(this);
            // Unregistering from the model happens on every path. Native objects are released only
            // when freeManagedObjectsAlso is true.
            if (!freeManagedObjectsAlso)
            {
                return;
            }

            // The model is disposed before the environment it was created from.
            this._grbModel?.Dispose();
            this._gurobiEnvironment?.Dispose();
        }

        #endregion

        #region overrides of GenericSolverBase

        /// <summary>
        /// Builds a given <see cref="Model"/> with Gurobi 7.0 using the Gurobi API.
        /// </summary>
        /// <param name="prioLevel">Priority level for objectives that are merged to a single objective.</param>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            if (this._model == null)
            {
                throw new InvalidOperationException("Model is null!");
            }

            if (this._model == this._model)
            {
                ((ICanRegisterSolvers)this._model).Unregister(this);
            }

            // tell the model, that or a change this modelmust be translated.
            ((ICanRegisterSolvers)this._model).Register(this);
            // Each build creates a fresh native model. Variables, objectives, constraints and SOS
            // sets are then added in that order.
            this._grbModel?.Dispose();
            this._grbModel = new GRBModel(this._gurobiEnvironment);
            this.ConfigureCallbacks();
            this._variablesInGurobi = new ConcurrentDictionary<string, GRBVar>();
            // Variables must exist and be updated before the expression visitor is created,
            // because the visitor resolves variable names through this dictionary.
            this.AddVariables(this._model.Variables);
            this._grbModel.Update();
            this._ev = new GRBExprVisitor(this._variablesInGurobi);

            if (this._model.Objectives != null && this._model.Objectives.Any())
            {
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
                // When there is no objective, a single empty objective is added. This still sets
                // the minimize sense.
                this.AddMultipleObjectives(new[] { new Objective(Optimization.Expression.EmptyExpression) });
            }
            // Constraints come after the objectives. Like the objectives, they are translated by
            // the visitor created above.
            this.AddConstraints(this._model.Constraints);
            this._grbModel.Update();

            // add Special Ordered Sets of type 1
            foreach (var weightedDictionary in this._model.SOS1Sets)
            {
                int type = 1;
                double[] weights = new double[weightedDictionary.Count];
                GRBVar[] vars = new GRBVar[weightedDictionary.Count];
                int counter = 0;
                foreach (var kvp in weightedDictionary)
                {
                    // Each SOS member is looked up by variable name. A member that is not among
                    // the added variables throws KeyNotFoundException.
                    vars[counter] = this._variablesInGurobi[kvp.Key.Name];
                    weights[counter] = kvp.Value;
                    ++counter;
                }

                this._grbModel.AddSOS(vars, weights, type);
            }

            // add Special Ordered Sets of type 2
            foreach (var weightedDictionary in this._model.SOS2Sets)
            {
                int type = 2;
                double[] weights = new double[weightedDictionary.Count];
                GRBVar[] vars = new GRBVar[weightedDictionary.Count];
                int counter = 0;
                foreach (var kvp in weightedDictionary)
                {
                    vars[counter] = this._variablesInGurobi[kvp.Key.Name];
                    weights[counter] = kvp.Value;
                    ++counter;
                }

                this._grbModel.AddSOS(vars, weights, type);
            }

            this._grbModel.Update();
        }

        /// <summary>
        /// Re-builds a given <see cref="Model"/> with Gurobi 7.0 using the Gurobi API, adding only the new constraints and variables.
        /// </summary>
        /// <param name="prioLevel">Priority level for objectives that are merged to a single objective.</param>
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            //Complete Remodel necessary?
            if (!this._model.NotifySolversIfModelChanges)
            {
                Console.WriteLine("NotifySolversIfModelChanges is false. Thus, a complete re-build of the GRBModel is required.");
                this.BuildSolverModelAdapterSpecific(prioLevel);
                return;
            }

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

        /// <summary>
        /// Sets the Configuration of the used solver.
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            if (null == this.Configuration)
            {
                return;
            }

            // active logging
            if (!string.IsNullOrWhiteSpace(this.Configuration.LogFile?.FullName))
            {
                // The log file is set only when a non-blank path is configured.
                this._grbModel.GetEnv().Set(GRB.StringParam.LogFile, this.Configuration.LogFile.FullName);
            }

            // Time limit is important if using gurobi.default instead of gurobi.optimize!
            if (this.Configuration.TimeLimit.IsAlmost(0))
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, double.PositiveInfinity);
            }
            else
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, this.Configuration.TimeLimit);
            }

            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGap, this.Configuration.MIPGap);
            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGapAbs, this.Configuration.MIPGapAbs);

            this.SetRefManSolverConfiguration();
        }

        /// <summary>
        /// Exports a given <see cref="Model"/> built with Gurobi 7.0 as filtered file using the Gurobi API.
        /// </summary>
        /// <param name="filteredFileToWrite">File to export the model to.</param>
        protected override void ExportFileSolverSpecific(FileInfo filteredFileToWrite)
        {
            this._grbModel.Write(filteredFileToWrite.FullName);
        }

        /// <summary>
        /// Defines, whether a given <see cref="ExportTime"/> is allowed for exporting a given <see cref="FileInfo"/> as model file.
        /// </summary>
        /// <param name="outputFile"><see cref="FileInfo"/> to be exported as model file.</param>
        /// <param name="exportTime"><see cref="ExportTime"/> when the model file should be exported, but shouldn't be checked for.</param>
        /// <param name="printHints">Prints hints, why a given file can't be exported as model file.</param>
        /// <returns>Whether a given file can be exported as model file.</returns>
        protected override bool CanExportFile(FileInfo outputFile, ExportTime exportTime, bool printHints = false)
        {
            if (outputFile == null)
            {
                return false;
            }

            // Need file extension for this.
            if (string.IsNullOrWhiteSpace((Path.GetExtension(outputFile.FullName) ?? string.Empty).ToLower()))
            {
                if (printHints)
                {
                    Console.WriteLine("File Extension for SolverConfiguration.ModelOutputFile mustn't be empty.");
                }

                return false;
            }

            // The hint only notes a multi-objective export. It never blocks the export.
            if (this._model.ObjectivesCount > 1 & printHints)
            {
                Console.WriteLine("Using Gurobi 7.0 to export multi objective model file.");
            }

            return true;
        }

        /// <summary>
        /// This method sets the branching priority of variables as given in TELVOTOR Model to the Gurobi model.
        /// </summary>
        protected override void SetBranchingPriorityAdapterSpecific()
        {
            // Set Branching-Priority for variables
            foreach (var variable in this._model.Variables)
            {
                if (variable.BranchingPriority.HasValue)
                {
                    // Priorities are set only for variables that have one. The others keep the
                    // solver's default.
                    this._variablesInGurobi[variable.Name].Set(GRB.IntAttr.BranchPriority, variable.BranchingPriority.Value);
                }
            }

            this._grbModel.Update();
        }

        /// <summary>
        /// Solves a given <see cref="Model"/> built with Gurobi 7.0 using Gurobi API.
        /// </summary>
        /// <param name="prioLevel">Priority level for objectives that are merged to a single objective.</param>
        /// <param name="variableValues">A collection of all variables and their potential values.</param>
        /// <returns> <see cref="Solution"/> containing <see cref="Variable"/> with their associated values.</returns>
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            var elapsedModelBuildTime = ModelScope.Current.ModelBuildTime;
            // The execution time runs from the start of the model build, not from this call. For
            // example, 4 s of build plus 6 s of optimization reports 10 s.
            var timeBuildStarted = DateTime.Now - elapsedModelBuildTime;

            // The callback is recreated for every solve, so it sees the current variables and the
            // current Status handlers.
            var callback = new StatusInfoCallback(this._variablesInGurobi.Values, this.Status);
            this._grbModel.SetCallback(callback);

            this.SetStartingValues(variableValues);

            this._grbModel.Update(); //IMPORTANT! this._grbModel.Write() -> otherwise it will happen, that only the last part of the initial model will be written.

            if (ModelScope.Current.ComputeRemovedVariables)
            {
                try
                {
                    Console.WriteLine("Performing presolve of the model to compute set of removed variables...");
                    // Presolve returns a separate reduced model. The names that are missing from
                    // it are the variables that presolve removed.
                    using (var presolvedModel = this._grbModel.Presolve())
                    {
                        var variablesLeftAfterPresolve = presolvedModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName));
                        var variablesRemovedByPresolve = this._grbModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName)).Except(variablesLeftAfterPresolve).ToList();
                        this._model.SetRemovedVariables(variablesRemovedByPresolve);
                    }
                }
                catch (GRBException)
                {
                    Console.WriteLine("Cannot compute set of removed variables. This occurs if the model is infeasible.");
                }
            }

            Console.WriteLine("Optimizing the Model...");
            try
            {
                // Exceptions from Optimize are only printed. The outcome is then decided by the
                // Status attribute read below.
                this._grbModel.Optimize(); // solve
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            var executionTime = DateTime.Now - timeBuildStarted;

            // Status codes are mapped to model and solution status. TimeLimit, NodeLimit,
            // IterationLimit and Interrupted all count as feasible only if a solution can actually
            // be read.
            var solverStatus = (SolverStatus)this._grbModel.Get(GRB.IntAttr.Status);
            SolutionStatus solutionStatus;
            ModelStatus modelStatus;
            switch (solverStatus)
            {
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
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;

                case SolverStatus.NodeLimit:
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;

                case SolverStatus.IterationLimit:
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;

                case SolverStatus.Interrupted:
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;

                default:
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Unknown;
                    break;
            }

            Dictionary<string, double> variableValueResult = null;
            Dictionary<string, double> rhss = null;
            Dictionary<string, double> dualValues = null;
            Objective[] sortedObjectives = null;
            // Values, objective values and duals are read only when a solution exists. Otherwise
            // they stay null.
            if (solutionStatus != SolutionStatus.NoSolutionValues)
            {
                variableValueResult = this._variablesInGurobi.ToDictionary(pair => pair.Key, pair => pair.Value.Get(GRB.DoubleAttr.X));

                if (this._model.Objectives != null && this._model.Objectives.Any())
                {
                    // get objective values together with priority
                    rhss = new Dictionary<string, double>();

                    // This must sort the same way as AddMultipleObjectives, because ObjNumber c is
                    // read as the c-th objective in this order. When objectives are merged, only
                    // the single merged objective is reported.
                    sortedObjectives = this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives
                        ? this._model.Objectives.OrderByDescending(o => o.PriorityLevel).ThenByDescending(o => o.Weight).ThenBy(o => o.Name).ToArray()
                        : new[] { this.GetMergedObjectiveForPriorityLevel(prioLevel, true) };
                    if (sortedObjectives.Skip(1).Any())
                    {
                        var c = 0;
                        foreach (var wobj in sortedObjectives)
                        {
                            // c runs from 0 to the number of objectives minus 1 and must follow
                            // the index that was used when the objectives were added.
                            this._grbModel.Parameters.ObjNumber = c++;
                            try
                            {
                                // The value is multiplied back by NormalizationFactor so that it
                                // has the sign and scale the caller specified. If ObjNVal cannot
                                // be read, the overall ObjVal is used instead.
                                rhss.Add(wobj.Name, this._grbModel.Get(GRB.DoubleAttr.ObjNVal) * wobj.NormalizationFactor);
                            }
                            catch (GRBException)
                            {
                                rhss.Add(wobj.Name, this._grbModel.Get(GRB.DoubleAttr.ObjVal) * wobj.NormalizationFactor);
                            }
                        }
                    }
                    else
                    {
                        rhss.Add(sortedObjectives.Single().Name, this._grbModel.Get(GRB.DoubleAttr.ObjVal) * sortedObjectives.Single().NormalizationFactor);
                    }
                }

                if (this.Configuration != null && this.Configuration.CalculateDuals)
                {
                    this.GetDualValues(out dualValues);
                }
            }

            ConflictingSet conflict = null;
            // The conflict is computed only for infeasible or InfOrUnbd outcomes, and only if
            // ComputeIIS is enabled.
            if (this.Configuration != null && this.Configuration.ComputeIIS &&
                (modelStatus == ModelStatus.InfOrUnbd || modelStatus == ModelStatus.Infeasible))
            {
                conflict = this.ComputeIIS();
            }

            var result = new Solution(this._model, executionTime, modelStatus, solutionStatus, variableValueResult, dualValues, rhss, conflict);

            try
            {
                if (sortedObjectives != null && sortedObjectives.Length > 0)
                {
                    // BestBound is scaled with the factor of the first objective in sorted order.
                    // Any failure while reading the bound leaves BestBound unset.
                    result.BestBound = this._grbModel.Get(GRB.DoubleAttr.ObjBound)
                                       * sortedObjectives[0].NormalizationFactor;
                }
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// Solves a given <see cref="Model"/> built with Gurobi 7.0 using Gurobi API after previously being solved, adding only new constraints and/or variables if necessary.
        /// </summary>
        /// <param name="prioLevel">Priority level for objectives that are merged to a single objective.</param>
        /// <param name="variableValues">A dictionary that assigns each <see cref="Variable"/> its primary value.</param>
        /// <returns><see cref="Solution"/> containing <see cref="Variable"/> with their associated values.</returns>
        protected override Solution ResolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // A resolve runs the same path as a first solve on the native model that is already
            // loaded.
            return this.SolveAdapterSpecific(prioLevel, variableValues);
        }

        /// <summary>
        /// Adds a constraint to the current <see cref="Model"/> created with Gurobi 7.0.
        /// </summary>
        /// <param name="constraint">
        /// A <see cref="Constraint"/> to be added to the Gurobi 7.0 <see cref="Model"/>.
        /// </param>
        [Obsolete("Consider using batch method AddConstraints.")]
        protected void AddConstraint(Constraint constraint)
        {
            // This wraps the single constraint in an array for the batch method.
            this.AddConstraints(new[] { constraint });
        }

        /// <summary>
        /// Adds multiple constraints to the Gurobi model.
        /// </summary>
        /// <param name="constraintsEnumerable">List of constraints.</param>
        protected void AddConstraints(IEnumerable<Constraint> constraintsEnumerable)
        {
            var grbLinConstraints = new List<Tuple<Constraint, GRBLinExpr>>();
            var grbQuadConstraints = new List<Tuple<Constraint, GRBQuadExpr>>();

            // Constraints are translated in parallel. AsOrdered keeps the input order, so the
            // native rows follow the order of the constraints.
            var translatedConstraints = constraintsEnumerable.AsParallel().AsOrdered().Select(
                constraint =>
                    {
                        // A non-linear expression is normalized before translation, so it can
                        // become a GRBQuadExpr.
                        Expression constraintExpression = constraint.Expression.IsLinear
                                                                          ? constraint.Expression
                                                                          : constraint.Expression.Normalize();
                        return Tuple.Create(constraint, this._ev.Visit(constraintExpression));
                    }).ToList();

            foreach (var translatedConstraint in translatedConstraints)
            {
                var constraint = translatedConstraint.Item1;
                GRBExpr nativeExpression = translatedConstraint.Item2;
                GRBQuadExpr quadExpr;
                GRBLinExpr linExpr;

                // A quadratic result is checked first. Expressions that translate to
                // neither kind add no row.
                if ((quadExpr = nativeExpression as GRBQuadExpr) != null)
                {
                    grbQuadConstraints.Add(Tuple.Create(constraint, quadExpr));
                }
                else if ((linExpr = nativeExpression as GRBLinExpr) != null)
                {
                    grbLinConstraints.Add(Tuple.Create(constraint, linExpr));
                }
            }

            if (grbLinConstraints.Any())
            {
                this.AddLinearConstraintBatch(grbLinConstraints);
            }

            // Quadratic constraints are added one at a time after the linear batch.
            foreach (var quadConstraintTuple in grbQuadConstraints)
            {
                this.AddQuadConstraint(quadConstraintTuple.Item1, quadConstraintTuple.Item2);
            }
        }

        // we are inspecting two values: a lower and an upper bound
        private void AddLinearConstraintBatch(List<Tuple<Constraint, GRBLinExpr>> grbLinConstraints)
        {
            // The capacity is twice the number of constraints, since each one yields at most a
            // lower row and an upper row.
            var nativeExpressions = new List<GRBLinExpr>(grbLinConstraints.Count * 2);
            var nativeSigns = new List<char>(grbLinConstraints.Count * 2);
            var nativeRightHandSides = new List<double>(grbLinConstraints.Count * 2);
            var nativeConstraintNames = new List<string>(grbLinConstraints.Count * 2);

            foreach (var tuple in grbLinConstraints)
            {
                var constraint = tuple.Item1;
                var grbLinExpr = tuple.Item2;

                // Each linear constraint becomes up to two native rows that share the same
                // expression. A lower bound of -infinity or an upper bound of +infinity produces
                // no row for that side. For example, constraint "c" with 2 <= expr <= 5 becomes
                // "c_LB" (expr >= 2) and "c_UB" (expr <= 5). An equality with lower = upper = 3
                // also gives two rows, both with right-hand side 3.
                if (!double.IsNegativeInfinity(constraint.LowerBound))
                {
                    nativeExpressions.Add(grbLinExpr);
                    nativeSigns.Add(GRB.GREATER_EQUAL);
                    // A finite lower bound is clamped into [-1e100, 1e100] before it reaches the
                    // solver. For example, a lower bound of 1e300 is sent as 1e100 and one of
                    // -1e300 as -1e100. An infinite lower bound never gets here because the check
                    // above skips it.
                    nativeRightHandSides.Add((Math.Min(Math.Max(constraint.LowerBound, -1e100), 1e100)));
                    // The "_LB" and "_UB" suffixes are what ChangeConstraintLowerBound,
                    // ChangeConstraintUpperBound, RemoveConstraint and ComputeIIS use to find
                    // these rows again. Those methods must change together with this naming.
                    nativeConstraintNames.Add(constraint.Name + "_LB");
                }

                if (!double.IsPositiveInfinity(constraint.UpperBound))
                {
                    nativeExpressions.Add(grbLinExpr);
                    nativeSigns.Add(GRB.LESS_EQUAL);
                    // A finite upper bound is clamped the same way, so 1e300 becomes 1e100.
                    nativeRightHandSides.Add((Math.Max(Math.Min(constraint.UpperBound, 1e100), -1e100)));
                    nativeConstraintNames.Add(constraint.Name + "_UB");
                }
            }

            // All linear rows are added in a single call. The four lists stay index-aligned
            // because every branch above appends to all four of them.
            this._grbModel.AddConstrs(nativeExpressions.ToArray(), nativeSigns.ToArray(), nativeRightHandSides.ToArray(), nativeConstraintNames.ToArray());
        }

        private void AddQuadConstraint(Constraint quadConstraint, GRBQuadExpr quadExpr)
        {
            if (!double.IsNegativeInfinity(quadConstraint.LowerBound))
            {
                this._grbModel.AddQConstr(quadExpr, GRB.GREATER_EQUAL, !double.IsPositiveInfinity(quadConstraint.LowerBound) ? quadConstraint.LowerBound : 1e100, quadConstraint.Name + "_LB");
            }

            if (!double.IsPositiveInfinity(quadConstraint.UpperBound))
            {
                this._grbModel.AddQConstr(quadExpr, GRB.LESS_EQUAL, !double.IsNegativeInfinity(quadConstraint.UpperBound) ? quadConstraint.UpperBound : -1e100, quadConstraint.Name + "_UB");
            }
        }

        private void AddMultipleObjectives(IEnumerable<Objective> objectives)
        {
            // Gurobi 6.5 manual says "The ModelSense attribute can be set to -1 to perform a maximization, or +1 to perform a minimization. A value of 0 is illegal."
            // Furthermore: "Unlike the MPS format, where multiple objective functions are specified by including multiple N rows in the OBJSENSE section, the LP format requires the objective section to begin with either maximize or minimize."
            // Thus, each objective should be handled by weight: maximize => w < 0; Min => w > 0
            // -> ObjectiveSense in normalized Objective is always Min!
            var objArray = objectives.OrderByDescending(o => o.PriorityLevel).ThenByDescending(o => o.Weight).ThenBy(o => o.Name).ToArray();

            if (objArray.Any(o => o.NormalizationFactor < 0))
            {
                Console.WriteLine("INFO: Since Gurobi 7.x does not support Objective(-Stage) specific ModelSense/ObjectiveSense, all Objectives will be converted to ObjectiveSense.Minimize. This may lead to a \"confusing\" log output, since \"max z\" will be converted to \"min -z\" and thus the displayed objective values will have a flipped sign. The same is true for Min-objectives with a negative weight.\r\nAfter a model is solved, the returned Solution object will contain the \"expected\" objective value.");
            }

            // The model sense is always minimize. Maximization is expressed through a negative
            // NormalizationFactor that is multiplied into the expression.
            this._grbModel.ModelSense = GRB.MINIMIZE;

            var multipleObjectives = objArray.Length > 1;

            if (multipleObjectives)
            {
                // NumObj is set only when there is more than one objective. A single objective
                // goes through SetObjective instead.
                this._grbModel.NumObj = objArray.Length;
            }

            for (var i = 0; i < objArray.Length; ++i)
            {
                var currObjective = objArray[i];
                var normalizedObjective = currObjective.Expression.IsLinear ? currObjective.Expression : currObjective.Expression.Normalize();
                // The stored expression is NormalizationFactor * expression. The solver's
                // objective value therefore has to be multiplied by the same factor to get the
                // original value back. For example, with a factor of -1 for "max z", a solver
                // value of -7 is reported as 7.
                var mergedExpression = currObjective.NormalizationFactor * normalizedObjective; // absolute value: will be reflected by weight, direction: minimization (all maximizations will be transfered to minimization via negative weight)
                var grbExpression = this._ev.Visit(mergedExpression);

                // With a single objective this returns during the first iteration, so none of the
                // per-objective attributes below are set.
                if (!multipleObjectives)
                {
                    this._grbModel.SetObjective(grbExpression);
                    this._grbModel.Update();
                    return;
                }

                // ObjNumber selects which objective the ObjN* attributes that follow will write
                // to.
                this._grbModel.Parameters.ObjNumber = i;

                this._grbModel.ObjNName = objArray[i].Name;
                this._grbModel.ObjNPriority = currObjective.PriorityLevel;
                // Only the magnitude of the weight is passed to the solver. The direction is
                // already carried by NormalizationFactor.
                var weight = Math.Abs(currObjective.Weight);
                this._grbModel.ObjNWeight = weight;
                if (currObjective.RelativeTolerance.HasValue)
                {
                    this._grbModel.ObjNRelTol = currObjective.RelativeTolerance.Value;
                }

                if (currObjective.AbsoluteTolerance.HasValue)
                {
                    this._grbModel.ObjNAbsTol = currObjective.AbsoluteTolerance.Value;
                }

                // Multi-objective values are written coefficient by coefficient into ObjN, so only
                // a linear expression can be handled here. A quadratic one throws.
                if (grbExpression.GetType() == typeof(GRBLinExpr))
                {
                    var grbLinExpr = (GRBLinExpr)grbExpression;

                    // Variables absent from this expression must not keep an earlier coefficient
                    // for this objective index.
                    foreach (var knownVariable in this._variablesInGurobi.Values)
                    {
                        knownVariable.ObjN = 0.0;
                    }

                    for (var j = 0; j < grbLinExpr.Size; j++)
                    {
                        var var = grbLinExpr.GetVar(j);
                        var coeff = grbLinExpr.GetCoeff(j);
                        var.ObjN = coeff;
                    }

                    // The constant is taken from the modeling expression because the loop above
                    // copies only the variable terms.
                    this._grbModel.ObjNCon = mergedExpression.Constant;
                }
                else
                {
                    throw new NotSupportedException("Gurobi can only solve multi-objective models with strictly linear objectives natively. If you like to optimize a model with multiple quadratic objectives, please set ModelScope.NativeMultiObjectiveSupport to NativeMultiObjectiveSupport.Unsupported. This can be done by editing the OptimizationConfigSection.");
                }

                // Update is called after each objective so the next ObjNumber change sees the
                // attributes already applied.
                this._grbModel.Update();
            }
        }

        /// <summary>
        /// adds an objective to the gurobi model.
        /// </summary>
        /// <param name="objective">objective to add</param>
        protected override void AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException(nameof(objective));
            }

            // A single objective goes through SetObjective, because only one objective is passed.
            this.AddMultipleObjectives(new[] { objective });
        }

        /// <summary>
        /// adds a variable to the underlying gurobiwrapper.
        /// </summary>
        /// <param name="variable">modeling-framework-variable.</param>
        private void AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            if (this._variablesInGurobi.ContainsKey(variable.Name))
            {
                return;
            }

            this.AddVariables(new[] { variable });
        }

        /// <summary>
        /// adds variables to the underlying gurobiwrapper.
        /// </summary>
        /// <param name="variables">modeling-framework-variables.</param>
        private void AddVariables(IEnumerable<Variable> variables)
        {
            // Names that are already known are skipped, so adding the same variable again has no
            // effect.
            var variableArray = variables.Where(v => !this._variablesInGurobi.ContainsKey(v.Name)).ToArray();
            var lb = new double[variableArray.Length]; // lower bounds
            var ub = new double[variableArray.Length]; // upper bound
            var ty = new char[variableArray.Length]; // variable type
            var na = new string[variableArray.Length];

            for (var i = 0; i < variableArray.Length; i++)
            {
                var v = variableArray[i];
                // A name that appears here despite the filter above means the dictionary changed
                // while this method was running.
                if (this._variablesInGurobi.ContainsKey(v.Name))
                {
                    throw new InvalidOperationException("Variable Name or list of known variables was changed in concurrent thread while adding variables to the native gurobi solver API.");
                }

                lb[i] = v.LowerBound;
                ub[i] = v.UpperBound;
                ty[i] = this.ConvertType(v.Type);
                na[i] = v.Name;
            }

            // The objective coefficients are passed as null. Objectives are set separately.
            var grbVars = this._grbModel.AddVars(lb, ub, null, ty, na);

            for (var i = 0; i < variableArray.Length; i++)
            {
                // grbVars follows the order of na, so each native variable is stored under its own
                // name.
                this._variablesInGurobi.TryAdd(na[i], grbVars[i]);
            }
        }

        /// <summary>
        /// converts an element of <see cref="VariableType"/> to the corresponding Gurobi-representation.
        /// </summary>
        /// <param name="modelingType">modeling-framework-type.</param>
        /// <returns>GVarType the same type as gurobi-wrapper variables have</returns>
        private char ConvertType(VariableType modelingType)
        {
            switch (modelingType)
            {
                case VariableType.Binary:
                    return GRB.BINARY;
                case VariableType.Integer:
                    return GRB.INTEGER;
                case VariableType.Continuous:
                    return GRB.CONTINUOUS;
                default:
                    throw new NotImplementedException("Found unkown variable type in GurobiSolver");
            }
        }

        /// <summary>
        /// Computed conflict detection of Gurobi.
        /// </summary>
        /// <returns>
        /// Set of <see cref="Variable"/> and <see cref="Constraint"/> objects referenced by a grb proof.
        /// </returns>
        private ConflictingSet ComputeIIS()
        {
            try
            {
                this._grbModel.ComputeIIS();

                var constraints = this._grbModel.GetConstrs();
                var inIISFlags = this._grbModel.Get(GRB.IntAttr.IISConstr, constraints);
                var constraintNames = this._grbModel.Get(GRB.StringAttr.ConstrName, constraints);
                var violBuilder = new List<Constraint>(1 + (constraints.Length / 2));
                var violBuilder2 = new List<Constraint>(1 + (constraints.Length / 2));
                for (var i = 0; i < constraints.Length; ++i)
                {
                    // IISConstr is 1 for rows in the irreducible conflict. Every other value is
                    // skipped.
                    if (inIISFlags[i] != 1)
                    {
                        continue;
                    }

                    var constrName = constraintNames[i];
                    var lower = false;
                    var upper = false;
                    // This maps a native row name back to its modeling constraint by stripping the
                    // side suffix. "c_LB" marks only the lower side of "c", and "c_UB" only the
                    // upper side. A name with neither suffix comes from a row that is not split,
                    // so it counts for both sides.
                    if (constrName.EndsWith("_LB"))
                    {
                        // Math.Max keeps the substring length non-negative. A row named exactly
                        // "_LB" maps to the empty name.
                        constrName = constrName.Substring(0, Math.Max(0, constrName.Length - 3));
                        lower = true;
                    }
                    else if (constrName.EndsWith("_UB"))
                    {
                        constrName = constrName.Substring(0, Math.Max(0, constrName.Length - 3));
                        upper = true;
                    }
                    else
                    {
                        lower = upper = true;
                    }

                    var modelConstraint = this._model.GetConstraint(constrName);
                    if (lower)
                    {
                        // The list for lower sides goes into ConflictingSet as the third argument
                        // and the list for upper sides as the fourth. Variables are passed with
                        // upper bounds first and lower bounds second.
                        violBuilder.Add(modelConstraint);
                    }

                    if (upper)
                    {
                        violBuilder2.Add(modelConstraint);
                    }
                }

                // The dictionary is copied to an array once, so the keys and the native variables
                // share one order with the IISLB and IISUB arrays read below.
                var grbVariables = this._variablesInGurobi.ToArray();
                var nativeVariables = grbVariables.Select(kvp => kvp.Value).ToArray();

                var varLbInIIS = this._grbModel.Get(GRB.IntAttr.IISLB, nativeVariables);
                var varUbInIIS = this._grbModel.Get(GRB.IntAttr.IISUB, nativeVariables);
                // These sums are used only to size the lists. Flags are 0 or 1, so the sum is
                // capped at the array length.
                var lbCount = Math.Min(varLbInIIS.Sum(i => i), varLbInIIS.Length);
                var ubCount = Math.Min(varUbInIIS.Sum(i => i), varUbInIIS.Length);
                var varToLb = new List<Variable>(lbCount + 1);
                var varToUb = new List<Variable>(ubCount + 1);

                for (var g = 0; g < grbVariables.Length; ++g)
                {
                    if (varLbInIIS[g] == 1)
                    {
                        varToLb.Add(this._model.GetVariable(grbVariables[g].Key));
                    }

                    if (varUbInIIS[g] == 1)
                    {
                        varToUb.Add(this._model.GetVariable(grbVariables[g].Key));
                    }
                }

                return new ConflictingSet(varToUb, varToLb, violBuilder, violBuilder2, null);
            }
            catch (GRBException)
            {
                // In case the Model isn't infeasible.
                return null;
            }
        }

        private void ConfigureCallbacks()
        {
        }

        /// <summary>
        /// Saves the duals that are returned by the solver to the result.
        /// </summary>
        /// <param name="dualValues">Dictionary mapping Constraint names to dual values.</param>
        private void GetDualValues(out Dictionary<string, double> dualValues)
        {
            dualValues = new Dictionary<string, double>();

            // An LP has constraint duals (Pi) directly. A MIP has no Pi, so the fixed model is
            // solved instead, with its integer variables fixed and presolve off.
            if (this._grbModel.Get(GRB.IntAttr.IsMIP) == 0)
            {
                // LP solve
                foreach (var cnstr in this._grbModel.GetConstrs())
                {
                    dualValues.Add(cnstr.Get(GRB.StringAttr.ConstrName), cnstr.Get(GRB.DoubleAttr.Pi));
                }

                return;
            }

            // MIP solve
            if (this._model.Variables.Any(v => v.Type == VariableType.Continuous))
            {
                using (var fixedWithIntValues = this._grbModel.FixedModel())
                {
                    fixedWithIntValues.GetEnv().Set(GRB.IntParam.Presolve, 0);
                    fixedWithIntValues.Optimize();
                    foreach (var cnstr in fixedWithIntValues.GetConstrs())
                    {
                        try
                        {
                            // Rows whose Pi cannot be read are left out of the result.
                            dualValues.Add(cnstr.Get(GRB.StringAttr.ConstrName), cnstr.Get(GRB.DoubleAttr.Pi));
                        }
                        catch (GRBException)
                        {
                            // ignored
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get Status for early ModelStatus and SolutionStatus.
        /// </summary>
        /// <param name="modelStatus"> The new computed ModelStatus</param>
        /// <returns>
        /// Returns the SolutionStatus
        /// </returns>
        private SolutionStatus GetInterruptedSolutionStatus(out ModelStatus modelStatus)
        {
            try
            {
                // Reading X succeeds only if the solver holds a solution. An exception, including
                // one from First() on an empty dictionary, means an interrupted run without
                // solution values.
                var firstVariable = this._variablesInGurobi.First();
                firstVariable.Value.Get(GRB.DoubleAttr.X);
                modelStatus = ModelStatus.Feasible;
                return SolutionStatus.Feasible;
            }
            catch (Exception)
            {
                modelStatus = ModelStatus.Unknown;
                return SolutionStatus.NoSolutionValues;
            }
        }

        /// <summary>
        /// Sets the new starting values for the initial solutations state.
        /// </summary>
        /// <param name="variableValues">A dictionary that assigns each <see cref="Variable"/> its primary value.</param>
        private void SetStartingValues(IDictionary<Variable, double> variableValues)
        {
            if (variableValues == null)
            {
                return;
            }

            foreach (var variableValuePair in variableValues)
            {
                try
                {
                    // Start values for variables that are unknown or cannot be set are skipped
                    // without an error.
                    this._variablesInGurobi[variableValuePair.Key.Name].Set(GRB.DoubleAttr.Start, variableValuePair.Value);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Set Gurobi-parameters according to our own parameters. Try to keep the number of invocations of Get* and Set* methods in Gurobi as small as possible!
        /// </summary>
        private void SetRefManSolverConfiguration()
        {
            // The environment is fetched once and reused, which keeps Get and Set calls to a
            // minimum. Each parameter is set only when configured, so unset values keep the
            // solver's defaults.
            var env = this._grbModel.GetEnv();

            // setting continuous parameters
            if (this.Configuration.BarIterLimit.HasValue)
            {
                env.Set(GRB.IntParam.BarIterLimit, this.Configuration.BarIterLimit.Value);
            }

            if (this.Configuration.Cutoff.HasValue)
            {
                env.Set(GRB.DoubleParam.Cutoff, this.Configuration.Cutoff.Value);
            }

            if (this.Configuration.IterationLimit.HasValue)
            {
                env.Set(GRB.DoubleParam.IterationLimit, this.Configuration.IterationLimit.Value);
            }

            if (this.Configuration.NodeLimit.HasValue)
            {
                env.Set(GRB.DoubleParam.NodeLimit, this.Configuration.NodeLimit.Value);
            }

            if (this.Configuration.SolutionLimit.HasValue)
            {
                env.Set(GRB.IntParam.SolutionLimit, this.Configuration.SolutionLimit.Value);
            }

            if (this.Configuration.BestObjStop.HasValue)
            {
                env.Set(GRB.DoubleParam.BestObjStop, this.Configuration.BestObjStop.Value);
            }

            if (this.Configuration.BestBdStop.HasValue)
            {
                env.Set(GRB.DoubleParam.BestBdStop, this.Configuration.BestBdStop.Value);
            }

            // setting continuous tolerances
            if (this.Configuration.BarConvTol.HasValue)
            {
                env.Set(GRB.DoubleParam.BarConvTol, this.Configuration.BarConvTol.Value);
            }

            if (this.Configuration.BarQCPConvTol.HasValue)
            {
                env.Set(GRB.DoubleParam.BarQCPConvTol, this.Configuration.BarQCPConvTol.Value);
            }

            if (this.Configuration.FeasibilityTol.HasValue)
            {
                env.Set(GRB.DoubleParam.FeasibilityTol, this.Configuration.FeasibilityTol.Value);
            }

            if (this.Configuration.IntFeasTol.HasValue)
            {
                env.Set(GRB.DoubleParam.IntFeasTol, this.Configuration.IntFeasTol.Value);
            }

            if (this.Configuration.MarkowitzTol.HasValue)
            {
                env.Set(GRB.DoubleParam.MarkowitzTol, this.Configuration.MarkowitzTol.Value);
            }

            if (this.Configuration.OptimalityTol.HasValue)
            {
                env.Set(GRB.DoubleParam.OptimalityTol, this.Configuration.OptimalityTol.Value);
            }

            if (this.Configuration.PSDTol.HasValue)
            {
                env.Set(GRB.DoubleParam.PSDTol, this.Configuration.PSDTol.Value);
            }

            // setting continuous simplex
            if (this.Configuration.InfUnbdInfo.HasValue)
            {
                env.Set(GRB.IntParam.InfUnbdInfo, this.Configuration.InfUnbdInfo.Value ? 1 : 0);
            }

            if (this.Configuration.NormAdjust.HasValue)
            {
                env.Set(GRB.IntParam.NormAdjust, this.Configuration.NormAdjust.Value);
            }

            if (this.Configuration.ObjScale.HasValue)
            {
                env.Set(GRB.DoubleParam.ObjScale, this.Configuration.ObjScale.Value);
            }

            if (this.Configuration.PerturbValue.HasValue)
            {
                env.Set(GRB.DoubleParam.PerturbValue, this.Configuration.PerturbValue.Value);
            }

            if (this.Configuration.Quad.HasValue)
            {
                env.Set(GRB.IntParam.Quad, this.Configuration.Quad.Value);
            }

            if (this.Configuration.ScaleFlag.HasValue)
            {
                env.Set(GRB.IntParam.ScaleFlag, this.Configuration.ScaleFlag.Value);
            }

            if (this.Configuration.Sifting.HasValue)
            {
                env.Set(GRB.IntParam.Sifting, this.Configuration.Sifting.Value);
            }

            if (this.Configuration.SiftMethod.HasValue)
            {
                env.Set(GRB.IntParam.SiftMethod, this.Configuration.SiftMethod.Value);
            }

            if (this.Configuration.SimplexPricing.HasValue)
            {
                env.Set(GRB.IntParam.SimplexPricing, this.Configuration.SimplexPricing.Value);
            }

            // setting continuous barrier
            if (this.Configuration.BarCorrectors.HasValue)
            {
                env.Set(GRB.IntParam.BarCorrectors, this.Configuration.BarCorrectors.Value);
            }

            if (this.Configuration.BarHomogeneous.HasValue)
            {
                env.Set(GRB.IntParam.BarHomogeneous, this.Configuration.BarHomogeneous.Value);
            }

            if (this.Configuration.BarOrder.HasValue)
            {
                env.Set(GRB.IntParam.BarOrder, this.Configuration.BarOrder.Value);
            }

            // setting continuous crossover / final
            if (this.Configuration.Crossover.HasValue)
            {
                env.Set(GRB.IntParam.Crossover, this.Configuration.Crossover.Value);
            }

            if (this.Configuration.CrossoverBasis.HasValue)
            {
                env.Set(GRB.IntParam.CrossoverBasis, this.Configuration.CrossoverBasis.Value ? 1 : 0);
            }

            // QCP-related parameter
            if (this.Configuration.QCPDual.HasValue)
            {
                env.Set(GRB.IntParam.QCPDual, this.Configuration.QCPDual.Value ? 1 : 0);
            }

            // setting continuous concurrent
            if (this.Configuration.BranchDir.HasValue)
            {
                env.Set(GRB.IntParam.BranchDir, this.Configuration.BranchDir.Value);
            }

            if (this.Configuration.DegenMoves.HasValue)
            {
                env.Set(GRB.IntParam.DegenMoves, this.Configuration.DegenMoves.Value);
            }

            // set distributed solver parameters.
            if (this.Configuration.ConcurrentJobs.HasValue)
            {
                env.Set(GRB.IntParam.ConcurrentJobs, this.Configuration.ConcurrentJobs.Value);
            }

            if (this.Configuration.ConcurrentMIP.HasValue)
            {
                env.Set(GRB.IntParam.ConcurrentMIP, this.Configuration.ConcurrentMIP.Value);
            }

            // setting MIP parameter
            if (this.Configuration.Disconnected.HasValue)
            {
                env.Set(GRB.IntParam.Disconnected, this.Configuration.Disconnected.Value);
            }

            if (this.Configuration.DistributedMIPJobs.HasValue)
            {
                env.Set(GRB.IntParam.DistributedMIPJobs, this.Configuration.DistributedMIPJobs.Value);
            }

            if (this.Configuration.Heuristics.HasValue)
            {
                env.Set(GRB.DoubleParam.Heuristics, this.Configuration.Heuristics.Value);
            }

            if (this.Configuration.ImproveStartGap.HasValue)
            {
                env.Set(GRB.DoubleParam.ImproveStartGap, this.Configuration.ImproveStartGap.Value);
            }

            if (this.Configuration.ImproveStartNodes.HasValue)
            {
                env.Set(GRB.DoubleParam.ImproveStartNodes, this.Configuration.ImproveStartNodes.Value);
            }

            if (this.Configuration.ImproveStartTime.HasValue)
            {
                env.Set(GRB.DoubleParam.ImproveStartTime, this.Configuration.ImproveStartTime.Value);
            }

            if (this.Configuration.MinRelNodes.HasValue)
            {
                env.Set(GRB.IntParam.MinRelNodes, this.Configuration.MinRelNodes.Value);
            }

            if (this.Configuration.MIPFocus.HasValue)
            {
                env.Set(GRB.IntParam.MIPFocus, this.Configuration.MIPFocus.Value);
            }

            if (this.Configuration.MIQCPMethod.HasValue)
            {
                env.Set(GRB.IntParam.MIQCPMethod, this.Configuration.MIQCPMethod.Value);
            }

            if (this.Configuration.NodefileDir != null)
            {
                env.Set(GRB.StringParam.NodefileDir, this.Configuration.NodefileDir);
            }

            if (this.Configuration.NodefileStart.HasValue)
            {
                env.Set(GRB.DoubleParam.NodefileStart, this.Configuration.NodefileStart.Value);
            }

            if (this.Configuration.NodeMethod.HasValue)
            {
                env.Set(GRB.IntParam.NodeMethod, this.Configuration.NodeMethod.Value);
            }

            if (this.Configuration.PumpPasses.HasValue)
            {
                env.Set(GRB.IntParam.PumpPasses, this.Configuration.PumpPasses.Value);
            }

            if (this.Configuration.RINS.HasValue)
            {
                env.Set(GRB.IntParam.RINS, this.Configuration.RINS.Value);
            }

            if (this.Configuration.SolutionNumber.HasValue)
            {
                env.Set(GRB.IntParam.SolutionNumber, this.Configuration.SolutionNumber.Value);
            }

            if (this.Configuration.SubMIPNodes.HasValue)
            {
                env.Set(GRB.IntParam.SubMIPNodes, this.Configuration.SubMIPNodes.Value);
            }

            if (this.Configuration.Symmetry.HasValue)
            {
                env.Set(GRB.IntParam.Symmetry, this.Configuration.Symmetry.Value);
            }

            if (this.Configuration.VarBranch.HasValue)
            {
                env.Set(GRB.IntParam.VarBranch, this.Configuration.VarBranch.Value);
            }

            if (this.Configuration.ZeroObjNodes.HasValue)
            {
                env.Set(GRB.IntParam.ZeroObjNodes, this.Configuration.ZeroObjNodes.Value);
            }

            // setting tuning parameters
            if (this.Configuration.TuneCriterion.HasValue)
            {
                env.Set(GRB.IntParam.TuneCriterion, this.Configuration.TuneCriterion.Value);
            }

            if (this.Configuration.TuneJobs.HasValue)
            {
                env.Set(GRB.IntParam.TuneJobs, this.Configuration.TuneJobs.Value);
            }

            if (this.Configuration.TuneOutput.HasValue)
            {
                env.Set(GRB.IntParam.TuneOutput, this.Configuration.TuneOutput.Value);
            }

            if (this.Configuration.TuneResults.HasValue)
            {
                env.Set(GRB.IntParam.TuneResults, this.Configuration.TuneResults.Value);
            }

            if (this.Configuration.TuneTimeLimit.HasValue)
            {
                env.Set(GRB.DoubleParam.TuneTimeLimit, this.Configuration.TuneTimeLimit.Value);
            }

            if (this.Configuration.TuneTrials.HasValue)
            {
                env.Set(GRB.IntParam.TuneTrials, this.Configuration.TuneTrials.Value);
            }

            // setting solution pool
            if (this.Configuration.PoolSearchMode.HasValue)
            {
                env.Set(GRB.IntParam.PoolSearchMode, this.Configuration.PoolSearchMode.Value);
            }

            if (this.Configuration.PoolGap.HasValue)
            {
                env.Set(GRB.DoubleParam.PoolGap, this.Configuration.PoolGap.Value);
            }

            if (this.Configuration.PoolSolutions.HasValue)
            {
                env.Set(GRB.IntParam.PoolSolutions, this.Configuration.PoolSolutions.Value);
            }

            // MIP cuts
            if (this.Configuration.Cuts.HasValue)
            {
                env.Set(GRB.IntParam.Cuts, this.Configuration.Cuts.Value);
            }

            if (this.Configuration.CliqueCuts.HasValue)
            {
                env.Set(GRB.IntParam.CliqueCuts, this.Configuration.CliqueCuts.Value);
            }

            if (this.Configuration.CoverCuts.HasValue)
            {
                env.Set(GRB.IntParam.CoverCuts, this.Configuration.CoverCuts.Value);
            }

            if (this.Configuration.FlowCoverCuts.HasValue)
            {
                env.Set(GRB.IntParam.FlowCoverCuts, this.Configuration.FlowCoverCuts.Value);
            }

            if (this.Configuration.FlowPathCuts.HasValue)
            {
                env.Set(GRB.IntParam.FlowPathCuts, this.Configuration.FlowPathCuts.Value);
            }

            if (this.Configuration.GUBCoverCuts.HasValue)
            {
                env.Set(GRB.IntParam.GUBCoverCuts, this.Configuration.GUBCoverCuts.Value);
            }

            if (this.Configuration.ImpliedCuts.HasValue)
            {
                env.Set(GRB.IntParam.ImpliedCuts, this.Configuration.ImpliedCuts.Value);
            }

            if (this.Configuration.MIPSepCuts.HasValue)
            {
                env.Set(GRB.IntParam.MIPSepCuts, this.Configuration.MIPSepCuts.Value);
            }

            if (this.Configuration.MIRCuts.HasValue)
            {
                env.Set(GRB.IntParam.MIRCuts, this.Configuration.MIRCuts.Value);
            }

            if (this.Configuration.StrongCGCuts.HasValue)
            {
                env.Set(GRB.IntParam.StrongCGCuts, this.Configuration.StrongCGCuts.Value);
            }

            if (this.Configuration.ModKCuts.HasValue)
            {
                env.Set(GRB.IntParam.ModKCuts, this.Configuration.ModKCuts.Value);
            }

            if (this.Configuration.NetworkCuts.HasValue)
            {
                env.Set(GRB.IntParam.NetworkCuts, this.Configuration.NetworkCuts.Value);
            }

            if (this.Configuration.ProjImpliedCuts.HasValue)
            {
                env.Set(GRB.IntParam.ProjImpliedCuts, this.Configuration.ProjImpliedCuts.Value);
            }

            if (this.Configuration.SubMIPCuts.HasValue)
            {
                env.Set(GRB.IntParam.SubMIPCuts, this.Configuration.SubMIPCuts.Value);
            }

            if (this.Configuration.ZeroHalfCuts.HasValue)
            {
                env.Set(GRB.IntParam.ZeroHalfCuts, this.Configuration.ZeroHalfCuts.Value);
            }

            // MIP cutting limits
            if (this.Configuration.InfProofCuts.HasValue)
            {
                env.Set(GRB.IntParam.InfProofCuts, this.Configuration.InfProofCuts.Value);
            }

            if (this.Configuration.CutAggPasses.HasValue)
            {
                env.Set(GRB.IntParam.CutAggPasses, this.Configuration.CutAggPasses.Value);
            }

            if (this.Configuration.CutPasses.HasValue)
            {
                env.Set(GRB.IntParam.CutPasses, this.Configuration.CutPasses.Value);
            }

            if (this.Configuration.GomoryPasses.HasValue)
            {
                env.Set(GRB.IntParam.GomoryPasses, this.Configuration.GomoryPasses.Value);
            }

            // MIP distributed solution
            if (this.Configuration.WorkerPassword != null)
            {
                env.Set(GRB.StringParam.WorkerPassword, this.Configuration.WorkerPassword);
            }

            if (this.Configuration.WorkerPool != null)
            {
                env.Set(GRB.StringParam.WorkerPool, this.Configuration.WorkerPool);
            }

            if (this.Configuration.WorkerPort.HasValue)
            {
                env.Set(GRB.IntParam.WorkerPort, this.Configuration.WorkerPort.Value);
            }

            // Other Gurobi Environment parameters
            if (this.Configuration.AggFill.HasValue)
            {
                env.Set(GRB.IntParam.AggFill, this.Configuration.AggFill.Value);
            }

            if (this.Configuration.Aggregate.HasValue)
            {
                env.Set(GRB.IntParam.Aggregate, this.Configuration.Aggregate.Value ? 1 : 0);
            }

            if (this.Configuration.DisplayInterval.HasValue)
            {
                env.Set(GRB.IntParam.DisplayInterval, this.Configuration.DisplayInterval.Value);
            }

            if (this.Configuration.DualReductions.HasValue)
            {
                env.Set(GRB.IntParam.DualReductions, this.Configuration.DualReductions.Value ? 1 : 0);
            }

            if (this.Configuration.FeasRelaxBigM.HasValue)
            {
                env.Set(GRB.DoubleParam.FeasRelaxBigM, this.Configuration.FeasRelaxBigM.Value);
            }

            if (this.Configuration.IISMethod.HasValue)
            {
                env.Set(GRB.IntParam.IISMethod, this.Configuration.IISMethod.Value);
            }

            if (this.Configuration.LazyConstraints.HasValue)
            {
                env.Set(GRB.IntParam.LazyConstraints, this.Configuration.LazyConstraints.Value ? 1 : 0);
            }

            if (this.Configuration.LogToConsole.HasValue)
            {
                env.Set(GRB.IntParam.LogToConsole, this.Configuration.LogToConsole.Value ? 1 : 0);
            }

            if (this.Configuration.Method.HasValue)
            {
                env.Set(GRB.IntParam.Method, this.Configuration.Method.Value);
            }

            if (this.Configuration.MultiObjMethod.HasValue)
            {
                env.Set(GRB.IntParam.MultiObjMethod, this.Configuration.MultiObjMethod.Value);
            }

            if (this.Configuration.MultiObjPre.HasValue)
            {
                env.Set(GRB.IntParam.MultiObjPre, this.Configuration.MultiObjPre.Value);
            }

            if (this.Configuration.NumericFocus.HasValue)
            {
                env.Set(GRB.IntParam.NumericFocus, this.Configuration.NumericFocus.Value);
            }

            if (this.Configuration.OutputFlag.HasValue)
            {
                env.Set(GRB.IntParam.OutputFlag, this.Configuration.OutputFlag.Value ? 1 : 0);
            }

            if (this.Configuration.PreCrush.HasValue)
            {
                env.Set(GRB.IntParam.PreCrush, this.Configuration.PreCrush.Value ? 1 : 0);
            }

            if (this.Configuration.PreDepRow.HasValue)
            {
                env.Set(GRB.IntParam.PreDepRow, this.Configuration.PreDepRow.Value);
            }

            if (this.Configuration.PreDual.HasValue)
            {
                env.Set(GRB.IntParam.PreDual, this.Configuration.PreDual.Value);
            }

            if (this.Configuration.PreMIQCPForm.HasValue)
            {
                env.Set(GRB.IntParam.PreMIQCPForm, this.Configuration.PreMIQCPForm.Value);
            }

            if (this.Configuration.PrePasses.HasValue)
            {
                env.Set(GRB.IntParam.PrePasses, this.Configuration.PrePasses.Value);
            }

            if (this.Configuration.PreQLinearize.HasValue)
            {
                env.Set(GRB.IntParam.PreQLinearize, this.Configuration.PreQLinearize.Value);
            }

            if (this.Configuration.Presolve.HasValue)
            {
                env.Set(GRB.IntParam.Presolve, this.Configuration.Presolve.Value);
            }

            if (this.Configuration.PreSOS1BigM.HasValue)
            {
                env.Set(GRB.DoubleParam.PreSOS1BigM, this.Configuration.PreSOS1BigM.Value);
            }

            if (this.Configuration.PreSOS2BigM.HasValue)
            {
                env.Set(GRB.DoubleParam.PreSOS2BigM, this.Configuration.PreSOS2BigM.Value);
            }

            if (this.Configuration.PreSparsify.HasValue)
            {
                env.Set(GRB.IntParam.PreSparsify, this.Configuration.PreSparsify.Value);
            }

            if (this.Configuration.Record.HasValue)
            {
                env.Set(GRB.IntParam.Record, this.Configuration.Record.Value ? 1 : 0);
            }

            if (this.Configuration.ResultFile != null)
            {
                env.Set(GRB.StringParam.ResultFile, this.Configuration.ResultFile);
            }

            if (this.Configuration.Seed.HasValue)
            {
                env.Set(GRB.IntParam.Seed, this.Configuration.Seed.Value);
            }

            if (this.Configuration.Threads.HasValue)
            {
                env.Set(GRB.IntParam.Threads, this.Configuration.Threads.Value);
            }

            if (this.Configuration.UpdateMode.HasValue)
            {
                env.Set(GRB.IntParam.UpdateMode, this.Configuration.UpdateMode.Value ? 1 : 0);
            }
        }

        #endregion

        #region methods concerning external access

        /// <summary>
        /// Gets the model that is currently handled by this solver.
        /// </summary>
        Model ICanManipulateANativeSolver.CurrentModel => this.CurrentModel;

        #endregion
    }
}
