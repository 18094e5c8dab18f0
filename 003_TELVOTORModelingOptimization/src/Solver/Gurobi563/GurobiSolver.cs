/*
 * Translates the library's Model into a Gurobi GRBModel, solves it and returns a Solution.
 * BuildSolverModelAdapterSpecific adds the variables first and records each by name in
 * _variablesInGurobi. It then builds the expression visitor _ev over that map and adds the merged
 * objective, the constraints and the SOS sets. Each ranged constraint becomes up to two native
 * rows with a "_LB" or "_UB" suffix, and bound changes, removal and IIS mapping find rows by those
 * names. The ICanManipulateANativeSolver members edit the built model in place under _busyLock and
 * flush with Update, and the configuration is written to _grbModel's environment, so it needs a
 * built model.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi563
{
    using TELVOTOR.Modeling.Optimization.Configuration;

    using global::Gurobi;
    using Optimization.Configuration;
    using Optimization.Configuration.Enums;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Interfaces;
    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;
    using TELVOTOR.Modeling.Optimization.Solver.Native;
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Optimization;
    using VariableType = Optimization.Enums.VariableType;
    using SolverStatus = TELVOTOR.Modeling.Optimization.Solver.Gurobi.SolverStatus;

    /// <summary>
    /// Solver representative for Gurobi 5.63
    /// </summary>
    [Solver(SolverName = "Gurobi", Version = "5.63", SolverConfiguration = typeof(GurobiSolverConfiguration))]
    public partial class GurobiSolver :
        GenericSolverBase<GurobiSolverConfiguration>, ICanManipulateANativeSolver, IDisposable, IStatus<StatusInfo>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GurobiSolver" /> class.
        /// </summary>
        /// <param name="configuration">The configuration to use.</param>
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
            // The ISV form of the environment is used only when both IsvName and ApplicationName
            // are set; if either one is null, the default constructor below is used and the other
            // value is ignored.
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
        /// Event raised if the looging system has new information, e.g. an improved feasible solution or a new improved bound.
        /// </summary>
        public event Action<StatusInfo> Status;

        /// <summary>
        /// Destructor.
        /// </summary>
        ~GurobiSolver()
        {
            // Runs Dispose(true) from the finalizer and swallows any exception, because an
            // exception escaping a finalizer would terminate the process.
            try
            {
                Dispose(true);
            }
            catch (Exception)
            {
                // Do nothing, destructor
            }
        }

        /// <summary>
        /// Aborts the solver.
        /// </summary>
        public override void Abort()
        {
            // Asks a running optimization to stop. Before any native model is built, the
            // null-conditional makes this a no-op. An interrupted Optimize reports an interrupted
            // status, which SolveAdapterSpecific hands to GetInterruptedSolutionStatus.
            _grbModel?.Terminate();
        }

        /// <summary>
        /// Changes the lower bound of a specified constraint.
        /// </summary>
        /// <param name="name">The name of the constraint to change.</param>
        /// <param name="lowerbound">The new lower bound.</param>
        public void ChangeConstraintLowerBound(string name, double lowerbound)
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
                    // Finds the "_LB" row that AddConstraint created for the lower side and
                    // overwrites its right-hand side. Example: constraint "cap" with bounds [2,
                    // 10] has rows "cap_LB" (expr >= 2) and "cap_UB" (expr <= 10), and calling
                    // this with 4 turns the first row into expr >= 4. Single throws when no row
                    // matches, as for a constraint added with a lower bound of negative infinity,
                    // or when more than one row matches.
                    _grbModel.GetConstrs().Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName)})
                        .Where(a => a.internalname.Equals(name + "_LB")).Select(a => a.c).Single().Set(GRB.DoubleAttr.RHS, lowerbound);
                }
                finally
                {
                    // Update runs in finally, so the native model is flushed whether or not the
                    // lookup succeeded; any exception still propagates.
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the upper bound of a specified constraint.
        /// </summary>
        /// <param name="name">The name of the constraint to change.</param>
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
                    // Mirror of the lower-bound case, acting on the "_UB" row; a constraint added
                    // with an upper bound of positive infinity never got that row, so Single
                    // throws.
                    _grbModel.GetConstrs().Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                        .Where(a => a.internalname.Equals(name + "_UB")).Select(a => a.c).Single().Set(GRB.DoubleAttr.RHS, upperbound);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Clears the last model out of memory.
        /// </summary>
        public override void ClearLastModel()
        {
            lock (_busyLock)
            {
                // Once _model is null, the guarded manipulation members throw
                // InvalidOperationException until a new model is built.
                _model = null;

                // free up more memory as this is the last opportunity to do so
                _grbModel?.Dispose();
                _grbModel = null;
                // A fresh empty map rather than null, so any later lookup or enumeration of
                // _variablesInGurobi finds no entries instead of a null reference.
                _variablesInGurobi = new Dictionary<string, GRBVar>();
                // Drops the cached merged objectives so that none computed for the released model
                // remain.
                CachedMergedObjectives = null;

                // The collection is forced while the lock is still held, so the released native
                // model and map can be reclaimed before another build can start.
                GC.Collect();
            }
        }

        /// <summary>
        /// Disposes the solver and suppresses finalization.
        /// </summary>
        protected override void DisposeCustom()
        {
            Dispose(true);
            // Suppressing finalization after the explicit dispose keeps the finalizer from running
            // Dispose(true) a second time on objects already released.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Gets the solution with the rank n.
        /// </summary>
        /// <returns>The Solution.</returns>
        /// <exception cref="ArgumentException">Thrown if there is no solution with the corresponding rank.</exception>
        public Dictionary<string, double> GetSubOptimalSolution(int n)
        {
            // n is zero-based. With a SolCount of 3, n may be 0, 1 or 2, and n = 3 fails the check
            // below with an ArgumentException that quotes both numbers.
            int solutionCount = _grbModel.Get(GRB.IntAttr.SolCount);
            if (solutionCount <= n)
            {
                throw new ArgumentException("There are only " + solutionCount + " solutions. Can't query solution with number " + n);
            }
            // SolutionNumber selects which stored solution the Xn attribute reports. It is set on
            // the model's environment and stays set after this method returns.
            _grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, n);
            // Reads Xn for every entry in _variablesInGurobi, keyed by the library variable name,
            // so the result has the same key set as the values SolveAdapterSpecific returns.
            return _variablesInGurobi.ToDictionary(pair => pair.Key, pair => pair.Value.Get(GRB.DoubleAttr.Xn));
        }

        /// <summary>
        /// Adds a constraint to the model.
        /// </summary>
        /// <param name="constraint">The constraint.</param>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="constraint" /> is <c>null</c>.</exception>
        /// <exception cref="System.InvalidOperationException">Thrown if the model is <c>null</c>.</exception>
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

            // The lock keeps this edit from interleaving with builds, disposal and other edits
            // that also lock _busyLock. It is entered again when the batch methods call in, which
            // works because a C# lock is reentrant for the same thread.
            lock (_busyLock)
            {
                try
                {
                    // Resolves to the protected AddConstraint, which relies on _ev, so the model
                    // must have been built before constraints can be added this way.
                    this.AddConstraint(constraint);
                }
                finally
                {
                    // Flushes whatever was queued even if translation failed part-way, for example
                    // after the "_LB" row was added but before the "_UB" row.
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds an objective to the model.
        /// </summary>
        /// <param name="objective">The Objective.</param>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="objective" /> is <c>null</c>.</exception>
        /// <exception cref="System.InvalidOperationException">Thrown if the model is <c>null</c>.</exception>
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
                    // Replaces the whole native objective with this one; a maximization is stored
                    // negated, as in the protected AddObjective.
                    this.AddObjective(objective);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds a variable to the model.
        /// </summary>
        /// <param name="variable">The variable.</param>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="variable" /> is <c>null</c>.</exception>
        /// <exception cref="System.InvalidOperationException">Thrown if the model is <c>null</c>.</exception>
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
                    // Goes to the private AddVariable, which returns without change when the name
                    // is already mapped, so adding the same variable twice has no further effect.
                    this.AddVariable(variable);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds the set of given variables to the model.
        /// </summary>
        /// <param name="variables">The set of variables.</param>
        void ICanManipulateANativeSolver.AddVariables(IEnumerable<Variable> variables)
        {
            lock (_busyLock)
            {
                Console.WriteLine("TODO: Support Batch-Adding in Gurobi 5.63");
                // Each variable goes through the single-variable interface method, so every one
                // repeats the null checks and runs its own Update. The order is the one returned
                // by SortValuesIfDeterministicModeEnabled.
                foreach (Variable variable in variables.SortValuesIfDeterministicModeEnabled())
                {
                    ((ICanManipulateANativeSolver)this).AddVariable(variable);
                }
            }
        }

        /// <summary>
        /// Adds the set of given constraints to the model.
        /// </summary>
        /// <param name="constraints">The set of constraints.</param>
        void ICanManipulateANativeSolver.AddConstraints(IEnumerable<Constraint> constraints)
        {
            lock (_busyLock)
            {
                Console.WriteLine("TODO: Support Batch-Adding in Gurobi 5.63");
                // Each constraint is translated and flushed separately, so a failure part-way
                // leaves the constraints before it in the native model.
                foreach (Constraint constraint in constraints.SortValuesIfDeterministicModeEnabled())
                {
                    ((ICanManipulateANativeSolver)this).AddConstraint(constraint);
                }
            }
        }

        /// <summary>
        /// Modifies the lower bound of a variable.
        /// </summary>
        /// <param name="name">The name of the variable which lower bound should be changed.</param>
        /// <param name="lowerbound">The new lower bound.</param>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="name" /> is <c>null</c>, empty, or consisting out of whitespaces only.</exception>
        /// <exception cref="System.InvalidOperationException">Thrown if the model is <c>null</c>.</exception>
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
                    // Only the native bound changes; the library Variable object is not touched
                    // here. A name never added through AddVariable throws KeyNotFoundException,
                    // and the finally block still runs Update.
                    _variablesInGurobi[name].Set(GRB.DoubleAttr.LB, lowerbound);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the type of a variable.
        /// </summary>
        /// <param name="name">The name of the variable which type should be changed.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="name" /> is <c>null</c>, empty, or consisting out of whitespaces only.</exception>
        /// <exception cref="System.InvalidOperationException">Thrown if the model is <c>null</c>.</exception>
        void ICanManipulateANativeSolver.ChangeVariableType(string name, Optimization.Enums.VariableType targetType)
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
                    char targetVarType;


                    // Continuous and Integer map directly. Any other target, Binary included, is
                    // decided from the variable's current native bounds.
                    if (targetType == Optimization.Enums.VariableType.Continuous)
                    {
                        targetVarType = GRB.CONTINUOUS;
                    }
                    else if (targetType == Optimization.Enums.VariableType.Integer)
                    {
                        targetVarType = GRB.INTEGER;
                    }
                    else
                    {
                        double lowerBound = _variablesInGurobi[name].Get(GRB.DoubleAttr.LB);
                        double upperBound = _variablesInGurobi[name].Get(GRB.DoubleAttr.UB);

                        // BINARY is chosen only when both bounds satisfy IsInRange(0, 1);
                        // otherwise the variable becomes general INTEGER with its bounds
                        // unchanged. Example: bounds 0 and 1 give BINARY, while bounds 0 and 5
                        // give INTEGER.
                        targetVarType = lowerBound.IsInRange(0, 1) && upperBound.IsInRange(0, 1) ? GRB.BINARY : GRB.INTEGER;
                    }

                    // An unknown name throws KeyNotFoundException from the map before any native
                    // attribute is changed.
                    _variablesInGurobi[name].Set(GRB.CharAttr.VType, targetVarType);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the upper bound of a variable.
        /// </summary>
        /// <param name="name">The name of the variable which upper bound should be changed.</param>
        /// <param name="upperbound">The new upper bound.</param>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="name" /> is <c>null</c>, empty, or consisting out of whitespaces only.</exception>
        /// <exception cref="System.InvalidOperationException">Thrown if the model is <c>null</c>.</exception>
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
                    // Same pattern as the lower bound: only the native UB changes, unknown names
                    // throw, and Update always runs.
                    _variablesInGurobi[name].Set(GRB.DoubleAttr.UB, upperbound);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes a constraint from the model
        /// </summary>
        /// <param name="name">The name of the constraint</param>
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
                // Delegates to the protected override, which takes the same lock again and removes
                // every row that belongs to the name.
                this.RemoveConstraint(name);
            }
        }

        /// <summary>
        /// Removes a constraint from the model
        /// </summary>
        /// <param name="name">The name of the constraint</param>
        protected override void RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException($"String \"{nameof(name)}\" must not be null, empty, or whitespace.", nameof(name));
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // Rows are matched by exact name: the bare name, name + "_UB" and name +
                    // "_LB". Example: removing "cap" deletes "cap", "cap_LB" and "cap_UB" but
                    // leaves "cap2_LB". A name that matches no row removes nothing and raises no
                    // error.
                    var nameUb = name + "_UB";
                    var nameLb = name + "_LB";

                    // remove both lower and upper bounds from model
                    foreach (var constraint in _grbModel.GetConstrs().Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                        .Where(a => a.internalname == name || a.internalname == nameUb || a.internalname == nameLb).Select(a => a.c))
                    {
                        // The rows are enumerated from the array that GetConstrs returned, and the
                        // removals take effect at the Update in finally.
                        _grbModel.Remove(constraint);
                    }
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes the current objective from the model.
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
                    // A constant zero objective replaces the current one, which leaves a pure
                    // feasibility problem; the objectives held by the library model are not
                    // changed here.
                    _grbModel.SetObjective(new GRBLinExpr(0.0));
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes a variable from the model
        /// </summary>
        /// <param name="name">The name of the variable</param>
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
                    // First throws InvalidOperationException when no native variable carries that
                    // name, before anything is removed; finding the variable scans every native
                    // variable.
                    GRBVar gvar = _grbModel.GetVars().First(x => x.Get(GRB.StringAttr.VarName) == name);
                    _grbModel.Remove(gvar);
                    // Removing the name from the map as well keeps _variablesInGurobi in step with
                    // the native model, so later results, starting values and bound changes no
                    // longer include it.
                    _variablesInGurobi.Remove(name);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds an SOS=1 or SOS=2 constraint to the model.
        /// </summary>
        /// <param name="variableWeights">Variable weights.</param>
        /// <param name="type">The type.</param>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="variableWeights" /> is <c>null</c>.</exception>
        /// <exception cref="System.InvalidOperationException">Thrown if the model is <c>null</c>.</exception>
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
                    // S1 maps to Gurobi type 1 and S2 to type 2. Any other SOSType returns early
                    // without adding a set, although the finally block still calls Update.
                    int sostype = -1;
                    if (type == SOSType.S1)
                    {
                        sostype = 1;
                    }
                    else if (type == SOSType.S2)
                    {
                        sostype = 2;
                    }
                    else
                    {
                        // Gurobi only supports sostype 1 and 2
                        return;
                    }

                    // Two parallel arrays are filled in the dictionary's enumeration order, so
                    // vars[i] and weights[i] belong to the same entry. Example: {x: 1, y: 2} gives
                    // vars [x, y] and weights [1, 2].
                    double[] weights = new double[variableWeights.Count];
                    GRBVar[] vars = new GRBVar[variableWeights.Count];

                    var i = 0;
                    foreach (var pair in variableWeights)
                    {
                        // The lookup by Variable.Name throws KeyNotFoundException if that variable
                        // was never added to the native model, and in that case no set is added.
                        vars[i] = _variablesInGurobi[pair.Key.Name];
                        weights[i] = pair.Value;
                        i++;
                    }

                    _grbModel.AddSOS(vars, weights, sostype);
                }
                finally
                {
                   _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Gets the model associated with this solver
        /// </summary>
        Model ICanManipulateANativeSolver.CurrentModel => this.CurrentModel;

        /// <summary>
        /// Disposes the Gurobi solver.
        /// </summary>
        /// <param name="freeManagedObjectsAlso">if set to <c>true</c> frees the managed objects also.</param>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            lock (_busyLock)
            {
                // Unregistering works from a local copy of _model and runs on both the explicit
                // and the finalizer path. A model that does not implement ICanRegisterSolvers is
                // skipped.
                var cached = _model;
                (cached as ICanRegisterSolvers)?.Unregister(this);

                // The native model and environment are disposed only when freeManagedObjectsAlso
                // is true; the unregistration above happens in either case.
                if (freeManagedObjectsAlso)
                {
                    if (_grbModel != null)
                    {
                        _grbModel.Dispose();
                    }

                    if (this._gurobiEnvironment != null)
                    {
                        this._gurobiEnvironment.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Adds the constraint.
        /// </summary>
        /// <param name="constraint">The constraint.</param>
        protected void AddConstraint(Constraint constraint)
        {
            // _ev must already exist, which BuildSolverModelAdapterSpecific ensures; the visitor
            // returns either a linear or a quadratic native expression.
            var expression = _ev.Visit(constraint.Expression);

            // The check compares the exact runtime type, so anything other than GRBLinExpr, a
            // GRBQuadExpr included, is rejected before any row is added.
            if (expression.GetType() != typeof(GRBLinExpr))
            {
                throw new ArgumentException("Quadratic expressions are not supported in constraints.");
            }

            GRBLinExpr linExpression = (GRBLinExpr)expression;

            // One range becomes up to two rows over the same expression. Example: bounds [2, 10]
            // on "cap" give "cap_LB": expr >= 2 and "cap_UB": expr <= 10. Bounds [-inf, 10] give
            // only "cap_UB", and equal bounds [3, 3] give both rows with right-hand side 3, which
            // together act as an equality.
            if (!double.IsNegativeInfinity(constraint.LowerBound))
            {
                // A lower bound of positive infinity is sent as GRB.INFINITY, the solver's own
                // infinity value, rather than the .NET double.
                _grbModel.AddConstr(linExpression, GRB.GREATER_EQUAL, double.IsPositiveInfinity(constraint.LowerBound) ? GRB.INFINITY : constraint.LowerBound, constraint.Name + "_LB");
            }

            if (!double.IsPositiveInfinity(constraint.UpperBound))
            {
                // In the same way, an upper bound of negative infinity is sent as -GRB.INFINITY.
                _grbModel.AddConstr(linExpression, GRB.LESS_EQUAL, double.IsNegativeInfinity(constraint.UpperBound) ? -GRB.INFINITY : constraint.UpperBound, constraint.Name + "_UB");
            }
        }

        /// <summary>
        /// Adds the objective.
        /// </summary>
        /// <param name="objective">The objective.</param>
        /// <exception cref="System.ArgumentNullException">Thrown when <paramref name="objective" /> is <c>null</c>.</exception>
        protected override void AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException(nameof(objective));
            }

            // The objective goes through the same visitor as constraints, but here both linear and
            // quadratic results are accepted.
            var expression = _ev.Visit(objective.Expression);

            GRBQuadExpr quadExpression;
            // A GRBLinExpr is widened to GRBQuadExpr by the library's implicit conversion, so the
            // code below handles a single type.
            if (Equals(expression.GetType(), typeof(GRBLinExpr)))
            {
                quadExpression = (GRBLinExpr)expression;
            }
            else
            {
                quadExpression = (GRBQuadExpr)expression;
            }

            // No model sense is set, so Gurobi's default of minimizing applies, and a maximization
            // is stored as the minimization of the negated expression. Example: maximize 3x with x
            // <= 4 is solved as minimize -3x, and SolveAdapterSpecific negates the optimum of -12
            // back to 12.
            if (objective.Sense == ObjectiveSense.Maximize)
            {
                _grbModel.SetObjective(quadExpression * -1.0);
            }
            else
            {
                _grbModel.SetObjective(quadExpression);
            }

            // Flushed here too, so the objective is in place before constraints, SOS sets or
            // settings are added during a build.
            _grbModel.Update();
        }

        /// <summary>
        /// Creates the native variable for one library variable and records it in
        /// _variablesInGurobi under the variable's name. Binary, Integer and Continuous map one to
        /// one, and any other type throws NotImplementedException.
        /// </summary>
        private void AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            // A name that is already mapped is skipped, so the first registration of a name wins
            // and its GRBVar stays in use.
            if (_variablesInGurobi.ContainsKey(variable.Name))
            {
                return;
            }

            var type = variable.Type;

            char targetVarType;

            switch (type)
            {
                case VariableType.Binary:
                    targetVarType = GRB.BINARY;
                    break;
                case VariableType.Integer:
                    targetVarType = GRB.INTEGER;
                    break;
                case VariableType.Continuous:
                    targetVarType = GRB.CONTINUOUS;
                    break;
                default:
                    throw new NotImplementedException("Found unkown variable type in GurobiSolver");
            }

            // The bounds are passed as stored on the variable. The objective coefficient is 0.0
            // because AddObjective later sets the entire objective at once. The new variable stays
            // queued until the next Update.
            GRBVar gvar = _grbModel.AddVar(variable.LowerBound, variable.UpperBound, 0.0, targetVarType, variable.Name);
            // Add cannot meet a duplicate key here, because the ContainsKey check above already
            // returned for known names.
            _variablesInGurobi.Add(variable.Name, gvar);
        }

        /// <summary>
        /// Builds the solver adapter specific.
        /// This is the method where subclasses can transform the model into the
        /// solver's model.
        /// </summary>
        /// <param name="prioLevel"> The priority level.</param>
        /// <exception cref="System.InvalidOperationException">Thrown if The Model is null</exception>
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

            // Any earlier native model is disposed and replaced, so each build starts from an
            // empty GRBModel; edits made to the old one through the manipulation members are not
            // carried over.
            _grbModel?.Dispose();
            // The new model is created from _gurobiEnvironment and starts from that environment's
            // parameters; SetConfigurationAdapterSpecific later changes them on the environment
            // returned by the model.
            _grbModel = new GRBModel(_gurobiEnvironment);
            this.ConfigureCallbacks();

            // The name map is rebuilt together with the model, because its GRBVar entries belong
            // to the model that was just disposed.
            _variablesInGurobi = new Dictionary<string, GRBVar>();

            // add variables
            foreach (var variable in _model.Variables)
            {
                this.AddVariable(variable);
            }
            // Flushes the queued variables before the visitor and the constraint rows refer to
            // them.
            _grbModel.Update();

            // The visitor is created only after the map is complete, so every variable name it
            // meets can be resolved to its GRBVar.
            _ev = new GRBExprVisitor(_variablesInGurobi);

            {
                // Only the objective for prioLevel is used. When
                // GetMergedObjectiveForPriorityLevel returns null, no objective is set and the
                // native model keeps its empty objective.
                var objective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);

                if (objective != null)
                {
                    this.AddObjective(objective);
                }

                // add constraints
                foreach (var constraint in _model.Constraints)
                {
                    // Each constraint adds its "_LB" and/or "_UB" rows. A quadratic constraint
                    // throws ArgumentException and stops the build, and the rows added before it
                    // stay queued.
                    this.AddConstraint(constraint);
                }
                _grbModel.Update();

                // add SOSs
                foreach (var sos in _model.SOS1Sets)
                {
                    // SOS1 sets are passed with type 1 here and SOS2 sets below with type 2. Each
                    // set maps variables to weights and is flattened into parallel arrays in
                    // enumeration order.
                    var sostype = 1;

                    double[] weights = new double[sos.Count];
                    GRBVar[] vars = new GRBVar[sos.Count];

                    var i = 0;
                    foreach (var pair in sos)
                    {
                        vars[i] = _variablesInGurobi[pair.Key.Name];
                        weights[i] = pair.Value;
                        i++;
                    }

                    _grbModel.AddSOS(vars, weights, sostype);
                }

                foreach (var sos in _model.SOS2Sets)
                {
                    var sostype = 2;

                    double[] weights = new double[sos.Count];
                    GRBVar[] vars = new GRBVar[sos.Count];

                    var i = 0;
                    foreach (var pair in sos)
                    {
                        vars[i] = _variablesInGurobi[pair.Key.Name];
                        weights[i] = pair.Value;
                        i++;
                    }

                    _grbModel.AddSOS(vars, weights, sostype);
                }
                // A single Update after all SOS sets, so the model is complete before branching
                // priorities, configuration or a solve use it.
                _grbModel.Update();
            }
        }

        /// <summary>
        /// Rebuilds the solver adapter specific.
        /// </summary>
        /// <param name="prioLevel"> The priority level.</param>
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
        }

        /// <summary>
        /// Sets the branching priority from the Variables in the model
        /// </summary>
        protected override void SetBranchingPriorityAdapterSpecific()
        {
            // Only variables with a BranchingPriority value are changed, and the others keep
            // Gurobi's default. Every such variable must be in the name map, or the indexer throws
            // KeyNotFoundException.
            foreach (Variable variable in _model.Variables)
            {
                if (variable.BranchingPriority.HasValue)
                {
                    _variablesInGurobi[variable.Name].Set(GRB.IntAttr.BranchPriority, variable.BranchingPriority.Value);
                }
            }

            this._grbModel.Update();
        }

        /// <summary>
        /// Sets the configuration
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            if (this.Configuration == null)
            {
                return;
            }

            // LogFile is applied only when it resolves to a non-blank full path; otherwise the
            // environment's current log setting is left as it is.
            var fullname = this.Configuration?.LogFile?.FullName;
            if (!string.IsNullOrWhiteSpace(fullname))
            {
                _grbModel.GetEnv().Set(GRB.StringParam.LogFile, this.Configuration.LogFile.FullName);
            }

            // A time limit of zero, within the IsAlmost tolerance, means no limit and is sent as
            // positive infinity. Any other value, such as 60, is passed unchanged as seconds.
            if (this.Configuration.TimeLimit.IsAlmost(0.0))
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, double.PositiveInfinity);
            }
            else
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, this.Configuration.TimeLimit);
            }
            // MIPGap and MIPGapAbs are written on every call, unlike the optional settings that
            // follow, so the configured values always replace what the environment held before.
            _grbModel.GetEnv().Set(GRB.DoubleParam.MIPGap, this.Configuration.MIPGap);
            _grbModel.GetEnv().Set(GRB.DoubleParam.MIPGapAbs, this.Configuration.MIPGapAbs);
            // The remaining optional parameters are applied last, each one only when it is
            // configured.
            this.SetRefManSolverConfiguration();
        }


        /// <summary>
        /// This method exports the model in a solver specific format
        /// </summary>
        /// <param name="filteredFileToWrite">The file to wrtite to.</param>
        protected override void ExportFileSolverSpecific(FileInfo filteredFileToWrite)
        {
            // Gurobi's Write chooses the output format from the extension of the given path, for
            // example .lp or .mps.
            _grbModel.Write(filteredFileToWrite.FullName);
        }

        /// <summary>
        /// Solver method
        /// </summary>
        /// <param name="prioLevel">The hierarchical objective priority level.</param>
        /// <param name="variableValues">Potential starting values for the given variables. Can result in invalid configuration if combined value violates contraints.</param>
        /// <returns>
        /// The solutions.
        /// </returns>
        protected override Solution SolveAdapterSpecific(
            int prioLevel = 0,
            IDictionary<Variable, double> variableValues = null)
        {
            // determine the point in time when building the model started
            DateTime modelBuildStart = DateTime.Now - ModelScope.Current.ModelBuildTime;

            // create callback method for logging
            var cb = new StatusInfoCallback(_variablesInGurobi.Values, this.Status);
            // The callback is given the native variables and the Status event, so progress during
            // Optimize reaches subscribers. A new callback is installed on every solve and
            // replaces the previous one.
            _grbModel.SetCallback(cb);

            // provide starting values if possible
            this.SetStartingValues(variableValues);
            // Flushes the Start attributes set just before, so they are part of the model that
            // Optimize sees.
            _grbModel.Update();

            // try to compute the exact set gurobi detects as not used in the model
            IEnumerable<string> variablesInModelAfterPresolve;
            List<string> variablesNotInModelAfterPresolve;
            if (ModelScope.Current.ComputeRemovedVariables)
            {
                try
                {
                    Console.WriteLine("Performing presolve of the model to compute set of removed variables...");
                    // Presolve returns a separate model, leaving _grbModel unchanged, and that
                    // model is disposed once the variable names have been compared.
                    var presolvedModel = _grbModel.Presolve();
                    variablesInModelAfterPresolve = presolvedModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName));
                    // The removed variables are the original names minus the names that survive
                    // presolve. Example: an original x, y, z and a presolved x, z give [y]. ToList
                    // forces the lazy query over the presolved model before that model is
                    // disposed.
                    variablesNotInModelAfterPresolve = _grbModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName)).Except(variablesInModelAfterPresolve).ToList();
                    _model.SetRemovedVariables(variablesNotInModelAfterPresolve);
                    presolvedModel.Dispose();
                }
                catch (GRBException)
                {
                    Console.WriteLine("Cannot compute set of removed variables. This occurs if the model is infeasible.");
                }
            }

            // solve the model
            Console.WriteLine("Optimizing the Model...");
            // Optimize runs with whatever parameters SetConfigurationAdapterSpecific and
            // SetStartingValues placed on the model, until Gurobi finishes, reaches a limit or
            // Abort terminates it.
            _grbModel.Optimize();

            // determine elapsed time since building the model started
            TimeSpan solvingTime = DateTime.Now - modelBuildStart;

            // print solution status
            var solutionStatus = (SolverStatus)_grbModel.Get(GRB.IntAttr.Status);

            SolutionStatus grbSolutionStatus;
            ModelStatus grbModelStatus;
            // Infeasible, unbounded and infeasible-or-unbounded give no values. Optimal maps
            // directly. Every limit, interruption or other code goes to
            // GetInterruptedSolutionStatus, which checks whether a solution value can be read.
            switch (solutionStatus)
            {
                case SolverStatus.InfOrUnbd:
                    grbSolutionStatus = SolutionStatus.NoSolutionValues;
                    grbModelStatus = ModelStatus.InfOrUnbd;
                    break;
                case SolverStatus.Infeasible:
                    grbSolutionStatus = SolutionStatus.NoSolutionValues;
                    grbModelStatus = ModelStatus.Infeasible;
                    break;
                case SolverStatus.Unbounded:
                    grbSolutionStatus = SolutionStatus.NoSolutionValues;
                    grbModelStatus = ModelStatus.Unbounded;
                    break;
                case SolverStatus.Optimal:
                    grbSolutionStatus = SolutionStatus.Optimal;
                    grbModelStatus = ModelStatus.Feasible;
                    break;
                case SolverStatus.TimeLimit:
                    grbSolutionStatus = GetInterruptedSolutionStatus(out grbModelStatus);
                    break;
                case SolverStatus.NodeLimit:
                    grbSolutionStatus = GetInterruptedSolutionStatus(out grbModelStatus);
                    break;
                case SolverStatus.IterationLimit:
                    grbSolutionStatus = GetInterruptedSolutionStatus(out grbModelStatus);
                    break;
                case SolverStatus.Interrupted:
                    grbSolutionStatus = GetInterruptedSolutionStatus(out grbModelStatus);
                    break;
                default:
                    // Any other status code, such as a solution limit, may also leave solutions, so
                    // it is tested the same way.
                    grbSolutionStatus = GetInterruptedSolutionStatus(out grbModelStatus);
                    break;
            }

            Dictionary<string, double> objectiveValues = null;
            Dictionary<string, double> variableValuesX = null;
            Dictionary<string, double> dualValues = null;

            // Objective values, variable values and duals are read only when a solution exists, so
            // all three stay null in the Solution when the status is NoSolutionValues.
            if (grbSolutionStatus != SolutionStatus.NoSolutionValues)
            {
                // The objective is fetched again for its name and sense; ObjVal refers to the
                // stored minimization, so a maximization is negated back.
                var objective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                if (objective != null)
                {
                    objectiveValues = new Dictionary<string, double>
                                        {
                                            {
                                                objective.Name,
                                                objective.Sense == ObjectiveSense.Maximize
                                                    ? _grbModel.Get(
                                                    GRB.DoubleAttr
                                                    .ObjVal) * -1
                                                    : _grbModel
                                                    .Get(
                                                    GRB.DoubleAttr
                                                    .ObjVal)
                                            }
                                        };
                }

                // X is read for every mapped variable and keyed by the library variable name.
                variableValuesX = _variablesInGurobi.ToDictionary(
                    pair => pair.Key,
                    pair => pair.Value.Get(GRB.DoubleAttr.X));

                // Duals are computed only on request, since for a MIP GetDualValues optimizes an
                // extra fixed model.
                if (this.Configuration != null && this.Configuration.CalculateDuals)
                {
                   this.GetDualValues(out dualValues);
                }
            }

            ConflictingSet conflictingSet = null;
            // An IIS is computed only on request, and only for an infeasible or
            // infeasible-or-unbounded status. ComputeIIS returns null when it fails, so
            // conflictingSet may still be null.
            if (this.Configuration != null && this.Configuration.ComputeIIS)
            {
                if (grbModelStatus == ModelStatus.InfOrUnbd || grbModelStatus == ModelStatus.Infeasible)
                {
                    conflictingSet = ComputeIIS();
                }
            }

            // builderTime receives solvingTime, which is measured from the reconstructed build
            // start, so it covers model building, the optional presolve and optimization. Example:
            // a 2 s build followed by 5 s of solving gives about 7 s. nodeCount is passed as 0.
            Solution solution = new Solution(
                model: _model,
                builderTime: solvingTime,
                modelStatus: grbModelStatus,
                solutionStatus: grbSolutionStatus,
                variableValues: variableValuesX,
                dualValues: dualValues,
                objectiveValues: objectiveValues,
                conflictingSet: conflictingSet,
                nodeCount: 0);

            try
            {
                // ObjBound cannot be read for every status or problem type. When reading it fails,
                // BestBound is left unset.
                // A maximization is solved negated, so its bound is negated back like ObjVal.
                var boundObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                var bound = _grbModel.Get(GRB.DoubleAttr.ObjBound);
                // Example: when maximizing, a native ObjBound of -12.5 is stored as a BestBound of
                // 12.5; with no objective, the bound is kept as read.
                solution.BestBound = boundObjective != null && boundObjective.Sense == ObjectiveSense.Maximize ? bound * -1 : bound;
            }
            catch
            {
                // ignored
            }

            return solution;
        }

        /// <summary>
        /// Solver method to resolve a model with possibility to adjust the starting values from the previous solving process
        /// </summary>
        /// <param name="prioLevel">The hierarchical objective priority level.</param>
        /// <param name="variableValues">Potential starting values for the given variables. Can result in invalid configuration if combined value violates contraints.</param>
        /// <returns>
        /// The solutions.
        /// </returns>
        protected override Solution ResolveAdapterSpecific(
            int prioLevel = 0,
            IDictionary<Variable, double> variableValues = null)
        {
            // Reuses the native model as it stands, including edits made through the manipulation
            // members; nothing is rebuilt, and only the new starting values are applied before
            // optimizing again.
            return this.SolveAdapterSpecific(prioLevel, variableValues);
        }


        /// <summary>
        /// Computes an irreducible inconsistent subsystem of constraints induced by equality constraints.
        /// </summary>
        /// <returns>The irreducible inconsistent subsystem of constraints induced by equality constraints.</returns>
        private ConflictingSet ComputeIIS()
        {
            try
            {
                // Gurobi marks the members of the irreducible inconsistent subsystem with the
                // IISConstr, IISLB and IISUB attributes, which the queries below read back.
                _grbModel.ComputeIIS();

                // Rows are mapped back to library constraints by stripping the suffix, so "cap_LB"
                // becomes "cap". Rows whose name ends in neither suffix are not reported.
                var conflictingLowerBoundConstraints = _grbModel.GetConstrs()
                    .Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                    .Where(a => a.internalname.EndsWith("_LB") && a.c.Get(GRB.IntAttr.IISConstr) == 1)
                    .Select(a => _model.GetConstraint(a.internalname.Substring(0, a.internalname.Length - "_LB".Length)))
                    .SortValuesIfDeterministicModeEnabled().ToList();

                var conflictingUpperBoundConstraints = _grbModel.GetConstrs()
                    .Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                    .Where(a => a.internalname.EndsWith("_UB") && a.c.Get(GRB.IntAttr.IISConstr) == 1)
                    .Select(a => _model.GetConstraint(a.internalname.Substring(0, a.internalname.Length - "_UB".Length)))
                    .SortValuesIfDeterministicModeEnabled().ToList();

                // Variable bounds in the subsystem are reported as library variables looked up by
                // their native names, with lower and upper bounds kept in separate lists.
                var conflictingLowerBounds = _grbModel.GetVars()
                    .Where(v => v.Get(GRB.IntAttr.IISLB) == 1)
                    .Select(v => _model.GetVariable(v.Get(GRB.StringAttr.VarName)))
                    .SortValuesIfDeterministicModeEnabled().ToList();

                var conflictingUpperBounds =
                    _grbModel.GetVars()
                        .Where(v => v.Get(GRB.IntAttr.IISUB) == 1).Select(
                            v => _model.GetVariable(v.Get(GRB.StringAttr.VarName)))
                            .SortValuesIfDeterministicModeEnabled().ToList();

                // The arguments are in this order: upper bounds, lower bounds, lower-bound
                // constraints, upper-bound constraints, and null as the last argument.
                return new ConflictingSet(
                    conflictingUpperBounds,
                    conflictingLowerBounds,
                    conflictingLowerBoundConstraints,
                    conflictingUpperBoundConstraints,
                    null);
            }
            catch (GRBException)
            {
                // ignored
            }

            // Reached only after a GRBException, so callers get null rather than a partial set.
            return null;
        }

        /// <summary>
        /// Configures the callbacks of the native solver.
        /// </summary>
        private void ConfigureCallbacks()
        {
        }

        /// <summary>
        /// Gets the dual values.
        /// </summary>
        /// <param name="dualValues">The dual values.</param>
        private void GetDualValues(out Dictionary<string, double> dualValues)
        {
            // The keys are native row names, so they carry the "_LB" or "_UB" suffix rather than
            // the library constraint name.
            dualValues = new Dictionary<string, double>();
            // For a pure LP, the duals (Pi) of the solved model are read directly for every row.
            if (_grbModel.Get(GRB.IntAttr.IsMIP) == 0)
            {
                foreach (var constr in _grbModel.GetConstrs())
                {
                    dualValues.Add(constr.Get(GRB.StringAttr.ConstrName), constr.Get(GRB.DoubleAttr.Pi));
                }
                return;
            }
           
             // A MIP has no duals of its own. When at least one variable is continuous, FixedModel
             // gives a continuous model with the integer variables fixed at their solution values,
             // and its duals are used. A MIP with only integer and binary variables returns an
             // empty dictionary.
             if (this._model.Variables.Any(v => v.Type == VariableType.Continuous))
            {
                GRBModel dual = _grbModel.FixedModel();
                // Presolve is switched off on the fixed model's environment, which does not change
                // the main model's setting.
                dual.GetEnv().Set(GRB.IntParam.Presolve, 0);
                dual.Optimize();

                foreach (var constr in dual.GetConstrs())
                {
                    try
                    {
                        // A row whose Pi cannot be read is skipped, so one failure does not stop
                        // the rest of the collection.
                        dualValues.Add(constr.Get(GRB.StringAttr.ConstrName), constr.Get(GRB.DoubleAttr.Pi));
                    }
                    catch (GRBException)
                    {
                        // ignored
                    }
                }

                // The fixed model is disposed only after its duals have been copied into the
                // dictionary.
                dual.Dispose();
             }
        }


        /// <summary>
        /// Gets the solution status in case the solver was interrupted by some sort of limit.
        /// </summary>
        /// <param name="modelStatus">The model status.</param>
        /// <returns>The solution status.</returns>
        private SolutionStatus GetInterruptedSolutionStatus(out ModelStatus modelStatus)
        {
            KeyValuePair<string, GRBVar> firstVar;
            SolutionStatus solutionStatus;

            try
            {
                // Reading X on the first mapped variable serves as a probe, because Gurobi allows
                // it only when a solution is stored. With no variables at all, First throws as
                // well, so an empty model that stopped at a limit reports NoSolutionValues and
                // Unknown.
                firstVar = _variablesInGurobi.First();
                firstVar.Value.Get(GRB.DoubleAttr.X);

                solutionStatus = SolutionStatus.Feasible;
                modelStatus = ModelStatus.Feasible;
            }
            catch (Exception)
            {
                // case where X could not be retrieved, e.g. when there are no feasible solutions
                solutionStatus = SolutionStatus.NoSolutionValues;
                modelStatus = ModelStatus.Unknown;
            }

            return solutionStatus;
        }

        /// <summary>
        /// Provides starting values for the given variables.
        /// </summary>
        /// <param name="variableValues">The potential starting values.</param>
        private void SetStartingValues(IDictionary<Variable, double> variableValues)
        {
            // null means no starting values, and an empty dictionary changes nothing either.
            if (variableValues == null)
            {
                return;
            }

            foreach (var kvp in variableValues)
            {
                try
                {
                    // Failures are swallowed for each entry, so an unknown variable name or a
                    // rejected value skips only that one variable.
                    _variablesInGurobi[kvp.Key.Name].Set(GRB.DoubleAttr.Start, kvp.Value);
                }
                catch
                {
                    // ignored
                }
            }
        }

        /// <summary>
        /// This method sets the new solver configurationsettings
        /// </summary>
        private void SetRefManSolverConfiguration()
        {
            // Every setting below follows one rule: a nullable value is written only when it has a
            // value, and a reference-type value only when it is not null. Anything left unset
            // keeps what the environment already holds, including values from an earlier call on
            // the same model.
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
                // Boolean settings are written as the integers 1 and 0 that Gurobi's integer
                // parameters take.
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

            if (this.Configuration.ConcurrentMIPJobs.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.ConcurrentMIPJobs, this.Configuration.ConcurrentMIPJobs.Value);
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

            // String parameters such as NodefileDir are passed through unchanged whenever they are
            // not null, so an empty string is still written.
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

            // This is the same parameter that GetSubOptimalSolution sets, so that method's call
            // replaces a configured value.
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

            if (this.Configuration.ServerPassword != null)
            {
                _grbModel.GetEnv().Set(GRB.StringParam.ServerPassword, this.Configuration.ServerPassword);
            }

            if (this.Configuration.ServerPool != null)
            {
                _grbModel.GetEnv().Set(GRB.StringParam.ServerPool, this.Configuration.ServerPool);
            }

            if (this.Configuration.AggFill.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.AggFill, this.Configuration.AggFill.Value);
            }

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

            if (this.Configuration.NonBlocking.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.NonBlocking, this.Configuration.NonBlocking.Value ? 1 : 0);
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

            if (this.Configuration.Threads.HasValue)
            {
                // Threads is written last, and like the others it goes to the environment returned
                // by the current native model.
                _grbModel.GetEnv().Set(GRB.IntParam.Threads, this.Configuration.Threads.Value);
            }
        }
    }
}
