/*
 * Connects the modeling layer to the Gurobi .NET API: one environment is created per solver, and
 * each build turns the model's variables, merged objective, bounded constraints and SOS sets into
 * a fresh native model. A name-to-GRBVar dictionary built alongside it is what later edits and
 * result reads go through. Solving applies start values, may presolve to list removed variables,
 * optimizes, maps Gurobi's status to solution and model status, and gathers results. After a
 * build, the interface methods edit the native model in place under _busyLock, applying changes
 * with Update. Constraint rows carry _LB and _UB suffixes that lookups, removal, duals and IIS
 * mapping rely on.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi562
{
    using System;
    using System.Linq;

    using global::Gurobi;

    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Interfaces;
    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

    using SolverStatus = TELVOTOR.Modeling.Optimization.Solver.Gurobi.SolverStatus;

    /// <summary>
    /// Class that establishes a connection between a <see cref="Solution"/> and a Gurobi solver.
    /// </summary>
    [Solver(SolverName = "Gurobi", Version = "5.62", SolverConfiguration = typeof(GurobiSolverConfiguration))]
    public class GurobiSolver : GenericSolverBase<GurobiSolverConfiguration>, ICanManipulateANativeSolver, IDisposable, IStatus<StatusInfo>
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="GurobiSolver"/> class.
        /// </summary>
        /// <param name="configuration">
        /// The configuration. If <c>null</c>, use default configuration.
        /// </param>
        public GurobiSolver(GurobiSolverConfiguration configuration = null)
            : base(
                configuration ?? new GurobiSolverConfiguration(),
                NativeMultiObjectiveSupport.Unsupported,
                TELVOTOR.Modeling.Optimization.Configuration.MinOperatorReplacement.ReplaceWithDefaultMethod,
                TELVOTOR.Modeling.Optimization.Configuration.MaxOperatorReplacement.ReplaceWithDefaultMethod,
                TELVOTOR.Modeling.Optimization.Configuration.FloorOperatorReplacement.ReplaceWithDefaultMethod,
                TELVOTOR.Modeling.Optimization.Configuration.CeilOperatorReplacement.ReplaceWithDefaultMethod,
                TELVOTOR.Modeling.Optimization.Configuration.AbsOperatorReplacement.ReplaceWithDefaultMethod,
                TELVOTOR.Modeling.Optimization.Configuration.NotConstraintReplacement.ReplaceWithDefaultMethod,
                TELVOTOR.Modeling.Optimization.Configuration.OrConstraintReplacement.ReplaceWithDefaultMethod,
                TELVOTOR.Modeling.Optimization.Configuration.ImplicationConstraintReplacement.ReplaceWithDefaultMethod,
                global::Optimization.Configuration.SOSHandling.Native,
                global::Optimization.Configuration.SOSHandling.Native,
                global::Optimization.Configuration.SOSHandling.Emulated,
                TELVOTOR.Modeling.Optimization.Configuration.TriviallyFeasibleConstraintHandling.Native)
        {
            // The constructor that takes IsvName and ApplicationName is used only when both are
            // set, with no log file; if either is null the default constructor is used. This
            // environment is created once and every native model built later is created from it,
            // so it lives until disposal.
            if (this.Configuration.IsvName != null && this.Configuration.ApplicationName != null)
            {
                _gurobiEnvironment = new GRBEnv(null, this.Configuration.IsvName, this.Configuration.ApplicationName, 0, string.Empty);
            }
            else
            {
                _gurobiEnvironment = new GRBEnv();
            }
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~GurobiSolver()
        {
            // Exceptions are swallowed because an exception escaping a finalizer ends the process
            // in .NET. Dispose(true) is passed here as well, so the finalizer path also releases
            // the native model and environment.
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

        /// <summary>
        /// Gets called when status of the solved problem changes.
        /// </summary>
        public event Action<StatusInfo> Status;

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Stops the execution of the model.
        /// </summary>
        public override void Abort()
        {
            // Terminate asks a running Optimize on the current native model to stop, and the
            // resulting interrupted status is handled by GetInterruptedSolutionStatus in
            // SolveAdapterSpecific. Before the first build _grbModel is null and the call does
            // nothing.
            _grbModel?.Terminate();
        }

        /// <summary>
        /// Changes the lower bound of a constraint.
        /// </summary>
        /// <param name="name">
        /// The name of the contraint.
        /// </param>
        /// <param name="lowerbound">
        /// The lower bound.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="name" /> is null, empty, or consists only of white-space characters.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// <see cref="GurobiSolver.Model" /> is <c>null</c>.
        /// </exception>
        public void ChangeConstraintLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }

            // The guard checks the modeling-side model, not _grbModel, so the lookup below assumes
            // a build has already created the native model.
            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // Only the ≥ row named name + "_LB" is changed. For example, constraint "cap"
                    // built with bounds 2..5 has "cap_LB" with right-hand side 2, and this
                    // replaces the 2. Single throws when no row, or more than one row, carries
                    // that name, which is the case for a constraint built with a lower bound of
                    // negative infinity, since no _LB row was created for it.
                    var constraint = this._grbModel.GetConstrs()
                        .Select(c => new { c = c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                        .Where(a => a.internalname.Equals(name + "_LB"))
                        .Select(a => a.c)
                        .Single();
                    constraint.Set(GRB.DoubleAttr.RHS, lowerbound);
                }
                finally
                {
                    // Update runs in finally so queued native edits are applied even when the
                    // lookup throws. Under Gurobi's lazy updates a changed right-hand side is not
                    // seen by queries until the next Update or Optimize.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the upper bound of a constraint.
        /// </summary>
        /// <param name="name">
        /// The name of the contraint.
        /// </param>
        /// <param name="upperbound">
        /// The upper bound.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="name" /> is null, empty, or consists only of white-space characters.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// <see cref="GurobiSolver.Model" /> is <c>null</c>.
        /// </exception>
        public void ChangeConstraintUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // This mirrors the lower-bound change: only the ≤ row named name + "_UB" is
                    // edited. Single throws when the constraint had an infinite upper bound and so
                    // has no such row; for example, bounds 2..+∞ on "cap" produce only "cap_LB".
                    var constraint = this._grbModel.GetConstrs()
                        .Select(c => new { c = c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                        .Where(a => a.internalname.Equals(name + "_UB"))
                        .Select(a => a.c)
                        .Single();
                    constraint.Set(GRB.DoubleAttr.RHS, upperbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Tries to clean up. E.g. does a <c> this._model = null;</c> in order to free the memory that this solver is using.
        /// </summary>
        public override void ClearLastModel()
        {
            lock (this._busyLock)
            {
                // The modeling-side and native references are dropped together, because the
                // manipulation methods check _model and then use _grbModel and the variable
                // dictionary.
                this._model = null;
                // The native model, if one was built, is disposed before the reference is dropped.
                this._grbModel?.Dispose();
                this._grbModel = null;
                // The dictionary is replaced rather than cleared in place, so GRBVar handles of
                // the disposed model are no longer reachable through this field.
                this._variablesInGurobi = new System.Collections.Generic.Dictionary<string, GRBVar>();
                this.CachedMergedObjectives = null;
                // A full collection is forced after the references are dropped, so the freed
                // memory is reclaimed right away instead of at the next scheduled collection.
                System.GC.Collect();
            }
        }

        /// <summary>
        /// Disposing the unmanaged ressources of a gurobi solver
        /// </summary>
        protected override void DisposeCustom()
        {
            // Dispose(true) releases the native objects. SuppressFinalize stops the finalizer from
            // running Dispose a second time on an already disposed model and environment.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns the given suboptimal solution after the solver has finished.
        /// </summary>
        /// <param name="n">
        /// Determine the n-th suboptimal solution.
        /// </param>
        /// <returns>
        /// The n-th solution.
        /// </returns>
        public System.Collections.Generic.Dictionary<string, double> GetSubOptimalSolution(int n)
        {
            // SolCount is the number of solutions Gurobi kept from the last optimization, so valid
            // indices run from 0 to SolCount - 1. With 3 stored solutions, n = 2 reads the last
            // one and n = 3 throws.
            var numberOfSolutions = this._grbModel.Get(GRB.IntAttr.SolCount);
            if (numberOfSolutions <= n)
            {
                throw new ArgumentException("There are only " + numberOfSolutions + " solutions. Can't query solution with number " + n);
            }

            // SolutionNumber selects which stored solution Xn reports. It is set on the model's
            // environment and stays in effect for later Xn reads until it is changed again, which
            // SetRefManSolverConfiguration also does when Configuration.SolutionNumber has a
            // value.
            this._grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, n);
            // Values are keyed by modeling-side variable name through the dictionary, so variables
            // removed through RemoveVariable are absent from the result.
            return this._variablesInGurobi.ToDictionary(pair => pair.Key, pair => pair.Value.Get(GRB.DoubleAttr.Xn));
        }
                
        #endregion

        #region Explicit Interface Methods

        /// <summary>
        /// Adds a <see cref="Constraint"/> into an already built Gurobi-model.
        /// </summary>
        /// <param name="constraint">
        /// The constraint.
        /// </param>
        /// <exception cref="ArgumentException">
        /// <paramref name="constraint"/> has invalid <see cref="Constraint.Expression"/><see cref="Expression.Type"/>.
        /// </exception>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="constraint"/> is <c>null</c>.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// <see cref="GurobiSolver.Model"/> is <c>null</c>.
        /// </exception>
        void ICanManipulateANativeSolver.AddConstraint(Constraint constraint)
        {
            if (constraint == null)
            {
                throw new ArgumentNullException("constraint");
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // This delegates to the protected AddConstraint, which needs the expression
                    // visitor created during the build. The added rows get the _LB/_UB names that
                    // the bound-change and removal methods search for.
                    this.AddConstraint(constraint);
                }
                finally
                {
                    // Update in finally applies whatever rows were queued before a failure, for
                    // example the _LB row when adding the _UB row throws.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds an <see cref="Objective"/> into an already built Gurobi-model.
        /// </summary>
        /// <param name="objective">
        /// The objective.
        /// </param>
        /// <exception cref="ArgumentException">
        /// <paramref name="objective"/> has invalid <see cref="Objective.Expression"/><see cref="Expression.Type"/>.
        /// </exception>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="objective"/> is <c>null</c>.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// <see cref="GurobiSolver.Model"/> is <c>null</c>.
        /// </exception>
        void ICanManipulateANativeSolver.AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException("objective");
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // SetObjective overwrites the whole objective, so the new objective replaces
                    // the previous one rather than adding to it. A maximize sense is stored
                    // negated, as it is during the build.
                    this.AddObjective(objective);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Add <see cref="Variable"/> into an already built Gurobi-model.
        /// </summary>
        /// <param name="variable">
        /// The variable.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="variable"/> is <c>null</c>.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// <see cref="GurobiSolver.Model"/> is <c>null</c>.
        /// </exception>
        void ICanManipulateANativeSolver.AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // A variable whose name is already in the dictionary is skipped silently by
                    // the private AddVariable. Adding the same name twice therefore leaves the
                    // first variable's bounds and type in place.
                    this.AddVariable(variable);
                }
                finally
                {
                    // This Update is needed before the new variable can be used in expressions
                    // passed to later AddConstraint or AddObjective calls.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Add <see cref="Variable"/>s into an already built Gurobi-model.
        /// </summary>
        /// <param name="variables">Enumerable of variables to add.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="variables"/> is <c>null</c>.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// <see cref="GurobiSolver.Model"/> is <c>null</c>.
        /// </exception>
        void ICanManipulateANativeSolver.AddVariables(
            System.Collections.Generic.IEnumerable<Variable> variables)
        {
            lock (this._busyLock)
            {
                System.Console.WriteLine("TODO: Support Batch-Adding in Gurobi 5.62");
                // Each variable goes through the single-variable interface method, which enters
                // _busyLock again; Monitor locks are reentrant for the owning thread. That method
                // also calls Update once per variable, so n variables cause n Updates. The input
                // is sorted only when deterministic mode is enabled, which makes the native column
                // order repeatable.
                foreach (var variable in variables.SortValuesIfDeterministicModeEnabled())
                {
                    ((ICanManipulateANativeSolver)this).AddVariable(variable);
                }
            }
        }

        /// <summary>
        /// Add <see cref="Constraint"/>s into an already built Gurobi-model.
        /// </summary>
        /// <param name="constraints">Enumerable of constraints to add.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="constraints"/> is <c>null</c>.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// <see cref="GurobiSolver.Model"/> is <c>null</c>.
        /// </exception>
        void ICanManipulateANativeSolver.AddConstraints(
            System.Collections.Generic.IEnumerable<Constraint> constraints)
        {
            lock (this._busyLock)
            {
                System.Console.WriteLine("TODO: Support Batch-Adding in Gurobi 5.62");
                // Each constraint gets its own null and model checks and its own Update through
                // the single-constraint interface method. A failure part way leaves the
                // constraints before it in the model.
                foreach (var constraint in constraints.SortValuesIfDeterministicModeEnabled())
                {
                    ((ICanManipulateANativeSolver)this).AddConstraint(constraint);
                }
            }
        }

        /// <summary>
        /// Changes the lower bound of a variable.
        /// </summary>
        /// <param name="name">
        /// The name of the variable.
        /// </param>
        /// <param name="lowerbound">
        /// The lower bound.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="name" /> is null, empty, or consists only of white-space characters.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// <see cref="GurobiSolver.Model" /> is <c>null</c>.
        /// </exception>
        void ICanManipulateANativeSolver.ChangeVariableLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // The dictionary indexer throws KeyNotFoundException for a name that was never
                    // added or was removed. Only the native variable's LB changes; the
                    // modeling-side Variable is not touched.
                    this._variablesInGurobi[name].Set(GRB.DoubleAttr.LB, lowerbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the type of a variable.
        /// </summary>
        /// <param name="name">
        /// The name of the variable.
        /// </param>
        /// <param name="targetType">
        /// The new type.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="name" /> is null, empty, or consists only of white-space characters.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// <see cref="GurobiSolver.Model" /> is <c>null</c>.
        /// </exception>
        void ICanManipulateANativeSolver.ChangeVariableType(string name, VariableType targetType)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    char gurobiType;
                    // Continuous and Integer map directly. Any other target, which includes
                    // Binary, falls through to the bound check below.
                    if (targetType == VariableType.Continuous)
                    {
                        gurobiType = GRB.CONTINUOUS;
                    }
                    else if (targetType == VariableType.Integer)
                    {
                        gurobiType = GRB.INTEGER;
                    }
                    else if (this._variablesInGurobi[name].Get(GRB.DoubleAttr.LB).IsInRange(0, 1) && this._variablesInGurobi[name].Get(GRB.DoubleAttr.UB).IsInRange(0, 1))
                    {
                        // Binary is granted only when the current lower and upper bounds both
                        // satisfy IsInRange(0, 1). For example, bounds 0..1 give BINARY, while
                        // bounds 0..5 give INTEGER instead of a binary type.
                        gurobiType = GRB.BINARY;
                    }
                    else
                    {
                        gurobiType = GRB.INTEGER;
                    }

                    // The VType change takes effect at the Update in finally. A name that is not
                    // in the dictionary already throws KeyNotFoundException in the bound check or
                    // in this lookup.
                    this._variablesInGurobi[name].Set(GRB.CharAttr.VType, gurobiType);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the upper bound of a variable.
        /// </summary>
        /// <param name="name">
        /// The name of the variable.
        /// </param>
        /// <param name="upperbound">
        /// The upper bound.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="name" /> is null, empty, or consists only of white-space characters.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// <see cref="GurobiSolver.Model" /> is <c>null</c>.
        /// </exception>
        void ICanManipulateANativeSolver.ChangeVariableUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // Only the native variable's UB changes; the modeling-side Variable keeps its
                    // bound, and an unknown name throws KeyNotFoundException.
                    this._variablesInGurobi[name].Set(GRB.DoubleAttr.UB, upperbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes a constraint from a Gurobi-model.
        /// </summary>
        /// <param name="name">
        /// Name of the constraint.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="name" /> is null, empty, or consists only of white-space characters.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// <see cref="GurobiSolver.Model" /> is <c>null</c>.
        /// </exception>
        void ICanManipulateANativeSolver.RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                // The protected overload repeats both checks and takes _busyLock again, which
                // works because Monitor locks are reentrant for the owning thread.
                this.RemoveConstraint(name);
            }
        }

        /// <summary>
        /// Removes a constraint from a Gurobi-model.
        /// </summary>
        /// <param name="name">
        /// Name of the constraint.
        /// </param>
        /// <exception cref="ArgumentException">
        /// If <paramref name="name" /> is null, empty, or consists only of white-space characters.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// <see cref="GurobiSolver.Model" /> is <c>null</c>.
        /// </exception>
        protected override void RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("String \"name\" must not be null, empty, or whitespace.", "name");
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
                    // The plain name and both suffixed rows are matched, so a constraint built
                    // here as "cap_LB" and "cap_UB" is removed whole by passing "cap". GetConstrs
                    // returns an array, so removing inside the loop does not disturb the
                    // iteration. A name with no match removes nothing and does not throw.
                    foreach (var c in this._grbModel.GetConstrs().Select(c => new { c = c, internalname = c.Get(GRB.StringAttr.ConstrName) }).Where(a => a.internalname == name || a.internalname == nameUb || a.internalname == nameLb).Select(a => a.c))
                    {
                        this._grbModel.Remove(c);
                    }
                }
                finally
                {
                    // Remove only queues the deletion. The Update in finally applies it, so later
                    // GetConstrs calls, such as those in the bound-change methods, no longer see
                    // the rows.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes the objective from a Gurobi-model.
        /// </summary>
        /// <exception cref="InvalidOperationException">
        /// <see cref="GurobiSolver.Model" /> is <c>null</c>.
        /// </exception>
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
                    // A zero linear expression replaces the objective, so every feasible point
                    // scores 0 and the reported objective value stays 0 until a new objective is
                    // added.
                    this._grbModel.SetObjective(new GRBLinExpr(0.0));
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes a variable from a Gurobi-model.
        /// </summary>
        /// <param name="name">
        /// Name of the variable.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="name" /> is null, empty, or consists only of white-space characters.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// <see cref="GurobiSolver.Model" /> is <c>null</c>.
        /// </exception>
        void ICanManipulateANativeSolver.RemoveVariable(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // The native variable is found by VarName, which AddVariable set to the
                    // modeling name. First throws InvalidOperationException when nothing matches,
                    // before the dictionary entry is touched.
                    var qvar = this._grbModel.GetVars().First(x => x.Get(GRB.StringAttr.VarName) == name);
                    this._grbModel.Remove(qvar);
                    // Dropping the dictionary entry keeps later value reads and sub-optimal
                    // solution reads from querying a removed GRBVar.
                    this._variablesInGurobi.Remove(name);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds a SOS constraint to the model.
        /// </summary>
        /// <param name="variableWeights">
        /// All variables and their weights in the SOS set.
        /// </param>
        /// <param name="type">
        /// The type of the SOS bounds.
        /// </param>
        /// <exception cref="ArgumentException">
        /// If <paramref name="variableWeights"/> have less than two entries.
        /// </exception>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="variableWeights"/> are <c>null</c>.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// <see cref="GurobiSolver.Model"/> is <c>null</c>.
        /// </exception>
        void ICanManipulateANativeSolver.AddSOS(System.Collections.Generic.Dictionary<Variable, double> variableWeights, SOSType type)
        {
            if (variableWeights == null)
            {
                throw new ArgumentNullException("variableWeights");
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // The value -1 is only a starting value: any SOSType other than S1 or S2
                    // returns before it is used, adding nothing, while the finally block still
                    // calls Update.
                    int gurobiSOSType = -1;
                    if (type == SOSType.S1)
                    {
                        gurobiSOSType = 1;
                    }
                    else if (type == SOSType.S2)
                    {
                        gurobiSOSType = 2;
                    }
                    else
                    {
                        return;
                    }

                    // Variables and weights are filled in one pass over the dictionary, so index i
                    // of both arrays belongs to the same entry. For example, {x: 1, y: 2} gives
                    // vars [x, y] and weights [1, 2]. Each key's Name must already be in the
                    // dictionary, or KeyNotFoundException is thrown.
                    double[] weights = new double[variableWeights.Count];
                    GRBVar[] vars = new GRBVar[variableWeights.Count];
                    int count = 0;
                    foreach (var variable in variableWeights)
                    {
                        vars[count] = this._variablesInGurobi[variable.Key.Name];
                        weights[count] = variable.Value;
                        count += 1;
                    }

                    this._grbModel.AddSOS(vars, weights, gurobiSOSType);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }
        #endregion

        /// <summary>
        /// The dispose.
        /// </summary>
        /// <param name="freeManagedObjectsAlso">
        /// Whether to also free managed objects or not
        /// </param>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            lock (this._busyLock)
            {
                // Unregister runs whatever the flag is; only the native objects depend on
                // freeManagedObjectsAlso.
                if (this._model != null)
                {
                    ((ICanRegisterSolvers)this._model).Unregister(this);
                }

                if (freeManagedObjectsAlso)
                {
                    // The native model is disposed before the environment, in that order, because
                    // each native model was created from this environment.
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
        /// Adds a constraint adapter specific into an already built Gurobi-model.
        /// </summary>
        /// <param name="constraint">
        /// The constraint.
        /// </param>
        /// <exception cref="ArgumentException">
        /// <paramref name="constraint"/> has invalid <see cref="Constraint.Expression"/><see cref="Expression.Type"/>.
        /// </exception>
        protected void AddConstraint(Constraint constraint)
        {
            // _ev is created in BuildSolverModelAdapterSpecific after the variables are added, so
            // this method works only after a build. The visitor maps modeling variables to native
            // ones through _variablesInGurobi.
            var expression = this._ev.Visit(constraint.Expression);

            // The exact runtime type is compared, so only a pure linear expression passes, and a
            // GRBQuadExpr from the visitor is rejected before any row is added.
            if (expression.GetType() != typeof(GRBLinExpr))
            {
                throw new ArgumentException("Quadratic expressions are not supported in constraints.");
            }

            var linearExpression = (GRBLinExpr)expression;

            // A finite lower bound becomes a ≥ row named name + "_LB", and a finite upper bound
            // becomes a ≤ row named name + "_UB". For example, bounds 2..5 on "cap" give expr ≥ 2
            // and expr ≤ 5, an equality 3..3 gives both rows at 3, and -∞..+∞ adds no row at all.
            if (!double.IsNegativeInfinity(constraint.LowerBound))
            {
                // A lower bound of +∞ is written as 1e100, which Gurobi treats as infinite, and
                // the upper-bound row writes -∞ as -1e100. Either row then asks for a value no
                // finite expression can reach.
                this._grbModel.AddConstr(linearExpression, GRB.GREATER_EQUAL, !double.IsPositiveInfinity(constraint.LowerBound) ? constraint.LowerBound : 1e100, constraint.Name + "_LB");
            }

            if (!double.IsPositiveInfinity(constraint.UpperBound))
            {
                this._grbModel.AddConstr(linearExpression, GRB.LESS_EQUAL, !double.IsNegativeInfinity(constraint.UpperBound) ? constraint.UpperBound : -1e100, constraint.Name + "_UB");
            }
        }

        /// <summary>
        /// Adds an objective adapter specific into an already built Gurobi-model.
        /// </summary>
        /// <param name="objective">
        /// The objective.
        /// </param>
        /// <exception cref="ArgumentException">
        /// <paramref name="objective"/> has invalid <see cref="Objective.Expression"/><see cref="Expression.Type"/>.
        /// </exception>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="objective"/> is <c>null</c>.
        /// </exception>
        protected override void AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException("objective");
            }

            var expr = this._ev.Visit(objective.Expression);
            GRBQuadExpr ex;
            // The visitor returns a GRBLinExpr or a GRBQuadExpr. The linear case is widened to
            // GRBQuadExpr through the Gurobi API's implicit conversion, so a single SetObjective
            // call covers both. Any other type fails the cast in the else branch.
            if (Equals(expr.GetType(), typeof(GRBLinExpr)))
            {
                ex = (GRBLinExpr)expr;
            }
            else
            {
                ex = (GRBQuadExpr)expr;
            }

            // Gurobi's default model sense is to minimize, so a maximize objective is set negated,
            // and SolveAdapterSpecific negates ObjVal and ObjBound back. For example, maximizing
            // 3x with x ≤ 2 is solved as minimizing -3x; Gurobi reports -6, and 6 is returned.
            if (objective.Sense == ObjectiveSense.Maximize)
            {
                this._grbModel.SetObjective(ex * -1.0);
            }
            else
            {
                this._grbModel.SetObjective(ex);
            }

            // This Update, in addition to the one the interface wrapper does, makes the objective
            // part of the model before constraints are added during a build.
            this._grbModel.Update();
        }

        /// <summary>
        /// Add single <see cref="Variable"/> into an already built Gurobi-model.
        /// </summary>
        /// <param name="variable">
        /// The variable.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="variable"/> is <c>null</c>.
        /// </exception>
        private void AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            // Names are the keys of _variablesInGurobi, so a second variable with an existing name
            // is ignored, and the first one's native variable serves for both.
            if (this._variablesInGurobi.ContainsKey(variable.Name))
            {
                return;
            }

            char type;
            // Any type outside Binary, Integer and Continuous throws before AddVar, so no native
            // column is created for it.
            switch (variable.Type)
            {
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

            // The objective coefficient is 0 because the objective is set separately. The native
            // name equals the modeling name, which RemoveVariable, ComputeIIS and the
            // removed-variable list rely on. No Update happens here, so callers must call Update
            // before the variable can be used in expressions.
            var gurobivar = this._grbModel.AddVar(variable.LowerBound, variable.UpperBound, 0.0, type, variable.Name);
            this._variablesInGurobi.Add(variable.Name, gurobivar);
        }

        /// <summary>
        /// Fills the Gurobi model with variables, constraints and sets the objective function.
        /// </summary>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            if (this._model == null)
            {
                throw new InvalidOperationException("Model is null!");
            }

            // On every build the solver is unregistered from the model and then registered again.
            if (this._model != null)
            {
                ((ICanRegisterSolvers)this._model).Unregister(this);
            }

            if (this._model != null)
            {
                ((ICanRegisterSolvers)this._model).Register(this);
            }

            // Any native model from an earlier build is disposed before a new one is created from
            // the shared environment. The dictionary is replaced so that it holds only GRBVar
            // handles of the new model.
            this._grbModel?.Dispose();
            this._grbModel = new GRBModel(this._gurobiEnvironment);
            this.ConfigureCallbacks();
            this._variablesInGurobi = new System.Collections.Generic.Dictionary<string, GRBVar>();
            foreach (var variable in this._model.Variables)
            {
                this.AddVariable(variable);
            }

            // This Update must come before the visitor is used: under Gurobi's lazy updates,
            // variables added since the last Update cannot yet appear in expressions or
            // constraints.
            this._grbModel.Update();

            this._ev = new GRBExprVisitor(this._variablesInGurobi);

            {
                // Only the merged objective for the given priority level is set. When none exists,
                // the native objective stays at its default of zero.
                var objective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                if (objective != null)
                {
                    this.AddObjective(objective);
                }

                // Constraints are added after the objective, and each may create up to two rows,
                // so k constraints with finite lower and upper bounds give 2k native rows.
                foreach (var constraint in this._model.Constraints)
                {
                    this.AddConstraint(constraint);
                }

                this._grbModel.Update();

                // Each SOS1 set maps variables to weights and is turned into parallel arrays. For
                // example, {a: 1, b: 2, c: 3} becomes vars [a, b, c] and weights [1, 2, 3], added
                // as SOS type 1. Every variable in a set must already be in the dictionary.
                foreach (var sos1Set in this._model.SOS1Sets)
                {
                    int gurobiSOSType = 1;
                    double[] weights = new double[sos1Set.Count];
                    GRBVar[] vars = new GRBVar[sos1Set.Count];
                    int count = 0;
                    foreach (var variable in sos1Set)
                    {
                        vars[count] = this._variablesInGurobi[variable.Key.Name];
                        weights[count] = variable.Value;
                        count += 1;
                    }

                    this._grbModel.AddSOS(vars, weights, gurobiSOSType);
                }

                // SOS2 sets are turned into arrays in the same way and added with type 2.
                foreach (var sos2Set in this._model.SOS2Sets)
                {
                    int gurobiSOSType = 2;
                    double[] weights = new double[sos2Set.Count];
                    GRBVar[] vars = new GRBVar[sos2Set.Count];
                    int count = 0;
                    foreach (var variable in sos2Set)
                    {
                        vars[count] = this._variablesInGurobi[variable.Key.Name];
                        weights[count] = variable.Value;
                        count += 1;
                    }

                    this._grbModel.AddSOS(vars, weights, gurobiSOSType);
                }

                // The final Update makes the SOS constraints part of the model before
                // configuration or solving.
                this._grbModel.Update();
            }
        }

        /// <summary>
        /// Overrides the current built gurobi model with a new model (and new objective).
        /// Only changed constraints, variables and objectives will be regarded.
        /// </summary>
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // Not supported
        }

        /// <summary>
        /// Sets the branching priority for the current model.
        /// </summary>
        protected override void SetBranchingPriorityAdapterSpecific()
        {
            foreach (var variable in this._model.Variables)
            {
                // Only variables with a priority set are changed; the others keep Gurobi's
                // default. The nullable priority is cast to int, and every listed variable must
                // have been added in a build, or the dictionary lookup throws.
                if (variable.BranchingPriority != null)
                {
                    this._variablesInGurobi[variable.Name].Set(GRB.IntAttr.BranchPriority, (int)variable.BranchingPriority);
                }
            }

            this._grbModel.Update();
        }
        
        /// <summary>
        /// Prepare the Gurobi-Solver for an upcoming run.<br></br> Converts system-dependent set of ModelParameters into set of Gurobi-parameters 
        /// To configure the solver, all parameters were taken from: http://www.gurobi.com/documentation/6.5/refman/parameters.html#sec:Parameters
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            if (this.Configuration == null)
            {
                return;
            }

            string x = this.Configuration.LogFile?.FullName;
            if (x == null)
            {
                x = null;
            }

            // The log file is set only when its full path is non-blank, so a null LogFile leaves
            // the environment's log setting as it was.
            if (!string.IsNullOrWhiteSpace(x))
            {
                // Parameters are set on the model's own environment, which Gurobi copies from
                // _gurobiEnvironment when the model is created. They therefore affect only the
                // current native model, and this method has to run after a build.
                this._grbModel.GetEnv().Set(GRB.StringParam.LogFile, this.Configuration.LogFile.FullName);
            }

            // A time limit of almost 0 is read as no limit and becomes +∞. Any other value is
            // passed through in seconds; for example, 60 stops optimization after about 60 s with
            // status TimeLimit, and SolveAdapterSpecific then checks for a stored solution.
            if (this.Configuration.TimeLimit.IsAlmost(0))
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, double.PositiveInfinity);
            }
            else
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, this.Configuration.TimeLimit);
            }

            // MIPGap and MIPGapAbs are always written, unlike the optional settings that follow.
            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGap, this.Configuration.MIPGap);
            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGapAbs, this.Configuration.MIPGapAbs);

            // The optional settings run last, so any of them is applied after the general ones
            // above.
            this.SetRefManSolverConfiguration();
        }

        /// <summary>
        /// Export builded Gurobi-Model without solving.
        /// </summary>
        /// <param name="filteredFileToWrite">The file the exported model should be written on.</param> 
        protected override void ExportFileSolverSpecific(System.IO.FileInfo filteredFileToWrite)
        {
            // Gurobi picks the output format from the file name's extension, so the caller's
            // extension decides between formats such as .lp or .mps.
            this._grbModel.Write(filteredFileToWrite.FullName);
        }

        /// <summary>
        /// Solve the Gurobi-Model.
        /// </summary>     
        /// <returns>
        /// The solution.
        /// </returns>
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, System.Collections.Generic.IDictionary<Variable, double> variableValues = null)
        {
            var startTimespan = DateTime.Now - ModelScope.Current.ModelBuildTime;

            // The callback receives the Status event's current delegate, whose invocation list is
            // set at the moment it is passed. Handlers added after this point are not called
            // during this run. The callback is also given the native variables.
            var statusCallback = new StatusInfoCallback(this._variablesInGurobi.Values, this.Status);
            this._grbModel.SetCallback(statusCallback);

            // Start values are applied before Update so they are part of the model that Optimize
            // sees.
            this.SetStartingValues(variableValues);

            this._grbModel.Update();

            // Presolve returns a separate reduced model, and names present in the original but
            // absent there are reported as removed. For example, original x, y, z and presolved x,
            // z give [y]. When the model is infeasible Presolve throws; the exception is caught
            // and solving continues without the list.
            if (ModelScope.Current.ComputeRemovedVariables)
            {
                try
                {
                    Console.WriteLine("Performing presolve of the model to compute set of removed variables...");
                    var presolved = this._grbModel.Presolve();
                    var remainingVars = presolved.GetVars().Select(v => v.Get(GRB.StringAttr.VarName));
                    var removedVariables = this._grbModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName)).Except(remainingVars).ToList();
                    this._model.SetRemovedVariables(removedVariables);
                    presolved.Dispose();
                }
                catch (GRBException)
                {
                    Console.WriteLine("Cannot compute set of removed variables. This occurs if the model is infeasible.");
                }
            }

            Console.WriteLine("Optimizing the Model...");
            this._grbModel.Optimize();

            var solveTimespan = DateTime.Now - startTimespan;
            // Gurobi's integer status code is cast to the adapter's SolverStatus enum before it is
            // compared.
            var gurobiSolutionStatus = (SolverStatus)this._grbModel.Get(GRB.IntAttr.Status);
            SolutionStatus solutionStatus;
            ModelStatus modelStatus;

            // Only Optimal yields an optimal solution. Unbounded, infeasible and
            // infeasible-or-unbounded give no values, and every other status, including limits and
            // an interruption from Abort, is decided by GetInterruptedSolutionStatus from whether
            // a solution can be read.
            if (gurobiSolutionStatus == SolverStatus.Optimal)
            {
                solutionStatus = SolutionStatus.Optimal;
                modelStatus = ModelStatus.Feasible;
            }
            else if (gurobiSolutionStatus == SolverStatus.Unbounded)
            {
                solutionStatus = SolutionStatus.NoSolutionValues;
                modelStatus = ModelStatus.Unbounded;
            }
            else if (gurobiSolutionStatus == SolverStatus.Infeasible)
            {
                solutionStatus = SolutionStatus.NoSolutionValues;
                modelStatus = ModelStatus.Infeasible;
            }
            else if (gurobiSolutionStatus == SolverStatus.InfOrUnbd)
            {
                solutionStatus = SolutionStatus.NoSolutionValues;
                modelStatus = ModelStatus.InfOrUnbd;
            }
            else if (gurobiSolutionStatus == SolverStatus.TimeLimit)
            {
                // We don't know the precise value of the objective
                solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
            }
            else if (gurobiSolutionStatus == SolverStatus.NodeLimit)
            {
                solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
            }
            else if (gurobiSolutionStatus == SolverStatus.IterationLimit)
            {
                solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
            }
            else if (gurobiSolutionStatus == SolverStatus.Interrupted)
            {
                solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
            }
            else
            {
                solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
            }

            System.Collections.Generic.Dictionary<string, double> solution = null;
            System.Collections.Generic.Dictionary<string, double> variableSolutionValues = null;
            System.Collections.Generic.Dictionary<string, double> dualValues = null;
            // Results are read only when a solution exists; otherwise the objective, variable and
            // dual dictionaries stay null in the Solution.
            if (solutionStatus != SolutionStatus.NoSolutionValues)
            {
                var mergedObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                if (mergedObjective != null)
                {
                    solution = new System.Collections.Generic.Dictionary<string, double>();
                    // The objective value is stored under the merged objective's name and negated
                    // back for maximize, because AddObjective set the objective negated.
                    solution.Add(mergedObjective.Name, mergedObjective.Sense == ObjectiveSense.Maximize ? this._grbModel.Get(GRB.DoubleAttr.ObjVal) * -1 : this._grbModel.Get(GRB.DoubleAttr.ObjVal));
                }

                // X is read for every dictionary entry and keyed by modeling name, so variables
                // removed through RemoveVariable are not reported.
                variableSolutionValues = this._variablesInGurobi.ToDictionary(pair => pair.Key, pair => pair.Value.Get(GRB.DoubleAttr.X));
                if (this.Configuration != null && this.Configuration.CalculateDuals)
                {
                    // Duals are gathered only when CalculateDuals is set; GetDualValues decides
                    // when the result stays empty.
                    this.GetDualValues(out dualValues);
                }
            }                                        

            ConflictingSet iis = null;
            if (this.Configuration != null && this.Configuration.ComputeIIS)
            {
                // An IIS is attempted only for infeasible or infeasible-or-unbounded outcomes, and
                // only when ComputeIIS is configured. A failed computation leaves iis null.
                if (modelStatus == ModelStatus.InfOrUnbd || modelStatus == ModelStatus.Infeasible)
                {
                    iis = this.ComputeIIS();
                }
            }

            var result = new Solution(this._model, solveTimespan, modelStatus, solutionStatus, variableSolutionValues, dualValues, solution, iis, 0L);
            try
            {
                // `ObjBound` can be unavailable, for example when no bound was produced. In that
                // case `BestBound` keeps its default value.
                // A maximization is solved negated, so its bound is negated back like `ObjVal`.
                var boundObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                var bound = this._grbModel.Get(GRB.DoubleAttr.ObjBound);
                result.BestBound = boundObjective != null && boundObjective.Sense == ObjectiveSense.Maximize ? bound * -1 : bound;
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// Solves the resolved model created by gurobi's own fixation.
        /// </summary>
        protected override Solution ResolveAdapterSpecific(int prioLevel = 0, System.Collections.Generic.IDictionary<Variable, double> variableValues = null)
        {
            // This reoptimizes whatever the native model holds now, so edits made through the
            // manipulation interface since the build are included; nothing is rebuilt.
            return this.SolveAdapterSpecific(prioLevel, variableValues);
        }

        /// <summary>
        /// Computes an IIS if the problem is infeasible or unbounded.
        /// </summary>
        /// <returns>The computed IIS or null, if unsuccessful.</returns>
        private ConflictingSet ComputeIIS()
        {
            try
            {
                // ComputeIIS marks the rows and bounds in the irreducible set through the
                // IISConstr, IISLB and IISUB attributes read below. A GRBException, for example
                // for a model that is feasible, makes the method return null.
                this._grbModel.ComputeIIS();
                // Native rows are mapped back to modeling constraints by stripping the suffix; for
                // example, "cap_LB" becomes GetConstraint("cap"). Rows without a suffix are not
                // reported, and a constraint whose two rows are both in the IIS appears in both
                // lists.
                var cLBs = this._grbModel.GetConstrs().Select(c => new { c, name = c.Get(GRB.StringAttr.ConstrName) }).Where(a => a.name.EndsWith("_LB") && a.c.Get(GRB.IntAttr.IISConstr) == 1).Select(a => this._model.GetConstraint(a.name.Substring(0, a.name.Length - "_LB".Length))).SortValuesIfDeterministicModeEnabled().ToList();
                var cUBs = this._grbModel.GetConstrs().Select(c => new { c, name = c.Get(GRB.StringAttr.ConstrName) }).Where(a => a.name.EndsWith("_UB") && a.c.Get(GRB.IntAttr.IISConstr) == 1).Select(a => this._model.GetConstraint(a.name.Substring(0, a.name.Length - "_UB".Length))).SortValuesIfDeterministicModeEnabled().ToList();
                // Variables whose lower or upper bound is part of the IIS are mapped back by
                // native name, which equals the modeling name set in AddVariable.
                var vLBs = this._grbModel.GetVars().Where(v => v.Get(GRB.IntAttr.IISLB) == 1).Select(v => this._model.GetVariable(v.Get(GRB.StringAttr.VarName))).SortValuesIfDeterministicModeEnabled().ToList();
                var vUBs = this._grbModel.GetVars().Where(v => v.Get(GRB.IntAttr.IISUB) == 1).Select(v => this._model.GetVariable(v.Get(GRB.StringAttr.VarName))).SortValuesIfDeterministicModeEnabled().ToList();
                return new ConflictingSet(vUBs, vLBs, cLBs, cUBs, null);
            }
            catch (GRBException)
            {
            }

            return null;
        }

        /// <summary>
        /// Configures callbacks if specified by configuration. 
        /// </summary>
        private void ConfigureCallbacks()
        {
        }

        /// <summary>
        /// Computes dualValues and returns them together with solutionstatus
        /// </summary>
        /// The dual values of the model
        private void GetDualValues(out System.Collections.Generic.Dictionary<string, double> dualValues)
        {
            dualValues = new System.Collections.Generic.Dictionary<string, double>();
            // For a model without integer parts, the Pi of every row is read directly. Keys are
            // native row names, so a constraint "cap" contributes "cap_LB" and/or "cap_UB" rather
            // than "cap".
            if (this._grbModel.Get(GRB.IntAttr.IsMIP) == 0)
            {
                foreach (var grbConstr in this._grbModel.GetConstrs())
                {
                    var name = grbConstr.Get(GRB.StringAttr.ConstrName);
                    var pi = grbConstr.Get(GRB.DoubleAttr.Pi);
                    dualValues.Add(name, pi);
                }
            }
            else if (this._model.Variables.Any(v => v.Type == VariableType.Continuous))
            {
                // A MIP with at least one continuous variable is reduced by FixedModel, which
                // holds the integer variables at the solution found, so the remaining continuous
                // problem has duals. A MIP with no continuous variables takes neither branch and
                // returns an empty dictionary.
                var fixedmodel = this._grbModel.FixedModel();
                // Presolve is switched off only on the fixed model's own environment, which leaves
                // the main model's setting unchanged.
                fixedmodel.GetEnv().Set(GRB.IntParam.Presolve, 0);
                fixedmodel.Optimize();
                foreach (var grbConstr in fixedmodel.GetConstrs())
                {
                    // Rows whose Pi cannot be read are skipped one by one, so the result may hold
                    // fewer entries than the fixed model has rows.
                    try
                    {
                        var name = grbConstr.Get(GRB.StringAttr.ConstrName);
                        var pi = grbConstr.Get(GRB.DoubleAttr.Pi);
                        dualValues.Add(name, pi);
                    }
                    catch (GRBException)
                    {
                    }
                }

                fixedmodel.Dispose();
            }
        }

        /// <summary>
        /// Gets the solution status in case of an interrupt.
        /// </summary>        
        private SolutionStatus GetInterruptedSolutionStatus(out ModelStatus modelStatus)
        {
            try
            {
                //First try to set the values, to see if an solution was found, if there is no solution a exception will be thrown 
                var s = this._variablesInGurobi.First();
                var value = s.Value.Get(GRB.DoubleAttr.X);

                // Reaching this line means a solution value was readable. For example, a time
                // limit hit after a solution was found gives Feasible for both statuses.
                var solutionStatus = SolutionStatus.Feasible;
                modelStatus = ModelStatus.Feasible;

                return solutionStatus;
            }
            catch (Exception)
            {
                // This branch also covers an empty variable dictionary, where First throws. For
                // example, a time limit hit before any solution was found gives NoSolutionValues
                // and Unknown.
                var solutionStatus = SolutionStatus.NoSolutionValues;
                modelStatus = ModelStatus.Unknown;
                
                return solutionStatus;
            }
        }
        
        private void SetStartingValues(System.Collections.Generic.IDictionary<Variable, double> variableValues)
        {
            if (variableValues == null)
            {
                return;
            }

            foreach (var variableValue in variableValues)
            {
                try
                {
                    // Start sets a MIP start value for the variable. Keys whose name is not in the
                    // dictionary, and any failing Set, are skipped silently, so one bad entry does
                    // not stop the rest.
                    this._variablesInGurobi[variableValue.Key.Name].Set(GRB.DoubleAttr.Start, variableValue.Value);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Sets the Solver-Configurations
        /// </summary>
        private void SetRefManSolverConfiguration()
        {
            // Parameters Effecting Simplex Algorithm Performance                       
            if (this.Configuration.BarIterLimit.HasValue)
            {
                // Each optional setting is copied only when it has a value, so unset ones keep
                // whatever the model's environment already holds. Every write here goes to the
                // current native model's environment.
                this._grbModel.GetEnv().Set(GRB.IntParam.BarIterLimit, this.Configuration.BarIterLimit.Value);
            }

            if (this.Configuration.Cutoff.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.Cutoff, this.Configuration.Cutoff.Value);
            }

            if (this.Configuration.IterationLimit.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.IterationLimit, this.Configuration.IterationLimit.Value);
            }

            if (this.Configuration.NodeLimit.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.NodeLimit, this.Configuration.NodeLimit.Value);
            }

            if (this.Configuration.SolutionLimit.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.SolutionLimit, this.Configuration.SolutionLimit.Value);
            }

            // Parameters Controlling Solver Dual and Primal Tolerances
            if (this.Configuration.BarConvTol.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.BarConvTol, this.Configuration.BarConvTol.Value);
            }

            if (this.Configuration.BarQCPConvTol.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.BarQCPConvTol, this.Configuration.BarQCPConvTol.Value);
            }

            if (this.Configuration.FeasibilityTol.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.FeasibilityTol, this.Configuration.FeasibilityTol.Value);
            }

            if (this.Configuration.IntFeasTol.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.IntFeasTol, this.Configuration.IntFeasTol.Value);
            }

            if (this.Configuration.MarkowitzTol.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.MarkowitzTol, this.Configuration.MarkowitzTol.Value);
            }

            if (this.Configuration.OptimalityTol.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.OptimalityTol, this.Configuration.OptimalityTol.Value);
            }

            if (this.Configuration.PSDTol.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PSDTol, this.Configuration.PSDTol.Value);
            }

            // Parameters Controlling The Default Simplex Algorithm
            if (this.Configuration.InfUnbdInfo.HasValue)
            {
                // Boolean settings are written as Gurobi's integer flags, with true as 1 and false
                // as 0.
                this._grbModel.GetEnv().Set(GRB.IntParam.InfUnbdInfo, this.Configuration.InfUnbdInfo.Value ? 1 : 0);
            }

            if (this.Configuration.NormAdjust.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.NormAdjust, this.Configuration.NormAdjust.Value);
            }

            if (this.Configuration.ObjScale.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ObjScale, this.Configuration.ObjScale.Value);
            }

            if (this.Configuration.PerturbValue.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PerturbValue, this.Configuration.PerturbValue.Value);
            }

            if (this.Configuration.Quad.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Quad, this.Configuration.Quad.Value);
            }

            if (this.Configuration.ScaleFlag.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ScaleFlag, this.Configuration.ScaleFlag.Value ? 1 : 0);
            }

            if (this.Configuration.Sifting.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Sifting, this.Configuration.Sifting.Value);
            }

            if (this.Configuration.SiftMethod.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.SiftMethod, this.Configuration.SiftMethod.Value);
            }

            if (this.Configuration.SimplexPricing.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.SimplexPricing, this.Configuration.SimplexPricing.Value);
            }

            // Parameters Controlling The Barrier Algorithm
            if (this.Configuration.BarCorrectors.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.BarCorrectors, this.Configuration.BarCorrectors.Value);
            }

            if (this.Configuration.BarHomogeneous.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.BarHomogeneous, this.Configuration.BarHomogeneous.Value);
            }

            if (this.Configuration.BarOrder.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.BarOrder, this.Configuration.BarOrder.Value);
            }

            if (this.Configuration.Crossover.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Crossover, this.Configuration.Crossover.Value);
            }

            if (this.Configuration.CrossoverBasis.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.CrossoverBasis, this.Configuration.CrossoverBasis.Value ? 1 : 0);
            }

            if (this.Configuration.QCPDual.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.QCPDual, this.Configuration.QCPDual.Value ? 1 : 0);
            }

            // Parameters Controlling The Branch-And-Cut Algorithm
            if (this.Configuration.BranchDir.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.BranchDir, this.Configuration.BranchDir.Value);
            }
            
            if (this.Configuration.ConcurrentMIP.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ConcurrentMIP, this.Configuration.ConcurrentMIP.Value);
            }

            if (this.Configuration.ConcurrentMIPJobs.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ConcurrentMIPJobs, this.Configuration.ConcurrentMIPJobs.Value);
            }

            if (this.Configuration.Disconnected.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Disconnected, this.Configuration.Disconnected.Value);
            }

            if (this.Configuration.Heuristics.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.Heuristics, this.Configuration.Heuristics.Value);
            }
            
            if (this.Configuration.ImproveStartGap.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartGap, this.Configuration.ImproveStartGap.Value);
            }

            if (this.Configuration.ImproveStartTime.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartTime, this.Configuration.ImproveStartTime.Value);
            }

            if (this.Configuration.MinRelNodes.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MinRelNodes, this.Configuration.MinRelNodes.Value);
            }

            if (this.Configuration.MIPFocus.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MIPFocus, this.Configuration.MIPFocus.Value);
            }

            if (this.Configuration.MIQCPMethod.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MIQCPMethod, this.Configuration.MIQCPMethod.Value);
            }

            if (this.Configuration.NodefileDir != null)
            {
                // String settings are copied only when non-null, so an empty string would still be
                // written.
                this._grbModel.GetEnv().Set(GRB.StringParam.NodefileDir, this.Configuration.NodefileDir);
            }

            if (this.Configuration.NodefileStart.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.NodefileStart, this.Configuration.NodefileStart.Value);
            }

            if (this.Configuration.NodeMethod.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.NodeMethod, this.Configuration.NodeMethod.Value);
            }

            if (this.Configuration.PumpPasses.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PumpPasses, this.Configuration.PumpPasses.Value);
            }

            if (this.Configuration.RINS.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.RINS, this.Configuration.RINS.Value);
            }

            if (this.Configuration.SolutionNumber.HasValue)
            {
                // This SolutionNumber selects which stored solution Xn reads, and
                // GetSubOptimalSolution overwrites it on each call.
                this._grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, this.Configuration.SolutionNumber.Value);
            }

            if (this.Configuration.SubMIPNodes.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.SubMIPNodes, this.Configuration.SubMIPNodes.Value);
            }

            if (this.Configuration.Symmetry.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Symmetry, this.Configuration.Symmetry.Value);
            }

            if (this.Configuration.VarBranch.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.VarBranch, this.Configuration.VarBranch.Value);
            }

            if (this.Configuration.ZeroObjNodes.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ZeroObjNodes, this.Configuration.ZeroObjNodes.Value);
            }

            if (this.Configuration.TuneJobs.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneJobs, this.Configuration.TuneJobs.Value);
            }

            if (this.Configuration.TuneOutput.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneOutput, this.Configuration.TuneOutput.Value);
            }

            if (this.Configuration.TuneResults.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneResults, this.Configuration.TuneResults.Value);
            }

            if (this.Configuration.TuneTimeLimit.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TuneTimeLimit, this.Configuration.TuneTimeLimit.Value);
            }

            if (this.Configuration.TuneTrials.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneTrials, this.Configuration.TuneTrials.Value);
            }
                        
            // Parameters Controlling Cutting Planes
            if (this.Configuration.Cuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Cuts, this.Configuration.Cuts.Value);
            }

            if (this.Configuration.CliqueCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.CliqueCuts, this.Configuration.CliqueCuts.Value);
            }

            if (this.Configuration.CoverCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.CoverCuts, this.Configuration.CoverCuts.Value);
            }

            if (this.Configuration.FlowCoverCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.FlowCoverCuts, this.Configuration.FlowCoverCuts.Value);
            }

            if (this.Configuration.FlowPathCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.FlowPathCuts, this.Configuration.FlowPathCuts.Value);
            }

            if (this.Configuration.GUBCoverCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.GUBCoverCuts, this.Configuration.GUBCoverCuts.Value);
            }

            if (this.Configuration.ImpliedCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ImpliedCuts, this.Configuration.ImpliedCuts.Value);
            }

            if (this.Configuration.MIPSepCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MIPSepCuts, this.Configuration.MIPSepCuts.Value);
            }

            if (this.Configuration.MIRCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MIRCuts, this.Configuration.MIRCuts.Value);
            }

            if (this.Configuration.ModKCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ModKCuts, this.Configuration.ModKCuts.Value);
            }

            if (this.Configuration.NetworkCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.NetworkCuts, this.Configuration.NetworkCuts.Value);
            }

            if (this.Configuration.SubMIPCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.SubMIPCuts, this.Configuration.SubMIPCuts.Value);
            }

            if (this.Configuration.ZeroHalfCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ZeroHalfCuts, this.Configuration.ZeroHalfCuts.Value);
            }

            if (this.Configuration.CutAggPasses.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.CutAggPasses, this.Configuration.CutAggPasses.Value);
            }

            if (this.Configuration.CutPasses.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.CutPasses, this.Configuration.CutPasses.Value);
            }

            if (this.Configuration.GomoryPasses.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.GomoryPasses, this.Configuration.GomoryPasses.Value);
            }

            // Parameters Controlling Distributed Algorithms
            // ---- are part of the special solver parameters

            // Parameters Controlling Output
            if (this.Configuration.ServerPassword != null)
            {
                this._grbModel.GetEnv().Set(GRB.StringParam.ServerPassword, this.Configuration.ServerPassword);
            }

            if (this.Configuration.ServerPool != null)
            {
                this._grbModel.GetEnv().Set(GRB.StringParam.ServerPool, this.Configuration.ServerPool);
            }

            // Other Parameters
            if (this.Configuration.AggFill.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.AggFill, this.Configuration.AggFill.Value);
            }

            if (this.Configuration.Aggregate.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Aggregate, this.Configuration.Aggregate.Value ? 1 : 0);
            }

            if (this.Configuration.DisplayInterval.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.DisplayInterval, this.Configuration.DisplayInterval.Value);
            }

            if (this.Configuration.DualReductions.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.DualReductions, this.Configuration.DualReductions.Value ? 1 : 0);
            }

            if (this.Configuration.FeasRelaxBigM.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.FeasRelaxBigM, this.Configuration.FeasRelaxBigM.Value);
            }

            if (this.Configuration.IISMethod.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.IISMethod, this.Configuration.IISMethod.Value);
            }

            if (this.Configuration.LazyConstraints.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.LazyConstraints, this.Configuration.LazyConstraints.Value ? 1 : 0);
            }

            if (this.Configuration.LogToConsole.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.LogToConsole, this.Configuration.LogToConsole.Value ? 1 : 0);
            }

            if (this.Configuration.Method.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Method, this.Configuration.Method.Value);
            }

            if (this.Configuration.NonBlocking.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.NonBlocking, this.Configuration.NonBlocking.Value ? 1 : 0);
            }

            if (this.Configuration.NumericFocus.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.NumericFocus, this.Configuration.NumericFocus.Value);
            }

            if (this.Configuration.OutputFlag.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.OutputFlag, this.Configuration.OutputFlag.Value ? 1 : 0);
            }

            if (this.Configuration.PreCrush.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreCrush, this.Configuration.PreCrush.Value ? 1 : 0);
            }

            if (this.Configuration.PreDepRow.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreDepRow, this.Configuration.PreDepRow.Value);
            }

            if (this.Configuration.PreDual.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreDual, this.Configuration.PreDual.Value);
            }

            if (this.Configuration.PrePasses.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PrePasses, this.Configuration.PrePasses.Value);
            }

            if (this.Configuration.PreQLinearize.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreQLinearize, this.Configuration.PreQLinearize.Value);
            }

            if (this.Configuration.Presolve.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Presolve, this.Configuration.Presolve.Value);
            }
                        
            if (this.Configuration.PreSOS1BigM.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PreSOS1BigM, this.Configuration.PreSOS1BigM.Value);
            }

            if (this.Configuration.PreSOS2BigM.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PreSOS2BigM, this.Configuration.PreSOS2BigM.Value);
            }

            if (this.Configuration.PreSparsify.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreSparsify, this.Configuration.PreSparsify.Value);
            }

            if (this.Configuration.ResultFile != null)
            {
                this._grbModel.GetEnv().Set(GRB.StringParam.ResultFile, this.Configuration.ResultFile);
            }

            if (this.Configuration.Seed.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Seed, this.Configuration.Seed.Value);
            }

            if (this.Configuration.Threads.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Threads, this.Configuration.Threads.Value);
            }
        }
        
        /// <inheritdoc />
        Model ICanManipulateANativeSolver.CurrentModel
        {
            // The explicit interface property returns the base class's CurrentModel.
            get
            {
                return this.CurrentModel;
            }
        }
    }
}
