/*
 * Bridges the framework's optimization model to a native Gurobi model. A build copies variables,
 * the merged objective for one priority level, constraints and SOS sets into a fresh GRBModel
 * created from one long-lived GRBEnv, then configuration is applied and a solve maps native
 * status, values, duals, bounds and IIS back into a Solution. Between solves the
 * ICanManipulateANativeSolver members edit the native model in place under _busyLock, and each
 * flushes with Update. Each constraint is stored as rows named with "_LB"/"_UB" suffixes, and
 * _variablesInGurobi maps model names to native variables. Bound changes, removal, duals and IIS
 * depend on both conventions. Maximization is handled by minimizing the negated objective and
 * negating reported values back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Gurobi;

using MathNet.Symbolics;

using Optimization.Configuration;

using TELVOTOR.Modeling.Common;
using TELVOTOR.Modeling.Optimization.Configuration;
using TELVOTOR.Modeling.Optimization.Enums;
using TELVOTOR.Modeling.Optimization.Interfaces;
using TELVOTOR.Modeling.Optimization.Solver.Gurobi;
using TELVOTOR.Modeling.Optimization.Solver.Interfaces;
using TELVOTOR.Modeling.Optimization.Statics;

using SolverStatus = TELVOTOR.Modeling.Optimization.Solver.Gurobi.SolverStatus;

#nullable enable

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi652
{
    /// <summary>
    /// A solver for optimization problems based on an optimization model using Gurobi 6.52.
    /// </summary>
    [Solver(SolverName = "Gurobi", Version = "6.52", SolverConfiguration = typeof(GurobiSolverConfiguration))]
    public class GurobiSolver : GenericSolverBase<GurobiSolverConfiguration>, ICanManipulateANativeSolver, IDisposable, IStatus<StatusInfo>
    {
        /// <summary>
        /// This constructor automatically registers the created solver at the <see cref="Model"/> set according to <see cref="GenericSolverBase{TConfig}.CurrentModel"/>.
        ///
        /// Examples:
        /// <code>
        /// GurobiSolver solver = new GurobiSolver();
        ///
        /// GurobiSolverConfiguration configuration = new GurobiSolverConfiguration();
        /// configuration.LogFile = ...;
        /// configuration.TimeLimit = ...;
        /// GurobiSolver solver = new GurobiSolver(configuration);
        ///
        /// GurobiSolver solver1 = new GurobiSolver();   // registers at Model.Current
        /// using (var scope = ModelScope.Create())
        /// {
        ///     GurobiSolver solver2 = new GurobiSolver();   // registers at scope.Model
        /// }
        /// </code>
        /// </summary>
        /// <param name="configuration">
        /// The optimization parameters for the Gurobi solver.
        /// If null, <see cref="GenericSolverBase{TConfig}.Configuration"/> will be used.
        /// </param>
        public GurobiSolver(GurobiSolverConfiguration? configuration = null)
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
            // The five-argument GRBEnv overload is used only when both IsvName and ApplicationName
            // are set, and if either is null the default environment is created. The environment
            // lives as long as the solver. Every native model built later in
            // BuildSolverModelAdapterSpecific is created from it, and Dispose releases the model
            // before the environment.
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
        /// Gurobi Solver Destructor
        /// </summary>
        ~GurobiSolver()
        {
            // The finalizer runs the same Dispose(true) path as DisposeCustom, so it also
            // unregisters from the model and releases the native model and environment. The
            // existing comment explains why failures are swallowed.
            try
            {
                this.Dispose(true);
            }
            catch (Exception)
            {
                // This code makes sure that unmanaged ressources only get freed manually when the user calls dispose. 
                // If this coded was not set in try/catch, garbage collection could throw any exception and crash the whole process.
            }
        }

        /// <inheritdoc />
        public event Action<StatusInfo>? Status;

        /// <summary>
        /// The Abort method aborts the optimization if currently running a native optimization algorithm
        /// </summary>
        public override void Abort()
        {
            // No _busyLock is taken, so Abort never waits for a lock held by another method of
            // this class. If no native model has been built yet, the null-conditional call does
            // nothing.
            _grbModel?.Terminate();
        }

        /// <summary>
        /// The ChangeConstraintLowerBound method is used to change the lower bound of a constraint.
        /// </summary>
        /// <param name="name">Name of the constraint</param>
        /// <param name="lowerbound">New lower bound</param>
        /// <exception cref="ArgumentNullException">Will be thrown if <paramref name="name"/> is null.</exception>
        /// <exception cref="InvalidOperationException">Will be thrown if the model is null.</exception>
        public void ChangeConstraintLowerBound(string name, double lowerbound)
        {
            // A whitespace-only name is rejected the same way as null, with ArgumentNullException.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            // The guard checks the framework model _model, not _grbModel. ClearLastModel clears
            // both, so after it every manipulation call stops here.
            if (_model is null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // Every native constraint is scanned and its name read, so the cost grows with
                    // the constraint count. Single throws InvalidOperationException when no row
                    // named name + "_LB" exists. That happens when AddConstraint skipped the row
                    // because the lower bound was negative infinity. Example: for constraint "cap"
                    // only the row "cap_LB" is matched.
                    GRBConstr constraintInGurobi = _grbModel.GetConstrs().Select(
                            c => new
                                 {
                                     c,
                                     internalname = c.Get(GRB.StringAttr.ConstrName)
                                 }).Where(a => a.internalname.Equals(name + "_LB")).Select(a => a.c).Single();
                    // The "_LB" row has the form lhs >= bound, so its right-hand side is exactly
                    // the lower bound. Setting RHS to 4 turns "cap_LB: lhs >= 2" into "lhs >= 4".
                    constraintInGurobi.Set(GRB.DoubleAttr.RHS, lowerbound);
                }
                finally
                {
                    // Update runs in finally, so pending edits are flushed even when the lookup
                    // threw, and the next call sees a settled native model.
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// The ChangeConstraintUpperBound method is used to change the upper bound of a constraint.
        /// </summary>
        /// <param name="name">Name of the constraint</param>
        /// <param name="upperbound">New upper bound</param>
        /// <exception cref="ArgumentNullException">Will be thrown if <paramref name="name"/> is null.</exception>
        /// <exception cref="InvalidOperationException">Will be thrown if the model is null.</exception>
        public void ChangeConstraintUpperBound(string name, double upperbound)
        {
            // Same validation as for the lower bound: null, empty and whitespace names all raise
            // ArgumentNullException.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (_model is null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // The counterpart of the lower-bound lookup targets name + "_UB". That row
                    // exists only when the upper bound was not positive infinity, and otherwise
                    // Single throws.
                    GRBConstr constraintInGurobi = _grbModel.GetConstrs().Select(
                            c => new
                                 {
                                     c,
                                     internalname = c.Get(GRB.StringAttr.ConstrName)
                                 }).Where(a => a.internalname.Equals(name + "_UB")).Select(a => a.c).Single();
                    // The "_UB" row has the form lhs <= bound, so its right-hand side is the upper
                    // bound.
                    constraintInGurobi.Set(GRB.DoubleAttr.RHS, upperbound);
                }
                finally
                {
                    // The finally flush keeps the native model updated whether or not the lookup
                    // succeeded.
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Reset and make the model ready for reuse
        /// </summary>
        public override void ClearLastModel()
        {
            lock (_busyLock)
            {
                // _model is cleared first, so any manipulation method called afterwards fails its
                // null check instead of reaching the discarded native model.
                this._model = null;
                // Reset discards solution information held by the native model before the
                // reference to it is dropped.
                _grbModel.Reset();
                _grbModel = null;
                // A new, empty dictionary replaces the old one, so native variable handles from
                // the discarded model cannot be looked up any more.
                _variablesInGurobi = new Dictionary<string, GRBVar>();
                // The cached merged objectives are cleared as well, so nothing merged for the old
                // model stays cached on this instance.
                CachedMergedObjectives = null;

                // A full garbage collection is forced right after the references to the native
                // model and its variables are dropped.
                GC.Collect();
            }
        }

        /// <summary>
        /// Explicit disposal runs the managed-and-native teardown, then suppresses the finalizer so
        /// the same teardown is not repeated during collection.
        /// </summary>
        protected override void DisposeCustom()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The GetSubOptimalSolution method returns the n-th best solution that has been found during optimization.
        /// </summary>
        /// <param name="n">The index of the suboptimal solution.</param>
        /// <returns>A dictionary, where key is a VariableName and value its corresponding value</returns>
        public Dictionary<string, double> GetSubOptimalSolution(int n)
        {
            // n is zero-based and must be below the native SolCount. Example: with SolCount 3, n =
            // 0, 1 or 2 is accepted and n = 3 throws ArgumentException.
            int solcount = _grbModel.Get(GRB.IntAttr.SolCount);
            if (solcount <= n)
            {
                throw new ArgumentException("There are only " + solcount + " solutions. Can't query solution with number " + n);
            }

            // SolutionNumber stays at n after this call. SetRefManSolverConfiguration also writes
            // this parameter when configured, so whichever runs last decides it.
            _grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, n);

            // Xn reads each variable's value in the solution chosen by SolutionNumber. The result
            // has one entry per name in _variablesInGurobi, including variables added after the
            // build.
            return this._variablesInGurobi.ToDictionary(pair => pair.Key, pair => pair.Value.Get(GRB.DoubleAttr.Xn));
        }

        #region ICanManipulateANativeSolver

        /// <summary>
        /// The public entry point validates its input, takes _busyLock, and delegates to the
        /// protected AddConstraint, which writes zero, one or two native rows.
        /// </summary>
        void ICanManipulateANativeSolver.AddConstraint(Constraint constraint)
        {
            if (constraint is null)
            {
                throw new ArgumentNullException(nameof(constraint));
            }

            if (_model is null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // A quadratic constraint makes the protected method throw ArgumentException.
                    // The finally block still flushes anything already added.
                    this.AddConstraint(constraint);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// The public entry point validates, locks and delegates to the AddObjective override.
        /// </summary>
        void ICanManipulateANativeSolver.AddObjective(Objective objective)
        {
            if (objective is null)
            {
                throw new ArgumentNullException(nameof(objective));
            }

            if (_model is null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // SetObjective inside the override replaces the current native objective
                    // rather than adding to it, so this call swaps objectives.
                    this.AddObjective(objective);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// The public entry point validates, locks and delegates to the private AddVariable.
        /// </summary>
        void ICanManipulateANativeSolver.AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            if (_model is null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // The private method ignores a name that is already mapped, so adding the same
                    // variable twice only costs an extra Update.
                    this.AddVariable(variable);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        void ICanManipulateANativeSolver.AddVariables(IEnumerable<Variable> variables)
        {
            // _busyLock is held for the whole batch, so no other manipulation on this instance
            // interleaves. The nested per-item calls take the same lock again, which C# lock
            // permits on the owning thread.
            lock (_busyLock)
            {
                Console.WriteLine("TODO: Support Batch-Adding in Gurobi 6.52");

                // Items are added in a fixed sorted order when deterministic mode is enabled. Each
                // one still goes through the single-item path, with its own checks and its own
                // Update.
                foreach (Variable variable in variables.SortValuesIfDeterministicModeEnabled())
                {
                    (this as ICanManipulateANativeSolver).AddVariable(variable);
                }
            }
        }

        void ICanManipulateANativeSolver.AddConstraints(IEnumerable<Constraint> constraints)
        {
            // Same pattern as for variables: one lock around the batch, with each constraint
            // validated, added and flushed individually.
            lock (_busyLock)
            {
                Console.WriteLine("TODO: Support Batch-Adding in Gurobi 6.52");
                // The deterministic-mode sort fixes the order in which the "_LB"/"_UB" rows appear
                // in the native model.
                foreach (Constraint constraint in constraints.SortValuesIfDeterministicModeEnabled())
                {
                    (this as ICanManipulateANativeSolver).AddConstraint(constraint);
                }
            }
        }

        /// <summary>
        /// Only the native variable's LB attribute changes. No check compares it with the current
        /// upper bound.
        /// </summary>
        void ICanManipulateANativeSolver.ChangeVariableLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (_model is null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // The dictionary indexer throws KeyNotFoundException for a name that was never
                    // added or that was removed.
                    this._variablesInGurobi[name].Set(GRB.DoubleAttr.LB, lowerbound);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// The framework VariableType is mapped onto a native type character. Binary is downgraded
        /// to integer when the variable's current bounds do not allow a binary.
        /// </summary>
        void ICanManipulateANativeSolver.ChangeVariableType(string name, VariableType targetType)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (_model is null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // Example: Binary requested for bounds 0 and 1 passes both IsInRange(0.0, 1.0)
                    // checks and gives GRB.BINARY. Bounds 0 and 5 fail the upper-bound check and
                    // give GRB.INTEGER. Every VariableType other than Continuous and Integer takes
                    // this branch.
                    char vtype;
                    if (targetType == VariableType.Continuous)
                    {
                        vtype = GRB.CONTINUOUS;
                    }
                    else if (targetType == VariableType.Integer)
                    {
                        vtype = GRB.INTEGER;
                    }
                    else
                    {
                        // VariableType is Binary or Unknown. We must have lb = 0 and ub = 1 to change to Binary.
                        if (this._variablesInGurobi[name].Get(GRB.DoubleAttr.LB).IsInRange(0.0, 1.0) &&
                            this._variablesInGurobi[name].Get(GRB.DoubleAttr.UB).IsInRange(0.0, 1.0))
                        {
                            vtype = GRB.BINARY;
                        }
                        else
                        {
                            // Gurobi wants an Int instead.
                            vtype = GRB.INTEGER;
                        }
                    }

                    // Only VType is written here. The bounds are left as they are, so an integer
                    // variable keeps any fractional bounds.
                    this._variablesInGurobi[name].Set(GRB.CharAttr.VType, vtype);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Only the native UB attribute changes, and it is not compared with the lower bound.
        /// </summary>
        void ICanManipulateANativeSolver.ChangeVariableUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (_model is null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // An unknown name raises KeyNotFoundException from the dictionary indexer.
                    this._variablesInGurobi[name].Set(GRB.DoubleAttr.UB, upperbound);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// The public entry point reports a bad name with ArgumentNullException. The protected
        /// method repeats both checks and reports the same case with ArgumentException.
        /// </summary>
        void ICanManipulateANativeSolver.RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (_model is null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                // The protected method locks _busyLock again. C# lock allows this on the same
                // thread.
                this.RemoveConstraint(name);
            }
        }

        /// <summary>
        /// All native rows belonging to one framework constraint are removed, whichever bounds
        /// produced them.
        /// </summary>
        protected override void RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("String \"name\" must not be null, empty, or whitespace.", nameof(name));
            }

            if (_model is null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // Example: for "cap" the rows "cap", "cap_UB" and "cap_LB" match exactly. A
                    // name that matches no row removes nothing and raises no error.
                    string nameUb = name + "_UB";
                    string nameLb = name + "_LB";

                    // The filter is deferred and is evaluated during the foreach over the array
                    // that GetConstrs returned.
                    IEnumerable<GRBConstr> constraintsInGurobi = _grbModel.GetConstrs().Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) }).Where(a => a.internalname == name || a.internalname == nameUb || a.internalname == nameLb).Select(a => a.c);

                    foreach (var grConstr in constraintsInGurobi)
                    {
                        _grbModel.Remove(grConstr);
                    }
                }
                finally
                {
                    // The flush in finally applies the removals even if reading a name failed
                    // partway through.
                    _grbModel.Update();
                }
            }
        }

        void ICanManipulateANativeSolver.RemoveObjective()
        {
            if (_model is null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // A constant zero linear objective replaces the current one, leaving the
                    // native problem as a pure feasibility search until another objective is set.
                    _grbModel.SetObjective(new GRBLinExpr(0));
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        void ICanManipulateANativeSolver.RemoveVariable(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (_model is null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // First throws InvalidOperationException when no native variable has this
                    // name, and the dictionary is then left untouched. The lookup scans every
                    // native variable.
                    GRBVar varInGurobi = _grbModel.GetVars().First(x => x.Get(GRB.StringAttr.VarName) == name);
                    _grbModel.Remove(varInGurobi);
                    // The dictionary entry is removed only after the native removal, so later
                    // value reads no longer ask the deleted GRBVar.
                    this._variablesInGurobi.Remove(name);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        void ICanManipulateANativeSolver.AddSOS(Dictionary<Variable, double> variableWeights, SOSType type)
        {
            // Only S1 and S2 become native SOS constraints. Any other SOSType returns early, and
            // the finally block still runs Update.
            if (variableWeights is null)
            {
                throw new ArgumentNullException(nameof(variableWeights));
            }

            if (_model is null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // The -1 is always overwritten by 1 or 2 before use, because every other path
                    // returns.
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
                        return;
                    }

                    // Both arrays are indexed in parallel by i in the dictionary's enumeration
                    // order. Example: {x: 1.0, y: 2.0} gives sosVars [x, y] and weights [1.0,
                    // 2.0].
                    double[] weights = new double[variableWeights.Count];
                    GRBVar[] sosVars = new GRBVar[variableWeights.Count];

                    int i = 0;
                    foreach (var weight in variableWeights)
                    {
                        // Each key's Name must already be in _variablesInGurobi, otherwise
                        // KeyNotFoundException is thrown and nothing is added.
                        sosVars[i] = this._variablesInGurobi[weight.Key.Name];
                        weights[i] = weight.Value;
                        i++;
                    }

                    _grbModel.AddSOS(sosVars, weights, sostype);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        #endregion
        
        /// <summary>
        /// Teardown runs under _busyLock, so it waits for any manipulation in progress on this
        /// instance.
        /// </summary>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            lock (this._busyLock)
            {
                // Unregistering happens on both paths. Releasing the native objects happens only
                // when freeManagedObjectsAlso is true.
                this._model?.Unregister(this);

                if (freeManagedObjectsAlso)
                {
                    // The model is disposed before the environment it was created from.
                    this._grbModel?.Dispose();
                    this._gurobiEnvironment?.Dispose();
                }
            }
        }

        protected void AddConstraint(Constraint constraint)
        {
            // The visitor turns the framework expression into a native expression through the
            // name-to-GRBVar map. Every referenced variable therefore must be added first.
            GRBExpr csOfGrbExprType = this._ev.Visit(constraint.Expression);
            // The exact type test accepts only GRBLinExpr. A GRBQuadExpr result is rejected before
            // any row is written.
            if (!ReferenceEquals(csOfGrbExprType.GetType(), typeof(GRBLinExpr)))
            {
                throw new ArgumentException("Quadratic expressions are not supported in constraints.");
            }

            GRBLinExpr lhs = (GRBLinExpr)csOfGrbExprType;

            // Up to two rows are written, one per finite bound. Example: bounds 2 and 5 on "cap"
            // give "cap_LB: lhs >= 2" and "cap_UB: lhs <= 5". Bounds 3 and 3 give two rows both
            // with right-hand side 3. A lower bound of negative infinity writes no "_LB" row.
            if (!double.IsNegativeInfinity(constraint.LowerBound))
            {
                // A lower bound of positive infinity is written as 1.0E+100, because the native
                // call takes a finite number.
                this._grbModel.AddConstr(
                    lhs,
                    GRB.GREATER_EQUAL,
                    double.IsPositiveInfinity(constraint.LowerBound) ? 1.0E+100 : constraint.LowerBound,
                    constraint.Name + "_LB");
            }

            // An upper bound of positive infinity writes no "_UB" row. The same lhs expression
            // object is reused for both rows.
            if (!double.IsPositiveInfinity(constraint.UpperBound))
            {
                // An upper bound of negative infinity is written as -1.0E+100.
                this._grbModel.AddConstr(
                    lhs,
                    GRB.LESS_EQUAL,
                    double.IsNegativeInfinity(constraint.UpperBound) ? -1.0E+100 : constraint.UpperBound,
                    constraint.Name + "_UB");
            }
        }

        protected override void AddObjective(Objective objective)
        {
            if (objective is null)
            {
                throw new ArgumentNullException(nameof(objective));
            }

            // Unlike constraints, objectives may be quadratic. A linear result is converted to
            // GRBQuadExpr so that one SetObjective call handles both kinds.
            GRBExpr objectiveExprOfGrbExprType = this._ev.Visit(objective.Expression);
            GRBQuadExpr expr = objectiveExprOfGrbExprType.GetType().Equals(typeof(GRBLinExpr)) ? (GRBLinExpr)objectiveExprOfGrbExprType : (GRBQuadExpr)objectiveExprOfGrbExprType;

            // The native model is left at its default minimization sense, so a maximize objective
            // is negated. Example: maximize 3x with optimum x = 2 minimizes -3x, the native ObjVal
            // is -6, and SolveAdapterSpecific reports 6.
            if (objective.Sense == ObjectiveSense.Maximize)
                _grbModel.SetObjective(expr * -1.0);
            else _grbModel.SetObjective(expr);
            // Flushing here makes the new objective visible to both the build path and the
            // manipulation path.
            _grbModel.Update();
        }

        private void AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            // A name that is already mapped returns early. Only the first definition of a name
            // reaches the native model, and later bounds or types for it are ignored.
            if (this._variablesInGurobi.ContainsKey(variable.Name))
            {
                return;
            }

            // An unsupported VariableType throws NotImplementedException before AddVar is called,
            // so no native variable exists for it.
            char vtype;
            switch (variable.Type)
            {
                case VariableType.Binary:
                    vtype = GRB.BINARY;
                    break;
                case VariableType.Continuous:
                    vtype = GRB.CONTINUOUS;
                    break;
                case VariableType.Integer:
                    vtype = GRB.INTEGER;
                    break;
                default:
                    throw new NotImplementedException("Found unkown variable type in GurobiSolver");
            }

            // The objective coefficient is 0 because AddObjective sets the objective separately.
            // The bounds are passed unchanged, and the framework name becomes the native VarName
            // that RemoveVariable and ComputeIIS search for.
            GRBVar var = this._grbModel.AddVar(variable.LowerBound, variable.UpperBound, 0.0, vtype, variable.Name);

            this._variablesInGurobi.Add(variable.Name, var);
        }

        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // The build needs the framework model, because variables, constraints and SOS sets are
            // all read from it.
            if (this._model is null)
            {
                throw new InvalidOperationException("Model is null!");
            }

            // Unregister runs before Register on every build, so the register/unregister pair is
            // applied afresh each time.
            this._model?.Unregister(this);
            this._model?.Register(this);

#pragma warning disable CA2000
            // A fresh native model replaces any earlier one on every build, and the old one is
            // disposed at this point.
            this._grbModel?.Dispose();
            // Each build starts from an empty native model created from the shared environment, so
            // nothing from an earlier build or manipulation carries over.
            this._grbModel = new GRBModel(_gurobiEnvironment);
#pragma warning restore CA2000
            // The callback setup currently does nothing. The solve callback is attached later in
            // SolveAdapterSpecific.
            this.ConfigureCallbacks();
            // A new map is created so it holds only variables of this native model. Entries for
            // old GRBVar handles are gone.
            this._variablesInGurobi = new Dictionary<string, GRBVar>();

            foreach (Variable v in this._model.Variables)
            {
                AddVariable(v);
            }

            // The newly added variables are flushed before any expression refers to them.
            this._grbModel.Update();
            // The visitor holds this dictionary instance. Variables added later through the
            // manipulation interface go into the same map and can therefore appear in later
            // expressions.
            this._ev = new GRBExprVisitor(this._variablesInGurobi);

            // Only the objective merged for prioLevel is installed. When none exists the native
            // model keeps a zero objective.
            Objective? o = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
            if (o is not null)
            {
                AddObjective(o);
            }

            // Constraints come after the objective and after the visitor exists. A quadratic
            // constraint aborts the build with ArgumentException.
            foreach (Constraint c in this._model.Constraints)
            {
                AddConstraint(c);
            }

            this._grbModel.Update();

            // Each SOS1 set becomes one native SOS of type 1. Variables and weights are taken in
            // the set's enumeration order, and every variable must already be mapped.
            foreach (var sos in this._model.SOS1Sets)
            {
                int sostype = 1;
                double[] weights = new double[sos.Count];
                GRBVar[] sosVars = new GRBVar[sos.Count];

                int i = 0;
                foreach (var weight in sos)
                {
                    sosVars[i] = this._variablesInGurobi[weight.Key.Name];
                    weights[i] = weight.Value;
                    i++;
                }

                this._grbModel.AddSOS(sosVars, weights, sostype);
            }

            // SOS2 sets are handled the same way, with type 2.
            foreach (var sos in this._model.SOS2Sets)
            {
                int sostype = 2;
                double[] weights = new double[sos.Count];
                GRBVar[] sosVars = new GRBVar[sos.Count];

                int i = 0;
                foreach (var weight in sos)
                {
                    sosVars[i] = this._variablesInGurobi[weight.Key.Name];
                    weights[i] = weight.Value;
                    i++;
                }

                this._grbModel.AddSOS(sosVars, weights, sostype);
            }

            // A final flush makes the SOS constraints part of the model before configuration and
            // solve.
            this._grbModel.Update();
        }

        /// <summary>
        /// A rebuild does nothing here. The native model keeps its current state, including changes
        /// made through the manipulation interface.
        /// </summary>
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
        }

        protected override void SetBranchingPriorityAdapterSpecific()
        {
            // Only variables with a BranchingPriority value are touched. The others keep the
            // native default priority, and each named variable must be in _variablesInGurobi.
            foreach (Variable v in this._model.Variables)
            {
                if (v.BranchingPriority.HasValue)
                {
                    this._variablesInGurobi[v.Name].Set(GRB.IntAttr.BranchPriority, v.BranchingPriority.Value);
                }
            }

            this._grbModel.Update();
        }

        protected override void SetConfigurationAdapterSpecific()
        {
            // A missing configuration leaves every native parameter at its environment value.
            if (this.Configuration is null)
            {
                return;
            }

            // The log file is set only when the FileInfo exists and its full name is not blank.
            if (!string.IsNullOrWhiteSpace(this.Configuration.LogFile?.FullName))
            {
                this._grbModel.GetEnv().Set(GRB.StringParam.LogFile, this.Configuration.LogFile!.FullName);
            }

            // A time limit that IsAlmost reports as zero means no limit. Example: TimeLimit 0 sets
            // positive infinity, and TimeLimit 60 sets 60.
            if (this.Configuration.TimeLimit.IsAlmost(0.0))
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, double.PositiveInfinity);
            }
            else
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, this.Configuration.TimeLimit);
            }

            // Both MIP gaps are always written, unlike the optional parameters that follow.
            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGap, this.Configuration.MIPGap);
            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGapAbs, this.Configuration.MIPGapAbs);

            // The optional parameters are applied after the basic ones, so a value set here
            // overrides anything written earlier.
            this.SetRefManSolverConfiguration();
        }

        protected override void ExportFileSolverSpecific(FileInfo filteredFileToWrite)
        {
            // The native writer picks the file format from the file name's extension.
            this._grbModel.Write(filteredFileToWrite.FullName);
        }

        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double>? variableValues = null)
        {
            // ModelBuildTime is subtracted from the current time. Example: a build time of 5 s and
            // a 20 s optimization give a solverTime of about 25 s, because solverTime is measured
            // from this shifted point.
            DateTime modelBuildingTime = DateTime.Now - ModelScope.Current.ModelBuildTime;

            // The callback receives the native variables and the Status event. It is attached
            // before optimization so progress can be reported during the run.
            StatusInfoCallback callback = new StatusInfoCallback(this._variablesInGurobi.Values, this.Status);
            this._grbModel.SetCallback(callback);

            // Start values are set and then flushed, so they are part of the model before presolve
            // and optimization.
            this.SetStartingValues(variableValues);

            this._grbModel.Update();

            // Removed variables are the names of the original model that the presolved copy no
            // longer has. Example: x, y, z before and y after gives x and z. A GRBException only
            // prints a message and the solve continues.
            if (ModelScope.Current.ComputeRemovedVariables)
            {
                try
                {
                    Console.WriteLine("Performing presolve of the model to compute set of removed variables...");
                    GRBModel presolvedModel = this._grbModel.Presolve();
                    IEnumerable<string>? presolvedVars = presolvedModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName));
                    var removedVars = this._grbModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName)).Except(presolvedVars).ToList();
                    this._model.SetRemovedVariables(removedVars);
                    // The presolved model is a separate native model and is released once its
                    // names have been read.
                    presolvedModel.Dispose();
                }
                catch (GRBException)
                {
                    Console.WriteLine("Cannot compute set of removed variables. This occurs if the model is infeasible.");
                }
            }

            Console.WriteLine("Optimizing the Model...");
            // Optimize blocks until the native solver stops, or until Abort calls Terminate on
            // this model.
            this._grbModel.Optimize();

            TimeSpan solverTime = DateTime.Now - modelBuildingTime;

            // The native status code is cast straight to SolverStatus, so that enum's values must
            // match the native codes.
            SolverStatus grbSolverStatus = (SolverStatus)this._grbModel.Get(GRB.IntAttr.Status);
            SolutionStatus solutionStatus;
            ModelStatus modelStatus;
            switch (grbSolverStatus)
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
                    // Time, node and iteration limits and interruption may or may not leave a
                    // solution. GetInterruptedSolutionStatus decides by probing for a value.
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
                    // Any other native status is treated as having no values and an unknown model
                    // status.
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Unknown;
                    break;
            }

            Dictionary<string, double>? objectives = null;
            Dictionary<string, double>? variableValues1 = null;
            Dictionary<string, double>? dualValues = null;

            // Objective, variable and dual values are read only when a solution exists. Otherwise
            // all three stay null in the Solution.
            if (solutionStatus != SolutionStatus.NoSolutionValues)
            {
                // Objective Value(s)
                Objective? objective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                if (objective is not null)
                {
                    objectives = new Dictionary<string, double>();
                    // Negating again for Maximize undoes the negation from AddObjective, so the
                    // caller sees the value in the original sense.
                    objectives.Add(
                        objective.Name,
                        objective.Sense == ObjectiveSense.Maximize ? this._grbModel.Get(GRB.DoubleAttr.ObjVal) * -1.0 : this._grbModel.Get(GRB.DoubleAttr.ObjVal));
                }

                // Variable Value(s)
                variableValues1 = this._variablesInGurobi.ToDictionary(pair => pair.Key, pair => pair.Value.Get(GRB.DoubleAttr.X));

                // Dual Values
                if (this.Configuration is not null && this.Configuration.CalculateDuals)
                {
                    // Duals are collected only when CalculateDuals is enabled. GetDualValues
                    // always returns a dictionary, which may be empty.
                    this.GetDualValues(out dualValues);
                }
            }

            ConflictingSet? conflictingSet = null;
            if (this.Configuration is not null && this.Configuration.ComputeIIS)
            {
                // An IIS is attempted only for infeasible or infeasible-or-unbounded results, and
                // the attempt can still yield null.
                if (modelStatus == ModelStatus.InfOrUnbd || modelStatus == ModelStatus.Infeasible)
                {
                    conflictingSet = this.ComputeIIS();
                }
            }

            // Assembles the Solution from the collected data. Nulls mean the parts that were not
            // available.
            var sol = new Solution(this._model, solverTime, modelStatus, solutionStatus, variableValues1, dualValues, objectives, conflictingSet, 0);

            try
            {
                // The objective bound is read separately, and any failure is ignored, leaving
                // BestBound as the Solution constructor set it. For Maximize the bound is negated
                // like the objective value.
                double objBound = this._grbModel.Get(GRB.DoubleAttr.ObjBound);
                sol.BestBound = this.GetMergedObjectiveForPriorityLevel(prioLevel, true)?.Sense == ObjectiveSense.Maximize ? objBound * -1.0 : objBound;
            }
            catch
            {
            }
            return sol;
        }

        protected override Solution ResolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double>? variableValues = null)
        {
            // A resolve goes through exactly the same path as a solve. The native model keeps any
            // changes made since the last run.
            return this.SolveAdapterSpecific(prioLevel, variableValues);
        }

        private ConflictingSet? ComputeIIS()
        {
            try
            {
                // ComputeIIS marks the conflicting rows and bounds through the IIS attributes that
                // are read below. A GRBException at any point makes the method return null.
                this._grbModel.ComputeIIS();

                // "_LB" rows in the IIS are mapped back to framework constraints by removing the
                // suffix. Example: "cap_LB" becomes "cap", which is then looked up with
                // GetConstraint.
                var negativeBoundConstraints = this._grbModel.GetConstrs()
                   .Select(c => new { c, name = c.Get(GRB.StringAttr.ConstrName) })
                   .Where(a => a.name.EndsWith("_LB") && a.c.Get(GRB.IntAttr.IISConstr) == 1)
                   // sort before solver so deterministic mode uses it!
                   .Select(a => _model.GetConstraint(a.name.Substring(0, a.name.Length - "_LB".Length)))
                   .SortValuesIfDeterministicModeEnabled().ToList();

                // "_UB" rows are mapped the same way. A framework constraint with both rows in the
                // IIS appears in both lists.
                var positiveBoundConstraints = this._grbModel.GetConstrs()
                   .Select(c => new { c, name = c.Get(GRB.StringAttr.ConstrName) })
                   .Where(a => a.name.EndsWith("_UB") && a.c.Get(GRB.IntAttr.IISConstr) == 1)
                   // sort before solver so deterministic mode uses it!
                   .Select(a => _model.GetConstraint(a.name.Substring(0, a.name.Length - "_UB".Length)))
                   .SortValuesIfDeterministicModeEnabled().ToList();

                // Variables whose lower bound is in the IIS are collected through their native
                // names, which equal the framework names.
                var lowerBoundFixedConstraints = this._grbModel.GetVars().Where(v => v.Get(GRB.IntAttr.IISLB) == 1)
                                                              // sort before solver so deterministic mode uses it!
                                                              .Select(v => _model.GetVariable(v.Get(GRB.StringAttr.VarName)))
                                                              .SortValuesIfDeterministicModeEnabled().ToList();

                // Variables whose upper bound is in the IIS are collected the same way.
                var upperBoundFixedConstraints = this._grbModel.GetVars().Where(v => v.Get(GRB.IntAttr.IISUB) == 1)
                                                              // sort before solver so deterministic mode uses it!
                                                              .Select(v => _model.GetVariable(v.Get(GRB.StringAttr.VarName)))
                                                              .SortValuesIfDeterministicModeEnabled().ToList();

                // The ConflictingSet constructor takes upper-bound variables first, then
                // lower-bound variables, then the "_LB" and "_UB" constraint lists.
                return new ConflictingSet(upperBoundFixedConstraints, lowerBoundFixedConstraints, negativeBoundConstraints, positiveBoundConstraints, null);
            }
            catch (GRBException)
            {
            }

            return null;
        }

        private void ConfigureCallbacks()
        {
        }

        private void GetDualValues(out Dictionary<string, double>? dualValues)
        {
            // The out dictionary is always created, so callers get an empty dictionary rather than
            // null when nothing applies.
            dualValues = new Dictionary<string, double>();

            // the model is a pure LP
            if (this._grbModel.Get(GRB.IntAttr.IsMIP) == 0)
            {
                // For a pure LP, every row's Pi is read directly. Keys are native row names with
                // their suffix, such as "cap_LB" and "cap_UB", not framework constraint names.
                foreach (GRBConstr constr in this._grbModel.GetConstrs())
                {
                    dualValues.Add(constr.Get(GRB.StringAttr.ConstrName), constr.Get(GRB.DoubleAttr.Pi));
                }
            }
            else if (_model.Variables.Any(v => v.Type == VariableType.Continuous))
            {
                // fix integers, re-optimize without presolve
                // when integer variables are present, the dual information might be misleading or not present at all:
                // in branch-and-cut search, components of model do not have a dual value to other constraints
                GRBModel fixedModel = this._grbModel.FixedModel();
                // The fixed model keeps the integers at their solution values. Presolve is
                // switched off on it before it is optimized for dual information.
                fixedModel.GetEnv().Set(GRB.IntParam.Presolve, 0);
                fixedModel.Optimize();

                // Rows whose Pi cannot be read are skipped, so the dictionary may hold fewer
                // entries than there are rows.
                foreach (GRBConstr constr in fixedModel.GetConstrs())
                {
                    try
                    {
                        dualValues.Add(constr.Get(GRB.StringAttr.ConstrName), constr.Get(GRB.DoubleAttr.Pi));
                    }
                    catch (GRBException)
                    {
                    }
                }

                // The fixed model is released after use. A MIP with no continuous variables leaves
                // the dictionary empty.
                fixedModel.Dispose();
            }
        }

        private SolutionStatus GetInterruptedSolutionStatus(out ModelStatus modelStatus)
        {
            SolutionStatus solutionStatus;

            try
            {
                // Reading X of one variable tests whether the interrupted run left a solution. If
                // the map is empty, First throws and the result is NoSolutionValues.
                var firstEntryInVariableDict = this._variablesInGurobi.First();
                double test = firstEntryInVariableDict.Value.Get(GRB.DoubleAttr.X);

                // Values available after an interruption count as feasible, never as optimal.
                solutionStatus = SolutionStatus.Feasible;
                modelStatus = ModelStatus.Feasible;
            }
            catch (Exception)
            {
                // Any exception, not only a GRBException, is taken to mean no usable values.
                solutionStatus = SolutionStatus.NoSolutionValues;
                modelStatus = ModelStatus.Unknown;
            }

            return solutionStatus;
        }

        private void SetStartingValues(IDictionary<Variable, double>? variableValues)
        {
            // Without start values the solver begins from its own defaults.
            if (variableValues == null)
            {
                return;
            }

            foreach (var valuePair in variableValues)
            {
                try
                {
                    // Unknown names and failed attribute writes are skipped silently, so a partial
                    // start is still applied.
                    this._variablesInGurobi[valuePair.Key.Name].Set(GRB.DoubleAttr.Start, valuePair.Value);
                }
                catch
                {
                }
            }
        }

        private void SetRefManSolverConfiguration()
        {
            // Each configuration value is written only when it is set, and unset ones keep the
            // environment's current value. Boolean options are written as 1 or 0.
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
                // IterationLimit and NodeLimit are double-valued native parameters, although the
                // other count-like settings here are integers.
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

            // The node file directory and, below, the result file are reference-typed settings, so
            // they are checked against null rather than HasValue.
            if (this.Configuration.NodefileDir != null)
            {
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
                // This writes the same parameter that GetSubOptimalSolution overwrites to choose
                // which stored solution Xn reports.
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
                // Threads is the last optional parameter. The options are applied in a fixed
                // order, and none of them depends on another.
                this._grbModel.GetEnv().Set(GRB.IntParam.Threads, this.Configuration.Threads.Value);
            }
        }

        /// <summary>
        /// Exposes the base class's CurrentModel through the manipulation interface.
        /// </summary>
        Model ICanManipulateANativeSolver.CurrentModel => this.CurrentModel;
    }
}
