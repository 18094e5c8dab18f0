/*
 * Bridges an abstract optimization model to the Gurobi native API, keeping one native environment
 * per solver and one native model per build. The constructor creates the environment; a build then
 * disposes any old native model, adds every variable to a name-keyed map, creates an expression
 * visitor over that map, and sets objectives, constraints and SOS sets. A two-sided constraint
 * becomes up to two native rows named with "_LB" and "_UB" suffixes, and the bound-change,
 * removal, IIS and dual code all depend on that naming. Solving sets start values, may presolve to
 * find removed variables, optimizes, and maps the native status and values into a Solution.
 * Incremental edits take _busyLock and call Update when done, so each change is applied before the
 * next call.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi80
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Concurrent;
    using System.IO;
    using System.Linq;

    using global::Gurobi;

    using TELVOTOR.Modeling.Common;
    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Exceptions;
    using TELVOTOR.Modeling.Optimization.Interfaces;
    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

    using SolverStatus = TELVOTOR.Modeling.Optimization.Solver.Gurobi.SolverStatus;
    using VariableType = TELVOTOR.Modeling.Optimization.Enums.VariableType;

    /// <summary>
    /// A solver using the Gurobi framework.
    /// </summary>
    [SolverAttribute(SolverName = "Gurobi", Version = "8.0", SolverConfiguration = typeof(GurobiSolverConfiguration))]
    public class GurobiSolver : GenericSolverBase<GurobiSolverConfiguration>, ICanManipulateANativeSolver, IStatus<StatusInfo>
    {
        /// <summary>
        /// A delegate that defines a method to partition <see cref="Variable"/>s into disjoint subsets for the
        /// partitioning heuristic in Gurobi.
        /// </summary>
        /// <seealso href="https://www.gurobi.com/documentation/8.0/refman/varpartition.html"/>
        /// <remarks>
        /// Please also see Telvotor.Modeling/Examples/GurobiSpecificFeatures/GurobiPartitioning.cs for an example of the use of this parameter.
        /// </remarks>
        public Func<Variable, int> GetUserVariablePartition;

        /// <summary>
        /// Initializes a new instance of the <see cref="GurobiSolver"/> class.
        /// </summary>
        /// <param name="configuration">
        /// The configration for the adapted solver.
        /// </param>
        public GurobiSolver(GurobiSolverConfiguration configuration = null)
           : base(
              configuration ?? new GurobiSolverConfiguration(),
              NativeMultiObjectiveSupport.HierarchicalWeightedObjectives,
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
            // The environment is created once, here, and every native model built later uses it. A
            // license or start failure in InitializeEnvironment is rethrown, so the constructor
            // fails and no solver instance exists without an environment.
            this._gurobiEnvironment = InitializeEnvironment(this.Configuration);
        }

        /// <summary>
        /// Chooses the license mode by checking the configuration in a fixed order: vendor license
        /// first, then compute server, then cloud, and otherwise a default environment. If several
        /// modes are configured, the first match wins and the others are ignored. Example: a
        /// configuration with both ISV data and a compute server address gets only the ISV
        /// environment.
        /// </summary>
        private static GRBEnv InitializeEnvironment(GurobiSolverConfiguration configuration)
        {
            GRBEnv gurobiEnvironment;
            try
            {
                if (configuration.IsVendorLicenseSpecified())
                {
                    // The vendor environment is created and started by this constructor call
                    // alone, so it needs no separate Start call, unlike the compute server and
                    // cloud branches.
                    gurobiEnvironment = new GRBEnv(string.Empty, configuration.IsvName, configuration.ApplicationName, 0, configuration.IsvCode);
                }
                else if (configuration.IsComputeServerLicenseSpecified())
                {
                    // GRBEnv(true) creates an environment that is not yet started, so the
                    // connection settings below take effect only because they are assigned before
                    // Start. Start must stay the last call in this branch. The log file is set to
                    // an empty name at creation time.
                    gurobiEnvironment = new GRBEnv(true) { LogFile = string.Empty };
                    gurobiEnvironment.ComputeServer = configuration.ComputeServer;
                    gurobiEnvironment.CSRouter = configuration.CSRouter;
                    gurobiEnvironment.ServerPassword = configuration.ServerPassword;
                    // Only an explicit true maps to 1. Both null and false map to 0, so a missing
                    // setting counts as off.
                    gurobiEnvironment.CSTLSInsecure = configuration.CSTLSInsecure == true ? 1 : 0;
                    // A missing priority falls back to 0, and a missing server timeout on the next
                    // line falls back to -1. Both values are passed straight to the environment.
                    gurobiEnvironment.CSPriority = configuration.CSPriority ?? 0;
                    gurobiEnvironment.ServerTimeout = configuration.ServerTimeout ?? -1;
                    gurobiEnvironment.Start();
                }
                else if (configuration.IsCloudLicenseSpecified())
                {
                    // The cloud branch uses the same deferred-start pattern as the compute server
                    // branch. Only the access ID, pool, secret key and priority are set here;
                    // router, TLS and timeout settings belong to the compute server branch alone.
                    gurobiEnvironment = new GRBEnv(true) { LogFile = string.Empty };
                    gurobiEnvironment.CloudAccessID = configuration.CloudAccessID;
                    gurobiEnvironment.CloudPool = configuration.CloudPool;
                    gurobiEnvironment.CloudSecretKey = configuration.CloudSecretKey;
                    gurobiEnvironment.CSPriority = configuration.CSPriority ?? 0;
                    gurobiEnvironment.Start();
                }
                else
                {
                    // With no vendor, compute server or cloud settings, the parameterless
                    // constructor is used and no explicit license data is supplied.
                    gurobiEnvironment = new GRBEnv();
                }
            }
            catch (GRBException)
            {
                // Every GRBException raised while creating or starting the environment is reported
                // as a license problem on the console. The bare throw then rethrows the same
                // exception with its original stack trace, so callers still see the native error
                // code and message.
                Console.WriteLine("Could not find a valid Gurobi license.");
                throw;
            }

            return gurobiEnvironment;
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="GurobiSolver"/> class.
        /// </summary>
        ~GurobiSolver()
        {
            // Exceptions are swallowed because an exception escaping a finalizer would end the
            // process. This path runs only when the object is collected without DisposeCustom
            // having suppressed finalization.
            try
            {
                this.Dispose(freeManagedObjectsAlso: true);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Fired when the solver has new information during solving process.
        /// </summary>
        public event Action<StatusInfo> Status;

        /// <summary>
        /// Aborts the solving process (synchronously).
        /// </summary>
        public override void Abort()
        {
            // The null-conditional makes Abort a no-op before the first build. During Optimize,
            // Terminate asks the native run to stop. The run then ends with an interrupted status,
            // which SolveAdapterSpecific maps through GetInterruptedSolutionStatus.
            this._grbModel?.Terminate();
        }

        /// <summary>
        /// Changes the lower bound of a given constraint. A constraint must exist in the current model.
        /// <remarks>
        /// Prefer this way of updating the model over making changes to constraint.LowerBound and synchronizing the model,
        /// since calls to the native solver are asynchronous and thus expensive which makes updating the solver model
        /// after each change impractical.
        /// </remarks>
        /// </summary>
        /// <param name="name">
        /// The name of the constraint.
        /// </param>
        /// <param name="lowerbound">
        /// The new lower bound of the constraint.
        /// </param>
        void ICanManipulateANativeSolver.ChangeConstraintLowerBound(string name, double lowerbound)
        {
            // Lower bounds live in the native row named name + "_LB", which
            // AddLinearConstraintBatch emits only when the constraint's lower bound was not
            // negative infinity. Example: a constraint "c" added with bounds (-inf, 5] has only a
            // "c_UB" row, so this call fails with a GRBException after printing its hints. The
            // name must be the full constraint name as it appears in the native model.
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
                    // Setting the RHS of the ">=" row moves the lower bound. The row object is
                    // looked up by name on every call, so no row references are cached between
                    // calls.
                    this._grbModel.GetConstrByName(name + "_LB").Set(GRB.DoubleAttr.RHS, lowerbound);
                }
                catch (GRBException)
                {
                    Console.WriteLine($"No constraint found with name {name}.\r\nIf you're not using NameHandlingStyle.Manual, make sure to use the augmented constraint name, that was generated by Telvotor Modeling.");
                    Console.WriteLine("\r\nIf you're changing the LHS of a constraint that was \"-inf\" when you first added it to the model, try setting it to a value between double.NegativeInfinity and -GRB.INFINITY.\r\nWe're working on this. Please excuse the inconveinience.");
                    throw;
                }
                finally
                {
                    // Update runs in finally, so it also runs when the lookup throws, and pending
                    // native modifications are applied before the exception leaves the lock.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the upper bound of a given constraint. A constraint must exist in the current model.
        /// <remarks>
        /// Prefer this way of updating the model over making changes to constraint.UpperBound and synchronizing the model,
        /// since calls to the native solver are asynchronous and thus expensive which makes updating the solver model
        /// after each change impractical.
        /// </remarks>
        /// </summary>
        /// <param name="constraintName">
        /// The name of the constraint.
        /// </param>
        /// <param name="upperbound">
        /// The new upper bound of the constraint.
        /// </param>
        void ICanManipulateANativeSolver.ChangeConstraintUpperBound(string constraintName, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(constraintName))
            {
                throw new ArgumentNullException(nameof(constraintName));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                // The constraint is first looked up in the abstract model, and a missing name
                // raises ArgumentException before any native call. A constraint that exists there
                // but was added with an upper bound of +inf has no "_UB" row, so it still reaches
                // the GRBException path below.
                if (this._model.GetConstraint(constraintName) == null)
                {
                    throw new ArgumentException($"No constraint with name {constraintName} in current model.", nameof(constraintName));
                }

                try
                {
                    // Setting the RHS of the "<=" row moves the upper bound, which mirrors how the
                    // lower-bound variant uses the "_LB" row.
                    this._grbModel.GetConstrByName(constraintName + "_UB").Set(GRB.DoubleAttr.RHS, upperbound);
                }
                catch (GRBException)
                {
                    Console.WriteLine($"No constraint found with name {constraintName}.\r\nIf you're not using NameHandlingStyle.Manual, make sure to use the augmented constraint name, that was generated by Telvotor Modeling.");
                    Console.WriteLine("\r\nIf you're changing the RHS of a constraint that was \"+inf\" when you first added it to the model, try setting it to a value between GRB.INFINITY and double.PositiveInfinity.\r\nWe're working on this. Please excuse the inconveinience.");
                    throw;
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Clears the model from the native solver.
        /// </summary>
        public override void ClearLastModel()
        {
            // Everything happens under _busyLock so no concurrent manipulation call sees a
            // half-cleared state. Reset runs before Dispose to drop solution information. The
            // variable map is replaced with a new empty map rather than left stale, so a later
            // AddVariables does not skip names as already known. GC.Collect then forces a
            // collection after the native model is released.
            lock (this._busyLock)
            {
                this._model = null;
                this._grbModel?.Reset();
                this._grbModel?.Dispose();
                this._grbModel = null;
                this._variablesInGurobi = new ConcurrentDictionary<string, GRBVar>();
                GC.Collect();
            }
        }

        /// <summary>
        /// Frees all ressources.
        /// </summary>
        protected override void DisposeCustom()
        {
            // Native objects are released first. SuppressFinalize then stops the finalizer from
            // running Dispose a second time on the same native handles.
            this.Dispose(freeManagedObjectsAlso: true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Gets the nth best solution.
        /// Provides the variable values of the first n>=0 solutions.
        /// If there are not enough solutions the function returns an error.
        /// </summary>
        /// <param name="n">The iteration step. Best solution is n=0.</param>
        /// <returns>Variable values.</returns>
        /// <exception cref="System.ArgumentException">Throws an exception if no (n-1)-th solution is available.</exception>
        public Dictionary<string, double> GetSubOptimalSolution(int n)
        {
            // SolCount is the number of stored solutions, and n is zero-based. Example: with 3
            // stored solutions, n may be 0, 1 or 2, and n = 3 raises ArgumentException.
            var numberOfSolutions = this._grbModel.Get(GRB.IntAttr.SolCount);
            if (numberOfSolutions <= n)
            {
                throw new ArgumentException($"There are only {numberOfSolutions} solutions. Can't query solution with number {n}");
            }

            // SolutionNumber is set on the model's environment and stays set after this call
            // returns. Xn then reads variable values from the selected stored solution instead of
            // the incumbent.
            this._grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, n);
            // The keys come from _variablesInGurobi, so the result covers every variable in the
            // native model, including variables added after the build through the manipulation
            // interface.
            return this._variablesInGurobi.ToDictionary(pair => pair.Key, pair => pair.Value.Get(GRB.DoubleAttr.Xn));
        }

        /// <summary>
        /// Adds a constraint to the current model to the native Gurobi solver.
        /// </summary>
        /// <param name="constraint">
        /// The <c>Constraint</c> to add.
        /// </param>
        void ICanManipulateANativeSolver.AddConstraint(Constraint constraint)
        {
            // Both guards run before the lock. The single constraint is then wrapped in a
            // one-element array and passed to the same batch path that splits it into linear or
            // quadratic rows.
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
                AddConstraints(new[] { constraint });
            }
        }

        /// <summary>
        /// Adds one or more constraints to the current model to the native Gurobi solver.
        /// </summary>
        /// <param name="constraints">
        /// The <c>Constraint</c>s to add.
        /// </param>
        void ICanManipulateANativeSolver.AddConstraints(IEnumerable<Constraint> constraints)
        {
            if (constraints == null)
            {
                throw new ArgumentNullException(nameof(constraints));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // The input goes through SortValuesIfDeterministicModeEnabled before
                    // conversion, so the order of native rows follows whatever order that call
                    // returns. Update runs in finally even when conversion or adding fails.
                    AddConstraints(constraints.SortValuesIfDeterministicModeEnabled());
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds an <see cref="Objective"/> to the model.
        /// </summary>
        /// <param name="objective">The <see cref="Objective"/> to add.</param>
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
                    // The objective must already belong to _model.Objectives. After the check, the
                    // whole objective set is reapplied, not just this one objective. Example: with
                    // objectives A and B in the model, passing B re-sets both A and B as native
                    // objectives 0 and 1, ordered as in AddMultipleObjectives.
                    if (!this._model.Objectives.Contains(objective))
                    {
                        throw new InvalidOperationException($"Objective {objective.Name} should be contained in this._model.Objectives");
                    }

                    AddMultipleObjectives(this._model.Objectives);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds a variable to the native solver APi.
        /// </summary>
        /// <param name="variable">
        /// The variable to add.
        /// </param>
        void ICanManipulateANativeSolver.AddVariable(Variable variable)
        {
            // Both guards run here. The call then goes through the interface batch method, so a
            // single variable still gets the lock, the deterministic sort and the final Update.
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            ((ICanManipulateANativeSolver)this).AddVariables(new[] { variable });
        }

        /// <summary>
        /// Adds one or more variables to the model to the native solver APi.
        /// </summary>
        /// <param name="variables">
        /// The variables to add.
        /// </param>
        void ICanManipulateANativeSolver.AddVariables(IEnumerable<Variable> variables)
        {
            if (variables == null)
            {
                throw new ArgumentNullException(nameof(variables));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // The private AddVariables takes _busyLock again. That works because C# locks
                    // are reentrant for the thread that already holds them. Names that are already
                    // mapped are skipped there, so re-adding an existing variable changes nothing.
                    AddVariables(variables.SortValuesIfDeterministicModeEnabled());
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the lower bound of a given variable. A variable must exist in the current model.
        /// <remarks>
        /// Prefer this way of updating the model over making changes to variable.LowerBound and synchronizing the model,
        /// since calls to the native solver are asynchronous and thus expensive which makes updating the solver model
        /// after each change impractical.
        /// </remarks>
        /// </summary>
        /// <param name="name">
        /// The name of the variable.
        /// </param>
        /// <param name="lowerbound">
        /// The new lower bound of the variable.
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
                    // The dictionary indexer throws KeyNotFoundException for a name that is not
                    // mapped. The finally block still calls Update before the exception leaves the
                    // lock.
                    this._variablesInGurobi[name].Set(GRB.DoubleAttr.LB, lowerbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the type of a given variable. A variable must exist in the current model.
        /// <remarks>
        /// Prefer this way of updating the model over making changes to variable.Type and synchronizing the model,
        /// since calls to the native solver are asynchronous and thus expensive which makes updating the solver model
        /// after each change impractical.
        /// </remarks>
        /// </summary>
        /// <param name="name">
        /// The name of the variable.
        /// </param>
        /// <param name="targetType">
        /// The target type.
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
                    char grbtype;
                    // Continuous and Integer map directly. Every other target type falls into the
                    // third branch, where the variable becomes BINARY only when both of its
                    // current native bounds pass IsInRange(0, 1), and INTEGER otherwise. Example:
                    // with bounds 0 and 5, the upper bound fails the check, so a Binary request
                    // produces an INTEGER variable.
                    if (targetType == VariableType.Continuous)
                    {
                        grbtype = GRB.CONTINUOUS;
                    }
                    else if (targetType == VariableType.Integer)
                    {
                        grbtype = GRB.INTEGER;
                    }
                    else
                    {
                        // The bounds are read from the native variable, not the abstract model, so
                        // an earlier ChangeVariableLowerBound or ChangeVariableUpperBound call
                        // affects which type is chosen.
                        var lowerBound = this._variablesInGurobi[name].Get(GRB.DoubleAttr.LB);
                        var upperBound = this._variablesInGurobi[name].Get(GRB.DoubleAttr.UB);

                        if (lowerBound.IsInRange(0, 1) && upperBound.IsInRange(0, 1))
                        {
                            grbtype = GRB.BINARY;
                        }
                        else
                        {
                            grbtype = GRB.INTEGER;
                        }
                    }

                    // The type is written only once, after the branch has chosen it. An unknown
                    // name throws at the first indexer access, before any native attribute is
                    // changed.
                    this._variablesInGurobi[name].Set(GRB.CharAttr.VType, grbtype);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the upper bound of a given variable. A variable must exist in the current model.
        /// <remarks>
        /// Prefer this way of updating the model over making changes to variable.UpperBound and synchronizing the model,
        /// since calls to the native solver are asynchronous and thus expensive which makes updating the solver model
        /// after each change impractical.
        /// </remarks>
        /// </summary>
        /// <param name="name">
        /// The name of the variable.
        /// </param>
        /// <param name="upperbound">
        /// The new upper bound of the variable.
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
                    // Same rules as the lower-bound variant: an unknown name throws
                    // KeyNotFoundException, and Update still runs in finally.
                    this._variablesInGurobi[name].Set(GRB.DoubleAttr.UB, upperbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes a constraint from the current model from the native Gurobi solver.
        /// </summary>
        /// <param name="name">
        /// The name of the constraint to remove from the native model.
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
                // The call goes to the protected override, which takes the same lock again;
                // reentrancy makes that nested lock succeed.
                RemoveConstraint(name);
            }
        }

        /// <summary>
        /// Removes a constraint from the native solver API, if present.
        /// </summary>
        /// <param name="name">
        /// The name of the constraint to remove.
        /// </param>
        protected override void RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException($"String \"{nameof(name)}\" must not be null, empty, or whitespace.", nameof(name));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // A row is removed when its native name equals the bare name, name + "_UB" or
                    // name + "_LB", in both the linear and quadratic sets. Example: "c" removes
                    // "c_LB" and "c_UB" when present. A name with no matching row removes nothing
                    // and raises no error.
                    string nameUb = name + "_UB";
                    string nameLb = name + "_LB";

                    // Both LINQ queries are deferred, so they run when the foreach loops below
                    // enumerate them. Each candidate reads its native name attribute once through
                    // the anonymous pair.
                    IEnumerable<GRBConstr> linatoremove = this._grbModel.GetConstrs()
                        .Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                        .Where(a => a.internalname == name || a.internalname == nameUb || a.internalname == nameLb)
                        .Select(a => a.c);

                    IEnumerable<GRBQConstr> quadtoremove = this._grbModel.GetQConstrs()
                        .Select(c => new { c, internalname = c.Get(GRB.StringAttr.QCName) })
                        .Where(a => a.internalname == name || a.internalname == nameUb || a.internalname == nameLb)
                        .Select(a => a.c);

                    foreach (GRBConstr item in linatoremove)
                    {
                        this._grbModel.Remove(item);
                    }

                    foreach (GRBQConstr item in quadtoremove)
                    {
                        this._grbModel.Remove(item);
                    }
                }
                finally
                {
                    // Update applies the removals before the lock is released, even when a lookup
                    // or removal throws.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes the objective from the current model.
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
                    // The objective becomes the constant linear expression 0. The model sense and
                    // any multi-objective attributes set earlier by AddMultipleObjectives stay as
                    // they were.
                    this._grbModel.SetObjective(new GRBLinExpr(0));
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes a variable from the current model.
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
                    // The name is removed from the map first, so a later AddVariables with the
                    // same name treats it as new.
                    this._variablesInGurobi.TryRemove(name, out GRBVar variable);
                    this._grbModel.Remove(variable);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds an SOS constraint for a given set of variables. At most two non-zero variables are allowed
        /// for SOS2 and at most one non-zero variable for SOS1.
        /// </summary>
        /// <param name="variableWeights">
        /// The variables to add.
        /// </param>
        /// <param name="type">
        /// The type of the SOS-constraint.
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
                    // SOS types other than S1 and S2 return before any native call. The finally
                    // block still calls Update in that case.
                    int grbtype = -1;

                    if (type == SOSType.S1)
                    {
                        grbtype = GRB.SOS_TYPE1;
                    }
                    else if (type == SOSType.S2)
                    {
                        grbtype = GRB.SOS_TYPE2;
                    }
                    else
                    {
                        return;
                    }

                    // The weights and native variables are filled as parallel arrays in the
                    // dictionary's enumeration order, so weights[i] belongs to grbvars[i]. Each
                    // key variable must already be mapped by name, or the indexer throws before
                    // AddSOS is reached.
                    var weights = new double[variableWeights.Count];
                    var grbvars = new GRBVar[variableWeights.Count];
                    var index = 0;

                    foreach (var v in variableWeights)
                    {
                        grbvars[index] = this._variablesInGurobi[v.Key.Name];
                        weights[index] = v.Value;
                        index += 1;
                    }

                    this._grbModel.AddSOS(grbvars, weights, grbtype);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Disposes the solver.
        /// </summary>
        /// <param name="freeManagedObjectsAlso">Indicates whether managed objects should be diposed as well.</param>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            (this._model as ICanRegisterSolvers)?.Unregister(this);

            // The solver is unregistered from the model in both paths. Native model and
            // environment are disposed only when freeManagedObjectsAlso is true, which both the
            // finalizer and DisposeCustom pass.
            if (freeManagedObjectsAlso)
            {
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

        /// <summary>
        /// Builds the adapted solver specific Solver model.
        /// </summary>
        /// <exception cref="InvalidOperationException">
        /// Thrown when is a problem with initalization of the model
        /// </exception>
        /// <param name="prioLevel">
        /// The priority to solve, or cumulative, if clear priority levels are not configured in the model.
        /// </param>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // The build needs a model; without one it throws before any registration or native
            // work happens.
            if (this._model == null)
            {
                throw new InvalidOperationException("Model is null!");
            }

            // The solver is unregistered from the current model and then registered again on every
            // build.
            if (this._model != null && this._model != null)
            {
                ((ICanRegisterSolvers) this._model).Unregister(this);
            }

            if (this._model != null)
            {
                ((ICanRegisterSolvers) this._model).Register(this);
            }

            // A new native model is created on every build, after the previous one is disposed.
            // Callbacks are configured and the variable map is reset before any variable is added.
            this._grbModel?.Dispose();
            this._grbModel = new GRBModel(this._gurobiEnvironment);
            this.ConfigureCallbacks();
            this._variablesInGurobi = new ConcurrentDictionary<string, GRBVar>();

            // The map was reset just above, so every model variable is added here. AddVariable
            // skips a name it has already added, so two variables sharing a name produce one
            // native variable.
            foreach (Variable v in this._model.Variables)
            {
                AddVariable(v);
            }

            // Update applies the added variables. The visitor is then created over the freshly
            // filled map, and both AddMultipleObjectives and AddConstraints call _ev.Visit, so it
            // must exist before objectives and constraints are added.
            this._grbModel.Update();
            this._ev = new GRBExprVisitor(this._variablesInGurobi);

            // With objectives present, either the full set is sent as native hierarchical
            // objectives or a merged objective for prioLevel is built. With none, a single empty
            // minimize objective with priority 0 is used, so the native model always gets an
            // objective set through the single-objective path.
            if (this._model.Objectives != null && this._model.Objectives.Any())
            {
                if (this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives)
                {
                    AddMultipleObjectives(this._model.Objectives);
                }
                else
                {
                    var objective = GetMergedObjectiveForPriorityLevel(prioLevel, native: true);
                    AddObjective(objective);
                }
            }
            else
            {
                AddMultipleObjectives(
                    new[] { new Objective(Expression.EmptyExpression, string.Empty, ObjectiveSense.Minimize, 0) });
            }

            // Constraints are added only after the objective, and Update applies them before the
            // SOS sets are built.
            AddConstraints(this._model.Constraints);
            this._grbModel.Update();

            // SOS1 sets are built exactly as in the interface AddSOS, by pairing variables and
            // weights in dictionary order. Every variable in a set must be in the map, or the
            // indexer throws and the build stops.
            foreach (Dictionary<Variable, double> vs in this._model.SOS1Sets)
            {
                int grbtype = GRB.SOS_TYPE1;
                var weights = new double[vs.Count];
                var grbvars = new GRBVar[vs.Count];
                var index = 0;

                foreach (var v in vs)
                {
                    grbvars[index] = this._variablesInGurobi[v.Key.Name];
                    weights[index] = v.Value;
                    index += 1;
                }

                this._grbModel.AddSOS(grbvars, weights, grbtype);
            }

            // SOS2 sets follow the same pattern with GRB.SOS_TYPE2. A final Update then applies
            // them.
            foreach (Dictionary<Variable, double> vs in this._model.SOS2Sets)
            {
                int grbtype = GRB.SOS_TYPE2;
                var weights = new double[vs.Count];
                var grbvars = new GRBVar[vs.Count];
                var index = 0;

                foreach (var v in vs)
                {
                    grbvars[index] = this._variablesInGurobi[v.Key.Name];
                    weights[index] = v.Value;
                    index += 1;
                }

                this._grbModel.AddSOS(grbvars, weights, grbtype);
            }

            this._grbModel.Update();
        }

        /// <summary>
        /// Rebuilds the adapted solver specific Solver model (without recreating all constraints and variables).
        /// </summary>
        /// <param name="prioLevel">
        /// The priority to solve, or cumulative, if clear priority levels are not configured in the model.
        /// </param>
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // Only the objective is replaced; variables, constraints and SOS sets from the
            // previous build stay. This relies on _grbModel and _ev already existing from an
            // earlier build.
            if (this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives)
            {
                AddMultipleObjectives(this._model.Objectives);
            }
            else
            {
                var objective = GetMergedObjectiveForPriorityLevel(prioLevel, native: true);
                AddObjective(objective);
            }
        }

        /// <summary>
        /// Sets configuration specific for this solver adpater.
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            // The steps run in a fixed order: optional parameter file, log file, time limit, the
            // two MIP gaps, the optional reference-manual parameters, then the optional parameter
            // file again. The two read methods test the same flag in opposite ways, so the file is
            // read exactly once. Example: with ApplyParameterFileBeforeModelingConfiguration true,
            // the file is read first and configured values override it; with false, the file is
            // read last and overrides them.
            if (this.Configuration == null)
            {
                return;
            }

            this.ReadParameterFileBeforeConfiguration();

            if (!string.IsNullOrWhiteSpace(this.Configuration.LogFile?.FullName))
            {
                this._grbModel.GetEnv().Set(GRB.StringParam.LogFile, this.Configuration.LogFile.FullName);
            }

            // different sentinel value for infinity
            if (this.Configuration.TimeLimit.IsAlmost(0))
            {
                // Positive infinity is passed for a time limit near zero. Example: a TimeLimit of
                // 0 becomes +inf, while 60 is passed through as 60.
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, double.PositiveInfinity);
            }
            else
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, this.Configuration.TimeLimit);
            }

            // Both gaps are always written, unlike the nullable parameters in
            // SetRefManSolverConfiguration, which are written only when set.
            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGap, this.Configuration.MIPGap);
            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGapAbs, this.Configuration.MIPGapAbs);
            this.SetRefManSolverConfiguration();

            this.ReadParameterFileAfterConfiguration();
        }

        /// <summary>
        /// Runs only when the configuration asks for the parameter file to be applied before the
        /// modeling configuration.
        /// </summary>
        private void ReadParameterFileBeforeConfiguration()
        {
            if (!this.Configuration.ApplyParameterFileBeforeModelingConfiguration)
            {
                return;
            }

            this.ReadParameterFile();
        }

        /// <summary>
        /// This indicates to read the parameter file specified in the
        /// solver configuration after the Model params are set. This will overwrite the Telvotor.Modeling parameters
        /// if a similar paramater is specified.
        /// Unless set = false. In this case, you must manually call this function.
        /// </summary>
        public void ReadParameterFileAfterConfiguration()
        {
            // Does nothing when the file is applied before the configuration. Otherwise it reads
            // the file at the end of SetConfigurationAdapterSpecific, and callers may also invoke
            // it directly to apply the file again.
            if (this.Configuration.ApplyParameterFileBeforeModelingConfiguration)
            {
                return;
            }

            this.ReadParameterFile();
        }

        /// <summary>
        /// A null path or a file that does not exist is silently skipped. The extension test is an
        /// exact, case-sensitive string comparison. Example: "tune.prm" is read, while "tune.PRM"
        /// or "tune.txt" only prints the console message.
        /// </summary>
        private void ReadParameterFile()
        {
            if (this.Configuration.ParameterFilePath != null && this.Configuration.ParameterFilePath.Exists)
            {
                if (this.Configuration.ParameterFilePath.Extension == ".prm")
                {
                    // Passing a ".prm" file to the model's Read loads the parameter settings into
                    // the model's environment.
                    this._grbModel.Read(this.Configuration.ParameterFilePath.FullName);
                }
                else
                {
                    Console.WriteLine("ParameterFilePath needs to specify a file with a \"*.prm\" extension, but extension is: " + this.Configuration.ParameterFilePath.Extension);
                }
            }
        }

        /// <summary>
        /// Exports the current model for this solver to the specified path.
        /// </summary>
        /// <param name="outputFile">
        /// File to export model to.
        /// </param>
        protected override void ExportFileSolverSpecific(FileInfo outputFile)
        {
            // The native writer takes its file format from the extension, so CanExportFile is the
            // gate that ensures an extension exists before this call.
            this._grbModel.Write(outputFile.FullName);
        }

        /// <summary>
        /// Determines whether the model can be exported for the given output file and the specified export time.
        /// </summary>
        /// <param name="outputFile">Path to export model to.</param>
        /// <param name="exportTime">Export time specification.</param>
        /// <param name="printHints">Indicates whether hints why export cannot be done should be written to the console.</param>
        /// <returns><c>true</c> if the model can be exported to the given specs; otherwise <c>false</c>.</returns>
        protected override bool CanExportFile(FileInfo outputFile, ExportTime exportTime, bool printHints = false)
        {
            // A null file gives false. An empty extension also gives false, with a hint when
            // printHints is set. Example: "model" is rejected and "model.lp" accepted. The
            // exportTime argument is not consulted, so any file with an extension passes.
            if (outputFile == null)
            {
                return false;
            }

            if (string.IsNullOrWhiteSpace((Path.GetExtension(outputFile.FullName) ?? string.Empty).ToLower()))
            {
                if (printHints)
                {
                    Console.WriteLine("File Extension for SolverConfiguration.ModelOutputFile mustn't be empty.");
                }

                return false;
            }

            // The non-short-circuit & evaluates ObjectivesCount even when printHints is false. The
            // message is informational only and does not change the returned value.
            if (this._model.ObjectivesCount > 1 & printHints)
            {
                Console.WriteLine("Using Gurobi 8.0 to export multi objective model file.");
            }

            return true;
        }

        /// <summary>
        /// In case of Gurobi: set branching priority of variables by Model.Variables.BranchingPriority.
        /// </summary>
        protected override void SetBranchingPriorityAdapterSpecific()
        {
            // Only variables whose BranchingPriority has a value are written. Each such variable
            // must be mapped by name, or the indexer throws before the Update.
            foreach (var variable in this._model.Variables)
            {
                if (variable.BranchingPriority.HasValue)
                {
                    this._variablesInGurobi[variable.Name].Set(GRB.IntAttr.BranchPriority, variable.BranchingPriority.Value);
                }
            }

            this._grbModel.Update();
        }

        /// <summary>
        /// Solves the adapted solver specific solver model.
        /// </summary>
        /// <param name="prioLevel">
        /// The priority to solve, or cumulative, if clear priority levels are not configured in the model.
        /// </param>
        /// <param name="variableValues">
        /// The dictionary of variables and start values to set.
        /// </param>
        /// <returns>
        /// The <see cref="Solution" />.
        /// </returns>
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // Subtracting ModelBuildTime moves the start back, so the reported solving time
            // includes the build. Example: a 2 s build followed by a 5 s presolve and optimize
            // reports about 7 s.
            var start = DateTime.Now - ModelScope.Current.ModelBuildTime;

            // this.Status is read when the callback is created, and delegates are immutable, so
            // handlers subscribed after this point are not seen by this run.
            var callback = new StatusInfoCallback(this._variablesInGurobi, this.Status);
            this._grbModel.SetCallback(callback);

            // Start values are set before Update, so they are applied to the native model before
            // presolve and optimize.
            this.SetStartingValues(variableValues);
            this._grbModel.Update();

            // The presolved copy is compared by variable name, and names missing from it count as
            // removed. Example: variables {x, y, z} and presolved {x, z} give [y]. When presolve
            // throws a GRBException, a message is printed and SetRemovedVariables is not called.
            if (ModelScope.Current.ComputeRemovedVariables)
            {
                try
                {
                    Console.WriteLine("Performing presolve of the model to compute set of removed variables...");
                    GRBModel presolvedModel = this._grbModel.Presolve();
                    var presolvedVars = presolvedModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName));
                    var allVars = this._grbModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName));
                    var removedVars = allVars.Except(presolvedVars).ToList();

                    this._model.SetRemovedVariables(removedVars);
                    presolvedModel.Dispose();
                }
                catch (GRBException)
                {
                    Console.WriteLine("Cannot compute set of removed variables. This occurs if the model is infeasible.");
                }
            }

            Console.WriteLine("Optimizing the Model...");

            // Any exception from Optimize is printed and swallowed, so the status is always read
            // from the model afterwards.
            try
            {
                this._grbModel.Optimize();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

            var solvingTime = DateTime.Now - start;

            // Converting solverstatus into Telvotor.Modeling solvestatus.
            var gurobiStatus = (SolverStatus) this._grbModel.Get(GRB.IntAttr.Status);
            SolutionStatus solutionStatusGurobi;
            ModelStatus modelStatus;
            switch (gurobiStatus)
            {
                case SolverStatus.InfOrUnbd:
                    solutionStatusGurobi = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.InfOrUnbd;
                    break;
                case SolverStatus.Infeasible:
                    solutionStatusGurobi = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Infeasible;
                    break;
                case SolverStatus.Unbounded:
                    solutionStatusGurobi = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Unbounded;
                    break;
                case SolverStatus.Optimal:
                    solutionStatusGurobi = SolutionStatus.Optimal;
                    modelStatus = ModelStatus.Feasible;
                    break;
                case SolverStatus.TimeLimit:
                    solutionStatusGurobi = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;
                case SolverStatus.NodeLimit:
                    solutionStatusGurobi = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;
                case SolverStatus.IterationLimit:
                    solutionStatusGurobi = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;
                case SolverStatus.Interrupted:
                    solutionStatusGurobi = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;
                default:
                    solutionStatusGurobi = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Unknown;
                    break;
            }

            Dictionary<string, double> objectives = null;
            Dictionary<string, double> primalValues = null;
            Dictionary<string, double> dualValues = null;
            Objective[] sortedObjectives = null;

            // Primal, objective and dual values are read only when solution values exist.
            if (solutionStatusGurobi != SolutionStatus.NoSolutionValues)
            {
                // X is read for every mapped variable, so the keys match the names in
                // _variablesInGurobi.
                primalValues = this._variablesInGurobi.ToDictionary(pair => pair.Key, pair => pair.Value.Get(GRB.DoubleAttr.X));

                if (this._model.Objectives != null && this._model.Objectives.Any())
                {
                    objectives = new Dictionary<string, double>();

                    // The hierarchical branch uses the same ordering as AddMultipleObjectives, so
                    // position i here matches native objective number i. Example: A with priority
                    // 2, B with priority 1 and weight 3, and C with priority 1 and weight 1 give
                    // the order A, B, C, which are objectives 0, 1 and 2.
                    sortedObjectives = this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives
                        ? this._model.Objectives.OrderByDescending(o => o.PriorityLevel).ThenByDescending(o => o.Weight).ThenBy(o => o.Name).ToArray()
                        : new[] { this.GetMergedObjectiveForPriorityLevel(prioLevel, native: true) };

                    if (sortedObjectives.Skip(1).Any())
                    {
                        int objectiveIndex = 0;
                        foreach (Objective objective in sortedObjectives)
                        {
                            // ObjNumber chooses which objective ObjNVal reads; when that read
                            // throws, ObjVal is used instead. Each value is multiplied by
                            // NormalizationFactor, the same factor applied to the expression when
                            // it was added. Example: with a factor of -1, a native value of -10 is
                            // reported as 10. Dictionary.Add throws if two objectives share a
                            // name.
                            this._grbModel.Parameters.ObjNumber = objectiveIndex++;
                            try
                            {
                                objectives.Add(objective.Name, this._grbModel.Get(GRB.DoubleAttr.ObjNVal) * objective.NormalizationFactor);
                            }
                            catch (GRBException)
                            {
                                objectives.Add(objective.Name, this._grbModel.Get(GRB.DoubleAttr.ObjVal) * objective.NormalizationFactor);
                            }
                        }
                    }
                    else
                    {
                        // A single objective is read through ObjVal and scaled by its own
                        // NormalizationFactor.
                        objectives.Add(sortedObjectives.Single().Name, this._grbModel.Get(GRB.DoubleAttr.ObjVal) * sortedObjectives.Single().NormalizationFactor);
                    }
                }

                if (this.Configuration != null && this.Configuration.CalculateDuals)
                {
                    this.GetDualValues(out dualValues);
                }
            }

            ConflictingSet conflictingSet = null;
            // The IIS is computed only when ComputeIIS is configured and the status is infeasible
            // or infeasible-or-unbounded. This does not depend on whether solution values were
            // read.
            if (this.Configuration != null && this.Configuration.ComputeIIS)
            {
                if (modelStatus == ModelStatus.InfOrUnbd || modelStatus == ModelStatus.Infeasible)
                {
                    conflictingSet = this.ComputeIIS();
                }
            }

            var solution = new Solution(
                this._model,
                solvingTime,
                modelStatus,
                solutionStatusGurobi,
                primalValues,
                dualValues,
                objectives,
                conflictingSet,
                0);

            // BestBound uses ObjBound scaled by the factor of the first objective in
            // sortedObjectives. Any exception while reading it is ignored, which leaves BestBound
            // unset on the Solution.
            try
            {
                if (sortedObjectives != null && sortedObjectives.Length > 0)
                {
                    solution.BestBound = this._grbModel.Get(GRB.DoubleAttr.ObjBound) * sortedObjectives[0].NormalizationFactor;
                }
            }
            catch
            {
            }

            return solution;
        }

        /// <summary>
        /// Resolve the adapted solver specific solver model.
        /// </summary>
        /// <param name="prioLevel">
        /// The priority to solve, or cumulative, if clear priority levels are not configured in the model.
        /// </param>
        /// <param name="variableValues">
        /// The dictionary of variables and start values to set.
        /// </param>
        /// <returns>
        /// The <see cref="Solution" />.
        /// </returns>
        protected override Solution ResolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // A resolve runs the full solve step again on the existing native model, with no
            // rebuild of variables or constraints.
            return this.SolveAdapterSpecific(prioLevel, variableValues);
        }

        /// <summary>
        /// Adds a constraint to the current model to the native Gurobi solver.
        /// </summary>
        /// <param name="constraint">
        /// The <c>Constraint</c> to add.
        /// </param>
        [Obsolete("Consider using batch method " + nameof(AddConstraints) + ".", false)]
        protected void AddConstraint(Constraint constraint)
        {
            // Wraps the single constraint in a one-element array so it goes through the batch
            // path.
            AddConstraints(new[] { constraint });
        }

        /// <summary>
        /// Adds one or more constraints to the current model to the native Gurobi solver.
        /// </summary>
        /// <param name="constraintsEnumerable">
        /// The <c>Constraint</c>s to add.
        /// </param>
        protected void AddConstraints(IEnumerable<Constraint> constraintsEnumerable)
        {
            // Constraints are converted in parallel, and AsOrdered keeps the results in input
            // order. Nonlinear expressions are normalized before visiting, so _ev.Visit runs on
            // several threads at once. An exception thrown inside the lambda reaches the caller
            // wrapped in an AggregateException from PLINQ.
            var allSortedCombinedConstraints = constraintsEnumerable
                .AsParallel()
                .AsOrdered()
                .Select(
                    constraint =>
                    {
                        var expr = constraint.Expression.IsLinear
                            ? constraint.Expression
                            : constraint.Expression.Normalize();

                        var visitedExpression = this._ev.Visit(expr);

                        // Exactly one of the two expression slots is filled, and the other stays
                        // null. That null slot is what the split below uses to tell linear from
                        // quadratic constraints.
                        if (visitedExpression is GRBQuadExpr quadExpr)
                        {
                            return Tuple.Create(constraint, default(GRBLinExpr), quadExpr);
                        }
                        else if (visitedExpression is GRBLinExpr linExpr)
                        {
                            return Tuple.Create(constraint, linExpr, default(GRBQuadExpr));
                        }
                        else
                        {
                            throw new ArgumentException("Expression should either be GRBQuadExpr or GRBLinExpr, but is neither (or null): " + (visitedExpression?.ToString() ?? "<null>"));
                        }
                    })
                .ToList();

            var grbLinConstraints = new List<Tuple<Constraint, GRBLinExpr>>();
            var grbQuadConstraints = new List<Tuple<Constraint, GRBQuadExpr>>();
            // The split keeps the input order within each group. All linear rows are added before
            // all quadratic rows, whatever their order in the input.
            allSortedCombinedConstraints
                .ForEach(c =>
                {
                    if (c.Item2 == null)
                    {
                        grbQuadConstraints.Add(Tuple.Create(c.Item1, c.Item3));
                    }
                    else
                    {
                        grbLinConstraints.Add(Tuple.Create(c.Item1, c.Item2));
                    }
                });

            if (grbLinConstraints.Any())
            {
                this.AddLinearConstraintBatch(grbLinConstraints);
            }

            if (grbQuadConstraints.Any())
            {
                this.AddQuadraticConstraints(grbQuadConstraints);
            }
        }

        /// <summary>
        /// Each constraint emits zero, one or two rows. Example: bounds [3, 3] give "c_LB" &gt;= 3
        /// and "c_UB" &lt;= 3; bounds (-inf, 10] give only "c_UB"; bounds (-inf, +inf) give no row,
        /// so the name never appears natively. The lists are sized for two rows per constraint.
        /// </summary>
        private void AddLinearConstraintBatch(IReadOnlyCollection<Tuple<Constraint, GRBLinExpr>> grbLinConstraints)
        {
            var grbExpressions = new List<GRBLinExpr>(grbLinConstraints.Count * 2);
            var sense = new List<char>(grbLinConstraints.Count * 2);
            var rightHandSides = new List<double>(grbLinConstraints.Count * 2);
            var names = new List<string>(grbLinConstraints.Count * 2);
            var maybeLazyConstraints = new List<Tuple<int, LazyConstraintLevel>>(grbLinConstraints.Count); // row index and lazy level
            int constrIndex = 0;
            foreach (Tuple<Constraint, GRBLinExpr> tuple in grbLinConstraints)
            {
                var constraint = tuple.Item1;
                var linExpr = tuple.Item2;

                // firstRow marks where this constraint's rows start, so the lazy marking below
                // covers only the rows this constraint emitted.
                var firstRow = grbExpressions.Count;

                if (!double.IsNegativeInfinity(constraint.LowerBound))
                {
                    grbExpressions.Add(linExpr);

                    sense.Add(GRB.GREATER_EQUAL);

                    if (double.IsPositiveInfinity(constraint.LowerBound))
                    {
                        rightHandSides.Add(GRB.INFINITY);
                    }
                    else
                    {
                        // A finite lower bound is clamped into [-GRB.INFINITY, GRB.INFINITY]. An
                        // infinite lower bound is mapped to GRB.INFINITY on the line above.
                        rightHandSides.Add(Math.Min(Math.Max(constraint.LowerBound, -GRB.INFINITY), GRB.INFINITY));
                    }

                    names.Add(constraint.Name + "_LB");
                }

                if (!double.IsPositiveInfinity(constraint.UpperBound))
                {
                    grbExpressions.Add(linExpr);

                    sense.Add(GRB.LESS_EQUAL);

                    if (double.IsNegativeInfinity(constraint.UpperBound))
                    {
                        rightHandSides.Add(-GRB.INFINITY);
                    }
                    else
                    {
                        // The upper bound gets the same clamping, and a negative-infinite upper
                        // bound becomes -GRB.INFINITY.
                        rightHandSides.Add(Math.Max(Math.Min(constraint.UpperBound, GRB.INFINITY), -GRB.INFINITY));
                    }

                    names.Add(constraint.Name + "_UB");
                }

                // A constraint counts as lazy only when its level differs from the enum's default
                // value. A null level and an explicit default level are treated the same and never
                // touch the Lazy attribute. Each row emitted for a lazy constraint is recorded.
                if (constraint.LazyConstraintLevel.GetValueOrDefault() != default(LazyConstraintLevel))
                {
                    // Example: a first lazy constraint with two rows records rows 0 and 1, and a
                    // following lazy constraint with only an upper bound records row 2.
                    for (int row = firstRow; row < grbExpressions.Count; row++)
                    {
                        maybeLazyConstraints.Add(Tuple.Create(row, constraint.LazyConstraintLevel.Value));
                    }
                }

                ++constrIndex;
            }

            // All linear rows go to the native model in a single AddConstrs call. The returned
            // array follows the same row order as the four parallel arrays.
            var addedGrbConstraints = AddWithHandlingNameException(() =>
                this._grbModel.AddConstrs(grbExpressions.ToArray(), sense.ToArray(), rightHandSides.ToArray(), names.ToArray()));

            // Lazy values can be assigned only after the batch returns, because the row objects
            // exist only then. Each value is the integer value of its LazyConstraintLevel.
            foreach (var item in maybeLazyConstraints)
            {
                // The Item1 stored here is the index of an emitted row, which matches the
                // position in the array returned by AddConstrs.
                addedGrbConstraints[item.Item1].Lazy = (int)item.Item2;
            }
        }

        /// <summary>
        /// The warning prints at most once per call. Laziness is then ignored for every quadratic
        /// constraint. Each constraint is added separately, and a name-length failure stops the
        /// loop at that constraint.
        /// </summary>
        private void AddQuadraticConstraints(IReadOnlyCollection<Tuple<Constraint, GRBQuadExpr>> grbQuadConstraints)
        {
            var hasLazyQuadConstraints = false;
            foreach (var quadConstraint in grbQuadConstraints)
            {
                if (!hasLazyQuadConstraints)
                {
                    var lazinessLevel = quadConstraint.Item1.LazyConstraintLevel;
                    // The comparison uses C# lifted operators on a nullable value, so a null level
                    // compares false and does not trigger the warning.
                    if (lazinessLevel > LazyConstraintLevel.NotLazy)
                    {
                        Console.WriteLine("WARNING: LazyConstraintLevel of (at least) one quadratic constraint was set to a non-default value. " +
                                          "Gurobi does not support quadratic lazy constraints. Laziness level is ignored.");
                        hasLazyQuadConstraints = true;
                    }
                }

                AddWithHandlingNameException(() =>
                    {
                        this.AddQuadConstraint(quadConstraint.Item1, quadConstraint.Item2);
                        return true;
                    });
            }
        }

        /// <summary>
        /// The rows follow the same rule as linear constraints: "_LB" only when the lower bound is
        /// not -inf, and "_UB" only when the upper bound is not +inf. An infinite bound on the
        /// emitted side is replaced with GRB.INFINITY or -GRB.INFINITY.
        /// </summary>
        private void AddQuadConstraint(Constraint quadConstraint, GRBQuadExpr quadExpr)
        {
            if (!double.IsNegativeInfinity(quadConstraint.LowerBound))
            {
                this._grbModel.AddQConstr(
                    quadExpr,
                    GRB.GREATER_EQUAL,
                    double.IsPositiveInfinity(quadConstraint.LowerBound) ? GRB.INFINITY : quadConstraint.LowerBound,
                    quadConstraint.Name + "_LB");
            }

            if (!double.IsPositiveInfinity(quadConstraint.UpperBound))
            {
                this._grbModel.AddQConstr(
                    quadExpr,
                    GRB.LESS_EQUAL,
                    double.IsNegativeInfinity(quadConstraint.UpperBound) ? -GRB.INFINITY : quadConstraint.UpperBound,
                    quadConstraint.Name + "_UB");
            }
        }

        /// <summary>
        /// Objectives are ordered by priority descending, then weight descending, then name, and
        /// that order defines the native objective numbers. The model sense is always minimize, and
        /// direction is carried by NormalizationFactor. A single objective is set directly and the
        /// method returns. Several objectives are configured one index at a time, and each must be
        /// linear.
        /// </summary>
        private void AddMultipleObjectives(IEnumerable<Objective> objectives)
        {
            var objArray = objectives.OrderByDescending(o => o.PriorityLevel).ThenByDescending(o => o.Weight).ThenBy(o => o.Name).ToArray();

            if (objArray.Any(o => o.NormalizationFactor < 0))
            {
                Console.WriteLine("INFO: Since Gurobi 8.x does not support Objective(-Stage) specific ModelSense/ObjectiveSense, " +
                                  "all Objectives will be converted to ObjectiveSense.Minimize. This may lead to a \"confusing\" log output, " +
                                  "since \"max z\" will be converted to \"min -z\" and thus the displayed objective values will have a flipped sign. " +
                                  "The same is true for Min-objectives with a negative weight.\r\nAfter a model is solved, the returned Solution object " +
                                  "will contain the \"expected\" objective value.");
            }

            // Minimize is forced before any objective is set, which is why every objective
            // expression is first multiplied by its NormalizationFactor.
            this._grbModel.ModelSense = GRB.MINIMIZE;

            // NumObj is set only for two or more objectives. Example: three objectives set NumObj
            // to 3 and use indices 0, 1 and 2.
            var doHierarchical = objArray.Length > 1;
            if (doHierarchical)
            {
                this._grbModel.NumObj = objArray.Length;
            }

            for (int currentObjectiveIndex = 0; currentObjectiveIndex < objArray.Length; ++currentObjectiveIndex)
            {
                var currentObjective = objArray[currentObjectiveIndex];

                var expr = currentObjective.Expression.IsLinear
                    ? currentObjective.Expression
                    : currentObjective.Expression.Normalize();

                // The factor is applied to the abstract expression before visiting, so the native
                // coefficients and the constant already include it.
                Expression objExpr = currentObjective.NormalizationFactor * expr;
                var grbObjExpr = this._ev.Visit(objExpr);

                // The single-objective path returns in the first iteration, and any visited
                // expression type, quadratic included, is passed to SetObjective.
                if (!doHierarchical)
                {
                    this._grbModel.SetObjective(grbObjExpr);
                    this._grbModel.Update();
                    return;
                }

                // The index is copied into a local for the lambda. AddWithHandlingNameException
                // invokes the lambda immediately, before the loop moves on.
                var objIndexCopy = currentObjectiveIndex;
                AddWithHandlingNameException(() =>
                    {
                        // ObjNumber must be set first, because ObjNName, ObjNPriority and the ObjN
                        // attributes that follow all apply to the objective it selects.
                        this._grbModel.Parameters.ObjNumber = objIndexCopy;
                        this._grbModel.ObjNName = objArray[objIndexCopy].Name;
                        this._grbModel.ObjNPriority = currentObjective.PriorityLevel;
                        return true;
                    });

                // The sign of the weight is dropped here. Example: a weight of -2 is stored as 2,
                // and any change of direction comes only from NormalizationFactor.
                var weight = Math.Abs(currentObjective.Weight);

                this._grbModel.ObjNWeight = weight;

                if (currentObjective.RelativeTolerance.HasValue)
                {
                    this._grbModel.ObjNRelTol = currentObjective.RelativeTolerance.Value;
                }

                if (currentObjective.AbsoluteTolerance.HasValue)
                {
                    this._grbModel.ObjNAbsTol = currentObjective.AbsoluteTolerance.Value;
                }

                // The exact type must be GRBLinExpr. Any other visited type reaches the
                // NotSupportedException branch.
                if (grbObjExpr.GetType() == typeof(GRBLinExpr))
                {
                    var linear = (GRBLinExpr)grbObjExpr;
                    // Every mapped variable's ObjN for the current index is cleared first, so
                    // coefficients left from an earlier call do not remain.
                    foreach (GRBVar known in this._variablesInGurobi.Values)
                    {
                        known.ObjN = 0;
                    }

                    for (int ii = 0; ii < linear.Size; ii++)
                    {
                        GRBVar var = linear.GetVar(ii);
                        double val = linear.GetCoeff(ii);

                        // Variables that do not appear in this expression keep the zero ObjN value
                        // set just above for this index.
                        var.ObjN = val;
                    }

                    // The constant is taken from the scaled abstract expression, not read from the
                    // native expression.
                    this._grbModel.ObjNCon = objExpr.Constant;
                }
                else
                {
                    throw new NotSupportedException(
                        "Gurobi can only solve multi-objective models with strictly linear objectives natively. " +
                        "If you like to optimize a model with multiple quadratic objectives, " +
                        "please set ModelScope.NativeMultiObjectiveSupport to NativeMultiObjectiveSupport.Unsupported. " +
                        "This can be done by editing the OptimizationConfigSection.");
                }

                // Update runs after each objective, so the next iteration's ObjNumber change
                // applies to an updated model.
                this._grbModel.Update();
            }
        }

        /// <summary>
        /// Replaces the existing Objective with a new one.
        /// </summary>
        /// <param name="objective">
        /// The new <see cref="Objective"/>.
        /// </param>
        protected override void AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException(nameof(objective));
            }

            // A one-element array always takes the single-objective path in AddMultipleObjectives,
            // so NumObj is not set here.
            this.AddMultipleObjectives(new[] { objective });
        }

        private void AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            // A name that is already mapped returns early, so the variable is never added twice.
            if (this._variablesInGurobi.ContainsKey(variable.Name))
            {
                return;
            }

            this.AddVariables(new[] { variable });
        }

        private void AddVariables(IEnumerable<Variable> variables)
        {
            lock (this._busyLock)
            {
                // New variables are selected by checking the map. The ToArray snapshot fixes which
                // variables are added and keeps the index shared by all four arrays.
                var newVariables = variables.Where(v => !this._variablesInGurobi.ContainsKey(v.Name)).ToArray();
                var lowerBounds = new double[newVariables.Length];
                var upperBounds = new double[newVariables.Length];
                var grbTypes = new char[newVariables.Length];
                var variableNames = new string[newVariables.Length];
                for (var index = 0; index < newVariables.Length; index++)
                {
                    var v = newVariables[index];

                    // If a name appears in the map between the filter and this loop,
                    // InvalidOperationException is thrown before any native call.
                    if (this._variablesInGurobi.ContainsKey(v.Name))
                    {
                       throw new InvalidOperationException(
                           $"Variable Name or list of known variables was changed in concurrent thread while adding variables to the native gurobi solver API.");
                    }

                    lowerBounds[index] = v.LowerBound;
                    upperBounds[index] = v.UpperBound;
                    grbTypes[index] = this.ConvertType(v.Type);
                    variableNames[index] = v.Name;
                }

                // All new variables go to the native model in one AddVars call, and the returned
                // array follows the order of newVariables.
                var addedVariables = AddWithHandlingNameException(
                    () => this._grbModel.AddVars(lowerBounds, upperBounds, null, grbTypes, variableNames));

                for (var index = 0; index < newVariables.Length; index++)
                {
                    // When GetUserVariablePartition is set, each new variable's Partition
                    // attribute is assigned from it, right after the variable is created.
                    if (this.GetUserVariablePartition != null)
                    {
                        addedVariables[index].Partition = this.GetUserVariablePartition.Invoke(newVariables[index]);
                    }

                    // The map is filled only after the native variables exist, so a failed AddVars
                    // leaves the map unchanged.
                    this._variablesInGurobi.TryAdd(variableNames[index], addedVariables[index]);
                }
            }
        }

        /// <summary>
        /// Every GRBException is rethrown unchanged. Only the message about names longer than 255
        /// characters also prints a hint about the maximum name length. The generic result lets
        /// callers with nothing to return wrap their action as a lambda that returns true.
        /// </summary>
        private static TResult AddWithHandlingNameException<TResult>(Func<TResult> addFunc)
        {
            try
            {
                return addFunc.Invoke();
            }
            catch (GRBException ex)
            {
               if (ex.Message.Contains("Name too long (maximum name length is 255 characters)"))
               {
                  Console.WriteLine(
                     $"You can set the maximum (variable) name length via the ModelScope Configuration.MaximumNameLength.\r\nTELVOTOR Modeling will truncate your debug names, so that the debug name combined with the base64-suffix will be less than or equal to the configured maximum name length.");
               }

               throw;
            }
        }

        /// <summary>
        /// An unmapped VariableType raises NotImplementedException, which stops AddVariables before
        /// its native call.
        /// </summary>
        private char ConvertType(VariableType modelingType)
        {
            switch (modelingType)
            {
                case VariableType.Binary:
                    return GRB.BINARY;
                case VariableType.Integer:
                    return GRB.INTEGER;
                case VariableType.Continuous:
                    return GRB.CONTINUOUS;
                default:
                    throw new NotImplementedException("Found unkown variable type in " + nameof(GurobiSolver));
            }
        }

        /// <summary>
        /// The IIS flags and names of all linear constraints are read in two batch calls. The
        /// suffix decides the side. Example: "c_LB" adds constraint c to the lower-bound list,
        /// "c_UB" to the upper-bound list, and a bare "c" to both. Any GRBException ends the method
        /// with a null result.
        /// </summary>
        private ConflictingSet ComputeIIS()
        {
            try
            {
                this._grbModel.ComputeIIS();
                var constrs = this._grbModel.GetConstrs();
                var inIis = this._grbModel.Get(GRB.IntAttr.IISConstr, constrs);
                var cNames = this._grbModel.Get(GRB.StringAttr.ConstrName, constrs);
                var lbConstrs = new List<Constraint>(1 + constrs.Length / 2);
                var ubConstrs = new List<Constraint>(1 + constrs.Length / 2);
                for (int i = 0; i < constrs.Length; i++)
                {
                    if (inIis[i] == 1)
                    {
                        var cName = cNames[i];
                        bool addAsLb = false;
                        bool addAsUb = false;
                        if (cName.EndsWith("_LB"))
                        {
                            // The three-character suffix is cut off. Math.Max keeps the length at
                            // zero or above, so a row named exactly "_LB" yields an empty name.
                            cName = cName.Substring(0, Math.Max(0, cName.Length - 3));
                            addAsLb = true;
                        }
                        else if (cName.EndsWith("_UB"))
                        {
                            cName = cName.Substring(0, Math.Max(0, cName.Length - 3));
                            addAsUb = true;
                        }
                        else
                        {
                            addAsLb = true;
                            addAsUb = true;
                        }

                        var constr = this._model.GetConstraint(cName);
                        if (addAsLb)
                        {
                            lbConstrs.Add(constr);
                        }

                        if (addAsUb)
                        {
                            ubConstrs.Add(constr);
                        }
                    }
                }

                // The map is copied once, so the names and native variables stay aligned by index
                // for both batch attribute reads.
                var keyValuePairs = this._variablesInGurobi.ToArray();
                var vars = keyValuePairs.Select(kvp => kvp.Value).ToArray();
                var ubIns = this._grbModel.Get(GRB.IntAttr.IISUBVar, vars);
                var lbIns = this._grbModel.Get(GRB.IntAttr.IISLBVar, vars);
                // Each flag is 0 or 1, so the sum counts the variables whose bound is in the IIS.
                // It is capped at the array length, and both values only size the lists.
                var maxUbs = Math.Min(ubIns.Sum(i => i), ubIns.Length);
                var maxLbs = Math.Min(lbIns.Sum(i => i), lbIns.Length);
                var ubVars = new List<Variable>(maxUbs + 1);
                var lbVars = new List<Variable>(maxLbs + 1);
                for (int i = 0; i < keyValuePairs.Length; i++)
                {
                    if (ubIns[i] == 1)
                    {
                        ubVars.Add(this._model.GetVariable(keyValuePairs[i].Key));
                    }

                    if (lbIns[i] == 1)
                    {
                        lbVars.Add(this._model.GetVariable(keyValuePairs[i].Key));
                    }
                }

                return new ConflictingSet(lbVars, ubVars, lbConstrs, ubConstrs, null);
            }
            catch (GRBException)
            {
            }

            return null;
        }

        private void ConfigureCallbacks()
        {
        }

        /// <summary>
        /// For an LP, Pi is read for every linear row and keyed by its native name, which carries
        /// the "_LB" or "_UB" suffix. For a MIP with only integer variables, the result is an empty
        /// dictionary. For a MIP with continuous variables, the duals come from a fixed copy of the
        /// model.
        /// </summary>
        private void GetDualValues(out Dictionary<string, double> dualValues)
        {
            dualValues = new Dictionary<string, double>();
            if (this._grbModel.Get(GRB.IntAttr.IsMIP) == 0)
            {
                // LP not (I)LP
                foreach (GRBConstr constr in this._grbModel.GetConstrs())
                {
                    dualValues.Add(constr.Get(GRB.StringAttr.ConstrName), constr.Get(GRB.DoubleAttr.Pi));
                }
            }
            else
            {
                // MIP
                if (!this._model.Variables.Any(v => v.Type == VariableType.Continuous))
                {
                    // TRIVIAL CASE: integer vars only
                    // no dual variables available / not considered in gurobi implementation
                    return;
                }
                else
                {
                    // more complicated, use gurobi method to compute LP
                    GRBModel relaxed = this._grbModel.FixedModel();
                    // Presolve is turned off on the fixed model's environment before it is
                    // optimized, so the main model's settings are not changed.
                    relaxed.GetEnv().Set(GRB.IntParam.Presolve, 0);
                    // Whether a MIP is purely integer is decided by the abstract model's variable
                    // types, while IsMIP above comes from the native model.
                    relaxed.Optimize();
                    foreach (GRBConstr constr in relaxed.GetConstrs())
                    {
                        try
                        {
                            dualValues.Add(constr.Get(GRB.StringAttr.ConstrName), constr.Get(GRB.DoubleAttr.Pi));
                        }
                        catch (GRBException)
                        {
                            // may happen in unstable calculations, ignore dual value in these cases
                        }
                    }

                    // The fixed model is disposed only after all duals have been read from it.
                    relaxed.Dispose();
                }
            }
        }

        /// <summary>
        /// Reading X from the first mapped variable shows whether any solution exists. Any failure,
        /// including First() on an empty map, counts as no solution values with an unknown model
        /// status.
        /// </summary>
        private SolutionStatus GetInterruptedSolutionStatus(out ModelStatus modelStatus)
        {
            SolutionStatus sonuc;
            try
            {
                var first = this._variablesInGurobi.First();
                first.Value.Get(GRB.DoubleAttr.X); // determining found a solution
                sonuc = SolutionStatus.Feasible;
                modelStatus = ModelStatus.Feasible;
            }
            catch (Exception)
            {
                sonuc = SolutionStatus.NoSolutionValues;
                modelStatus = ModelStatus.Unknown;
            }

            return sonuc;
        }

        /// <summary>
        /// A null dictionary sets nothing. Otherwise each start value is set on its own, and a
        /// failure for one variable is ignored, so the remaining values are still applied.
        /// </summary>
        private void SetStartingValues(IDictionary<Variable, double> variableValues)
        {
            if (variableValues == null)
            {
                return;
            }

            foreach (var v in variableValues)
            {
                try
                {
                    this._variablesInGurobi[v.Key.Name].Set(GRB.DoubleAttr.Start, v.Value);
                }
                catch
                {
                    // Ignore errors for non-existing variables
                }
            }
        }

        /// <summary>
        /// Each parameter is written only when the configuration value is set. Nullable booleans
        /// become 1 or 0, and strings are written only when non-null. These run after TimeLimit and
        /// MIPGap, and before the optional parameter file read that follows them.
        /// </summary>
        private void SetRefManSolverConfiguration()
        {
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

            if (this.Configuration.BestObjStop.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.BestObjStop, this.Configuration.BestObjStop.Value);
            }

            if (this.Configuration.BestBdStop.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.BestBdStop, this.Configuration.BestBdStop.Value);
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
                // Booleans such as InfUnbdInfo are written as 1 for true and 0 for false, because
                // the native integer parameter takes no bool.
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
                this._grbModel.GetEnv().Set(GRB.IntParam.ScaleFlag, this.Configuration.ScaleFlag.Value);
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

            if (this.Configuration.DegenMoves.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.DegenMoves, this.Configuration.DegenMoves.Value);
            }

            if (this.Configuration.ConcurrentJobs.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ConcurrentJobs, this.Configuration.ConcurrentJobs.Value);
            }

            if (this.Configuration.ConcurrentMIP.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ConcurrentMIP, this.Configuration.ConcurrentMIP.Value);
            }

            if (this.Configuration.Disconnected.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Disconnected, this.Configuration.Disconnected.Value);
            }

            if (this.Configuration.DistributedMIPJobs.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.DistributedMIPJobs, this.Configuration.DistributedMIPJobs.Value);
            }

            if (this.Configuration.Heuristics.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.Heuristics, this.Configuration.Heuristics.Value);
            }

            if (this.Configuration.ImproveStartGap.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartGap, this.Configuration.ImproveStartGap.Value);
            }

            if (this.Configuration.ImproveStartNodes.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartNodes, this.Configuration.ImproveStartNodes.Value);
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

            // NodefileDir is a reference type, so the check is against null, not HasValue. An
            // empty string is still written.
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

            if (this.Configuration.PartitionPlace.HasValue)
            {
                // PartitionPlace is cast to int before it is written, because the native parameter
                // is an integer.
                this._grbModel.GetEnv().Set(GRB.IntParam.PartitionPlace, (int)this.Configuration.PartitionPlace.Value);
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
                // SolutionNumber set here is overwritten by any later GetSubOptimalSolution call,
                // which sets the same parameter on the same environment.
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

            if (this.Configuration.TuneCriterion.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneCriterion, this.Configuration.TuneCriterion.Value);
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

            if (this.Configuration.PoolSearchMode.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PoolSearchMode, this.Configuration.PoolSearchMode.Value);
            }

            if (this.Configuration.PoolGap.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PoolGap, this.Configuration.PoolGap.Value);
            }

            if (this.Configuration.PoolSolutions.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PoolSolutions, this.Configuration.PoolSolutions.Value);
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

            if (this.Configuration.StrongCGCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.StrongCGCuts, this.Configuration.StrongCGCuts.Value);
            }

            if (this.Configuration.ModKCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ModKCuts, this.Configuration.ModKCuts.Value);
            }

            if (this.Configuration.NetworkCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.NetworkCuts, this.Configuration.NetworkCuts.Value);
            }

            if (this.Configuration.ProjImpliedCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ProjImpliedCuts, this.Configuration.ProjImpliedCuts.Value);
            }

            if (this.Configuration.SubMIPCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.SubMIPCuts, this.Configuration.SubMIPCuts.Value);
            }

            if (this.Configuration.ZeroHalfCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ZeroHalfCuts, this.Configuration.ZeroHalfCuts.Value);
            }

            if (this.Configuration.InfProofCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.InfProofCuts, this.Configuration.InfProofCuts.Value);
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

            // WorkerPassword and WorkerPool, just below, follow the same rule as NodefileDir: they
            // are written whenever they are not null.
            if (this.Configuration.WorkerPassword != null)
            {
                this._grbModel.GetEnv().Set(GRB.StringParam.WorkerPassword, this.Configuration.WorkerPassword);
            }

            if (this.Configuration.WorkerPool != null)
            {
                this._grbModel.GetEnv().Set(GRB.StringParam.WorkerPool, this.Configuration.WorkerPool);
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

            if (this.Configuration.MultiObjMethod.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MultiObjMethod, this.Configuration.MultiObjMethod.Value);
            }

            if (this.Configuration.MultiObjPre.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MultiObjPre, this.Configuration.MultiObjPre.Value);
            }

            if (this.Configuration.NumericFocus.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.NumericFocus, this.Configuration.NumericFocus.Value);
            }

            if (this.Configuration.IgnoreNames.HasValue)
            {
                // The IgnoreNames option is written to the ModelIgnoreNames parameter, not to a
                // parameter of the same name.
                this._grbModel.GetEnv().Set(GRB.IntParam.ModelIgnoreNames, this.Configuration.IgnoreNames.Value ? 1 : 0);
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

            if (this.Configuration.PreMIQCPForm.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreMIQCPForm, this.Configuration.PreMIQCPForm.Value);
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
                // A configured Presolve value applies to the main model. The fixed model used for
                // duals sets its own Presolve to 0.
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

            if (this.Configuration.Record.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Record, this.Configuration.Record.Value ? 1 : 0);
            }

            if (this.Configuration.ResultFile != null)
            {
                this._grbModel.GetEnv().Set(GRB.StringParam.ResultFile, this.Configuration.ResultFile);
            }

            if (this.Configuration.Seed.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Seed, this.Configuration.Seed.Value);
            }

            if (this.Configuration.StartNodeLimit.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.StartNodeLimit, this.Configuration.StartNodeLimit.Value);
            }

            if (this.Configuration.StartNumber.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.StartNumber, this.Configuration.StartNumber.Value);
            }

            if (this.Configuration.Threads.HasValue) {
               // Threads is set like the other integer parameters, and only when a value is
               // configured.
               this._grbModel.GetEnv().Set(GRB.IntParam.Threads, this.Configuration.Threads.Value);
            }

            if (this.Configuration.UpdateMode.HasValue)
            {
                // UpdateMode is the last parameter written, and its boolean is mapped to 1 or 0
                // like the others.
                this._grbModel.GetEnv().Set(GRB.IntParam.UpdateMode, this.Configuration.UpdateMode.Value ? 1 : 0);
            }
        }

        /// <summary>
        /// The explicit interface member exposes the base class CurrentModel to callers that hold
        /// the solver only as ICanManipulateANativeSolver.
        /// </summary>
        Model ICanManipulateANativeSolver.CurrentModel => this.CurrentModel;
    }
}
