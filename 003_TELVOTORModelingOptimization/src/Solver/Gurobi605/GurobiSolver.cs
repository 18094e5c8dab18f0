/*
 * Connects the library's generic solver base to the Gurobi .NET API. The constructor opens a
 * GRBEnv that lives as long as the solver. BuildSolverModelAdapterSpecific turns the current model
 * into a fresh GRBModel in a fixed order: variables, merged objective, constraints, then native
 * SOS1 and SOS2 sets. SolveAdapterSpecific optimizes that model and turns the Gurobi status,
 * values, duals, bound and optional IIS into a Solution. Each ranged constraint becomes up to two
 * Gurobi rows named with "_LB" and "_UB" suffixes, and the bound-change, removal and IIS code
 * finds rows again by those names. The explicit ICanManipulateANativeSolver methods edit the built
 * model in place under _busyLock and call Update in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi605
{
    using System.Linq;

    using global::Gurobi;

    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Solver.Gurobi;
    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

    /// <summary>
    /// A solver for Gurobi 6.5
    /// </summary>
    [Solver(SolverName = "Gurobi", Version = "6.05", SolverConfiguration = typeof(GurobiSolverConfiguration))]
    public partial class GurobiSolver : GenericSolverBase<GurobiSolverConfiguration>, ICanManipulateANativeSolver, IDisposable, IStatus<StatusInfo>
    {
        #region Public Events

        /// <summary>
        /// The status event to output status infos.
        /// </summary>
        public event Action<StatusInfo> Status;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="GurobiSolver"/> class.
        /// </summary>
        /// <param name="configuration">
        ///     The configuration to apply.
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
            // The ISV constructor is used only when both the ISV name and the application name are
            // set; with either one null the plain default environment below is created instead.
            if (this.Configuration.IsvName != null && this.Configuration.ApplicationName != null)
            {
                // Five-argument GRBEnv constructor with no log file name, expiration argument 0
                // and an empty code string.
                this._gurobiEnvironment = new GRBEnv(null, this.Configuration.IsvName, this.Configuration.ApplicationName, 0, string.Empty);
                // Returning here stops a second native environment from also being created by the
                // default path below.
                return;
            }

            // This single environment is reused by every GRBModel built later and is freed only in
            // Dispose(true).
            this._gurobiEnvironment = new GRBEnv();
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="GurobiSolver"/> class.
        /// </summary>
        ~GurobiSolver()
        {
            // Cleanup
            try
            {
                // The finalizer passes true, so it also disposes the native model and environment.
                // Exceptions are swallowed because an exception escaping a finalizer would end the
                // process.
                this.Dispose(true);
            }
            catch (Exception)
            {
                // we do not care for exceptions on destruction.
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the model that is currently loaded.
        /// </summary>
        Model ICanManipulateANativeSolver.CurrentModel
        {
            get
            {
                // The explicit interface property hands out the base class's CurrentModel
                // unchanged.
                return this.CurrentModel;
            }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Aborts a running solve.
        /// </summary>
        public override void Abort()
        {
            // Terminate asks an Optimize call running on another thread to stop; the solve then
            // ends with status Interrupted, which SolveAdapterSpecific handles by probing for an
            // incumbent. With no native model built yet, the null-conditional makes this call do
            // nothing.
            this._grbModel?.Terminate();
        }

        /// <summary>
        /// Changes the lower bound of a constraint in an already exsiting <see cref="GurobiSolver"/>.
        /// </summary>
        /// <param name="name">
        ///     The name of the constraint
        /// </param>
        /// <param name="lowerbound">
        /// The new lowerbound
        /// </param>
        public void ChangeConstraintLowerBound(string name, double lowerbound)
        {
            // A whitespace-only name is rejected the same way as null, with ArgumentNullException.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            // Editing bounds requires a loaded model; the rows changed below are the ones
            // AddConstraint created while the native model was built.
            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // Finds the row named name + "_LB" and overwrites its right-hand side. That
                    // row has the form expr >= RHS, so the new RHS is the new lower bound. Single
                    // throws when no such row exists, for example when the lower bound was
                    // -infinity at build time, and also when two rows share the name. Example:
                    // constraint "cap" with bounds [2, 10] has rows cap_LB (>= 2) and cap_UB (<=
                    // 10); passing 5 changes cap_LB to >= 5.
                    this._grbModel.GetConstrs()
                        .Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                        .Where(a => a.internalname.Equals(name + "_LB"))
                        .Select(a => a.c)
                        .Single()
                        .Set(GRB.DoubleAttr.RHS, lowerbound);
                }
                finally
                {
                    // Update runs in finally so pending native changes are flushed even when the
                    // lookup threw.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the upper bound of a constraint in an already exsiting <see cref="GurobiSolver"/>.
        /// </summary>
        /// <param name="name">
        ///     The name of the constraint
        /// </param>
        /// <param name="upperbound">
        /// The new upperbound
        /// </param>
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
                    // Same as the lower-bound case, but for the expr <= RHS row named name +
                    // "_UB", which exists only if the upper bound was not +infinity when the
                    // constraint was added.
                    this._grbModel.GetConstrs()
                        .Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                        .Where(a => a.internalname.Equals(name + "_UB"))
                        .Select(a => a.c)
                        .Single()
                        .Set(GRB.DoubleAttr.RHS, upperbound);
                }
                finally
                {
                    // Update in finally flushes the change, or whatever was pending, even when
                    // Single threw.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Cleans the model after a solve
        /// </summary>
        public override void ClearLastModel()
        {
            lock (this._busyLock)
            {
                // The wrapper model reference is dropped first, so the interface methods that
                // check _model reject edits until a new model is built.
                this._model = null;
                // The native model, if one was built, is disposed before the reference is dropped.
                this._grbModel?.Dispose();
                // The disposed native model's reference is cleared so later calls see null instead
                // of a freed object.
                this._grbModel = null;
                // A fresh empty map replaces the old one, whose GRBVar objects belonged to the
                // disposed model. Name lookups now fail with KeyNotFoundException until the next
                // build fills the map.
                this._variablesInGurobi = new Dictionary<string, GRBVar>();
                // The cached merged objectives are cleared so that a merged objective computed for
                // this model is not reused for the next one.
                this.CachedMergedObjectives = null;
                // A full collection is forced right away so the dropped objects are reclaimed now
                // instead of at some later collection.
                GC.Collect();
            }
        }

        /// <summary>
        /// Specific Dispose.
        /// </summary>
        protected override void DisposeCustom()
        {
            // Dispose(true) frees both native objects. SuppressFinalize then keeps the finalizer
            // from running Dispose again on objects that are already disposed.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Gets the nth suboptimal solution.
        /// </summary>
        /// <param name="n">
        /// The nth suboptimal solution to query.
        /// </param>
        /// <returns>
        /// Dictionary{T1,T2}, with variable names as keys and the value is the variable result.
        /// </returns>
        public Dictionary<string, double> GetSubOptimalSolution(int n)
        {
            // SolCount is the number of solutions Gurobi stored, so valid indexes run from 0 to
            // SolCount - 1. Example: SolCount 3 accepts n = 0, 1 or 2 and rejects n = 3. Negative
            // n is not checked here.
            var numberOfSolutions = this._grbModel.Get(GRB.IntAttr.SolCount);
            if (numberOfSolutions <= n)
            {
                throw new ArgumentException("There are only " + numberOfSolutions + " solutions. Can't query solution with number " + n);
            }

            // The SolutionNumber parameter chooses which stored solution the Xn attribute reports.
            // It is set on the model's environment and stays set afterwards;
            // SetRefManSolverConfiguration can also set it from configuration.
            this._grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, n);
            // The result has one entry for each variable in _variablesInGurobi, keyed by the same
            // names used when the variables were added.
            return this._variablesInGurobi.ToDictionary(pair => pair.Key, pair => pair.Value.Get(GRB.DoubleAttr.Xn));
        }

        #endregion

        #region Explicit Interface Methods

        /// <summary>
        /// Adds a constraint.
        /// </summary>
        /// <param name="constraint">
        /// The constraint.
        /// </param>
        void ICanManipulateANativeSolver.AddConstraint(Constraint constraint)
        {
            // Null checks come before the model check, so a null constraint reports
            // ArgumentNullException even when no model is loaded.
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
                    // The protected AddConstraint turns the expression into up to two native rows
                    // through _ev. It throws for quadratic expressions, and Update still runs in
                    // finally.
                    this.AddConstraint(constraint);
                }
                finally
                {
                    // Flushes the new rows so name lookups in later bound changes or removals can
                    // find them.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds an objective.
        /// </summary>
        /// <param name="objective">
        /// The objective.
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
                    // The protected AddObjective calls SetObjective, which replaces the current
                    // objective instead of adding to it; a Maximize objective is stored negated.
                    this.AddObjective(objective);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds a variable.
        /// </summary>
        /// <param name="variable">
        /// The variable to add to the solver.
        /// </param>
        void ICanManipulateANativeSolver.AddVariable(Variable variable)
        {
            // Rejects a default (null) variable before anything else is checked.
            if (variable == default(Variable))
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
                    // The private AddVariable returns quietly when the name is already mapped. A
                    // new column gets objective coefficient 0, so it does not change the current
                    // objective.
                    this.AddVariable(variable);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds multiple variables.
        /// </summary>
        /// <param name="variables">
        /// The variables to add to the solver.
        /// </param>
        void ICanManipulateANativeSolver.AddVariables(IEnumerable<Variable> variables)
        {
            lock (this._busyLock)
            {
                Console.WriteLine("TODO: Support Batch-Adding in Gurobi 6.05");
                // Each variable goes through the single-variable interface method. That method
                // takes _busyLock again, which works because Monitor locks are re-entrant on the
                // same thread, and it calls Update once per variable. The order comes from
                // SortValuesIfDeterministicModeEnabled. If one add throws, the variables added
                // before it stay in the model.
                foreach (var variable in variables.SortValuesIfDeterministicModeEnabled())
                {
                    ((ICanManipulateANativeSolver)this).AddVariable(variable);
                }
            }
        }

        /// <summary>
        /// Constraints are added one at a time through the single-constraint interface method, each
        /// with its own re-entrant lock and Update. An exception stops the loop, and the
        /// constraints added before it stay in the model.
        /// </summary>
        void ICanManipulateANativeSolver.AddConstraints(IEnumerable<Constraint> constraints)
        {
            lock (this._busyLock)
            {
                Console.WriteLine("TODO: Support Batch-Adding in Gurobi 6.05");
                foreach (var constraint in constraints.SortValuesIfDeterministicModeEnabled())
                {
                    ((ICanManipulateANativeSolver)this).AddConstraint(constraint);
                }
            }
        }

        /// <summary>
        /// Changes the lower bound of a variable in an already exsiting <see cref="GurobiSolver"/>.
        /// Does NOT automatically refine the solve.
        /// </summary>
        /// <param name="name">
        ///     The name of the variable
        /// </param>
        /// <param name="lowerbound">
        /// The new lowerbound
        /// </param>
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
                    // The lookup by name throws KeyNotFoundException for a variable that was never
                    // added. Only LB changes, and nothing here checks that the new lower bound
                    // stays at or below the current upper bound.
                    this._variablesInGurobi[name].Set(GRB.DoubleAttr.LB, lowerbound);
                }
                finally
                {
                    // Update in finally flushes the LB change so later reads of the variable see
                    // it.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the type of a variable in an already exsiting <see cref="GurobiSolver"/>.
        /// Does NOT automatically refine the solve.
        /// </summary>
        /// <param name="name">
        ///     The name of the variable
        /// </param>
        /// <param name="targetType">
        /// The target type
        /// </param>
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
                    char newType;
                    // Continuous and Integer map directly. Any other target type, Binary included,
                    // becomes BINARY only when both current bounds pass IsInRange(0, 1); otherwise
                    // it falls back to INTEGER. Example: bounds [0, 1] give BINARY; bounds [0, 5]
                    // give INTEGER because the upper bound 5 is outside [0, 1].
                    if (targetType == VariableType.Continuous)
                    {
                        newType = GRB.CONTINUOUS;
                    }
                    else if (targetType == VariableType.Integer)
                    {
                        newType = GRB.INTEGER;
                    }
                    else
                    {
                        // Uses the bounds the native variable has now, so an earlier
                        // ChangeVariableUpperBound call affects which type is chosen.
                        if (this._variablesInGurobi[name].Get(GRB.DoubleAttr.LB).IsInRange(0, 1)
                            && this._variablesInGurobi[name].Get(GRB.DoubleAttr.UB).IsInRange(0, 1))
                        {
                            newType = GRB.BINARY;
                        }
                        else
                        {
                            newType = GRB.INTEGER;
                        }
                    }

                    // Only VType changes; the bounds are kept as they are.
                    this._variablesInGurobi[name].Set(GRB.CharAttr.VType, newType);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the upper bound of a variable in an already exsiting <see cref="GurobiSolver"/>.
        /// Does NOT automatically refine the solve.
        /// </summary>
        /// <param name="name">
        ///     The name of the variable
        /// </param>
        /// <param name="upperbound">
        /// The new upperbound
        /// </param>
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
                    // Same pattern as the lower-bound change, writing the UB attribute; an unknown
                    // name throws KeyNotFoundException before Update runs in finally.
                    this._variablesInGurobi[name].Set(GRB.DoubleAttr.UB, upperbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removed the next constraint with the given name. Only removes the next one in order of adding to the solver.
        /// Does NOT reset the last solution.
        /// </summary>
        /// <param name="name">
        /// The name of the constraint to remove.
        /// </param>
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
                // The protected RemoveConstraint removes every row named name, name + "_UB" or
                // name + "_LB", not only one of them. It takes _busyLock again through re-entry
                // and runs its own Update.
                this.RemoveConstraint(name);
            }
        }

        /// <summary>
        /// Removes the objective of the solver.
        /// </summary>
        void ICanManipulateANativeSolver.RemoveObjective()
        {
            // Only the wrapper model reference is checked; removing the objective needs no name.
            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // Replacing the objective with the constant 0 leaves a pure feasibility
                    // problem. All variables and constraints stay in place.
                    this._grbModel.SetObjective(new GRBLinExpr(0.0));
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes a variable. Does NOT reset the last solution.
        /// </summary>
        /// <param name="name">
        /// The name of the variable to remove.
        /// </param>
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
                    // First scans every native variable by its VarName and throws
                    // InvalidOperationException when none matches; Update still runs in finally.
                    var variable = this._grbModel.GetVars().First(x => x.Get(GRB.StringAttr.VarName) == name);

                    // The column is removed from Gurobi, and the map entry is removed too, so
                    // later solutions and name lookups no longer include this variable.
                    this._grbModel.Remove(variable);
                    this._variablesInGurobi.Remove(name);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds an SOS to the GRBModel.
        /// </summary>
        /// <param name="variableWeights">
        /// The variable keys in this dictionary match with the <see cref="Variable.Name"/>.
        /// The double value stands for the weight of the variable inside the SOS.
        /// </param>
        /// <param name="type">
        /// The SOS Type.
        /// </param>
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
                    // -1 is only a placeholder. Any SOSType other than S1 or S2 returns early
                    // below without adding a set.
                    var gurobiSOSType = -1;
                    if (type == SOSType.S1)
                    {
                        gurobiSOSType = GRB.SOS_TYPE1;
                    }
                    else if (type == SOSType.S2)
                    {
                        gurobiSOSType = GRB.SOS_TYPE2;
                    }
                    else
                    {
                        // Returning inside try still runs the finally block, so Update runs even
                        // when nothing was added.
                        return;
                    }

                    // The two arrays run in parallel and share the index i, so each weight stays
                    // next to its variable. The order follows the dictionary's enumeration order.
                    var weights = new double[variableWeights.Count];
                    var gurobiVars = new GRBVar[variableWeights.Count];
                    var i = 0;
                    foreach (var key in variableWeights)
                    {
                        // Matched by Variable.Name; a variable that was never added to the native
                        // model throws KeyNotFoundException.
                        gurobiVars[i] = this._variablesInGurobi[key.Key.Name];
                        weights[i] = key.Value;
                        i++;
                    }

                    // The whole set goes to Gurobi in one AddSOS call; its type is the Gurobi
                    // constant chosen above.
                    this._grbModel.AddSOS(gurobiVars, weights, gurobiSOSType);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Disposes of the GurobiSolver.
        /// </summary>
        /// <param name="freeManagedObjectsAlso">
        /// Indicates that managed object should be freed (along with native).
        ///     <c>True</c> if managed should be disposed.
        /// </param>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            // Unregistering from the wrapper model happens for both argument values. The native
            // objects are disposed only when the argument is true, which both DisposeCustom and
            // the finalizer pass.
            lock (this._busyLock)
            {
                // Unset Model as needed.
                (this._model as ICanRegisterSolvers)?.Unregister(this);

                // With false, only the unregistration runs and both native objects stay alive.
                if (!freeManagedObjectsAlso)
                {
                    return;
                }

                // The model is disposed before the environment it was created from.
                this._grbModel?.Dispose();
                // Both native objects are disposed under the same lock the manipulation methods
                // take.
                this._gurobiEnvironment?.Dispose();
            }
        }

        /// <summary>
        /// Removes all constraints that belong to the given name, including their lower and upper bound parts.
        /// </summary>
        /// <param name="name">
        /// The name of the constraint to remove.
        /// </param>
        protected override void RemoveConstraint(string name)
        {
            // This overload reports a blank name with ArgumentException; the interface wrapper
            // checks first and throws ArgumentNullException.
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
                    // Example: for name "cap" the rows named "cap", "cap_UB" and "cap_LB" are all
                    // removed. AddConstraint itself only creates the suffixed names.
                    var nameUb = name + "_UB";
                    var nameLb = name + "_LB";
                    // The query is lazy and runs inside the foreach below. GetConstrs returns an
                    // array, so removing rows during the loop does not change the set being
                    // walked; Gurobi applies the removals at Update.
                    var constraintsToRemove = this._grbModel.GetConstrs()
                        .Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                        .Where(a => a.internalname == name || a.internalname == nameUb || a.internalname == nameLb)
                        .Select(a => a.c);

                    foreach (var constraint in constraintsToRemove)
                    {
                        this._grbModel.Remove(constraint);
                    }
                }
                finally
                {
                    // Update in finally applies the pending removals even if a name read threw
                    // partway through.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds the constraint to the solver.
        /// </summary>
        /// <param name="constraint">
        /// The constraint to add.
        /// </param>
        protected void AddConstraint(Constraint constraint)
        {
            // The visitor turns the library expression into a Gurobi object using
            // _variablesInGurobi. Only an exact GRBLinExpr passes the type check; a GRBQuadExpr
            // leads to the exception below.
            var expr = this._ev.Visit(constraint.Expression);
            if (((object)expr).GetType() == typeof(GRBLinExpr) == false)
            {
                throw new ArgumentException("Quadratic expressions are not supported in constraints.");
            }

            var linExpr = (GRBLinExpr)expr;

            // A -infinity lower bound adds no row. A +infinity lower bound is clamped to 1E+100,
            // the magnitude Gurobi treats as infinite. Example: bounds [3, 3] make two rows,
            // name_LB (expr >= 3) and name_UB (expr <= 3); bounds [-infinity, 10] make only
            // name_UB.
            if (!double.IsNegativeInfinity(constraint.LowerBound))
            {
                // Both rows are built from the same linExpr object, so the two rows share
                // identical coefficients.
                this._grbModel.AddConstr(
                    linExpr, 
                    GRB.GREATER_EQUAL, 
                    double.IsPositiveInfinity(constraint.LowerBound) ? 1E+100 : constraint.LowerBound, 
                    constraint.Name + "_LB");
            }

            // The same pattern for the upper side: +infinity adds no row, and -infinity is clamped
            // to -1E+100.
            if (!double.IsPositiveInfinity(constraint.UpperBound))
            {
                this._grbModel.AddConstr(
                    linExpr, 
                    GRB.LESS_EQUAL, 
                    double.IsNegativeInfinity(constraint.UpperBound) ? -1E+100 : constraint.UpperBound, 
                    constraint.Name + "_UB");
            }
        }

        /// <summary>
        /// Adds the objective to the solver.
        /// </summary>
        /// <param name="objective">
        /// The objective.
        /// </param>
        protected override void AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException(nameof(objective));
            }

            // The objective may be linear or quadratic. A linear result becomes a GRBQuadExpr
            // through the API's implicit conversion, so one SetObjective path handles both. Any
            // other result type would fail the cast with InvalidCastException.
            var expr = this._ev.Visit(objective.Expression);
            GRBQuadExpr quadExpr;
            if (Equals(((object)expr).GetType(), typeof(GRBLinExpr)))
            {
                quadExpr = (GRBLinExpr)expr;
            }
            else
            {
                quadExpr = (GRBQuadExpr)expr;
            }

            // Maximize is stored as minimizing the negated expression, so the native objective
            // sense is never changed. Example: maximize 3x with x <= 4 becomes minimize -3x; the
            // optimum ObjVal -12 is negated back to 12 in SolveAdapterSpecific.
            if (objective.Sense == ObjectiveSense.Maximize)
            {
                this._grbModel.SetObjective(quadExpr * -1.0);
            }
            else
            {
                this._grbModel.SetObjective(quadExpr);
            }

            // Update makes the new objective visible to later queries and to Optimize.
            this._grbModel.Update();
        }

        /// <summary>
        /// Adds a variable.
        /// </summary>
        /// <param name="variable">
        /// The variable to add to the solver.
        /// </param>
        private void AddVariable(Variable variable)
        {
            // Rejects a default (null) variable before its name is read.
            if (variable == default(Variable))
            {
                throw new ArgumentNullException(nameof(variable));
            }

            // The first variable added under a name wins. A later one with the same name is
            // skipped, and its bounds and type are ignored.
            if (this._variablesInGurobi.ContainsKey(variable.Name))
            {
                return;
            }

            char type;
            // Maps the library type to Gurobi's type character; any enum value outside the three
            // cases throws instead of adding a column.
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

            // The bounds are passed through as given, and the objective coefficient is 0 because
            // the objective is set separately as a whole expression.
            var vd = this._grbModel.AddVar(variable.LowerBound, variable.UpperBound, 0.0, type, variable.Name);
            // The map links the name to the native variable; the expression visitor, bound
            // changes, SOS building and solution reading all look up variables through it.
            this._variablesInGurobi.Add(variable.Name, vd);
        }

        /// <summary>
        /// Construct a Gurobi-solver-specific instance of <see cref="ISolverModelAdapter" />.
        /// </summary>
        /// <param name="prioLevel">
        /// Index of the lexicographic priority level.
        /// </param>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // Building needs the wrapper model, since everything below reads its variables,
            // constraints and SOS sets.
            if (this._model == null)
            {
                throw new InvalidOperationException("Model is null!");
            }

            (this._model as ICanRegisterSolvers)?.Unregister(this); // Disconnect gurobi from previous model (if it exists)
            (this._model as ICanRegisterSolvers)?.Register(this); // Update model connection

            // Any earlier native model is disposed before a new one is created from the shared
            // environment, so each build starts empty.
            this._grbModel?.Dispose();
            this._grbModel = new GRBModel(this._gurobiEnvironment);

            // ConfigureCallbacks does nothing; the status callback is attached later, in
            // SolveAdapterSpecific.
            this.ConfigureCallbacks();

            // The order matters: the map is refilled and flushed before the visitor is created
            // over it, and the objective and constraints are translated only afterwards, because
            // they find variables through the visitor by name.
            this._variablesInGurobi = new Dictionary<string, GRBVar>();
            foreach (var variable in this._model.Variables)
            {
                this.AddVariable(variable);
            }

            // Flushes the pending variable additions before any expression refers to them.
            this._grbModel.Update();

            // The visitor is created over the refilled map; an edit made later through the
            // interface uses this same visitor.
            this._ev = new GRBExprVisitor(this._variablesInGurobi);

            // A null merged objective for this priority level means no objective is set, so the
            // model keeps Gurobi's default zero objective.
            var mergedObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
            if (mergedObjective != null)
            {
                this.AddObjective(mergedObjective);
            }

            // lets add the constraints
            foreach (var constraint in this._model.Constraints)
            {
                this.AddConstraint(constraint);
            }

            // Flushes the constraint rows before the SOS sets are added.
            this._grbModel.Update();

            // Add Native SOS as needed
            foreach (var sos in this._model.SOS1Sets)
            {
                // The literal 1 matches GRB.SOS_TYPE1, the constant the explicit AddSOS uses;
                // weights and variables are filled in parallel in enumeration order.
                var sosType = 1; // SOS1
                double[] weights = new double[sos.Count];
                GRBVar[] gurobiVars = new GRBVar[sos.Count];
                var i = 0;
                foreach (var key in sos)
                {
                    // A set member that is not in the map throws KeyNotFoundException and stops
                    // the build partway through.
                    gurobiVars[i] = this._variablesInGurobi[key.Key.Name];
                    weights[i] = key.Value;
                    i++;
                }

                this._grbModel.AddSOS(gurobiVars, weights, sosType);
            }

            foreach (var sos in this._model.SOS2Sets)
            {
                // The literal 2 matches GRB.SOS_TYPE2; the loop otherwise repeats the SOS1 case.
                var sosType = 2; // SOS2
                double[] weights = new double[sos.Count];
                GRBVar[] gurobiVars = new GRBVar[sos.Count];
                var i = 0;
                foreach (var key in sos)
                {
                    gurobiVars[i] = this._variablesInGurobi[key.Key.Name];
                    weights[i] = key.Value;
                    i++;
                }

                this._grbModel.AddSOS(gurobiVars, weights, sosType);
            }

            // The final Update makes the whole model, including its SOS sets, ready for
            // configuration and Optimize.
            this._grbModel.Update();
        }

        /// <summary>
        /// Rebuilds the Gurobi-solver-specific model adapter.
        /// </summary>
        /// <param name="prioLevel">
        /// Index of the lexicographic priority level.
        /// </param>
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // nothing to do.
        }

        /// <summary>
        /// Sets the branching priority of variables.
        /// </summary>
        protected override void SetBranchingPriorityAdapterSpecific()
        {
            // Only variables with a priority value are changed; the rest keep Gurobi's default
            // priority. The name lookup needs the map filled by a previous build.
            foreach (var variable in this._model.Variables)
            {
                if (variable.BranchingPriority.HasValue)
                {
                    this._variablesInGurobi[variable.Name].Set(GRB.IntAttr.BranchPriority, variable.BranchingPriority.Value);
                }
            }

            // Flushes the priority changes so the next Optimize uses them.
            this._grbModel.Update();
        }

        /// <summary>
        /// An abstract method that needs to be implemented containing specific configuration operations required.
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            // Without a configuration, every parameter keeps its current value in the model's
            // environment.
            if (this.Configuration == null)
            {
                return;
            }

            // The null-conditional keeps a missing LogFile from throwing; a blank path is skipped
            // as well.
            if (!string.IsNullOrWhiteSpace(this.Configuration.LogFile?.FullName))
            {
                this._grbModel.GetEnv().Set(GRB.StringParam.LogFile, this.Configuration.LogFile.FullName);
            }

            // Set time limit.
            if (this.Configuration.TimeLimit.IsAlmost(0))
            {
                // A time limit of zero, or close to it by IsAlmost, is read as no limit at all.
                // Example: TimeLimit 0 gives +infinity; TimeLimit 60 gives Gurobi's 60-second
                // limit.
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, double.PositiveInfinity);
            }
            else
            {
                // Any other value is passed to Gurobi's TimeLimit parameter as is.
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, this.Configuration.TimeLimit);
            }

            // Set MipGap.
            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGap, this.Configuration.MIPGap);

            // Set AbsoluteGap.
            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGapAbs, this.Configuration.MIPGapAbs);

            // The optional parameters come last, so a configured value there cannot be overwritten
            // by the settings above.
            this.SetRefManSolverConfiguration();
        }

        /// <summary>
        /// Solver specific exporting to file method, which works with filtered information about model and output file name.
        /// </summary>
        /// <param name="filteredFileToWrite">
        /// The output file to be written.
        /// </param>
        protected override void ExportFileSolverSpecific(FileInfo filteredFileToWrite)
        {
            // Gurobi's Write chooses the output format from the file name's extension.
            this._grbModel.Write(filteredFileToWrite.FullName);
        }

        #endregion

        /// <summary>
        /// Solves the model with the loaded settings.
        /// </summary>
        /// <param name="prioLevel">First lexicographic optimization level to be considered when building the merged objective.</param>
        /// <param name="variableValues">Predefined values for variables.</param>
        /// <returns>Resulting solution.</returns>
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            var buildTime = DateTime.Now - ModelScope.Current.ModelBuildTime;

            // The callback gets the native variables and the Status event, and it is attached
            // before Optimize so status updates can be raised during the solve.
            var callback = new StatusInfoCallback(this._variablesInGurobi.Values, this.Status);
            this._grbModel.SetCallback(callback);

            // Start values are set before Update and Optimize so Gurobi can use them. Unknown
            // names are skipped inside SetStartingValues.
            this.SetStartingValues(variableValues);
            this._grbModel.Update();

            IEnumerable<string> presolvedVars;
            // The set of removed variables is computed on a presolved copy: every name in the
            // original model that is missing from the copy counts as removed. Example: original x,
            // y, z and presolved x, z give [y].
            if (ModelScope.Current.ComputeRemovedVariables)
            {
                try
                {
                    Console.WriteLine("Performing presolve of the model to compute set of removed variables...");
                    var presolvedModel = this._grbModel.Presolve();
                    presolvedVars = presolvedModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName));
                    // ToList forces the lazy presolvedVars query to run before presolvedModel is
                    // disposed two lines below; without it, the names would be read from a
                    // disposed model.
                    var removedVars =
                        this._grbModel.GetVars()
                            .Select(v => v.Get(GRB.StringAttr.VarName))
                            .Except(presolvedVars)
                            .ToList();
                    this._model.SetRemovedVariables(removedVars);
                    presolvedModel.Dispose();
                }
                catch (GRBException)
                {
                    // A GRBException from Presolve or from reading the copy skips this step, and
                    // the removed-variable set is left unset.
                    Console.WriteLine("Cannot compute set of removed variables. This occurs if the model is infeasible.");
                }
            }

            Console.WriteLine("Optimizing the Model...");
            // Optimize blocks until Gurobi stops; Abort from another thread can end it early with
            // status Interrupted.
            this._grbModel.Optimize();

            var solveTime = DateTime.Now - buildTime;
            // The raw Gurobi status code is cast directly to SolverStatus.
            var status = (SolverStatus)this._grbModel.Get(GRB.IntAttr.Status);

            SolutionStatus solutionStatus;
            ModelStatus modelStatus;

            // Infeasible, unbounded and InfOrUnbd never carry values, and Optimal always does.
            // Every limit, the interrupt and all other codes go through
            // GetInterruptedSolutionStatus, which probes whether an incumbent exists.
            switch (status)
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
                    // Other options are SolverStatus.Loaded, SolverStatus.SuboptimalSolution,
                    // SolverStatus.SolutionLimit and SolverStatus.InProgress. Some of them may
                    // still leave solutions, so they are tested the same way as an interrupt.
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;
            }

            Dictionary<string, double> objValues = null;
            Dictionary<string, double> varValues = null;
            Dictionary<string, double> dualValues = null;
            ConflictingSet conflictingSet = null;

            // Values are read only when the status says a solution exists; otherwise all three
            // dictionaries stay null in the Solution.
            if (solutionStatus != SolutionStatus.NoSolutionValues)
            {
                // The same merged objective as at build time is fetched to learn its name and
                // sense. For Maximize, ObjVal is negated back, so minimize -3x with ObjVal -12 is
                // reported as 12.
                var mergedObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                if (mergedObjective != null)
                {
                    objValues = new Dictionary<string, double>();
                    objValues.Add(
                        mergedObjective.Name, 
                        mergedObjective.Sense == ObjectiveSense.Maximize ? this._grbModel.Get(GRB.DoubleAttr.ObjVal) * -1 : this._grbModel.Get(GRB.DoubleAttr.ObjVal));
                }

                // The X attribute is read for each mapped variable, keyed by variable name.
                varValues = this._variablesInGurobi.ToDictionary(pair => pair.Key, pair => pair.Value.Get(GRB.DoubleAttr.X));

                if (this.Configuration != null && this.Configuration.CalculateDuals)
                {
                    // Duals are computed only on request, because a MIP may need an extra solve of
                    // a fixed model.
                    this.GetDualValues(out dualValues);
                }
            }

            // The IIS is attempted for Infeasible or InfOrUnbd, even when no solution values were
            // read.
            if (this.Configuration != null && this.Configuration.ComputeIIS)
            {
                if (modelStatus == ModelStatus.InfOrUnbd || modelStatus == ModelStatus.Infeasible)
                {
                    conflictingSet = this.ComputeIIS();
                }
            }

            // The Solution takes whatever was filled in; for infeasible models the value
            // dictionaries are null.
            var solution = new Solution(this._model, solveTime, modelStatus, solutionStatus, varValues, dualValues, objValues, conflictingSet);

            try
            {
                // ObjBound is negated for a maximize objective, just like ObjVal. When Gurobi
                // cannot supply ObjBound the exception is swallowed and BestBound keeps its
                // default.
                var boundObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                var bound = this._grbModel.Get(GRB.DoubleAttr.ObjBound);
                solution.BestBound = boundObjective != null && boundObjective.Sense == ObjectiveSense.Maximize ? bound * -1 : bound;
            }
            catch
            {
            }

            return solution;
        }

        /// <summary>
        /// Resolves the model with the loaded settings.
        /// </summary>
        /// <param name="prioLevel">First lexicographic optimization level to be considered when building the merged objective.</param>
        /// <param name="variableValues">Predefined values for variables.</param>
        /// <returns>Resulting solution.</returns>
        protected override Solution ResolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // Re-solving rebuilds nothing: it runs the full solve on the current native model,
            // including every edit made through the interface methods.
            return this.SolveAdapterSpecific(prioLevel, variableValues);
        }

        /// <summary>
        /// Computes an IIS.
        /// Set the appropriate parameters in the <see cref="GurobiSolverConfiguration"/> for more control.
        /// </summary>
        /// <returns>Returns a <see cref="ConflictingSet"/> with the subset of constraints and variables occuring in the IIS.</returns>
        private ConflictingSet ComputeIIS()
        {
            try
            {
                // ComputeIIS throws GRBException, for example on a feasible model; the catch then
                // lets the method return null.
                this._grbModel.ComputeIIS();

                // Rows flagged in the IIS are mapped back to library constraints by stripping the
                // suffix. Example: an IIS row "cap_LB" becomes GetConstraint("cap"). Rows without
                // a suffix are not collected.
                var lowerBoundConstraints = this._grbModel.GetConstrs()
                    .Select(c => new { c, name = c.Get(GRB.StringAttr.ConstrName) })
                    .Where(a => a.name.EndsWith("_LB") && a.c.Get(GRB.IntAttr.IISConstr) == 1)
                    .Select(a => this._model.GetConstraint(a.name.Substring(0, a.name.Length - "_LB".Length)))
                    .SortValuesIfDeterministicModeEnabled()
                    .ToList();

                // Same as above for the "_UB" rows, producing the list of constraints whose upper
                // side is part of the conflict.
                var upperBoundConstraints = this._grbModel.GetConstrs()
                    .Select(c => new { c, name = c.Get(GRB.StringAttr.ConstrName) })
                    .Where(a => a.name.EndsWith("_UB") && a.c.Get(GRB.IntAttr.IISConstr) == 1)
                    .Select(a => this._model.GetConstraint(a.name.Substring(0, a.name.Length - "_UB".Length)))
                    .SortValuesIfDeterministicModeEnabled()
                    .ToList();

                // Variables whose lower bound is in the IIS, looked up in the wrapper model by
                // their native name.
                var lowerBoundVars = this._grbModel.GetVars()
                    .Where(v => v.Get(GRB.IntAttr.IISLB) == 1)
                    .Select(v => this._model.GetVariable(v.Get(GRB.StringAttr.VarName)))
                    .SortValuesIfDeterministicModeEnabled()
                    .ToList();

                // Variables whose upper bound is in the IIS, looked up the same way.
                var upperBoundVars = this._grbModel.GetVars()
                    .Where(v => v.Get(GRB.IntAttr.IISUB) == 1)
                    .Select(v => this._model.GetVariable(v.Get(GRB.StringAttr.VarName)))
                    .SortValuesIfDeterministicModeEnabled()
                    .ToList();

                // The upper-bound variables come first, then the lower-bound variables, then the
                // lower and upper constraint lists; the fifth argument is null.
                return new ConflictingSet(upperBoundVars, lowerBoundVars, lowerBoundConstraints, upperBoundConstraints, null);
            }
            catch (GRBException)
            {
            }

            return null;
        }

        /// <summary>
        /// Configures the callbacks of the Gurobi solver.
        /// </summary>
        private void ConfigureCallbacks()
        {
            // Nothing to do.
        }

        /// <summary>
        /// Calculates the dual values.
        /// </summary>
        /// <param name="dualValues">The dual values.</param>
        private void GetDualValues(out Dictionary<string, double> dualValues)
        {
            dualValues = new Dictionary<string, double>();
            // For a pure LP, Pi can be read directly for each row. Keys are native row names, so a
            // ranged constraint gives two entries, name_LB and name_UB.
            if (this._grbModel.Get(GRB.IntAttr.IsMIP) == 0)
            {
                foreach (var c in this._grbModel.GetConstrs())
                {
                    dualValues.Add(c.Get(GRB.StringAttr.ConstrName), c.Get(GRB.DoubleAttr.Pi));
                }
            }
            else
            {
                // For a MIP, duals come from a copy with the integer variables fixed, and only
                // when at least one variable is continuous. An all-integer model returns an empty
                // dictionary.
                if (this._model.Variables.Any(v => v.Type == VariableType.Continuous))
                {
                    var m = this._grbModel.FixedModel();
                    // Presolve is switched off only in the fixed copy's environment, so the main
                    // model's setting stays as it was.
                    m.GetEnv().Set(GRB.IntParam.Presolve, 0);
                    m.Optimize();

                    foreach (var c in m.GetConstrs())
                    {
                        try
                        {
                            // A row whose Pi cannot be read is skipped, so the dictionary may hold
                            // fewer entries than there are rows.
                            dualValues.Add(c.Get(GRB.StringAttr.ConstrName), c.Get(GRB.DoubleAttr.Pi));
                        }
                        catch (GRBException)
                        {
                        }
                    }

                    // The fixed copy is disposed once its duals have been read.
                    m.Dispose();
                }
            }
        }

        /// <summary>
        /// Gets the solution status and model status after reaching an limit such as TimeLimit, NodeLimit or IterationLimit.
        /// </summary>
        /// <param name="modelStatus">
        /// The model status.
        /// </param>
        /// <returns>
        /// The <see cref="SolutionStatus"/>.
        /// </returns>
        private SolutionStatus GetInterruptedSolutionStatus(out ModelStatus modelStatus)
        {
            SolutionStatus solutionStatus;
            try
            {
                // Check if a solution is available.
                var pair = this._variablesInGurobi.First();
                // Reading X throws when Gurobi holds no solution. First throws on an empty map,
                // which is caught too, so a model without variables counts as having no solution.
                pair.Value.Get(GRB.DoubleAttr.X);

                // Reaching this line means an incumbent exists, so a limit or interrupt still
                // yields Feasible values.
                solutionStatus = SolutionStatus.Feasible;
                modelStatus = ModelStatus.Feasible;
            }
            catch (Exception)
            {
                // No solution is available.
                solutionStatus = SolutionStatus.NoSolutionValues;
                // No incumbent: no values are reported, and the model status is left open as
                // Unknown.
                modelStatus = ModelStatus.Unknown;
            }

            return solutionStatus;
        }

        /// <summary>
        /// Sets starting values for variables.
        /// </summary>
        /// <param name="variableValues">The variable values.</param>
        private void SetStartingValues(IDictionary<Variable, double> variableValues)
        {
            if (variableValues == null)
            {
                // A null dictionary leaves every Start attribute unchanged.
                return;
            }

            foreach (var variableValue in variableValues)
            {
                try
                {
                    // Unknown variable names and any error setting Start are swallowed, so each
                    // bad entry is simply skipped.
                    this._variablesInGurobi[variableValue.Key.Name].Set(GRB.DoubleAttr.Start, variableValue.Value);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Apply parameter settings from the Gurobi reference manual.
        /// </summary>
        private void SetRefManSolverConfiguration()
        {
            // Each optional setting is applied only when it is non-null; null keeps the
            // environment's current value. Nullable values are unwrapped by cast to the
            // parameter's int, double or string type.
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
                // IterationLimit and NodeLimit are double-valued Gurobi parameters, so the
                // nullable values are cast to double.
                this._grbModel.GetEnv().Set(GRB.DoubleParam.IterationLimit, (double)this.Configuration.IterationLimit);
            }

            if (this.Configuration.NodeLimit != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.NodeLimit, (double)this.Configuration.NodeLimit);
            }

            if (this.Configuration.SolutionLimit != null)
            {
                // Reaching this limit ends the solve with a status that goes to the default branch
                // of SolveAdapterSpecific, which then probes for an incumbent.
                this._grbModel.GetEnv().Set(GRB.IntParam.SolutionLimit, (int)this.Configuration.SolutionLimit);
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
                // Boolean settings are stored as Gurobi integer flags, with true mapped to 1 and
                // false to 0; the same mapping is used for the other boolean parameters below.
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
                this._grbModel.GetEnv().Set(GRB.IntParam.ScaleFlag, (bool)this.Configuration.ScaleFlag ? 1 : 0);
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

            if (this.Configuration.ConcurrentMIP != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ConcurrentMIP, (int)this.Configuration.ConcurrentMIP);
            }

            if (this.Configuration.Disconnected != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Disconnected, (int)this.Configuration.Disconnected);
            }

            if (this.Configuration.Heuristics != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.Heuristics, (double)this.Configuration.Heuristics);
            }

            if (this.Configuration.ImproveStartGap != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartGap, (double)this.Configuration.ImproveStartGap);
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

            if (this.Configuration.NodefileDir != null)
            {
                // String parameters such as this directory path are passed through unchanged.
                this._grbModel.GetEnv().Set(GRB.StringParam.NodefileDir, (string)this.Configuration.NodefileDir);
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
                // This sets the same parameter that GetSubOptimalSolution overwrites when it
                // selects a stored solution.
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

            if (this.Configuration.ModKCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ModKCuts, (int)this.Configuration.ModKCuts);
            }

            if (this.Configuration.NetworkCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.NetworkCuts, (int)this.Configuration.NetworkCuts);
            }

            if (this.Configuration.SubMIPCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.SubMIPCuts, (int)this.Configuration.SubMIPCuts);
            }

            if (this.Configuration.ZeroHalfCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ZeroHalfCuts, (int)this.Configuration.ZeroHalfCuts);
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
                // Console logging is set apart from OutputFlag below; both are applied only when
                // configured.
                this._grbModel.GetEnv().Set(GRB.IntParam.LogToConsole, (bool)this.Configuration.LogToConsole ? 1 : 0);
            }

            if (this.Configuration.Method != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Method, (int)this.Configuration.Method);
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
                // This Presolve value applies to the main model; GetDualValues turns presolve off
                // separately on its fixed copy.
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

            if (this.Configuration.ResultFile != null)
            {
                this._grbModel.GetEnv().Set(GRB.StringParam.ResultFile, (string)this.Configuration.ResultFile);
            }

            if (this.Configuration.Seed != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Seed, (int)this.Configuration.Seed);
            }

            if (this.Configuration.Threads != null)
            {
                // Threads is the last optional parameter applied before
                // SetConfigurationAdapterSpecific returns.
                this._grbModel.GetEnv().Set(GRB.IntParam.Threads, (int)this.Configuration.Threads);
            }
        }
    }
}
