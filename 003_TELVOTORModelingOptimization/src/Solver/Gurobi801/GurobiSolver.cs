/*
 * Connects the framework's optimization Model to the Gurobi .NET API and carries each solve's
 * results back as a Solution. The constructor opens one GRBEnv from vendor, compute-server, cloud
 * or local licensing, and every GRBModel built later shares it. A build adds variables into the
 * name-to-GRBVar map _variablesInGurobi first, then creates the expression visitor _ev over that
 * map, then adds objectives, constraints and SOS sets, because translation looks variables up by
 * name. Each bounded side of a constraint becomes its own native row named with an "_LB" or "_UB"
 * suffix, and bound edits, removal, IIS mapping and dual keys all rely on that naming. Edits made
 * through the interface methods take _busyLock and call Update, and user solutions queued from
 * other threads are handed to the status callback during Optimize.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Gurobi;

using TELVOTOR.Modeling.Common;
using TELVOTOR.Modeling.Optimization;
using TELVOTOR.Modeling.Optimization.Configuration;
using TELVOTOR.Modeling.Optimization.Enums;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi801
{
    using SolverStatus = TELVOTOR.Modeling.Optimization.Solver.Gurobi.SolverStatus;

    /// <summary>
    /// Solver class.
    /// </summary>
    [Solver(
        SolverName = "Gurobi",
        Version = "8.0.1",
        SolverConfiguration = typeof(GurobiSolverConfiguration))]
    public class GurobiSolver : GenericSolverBase<GurobiSolverConfiguration>,
                                Interfaces.ICanManipulateANativeSolver, IDisposable, Interfaces.IStatus<Interfaces.StatusInfo>, Interfaces.ICanHandleUserSolution
    {
        /// <summary>
        ///     A queue of user solutions that need to be added to the model.
        /// </summary>
        private readonly SynchronizedQueue<Dictionary<string, double>> UserSolutionQueue;
        /// <summary>
        ///     Initializes a new instance of the <see cref="GurobiSolver"/> class.
        /// </summary>
        /// <param name="configuration">The solver configuration.</param>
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
            // The queue lives as long as the solver. Each solve passes its Dequeue method to the
            // status callback, and any entries still waiting when Optimize returns are cleared.
            UserSolutionQueue = new SynchronizedQueue<Dictionary<string, double>>();
            // The environment is opened once here and reused by every GRBModel that later builds
            // create. A licensing failure inside InitializeEnvironment propagates out of the
            // constructor, so no solver instance is produced without an environment.
            _gurobiEnvironment = InitializeEnvironment(Configuration);
        }

        /// <summary>
        /// Initializes the Gurobi environment.
        /// </summary>
        /// <returns>Gurobi environment.</returns>
        /// <param name="configuration">Optimization configuration.</param>
        private static GRBEnv InitializeEnvironment(GurobiSolverConfiguration configuration)
        {
            // The license sources are tried in a fixed order: vendor (ISV) license, then compute
            // server, then cloud, then a plain local environment. The first check that reports its
            // settings present decides the branch, so settings for a later source are ignored when
            // an earlier one is also configured.
            GRBEnv env;
            try
            {
                if (configuration.IsVendorLicenseSpecified())
                {
                    // Arguments are the log file name (empty), ISV name, application name, an
                    // expiration argument of 0, and the ISV code. These are passed in the
                    // positional order of this GRBEnv constructor overload, so swapping two string
                    // arguments would only show up as a licensing failure.
                    env = new GRBEnv(string.Empty, configuration.IsvName, configuration.ApplicationName, 0, configuration.IsvCode);
                }
                else if (configuration.IsComputeServerLicenseSpecified())
                {
                    // create an unitialized environment.
                    var serverEnv = new GRBEnv(true);

                    // The environment was created unstarted, so its parameters can still be
                    // changed here before Start reads the license. Setting LogFile to the empty
                    // string leaves this environment without a log file.
                    serverEnv.LogFile = string.Empty;

                    serverEnv.ComputeServer = configuration.ComputeServer;
                    serverEnv.CSRouter = configuration.CSRouter;
                    serverEnv.ServerPassword = configuration.ServerPassword;
                    // A nullable bool becomes Gurobi's integer flag: true gives 1, and both false
                    // and null give 0.
                    serverEnv.CSTLSInsecure = (configuration.CSTLSInsecure ?? false) ? 1 : 0;
                    // A null priority is sent as 0. The cloud branch below applies the same
                    // default to the same parameter.
                    serverEnv.CSPriority = configuration.CSPriority ?? 0;
                    // A null timeout is passed to Gurobi as -1.
                    serverEnv.ServerTimeout = configuration.ServerTimeout ?? -1;

                    // now initialize with licensing information.
                    serverEnv.Start();

                    // env is assigned only after Start returns, so a connection or license failure
                    // in Start leaves env unassigned and ends up in the catch below.
                    env = serverEnv;
                }
                else if (configuration.IsCloudLicenseSpecified())
                {
                    // create an uninitialized environment.
                    var cloudEnv = new GRBEnv(true);

                    // As in the compute-server branch, the environment starts unstarted so the
                    // cloud credentials can be set before Start reads the license.
                    cloudEnv.LogFile = string.Empty;

                    cloudEnv.CloudAccessID = configuration.CloudAccessID;
                    cloudEnv.CloudPool = configuration.CloudPool;
                    cloudEnv.CloudSecretKey = configuration.CloudSecretKey;
                    cloudEnv.CSPriority = configuration.CSPriority ?? 0;

                    // now initialize with licensing information.
                    cloudEnv.Start();

                    // Reached only when Start succeeded, which makes the started cloud environment
                    // the solver's shared environment.
                    env = cloudEnv;
                }
                else
                {
                    // this should be a typical user environment.
                    env = new GRBEnv();
                }
            }
            catch (GRBException)
            {
                // Any GRBException from any branch, including a bad server address or bad
                // credentials, is reported with this same license message. The bare throw then
                // rethrows the original exception with its stack intact.
                Console.WriteLine("Could not find a valid Gurobi license.");
                throw;
            }

            return env;
        }
        
        /// <summary>
        /// Destructs the <see cref="GurobiSolver"/>.
        /// </summary>
        ~GurobiSolver()
        {
            // The finalizer runs Dispose(true) and swallows every exception, because an exception
            // escaping a finalizer would end the process. DisposeCustom suppresses finalization,
            // so this path runs only for solvers that were never disposed explicitly.
            try
            {
                Dispose(true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Event that is fired every time the solver retrieves information about the current solution
        /// </summary>
        public event Action<Interfaces.StatusInfo> Status;

        #region ICanManipulateANativeSolver
        /// <inheritdoc />
        public Func<Variable, int> GetUserVariablePartition { get; set; }

        /// <inheritdoc />
        Model Interfaces.ICanManipulateANativeSolver.CurrentModel => CurrentModel;

        /// <inheritdoc />
        public override void Abort()
        {
            // Terminate asks a running Optimize to stop. The solve then sees an Interrupted status
            // and maps it through GetInterruptedSolutionStatus. Before any model has been built,
            // _grbModel is null and Abort does nothing.
            _grbModel?.Terminate();
        }

        /// <inheritdoc />
        void Interfaces.ICanHandleUserSolution.EnqueueUserSolution(Dictionary<string, double> userSolution)
        {
            // A null or empty dictionary is dropped without any message, so the status callback
            // never receives an empty user solution.
            if (userSolution == null || !userSolution.Any())
            {
                return;
            }

            try
            {
                // An enqueue failure is only logged as a warning and not rethrown, so callers get
                // no error signal. They can check PendingUserSolutionCount to confirm that the
                // solution was queued.
                UserSolutionQueue.Enqueue(userSolution);
                Console.WriteLine("Enqueued the given user solution.");
            }
            catch (Exception e)
            {
                // Only the exception message is printed and the stack trace is discarded.
                Console.WriteLine($"[WARNING]\tError when trying to enqueue user solution:\r\n{e.Message}");
            }
        }

        /// <inheritdoc />
        int Interfaces.ICanHandleUserSolution.PendingUserSolutionCount => UserSolutionQueue?.Count ?? 0;

        /// <inheritdoc />
        void Interfaces.ICanHandleUserSolution.ClearPendingUserSolutions()
        {
            // ReplaceAllPendingSolutions calls this clear and then the enqueue. If the replacement
            // is null or empty, the queue is left empty rather than keeping the old entries.
            UserSolutionQueue?.Clear();
        }

        /// <inheritdoc />
        void Interfaces.ICanHandleUserSolution.ReplaceAllPendingSolutions(Dictionary<string, double> userSolution)
        {
            ((Interfaces.ICanHandleUserSolution)this).ClearPendingUserSolutions();
            ((Interfaces.ICanHandleUserSolution)this).EnqueueUserSolution(userSolution);
        }

        /// <inheritdoc />
        void Interfaces.ICanManipulateANativeSolver.ChangeConstraintLowerBound(string name, double lowerbound)
        {
            // Empty and whitespace names are rejected with ArgumentNullException as well as null
            // ones, which matches the other name-based editing methods.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new System.ArgumentNullException(nameof(name));
            }

            // This check guards against edits before a build or after ClearLastModel. The native
            // calls below read _grbModel, which ClearLastModel also sets to null.
            if (_model == null)
            {
                throw new System.InvalidOperationException("The model is null");
            }

            // The lock is taken here because edits may come from another thread while a build or
            // another edit is running.
            lock (_busyLock)
            {
                try
                {
                    // Only the "_LB" row is changed. For a constraint "c" built with bounds [2,
                    // 5], the rows are c_LB (expr ≥ 2) and c_UB (expr ≤ 5), and a call with 3 sets
                    // c_LB's right-hand side to 3. A constraint whose lower bound was -infinity at
                    // build time has no c_LB row, so that lookup cannot succeed.
                    _grbModel.GetConstrByName(name + "_LB")
                             .Set(GRB.DoubleAttr.RHS, lowerbound);
                }
                catch (GRBException)
                {
                    // The hint reminds callers to pass the augmented constraint name when
                    // automatic name handling is in use. The name given here must match the native
                    // row name without its "_LB" suffix.
                    Console.WriteLine($@"No constraint found with name {name}.
If you're not using NameHandlingStyle.Manual, make sure to use the augmented constraint name, that was generated by Telvotor Modeling.");
                    Console.WriteLine(@"
If you're changing the LHS of a constraint that was ""-inf"" when you first added it to the model, try setting it to a value between double.NegativeInfinity and -GRB.INFINITY.
We're working on this. Please excuse the inconveinience.");
                    // The GRBException is rethrown after the hints are printed, so callers still
                    // see the failure.
                    throw;
                }
                finally
                {
                    // Update runs in finally, so the queued attribute change, or whatever state a
                    // failure left, is applied before the lock is released and later reads see it.
                    _grbModel.Update();
                }
            }
        }

        /// <inheritdoc />
        void Interfaces.ICanManipulateANativeSolver.ChangeConstraintUpperBound(string constraintName, double upperbound)
        {
            // Mirrors ChangeConstraintLowerBound but targets the "_UB" row.
            if (string.IsNullOrWhiteSpace(constraintName))
            {
                throw new System.ArgumentNullException(nameof(constraintName));
            }

            if (_model == null)
            {
                throw new System.InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                // The name is checked against the framework model before any native call, so an
                // unknown name fails with ArgumentException instead of a Gurobi error. The name
                // used here must be the same one that prefixes the native row name.
                if (_model.GetConstraint(constraintName) == null)
                {
                    throw new System.ArgumentException($"No constraint with name {constraintName} in current model.", nameof(constraintName));
                }

                try
                {
                    // With bounds [2, 5] on "c", a call with 4 sets the right-hand side of c_UB
                    // (expr ≤ 5) to 4. A constraint built with +infinity as its upper bound has no
                    // c_UB row.
                    _grbModel.GetConstrByName(constraintName + "_UB")
                             .Set(GRB.DoubleAttr.RHS, upperbound);
                }
                catch (GRBException)
                {
                    Console.WriteLine($@"No constraint found with name {constraintName}.
If you're not using NameHandlingStyle.Manual, make sure to use the augmented constraint name, that was generated by Telvotor Modeling.");
                    Console.WriteLine(@"
If you're changing the RHS of a constraint that was ""+inf"" when you first added it to the model, try setting it to a value between GRB.INFINITY and double.PositiveInfinity.
We're working on this. Please excuse the inconveinience.");
                    throw;
                }
                finally
                {
                    // Applied in finally so the change is visible before the lock is released,
                    // even when the lookup failed.
                    _grbModel.Update();
                }
            }
        }

        /// <inheritdoc />
        public override void ClearLastModel()
        {
            // Clearing runs under the same lock as edits and builds, so it cannot interleave with
            // a translation in progress.
            lock (_busyLock)
            {
                _model = null;

                // Reset discards solution information before Dispose frees the native model.
                // Nulling the field afterwards makes Abort and other null-conditional uses treat
                // the solver as having no model.
                _grbModel?.Reset();
                _grbModel?.Dispose();
                _grbModel = null;

                // A fresh empty map replaces the old one, so no GRBVar handle from the disposed
                // model can be looked up by name again.
                _variablesInGurobi = new ConcurrentDictionary<string, GRBVar>();

                // Forces a garbage collection after the native model and its variable wrappers
                // were released.
                GC.Collect();
            }
        }

        /// <inheritdoc />
        protected override void DisposeCustom()
        {
            // Dispose(true) frees the native model and the environment. SuppressFinalize then
            // keeps the finalizer from running Dispose a second time on an object whose resources
            // are already gone.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <inheritdoc />
        public Dictionary<string, double> GetSubOptimalSolution(int n)
        {
            // Solutions are numbered from 0. With SolCount = 3, n may be 0, 1 or 2, and n = 3
            // throws.
            var solCount = _grbModel.Get(GRB.IntAttr.SolCount);
            if (solCount <= n)
            {
                throw new ArgumentException($"There are only {solCount} solutions. Can't query solution with number {n}");
            }

            // SolutionNumber is set on the model's environment and stays set after this method
            // returns, so later Xn reads, in this class or elsewhere, refer to solution n until it
            // is changed. SetRefManSolverConfiguration writes the same parameter when
            // Configuration.SolutionNumber has a value.
            _grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, n);
            // Keys are framework variable names and values are the variable values in the selected
            // pool solution. Variables that were removed through RemoveVariable are no longer in
            // the map and do not appear.
            return _variablesInGurobi.ToDictionary(pair => pair.Key, pair => pair.Value.Get(GRB.DoubleAttr.Xn));
        }
        
        /// <summary>
        /// The single-constraint edit wraps the constraint in an array and calls the protected
        /// AddConstraints directly. No Update is issued here, so the new rows take effect at the
        /// next Update call on the model.
        /// </summary>
        void Interfaces.ICanManipulateANativeSolver.AddConstraint(Constraint constraint)
        {
            if (constraint == null)
            {
                throw new System.ArgumentNullException(nameof(constraint));
            }

            if (_model == null)
            {
                throw new System.InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                // Unlike the batch interface method, this call does not go through
                // SortValuesIfDeterministicModeEnabled.
                AddConstraints(new[] { constraint });
            }
        }

        /// <summary>
        /// Batch version of the edit above. The constraints are translated through _ev, so every
        /// variable they reference must already be in _variablesInGurobi, or the lookup fails
        /// inside the visitor.
        /// </summary>
        void Interfaces.ICanManipulateANativeSolver.AddConstraints(IEnumerable<Constraint> constraints)
        {
            if (constraints == null)
            {
                throw new ArgumentNullException(nameof(constraints));
            }
            if (_model == null)
            {
                throw new System.InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // The input passes through SortValuesIfDeterministicModeEnabled before
                    // translation, so the order of the native rows follows that helper's result.
                    AddConstraints(constraints.SortValuesIfDeterministicModeEnabled());
                }
                finally
                {
                    // Update runs in finally, so rows added before a failure in a later batch step
                    // are still applied.
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Native multi-objective configuration cannot add just one objective. This method
        /// therefore checks that the objective is already in the framework model and then
        /// reinstalls the model's complete objective list.
        /// </summary>
        void Interfaces.ICanManipulateANativeSolver.AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException(nameof(objective));
            }
            if (_model == null)
            {
                throw new System.InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // The objective must have been added to the framework model first. For a model
                    // holding objectives A and B, calling this with B reinstalls both A and B,
                    // ordered by priority level.
                    if (!_model.Objectives.Contains(objective))
                    {
                        throw new System.InvalidOperationException($"Objective {objective.Name} should be contained in this._model.Objectives");
                    }
                    // AddMultipleObjectives fixes the model sense to minimize and rewrites NumObj
                    // and every ObjN coefficient, so any objective changed only natively is
                    // overwritten.
                    AddMultipleObjectives(_model.Objectives);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Forwards to the batch interface method, which takes the lock and calls Update.
        /// </summary>
        void Interfaces.ICanManipulateANativeSolver.AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }
            if (_model == null)
            {
                throw new System.InvalidOperationException("The model is null");
            }

            ((Interfaces.ICanManipulateANativeSolver) this).AddVariables(new[] { variable });
        }

        /// <summary>
        /// Names already present in _variablesInGurobi are skipped silently by the private
        /// AddVariables, so adding an existing variable twice is not an error.
        /// </summary>
        void Interfaces.ICanManipulateANativeSolver.AddVariables(IEnumerable<Variable> variables)
        {
            if (variables == null)
            {
                throw new ArgumentNullException(nameof(variables));
            }
            if (_model == null)
            {
                throw new System.InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // The private AddVariables takes _busyLock again. The C# lock is re-entrant on
                    // the same thread, so the nested acquire does not block.
                    AddVariables(variables.SortValuesIfDeterministicModeEnabled());
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// The name is the key in _variablesInGurobi, so an unknown name throws
        /// KeyNotFoundException from the dictionary indexer before any native call. The finally
        /// block still calls Update.
        /// </summary>
        void Interfaces.ICanManipulateANativeSolver.ChangeVariableLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new System.ArgumentNullException(nameof(name));
            }

            if (_model == null)
            {
                throw new System.InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // The lower bound is written as given, with no clamping. The lower-bound and
                    // upper-bound calls are independent, so lowering the upper bound below the
                    // current lower bound is only detected by the solver.
                    _variablesInGurobi[name].Set(GRB.DoubleAttr.LB, lowerbound);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Maps the framework variable type to Gurobi's type character. The binary case also
        /// depends on the variable's current bounds.
        /// </summary>
        void Interfaces.ICanManipulateANativeSolver.ChangeVariableType(string name, VariableType targetType)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new System.ArgumentNullException(nameof(name));
            }

            if (_model == null)
            {
                throw new System.InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    char newType;
                    // The branch order matters: any type other than Continuous or Integer falls
                    // through to the binary handling.
                    if (targetType == VariableType.Continuous)
                    {
                        newType = GRB.CONTINUOUS;
                    }
                    else if (targetType == VariableType.Integer)
                    {
                        newType = GRB.INTEGER;
                    }
                    else // must be binary.
                    {
                        // if the variable is between 0 and 1 when trying to make it binary, gurobi will drop an exception. we thus must check whether it is bounded by 0 and 1.
                        if ((_variablesInGurobi[name].Get(GRB.DoubleAttr.LB)).IsInRange(0, 1)
                                                                             && (_variablesInGurobi[name].Get(GRB.DoubleAttr.UB)).IsInRange(0, 1))
                        {
                            newType = GRB.BINARY;
                        }
                        else
                        {
                            // being unbounded and binary does not go together. hence, making it an integer first.
                            newType = GRB.INTEGER;
                        }
                    }

                    // The type change is queued on the variable and takes effect at the Update in
                    // the finally block.
                    _variablesInGurobi[name].Set(GRB.CharAttr.VType, newType);
                }
                finally
                {
                    _grbModel.Update();
                }
            }

            return;
        }

        /// <summary>
        /// Works like ChangeVariableLowerBound on the UB attribute. An unknown name throws
        /// KeyNotFoundException, and Update still runs.
        /// </summary>
        void Interfaces.ICanManipulateANativeSolver.ChangeVariableUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new System.ArgumentNullException(nameof(name));
            }

            if (_model == null)
            {
                throw new System.InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // The upper bound is not clamped. Passing double.PositiveInfinity relies on
                    // Gurobi's own treatment of infinite bounds.
                    _variablesInGurobi[name].Set(GRB.DoubleAttr.UB, upperbound);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Validates the arguments and then delegates under the lock to the protected override. The
        /// override validates again and takes the lock re-entrantly.
        /// </summary>
        void Interfaces.ICanManipulateANativeSolver.RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new System.ArgumentNullException(nameof(name));
            }
            if (_model == null)
            {
                throw new System.InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                // The same removal path is used when the framework layer removes constraints.
                RemoveConstraint(name);
            }
        }

        /// <inheritdoc />
        protected override void RemoveConstraint(string name)
        {
            // Here an empty or whitespace name throws ArgumentException, while the interface
            // wrapper throws ArgumentNullException for the same input.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new System.ArgumentException("String \"name\" must not be null, empty, or whitespace.", nameof(name));
            }

            if (_model == null)
            {
                throw new System.InvalidOperationException("The model is null");
            }

            // Re-entrant when called from the interface method, and required when the base class
            // calls this override directly.
            lock (_busyLock)
            {
                try
                {
                    // A framework constraint may exist natively under its plain name or as its
                    // bound rows. For "c", the rows "c", "c_LB" and "c_UB" are matched, but
                    // "c_LB2" or "cx_UB" are not.
                    var nameUb = name + "_UB";
                    var nameLb = name + "_LB";

                    // GetConstrs returns an array snapshot when this line runs. The LINQ filter
                    // over it is deferred and evaluated in the foreach below, so names are read
                    // once per row there.
                    var grbConstrs = _grbModel.GetConstrs()
                                              .Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                                              .Where(a => a.internalname == name || a.internalname == nameUb || a.internalname == nameLb)
                                              .Select(a => a.c);

                    // Quadratic constraints are searched with the same three names, because
                    // AddQuadConstraint uses the same "_LB" and "_UB" suffixes.
                    var grbQconstrs = _grbModel.GetQConstrs()
                                               .Select(c => new { c, internalname = c.Get(GRB.StringAttr.QCName) })
                                               .Where(a => a.internalname == name || a.internalname == nameUb || a.internalname == nameLb)
                                               .Select(a => a.c);

                    // Removals are queued and only take effect at Update, so iterating the
                    // snapshot while removing does not shift the rows being enumerated.
                    foreach (var grbConstr in grbConstrs)
                    {
                        _grbModel.Remove(grbConstr);
                    }
                    foreach (var grbQconstr in grbQconstrs)
                    {
                        _grbModel.Remove(grbQconstr);
                    }
                }
                finally
                {
                    // Update applies the queued removals even if reading a name threw partway
                    // through.
                    _grbModel.Update();
                }
            }
        }

        void Interfaces.ICanManipulateANativeSolver.RemoveObjective()
        {
            if (_model == null)
            {
                throw new System.InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // Replaces the model's objective with the constant expression 0, so the next
                    // solve only has to find a feasible point. ModelSense is not changed here.
                    _grbModel.SetObjective(new GRBLinExpr(0.0));
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        void Interfaces.ICanManipulateANativeSolver.RemoveVariable(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new System.ArgumentNullException(nameof(name));
            }
            if (_model == null)
            {
                throw new System.InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // The map entry is removed before the native removal, so this name can no
                    // longer be found in _variablesInGurobi even if the native Remove then fails.
                    _variablesInGurobi.TryRemove(name, out var variable);
                    // Constraints and objectives that still reference this variable are not
                    // rebuilt here. Their native rows change according to Gurobi's handling of
                    // variable removal.
                    _grbModel.Remove(variable);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <inheritdoc />
        void Interfaces.ICanManipulateANativeSolver.AddSOS(Dictionary<Variable, double> variableWeights, SOSType type)
        {
            if (variableWeights == null)
            {
                throw new ArgumentNullException(nameof(variableWeights));
            }

            if (_model == null)
            {
                throw new System.InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    int sosType;
                    // Only S1 and S2 are supported. Any other SOSType leaves without adding
                    // anything, and the finally block still calls Update.
                    if (type == SOSType.S1)
                    {
                        sosType = GRB.SOS_TYPE1;
                    }
                    else if (type == SOSType.S2)
                    {
                        sosType = GRB.SOS_TYPE2;
                    }
                    else
                    {
                        return;
                    }

                    // The two arrays are parallel: vars[k] carries weights[k]. Their order follows
                    // the dictionary's enumeration order, and the weights define the SOS ordering.
                    var weights = new double[variableWeights.Count];
                    var vars = new GRBVar[variableWeights.Count];
                    var i = 0;
                    foreach (var variable in variableWeights)
                    {
                        // Every variable in the set must already exist natively. An unknown name
                        // throws KeyNotFoundException and no SOS is added.
                        vars[i] = _variablesInGurobi[variable.Key.Name];
                        weights[i] = variable.Value;
                        i++;
                    }
                    _grbModel.AddSOS(vars, weights, sosType);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }
        #endregion
        #region IDisposable methods

        /// <summary>
        /// Dispose method.
        /// </summary>
        /// <param name="freeManagedObjectsAlso">Dispose should also free managed objects, or only unmanaged</param>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            // The assignment to the interface type is an implicit conversion, and Unregister stops
            // the framework model from keeping this solver registered. This step runs for both
            // argument values, including from the finalizer.
            TELVOTOR.Modeling.Optimization.Interfaces.ICanRegisterSolvers model = _model;
            model?.Unregister(this);

            // The native model is disposed before the environment, because a GRBModel is created
            // from that environment. With false, only the unregistration above happens.
            if (freeManagedObjectsAlso)
            {
                _grbModel?.Dispose();
                _gurobiEnvironment?.Dispose();
              
            }
        }

        /// <inheritdoc />
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // Builds a new native model from the whole framework model. Variables come first, then
            // the visitor, objectives, constraints and SOS sets, because each later step resolves
            // variables through _variablesInGurobi.
            if (_model == null)
            {
                throw new InvalidOperationException("Model is null!");
            }
            // Unregistering before registering keeps this solver registered only once when a model
            // is rebuilt.
            if (_model != null && _model is TELVOTOR.Modeling.Optimization.Interfaces.ICanRegisterSolvers)
            {
                (_model as TELVOTOR.Modeling.Optimization.Interfaces.ICanRegisterSolvers).Unregister(this);
            }
            (_model as TELVOTOR.Modeling.Optimization.Interfaces.ICanRegisterSolvers)?.Register(this);

            // Any previous native model is disposed, and the new one is created from the shared
            // environment.
            _grbModel?.Dispose();
            _grbModel = new GRBModel(_gurobiEnvironment);
            ConfigureCallbacks();

            // A fresh map is required because GRBVar handles from the disposed model cannot be
            // used in the new one.
            _variablesInGurobi = new ConcurrentDictionary<string, GRBVar>();
            AddVariables(_model.Variables);
            // Update makes the new variables usable before any expression refers to them.
            _grbModel.Update();

            // The visitor must be created after the map has been replaced, so that it resolves
            // names to GRBVar handles of the current model.
            _ev = new GRBExprVisitor(_variablesInGurobi);

            // With native hierarchical support, every objective is installed with its own
            // priority. Otherwise only the objectives of prioLevel are merged into one and
            // installed.
            if (_model.Objectives != null && _model.Objectives.Any())
            {
                if (NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives)
                {
                    AddMultipleObjectives(_model.Objectives);

                }
                else
                {
                    var currentObjective = GetMergedObjectiveForPriorityLevel(prioLevel, true);
                    AddObjective(currentObjective);
                }
            }
            else
            {
                // A model without objectives still gets a constant empty objective. This resets
                // the sense to minimize and clears any objective state on the new model.
                AddMultipleObjectives(new[] { new Objective(Expression.EmptyExpression) });
            }

            // Constraints come after objectives here. Both steps only need the variables, which
            // were added above.
            AddConstraints(_model.Constraints);
            _grbModel.Update();

            // Each SOS set maps a variable to its weight. Every set becomes one native SOS of type
            // 1 with parallel arrays filled in enumeration order.
            foreach (var sos1 in _model.SOS1Sets)
            {
                var gurobiType = GRB.SOS_TYPE1;
                var weights = new double[sos1.Count];
                var vars = new GRBVar[sos1.Count];
                var i = 0;
                foreach (var variable in sos1)
                {
                    vars[i] = _variablesInGurobi[variable.Key.Name];
                    weights[i] = variable.Value;
                    i++;
                }
                _grbModel.AddSOS(vars, weights, gurobiType);
            }

            // Same as the SOS1 loop, but with Gurobi's type-2 constant.
            foreach (var sos2 in _model.SOS2Sets)
            {
                var gurobiType = GRB.SOS_TYPE2;
                var weights = new double[sos2.Count];
                var vars = new GRBVar[sos2.Count];
                var i = 0;
                foreach (var variable in sos2)
                {
                    vars[i] = _variablesInGurobi[variable.Key.Name];
                    weights[i] = variable.Value;
                    i++;
                }
                _grbModel.AddSOS(vars, weights, gurobiType);
            }
            // The final Update makes constraints and SOS sets visible to the attribute reads and
            // parameter settings that follow.
            _grbModel.Update();
        }

        /// <inheritdoc />
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // When the framework model does not push its changes to solvers, the native model may
            // be out of date, so the whole model is built again at the requested priority level.
            if (!_model.NotifySolversIfModelChanges)
            {
                Console.WriteLine("NotifySolversIfModelChanges is false. Thus, a complete re-build of the GRBModel is required.");
                BuildSolverModelAdapterSpecific(prioLevel);
                return;
            }

            // Otherwise the variables and constraints are kept and only the objectives are
            // reinstalled, either all with native priorities or merged for prioLevel.
            if (NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives)
            {
                AddMultipleObjectives(_model.Objectives);
            }
            else
            {
                var currentObjective = GetMergedObjectiveForPriorityLevel(prioLevel, true);
                AddObjective(currentObjective);
            }
        }

        /// <inheritdoc />
        protected override void SetConfigurationAdapterSpecific()
        {
            // Settings are applied in a fixed order: optional parameter file, log file, time
            // limit, gaps, the nullable parameter set, then the parameter file if it is meant to
            // come last. Whichever source is applied later wins.
            if (Configuration == null)
            {
                return;
            }

            // Reads the file only when ApplyParameterFileBeforeModelingConfiguration is true.
            // Explicit configuration values set below then override the file's values.
            ReadParameterFileBeforeConfiguration();

            if (!string.IsNullOrWhiteSpace(Configuration.LogFile?.FullName))
            {
                // Every parameter goes to the model's own environment from GetEnv, so it applies
                // to the current GRBModel only and must be set again after a build creates a new
                // model.
                _grbModel.GetEnv().Set(GRB.StringParam.LogFile, Configuration.LogFile.FullName);
            }

            // A TimeLimit equal to 0, or within IsAlmost's tolerance of it, means no limit and is
            // sent as positive infinity. A value of 60 limits the solve to 60 seconds.
            if (Configuration.TimeLimit.IsAlmost(0))
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, double.PositiveInfinity);
            }
            else
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, Configuration.TimeLimit);
            }

            // The relative and absolute MIP gaps are always written, unlike the nullable
            // parameters that follow.
            _grbModel.GetEnv().Set(GRB.DoubleParam.MIPGap, Configuration.MIPGap);
            _grbModel.GetEnv().Set(GRB.DoubleParam.MIPGapAbs, Configuration.MIPGapAbs);

            SetRefManSolverConfiguration();

            // Reads the file only when the before-configuration flag is false, so exactly one of
            // the two read calls loads it.
            ReadParameterFileAfterConfiguration();
        }

        /// <summary>
        /// Reads a parameter file before the configuration will be set.
        /// </summary>
        private void ReadParameterFileBeforeConfiguration()
        {
            // When the flag is false, this method does nothing, and
            // ReadParameterFileAfterConfiguration loads the file instead.
            if (!Configuration.ApplyParameterFileBeforeModelingConfiguration)
            {
                return;
            }

            ReadParameterFile();
        }

        /// <summary>
        /// Reads a parameter file after the configuration will be set.
        /// </summary>
        public void ReadParameterFileAfterConfiguration()
        {
            // This public method reads the file only when the flag is false, so calling it outside
            // SetConfigurationAdapterSpecific with the flag set has no effect.
            if (Configuration.ApplyParameterFileBeforeModelingConfiguration)
            {
                return;
            }

            ReadParameterFile();
        }

        /// <summary>
        /// Reads the Parameter file.
        /// </summary>
        private void ReadParameterFile()
        {
            // A missing path or a nonexistent file is skipped without any message.
            if (Configuration.ParameterFilePath != null && Configuration.ParameterFilePath.Exists)
            {
                // The extension check is an ordinal, case-sensitive comparison, so "settings.prm"
                // is read but "settings.PRM" only triggers the message below.
                if (Configuration.ParameterFilePath.Extension == ".prm")
                {
                    // Reading a .prm file into the model sets the parameters it lists, overriding
                    // values set earlier on this model.
                    _grbModel.Read(Configuration.ParameterFilePath.FullName);
                }
                else
                {
                    Console.WriteLine("ParameterFilePath needs to specify a file with a \"*.prm\" extension, " +
                                      $"but extension is: {Configuration.ParameterFilePath.Extension}");
                }
            }
        }

        /// <inheritdoc />
        protected override void ExportFileSolverSpecific(FileInfo outputFile)
        {
            // Gurobi chooses the output format from the file's extension, which is why
            // CanExportFile rejects names without one.
            _grbModel.Write(outputFile.FullName);
        }

        /// <inheritdoc />
        protected override bool CanExportFile(FileInfo outputFile, ExportTime exportTime, bool printHints = false)
        {
            // A null file means no export. It is reported as false rather than thrown.
            if (outputFile == null)
            {
                return false;
            }

            // The extension is lower-cased only for the emptiness test. A name such as "model"
            // without a dot is refused.
            if (string.IsNullOrWhiteSpace((Path.GetExtension(outputFile.FullName) ?? string.Empty).ToLower()))
            {
                if (printHints)
                {
                    Console.WriteLine("File Extension for SolverConfiguration.ModelOutputFile mustn't be empty.");
                }

                return false;
            }

            // The non-short-circuit & evaluates ObjectivesCount even when printHints is false. The
            // message is informational only, and the method still returns true.
            if (_model.ObjectivesCount > 1 & printHints)
            {
                Console.WriteLine("Using Gurobi 8.0.1 to export multi objective model file.");
            }

            return true;
        }

        /// <inheritdoc />
        protected override void SetBranchingPriorityAdapterSpecific()
        {
            // Only variables that carry a BranchingPriority get the attribute. Every variable must
            // already be in _variablesInGurobi, or the indexer throws.
            foreach (var variable in _model.Variables)
            {
                if (variable.BranchingPriority.HasValue)
                {
                    _variablesInGurobi[variable.Name].Set(GRB.IntAttr.BranchPriority, variable.BranchingPriority.Value);
                }
            }

            // Applies the queued priority attributes before the next Optimize.
            _grbModel.Update();
        }

        /// <inheritdoc />
        protected override Solution SolveAdapterSpecific(
            int prioLevel = 0,
            IDictionary<Variable, double> variableValues = null)
        {
            // Subtracting the build time from now gives an earlier instant, so busyTime below is
            // the solve duration plus the model build time. For a 2 s build and a 5 s solve,
            // busyTime is about 7 s.
            var stopWatch = DateTime.Now - ModelScope.Current.ModelBuildTime;
            // A new callback is created for every solve. It receives the variable map, the Status
            // delegate as it stands now (handlers added later are not seen during this solve), and
            // the queue's Dequeue method for injecting user solutions.
            var status = new StatusInfoCallback(_variablesInGurobi, Status, UserSolutionQueue.Dequeue);

            // The callback is installed before Optimize, so it is active during both the optional
            // presolve copy below and the optimization.
            _grbModel.SetCallback(status);

            // Start values are queued on the variables and only take effect after the Update that
            // follows.
            SetStartingValues(variableValues);
            _grbModel.Update();

            IEnumerable<string> vars;
            List<string> removedVars;

            // Presolve returns a separate reduced model. Its variable names are compared with the
            // originals to find the variables presolve removed.
            if (ModelScope.Current.ComputeRemovedVariables)
            {
                try
                {
                    Console.WriteLine("Performing presolve of the model to compute set of removed variables...");
                    // For original variables x, y, z and a presolved model that keeps only y,
                    // removedVars becomes [x, z]. Except also removes duplicate names.
                    var presolvedModel = _grbModel.Presolve();
                    vars = presolvedModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName));
                    // ToList forces both name sequences to be read here, before presolvedModel is
                    // disposed two lines later.
                    removedVars = _grbModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName)).Except(vars).ToList();
                    _model.SetRemovedVariables(removedVars);
                    presolvedModel.Dispose();
                }
                catch (GRBException)
                {
                    // An infeasible model makes Presolve throw. The set of removed variables is
                    // then left as it was, and the solve continues.
                    Console.WriteLine("Cannot compute set of removed variables. This occurs if the model is infeasible.");
                }
            }
            Console.WriteLine("Optimizing the Model...");
            try
            {
                // Exceptions from Optimize are only logged. The status is still read below, so a
                // failed optimization is reported through the model status rather than thrown.
                _grbModel.Optimize();
            }
            catch (Exception exfind)
            {
                Console.WriteLine(exfind.Message);
            }

            // Solutions still queued after Optimize are discarded so that they cannot leak into
            // the next solve.
            if (UserSolutionQueue.Count > 0)
            {
                Console.WriteLine($"{UserSolutionQueue.Count} user solutions were not passed to the solver before optimization was stopped/completed.\r\nUser Solutions are discarded.");
                UserSolutionQueue.Clear();
            }

            // Measured after Optimize, the queue cleanup and the optional presolve, so all of
            // these count toward busyTime.
            var busyTime = DateTime.Now - stopWatch;

            // The alias at the top of the class makes this cast use the SolverStatus enum from the
            // Gurobi adapter namespace.
            var status_solver = (SolverStatus)_grbModel.Get(GRB.IntAttr.Status);
            SolutionStatus solutionStatus;
            ModelStatus modelStatus;

            // Infeasible, unbounded and ambiguous results carry no values. Optimal gives Feasible
            // with Optimal values. All limit and interrupt statuses probe whether a solution is
            // available. Any other status becomes Unknown with no values.
            switch (status_solver)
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
                    solutionStatus = GetInterruptedSolutionStatus(out modelStatus);
                    break;
                case SolverStatus.NodeLimit:
                    solutionStatus = GetInterruptedSolutionStatus(out modelStatus);
                    break;
                case SolverStatus.IterationLimit:
                    solutionStatus = GetInterruptedSolutionStatus(out modelStatus);
                    break;
                case SolverStatus.Interrupted:
                    solutionStatus = GetInterruptedSolutionStatus(out modelStatus);
                    break;
                default:
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Unknown;
                    break;
            }

            Dictionary<string, double> objValues = null;
            Dictionary<string, double> varSolutionValues = null;
            Dictionary<string, double> dualValues = null;
            Objective[] orderedObjectives = null;

            // Values are read only when the status mapping found a solution. For NoSolutionValues,
            // the variable, objective and dual dictionaries stay null.
            if (solutionStatus != SolutionStatus.NoSolutionValues)
            {
                // Keys are the names in _variablesInGurobi, which are the framework variable
                // names, and values are the attribute X of the incumbent.
                varSolutionValues = _variablesInGurobi.ToDictionary(pair => pair.Key, pair => pair.Value.Get(GRB.DoubleAttr.X));

                // get objective values
                if (_model.Objectives != null && _model.Objectives.Any())
                {
                    // Only created when the model defines objectives, so a model without
                    // objectives reports null objective values.
                    objValues = new Dictionary<string, double>();

                    if (NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives)
                    {
                        // The ordering is the same as in AddMultipleObjectives, so position k here
                        // is native objective index k. For A (priority 2, weight 1), B (priority
                        // 2, weight 3) and C (priority 1), the order is B, A, C, with indices 0, 1
                        // and 2.
                        orderedObjectives = (from o in _model.Objectives
                                             orderby o.PriorityLevel descending,
                                                     o.Weight descending,
                                                     o.Name
                                             select o).ToArray();
                    }
                    else
                    {
                        // Without native support, the installed objective is the merge for
                        // prioLevel, so that one merged objective is reported.
                        orderedObjectives = new[] { GetMergedObjectiveForPriorityLevel(prioLevel, true) };
                    }

                    // Skip(1).Any() is true only when there are at least two objectives.
                    if (orderedObjectives.Skip(1).Any())
                    {
                        var objIndex = 0;

                        foreach (var objective in orderedObjectives)
                        {
                            // ObjNumber selects which objective ObjNVal reads. It stays at the
                            // last index after this loop.
                            _grbModel.Parameters.ObjNumber = objIndex++;

                            // Multiplying by NormalizationFactor reverses the scaling applied at
                            // install time. With a factor of -1, "max z" was installed as "min
                            // -z", the solver reports -5, and the value stored is 5. If ObjNVal is
                            // unavailable, ObjVal is used instead.
                            try
                            {
                                // if a phase has been interrupted, we can't access the objective value.
                                objValues.Add(objective.Name, _grbModel.Get(GRB.DoubleAttr.ObjNVal) * objective.NormalizationFactor);
                            }
                            catch (GRBException)
                            {
                                objValues.Add(objective.Name, _grbModel.Get(GRB.DoubleAttr.ObjVal) * objective.NormalizationFactor);
                            }
                        }
                    }
                    else
                    {
                        // A single objective reads ObjVal and undoes its NormalizationFactor in
                        // the same way as the multi-objective branch.
                        objValues.Add(orderedObjectives.Single().Name, _grbModel.Get(GRB.DoubleAttr.ObjVal) * orderedObjectives.Single().NormalizationFactor);
                    }
                }

                if (Configuration != null && Configuration.CalculateDuals)
                {
                    // Duals are computed only when a solution exists and CalculateDuals is set,
                    // because GetDualValues may solve a fixed model again.
                    GetDualValues(out dualValues);
                }
            }

            ConflictingSet conflictingSet = null;
            // The IIS is computed only for infeasible or infeasible-or-unbounded results, since
            // ComputeIIS needs an infeasible model.
            if (Configuration != null && Configuration.ComputeIIS)
            {
                if (modelStatus == ModelStatus.InfOrUnbd || modelStatus == ModelStatus.Infeasible)
                {
                    conflictingSet = ComputeIIS();
                }
            }

            var solution = new Solution(
                _model,
                busyTime,
                modelStatus,
                solutionStatus,
                varSolutionValues,
                dualValues,
                objValues,
                conflictingSet,
                0L);

            // try to extract best bound
            try
            {
                // BestBound uses the first objective's factor, which belongs to the
                // highest-priority objective in the hierarchical order.
                if (orderedObjectives != null && orderedObjectives.Length != 0)
                {
                    // Any exception while reading ObjBound is swallowed, and BestBound keeps the
                    // value Solution set up in its constructor.
                    solution.BestBound = _grbModel.Get(GRB.DoubleAttr.ObjBound) * orderedObjectives[0].NormalizationFactor;
                }
            }
            catch
            {
            }
            return solution;
        }

        /// <inheritdoc />
        protected override Solution ResolveAdapterSpecific(
            int prioLevel = 0,
            IDictionary<Variable, double> variableValues = null)
        {
            // Re-solving runs the full solve path again on the current native model, including
            // start values, the presolve analysis and status mapping.
            return SolveAdapterSpecific(prioLevel, variableValues);
        }

        #endregion IDisposable methods
        #region Private methods

        /// <summary>
        /// Adds the specifed constraint to the Gurobi solver model instance.
        /// </summary>
        /// <param name="constraint">The constraint.</param>
        [Obsolete(@"Consider using batch method AddConstraints.")]
        protected void AddConstraint(Constraint constraint)
        {
            // Wraps one constraint in an array for the batch path, so a single constraint gets the
            // same row naming and lazy handling.
            AddConstraints(new[] { constraint });
        }

        /// <summary>
        /// Adds the specified constraints to the Gurobi solver model instance.
        /// </summary>
        /// <param name="constraintsEnumerable">The constraints.</param>
        protected void AddConstraints(IEnumerable<Constraint> constraintsEnumerable)
        {
            // Translation runs in parallel, and AsOrdered keeps the results in input order, so the
            // native row order matches the order of the input constraints.
            var constraintsInGurobiExpressions = constraintsEnumerable
                .AsParallel()
                .AsOrdered()
                .Select(constraint =>
                {
                    // Nonlinear expressions are normalized before visiting. The visitor's result
                    // type then decides whether a constraint becomes a linear or a quadratic row.
                    var expression = constraint.Expression.IsLinear ? constraint.Expression : constraint.Expression.Normalize();

                    var grbExpression = _ev.Visit(expression);

                    GRBQuadExpr grbQuadraticExpression;
                    // GRBQuadExpr is tested first. Each tuple carries exactly one non-null
                    // expression, and the other slot is null.
                    if ((grbQuadraticExpression = grbExpression as GRBQuadExpr) != null)
                    {
                        return Tuple.Create(constraint, (GRBLinExpr)null, grbQuadraticExpression);
                    }

                    GRBLinExpr grbLinearExpression;
                    if ((grbLinearExpression = grbExpression as GRBLinExpr) != null)
                    {
                        return Tuple.Create(constraint, grbLinearExpression, (GRBQuadExpr)null);
                    }

                    // Any other result, including null, fails the whole batch before anything is
                    // added to the native model.
                    throw new ArgumentException($"Expression should either be {nameof(GRBQuadExpr)} or {nameof(GRBLinExpr)}, but is neither (or null): {grbExpression?.ToString() ?? "<null>"}");
                });

            var grbLinConstraints = new List<Tuple<Constraint, GRBLinExpr>>();
            var grbQuadConstraints = new List<Tuple<Constraint, GRBQuadExpr>>();

            // Each tuple is routed by which slot is null. A null linear slot means the constraint
            // is quadratic.
            constraintsInGurobiExpressions
                .ForEach(c =>
                {
                    // Routing uses Item2 alone, so a tuple is never placed in both lists.
                    if (c.Item2 == null)
                    {
                        grbQuadConstraints.Add(Tuple.Create(c.Item1, c.Item3));
                    }
                    else
                    {
                        grbLinConstraints.Add(Tuple.Create(c.Item1, c.Item2));
                    }
                });

            // add "linear" constraints first. They can be handled more efficiently.
            if (grbLinConstraints.Any())
            {
                // All linear rows are created in one AddConstrs call. Rows are added before any
                // quadratic constraint, whatever the input order.
                AddLinearConstraintBatch(grbLinConstraints);
            }

            // add quadratic constraints afterwards. They cannot be handled more efficiently (afaik).
            if (grbQuadConstraints.Any())
            {
                // Each quadratic constraint needs its own AddQConstr call per bound.
                AddQuadraticConstraints(grbQuadConstraints);
            }
        }

        /// <summary>
        /// Adds a batch of linear constraints to the current gurobi model.
        /// </summary>
        /// <param name="grbLinConstraints">The constraints to be added.</param>
        private void AddLinearConstraintBatch(IReadOnlyCollection<Tuple<Constraint, GRBLinExpr>> grbLinConstraints)
        {
            // The capacity is two entries per constraint, because each constraint can produce an
            // "_LB" row and an "_UB" row.
            var grbExpressions = new List<GRBLinExpr>(2 * grbLinConstraints.Count);
            var sense = new List<char>(2 * grbLinConstraints.Count);
            var rightHandSides = new List<double>(2 * grbLinConstraints.Count);
            var names = new List<string>(2 * grbLinConstraints.Count);

            // important to keep track, whether constraints should be lazy/callback.
            var lazyConstraintLevels = new List<Tuple<int, LazyConstraintLevel>>(grbLinConstraints.Count);

            // The four lists below are filled in step and must stay parallel, because AddConstrs
            // pairs them by index.
            var i = 0;
            foreach (var gurobiLinearConstraint in grbLinConstraints)
            {
                // Item1 is the framework constraint and Item2 its translated linear expression.
                var constraint = gurobiLinearConstraint.Item1;
                var expression = gurobiLinearConstraint.Item2;

                // put this constraint into the lowerLevelLazyConstraints list if it is, indeed, lower-level lazy.
                if (constraint.LazyConstraintLevel.GetValueOrDefault() != 0)
                {
                    // The native row positions this constraint will occupy are recorded here. The
                    // returned rows are looked up by these indices after the batch add.
                    var firstRow = grbExpressions.Count;
                    // The row count must match the rows emitted just below. For c1 [-inf, 5]
                    // followed by lazy c2 [1, 3], c1 takes row 0 (c1_UB), and c2 records rows 1
                    // and 2, which become c2_LB and c2_UB.
                    var rowCount = (double.IsNegativeInfinity(constraint.LowerBound) ? 0 : 1) + (double.IsPositiveInfinity(constraint.UpperBound) ? 0 : 1);
                    for (var row = firstRow; row < firstRow + rowCount; row++)
                    {
                        lazyConstraintLevels.Add(Tuple.Create(row, constraint.LazyConstraintLevel.Value));
                    }
                }

                // construct the remaining information of the constraint. attention: LHS means the lower bound. RHS means the upper bound.
                // the constraint of form 'lower bound <= expression' will only be added if the lower bound is "better" than negative inf
                // constraints of the form 'upper bound >= expression' will be added if the upper bound is "better" then pos inf.
                if (!double.IsNegativeInfinity(constraint.LowerBound))
                {
                    // The same expression object is reused for both bound rows of a constraint.
                    grbExpressions.Add(expression);
                    sense.Add(GRB.GREATER_EQUAL);
                    // The bound is clamped to [-1E100, 1E100]. A lower bound of +infinity becomes
                    // 1E100 and -1E200 becomes -1E100, so only finite values reach Gurobi.
                    rightHandSides.Add(Math.Min(Math.Max(constraint.LowerBound, -1E100), 1E100));
                    names.Add(constraint.Name + "_LB");
                }

                // Independent of the lower-bound test: a constraint with bounds [-inf, +inf]
                // produces no row at all.
                if (!double.IsPositiveInfinity(constraint.UpperBound))
                {
                    grbExpressions.Add(expression);
                    sense.Add(GRB.LESS_EQUAL);
                    // The upper bound is clamped the same way. An upper bound of -infinity is kept
                    // as a row and sent as -1E100.
                    rightHandSides.Add(Math.Max(Math.Min(constraint.UpperBound, 1E100), -1E100));
                    names.Add(constraint.Name + "_UB");
                }

                i++;
            }

            // One native call adds every row. The returned array is indexed like the input lists,
            // and the lazy-level loop below depends on that.
            var constraintsInGurobi =
                AddWithHandlingNameException(() => _grbModel.AddConstrs(grbExpressions.ToArray(), sense.ToArray(), rightHandSides.ToArray(), names.ToArray()));

            // configure the lower level lazy constraints now.
            foreach (var constraintLevel in lazyConstraintLevels)
            {
                // The stored index counts emitted rows, matching the entries returned by
                // AddConstrs.
                constraintsInGurobi[constraintLevel.Item1].Lazy = (int)constraintLevel.Item2;
            }
        }

        /// <summary>
        /// Adds a batch of quadratic constraints to the current gurobi model.
        /// </summary>
        /// <param name="grbQuadConstraints">The constraints to be added.</param>
        private void AddQuadraticConstraints(IReadOnlyCollection<Tuple<Constraint, GRBQuadExpr>> grbQuadConstraints)
        {
            // The laziness warning is printed at most once per batch, however many quadratic
            // constraints carry a lazy level.
            var warningShown = false;
            foreach (var quadConstraint in grbQuadConstraints)
            {
                // The lazy level is only reported, never applied: quadratic rows are added as
                // ordinary constraints.
                if (!warningShown && quadConstraint.Item1.LazyConstraintLevel > LazyConstraintLevel.NotLazy)
                {
                    Console.WriteLine("WARNING: LazyConstraintLevel of (at least) one quadratic constraint was set to a non-default value. Gurobi does not support quadratic lazy constraints. Laziness level is ignored.");
                    warningShown = true;
                }

                // Each constraint goes through AddWithHandlingNameException, so an overlong name
                // prints the length hint before the exception propagates.
                AddWithHandlingNameException(() =>
                {
                    AddQuadConstraint(quadConstraint.Item1, quadConstraint.Item2);
                    return true;
                });
            }
        }

        /// <summary>
        /// Adds a single quadratic constraint to this._grbModel.
        /// </summary>
        /// <param name="quadConstraint">A constraint.</param>
        /// <param name="quadExpr">Its GRBQuadExpr.</param>
        private void AddQuadConstraint(Constraint quadConstraint, GRBQuadExpr quadExpr)
        {
            // Quadratic constraints use the same "_LB" and "_UB" naming as linear rows, so
            // RemoveConstraint and the bound-editing methods find them by the same names.
            if (!double.IsNegativeInfinity(quadConstraint.LowerBound))
            {
                // Only a +infinity lower bound is replaced, by 1E100. Finite lower bounds are
                // passed unclamped.
                _grbModel.AddQConstr(quadExpr, GRB.GREATER_EQUAL, !double.IsPositiveInfinity(quadConstraint.LowerBound) ? quadConstraint.LowerBound : 1E100, quadConstraint.Name + "_LB");
            }

            // As with linear rows, a constraint with bounds [-inf, +inf] adds no quadratic
            // constraint.
            if (!double.IsPositiveInfinity(quadConstraint.UpperBound))
            {
                // Only a -infinity upper bound is replaced, by -1E100. Finite upper bounds are
                // passed unclamped.
                _grbModel.AddQConstr(quadExpr, GRB.LESS_EQUAL, !double.IsNegativeInfinity(quadConstraint.UpperBound) ? quadConstraint.UpperBound : -1E100, quadConstraint.Name + "_UB");
            }
        }

        /// <summary>
        /// Adds multiple objectives to the <see cref="_grbModel"/>. Also updates the Gurobi variable-objective-coefficients.
        /// </summary>
        /// <param name="objectives">The objectives to add</param>
        private void AddMultipleObjectives(IEnumerable<Objective> objectives)
        {
            // Ordered by priority level descending, then weight descending, then name, so the
            // native objective indices are deterministic for a given set of objectives.
            var objectiveArray = (from o in objectives
                                  orderby o.PriorityLevel descending,
                                          o.Weight descending,
                                          o.Name
                                  select o).ToArray();
            // A negative NormalizationFactor is how a maximize objective or a negative-weight
            // objective is expressed in the minimize-only setup. The message warns that the solver
            // log then shows values with the opposite sign.
            if (objectiveArray.Any(o => o.NormalizationFactor < 0))
            {
                Console.WriteLine(
                    "INFO: Since Gurobi 8.x does not support Objective(-Stage) specific ModelSense/ObjectiveSense, all Objectives will be converted to ObjectiveSense.Minimize. This may lead to a \"confusing\" log output, since \"max z\" will be converted to \"min -z\" and thus the displayed objective values will have a flipped sign. The same is true for Min-objectives with a negative weight.\r\nAfter a model is solved, the returned Solution object will contain the \"expected\" objective value.");
            }

            // The model sense is always minimize. Direction is encoded entirely by multiplying
            // each expression by its NormalizationFactor below.
            _grbModel.ModelSense = GRB.MINIMIZE;

            // One objective goes through SetObjective. Two or more use Gurobi's indexed ObjN
            // attributes.
            var multiObjDetected = objectiveArray.Length > 1;

            if (multiObjDetected)
            {
                // NumObj is set before the loop, because the indexed attributes can only be
                // written for indices below it.
                _grbModel.NumObj = objectiveArray.Length;
            }

            // The loop index is the native objective index, matching the ordering that the solve
            // uses to read objective values.
            for (var i = 0; i < objectiveArray.Length; i++)
            {
                var currentObjective = objectiveArray[i];

                // Nonlinear objectives are normalized so that the visitor can produce a linear or
                // quadratic Gurobi expression.
                var expression = currentObjective.Expression.IsLinear ? currentObjective.Expression : currentObjective.Expression.Normalize();
                // The scaling happens in the framework expression before translation, so the
                // constant term used for ObjNCon below carries the same sign.
                expression = currentObjective.NormalizationFactor * expression;
                var grbExpression = _ev.Visit(expression);

                // A single objective, linear or quadratic, is set directly. The return skips the
                // per-stage time limits at the end of this method.
                if (!multiObjDetected)
                {
                    _grbModel.SetObjective(grbExpression);
                    _grbModel.Update();

                    return;
                }

                // gurobi api is configured in such a way, that you need to specify configurations for any-objective indices > 0, at the moment that the objective index is switched to target this particular objective.
                // this makes using LINQ pretty hard: I've tried, but failed. thus, we'll use an outdated for-loop here.
                {
                    // The index is copied into a local because the lambda captures it. The lambda
                    // runs immediately, so ObjNumber matches i.
                    var objIndexCopy = i;
                    AddWithHandlingNameException(() =>
                    {
                        // Setting ObjNumber first is required: ObjNName, ObjNPriority, ObjNWeight,
                        // the tolerances, ObjN and ObjNCon all write to the objective it selects.
                        _grbModel.Parameters.ObjNumber = objIndexCopy;
                        _grbModel.ObjNName = objectiveArray[objIndexCopy].Name;
                        _grbModel.ObjNPriority = currentObjective.PriorityLevel;

                        return true;
                    });

                    // gurobi doesn't support negative weights, so we'll "sign-flip" the weights, if necessary.
                    var weight = Math.Abs(currentObjective.Weight);
                    // The absolute value of the weight is used, so a weight of -2 is sent as 2.
                    // Any sign is expected to be carried by NormalizationFactor.
                    _grbModel.ObjNWeight = weight;

                    // The tolerances are only written when set, so otherwise Gurobi's defaults for
                    // that index stay in effect.
                    if (currentObjective.RelativeTolerance.HasValue)
                    {
                        _grbModel.ObjNRelTol = currentObjective.RelativeTolerance.Value;
                    }

                    if (currentObjective.AbsoluteTolerance.HasValue)
                    {
                        _grbModel.ObjNAbsTol = currentObjective.AbsoluteTolerance.Value;
                    }
                }

                // gurobi only supports 'nominally' quadratic objectives. we'll check wether this is given. It is not "given", if all quadratic terms are zero.
                // "funny" quadratic inputs will thus end up in an empty QOBjective, which is interpreted as being linear.
                if (grbExpression.GetType() == typeof(GRBLinExpr))
                {
                    // Only a GRBLinExpr reaches this branch. A GRBQuadExpr falls to the exception
                    // below.
                    var linearExpression = (GRBLinExpr)grbExpression;

                    // ObjN coefficients are set variable by variable. Variables that do not appear
                    // in this expression are reset to zero first.
                    foreach (var knownVar in _variablesInGurobi.Values)
                    {
                        // Every variable's coefficient for the current index is reset to 0 first,
                        // so a variable left out of this objective keeps no coefficient from an
                        // earlier install.
                        knownVar.ObjN = 0.0;
                    }

                    // Each term's coefficient is written to the current objective index on its
                    // variable. For 3x - 2y, x gets ObjN 3 and y gets ObjN -2.
                    for (var j = 0; j < linearExpression.Size; j++)
                    {
                        var var = linearExpression.GetVar(j);
                        var coeff = linearExpression.GetCoeff(j);
                        var.ObjN = coeff;
                    }

                    // The constant comes from the already scaled framework expression. For "max z
                    // + 4" with a factor of -1, the constant is -4.
                    _grbModel.ObjNCon = expression.Constant;
                }
                else
                {
                    // Multiple objectives must all be linear. The first quadratic one aborts the
                    // install after the earlier indices were already written.
                    throw new NotSupportedException(
                        "Gurobi can only solve multi-objective models with strictly linear objectives natively. If you like to optimize a model with multiple quadratic objectives, please set ModelScope.NativeMultiObjectiveSupport to NativeMultiObjectiveSupport.Unsupported. This can be done by editing the OptimizationConfigSection.");
                }

                // Update after each index applies its attributes before the next ObjNumber switch.
                _grbModel.Update();
            }

            // we now need to configure any objective stage specific parameters like time limits in Gurobi.
            var priorityLevels = objectiveArray.Select(o => o.PriorityLevel)
                                               .Distinct()
                                               .OrderByDescending(h => h)
                                               .ToArray();
            // Stage k gets the k-th highest distinct priority. Priorities {3, 3, 1} give levels
            // [3, 1], so stage 0 takes level 3's time limit and stage 1 takes level 1's.
            for (var stageIndex = 0; stageIndex < priorityLevels.Length; stageIndex++)
            {
                // GetMultiobjEnv returns the environment for one stage of the multi-objective
                // solve, so each stage gets its own time limit.
                var env = _grbModel.GetMultiobjEnv(stageIndex);
                var priorityLevel = priorityLevels[stageIndex];
                // The time limit is looked up per priority level from the configuration.
                // Objectives that share a level share one stage and one time limit.
                var timeLimit = Configuration.PriorityLevelTimeLimitDefinition.GetTimeLimitForPriorityLevel(priorityLevel);

                // TimeSpan.Zero means unlimited and is sent as infinity. A limit of 90 s is sent
                // as 90.
                if (timeLimit == TimeSpan.Zero)
                {
                    env.TimeLimit = double.PositiveInfinity;
                }
                else
                {
                    env.TimeLimit = timeLimit.TotalSeconds;
                }
            }
        }

        /// <inheritdoc />
        protected override void AddObjective(Objective objective)
        {
            // Used on the merged single-objective path, where only one objective is installed.
            if (objective == null)
            {
                throw new ArgumentNullException(nameof(objective));
            }

            // With a one-element array, AddMultipleObjectives takes its SetObjective branch, so
            // the objective may be quadratic here.
            AddMultipleObjectives(new[] { objective });
        }

        /// <summary>
        /// Adds a single variable to this._grbModel if no variable with the same Name exists.
        /// </summary>
        /// <param name="variable">A variable.</param>
        private void AddVariable(Variable variable)
        {
            // A null variable fails before the name lookup.
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            // An existing name returns early, so the native variable is neither replaced nor
            // changed.
            if (_variablesInGurobi.ContainsKey(variable.Name))
            {
                return;
            }

            AddVariables(new[] { variable });
        }

        /// <summary>
        /// Adds a list of variables if no variable with the same Name exists.
        /// </summary>
        /// <param name="variables">A List with variables.</param>
        private void AddVariables(IEnumerable<Variable> variables)
        {
            // Re-entrant for callers that already hold the lock. It also covers the build path,
            // which calls this without holding it.
            lock (_busyLock)
            {
                // Names already mapped are filtered out, and ToArray fixes the set of variables
                // before the arrays below are sized from it.
                var variablesToAdd = variables.Where(v => !_variablesInGurobi.ContainsKey(v.Name))
                                              .ToArray();

                var lowerBounds = new double[variablesToAdd.Length];
                var upperBounds = new double[variablesToAdd.Length];
                var grbTypes = new char[variablesToAdd.Length];
                var variableNames = new string[variablesToAdd.Length];

                // initial values are ignored, since they wouldn't be passed to Gurobi when adding new variables to an existing model at a later point.

                for (var i = 0; i < variablesToAdd.Length; i++)
                {
                    // Each new variable is checked again against the map, and a name that appeared
                    // after the filter throws.
                    var variable = variablesToAdd[i];

                    if (_variablesInGurobi.ContainsKey(variable.Name))
                    {
                        throw new InvalidOperationException("Variable Name or list of known variables was changed in concurrent thread while adding variables to the native gurobi solver API.");
                    }

                    // Bounds go to Gurobi as given. The four arrays are parallel, with index i
                    // describing variablesToAdd[i].
                    lowerBounds[i] = variable.LowerBound;
                    upperBounds[i] = variable.UpperBound;

                    grbTypes[i] = ConvertType(variable.Type);
                    variableNames[i] = variable.Name;
                }

                //add variables with single Call
                GRBVar[] gurobiVariables = AddWithHandlingNameException(() => _grbModel.AddVars(
                                                                            lowerBounds,
                                                                            upperBounds,
                                                                            null,
                                                                            grbTypes,
                                                                            variableNames));

                // configure the user partition.
                if (GetUserVariablePartition != null)
                {
                    // One partition value per added variable, aligned with the GRBVar array
                    // returned by the single AddVars call just above. That call passes null for
                    // the objective coefficients, and each variable's Partition attribute is then
                    // set from GetUserVariablePartition.
                    var userPartition = variablesToAdd.Select(v => GetUserVariablePartition(v))
                        .ToArray();
                    _grbModel.Set(GRB.IntAttr.Partition, gurobiVariables, userPartition);
                }

                // Names are mapped only after the native add succeeds. If AddVars throws, the map
                // stays unchanged.
                for (var i = 0; i < variablesToAdd.Length; i++)
                {
                    _variablesInGurobi.TryAdd(variableNames[i], gurobiVariables[i]);
                }
            }
        }

        /// <summary>
        /// Adds to Gurobi, and also outputs to console if there is a name exception.
        /// </summary>
        /// <typeparam name="TResult">The return type.</typeparam>
        /// <param name="addFunc">The add function. Probably a lambda or an actual inline operation.</param>
        /// <returns>The result of the add function.</returns>
        /// <exception cref="GRBException">The Gurobi exception that was thrown, if there was any.</exception>
        private static TResult AddWithHandlingNameException<TResult>(Func<TResult> addFunc)
        {
            // Wraps a native add and returns its result. Only a GRBException containing the
            // name-too-long message gets extra console output.
            try
            {
                return addFunc();
            }
            catch (GRBException e)
            {
                // The hint points at the configured maximum name length. The exception is rethrown
                // either way.
                if (e.Message.Contains("Name too long (maximum name length is 255 characters)"))
                {
                    Console.WriteLine(@"You can set the maximum (variable) name length via the ModelScope Configuration.MaximumNameLength.
TELVOTOR Modeling will truncate your debug names, so that the debug name combined with the base64-suffix will be less than or equal to the configured maximum name length.");
                }

                // The bare throw keeps the original GRBException and its stack trace.
                throw;
            }
        }

        /// <summary>
        /// Converts the Modeling-var type to the Gurobi equivalents.
        /// </summary>
        /// <param name="modelingType">The modeling variable type.</param>
        /// <returns>The corresponding gurobi variable type.</returns>
        private char ConvertType(VariableType modelingType)
        {
            // Used for initial variable creation. ChangeVariableType maps types separately because
            // it also looks at the bounds.
            switch (modelingType)
            {
                case VariableType.Binary:
                    return GRB.BINARY;
                case VariableType.Integer:
                    return GRB.INTEGER;
                case VariableType.Continuous:
                    return GRB.CONTINUOUS;
                default:
                    throw new NotImplementedException($"Found unkown variable type in {nameof(GurobiSolver)}");
            }
        }

        /// <summary>
        /// Computes the IIS by a call to Gurobi.
        /// </summary>
        /// <returns><see cref="ConflictingSet"/> object with variables and constraints removed to restore feasibility.</returns>
        private ConflictingSet ComputeIIS()
        {
            try
            {
                // Get the IIS
                _grbModel.ComputeIIS();
                // ComputeIIS fills the IIS attributes. Constraint membership and names are then
                // read in one call each for all linear rows, and the resulting arrays are indexed
                // like grbConstrs. Only rows from GetConstrs are examined.
                var grbConstrs = _grbModel.GetConstrs();
                var iisConstr = _grbModel.Get(GRB.IntAttr.IISConstr, grbConstrs);
                var names = _grbModel.Get(GRB.StringAttr.ConstrName, grbConstrs);
                var conflictingLowerBoundConstraints = new List<Constraint>(1 + grbConstrs.Length / 2);
                var conflictingUpperBoundConstraints = new List<Constraint>(1 + grbConstrs.Length / 2);

                for (var i = 0; i < grbConstrs.Length; ++i)
                {
                    // An IISConstr value of 1 marks a row in the irreducible infeasible set, and
                    // other values are skipped.
                    if (iisConstr[i] == 1)
                    {
                        var name = names[i];

                        bool conflictingLowerBound;
                        bool conflictingUpperBound;
                        // The "_LB" or "_UB" suffix decides which side conflicts. "c_LB" maps to
                        // "c" on the lower side only, while a row name without a suffix marks both
                        // sides of that constraint.
                        if (name.EndsWith("_LB"))
                        {
                            name = name.Substring(0, Math.Max(0, name.Length - 3));

                            conflictingLowerBound = true;
                            conflictingUpperBound = false;
                        }
                        else if (name.EndsWith("_UB"))
                        {
                            name = name.Substring(0, Math.Max(0, name.Length - 3));

                            conflictingLowerBound = false;
                            conflictingUpperBound = true;
                        }
                        else
                        {
                            // A row whose name has neither suffix counts for both sides.
                            conflictingLowerBound = true;
                            conflictingUpperBound = true;
                        }

                        // Stripping the suffix gives back the framework constraint name, which
                        // GetConstraint resolves to the Constraint object.
                        var telvoTorModelingConstraint = _model.GetConstraint(name);

                        if (conflictingLowerBound)
                        {
                            conflictingLowerBoundConstraints.Add(telvoTorModelingConstraint);
                        }

                        if (conflictingUpperBound)
                        {
                            conflictingUpperBoundConstraints.Add(telvoTorModelingConstraint);
                        }
                    }
                }

                // The map is snapshotted to an array so that the keys and the IISLB and IISUB
                // arrays read for the GRBVar array share the same indices.
                var variableBoundVariables = _variablesInGurobi.ToArray();
                var grbVariables = variableBoundVariables.Select(kvp => kvp.Value).ToArray();
                var iisLowerVariablesGurobi = _grbModel.Get(GRB.IntAttr.IISLB, grbVariables);
                var iisUpperVariablesGurobi = _grbModel.Get(GRB.IntAttr.IISUB, grbVariables);
                // The sums are used only as list capacities. Each flag is 0 or 1, so the sum
                // counts the flagged variables, capped at the array length.
                var lowerVariableBounds = Math.Min(iisLowerVariablesGurobi.Sum(i => i), iisLowerVariablesGurobi.Length);
                var upperVariableBounds = Math.Min(iisUpperVariablesGurobi.Sum(i => i), iisUpperVariablesGurobi.Length);

                var conflictingLowerBoundVariables = new List<Variable>(lowerVariableBounds + 1);
                var conflictingUpperBoundVariables = new List<Variable>(upperVariableBounds + 1);

                // get all variables with conflicting lower or upper bounds.
                for (var i = 0; i < variableBoundVariables.Length; ++i)
                {
                    // A variable can appear in both lists when both of its bounds are in the IIS.
                    if (iisLowerVariablesGurobi[i] == 1)
                    {
                        conflictingLowerBoundVariables.Add(_model.GetVariable(variableBoundVariables[i].Key));
                    }

                    if (iisUpperVariablesGurobi[i] == 1)
                    {
                        conflictingUpperBoundVariables.Add(_model.GetVariable(variableBoundVariables[i].Key));
                    }
                }

                // The arguments are upper-bound variables, lower-bound variables, lower-bound
                // constraints and upper-bound constraints, in that order, as ConflictingSet's
                // constructor expects.
                var conflictingSets = new ConflictingSet(conflictingUpperBoundVariables, conflictingLowerBoundVariables, conflictingLowerBoundConstraints, conflictingUpperBoundConstraints, null);

                return conflictingSets;
            }
            catch (GRBException)
            {
                // return null below.

                // probably nothing wrong, some variables don't have bounds att all, or something.
            }

            // Any GRBException while computing or reading the IIS yields null, and the Solution is
            // then built without a conflicting set.
            return null;
        }

        /// <summary>
        /// Configures/Builds the optimization-callbacks.
        /// </summary>
        private void ConfigureCallbacks()
        {
        }

        /// <summary>
        /// Gets the dual values of the LP-relaxed model.
        /// </summary>
        /// <param name="dualValues">A dictionary for the dual values.</param>
        private void GetDualValues(out Dictionary<string, double> dualValues)
        {
            // An LP has duals available directly. A MIP with continuous variables is solved again
            // with its discrete variables fixed. A pure integer MIP returns an empty dictionary.
            dualValues = new Dictionary<string, double>();

            // if the current model is a MIP model, we need to fix discrete variables and solve the model again to obtain (valid) dual values.
            if (_grbModel.Get(GRB.IntAttr.IsMIP) == 0)
            {
                // this is already an LP, thus, we can just take the query the duals from the gurobi solution.
                foreach (var grbVar in _grbModel.GetConstrs())
                {
                    // Keys are native row names, so a constraint "c" with bounds [1, 3] yields
                    // entries for c_LB and c_UB.
                    dualValues.Add(grbVar.Get(GRB.StringAttr.ConstrName), grbVar.Get(GRB.DoubleAttr.Pi));
                }
            }
            else if (_model.Variables.Any(v => v.Type == VariableType.Continuous))
            {
                // FixedModel copies the model with the integer variables fixed at their incumbent
                // values, so the result is an LP that has dual values.
                var fixedModel = _grbModel.FixedModel();
                // Presolve is turned off only on the fixed copy's environment, so the main model's
                // setting is unchanged.
                fixedModel.GetEnv().Set(GRB.IntParam.Presolve, 0);
                fixedModel.Optimize();
                foreach (var grbVar in fixedModel.GetConstrs())
                {
                    try
                    {
                        // Rows whose Pi cannot be read, for example when the fixed model has no
                        // solution, are skipped, and the dictionary keeps whatever was read.
                        dualValues.Add(grbVar.Get(GRB.StringAttr.ConstrName), grbVar.Get(GRB.DoubleAttr.Pi));
                    }
                    catch (GRBException)
                    {
                        // skip...
                    }
                }

                // The fixed copy is only needed to read Pi, so it is disposed here.
                fixedModel.Dispose();

                /* whenever a model is infeasible with all variables being fixed, gurobi will throw in any attempt to query a dual value.
                   This would render the OptimizationSolution useless. Since Gurobi (probably) doesn't compute an IIS, if the "fixed-model"
                   is infeasible, we won't care about the duals (at least with gurobi as a solver). */
            }
        }

        /// <summary>
        /// Gets the solutions status for a model that was interrupted.
        /// </summary>
        /// <param name="modelStatus">The model status.</param>
        /// <returns>The solution status.</returns>
        private SolutionStatus GetInterruptedSolutionStatus(out ModelStatus modelStatus)
        {
            // try to get a solution. if there's one available, return this.

            try
            {
                // Reading X of any one variable shows whether a solution is available. If X cannot
                // be read, or the map is empty so that First throws, control falls through to
                // NoSolutionValues.
                var varGurobi = _variablesInGurobi.First();
                varGurobi.Value.Get(GRB.DoubleAttr.X);
                var res = SolutionStatus.Feasible;
                modelStatus = ModelStatus.Feasible;
                return res;
            }
            catch (Exception)
            {
                // do nothing. 
            }

            // Without a readable solution after a limit or interruption, the model status is
            // Unknown, because the solve did not establish infeasibility.
            var solutionStatus = SolutionStatus.NoSolutionValues;
            modelStatus = ModelStatus.Unknown;

            return solutionStatus;
        }

        /// <summary>
        /// For every variable in the variableValues dictionary, sets the start value accordingly. One then has to call _grbModel.Update() to apply this before the next run of the solver.
        /// </summary>
        /// <param name="variableValues">Dictionary mapping variables to their starting values.</param>
        private void SetStartingValues(IDictionary<Variable, double> variableValues)
        {
            // A null dictionary leaves any existing start values in place.
            if (variableValues == null)
            {
                return;
            }

            foreach (var kvp in variableValues)
            {
                try
                {
                    // Unknown variable names and failing sets are ignored, so one bad entry does
                    // not prevent the other start values from being set.
                    _variablesInGurobi[kvp.Key.Name].Set(GRB.DoubleAttr.Start, kvp.Value);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Gets the current node limit.
        /// </summary>
        /// <returns>The node limit parameter.</returns>
        protected double GetNodeLimitParameter()
        {
            // Throws when no native model exists, because the parameter lives in that model's
            // environment.
            if (_grbModel == null)
            {
                throw new InvalidOperationException();
            }

            // Returns whatever was last set: a configured NodeLimit, a value from a parameter
            // file, or the default.
            return _grbModel.GetEnv().Get(GRB.DoubleParam.NodeLimit);
        }

        /// <summary>
        /// Passes the SolverConfiguration to the _grbModel.
        /// </summary>
        private void SetRefManSolverConfiguration()
        {
            // Each nullable setting is written only when it has a value, so unset settings keep
            // Gurobi's default or a value read from the parameter file earlier.
            if (Configuration.BarIterLimit.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.BarIterLimit, Configuration.BarIterLimit.Value);

            if (Configuration.Cutoff.HasValue)
                _grbModel.GetEnv().Set(GRB.DoubleParam.Cutoff, Configuration.Cutoff.Value);

            if (Configuration.IterationLimit.HasValue)
                _grbModel.GetEnv().Set(GRB.DoubleParam.IterationLimit, Configuration.IterationLimit.Value);

            // node limit value may also have been set in read parameter file.
            if (Configuration.NodeLimit.HasValue)
                _grbModel.GetEnv().Set(GRB.DoubleParam.NodeLimit, Configuration.NodeLimit.Value);

            if (Configuration.SolutionLimit.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.SolutionLimit, Configuration.SolutionLimit.Value);


            if (Configuration.BestObjStop.HasValue)
                _grbModel.GetEnv().Set(GRB.DoubleParam.BestObjStop, Configuration.BestObjStop.Value);

            if (Configuration.BestBdStop.HasValue)
                _grbModel.GetEnv().Set(GRB.DoubleParam.BestBdStop, Configuration.BestBdStop.Value);

            if (Configuration.BarConvTol.HasValue)
                _grbModel.GetEnv().Set(GRB.DoubleParam.BarConvTol, Configuration.BarConvTol.Value);

            if (Configuration.BarQCPConvTol.HasValue)
                _grbModel.GetEnv().Set(GRB.DoubleParam.BarQCPConvTol, Configuration.BarQCPConvTol.Value);

            if (Configuration.FeasibilityTol.HasValue)
                _grbModel.GetEnv().Set(GRB.DoubleParam.FeasibilityTol, Configuration.FeasibilityTol.Value);

            if (Configuration.IntFeasTol.HasValue)
                _grbModel.GetEnv().Set(GRB.DoubleParam.IntFeasTol, Configuration.IntFeasTol.Value);

            if (Configuration.MarkowitzTol.HasValue)
                _grbModel.GetEnv().Set(GRB.DoubleParam.MarkowitzTol, Configuration.MarkowitzTol.Value);

            if (Configuration.OptimalityTol.HasValue)
                _grbModel.GetEnv().Set(GRB.DoubleParam.OptimalityTol, Configuration.OptimalityTol.Value);

            if (Configuration.PSDTol.HasValue)
                _grbModel.GetEnv().Set(GRB.DoubleParam.PSDTol, Configuration.PSDTol.Value);

            // Nullable booleans are converted to Gurobi's integer flags, with true as 1 and false
            // as 0. The same pattern is used for every boolean setting below.
            if (Configuration.InfUnbdInfo.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.InfUnbdInfo, (Configuration.InfUnbdInfo.Value ? 1 : 0));

            if (Configuration.NormAdjust.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.NormAdjust, Configuration.NormAdjust.Value);

            if (Configuration.ObjScale.HasValue)
                _grbModel.GetEnv().Set(GRB.DoubleParam.ObjScale, Configuration.ObjScale.Value);

            if (Configuration.PerturbValue.HasValue)
                _grbModel.GetEnv().Set(GRB.DoubleParam.PerturbValue, Configuration.PerturbValue.Value);

            if (Configuration.Quad.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.Quad, Configuration.Quad.Value);

            if (Configuration.ScaleFlag.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.ScaleFlag, Configuration.ScaleFlag.Value);

            if (Configuration.Sifting.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.Sifting, Configuration.Sifting.Value);

            if (Configuration.SiftMethod.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.SiftMethod, Configuration.SiftMethod.Value);

            if (Configuration.SimplexPricing.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.SimplexPricing, Configuration.SimplexPricing.Value);

            if (Configuration.BarCorrectors.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.BarCorrectors, Configuration.BarCorrectors.Value);

            if (Configuration.BarHomogeneous.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.BarHomogeneous, Configuration.BarHomogeneous.Value);

            if (Configuration.BarOrder.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.BarOrder, Configuration.BarOrder.Value);

            if (Configuration.Crossover.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.Crossover, Configuration.Crossover.Value);

            if (Configuration.CrossoverBasis.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.CrossoverBasis, (Configuration.CrossoverBasis.Value ? 1 : 0));

            if (Configuration.QCPDual.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.QCPDual, (Configuration.QCPDual.Value ? 1 : 0));

            if (Configuration.BranchDir.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.BranchDir, Configuration.BranchDir.Value);

            if (Configuration.DegenMoves.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.DegenMoves, Configuration.DegenMoves.Value);

            if (Configuration.ConcurrentJobs.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.ConcurrentJobs, Configuration.ConcurrentJobs.Value);

            if (Configuration.ConcurrentMIP.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.ConcurrentMIP, Configuration.ConcurrentMIP.Value);

            if (Configuration.Disconnected.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.Disconnected, Configuration.Disconnected.Value);

            if (Configuration.DistributedMIPJobs.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.DistributedMIPJobs, Configuration.DistributedMIPJobs.Value);

            if (Configuration.Heuristics.HasValue)
                _grbModel.GetEnv().Set(GRB.DoubleParam.Heuristics, Configuration.Heuristics.Value);

            if (Configuration.ImproveStartGap.HasValue)
                _grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartGap, Configuration.ImproveStartGap.Value);

            if (Configuration.ImproveStartNodes.HasValue)
                _grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartNodes, Configuration.ImproveStartNodes.Value);

            if (Configuration.ImproveStartTime.HasValue)
                _grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartTime, Configuration.ImproveStartTime.Value);

            if (Configuration.MinRelNodes.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.MinRelNodes, Configuration.MinRelNodes.Value);

            if (Configuration.MIPFocus.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.MIPFocus, Configuration.MIPFocus.Value);

            if (Configuration.MIQCPMethod.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.MIQCPMethod, Configuration.MIQCPMethod.Value);

            // String settings are tested against null rather than HasValue, so an empty string is
            // still sent to Gurobi.
            if (Configuration.NodefileDir != null)
                _grbModel.GetEnv().Set(GRB.StringParam.NodefileDir, Configuration.NodefileDir);

            if (Configuration.NodefileStart.HasValue)
                _grbModel.GetEnv().Set(GRB.DoubleParam.NodefileStart, Configuration.NodefileStart.Value);

            if (Configuration.NodeMethod.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.NodeMethod, Configuration.NodeMethod.Value);

            // PartitionPlace is cast to int before being passed as an integer parameter.
            if (Configuration.PartitionPlace.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.PartitionPlace, (int)Configuration.PartitionPlace.Value);

            if (Configuration.PumpPasses.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.PumpPasses, Configuration.PumpPasses.Value);

            if (Configuration.RINS.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.RINS, Configuration.RINS.Value);

            // GetSubOptimalSolution also sets SolutionNumber later, overwriting this configured
            // value for subsequent Xn reads.
            if (Configuration.SolutionNumber.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, Configuration.SolutionNumber.Value);

            if (Configuration.SubMIPNodes.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.SubMIPNodes, Configuration.SubMIPNodes.Value);

            if (Configuration.Symmetry.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.Symmetry, Configuration.Symmetry.Value);

            if (Configuration.VarBranch.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.VarBranch, Configuration.VarBranch.Value);

            if (Configuration.ZeroObjNodes.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.ZeroObjNodes, Configuration.ZeroObjNodes.Value);

            // The tuning parameters only affect Gurobi's tuning runs. The solve path here only
            // calls Optimize.
            if (Configuration.TuneCriterion.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.TuneCriterion, Configuration.TuneCriterion.Value);

            if (Configuration.TuneJobs.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.TuneJobs, Configuration.TuneJobs.Value);

            if (Configuration.TuneOutput.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.TuneOutput, Configuration.TuneOutput.Value);

            if (Configuration.TuneResults.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.TuneResults, Configuration.TuneResults.Value);

            if (Configuration.TuneTimeLimit.HasValue)
                _grbModel.GetEnv().Set(GRB.DoubleParam.TuneTimeLimit, Configuration.TuneTimeLimit.Value);

            if (Configuration.TuneTrials.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.TuneTrials, Configuration.TuneTrials.Value);

            if (Configuration.PoolSearchMode.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.PoolSearchMode, Configuration.PoolSearchMode.Value);

            if (Configuration.PoolGap.HasValue)
                _grbModel.GetEnv().Set(GRB.DoubleParam.PoolGap, Configuration.PoolGap.Value);

            if (Configuration.PoolSolutions.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.PoolSolutions, Configuration.PoolSolutions.Value);

            if (Configuration.Cuts.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.Cuts, Configuration.Cuts.Value);

            if (Configuration.CliqueCuts.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.CliqueCuts, Configuration.CliqueCuts.Value);

            if (Configuration.CoverCuts.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.CoverCuts, Configuration.CoverCuts.Value);

            if (Configuration.FlowCoverCuts.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.FlowCoverCuts, Configuration.FlowCoverCuts.Value);

            if (Configuration.FlowPathCuts.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.FlowPathCuts, Configuration.FlowPathCuts.Value);

            if (Configuration.GUBCoverCuts.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.GUBCoverCuts, Configuration.GUBCoverCuts.Value);

            if (Configuration.ImpliedCuts.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.ImpliedCuts, Configuration.ImpliedCuts.Value);

            if (Configuration.MIPSepCuts.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.MIPSepCuts, Configuration.MIPSepCuts.Value);

            if (Configuration.MIRCuts.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.MIRCuts, Configuration.MIRCuts.Value);

            if (Configuration.StrongCGCuts.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.StrongCGCuts, Configuration.StrongCGCuts.Value);

            if (Configuration.ModKCuts.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.ModKCuts, Configuration.ModKCuts.Value);

            if (Configuration.NetworkCuts.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.NetworkCuts, Configuration.NetworkCuts.Value);

            if (Configuration.ProjImpliedCuts.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.ProjImpliedCuts, Configuration.ProjImpliedCuts.Value);

            if (Configuration.SubMIPCuts.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.SubMIPCuts, Configuration.SubMIPCuts.Value);

            if (Configuration.ZeroHalfCuts.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.ZeroHalfCuts, Configuration.ZeroHalfCuts.Value);

            if (Configuration.InfProofCuts.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.InfProofCuts, Configuration.InfProofCuts.Value);

            if (Configuration.CutAggPasses.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.CutAggPasses, Configuration.CutAggPasses.Value);

            if (Configuration.CutPasses.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.CutPasses, Configuration.CutPasses.Value);

            if (Configuration.GomoryPasses.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.GomoryPasses, Configuration.GomoryPasses.Value);

            // WorkerPassword and WorkerPool are written only when they are non-null.
            if (Configuration.WorkerPassword != null)
                _grbModel.GetEnv().Set(GRB.StringParam.WorkerPassword, Configuration.WorkerPassword);

            if (Configuration.WorkerPool != null)
                _grbModel.GetEnv().Set(GRB.StringParam.WorkerPool, Configuration.WorkerPool);

            if (Configuration.AggFill.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.AggFill, Configuration.AggFill.Value);

            if (Configuration.Aggregate.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.Aggregate, (Configuration.Aggregate.Value ? 1 : 0));

            if (Configuration.DisplayInterval.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.DisplayInterval, Configuration.DisplayInterval.Value);

            if (Configuration.DualReductions.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.DualReductions, (Configuration.DualReductions.Value ? 1 : 0));

            if (Configuration.FeasRelaxBigM.HasValue)
                _grbModel.GetEnv().Set(GRB.DoubleParam.FeasRelaxBigM, Configuration.FeasRelaxBigM.Value);

            if (Configuration.IISMethod.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.IISMethod, Configuration.IISMethod.Value);

            // LazyConstraints is converted from bool to a 0/1 flag like the other booleans.
            if (Configuration.LazyConstraints.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.LazyConstraints, (Configuration.LazyConstraints.Value ? 1 : 0));

            // LogToConsole and OutputFlag both control solver output. Each is sent only when
            // configured.
            if (Configuration.LogToConsole.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.LogToConsole, (Configuration.LogToConsole.Value ? 1 : 0));

            if (Configuration.Method.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.Method, Configuration.Method.Value);

            if (Configuration.MultiObjMethod.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.MultiObjMethod, Configuration.MultiObjMethod.Value);

            if (Configuration.MultiObjPre.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.MultiObjPre, Configuration.MultiObjPre.Value);

            if (Configuration.NumericFocus.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.NumericFocus, Configuration.NumericFocus.Value);

            if (Configuration.IgnoreNames.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.IgnoreNames, (Configuration.IgnoreNames.Value ? 1 : 0));

            if (Configuration.OutputFlag.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.OutputFlag, (Configuration.OutputFlag.Value ? 1 : 0));

            if (Configuration.PreCrush.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.PreCrush, (Configuration.PreCrush.Value ? 1 : 0));

            if (Configuration.PreDepRow.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.PreDepRow, Configuration.PreDepRow.Value);

            if (Configuration.PreDual.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.PreDual, Configuration.PreDual.Value);

            if (Configuration.PreMIQCPForm.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.PreMIQCPForm, Configuration.PreMIQCPForm.Value);

            if (Configuration.PrePasses.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.PrePasses, Configuration.PrePasses.Value);

            if (Configuration.PreQLinearize.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.PreQLinearize, Configuration.PreQLinearize.Value);

            // This Presolve value applies to the main model only. GetDualValues separately turns
            // presolve off on its fixed copy.
            if (Configuration.Presolve.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.Presolve, Configuration.Presolve.Value);

            if (Configuration.PreSOS1BigM.HasValue)
                _grbModel.GetEnv().Set(GRB.DoubleParam.PreSOS1BigM, Configuration.PreSOS1BigM.Value);

            if (Configuration.PreSOS2BigM.HasValue)
                _grbModel.GetEnv().Set(GRB.DoubleParam.PreSOS2BigM, Configuration.PreSOS2BigM.Value);

            if (Configuration.PreSparsify.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.PreSparsify, Configuration.PreSparsify.Value);

            if (Configuration.Record.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.Record, (Configuration.Record.Value ? 1 : 0));

            // ResultFile is sent only when non-null, and an empty string passes the null check.
            if (Configuration.ResultFile != null)
                _grbModel.GetEnv().Set(GRB.StringParam.ResultFile, Configuration.ResultFile);

            if (Configuration.Seed.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.Seed, Configuration.Seed.Value);

            if (Configuration.StartNodeLimit.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.StartNodeLimit, Configuration.StartNodeLimit.Value);

            if (Configuration.StartNumber.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.StartNumber, Configuration.StartNumber.Value);

            // Threads applies to this model's environment only. A rebuild creates a new model and
            // needs this method to run again.
            if (Configuration.Threads.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.Threads, Configuration.Threads.Value);

            // UpdateMode is the last parameter written. Because the parameter file may be read
            // after this method, a value in the file can still replace it.
            if (Configuration.UpdateMode.HasValue)
                _grbModel.GetEnv().Set(GRB.IntParam.UpdateMode, (Configuration.UpdateMode.Value ? 1 : 0));
        }
        #endregion
    }
}
