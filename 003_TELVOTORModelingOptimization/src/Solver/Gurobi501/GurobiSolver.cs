namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi501
{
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

    /// <summary>
    /// Solver based on Gurobi 5.01.
    /// </summary>
    [Solver(SolverName = "Gurobi", Version = "5.01", SolverConfiguration = typeof(GurobiSolverConfiguration))]
    public class GurobiSolver : GenericSolverBase<GurobiSolverConfiguration>, ICanManipulateANativeSolver, IDisposable, IStatus<StatusInfo>
    {
        /// <summary>
        /// Dictionary containing all Gurobi variables that have been added to the Gurobi model.
        /// </summary>
        private Dictionary<string, GRBVar> variablesInGurobi;

        /// <summary>
        /// Instance of a GRBModel.
        /// </summary>
        private GRBModel grbModel;

        /// <summary>
        /// The Gurobi environment.
        /// </summary>
        private GRBEnv gurobiEnvironment;

        /// <summary>
        /// An instance of a <see cref="GRBExprVisitor"/>.
        /// </summary>
        private GRBExprVisitor ev;

        /// <summary>
        /// The finalizer also calls Dispose(true), so native model and environment are released
        /// even if DisposeCustom never ran. Exceptions are swallowed because a finalizer must not
        /// throw.
        /// </summary>
        ~GurobiSolver()
        {
            try
            {
                this.Dispose(true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GurobiSolver"/> class.
        /// </summary>
        /// <param name="configuration">The configuration for the Gurobi solver.</param>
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
            // Both ISV name and application name are needed for the ISV-licensed environment. If
            // either is missing, the default environment is used.
            if (this.Configuration.IsvName == null
                || this.Configuration.ApplicationName == null)
            {
                this.gurobiEnvironment = new GRBEnv();
            }
            else
            {
                this.gurobiEnvironment = new GRBEnv(null, this.Configuration.IsvName, this.Configuration.ApplicationName, string.Empty);
            }
        }

        Model ICanManipulateANativeSolver.CurrentModel => this.CurrentModel;

        /// <summary>
        /// Raised after the termination of the optimization.
        /// Status code is sent as event argument.
        /// </summary>
        public event Action<StatusInfo> Status;

        /// <summary>
        /// Signals the solver to abort optimization. Needs to be thread-safe.
        /// </summary>
        public override void Abort()
        {
            // Abort does not take _busyLock, so it can interrupt Optimize from another thread. It
            // does nothing before a model is built.
            this.grbModel?.Terminate();
        }

        /// <summary>
        /// Changes the lower bound of a given constraint.
        /// </summary>
        /// <param name="name">The name of the constraint.</param>
        /// <param name="lowerbound">The new lower bound.</param>
        /// <exception cref="ArgumentNullException">If the name is null, empty, or whitespace.</exception>
        /// <exception cref="InvalidOperationException">If the model is null.</exception>
        public void ChangeConstraintLowerBound(string name, double lowerbound)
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
                    // Only the "_LB" row is changed. AddConstraint gives a constraint with finite
                    // lower bound a ">" row named with that suffix and sets its right-hand side to
                    // the bound. Single() throws if no such row exists, for example when the lower
                    // bound was negative infinity at build time. It also throws if two rows share
                    // the name.
                    this.grbModel.GetConstrs().Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                        .Where(a => a.internalname.Equals(name + "_LB")).Select(a => a.c).Single().Set(GRB.DoubleAttr.RHS, lowerbound);
                }
                finally
                {
                    // Update runs even when the lookup throws, so changes already queued in the
                    // Gurobi model are still flushed.
                    this.grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the upper bound of a given constraint.
        /// </summary>
        /// <param name="name">The name of the constraint.</param>
        /// <param name="upperbound">The new upper bound.</param>
        /// <exception cref="ArgumentNullException">If the name is null, empty, or whitespace.</exception>
        /// <exception cref="InvalidOperationException">If the model is null.</exception>
        public void ChangeConstraintUpperBound(string name, double upperbound)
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
                    // Targets only the "_UB" row added by AddConstraint. Single() throws when the
                    // upper bound was positive infinity at build time and no such row exists.
                    this.grbModel.GetConstrs().Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                        .Where(a => a.internalname.Equals(name + "_UB")).Select(a => a.c).Single().Set(GRB.DoubleAttr.RHS, upperbound);
                }
                finally
                {
                    this.grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Clears the last model built by this solver.
        /// </summary>
        public override void ClearLastModel()
        {
            lock (this._busyLock)
            {
                // The native model, if one was built, is disposed before the reference is dropped.
                // After this call grbModel is null, so any edit method reached through a non-null
                // _model will fail until a rebuild.
                this._model = null;
                this.grbModel?.Dispose();
                this.grbModel = null;
                this.variablesInGurobi = new Dictionary<string, GRBVar>();
                this.CachedMergedObjectives = null;
                // Collect is forced so the released native Gurobi model is finalized promptly.
                GC.Collect();
            }
        }

        /// <summary>
        /// Inheriting classes have to dispose managed and unmanaged resources here.
        /// </summary>
        protected override void DisposeCustom()
        {
            this.Dispose(true);
            // The finalizer is suppressed after native resources are released, so Dispose does not
            // run a second time from the finalizer.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Gets a sub optimal solution. 0 is the optimal one, 1 the first sub optimal, 2 the second sub optimal and so on.
        /// Gap computation takes the pool gap into account.
        /// </summary>
        /// <param name="n">The number of the sub optimal sulution.</param>
        /// <returns>The sub optimal solution.</returns>
        public Dictionary<string, double> GetSubOptimalSolution(int n)
        {
            // SolCount limits n. Valid values are 0 to SolCount-1, with 0 the best.
            int num_solutions = this.grbModel.Get(GRB.IntAttr.SolCount);
            if (num_solutions <= n)
            {
                throw new ArgumentException(
                    "There are only " + num_solutions + " solutions. Can't query solution with number " + n);
            }

            // SolutionNumber is set on the model environment and stays in effect after this call,
            // so later Xn reads use it.
            this.grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, n);
            return
                this.variablesInGurobi.ToDictionary(
                    pair => pair.Key, pair => pair.Value.Get(GRB.DoubleAttr.Xn));
        }

        /// <summary>
        /// Adds the given constraint to the solver (no re-optimization happens).
        /// </summary>
        /// <param name="constraint">The constraint to add.</param>
        /// <exception cref="ArgumentNullException">If constraint is null.</exception>
        /// <exception cref="InvalidOperationException">If the model is null.</exception>
        /// <exception cref="ArgumentException">If the Constraint has a lower or upper bound equal to Double.Nan.</exception>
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
                try
                {
                    this.AddConstraint(constraint);
                }
                finally
                {
                    this.grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds the given objective to the solver (no re-optimization happens).
        /// </summary>
        /// <param name="objective">The objective to add.</param>
        /// <exception cref="ArgumentNullException">If objective is null.</exception>
        /// <exception cref="InvalidOperationException">If the model is null.</exception>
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
                    this.AddObjective(objective);
                }
                finally
                {
                    this.grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds the given variable to the solver (no re-optimization happens).
        /// </summary>
        /// <param name="variable">The variable to add.</param>
        /// <exception cref="ArgumentNullException">If variable is null.</exception>
        /// <exception cref="InvalidOperationException">If the model is null.</exception>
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

            lock (this._busyLock)
            {
                try
                {
                    this.AddVariable(variable);
                }
                finally
                {
                    this.grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds the given variables to the solver (no re-optimization happens).
        /// </summary>
        /// <param name="variables">The variables to add.</param>
        void ICanManipulateANativeSolver.AddVariables(IEnumerable<Variable> variables)
        {
            lock (this._busyLock)
            {
                Console.WriteLine("TODO: Support Batch-Adding in Gurobi 5.01");

                // Items are added one at a time through the interface method. Each add takes the
                // re-entrant _busyLock and calls Update.
                foreach (var variable in variables.SortValuesIfDeterministicModeEnabled())
                {
                    ((ICanManipulateANativeSolver)this).AddVariable(variable);
                }
            }
        }

        /// <summary>
        /// Adds the given constraints to the solver (no re-optimization happens).
        /// </summary>
        /// <param name="constraints">The constraints to add.</param>
        void ICanManipulateANativeSolver.AddConstraints(IEnumerable<Constraint> constraints)
        {
            lock (this._busyLock)
            {
                Console.WriteLine("TODO: Support Batch-Adding in Gurobi 5.01");
                foreach (var constraint in constraints.SortValuesIfDeterministicModeEnabled())
                {
                    ((ICanManipulateANativeSolver)this).AddConstraint(constraint);
                }
            }
        }

        /// <summary>
        /// Changes the lower bound of a given variable.
        /// </summary>
        /// <param name="name">The name of the variable.</param>
        /// <param name="lowerbound">The new lower bound.</param>
        /// <exception cref="ArgumentNullException">If the name is null, empty, or whitespace.</exception>
        /// <exception cref="InvalidOperationException">If the model is null.</exception>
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
                    this.variablesInGurobi[name].Set(GRB.DoubleAttr.LB, lowerbound);
                }
                finally
                {
                    this.grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the type of a given variable.
        /// </summary>
        /// <param name="name">The name of the variable.</param>
        /// <param name="targetType">The new type.</param>
        /// <remarks>
        /// Does not take changes of lower or upper bound into account!
        /// </remarks>
        /// <exception cref="ArgumentNullException">If the name is null, empty, or whitespace.</exception>
        /// <exception cref="InvalidOperationException">If the model is null.</exception>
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
                    // Continuous maps to 'C'. Binary maps to 'B' only if the current LB and UB
                    // both pass IsInRange(0, 1), otherwise to 'I'. Every other type maps to 'I'.
                    // For example, a variable with bounds [0, 5] asked to become Binary is stored
                    // as integer.
                    char typeTobeSet = targetType.Equals(VariableType.Continuous) ? 'C' : targetType.Equals(VariableType.Binary) ? this.variablesInGurobi[name].Get(GRB.DoubleAttr.LB).IsInRange(0,
                                           1) && this.variablesInGurobi[name].Get(GRB.DoubleAttr.UB).IsInRange(0, 1) ? 'B' : 'I' : 'I';
                    this.variablesInGurobi[name].Set(GRB.CharAttr.VType, typeTobeSet);
                }
                finally
                {
                    this.grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the upper bound of a given variable.
        /// </summary>
        /// <param name="name">The name of the variable.</param>
        /// <param name="upperbound">The new upper bound.</param>
        /// <exception cref="ArgumentNullException">If the name is null, empty, or whitespace.</exception>
        /// <exception cref="InvalidOperationException">If the model is null.</exception>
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
                    this.variablesInGurobi[name].Set(GRB.DoubleAttr.UB, upperbound);
                }
                finally
                {
                    this.grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes the constraint.
        /// </summary>
        /// <param name="name">The name of the constraint.</param>
        /// <exception cref="ArgumentNullException">If name is null, empty, or whitespace.</exception>
        /// <exception cref="InvalidOperationException">If the model is null.</exception>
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
        /// Removes the constraint.
        /// </summary>
        /// <param name="name">The name of the constraint.</param>
        /// <exception cref="ArgumentException">If name is null, empty, or whitespace.</exception>
        /// <exception cref="InvalidOperationException">If the model is null.</exception>
        protected override void RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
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
                    var nameUb = $"{name}_UB";
                    var nameLb = $"{name}_LB";
                    foreach (var constraint in
                        this.grbModel.GetConstrs().Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                            .Where(a => a.internalname == name || a.internalname == nameUb || a.internalname == nameLb).Select(a => a.c)
                    )
                    {
                        // The bare name and both suffixed rows are removed, so a constraint added
                        // as either one row or two rows disappears completely. A name that matches
                        // nothing removes nothing and does not throw.
                        this.grbModel.Remove(constraint);
                    }
                }
                finally
                {
                    this.grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes the objective.
        /// </summary>
        /// <exception cref="InvalidOperationException">If the model is null.</exception>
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
                    // The objective is replaced by the constant 0. The number of objectives in the
                    // model is unchanged.
                    this.grbModel.SetObjective(new GRBLinExpr(0));
                }
                finally
                {
                    this.grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes the variable.
        /// </summary>
        /// <param name="name">The variables' name.</param>
        /// <exception cref="ArgumentNullException">If name is null, empty, or whitespace.</exception>
        /// <exception cref="InvalidOperationException">If the model is null.</exception>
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
                    // First() throws InvalidOperationException if Gurobi has no variable with this
                    // name. The dictionary entry is then left as it was.
                    var variable = this.grbModel.GetVars().First(x => x.Get(GRB.StringAttr.VarName) == name);
                    this.grbModel.Remove(variable);
                    this.variablesInGurobi.Remove(name);
                }
                finally
                {
                    this.grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds a special ordered set constraint of type type involving the given variables and weights.
        /// </summary>
        /// <param name="variableWeights">The elements of the SOS set of variables and their corresponding weights.</param>
        /// <param name="type">The type of the SOS set. Other types are ignored.</param>
        /// <exception cref="ArgumentNullException">If variables is null.</exception>
        /// <exception cref="InvalidOperationException">If the model is null.</exception>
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
                    // Only S1 and S2 map to Gurobi SOS types 1 and 2. Any other type returns
                    // early, and the finally block still calls Update.
                    var sosType = -1;
                    if (type == SOSType.S1)
                    {
                        sosType = 1;
                    }
                    else
                    {
                        if (type == SOSType.S2)
                        {
                            sosType = 2;
                        }
                        else
                        {
                            // do not throw an exception here, but simply ignore this constraint
                            return;
                        }
                    }

                    var weights = new double[variableWeights.Count];
                    var gurobiVars = new GRBVar[variableWeights.Count];
                    var i = 0;
                    foreach (var element in variableWeights)
                    {
                        // Weights stay paired with variables by position in the dictionary's
                        // enumeration order.
                        gurobiVars[i] = this.variablesInGurobi[element.Key.Name];
                        weights[i] = element.Value;
                        ++i;
                    }

                    this.grbModel.AddSOS(gurobiVars, weights, sosType);
                }
                finally
                {
                    this.grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Should dispose managed resources if freeManagedObjectsAlso is true.
        /// </summary>
        /// <param name="freeManagedObjectsAlso">If true, managed resources should be disposed, too.</param>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            lock (this._busyLock)
            {
                ((ICanRegisterSolvers)this._model)?.Unregister(this);

                if (freeManagedObjectsAlso)
                {
                    this.grbModel?.Dispose();
                    // The model is disposed before the environment it was created from.
                    this.gurobiEnvironment?.Dispose();
                }
            }
        }

        /// <summary>
        /// Adds a constraint to the Gurobi model.
        /// </summary>
        /// <param name="constraint">The constraint to add.</param>
        /// <exception cref="ArgumentException">If the constraint is quadratic (not linear).</exception>
        protected void AddConstraint(Constraint constraint)
        {
            var grbExpr = this.ev.Visit(constraint.Expression);
            // Only an exact GRBLinExpr is accepted. Any other expression type the visitor returns
            // is treated as quadratic and rejected.
            if (grbExpr.GetType() != typeof(GRBLinExpr))
            {
                throw new ArgumentException("Quadratic expressions are not supported in constraints.");
            }

            var grbLinExpr = (GRBLinExpr)grbExpr;

            // if the lowerBound is not -infty add the lowerBound constraint to the model
            if (!Double.IsNegativeInfinity(constraint.LowerBound))
            {
                // A lower bound of +infinity is passed as 1E+100 instead of an infinite value, so
                // the row makes the model infeasible.
                this.grbModel.AddConstr(
                    grbLinExpr,
                    '>',
                    (Double.IsPositiveInfinity(constraint.LowerBound) ? 1E+100 : constraint.LowerBound),
                    string.Concat(constraint.Name, "_LB"));
            }

            // if the upperBound is not +infty add the upperBound constraint to the model
            if (!Double.IsPositiveInfinity(constraint.UpperBound))
            {
                // An upper bound of -infinity is likewise passed as -1E+100.
                this.grbModel.AddConstr(
                    grbLinExpr,
                    '<',
                    Double.IsNegativeInfinity(constraint.UpperBound) ? -1E+100 : constraint.UpperBound,
                    string.Concat(constraint.Name, "_UB"));
            }
        }

        /// <summary>
        /// Adds an objective to the Gurobi model.
        /// </summary>
        /// <param name="objective">The objective to add.</param>
        /// <exception cref="ArgumentNullException">If objective is null.</exception>
        protected override void AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException(nameof(objective));
            }

            var grbExpr = this.ev.Visit(objective.Expression);
            GRBQuadExpr grbQuadExpr;
            // A linear objective is widened to GRBQuadExpr so one SetObjective path serves both
            // kinds.
            if (grbExpr.GetType().Equals(typeof(GRBLinExpr)))
            {
                grbQuadExpr = (GRBLinExpr)grbExpr;
            }
            else
            {
                grbQuadExpr = (GRBQuadExpr)grbExpr;
            }

            // Maximization is expressed as minimizing the negated expression, leaving the model
            // sense at its default. SolveAdapterSpecific negates ObjVal again for Maximize, so the
            // two must change together.
            if (objective.Sense == ObjectiveSense.Maximize)
            {
                this.grbModel.SetObjective(grbQuadExpr * -1);
            }
            else
            {
                this.grbModel.SetObjective(grbQuadExpr);
            }

            this.grbModel.Update();
        }

        /// <summary>
        /// Adds the given variable to Gurobi's model and the GurobiSolver's dictionary.
        /// </summary>
        /// <param name="variable">The variable to add.</param>
        /// <exception cref="ArgumentNullException">If variable is null.</exception>
        private void AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            // A name already present is skipped silently, even if its bounds or type differ. The
            // first definition wins.
            if (this.variablesInGurobi.ContainsKey(variable.Name))
            {
                // no need to readd the variable.
                return;
            }

            var newVarType = variable.Type;
            char variableType;
            switch (newVarType)
            {
                case VariableType.Binary:
                    variableType = 'B';
                    break;
                case VariableType.Integer:
                    variableType = 'I';
                    break;
                case VariableType.Continuous:
                    variableType = 'C';
                    break;
                default:
                    throw new NotImplementedException("Found unkown variable type in GurobiSolver");
            }

            // The objective coefficient is 0 here. Objective terms come only from AddObjective.
            var grbVar = this.grbModel.AddVar(variable.LowerBound, variable.UpperBound, 0, variableType, variable.Name);

            this.variablesInGurobi.Add(variable.Name, grbVar);
        }

        /// <summary>
        /// Method is supposed to transform this.model to a format understandable by the adapted solver
        /// and add this model to the solver.
        /// </summary>
        /// <param name="prioLevel">The priority level.</param>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            if (this._model == null)
            {
                throw new InvalidOperationException("Model is null!");
            }

            // The solver is unregistered and then registered again, so a rebuild never leaves two
            // registrations on the same model.
            ICanRegisterSolvers test = this._model;
            if (test != null)
            {
                test.Unregister(this);
            }

            ((ICanRegisterSolvers)this._model)?.Register(this);

            // Each build creates a fresh GRBModel. The earlier native model is disposed here.
            this.grbModel?.Dispose();
            this.grbModel = new GRBModel(this.gurobiEnvironment);
            this.ConfigureCallbacks();

            this.variablesInGurobi = new Dictionary<string, GRBVar>();

            // add variables
            foreach (var variable in this._model.Variables)
            {
                this.AddVariable(variable);
            }

            // update the model
            this.grbModel.Update();

            // create ev
            this.ev = new GRBExprVisitor(this.variablesInGurobi);

            Objective mergedObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);

            // add objective only if valid
            if (mergedObjective != null)
            {
                // add the merged objective function. Objective function should update the model itself.
                this.AddObjective(mergedObjective);
            }

            // add constraints
            foreach (var constraint in this._model.Constraints)
            {
                // Constraints go in after the objective and after the variable Update. Gurobi 5
                // only sees newly added variables once Update has run.
                this.AddConstraint(constraint);
            }

            // update the model
            this.grbModel.Update();

            // set SOS1 sets
            foreach (var set in this._model.SOS1Sets)
            {
                var gurobiType = 1;
                var weights = new double[set.Count];
                var gurobiVars = new GRBVar[set.Count];
                var i = 0;
                foreach (var element in set)
                {
                    gurobiVars[i] = this.variablesInGurobi[element.Key.Name];
                    weights[i] = element.Value;
                    i++;
                }

                this.grbModel.AddSOS(gurobiVars, weights, gurobiType);
            }

            // set SOS2 sets
            foreach (var set in this._model.SOS2Sets)
            {
                var gurobiType = 2;
                var weights = new double[set.Count];
                var gurobiVars = new GRBVar[set.Count];
                var i = 0;
                foreach (var element in set)
                {
                    gurobiVars[i] = this.variablesInGurobi[element.Key.Name];
                    weights[i] = element.Value;
                    i++;
                }

                this.grbModel.AddSOS(gurobiVars, weights, gurobiType);
            }

            // update the model
            this.grbModel.Update();
        }

        /// <summary>
        /// Method is supposed to update adapted solver model.
        /// Gurobi solver model updates itself.
        /// </summary>
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
        }

        /// <summary>
        /// Sets the branching priorities of the variables in the solver.
        /// </summary>
        protected override void SetBranchingPriorityAdapterSpecific()
        {
            foreach (var v in this._model.Variables)
            {
                var gurobiVar = this.variablesInGurobi[v.Name];
                if (v.BranchingPriority != null)
                {
                    // Only variables with a BranchingPriority set are changed. Others keep
                    // Gurobi's default priority.
                    gurobiVar.Set(GRB.IntAttr.BranchPriority, v.BranchingPriority.Value);
                }
            }

            // update the model
            this.grbModel.Update();
        }

        /// <summary>
        /// Configures the native solver with the set parameters.
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            if (this.Configuration == null)
            {
                return;
            }

            // The log file is set only for a non-blank path.
            if (!string.IsNullOrWhiteSpace(this.Configuration.LogFile?.FullName))
            {
                this.grbModel.GetEnv().Set(GRB.StringParam.LogFile, this.Configuration.LogFile.FullName);
            }

            // A time limit of almost zero means no limit, so infinity is passed to Gurobi.
            if (this.Configuration.TimeLimit.IsAlmost(0))
            {
                this.grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, Double.PositiveInfinity);
            }
            else
            {
                this.grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, this.Configuration.TimeLimit);
            }

            // MIPGap and MIPGapAbs are always written, so their configuration values replace
            // Gurobi's defaults.
            this.grbModel.GetEnv().Set(GRB.DoubleParam.MIPGap, this.Configuration.MIPGap);
            this.grbModel.GetEnv().Set(GRB.DoubleParam.MIPGapAbs, this.Configuration.MIPGapAbs);

            this.SetRefManSolverConfiguration();
        }

        /// <summary>
        /// Exports the File of the solver model.
        /// </summary>
        /// <param name="filteredFileToWrite">
        /// The filtered file to write to.
        /// </param>
        protected override void ExportFileSolverSpecific(FileInfo filteredFileToWrite)
        {
            this.grbModel.Write(filteredFileToWrite.FullName);
        }

        /// <summary>
        /// Method that solves the adapted solver model and returns a <see cref="Solution{TObjective,TVar}" /> with all its values.
        /// </summary>
        /// <param name="prioLevel">the priority level</param>
        /// <param name="variableValues">Variables and starting values. Only the specified variables will be used as starting point, the other ones are going to be ignored.</param>
        /// <returns>
        /// The solution.
        /// </returns>
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // The model build time is subtracted from now. timeNeeded is later computed as now
            // minus this span, so it is not a plain duration. It depends on ModelScope.Current
            // being set.
            var timeAdapter = DateTime.Now - ModelScope.Current.ModelBuildTime;

            // Callback Class needs to be local here, due to efficiency reasons.
            var statusInfoCallback = new StatusInfoCallback(
                this.variablesInGurobi.Values,
                this.Status);

            // The callback is created for each solve. It gets the current variable set and Status
            // event so status updates reflect this run.
            this.grbModel.SetCallback(statusInfoCallback);

            this.SetStartingValues(variableValues);

            this.grbModel.Update();

            // The if has no braces and applies to the whole try/catch that follows. Presolve runs
            // only when ComputeRemovedVariables is set.
            if (ModelScope.Current.ComputeRemovedVariables)
            try
            {
                // Perform presolve of the model to compute variables removed by presolve as gurobi does not report removed variables
                // not used in any constraint or objective.
                Console.WriteLine("Performing presolve of the model to compute set of removed variables...");
                // Removed variables are the names in the original model minus the names left after
                // presolve. For example, if the original has {x, y, z} and presolve keeps {x, z},
                // the result is [y].
                var presolvedModel = this.grbModel.Presolve();
                var afterPresolve = presolvedModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName));
                var removedVariables = this.grbModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName)).Except(afterPresolve).ToList();
                this._model.SetRemovedVariables(removedVariables);
                presolvedModel.Dispose();
            }
            catch (GRBException)
            {
                Console.WriteLine("Cannot compute set of removed variables. This occurs if the model is infeasible.");
            }

            Console.WriteLine("Optimizing the Model...");
            this.grbModel.Optimize();
            var timeNeeded = DateTime.Now - timeAdapter;
            // The Gurobi status code is cast straight to SolverStatus, so that enum's values must
            // match Gurobi's numeric codes.
            var gurobiStatus = (SolverStatus)this.grbModel.Get(GRB.IntAttr.Status);

            SolutionStatus solutionStatus;
            ModelStatus modelStatus;
            switch (gurobiStatus)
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

                    // There are some unhandled cases in Gurobi: E.g. there is a dedicated "unbounded" status code, but there is also a warning if Status==3 which suggests that the model might be unbounded.
                    // Or e.g. a status code 5 "direct sent to numeric handling" which itself does just suggest to use other algorithms, but models with status code 5 likely are numerically unbounded.
                    // Other statuses, such as a solution limit, may still leave solutions, so they are tested like an interrupt.
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;
            }

            Dictionary<string, double> objValues = null;
            Dictionary<string, double> variableVals = null;
            Dictionary<string, double> dualValues = null;
            // Objective, variable and dual values are read only when a solution exists. Reading X
            // without one raises GRBException.
            if (solutionStatus != SolutionStatus.NoSolutionValues)
            {
                var mergedObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                if (mergedObjective != null)
                {
                    objValues = new Dictionary<string, double>
                    {
                        {
                            mergedObjective.Name,
                            mergedObjective.Sense == ObjectiveSense.Maximize
                                ? this.grbModel.Get(GRB.DoubleAttr.ObjVal) * -1
                                : this.grbModel.Get(GRB.DoubleAttr.ObjVal)
                        }
                    };
                }

                variableVals = this.variablesInGurobi.ToDictionary(
                    pair => pair.Key, pair => pair.Value.Get(GRB.DoubleAttr.X));

                if (this.Configuration != null && this.Configuration.CalculateDuals)
                {
                    this.GetDualValues(out dualValues);
                }
            }

            // compute an Irreducible Inconsistent Subsystem
            ConflictingSet foundConflict = null;

            if (this.Configuration != null && this.Configuration.ComputeIIS)
            {
                // An IIS is only requested for infeasible or inf-or-unbounded results. ComputeIIS
                // returns null if Gurobi raises an error.
                if (modelStatus == ModelStatus.InfOrUnbd || modelStatus == ModelStatus.Infeasible)
                {
                    foundConflict = this.ComputeIIS();
                }
            }

            var solution = new Solution(
                this._model,
                timeNeeded,
                modelStatus,
                solutionStatus,
                variableVals,
                dualValues,
                objValues,
                foundConflict);

            try
            {
                // ObjBound can be unavailable, for example for an LP or when no bound exists.
                // BestBound is then left unset.
                var bound = this.grbModel.Get(GRB.DoubleAttr.ObjBound);
                solution.BestBound = this.GetMergedObjectiveForPriorityLevel(prioLevel, true)?.Sense == ObjectiveSense.Maximize
                    ? bound * -1
                    : bound;
            }
            catch
            {
            }

            return solution;
        }

        /// <summary>
        /// Resolves the model using the last optimal basis as a start.
        /// Note: No build or rebuild is called after the last solve.
        /// Be sure to set everything up before calling this method.
        /// </summary>
        /// <param name="prioLevel">Priority level.</param>
        /// <param name="variableValues">Variables and starting values.</param>
        /// <returns>The <see cref="Solution{TObjective,TVar}" /> after the optimization.</returns>
        protected override Solution ResolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            return this.SolveAdapterSpecific(prioLevel, variableValues);
        }

        /// <summary>
        /// Computes an irreducible inconsistent subsystem of the problem if it is infeasible.
        /// </summary>
        /// <returns>The irreducible inconsistent subsystem.</returns>
        private ConflictingSet ComputeIIS()
        {
            try
            {
                this.grbModel.ComputeIIS();
                // Row names are mapped back to model constraints by removing the three-character
                // "_LB"/"_UB" suffix. For example, "cap_LB" becomes "cap".
                var lbConstraints = this.grbModel.GetConstrs().Select(c => new { c, name = c.Get(GRB.StringAttr.ConstrName) })
                    .Where(a => a.name.EndsWith("_LB") && a.c.Get(GRB.IntAttr.IISConstr) == 1).Select(a => this._model.GetConstraint(a.name.Substring(0, a.name.Length - 3)))
                    .SortValuesIfDeterministicModeEnabled().ToList();
                var ubConstraints = this.grbModel.GetConstrs().Select(c => new { c, name = c.Get(GRB.StringAttr.ConstrName) })
                    .Where(a => a.name.EndsWith("_UB") && a.c.Get(GRB.IntAttr.IISConstr) == 1).Select(a => this._model.GetConstraint(a.name.Substring(0, a.name.Length - 3)))
                    .SortValuesIfDeterministicModeEnabled().ToList();
                var lbVars = this.grbModel.GetVars().Where(v => v.Get(GRB.IntAttr.IISLB) == 1).Select(v => this._model.GetVariable(v.Get(GRB.StringAttr.VarName))).SortValuesIfDeterministicModeEnabled().ToList();
                var ubVars = this.grbModel.GetVars().Where(v => v.Get(GRB.IntAttr.IISUB) == 1).Select(v => this._model.GetVariable(v.Get(GRB.StringAttr.VarName))).SortValuesIfDeterministicModeEnabled().ToList();
                // Argument order is upper-bound vars, lower-bound vars, LB constraints, UB
                // constraints. It must match the ConflictingSet constructor.
                return new ConflictingSet(ubVars, lbVars, lbConstraints, ubConstraints, null);
            }
            catch (GRBException)
            {
            }

            return null;
        }

        /// <summary>
        /// Configures callbacks. Currently not used in Gurobi.
        /// </summary>
        private void ConfigureCallbacks()
        {
        }

        /// <summary>
        /// Computes the dual values of the constraints.
        /// </summary>
        /// <param name="dualValues">Dictionary containing dual values of the constraints.</param>
        private void GetDualValues(out Dictionary<string, double> dualValues)
        {
            dualValues = new Dictionary<string, double>();

            // For an LP, duals (Pi) come straight from the solved model and are keyed by Gurobi
            // row name, so the "_LB"/"_UB" suffix is kept.
            if (this.grbModel.Get(GRB.IntAttr.IsMIP) == 0)
            {
                foreach (var constraint in this.grbModel.GetConstrs())
                {
                    dualValues.Add(constraint.Get(GRB.StringAttr.ConstrName), constraint.Get(GRB.DoubleAttr.Pi));
                }
            }
            else
            {
                // For a MIP, duals come from the fixed model, where integers are fixed at their
                // solution values. Presolve is off there. A MIP with no continuous variable yields
                // an empty dictionary.
                if (this._model.Variables.Any(v => v.Type == VariableType.Continuous))
                {
                    var fixedModel = this.grbModel.FixedModel();
                    fixedModel.GetEnv().Set(GRB.IntParam.Presolve, 0);
                    fixedModel.Optimize();
                    foreach (var constraint in fixedModel.GetConstrs())
                    {
                        try
                        {
                            // Rows with no Pi available are skipped instead of failing the whole
                            // read.
                            dualValues.Add(constraint.Get(GRB.StringAttr.ConstrName), constraint.Get(GRB.DoubleAttr.Pi));
                        }
                        catch (GRBException)
                        {
                        }
                    }

                    fixedModel.Dispose();
                }
            }
        }

        /// <summary>
        /// Checks which solution status should be output if the gurobi optimization was interupted (e.g. MIPGap or TimeLimit).
        /// </summary>
        /// <param name="modelStatus">The modelStatus</param>
        /// <returns>The <see cref="SolutionStatus"/>.</returns>
        private SolutionStatus GetInterruptedSolutionStatus(out ModelStatus modelStatus)
        {
            SolutionStatus solutionStatus;
            try
            {
                // Reading X on any variable tests whether the interrupted run left an incumbent.
                // The exception means none exists. An empty variable set also throws here and
                // gives NoSolutionValues.
                this.variablesInGurobi.First().Value.Get(GRB.DoubleAttr.X);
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
        /// Sets the starting values of the variables of the model.
        /// </summary>
        /// <param name="variableValues">The values.</param>
        private void SetStartingValues(IDictionary<Variable, double> variableValues)
        {
            if (variableValues == null)
            {
                return;
            }

            foreach (var variable in variableValues)
            {
                try
                {
                    // Start values for variables not in the Gurobi model, or ones Gurobi rejects,
                    // are ignored one by one.
                    this.variablesInGurobi[variable.Key.Name].Set(GRB.DoubleAttr.Start, variable.Value);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Sets the solver configuration conform to the naming
        /// convention used in the Gurobi 5.01 reference manual.
        /// </summary>
        private void SetRefManSolverConfiguration()
        {
            // Set "Solver-Parameters", see
            // http://www.gurobi.com/de/support/reference-manual/parameters-section?id=solver-parameters
            // Note: TimeLimit is intentionally not set here; it is set in SetConfigurationAdapterSpecific.

            // Barrier convergence tolerance.
            if (this.Configuration.BarConvTol.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.DoubleParam.BarConvTol, this.Configuration.BarConvTol.Value);
            }

            // Barrier iteration limit, -1=automatic, default=-1.
            if (this.Configuration.BarIterLimit.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.BarIterLimit, this.Configuration.BarIterLimit.Value);
            }

            // Barrier Quadratic Convergence Tolerance.
            if (this.Configuration.BarQCPConvTol.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.DoubleParam.BarQCPConvTol, this.Configuration.BarQCPConvTol.Value);
            }

            // Objective cutoff for the simplex and barrier method.
            if (this.Configuration.Cutoff.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.DoubleParam.Cutoff, this.Configuration.Cutoff.Value);
            }

            // Iteration limit, -1=automatic.
            if (this.Configuration.IterationLimit.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.DoubleParam.IterationLimit, this.Configuration.IterationLimit.Value);
            }

            // Termination node limit.
            if (this.Configuration.NodeLimit.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.DoubleParam.NodeLimit, this.Configuration.NodeLimit.Value);
            }

            // Solution count limit where optimizer terminates with best solution.
            if (this.Configuration.SolutionLimit.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.SolutionLimit, this.Configuration.SolutionLimit.Value);
            }

            // Frequency at which log lines are printed.
            if (this.Configuration.DisplayInterval.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.DisplayInterval, this.Configuration.DisplayInterval.Value);
            }

            // Tolerance for primal feasibility, 1e-9 - 1e-2, default=1e-6.
            if (this.Configuration.FeasibilityTol.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.DoubleParam.FeasibilityTol, this.Configuration.FeasibilityTol.Value);
            }

            // Integer feasibility tolerance, 1e-9 - 1e-1, default=1e-5.
            if (this.Configuration.IntFeasTol.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.DoubleParam.IntFeasTol, this.Configuration.IntFeasTol.Value);
            }

            // Markowitz threshold for pivoting in the simplex and barrier algorithms, 1e-4 - 0.999, default=0.0078125.
            if (this.Configuration.MarkowitzTol.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.DoubleParam.MarkowitzTol, this.Configuration.MarkowitzTol.Value);
            }

            // Tolerance for optimality.
            if (this.Configuration.OptimalityTol.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.DoubleParam.OptimalityTol, this.Configuration.OptimalityTol.Value);
            }

            // sets PSDTol.
            if (this.Configuration.PSDTol.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.DoubleParam.PSDTol, this.Configuration.PSDTol.Value);
            }

            // Results of unbounded/infeasible test: 0=no, 1=yes.
            if (this.Configuration.InfUnbdInfo.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.InfUnbdInfo, this.Configuration.InfUnbdInfo.Value ? 1 : 0);
            }

            // Simplex pricing norm, -1=automatic.
            if (this.Configuration.NormAdjust.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.NormAdjust, this.Configuration.NormAdjust.Value);
            }

            // Objective coefficient scaling.
            if (this.Configuration.ObjScale.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.DoubleParam.ObjScale, this.Configuration.ObjScale.Value);
            }

            // Magnitude of simplex cost perturbation.
            if (this.Configuration.PerturbValue.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.DoubleParam.PerturbValue, this.Configuration.PerturbValue.Value);
            }

            // Quad precision computation in simplex: -1=automatic, 0=off, 1=on.
            if (this.Configuration.Quad.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.Quad, this.Configuration.Quad.Value);
            }

            // Model scaling: 0=off, 1=on.
            if (this.Configuration.ScaleFlag.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.ScaleFlag, this.Configuration.ScaleFlag.Value ? 1 : 0);
            }

            // Enables or disables sifting: -1=automatic, 0=off, 1=moderate, 2=aggressive.
            if (this.Configuration.Sifting.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.Sifting, this.Configuration.Sifting.Value);
            }

            // LP method to use for sifting, 0=primal, 1=dual, 2=barrier.
            if (this.Configuration.SiftMethod.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.SiftMethod, this.Configuration.SiftMethod.Value);
            }

            // Simplex variable pricing strategy: -1=automatic, 0=partial, 1=steepest edge, 2=devex, 3=quick-start steepest edge.
            if (this.Configuration.SimplexPricing.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.SimplexPricing, this.Configuration.SimplexPricing.Value);
            }

            // Sets this.Configuration.BarCorrectors.
            if (this.Configuration.BarCorrectors.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.BarCorrectors, this.Configuration.BarCorrectors.Value);
            }

            // Homogeneous barrier algorithm: -1=automatic, 0=off, 1=on.
            if (this.Configuration.BarHomogeneous.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.BarHomogeneous, this.Configuration.BarHomogeneous.Value);
            }

            // Barrier ordering algorithm, -1=automatic.
            if (this.Configuration.BarOrder.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.BarOrder, this.Configuration.BarOrder.Value);
            }

            // Barrier crossover strategy.
            if (this.Configuration.Crossover.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.Crossover, this.Configuration.Crossover.Value);
            }

            // Barrier crossover uses an initial exact basis: 0=no, 1=yes.
            if (this.Configuration.CrossoverBasis.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.CrossoverBasis, this.Configuration.CrossoverBasis.Value ? 1 : 0);
            }

            // Return duals for QCP model: 0=no, 1=yes.
            if (this.Configuration.QCPDual.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.QCPDual, this.Configuration.QCPDual.Value ? 1 : 0);
            }

            // Branch direction preference.
            if (this.Configuration.BranchDir.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.BranchDir, this.Configuration.BranchDir.Value);
            }

            // Amount of time spent in the MIP heuristics, 0.0 - 1.0.
            if (this.Configuration.Heuristics.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.DoubleParam.Heuristics, this.Configuration.Heuristics.Value);
            }

            // Gap at which to switch to improving solutions.
            if (this.Configuration.ImproveStartGap.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartGap, this.Configuration.ImproveStartGap.Value);
            }

            // Time at which to switch to improving solutions.
            if (this.Configuration.ImproveStartTime.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartTime, this.Configuration.ImproveStartTime.Value);
            }

            // Nodes to explore in the minimum relaxation heuristic.
            if (this.Configuration.MinRelNodes.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.MinRelNodes, this.Configuration.MinRelNodes.Value);
            }

            // MIP Solution Emphasis.
            if (this.Configuration.MIPFocus.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.MIPFocus, this.Configuration.MIPFocus.Value);
            }

            // Method used to solve MIQCP models.
            if (this.Configuration.MIQCPMethod.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.MIQCPMethod, this.Configuration.MIQCPMethod.Value);
            }

            // Optional directory for "out-of-core" node files.
            if (this.Configuration.NodefileDir != null)
            {
                this.grbModel.GetEnv().Set(GRB.StringParam.NodefileDir, this.Configuration.NodefileDir);
            }

            // Memory in gigabytes used to switch over to node files.
            if (this.Configuration.NodefileStart.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.DoubleParam.NodefileStart, this.Configuration.NodefileStart.Value);
            }

            // Algorithm used for MIP node relaxations.
            if (this.Configuration.NodeMethod.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.NodeMethod, this.Configuration.NodeMethod.Value);
            }

            // Number of passes of the feasibility pump heuristic.
            if (this.Configuration.PumpPasses.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.PumpPasses, this.Configuration.PumpPasses.Value);
            }

            // Controls the frequency with which the RINS heuristic is applied at MIP nodes.
            if (this.Configuration.RINS.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.RINS, this.Configuration.RINS.Value);
            }

            // N-th Solution to return, a value between '0' (= best) and 'SolCount'-1.
            if (this.Configuration.SolutionNumber.HasValue)
            {
                // This sets the same environment parameter that GetSubOptimalSolution changes.
                // Whichever runs last decides which pool solution the Xn reads return.
                this.grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, this.Configuration.SolutionNumber.Value);
            }

            // Controls the amount of time spent solving sub-MIP problems in MIP heuristics.
            if (this.Configuration.SubMIPNodes.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.SubMIPNodes, this.Configuration.SubMIPNodes.Value);
            }

            // Symmetry detection: -1=automatic, 0=off, 1=conservative, 2=aggressive.
            if (this.Configuration.Symmetry.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.Symmetry, this.Configuration.Symmetry.Value);
            }

            // Variable Branching Strategy, -1=automatic.
            if (this.Configuration.VarBranch.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.VarBranch, this.Configuration.VarBranch.Value);
            }

            // Maximum number of nodes to explore in the zero-objective MIP heuristic.
            if (this.Configuration.ZeroObjNodes.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.ZeroObjNodes, this.Configuration.ZeroObjNodes.Value);
            }

            // MIP cut control: -1=automatic, 0=off, 1=moderate, 2=aggressive, 3=very aggressive.
            if (this.Configuration.Cuts.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.Cuts, this.Configuration.Cuts.Value);
            }

            // Clique cut generation.
            if (this.Configuration.CliqueCuts.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.CliqueCuts, this.Configuration.CliqueCuts.Value);
            }

            // Cover cut generation.
            if (this.Configuration.CoverCuts.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.CoverCuts, this.Configuration.CoverCuts.Value);
            }

            // Flow cover cut generation.
            if (this.Configuration.FlowCoverCuts.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.FlowCoverCuts, this.Configuration.FlowCoverCuts.Value);
            }

            // Flow path cut generation.
            if (this.Configuration.FlowPathCuts.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.FlowPathCuts, this.Configuration.FlowPathCuts.Value);
            }

            // GUB cover cut generation.
            if (this.Configuration.GUBCoverCuts.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.GUBCoverCuts, this.Configuration.GUBCoverCuts.Value);
            }

            // Implied bound cut generation.
            if (this.Configuration.ImpliedCuts.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.ImpliedCuts, this.Configuration.ImpliedCuts.Value);
            }

            // MIP Separation cut generation.
            if (this.Configuration.MIPSepCuts.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.MIPSepCuts, this.Configuration.MIPSepCuts.Value);
            }

            // MIR (Mixed Integer Rounding) cut generation.
            if (this.Configuration.MIRCuts.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.MIRCuts, this.Configuration.MIRCuts.Value);
            }

            // Mod-k cut generation.
            if (this.Configuration.ModKCuts.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.ModKCuts, this.Configuration.ModKCuts.Value);
            }

            // Network cut generation.
            if (this.Configuration.NetworkCuts.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.NetworkCuts, this.Configuration.NetworkCuts.Value);
            }

            // Sub-MIP cut generation.
            if (this.Configuration.SubMIPCuts.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.SubMIPCuts, this.Configuration.SubMIPCuts.Value);
            }

            // Zero-half cut generation.
            if (this.Configuration.ZeroHalfCuts.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.ZeroHalfCuts, this.Configuration.ZeroHalfCuts.Value);
            }

            // Number of cut aggregation passes in the MIP solver.
            if (this.Configuration.CutAggPasses.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.CutAggPasses, this.Configuration.CutAggPasses.Value);
            }

            // Number of MIP cutting plane passes.
            if (this.Configuration.CutPasses.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.CutPasses, this.Configuration.CutPasses.Value);
            }

            // Number of Gomory cut passes.
            if (this.Configuration.GomoryPasses.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.GomoryPasses, this.Configuration.GomoryPasses.Value);
            }

            // Controls the fill allowed during presolve aggregation.
            if (this.Configuration.AggFill.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.AggFill, this.Configuration.AggFill.Value);
            }

            // Presolve aggregation: 0=off, 1=on.
            if (this.Configuration.Aggregate.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.Aggregate, this.Configuration.Aggregate.Value ? 1 : 0);
            }

            // Dual reductions performed in the presolve. Dual reductions can sometimes identify a model is infeasible or unbounded without running the simplex algorithm. If a model is found to be infeasible or unbounded during presolve, a dual feasible solution or unbounded ray is not returned. These are available, however, if DualReductions=0.
            if (this.Configuration.DualReductions.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.DualReductions, this.Configuration.DualReductions.Value ? 1 : 0);
            }

            // Big-M Parameter.
            if (this.Configuration.FeasRelaxBigM.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.DoubleParam.FeasRelaxBigM, this.Configuration.FeasRelaxBigM.Value);
            }

            // Method used to compute an IIS.
            if (this.Configuration.IISMethod.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.IISMethod, this.Configuration.IISMethod.Value);
            }

            // Controls the use of console logging: 0=off, 1=on.
            if (this.Configuration.LogToConsole.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.LogToConsole, this.Configuration.LogToConsole.Value ? 1 : 0);
            }

            // LP method used to solve continuous models or the root node of a MIP model: -1=automatic, 0=primal simplex, 1=dual simplex, 2=barrier, 3=concurrent, 4=deterministic concurrent.
            if (this.Configuration.Method.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.Method, this.Configuration.Method.Value);
            }

            // Enables or disables all solver output: 0=off, 1=on.
            if (this.Configuration.OutputFlag.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.OutputFlag, this.Configuration.OutputFlag.Value ? 1 : 0);
            }

            // Allows presolve to translate constraints on the original model to the presolved model: 0=off, 1=on.
            if (this.Configuration.PreCrush.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.PreCrush, this.Configuration.PreCrush.Value ? 1 : 0);
            }

            // Presolve dependent row reduction, -1=automatic.
            if (this.Configuration.PreDepRow.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.PreDepRow, this.Configuration.PreDepRow.Value);
            }

            // Presolve dualization, -1=automatic.
            if (this.Configuration.PreDual.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.PreDual, this.Configuration.PreDual.Value);
            }

            // Maximum number of presolve passes to perform. -1 = automatic.
            if (this.Configuration.PrePasses.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.PrePasses, this.Configuration.PrePasses.Value);
            }

            // This parameter indicates if all Quadratic terms in the model should be presolved into a linearized form (where an auxiliary variable is introduced for each quadratic term) or only convex terms. -1=automatic, 0 =off, 1=on.
            if (this.Configuration.PreQLinearize.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.PreQLinearize, this.Configuration.PreQLinearize.Value);
            }

            // Controls presolve level. -1 = automatic, 0 = off, 1 = conservative, 2 = aggressive.
            if (this.Configuration.Presolve.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.Presolve, this.Configuration.Presolve.Value);
            }

            // Presolve sparsify reduction.
            if (this.Configuration.PreSparsify.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.PreSparsify, this.Configuration.PreSparsify.Value);
            }

            // Result file written upon completion of the optimization.
            if (this.Configuration.ResultFile != null)
            {
                this.grbModel.GetEnv().Set(GRB.StringParam.ResultFile, this.Configuration.ResultFile);
            }

            // Number of threads to use in parallel algorithms.
            if (this.Configuration.Threads.HasValue)
            {
                this.grbModel.GetEnv().Set(GRB.IntParam.Threads, this.Configuration.Threads.Value);
            }
        }
    }
}
