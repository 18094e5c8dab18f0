namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi46 {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using global::Gurobi;

    using TELVOTOR.Modeling.Common;
    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Interfaces;
    using TELVOTOR.Modeling.Optimization.Solver.Gurobi;
    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

    using Optimization;
    using SOSHandling = global::Optimization.Configuration.SOSHandling;

    /// <summary>
    /// TELVOTOR Solver Adapter for Gurobi 4.6
    /// </summary>
    [Solver(SolverName = "Gurobi", Version = "4.6", SolverConfiguration = typeof(GurobiSolverConfiguration))]
    public class GurobiSolver : GenericSolverBase<GurobiSolverConfiguration>, ICanManipulateANativeSolver, IStatus<StatusInfo> {
        #region Fields
        /// <summary>
        /// The gurobi environment.
        /// </summary>
        private readonly GRBEnv _gurobiEnvironment;

        /// <summary>
        /// The gurobi model.
        /// </summary>
        private GRBModel _grbModel;

        /// <summary>
        /// Expression visitor to built Gurobi Expressions.
        /// </summary>
        private GRBExprVisitor _ev;

        /// <summary>
        /// The variables in gurobi.
        /// </summary>
        private Dictionary<string, GRBVar> _variablesInGurobi;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="GurobiSolver"/> class.
        /// </summary>
        /// <param name="configuration">
        /// The configuration.
        /// </param>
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
                TriviallyFeasibleConstraintHandling.Native) {
            // The ISV name and application name are used only when both are set; otherwise a
            // default environment is created.
            if (Configuration.IsvName != null && Configuration.ApplicationName != null) {
                this._gurobiEnvironment = new GRBEnv(
                    null, 
                    Configuration.IsvName,
                    Configuration.ApplicationName,
                    string.Empty);
            } else {
                this._gurobiEnvironment = new GRBEnv();
            }
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="GurobiSolver"/> class.
        /// </summary>
        ~GurobiSolver() {
            try {
                // A finalizer must not throw, so any error during disposal is swallowed here.
                this.Dispose(true);
            } catch (Exception) {
                // ignored because it might throw in the finalizer
            }
        }

        #endregion

        #region Public Events

        /// <summary>
        /// Occurs when the solver reports a new status.
        /// </summary>
        public event Action<StatusInfo> Status;

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Aborts the solving process of this instance.
        /// </summary>
        public override void Abort() {
            // Terminate asks a running Optimize to stop. The solve then ends with the Interrupted
            // status, and the null check makes this a no-op before a model is built.
            this._grbModel?.Terminate();
        }

        /// <summary>
        /// Changes the lower bound of a constraint.
        /// </summary>
        /// <param name="name">The name of the constraint.</param>
        /// <param name="lowerbound">The new lower bound of the constraint.</param>
        /// <exception cref="System.ArgumentNullException">Parameter <paramref name="name"/> is null or empty.</exception>
        /// <exception cref="System.InvalidOperationException">The model is null</exception>
        public void ChangeConstraintLowerBound(string name, double lowerbound) {
            if (string.IsNullOrWhiteSpace(name)) {
                throw new ArgumentNullException(nameof(name));
            }

            if (this._model == null) {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock) {
                try {
                    // Only the "_LB" row is touched. Single() throws if the constraint has no
                    // lower-bound row (its lower bound was negative infinity when it was added) or
                    // if two rows share the name. The row is never created afterwards.
                    this._grbModel.GetConstrs()
                        .Select(c => new
                                         {
                                             c,
                                             internalname = c.Get(GRB.StringAttr.ConstrName)
                                         })
                        .Where(a => a.internalname.Equals(name + "_LB"))
                        .Select(a => a.c)
                        .Single()
                        .Set(GRB.DoubleAttr.RHS, lowerbound);
                }
                finally {
                    // Update runs even when the lookup throws, so changes made earlier inside the
                    // lock are applied to the native model before the exception leaves.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the upper bound of a constraint.
        /// </summary>
        /// <param name="name">The name of the constraint.</param>
        /// <param name="upperbound">The new upper bound of the constraint.</param>
        /// <exception cref="System.ArgumentNullException">Parameter <paramref name="name"/> is null or empty.</exception>
        /// <exception cref="System.InvalidOperationException">The model is null</exception>
        public void ChangeConstraintUpperBound(string name, double upperbound) {
            if (string.IsNullOrWhiteSpace(name)) {
                throw new ArgumentNullException(nameof(name));
            }

            if (this._model == null) {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock) {
                try {
                    // Only the "_UB" row is touched. Single() throws if no such row exists, which
                    // happens when the upper bound was positive infinity at creation, or if the
                    // name is duplicated.
                    this._grbModel.GetConstrs()
                        .Select(c => new
                                         {
                                             c = c,
                                             internalname = c.Get(GRB.StringAttr.ConstrName)
                                         })
                        .Where(a => a.internalname.Equals(name + "_UB"))
                        .Select(a => a.c)
                        .Single()
                        .Set(GRB.DoubleAttr.RHS, upperbound);
                }
                finally {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Clears the last model.
        /// </summary>
        public override void ClearLastModel() {
            lock (this._busyLock) {
                this._model = null;
                // The native model, if one was built, is disposed before the reference is dropped.
                this._grbModel?.Dispose();
                this._grbModel = null;
                this._variablesInGurobi = new Dictionary<string, GRBVar>();
                this.CachedMergedObjectives = null;
                GC.Collect();
            }
        }

        protected override void DisposeCustom() {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Gets the values of the specified variables according to the <paramref name="n"/>-sub-optimal solution.
        /// </summary>
        /// <param name="n">Specifier, which sub-optimal solution should be queried. 0 yields the optimal solution.</param>
        /// <returns>A dictionary containing the values for each of the specified variables in the values of the <paramref name="n"/>-sub-optimal solution.</returns>
        public Dictionary<string, double> GetSubOptimalSolution(int n) {
            var numberOfSolutesFound = this._grbModel.Get(GRB.IntAttr.SolCount);
            // When no solution exists, SolCount is 0, so every n throws, including 0.
            if (numberOfSolutesFound <= n) {
                throw new ArgumentException(
                    $"There are only {numberOfSolutesFound} solutions. Can't query solution with number {n}");
            }

            // SolutionNumber is an environment parameter, so it stays set after this call and
            // changes which Xn values later reads return. n runs from 0 to SolCount - 1; 0 is the
            // best solution found.
            this._grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, n);
            return
                _variablesInGurobi.ToDictionary(
                    pair => pair.Key,
                    pair => pair.Value.Get(GRB.DoubleAttr.Xn));
        }
        #endregion

        /// <summary>
        /// Adds a constraint to the (already built) underlying solver model.
        /// </summary>
        /// <param name="constraint">The constraint.</param>
        /// <exception cref="System.ArgumentNullException">Parameter <paramref name="constraint"/> is null.</exception>
        /// <exception cref="System.InvalidOperationException">The model is null</exception>
        void ICanManipulateANativeSolver.AddConstraint(Constraint constraint) {
            if (constraint == null) {
                throw new ArgumentNullException(nameof(constraint));
            }

            if (this._model == null) {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock) {
                try {
                    this.AddConstraint(constraint);
                }
                finally {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds an objective to the (already built) underlying solver model.
        /// </summary>
        /// <param name="objective">The objective.</param>
        /// <exception cref="System.ArgumentNullException">Parameter <paramref name="objective"/> is null.</exception>
        /// <exception cref="System.InvalidOperationException">The model is null</exception>
        void ICanManipulateANativeSolver.AddObjective(Objective objective) {
            if (objective == null) {
                throw new ArgumentNullException(nameof(objective));
            }

            if (this._model == null) {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock) {
                try {
                    this.AddObjective(objective);
                }
                finally {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds a variable to the (already built) underlying solver model.
        /// </summary>
        /// <param name="variable">The variable.</param>
        /// <exception cref="System.ArgumentNullException">Parameter <paramref name="variable"/> is null.</exception>
        /// <exception cref="System.InvalidOperationException">The model is null</exception>
        void ICanManipulateANativeSolver.AddVariable(Variable variable) {
            if (variable == null) {
                throw new ArgumentNullException(nameof(variable));
            }

            if (this._model == null) {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock) {
                try {
                    this.AddVariable(variable);
                }
                finally {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds multiple variables to the (already built) underlying solver model.
        /// This is likely to be faster than repeatedly calling <see cref="ICanManipulateANativeSolver.AddVariable"/>, because
        /// it avoids repeatedly rebuilding the native model.
        /// </summary>
        /// <param name="variables">
        /// The variables.
        /// If <see cref="ModelScope.DeterministicModeEnabled"/> is set, the
        /// variables will be added to the underlying solver in lexicographic
        /// order of their names.
        /// </param>
        void ICanManipulateANativeSolver.AddVariables(IEnumerable<Variable> variables) {
            lock (this._busyLock) {
                Console.WriteLine("TODO: Support Batch-Adding in Gurobi 4.6"); 
                // Each item goes through the single-item path, so the native model is updated once
                // per variable rather than once per batch.
                foreach (var variable in variables.SortValuesIfDeterministicModeEnabled()) {
                    ((ICanManipulateANativeSolver)this).AddVariable(variable);
                }
            }
        }

        /// <summary>
        /// Adds multiple constraints to the (already built) underlying solver model.
        /// This is likely to be faster than repeatedly calling <see cref="ICanManipulateANativeSolver.AddConstraint"/>, because
        /// it avoids repeatedly rebuilding the native model.
        /// </summary>
        /// <param name="constraints">
        /// The constraints.
        /// If <see cref="ModelScope.DeterministicModeEnabled"/> is set, the
        /// constraints will be added to the underlying solver in lexicographic
        /// order of their names.
        /// </param>
        void ICanManipulateANativeSolver.AddConstraints(IEnumerable<Constraint> constraints) {
            lock (this._busyLock) {
                Console.WriteLine("TODO: Support Batch-Adding in Gurobi 4.6");
                // Constraints are added one at a time, each followed by its own Update.
                foreach (var constraint in constraints.SortValuesIfDeterministicModeEnabled()) {
                    ((ICanManipulateANativeSolver)this).AddConstraint(constraint);
                }
            }
        }
        /// <summary>
        /// Changes the lower bound of a variable.
        /// </summary>
        /// <param name="name">The name of the variable.</param>
        /// <param name="lowerbound">The new lower bound.</param>
        /// <exception cref="System.ArgumentNullException">Parameter <paramref name="name"/> is null or empty.</exception>
        /// <exception cref="System.InvalidOperationException">The model is null</exception>
        void ICanManipulateANativeSolver.ChangeVariableLowerBound(string name, double lowerbound) {
            if (string.IsNullOrWhiteSpace(name)) {
                throw new ArgumentNullException(nameof(name));
            }

            if (this._model == null) {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock) {
                try {
                    // The dictionary indexer throws KeyNotFoundException for an unknown variable
                    // name, and Update still runs in the finally block.
                    this._variablesInGurobi[name].Set(GRB.DoubleAttr.LB, lowerbound);
                }
                finally {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the type of a variable.
        /// </summary>
        /// <param name="name">The name of the variable.</param>
        /// <param name="targetType">The target type.</param>
        /// <exception cref="System.ArgumentNullException">Parameter <paramref name="name"/> is null or empty.</exception>
        /// <exception cref="System.InvalidOperationException">The model is null</exception>
        void ICanManipulateANativeSolver.ChangeVariableType(string name, VariableType targetType) {
            if (string.IsNullOrWhiteSpace(name)) {
                throw new ArgumentNullException(nameof(name));
            }

            if (this._model == null) {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock) {
                try {
                    char gurobiType;
                    switch (targetType) {
                        case VariableType.Continuous:
                            gurobiType = GRB.CONTINUOUS;
                            break;
                        case VariableType.Integer:
                            gurobiType = GRB.INTEGER;
                            break;
                        default:
                            // VariableType.Binary
                            gurobiType = this._variablesInGurobi[name].Get(GRB.DoubleAttr.LB).IsInRange(0, 1)
                                         && this._variablesInGurobi[name].Get(GRB.DoubleAttr.UB).IsInRange(0, 1)
                                       ? GRB.BINARY
                                       : GRB.INTEGER;
                            break;
                    }

                    this._variablesInGurobi[name].Set(GRB.CharAttr.VType, gurobiType);
                }
                finally {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the upper bound of a variable.
        /// </summary>
        /// <param name="name">The name of the variable.</param>
        /// <param name="upperbound">The new upper bound.</param>
        /// <exception cref="System.ArgumentNullException">Parameter <paramref name="name"/> is null or empty.</exception>
        /// <exception cref="System.InvalidOperationException">The model is null</exception>
        void ICanManipulateANativeSolver.ChangeVariableUpperBound(string name, double upperbound) {
            if (string.IsNullOrWhiteSpace(name)) {
                throw new ArgumentNullException(nameof(name));
            }

            if (this._model == null) {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock) {
                try {
                    this._variablesInGurobi[name].Set(GRB.DoubleAttr.UB, upperbound);
                }
                finally {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes a constraint from the (already built) underlying solver model.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <exception cref="System.ArgumentNullException">Parameter <paramref name="name"/> is null or empty.</exception>
        /// <exception cref="System.InvalidOperationException">The model is null</exception>
        void ICanManipulateANativeSolver.RemoveConstraint(string name) {
            if (string.IsNullOrWhiteSpace(name)) {
                throw new ArgumentNullException(nameof(name));
            }

            if (this._model == null) {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock) {
        	    this.RemoveConstraint(name);
            }
        }

        protected override void RemoveConstraint(string name)
        {
		    // The explicit interface method runs the same checks and takes the same lock before
		    // calling here. The lock is re-entrant for the same thread, so the nested lock does
		    // not deadlock.
		    if (string.IsNullOrWhiteSpace(name)) {
		        throw new ArgumentException("String \"name\" must not be null, empty, or whitespace.", nameof(name));
		    }
		
		    if (this._model == null) {
		        throw new InvalidOperationException("The model is null");
		    }
		
		    lock (this._busyLock) {
		        try {
		            var nameUb = name + "_UB";
		            var nameLb = name + "_LB";
		            // All rows named after the constraint are removed: the plain name and both
		            // bound rows. A name that matches nothing removes nothing and does not throw.
		            foreach (var constr in this._grbModel.GetConstrs()
		                .Select(c => new
		                                 {
		                                     c,
		                                     internalname = c.Get(GRB.StringAttr.ConstrName)
		                                 })
		                .Where(a => a.internalname == name || a.internalname == nameUb || a.internalname == nameLb)
		                .Select(a => a.c)) {
		                this._grbModel.Remove(constr);
		            }
		        }
		        finally {
		            this._grbModel.Update();
		        }
		    }
        }
		
        /// <summary>
        /// Removes the objective from the (already built) underlying solver model.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">The model is null</exception>
        void ICanManipulateANativeSolver.RemoveObjective() {
            if (this._model == null) {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock) {
                try {
                    // The objective is replaced by the constant 0 rather than removed, so later
                    // solves only look for a feasible point.
                    this._grbModel.SetObjective(new GRBLinExpr(0.0));
                }
                finally {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes a variable from the (already built) underlying solver model.
        /// </summary>
        /// <param name="name">The name of the variable.</param>
        /// <exception cref="System.ArgumentNullException">Parameter <paramref name="name"/> is null or empty.</exception>
        /// <exception cref="System.InvalidOperationException">The model is null</exception>
        void ICanManipulateANativeSolver.RemoveVariable(string name) {
            if (string.IsNullOrWhiteSpace(name)) {
                throw new ArgumentNullException(nameof(name));
            }

            if (this._model == null) {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock) {
                try {
                    // First() throws InvalidOperationException when no solver variable has this
                    // name. In that case the dictionary entry is left untouched.
                    var grbVar = this._grbModel.GetVars().First(x => x.Get(GRB.StringAttr.VarName) == name);
                    this._grbModel.Remove(grbVar);
                    // The name mapping must be dropped together with the native variable.
                    // Otherwise later solution reads would query a removed GRBVar.
                    this._variablesInGurobi.Remove(name);
                }
                finally {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds the specified SOS set of the given type to the (already built) underlying solver model.
        /// </summary>
        /// <param name="variableWeights">The variables with their weights<see cref="Variable"/></param>
        /// <param name="type">The specific SOS type.</param>
        /// <exception cref="System.ArgumentNullException">Parameter <paramref name="variableWeights"/> is <c>null</c>.</exception>
        /// <exception cref="System.InvalidOperationException">The model is null</exception>
        void ICanManipulateANativeSolver.AddSOS(Dictionary<Variable, double> variableWeights, SOSType type) {
            if (variableWeights == null) {
                throw new ArgumentNullException(nameof(variableWeights));
            }

            if (this._model == null) {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock) {
                try {
                    // Only SOS1 and SOS2 are passed to the solver. Any other type returns without
                    // adding anything, though Update still runs.
                    var sosType = -1;
                    switch (type) {
                        case SOSType.S1:
                            sosType = GRB.SOS_TYPE1;
                            break;
                        case SOSType.S2:
                            sosType = GRB.SOS_TYPE2;
                            break;
                        default:
                            return;
                    }

                    var sosWeights = new double[variableWeights.Count];
                    var grbVars = new GRBVar[variableWeights.Count];
                    var iter = 0;
                    // The variable and weight arrays are filled in the same pass, so index i of
                    // each refers to the same entry. The solver pairs them by position.
                    foreach (var varAndWeight in variableWeights) {
                        grbVars[iter] = this._variablesInGurobi[varAndWeight.Key.Name];
                        sosWeights[iter] = varAndWeight.Value;
                        iter++;
                    }

                    this._grbModel.AddSOS(grbVars, sosWeights, sosType);
                }
                finally {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Disposes all resources used by this instance of the <see cref="GurobiSolver"/> class.
        /// </summary>
        /// <param name="freeManagedObjectsAlso">if set to <c>true</c> free also managed objects.</param>
        protected void Dispose(bool freeManagedObjectsAlso) {
            // The model is unregistered first, so a pooled model no longer reaches this solver
            // once its native objects are disposed.
            lock (_busyLock) {
                if (this._model != null) {
                    ((ICanRegisterSolvers)this._model).Unregister(this);
                }

                if (freeManagedObjectsAlso) {
                    // get rid of managed resources
                    if (this._grbModel != null) {
                        this._grbModel.Dispose();
                    }

                    if (this._gurobiEnvironment != null) {
                        this._gurobiEnvironment.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Adds the constraint and contraint name to the GurubiModel.
        /// </summary>
        /// <param name="constraint">The constraint which will be added.</param>
        /// <exception cref="System.ArgumentException">Thrown when the constraints expression leads to a quadratic expression.</exception>
        protected void AddConstraint(Constraint constraint)
        {
            GRBExpr grbExpr = this._ev.Visit(constraint.Expression);
            // Only a linear expression can become the row of a constraint; a quadratic expression
            // from the visitor is rejected before any row is added, so a failed call leaves the
            // model unchanged.
            if (grbExpr.GetType() != typeof(GRBLinExpr)) {
                throw new ArgumentException("Quadratic expressions are not supported in constraints.");
            }

            var grbLinExpr = (GRBLinExpr)grbExpr;
            // A two-sided constraint becomes two solver rows sharing one expression, named with
            // the suffixes "_LB" and "_UB". For example, a constraint "cap" with bounds 2 and 10
            // gives "cap_LB" (expr >= 2) and "cap_UB" (expr <= 10). The bound, removal and IIS
            // code all find rows by these suffixes, so the naming must stay in step everywhere.
            if (!double.IsNegativeInfinity(constraint.LowerBound)) {
                {
                    // A lower bound of positive infinity is passed as GRB.INFINITY, which makes
                    // the row unsatisfiable. This keeps such a constraint infeasible instead of
                    // dropping it.
                    this._grbModel.AddConstr(
                        grbLinExpr,
                        GRB.GREATER_EQUAL,
                        double.IsPositiveInfinity(constraint.LowerBound) ? GRB.INFINITY : constraint.LowerBound,
                        constraint.Name + "_LB");
                }
            }

            if (!double.IsPositiveInfinity(constraint.UpperBound)) {
                {
                    // An upper bound of negative infinity is mapped to minus GRB.INFINITY for the
                    // same reason: the row stays in the model and cannot be satisfied.
                    this._grbModel.AddConstr(
                        grbLinExpr,
                        GRB.LESS_EQUAL,
                        double.IsNegativeInfinity(constraint.UpperBound) ? GRB.INFINITY * -1 : constraint.UpperBound,
                        constraint.Name + "_UB");
                }
            }
        }

		protected override void AddObjective(Objective objective)
		{
			if (objective == null) {
		        throw new ArgumentNullException(nameof(objective));
		    }
		
		    GRBExpr grbExpr = this._ev.Visit(objective.Expression);
		    GRBQuadExpr grbLinExpr;
		    // A linear expression is widened to a quadratic one, so both kinds go through a single
		    // SetObjective call.
		    if (Equals(grbExpr.GetType(), typeof(GRBLinExpr))) {
		        grbLinExpr = (GRBLinExpr)grbExpr;
		    } else {
		        grbLinExpr = (GRBQuadExpr)grbExpr;
		    }
		
		    // Maximization is stored as minimizing the negated objective. The objective value read
		    // back in SolveAdapterSpecific is negated again, so the two places must change
		    // together.
		    if (objective.Sense == ObjectiveSense.Maximize) {
		        // For example, maximizing 3x becomes minimizing -3x. A solver ObjVal of -12 is
		        // reported as 12.
		        this._grbModel.SetObjective(grbLinExpr * -1);
		    } else {
		        this._grbModel.SetObjective(grbLinExpr);
		    }
		
		    this._grbModel.Update();
		}

        /// <summary>
        /// Adds the variable to the GurubiModel.
        /// </summary>
        /// <param name="variable">The variable which will be added.</param>
        /// <exception cref="System.ArgumentException">Thrown when the lower bound of the variable is higher than the upper bound.</exception>
        private void AddVariable(Variable variable) {
            if (variable == null) {
                throw new ArgumentNullException(nameof(variable));
            }

            // A variable that is already present is skipped without error. This makes repeated
            // adds of the same name idempotent, and the first bounds and type are kept.
            if (this._variablesInGurobi.ContainsKey(variable.Name)) {
                return;
            }

            char type;
            switch (variable.Type) {
                case VariableType.Binary:
                    type = GRB.BINARY;
                    break;
                case VariableType.Integer:
                    type = GRB.INTEGER;
                    break;
                case VariableType.Continuous:
                    type = GRB.CONTINUOUS;
                    break;
                default:
                    throw new NotImplementedException("Found unkown variable type in GurobiSolver");
            }

            // The objective coefficient is 0 here. Objective terms come only from AddObjective,
            // which replaces the whole objective.
            var grnewvar = this._grbModel.AddVar(variable.LowerBound, variable.UpperBound, 0.0, type, variable.Name);
            this._variablesInGurobi.Add(variable.Name, grnewvar);
        }

        /// <summary>
        /// Builds the solver model for a specific priority level in single-/multi-dimensional optimization.
        /// </summary>
        /// <param name="prioLevel">Represents a priority level in a single- and multiobjective environment. 0 = first priority level.</param>
        /// <exception cref="System.InvalidOperationException">Model is null!</exception>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0) {
            if (this._model == null) {
                throw new InvalidOperationException("Model is null!");
            }

            // unregister from possible parallel pool solvers which are currently solving the same model
            if (this._model != null && this._model != null) {
                ((ICanRegisterSolvers)this._model).Unregister(this);
            }

            // register this before the algorithm is launched!
            if (this._model != null) {
                ((ICanRegisterSolvers)this._model).Register(this);
            }

            // A fresh native model is created on each build, and the name map is reset with it.
            // Variables must exist and Update must run before the expression visitor is created,
            // because the visitor looks GRBVar handles up by name.
            this._grbModel?.Dispose();
            this._grbModel = new GRBModel(this._gurobiEnvironment);
            this.ConfigureCallbacks();
            this._variablesInGurobi = new Dictionary<string, GRBVar>();

            foreach (var variable in this._model.Variables) {
                this.AddVariable(variable);
            }

            // This Update makes the newly added variables usable in the objective and constraint
            // expressions that follow.
            this._grbModel.Update();

            this._ev = new GRBExprVisitor(this._variablesInGurobi);

            // The objective is set before the constraints. A null merged objective leaves the
            // solver objective empty, that is 0.
            var objs = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
            if (objs != null) {
                this.AddObjective(objs);
            }

            foreach (var constraint in this._model.Constraints) {
                this.AddConstraint(constraint);
            }

            // SOS sets refer to variables by name through the map, so every variable in a set must
            // already have been added. Otherwise the indexer throws.
            this._grbModel.Update();
            foreach (var sosSet in this._model.SOS1Sets) {
                var sostype = GRB.SOS_TYPE1;
                var sosWeights = new double[sosSet.Count];
                var grbVars = new GRBVar[sosSet.Count];
                var iter = 0;
                foreach (var varAndWeight in sosSet) {
                    grbVars[iter] = this._variablesInGurobi[varAndWeight.Key.Name];
                    sosWeights[iter] = varAndWeight.Value;
                    iter++;
                }

                this._grbModel.AddSOS(grbVars, sosWeights, sostype);
            }

            foreach (var sosSet in this._model.SOS2Sets) {
                var sostype = GRB.SOS_TYPE2;
                var sosWeights = new double[sosSet.Count];
                var grbVars = new GRBVar[sosSet.Count];
                var iter = 0;
                foreach (var varAndWeight in sosSet) {
                    grbVars[iter] = this._variablesInGurobi[varAndWeight.Key.Name];
                    sosWeights[iter] = varAndWeight.Value;
                    iter++;
                }

                this._grbModel.AddSOS(grbVars, sosWeights, sostype);
            }

            this._grbModel.Update();
        }

        /// <summary>
        /// Rebuilds the solver model for a specific priority level in single-/multi-dimensional optimization.
        /// </summary>
        /// <param name="prioLevel">Represents a priority level in a single- and multiobjective environment. 0 = first priority level.</param>
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0) {
            // intentionally does nothing because everything is incremental
        }

        /// <summary>
        /// Sets the branching priority of all variables.
        /// </summary>
        protected override void SetBranchingPriorityAdapterSpecific() {
            foreach (var variable in this._model.Variables) {
                if (variable.BranchingPriority.HasValue) {
                    // Only variables with an explicit priority are set. All others keep the
                    // solver's default priority.
                    this._variablesInGurobi[variable.Name].Set(
                        GRB.IntAttr.BranchPriority,
                        variable.BranchingPriority.Value);
                }
            }

            this._grbModel.Update();
        }

        /// <summary>
        /// Sets the configuration for the underlying solver.
        /// </summary>
        protected override void SetConfigurationAdapterSpecific() {
            if (this.Configuration == null) {
                return;
            }

            if (!string.IsNullOrWhiteSpace(this.Configuration.LogFile?.FullName)) {
                this._grbModel.GetEnv().Set(GRB.StringParam.LogFile, this.Configuration.LogFile.FullName);
            }

            // A time limit of (almost) zero means no limit, and is passed as positive infinity.
            // For example, TimeLimit 0 gives unlimited time, and 60 gives 60 seconds.
            if (!this.Configuration.TimeLimit.IsAlmost(0)) {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, this.Configuration.TimeLimit);
            } else {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, double.PositiveInfinity);
            }

            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGap, this.Configuration.MIPGap);
            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGapAbs, this.Configuration.MIPGapAbs);

            // These settings go to the model's environment. They apply to the next Optimize on
            // this model.
            this.SetRefManSolverConfiguration();
        }

        /// <summary>
        /// Writes the (already built) underlying solver model into a file
        /// </summary>
        /// <param name="filteredFileToWrite">The file to be written</param>
        protected override void ExportFileSolverSpecific(FileInfo filteredFileToWrite) {
            this._grbModel.Write(filteredFileToWrite.FullName);
        }

		/// <summary>
		/// Solves the optimization model with the specified priority level.
		/// </summary>
		/// <param name="prioLevel">
		/// Represents a priority level in a single-/multiobjective environment.
		/// <para>0 = first priority level.</para>
		/// </param>
		/// <param name="variableValues">
		/// Represents a mapping from variables to starting values.
		/// </param>
		/// <returns>
		/// The solution status.
		/// </returns>
		protected override Solution SolveAdapterSpecific(
			int prioLevel = 0,
			IDictionary<Variable, double> variableValues = null) {
			// The solve time is computed as the start time of the optimization minus the model
			// build time, taken from the ambient ModelScope.Current. That scope must exist while
			// solving.
			var elapsedTime = DateTime.Now - ModelScope.Current.ModelBuildTime;
			var statusInfoCallback = new StatusInfoCallback(this._variablesInGurobi.Values, this.Status);
			// A new status callback is attached on every solve. It reports progress through the
			// Status event for the variables known at this point.
			this._grbModel.SetCallback(statusInfoCallback);
			this.SetStartingValues(variableValues);
			this._grbModel.Update();

			// if necessary, remove trivially feasible constraints (and corresponding unused variables)
			if (ModelScope.Current.ComputeRemovedVariables) {
				try {
					Console.WriteLine(@"Performing presolve of the model to compute set of removed variables...");
					// Presolve returns a separate reduced model. Any original variable name
					// missing from it counts as removed. For example, if the original has x, y, z
					// and the presolved model has x and z, the removed set is [y].
					var presolvedModel = this._grbModel.Presolve();
					var variablesInPresolve = presolvedModel.GetVars()
						.Select(v => v.Get(GRB.StringAttr.VarName));
					var originalVariableNames = this._grbModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName));
					var removedVariableNames = originalVariableNames.Except(variablesInPresolve).ToList();
					this._model.SetRemovedVariables(removedVariableNames);
					presolvedModel.Dispose();
				} catch (GRBException) {
					// if model is infeasible, variables can not be computed
					Console.WriteLine(
						@"Cannot compute set of removed variables. This occurs if the model is infeasible.");
				}
			}

			Console.WriteLine("Optimizing the Model...");
			this._grbModel.Optimize();
			var solveTime = DateTime.Now - elapsedTime;

			// The solver's integer status is cast straight to SolverStatus, so the enum values
			// must match the solver's status codes.
			var solverStatus = (SolverStatus)this._grbModel.Get(GRB.IntAttr.Status);
			SolutionStatus solutionStatus;
			ModelStatus modelStatus;
			switch (solverStatus) {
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
					// On time, node or iteration limits, or on an abort, the status depends on
					// whether an incumbent exists. That is tested by reading X from one variable.
					solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
					break;
				default:
					// Other statuses, such as a solution limit, may also leave solutions, so they are
					// tested the same way.
					solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
					break;
			}

			Dictionary<string, double> objectiveValues = null;
			Dictionary<string, double> variableValues2 = null;
			Dictionary<string, double> dualValues = null;
			// Objective, values and duals are read only when a solution exists. Reading X with no
			// solution would throw.
			if (solutionStatus != SolutionStatus.NoSolutionValues) {
				// retrieve objective function value
				var objective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
				if (objective != null) {
					objectiveValues = new Dictionary<string, double>();
					objectiveValues.Add(
						objective.Name,
						objective.Sense == ObjectiveSense.Maximize
							? -1 * this._grbModel.Get(GRB.DoubleAttr.ObjVal)
							: this._grbModel.Get(GRB.DoubleAttr.ObjVal));
				}

				// retrieve solution values
				variableValues2 = this._variablesInGurobi.ToDictionary(
					pair => pair.Key,
					pair => pair.Value.Get(GRB.DoubleAttr.X));

				// get dual values
				// Ignore whether Model.CalculateDuals was set by the user last time
				if (this.Configuration != null && this.Configuration.CalculateDuals) {
					this.GetDualValues(out dualValues);
				}
			}

			// get IIS
			ConflictingSet conflictingSet = null;
			if (this.Configuration != null && this.Configuration.ComputeIIS) {
				// The IIS is computed only for infeasible or inf-or-unbounded outcomes, and only
				// if configured, since ComputeIIS throws on a feasible model.
				if (modelStatus == ModelStatus.InfOrUnbd || modelStatus == ModelStatus.Infeasible) {
					conflictingSet = this.ComputeIIS();
				}
			}

			var solution = new Solution(
				this._model,
				solveTime,
				modelStatus,
				solutionStatus,
				variableValues2,
				dualValues,
				objectiveValues,
				conflictingSet,
				0L);

			// best bound may cause an exception if model is solved the first time
			try {
				// ObjBound is not available for every outcome, so a failed read leaves BestBound
				// at its default.
				// A maximization is solved negated, so its bound is negated back like ObjVal.
				var boundObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
				var bound = this._grbModel.Get(GRB.DoubleAttr.ObjBound);
				solution.BestBound = boundObjective != null && boundObjective.Sense == ObjectiveSense.Maximize ? bound * -1 : bound;
			} catch {
				// intentionally left blank
			}

			return solution;
		}

		/// <summary>
		/// Solves the optimization model with the specified priority level.
		/// </summary>
		/// <param name="prioLevel">
		/// Represents a priority level in a single- and multiobjective environment.
		/// <para>0 = first priority level.</para>
		/// </param>
		/// <param name="variableValues">
		/// Represents a mapping from variables to starting values.
		/// </param>
		/// <returns>
		/// The solution status.
		/// </returns>
		protected override Solution ResolveAdapterSpecific(
			int prioLevel = 0,
			IDictionary<Variable, double> variableValues = null)
		{
			return this.SolveAdapterSpecific(prioLevel, variableValues);
		}

        /// <summary>
        /// Computes the Irreducible Infeasible Subsystem (IIS) for an infeasible model.
        /// </summary>
        /// <returns>The computed subset of conflicting constraints.</returns>
        private ConflictingSet ComputeIIS() {
            try {
                this._grbModel.ComputeIIS();

                // sort results on hand if run in deterministic more
                var constrsLb =
                    this._grbModel.GetConstrs()
                        .Select(c => new
                                         {
                                             c = c,
                                             name = c.Get(GRB.StringAttr.ConstrName)
                                         })
                        .Where(a => a.name.EndsWith("_LB") && a.c.Get(GRB.IntAttr.IISConstr) == 1)
                        .Select(a => this._model.GetConstraint(a.name.Substring(0, a.name.Length - "_LB".Length)))
                        .SortValuesIfDeterministicModeEnabled()
                        .ToList();

                var constrsUb =
                    this._grbModel.GetConstrs()
                        .Select(c => new
                                    {
                                        c = c,
                                        name = c.Get(GRB.StringAttr.ConstrName)
                                        })
                        .Where(a => a.name.EndsWith("_UB") && a.c.Get(GRB.IntAttr.IISConstr) == 1)
                        .Select(a => this._model.GetConstraint(a.name.Substring(0, a.name.Length - "_UB".Length)))
                        .SortValuesIfDeterministicModeEnabled()
                        .ToList();

                var varLb =
                    this._grbModel.GetVars()
                        .Where(v => v.Get(GRB.IntAttr.IISLB) == 1)
                        .Select(v => this._model.GetVariable(v.Get(GRB.StringAttr.VarName)))
                        .SortValuesIfDeterministicModeEnabled()
                        .ToList();
                var varUb =
                    this._grbModel.GetVars()
                        .Where(v => v.Get(GRB.IntAttr.IISUB) == 1)
                        .Select(v => this._model.GetVariable(v.Get(GRB.StringAttr.VarName)))
                        .SortValuesIfDeterministicModeEnabled()
                        .ToList();

                // The ConflictingSet arguments are given in the order upper-bound variables,
                // lower-bound variables, then lower-bound constraints and upper-bound constraints.
                // This order must match that constructor.
                return new ConflictingSet(varUb, varLb, constrsLb, constrsUb, null);
            } catch (GRBException) {
                // thrown if the model is feasible
                return null;
            }
        }

        /// <summary>
        /// Configures the callbacks of the built model.
        /// </summary>
        private void ConfigureCallbacks() {
            // nothing to do
        }

        /// <summary>
        /// Gets the dual values of the constraints.
        /// </summary>
        /// <param name="dualValues">The dual values.</param>
        private void GetDualValues(out Dictionary<string, double> dualValues) {
            dualValues = new Dictionary<string, double>();
            // For a pure LP the duals (Pi) are read directly from the rows. Keys are native row
            // names, so two-sided constraints give separate "_LB" and "_UB" entries.
            if (this._grbModel.Get(GRB.IntAttr.IsMIP) == 0) {
                foreach (var constr in this._grbModel.GetConstrs()) {
                    dualValues.Add(constr.Get(GRB.StringAttr.ConstrName), constr.Get(GRB.DoubleAttr.Pi));
                }
            } else if (this._model.Variables.Any(v => v.Type == VariableType.Continuous)) {
                // A MIP has no duals. When continuous variables exist, the integers are fixed at
                // the incumbent by FixedModel, and that LP is re-solved with presolve off so each
                // row keeps its Pi. A pure-integer MIP yields an empty dictionary.
                var fixedModel = this._grbModel.FixedModel();
                fixedModel.GetEnv().Set(GRB.IntParam.Presolve, 0);
                fixedModel.Optimize();

                foreach (var constr in fixedModel.GetConstrs()) {
                    try {
                        // A row whose name or Pi cannot be read is skipped rather than ending the
                        // whole collection.
                        dualValues.Add(constr.Get(GRB.StringAttr.ConstrName), constr.Get(GRB.DoubleAttr.Pi));
                    } catch (GRBException) {
                        // getting a constraint with empty name causes an exception
                    }
                }

                fixedModel.Dispose();
            }
        }

		/// <summary>
		/// Gets the status of an interrupted solution process.
		/// </summary>
		/// <returns>The status of the current solution.</returns>
		private SolutionStatus GetInterruptedSolutionStatus(out ModelStatus modelStatus) {
			try {
				// First() on an empty map throws too, so a model with no variables is reported as
				// having no solution values.
				var variable = this._variablesInGurobi.First();
				variable.Value.Get(GRB.DoubleAttr.X);
				modelStatus = ModelStatus.Feasible;
				return SolutionStatus.Feasible;
			} catch (Exception) {
				modelStatus = ModelStatus.Unknown;
				return SolutionStatus.NoSolutionValues;
			}
		}

		/// <summary>
		/// Provides a starting value that Gurobi uses if it constructs a MIP start. 
		/// </summary>
		/// <param name="variableValues">The variable values.</param>
		private void SetStartingValues(IDictionary<Variable, double> variableValues)
		{
			if (variableValues == null)
			{
				return;
			}
			foreach (var pair in variableValues)
			{
				try
				{
					// A start value for a name missing from the map throws and is skipped, so
					// unknown variables in the start dictionary are ignored.
					this._variablesInGurobi[pair.Key.Name].Set(GRB.DoubleAttr.Start, pair.Value);
				}
				catch
				{
					// intentionally left blank because we don't know a variable with the given name
				}
			}
		}

        /// <summary>
        /// Sets the solver specific configurations for the reference manual.
        /// </summary>
        private void SetRefManSolverConfiguration() {
            // Each setting is applied only when configured, so unset options keep the solver's
            // defaults. Boolean options are sent as 1 or 0.
            if (this.Configuration.BarIterLimit.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.BarIterLimit, this.Configuration.BarIterLimit.Value);
            }

            if (this.Configuration.Cutoff.HasValue) {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.Cutoff, this.Configuration.Cutoff.Value);
            }

            if (this.Configuration.IterationLimit.HasValue) {
                this._grbModel.GetEnv().Set(
                    GRB.DoubleParam.IterationLimit,
                    this.Configuration.IterationLimit.Value);
            }

            if (this.Configuration.NodeLimit.HasValue) {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.NodeLimit, this.Configuration.NodeLimit.Value);
            }

            if (this.Configuration.SolutionLimit.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.SolutionLimit, this.Configuration.SolutionLimit.Value);
            }

            if (this.Configuration.FeasibilityTol.HasValue) {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.FeasibilityTol, this.Configuration.FeasibilityTol.Value);
            }

            if (this.Configuration.IntFeasTol.HasValue) {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.IntFeasTol, this.Configuration.IntFeasTol.Value);
            }

            if (this.Configuration.MarkowitzTol.HasValue) {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.MarkowitzTol, this.Configuration.MarkowitzTol.Value);
            }

            if (this.Configuration.OptimalityTol.HasValue) {
                this._grbModel.GetEnv().Set(
                    GRB.DoubleParam.OptimalityTol,
                    this.Configuration.OptimalityTol.Value);
            }

            if (this.Configuration.PSDTol.HasValue) {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PSDTol, this.Configuration.PSDTol.Value);
            }

            if (this.Configuration.InfUnbdInfo.HasValue) {
                this._grbModel.GetEnv().Set(
                    GRB.IntParam.InfUnbdInfo,
                    this.Configuration.InfUnbdInfo.Value ? 1 : 0);
            }

            if (this.Configuration.NormAdjust.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.NormAdjust, this.Configuration.NormAdjust.Value);
            }

            if (this.Configuration.ObjScale.HasValue) {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ObjScale, this.Configuration.ObjScale.Value);
            }

            if (this.Configuration.PerturbValue.HasValue) {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PerturbValue, this.Configuration.PerturbValue.Value);
            }

            if (this.Configuration.Quad.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.Quad, this.Configuration.Quad.Value);
            }

            if (this.Configuration.ScaleFlag.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.ScaleFlag, this.Configuration.ScaleFlag.Value ? 1 : 0);
            }

            if (this.Configuration.Sifting.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.Sifting, this.Configuration.Sifting.Value);
            }

            if (this.Configuration.SiftMethod.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.SiftMethod, this.Configuration.SiftMethod.Value);
            }

            if (this.Configuration.SimplexPricing.HasValue) {
                this._grbModel.GetEnv().Set(
                    GRB.IntParam.SimplexPricing,
                    this.Configuration.SimplexPricing.Value);
            }

            if (this.Configuration.BarCorrectors.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.BarCorrectors, this.Configuration.BarCorrectors.Value);
            }

            if (this.Configuration.BarOrder.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.BarOrder, this.Configuration.BarOrder.Value);
            }

            if (this.Configuration.Crossover.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.Crossover, this.Configuration.Crossover.Value);
            }

            if (this.Configuration.CrossoverBasis.HasValue) {
                this._grbModel.GetEnv().Set(
                    GRB.IntParam.CrossoverBasis,
                    this.Configuration.CrossoverBasis.Value ? 1 : 0);
            }

            if (this.Configuration.BranchDir.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.BranchDir, this.Configuration.BranchDir.Value);
            }

            if (this.Configuration.Heuristics.HasValue) {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.Heuristics, this.Configuration.Heuristics.Value);
            }

            if (this.Configuration.ImproveStartGap.HasValue) {
                this._grbModel.GetEnv().Set(
                    GRB.DoubleParam.ImproveStartGap,
                    this.Configuration.ImproveStartGap.Value);
            }

            if (this.Configuration.ImproveStartTime.HasValue) {
                this._grbModel.GetEnv().Set(
                    GRB.DoubleParam.ImproveStartTime,
                    this.Configuration.ImproveStartTime.Value);
            }

            if (this.Configuration.MinRelNodes.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.MinRelNodes, this.Configuration.MinRelNodes.Value);
            }

            if (this.Configuration.MIPFocus.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.MIPFocus, this.Configuration.MIPFocus.Value);
            }

            if (this.Configuration.NodefileDir != null) {
                this._grbModel.GetEnv().Set(GRB.StringParam.NodefileDir, this.Configuration.NodefileDir);
            }

            if (this.Configuration.NodefileStart.HasValue) {
                this._grbModel.GetEnv().Set(
                    GRB.DoubleParam.NodefileStart,
                    this.Configuration.NodefileStart.Value);
            }

            if (this.Configuration.NodeMethod.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.NodeMethod, this.Configuration.NodeMethod.Value);
            }

            if (this.Configuration.PumpPasses.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.PumpPasses, this.Configuration.PumpPasses.Value);
            }

            if (this.Configuration.RINS.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.RINS, this.Configuration.RINS.Value);
            }

            // This sets the same SolutionNumber parameter that GetSubOptimalSolution overwrites,
            // so whichever runs last decides which Xn values are read.
            if (this.Configuration.SolutionNumber.HasValue) {
                this._grbModel.GetEnv().Set(
                    GRB.IntParam.SolutionNumber,
                    this.Configuration.SolutionNumber.Value);
            }

            if (this.Configuration.SubMIPNodes.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.SubMIPNodes, this.Configuration.SubMIPNodes.Value);
            }

            if (this.Configuration.Symmetry.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.Symmetry, this.Configuration.Symmetry.Value);
            }

            if (this.Configuration.VarBranch.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.VarBranch, this.Configuration.VarBranch.Value);
            }

            if (this.Configuration.ZeroObjNodes.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.ZeroObjNodes, this.Configuration.ZeroObjNodes.Value);
            }

            if (this.Configuration.Cuts.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.Cuts, this.Configuration.Cuts.Value);
            }

            if (this.Configuration.CliqueCuts.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.CliqueCuts, this.Configuration.CliqueCuts.Value);
            }

            if (this.Configuration.CoverCuts.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.CoverCuts, this.Configuration.CoverCuts.Value);
            }

            if (this.Configuration.FlowCoverCuts.HasValue) {
                this._grbModel.GetEnv().Set(
                    GRB.IntParam.FlowCoverCuts,
                    this.Configuration.FlowCoverCuts.Value);
            }

            if (this.Configuration.FlowPathCuts.HasValue) {
                this._grbModel.GetEnv().Set(
                    GRB.IntParam.FlowPathCuts,
                    this.Configuration.FlowPathCuts.Value);
            }

            if (this.Configuration.GUBCoverCuts.HasValue) {
                this._grbModel.GetEnv().Set(
                    GRB.IntParam.GUBCoverCuts,
                    this.Configuration.GUBCoverCuts.Value);
            }

            if (this.Configuration.ImpliedCuts.HasValue) {
                this._grbModel.GetEnv().Set(
                    GRB.IntParam.ImpliedCuts,
                    this.Configuration.ImpliedCuts.Value);
            }

            if (this.Configuration.MIPSepCuts.HasValue) {
                this._grbModel.GetEnv().Set(
                    GRB.IntParam.MIPSepCuts,
                    this.Configuration.MIPSepCuts.Value);
            }

            if (this.Configuration.MIRCuts.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.MIRCuts, this.Configuration.MIRCuts.Value);
            }

            if (this.Configuration.ModKCuts.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.ModKCuts, this.Configuration.ModKCuts.Value);
            }

            if (this.Configuration.NetworkCuts.HasValue) {
                this._grbModel.GetEnv().Set(
                    GRB.IntParam.NetworkCuts,
                    this.Configuration.NetworkCuts.Value);
            }

            if (this.Configuration.SubMIPCuts.HasValue) {
                this._grbModel.GetEnv().Set(
                    GRB.IntParam.SubMIPCuts,
                    this.Configuration.SubMIPCuts.Value);
            }

            if (this.Configuration.ZeroHalfCuts.HasValue) {
                this._grbModel.GetEnv().Set(
                    GRB.IntParam.ZeroHalfCuts,
                    this.Configuration.ZeroHalfCuts.Value);
            }

            if (this.Configuration.CutAggPasses.HasValue) {
                this._grbModel.GetEnv().Set(
                    GRB.IntParam.CutAggPasses,
                    this.Configuration.CutAggPasses.Value);
            }

            if (this.Configuration.CutPasses.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.CutPasses, this.Configuration.CutPasses.Value);
            }

            if (this.Configuration.GomoryPasses.HasValue) {
                this._grbModel.GetEnv().Set(
                    GRB.IntParam.GomoryPasses,
                    this.Configuration.GomoryPasses.Value);
            }

            if (this.Configuration.AggFill.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.AggFill, this.Configuration.AggFill.Value);
            }

            if (this.Configuration.Aggregate.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.Aggregate, this.Configuration.Aggregate.Value ? 1 : 0);
            }

            if (this.Configuration.DisplayInterval.HasValue) {
                this._grbModel.GetEnv().Set(
                    GRB.IntParam.DisplayInterval,
                    this.Configuration.DisplayInterval.Value);
            }

            if (this.Configuration.IISMethod.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.IISMethod, this.Configuration.IISMethod.Value);
            }

            if (this.Configuration.Method.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.Method, this.Configuration.Method.Value);
            }

            if (this.Configuration.OutputFlag.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.OutputFlag, this.Configuration.OutputFlag.Value ? 1 : 0);
            }

            if (this.Configuration.PreCrush.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreCrush, this.Configuration.PreCrush.Value ? 1 : 0);
            }

            if (this.Configuration.PreDepRow.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreDepRow, this.Configuration.PreDepRow.Value);
            }

            if (this.Configuration.PreDual.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreDual, this.Configuration.PreDual.Value);
            }

            if (this.Configuration.PrePasses.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.PrePasses, this.Configuration.PrePasses.Value);
            }

            if (this.Configuration.Presolve.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.Presolve, this.Configuration.Presolve.Value);
            }

            if (this.Configuration.ResultFile != null) {
                this._grbModel.GetEnv().Set(GRB.StringParam.ResultFile, this.Configuration.ResultFile);
            }

            if (this.Configuration.Threads.HasValue) {
                this._grbModel.GetEnv().Set(GRB.IntParam.Threads, this.Configuration.Threads.Value);
            }
        }

        #region Explicit Interface Properties
        Model ICanManipulateANativeSolver.CurrentModel => this.CurrentModel;
        #endregion
    }
}
