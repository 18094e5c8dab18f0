/*
 * Adapts the modeling layer's Model to a Gurobi model. BuildSolverModelAdapterSpecific creates a
 * fresh GRBModel from the environment made in the constructor, fills the _variablesInGurobi name
 * map with variables, then adds the objective, constraints and SOS sets. SolveAdapterSpecific
 * optimizes that model and turns Gurobi's status, values, duals, bound and IIS into a Solution.
 * Each modeling constraint becomes up to two Gurobi rows whose names end in "_LB" or "_UB", and
 * bound changes, removal and IIS mapping find rows through these names. The
 * ICanManipulateANativeSolver members edit the built model in place under _busyLock and call
 * Update afterwards, so a resolve runs on the edited model without a rebuild.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TELVOTOR.Modeling.Optimization.Configuration;
using TELVOTOR.Modeling.Optimization.Enums;
using TELVOTOR.Modeling.Optimization.Interfaces;
using TELVOTOR.Modeling.Optimization.Solver.Gurobi;
using TELVOTOR.Modeling.Optimization.Solver.Interfaces;
using Gurobi;


namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi650
{
    /// <summary>
    /// Concrete solver class for the Gurobi 6.50 specific implementation.
    /// </summary>
    [Solver(SolverName = "Gurobi", Version = "6.50", SolverConfiguration = typeof(GurobiSolverConfiguration))]
    public partial class GurobiSolver : GenericSolverBase<GurobiSolverConfiguration>, ICanManipulateANativeSolver, IDisposable, IStatus<StatusInfo>
    {
        #region Fields and auto-generated properties
        /// <summary>
        /// The gurobi environment.
        /// </summary>
        protected GRBEnv _gurobiEnvironment;
        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="configuration">
        /// The configuration to obey.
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
                global::Optimization.Configuration.SOSHandling.Native,
                global::Optimization.Configuration.SOSHandling.Native,
                global::Optimization.Configuration.SOSHandling.Emulated,
                TriviallyFeasibleConstraintHandling.Native)
        {
            // Both the ISV name and the application name must be set to use the ISV form of the
            // environment; if either is null the default environment is created instead. The
            // environment lives for the whole solver, and every GRBModel built later is created
            // from it.
            if (this.Configuration.IsvName != null && this.Configuration.ApplicationName != null)
            {
                // The first argument passes no log file; a log file from the configuration is set
                // later on the model's environment in SetConfigurationAdapterSpecific.
                this._gurobiEnvironment = new GRBEnv(null, this.Configuration.IsvName, this.Configuration.ApplicationName, 0, string.Empty);
                return;
            }

            this._gurobiEnvironment = new GRBEnv();
        }

        /// <summary>
        /// Destructor of the solver.
        /// </summary>
        ~GurobiSolver()
        {
            // Exceptions are swallowed so that a failure while disposing native objects cannot
            // escape from the finalizer thread.
            try
            {
                this.Dispose(true);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Disposes the solver.
        /// </summary>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            // Taking _busyLock means disposal waits for any manipulation or build that currently
            // holds the lock, so native objects are not freed while they are being changed.
            lock (this._busyLock)
            {
                var model = this._model;
                // The model is used through its ICanRegisterSolvers interface so the solver can be
                // removed from the model's set of registered solvers.
                // BuildSolverModelAdapterSpecific registers it there.
                ICanRegisterSolvers solvers = model;
                if (model != null)
                    solvers.Unregister(this);

                // With false, only the unregistration happens and the Gurobi model and environment
                // are left as they are.
                if (!freeManagedObjectsAlso)
                    return;

                // The model is disposed before the environment it was created from.
                if (this._grbModel != null)
                    this._grbModel.Dispose();

                if (_gurobiEnvironment != null)
                    _gurobiEnvironment.Dispose();
            }
        }

        /// <summary>
        /// Disposes the solver and suppresses its finalization.
        /// </summary>
        protected override void DisposeCustom()
        {
            this.Dispose(true);
            // Suppressing finalization keeps the finalizer from running Dispose a second time
            // after an explicit dispose.
            GC.SuppressFinalize(this);
        }

        #region API for Telvotor Optimization Modeling

        /// <summary>
        /// Abort if a solution is calculated right now.
        /// </summary>
        public override void Abort()
        {
            // Terminate asks a running optimization to stop; the null-conditional call makes this
            // a no-op when no Gurobi model has been built. It does not take _busyLock.
            this._grbModel?.Terminate();
        }

        /// <summary>
        /// Add a constraint to the underlying Solver. Is only used in
        /// <see cref="ICanManipulateANativeSolver.AddConstraint"/> together with locking mechanisms.
        /// </summary>
        /// <exception cref="ArgumentException">The model contains non-linear terms.</exception>
        protected void AddConstraint(Constraint constraint)
        {
            // The expression visitor translates the modeling expression into a Gurobi expression
            // using the GRBVar objects in _variablesInGurobi, so every variable in the constraint
            // must already be added.
            GRBExpr expression = _ev.Visit(constraint.Expression);
            // Any result that is not exactly a GRBLinExpr, such as a quadratic expression, is
            // rejected before anything is added to the Gurobi model.
            if (expression.GetType() != typeof(GRBLinExpr))
                throw new ArgumentException("Quadratic expressions are not supported in constraints.");

            GRBLinExpr linearExpression = (GRBLinExpr)expression;
            // A two-sided constraint becomes two Gurobi rows over the same expression. Example: 2
            // <= x + y <= 5 named "cap" adds "cap_LB" as x + y >= 2 and "cap_UB" as x + y <= 5. An
            // infinite bound on a side adds no row for that side, so a constraint with both bounds
            // infinite adds nothing at all.
            if (!Double.IsNegativeInfinity(constraint.LowerBound))
                _grbModel.AddConstr(linearExpression, GRB.GREATER_EQUAL, !Double.IsPositiveInfinity(constraint.LowerBound) ? constraint.LowerBound : 1E100, constraint.Name + "_LB");
            //If we have an upper bound, too, we just add another constraint
            if (!Double.IsPositiveInfinity(constraint.UpperBound))
                _grbModel.AddConstr(linearExpression, GRB.LESS_EQUAL, !Double.IsNegativeInfinity(constraint.UpperBound) ? constraint.UpperBound : -1E100, constraint.Name + "_UB");
        }

        /// <summary>
        /// Helper function to add the <see cref="objective"/> to the <see cref="GurobiSolver"/> modell.
        /// </summary>
        protected override void AddObjective(Objective objective)
        {
            if (objective == null)
                throw new ArgumentNullException("objective");
            // The visitor yields either a linear or a quadratic expression, and the objective
            // accepts both.
            GRBExpr expression;
            expression = _ev.Visit(objective.Expression);

            // Gurobi minimizes here, so a maximization is solved as the minimization of the
            // negated expression. Example: maximize 3x becomes minimize -3x, and an optimum of -12
            // is reported back as 12 in SolveAdapterSpecific.
            if (object.Equals(expression.GetType(), typeof(GRBLinExpr)))
                this._grbModel.SetObjective(((GRBLinExpr)expression) * (objective.Sense == ObjectiveSense.Maximize ? -1 : 1));
            else
                this._grbModel.SetObjective(((GRBQuadExpr)expression) * (objective.Sense == ObjectiveSense.Maximize ? -1 : 1));
            // Update makes the new objective part of the model before any later query or optimize.
            this._grbModel.Update();
        }

        /// <summary>
        /// Add a variable to the underlying solver. Is only used in
        /// <see cref="ICanManipulateANativeSolver.AddVariable"/> together with locking mechanisms.
        /// </summary>
        /// <exception cref="ArgumentNullException"><see cref="variable"/> is <c>null</c>.</exception>
        /// <exception cref="NotImplementedException">Unknow <see cref="variable.Type"/> enumeration value.</exception>
        private void AddVariable(Variable variable)
        {
            if (variable == null)
                throw new ArgumentNullException("variable");

            // Variables are keyed by name, so a second variable with an existing name is skipped
            // silently and the first GRBVar stays in the map.
            if (this._variablesInGurobi.ContainsKey(variable.Name))
                return;

            VariableType variableType = variable.Type;
            char vtype;
            switch (variableType)
            {
                case VariableType.Continuous:
                    vtype = GRB.CONTINUOUS;
                    break;

                case VariableType.Binary:
                    vtype = GRB.BINARY;
                    break;

                case VariableType.Integer:
                    vtype = GRB.INTEGER;
                    break;

                // Any VariableType other than Continuous, Binary and Integer stops the build with
                // NotImplementedException.
                default:throw new NotImplementedException("Found unkown variable type in GurobiSolver");
            }

            // The objective coefficient is 0 because the objective is set as a whole expression
            // later in AddObjective. The new variable is not usable in expressions until Update
            // runs, which the callers do after adding variables.
            GRBVar gurobiVariable = this._grbModel.AddVar(variable.LowerBound, variable.UpperBound, 0.0, vtype, variable.Name);

            // The map is the only link from modeling names to GRBVar objects; the expression
            // visitor, bound changes, start values and result extraction all read it.
            this._variablesInGurobi.Add(variable.Name, gurobiVariable);
        }

        /// <summary>
        /// Changes the constraint lower bound of constraint. Is only used in
        /// <see cref="ICanManipulateANativeSolver.ChangeConstraintLowerBound"/> together with locking mechanisms.
        /// </summary>
        public void ChangeConstraintLowerBound(string name, double lowerbound)
        {
            // Both checks run before the lock is taken, so a bad name or a missing model fails
            // without touching the Gurobi model.
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentNullException("name");
            if (this._model == null)
                throw new InvalidOperationException("The model is null");

            lock (this._busyLock)
                try
                {
                    // All Gurobi rows are scanned for the one named name + "_LB". Single throws if
                    // there is no such row, for example when the constraint was added with an
                    // infinite lower bound, or if several rows share that name.
                    var clb = this._grbModel.GetConstrs().Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) }).Where(a => a.internalname.Equals(name + "_LB")).Select(a => a.c).Single();
                    // The lower bound row has the form expression >= RHS, so changing RHS moves
                    // the lower bound. Example: "cap_LB" with RHS 2 set to 3 turns x + y >= 2 into
                    // x + y >= 3.
                    clb.Set(GRB.DoubleAttr.RHS, lowerbound);
                }
                finally
                {
                    // Update runs in finally so that pending changes are applied even when the
                    // lookup throws.
                    this._grbModel.Update();
                }
        }

        /// <summary>
        /// Changes the constraint upper bound. Is only used in
        /// <see cref="ICanManipulateANativeSolver.ChangeConstraintUpperBound"/> together with locking mechanisms.
        /// </summary>
        public void ChangeConstraintUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentNullException("name");
            if (this._model == null)
                throw new InvalidOperationException("The model is null");
            lock (this._busyLock)
                try
                {
                    // Same lookup as for the lower bound, with the "_UB" suffix; it throws when
                    // the constraint had no finite upper bound.
                    var cub = this._grbModel.GetConstrs().Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) }).Where(a => a.internalname.Equals(name + "_UB")).Select(a => a.c).Single();
                    // The upper bound row has the form expression <= RHS, so RHS is the upper
                    // bound.
                    cub.Set(GRB.DoubleAttr.RHS, upperbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
        }

        /// <summary>
        /// Clears the lastIteration model. Is only used in
        /// <see cref="ICanManipulateANativeSolver.ClearLastModel"/> together with locking mechanisms.
        /// </summary>
        public override void ClearLastModel()
        {
            lock (this._busyLock)
            {
                this._model = null;
                // The native model, if one was built, is disposed and then dropped. The name map
                // and cached objectives are cleared with it, so the next build starts empty.
                this._grbModel?.Dispose();
                this._grbModel = null;
                this._variablesInGurobi = new Dictionary<string, GRBVar>();
                this.CachedMergedObjectives = null;
                // This forces a full garbage collection after the native model has been released.
                GC.Collect();
            }
        }

        /// <summary>
        /// Gets the sub optimal solution which were found to a adjustable limit of iterations.
        /// </summary>
        /// <param name="n">The number of the solution.</param>
        /// <returns>
        /// The variable values of the requested solution.
        /// </returns>
        public Dictionary<string, double> GetSubOptimalSolution(int n)
        {
            // SolCount is the number of solutions Gurobi kept in its pool for the last
            // optimization.
            int numberOfAvailableSolutions = _grbModel.Get(GRB.IntAttr.SolCount);
            // Solution numbers start at 0, so n must be below the count. Example: with 3 stored
            // solutions, n = 2 is accepted and n = 3 throws ArgumentException.
            if (numberOfAvailableSolutions <= n)
                throw new ArgumentException("There are only " + numberOfAvailableSolutions + " solutions. Can't query solution with number " + n);

            // SolutionNumber chooses which pooled solution the Xn attribute reads; it is set on
            // the model's environment and stays set for later Xn reads.
            _grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, n);

            // The result maps every variable name in _variablesInGurobi to its value in solution
            // n.
            return
                _variablesInGurobi.ToDictionary(
                    pair => pair.Key,
                    pair => pair.Value.Get(GRB.DoubleAttr.Xn));
        }

        /// <summary>
        /// Gets the status of the solver.
        /// </summary>
        public event Action<StatusInfo> Status;

        /// <summary>
        /// Gets the current model.
        /// </summary>
        Model ICanManipulateANativeSolver.CurrentModel
        {
            get
            {
                // The explicit interface property just exposes the base class CurrentModel.
                return CurrentModel;
            }
        }

        /// <summary>
        /// Is used in <see cref="PriorityResolveStrategy"/> and <see cref="WeightedPriorityResolveStrategy"/> to fix a determined variable to their solution value. The solution was calculated before.
        /// </summary>
        void ICanManipulateANativeSolver.AddConstraint(Constraint constraint)
        {
            // The public manipulation members first check arguments and model, then run the
            // protected worker under _busyLock.
            if (constraint == null)
                throw new ArgumentNullException("constraint");
            if (this._model == null)
                throw new InvalidOperationException("The model is null");

            lock (this._busyLock)
                try
                {
                    this.AddConstraint(constraint);
                }
                finally
                {
                    // Update in finally applies the new rows even if the worker throws partway,
                    // for example after adding the "_LB" row but before the "_UB" row.
                    this._grbModel.Update();
                }
        }

        /// <summary>
        /// Is used in <see cref="WeightedPriorityResolveStrategy"/> to add the weighted aggregated objective function of level n + 1 of the hierarchical objective. Based on objective functions of level 1 .. n.
        /// </summary>
        void ICanManipulateANativeSolver.AddObjective(Objective objective)
        {
            if (objective == null)
                throw new ArgumentNullException("objective");
            if (this._model == null)
                throw new InvalidOperationException("The model is null");
            lock (this._busyLock)
                try
                {
                    // This replaces any objective already set; the maximization negation in
                    // AddObjective applies here too.
                    this.AddObjective(objective);
                }
                finally
                {
                    this._grbModel.Update();
                }
        }

        /// <summary>
        /// Is used to add a Variable within <see cref="ICanManipulateANativeSolver.AddConstraint"/>.
        /// </summary>
        void ICanManipulateANativeSolver.AddVariable(Variable variable)
        {
            if (variable == null)
                throw new ArgumentNullException("variable");
            if (this._model == null)
                throw new InvalidOperationException("The model is null");

            lock (this._busyLock)
                try
                {
                    // Because AddVariable skips existing names, adding the same variable twice
                    // leaves one Gurobi variable.
                    this.AddVariable(variable);
                }
                finally
                {
                    this._grbModel.Update();
                }
        }

        /// <summary>
        /// Is used to add variables within <see cref="ICanManipulateANativeSolver.AddVariables"/>.
        /// </summary>
        void ICanManipulateANativeSolver.AddVariables(IEnumerable<Variable> variables)
        {
            // C# locks are reentrant, so the per-variable calls below can take _busyLock again on
            // the same thread. Holding it for the whole loop keeps other threads from interleaving
            // with the batch.
            lock (this._busyLock)
            {
                Console.WriteLine("TODO: Support Batch-Adding in Gurobi 6.50");
                // The order is sorted only when deterministic mode is enabled; each variable goes
                // through the single-item path, including its own Update.
                foreach(var variable in variables.SortValuesIfDeterministicModeEnabled())
                    ((ICanManipulateANativeSolver)this).AddVariable(variable);
            }
        }

        /// <summary>
        /// Is used to add constraints within <see cref="ICanManipulateANativeSolver.AddConstraints"/>.
        /// </summary>
        void ICanManipulateANativeSolver.AddConstraints(IEnumerable<Constraint> constraints)
        {
            // As with variables, the lock is held for the whole batch and re-entered by each
            // single-constraint call.
            lock (this._busyLock)
            {
                Console.WriteLine("TODO: Support Batch-Adding in Gurobi 6.50");
                // Each constraint is validated, added and followed by an Update on its own.
                foreach(var constraint in constraints.SortValuesIfDeterministicModeEnabled())
                    ((ICanManipulateANativeSolver)this).AddConstraint(constraint);
            }
        }

        /// <summary>
        /// Is used to change the lower bound of a variable within.
        /// </summary>
        void ICanManipulateANativeSolver.ChangeVariableLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentNullException("name");
            if (this._model == null)
                throw new InvalidOperationException("The model is null");

            lock (this._busyLock)
                try
                {
                    // The dictionary indexer throws KeyNotFoundException for a name that was never
                    // added. The bound is changed on the Gurobi variable only.
                    this._variablesInGurobi[name].Set(GRB.DoubleAttr.LB, lowerbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
        }

        /// <summary>
        /// Is used to change the variable type of a variable.
        /// </summary>
        void ICanManipulateANativeSolver.ChangeVariableType(string name, VariableType targetType)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentNullException("name");
            if (this._model == null)
                throw new InvalidOperationException("The model is null");

            lock (this._busyLock)
                try
                {
                    // The new Gurobi type is chosen from targetType and, for other types, from the
                    // variable's current bounds.
                    char vtype;
                    if (targetType == VariableType.Continuous)
                        vtype = GRB.CONTINUOUS;
                    else if (targetType == VariableType.Binary)
                        vtype = GRB.BINARY;
                    else
                    {
                        // The bounds are read from the Gurobi variable, so earlier bound changes
                        // made through this interface are taken into account.
                        double lowerBound = this._variablesInGurobi[name].Get(GRB.DoubleAttr.LB),
                            upperBound = this._variablesInGurobi[name].Get(GRB.DoubleAttr.UB);
                        // A non-continuous, non-binary target becomes binary when both bounds lie
                        // in the range 0 to 1 as IsInRange judges it, and integer otherwise.
                        // Example: bounds 0 and 1 give BINARY, bounds 0 and 5 give INTEGER.
                        vtype = lowerBound.IsInRange(0, 1) && upperBound.IsInRange(0, 1) ? GRB.BINARY : GRB.INTEGER;
                    }
                    this._variablesInGurobi[name].Set(GRB.CharAttr.VType, vtype);
                }
                finally
                {
                    this._grbModel.Update();
                }
        }

        /// <summary>
        /// Is used to change the upper bound of a variable.
        /// </summary>
        void ICanManipulateANativeSolver.ChangeVariableUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentNullException("name");
            if (this._model == null)
                throw new InvalidOperationException("The model is null");

            lock (this._busyLock)
                try
                {
                    // As with the lower bound, an unknown name throws KeyNotFoundException and
                    // only the Gurobi variable changes.
                    this._variablesInGurobi[name].Set(GRB.DoubleAttr.UB, upperbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
        }

        /// <summary>
        /// Is used to remove a constraint.
        /// </summary>
        void ICanManipulateANativeSolver.RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentNullException("name");
            if (this._model == null)
                throw new InvalidOperationException("The model is null");

            // The protected RemoveConstraint repeats the checks and takes the same lock again,
            // which the reentrant lock allows.
            lock (this._busyLock)
                RemoveConstraint(name);
        }

        /// <summary>
        /// Removes every Gurobi row that belongs to the constraint name: a row with exactly that
        /// name and the "_LB" and "_UB" rows made by AddConstraint. A name with no matching rows
        /// removes nothing and raises no error.
        /// </summary>
        protected override void RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentException("String \"name\" must not be null, empty, or whitespace.", "name");
            if (_model == null)
                throw new InvalidOperationException("The model is null");

            lock (_busyLock)
                try
                {
                    // Example: for "cap" the rows "cap", "cap_UB" and "cap_LB" are removed if
                    // present.
                    var nameUb = name + "_UB";
                    var nameLb = name + "_LB";

                    // Rows are matched by their Gurobi name attribute, so each call scans all
                    // constraints of the model.
                    foreach (
                        var c in
                        _grbModel.GetConstrs()
                                 .Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                                 .Where(a => a.internalname == name || a.internalname == nameUb || a.internalname == nameLb)
                                 .Select(a => a.c))
                        _grbModel.Remove(c);
                }
                finally
                {
                    // The removals take effect in the model with this Update.
                    _grbModel.Update();
                }
        }

        /// <summary>
        /// Is used to remove the objective function to start a new solving within <see cref="StaticStrategyManager"/>.
        /// </summary>
        void ICanManipulateANativeSolver.RemoveObjective()
        {
            if (this._model == null)
                throw new InvalidOperationException("The model is null");

            lock (this._busyLock)
                try
                {
                    // An objective of the constant 0 removes the previous objective, so a solve
                    // only looks for a feasible point until a new objective is added.
                    this._grbModel.SetObjective(new GRBLinExpr(0.0));
                }
                finally
                {
                    this._grbModel.Update();
                }
        }

        /// <summary>
        /// Is used to remove a variable.
        /// </summary>
        void ICanManipulateANativeSolver.RemoveVariable(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentNullException("name");
            if (this._model == null)
                throw new InvalidOperationException("The model is null");

            lock (this._busyLock)
                try
                {
                    // First throws InvalidOperationException when no Gurobi variable has this
                    // name, and then the map entry is not removed either.
                    GRBVar variable = _grbModel.GetVars().First(x => x.Get(GRB.StringAttr.VarName) == name);
                    this._grbModel.Remove(variable);
                    // The name map entry must go as well, otherwise later lookups and result
                    // extraction would still read the removed GRBVar.
                    _variablesInGurobi.Remove(name);
                }
                finally
                {
                    this._grbModel.Update();
                }
        }

        /// <summary>
        /// Is used to add a SOS constraint to the model.
        /// </summary>
        void ICanManipulateANativeSolver.AddSOS(Dictionary<Variable, double> variableWeights, SOSType type)
        {
            if (variableWeights == null)
                throw new ArgumentNullException("variableWeights");
            if (this._model == null)
                throw new InvalidOperationException("The model is null");

            lock (this._busyLock)
                try
                {
                    // Gurobi expects 1 for an SOS1 set and 2 for an SOS2 set.
                    int iType = -1;
                    if (type == SOSType.S1)
                        iType = 1;
                    else if (type == SOSType.S2)
                        iType = 2;
                    else
                        return;
                    // Variables and weights are placed in parallel arrays in the dictionary's
                    // enumeration order, so vars[i] carries weights[i].
                    var weights = new double[variableWeights.Count];
                    var vars = new GRBVar[variableWeights.Count];
                    int i = 0;
                    foreach (var variableWeight in variableWeights)
                    {
                        // Each variable must already be in _variablesInGurobi, otherwise the
                        // indexer throws and no set is added.
                        vars[i] = this._variablesInGurobi[variableWeight.Key.Name];
                        weights[i] = variableWeight.Value;
                        i++;
                    }
                    this._grbModel.AddSOS(vars, weights, iType);
                }
                finally
                {
                    this._grbModel.Update();
                }
        }

        #endregion

        /// <summary>
        /// Builds the internal gurobi model. Is used before <see cref="SolveAdapterSpecific"/>.
        /// </summary>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // A model must be set before building; the checks below then always see a non-null
            // model.
            if (_model == null)
                throw new InvalidOperationException("Model is null!");

            // Unregistering before registering keeps a rebuild from registering the solver with
            // the same model twice.
            if (_model != null && _model != null)
                ((ICanRegisterSolvers)_model).Unregister(this);

            if (_model != null)
                ((ICanRegisterSolvers)_model).Register(this);

            // Any Gurobi model from an earlier build is disposed and replaced, so each build
            // starts from an empty model created from the shared environment.
            _grbModel?.Dispose();
            _grbModel = new GRBModel(_gurobiEnvironment);
            ConfigureCallbacks();

            // The name map is rebuilt from scratch, because GRBVar objects of the disposed model
            // must not be used with the new one.
            this._variablesInGurobi = new Dictionary<string, GRBVar>();

            foreach (var variable in _model.Variables)
                this.AddVariable(variable);

            // Update makes the new variables usable before expressions referring to them are
            // built.
            this._grbModel.Update();

            // The visitor is created over the new name map so it translates expressions into this
            // model's variables.
            _ev = new GRBExprVisitor(this._variablesInGurobi);

            // take objective of specified priority level. if user passed "null" try to compute a merged objective
            var merObj = GetMergedObjectiveForPriorityLevel(prioLevel, true);
            // When there is no objective for this priority level, the Gurobi model keeps its
            // default objective of zero.
            if (merObj != null)
            {
                this.AddObjective(merObj);
            }

            // Constraints are added after the objective and the variables; each may add up to two
            // rows, named with "_LB" and "_UB".
            foreach (var constraint in _model.Constraints)
                this.AddConstraint(constraint);

            this._grbModel.Update();

            // SOS1 sets from the modeling layer are added natively with type 1, matching the
            // native SOS1 handling chosen in the constructor.
            foreach (var sos in _model.SOS1Sets)
            {
                int iType = 1;
                var weights = new double[sos.Count];
                var vars = new GRBVar[sos.Count];
                int i = 0;
                foreach (var variableWeight in sos)
                {
                    // Each variable of the set must be in the name map built above, otherwise the
                    // indexer throws and the build stops.
                    vars[i] = this._variablesInGurobi[variableWeight.Key.Name];
                    weights[i] = variableWeight.Value;
                    i++;
                }
                this._grbModel.AddSOS(vars, weights, iType);
            }

            // SOS2 sets are added the same way with type 2.
            foreach (var sos in _model.SOS2Sets)
            {
                int iType = 2;
                var weights = new double[sos.Count];
                var vars = new GRBVar[sos.Count];
                int i = 0;
                foreach (var variableWeight in sos)
                {
                    vars[i] = this._variablesInGurobi[variableWeight.Key.Name];
                    weights[i] = variableWeight.Value;
                    i++;
                }
                this._grbModel.AddSOS(vars, weights, iType);
            }
            // A final Update applies the constraints and SOS sets before configuration, branching
            // priorities or solving read the model.
            this._grbModel.Update();
        }


        /// <summary>
        /// Is used to rebuild the solver internal model within <see cref="StaticStrategyManager"/>. It is used in <see cref="ICanManipulateANativeSolver.AddConstraint"/> / <see cref="ICanManipulateANativeSolver.AddObjective"/> / <see cref="ICanManipulateANativeSolver.AddVariable"/> / <see cref="ICanManipulateANativeSolver.ChangeConstraintLowerBound"/> / <see cref="ICanManipulateANativeSolver.ChangeConstraintUpperBound"/> / <see cref="ICanManipulateANativeSolver.ChangeVariableLowerBound"/> / <see cref="ICanManipulateANativeSolver.ChangeVariableType"/> / <see cref="ICanManipulateANativeSolver.ChangeVariableUpperBound"/> / <see cref="ICanManipulateANativeSolver.RemoveConstraint"/> / <see cref="ICanManipulateANativeSolver.RemoveObjective"/> / <see cref="ICanManipulateANativeSolver.RemoveVariable"/>. Must not be used within <see cref="PriorityResolveStrategy"/> / <see cref="WeightedPriorityResolveStrategy"/>. It is not intended to be called directly. We need this because the internal solver model must be kept up to data when using <see cref="StaticStrategyManager"/>.
        /// </summary>
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // Gurobi can handle this with normal Interface by it's own
        }

        /// <summary>
        /// Exports the internal gurobi model to the location provided by the <see cref="SolverConfiguration"/>.
        /// </summary>
        protected override void ExportFileSolverSpecific(FileInfo filteredFileToWrite)
        {
            // Gurobi picks the file format from the extension of the path given here.
            _grbModel.Write(filteredFileToWrite.FullName);
        }

        /// <summary>
        /// Set branching priorities in solver adapter and the to a <see cref="Variable"/> associated <see cref="GRBVar"/> objects.
        /// </summary>
        protected override void SetBranchingPriorityAdapterSpecific()
        {
            // Only variables with a branching priority set are changed; the others keep Gurobi's
            // default priority.
            foreach (var variable in _model.Variables)
                if (variable.BranchingPriority.HasValue)
                    this._variablesInGurobi[variable.Name].Set(GRB.IntAttr.BranchPriority, variable.BranchingPriority.Value);
            // Update makes the priorities part of the model.
            this._grbModel.Update();
        }

        /// <summary>
        /// Set configuration adapter specific.
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            if (Configuration == null)
                return;

            // The log file is only set when a non-blank path is configured.
            if (!string.IsNullOrWhiteSpace(Configuration?.LogFile?.FullName))
                this._grbModel.GetEnv().Set(GRB.StringParam.LogFile, this.Configuration.LogFile.FullName);

            // A time limit of almost 0 is read as no limit and mapped to positive infinity.
            // Example: TimeLimit 0 gives no limit, while TimeLimit 60 is passed on as 60.
            if (this.Configuration.TimeLimit.IsAlmost(0))
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, double.PositiveInfinity);
            else
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, this.Configuration.TimeLimit);
            // MIPGap and MIPGapAbs are always passed on, unlike the optional parameters set
            // afterwards.
            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGap, this.Configuration.MIPGap);
            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGapAbs, this.Configuration.MIPGapAbs);

            // The optional parameters are applied after the time limit and gaps, so a later
            // setting of the same parameter would take precedence.
            SetRefManSolverConfiguration();
        }

        /// <summary>
        /// Sets the configuration of the <see cref="GurobiSolverConfiguration"/> within the internal <see cref="GRBEnv"/>.
        /// </summary>
        private void SetRefManSolverConfiguration()
        {
            // Each optional setting is passed to the model's environment only when it has a value;
            // parameters left unset keep their current values.
            if (Configuration.BarIterLimit.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.BarIterLimit, Configuration.BarIterLimit.Value);
            if (Configuration.Cutoff.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.Cutoff, Configuration.Cutoff.Value);
            if (Configuration.IterationLimit.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.IterationLimit, Configuration.IterationLimit.Value);
            if (Configuration.NodeLimit.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.NodeLimit, Configuration.NodeLimit.Value);
            if (Configuration.SolutionLimit.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.SolutionLimit, Configuration.SolutionLimit.Value);
            if (Configuration.BarConvTol.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.BarConvTol, Configuration.BarConvTol.Value);
            if (Configuration.BarQCPConvTol.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.BarQCPConvTol, Configuration.BarQCPConvTol.Value);
            if (Configuration.FeasibilityTol.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.FeasibilityTol, Configuration.FeasibilityTol.Value);
            if (Configuration.IntFeasTol.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.IntFeasTol, Configuration.IntFeasTol.Value);
            if (Configuration.MarkowitzTol.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.MarkowitzTol, Configuration.MarkowitzTol.Value);
            if (Configuration.OptimalityTol.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.OptimalityTol, Configuration.OptimalityTol.Value);
            if (Configuration.PSDTol.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PSDTol, Configuration.PSDTol.Value);
            // Boolean options are given to Gurobi as 1 for true and 0 for false.
            if (Configuration.InfUnbdInfo.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.InfUnbdInfo, Configuration.InfUnbdInfo.Value ? 1 : 0);
            if (Configuration.NormAdjust.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.NormAdjust, Configuration.NormAdjust.Value);
            if (Configuration.ObjScale.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ObjScale, Configuration.ObjScale.Value);
            if (Configuration.PerturbValue.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PerturbValue, Configuration.PerturbValue.Value);
            if (Configuration.Quad.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.Quad, Configuration.Quad.Value);
            if (Configuration.ScaleFlag.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.ScaleFlag, Configuration.ScaleFlag.Value ? 1 : 0);
            if (Configuration.Sifting.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.Sifting, Configuration.Sifting.Value);
            if (Configuration.SiftMethod.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.SiftMethod, Configuration.SiftMethod.Value);
            if (Configuration.SimplexPricing.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.SimplexPricing, Configuration.SimplexPricing.Value);
            if (Configuration.BarCorrectors.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.BarCorrectors, Configuration.BarCorrectors.Value);
            if (Configuration.BarHomogeneous.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.BarHomogeneous, Configuration.BarHomogeneous.Value);
            if (Configuration.BarOrder.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.BarOrder, Configuration.BarOrder.Value);
            if (Configuration.Crossover.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.Crossover, Configuration.Crossover.Value);
            if (Configuration.CrossoverBasis.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.CrossoverBasis, Configuration.CrossoverBasis.Value ? 1 : 0);
            if (Configuration.QCPDual.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.QCPDual, Configuration.QCPDual.Value ? 1 : 0);
            if (Configuration.BranchDir.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.BranchDir, Configuration.BranchDir.Value);
            if (Configuration.ConcurrentMIP.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.ConcurrentMIP, Configuration.ConcurrentMIP.Value);
            if (Configuration.Disconnected.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.Disconnected, Configuration.Disconnected.Value);
            if (Configuration.Heuristics.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.Heuristics, Configuration.Heuristics.Value);
            if (Configuration.ImproveStartGap.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartGap, Configuration.ImproveStartGap.Value);
            if (Configuration.ImproveStartTime.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartTime, Configuration.ImproveStartTime.Value);
            if (Configuration.MinRelNodes.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.MinRelNodes, Configuration.MinRelNodes.Value);
            if (Configuration.MIPFocus.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.MIPFocus, Configuration.MIPFocus.Value);
            if (Configuration.MIQCPMethod.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.MIQCPMethod, Configuration.MIQCPMethod.Value);
            // String parameters are set only when they are not null.
            if (Configuration.NodefileDir != null)
                this._grbModel.GetEnv().Set(GRB.StringParam.NodefileDir, Configuration.NodefileDir);
            if (Configuration.NodefileStart.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.NodefileStart, Configuration.NodefileStart.Value);
            if (Configuration.NodeMethod.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.NodeMethod, Configuration.NodeMethod.Value);
            if (Configuration.PumpPasses.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.PumpPasses, Configuration.PumpPasses.Value);
            if (Configuration.RINS.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.RINS, Configuration.RINS.Value);
            // A configured SolutionNumber is set here, and GetSubOptimalSolution changes the same
            // parameter later.
            if (Configuration.SolutionNumber.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, Configuration.SolutionNumber.Value);
            if (Configuration.SubMIPNodes.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.SubMIPNodes, Configuration.SubMIPNodes.Value);
            if (Configuration.Symmetry.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.Symmetry, Configuration.Symmetry.Value);
            if (Configuration.VarBranch.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.VarBranch, Configuration.VarBranch.Value);
            if (Configuration.ZeroObjNodes.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.ZeroObjNodes, Configuration.ZeroObjNodes.Value);
            if (Configuration.TuneJobs.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneJobs, Configuration.TuneJobs.Value);
            if (Configuration.TuneOutput.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneOutput, Configuration.TuneOutput.Value);
            if (Configuration.TuneResults.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneResults, Configuration.TuneResults.Value);
            if (Configuration.TuneTimeLimit.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TuneTimeLimit, Configuration.TuneTimeLimit.Value);
            if (Configuration.TuneTrials.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneTrials, Configuration.TuneTrials.Value);
            if (Configuration.Cuts.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.Cuts, Configuration.Cuts.Value);
            if (Configuration.CliqueCuts.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.CliqueCuts, Configuration.CliqueCuts.Value);
            if (Configuration.CoverCuts.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.CoverCuts, Configuration.CoverCuts.Value);
            if (Configuration.FlowCoverCuts.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.FlowCoverCuts, Configuration.FlowCoverCuts.Value);
            if (Configuration.FlowPathCuts.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.FlowPathCuts, Configuration.FlowPathCuts.Value);
            if (Configuration.GUBCoverCuts.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.GUBCoverCuts, Configuration.GUBCoverCuts.Value);
            if (Configuration.ImpliedCuts.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.ImpliedCuts, Configuration.ImpliedCuts.Value);
            if (Configuration.MIPSepCuts.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.MIPSepCuts, Configuration.MIPSepCuts.Value);
            if (Configuration.MIRCuts.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.MIRCuts, Configuration.MIRCuts.Value);
            if (Configuration.ModKCuts.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.ModKCuts, Configuration.ModKCuts.Value);
            if (Configuration.NetworkCuts.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.NetworkCuts, Configuration.NetworkCuts.Value);
            if (Configuration.SubMIPCuts.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.SubMIPCuts, Configuration.SubMIPCuts.Value);
            if (Configuration.ZeroHalfCuts.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.ZeroHalfCuts, Configuration.ZeroHalfCuts.Value);
            if (Configuration.CutAggPasses.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.CutAggPasses, Configuration.CutAggPasses.Value);
            if (Configuration.CutPasses.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.CutPasses, Configuration.CutPasses.Value);
            if (Configuration.GomoryPasses.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.GomoryPasses, Configuration.GomoryPasses.Value);
            if (Configuration.AggFill.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.AggFill, Configuration.AggFill.Value);
            if (Configuration.Aggregate.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.Aggregate, Configuration.Aggregate.Value ? 1 : 0);
            if (Configuration.DisplayInterval.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.DisplayInterval, Configuration.DisplayInterval.Value);
            if (Configuration.DualReductions.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.DualReductions, Configuration.DualReductions.Value ? 1 : 0);
            if (Configuration.FeasRelaxBigM.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.FeasRelaxBigM, Configuration.FeasRelaxBigM.Value);
            if (Configuration.IISMethod.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.IISMethod, Configuration.IISMethod.Value);
            if (Configuration.LazyConstraints.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.LazyConstraints, Configuration.LazyConstraints.Value ? 1 : 0);
            if (Configuration.LogToConsole.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.LogToConsole, Configuration.LogToConsole.Value ? 1 : 0);
            if (Configuration.Method.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.Method, Configuration.Method.Value);
            // NumericFocus is stored as another type in the configuration and cast to int for
            // Gurobi.
            if (Configuration.NumericFocus.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.NumericFocus, (int)Configuration.NumericFocus.Value);
            if (Configuration.OutputFlag.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.OutputFlag, Configuration.OutputFlag.Value ? 1 : 0);
            if (Configuration.PreCrush.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.PreCrush, Configuration.PreCrush.Value ? 1 : 0);
            if (Configuration.PreDepRow.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.PreDepRow, Configuration.PreDepRow.Value);
            if (Configuration.PreDual.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.PreDual, Configuration.PreDual.Value);
            if (Configuration.PrePasses.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.PrePasses, Configuration.PrePasses.Value);
            if (Configuration.PreQLinearize.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.PreQLinearize, Configuration.PreQLinearize.Value);
            if (Configuration.Presolve.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.Presolve, Configuration.Presolve.Value);
            if (Configuration.PreSOS1BigM.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PreSOS1BigM, Configuration.PreSOS1BigM.Value);
            if (Configuration.PreSOS2BigM.HasValue)
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PreSOS2BigM, Configuration.PreSOS2BigM.Value);
            if (Configuration.PreSparsify.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.PreSparsify, Configuration.PreSparsify.Value);
            if (Configuration.ResultFile != null)
                this._grbModel.GetEnv().Set(GRB.StringParam.ResultFile, Configuration.ResultFile);
            if (Configuration.Seed.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.Seed, Configuration.Seed.Value);
            // Threads is the last optional parameter applied.
            if (Configuration.Threads.HasValue)
                this._grbModel.GetEnv().Set(GRB.IntParam.Threads, Configuration.Threads.Value);
        }

        /// <summary>
        /// Sets the values in the solver in order to give it a starting point.
        /// </summary>
        /// <param name="variableValues">
        /// The variable values.
        /// </param>
        private void SetStartingValues(IDictionary<Variable, double> variableValues)
        {
            // Null means no starting point; the solve then begins without start values.
            if (variableValues == null)
                return;

            foreach (var kvp in variableValues)
            {
                try
                {
                    // The Start attribute gives Gurobi a starting value for this variable. A
                    // variable whose name is not in the map throws here, and that entry is skipped
                    // without stopping the others.
                    this._variablesInGurobi[kvp.Key.Name].Set(GRB.DoubleAttr.Start, kvp.Value);
                }
                catch
                {
                    //ignored -> variable not contained in the first solution.
                }
            }
        }

        /// <summary>
        /// Execute and builds a solution.
        /// </summary>
        /// <returns>
        /// The built <see cref="Solution"/>
        /// </returns>
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // Subtracting the model build time from the current time moves the start back, so
            // takenSpan below includes building. Example: 2 s of building and 5 s of solving give
            // a takenSpan of about 7 s.
            DateTime s = DateTime.Now - ModelScope.Current.ModelBuildTime;
            // A new callback is installed for each solve; it receives the current GRBVar objects
            // and the subscribers of the Status event.
            StatusInfoCallback infoCallback = new StatusInfoCallback(_variablesInGurobi.Values, Status);
            _grbModel.SetCallback(infoCallback);

            this.SetStartingValues(variableValues);

            // Update applies the start values before presolve and optimization.
            this._grbModel.Update();

            IEnumerable<string> presolvedVariables;
            // The removed set is only computed when the current ModelScope asks for it, because it
            // costs an extra presolve.
            if (ModelScope.Current.ComputeRemovedVariables)
            {
                try
                {
                    Console.WriteLine("Performing presolve of the model to compute set of removed variables...");
                    var presolvedModel = this._grbModel.Presolve();
                    // Names kept by Gurobi's presolve are compared with the names in the full
                    // model. Example: full model x, y, z and presolved model x, z give the removed
                    // list [y].
                    presolvedVariables = presolvedModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName));
                    var removedVariables = this._grbModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName)).Except(presolvedVariables).ToList();
                    _model.SetRemovedVariables(removedVariables);
                    // The presolved copy is a separate model and is disposed once its names have
                    // been read.
                    presolvedModel.Dispose();
                }
                catch (GRBException)
                {
                    // On a GRBException the removed set is not passed to the model, and solving
                    // continues.
                    Console.WriteLine("Cannot compute set of removed variables. This occurs if the model is infeasible.");
                }
            }


            Console.WriteLine("Optimizing the Model...");
            // Optimize runs the solve on the built or edited model with the parameters set
            // earlier.
            this._grbModel.Optimize();

            TimeSpan takenSpan = DateTime.Now - s;
            // Gurobi's integer status code is cast directly to the SolverStatus enumeration.
            SolverStatus s2 = (SolverStatus)this._grbModel.Get(GRB.IntAttr.Status);

            SolutionStatus state;
            ModelStatus modelStatus;
            switch (s2)
            {
                // Infeasible, unbounded and InfOrUnbd results carry no solution values.
                case SolverStatus.Infeasible:
                    state = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Infeasible;
                    break;
                case SolverStatus.Unbounded:
                    state = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Unbounded;
                    break;
                case SolverStatus.InfOrUnbd:
                    state = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.InfOrUnbd;
                    break;

                // An optimal result is reported as optimal with a feasible model.
                case SolverStatus.Optimal:
                    state = SolutionStatus.Optimal;
                    modelStatus = ModelStatus.Feasible;
                    break;
                case SolverStatus.Interrupted:
                case SolverStatus.TimeLimit:
                case SolverStatus.IterationLimit:
                case SolverStatus.NodeLimit:
                    // After an interruption or a limit a solution may or may not exist, so
                    // GetInterruptedSolutionStatus probes for one.
                    state = GetInterruptedSolutionStatus(out modelStatus);
                    break; //Solution may have a value
                default:
                    // Other statuses, such as a solution limit, may also leave solutions, so they
                    // are probed the same way.
                    state = GetInterruptedSolutionStatus(out modelStatus);
                    break;

            }


            Dictionary<string, double> objectiveValues = null;
            Dictionary<string, double> primalValues = null;
            Dictionary<string, double> dualValues = null;
            // Values are only read when a solution exists; otherwise all three dictionaries stay
            // null.
            if (state != SolutionStatus.NoSolutionValues)
            {
                Objective mergedObjective = GetMergedObjectiveForPriorityLevel(prioLevel, true);
                // The objective value is keyed by the merged objective's name, and for a
                // maximization the sign is flipped back. Example: an ObjVal of -12 for a
                // maximization is reported as 12.
                if (mergedObjective != null)
                    objectiveValues = new Dictionary<string, double>
                    {{ mergedObjective.Name,
                      mergedObjective.Sense == ObjectiveSense.Maximize
                          ? this._grbModel.Get(GRB.DoubleAttr.ObjVal)*-1
                          : this._grbModel.Get(GRB.DoubleAttr.ObjVal)}};

                // Primal values are read from the X attribute of every variable in the name map,
                // keyed by variable name.
                primalValues = _variablesInGurobi.ToDictionary(pair => pair.Key,
                                                                          pair => pair.Value.Get(GRB.DoubleAttr.X));

                // Duals are only computed when the configuration asks for them.
                if (Configuration != null)
                    if (Configuration.CalculateDuals)
                    {
                        GetDualValues(out dualValues);
                    }
            }

            ConflictingSet sc = null;
            if (Configuration != null)
                if (Configuration.ComputeIIS)
                {
                    // An IIS is only computed for infeasible or InfOrUnbd results, and only when
                    // the configuration asks for it.
                    if (modelStatus == ModelStatus.InfOrUnbd || modelStatus == ModelStatus.Infeasible)
                    {
                        sc = ComputeIIS();
                    }
                }

            // The Solution combines the model, the time taken, both statuses, the value
            // dictionaries and the conflicting set, which is null unless computed above.
            var ret = new Solution(_model, takenSpan, modelStatus, state, primalValues, dualValues, objectiveValues, sc, 0L);

            // The best bound is not available for every model or status, so a failure leaves
            // BestBound at its default value. A maximization is solved negated, so its bound is
            // negated back like ObjVal.
            try
            {
                Objective boundObjective = GetMergedObjectiveForPriorityLevel(prioLevel, true);
                double bound = _grbModel.Get(GRB.DoubleAttr.ObjBoundC);
                // ObjBoundC is the bound Gurobi proves for the minimized objective; a maximization
                // flips its sign like ObjVal.
                ret.BestBound = boundObjective != null && boundObjective.Sense == ObjectiveSense.Maximize ? bound * -1 : bound;
            }
            catch { }
            // The Gurobi model is kept after solving, so the manipulation members and a resolve
            // can continue from it.
            return ret;
        }

        /// <summary>
        /// Computes a so called IIS if the model is proven infeasible wiith <see cref="GurobiSolverConfiguration.ComputeIIS"/> set to true.
        /// </summary>
        /// <returns>
        /// Returns a list of statements that are in conflict with each other.
        /// </returns>
        private ConflictingSet ComputeIIS()
        {
            try
            {
                // ComputeIIS marks a minimal set of rows and bounds that together are infeasible;
                // a GRBException here or below makes this method return null.
                _grbModel.ComputeIIS();

                // Rows in the IIS are mapped back to modeling constraints by cutting the "_LB"
                // suffix. Example: "cap_LB" maps to the constraint "cap". Rows without a suffix
                // are not looked up.
                var lbConstraints = _grbModel.GetConstrs()
                    .Select(c => new { c, name = c.Get(GRB.StringAttr.ConstrName) })
                    .Where(a => a.name.EndsWith("_LB") && a.c.Get(GRB.IntAttr.IISConstr) == 1)
                    .Select(a => this._model.GetConstraint(a.name.Substring(0, a.name.Length - "_LB".Length))).SortValuesIfDeterministicModeEnabled().ToList();

                // The same mapping with the "_UB" suffix gives the constraints whose upper bound
                // takes part in the conflict.
                var ubConstraints = _grbModel.GetConstrs()
                    .Select(c => new { c, name = c.Get(GRB.StringAttr.ConstrName) })
                    .Where(a => a.name.EndsWith("_UB") && a.c.Get(GRB.IntAttr.IISConstr) == 1)
                    .Select(a => this._model.GetConstraint(a.name.Substring(0, a.name.Length - "_UB".Length))).SortValuesIfDeterministicModeEnabled().ToList();

                // Variables whose lower bound takes part in the conflict are looked up by name in
                // the modeling model.
                var lbVariables = _grbModel.GetVars()
                    .Where(v => v.Get(GRB.IntAttr.IISLB) == 1)
                    .Select(v => this._model.GetVariable(v.Get(GRB.StringAttr.VarName))).SortValuesIfDeterministicModeEnabled().ToList();

                // Variables whose upper bound takes part in the conflict, found the same way.
                var ubVariables = _grbModel.GetVars()
                    .Where(v => v.Get(GRB.IntAttr.IISUB) == 1)
                    .Select(v => this._model.GetVariable(v.Get(GRB.StringAttr.VarName))).SortValuesIfDeterministicModeEnabled().ToList();

                // The lists are passed in this order: upper bound variables, lower bound
                // variables, lower bound constraints, upper bound constraints.
                var s = new ConflictingSet(ubVariables.ToList(), lbVariables.ToList(), lbConstraints, ubConstraints, null);

                return s;
            }
            catch (GRBException)
            {
            }

            return null;
        }

        /// <summary>
        /// Method to configure callbacks.
        /// </summary>
        private void ConfigureCallbacks()
        {
        }

        /// <summary>
        /// Get dual values if relaxation is solvable in <see cref="LinearModel"/>. Computes the dual values of a <see cref="MixedIntegerModel"/> if the relaxation is linear by fixing the integer variables in the model.
        /// </summary>
        private void GetDualValues(out Dictionary<string, double> dualValues)
        {
            dualValues = new Dictionary<string, double>();
            // For a model without integer variables the duals are read directly as the Pi
            // attribute of each row.
            if (_grbModel.Get(GRB.IntAttr.IsMIP) == 0)
            {
                foreach (var constr in _grbModel.GetConstrs())
                {
                    // Keys are the Gurobi row names, so a two-sided constraint gives two entries,
                    // for example "cap_LB" and "cap_UB".
                    dualValues.Add(constr.Get(GRB.StringAttr.ConstrName), constr.Get(GRB.DoubleAttr.Pi));
                }
                return;
            }

            // For a MIP, duals are only computed when at least one continuous variable exists;
            // with only integer variables the dictionary stays empty.
            if (_model.Variables.Any(v => v.Type == VariableType.Continuous))
            {
                // FixedModel fixes the integer variables at their solution values and yields a
                // continuous model whose duals can be read.
                var fixedModel = this._grbModel.FixedModel();
                // Presolve is switched off for the fixed model before it is solved.
                fixedModel.GetEnv().Set(GRB.IntParam.Presolve, 0);
                fixedModel.Optimize();
                foreach (var constr in fixedModel.GetConstrs())
                {
                    try
                    {
                        // Rows for which Pi cannot be read throw GRBException and are left out of
                        // the dictionary.
                        dualValues.Add(constr.Get(GRB.StringAttr.ConstrName), constr.Get(GRB.DoubleAttr.Pi));
                    }
                    catch (GRBException)
                    {
                        // trivial or otherwise ignored constraints, can not get pi
                        continue;
                    }
                }

                // The fixed model is a separate Gurobi model and is disposed after its duals are
                // read.
                fixedModel.Dispose();
            }
        }

        /// <summary>
        /// Gets the interrupted solution status(if one is available).
        /// </summary>
        private SolutionStatus GetInterruptedSolutionStatus(out ModelStatus modelStatus)
        {
            SolutionStatus solutionStatus;
            try
            {
                // Reading X of any variable only succeeds when a solution exists, so the first
                // variable serves as a probe.
                var firstVariable = _variablesInGurobi.First();
                double temp = firstVariable.Value.Get(GRB.DoubleAttr.X);
                solutionStatus = SolutionStatus.Feasible;
                modelStatus = ModelStatus.Feasible;
            }
            catch (Exception)
            {
                // Both a failed read and a model without variables, where First throws, end here
                // as no solution values and an unknown model status.
                solutionStatus = SolutionStatus.NoSolutionValues;
                modelStatus = ModelStatus.Unknown;
            }

            return solutionStatus;
        }

        /// <summary>
        /// Used for calling Resolve on a solver
        /// Use this function if you don't want to modify the model beforehand.
        /// Internally we have to do exactly the same as in Solve
        /// </summary>
        protected override Solution ResolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // The model is not rebuilt here, so changes made through the manipulation members
            // since the last solve are part of this solve.
            return SolveAdapterSpecific(prioLevel, variableValues);
        }
    }
}
