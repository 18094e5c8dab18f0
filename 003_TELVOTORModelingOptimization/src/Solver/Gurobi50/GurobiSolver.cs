/*
 * Adapts the library's abstract optimization model to the Gurobi .NET API.
 * BuildSolverModelAdapterSpecific copies variables, the merged objective for a priority level,
 * constraints and SOS sets into a fresh native GRBModel created on the environment made in the
 * constructor. SetConfigurationAdapterSpecific then writes settings into that model's environment,
 * and SolveAdapterSpecific optimizes, maps the native status and reads values, duals and
 * optionally an IIS into a Solution. _variablesInGurobi maps variable names to native variables
 * and is shared by building, incremental edits, solving and IIS mapping. Each constraint becomes
 * up to two native rows named with _LB and _UB suffixes, and the edit, removal, dual and IIS code
 * all rely on that naming.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi50
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using Optimization.Configuration;
    using Optimization.Enums;
    using Optimization.Interfaces;
    using Optimization.Solver.Gurobi;
    using Optimization.Solver.Interfaces;

    using Gurobi = global::Gurobi;

    /// <summary>
    /// Relies on the Gurobi Solver
    /// </summary>
    [Solver(SolverName = "Gurobi", Version = "5.0", SolverConfiguration = typeof(GurobiSolverConfiguration))]
    public class GurobiSolver : GenericSolverBase<GurobiSolverConfiguration>, ICanManipulateANativeSolver
    {
        #region Fields

        /// <summary>
        /// The gurobi environment
        /// </summary>
        private Gurobi.GRBEnv _gurobiEnvironment;

        #endregion

        #region Fields

        /// <summary>
        /// The Gurobi-internal model
        /// </summary>
        private Gurobi.GRBModel _grbModel;

        /// <summary>
        /// To translate our expression in Gurobi expressions later
        /// </summary>
        private GRBExprVisitor _ev;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        ///   Initializes a new instance of the <see cref="GurobiSolver" /> class.
        /// </summary>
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
            // The ISV name and the application name must both be set to use the ISV constructor;
            // if either is null, the default environment is created instead. The environment lives
            // as long as the solver instance, and every native model built later is created on it.
            if (this.Configuration.IsvName != null && this.Configuration.ApplicationName != null)
            {
                this._gurobiEnvironment = new Gurobi.GRBEnv(null, this.Configuration.IsvName, this.Configuration.ApplicationName, string.Empty);
            }
            else
            {
                this._gurobiEnvironment = new Gurobi.GRBEnv();
            }
        }

        /// <summary>
        /// Finalises an instance of the <see cref="GurobiSolver" /> class.
        /// </summary>
        ~GurobiSolver()
        {
            // A finalizer must not let exceptions escape, so any failure while releasing native
            // objects is swallowed. It passes true, so the native model and the environment are
            // disposed here as well.
            try
            {
                this.Dispose(true);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        #endregion

        #region Public Events

        /// <summary>
        /// An event to listen to status updates of the GurobiSolver
        /// </summary>
        public event System.Action<StatusInfo> Status;

        #endregion

        #region Public Methods and Operators

        /// <summary>
        ///   Abort the Solve Process
        /// </summary>
        public override void Abort()
        {
            // Terminate asks a running Optimize to stop early. The solve then ends with a status
            // that SolveAdapterSpecific passes to GetInterruptedSolutionStatus. Before the first
            // build there is no native model, and the call does nothing.
            this._grbModel?.Terminate();
        }

        /// <summary>
        /// Changes an existing named <see cref="Constraint"/> (must not rely on a native not/or/imply-constraint)
        /// </summary>
        /// <param name="name">
        /// The internal name of the constraint to change
        /// </param>
        /// <param name="lowerbound">
        /// The new lower bound of the constraint to change
        /// </param>
        public void ChangeConstraintLowerBound(string name, double lowerbound)
        {
            // Only the lower-bound row is touched. AddConstraint stores a finite lower bound as
            // its own greater-or-equal row named with the suffix _LB, whose right-hand side is the
            // bound. For a constraint named cap, the row cap_LB gets lowerbound as its new
            // right-hand side.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }

            // The guard checks the abstract model, but the lookup below uses the native model, so
            // both are expected to exist, which holds after a build.
            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // Single throws if no row, or more than one row, carries the name. This
                    // happens, for example, when the constraint had a negative infinite lower
                    // bound, so no _LB row was ever created. Every native row name is read on each
                    // call, so the cost grows with the number of constraints.
                    var onlyConstr = this._grbModel.GetConstrs().Select(c => new { c, internalname = c.Get(Gurobi.GRB.StringAttr.ConstrName) })
                        .Where(a => a.internalname.Equals(name + "_LB")).Select(a => a.c).Single();
                    onlyConstr.Set(Gurobi.GRB.DoubleAttr.RHS, lowerbound);
                }
                finally
                {
                    // Update runs in finally, so pending native changes are applied even when the
                    // lookup throws.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes an existing named <see cref="Constraint"/> (must not rely on a native not/or/imply-constraint)
        /// </summary>
        /// <param name="name">
        /// The internal name of the constraint to change
        /// </param>
        /// <param name="upperbound">
        /// The new upper bound of the constraint to change
        /// </param>
        public void ChangeConstraintUpperBound(string name, double upperbound)
        {
            // Counterpart of ChangeConstraintLowerBound for the _UB row, which holds the upper
            // bound as the right-hand side of a less-or-equal row.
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
                    // Single throws when the constraint has no _UB row, which is the case when its
                    // upper bound was positive infinity at the time AddConstraint ran.
                    var onlyConstr = this._grbModel.GetConstrs().Select(c => new { c, internalname = c.Get(Gurobi.GRB.StringAttr.ConstrName) })
                        .Where(a => a.internalname.Equals(name + "_UB")).Select(a => a.c).Single();
                    onlyConstr.Set(Gurobi.GRB.DoubleAttr.RHS, upperbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Forgets the last model to solve but not the solver configuration.
        /// </summary>
        public override void ClearLastModel()
        {
            // Holding _busyLock keeps this from running while a build or an incremental edit is
            // using the native model.
            lock (this._busyLock)
            {
                this._model = null;
                // The native model, if one was built, is disposed before the reference is dropped.
                this._grbModel?.Dispose();
                this._grbModel = null;

                // A fresh empty map is needed because the old GRBVar entries belong to the
                // disposed native model and must not be used by a later build or edit.
                this._variablesInGurobi = new Dictionary<string, Gurobi.GRBVar>();
                // Clearing the cached merged objectives makes the next build derive them again
                // from whatever model is set next.
                this.CachedMergedObjectives = null;

                GC.Collect();
            }
        }

        /// <summary>
        ///   Frees unmanaged memory used by the Gurobi library
        /// </summary>
        protected override void DisposeCustom()
        {
            // Disposes the native model and the environment, then suppresses the finalizer so that
            // Dispose does not run a second time from the finalizer.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Gets the variable values of the n-th solution found by the solver.
        /// </summary>
        /// <param name="n">
        /// The number of the solution to query.
        /// </param>
        /// <returns>
        /// The variable values of the requested solution.
        /// </returns>
        public Dictionary<string, double> GetSubOptimalSolution(int n)
        {
            // n is zero-based. With SolCount 3, n may be 0, 1 or 2, and n = 3 throws
            // ArgumentException.
            var solutionCount = this._grbModel.Get(Gurobi.GRB.IntAttr.SolCount);
            if (solutionCount <= n)
            {
                throw new ArgumentException("There are only " + solutionCount + " solutions. Can't query solution with number " + n);
            }

            // SolutionNumber is set on the native model's environment and selects which stored
            // solution the Xn attribute reads. The setting stays in place after this call returns.
            this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.SolutionNumber, n);
            // Values are returned for every variable in _variablesInGurobi, keyed by name, the
            // same way the main solution is read in SolveAdapterSpecific.
            return this._variablesInGurobi.ToDictionary(pair => pair.Key, pair => pair.Value.Get(Gurobi.GRB.DoubleAttr.Xn));
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds a constraint to the solver. 
        /// </summary>
        /// <param name="constraint">
        ///   The constraint.
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///   Thrown if the constraint is a null reference.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        ///   Thrown if the model is null.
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

            // The protected AddConstraint uses _ev, which is only created in
            // BuildSolverModelAdapterSpecific, so the model must have been built first. The new
            // rows are named after the constraint with _LB and _UB suffixes, like those from a
            // full build.
            lock (this._busyLock)
            {
                try
                {
                    this.AddConstraint(constraint);
                }
                finally
                {
                    // Update runs even on failure, so a lower-bound row that was added before an
                    // exception still gets integrated.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds an objective to the solver. 
        /// </summary>
        /// <param name="objective">
        ///   The objective.
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///   Thrown if the objective is a null reference.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        ///   Thrown if the model is null.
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
                    // The protected AddObjective replaces any current objective rather than adding
                    // to it, and it negates the expression for a maximization.
                    this.AddObjective(objective);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds a variable to the solver. 
        /// </summary>
        /// <param name="variable">
        ///   The variable.
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///   Thrown if the variable is a null reference.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        ///   Thrown if the model is null.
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
                    // A variable whose name is already in _variablesInGurobi is skipped without
                    // any change, so adding the same name twice has no effect.
                    this.AddVariable(variable);
                }
                finally
                {
                    // Update integrates the new column, so later expressions and constraints can
                    // refer to it in the native model.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        ///   Manipulate The Solver
        /// </summary>
        /// <param name="variables">
        ///   The variable.
        /// </param>
        void ICanManipulateANativeSolver.AddVariables(IEnumerable<Variable> variables)
        {
            lock (this._busyLock)
            {
                Console.WriteLine("TODO: Support Batch-Adding in Gurobi 5.0");
                // Each variable goes through the single-item method, so the native model is
                // updated once per variable. C# locks are re-entrant, so taking _busyLock again
                // inside that call does not block. In deterministic mode the input is sorted
                // first, which makes the native column order reproducible.
                foreach (var variable in variables.SortValuesIfDeterministicModeEnabled())
                {
                    ((ICanManipulateANativeSolver)this).AddVariable(variable);
                }
            }
        }

        /// <summary>
        /// Manipulate The Solver
        /// </summary>
        /// <param name="constraints">
        /// The constraints.
        /// </param>
        void ICanManipulateANativeSolver.AddConstraints(IEnumerable<Constraint> constraints)
        {
            lock (this._busyLock)
            {
                Console.WriteLine("TODO: Support Batch-Adding in Gurobi 5.0");
                // Same per-item path as AddVariables. Each constraint is translated, added as its
                // _LB and _UB rows and followed by its own Update.
                foreach (var constraint in constraints.SortValuesIfDeterministicModeEnabled())
                {
                    ((ICanManipulateANativeSolver)this).AddConstraint(constraint);
                }
            }
        }

        /// <summary>
        /// Changes an existing <see cref="Variable"/>
        /// </summary>
        /// <param name="name">
        /// The internal name of the variable to change.
        /// </param>
        /// <param name="lowerbound">
        /// The new lower bound of the variable to change
        /// </param>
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
                    // added. Only the native bound changes; the abstract model is not touched.
                    this._variablesInGurobi[name].Set(Gurobi.GRB.DoubleAttr.LB, lowerbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes an existing <see cref="Variable"/>
        /// </summary>
        /// <param name="name">
        /// The internal name of the variable to change.
        /// </param>
        /// <param name="targetType">
        /// The new type of the variable to change.
        /// </param>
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
                    char c;
                    // Continuous and Integer map directly. Any other target type is treated as
                    // binary, but only if both current bounds pass IsInRange(0, 1); otherwise the
                    // variable becomes integer so that its wider bounds remain meaningful. For
                    // example, bounds 0 and 1 give BINARY, while bounds 0 and 5 give INTEGER.
                    if (targetType == VariableType.Continuous)
                    {
                        c = Gurobi.GRB.CONTINUOUS;
                    }
                    else if (targetType == VariableType.Integer)
                    {
                        c = Gurobi.GRB.INTEGER;
                    }
                    else
                    {
                        if (this._variablesInGurobi[name].Get(Gurobi.GRB.DoubleAttr.LB).IsInRange(0, 1)
                            && this._variablesInGurobi[name].Get(Gurobi.GRB.DoubleAttr.UB).IsInRange(0, 1))
                        {
                            c = Gurobi.GRB.BINARY;
                        }
                        else
                        {
                            c = Gurobi.GRB.INTEGER;
                        }
                    }

                    // The bounds stay as they are; only the native type changes.
                    this._variablesInGurobi[name].Set(Gurobi.GRB.CharAttr.VType, c);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes an existing <see cref="Variable"/>
        /// </summary>
        /// <param name="name">
        /// The internal name of the variable to change.
        /// </param>
        /// <param name="upperbound">
        /// The new upper bound of the variable to change
        /// </param>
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
                    // As with the lower bound, an unknown name throws KeyNotFoundException before
                    // anything is changed.
                    this._variablesInGurobi[name].Set(Gurobi.GRB.DoubleAttr.UB, upperbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes an existing <see cref="Constraint"/> (must not rely on a native not/or/imply constraint)
        /// </summary>
        /// <param name="name">
        /// The internal name of the constraint to remove
        /// </param>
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
                // The protected overload takes _busyLock again. The lock is re-entrant, so this
                // nested acquisition by the same thread proceeds.
                this.RemoveConstraint(name);
            }
        }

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
                    // All three names are matched, so both rows made by AddConstraint and any row
                    // carrying the plain name are removed. For name cap, the rows cap, cap_LB and
                    // cap_UB go. A name with no matching row removes nothing and does not throw.
                    var nameUB = name + "_UB";
                    var nameLB = name + "_LB";

                    foreach (
                        var constr in
                            this._grbModel.GetConstrs()
                                .Select(c => new { c, internalname = c.Get(Gurobi.GRB.StringAttr.ConstrName) })
                                .Where(
                                    a =>
                                    a.internalname == name || a.internalname == nameUB
                                    || a.internalname == nameLB).Select(a => a.c))
                    {
                        // The sequence is built over the array that GetConstrs returned before the
                        // loop, so removing rows during iteration does not disturb the
                        // enumeration.
                        this._grbModel.Remove(constr);
                    }
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes the objective (either maximize or minimize) of an existing <see cref="Model"/>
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
                    // A constant zero linear expression replaces the objective, which leaves a
                    // pure feasibility problem. Variables keep their columns and bounds.
                    this._grbModel.SetObjective(new Gurobi.GRBLinExpr(0));
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes an existing <see cref="Variable"/> and its associated <see cref="Constraint"/>s (must not rely on a native not/or/imply constraint)
        /// </summary>
        /// <param name="name">
        /// The internal name of the variable to remove
        /// </param>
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
                    // First throws InvalidOperationException when no native variable has the name.
                    // The variable is removed from both the native model and _variablesInGurobi,
                    // so later value reads and solutions no longer include it.
                    var variable = this._grbModel.GetVars().First(x => x.Get(Gurobi.GRB.StringAttr.VarName) == name);
                    this._grbModel.Remove(variable);
                    this._variablesInGurobi.Remove(name);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        void ICanManipulateANativeSolver.AddSOS(Dictionary<Variable, double> variableWeights, SOSType type)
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
                    // Only S1 and S2 map to native SOS types 1 and 2. Any other type returns
                    // without adding anything, but the finally block still calls Update.
                    int gurobisostype = -1;
                    if (type == SOSType.S1)
                    {
                        gurobisostype = 1;
                    }
                    else if (type == SOSType.S2)
                    {
                        gurobisostype = 2;
                    }
                    else
                    {
                        return;
                    }

                    // Weights are copied in the dictionary's enumeration order, and each native
                    // variable is paired with its weight by index. A variable missing from
                    // _variablesInGurobi makes the indexer throw before AddSOS is reached.
                    var weights = new double[variableWeights.Count];
                    var variables = new Gurobi.GRBVar[variableWeights.Count];
                    var i = 0;
                    foreach (var pair in variableWeights)
                    {
                        variables[i] = this._variablesInGurobi[pair.Key.Name];
                        weights[i] = pair.Value;
                        i++;
                    }
                    
                    this._grbModel.AddSOS(variables, weights, gurobisostype);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Frees unmanaged memory used by the Gurobi library
        /// </summary>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            // Unregistering first detaches this solver from the abstract model. Only when
            // freeManagedObjectsAlso is true are the native model and then the environment it was
            // created on disposed.
            lock (this._busyLock)
            {
                ((ICanRegisterSolvers)this._model)?.Unregister(this);

                if (freeManagedObjectsAlso)
                {
                    this._grbModel?.Dispose();
                    this._gurobiEnvironment?.Dispose();
                }
            }
        }

        /// <summary>
        /// Add constraint of the model to the GurobiModel
        /// </summary>
        protected void AddConstraint(Constraint constraint)
        {
            // The visitor translates the abstract expression into a native GRBLinExpr or
            // GRBQuadExpr, using the native variables whose map it was given at build time.
            var expr = this._ev.Visit(constraint.Expression);

            // The type comparison is exact, so anything other than a linear expression, such as a
            // quadratic one, is rejected before any row is added.
            if (expr.GetType() != typeof(Gurobi.GRBLinExpr))
            {
                throw new ArgumentException("Quadratic expressions are not supported in constraints.");
            }

            // Check for Gurobi's "dummy"-variables (Infinity)
            // LowerBound:
            var lhs = (Gurobi.GRBLinExpr)expr;

            // Each non-open side becomes its own row, so a two-sided constraint yields two rows
            // and a one-sided constraint yields one. A negative infinite lower bound adds no _LB
            // row, and a positive infinite one is written as 1E100. For example, LowerBound 2 with
            // UpperBound positive infinity on constraint c adds only c_LB, meaning lhs >= 2.
            if (!double.IsNegativeInfinity(constraint.LowerBound))
            {
                this._grbModel.AddConstr(lhs, Gurobi.GRB.GREATER_EQUAL, double.IsPositiveInfinity(constraint.LowerBound) ? 1E100 : constraint.LowerBound, $"{constraint.Name}_LB");
            }

            // A positive infinite upper bound adds no _UB row, and a negative infinite one is
            // written as -1E100. Both rows share the same lhs expression.
            if (!double.IsPositiveInfinity(constraint.UpperBound))
            {
                this._grbModel.AddConstr(lhs, Gurobi.GRB.LESS_EQUAL, double.IsNegativeInfinity(constraint.UpperBound) ? -1E100 : constraint.UpperBound, $"{constraint.Name}_UB");
            }
        }

        protected override void AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException("objective");
            }

            // A linear result is widened to GRBQuadExpr, so a single SetObjective call handles
            // both kinds of expression.
            var expr = this._ev.Visit(objective.Expression);
            Gurobi.GRBQuadExpr lhs;

            if (Equals(expr.GetType(), typeof(Gurobi.GRBLinExpr)))
            {
                lhs = (Gurobi.GRBLinExpr)expr;
            }
            else
            {
                lhs = (Gurobi.GRBQuadExpr)expr;
            }

            // A maximization is stored as the minimization of the negated expression, and
            // SolveAdapterSpecific negates ObjVal and ObjBound back. For max 3x with x at most 2,
            // the native model minimizes -3x, ObjVal is -6, and 6 is reported.
            if (objective.Sense == ObjectiveSense.Maximize)
            {
                this._grbModel.SetObjective(lhs * -1);
            }
            else
            {
                this._grbModel.SetObjective(lhs);
            }

            // Update integrates the objective immediately, because this method is also reached
            // through the incremental AddObjective path.
            this._grbModel.Update();
        }

        /// <summary>
        /// Creates gurobivariable for the given specification
        /// </summary>
        private void AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }
            Gurobi.GRBVar var;
            // Names are the identity of a variable here. A name that is already present is
            // skipped, which also keeps the Add call below from throwing on duplicates.
            if (this._variablesInGurobi.ContainsKey(variable.Name))
            {
                return;
            }

            var type = variable.Type;
            char vtype;
            switch (type)
            {
                case VariableType.Binary:
                    vtype = Gurobi.GRB.BINARY;
                    break;
                case VariableType.Integer:
                    vtype = Gurobi.GRB.INTEGER;
                    break;
                case VariableType.Continuous:
                    vtype = Gurobi.GRB.CONTINUOUS;
                    break;
                default:
                    throw new NotImplementedException("Found unkown variable type in GurobiSolver");
            }

            // The objective coefficient is 0 because the objective is set separately as a whole
            // expression in AddObjective. The name given here is what RemoveVariable, the presolve
            // step and the IIS code read back as VarName.
            var = this._grbModel.AddVar(variable.LowerBound, variable.UpperBound, 0.0, vtype, variable.Name);

            this._variablesInGurobi.Add(variable.Name, var);
        }

        /// <summary>
        /// Builds the abstract model
        /// </summary>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // Order matters in this build. Variables come first, followed by Update so they can
            // appear in expressions. The visitor is then created over the filled map, and only
            // after that come the objective, the constraints and the SOS sets, all of which
            // reference native variables.
            if (this._model == null)
            {
                throw new InvalidOperationException("Model is null!");
            }

            ((ICanRegisterSolvers)this._model)?.Unregister(this);
            ((ICanRegisterSolvers)this._model)?.Register(this);
            // Unregistering before registering leaves one registration per solver when a model is
            // rebuilt. Any earlier native model is disposed and replaced by a new one on the
            // shared environment, so every build starts from an empty native model.
            this._grbModel?.Dispose();
            this._grbModel = new Gurobi.GRBModel(this._gurobiEnvironment);
            this.ConfigureCallbacks();

            // A new map is created for the new native model, because entries from an earlier build
            // would point into the disposed one.
            this._variablesInGurobi = new Dictionary<string, Gurobi.GRBVar>();

            foreach (var variable in this._model.Variables)
            {
                this.AddVariable(variable);
            }

            this._grbModel.Update();

            // The visitor is given the filled map, so it is created only after all model variables
            // have been added.
            this._ev = new GRBExprVisitor(this._variablesInGurobi);

            // The objective is the merged objective for prioLevel. When there is none, no
            // objective is set, and all objective coefficients stay at the 0 given in AddVariable.
            var obj = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);

            if (obj != null)
            {
                this.AddObjective(obj);
            }

            foreach (var constraint in this._model.Constraints)
            {
                this.AddConstraint(constraint);
            }

            // Constraints are integrated before the SOS sets are added.
            this._grbModel.Update();

            // sos sets
            // type-1
            foreach (var sos1Set in this._model.SOS1Sets)
            {
                // Each SOS1 set is copied the same way as in AddSOS. Weights follow the set's
                // enumeration order, and a member without a native variable makes the indexer
                // throw.
                int gurobisostype = 1;

                var weights = new double[sos1Set.Count];
                var variables = new Gurobi.GRBVar[sos1Set.Count];
                var i = 0;
                foreach (var pair in sos1Set)
                {
                    variables[i] = this._variablesInGurobi[pair.Key.Name];
                    weights[i] = pair.Value;
                    i++;
                }
                this._grbModel.AddSOS(variables, weights, gurobisostype);
            }

            // type-2
            foreach (var sos2Set in this._model.SOS2Sets)
            {
                // SOS2 sets follow the same path, using native type 2.
                int gurobisostype = 2;

                var weights = new double[sos2Set.Count];
                var variables = new Gurobi.GRBVar[sos2Set.Count];
                var i = 0;
                foreach (var pair in sos2Set)
                {
                    variables[i] = this._variablesInGurobi[pair.Key.Name];
                    weights[i] = pair.Value;
                    i++;
                }
                this._grbModel.AddSOS(variables, weights, gurobisostype);
            }
            this._grbModel.Update();
        }
        /// <summary>
        /// Does nothing, so the native model is left as it stands, including any incremental edits
        /// made through ICanManipulateANativeSolver.
        /// </summary>
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
        }

        /// <summary>
        /// Sets the Gurobi specific branching priorities.
        /// </summary>
        protected override void SetBranchingPriorityAdapterSpecific()
        {
            // Only variables that have a branching priority are touched; the others keep the
            // native default. The indexer throws if a model variable has no native counterpart,
            // for example after RemoveVariable.
            foreach (var var in this._model.Variables)
            {
                if (var.BranchingPriority.HasValue)
                {
                    this._variablesInGurobi[var.Name].Set(Gurobi.GRB.IntAttr.BranchPriority, var.BranchingPriority.Value);
                }
            }
            this._grbModel.Update();
        }

        /// <summary>
        /// Sets the solver specific configuration
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            // Every setting is written to the environment of the current native model, so the
            // model must have been built before this runs.
            if (this.Configuration == null)
            {
                return;
            }

            // The null-conditional treats a missing LogFile like an empty path, in which case no
            // log file parameter is written.
            if (!string.IsNullOrWhiteSpace(this.Configuration.LogFile?.FullName))
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.StringParam.LogFile, this.Configuration.LogFile.FullName);
            }

            // Set Interface Attributes
            if (this.Configuration.TimeLimit.IsAlmost(0))
            {
                // A TimeLimit of about zero means no limit and is mapped to positive infinity. Any
                // other value, such as 60, is passed on unchanged.
                this._grbModel.GetEnv().Set(Gurobi.GRB.DoubleParam.TimeLimit, System.Double.PositiveInfinity);
            }
            else
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.DoubleParam.TimeLimit, this.Configuration.TimeLimit);
            }

            // MIPGap and MIPGapAbs are always written, unlike the optional settings in
            // SetRefManSolverConfiguration, which are written only when they have a value.
            this._grbModel.GetEnv().Set(Gurobi.GRB.DoubleParam.MIPGap, this.Configuration.MIPGap);
            this._grbModel.GetEnv().Set(Gurobi.GRB.DoubleParam.MIPGapAbs, this.Configuration.MIPGapAbs);

            this.SetRefManSolverConfiguration();
        }

        protected override void ExportFileSolverSpecific(System.IO.FileInfo filteredFileToWrite)
        {
            // The native writer receives the full path and picks the file format from the file
            // name's extension.
            this._grbModel.Write(filteredFileToWrite.FullName);
        }

        /// <summary>
        /// Solves the abstract model
        /// </summary>
        /// <returns>
        /// The solution production with the Gurobi solver
        /// </returns>
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // The span since ModelScope.Current.ModelBuildTime is taken before any solving, and it
            // is used again after Optimize to derive solveTime.
            var timeSpan = DateTime.Now - ModelScope.Current.ModelBuildTime;
            // The callback is built over the current native variables and the Status event, so
            // listeners receive StatusInfo updates while Optimize runs. Starting values are
            // applied before Update so that they take effect in this solve.
            var status = new StatusInfoCallback(this._variablesInGurobi.Values, this.Status);
            this._grbModel.SetCallback(status);
            this.SetStartingValues(variableValues);
            this._grbModel.Update();
            
            System.Collections.Generic.IEnumerable<string> presolvedVariables;
            System.Collections.Generic.List<string> removedVariables;
            // Presolve works on a copy of the model. Variable names present in the original but
            // missing from the presolved copy are reported as removed; for example, if x, y and z
            // exist and presolve keeps only y, then x and z are reported. A GRBException only
            // prints a message, and SetRemovedVariables is not called.
            if (ModelScope.Current.ComputeRemovedVariables)
            {
                try
                {
                    Console.WriteLine("Performing presolve of the model to compute set of removed variables...");
                    var presolvedModel = this._grbModel.Presolve();
                    presolvedVariables = presolvedModel.GetVars().Select(v => v.Get(Gurobi.GRB.StringAttr.VarName));
                    removedVariables = this._grbModel.GetVars().Select(v => v.Get(Gurobi.GRB.StringAttr.VarName)).Except(presolvedVariables).ToList();
                    this._model.SetRemovedVariables(removedVariables);
                    presolvedModel.Dispose();
                }
                catch (Gurobi.GRBException)
                {
                    Console.WriteLine("Cannot compute set of removed variables. This occurs if the model is infeasible.");
                }
            }
            
            Console.WriteLine("Optimizing the Model...");
            this._grbModel.Optimize();
            
            var solveTime = DateTime.Now - timeSpan;
            // The native integer status is cast directly to SolverStatus, so that enum's values
            // must match the native status codes.
            var gurobiStatus = (SolverStatus)this._grbModel.Get(Gurobi.GRB.IntAttr.Status);
            SolutionStatus solutionStatus;
            ModelStatus modelStatus;

            // Infeasible, unbounded and the combined infeasible-or-unbounded status give no
            // values, and Optimal gives optimal values. Limits and interruptions may still leave a
            // feasible incumbent, so GetInterruptedSolutionStatus checks whether one exists.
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
                    // Other statuses, such as a solution limit, may also leave solutions, so they
                    // are tested the same way.
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;
            }

            Dictionary<string, double> objv = null;
            Dictionary<string, double> variablesValues = null;
            Dictionary<string, double> dualValues = null;
            // The objective value, variable values and duals are read only when a solution exists;
            // otherwise they stay null in the Solution.
            if (solutionStatus != SolutionStatus.NoSolutionValues)
            {
                // The objective is keyed by the merged objective's name. A maximization's ObjVal
                // is negated back, because AddObjective minimized the negated expression.
                var firstObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                if (firstObjective != null)
                {
                    objv = new Dictionary<string, double>
                                            {
                                                {
                                                    firstObjective.Name,
                                                    firstObjective.Sense == ObjectiveSense.Maximize
                                                        ? this._grbModel.Get(Gurobi.GRB.DoubleAttr.ObjVal)
                                                        * -1
                                                        : this._grbModel.Get(Gurobi.GRB.DoubleAttr.ObjVal)
                                                }
                                            };
                }

                // Every variable in the map is read through the X attribute, including variables
                // added incrementally after the build.
                variablesValues = this._variablesInGurobi.ToDictionary(pair => pair.Key, pair => pair.Value.Get(Gurobi.GRB.DoubleAttr.X));

                if (this.Configuration != null && this.Configuration.CalculateDuals)
                {
                    this.GetDualValues(out dualValues);
                }
            }
            ConflictingSet conflict = null;
            // An IIS is sought only when the configuration asks for it and the model is infeasible
            // or infeasible-or-unbounded. ComputeIIS returns null when no IIS can be obtained.
            if (this.Configuration != null && this.Configuration.ComputeIIS)
            {
                if (modelStatus == ModelStatus.InfOrUnbd || modelStatus == ModelStatus.Infeasible)
                {
                    conflict = this.ComputeIIS();
                }
            }

            // solveTime, both statuses, the optional dictionaries and the conflict are combined
            // here, and BestBound is filled in afterwards.
            var solution = new Solution(this._model, solveTime, modelStatus, solutionStatus, variablesValues, dualValues, objv, conflict);
            try
            {
                // ObjBound can be unavailable, for example when there is no bound. In that case
                // BestBound keeps its default.
                // A maximization is solved negated, so its bound is negated back like ObjVal.
                var boundObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                var bound = this._grbModel.Get(Gurobi.GRB.DoubleAttr.ObjBound);
                solution.BestBound = boundObjective != null && boundObjective.Sense == ObjectiveSense.Maximize ? bound * -1 : bound;
            }
            catch
            {
                // not important
            }

            return solution;
        }

        protected override Solution ResolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // A resolve runs a full solve of the current native model. Because
            // RebuildSolverModelAdapterSpecific does nothing, edits made through
            // ICanManipulateANativeSolver carry over into it.
            return this.SolveAdapterSpecific(prioLevel, variableValues);
        }

        /// <summary>
        /// Maps Gurobi's irreducible inconsistent subsystem back onto abstract constraints and
        /// variables.
        /// </summary>
        private ConflictingSet ComputeIIS()
        {
            try
            {
                // After ComputeIIS, native rows and variable bounds carry IIS flags. Row names are
                // turned back into abstract constraint names by cutting off the _LB or _UB suffix,
                // so cap_LB in the IIS puts constraint cap into the lower-bound list.
                this._grbModel.ComputeIIS();

                var lbStillChangeable =
                    this._grbModel.GetConstrs()
                        .Select(c => new { c, name = c.Get(Gurobi.GRB.StringAttr.ConstrName) })
                        .Where(a => a.name.EndsWith("_LB") && a.c.Get(Gurobi.GRB.IntAttr.IISConstr) == 1)
                        .Select(a => this._model.GetConstraint(a.name.Substring(0, a.name.Length - "_LB".Length))).SortValuesIfDeterministicModeEnabled().ToList();

                var ubStillChangeable =
                    this._grbModel.GetConstrs()
                        .Select(c => new { c, name = c.Get(Gurobi.GRB.StringAttr.ConstrName) })
                        .Where(a => a.name.EndsWith("_UB") && a.c.Get(Gurobi.GRB.IntAttr.IISConstr) == 1)
                        .Select(a => this._model.GetConstraint(a.name.Substring(0, a.name.Length - "_UB".Length))).SortValuesIfDeterministicModeEnabled().ToList();

                // Variables whose lower or upper bound is in the IIS are looked up by their native
                // name. In deterministic mode each list is sorted, which makes the result
                // reproducible.
                var lbsToFail =
                    this._grbModel.GetVars()
                        .Where(v => v.Get(Gurobi.GRB.IntAttr.IISLB) == 1)
                        .Select(v => this._model.GetVariable(v.Get(Gurobi.GRB.StringAttr.VarName))).SortValuesIfDeterministicModeEnabled().ToList();

                var ubsToFail =
                    this._grbModel.GetVars()
                        .Where(v => v.Get(Gurobi.GRB.IntAttr.IISUB) == 1)
                        .Select(v => this._model.GetVariable(v.Get(Gurobi.GRB.StringAttr.VarName))).SortValuesIfDeterministicModeEnabled().ToList();

                // The argument order is upper-bound variables, lower-bound variables, lower-bound
                // constraints, then upper-bound constraints.
                return new ConflictingSet(ubsToFail, lbsToFail, lbStillChangeable, ubStillChangeable);
            }
            catch (Gurobi.GRBException)
            {
            }

            // Reached only when a GRBException was raised during the IIS computation or the
            // lookups that follow it.
            return null;
        }

        /// <summary>
        /// Configures the callbacks of Gurobi
        /// </summary>
        private void ConfigureCallbacks()
        {
        }

        /// <summary>
        /// Gets the dual values out of the model.
        /// </summary>
        private void GetDualValues(out Dictionary<string, double> dualValues)
        {
            // The dictionary is always created, so callers get an empty one rather than null when
            // no duals can be read. Keys are native row names, so a two-sided constraint c yields
            // the entries c_LB and c_UB.
            dualValues = new Dictionary<string, double>();

            // only for CONTINUOUS models
            if (this._grbModel.Get(Gurobi.GRB.IntAttr.IsMIP) == 0)
            {
                // For a model without integer parts, the Pi attribute of each row is read
                // directly.
                foreach (var con in this._grbModel.GetConstrs())
                {
                    dualValues.Add(con.Get(Gurobi.GRB.StringAttr.ConstrName), con.Get(Gurobi.GRB.DoubleAttr.Pi));
                }
            }
            else if (this._model.Variables.Any(v => v.Type == VariableType.Continuous))
            {
                // Model is mixed integer programm. solve LP relaxation by fixing all integer variables.
                var model = this._grbModel.FixedModel();

                // FixedModel copies the MIP with its integer variables fixed at the incumbent,
                // which gives a continuous model whose duals can be read. This branch runs only
                // when some continuous variable exists, so a model of only integer or binary
                // variables returns an empty dictionary. Presolve is switched off on the copy
                // before it is optimized.
                model.GetEnv().Set(Gurobi.GRB.IntParam.Presolve, 0);
                model.Optimize();

                foreach (var con in model.GetConstrs())
                {
                    try
                    {
                        // A row whose Pi cannot be read is skipped, so one failure does not stop
                        // the remaining duals from being collected.
                        dualValues.Add(con.Get(Gurobi.GRB.StringAttr.ConstrName), con.Get(Gurobi.GRB.DoubleAttr.Pi));
                    }
                    catch (Gurobi.GRBException)
                    {
                        // ignore this constraint
                    }
                }

                // The fixed copy is disposed once its duals have been read.
                model.Dispose();
            }
        }

        /// <summary>
        /// Gets the interrupted solution status and model status, also regarding present best bound values.
        /// </summary>
        /// <param name="modelStatus">
        /// The model status.
        /// </param>
        /// <returns>
        /// The <see cref="SolutionStatus"/>.
        /// </returns>
        private SolutionStatus GetInterruptedSolutionStatus(out ModelStatus modelStatus)
        {
            try
            {
                // Reading X of any one variable shows whether a solution is stored, because the
                // read succeeds only when the solver has one. With no variables, First throws as
                // well, and the result is NoSolutionValues with model status Unknown.
                var first = this._variablesInGurobi.First();
                first.Value.Get(Gurobi.GRB.DoubleAttr.X);

                var result = SolutionStatus.Feasible;
                modelStatus = ModelStatus.Feasible;
                return result;
            }
            catch (Exception)
            {
                // Any exception counts as the absence of a solution, not only a native one.
                var result = SolutionStatus.NoSolutionValues;
                modelStatus = ModelStatus.Unknown;
                return result;
            }
        }

        private void SetStartingValues(System.Collections.Generic.IDictionary<Variable, double> variableValues)
        {
            if (variableValues == null)
            {
                return;
            }

            // Set starting values for all variables in the model
            foreach (var pair in variableValues)
            {
                // A variable with no native counterpart makes the indexer throw, and the catch
                // skips it, so starting values for the other variables are still set.
                try
                {
                    this._variablesInGurobi[pair.Key.Name].Set(Gurobi.GRB.DoubleAttr.Start, pair.Value);
                }
                catch
                {
                    // some variables do not play a role in our abstract model but possibly in the gurobimodel -> don't set their starting values..
                }
            }
        }

        /// <summary>
        /// Set all the additional real Gurobi-Refman-Solver-Configuration
        /// </summary>
        private void SetRefManSolverConfiguration()
        {
            // Set Advanced Attributes
            if (this.Configuration.BarIterLimit.HasValue)
            {
                // Each optional setting is written only when it has a value; otherwise the
                // environment keeps the native default. Nullable booleans are written as 1 for
                // true and 0 for false, and string settings are written only when they are
                // non-null.
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.BarIterLimit, this.Configuration.BarIterLimit.Value);
            }

            if (this.Configuration.Cutoff.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.DoubleParam.Cutoff, this.Configuration.Cutoff.Value);
            }

            if (this.Configuration.IterationLimit.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.DoubleParam.IterationLimit, this.Configuration.IterationLimit.Value);
            }

            if (this.Configuration.NodeLimit.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.DoubleParam.NodeLimit, this.Configuration.NodeLimit.Value);
            }

            if (this.Configuration.SolutionLimit.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.SolutionLimit, this.Configuration.SolutionLimit.Value);
            }

            if (this.Configuration.BarConvTol.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.DoubleParam.BarConvTol, this.Configuration.BarConvTol.Value);
            }

            if (this.Configuration.BarQCPConvTol.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.DoubleParam.BarQCPConvTol, this.Configuration.BarQCPConvTol.Value);
            }

            if (this.Configuration.FeasibilityTol.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.DoubleParam.FeasibilityTol, this.Configuration.FeasibilityTol.Value);
            }

            if (this.Configuration.IntFeasTol.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.DoubleParam.IntFeasTol, this.Configuration.IntFeasTol.Value);
            }

            if (this.Configuration.MarkowitzTol.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.DoubleParam.MarkowitzTol, this.Configuration.MarkowitzTol.Value);
            }

            if (this.Configuration.OptimalityTol.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.DoubleParam.OptimalityTol, this.Configuration.OptimalityTol.Value);
            }

            if (this.Configuration.PSDTol.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.DoubleParam.PSDTol, this.Configuration.PSDTol.Value);
            }

            if (this.Configuration.InfUnbdInfo.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.InfUnbdInfo, this.Configuration.InfUnbdInfo.Value ? 1 : 0);
            }

            if (this.Configuration.NormAdjust.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.NormAdjust, this.Configuration.NormAdjust.Value);
            }

            if (this.Configuration.ObjScale.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.DoubleParam.ObjScale, this.Configuration.ObjScale.Value);
            }

            if (this.Configuration.PerturbValue.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.DoubleParam.PerturbValue, this.Configuration.PerturbValue.Value);
            }

            if (this.Configuration.Quad.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.Quad, this.Configuration.Quad.Value);
            }

            if (this.Configuration.ScaleFlag.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.ScaleFlag, this.Configuration.ScaleFlag.Value ? 1 : 0);
            }

            if (this.Configuration.Sifting.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.Sifting, this.Configuration.Sifting.Value);
            }

            if (this.Configuration.SiftMethod.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.SiftMethod, this.Configuration.SiftMethod.Value);
            }

            if (this.Configuration.SimplexPricing.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.SimplexPricing, this.Configuration.SimplexPricing.Value);
            }

            if (this.Configuration.BarCorrectors.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.BarCorrectors, this.Configuration.BarCorrectors.Value);
            }

            if (this.Configuration.BarHomogeneous.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.BarHomogeneous, this.Configuration.BarHomogeneous.Value);
            }

            if (this.Configuration.BarOrder.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.BarOrder, this.Configuration.BarOrder.Value);
            }

            if (this.Configuration.Crossover.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.Crossover, this.Configuration.Crossover.Value);
            }

            if (this.Configuration.CrossoverBasis.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.CrossoverBasis, this.Configuration.CrossoverBasis.Value ? 1 : 0);
            }

            if (this.Configuration.QCPDual.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.QCPDual, this.Configuration.QCPDual.Value ? 1 : 0);
            }

            if (this.Configuration.BranchDir.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.BranchDir, this.Configuration.BranchDir.Value);
            }

            if (this.Configuration.Heuristics.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.DoubleParam.Heuristics, this.Configuration.Heuristics.Value);
            }

            if (this.Configuration.ImproveStartGap.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.DoubleParam.ImproveStartGap, this.Configuration.ImproveStartGap.Value);
            }

            if (this.Configuration.ImproveStartTime.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.DoubleParam.ImproveStartTime, this.Configuration.ImproveStartTime.Value);
            }

            if (this.Configuration.MinRelNodes.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.MinRelNodes, this.Configuration.MinRelNodes.Value);
            }

            if (this.Configuration.MIPFocus.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.MIPFocus, this.Configuration.MIPFocus.Value);
            }

            if (this.Configuration.MIQCPMethod.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.MIQCPMethod, this.Configuration.MIQCPMethod.Value);
            }

            // NodefileDir and ResultFile are strings, so null, not HasValue, marks them as unset.
            if (this.Configuration.NodefileDir != null)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.StringParam.NodefileDir, this.Configuration.NodefileDir);
            }

            if (this.Configuration.NodefileStart.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.DoubleParam.NodefileStart, this.Configuration.NodefileStart.Value);
            }

            if (this.Configuration.NodeMethod.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.NodeMethod, this.Configuration.NodeMethod.Value);
            }

            if (this.Configuration.PumpPasses.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.PumpPasses, this.Configuration.PumpPasses.Value);
            }

            if (this.Configuration.RINS.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.RINS, this.Configuration.RINS.Value);
            }

            // This is the same parameter that GetSubOptimalSolution sets, so a later call to that
            // method overrides the value written here.
            if (this.Configuration.SolutionNumber.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.SolutionNumber, this.Configuration.SolutionNumber.Value);
            }

            if (this.Configuration.SubMIPNodes.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.SubMIPNodes, this.Configuration.SubMIPNodes.Value);
            }

            if (this.Configuration.Symmetry.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.Symmetry, this.Configuration.Symmetry.Value);
            }

            if (this.Configuration.VarBranch.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.VarBranch, this.Configuration.VarBranch.Value);
            }

            if (this.Configuration.ZeroObjNodes.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.ZeroObjNodes, this.Configuration.ZeroObjNodes.Value);
            }

            if (this.Configuration.Cuts.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.Cuts, this.Configuration.Cuts.Value);
            }

            if (this.Configuration.CliqueCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.CliqueCuts, this.Configuration.CliqueCuts.Value);
            }

            if (this.Configuration.CoverCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.CoverCuts, this.Configuration.CoverCuts.Value);
            }

            if (this.Configuration.FlowCoverCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.FlowCoverCuts, this.Configuration.FlowCoverCuts.Value);
            }

            if (this.Configuration.FlowPathCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.FlowPathCuts, this.Configuration.FlowPathCuts.Value);
            }

            if (this.Configuration.GUBCoverCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.GUBCoverCuts, this.Configuration.GUBCoverCuts.Value);
            }

            if (this.Configuration.ImpliedCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.ImpliedCuts, this.Configuration.ImpliedCuts.Value);
            }

            if (this.Configuration.MIPSepCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.MIPSepCuts, this.Configuration.MIPSepCuts.Value);
            }

            if (this.Configuration.MIRCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.MIRCuts, this.Configuration.MIRCuts.Value);
            }

            if (this.Configuration.ModKCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.ModKCuts, this.Configuration.ModKCuts.Value);
            }

            if (this.Configuration.NetworkCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.NetworkCuts, this.Configuration.NetworkCuts.Value);
            }

            if (this.Configuration.SubMIPCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.SubMIPCuts, this.Configuration.SubMIPCuts.Value);
            }

            if (this.Configuration.ZeroHalfCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.ZeroHalfCuts, this.Configuration.ZeroHalfCuts.Value);
            }

            if (this.Configuration.CutAggPasses.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.CutAggPasses, this.Configuration.CutAggPasses.Value);
            }

            if (this.Configuration.CutPasses.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.CutPasses, this.Configuration.CutPasses.Value);
            }

            if (this.Configuration.GomoryPasses.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.GomoryPasses, this.Configuration.GomoryPasses.Value);
            }

            if (this.Configuration.AggFill.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.AggFill, this.Configuration.AggFill.Value);
            }

            if (this.Configuration.Aggregate.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.Aggregate, this.Configuration.Aggregate.Value ? 1 : 0);
            }

            if (this.Configuration.DisplayInterval.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.DisplayInterval, this.Configuration.DisplayInterval.Value);
            }

            if (this.Configuration.DualReductions.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.DualReductions, this.Configuration.DualReductions.Value ? 1 : 0);
            }

            if (this.Configuration.FeasRelaxBigM.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.DoubleParam.FeasRelaxBigM, this.Configuration.FeasRelaxBigM.Value);
            }

            if (this.Configuration.IISMethod.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.IISMethod, this.Configuration.IISMethod.Value);
            }

            if (this.Configuration.LogToConsole.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.LogToConsole, this.Configuration.LogToConsole.Value ? 1 : 0);
            }

            if (this.Configuration.Method.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.Method, this.Configuration.Method.Value);
            }

            if (this.Configuration.OutputFlag.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.OutputFlag, this.Configuration.OutputFlag.Value ? 1 : 0);
            }

            if (this.Configuration.PreCrush.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.PreCrush, this.Configuration.PreCrush.Value ? 1 : 0);
            }

            if (this.Configuration.PreDepRow.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.PreDepRow, this.Configuration.PreDepRow.Value);
            }

            if (this.Configuration.PreDual.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.PreDual, this.Configuration.PreDual.Value);
            }

            if (this.Configuration.PrePasses.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.PrePasses, this.Configuration.PrePasses.Value);
            }

            if (this.Configuration.PreQLinearize.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.PreQLinearize, this.Configuration.PreQLinearize.Value);
            }

            if (this.Configuration.Presolve.HasValue)
            {
                // This applies to the main model's environment. The fixed copy in GetDualValues
                // has Presolve set to 0 separately before it is solved.
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.Presolve, this.Configuration.Presolve.Value);
            }

            if (this.Configuration.ResultFile != null)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.StringParam.ResultFile, this.Configuration.ResultFile);
            }

            if (this.Configuration.Threads.HasValue)
            {
                this._grbModel.GetEnv().Set(Gurobi.GRB.IntParam.Threads, this.Configuration.Threads.Value);
            }
        }

        /// <summary>
        /// Exposes the base class's CurrentModel through the manipulation interface.
        /// </summary>
        Model ICanManipulateANativeSolver.CurrentModel => this.CurrentModel;

        #endregion
    }
}
