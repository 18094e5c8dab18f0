/*
 * Translates the library's optimization model into a Gurobi model, solves it and maps Gurobi's
 * results back into a library Solution. The constructor creates one Gurobi environment. Each build
 * disposes the previous native model and creates a new one on that environment. The build adds
 * variables first and records them in a name-to-GRBVar map. It then sets the possibly merged
 * objective through the expression visitor, adds constraints as separate "_LB" and "_UB" rows, and
 * adds SOS sets. Configuration writes parameters onto the native model's environment, so it needs
 * a built model. The explicit ICanManipulateANativeSolver members edit the built model in place
 * under _busyLock and call Update afterwards.
 */
using Gurobi;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using TELVOTOR.Modeling.Optimization.Configuration;
using TELVOTOR.Modeling.Optimization.Enums;
using TELVOTOR.Modeling.Optimization.Interfaces;
using TELVOTOR.Modeling.Optimization.Solver.Interfaces;
using TELVOTOR.Modeling.Optimization.Solver.Gurobi;
using SOSHandling = Optimization.Configuration.SOSHandling;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi550
{
    /// <summary>
    /// The Gurobi solver type.
    /// </summary>
    [Solver(SolverName = "Gurobi", Version = "5.50", SolverConfiguration = typeof(GurobiSolverConfiguration))]
    public partial class GurobiSolver : GenericSolverBase<GurobiSolverConfiguration>, ICanManipulateANativeSolver, IDisposable, IStatus<StatusInfo>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GurobiSolver"/> class.
        /// </summary>
        /// <param name="configuration">The Gurobi solver configuration.</param>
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
            // The named environment is used only when both names are set. If either is null, the
            // default environment is used.
            if (this.Configuration.IsvName != null && this.Configuration.ApplicationName != null)
            {
                // The first argument is passed as null and the last as an empty string. This
                // environment lives as long as the solver: ClearLastModel keeps it and only
                // Dispose releases it.
                this._gurobiEnvironment = new GRBEnv(null, this.Configuration.IsvName, this.Configuration.ApplicationName, String.Empty);
            }
            else
            {
                // Every native model this solver builds is created from this one environment.
                this._gurobiEnvironment = new GRBEnv();
            }
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="GurobiSolver"/> class.
        /// </summary>
        ~GurobiSolver()
        {
            // An unhandled exception thrown from a finalizer terminates the process, so any
            // failure while disposing here is swallowed.
            try
            {
                // Passes true, so the finalizer path also disposes the Gurobi model and
                // environment, not only the registration with the library model.
                this.Dispose(true);
            }
            catch (Exception)
            {
            }
        }

        /// <inheritdoc />
        public event Action<StatusInfo> Status;

        /// <inheritdoc />
        Model ICanManipulateANativeSolver.CurrentModel
        {
            get
            {
                // Exposes the base class's current model through the native-manipulation
                // interface.
                return this.CurrentModel;
            }
        }

        /// <inheritdoc />
        public override void Abort()
        {
            // Terminate asks a running Optimize to stop early, which SolveAdapterSpecific then
            // handles in its interrupted branch. The null-conditional call makes Abort a no-op
            // before the first build or after ClearLastModel. The method does not take _busyLock.
            this._grbModel?.Terminate();
        }

        /// <summary>
        /// Changes the constraint lower bound.
        /// </summary>
        /// <param name="name">The name of the constraint in the model. This parameter cannot be null.</param>
        /// <param name="lowerbound">The new value for the lower bound.</param>
        /// <exception cref="ArgumentNullException">The parameter <paramref name="name"/> is null.</exception>
        /// <exception cref="InvalidOperationException">The model is null.</exception>
        public void ChangeConstraintLowerBound(string name, double lowerbound)
        {
            // Empty and whitespace names are rejected here as well, and they also raise
            // ArgumentNullException rather than ArgumentException.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            // The check is on the library model. The edit below also needs the native model
            // created by a build.
            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            // Holding the lock keeps this edit from interleaving with other edits, builds,
            // clearing or disposal on the same solver.
            lock (this._busyLock)
            {
                try
                {
                    // AddConstraint stores a lower bound as a row named name + "_LB", so that
                    // row's right-hand side is the lower bound. Single throws when no such row
                    // exists. For example, a constraint built with a lower bound of negative
                    // infinity has no "_LB" row, so this call fails instead of creating one. The
                    // lookup reads every row's name, so its cost grows with the number of rows.
                    this._grbModel.GetConstrs()
                        .Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                        .Where(a => a.internalname.Equals(name + "_LB"))
                        .Select(a => a.c)
                        .Single()
                        .Set(GRB.DoubleAttr.RHS, lowerbound);
                }
                finally
                {
                    // Update runs in finally, so changes that were already queued are applied even
                    // when the lookup throws.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the constraint upper bound.
        /// </summary>
        /// <param name="name">The name of the constraint in the model. This parameter cannot be null.</param>
        /// <param name="upperbound">The new value for the upper bound.</param>
        /// <exception cref="ArgumentNullException">The parameter <paramref name="name"/> is null.</exception>
        /// <exception cref="InvalidOperationException">The model is null.</exception>
        public void ChangeConstraintUpperBound(string name, double upperbound)
        {
            // Same checks as the lower-bound variant.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            // Mirrors ChangeConstraintLowerBound for the "_UB" row. A constraint added with an
            // upper bound of positive infinity has no such row, so Single throws.
            lock (this._busyLock)
            {
                try
                {
                    this._grbModel.GetConstrs()
                        .Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                        .Where(a => a.internalname.Equals(name + "_UB"))
                        .Select(a => a.c)
                        .Single()
                        .Set(GRB.DoubleAttr.RHS, upperbound);
                }
                finally
                {
                    // Applies the queued right-hand-side change, whether or not the lookup
                    // succeeded.
                    this._grbModel.Update();
                }
            }
        }

        /// <inheritdoc />
        public override void ClearLastModel()
        {
            // Resets all per-model state while holding the same lock that edits use.
            lock (this._busyLock)
            {
                this._model = null;
                // The native model, if one was built, is disposed; the environment and its license
                // are kept.
                this._grbModel?.Dispose();

                // A new native model is only created by the next build, so _grbModel must not be
                // used until then.
                this._grbModel = null;
                // A fresh map means no GRBVar handles from the disposed model survive. It also
                // means AddVariable's duplicate check starts empty for the next build.
                this._variablesInGurobi = new Dictionary<string, GRBVar>();
                // Clearing the cache forces the next build or solve to merge the objective again
                // instead of reusing the one for the old model.
                this.CachedMergedObjectives = null;
                // Forces a full garbage collection while the lock is still held.
                GC.Collect();
            }
        }

        /// <inheritdoc />
        [SuppressMessage("Microsoft.Usage", "CA1816:CallGCSuppressFinalizeCorrectly", Justification = "By design.")]
        protected override void DisposeCustom()
        {
            // Disposes both managed and native parts. SuppressFinalize then stops the finalizer
            // from running Dispose a second time.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns suboptimal solutions with index smaller than <paramref name="n"/>. The index 0 solution is the optimal solution.
        /// </summary>
        /// <param name="n">The index of the queried solution.</param>
        /// <returns>
        /// Returns a variable index dictionary that represents the reported variable values.
        /// </returns>
        public Dictionary<string, double> GetSubOptimalSolution(int n)
        {
            // SolCount is the number of solutions Gurobi kept from the last Optimize, with index 0
            // being the best one.
            var origPoolSolutions = this._grbModel.Get(GRB.IntAttr.SolCount);

            // Valid indices run from 0 to SolCount - 1. With 3 stored solutions, n = 2 works and n
            // = 3 throws. Negative n is not checked here.
            if (origPoolSolutions <= n)
            {
                throw new ArgumentException("There are only " + origPoolSolutions + " solutions. Can't query solution with number " + n);
            }

            // Xn reads the pool solution selected by SolutionNumber. The parameter stays at n
            // after this call returns.
            this._grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, n);
            // Only variables registered through AddVariable appear, keyed by their library names.
            return this._variablesInGurobi.ToDictionary(pair => pair.Key, pair => pair.Value.Get(GRB.DoubleAttr.Xn));
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.AddConstraint(Constraint constraint)
        {
            // Validates the argument before the protected overload, which dereferences the
            // constraint without checking it.
            if (constraint == null)
            {
                throw new ArgumentNullException(nameof(constraint));
            }

            // The protected AddConstraint also uses the expression visitor, which exists only
            // after a build.
            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // May add up to two rows, "_LB" and "_UB", depending on which bounds are
                    // finite.
                    this.AddConstraint(constraint);
                }
                finally
                {
                    // Update in finally makes rows added before an exception, such as the
                    // quadratic-expression error, visible in the model.
                    this._grbModel.Update();
                }
            }
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.AddObjective(Objective objective)
        {
            // Checked here and again in the overridden AddObjective.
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
                    // SetObjective replaces the current objective rather than adding to it, so
                    // calling this again leaves only the last objective.
                    this.AddObjective(objective);
                }
                finally
                {
                    // The inner AddObjective already updates. This second Update keeps the same
                    // finally pattern as the other edits.
                    this._grbModel.Update();
                }
            }
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.AddVariable(Variable variable)
        {
            // Null is rejected here as well as in the private overload.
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
                    // A variable whose name is already in the map is skipped silently, so its
                    // bounds and type are not changed by this call.
                    this.AddVariable(variable);
                }
                finally
                {
                    // The new variable must be applied by Update before later constraints can
                    // reference it through the visitor.
                    this._grbModel.Update();
                }
            }
        }

        /// <inheritdoc />
        /// <remarks>Gurobi does not offer a batch mode (yet).</remarks>
        void ICanManipulateANativeSolver.AddVariables(IEnumerable<Variable> variables)
        {
            // Monitor locks are re-entrant, so the nested per-variable call can take _busyLock
            // again on the same thread.
            lock (this._busyLock)
            {
                // This message is written to the console on every batch call.
                Console.WriteLine("TODO: Support Batch-Adding in Gurobi 5.50");
                // Each variable goes through the single-item path, so the model is updated once
                // per variable. The order may be sorted when deterministic mode is on.
                foreach (var variable in variables.SortValuesIfDeterministicModeEnabled())
                {
                    ((ICanManipulateANativeSolver)this).AddVariable(variable);
                }
            }
        }

        /// <inheritdoc />
        /// <remarks>Gurobi does not offer a batch mode (yet).</remarks>
        void ICanManipulateANativeSolver.AddConstraints(IEnumerable<Constraint> constraints)
        {
            // Same re-entrant locking as AddVariables.
            lock (this._busyLock)
            {
                Console.WriteLine("TODO: Support Batch-Adding in Gurobi 5.50");
                // Each constraint is added and updated individually, in sorted order when
                // deterministic mode is on.
                foreach (var constraint in constraints.SortValuesIfDeterministicModeEnabled())
                {
                    ((ICanManipulateANativeSolver)this).AddConstraint(constraint);
                }
            }
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.ChangeVariableLowerBound(string name, double lowerbound)
        {
            // The name is a library variable name, which is also the key in the variable map.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            // Serializes the bound change with other edits.
            lock (this._busyLock)
            {
                try
                {
                    // An unknown name throws KeyNotFoundException from the dictionary. The finally
                    // block still runs Update.
                    this._variablesInGurobi[name].Set(GRB.DoubleAttr.LB, lowerbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }
        /// <inheritdoc />
        void ICanManipulateANativeSolver.ChangeVariableType(string name, VariableType targetType)
        {
            // Validates before reading the variable map.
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
                    // Binary is chosen only when the current bounds allow it. Any other target
                    // type falls through to the bound check below.
                    char gurobiVarType;
                    // Continuous and Integer map directly to Gurobi's types.
                    if (targetType == VariableType.Continuous)
                    {
                        gurobiVarType = GRB.CONTINUOUS;
                    }
                    else if (targetType == VariableType.Integer)
                    {
                        gurobiVarType = GRB.INTEGER;
                    }
                    else if (this._variablesInGurobi[name].Get(GRB.DoubleAttr.LB).IsInRange(0, 1)
                        && this._variablesInGurobi[name].Get(GRB.DoubleAttr.UB).IsInRange(0, 1))
                    {
                        gurobiVarType = GRB.BINARY;
                    }
                    else
                    {
                        // Falls back to a general integer, so the existing bounds are kept rather
                        // than being forced into 0 and 1.
                        gurobiVarType = GRB.INTEGER;
                    }
                    // Each of the three map lookups throws KeyNotFoundException for an unknown
                    // name, and Update still runs.
                    this._variablesInGurobi[name].Set(GRB.CharAttr.VType, gurobiVarType);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.ChangeVariableUpperBound(string name, double upperbound)
        {
            // Counterpart of ChangeVariableLowerBound for the upper bound.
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
                    // Sets only UB. Nothing checks it against the current LB.
                    this._variablesInGurobi[name].Set(GRB.DoubleAttr.UB, upperbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.RemoveConstraint(string name)
        {
            // The interface path reports empty or whitespace names as ArgumentNullException. The
            // protected method reports them as ArgumentException.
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
                // The protected override repeats the checks and takes the same lock again, which
                // the re-entrant lock allows.
                this.RemoveConstraint(name);
            }
        }

        /// <inheritdoc />
        protected override void RemoveConstraint(string name)
        {
            // This override is also reachable without the interface wrapper, so it validates on
            // its own.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException(@"String ""name"" must not be null, empty, or whitespace.", nameof(name));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            // Taken again when reached through the interface path, which is allowed because the
            // lock is re-entrant.
            lock (this._busyLock)
            {
                try
                {
                    // Covers every row name AddConstraint can produce for this constraint, plus
                    // the bare name.
                    var nameUb = name + "_UB";
                    var nameLb = name + "_LB";
                    // The lambda reads each row's name. The query is lazy and runs when the
                    // foreach below starts.
                    var constraintsToRemove = this._grbModel.GetConstrs()
                        .Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                        .Where(a => a.internalname == name || a.internalname == nameUb || a.internalname == nameLb)
                        .Select(a => a.c);
                    // A name with no matching rows removes nothing and raises no error.
                    foreach (var constraint in constraintsToRemove)
                    {
                        // Gurobi queues removals until Update, so the rows are still present while
                        // the loop runs.
                        this._grbModel.Remove(constraint);
                    }
                }
                finally
                {
                    // Applies the queued removals, including when one of them throws.
                    this._grbModel.Update();
                }
            }
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.RemoveObjective()
        {
            // Requires a model, like the other edits.
            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // A constant zero objective leaves the model as a pure feasibility problem
                    // until a new objective is set.
                    this._grbModel.SetObjective(new GRBLinExpr(0));
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.RemoveVariable(string name)
        {
            // Same name validation as the other interface edits.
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
                    // First throws InvalidOperationException when no native variable has this
                    // name. Nothing is removed from the map in that case.
                    var remove = this._grbModel.GetVars().First(x => x.Get(GRB.StringAttr.VarName) == name);
                    // The native variable is removed first. If Remove throws, the map entry stays.
                    this._grbModel.Remove(remove);
                    // Dropping the map entry keeps later lookups, solution extraction and the
                    // visitor from using the removed handle.
                    this._variablesInGurobi.Remove(name);
                }
                finally
                {
                    // Runs even if lookup or removal failed.
                    this._grbModel.Update();
                }
            }
        }

        /// <inheritdoc />
        void ICanManipulateANativeSolver.AddSOS(Dictionary<Variable, double> variableWeights, SOSType type)
        {
            // The weights dictionary maps each library variable to its SOS weight.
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
                    // Only S1 and S2 are mapped to Gurobi's numeric SOS types, 1 and 2.
                    var sosType = -1;
                    if (type == SOSType.S1)
                    {
                        sosType = 1;
                    }
                    else if (type == SOSType.S2)
                    {
                        sosType = 2;
                    }
                    else
                    {
                        // Any other SOSType adds nothing. Returning inside try still runs the
                        // finally block's Update.
                        return;
                    }

                    // The arrays are filled in the dictionary's enumeration order, so vars[i] and
                    // weights[i] always belong to the same entry.
                    var weights = new double[variableWeights.Count];
                    var vars = new GRBVar[variableWeights.Count];
                    var i = 0;
                    foreach (var keyValuePair in variableWeights)
                    {
                        // Every variable must already be in the native model, or the map lookup
                        // throws KeyNotFoundException.
                        vars[i] = this._variablesInGurobi[keyValuePair.Key.Name];
                        weights[i] = keyValuePair.Value;
                        i++;
                    }

                    // All arrays are complete before the call, so the set is added in one step.
                    this._grbModel.AddSOS(vars, weights, sosType);
                }
                finally
                {
                    // Applies the SOS set, or whatever was queued before an exception.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Releases the unmanaged resources and optionally releases the managed resources.
        /// </summary>
        /// <param name="freeManagedObjectsAlso"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            // Disposal takes the same lock as the edit methods, so it does not run in the middle
            // of an edit.
            lock (this._busyLock)
            {
                // A local copy of _model is tested and used, so the same reference is checked and
                // unregistered.
                ICanRegisterSolvers model = this._model;
                if (model != null)
                {
                    // Unregistering happens whichever value freeManagedObjectsAlso has.
                    model.Unregister(this);
                }

                if (freeManagedObjectsAlso)
                {
                    // The native model is disposed before the environment it was created from.
                    if (this._grbModel != null)
                    {
                        this._grbModel.Dispose();
                    }

                    // The environment is created in the constructor and released only here.
                    if (this._gurobiEnvironment != null)
                    {
                        this._gurobiEnvironment.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Adds the given constraint to the solver model.
        /// </summary>
        /// <param name="constraint">The constraint.</param>
        /// <exception cref="ArgumentException">The given constraint is quadratic.</exception>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Validated in interface method (ICanManipulateANativeSolver.AddConstraint).")]
        protected void AddConstraint(Constraint constraint)
        {
            // The visitor is created during the build, so this method requires a prior build.
            var grbExpr = this._ev.Visit(constraint.Expression);

            // The check is an exact type match, so any result other than GRBLinExpr, such as a
            // quadratic expression, is rejected.
            if (grbExpr.GetType() != typeof(GRBLinExpr))
            {
                throw new ArgumentException("Quadratic expressions are not supported in constraints.");
            }

            // The same linear expression object is used for both rows below.
            var grbLinExpr = (GRBLinExpr)grbExpr;

            // A finite lower bound gives a row "name_LB" with expr >= lb. For 2 <= x + y <= 5
            // named "cap", this adds "cap_LB": x + y >= 2 and "cap_UB": x + y <= 5. An equality
            // with both bounds 3 also becomes two rows with right-hand side 3.
            if (!double.IsNegativeInfinity(constraint.LowerBound))
            {
                // A lower bound of positive infinity is written as 1e+100 instead of passing
                // infinity.
                this._grbModel.AddConstr(grbLinExpr, GRB.GREATER_EQUAL, double.IsPositiveInfinity(constraint.LowerBound) ? 1e+100 : constraint.LowerBound, constraint.Name + "_LB");
            }

            // An infinite side adds no row, so a constraint with both bounds infinite adds
            // nothing.
            if (!double.IsPositiveInfinity(constraint.UpperBound))
            {
                // An upper bound of negative infinity is written as -1e+100.
                this._grbModel.AddConstr(grbLinExpr, GRB.LESS_EQUAL, double.IsNegativeInfinity(constraint.UpperBound) ? -1e+100 : constraint.UpperBound, constraint.Name + "_UB");
            }
        }

        /// <inheritdoc />
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Validated in interface method (ICanManipulateANativeSolver.AddObjective).")]
        protected override void AddObjective(Objective objective)
        {
            // Checked again because the build path calls this method directly.
            if (objective == null)
            {
                throw new ArgumentNullException(nameof(objective));
            }

            // The visitor returns a linear or a quadratic Gurobi expression.
            var grbExpr = this._ev.Visit(objective.Expression);

            GRBQuadExpr quadExpression;

            // SetObjective is given a GRBQuadExpr in both branches.
            if (Equals(grbExpr.GetType(), typeof(GRBLinExpr)))
            {
                // Relies on Gurobi's implicit conversion from GRBLinExpr to GRBQuadExpr.
                quadExpression = (GRBLinExpr)grbExpr;
            }
            else
            {
                // A result that is neither linear nor quadratic fails this cast with
                // InvalidCastException.
                quadExpression = (GRBQuadExpr)grbExpr;
            }

            // The model sense is never changed here, so Gurobi minimizes. Maximization is done by
            // negating: max 3x becomes min -3x. The solve then flips ObjVal and ObjBound back, so
            // an ObjVal of -12 is reported as 12.
            if (objective.Sense == ObjectiveSense.Maximize)
            {
                this._grbModel.SetObjective(quadExpression * -1.0);
            }
            else
            {
                this._grbModel.SetObjective(quadExpression);
            }

            // Update makes the new objective visible before any later step reads the model.
            this._grbModel.Update();
        }

        /// <summary>
        /// Adds the given variable to the solver model.
        /// </summary>
        /// <param name="variable">The variable.</param>
        /// <exception cref="ArgumentNullException">The given variable is null.</exception>
        /// <exception cref="NotImplementedException">Unknown variable type.</exception>
        private void AddVariable(Variable variable)
        {
            // Also guards the build loop, which passes library variables directly.
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            // The first variable with a given name wins. Later ones with the same name are ignored
            // without any change to bounds or type.
            if (this._variablesInGurobi.ContainsKey(variable.Name))
            {
                return;
            }

            char type;
            // Only the three known types are supported. Any other value throws
            // NotImplementedException before anything is added.
            switch (variable.Type)
            {
                case TELVOTOR.Modeling.Optimization.Enums.VariableType.Binary:
                    type = GRB.BINARY;
                    break;
                case TELVOTOR.Modeling.Optimization.Enums.VariableType.Integer:
                    type = GRB.INTEGER;
                    break;
                case TELVOTOR.Modeling.Optimization.Enums.VariableType.Continuous:
                    type = GRB.CONTINUOUS;
                    break;
                default:
                    throw new NotImplementedException("Found unkown variable type in GurobiSolver");
            }

            // The objective coefficient is 0 because the objective is set as a whole later through
            // SetObjective. The library name becomes the Gurobi VarName.
            var grbVar = this._grbModel.AddVar(variable.LowerBound, variable.UpperBound, 0, type, variable.Name);

            // The map is the single lookup from library names to native variables. The visitor,
            // the edit methods, solution extraction and IIS mapping all use it.
            this._variablesInGurobi.Add(variable.Name, grbVar);
        }

        /// <inheritdoc />
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // The build cannot proceed without a library model, because all content comes from it.
            if (this._model == null)
            {
                throw new InvalidOperationException("Model is null!");
            }

            // Any earlier registration is removed before registering again.
            if (this._model != null)
            {
                ((ICanRegisterSolvers)this._model).Unregister(this);
            }

            // Registers this solver with the library model, which Dispose undoes.
            if (this._model != null)
            {
                ((ICanRegisterSolvers)this._model).Register(this);
            }

            // A previous native model is disposed. The environment is reused.
            this._grbModel?.Dispose();
            // Every build starts from an empty native model, so earlier edits made through the
            // interface do not carry over.
            this._grbModel = new GRBModel(this._gurobiEnvironment);

            // The method body is empty, so this call currently configures nothing.
            this.ConfigureCallbacks();

            // register variables
            this._variablesInGurobi = new Dictionary<string, GRBVar>();

            // Variables go in first, then an Update, because Gurobi expressions can only use
            // variables that an Update has applied.
            foreach (var variable in this._model.Variables)
            {
                // Duplicate names in the model's variable list are skipped by AddVariable.
                this.AddVariable(variable);
            }

            // update
            this._grbModel.Update();

            // create normal grbExprVisitor
            this._ev = new GRBExprVisitor(this._variablesInGurobi);

            // determine objective
            var objective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);

            // set possibly merged objective
            if (objective != null)
            {
                // A null merged objective sets nothing, so the model keeps Gurobi's zero
                // objective.
                this.AddObjective(objective);
            }

            // register constraints
            foreach (var constraint in this._model.Constraints)
            {
                // Each constraint becomes zero, one or two rows, depending on its bounds.
                this.AddConstraint(constraint);
            }

            // Applies the rows before SOS sets are added.
            this._grbModel.Update();

            // handle SOS sets
            foreach (var sos in this._model.SOS1Sets)
            {
                // 1 is type 1 sos
                var type = 1;
                // Weights and variables are paired by enumeration order over the SOS dictionary.
                var weights = new double[sos.Count];
                var vars = new GRBVar[sos.Count];
                var i = 0;
                foreach (var keyValuePair in sos)
                {
                    // Every SOS member must be a registered variable, or the map lookup throws.
                    vars[i] = this._variablesInGurobi[keyValuePair.Key.Name];
                    weights[i] = keyValuePair.Value;
                    i++;
                }

                // Gurobi type 1 allows at most one nonzero member.
                this._grbModel.AddSOS(vars, weights, type);
            }

            foreach (var sos in this._model.SOS2Sets)
            {
                // 2 is type 2 sos
                var type = 2;
                // Filled the same way as SOS1 sets.
                var weights = new double[sos.Count];
                var vars = new GRBVar[sos.Count];
                var i = 0;
                foreach (var keyValuePair in sos)
                {
                    vars[i] = this._variablesInGurobi[keyValuePair.Key.Name];
                    weights[i] = keyValuePair.Value;
                    i++;
                }

                // Gurobi type 2 allows at most two nonzero members, and they must be consecutive
                // in weight order.
                this._grbModel.AddSOS(vars, weights, type);
            }

            // Final Update so the model is complete before configuration and solving.
            this._grbModel.Update();
        }

        /// <inheritdoc />
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
        }

        /// <inheritdoc />
        protected override void SetBranchingPriorityAdapterSpecific()
        {
            // Variables without a priority keep Gurobi's default branching priority.
            foreach (var variable in this._model.Variables)
            {
                if (variable.BranchingPriority.HasValue)
                {
                    // The lookup uses the map, so it requires a build that registered this
                    // variable name.
                    this._variablesInGurobi[variable.Name].Set(GRB.IntAttr.BranchPriority, variable.BranchingPriority.Value);
                }
            }

            // Applies the priority attributes before the next Optimize.
            this._grbModel.Update();
        }

        /// <inheritdoc />
        protected override void SetConfigurationAdapterSpecific()
        {
            // With no configuration, Gurobi keeps its own parameter defaults.
            if (this.Configuration == null)
            {
                return;
            }

            // The null-conditional call handles a missing LogFile. A path that is empty or
            // whitespace is also skipped.
            if (!string.IsNullOrWhiteSpace(this.Configuration.LogFile?.FullName))
            {
                // Parameters are written to the environment of the built native model, so this
                // method must run after a build.
                this._grbModel.GetEnv().Set(GRB.StringParam.LogFile, this.Configuration.LogFile.FullName);
            }

            // A time limit that IsAlmost 0 means "no limit". For example, 0 becomes positive
            // infinity and 60 stays 60 seconds.
            if (this.Configuration.TimeLimit.IsAlmost(0))
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, double.PositiveInfinity);
            }
            else
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, this.Configuration.TimeLimit);
            }

            // MIPGap and MIPGapAbs are set on every configuration call, not only when the caller
            // changed them.
            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGap, this.Configuration.MIPGap);
            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGapAbs, this.Configuration.MIPGapAbs);

            // The remaining options are optional and are applied one by one.
            this.SetRefManSolverConfiguration();
        }

        /// <inheritdoc />
        protected override void ExportFileSolverSpecific(FileInfo filteredFileToWrite)
        {
            // Gurobi chooses the file format from the file name's extension.
            this._grbModel.Write(filteredFileToWrite.FullName);
        }

        /// <inheritdoc />
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // compute model build time
            var modelBuildtime = DateTime.Now - ModelScope.Current.ModelBuildTime;

            // A new callback is created for each solve and gets the current variable handles and
            // the Status event, replacing any earlier callback.
            var statusInfoCallback = new StatusInfoCallback(this._variablesInGurobi.Values, this.Status);
            this._grbModel.SetCallback(statusInfoCallback);

            // set variable starting values
            this.SetStartingValues(variableValues);

            // start optimizing!
            this._grbModel.Update();

            // Optional step that lists the variables presolve would remove, before the real
            // optimization runs.
            if (ModelScope.Current.ComputeRemovedVariables)
            {
                try
                {
                    Console.WriteLine(@"Performing presolve of the model to compute set of removed variables...");
                    // Presolve returns a separate model and leaves _grbModel unchanged.
                    var presolvedModel = this._grbModel.Presolve();
                    var presolvedModelVarNames = presolvedModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName));
                    // Names in the original model but not in the presolved one are reported as
                    // removed. With variables a, b and c and a presolved model holding a and c,
                    // the list is [b].
                    var removedVarNames = this._grbModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName)).Except(presolvedModelVarNames).ToList();
                    this._model.SetRemovedVariables(removedVarNames);
                    // The presolved model is only used for its names, so it is disposed here on
                    // the success path.
                    presolvedModel.Dispose();
                }
                catch (GRBException)
                {
                    // A GRBException skips the removed-variable list but not the optimization.
                    Console.WriteLine(@"Cannot compute set of removed variables. This occurs if the model is infeasible.");
                }
            }

            Console.WriteLine(@"Optimizing the Model...");
            // Blocks until Gurobi finishes, hits a limit or is stopped by Abort.
            this._grbModel.Optimize();

            // get sol. process time
            var solutionTime = DateTime.Now - modelBuildtime;

            // determine solution status
            var intSolStatus = (SolverStatus)this._grbModel.Get(GRB.IntAttr.Status);
            SolutionStatus solutionState;
            ModelStatus adapterSpecificModelStatus;
            // Every branch assigns both the solution status and the model status, so both are
            // definitely set afterwards.
            switch (intSolStatus)
            {
                // Infeasible-or-unbounded, infeasible and unbounded outcomes carry no variable
                // values.
                case SolverStatus.InfOrUnbd:
                    solutionState = SolutionStatus.NoSolutionValues;
                    adapterSpecificModelStatus = ModelStatus.InfOrUnbd;
                    break;
                case SolverStatus.Infeasible:
                    solutionState = SolutionStatus.NoSolutionValues;
                    adapterSpecificModelStatus = ModelStatus.Infeasible;
                    break;
                case SolverStatus.Unbounded:
                    solutionState = SolutionStatus.NoSolutionValues;
                    adapterSpecificModelStatus = ModelStatus.Unbounded;
                    break;
                // Only a proven optimum is reported as Optimal.
                case SolverStatus.Optimal:
                    solutionState = SolutionStatus.Optimal;
                    adapterSpecificModelStatus = ModelStatus.Feasible;
                    break;
                case SolverStatus.TimeLimit:
                    // A limit or interruption may still leave a solution, so each case checks for
                    // one.
                    solutionState = this.GetInterruptedSolutionStatus(out adapterSpecificModelStatus);
                    break;
                case SolverStatus.NodeLimit:
                    solutionState = this.GetInterruptedSolutionStatus(out adapterSpecificModelStatus);
                    break;
                case SolverStatus.IterationLimit:
                    solutionState = this.GetInterruptedSolutionStatus(out adapterSpecificModelStatus);
                    break;
                case SolverStatus.Interrupted:
                    solutionState = this.GetInterruptedSolutionStatus(out adapterSpecificModelStatus);
                    break;
                // Any other status, such as Cutoff or SolutionLimit, may also leave solutions, so
                // it is tested the same way.
                default:
                    solutionState = this.GetInterruptedSolutionStatus(out adapterSpecificModelStatus);
                    break;
            }

            Dictionary<string, double> objectiveValues = null;
            Dictionary<string, double> variableSolutionValues = null;
            Dictionary<string, double> dualValues = null;
            // Values, objective and duals are read only when a solution exists.
            if (solutionState != SolutionStatus.NoSolutionValues)
            {
                // The same merged objective the build used determines the sign correction.
                var currenObj = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                if (currenObj != null)
                {
                    objectiveValues = new Dictionary<string, double>();
                    objectiveValues.Add(
                        currenObj.Name,
                        currenObj.Sense == ObjectiveSense.Maximize
                            ? this._grbModel.Get(GRB.DoubleAttr.ObjVal) * -1.0
                            : this._grbModel.Get(GRB.DoubleAttr.ObjVal));
                }

                // Reads X for each mapped variable. Variables removed through RemoveVariable are
                // no longer in the map.
                variableSolutionValues = this._variablesInGurobi.ToDictionary(pair => pair.Key, pair => pair.Value.Get(GRB.DoubleAttr.X));
                // Duals are computed only on request, because the MIP path re-optimizes a fixed
                // copy of the model.
                if (this.Configuration != null && this.Configuration.CalculateDuals)
                {
                    this.GetDualValues(out dualValues);
                }
            }

            ConflictingSet conflictingSet = null;
            // An IIS is computed only when requested and when Gurobi reported the model as
            // infeasible or infeasible-or-unbounded.
            if (this.Configuration != null && this.Configuration.ComputeIIS && (adapterSpecificModelStatus == ModelStatus.InfOrUnbd || adapterSpecificModelStatus == ModelStatus.Infeasible))
            {
                conflictingSet = this.ComputeIIS();
            }

            // Fields that were not computed are passed as null.
            var solution = new Solution(
                this._model,
                solutionTime,
                adapterSpecificModelStatus,
                solutionState,
                variableSolutionValues,
                dualValues,
                objectiveValues,
                conflictingSet);

            // The bound is read after the Solution is built and attached to it.
            try
            {
                // ObjBound is not available for every model type or status. When Gurobi throws,
                // BestBound is left unset.
                // A maximization is solved negated, so its bound is negated back like ObjVal.
                var boundObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                var bound = this._grbModel.Get(GRB.DoubleAttr.ObjBound);
                // With no objective, the bound is used without negation.
                solution.BestBound = boundObjective != null && boundObjective.Sense == ObjectiveSense.Maximize ? bound * -1 : bound;
            }
            catch
            {
                // do nothing.
            }

            // Callers get the Solution even when reading the bound failed.
            return solution;
        }

        /// <inheritdoc />
        protected override Solution ResolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // Re-solving reruns the full solve on the current native model.
            // RebuildSolverModelAdapterSpecific does nothing, so no rebuild happens in between.
            return this.SolveAdapterSpecific(prioLevel, variableValues);
        }

        /// <summary>
        /// Compute an conflicting set, if the model is infeasible.
        /// </summary>
        /// <returns>The Gurobi Infeasibility Set.</returns>
        [SuppressMessage("Design", "CA1031:Do not catch general exceptions", Justification = "Constructed that way in the 3.9/3.10 migration.")]
        private ConflictingSet ComputeIIS()
        {
            try
            {
                // ComputeIIS throws GRBException when the model is not infeasible, and that falls
                // through to the null return.
                this._grbModel.ComputeIIS();
                // Rows flagged in the IIS are mapped back by removing the suffix. For example,
                // "cap_LB" becomes the library constraint "cap".
                var conflictingConstraintsLowerBound = this._grbModel.GetConstrs()
                    .Select(c => new { c, name = c.Get(GRB.StringAttr.ConstrName) })
                    .Where(a => a.name.EndsWith("_LB") && a.c.Get(GRB.IntAttr.IISConstr) == 1)
                    .Select(a => this._model.GetConstraint(a.name.Substring(0, a.name.Length - "_LB".Length)))
                    .SortValuesIfDeterministicModeEnabled().ToList();
                // Upper-bound rows are collected separately, so a constraint can appear in both
                // lists.
                var conflictingConstraintsUpperBound = this._grbModel.GetConstrs()
                    .Select(c => new { c, name = c.Get(GRB.StringAttr.ConstrName) })
                    .Where(a => a.name.EndsWith("_UB") && a.c.Get(GRB.IntAttr.IISConstr) == 1)
                    .Select(a => this._model.GetConstraint(a.name.Substring(0, a.name.Length - "_UB".Length)))
                    .SortValuesIfDeterministicModeEnabled().ToList();
                // Variables whose lower bound is part of the IIS are looked up by their Gurobi
                // names, which are the library names.
                var conflictingVariablesLowerBound = this._grbModel.GetVars()
                    .Where(v => v.Get(GRB.IntAttr.IISLB) == 1)
                    .Select(v => this._model.GetVariable(v.Get(GRB.StringAttr.VarName)))
                    .SortValuesIfDeterministicModeEnabled().ToList();
                // The same check for variable upper bounds.
                var conflictingVariablesUpperBound = this._grbModel.GetVars()
                    .Where(v => v.Get(GRB.IntAttr.IISUB) == 1)
                    .Select(v => this._model.GetVariable(v.Get(GRB.StringAttr.VarName)))
                    .SortValuesIfDeterministicModeEnabled().ToList();

                // The arguments go in this order: variable upper bounds, variable lower bounds,
                // constraint lower bounds, constraint upper bounds, then null.
                return new ConflictingSet(
                    conflictingVariablesUpperBound,
                    conflictingVariablesLowerBound,
                    conflictingConstraintsLowerBound,
                    conflictingConstraintsUpperBound,
                    null);
            }
            catch (GRBException)
            {
                // exception will be thrown if the model was not infeasible
            }

            // Null means no IIS was computed.
            return null;
        }

        /// <summary>
        /// Configure the Gurobi callbacks for status.
        /// </summary>
        private void ConfigureCallbacks()
        {
        }

        /// <summary>
        /// Gets the dual values from Gurobi.
        /// </summary>
        /// <param name="dualValues">The dual Values.</param>
        [SuppressMessage("Design", "CA1031:Do not catch general exceptions", Justification = "Constructed that way in the 3.9/3.10 migration.")]
        [SuppressMessage("Microsoft.Design", "CA1053:StaticHolderTypesShouldNotHaveConstructors", Justification = "By design.")]
        private void GetDualValues(out Dictionary<string, double> dualValues)
        {
            // The dictionary is keyed by native row name, for example "cap_UB", not by the library
            // constraint name.
            dualValues = new Dictionary<string, double>();
            // For a continuous model, the row duals (Pi) are available directly after the solve.
            if (this._grbModel.Get(GRB.IntAttr.IsMIP) == 0)
            {
                foreach (var c in this._grbModel.GetConstrs())
                {
                    // Duplicate row names would make Add throw ArgumentException.
                    dualValues.Add(c.Get(GRB.StringAttr.ConstrName), c.Get(GRB.DoubleAttr.Pi));
                }
            }
            else if (this._model.Variables.Any(v => v.Type == TELVOTOR.Modeling.Optimization.Enums.VariableType.Continuous))
            {
                // http://www.gurobi.com/documentation/5.0/example-tour/states/c_price.c
                GRBModel nmodel = this._grbModel.FixedModel();
                // The fixed model fixes the integer variables at their solution values and is
                // solved as an LP. Presolve is turned off on its environment before that solve.
                nmodel.GetEnv().Set(GRB.IntParam.Presolve, 0);
                // Solving the fixed LP is what makes Pi available for its rows.
                nmodel.Optimize();

                foreach (var c in nmodel.GetConstrs())
                {
                    try
                    {
                        // Rows whose Pi cannot be read are left out, so the dictionary may be
                        // partial.
                        dualValues.Add(c.Get(GRB.StringAttr.ConstrName), c.Get(GRB.DoubleAttr.Pi));
                    }
                    catch (GRBException)
                    {
                        // Dual values that cannot be retrieved from Gurobi are ignored.
                        continue;
                    }
                }

                // The fixed model is a separate object and is disposed after its duals are read. A
                // MIP with no continuous variables gets an empty dictionary.
                nmodel.Dispose();
            }
        }

        /// <summary>
        /// Gets the first feasible solution found by Gurobi (when the time limit has expired or the optimization process has been interrupted).
        /// </summary>
        /// <param name="modelStatus">The current status of the model.</param>
        /// <returns>Returns the state of the first feasible solution found (with no resolution time limit) by Gurobi.</returns>
        [SuppressMessage("Design", "CA1031:Do not catch general exceptions", Justification = "Constructed that way in the 3.9/3.10 migration.")]
        private SolutionStatus GetInterruptedSolutionStatus(out ModelStatus modelStatus)
        {
            // Whether a solution exists is decided by probing one variable's value.
            SolutionStatus solutionStatus;
            try
            {
                // With an empty variable map, First throws, so the result is NoSolutionValues
                // whatever Gurobi found.
                var gurobiVar = this._variablesInGurobi.First();
                // Reading X throws when Gurobi has no solution available, which selects the catch
                // branch.
                gurobiVar.Value.Get(GRB.DoubleAttr.X);
                solutionStatus = SolutionStatus.Feasible;
                modelStatus = ModelStatus.Feasible;
            }
            catch (Exception)
            {
                // no feasible solution found yet
                solutionStatus = SolutionStatus.NoSolutionValues;
                // Without values, the model's status is Unknown, because an interruption does not
                // prove infeasibility.
                modelStatus = ModelStatus.Unknown;
            }

            return solutionStatus;
        }

        /// <summary>
        /// Sets the values of variables before Gurobi optimization starts.
        /// </summary>
        /// <param name="variableValues">The variables starting values.</param>
        [SuppressMessage("Design", "CA1031:Do not catch general exceptions", Justification = "Copypasta.")]
        private void SetStartingValues(IDictionary<Variable, double> variableValues)
        {
            // Null means no start values, so Gurobi begins without a MIP start.
            if (variableValues == null)
            {
                return;
            }

            foreach (var variableStartingValue in variableValues)
            {
                try
                {
                    // Sets Gurobi's Start attribute. A variable missing from the map throws
                    // KeyNotFoundException, which is ignored, so the other start values are still
                    // applied.
                    this._variablesInGurobi[variableStartingValue.Key.Name].Set(GRB.DoubleAttr.Start, variableStartingValue.Value);
                }
                catch
                {
                    // Some Gurobi exceptions may occur (e.g.: Variable not found).
                }
            }
        }

        /// <summary>
        /// Sets the Grb solver configuration.
        /// </summary>
        private void SetRefManSolverConfiguration()
        {
            // Each optional setting is written only when it has a value. Unset ones keep whatever
            // the native model's environment already holds.
            if (this.Configuration.BarIterLimit.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.BarIterLimit, this.Configuration.BarIterLimit.Value);
            }

            if (this.Configuration.Cutoff.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.Cutoff, this.Configuration.Cutoff.Value);
            }

            if (this.Configuration.IterationLimit.HasValue)
            {
                // Gurobi's IterationLimit is a double parameter, so the value is passed as a
                // double.
                this._grbModel.GetEnv().Set(GRB.DoubleParam.IterationLimit, this.Configuration.IterationLimit.Value);
            }

            if (this.Configuration.NodeLimit.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.NodeLimit, this.Configuration.NodeLimit.Value);
            }

            if (this.Configuration.SolutionLimit.HasValue)
            {
                // Reaching SolutionLimit ends Optimize with a status the solve sends to its
                // default branch, which then probes for a solution.
                this._grbModel.GetEnv().Set(GRB.IntParam.SolutionLimit, this.Configuration.SolutionLimit.Value);
            }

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

            if (this.Configuration.InfUnbdInfo.HasValue)
            {
                // Boolean options are written to Gurobi's integer parameters as 1 for true and 0
                // for false. The same mapping is used for the other boolean settings below.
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

            if (this.Configuration.BranchDir.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.BranchDir, this.Configuration.BranchDir.Value);
            }

            if (this.Configuration.ConcurrentMIP.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ConcurrentMIP, this.Configuration.ConcurrentMIP.Value);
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
                // String parameters are tested for null, not with HasValue.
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
                // SolutionNumber also controls which pool solution Xn returns.
                // GetSubOptimalSolution overwrites this value when it is called.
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

            if (this.Configuration.AggFill.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.AggFill, this.Configuration.AggFill.Value);
            }

            if (this.Configuration.Aggregate.HasValue)
            {
                // Another true-to-1, false-to-0 mapping onto an integer parameter.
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
                // LogToConsole and OutputFlag are set independently, each only when configured.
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

            if (this.Configuration.PreSparsify.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreSparsify, this.Configuration.PreSparsify.Value);
            }

            if (this.Configuration.ResultFile != null)
            {
                // ResultFile is passed as a string and applied only when it is non-null.
                this._grbModel.GetEnv().Set(GRB.StringParam.ResultFile, this.Configuration.ResultFile);
            }

            if (this.Configuration.Seed.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Seed, this.Configuration.Seed.Value);
            }

            if (this.Configuration.Threads.HasValue)
            {
                // Threads is the last optional setting applied.
                this._grbModel.GetEnv().Set(GRB.IntParam.Threads, this.Configuration.Threads.Value);
            }
        }
    }
}
