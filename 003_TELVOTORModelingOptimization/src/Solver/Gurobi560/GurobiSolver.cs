namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi560
{
    using Enums;
    using global::Gurobi;
    using Interfaces;
    using Optimization.Configuration;
    using Optimization.Interfaces;
    using Optimization.Solver;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using SolverStatus = Gurobi.SolverStatus;

    /// <summary>
    /// Implements the GurobiSolver class.
    /// </summary>
    [Solver(SolverName = "Gurobi", Version = "5.60", SolverConfiguration = typeof(GurobiSolverConfiguration))]
    public class GurobiSolver : GenericSolverBase<GurobiSolverConfiguration>, ICanManipulateANativeSolver, IStatus<StatusInfo>
    {
        /// <summary>
        /// Gets the current model.
        /// </summary>
        /// <value>Current model.</value>
        Model ICanManipulateANativeSolver.CurrentModel => CurrentModel;

        /// <summary>
        /// Initializes a new instance of the <see cref="GurobiSolver"/> class.
        /// </summary>
        /// <param name="configuration">An optional solver configuration.</param>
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
            // initialize gurobi's environment for solving. This environment must not be changed while solving.
            if (this.Configuration.IsvName != null && this.Configuration.ApplicationName != null)
                this._gurobiEnvironment = new GRBEnv(null, this.Configuration.IsvName, this.Configuration.ApplicationName, 0, string.Empty);
            else
                this._gurobiEnvironment = new GRBEnv();
        }

        /// <summary>
        /// Occurs when the status of the producer changed.
        /// </summary>
        public event Action<StatusInfo> Status;

        /// <summary>
        /// Destroys this instance.
        /// </summary>
        ~GurobiSolver()
        {
            // The finalizer can run after objects it refers to have been collected. Any exception
            // is swallowed because nothing can handle it on the finalizer thread.
            try
            {
                this.Dispose(true);
            }
            catch (Exception)
            {
                // when called by GC it's normal that modelling dll is already collected so we ignore any exception in this case.
            }
        }

        /// <summary>
        /// Aborts solving. This will stop the model from optimizing. The solver will still try to construct the best solution found so far when calling Solve or Resolve.
        /// </summary>
        public override void Abort()
        {
            // Terminate only requests a stop. Optimize returns later with an Interrupted status.
            // Without a model, Abort does nothing.
            this._grbModel?.Terminate();
        }

        /// <summary>
        /// Changes the lower bound of a <see cref="Constraint"/>.
        /// </summary>
        /// <param name="name">The constraint name.</param>
        /// <param name="lowerbound">The new lower bound.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="name"/> is <c>null</c>, empty, or consists of white spaces only.</exception>
        public void ChangeConstraintLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentNullException("name");

            if (this._model == null)
                throw new InvalidOperationException("The model is null");

            lock (this._busyLock)
            {
                // The lookup only finds the "_LB" row that AddConstraint created. Single throws if
                // that row is missing, for instance when the constraint was built with a lower
                // bound of -∞, and then no lower-bound row exists to change. Update still runs in
                // finally, so earlier pending edits are applied.
                try
                {
                    // If the bounds are modeled as two constraints.
                    this._grbModel.GetConstrs()
                        .Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                        .Where(a => a.internalname.Equals(name + "_LB"))
                        .Select(a => a.c)
                        .Single()
                        .Set(GRB.DoubleAttr.RHS, lowerbound);
                }
                finally
                {
                    // Update runs in finally, so the model is synchronised even when the row
                    // lookup throws.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the upper bound of a constraint.
        /// </summary>
        /// <param name="name">The constraint name.</param>
        /// <param name="upperbound">The new upper bound.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="name"/> is <c>null</c>, empty, or consists of white spaces only.</exception>
        public void ChangeConstraintUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentNullException("name");

            if (this._model == null)
                throw new InvalidOperationException("The model is null");

            lock (this._busyLock)
            {
                // This mirrors the lower-bound change for the "_UB" row. If the constraint was
                // built with an upper bound of +∞, there is no such row and Single throws.
                try
                {
                    // If the bounds are modeled as two constraints.
                    this._grbModel.GetConstrs()
                        .Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                        .Where(a => a.internalname.Equals(name + "_UB"))
                        .Select(a => a.c)
                        .Single()
                        .Set(GRB.DoubleAttr.RHS, upperbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Some solvers need to keep the native model. If this is the case and if the solver shall solve another model you must first call this method in order to reset the solver to the state before it ever solved anything.
        /// </summary>
        public override void ClearLastModel()
        {
            lock (this._busyLock)
            {
                // The native model, if one was built, is disposed before the reference is dropped,
                // and the name map and cached merged objectives are cleared with it. The next build
                // therefore starts with no trace of the previous model.
                this._model = null;
                this._grbModel?.Dispose();
                this._grbModel = null;
                this._variablesInGurobi = new Dictionary<string, GRBVar>();
                this.CachedMergedObjectives = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// When overridden in a derived class, releases resources of that class.
        /// </summary>
        protected override void DisposeCustom()
        {
            // Disposing explicitly suppresses the finalizer, so the teardown does not run a second
            // time.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Gets the n-th best suboptimal solution.
        /// </summary>
        /// <param name="n">Specifies which solution should be queried. <c>0</c> returns the optimal solution, <c>1</c> returns the second best solution, and so on.</param>
        /// <returns>Suboptimal solutions.</returns>
        public Dictionary<string, double> GetSubOptimalSolution(int n)
        {
            // n is zero-based, so with SolCount = 3 the valid values are 0, 1 and 2, and 3 throws.
            var numberOfSolutions = this._grbModel.Get(GRB.IntAttr.SolCount);
            if (numberOfSolutions <= n)
            {
                throw new ArgumentException(
                    "There are only " + numberOfSolutions + " solutions. Can't query solution with number " + n);
            }

            // SolutionNumber is a parameter on the model's environment, and Xn reads the solution
            // it selects. The parameter keeps the value n after this call returns.
            this._grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, n);

            // The values cover only variables that are still tracked in _variablesInGurobi.
            return this._variablesInGurobi.ToDictionary(pair => pair.Key, pair => pair.Value.Get(GRB.DoubleAttr.Xn));
        }

        #region ICanManipulateANativeSolver

        /// <summary>
        /// Adds the constraint.
        /// </summary>
        /// <param name="constraint">The constraint.</param>
        void ICanManipulateANativeSolver.AddConstraint(Constraint constraint)
        {
            if (constraint == null)
                throw new ArgumentNullException("constraint");

            if (this._model == null)
                throw new InvalidOperationException("The model is null");

            lock (this._busyLock)
            {
                try
                {
                    this.AddConstraint(constraint);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds the specified objective.
        /// </summary>
        /// <param name="objective">The objective.</param>
        void ICanManipulateANativeSolver.AddObjective(Objective objective)
        {
            if (objective == null)
                throw new ArgumentNullException("objective");

            if (this._model == null)
                throw new InvalidOperationException("The model is null");

            lock (this._busyLock)
            {
                try
                {
                    this.AddObjective(objective);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds the specified variable.
        /// </summary>
        /// <param name="variable">The variable.</param>
        void ICanManipulateANativeSolver.AddVariable(Variable variable)
        {
            if (variable == null)
                throw new ArgumentNullException("variable");

            if (this._model == null)
                throw new InvalidOperationException("The model is null");

            lock (this._busyLock)
            {
                try
                {
                    this.AddVariable(variable);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds the specified variables in the given order.
        /// </summary>
        /// <param name="variables">The variables.</param>
        void ICanManipulateANativeSolver.AddVariables(IEnumerable<Variable> variables)
        {
            lock (this._busyLock)
            {
                Console.WriteLine("TODO: Support Batch-Adding in Gurobi 5.60");
                // The variables are sorted only in deterministic mode, so the resulting column
                // order is reproducible between runs. Each variable still takes the lock and calls
                // Update on its own.
                foreach (var variable in variables.SortValuesIfDeterministicModeEnabled())
                {
                    ((ICanManipulateANativeSolver)this).AddVariable(variable);
                }
            }
        }

        /// <summary>
        /// Adds the specified constraints in the given order.
        /// </summary>
        /// <param name="constraints">The constraints.</param>
        void ICanManipulateANativeSolver.AddConstraints(IEnumerable<Constraint> constraints)
        {
            lock (this._busyLock)
            {
                Console.WriteLine("TODO: Support Batch-Adding in Gurobi 5.60");
                // Constraints are handled the same way as variables: the order is reproducible in
                // deterministic mode, and each one is added and updated individually.
                foreach (var constraint in constraints.SortValuesIfDeterministicModeEnabled())
                {
                    ((ICanManipulateANativeSolver)this).AddConstraint(constraint);
                }
            }
        }

        /// <summary>
        /// Changes the lower bound of a <see cref="Variable"/>.
        /// </summary>
        /// <param name="name">The variable name.</param>
        /// <param name="lowerbound">The new lower bound.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="name"/> is <c>null</c>, empty, or consists of white spaces only.</exception>
        void ICanManipulateANativeSolver.ChangeVariableLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentNullException("name");

            if (this._model == null)
                throw new InvalidOperationException("The model is null");

            lock (this._busyLock)
            {
                try
                {
                    // An unknown name throws KeyNotFoundException from the dictionary. Update
                    // still runs.
                    this._variablesInGurobi[name].Set(GRB.DoubleAttr.LB, lowerbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the type of the variable to an integer or continuous.
        /// </summary>
        /// <param name="name">The variable name.</param>
        /// <param name="targetType">Type of the variable.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="name"/> is <c>null</c>, empty, or consists of white spaces only.</exception>
        void ICanManipulateANativeSolver.ChangeVariableType(string name, VariableType targetType)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentNullException("name");

            if (this._model == null)
                throw new InvalidOperationException("The model is null");

            lock (this._busyLock)
            {
                try
                {
                    var type = 'I';
                    switch (targetType)
                    {
                        case VariableType.Binary:
                            type = 'B';
                            break;
                        case VariableType.Continuous:
                            type = 'C';
                            break;
                        default:
                            // For the default case, a variable whose current bounds both lie
                            // within [0, 1] is made binary. Otherwise it becomes a general
                            // integer.
                            if ((this._variablesInGurobi[name].Get(GRB.DoubleAttr.LB).IsInRange(0, 1)) && (this._variablesInGurobi[name].Get(GRB.DoubleAttr.UB).IsInRange(0, 1)))
                                type = 'B';
                            else
                                type = 'I';
                            break;
                    }

                    this._variablesInGurobi[name].Set(GRB.CharAttr.VType, type);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the upper bound of a <see cref="Variable"/>.
        /// </summary>
        /// <param name="name">The variable name.</param>
        /// <param name="upperbound">The new upper bound.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="name"/> is <c>null</c>, empty, or consists of white spaces only.</exception>
        void ICanManipulateANativeSolver.ChangeVariableUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentNullException("name");

            if (this._model == null)
                throw new InvalidOperationException("The model is null");

            lock (this._busyLock)
            {
                try
                {
                    this._variablesInGurobi[name].Set(GRB.DoubleAttr.UB, upperbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes the constraint.
        /// </summary>
        /// <param name="name">The constraint's name.</param>
        void ICanManipulateANativeSolver.RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentNullException("name");

            if (this._model == null)
                throw new InvalidOperationException("The model is null");

            lock (this._busyLock)
            {
                this.RemoveConstraint(name);
            }
        }

        /// <summary>
        /// Removes the constraint.
        /// </summary>
        /// <param name="name">The constraint's name.</param>
        /// <exception cref="ArgumentException">If <paramref name="name"/> is <c>null</c>, empty, or consists of white spaces only.</exception>
        /// <exception cref="InvalidOperationException">If the model is <c>null</c>.</exception>
        protected override void RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentException("String \"name\" must not be null, empty, or whitespace.", "name");

            if (this._model == null)
                throw new InvalidOperationException("The model is null");

            lock (this._busyLock)
            {
                try
                {
                    var nameUb = name + "_UB";
                    var nameLb = name + "_LB";

                    // The filter matches the plain name as well as both suffixed rows, so all rows
                    // belonging to one logical constraint are removed together. A name that
                    // matches nothing removes nothing and does not throw.
                    var constrs = this._grbModel.GetConstrs()
                        .Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                        .Where(a => a.internalname == name || a.internalname == nameUb || a.internalname == nameLb)
                        .Select(a => a.c);

                    foreach (var grbConstr in constrs)
                    {
                        this._grbModel.Remove(grbConstr);
                    }
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes the model's current objective.
        /// </summary>
        void ICanManipulateANativeSolver.RemoveObjective()
        {
            if (this._model == null)
                throw new InvalidOperationException("The model is null");

            lock (this._busyLock)
            {
                try
                {
                    // A zero objective replaces the current one. The model then solves as a pure
                    // feasibility problem.
                    this._grbModel.SetObjective(new GRBLinExpr(0));
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes the variable.
        /// </summary>
        /// <param name="name">The variable's name.</param>
        void ICanManipulateANativeSolver.RemoveVariable(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentNullException("name");

            if (this._model == null)
                throw new InvalidOperationException("The model is null");

            lock (this._busyLock)
            {
                try
                {
                    // The Gurobi column is found by its name. First throws if no column has that
                    // name, and then the dictionary is not touched. The dictionary entry is
                    // removed only after the column is removed.
                    var grbVar = this._grbModel.GetVars().First(x => x.Get(GRB.StringAttr.VarName) == name);
                    this._grbModel.Remove(grbVar);
                    this._variablesInGurobi.Remove(name);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds the specified SOS constraint.
        /// </summary>
        /// <param name="variableWeights">The variables and weights for the SOS constraint.</param>
        /// <param name="type">Whether it is type 1 or 2 SOS constraint.</param>
        void ICanManipulateANativeSolver.AddSOS(Dictionary<Variable, double> variableWeights, SOSType type)
        {
            if (variableWeights == null)
                throw new ArgumentNullException("variableWeights");

            if (this._model == null)
                throw new InvalidOperationException("The model is null");

            lock (this._busyLock)
            {
                try
                {
                    // An SOS type other than S1 or S2 returns without adding anything. The finally
                    // block still calls Update.
                    var sosType = -1;
                    switch (type)
                    {
                        case SOSType.S1:
                            sosType = 1;
                            break;
                        case SOSType.S2:
                            sosType = 2;
                            break;
                        default:
                            return;
                    }

                    var weights = new double[variableWeights.Count];
                    var variables = new GRBVar[variableWeights.Count];
                    var index = 0;
                    foreach (var kvp in variableWeights)
                    {
                        // Every SOS member must already be a Gurobi variable. Otherwise the
                        // dictionary lookup throws and no set is added.
                        variables[index] = this._variablesInGurobi[kvp.Key.Name];
                        weights[index] = kvp.Value;
                        ++index;
                    }

                    this._grbModel.AddSOS(variables, weights, sosType);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        #endregion

        /// <summary>
        /// Disposes the managed resources if <paramref name="freeManagedObjectsAlso"/> is <c>true</c>.
        /// </summary>
        /// <param name="freeManagedObjectsAlso">Whether managed resources should be freed.</param>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            lock (this._busyLock)
            {
                ((ICanRegisterSolvers)this._model)?.Unregister(this);

                if (!freeManagedObjectsAlso)
                    return;

                // The model is disposed before the environment it was created from. The
                // environment is shared by every model this instance builds.
                this._grbModel?.Dispose();

                // on dispose environment to avoid end of license error.
                this._gurobiEnvironment?.Dispose();
            }
        }

        /// <summary>
        /// Adds a constraint to the Gurobi model.
        /// </summary>
        /// <param name="constraint">The constraint to add.</param>
        protected void AddConstraint(Constraint constraint)
        {
            var expr = this._ev.Visit(constraint.Expression);
            // Only linear expressions are accepted in constraints. The visitor may return a
            // quadratic expression, and here that is rejected before any row is added, so a failed
            // call leaves no half-added constraint.
            if (expr.GetType() != typeof(GRBLinExpr))
            {
                throw new ArgumentException("Quadratic expressions are not supported in constraints.");
            }

            var exprLin = (GRBLinExpr)expr;

            // Every constraint becomes up to two Gurobi rows named "<name>_LB" (expr ≥ lower) and
            // "<name>_UB" (expr ≤ upper). For example, 2 ≤ x + y ≤ 5 gives rows c_LB and c_UB, and
            // an equality x + y = 3 gives both rows with right-hand side 3. A side that is
            // infinite in the open direction gets no row. The bound-change, removal and IIS code
            // all find rows by these suffixes, so the naming must stay in step.
            if (!double.IsNegativeInfinity(constraint.LowerBound))
            {
                this._grbModel.AddConstr(
                    exprLin,
                    GRB.GREATER_EQUAL,
                    !double.IsPositiveInfinity(constraint.LowerBound) ? constraint.LowerBound : 1e+100,
                    constraint.Name + "_LB");
            }

            if (!double.IsPositiveInfinity(constraint.UpperBound))
            {
                this._grbModel.AddConstr(
                    exprLin,
                    GRB.LESS_EQUAL,
                    !double.IsNegativeInfinity(constraint.UpperBound) ? constraint.UpperBound : -1e+100,
                    constraint.Name + "_UB");
            }
        }

        /// <summary>
        /// Adds the specified objective to the model.
        /// </summary>
        /// <param name="objective">The objective.</param>
        protected override void AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException("objective");
            }

            GRBExpr expr = this._ev.Visit(objective.Expression);

            GRBQuadExpr expr2;
            if (Equals(expr.GetType(), typeof(GRBLinExpr)))
            {
                expr2 = (GRBLinExpr)expr;
            }
            else
            {
                expr2 = (GRBQuadExpr)expr;
            }

            if (objective.Sense == ObjectiveSense.Maximize)
            {
                // Maximization is expressed as minimizing the negated expression. Line 949 negates
                // ObjVal back, so "maximize 3x with x ≤ 2" is solved as "minimize -3x", Gurobi
                // reports -6, and the caller sees 6. Changing one of these two places without the
                // other flips the sign of every reported maximum.
                this._grbModel.SetObjective(expr2 * -1);
            }
            else
            {
                this._grbModel.SetObjective(expr2);
            }

            this._grbModel.Update();
        }

        /// <summary>
        /// Adds a variable to the Gurobi model.
        /// </summary>
        /// <param name="variable">The variable to add.</param>
        private void AddVariable(Variable variable)
        {
            if (variable == null)
                throw new ArgumentNullException("variable");

            // A variable whose name is already tracked is skipped, so adding the same variable
            // twice creates only one Gurobi column. The first definition wins, including its
            // bounds and type.
            if (this._variablesInGurobi.ContainsKey(variable.Name))
                return;

            char type;
            switch (variable.Type)
            {
                case Enums.VariableType.Binary:
                    type = GRB.BINARY;
                    break;
                case Enums.VariableType.Integer:
                    type = GRB.INTEGER;
                    break;
                case Enums.VariableType.Continuous:
                    type = GRB.CONTINUOUS;
                    break;
                default:
                    // An unknown variable type throws before anything is added to the model, so
                    // the dictionary and the model stay consistent.
                    throw new NotImplementedException("Found unkown variable type in GurobiSolver");
            }

            // The objective coefficient is 0 here. Objective terms come only from SetObjective.
            var newVar = this._grbModel.AddVar(variable.LowerBound, variable.UpperBound, 0, type, variable.Name);

            this._variablesInGurobi.Add(variable.Name, newVar);
        }

        /// <summary>
        /// Builds the internal solver model based on <see cref="_model"/>.
        /// </summary>
        /// <param name="prioLevel">The priority level. Objectives s.t. <c> objective.Priority = prioLevel</c> will be included in the model.</param>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            if (this._model == null)
                throw new InvalidOperationException("Model is null!");

            if (this._model != null && this._model != null)
                ((ICanRegisterSolvers)this._model).Unregister(this);

            ((ICanRegisterSolvers)this._model)?.Register(this);

            // A fresh Gurobi model is created for every build on the shared environment. The
            // previous model is disposed here.
            this._grbModel?.Dispose();
            this._grbModel = new GRBModel(this._gurobiEnvironment);

            this.ConfigureCallbacks();

            // The name-to-variable map is rebuilt together with the model. Every later lookup by
            // name depends on this map being in step with _grbModel.
            this._variablesInGurobi = new Dictionary<string, GRBVar>();

            // variables
            foreach (var variable in this._model.Variables)
            {
                this.AddVariable(variable);
            }

            // Update makes the newly added variables usable in expressions before the visitor
            // builds the objective and constraints from them.
            this._grbModel.Update();

            #region Objective, constraints, SOS
            // The visitor resolves variables through the same dictionary, so a variable that was
            // not added above fails when an expression refers to it.
            this._ev = new GRBExprVisitor(this._variablesInGurobi);

            // Objective

            var objective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);

            if (objective != null)
            {
                this.AddObjective(objective);
            }

            // constraints
            foreach (var constraint in this._model.Constraints)
            {
                this.AddConstraint(constraint);
            }

            // Adding all SOS-Constraints if the SOS-Sets are not empty
            this._grbModel.Update();

            foreach (var sos1Set in this._model.SOS1Sets) // SOS1-Sets
            {
                var sosType = 1;
                var weights = new double[sos1Set.Count];
                var variables = new GRBVar[sos1Set.Count];
                var index = 0;
                foreach (var kvp in sos1Set)
                {
                    variables[index] = this._variablesInGurobi[kvp.Key.Name];
                    weights[index] = kvp.Value;
                    ++index;
                }

                this._grbModel.AddSOS(variables, weights, sosType);
            }

            foreach (var sos2Set in this._model.SOS2Sets) // SOS2-Sets
            {
                var sosType = 2;
                var weights = new double[sos2Set.Count];
                var variables = new GRBVar[sos2Set.Count];
                var index = 0;
                foreach (var kvp in sos2Set)
                {
                    variables[index] = this._variablesInGurobi[kvp.Key.Name];
                    weights[index] = kvp.Value;
                    ++index;
                }

                this._grbModel.AddSOS(variables, weights, sosType);
            }

            this._grbModel.Update();
            #endregion
        }

        /// <summary>
        /// Rebuilds the solver's internal model based on <see cref="_model"/>.
        /// <para>This can be used instead of <see cref="BuildSolverModelAdapterSpecific"/> when migrating from one solver to another or if the solver's internal model needs to be checked.</para>
        /// </summary>
        /// <param name="prioLevel">The priority level. Objectives s.t. <c> objective.Priority = prioLevel</c> will be included in the model.</param>
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // do nothing
        }

        /// <summary>
        /// Sets branching priorities.
        /// </summary>
        protected override void SetBranchingPriorityAdapterSpecific()
        {
            // Setting branching priorities

            foreach (var variable in this._model.Variables)
            {
                if (variable.BranchingPriority == null)
                    continue;
                // Only variables with an explicit priority are changed. The others keep Gurobi's
                // default.
                this._variablesInGurobi[variable.Name].Set(GRB.IntAttr.BranchPriority, variable.BranchingPriority.Value);
            }

            this._grbModel.Update();
        }

        /// <summary>
        /// Sets the Gurobi-specific solver configuration parameters contained in <see cref="SolverConfiguration"/>.
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">If the solver configuration is not set correctly.</exception>
        protected override void SetConfigurationAdapterSpecific()
        {
            if (this.Configuration == null)
                return;

            // The log file is set only when a non-blank path is given, so an empty path leaves the
            // current setting unchanged.
            var logFile = this.Configuration.LogFile?.FullName;
            if (!string.IsNullOrWhiteSpace(logFile))
                this._grbModel.GetEnv().Set(GRB.StringParam.LogFile, this.Configuration.LogFile.FullName);

            // A time limit of (almost) zero means "no limit", so it is mapped to +∞ instead of
            // stopping immediately.
            if (this.Configuration.TimeLimit.IsAlmost(0d))
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, double.PositiveInfinity);
            else
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, this.Configuration.TimeLimit);

            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGap, this.Configuration.MIPGap);
            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGapAbs, this.Configuration.MIPGapAbs);

            this.SetRefManSolverConfiguration();
        }

        /// <summary>
        /// Exports model on a <see cref="FileInfo"/>.
        /// </summary>
        /// <param name="filteredFileToWrite">The <see cref="FileInfo"/> to export model on.</param>
        protected override void ExportFileSolverSpecific(FileInfo filteredFileToWrite)
        {
            this._grbModel.Write(filteredFileToWrite.FullName);
        }

        /// <summary>
        /// Checks if the given <paramref name="outputFile"/> can be exported and an optionally print hints depending on the <paramref name="printHints"/>.
        /// </summary>
        /// <param name="outputFile">The output file.</param>
        /// <param name="exportTime">Indicates whether the export is done before or after the solve process.</param>
        /// <param name="printHints">If set to <c>true</c> some hint output will be displayed on Console.WriteLine.</param>
        /// <returns><c>true</c> if the file extension is specified; <c>false</c> otherwise.</returns>
        protected override bool CanExportFile(
            FileInfo outputFile,
            ExportTime exportTime,
            bool printHints = false)
        {
            if (outputFile == null)
                return false;


            // The extension is lower-cased, so ".LP" and ".lp" are treated alike. A missing
            // extension rejects the export.
            var fileExtension = Path.GetExtension(outputFile.FullName);
            fileExtension = (fileExtension ?? string.Empty).ToLower();

            if (string.IsNullOrWhiteSpace(fileExtension))
            {
                if (printHints)
                    Console.WriteLine("File Extension for SolverConfiguration.ModelOutputFile mustn't be empty.");
                return false;
            }

            if (this._model.ObjectivesCount > 1 & printHints)
                Console.WriteLine("Using Gurobi 5.6.0 to export multi objective model file.");

            return true;
        }

        /// <summary>
        /// Solves the existing model.
        /// </summary>
        /// <param name="prioLevel">The priority level. Objectives s.t. <c> objective.Priority = prioLevel</c> will be included in the model.</param>
        /// <param name="variableValues">Values that should be used as starting values.</param>
        /// <returns>The solution.</returns>
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // Set time for modeling
            var stopWatchModeling = DateTime.Now - ModelScope.Current.ModelBuildTime;

            // The callback is attached before optimizing so that status events are raised during
            // the solve. It is replaced on every solve or resolve.
            var callback = new StatusInfoCallback(this._variablesInGurobi.Values, this.Status);
            this._grbModel.SetCallback(callback);

            // Start values are set before Update so they are part of the model that is optimized.
            this.SetStartingValues(variableValues);

            this._grbModel.Update();

            if (ModelScope.Current.ComputeRemovedVariables)
            {
                // We need to determine the removed variables BEFORE optimize because afterwards the variables of the presolved model are not accessible.
                try
                {
                    Console.WriteLine(@"Performing presolve of the model to compute set of removed variables...");
                    var presolvedModel = this._grbModel.Presolve();
                    var presolvedVars = presolvedModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName)); // Collect names of the presolved (=not removed) variables.
                    var removedVarsNames = this._grbModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName)).Except(presolvedVars).ToList(); // Remove all presolved variables from all variables. The result is a list of removed variable names.
                    this._model.SetRemovedVariables(removedVarsNames);
                    presolvedModel.Dispose();
                }
                catch (GRBException)
                {
                    Console.WriteLine(@"Cannot compute set of removed variables. This occurs if the model is infeasible.");
                }
            }

            Console.WriteLine(@"Optimizing the Model...");

            this._grbModel.Optimize();

            // The elapsed time is measured from the model build time, so it includes modelling
            // time as well as optimization time.
            var timeToSolve = DateTime.Now - stopWatchModeling;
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
                    // Time, node and iteration limits and user interrupts are all treated the same
                    // way. The solution status depends only on whether an incumbent exists when
                    // the solver stopped.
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
                    // Other statuses, such as a solution limit, may also leave solutions, so they
                    // are tested the same way.
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;
            }

            Dictionary<string, double> objectives = null;
            Dictionary<string, double> varValues = null;
            Dictionary<string, double> dualValues = null;

            // Querying the solution.
            if (solutionStatus != SolutionStatus.NoSolutionValues)
            {
                var mergedObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);

                if (mergedObjective != null)
                {
                    objectives = new Dictionary<string, double>();
                    // The sign flip undoes the negation applied in AddObjective, so for a Maximize
                    // objective the reported value is in the caller's original sense. It relies on
                    // the merged objective here having the same Sense as the one used to build the
                    // model.
                    objectives.Add(mergedObjective.Name, mergedObjective.Sense == ObjectiveSense.Maximize ? this._grbModel.Get(GRB.DoubleAttr.ObjVal) * -1 : this._grbModel.Get(GRB.DoubleAttr.ObjVal));
                }

                varValues =
                    this._variablesInGurobi.ToDictionary(
                        pair => pair.Key,
                        pair => pair.Value.Get(GRB.DoubleAttr.X));

                if (this.Configuration != null && this.Configuration.CalculateDuals)
                {
                    this.GetDualValues(out dualValues);
                }
            }

            // IIS.
            ConflictingSet conflictingConstraintsAndVariables = null;
            if (this.Configuration != null && this.Configuration.ComputeIIS)
            {
                // An IIS is only attempted when the status indicates infeasibility, because Gurobi
                // can compute one only for an infeasible model.
                if (modelStatus == ModelStatus.InfOrUnbd || modelStatus == ModelStatus.Infeasible)
                {
                    conflictingConstraintsAndVariables = this.ComputeIIS();
                }
            }

            var solution = new Solution(this._model, timeToSolve, modelStatus, solutionStatus, varValues, dualValues, objectives, conflictingConstraintsAndVariables, 0L);

            // ObjBound is not available for every status or model type. When the read throws,
            // BestBound keeps its default.
            try
            {
                // A maximization is solved negated, so its bound is negated back like ObjVal.
                var boundObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                var bound = this._grbModel.Get(GRB.DoubleAttr.ObjBound);
                solution.BestBound = boundObjective != null && boundObjective.Sense == ObjectiveSense.Maximize ? bound * -1 : bound;
            }
            catch
            {
                // not there
            }

            return solution;
        }

        /// <summary>
        /// Resolves the existing model.
        /// </summary>
        /// <param name="prioLevel">The priority level. Objectives s.t. <c> objective.Priority = prioLevel</c> will be included in the model.</param>
        /// <param name="variableValues">Values that should be used as starting values.</param>
        /// <returns>The solution.</returns>
        protected override Solution ResolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // Resolve performs the same steps as a first solve on the existing Gurobi model. This
            // includes re-attaching the callback and applying start values.
            return this.SolveAdapterSpecific(prioLevel, variableValues);
        }

        /// <summary>
        /// Computes the IIS.
        /// </summary>
        /// <returns>The conflicting set if one exists; <c>null</c> otherwise.</returns>
        private ConflictingSet ComputeIIS()
        {
            try
            {
                this._grbModel.ComputeIIS();

                // IIS rows are mapped back to model constraints by stripping the "_LB"/"_UB"
                // suffix. For example, row "cap_UB" maps to constraint "cap". A constraint whose
                // two rows are both in the IIS therefore appears in both lists.
                var firstObject = this._grbModel.GetConstrs().Select(c => new { c, name = c.Get(GRB.StringAttr.ConstrName) })
                                                              .Where(a => a.name.EndsWith("_LB") && a.c.Get(GRB.IntAttr.IISConstr) == 1)
                                                              .Select(a => this._model.GetConstraint(a.name.Substring(0, a.name.Length - "_LB".Length))).SortValuesIfDeterministicModeEnabled().ToList();

                var secondObject = this._grbModel.GetConstrs().Select(c => new { c, name = c.Get(GRB.StringAttr.ConstrName) })
                                                               .Where(a => a.name.EndsWith("_UB") && a.c.Get(GRB.IntAttr.IISConstr) == 1)
                                                               .Select(a => this._model.GetConstraint(a.name.Substring(0, a.name.Length - "_UB".Length))).SortValuesIfDeterministicModeEnabled().ToList();

                var thirdObject = this._grbModel.GetVars().Where(v => v.Get(GRB.IntAttr.IISLB) == 1)
                    .Select(v => this._model.GetVariable(v.Get(GRB.StringAttr.VarName))).SortValuesIfDeterministicModeEnabled().ToList();

                var fourthObject = this._grbModel.GetVars().Where(v => v.Get(GRB.IntAttr.IISUB) == 1)
                    .Select(v => this._model.GetVariable(v.Get(GRB.StringAttr.VarName)));

                // The order of the arguments matters: variables with IIS upper bounds, variables
                // with IIS lower bounds, then constraints from the lower-bound rows, then
                // constraints from the upper-bound rows.
                return new ConflictingSet(fourthObject.SortValuesIfDeterministicModeEnabled().ToList(), thirdObject, firstObject, secondObject, null);

            }
            catch (GRBException)
            {
                // no ConflictingSet determinable
            }

            return null;
        }

        /// <summary>
        /// Configures the callbacks.
        /// </summary>
        private void ConfigureCallbacks()
        {
        }

        /// <summary>
        /// Gets whether dual values are possible and calculates these values.
        /// </summary>
        /// <param name="dualValues">The dual values to be passed back.</param>
        private void GetDualValues(out Dictionary<string, double> dualValues)
        {
            dualValues = new Dictionary<string, double>();

            // Fixed model only have LPs, which are submitted to gurobi when status = 2.
            if (this._grbModel.Get(GRB.IntAttr.IsMIP) == 0)
            {
                foreach (var c in this._grbModel.GetConstrs())
                {
                    dualValues.Add(c.Get(GRB.StringAttr.ConstrName), c.Get(GRB.DoubleAttr.Pi));
                }
            }
            else if (this._model.Variables.Any(v => v.Type == VariableType.Continuous))
            {
                var fixedModel = this._grbModel.FixedModel();
                // Presolve is disabled on the fixed model so that the duals refer to the original
                // rows and can be read per constraint.
                fixedModel.GetEnv().Set(GRB.IntParam.Presolve, 0);
                fixedModel.Optimize();

                foreach (var c in fixedModel.GetConstrs())
                {
                    try
                    {
                        dualValues.Add(c.Get(GRB.StringAttr.ConstrName), c.Get(GRB.DoubleAttr.Pi));
                    }
                    catch (GRBException)
                    {
                        // not accessible
                    }
                }

                fixedModel.Dispose();
            }
        }

        /// <summary>
        /// Determines the solution status if the optimization was interrupted.
        /// </summary>
        /// <param name="modelStatus">Out parameter that is set depending on whether a solution is available.</param>
        /// <returns>The SolutionStatus depending on whether there's a solution status.</returns>
        private SolutionStatus GetInterruptedSolutionStatus(out ModelStatus modelStatus)
        {
            SolutionStatus solutionStatus;
            try
            {
                // try to get a solution: accessing x raises the solver's error 10004 if there is NO solution.
                var variable = this._variablesInGurobi.First();
                variable.Value.Get(GRB.DoubleAttr.X);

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

        /// <summary>
        /// Sets starting values.
        /// </summary>
        /// <param name="variableValues"></param>
        private void SetStartingValues(IDictionary<Variable, double> variableValues)
        {
            if (variableValues == null)
                return;

            // Starting values for variables that are not in the Gurobi model are silently skipped,
            // so a partial or stale start dictionary never blocks solving.
            foreach (var startingValue in variableValues)
            {
                try
                {
                    this._variablesInGurobi[startingValue.Key.Name].Set(GRB.DoubleAttr.Start, startingValue.Value);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Sets the GUROBI-specific solver configuration parameters (and not the inherited ones from RefMan chapter 5.1.10.)
        /// </summary>
        private void SetRefManSolverConfiguration()
        {
            // Each parameter is set only when the configuration has a value. Otherwise the
            // environment keeps whatever value it already has. The settings go on the model's
            // environment, so they apply to this model's next optimize.
            if (this.Configuration.BarIterLimit.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.BarIterLimit, this.Configuration.BarIterLimit.Value);

            if (this.Configuration.Cutoff.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.Cutoff, this.Configuration.Cutoff.Value);

            if (this.Configuration.IterationLimit.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.IterationLimit, this.Configuration.IterationLimit.Value);

            if (this.Configuration.NodeLimit.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.NodeLimit, this.Configuration.NodeLimit.Value);

            if (this.Configuration.SolutionLimit.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.SolutionLimit, this.Configuration.SolutionLimit.Value);

            if (this.Configuration.BarConvTol.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.BarConvTol, this.Configuration.BarConvTol.Value);

            if (this.Configuration.BarQCPConvTol.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.BarQCPConvTol, this.Configuration.BarQCPConvTol.Value);

            if (this.Configuration.FeasibilityTol.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.FeasibilityTol, this.Configuration.FeasibilityTol.Value);

            if (this.Configuration.IntFeasTol.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.IntFeasTol, this.Configuration.IntFeasTol.Value);

            if (this.Configuration.MarkowitzTol.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.MarkowitzTol, this.Configuration.MarkowitzTol.Value);

            if (this.Configuration.OptimalityTol.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.OptimalityTol, this.Configuration.OptimalityTol.Value);

            if (this.Configuration.PSDTol.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PSDTol, this.Configuration.PSDTol.Value);

            if (this.Configuration.InfUnbdInfo.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.InfUnbdInfo, this.Configuration.InfUnbdInfo.Value ? 1 : 0);

            if (this.Configuration.NormAdjust.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.NormAdjust, this.Configuration.NormAdjust.Value);

            if (this.Configuration.ObjScale.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ObjScale, this.Configuration.ObjScale.Value);

            if (this.Configuration.PerturbValue.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PerturbValue, this.Configuration.PerturbValue.Value);

            if (this.Configuration.Quad.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.Quad, this.Configuration.Quad.Value);

            if (this.Configuration.ScaleFlag.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.ScaleFlag, this.Configuration.ScaleFlag.Value ? 1 : 0);

            if (this.Configuration.Sifting.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.Sifting, this.Configuration.Sifting.Value);

            if (this.Configuration.SiftMethod.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.SiftMethod, this.Configuration.SiftMethod.Value);

            if (this.Configuration.SimplexPricing.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.SimplexPricing, this.Configuration.SimplexPricing.Value);

            if (this.Configuration.BarCorrectors.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.BarCorrectors, this.Configuration.BarCorrectors.Value);

            if (this.Configuration.BarHomogeneous.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.BarHomogeneous, this.Configuration.BarHomogeneous.Value);

            if (this.Configuration.BarOrder.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.BarOrder, this.Configuration.BarOrder.Value);

            if (this.Configuration.Crossover.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.Crossover, this.Configuration.Crossover.Value);

            if (this.Configuration.CrossoverBasis.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.CrossoverBasis, this.Configuration.CrossoverBasis.Value ? 1 : 0);

            if (this.Configuration.QCPDual.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.QCPDual, this.Configuration.QCPDual.Value ? 1 : 0);

            if (this.Configuration.BranchDir.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.BranchDir, this.Configuration.BranchDir.Value);

            if (this.Configuration.ConcurrentMIP.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.ConcurrentMIP, this.Configuration.ConcurrentMIP.Value);

            if (this.Configuration.Disconnected.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.Disconnected, this.Configuration.Disconnected.Value);

            if (this.Configuration.Heuristics.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.Heuristics, this.Configuration.Heuristics.Value);

            if (this.Configuration.ImproveStartGap.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartGap, this.Configuration.ImproveStartGap.Value);

            if (this.Configuration.ImproveStartTime.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartTime, this.Configuration.ImproveStartTime.Value);

            if (this.Configuration.MinRelNodes.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.MinRelNodes, this.Configuration.MinRelNodes.Value);

            if (this.Configuration.MIPFocus.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.MIPFocus, this.Configuration.MIPFocus.Value);

            if (this.Configuration.MIQCPMethod.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.MIQCPMethod, this.Configuration.MIQCPMethod.Value);

            if (this.Configuration.NodefileDir != null)
                this._grbModel.GetEnv().Set(GRB.StringParam.NodefileDir, this.Configuration.NodefileDir);

            if (this.Configuration.NodefileStart.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.NodefileStart, this.Configuration.NodefileStart.Value);

            if (this.Configuration.NodeMethod.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.NodeMethod, this.Configuration.NodeMethod.Value);

            if (this.Configuration.PumpPasses.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.PumpPasses, this.Configuration.PumpPasses.Value);

            if (this.Configuration.RINS.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.RINS, this.Configuration.RINS.Value);

            if (this.Configuration.SolutionNumber.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, this.Configuration.SolutionNumber.Value);

            if (this.Configuration.SubMIPNodes.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.SubMIPNodes, this.Configuration.SubMIPNodes.Value);

            if (this.Configuration.Symmetry.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.Symmetry, this.Configuration.Symmetry.Value);

            if (this.Configuration.VarBranch.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.VarBranch, this.Configuration.VarBranch.Value);

            if (this.Configuration.ZeroObjNodes.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.ZeroObjNodes, this.Configuration.ZeroObjNodes.Value);

            if (this.Configuration.TuneJobs.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneJobs, this.Configuration.TuneJobs.Value);

            if (this.Configuration.TuneOutput.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneOutput, this.Configuration.TuneOutput.Value);

            if (this.Configuration.TuneResults.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneResults, this.Configuration.TuneResults.Value);

            if (this.Configuration.TuneTimeLimit.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TuneTimeLimit, this.Configuration.TuneTimeLimit.Value);

            if (this.Configuration.TuneTrials.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneTrials, this.Configuration.TuneTrials.Value);

            if (this.Configuration.Cuts.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.Cuts, this.Configuration.Cuts.Value);

            if (this.Configuration.CliqueCuts.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.CliqueCuts, this.Configuration.CliqueCuts.Value);

            if (this.Configuration.CoverCuts.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.CoverCuts, this.Configuration.CoverCuts.Value);

            if (this.Configuration.FlowCoverCuts.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.FlowCoverCuts, this.Configuration.FlowCoverCuts.Value);

            if (this.Configuration.FlowPathCuts.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.FlowPathCuts, this.Configuration.FlowPathCuts.Value);

            if (this.Configuration.GUBCoverCuts.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.GUBCoverCuts, this.Configuration.GUBCoverCuts.Value);

            if (this.Configuration.ImpliedCuts.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.ImpliedCuts, this.Configuration.ImpliedCuts.Value);

            if (this.Configuration.MIPSepCuts.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.MIPSepCuts, this.Configuration.MIPSepCuts.Value);

            if (this.Configuration.MIRCuts.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.MIRCuts, this.Configuration.MIRCuts.Value);

            if (this.Configuration.ModKCuts.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.ModKCuts, this.Configuration.ModKCuts.Value);

            if (this.Configuration.NetworkCuts.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.NetworkCuts, this.Configuration.NetworkCuts.Value);

            if (this.Configuration.SubMIPCuts.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.SubMIPCuts, this.Configuration.SubMIPCuts.Value);

            if (this.Configuration.ZeroHalfCuts.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.ZeroHalfCuts, this.Configuration.ZeroHalfCuts.Value);

            if (this.Configuration.CutAggPasses.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.CutAggPasses, this.Configuration.CutAggPasses.Value);

            if (this.Configuration.CutPasses.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.CutPasses, this.Configuration.CutPasses.Value);

            if (this.Configuration.GomoryPasses.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.GomoryPasses, this.Configuration.GomoryPasses.Value);

            if (this.Configuration.AggFill.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.AggFill, this.Configuration.AggFill.Value);

            if (this.Configuration.Aggregate.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.Aggregate, this.Configuration.Aggregate.Value ? 1 : 0);

            if (this.Configuration.DisplayInterval.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.DisplayInterval, this.Configuration.DisplayInterval.Value);

            if (this.Configuration.DualReductions.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.DualReductions, this.Configuration.DualReductions.Value ? 1 : 0);

            if (this.Configuration.FeasRelaxBigM.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.FeasRelaxBigM, this.Configuration.FeasRelaxBigM.Value);

            if (this.Configuration.IISMethod.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.IISMethod, this.Configuration.IISMethod.Value);

            if (this.Configuration.LazyConstraints.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.LazyConstraints, this.Configuration.LazyConstraints.Value ? 1 : 0);

            if (this.Configuration.LogToConsole.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.LogToConsole, this.Configuration.LogToConsole.Value ? 1 : 0);

            if (this.Configuration.Method.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.Method, this.Configuration.Method.Value);

            if (this.Configuration.NumericFocus.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.NumericFocus, this.Configuration.NumericFocus.Value);

            if (this.Configuration.OutputFlag.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.OutputFlag, this.Configuration.OutputFlag.Value ? 1 : 0);

            if (this.Configuration.PreCrush.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.PreCrush, this.Configuration.PreCrush.Value ? 1 : 0);

            if (this.Configuration.PreDepRow.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.PreDepRow, this.Configuration.PreDepRow.Value);

            if (this.Configuration.PreDual.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.PreDual, this.Configuration.PreDual.Value);

            if (this.Configuration.PrePasses.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.PrePasses, this.Configuration.PrePasses.Value);

            if (this.Configuration.PreQLinearize.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.PreQLinearize, this.Configuration.PreQLinearize.Value);

            if (this.Configuration.Presolve.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.Presolve, this.Configuration.Presolve.Value);

            if (this.Configuration.PreSOS1BigM.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PreSOS1BigM, this.Configuration.PreSOS1BigM.Value);

            if (this.Configuration.PreSOS2BigM.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PreSOS2BigM, this.Configuration.PreSOS2BigM.Value);

            if (this.Configuration.PreSparsify.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.PreSparsify, this.Configuration.PreSparsify.Value);

            if (this.Configuration.ResultFile != null)
                this._grbModel.GetEnv().Set(GRB.StringParam.ResultFile, this.Configuration.ResultFile);

            if (this.Configuration.Seed.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.Seed, this.Configuration.Seed.Value);

            if (this.Configuration.Threads.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.Threads, this.Configuration.Threads.Value);
        }
    }
}
