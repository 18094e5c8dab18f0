/*
 * Connects the modeling layer to the Gurobi .NET API: construction creates one Gurobi environment,
 * BuildSolverModelAdapterSpecific turns the model's variables, merged objective, linear
 * constraints and SOS sets into a GRBModel, SetConfigurationAdapterSpecific copies settings into
 * that model's environment, and SolveAdapterSpecific optimizes and turns the outcome into a
 * Solution. Native columns are kept in _variablesInGurobi, keyed by the model's variable names.
 * Each model constraint becomes up to two native rows named with _LB and _UB suffixes, and bound
 * changes, removal, IIS extraction and dual keys all depend on that naming. After a build, the
 * ICanManipulateANativeSolver members edit the native model in place under _busyLock and call
 * Update after each change. Maximization is done by negating the objective and negating the
 * reported values back.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi502
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using Gurobi;

    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Interfaces;
    using TELVOTOR.Modeling.Optimization.Solver.Gurobi;
    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

    /// <summary>
    /// Solver class for using Gurobi 5.02
    /// </summary>
    [Solver(SolverName = "Gurobi", Version = "5.02", SolverConfiguration = typeof(GurobiSolverConfiguration))]
    public partial class GurobiSolver : GenericSolverBase<GurobiSolverConfiguration>, ICanManipulateANativeSolver
    {
        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="GurobiSolver" /> class.
        /// </summary>
        /// <param name="configuration">
        /// The configuration used for the solved being created. If it is
        ///     <c>
        ///         null
        ///     </c>
        /// , the default configuration is used.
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
            // request license for specified ISV
            if ((this.Configuration.IsvName != null) && (this.Configuration.ApplicationName != null) )
            {
                // This branch runs only when both IsvName and ApplicationName are set. Gurobi's
                // four-argument environment constructor takes a log file name (none here), the ISV
                // name, the application name and a key.
                this._gurobiEnvironment = new GRBEnv(null, this.Configuration.IsvName, this.Configuration.ApplicationName, string.Empty);
            }
            else
            {
                // If either name is missing, the environment comes from default settings. This one
                // environment backs every GRBModel built later and is released only in Dispose.
                this._gurobiEnvironment = new GRBEnv();
            }
        }

        /// <summary>
        ///     Finalizes an instance of the <see cref="GurobiSolver" /> class.
        /// </summary>
        ~GurobiSolver()
        {
            // Any exception is swallowed, so a failure while releasing the native objects during
            // garbage collection does not escape the finalizer. DisposeCustom suppresses
            // finalization, so this path runs only when DisposeCustom was never called.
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
        ///     Event raised by Gurobi.
        /// </summary>
        public event Action<StatusInfo> Status;

        #endregion

        #region Public Methods and Operators
        /// <summary>Aborts an ongoing solution process.</summary>
        public override void Abort()
        {
            // The field is copied to a local so the null check and the Terminate call see the same
            // reference, even if ClearLastModel clears the field in between. No _busyLock is taken
            // here. After Terminate, Optimize returns with the Interrupted status, which
            // SolveAdapterSpecific sends through GetInterruptedSolutionStatus.
            GRBModel grbModel = this._grbModel;
            grbModel?.Terminate();
        }

        /// <summary>
        /// Changes the lower bound of a constraint. This operation can be used after a model has been built. <br/>
        /// </summary>
        /// <param name="name">The name of the constraints for which the lower bound shall be changed.
        /// The name must match the name of the constraint in the .Net-Model</param>
        /// <param name="lowerbound">The new lower bound of the linear constraint.</param>
        /// <exception cref="ArgumentNullException"> 
        /// <list type="bullet">
        /// <item><description>if <paramref name="name"/> is <c>null</c>, empty or white space</description></item>
        /// </list> 
        /// </exception>
        /// <exception cref="InvalidOperationException"> 
        /// <list type="bullet">
        /// <item><description>of the model is <c>null</c></description></item>
        /// </list> 
        /// </exception>
        public void ChangeConstraintLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }

            // Only the modeling model is checked here; the native lookup below also needs a prior
            // build that created _grbModel.
            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // The native row is found by name: AddConstraint built it as the model
                    // constraint name plus _LB, in the form expression >= RHS, so setting RHS
                    // moves the lower bound. Single throws if no such row exists, for example when
                    // the constraint was added with a lower bound of negative infinity, or if two
                    // rows share the name. Example: ChangeConstraintLowerBound("cap", 4) turns row
                    // cap_LB into expression >= 4.
                    this._grbModel.GetConstrs()
                        .Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                        .Where(a => a.internalname.Equals(name + "_LB"))
                        .Select(a => a.c)
                        .Single()
                        .Set(GRB.DoubleAttr.RHS, lowerbound);
                }
                finally
                {
                    // Update sits in finally, so pending native changes are applied even when the
                    // lookup throws.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the upperbound of a constraint. This operation can be used after a model has been built. <br/>
        /// </summary>
        /// <param name="name">The name of the constraints for which the uper bound shall be changed.
        /// The name must match the name of the constraint in the .Net-Model</param>
        /// <param name="upperbound">The new upper bound of the linear constraint.</param>
        /// <exception cref="ArgumentNullException"> 
        /// <list type="bullet">
        /// <item><description>if <paramref name="name"/> is <c>null</c>, empty or white space</description></item>
        /// </list> 
        /// </exception>
        /// <exception cref="InvalidOperationException"> 
        /// <list type="bullet">
        /// <item><description>of the model is <c>null</c></description></item>
        /// </list> 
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
                    // This mirrors the lower-bound change: the row named name plus _UB has the
                    // form expression <= RHS. A constraint built with an upper bound of positive
                    // infinity has no such row, and Single throws.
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
        ///     Clear data from previous model buildings.
        /// </summary>
        public override void ClearLastModel()
        {
            // Holding _busyLock keeps this reset from interleaving with builds or interface edits
            // that take the same lock.
            lock (this._busyLock)
            {
                // While _model is null, the ChangeConstraint methods and the manipulation members
                // throw InvalidOperationException.
                this._model = null;
                // The native model, if one has been built, is disposed before the reference is
                // dropped.
                this._grbModel?.Dispose();
                this._grbModel = null;
                // A fresh empty map replaces the old one, so no GRBVar of the disposed native
                // model stays reachable through it.
                this._variablesInGurobi = new Dictionary<string, GRBVar>();

                // The cached merged objectives are reset together with the rest of the per-model
                // state.
                this.CachedMergedObjectives = null;

                GC.Collect();
            }
        }

        /// <summary>Execute solver-specific disposing code.</summary>
        protected override void DisposeCustom()
        {
            // This releases the native model and environment, then tells the runtime to skip the
            // finalizer because cleanup has already happened.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Get the xth optimal solution as a variable/value dictionary
        /// </summary>
        /// <param name="n">The index of the solution that shall be returned.</param>
        /// <returns>A dictionary mapping a variable name to its value.</returns>
        public Dictionary<string, double> GetSubOptimalSolution(int n)
        {
            // SolCount is the number of solutions Gurobi kept, so valid indices run from 0 to
            // SolCount - 1. Example: with 3 stored solutions, n = 2 is accepted and n = 3 throws
            // ArgumentException.
            if (this._grbModel.Get(GRB.IntAttr.SolCount) <= n)
            {
                throw new ArgumentException($"There are only {this._grbModel.Get(GRB.IntAttr.SolCount)} solutions. Can't query solution with number {n}");
            }

            // SolutionNumber selects which stored solution the Xn attribute reports. The value
            // stays on the model's environment after this call, so later Xn reads use the same
            // index until something sets it again, including SetRefManSolverConfiguration.
            this._grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, n);
            // The result has one entry per variable in _variablesInGurobi, keyed by model variable
            // name.
            return this._variablesInGurobi.ToDictionary(pair => pair.Key, pair => pair.Value.Get(GRB.DoubleAttr.Xn));
        }

        #endregion

        #region Methods

        /// <summary>
        /// The input is checked and a model must exist; the call then goes to the protected
        /// AddConstraint under _busyLock. The constraint therefore becomes the same _LB and _UB
        /// rows that a full build would create.
        /// </summary>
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
                    this.AddConstraint(constraint);
                }
                finally
                {
                    // Update makes the new rows visible to later name lookups, such as those in
                    // ChangeConstraintLowerBound and RemoveConstraint.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// The given objective replaces the current native one, because AddObjective calls
        /// SetObjective; maximization is handled there by negation.
        /// </summary>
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
                    this.AddObjective(objective);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// The private AddVariable skips names that are already present, so adding the same
        /// variable twice changes nothing except for the extra Update.
        /// </summary>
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
                    this.AddVariable(variable);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// C# locks are reentrant, so each nested AddVariable call can take _busyLock again while
        /// this method holds it. Every variable is added and updated on its own.
        /// </summary>
        void ICanManipulateANativeSolver.AddVariables(IEnumerable<Variable> variables)
        {
            lock (this._busyLock)
            {
                Console.WriteLine("TODO: Support Batch-Adding in Gurobi 5.02");
                // With deterministic mode on, the input is sorted first, which fixes the order in
                // which native columns are appended.
                foreach (Variable variable in variables.SortValuesIfDeterministicModeEnabled())
                {
                    ((ICanManipulateANativeSolver)this).AddVariable(variable);
                }
            }
        }

        void ICanManipulateANativeSolver.AddConstraints(IEnumerable<Constraint> constraints)
        {
            lock (this._busyLock)
            {
                Console.WriteLine("TODO: Support Batch-Adding in Gurobi 5.02");
                // Each constraint goes through the single-item interface method, so it is checked,
                // locked again reentrantly and followed by its own Update.
                foreach (var constraint in constraints.SortValuesIfDeterministicModeEnabled())
                {
                    ((ICanManipulateANativeSolver)this).AddConstraint(constraint);
                }
            }
        }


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
                    // The column is found through _variablesInGurobi, so an unknown name throws
                    // KeyNotFoundException. The bound is written straight to the column's LB
                    // attribute.
                    this._variablesInGurobi[name].Set(GRB.DoubleAttr.LB, lowerbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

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
                    // The requested type is mapped to a Gurobi type code and written to VType of
                    // the existing column; the bounds are not changed.
                    char newType;
                    switch (targetType)
                    {
                        case VariableType.Continuous:
                            newType = GRB.CONTINUOUS;
                            break;
                        case VariableType.Integer:
                            newType = GRB.INTEGER;
                            break;
                        default:
                            // Any other requested type, such as Binary, becomes binary only when
                            // IsInRange(0, 1) holds for both current bounds; otherwise it is
                            // stored as integer. Example: a variable with bounds 0 and 5 asked to
                            // become Binary ends up INTEGER and keeps its bounds.
                            if (this._variablesInGurobi[name].Get(GRB.DoubleAttr.LB).IsInRange(0, 1)
                                && this._variablesInGurobi[name].Get(GRB.DoubleAttr.UB).IsInRange(0, 1))
                            {
                                newType = GRB.BINARY;
                            }
                            else
                            {
                                newType = GRB.INTEGER;
                            }
                            break;
                    }

                    this._variablesInGurobi[name].Set(GRB.CharAttr.VType, newType);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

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
                    // This uses the same name lookup as the lower-bound change and writes the
                    // column's UB attribute.
                    this._variablesInGurobi[name].Set(GRB.DoubleAttr.UB, upperbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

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
                // The protected override takes _busyLock again; C# allows that on the same thread.
                this.RemoveConstraint(name);
            }
        }

        /// <inheritdoc cref="GenericSolverBase{TSolverConfiguration}.RemoveConstraint(string name)" />
        protected override void RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                // Unlike the interface entry point, this override reports a bad name with
                // ArgumentException rather than ArgumentNullException.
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
                    // A model constraint may exist natively as one or two suffixed rows, and a row
                    // with the bare name is matched too. Example: removing "cap" deletes whichever
                    // of the rows cap, cap_LB and cap_UB exist. Matching no row is not an error.
                    var nameUb = name + "_UB";
                    var nameLb = name + "_LB";

                    // GetConstrs returns an array, so removing rows while enumerating the query
                    // does not change the sequence being walked.
                    foreach (var grbConstr in this._grbModel.GetConstrs()
                        .Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                        .Where(a => a.internalname == name || a.internalname == nameUb || a.internalname == nameLb)
                        .Select(a => a.c))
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
                    // The objective becomes the constant 0, which leaves a pure feasibility
                    // problem; constraints and variables stay as they are.
                    this._grbModel.SetObjective(new GRBLinExpr(0.0));
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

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
                    // The column is found by scanning native names with First, which throws
                    // InvalidOperationException when no column has that name. The map entry is
                    // then dropped too, so later name lookups fail instead of returning the
                    // removed column.
                    var v = this._grbModel.GetVars().First(x => x.Get(GRB.StringAttr.VarName) == name);
                    this._grbModel.Remove(v);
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
                    // S1 and S2 map to Gurobi SOS types 1 and 2. Any other value returns without
                    // adding a set, although the finally block still runs Update.
                    int gurobiSOSType = -1;
                    switch (type)
                    {
                        case SOSType.S1:
                            gurobiSOSType = 1;
                            break;

                        case SOSType.S2:
                            gurobiSOSType = 2;
                            break;
                        default:
                            //Unexpected SOS Type
                            return;
                    }

                    double[] weights = new double[variableWeights.Count];
                    GRBVar[] grbVars = new GRBVar[variableWeights.Count];

                    int index = 0;
                    // The order of members and weights in the arrays follows the dictionary's
                    // enumeration order.
                    foreach (var variablePair in variableWeights)
                    {
                        // Members are looked up by model name, so a variable that was never added
                        // throws KeyNotFoundException and no set is added.
                        grbVars[index] = this._variablesInGurobi[variablePair.Key.Name];
                        weights[index] = variablePair.Value;
                        index++;
                    }
                    this._grbModel.AddSOS(grbVars, weights, gurobiSOSType);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Method for disposing or cleaning up an instance when it is no longer used.
        /// </summary>
        /// <param name="freeManagedObjectsAlso">
        /// <c>true</c> to release both managed and unmanaged resources; otherwise, only unmanaged
        ///     resources will be released.
        /// </param>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            // Under _busyLock the solver first unregisters from the model it was built for. Only
            // when freeManagedObjectsAlso is true does it then release the native model before the
            // environment that model was created in.
            lock (this._busyLock)
            {
                var model = this._model;
                ((ICanRegisterSolvers)model)?.Unregister(this);

                if (freeManagedObjectsAlso)
                {
                    // Dispose managed resources here.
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
        ///     Add's this constraint to the model.
        /// </summary>
        /// <param name="constraint">
        ///     The <see cref="TELVOTOR.Modeling.Optimization.Constraint" /> to add to the model.
        /// </param>
        protected void AddConstraint(Constraint constraint)
        {
            // The translation uses _ev, which BuildSolverModelAdapterSpecific creates over the
            // current variable map, so this method needs a prior build. Only a GRBLinExpr result
            // is accepted; any other result type, such as a quadratic expression, throws
            // ArgumentException.
            var expr = this._ev.Visit(constraint.Expression);
            if (expr.GetType() != typeof(GRBLinExpr))
            {
                throw new ArgumentException("Quadratic expressions are not supported in constraints.");
            }

            var expression = (GRBLinExpr)expr;
            double lb, ub;
            // A lower bound of negative infinity means there is no lower side, so no _LB row is
            // added; positive infinity is written as the finite value 1e100. Example: bounds [2,
            // 5] on constraint cap give rows cap_LB: expr >= 2 and cap_UB: expr <= 5, while bounds
            // [-inf, 5] give only cap_UB.
            if (!double.IsNegativeInfinity(constraint.LowerBound))
            {
                lb = !double.IsPositiveInfinity(constraint.LowerBound) ? constraint.LowerBound : 1.0e100;
                GRBConstr constrLB = this._grbModel.AddConstr(expression, GRB.GREATER_EQUAL, lb, constraint.Name + "_LB");
            }

            // The upper side works the same way: positive infinity skips the _UB row, and negative
            // infinity is written as -1e100. An equality constraint with both bounds 3 yields two
            // rows, cap_LB >= 3 and cap_UB <= 3, not a single equality row. Both bounds infinite
            // on the open sides yield no row at all.
            if (!double.IsPositiveInfinity(constraint.UpperBound))
            {
                ub = !double.IsNegativeInfinity(constraint.UpperBound) ? constraint.UpperBound : -1.0e100;
                GRBConstr constrUB = this._grbModel.AddConstr(expression, GRB.LESS_EQUAL, ub, constraint.Name + "_UB");
            }
        }

        /// <summary>
        ///     Adds an objective that should be either minimized or maximized.
        /// </summary>
        /// <param name="objective">
        /// The objective to add.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="objective"/> is <c>null</c>.
        /// </exception>
        protected override void AddObjective(Objective objective)
        {
            // Null is rejected here as well, because the build path calls this method directly,
            // without the interface's check.
            if (objective == null)
            {
                throw new ArgumentNullException("objective");
            }

            // The translated expression may be linear or quadratic. A linear one is widened to
            // GRBQuadExpr, so one SetObjective call handles both.
            var expr = this._ev.Visit(objective.Expression);

            GRBQuadExpr objectiveQuadExpression;
            if (Equals(expr.GetType(), typeof(GRBLinExpr)))
            {
                objectiveQuadExpression = (GRBLinExpr)expr;
            }
            else
            {
                objectiveQuadExpression = (GRBQuadExpr)expr;
            }

            // The model sense is never set in this code, so it relies on Gurobi's default minimize
            // sense. For maximization the expression is negated, and SolveAdapterSpecific negates
            // ObjVal and ObjBound back. Example: maximize 3x with x <= 2 becomes minimize -3x,
            // Gurobi reports -6, and the Solution shows 6.
            if (objective.Sense == ObjectiveSense.Maximize)
            {
                this._grbModel.SetObjective(objectiveQuadExpression * -1.0);
            }
            else
            {
                this._grbModel.SetObjective(objectiveQuadExpression);
            }

            // Update applies the objective at once on the build path; interface callers update
            // again in their finally blocks.
            this._grbModel.Update();
        }

        /// <summary>
        ///     Adds a variable to the Gurobi model, unless a variable with the same name has already been added.
        /// </summary>
        /// <param name="variable">The <see cref="TELVOTOR.Modeling.Optimization.Variable" /> to add.</param>
        /// <exception cref="System.ArgumentNullException">Thrown if the variable is null.</exception>
        private void AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            // Names are the map keys, so a later variable with the same name is skipped and the
            // first native column stays.
            if (this._variablesInGurobi.ContainsKey(variable.Name))
            {
                // variable has already been added
                return;
            }

            VariableType vt = variable.Type;

            char resultType;
            switch (vt)
            {
                case VariableType.Binary:
                    resultType = GRB.BINARY;
                    break;
                case VariableType.Integer:
                    resultType = GRB.INTEGER;
                    break;
                case VariableType.Continuous:
                    resultType = GRB.CONTINUOUS;
                    break;
                default:
                    // Only Binary, Integer and Continuous are mapped; any other VariableType
                    // throws NotImplementedException before anything is added natively.
                    throw new NotImplementedException("Found unkown variable type in GurobiSolver");
            }

            // The objective coefficient is 0 because AddObjective sets the objective as a whole
            // expression. Bounds and name come straight from the model variable, and that name is
            // what RemoveVariable, SOS lookups and IIS extraction later match on.
            GRBVar grbVar = this._grbModel.AddVar(variable.LowerBound, variable.UpperBound, 0.0, resultType, variable.Name);
            this._variablesInGurobi.Add(variable.Name, grbVar);
        }

        /// <summary>
        ///     Builds the underlying Gurobi model with the given settings.
        /// </summary>
        /// <param name="prioLevel">
        /// The priority level to build.
        /// </param>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            if (this._model == null)
            {
                // A build needs the modeling model; without one it throws before touching any
                // native state.
                throw new InvalidOperationException("Model is null!");
            }

            ((ICanRegisterSolvers)this._model)?.Unregister(this);
            ((ICanRegisterSolvers)this._model)?.Register(this);

            // Any earlier native model is disposed and replaced, so each build starts from an
            // empty GRBModel in the shared environment. Edits made through the interface methods
            // since the last build are not carried over; the new model comes from _model alone.
            this._grbModel?.Dispose();
            this._grbModel = new GRBModel(this._gurobiEnvironment);

            this.ConfigureCallbacks();

            // The map is recreated before any variable is added, so it holds only columns of the
            // new native model.
            this._variablesInGurobi = new Dictionary<string, GRBVar>();
            foreach (Variable v in this._model.Variables)
            {
                this.AddVariable(v);
            }
            // Gurobi applies additions lazily, so Update is needed here before the new columns are
            // used in the objective and constraint expressions built next.
            this._grbModel.Update();

            // The visitor is created only after the map is filled, since it receives that
            // dictionary. Constraints and objectives added later through the interface use this
            // same visitor and map.
            this._ev = new GRBExprVisitor(this._variablesInGurobi);

            // Objectives reach this solver as one merged objective for the requested priority
            // level. When there is none, no objective is set.
            Objective myObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
            if (myObjective != null)
            {
                this.AddObjective(myObjective);
            }

            // do the constraints
            // #implAssumption Constraints must be linear (not quadratic).
            foreach (Constraint c in this._model.Constraints)
            {
                // Constraints are added after the objective and the variable Update; each one
                // yields zero, one or two native rows, depending on its bounds.
                this.AddConstraint(c);
            }

            this._grbModel.Update();

            IList<Dictionary<Variable, double>> constraintDictionaries =
                this._model.SOS1Sets;

            foreach (Dictionary<Variable, double> variablesDictionary in constraintDictionaries)
            {
                // Each SOS1 set becomes one native SOS of type 1, with weights taken from the
                // dictionary values. Example: {x: 1, y: 2, z: 3} yields variables [x, y, z] with
                // weights [1, 2, 3], in the dictionary's enumeration order.
                int type = 1; // SOS1.

                //create double array and gurobi var array for variables.
                double[] weights = new double[variablesDictionary.Count];
                GRBVar[] variables = new GRBVar[variablesDictionary.Count];

                int i = 0;
                foreach (KeyValuePair<Variable, double> variablePair in variablesDictionary)
                {
                    // The map holds every variable of _model, so a member that is not a model
                    // variable throws KeyNotFoundException here.
                    variables[i] = this._variablesInGurobi[variablePair.Key.Name];
                    weights[i] = variablePair.Value;
                    i++;
                }

                this._grbModel.AddSOS(variables, weights, type);
            }

            IList<Dictionary<Variable, double>> constraintDictionaries2 =
                this._model.SOS2Sets;

            foreach (Dictionary<Variable, double> variablesDictionary in constraintDictionaries2)
            {
                // SOS2 sets are handled exactly like SOS1 sets, except the native type is 2.
                int type = 2; // SOS2.

                //create double array and gurobi var array for variables.
                double[] weights = new double[variablesDictionary.Count];
                GRBVar[] variables = new GRBVar[variablesDictionary.Count];

                int i = 0;
                foreach (KeyValuePair<Variable, double> variablePair in variablesDictionary)
                {
                    variables[i] = this._variablesInGurobi[variablePair.Key.Name];
                    weights[i] = variablePair.Value;
                    i++;
                }

                this._grbModel.AddSOS(variables, weights, type);
            }

            // A final Update applies the SOS sets, so the native model is complete before
            // configuration and solving.
            this._grbModel.Update();
        }

        /// <summary>
        /// This override does nothing, so the native model from the last build is kept as it is.
        /// </summary>
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
        }

        protected override void SetBranchingPriorityAdapterSpecific()
        {
            //set all
            foreach (Variable v in this._model.Variables)
            {
                // Only variables with a BranchingPriority value get the native BranchPriority
                // attribute; the others keep Gurobi's default. Columns are looked up by name, so a
                // prior build is needed.
                if (!v.BranchingPriority.HasValue)
                {
                    continue;
                }

                this._variablesInGurobi[v.Name].Set(GRB.IntAttr.BranchPriority, v.BranchingPriority.Value);
            }

            this._grbModel.Update();
        }

        protected override void SetConfigurationAdapterSpecific()
        {
            // Without a configuration nothing is written, and the model's environment keeps its
            // current values.
            if (this.Configuration == null)
            {
                return;
            }

            // Every parameter in this method and in SetRefManSolverConfiguration is written
            // through _grbModel.GetEnv(), so configuration must run after
            // BuildSolverModelAdapterSpecific has created the native model. A null LogFile is
            // handled by the null-conditional access.
            if (!string.IsNullOrWhiteSpace(this.Configuration.LogFile?.FullName))
            {
                this._grbModel.GetEnv().Set(GRB.StringParam.LogFile, this.Configuration.LogFile.FullName);
            }

            //time limit configuration (no limit if it is 0)
            if (this.Configuration.TimeLimit.IsAlmost(0))
            {
                // A TimeLimit close to 0 means no limit and is passed as positive infinity.
                // Example: TimeLimit 0 gives an unlimited run, while 60 stops after 60 seconds
                // with status TimeLimit.
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, Double.PositiveInfinity);
            }
            else
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, this.Configuration.TimeLimit);
            }

            // MIPGap and MIPGapAbs are written on every call, unlike the optional settings, which
            // are written only when they have a value.
            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGap, this.Configuration.MIPGap);
            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGapAbs, this.Configuration.MIPGapAbs);

            this.SetRefManSolverConfiguration();
        }


        protected override void ExportFileSolverSpecific(FileInfo filteredFileToWrite)
        {
            // Gurobi's Write picks the file format from the path's extension, which is why
            // CanExportFile rejects paths without one.
            this._grbModel.Write(filteredFileToWrite.FullName);
        }

        protected override bool CanExportFile(FileInfo outputFile, ExportTime exportTime, bool printHints = false)
        {
            if (outputFile == null)
            {
                return false;
            }

            // Path.GetExtension returns null or an empty string when there is no extension, and
            // both count as missing here. Example: model.lp passes, while model or model. fails.
            if (string.IsNullOrWhiteSpace((Path.GetExtension(outputFile.FullName) ?? string.Empty).ToLower()))
            {
                if (printHints)
                {
                    Console.WriteLine(
                        "File Extension for SolverConfiguration.ModelOutputFile mustn't be empty.");
                }

                return false;
            }

            // With more than one objective, only a console hint is printed; export still proceeds
            // and returns true.
            if (this._model.ObjectivesCount > 1 & printHints)
            {
                Console.WriteLine("Using Gurobi 5.0.2 to export multi objective model file.");
            }

            return true;
        }

        #endregion

        /// <summary>
        ///     Solves the model using the given settings.
        /// </summary>
        /// <returns>
        /// The <see cref="Solution"/> of the solution process.
        /// </returns>
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // The start time is moved back by ModelBuildTime, so the reported duration covers
            // build plus optimization. Example: a 2 second build and a 3 second optimize give
            // about 5 seconds.
            var before = DateTime.Now - ModelScope.Current.ModelBuildTime;  // to include the model build time

            // A new callback is set on every solve and gets all native variables and the Status
            // delegate as it is at this moment. Handlers subscribed to Status after this point are
            // not part of that delegate.
            this._grbModel.SetCallback(new StatusInfoCallback(this._variablesInGurobi.Values, this.Status));

            // Start values are written before Update and Optimize so they apply to this run; a
            // null dictionary leaves them unset.
            this.SetStartingValues(variableValues);

            this._grbModel.Update();

            // compute removed variables if desired
            if (ModelScope.Current.ComputeRemovedVariables)
            {
                try
                {
                    Console.WriteLine("Performing presolve of the model to compute set of removed variables...");
                    // Presolve returns a separate reduced model. Any variable name present in the
                    // original but missing from the reduced model counts as removed. Example:
                    // original x, y, z and presolved x, z give removed [y].
                    var presolvedModel = this._grbModel.Presolve();
                    var presolvedVarNames = presolvedModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName));
                    var removedVarNames = this._grbModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName)).Except(presolvedVarNames).ToList();
                    this._model.SetRemovedVariables(removedVarNames);
                    presolvedModel.Dispose();
                }
                catch (GRBException)
                {
                    // A GRBException from presolve is only reported on the console, and the solve
                    // continues without setting removed variables.
                    Console.WriteLine("Cannot compute set of removed variables. This occurs if the model is infeasible.");
                }
            }

            // here we go!
            Console.WriteLine("Optimizing the Model...");
            // Optimize blocks until Gurobi finishes, reaches a configured limit, or is stopped
            // through Abort.
            this._grbModel.Optimize();
            var after = DateTime.Now;

            // The native status code is cast directly, so SolverStatus must use Gurobi's numeric
            // status values.
            var status = (SolverStatus)this._grbModel.Get(GRB.IntAttr.Status);

            SolutionStatus solStatus;
            ModelStatus modelStatus;
            switch (status)
            {
                // Infeasible, unbounded and their combined status carry no values; Optimal is
                // taken as feasible with values.
                case SolverStatus.InfOrUnbd:
                    solStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.InfOrUnbd;
                    break;
                case SolverStatus.Infeasible:
                    solStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Infeasible;
                    break;
                case SolverStatus.Unbounded:
                    solStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Unbounded;
                    break;
                case SolverStatus.Optimal:
                    solStatus = SolutionStatus.Optimal;
                    modelStatus = ModelStatus.Feasible;
                    break;
                case SolverStatus.TimeLimit:
                    // A time, node or iteration limit, or an interrupt, may or may not leave a
                    // solution, so GetInterruptedSolutionStatus probes for one.
                    solStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;
                case SolverStatus.NodeLimit:
                    solStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;
                case SolverStatus.IterationLimit:
                    solStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;
                case SolverStatus.Interrupted:
                    solStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;
                default:
                    // Other statuses, such as a solution limit, may also leave solutions, so they
                    // are tested the same way.
                    solStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;
            }

            Dictionary<string, double> objectiveValues = null;
            Dictionary<string, double> variableValues1 = null;
            Dictionary<string, double> dualValues = null;

            // Values are read only when a solution exists; otherwise the objective, variable and
            // dual dictionaries stay null in the Solution.
            if (solStatus != SolutionStatus.NoSolutionValues)
            {
                // implementation for one objective.
                Objective singleObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                // The merged objective is fetched again to get its name and sense. The ObjVal of a
                // maximized objective is negated back because AddObjective negated the expression.
                if (singleObjective != null)
                {
                    objectiveValues = new Dictionary<string, double>();
                    objectiveValues.Add(
                        singleObjective.Name,
                        singleObjective.Sense == ObjectiveSense.Maximize
                            ? this._grbModel.Get(GRB.DoubleAttr.ObjVal) * -1
                            : this._grbModel.Get(GRB.DoubleAttr.ObjVal));
                }

                // X gives each column's value in the solution Gurobi reports, keyed by model
                // variable name.
                variableValues1 = this._variablesInGurobi.ToDictionary(pair => pair.Key, pair => pair.Value.Get(GRB.DoubleAttr.X));

                // Dual values are computed only when the configuration asks for them with
                // CalculateDuals.
                if ((this.Configuration != null) && this.Configuration.CalculateDuals)
                {
                    this.GetDualValues(out dualValues);
                }
            }

            ConflictingSet conflictingSet = null;
            // IIS computation is attempted only when ComputeIIS is set and the model status is
            // Infeasible or InfOrUnbd; otherwise conflictingSet stays null.
            if ((this.Configuration != null) && this.Configuration.ComputeIIS)
            {
                if ((modelStatus == ModelStatus.InfOrUnbd)
                    || (modelStatus == ModelStatus.Infeasible))
                {
                    conflictingSet = this.ComputeIIS();
                }
            }

            // The Solution receives the modeling model, the duration, both statuses and the three
            // dictionaries, any of which may be null.
            Solution solution = new Solution(
                this._model,
                after - before,
                modelStatus,
                solStatus,
                variableValues1,
                dualValues,
                objectiveValues,
                conflictingSet,
                0L);

            try
            {
                // ObjBound is negated for maximized objectives, for the same reason as ObjVal. Any
                // exception while reading or negating it is ignored, and BestBound is then not
                // assigned.
                var bound = this._grbModel.Get(GRB.DoubleAttr.ObjBound);
                var boundObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                solution.BestBound = boundObjective != null && boundObjective.Sense == ObjectiveSense.Maximize ? bound * -1 : bound;
            }
            catch
            {
                // ignored
            }

            return solution;
        }

        protected override Solution ResolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // A resolve runs the same solve path, so the callback, start values and presolve step
            // are applied again to the existing native model.
            return this.SolveAdapterSpecific(prioLevel, variableValues);
        }

        #region Private

        private ConflictingSet ComputeIIS()
        {
            try
            {
                // When Gurobi cannot compute an IIS it throws GRBException; the catch below turns
                // that into a null ConflictingSet rather than an exception for the caller.
                this._grbModel.ComputeIIS();

                // Rows in the IIS are mapped back to model constraints by stripping the _LB or _UB
                // suffix that AddConstraint appended. Example: row cap_UB in the IIS puts model
                // constraint cap in the upper-bound list. Rows whose names end in neither suffix
                // are not reported.
                var conflictingConstraintsLb = this._grbModel.GetConstrs()
                                                       .Select(c => new { c, name = c.Get(GRB.StringAttr.ConstrName) })
                                                       .Where(a => a.name.EndsWith("_LB") && a.c.Get(GRB.IntAttr.IISConstr) == 1)
                                                       .Select(a => this._model.GetConstraint(a.name.Substring(0, a.name.Length - "_LB".Length))).ToList()
                                                       .SortValuesIfDeterministicModeEnabled().ToList();

                var conflictingConstraintsUb = this._grbModel.GetConstrs()
                                                        .Select(c => new { c, name = c.Get(GRB.StringAttr.ConstrName) })
                                                        .Where(a => a.name.EndsWith("_UB") && a.c.Get(GRB.IntAttr.IISConstr) == 1)
                                                        .Select(a => this._model.GetConstraint(a.name.Substring(0, a.name.Length - "_UB".Length))).ToList()
                                                        .SortValuesIfDeterministicModeEnabled().ToList();

                // Variable bounds are reported separately: IISLB and IISUB mark columns whose
                // lower or upper bound takes part in the conflict, and these are mapped back to
                // model variables by name.
                var conflictingVariablesLb = this._grbModel.GetVars()
                                                    .Where(v => v.Get(GRB.IntAttr.IISLB) == 1)
                                                    .Select(v => this._model.GetVariable(v.Get(GRB.StringAttr.VarName))).ToList()
                                                    .SortValuesIfDeterministicModeEnabled().ToList();

                var conflictingVariablesUb = this._grbModel.GetVars()
                                                    .Where(v => v.Get(GRB.IntAttr.IISUB) == 1)
                                                    .Select(v => this._model.GetVariable(v.Get(GRB.StringAttr.VarName))).ToList()
                                                    .SortValuesIfDeterministicModeEnabled().ToList();

                // The arguments go in this order: upper-bound variables, lower-bound variables,
                // lower-bound constraints, upper-bound constraints, then null for the last slot.
                return new ConflictingSet(conflictingVariablesUb, conflictingVariablesLb, conflictingConstraintsLb, conflictingConstraintsUb, null);
            }
            catch (GRBException)
            {
                // Model is not infeasible, since no IIS can be computed
            }

            return null;
        }

        private void ConfigureCallbacks()
        {
        }

        private void GetDualValues(out Dictionary<string, double> dualValues)
        {
            // Duals are keyed by native row name, so each model constraint appears under its _LB
            // and/or _UB name. Example: cap with bounds [2, 5] yields entries cap_LB and cap_UB.
            // The dictionary stays empty when no branch below applies.
            dualValues = new Dictionary<string, double>();

            // For a model Gurobi does not treat as a MIP, Pi is read directly from the solved
            // model for every row.
            if (this._grbModel.Get(GRB.IntAttr.IsMIP) == 0)
            {
                foreach (GRBConstr c in this._grbModel.GetConstrs())
                {
                    dualValues.Add(c.Get(GRB.StringAttr.ConstrName), c.Get(GRB.DoubleAttr.Pi));
                }
            }
            else
            {
                // For discrete models: invoke continuous relaxation using Gurobi's fixed model
                // https://www.gurobi.com/de/resources/getting-started/mip-basics
                if (_model.Variables.Any(v => v.Type == VariableType.Continuous))
                {
                    // FixedModel returns a continuous copy with the integer variables fixed at the
                    // solution values, so Pi becomes available. Presolve is switched off on that
                    // copy's environment before it is optimized. If the modeling model has no
                    // continuous variable, this step is skipped and no duals are returned.
                    var relaxedModel = this._grbModel.FixedModel();
                    relaxedModel.GetEnv().Set(GRB.IntParam.Presolve, 0);
                    relaxedModel.Optimize();
                    foreach (GRBConstr c in relaxedModel.GetConstrs())
                    {
                        // Rows whose Pi cannot be read are skipped one at a time, so one failure
                        // does not stop the rest from being collected.
                        try
                        {
                            dualValues.Add(c.Get(GRB.StringAttr.ConstrName), c.Get(GRB.DoubleAttr.Pi));
                        }
                        catch (GRBException)
                        {
                        }
                    }

                    // The copy is released once its duals have been read.
                    relaxedModel.Dispose();
                }
            }
        }

        private SolutionStatus GetInterruptedSolutionStatus(out ModelStatus modelStatus)
        {
            try
            {
                // A solution is taken to exist when X of the first column can be read; reading X
                // throws when Gurobi has none, and the catch maps that to NoSolutionValues with
                // Unknown model status. An empty variable map makes First throw too, so a model
                // without variables is also reported as having no values.
                var v = this._variablesInGurobi.First();
                v.Value.Get(GRB.DoubleAttr.X);

                var status = SolutionStatus.Feasible;
                modelStatus = ModelStatus.Feasible;
                return status;
            }
            catch (Exception)
            {
                var status = SolutionStatus.NoSolutionValues;
                modelStatus = ModelStatus.Unknown;
                return status;
            }
        }

        private void SetStartingValues(IDictionary<Variable, double> variableValues)
        {
            if (variableValues == null)
            {
                return;
            }

            // Each pair sets the Start attribute of the matching column. A variable missing from
            // the map, or any failed set, is ignored, and the remaining pairs are still processed.
            foreach (var variableValuePair in variableValues)
            {
                try
                {
                    // set starting values
                    this._variablesInGurobi[variableValuePair.Key.Name].Set(GRB.DoubleAttr.Start, variableValuePair.Value);
                }
                catch
                {
                    // we don't care when starting value setting fails
                }
            }
        }

        private void SetRefManSolverConfiguration()
        {
            // Each optional setting is written only when it has a value, so null leaves the
            // environment's current value in place.
            if (this.Configuration.BarIterLimit != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.BarIterLimit, this.Configuration.BarIterLimit.Value);
            }

            if (this.Configuration.Cutoff != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.Cutoff, this.Configuration.Cutoff.Value);
            }

            if (this.Configuration.IterationLimit != null)
            {
                // IterationLimit and NodeLimit are written as double parameters, while most other
                // counts here use integer parameters.
                this._grbModel.GetEnv().Set(GRB.DoubleParam.IterationLimit, this.Configuration.IterationLimit.Value);
            }

            if (this.Configuration.NodeLimit != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.NodeLimit, this.Configuration.NodeLimit.Value);
            }

            if (this.Configuration.SolutionLimit != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.SolutionLimit, this.Configuration.SolutionLimit.Value);
            }

            if (this.Configuration.BarConvTol != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.BarConvTol, this.Configuration.BarConvTol.Value);
            }

            if (this.Configuration.BarQCPConvTol != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.BarQCPConvTol, this.Configuration.BarQCPConvTol.Value);
            }

            if (this.Configuration.FeasibilityTol != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.FeasibilityTol, this.Configuration.FeasibilityTol.Value);
            }

            if (this.Configuration.IntFeasTol != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.IntFeasTol, this.Configuration.IntFeasTol.Value);
            }

            if (this.Configuration.MarkowitzTol != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.MarkowitzTol, this.Configuration.MarkowitzTol.Value);
            }

            if (this.Configuration.OptimalityTol != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.OptimalityTol, this.Configuration.OptimalityTol.Value);
            }

            if (this.Configuration.PSDTol != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PSDTol, this.Configuration.PSDTol.Value);
            }

            if (this.Configuration.InfUnbdInfo != null)
            {
                // Boolean settings are sent as integers. Example: InfUnbdInfo true writes 1 and
                // false writes 0.
                this._grbModel.GetEnv().Set(GRB.IntParam.InfUnbdInfo, this.Configuration.InfUnbdInfo.Value ? 1 : 0);
            }

            if (this.Configuration.NormAdjust != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.NormAdjust, this.Configuration.NormAdjust.Value);
            }

            if (this.Configuration.ObjScale != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ObjScale, this.Configuration.ObjScale.Value);
            }

            if (this.Configuration.PerturbValue != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PerturbValue, this.Configuration.PerturbValue.Value);
            }

            if (this.Configuration.Quad != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Quad, this.Configuration.Quad.Value);
            }

            if (this.Configuration.ScaleFlag != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ScaleFlag, this.Configuration.ScaleFlag.Value ? 1 : 0);
            }

            if (this.Configuration.Sifting != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Sifting, this.Configuration.Sifting.Value);
            }

            if (this.Configuration.SiftMethod != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.SiftMethod, this.Configuration.SiftMethod.Value);
            }

            if (this.Configuration.SimplexPricing != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.SimplexPricing, this.Configuration.SimplexPricing.Value);
            }

            if (this.Configuration.BarCorrectors != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.BarCorrectors, this.Configuration.BarCorrectors.Value);
            }

            if (this.Configuration.BarHomogeneous != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.BarHomogeneous, this.Configuration.BarHomogeneous.Value);
            }

            if (this.Configuration.BarOrder != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.BarOrder, this.Configuration.BarOrder.Value);
            }

            if (this.Configuration.Crossover != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Crossover, this.Configuration.Crossover.Value);
            }

            if (this.Configuration.CrossoverBasis != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.CrossoverBasis, this.Configuration.CrossoverBasis.Value ? 1 : 0);
            }

            if (this.Configuration.QCPDual != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.QCPDual, this.Configuration.QCPDual.Value ? 1 : 0);
            }

            if (this.Configuration.BranchDir != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.BranchDir, this.Configuration.BranchDir.Value);
            }

            if (this.Configuration.Heuristics != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.Heuristics, this.Configuration.Heuristics.Value);
            }

            if (this.Configuration.ImproveStartGap != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartGap, this.Configuration.ImproveStartGap.Value);
            }

            if (this.Configuration.ImproveStartTime != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartTime, this.Configuration.ImproveStartTime.Value);
            }

            if (this.Configuration.MinRelNodes != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MinRelNodes, this.Configuration.MinRelNodes.Value);
            }

            if (this.Configuration.MIPFocus != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MIPFocus, this.Configuration.MIPFocus.Value);
            }

            if (this.Configuration.MIQCPMethod != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MIQCPMethod, this.Configuration.MIQCPMethod.Value);
            }

            if (this.Configuration.NodefileDir != null)
            {
                // NodefileDir is a string, so it is checked for null and passed without .Value.
                this._grbModel.GetEnv().Set(GRB.StringParam.NodefileDir, this.Configuration.NodefileDir);
            }

            if (this.Configuration.NodefileStart != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.NodefileStart, this.Configuration.NodefileStart.Value);
            }

            if (this.Configuration.NodeMethod != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.NodeMethod, this.Configuration.NodeMethod.Value);
            }

            if (this.Configuration.PumpPasses != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PumpPasses, this.Configuration.PumpPasses.Value);
            }

            if (this.Configuration.RINS != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.RINS, this.Configuration.RINS.Value);
            }

            if (this.Configuration.SolutionNumber != null)
            {
                // SolutionNumber set here is later overwritten by any call to
                // GetSubOptimalSolution.
                this._grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, this.Configuration.SolutionNumber.Value);
            }

            if (this.Configuration.SubMIPNodes != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.SubMIPNodes, this.Configuration.SubMIPNodes.Value);
            }

            if (this.Configuration.Symmetry != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Symmetry, this.Configuration.Symmetry.Value);
            }

            if (this.Configuration.VarBranch != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.VarBranch, this.Configuration.VarBranch.Value);
            }

            if (this.Configuration.ZeroObjNodes != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ZeroObjNodes, this.Configuration.ZeroObjNodes.Value);
            }

            if (this.Configuration.Cuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Cuts, this.Configuration.Cuts.Value);
            }

            if (this.Configuration.CliqueCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.CliqueCuts, this.Configuration.CliqueCuts.Value);
            }

            if (this.Configuration.CoverCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.CoverCuts, this.Configuration.CoverCuts.Value);
            }

            if (this.Configuration.FlowCoverCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.FlowCoverCuts, this.Configuration.FlowCoverCuts.Value);
            }

            if (this.Configuration.FlowPathCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.FlowPathCuts, this.Configuration.FlowPathCuts.Value);
            }

            if (this.Configuration.GUBCoverCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.GUBCoverCuts, this.Configuration.GUBCoverCuts.Value);
            }

            if (this.Configuration.ImpliedCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ImpliedCuts, this.Configuration.ImpliedCuts.Value);
            }

            if (this.Configuration.MIPSepCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MIPSepCuts, this.Configuration.MIPSepCuts.Value);
            }

            if (this.Configuration.MIRCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MIRCuts, this.Configuration.MIRCuts.Value);
            }

            if (this.Configuration.ModKCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ModKCuts, this.Configuration.ModKCuts.Value);
            }

            if (this.Configuration.NetworkCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.NetworkCuts, this.Configuration.NetworkCuts.Value);
            }

            if (this.Configuration.SubMIPCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.SubMIPCuts, this.Configuration.SubMIPCuts.Value);
            }

            if (this.Configuration.ZeroHalfCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ZeroHalfCuts, this.Configuration.ZeroHalfCuts.Value);
            }

            if (this.Configuration.CutAggPasses != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.CutAggPasses, this.Configuration.CutAggPasses.Value);
            }

            if (this.Configuration.CutPasses != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.CutPasses, this.Configuration.CutPasses.Value);
            }

            if (this.Configuration.GomoryPasses != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.GomoryPasses, this.Configuration.GomoryPasses.Value);
            }

            if (this.Configuration.AggFill != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.AggFill, this.Configuration.AggFill.Value);
            }

            if (this.Configuration.Aggregate != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Aggregate, this.Configuration.Aggregate.Value ? 1 : 0);
            }

            if (this.Configuration.DisplayInterval != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.DisplayInterval, this.Configuration.DisplayInterval.Value);
            }

            if (this.Configuration.DualReductions != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.DualReductions, this.Configuration.DualReductions.Value ? 1 : 0);
            }

            if (this.Configuration.FeasRelaxBigM != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.FeasRelaxBigM, this.Configuration.FeasRelaxBigM.Value);
            }

            if (this.Configuration.IISMethod != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.IISMethod, this.Configuration.IISMethod.Value);
            }

            if (this.Configuration.LogToConsole != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.LogToConsole, this.Configuration.LogToConsole.Value ? 1 : 0);
            }

            if (this.Configuration.Method != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Method, this.Configuration.Method.Value);
            }

            if (this.Configuration.OutputFlag != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.OutputFlag, this.Configuration.OutputFlag.Value ? 1 : 0);
            }

            if (this.Configuration.PreCrush != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreCrush, this.Configuration.PreCrush.Value ? 1 : 0);
            }

            if (this.Configuration.PreDepRow != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreDepRow, this.Configuration.PreDepRow.Value);
            }

            if (this.Configuration.PreDual != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreDual, this.Configuration.PreDual.Value);
            }

            if (this.Configuration.PrePasses != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PrePasses, this.Configuration.PrePasses.Value);
            }

            if (this.Configuration.PreQLinearize != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreQLinearize, this.Configuration.PreQLinearize.Value);
            }

            if (this.Configuration.Presolve != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Presolve, this.Configuration.Presolve.Value);
            }

            if (this.Configuration.PreSparsify != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreSparsify, this.Configuration.PreSparsify.Value);
            }

            if (this.Configuration.ResultFile != null)
            {
                // ResultFile is a string as well and is passed as it is when not null.
                this._grbModel.GetEnv().Set(GRB.StringParam.ResultFile, this.Configuration.ResultFile);
            }

            if (this.Configuration.Threads != null)
            {
                // Threads is the last setting written; any Gurobi parameter not listed in this
                // method keeps whatever value the environment already had.
                this._grbModel.GetEnv().Set(GRB.IntParam.Threads, this.Configuration.Threads.Value);
            }
        }


        #endregion

        /// <summary>
        /// The interface exposes the base class's CurrentModel unchanged.
        /// </summary>
        Model ICanManipulateANativeSolver.CurrentModel => this.CurrentModel;
    }
}
