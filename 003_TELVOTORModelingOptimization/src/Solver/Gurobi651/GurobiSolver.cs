/*
 * Turns a model of variables, constraints, one merged objective and SOS sets into a Gurobi model,
 * solves it, and turns Gurobi's status, values, duals and conflict set back into a Solution.
 * BuildSolverModelAdapterSpecific creates a fresh GRBModel from _model by adding variables first,
 * then the objective, the constraints and the SOS sets. SetConfigurationAdapterSpecific writes the
 * configuration into that GRBModel's environment, so it needs a built model. Each model constraint
 * becomes up to two Gurobi rows whose names end in _LB and _UB. Bound changes, constraint removal
 * and IIS mapping find rows through those names. _variablesInGurobi maps model variable names to
 * Gurobi variables and is shared by the expression visitor, the edit methods and the result
 * reading.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi651
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using global::Gurobi;

    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Interfaces;
    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

    using SolverStatus = TELVOTOR.Modeling.Optimization.Solver.Gurobi.SolverStatus;
    using SOSHandling = global::Optimization.Configuration.SOSHandling;

    /// <summary>
    /// Solver adapter for Gurobi 6.51.
    /// </summary>
    [SolverAttribute(SolverName = "Gurobi", Version = "6.51", SolverConfiguration = typeof(GurobiSolverConfiguration))]
    public class GurobiSolver : GenericSolverBase<GurobiSolverConfiguration>, ICanManipulateANativeSolver, IDisposable, IStatus<StatusInfo>
    {
        /// <summary>
        /// Created once in the constructor and kept for the solver's lifetime. Each GRBModel built
        /// from it is disposed and replaced on every build, while this environment is disposed only
        /// in Dispose(true).
        /// </summary>
        private GRBEnv _gurobiEnvironment;

        /// <summary>
        /// The native model built from _model. It is null until the first build and again after
        /// ClearLastModel, and it is replaced on every build.
        /// </summary>
        private GRBModel _grbModel;

        /// <summary>
        /// Keyed by the model variable's Name, which is also passed to Gurobi as the variable name.
        /// Edits, SOS sets, start values and solution extraction all use these keys, so a name that
        /// is missing here makes those lookups throw KeyNotFoundException.
        /// </summary>
        private Dictionary<string, GRBVar> _variablesInGurobi;

        /// <summary>
        /// Translates model expressions into Gurobi expressions over the variables in
        /// _variablesInGurobi. It is built only after all variables have been added, so
        /// AddConstraint and AddObjective can only be used after a build.
        /// </summary>
        private GRBExprVisitor _ev;

        /// <summary>
        /// Initializes a new instance of the <see cref="GurobiSolver"/> class.
        /// </summary>
        /// <param name="configuration">The solver configuration. A default configuration is used if <c>null</c>.</param>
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
                SOSHandling.Native,
                SOSHandling.Native,
                SOSHandling.Emulated,
                TriviallyFeasibleConstraintHandling.Native)
        {
            // The ISV overload of GRBEnv is used only when both names are set. If either one is
            // null, the default environment is created instead.
            if (Configuration.IsvName != null && Configuration.ApplicationName != null)
            {
                _gurobiEnvironment = new GRBEnv(null, Configuration.IsvName, Configuration.ApplicationName, 0, string.Empty);
                return;
            }

            _gurobiEnvironment = new GRBEnv();
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="GurobiSolver"/> class.
        /// </summary>
        ~GurobiSolver()
        {
            // Dispose(true) is called from the finalizer, and any exception is swallowed. An
            // exception escaping a finalizer would end the process.
            try
            {
                Dispose(true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Raised with status information while the solver is running.
        /// </summary>
        public event Action<StatusInfo> Status;

        /// <inheritdoc />
        Model ICanManipulateANativeSolver.CurrentModel => CurrentModel;

        /// <inheritdoc />
        public override void Abort()
        {
            // Terminate asks a running Optimize to stop. When no model has been built yet, the
            // null check turns the call into a no-op.
            _grbModel?.Terminate();
        }

        /// <summary>
        /// Changes the lower bound of the constraint with the given name.
        /// </summary>
        /// <param name="name">The name of the constraint.</param>
        /// <param name="lowerbound">The new lower bound.</param>
        public void ChangeConstraintLowerBound(string name, double lowerbound)
        {
            // Whitespace-only names are rejected as well, even though the exception type says
            // null.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            // Only _model is checked here, while the lookup below goes through _grbModel.
            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            // _busyLock serialises this edit with builds, solves and the other edit methods.
            lock (_busyLock)
            {
                try
                {
                    // The model constraint's lower bound lives in the Gurobi row named name +
                    // "_LB" as its right-hand side. For a model constraint "c1" with bounds [2,
                    // 5], calling this with 3 turns row "c1_LB" into expr >= 3. Single throws
                    // InvalidOperationException when no such row exists, for example when the
                    // lower bound was -infinity and no row was added.
                    _grbModel.GetConstrs()
                        .Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                        .Where(a => a.internalname.Equals(name + "_LB"))
                        .Select(a => a.c)
                        .Single()
                        .Set(GRB.DoubleAttr.RHS, lowerbound);
                }
                finally
                {
                    // Gurobi queues attribute changes until Update. Running it in finally applies
                    // whatever was queued even when the lookup threw.
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the upper bound of the constraint with the given name.
        /// </summary>
        /// <param name="name">The name of the constraint.</param>
        /// <param name="upperbound">The new upper bound.</param>
        public void ChangeConstraintUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // This mirrors the lower-bound change, but on the row named name + "_UB". For
                    // example, row "c1_UB" becomes expr <= upperbound. A constraint added with an
                    // upper bound of +infinity has no such row, so Single throws.
                    _grbModel.GetConstrs()
                        .Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                        .Where(a => a.internalname.Equals(name + "_UB"))
                        .Select(a => a.c)
                        .Single()
                        .Set(GRB.DoubleAttr.RHS, upperbound);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <inheritdoc />
        public override void ClearLastModel()
        {
            // This runs under the same lock as the edit methods, so no edit can see the
            // half-cleared state.
            lock (_busyLock)
            {
                _model = null;
                // Reset discards the solution information stored in the Gurobi model before the
                // reference is dropped.
                _grbModel.Reset();
                _grbModel = null;
                // An empty map replaces the old one, so the name-based edit methods find nothing
                // from the cleared model.
                _variablesInGurobi = new Dictionary<string, GRBVar>();
                // The cached merged objectives are cleared so the next build merges the objectives
                // again.
                CachedMergedObjectives = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// Returns the variable values of the n-th solution found by the solver.
        /// </summary>
        /// <param name="n">The number of the solution.</param>
        /// <returns>The variable values by variable name.</returns>
        public Dictionary<string, double> GetSubOptimalSolution(int n)
        {
            // SolCount is the number of solutions Gurobi kept, and n counts from zero. For
            // example, with SolCount 3 the valid values of n are 0, 1 and 2, and n = 3 throws.
            var solutionCount = _grbModel.Get(GRB.IntAttr.SolCount);
            if (solutionCount <= n)
            {
                throw new ArgumentException("There are only " + solutionCount + " solutions. Can't query solution with number " + n);
            }

            // Xn reports the values of the solution selected by SolutionNumber, so that parameter
            // has to be set on the model's environment before Xn is read. The setting stays in
            // place afterwards, as does the one applied from the configuration.
            _grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, n);
            // The values are read for every variable that this adapter added.
            return _variablesInGurobi.ToDictionary(pair => pair.Key, pair => pair.Value.Get(GRB.DoubleAttr.Xn));
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.AddConstraint(Constraint constraint)
        {
            if (constraint == null)
            {
                throw new ArgumentNullException(nameof(constraint));
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // This goes to the protected AddConstraint, which uses _ev and therefore needs
                    // an earlier build.
                    AddConstraint(constraint);
                }
                finally
                {
                    _grbModel.Update();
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

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // The protected AddObjective replaces the current Gurobi objective instead of
                    // adding to it.
                    AddObjective(objective);
                }
                finally
                {
                    _grbModel.Update();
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

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // A variable whose name is already in _variablesInGurobi is skipped without an
                    // error.
                    AddVariable(variable);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.AddVariables(IEnumerable<Variable> variables)
        {
            lock (_busyLock)
            {
                // This line is printed on every call.
                Console.WriteLine("TODO: Support Batch-Adding in Gurobi 6.51");
                // The collection may be sorted first when deterministic mode is on. Each item then
                // goes through the single-item method, which checks it, locks again and calls
                // Update. C# lock is re-entrant for the same thread, so taking the lock again
                // cannot deadlock.
                foreach (var variable in ExtensionMethods.SortValuesIfDeterministicModeEnabled(variables))
                {
                    ((ICanManipulateANativeSolver)this).AddVariable(variable);
                }
            }
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.AddConstraints(IEnumerable<Constraint> constraints)
        {
            lock (_busyLock)
            {
                Console.WriteLine("TODO: Support Batch-Adding in Gurobi 6.51");
                // Constraints are added one at a time through the single-item method, in the same
                // way and with the same checks and Update per item.
                foreach (var constraint in ExtensionMethods.SortValuesIfDeterministicModeEnabled(constraints))
                {
                    ((ICanManipulateANativeSolver)this).AddConstraint(constraint);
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

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // Only the variable's bound attribute changes. The variable type is left
                    // alone, even when the new bound leaves [0, 1] for a binary variable.
                    _variablesInGurobi[name].Set(GRB.DoubleAttr.LB, lowerbound);
                }
                finally
                {
                    _grbModel.Update();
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

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // A name missing from _variablesInGurobi throws KeyNotFoundException here, and
                    // the finally block still calls Update.
                    var gurobiVariable = _variablesInGurobi[name];
                    char variableType;
                    // The current bounds are checked only when the target type is neither
                    // Continuous nor Integer. For example, Binary on a variable with bounds [0, 1]
                    // gives GRB.BINARY, while Binary on bounds [0, 3] falls back to GRB.INTEGER.
                    if (targetType == VariableType.Continuous)
                    {
                        variableType = GRB.CONTINUOUS;
                    }
                    else if (targetType == VariableType.Integer)
                    {
                        // Other targets get the binary type in the branch below only when both
                        // current bounds already lie in [0, 1].
                        variableType = GRB.INTEGER;
                    }
                    else if (ExtensionMethods.IsInRange(gurobiVariable.Get(GRB.DoubleAttr.LB), 0d, 1d)
                             && ExtensionMethods.IsInRange(gurobiVariable.Get(GRB.DoubleAttr.UB), 0d, 1d))
                    {
                        variableType = GRB.BINARY;
                    }
                    else
                    {
                        variableType = GRB.INTEGER;
                    }

                    gurobiVariable.Set(GRB.CharAttr.VType, variableType);
                }
                finally
                {
                    _grbModel.Update();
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

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // This changes only the Gurobi variable's upper bound. The model-side Variable
                    // object is not touched by this method.
                    _variablesInGurobi[name].Set(GRB.DoubleAttr.UB, upperbound);
                }
                finally
                {
                    _grbModel.Update();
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

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                // The override below repeats the checks and takes the lock again, which the same
                // thread is allowed to do.
                RemoveConstraint(name);
            }
        }

        /// <inheritdoc />
        protected override void RemoveConstraint(string name)
        {
            // This throws ArgumentException, whereas the explicit interface method throws
            // ArgumentNullException for the same input.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("String \"name\" must not be null, empty, or whitespace.", nameof(name));
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // Up to three rows may belong to one name: the row with the exact name, plus
                    // the _UB and _LB rows that AddConstraint creates. When no row matches,
                    // nothing is removed and no error is raised.
                    var nameUb = name + "_UB";
                    var nameLb = name + "_LB";
                    // GetConstrs returns an array that is fetched once when the loop starts.
                    // Removals are queued until Update, so removing while enumerating does not
                    // change the rows being filtered.
                    var constraintsToRemove = _grbModel.GetConstrs()
                        .Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                        .Where(a => a.internalname == name || a.internalname == nameUb || a.internalname == nameLb)
                        .Select(a => a.c);
                    foreach (var constraint in constraintsToRemove)
                    {
                        _grbModel.Remove(constraint);
                    }
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <inheritdoc />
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
                    // Clearing the objective means setting a constant zero objective. The model
                    // keeps its constraints, but every feasible point then counts as optimal.
                    _grbModel.SetObjective(new GRBLinExpr(0d));
                }
                finally
                {
                    _grbModel.Update();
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

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // The lookup uses Gurobi's own variable names, not the dictionary, and First
                    // throws InvalidOperationException when no variable has this name.
                    var gurobiVariable = _grbModel.GetVars().First(x => x.Get(GRB.StringAttr.VarName) == name);
                    _grbModel.Remove(gurobiVariable);
                    // The dictionary entry is removed too, so later solution reads and AddVariable
                    // calls no longer see the variable.
                    _variablesInGurobi.Remove(name);
                }
                finally
                {
                    _grbModel.Update();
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

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    int sosType;
                    // SOS types other than S1 and S2 return without adding anything. The finally
                    // block still runs Update.
                    if (type == SOSType.S1)
                    {
                        sosType = GRB.SOS_TYPE1;
                    }
                    else if (type == SOSType.S2)
                    {
                        sosType = GRB.SOS_TYPE2;
                    }
                    else
                    {
                        return;
                    }

                    // The two arrays are filled in the same order, so weights[i] is the weight of
                    // variables[i], as Gurobi's AddSOS expects.
                    var weights = new double[variableWeights.Count];
                    var variables = new GRBVar[variableWeights.Count];
                    var index = 0;
                    foreach (var variableWeight in variableWeights)
                    {
                        // Every variable in the set must already be in _variablesInGurobi, or this
                        // lookup throws KeyNotFoundException.
                        variables[index] = _variablesInGurobi[variableWeight.Key.Name];
                        weights[index] = variableWeight.Value;
                        index++;
                    }

                    _grbModel.AddSOS(variables, weights, sosType);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <inheritdoc />
        protected override void DisposeCustom()
        {
            // Because the native objects are released here, the finalizer is suppressed so they
            // are not disposed a second time.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unregisters the solver from its model and releases the native Gurobi objects.
        /// </summary>
        /// <param name="freeManagedObjectsAlso">Whether the Gurobi model and environment are disposed as well.</param>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            lock (_busyLock)
            {
                // The solver is removed from the model it was registered with during a build, so
                // that model stops holding a reference to it.
                if (_model != null)
                {
                    ((ICanRegisterSolvers)_model).Unregister(this);
                }

                if (freeManagedObjectsAlso)
                {
                    // The model is disposed before the environment it was created from.
                    _grbModel?.Dispose();
                    _gurobiEnvironment?.Dispose();
                }
            }
        }

        /// <summary>
        /// Adds the given constraint to the Gurobi model, split into a lower bound and an upper bound row.
        /// </summary>
        /// <param name="constraint">The constraint to add.</param>
        protected void AddConstraint(Constraint constraint)
        {
            // The visitor returns a GRBLinExpr for a linear expression. Any other result type is
            // rejected, because these rows are built as linear constraints.
            var expression = _ev.Visit(constraint.Expression);
            if (expression.GetType() != typeof(GRBLinExpr))
            {
                throw new ArgumentException("Quadratic expressions are not supported in constraints.");
            }

            var linearExpression = (GRBLinExpr)expression;
            // A lower bound of -infinity adds no _LB row. A bound of +infinity is replaced with
            // 1e+100 before it is passed to Gurobi, which makes the row infeasible for any finite
            // expression value.
            if (!double.IsNegativeInfinity(constraint.LowerBound))
            {
                var lowerBound = double.IsPositiveInfinity(constraint.LowerBound) ? 1e+100 : constraint.LowerBound;
                // The (GRBLinExpr) cast turns the bound into a constant expression. For example,
                // model constraint "c1" with lower bound 2 becomes the row "c1_LB": expr >= 2.
                _grbModel.AddConstr(linearExpression, GRB.GREATER_EQUAL, (GRBLinExpr)lowerBound, constraint.Name + "_LB");
            }

            // An upper bound of +infinity adds no _UB row, and -infinity becomes -1e+100. For
            // example, an equality with both bounds 3 produces both rows, "c1_LB": expr >= 3 and
            // "c1_UB": expr <= 3.
            if (!double.IsPositiveInfinity(constraint.UpperBound))
            {
                var upperBound = double.IsNegativeInfinity(constraint.UpperBound) ? -1e+100 : constraint.UpperBound;
                _grbModel.AddConstr(linearExpression, GRB.LESS_EQUAL, (GRBLinExpr)upperBound, constraint.Name + "_UB");
            }
        }

        /// <inheritdoc />
        protected override void AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException(nameof(objective));
            }

            var expression = _ev.Visit(objective.Expression);
            GRBQuadExpr quadraticExpression;
            // A linear result is converted to a GRBQuadExpr so one SetObjective call handles both
            // shapes.
            if (expression.GetType() == typeof(GRBLinExpr))
            {
                quadraticExpression = (GRBLinExpr)expression;
            }
            else
            {
                quadraticExpression = (GRBQuadExpr)expression;
            }

            // The model is minimized, so a maximize objective is negated. For example, maximize 3x
            // is sent as minimize -3x. The solve negates ObjVal and ObjBound back, so a Gurobi
            // value of -12 is reported as 12.
            if (objective.Sense == ObjectiveSense.Maximize)
            {
                _grbModel.SetObjective(quadraticExpression * -1d);
            }
            else
            {
                _grbModel.SetObjective(quadraticExpression);
            }

            _grbModel.Update();
        }

        /// <inheritdoc />
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            if (_model == null)
            {
                throw new InvalidOperationException("Model is null!");
            }

            ((ICanRegisterSolvers)_model).Unregister(this);
            ((ICanRegisterSolvers)_model).Register(this);

            // Each build starts from a new GRBModel on the shared environment. Everything added
            // earlier through the edit methods is discarded along with the old model.
            _grbModel?.Dispose();
            _grbModel = new GRBModel(_gurobiEnvironment);
            ConfigureCallbacks();
            // The map is rebuilt from scratch, so AddVariable's duplicate check only sees
            // variables added during this build.
            _variablesInGurobi = new Dictionary<string, GRBVar>();
            foreach (var variable in _model.Variables)
            {
                AddVariable(variable);
            }

            // In Gurobi 6.x, new variables become usable in expressions and constraints only after
            // Update. That is why Update runs before the visitor, the objective and the
            // constraints touch them.
            _grbModel.Update();
            // The visitor is created over the filled dictionary, so every variable in
            // _model.Variables can be resolved by name.
            _ev = new GRBExprVisitor(_variablesInGurobi);

            // Only the merged objective for this priority level is sent to Gurobi. When it is
            // null, the model keeps the default zero objective.
            var objective = GetMergedObjectiveForPriorityLevel(prioLevel, true);
            if (objective != null)
            {
                AddObjective(objective);
            }

            foreach (var constraint in _model.Constraints)
            {
                AddConstraint(constraint);
            }

            _grbModel.Update();

            // SOS sets come after all variables exist. Both types are added natively through
            // AddSosSet with the matching Gurobi SOS type.
            foreach (var sosSet in _model.SOS1Sets)
            {
                AddSosSet(sosSet, GRB.SOS_TYPE1);
            }

            foreach (var sosSet in _model.SOS2Sets)
            {
                AddSosSet(sosSet, GRB.SOS_TYPE2);
            }

            _grbModel.Update();
        }

        /// <inheritdoc />
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
        }

        /// <inheritdoc />
        protected override void SetBranchingPriorityAdapterSpecific()
        {
            // Only variables that have a priority get one. The others keep whatever BranchPriority
            // value the Gurobi variable already has.
            foreach (var variable in _model.Variables)
            {
                if (variable.BranchingPriority.HasValue)
                {
                    // _variablesInGurobi is indexed by the model variable's name, so this needs a
                    // model that has already been built.
                    _variablesInGurobi[variable.Name].Set(GRB.IntAttr.BranchPriority, variable.BranchingPriority.Value);
                }
            }

            _grbModel.Update();
        }

        /// <inheritdoc />
        protected override void SetConfigurationAdapterSpecific()
        {
            // With no configuration, the environment of the built model is left unchanged.
            if (Configuration == null)
            {
                return;
            }

            // The null-conditional access makes a missing LogFile skip the log setting instead of
            // throwing.
            var logFile = Configuration.LogFile?.FullName;
            if (!string.IsNullOrWhiteSpace(logFile))
            {
                _grbModel.GetEnv().Set(GRB.StringParam.LogFile, Configuration.LogFile.FullName);
            }

            // A time limit of about zero means no limit. For example, TimeLimit 0 sets Gurobi's
            // TimeLimit to +infinity, while TimeLimit 60 is passed on as 60 seconds.
            if (ExtensionMethods.IsAlmost(Configuration.TimeLimit, 0d))
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, double.PositiveInfinity);
            }
            else
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, Configuration.TimeLimit);
            }

            // The gap settings are always written, unlike the optional settings, which are applied
            // only when they have a value.
            _grbModel.GetEnv().Set(GRB.DoubleParam.MIPGap, Configuration.MIPGap);
            _grbModel.GetEnv().Set(GRB.DoubleParam.MIPGapAbs, Configuration.MIPGapAbs);
            // The optional settings are applied last, after the time limit and gap settings.
            SetRefManSolverConfiguration();
        }

        /// <inheritdoc />
        protected override void ExportFileSolverSpecific(FileInfo filteredFileToWrite)
        {
            // Gurobi chooses the export format from the file name's extension.
            _grbModel.Write(filteredFileToWrite.FullName);
        }

        /// <inheritdoc />
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // Subtracting the build time moves the start back, so the reported wall time covers
            // both build and solve. For example, a 2 s build followed by a 5 s solve gives 7 s.
            var startTime = DateTime.Now - ModelScope.Current.ModelBuildTime;
            // A new callback is created on every solve. It gets the current Gurobi variables and
            // the Status event handlers, so status updates reach subscribers while Optimize runs.
            var callback = new StatusInfoCallback(_variablesInGurobi.Values, Status);
            _grbModel.SetCallback(callback);
            // Start values are set before Update so they take effect in this Optimize call.
            SetStartingValues(variableValues);
            _grbModel.Update();

            if (ModelScope.Current.ComputeRemovedVariables)
            {
                try
                {
                    Console.WriteLine("Performing presolve of the model to compute set of removed variables...");
                    // Presolve returns a separate reduced model, and the using block disposes it.
                    // The original model is left untouched for the Optimize call below.
                    using (var presolvedModel = _grbModel.Presolve())
                    {
                        // A variable counts as removed when its name appears in the original model
                        // but not in the presolved one. For example, if x, y and z exist and only
                        // x and z remain, then y is reported as removed.
                        var remainingVariables = presolvedModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName));
                        var removedVariables = _grbModel.GetVars()
                            .Select(v => v.Get(GRB.StringAttr.VarName))
                            .Except(remainingVariables)
                            .ToList();
                        _model.SetRemovedVariables(removedVariables);
                    }
                }
                catch (GRBException)
                {
                    Console.WriteLine("Cannot compute set of removed variables. This occurs if the model is infeasible.");
                }
            }

            Console.WriteLine("Optimizing the Model...");
            _grbModel.Optimize();
            var overallWallTime = DateTime.Now - startTime;

            // Gurobi's integer status code is cast to this adapter's SolverStatus enum, which
            // assumes the two share the same numeric values.
            var solverStatus = (SolverStatus)_grbModel.Get(GRB.IntAttr.Status);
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
                case SolverStatus.NodeLimit:
                case SolverStatus.IterationLimit:
                case SolverStatus.Interrupted:
                    // These limit and interruption statuses may still leave a solution behind.
                    // GetInterruptedSolutionStatus finds out whether one can be read.
                    solutionStatus = GetInterruptedSolutionStatus(out modelStatus);
                    break;
                default:
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Unknown;
                    break;
            }

            Dictionary<string, double> objectiveValues = null;
            Dictionary<string, double> variableSolutionValues = null;
            Dictionary<string, double> dualValues = null;
            // Objective values, variable values and duals are read only when a solution exists.
            // Without one, those dictionaries stay null in the returned Solution.
            if (solutionStatus != SolutionStatus.NoSolutionValues)
            {
                // The objective is looked up again for its name and sense, so the value can be
                // reported under that name with the maximize negation undone.
                var objective = GetMergedObjectiveForPriorityLevel(prioLevel, true);
                if (objective != null)
                {
                    var objectiveValue = _grbModel.Get(GRB.DoubleAttr.ObjVal);
                    objectiveValues = new Dictionary<string, double>
                    {
                        { objective.Name, objective.Sense == ObjectiveSense.Maximize ? objectiveValue * -1d : objectiveValue },
                    };
                }

                // Reading X needs a solution, which the status check above guarantees for every
                // case except NoSolutionValues.
                variableSolutionValues = _variablesInGurobi.ToDictionary(pair => pair.Key, pair => pair.Value.Get(GRB.DoubleAttr.X));
                if (Configuration != null && Configuration.CalculateDuals)
                {
                    GetDualValues(out dualValues);
                }
            }

            ConflictingSet conflictingSet = null;
            if (Configuration != null && Configuration.ComputeIIS)
            {
                // A conflict set is computed only for infeasible or infeasible-or-unbounded
                // outcomes. In every other case it stays null, even when ComputeIIS is set.
                if (modelStatus == ModelStatus.InfOrUnbd || modelStatus == ModelStatus.Infeasible)
                {
                    conflictingSet = ComputeIIS();
                }
            }

            var solution = new Solution(_model, overallWallTime, modelStatus, solutionStatus, variableSolutionValues, dualValues, objectiveValues, conflictingSet, 0L);
            try
            {
                // ObjBound is not always available, for example without a solution or for some
                // model types; BestBound is then left unset. Like the objective value, it is
                // negated back for a maximise objective.
                var objectiveBound = _grbModel.Get(GRB.DoubleAttr.ObjBound);
                solution.BestBound = GetMergedObjectiveForPriorityLevel(prioLevel, true)?.Sense == ObjectiveSense.Maximize ? objectiveBound * -1d : objectiveBound;
            }
            catch
            {
            }

            return solution;
        }

        /// <inheritdoc />
        protected override Solution ResolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // A resolve does the same work as a solve on the existing Gurobi model.
            return SolveAdapterSpecific(prioLevel, variableValues);
        }

        private void AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            // Names are unique in the map, so adding a name a second time is silently skipped. The
            // first variable's type and bounds are kept.
            if (_variablesInGurobi.ContainsKey(variable.Name))
            {
                return;
            }

            char variableType;
            switch (variable.Type)
            {
                case VariableType.Binary:
                    variableType = GRB.BINARY;
                    break;
                case VariableType.Integer:
                    variableType = GRB.INTEGER;
                    break;
                case VariableType.Continuous:
                    variableType = GRB.CONTINUOUS;
                    break;
                default:
                    // The default branch throws for any enum value not handled above.
                    throw new NotImplementedException("Found unkown variable type in GurobiSolver");
            }

            // The objective coefficient is 0 because the objective is set as a whole in
            // AddObjective. The model variable's name becomes the Gurobi name that RemoveVariable
            // and ComputeIIS search for.
            var gurobiVariable = _grbModel.AddVar(variable.LowerBound, variable.UpperBound, 0d, variableType, variable.Name);
            _variablesInGurobi.Add(variable.Name, gurobiVariable);
        }

        private void AddSosSet(Dictionary<Variable, double> sosSet, int sosType)
        {
            // As in AddSOS, the weight and the variable for each entry share one index, and any
            // variable missing from _variablesInGurobi makes the lookup throw.
            var weights = new double[sosSet.Count];
            var variables = new GRBVar[sosSet.Count];
            var index = 0;
            foreach (var variableWeight in sosSet)
            {
                variables[index] = _variablesInGurobi[variableWeight.Key.Name];
                weights[index] = variableWeight.Value;
                index++;
            }

            _grbModel.AddSOS(variables, weights, sosType);
        }

        private ConflictingSet ComputeIIS()
        {
            try
            {
                // After ComputeIIS, each row and each variable bound carries a flag that is 1 when
                // it belongs to the irreducible infeasible subsystem.
                _grbModel.ComputeIIS();
                // Gurobi rows map back to model constraints by removing the suffix. For example, a
                // flagged row "c1_LB" yields the constraint "c1" in the lower-bound list. Rows
                // without either suffix are never collected.
                var lowerBoundConstraints = ExtensionMethods.SortValuesIfDeterministicModeEnabled(
                        _grbModel.GetConstrs()
                            .Select(c => new { c, name = c.Get(GRB.StringAttr.ConstrName) })
                            .Where(a => a.name.EndsWith("_LB") && a.c.Get(GRB.IntAttr.IISConstr) == 1)
                            .Select(a => _model.GetConstraint(a.name.Substring(0, a.name.Length - "_LB".Length))))
                    .ToList();
                var upperBoundConstraints = ExtensionMethods.SortValuesIfDeterministicModeEnabled(
                        _grbModel.GetConstrs()
                            .Select(c => new { c, name = c.Get(GRB.StringAttr.ConstrName) })
                            .Where(a => a.name.EndsWith("_UB") && a.c.Get(GRB.IntAttr.IISConstr) == 1)
                            .Select(a => _model.GetConstraint(a.name.Substring(0, a.name.Length - "_UB".Length))))
                    .ToList();
                // A variable's lower and upper bounds are flagged separately, so one variable can
                // show up in both lists.
                var lowerBoundVariables = ExtensionMethods.SortValuesIfDeterministicModeEnabled(
                        _grbModel.GetVars()
                            .Where(v => v.Get(GRB.IntAttr.IISLB) == 1)
                            .Select(v => _model.GetVariable(v.Get(GRB.StringAttr.VarName))))
                    .ToList();
                var upperBoundVariables = ExtensionMethods.SortValuesIfDeterministicModeEnabled(
                        _grbModel.GetVars()
                            .Where(v => v.Get(GRB.IntAttr.IISUB) == 1)
                            .Select(v => _model.GetVariable(v.Get(GRB.StringAttr.VarName))))
                    .ToList();
                return new ConflictingSet(upperBoundVariables, lowerBoundVariables, lowerBoundConstraints, upperBoundConstraints, null);
            }
            catch (GRBException)
            {
            }

            // A GRBException from ComputeIIS or from reading the flags leads to a null conflict
            // set instead of an error.
            return null;
        }

        private void ConfigureCallbacks()
        {
        }

        private void GetDualValues(out Dictionary<string, double> dualValues)
        {
            // Dual keys are Gurobi row names, so they carry the _LB and _UB suffixes rather than
            // the model constraint names.
            dualValues = new Dictionary<string, double>();
            // For a pure LP, Pi is available straight from the solved model.
            if (_grbModel.Get(GRB.IntAttr.IsMIP) == 0)
            {
                foreach (var constraint in _grbModel.GetConstrs())
                {
                    dualValues.Add(constraint.Get(GRB.StringAttr.ConstrName), constraint.Get(GRB.DoubleAttr.Pi));
                }

                return;
            }

            // For a MIP, duals come from the fixed model, where the integer variables are fixed at
            // their solution values and what remains is continuous. Without any continuous
            // variable, the dictionary is returned empty.
            if (_model.Variables.Any(v => v.Type == VariableType.Continuous))
            {
                using (var fixedModel = _grbModel.FixedModel())
                {
                    // Presolve is switched off only in the fixed model's own environment, so the
                    // main model's settings are left unchanged.
                    fixedModel.GetEnv().Set(GRB.IntParam.Presolve, 0);
                    fixedModel.Optimize();
                    foreach (var constraint in fixedModel.GetConstrs())
                    {
                        // Rows whose Pi cannot be read are skipped, so the result may cover only
                        // some constraints.
                        try
                        {
                            dualValues.Add(constraint.Get(GRB.StringAttr.ConstrName), constraint.Get(GRB.DoubleAttr.Pi));
                        }
                        catch (GRBException)
                        {
                        }
                    }
                }
            }
        }

        private SolutionStatus GetInterruptedSolutionStatus(out ModelStatus modelStatus)
        {
            SolutionStatus solutionStatus;
            try
            {
                // Reading X succeeds only when a solution is stored, so this read is used as the
                // test. An empty dictionary makes First throw as well, which also ends in
                // NoSolutionValues.
                _variablesInGurobi.First().Value.Get(GRB.DoubleAttr.X);
                solutionStatus = SolutionStatus.Feasible;
                modelStatus = ModelStatus.Feasible;
            }
            catch (Exception)
            {
                solutionStatus = SolutionStatus.NoSolutionValues;
                modelStatus = ModelStatus.Unknown;
            }

            return solutionStatus;
        }

        private void SetStartingValues(IDictionary<Variable, double> variableValues)
        {
            if (variableValues == null)
            {
                return;
            }

            // Each start value is set on its own. A failure such as a variable missing from the
            // map skips only that entry.
            foreach (var variableValue in variableValues)
            {
                try
                {
                    // Start is stored as a MIP start on the Gurobi variable and only takes effect
                    // after the Update that follows in SolveAdapterSpecific.
                    _variablesInGurobi[variableValue.Key.Name].Set(GRB.DoubleAttr.Start, variableValue.Value);
                }
                catch
                {
                }
            }
        }

        private void SetRefManSolverConfiguration()
        {
            // All settings go into the model's environment, so they apply to this model and not to
            // the shared _gurobiEnvironment.
            var environment = _grbModel.GetEnv();

            // Every optional setting below is written only when it has a value. Unset ones keep
            // whatever value the environment already has.
            if (Configuration.BarIterLimit.HasValue)
            {
                environment.Set(GRB.IntParam.BarIterLimit, Configuration.BarIterLimit.Value);
            }

            if (Configuration.Cutoff.HasValue)
            {
                environment.Set(GRB.DoubleParam.Cutoff, Configuration.Cutoff.Value);
            }

            if (Configuration.IterationLimit.HasValue)
            {
                environment.Set(GRB.DoubleParam.IterationLimit, Configuration.IterationLimit.Value);
            }

            if (Configuration.NodeLimit.HasValue)
            {
                environment.Set(GRB.DoubleParam.NodeLimit, Configuration.NodeLimit.Value);
            }

            if (Configuration.SolutionLimit.HasValue)
            {
                environment.Set(GRB.IntParam.SolutionLimit, Configuration.SolutionLimit.Value);
            }

            if (Configuration.BarConvTol.HasValue)
            {
                environment.Set(GRB.DoubleParam.BarConvTol, Configuration.BarConvTol.Value);
            }

            if (Configuration.BarQCPConvTol.HasValue)
            {
                environment.Set(GRB.DoubleParam.BarQCPConvTol, Configuration.BarQCPConvTol.Value);
            }

            if (Configuration.FeasibilityTol.HasValue)
            {
                environment.Set(GRB.DoubleParam.FeasibilityTol, Configuration.FeasibilityTol.Value);
            }

            if (Configuration.IntFeasTol.HasValue)
            {
                environment.Set(GRB.DoubleParam.IntFeasTol, Configuration.IntFeasTol.Value);
            }

            if (Configuration.MarkowitzTol.HasValue)
            {
                environment.Set(GRB.DoubleParam.MarkowitzTol, Configuration.MarkowitzTol.Value);
            }

            if (Configuration.OptimalityTol.HasValue)
            {
                environment.Set(GRB.DoubleParam.OptimalityTol, Configuration.OptimalityTol.Value);
            }

            if (Configuration.PSDTol.HasValue)
            {
                environment.Set(GRB.DoubleParam.PSDTol, Configuration.PSDTol.Value);
            }

            if (Configuration.InfUnbdInfo.HasValue)
            {
                // Boolean options become the integers 1 and 0 that Gurobi's integer parameters
                // expect. For example, InfUnbdInfo = true is written as 1.
                environment.Set(GRB.IntParam.InfUnbdInfo, Configuration.InfUnbdInfo.Value ? 1 : 0);
            }

            if (Configuration.NormAdjust.HasValue)
            {
                environment.Set(GRB.IntParam.NormAdjust, Configuration.NormAdjust.Value);
            }

            if (Configuration.ObjScale.HasValue)
            {
                environment.Set(GRB.DoubleParam.ObjScale, Configuration.ObjScale.Value);
            }

            if (Configuration.PerturbValue.HasValue)
            {
                environment.Set(GRB.DoubleParam.PerturbValue, Configuration.PerturbValue.Value);
            }

            if (Configuration.Quad.HasValue)
            {
                environment.Set(GRB.IntParam.Quad, Configuration.Quad.Value);
            }

            if (Configuration.ScaleFlag.HasValue)
            {
                environment.Set(GRB.IntParam.ScaleFlag, Configuration.ScaleFlag.Value ? 1 : 0);
            }

            if (Configuration.Sifting.HasValue)
            {
                environment.Set(GRB.IntParam.Sifting, Configuration.Sifting.Value);
            }

            if (Configuration.SiftMethod.HasValue)
            {
                environment.Set(GRB.IntParam.SiftMethod, Configuration.SiftMethod.Value);
            }

            if (Configuration.SimplexPricing.HasValue)
            {
                environment.Set(GRB.IntParam.SimplexPricing, Configuration.SimplexPricing.Value);
            }

            if (Configuration.BarCorrectors.HasValue)
            {
                environment.Set(GRB.IntParam.BarCorrectors, Configuration.BarCorrectors.Value);
            }

            if (Configuration.BarHomogeneous.HasValue)
            {
                environment.Set(GRB.IntParam.BarHomogeneous, Configuration.BarHomogeneous.Value);
            }

            if (Configuration.BarOrder.HasValue)
            {
                environment.Set(GRB.IntParam.BarOrder, Configuration.BarOrder.Value);
            }

            if (Configuration.Crossover.HasValue)
            {
                environment.Set(GRB.IntParam.Crossover, Configuration.Crossover.Value);
            }

            if (Configuration.CrossoverBasis.HasValue)
            {
                environment.Set(GRB.IntParam.CrossoverBasis, Configuration.CrossoverBasis.Value ? 1 : 0);
            }

            if (Configuration.QCPDual.HasValue)
            {
                environment.Set(GRB.IntParam.QCPDual, Configuration.QCPDual.Value ? 1 : 0);
            }

            if (Configuration.BranchDir.HasValue)
            {
                environment.Set(GRB.IntParam.BranchDir, Configuration.BranchDir.Value);
            }

            if (Configuration.ConcurrentMIP.HasValue)
            {
                environment.Set(GRB.IntParam.ConcurrentMIP, Configuration.ConcurrentMIP.Value);
            }

            if (Configuration.Disconnected.HasValue)
            {
                environment.Set(GRB.IntParam.Disconnected, Configuration.Disconnected.Value);
            }

            if (Configuration.Heuristics.HasValue)
            {
                environment.Set(GRB.DoubleParam.Heuristics, Configuration.Heuristics.Value);
            }

            if (Configuration.ImproveStartGap.HasValue)
            {
                environment.Set(GRB.DoubleParam.ImproveStartGap, Configuration.ImproveStartGap.Value);
            }

            if (Configuration.ImproveStartTime.HasValue)
            {
                environment.Set(GRB.DoubleParam.ImproveStartTime, Configuration.ImproveStartTime.Value);
            }

            if (Configuration.MinRelNodes.HasValue)
            {
                environment.Set(GRB.IntParam.MinRelNodes, Configuration.MinRelNodes.Value);
            }

            if (Configuration.MIPFocus.HasValue)
            {
                environment.Set(GRB.IntParam.MIPFocus, Configuration.MIPFocus.Value);
            }

            if (Configuration.MIQCPMethod.HasValue)
            {
                environment.Set(GRB.IntParam.MIQCPMethod, Configuration.MIQCPMethod.Value);
            }

            // String options are skipped when null. An empty string would still be written.
            if (Configuration.NodefileDir != null)
            {
                environment.Set(GRB.StringParam.NodefileDir, Configuration.NodefileDir);
            }

            if (Configuration.NodefileStart.HasValue)
            {
                environment.Set(GRB.DoubleParam.NodefileStart, Configuration.NodefileStart.Value);
            }

            if (Configuration.NodeMethod.HasValue)
            {
                environment.Set(GRB.IntParam.NodeMethod, Configuration.NodeMethod.Value);
            }

            if (Configuration.PumpPasses.HasValue)
            {
                environment.Set(GRB.IntParam.PumpPasses, Configuration.PumpPasses.Value);
            }

            if (Configuration.RINS.HasValue)
            {
                environment.Set(GRB.IntParam.RINS, Configuration.RINS.Value);
            }

            if (Configuration.SolutionNumber.HasValue)
            {
                // This sets the same parameter that GetSubOptimalSolution changes, so whichever
                // one runs last decides which solution Xn reports.
                environment.Set(GRB.IntParam.SolutionNumber, Configuration.SolutionNumber.Value);
            }

            if (Configuration.SubMIPNodes.HasValue)
            {
                environment.Set(GRB.IntParam.SubMIPNodes, Configuration.SubMIPNodes.Value);
            }

            if (Configuration.Symmetry.HasValue)
            {
                environment.Set(GRB.IntParam.Symmetry, Configuration.Symmetry.Value);
            }

            if (Configuration.VarBranch.HasValue)
            {
                environment.Set(GRB.IntParam.VarBranch, Configuration.VarBranch.Value);
            }

            if (Configuration.ZeroObjNodes.HasValue)
            {
                environment.Set(GRB.IntParam.ZeroObjNodes, Configuration.ZeroObjNodes.Value);
            }

            if (Configuration.TuneJobs.HasValue)
            {
                environment.Set(GRB.IntParam.TuneJobs, Configuration.TuneJobs.Value);
            }

            if (Configuration.TuneOutput.HasValue)
            {
                environment.Set(GRB.IntParam.TuneOutput, Configuration.TuneOutput.Value);
            }

            if (Configuration.TuneResults.HasValue)
            {
                environment.Set(GRB.IntParam.TuneResults, Configuration.TuneResults.Value);
            }

            if (Configuration.TuneTimeLimit.HasValue)
            {
                environment.Set(GRB.DoubleParam.TuneTimeLimit, Configuration.TuneTimeLimit.Value);
            }

            if (Configuration.TuneTrials.HasValue)
            {
                environment.Set(GRB.IntParam.TuneTrials, Configuration.TuneTrials.Value);
            }

            if (Configuration.Cuts.HasValue)
            {
                environment.Set(GRB.IntParam.Cuts, Configuration.Cuts.Value);
            }

            if (Configuration.CliqueCuts.HasValue)
            {
                environment.Set(GRB.IntParam.CliqueCuts, Configuration.CliqueCuts.Value);
            }

            if (Configuration.CoverCuts.HasValue)
            {
                environment.Set(GRB.IntParam.CoverCuts, Configuration.CoverCuts.Value);
            }

            if (Configuration.FlowCoverCuts.HasValue)
            {
                environment.Set(GRB.IntParam.FlowCoverCuts, Configuration.FlowCoverCuts.Value);
            }

            if (Configuration.FlowPathCuts.HasValue)
            {
                environment.Set(GRB.IntParam.FlowPathCuts, Configuration.FlowPathCuts.Value);
            }

            if (Configuration.GUBCoverCuts.HasValue)
            {
                environment.Set(GRB.IntParam.GUBCoverCuts, Configuration.GUBCoverCuts.Value);
            }

            if (Configuration.ImpliedCuts.HasValue)
            {
                environment.Set(GRB.IntParam.ImpliedCuts, Configuration.ImpliedCuts.Value);
            }

            if (Configuration.MIPSepCuts.HasValue)
            {
                environment.Set(GRB.IntParam.MIPSepCuts, Configuration.MIPSepCuts.Value);
            }

            if (Configuration.MIRCuts.HasValue)
            {
                environment.Set(GRB.IntParam.MIRCuts, Configuration.MIRCuts.Value);
            }

            if (Configuration.ModKCuts.HasValue)
            {
                environment.Set(GRB.IntParam.ModKCuts, Configuration.ModKCuts.Value);
            }

            if (Configuration.NetworkCuts.HasValue)
            {
                environment.Set(GRB.IntParam.NetworkCuts, Configuration.NetworkCuts.Value);
            }

            if (Configuration.SubMIPCuts.HasValue)
            {
                environment.Set(GRB.IntParam.SubMIPCuts, Configuration.SubMIPCuts.Value);
            }

            if (Configuration.ZeroHalfCuts.HasValue)
            {
                environment.Set(GRB.IntParam.ZeroHalfCuts, Configuration.ZeroHalfCuts.Value);
            }

            if (Configuration.CutAggPasses.HasValue)
            {
                environment.Set(GRB.IntParam.CutAggPasses, Configuration.CutAggPasses.Value);
            }

            if (Configuration.CutPasses.HasValue)
            {
                environment.Set(GRB.IntParam.CutPasses, Configuration.CutPasses.Value);
            }

            if (Configuration.GomoryPasses.HasValue)
            {
                environment.Set(GRB.IntParam.GomoryPasses, Configuration.GomoryPasses.Value);
            }

            if (Configuration.AggFill.HasValue)
            {
                environment.Set(GRB.IntParam.AggFill, Configuration.AggFill.Value);
            }

            if (Configuration.Aggregate.HasValue)
            {
                environment.Set(GRB.IntParam.Aggregate, Configuration.Aggregate.Value ? 1 : 0);
            }

            if (Configuration.DisplayInterval.HasValue)
            {
                environment.Set(GRB.IntParam.DisplayInterval, Configuration.DisplayInterval.Value);
            }

            if (Configuration.DualReductions.HasValue)
            {
                environment.Set(GRB.IntParam.DualReductions, Configuration.DualReductions.Value ? 1 : 0);
            }

            if (Configuration.FeasRelaxBigM.HasValue)
            {
                environment.Set(GRB.DoubleParam.FeasRelaxBigM, Configuration.FeasRelaxBigM.Value);
            }

            if (Configuration.IISMethod.HasValue)
            {
                environment.Set(GRB.IntParam.IISMethod, Configuration.IISMethod.Value);
            }

            if (Configuration.LazyConstraints.HasValue)
            {
                environment.Set(GRB.IntParam.LazyConstraints, Configuration.LazyConstraints.Value ? 1 : 0);
            }

            if (Configuration.LogToConsole.HasValue)
            {
                environment.Set(GRB.IntParam.LogToConsole, Configuration.LogToConsole.Value ? 1 : 0);
            }

            if (Configuration.Method.HasValue)
            {
                environment.Set(GRB.IntParam.Method, Configuration.Method.Value);
            }

            if (Configuration.NumericFocus.HasValue)
            {
                environment.Set(GRB.IntParam.NumericFocus, Configuration.NumericFocus.Value);
            }

            if (Configuration.OutputFlag.HasValue)
            {
                environment.Set(GRB.IntParam.OutputFlag, Configuration.OutputFlag.Value ? 1 : 0);
            }

            if (Configuration.PreCrush.HasValue)
            {
                environment.Set(GRB.IntParam.PreCrush, Configuration.PreCrush.Value ? 1 : 0);
            }

            if (Configuration.PreDepRow.HasValue)
            {
                environment.Set(GRB.IntParam.PreDepRow, Configuration.PreDepRow.Value);
            }

            if (Configuration.PreDual.HasValue)
            {
                environment.Set(GRB.IntParam.PreDual, Configuration.PreDual.Value);
            }

            if (Configuration.PrePasses.HasValue)
            {
                environment.Set(GRB.IntParam.PrePasses, Configuration.PrePasses.Value);
            }

            if (Configuration.PreQLinearize.HasValue)
            {
                environment.Set(GRB.IntParam.PreQLinearize, Configuration.PreQLinearize.Value);
            }

            if (Configuration.Presolve.HasValue)
            {
                environment.Set(GRB.IntParam.Presolve, Configuration.Presolve.Value);
            }

            if (Configuration.PreSOS1BigM.HasValue)
            {
                environment.Set(GRB.DoubleParam.PreSOS1BigM, Configuration.PreSOS1BigM.Value);
            }

            if (Configuration.PreSOS2BigM.HasValue)
            {
                environment.Set(GRB.DoubleParam.PreSOS2BigM, Configuration.PreSOS2BigM.Value);
            }

            if (Configuration.PreSparsify.HasValue)
            {
                environment.Set(GRB.IntParam.PreSparsify, Configuration.PreSparsify.Value);
            }

            if (Configuration.ResultFile != null)
            {
                environment.Set(GRB.StringParam.ResultFile, Configuration.ResultFile);
            }

            if (Configuration.Seed.HasValue)
            {
                environment.Set(GRB.IntParam.Seed, Configuration.Seed.Value);
            }

            if (Configuration.Threads.HasValue)
            {
                environment.Set(GRB.IntParam.Threads, Configuration.Threads.Value);
            }
        }
    }
}
