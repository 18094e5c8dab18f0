/*
 * Connects the modeling library's solver abstraction to the Gurobi 8.1 .NET API. A Gurobi
 * environment is created once at construction from the configuration's license settings. Each
 * build disposes and recreates the native GRBModel, adds the variables in batches under a
 * name-keyed concurrent dictionary, turns objectives and constraints into Gurobi expressions
 * through a visitor, and adds the SOS sets. A solve installs a status callback that draws user
 * solutions from a queue, optimizes, maps Gurobi's status code to solution and model statuses,
 * then reads primal values, objective values, optional duals and an optional infeasible subsystem.
 * The ICanManipulateANativeSolver members edit the built native model in place under a shared lock
 * and mostly finish with Update; finite constraint bounds become separate rows named with _LB and
 * _UB suffixes, which the edit, removal and IIS code depends on.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi810
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using TELVOTOR.Modeling.Common;
    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Interfaces;
    using TELVOTOR.Modeling.Optimization.Solver.Gurobi;
    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

    using LazyConstraintLevel = TELVOTOR.Modeling.Optimization.Enums.LazyConstraintLevel;


    /// <summary>
    /// The attribute records the solver name, version and configuration type, and the base class is
    /// parameterized with the same GurobiSolverConfiguration, so this.Configuration has that type
    /// throughout the class.
    /// </summary>
    [Solver(SolverName = "Gurobi", Version = "8.1.0", SolverConfiguration = typeof(GurobiSolverConfiguration))]
    public class GurobiSolver
        : GenericSolverBase<GurobiSolverConfiguration>,
          ICanManipulateANativeSolver,
          IStatus<StatusInfo>,
          ICanHandleUserSolution
    {
        #region Fields

        /// <summary>
        /// Holds user-supplied solutions as variable-name-to-value maps. SolveAdapterSpecific hands
        /// its Dequeue method to the status callback, which can draw entries while Optimize runs.
        /// Entries still waiting after optimization are reported and discarded. The field is
        /// readonly and assigned in the constructor.
        /// </summary>
        private readonly SynchronizedQueue<Dictionary<string, double>> UserSolutionQueue;
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// A null configuration is replaced by a default one before it reaches the base class. The
        /// base arguments select native hierarchical multi-objective support, the default rewriting
        /// of min, max, floor, ceil and abs operators and of not, or and implication constraints,
        /// three SOS handling modes (two native, one emulated) and native handling of trivially
        /// feasible constraints. Because the environment is built in the constructor, a license
        /// problem surfaces when the solver object is created rather than at the first solve.
        /// </summary>
        public GurobiSolver(GurobiSolverConfiguration configuration = null)
            : base(configuration ?? new GurobiSolverConfiguration(), NativeMultiObjectiveSupport.HierarchicalWeightedObjectives,
                MinOperatorReplacement.ReplaceWithDefaultMethod, MaxOperatorReplacement.ReplaceWithDefaultMethod,
                FloorOperatorReplacement.ReplaceWithDefaultMethod, CeilOperatorReplacement.ReplaceWithDefaultMethod,
                AbsOperatorReplacement.ReplaceWithDefaultMethod, NotConstraintReplacement.ReplaceWithDefaultMethod,
                OrConstraintReplacement.ReplaceWithDefaultMethod, ImplicationConstraintReplacement.ReplaceWithDefaultMethod,
                Optimization.Configuration.SOSHandling.Native, Optimization.Configuration.SOSHandling.Native,
                Optimization.Configuration.SOSHandling.Emulated, TriviallyFeasibleConstraintHandling.Native)
        {
            this.UserSolutionQueue = new SynchronizedQueue<Dictionary<string, double>>();

            // Reads this.Configuration rather than the parameter, so the default configuration
            // substituted above is used when null was passed.
            this._gurobiEnvironment = InitializeEnvironment(this.Configuration);
        }

        /// <summary>
        /// Picks one license route in fixed order: ISV vendor license, then compute server, then
        /// cloud, else the parameterless environment. If several sets of settings are filled in,
        /// the earlier route wins; for example, a configuration with both ISV and cloud values gets
        /// an ISV environment. Any GRBException raised while creating or starting an environment is
        /// logged and rethrown unchanged.
        /// </summary>
        private static global::Gurobi.GRBEnv InitializeEnvironment(GurobiSolverConfiguration configuration)
        {
            global::Gurobi.GRBEnv env;
            try
            {
                if (configuration.IsVendorLicenseSpecified())
                {
                    // Positional arguments of the ISV constructor: an empty log file name, the ISV
                    // name, the application name, 0 in the expiration position, and the ISV code.
                    env = new global::Gurobi.GRBEnv(string.Empty, configuration.IsvName, configuration.ApplicationName, 0, configuration.IsvCode);
                }
                else
                {
                    if (configuration.IsComputeServerLicenseSpecified())
                    {
                        // GRBEnv(true) creates an environment that is not yet started, so the
                        // server parameters below can be assigned first. The empty LogFile means
                        // no log file is written for it.
                        var tmpEnv = new global::Gurobi.GRBEnv(true) { LogFile = "" };

                        tmpEnv.ComputeServer = configuration.ComputeServer;
                        tmpEnv.CSRouter = configuration.CSRouter;
                        tmpEnv.ServerPassword = configuration.ServerPassword;
                        // The ?? binds tighter than ?:, so this reads (CSTLSInsecure ?? false) ? 1
                        // : 0. An unset value and false both give 0, and true gives 1.
                        tmpEnv.CSTLSInsecure = configuration.CSTLSInsecure??false ? 1 : 0;
                        tmpEnv.CSPriority = configuration.CSPriority ?? 0;
                        // An unset ServerTimeout is passed to Gurobi as -1. An unset CSPriority
                        // above becomes 0.
                        tmpEnv.CSQueueTimeout = configuration.ServerTimeout ?? -1;

                        // Start uses the parameters assigned above, so any new server setting has
                        // to be assigned before this call.
                        tmpEnv.Start();
                        env = tmpEnv;
                    }
                    else if (configuration.IsCloudLicenseSpecified())
                    {
                        // Same pattern as the compute server branch, but only the cloud
                        // credentials, the pool and the priority are set. The TLS and queue
                        // timeout settings are not applied on this route.
                        var tmpEnv = new global::Gurobi.GRBEnv(true) { LogFile = "" };

                        tmpEnv.CloudAccessID = configuration.CloudAccessID;
                        tmpEnv.CloudPool = configuration.CloudPool;
                        tmpEnv.CloudSecretKey = configuration.CloudSecretKey;
                        tmpEnv.CSPriority = configuration.CSPriority ?? 0;

                        tmpEnv.Start();
                        env = tmpEnv;
                    }
                    else
                    {
                        // No explicit license settings, so the parameterless constructor is used
                        // and Gurobi performs its default license lookup.
                        env = new global::Gurobi.GRBEnv();
                    }
                }
            }
            catch (global::Gurobi.GRBException)
            {
                // The same message is printed for every GRBException from the branches above,
                // whatever the cause. The bare throw keeps the original exception and stack trace
                // for the caller.
                Console.WriteLine("Could not find a valid Gurobi license.");
                throw;
            }

            return env;
        }

        // Protected implementation of Dispose pattern.
        ~GurobiSolver()
        {
            // The finalizer passes true, so the native model and environment are also disposed
            // during finalization. Every exception is swallowed here because an exception escaping
            // a finalizer would end the process.
            try
            {
                this.Dispose(true);
            }
            catch (Exception)
            {
                //ignore
            }
        }

        /// <summary>
        /// True only when the ISV name and application name are both non-empty and the ISV code is
        /// non-null. For example, a name and code without an application name give false.
        /// </summary>
        private static bool VendorLicenseIsSpecified(GurobiSolverConfiguration configuration)
        {
            return !string.IsNullOrEmpty(configuration.IsvName) && !string.IsNullOrEmpty(configuration.ApplicationName)
                   && configuration.IsvCode != null;
        }
        #endregion

        #region Public Events

        /// <summary>
        /// SolveAdapterSpecific reads this delegate once, when it creates the callback. Handlers
        /// subscribed after that point do not receive status updates for the running optimization,
        /// because delegates are immutable snapshots.
        /// </summary>
        public event Action<StatusInfo> Status;

        #endregion

        #region Public Properties

        /// <summary>
        /// When set, AddVariables calls it once for each newly added variable and writes the result
        /// into Gurobi's Partition attribute. It only affects variables added after it is assigned;
        /// variables already in the native model keep their partition.
        /// </summary>
        public Func<Variable, int> GetUserVariablePartition { get; set; }

        #endregion

        #region Public Methods and Operators

        public override void Abort()
        {
            // Asks the running native optimization to stop. The null-conditional makes this a
            // no-op before the first build or after ClearLastModel. It takes no lock, so it can be
            // called from another thread while Optimize holds the model.
            this._grbModel?.Terminate();
        }

        /// <summary>
        /// This method is used to let a user enqueue a solution to the solver. The name of entries in "userSolution" must correspond to a variable name.
        /// Each solution that is enqueued before the beginning of the BuildSolverModelAdapterSpecific(...) method will be used as a starting value.
        /// Solutions that are enqueued during the BuildSolverModelAdapterSpecific(...) method are not guaranteed to be recognized (depends on Gurobi operating thread-work).
        /// </summary>
        /// <param name="userSolution">The user solution that is being "enqueued".</param>
        void ICanHandleUserSolution.EnqueueUserSolution(Dictionary<string, double> userSolution)
        {
            // Null and empty maps are dropped silently, so they never reach the queue or the
            // callback.
            if (userSolution == null || !userSolution.Any())
            {
                return;
            }

            // Failures while enqueuing are printed as a warning and not rethrown, so callers get
            // no exception from this method.
            try
            {
                this.UserSolutionQueue.Enqueue(userSolution);
                Console.WriteLine("Enqueued the given user solution.");
            }
            catch (Exception e)
            {
                Console.WriteLine("[WARNING]\tError when trying to enqueue user solution:\r\n" + e.Message);
            }
        }

        /// <summary>
        /// Gets the count of pending/unprocessed user solutions.
        /// </summary>
        int ICanHandleUserSolution.PendingUserSolutionCount => this.UserSolutionQueue?.Count ?? 0;

        /// <summary>
        /// This method is used to clear all enqueued user solutions that haven't been handled yet.
        /// </summary>
        void ICanHandleUserSolution.ClearPendingUserSolutions()
        {
            // Only discards queued entries. Solutions the callback has already taken are not
            // affected.
            this.UserSolutionQueue?.Clear();
        }

        /// <summary>
        /// This method is used to clear all enqueued user solutions and enqueue the "userSolution" afterwards.
        /// </summary>
        /// <param name="userSolution">The user solution that will be enqueued after all other user solutions are removed from the queue.</param>
        void ICanHandleUserSolution.ReplaceAllPendingSolutions(Dictionary<string, double> userSolution)
        {
            ((ICanHandleUserSolution)this).ClearPendingUserSolutions();

            ((ICanHandleUserSolution)this).EnqueueUserSolution(userSolution);
        }

        /// <summary>
        /// Changes the right-hand side of the linear row named name + "_LB".
        /// AddLinearConstraintBatch creates that row only when the constraint's lower bound was
        /// finite. For a constraint "c1" with bounds [2, 5], the rows are c1_LB (&gt;= 2) and c1_UB
        /// (&lt;= 5); calling this with 3 makes the first row c1_LB &gt;= 3. GetConstrByName
        /// searches linear constraints, so quadratic rows cannot be changed this way.
        /// </summary>
        void ICanManipulateANativeSolver.ChangeConstraintLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }
            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            // _busyLock is shared by the members that edit the native model and by AddVariables,
            // so concurrent edits run one at a time. C# lock is re-entrant, so nested calls from
            // the same thread do not deadlock.
            lock (this._busyLock)
            {
                try
                {
                    // The name is used exactly as given. It must match the constraint name the
                    // modeling layer passed to Gurobi, with _LB appended here.
                    this._grbModel.GetConstrByName(name + "_LB").Set(global::Gurobi.GRB.DoubleAttr.RHS, lowerbound);
                }
                catch (global::Gurobi.GRBException)
                {
                    Console.WriteLine(
                        "No constraint found with name " + name
                                                         + ".\r\nIf you're not using NameHandlingStyle.Manual, make sure to use the augmented constraint name, that was generated by Telvotor Modeling.");
                    Console.WriteLine(
                        "\r\nIf you're changing the LHS of a constraint that was \"-inf\" when you first added it to the model, "
                        + "try setting it to a value between double.NegativeInfinity and -GRB.INFINITY.\r\nWe're working on this. Please excuse the inconveinience.");
                    // After both hints are printed, the original GRBException propagates to the
                    // caller.
                    throw;
                }
                finally
                {
                    // Gurobi queues model changes until Update. Running it in finally flushes
                    // whatever was applied, even when the lookup threw.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Same as ChangeConstraintLowerBound but for the "_UB" row, which exists only when the
        /// constraint's upper bound was finite. Before touching the native model, it checks that
        /// the modeling model knows the constraint name and throws ArgumentException if it does
        /// not.
        /// </summary>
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
                if (this._model.GetConstraint(constraintName) == null)
                {
                    throw new ArgumentException("No constraint with name " + constraintName + " in current model.", nameof(constraintName));
                }

                try
                {
                    // For "c1" with bounds [2, 5], setting 7 turns row c1_UB into c1_UB <= 7. The
                    // c1_LB row is left as it was.
                    this._grbModel.GetConstrByName(constraintName + "_UB").Set(global::Gurobi.GRB.DoubleAttr.RHS, upperbound);
                }
                catch (global::Gurobi.GRBException)
                {
                    Console.WriteLine(
                        "No constraint found with name " + constraintName
                                                         + ".\r\nIf you're not using NameHandlingStyle.Manual, make sure to use the augmented constraint name, that was generated by Telvotor Modeling.");
                    Console.WriteLine(
                        "\r\nIf you're changing the RHS of a constraint that was \"+inf\" when you first added it to the model, "
                        + "try setting it to a value between GRB.INFINITY and double.PositiveInfinity.\r\nWe're working on this. Please excuse the inconveinience.");
                    throw;
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Clears everything from the last model.
        /// </summary>
        public override void ClearLastModel()
        {
            // Releases the built model but keeps the Gurobi environment, so the next build reuses
            // the license connection made in the constructor. The lock keeps this from
            // interleaving with an edit running on another thread.
            lock (this._busyLock)
            {
                // free the model
                this._model = null;

                // Reset clears the native solution state before Dispose releases the native model.
                // Both calls are skipped when nothing has been built.
                this._grbModel?.Reset();
                this._grbModel?.Dispose();
                this._grbModel = null;

                // A fresh empty dictionary is needed because AddVariables skips names it already
                // knows. Keeping the old entries would stop the next build from adding those
                // variables to the new native model.
                this._variablesInGurobi = new ConcurrentDictionary<string, global::Gurobi.GRBVar>();

                // Forces a garbage collection right after the native wrappers are released.
                GC.Collect();
            }
        }

        protected override void DisposeCustom()
        {
            // Runs the full dispose, then SuppressFinalize stops the finalizer from disposing the
            // same objects a second time.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns the values of pool solution n, counted from zero, for every variable in the name
        /// dictionary. n must be below SolCount; with SolCount 3, n may be 0, 1 or 2, and n = 3
        /// throws ArgumentException. A model that has not been built or solved fails at the first
        /// Get.
        /// </summary>
        public Dictionary<string, double> GetSubOptimalSolution(int n)
        {
            var numberOfSolutions = this._grbModel.Get(global::Gurobi.GRB.IntAttr.SolCount);
            if (numberOfSolutions <= n)
            {
                throw new ArgumentException(
                    $@"There are only {numberOfSolutions} solutions. Can't query solution with number {
                            n
                        }");
            }

            // SolutionNumber selects which pool solution the Xn attribute reports. It stays set on
            // the model's environment after this method returns, and SetRefManSolverConfiguration
            // can write the same parameter.
            this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.SolutionNumber, n);

            Console.WriteLine($"[Modeling] Retrieving values of suboptimal solution {n} from Gurobi.");
            // The dictionary is copied to an array once, so that names, variables and the values
            // returned by one batched Get share the same index order even though the dictionary is
            // concurrent.
            var nameToVariable = this._variablesInGurobi.ToArray();
            var vars = nameToVariable.Select(kvp => kvp.Value).ToArray();
            var suboptimalValues = this._grbModel.Get(global::Gurobi.GRB.DoubleAttr.Xn, vars);
            // Maps each name to the value at the same index. For entries [x, y] and Xn values
            // [1.0, 0.0], the result is { x: 1.0, y: 0.0 }.
            var result = Enumerable.Range(0, vars.Length).ToDictionary(i => nameToVariable[i].Key, i => suboptimalValues[i]);

            return result;
        }

        #endregion

        /// <summary>
        /// Wraps the single constraint in an array and calls the protected batch method directly
        /// under the lock. That method converts and adds the rows but calls no Update itself.
        /// </summary>
        void ICanManipulateANativeSolver.AddConstraint(Constraint constraint)
        {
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
                this.AddConstraints(new[] { constraint });
            }
        }

        /// <summary>
        /// The sequence passes through SortValuesIfDeterministicModeEnabled before batching, so any
        /// reordering it applies decides the order in which native rows are created.
        /// </summary>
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
                    this.AddConstraints(constraints.SortValuesIfDeterministicModeEnabled());
                }
                finally
                {
                    // Flushes the new rows even if conversion failed part way through.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// The objective must already be part of the modeling model's Objectives. Instead of adding
        /// it alone, the whole objective list is reloaded into the native model, so the native
        /// objective set matches the modeling model again. For example, with objectives A and B
        /// present, calling this for B reinstalls both A and B in sorted order.
        /// </summary>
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
                    // An objective that is not in the modeling model is rejected, so the native
                    // model cannot gain an objective the modeling model does not know about.
                    if (!this._model.Objectives.Contains(objective))
                    {
                        throw new InvalidOperationException(
                            $@"Objective {objective.Name} should be contained in this._model.Objectives");
                    }
                    this.AddMultipleObjectives(this._model.Objectives);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Routes through the interface batch method, so the single variable gets the same locking,
        /// deterministic ordering and final Update.
        /// </summary>
        void ICanManipulateANativeSolver.AddVariable(Variable variable)
        {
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
        /// The private AddVariables skips names that are already registered, so adding a known
        /// variable again adds no second native column.
        /// </summary>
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
                    this.AddVariables(variables.SortValuesIfDeterministicModeEnabled());
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for a name that is not registered.
        /// The bound is still flushed by Update on success.
        /// </summary>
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
                    this._variablesInGurobi[name].Set(global::Gurobi.GRB.DoubleAttr.LB, lowerbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Maps the target type to a Gurobi type character: Continuous to 'C', Integer to 'I'. Any
        /// other type becomes 'B' only when both current native bounds pass IsInRange(0, 1), and
        /// 'I' otherwise. For example, asking for a binary variable with bounds [0, 5] gives an
        /// integer variable, while bounds [0, 1] give a binary one.
        /// </summary>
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
                    char newGurobiType;

                    if (targetType == VariableType.Continuous)
                    {
                        newGurobiType = 'C';
                    }
                    else if (targetType == VariableType.Integer)
                    {
                        newGurobiType = 'I';
                    }
                    else if (this._variablesInGurobi[name].Get(global::Gurobi.GRB.DoubleAttr.LB).IsInRange(0, 1)
                             &&
                             this._variablesInGurobi[name].Get(global::Gurobi.GRB.DoubleAttr.UB).IsInRange(0, 1))
                    {
                        newGurobiType = 'B';
                    }
                    else
                    {
                        newGurobiType = 'I';
                    }
                    this._variablesInGurobi[name].Set(global::Gurobi.GRB.CharAttr.VType, newGurobiType);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Sets the upper bound of a registered native variable. An unknown name throws
        /// KeyNotFoundException from the dictionary indexer.
        /// </summary>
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
                    this._variablesInGurobi[name].Set(global::Gurobi.GRB.DoubleAttr.UB, upperbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Checks the arguments, then delegates to the protected override, which takes the same
        /// lock again. That works because C# lock is re-entrant on the same thread.
        /// </summary>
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
                this.RemoveConstraint(name);
            }
        }

        /// <summary>
        /// Removes every linear and quadratic native row whose name is exactly name, name + "_UB"
        /// or name + "_LB". For "c1" this removes c1, c1_LB and c1_UB if they exist. Every row name
        /// in the model is read to find the matches, so the cost grows with model size. A name that
        /// matches nothing removes nothing and raises no error.
        /// </summary>
        protected override void RemoveConstraint(string name)
        {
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
                    var nameUb = name + "_UB";
                    var nameLb = name + "_LB";
                    // Each query pairs a constraint with its Gurobi name and keeps those matching
                    // one of the three accepted names. The queries are lazy, so they run inside
                    // the foreach loops below.
                    var constraints = from c in this._grbModel.GetConstrs()
                                      let a = new cc<global::Gurobi.GRBConstr, string>(c, c.Get(
                                      global::Gurobi.GRB.StringAttr.ConstrName))
                                      where a.internalname == name || a.internalname == nameUb || a.internalname == nameLb
                                      select a.c;
                    var QConstraints = from c in this._grbModel.GetQConstrs()
                                       let a = new cc<global::Gurobi.GRBQConstr, string>(
                                       c,
                                       c.Get(global::Gurobi.GRB.StringAttr.QCName))
                                       where a.internalname == name || a.internalname == nameUb || a.internalname == nameLb
                                       select a.c;

                    // linear constraints
                    foreach (var grbConstr in constraints)
                    {
                        // Gurobi only queues a removal until Update, so the array returned by
                        // GetConstrs stays valid while this loop runs.
                        this._grbModel.Remove(grbConstr);
                    }

                    // quadratic constraints:
                    foreach (var grbConstr in QConstraints)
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
                    // Replaces the native objective with the constant 0 and leaves the modeling
                    // model's Objectives untouched. The next build, rebuild or AddObjective call
                    // installs objectives again.
                    this._grbModel.SetObjective(new global::Gurobi.GRBLinExpr(0.0));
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
                    global::Gurobi.GRBVar grbVar;
                    // The name is removed from the dictionary before the native variable is
                    // removed, so later lookups by this name fail at once through the indexer.
                    this._variablesInGurobi.TryRemove(name, out grbVar);
                    this._grbModel.Remove(grbVar);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }
        
        /// <summary>
        /// Adds one SOS constraint to the built native model. S1 maps to Gurobi type 1 and S2 to
        /// type 2. Any other SOSType returns without adding anything, and Update still runs because
        /// the return is inside the try.
        /// </summary>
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
                    // convert SOS type
                    var typeInt = -1;
                    switch (type)
                    {
                        case SOSType.S1:
                            typeInt = 1;
                            break;
                        case SOSType.S2:
                            typeInt = 2;
                            break;
                        default:
                            return;
                    }

                    // sort variables and construct weight array
                    var weights = new double[variableWeights.Count];
                    var vars = new global::Gurobi.GRBVar[variableWeights.Count];
                    var i = 0;
                    // Variables and weights are filled in the dictionary's enumeration order.
                    // Every variable name must be registered, otherwise the indexer throws
                    // KeyNotFoundException and no SOS is added.
                    foreach (var pair in variableWeights)
                    {
                        vars[i] = this._variablesInGurobi[pair.Key.Name];
                        weights[i] = pair.Value;
                        i++;
                    }

                    // create new gurobi sos constraint
                    this._grbModel.AddSOS(vars, weights, typeInt);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        ///     Dispose the solver.
        /// </summary>
        /// <param name="freeManagedObjectsAlso">
        ///     true to free memory taken by
        ///     _grbModel, false to leak (e.g. model is too large and solving crashes the
        ///     program outside the catch block)
        /// </param>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            // The model is first read into a local and then unregistered, so this solver no longer
            // appears among the model's registered solvers. This step runs whatever the flag is.
            var pModel = this._model;
            if (pModel != null)
            {
                ((ICanRegisterSolvers)pModel).Unregister(this);
            }

            // takes a lot of memory
            if (freeManagedObjectsAlso)
            {
                // The native model and the environment are disposed only when the flag is true;
                // the fields keep their references afterwards.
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
        /// Rebuilds the native model from the modeling model in a fixed order: register the solver,
        /// create the native model, add the variables, create the expression visitor, set the
        /// objectives, add the constraints, then add the SOS1 and SOS2 sets. Variables have to be
        /// registered in the dictionary before the visitor and the constraints run, because the
        /// visitor looks up variables by name in that dictionary. prioLevel only matters when
        /// objectives are merged instead of passed natively.
        /// </summary>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            if (this._model == null)
            {
                throw new InvalidOperationException("Model is null!");
            }

            // model: register the current native solver in this model (reset the relation to the current solver first)
            if (this._model != null && this._model != null)
            {
                ((ICanRegisterSolvers)this._model).Unregister(this);
            }

            // Unregister followed by Register leaves one registration of this solver in the model,
            // even when the same model is built several times.
            if (this._model != null)
            {
                ((ICanRegisterSolvers)this._model).Register(this);
            }

            // Create Model from scratch
            this._grbModel?.Dispose();
            // The previous native model is disposed just before this, and the new one is bound to
            // the environment created in the constructor.
            this._grbModel = new global::Gurobi.GRBModel(this._gurobiEnvironment);

            // Configure callbacks in the Gurobi environment
            this.ConfigureCallbacks();

            // Starting with an empty dictionary means every model variable is treated as new and
            // added to the fresh native model.
            this._variablesInGurobi = new ConcurrentDictionary<string, global::Gurobi.GRBVar>();
            
            // Add all variables.
            this.AddVariables(this._model.Variables);

            // Flushes the queued variables into the native model before any expression refers to
            // them.
            this._grbModel.Update();

            // The visitor gets this dictionary instance. A dictionary created later, for example
            // by ClearLastModel, is not seen by this visitor; the next build creates a new
            // visitor.
            this._ev = new GRBExprVisitor(this._variablesInGurobi);

            // Set objective function
            if (this._model.Objectives != null && this._model.Objectives.Any())
            {
                // With native hierarchical support, every objective is passed to Gurobi with its
                // own priority and weight. Otherwise only the merged objective for prioLevel is
                // installed as a single objective.
                if (this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives)
                {
                    this.AddMultipleObjectives(this._model.Objectives);
                }
                else
                {
                    var mergedObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel);

                    this.AddObjective(mergedObjective);
                }
            }
            else
            {
                // Without objectives, a single empty expression is installed. This still sets
                // ModelSense to minimize and gives a zero objective.
                this.AddMultipleObjectives(new[] { new Objective(Expression.EmptyExpression) });
            }

            // Add all constraints.
            this.AddConstraints(this._model.Constraints);

            // Flushes the constraint rows before the SOS sets are added.
            this._grbModel.Update();

            // Add SOSs
            foreach (var sos1 in this._model.SOS1Sets)
            {
                var type = 1;

                // sort variables and construct weight array
                var weights = new double[sos1.Count];
                var vars = new global::Gurobi.GRBVar[sos1.Count];
                var i = 0;
                foreach (var pair in sos1)
                {
                    vars[i] = this._variablesInGurobi[pair.Key.Name];
                    weights[i] = pair.Value;
                    i++;
                }

                // create new gurobi sos constraint
                this._grbModel.AddSOS(vars, weights, type);
            }
            // The same conversion as the SOS1 loop, with Gurobi SOS type 2.
            foreach (var sos2 in this._model.SOS2Sets)
            {
                var type = 2;

                // sort variables and construct weight array
                var weights = new double[sos2.Count];
                var vars = new global::Gurobi.GRBVar[sos2.Count];
                var i = 0;
                foreach (var pair in sos2)
                {
                    vars[i] = this._variablesInGurobi[pair.Key.Name];
                    weights[i] = pair.Value;
                    i++;
                }

                // create new gurobi sos constraint
                this._grbModel.AddSOS(vars, weights, type);
            }

            // Makes the SOS constraints part of the model before configuration or solving reads
            // it.
            this._grbModel.Update();
        }

        /// <summary>
        /// When the model does not notify its solvers of changes, the native model cannot be
        /// trusted to match and is rebuilt from scratch. Otherwise only the objectives are
        /// reinstalled and the native variables and constraints are reused as they are.
        /// </summary>
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            if (!this._model.NotifySolversIfModelChanges)
            {
                Console.WriteLine(
                    "NotifySolversIfModelChanges is false. Thus, a complete re-build of the GRBModel is required.");
                this.BuildSolverModelAdapterSpecific(prioLevel);
                return;
            }

            // Same objective choice as in BuildSolverModelAdapterSpecific, so a rebuild and a full
            // build install the same objectives for the same prioLevel.
            if (this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives)
            {
                this.AddMultipleObjectives(this._model.Objectives);
            }
            else
            {
                var mergedObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel);

                this.AddObjective(mergedObjective);
            }
        }

        /// <summary>
        /// Applies the configuration to the native model's environment in this order: parameter
        /// file (if it is to be read first), log file, time limit, MIP gaps, the optional
        /// reference-manual parameters, parameter file (if it is to be read last). The
        /// ApplyParameterFileBeforeModelingConfiguration flag makes exactly one of the two file
        /// reads run. Reading first lets the configuration override the file; reading last lets the
        /// file win. It requires a built native model, since it writes to _grbModel's environment.
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            if (this.Configuration == null)
            {
                return;
            }

            this.ReadParameterFileBeforeConfiguration();

            // key:
            // GRB.??Param.XXXX: from gurobi documentation; not all are implemented
            // Configuration.XXXX: our naming convention for properties in Configuration
            // Relevant MIP Parameters in bold

            // General Parameters
            //--------
            if (!string.IsNullOrWhiteSpace(this.Configuration.LogFile?.FullName))
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.StringParam.LogFile, this.Configuration.LogFile.FullName);
            }

            // A time limit of (almost) zero means no limit. For example, 0 becomes positive
            // infinity, while 60 is passed through as 60 seconds.
            if (this.Configuration.TimeLimit.IsAlmost(0))
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.DoubleParam.TimeLimit, double.PositiveInfinity);
            }
            else
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.DoubleParam.TimeLimit, this.Configuration.TimeLimit);
            }

            // Both gaps are written on every call, unlike the optional parameters, which are
            // written only when set.
            this._grbModel.GetEnv().Set(global::Gurobi.GRB.DoubleParam.MIPGap, this.Configuration.MIPGap);
            this._grbModel.GetEnv().Set(global::Gurobi.GRB.DoubleParam.MIPGapAbs, this.Configuration.MIPGapAbs);


            this.SetRefManSolverConfiguration();

            this.ReadParameterFileAfterConfiguration();
        }

        private void ReadParameterFileBeforeConfiguration()
        {
            // Runs only when the parameter file should be read before the modeling configuration,
            // so that configured values override values from the file.
            if (!this.Configuration.ApplyParameterFileBeforeModelingConfiguration)
            {
                return;
            }

            this.ReadParameterFile();
        }

        /// <summary>
        /// Reads defined GRB *.prm file. For more details see https://www.gurobi.com/documentation/8.1/refman/reading_parameter_files.html
        /// </summary>
        public void ReadParameterFileAfterConfiguration()
        {
            // Mirror of the method above: reads the file only when it should be read last, so that
            // its values override the configuration.
            if (this.Configuration.ApplyParameterFileBeforeModelingConfiguration)
            {
                return;
            }
            this.ReadParameterFile();
        }

        /// <summary>
        /// Reads the parameter file only when it exists and its extension is exactly ".prm". The
        /// comparison is case-sensitive, so "tuned.PRM" is rejected with a message. A missing file
        /// or an unset path is skipped without any output.
        /// </summary>
        private void ReadParameterFile()
        {
            if (this.Configuration.ParameterFilePath != null && this.Configuration.ParameterFilePath.Exists)
            {
                if (this.Configuration.ParameterFilePath.Extension == ".prm")
                {
                    this._grbModel.Read(this.Configuration.ParameterFilePath.FullName);
                }
                else
                {
                    Console.WriteLine(
                        "ParameterFilePath needs to specify a file with a \"*.prm\" extension, but extension is: "
                        + this.Configuration.ParameterFilePath.Extension);
                }
            }
        }

        /// <summary>
        /// In native hierarchical mode this method returns at once, because AddMultipleObjectives
        /// sets per-level limits on Gurobi's multi-objective environments. Otherwise a positive
        /// stage timeout becomes the time limit in seconds, and zero or a negative value means no
        /// limit. For example, a 90-second stage sets TimeLimit to 90. The MIP gap for the stage is
        /// always written.
        /// </summary>
        protected override void SetTimelimitAndGapForCurrentStage(int prioLevel, TimeSpan timeoutForStage, double mipGapForStage)
        {
            if (this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives)
            {
                return;
            }

            if (timeoutForStage > TimeSpan.Zero)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.DoubleParam.TimeLimit, timeoutForStage.TotalSeconds);
            }
            else
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.DoubleParam.TimeLimit, double.PositiveInfinity);
            }

            this._grbModel.GetEnv().Set(global::Gurobi.GRB.DoubleParam.MIPGap, mipGapForStage);
        }

        protected override void ExportFileSolverSpecific(FileInfo outputFile)
        {
            // Gurobi picks the file format from the file name's extension.
            this._grbModel.Write(outputFile.FullName);
        }

        /// <summary>
        /// Refuses a null file and a file without an extension. Hints are printed only when
        /// printHints is true. The extension is lowercased only for this check. For example,
        /// "model.LP" passes, while "model" returns false. A model with several objectives is still
        /// exportable; with hints on, a note is printed.
        /// </summary>
        protected override bool CanExportFile(FileInfo outputFile, ExportTime exportTime, bool printHints = false)
        {
            if (outputFile == null)
            {
                return false;
            }

            var fileExtension = (Path.GetExtension(outputFile.FullName) ?? string.Empty).ToLower();
            if (string.IsNullOrWhiteSpace(fileExtension))
            {
                if (printHints)
                {
                    Console.WriteLine("File Extension for SolverConfiguration.ModelOutputFile mustn't be empty.");
                }

                return false;
            }

            if (this._model.ObjectivesCount > 1 & printHints)
            {
                Console.WriteLine("Using Gurobi 8.1.0 to export multi objective model file.");
            }

            return true;
        }

        /// <summary>
        /// Copies branching priorities only for variables that have one. Every such variable must
        /// be registered in the dictionary, otherwise the indexer throws KeyNotFoundException.
        /// </summary>
        protected override void SetBranchingPriorityAdapterSpecific()
        {
            foreach (var v in this._model.Variables)
            {
                if (!v.BranchingPriority.HasValue)
                {
                    continue;
                }

                this._variablesInGurobi[v.Name].Set(global::Gurobi.GRB.IntAttr.BranchPriority, v.BranchingPriority.Value);
            }

            this._grbModel.Update();
        }

        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // ModelBuildTime is the base runtime, meaning the runtime of the model building (time is being measured until modelbuilder is ready)
            var approximatedModelBuildTime = DateTime.Now - ModelScope.Current.ModelBuildTime;

            // The callback receives the variable dictionary, the Status delegate as subscribed
            // right now, and the queue's Dequeue method, from which it draws user solutions during
            // Optimize.
            var callback = new StatusInfoCallback(this._variablesInGurobi, this.Status, this.UserSolutionQueue.Dequeue);
            this._grbModel.SetCallback(callback);

            // Start values are set before Update so they are flushed into the native model before
            // optimization. Entries that fail, for example for an unknown variable, are skipped
            // one by one.
            this.SetStartingValues(variableValues);

            this._grbModel.Update();

            // When requested, a presolved copy is built and compared by name. For example, if the
            // model has x, y and z and the presolved copy keeps x and z, then [y] is reported as
            // removed. A GRBException only prints a message, and optimization goes ahead.
            if (ModelScope.Current.ComputeRemovedVariables)
            {
                try
                {
                    Console.WriteLine(
                        "Performing presolve of the model to compute set of removed variables...");
                    var presolvedModel = this._grbModel.Presolve();
                    var presolveVariables =
                        presolvedModel.GetVars().Select(v => v.Get(global::Gurobi.GRB.StringAttr.VarName));
                    var allVariables =
                        this._grbModel.GetVars().Select(v => v.Get(global::Gurobi.GRB.StringAttr.VarName));
                    var removedVariables = allVariables.Except(presolveVariables).ToList();
                    this._model.SetRemovedVariables(removedVariables);
                    presolvedModel.Dispose();
                }
                catch (global::Gurobi.GRBException)
                {
                    Console.WriteLine(
                        "Cannot compute set of removed variables. This occurs if the model is infeasible.");
                }
            }


            Console.WriteLine("Optimizing the Model...");
            // Exceptions from Optimize are printed and not rethrown. The status read below then
            // decides what the Solution reports.
            try
            {
                // CALL
                this._grbModel.Optimize();

                Console.WriteLine("[Modeling] Gurobi Optimization completed.");
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }


            // pass remaining user solutions to solver (if any)
            if (this.UserSolutionQueue.Count > 0)
            {
                Console.WriteLine(
                    $"{this.UserSolutionQueue.Count} user solutions were not passed to the solver before optimization was stopped/completed.\r\nUser Solutions are discarded.");
                this.UserSolutionQueue.Clear();
            }

            // Elapsed time from the instant computed at the start of this method.
            var timeForSolverOptimization = DateTime.Now - approximatedModelBuildTime;
            SolutionStatus solutionStatus;
            ModelStatus modelStatus;

            // get information about solution status
            Console.WriteLine("[Modeling] Reading GRB.Status.");
            // Maps Gurobi's status code to a solution status and a model status. Infeasible,
            // unbounded and infeasible-or-unbounded give no values. Optimal gives Optimal and
            // Feasible. Limit, interrupt, cutoff, numeric, suboptimal and loaded outcomes are
            // probed for an incumbent. Any other code gives no values and an Unknown model status.
            switch (this._grbModel.Get(global::Gurobi.GRB.IntAttr.Status))
            {
                case (int)SolverStatus.InfOrUnbd:
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.InfOrUnbd;
                    break;
                case (int)SolverStatus.Infeasible:
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Infeasible;
                    break;
                case (int)SolverStatus.Unbounded:
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Unbounded;
                    break;
                case (int)SolverStatus.Optimal:
                    solutionStatus = SolutionStatus.Optimal;
                    modelStatus = ModelStatus.Feasible;
                    break;
                case (int)SolverStatus.TimeLimit:
                    // Limits and interruptions may end with or without an incumbent, so the probe
                    // decides between Feasible and NoSolutionValues. The same probe is used for
                    // every case down to Suboptimal.
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;
                case (int)SolverStatus.NodeLimit:
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;
                case (int)SolverStatus.IterationLimit:
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;
                case (int)SolverStatus.Interrupted:
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;
                case (int)SolverStatus.Loaded:
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;
                case (int)SolverStatus.Cutoff:
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;
                case (int)SolverStatus.SolutionLimit:
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;
                case (int)SolverStatus.Numeric:
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;
                case (int)SolverStatus.Suboptimal:
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;
                default:
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Unknown;
                    break;
            }

            Dictionary<string, double> objectiveValues = null;
            Dictionary<string, double> primalVariableValues = null;
            Dictionary<string, double> dualVariableValues = null;
            Objective[] paddedObjectives = null;
            // The local function below runs right here. It fills the primal, objective and dual
            // values through the closure and returns false when there are no solution values.
            var solutionIsValid = VariablesHaveBeenExtracted();

            bool VariablesHaveBeenExtracted()
            {
                if (solutionStatus == SolutionStatus.NoSolutionValues)
                {
                    return false;
                }

                // retrieve results
                Console.WriteLine(@"[Modeling] Retrieving solution values from Gurobi.");

                // Snapshot of the dictionary. Names and native variables share one index order,
                // which also matches the batched X values.
                var nameToVariable = this._variablesInGurobi.ToArray();

                var vars = nameToVariable.Select(kvp => kvp.Value).ToArray();
                var resultValues = this._grbModel.Get(global::Gurobi.GRB.DoubleAttr.X, vars);
                primalVariableValues = Enumerable.Range(0, vars.Length)
                                          .ToDictionary(i => nameToVariable[i].Key, i => resultValues[i]);


                Console.WriteLine(@"[Modeling] Retrieving objective values from Gurobi.");

                // set value for all ojectives
                if (this._model.Objectives != null && this._model.Objectives.Any())
                {
                    objectiveValues = new Dictionary<string, double>();
                    // This ordering must stay the same as in AddMultipleObjectives: sort by
                    // priority descending, then weight descending, then name. Only then is Gurobi
                    // objective number i the objective at index i here. Without native support,
                    // the single merged objective for prioLevel is used.
                    paddedObjectives = this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives
                                           ? this._model.Objectives.OrderByDescending(
                                                   o => o.PriorityLevel).ThenByDescending(
                                                   o => o.Weight).ThenBy(o => o.Name).
                                                     ToArray()
                                           : new[] { this.GetMergedObjectiveForPriorityLevel(prioLevel)};
                    // With more than one objective, each value is read through ObjNVal after
                    // selecting its index with ObjNumber. If that read throws, ObjVal is used
                    // instead. ObjNumber stays at the last index after the loop.
                    if (paddedObjectives.Skip(1).Any())
                    {
                        var objNumber = 0;
                        foreach (var objectiveFunction in paddedObjectives)
                        {
                            Console.WriteLine($"[Modeling] Retrieving objective value for level {objNumber}.");
                            this._grbModel.Parameters.ObjNumber = objNumber++;
                            try
                            {
                                // Multiplying by NormalizationFactor undoes the scaling applied
                                // when the objective was installed. For a factor of -1, a
                                // maximized z is installed as -z; Gurobi reports -12, and the
                                // stored value is 12.
                                objectiveValues.Add(objectiveFunction.Name, this._grbModel.Get(global::Gurobi.GRB.DoubleAttr.ObjNVal) * objectiveFunction.NormalizationFactor);
                            }
                            catch (global::Gurobi.GRBException)
                            {
                                objectiveValues.Add(objectiveFunction.Name, this._grbModel.Get(global::Gurobi.GRB.DoubleAttr.ObjVal) * objectiveFunction.NormalizationFactor);
                            }

                        }
                    }
                    else
                    {
                        // A single objective is read through ObjVal and scaled back by its own
                        // factor, the same way as in the loop.
                        objectiveValues.Add(
                            paddedObjectives.Single().Name,
                            this._grbModel.Get(global::Gurobi.GRB.DoubleAttr.ObjVal) * paddedObjectives.Single().NormalizationFactor);
                    }
                }

                // Duals are read only when CalculateDuals is set. GetDualValues returns an empty
                // dictionary for a MIP that has no continuous variables.
                if (this.Configuration != null && this.Configuration.CalculateDuals)
                {
                    this.GetDualValues(out dualVariableValues);
                }

                return true;
            }

            // The conflicting set is computed only when ComputeIIS is configured and the status is
            // infeasible or infeasible-or-unbounded. In every other case, and when Gurobi fails to
            // compute it, null is passed to the Solution.
            ConflictingSet ioffeSunSet = null;
            if (this.Configuration != null && this.Configuration.ComputeIIS)
            {
                if (modelStatus == ModelStatus.InfOrUnbd || modelStatus == ModelStatus.Infeasible)
                {
                    ioffeSunSet = this.ComputeIIS();
                }
            }

            var solution = new Solution(
                this._model,
                timeForSolverOptimization,
                modelStatus,
                solutionStatus,
                primalVariableValues,
                dualVariableValues,
                objectiveValues,
                ioffeSunSet);

            try
            {
                // The bound is scaled by the first objective's factor. In hierarchical mode that
                // is the highest-priority objective. When there are no objectives, no bound is
                // set.
                if (paddedObjectives != null && paddedObjectives.Any())
                {
                    Console.WriteLine("[Modeling] Set BestBound");
                    solution.BestBound = this._grbModel.Get(global::Gurobi.GRB.DoubleAttr.ObjBound)
                                         * paddedObjectives.First().NormalizationFactor;
                }
            }
            catch
            {
            }

            Console.WriteLine("[Modeling] Return solution from Gurobi 8.1 Adapter.");

            return solution;
        }

        /// <summary>
        /// A re-solve runs the full solve on the native model as it stands, without rebuilding it.
        /// </summary>
        protected override Solution ResolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            return this.SolveAdapterSpecific(prioLevel, variableValues);
        }

        [Obsolete("Consider using batch method AddConstraints.", false)]
        protected void AddConstraint(Constraint constraint)
        {
            // Single-constraint form of the batch method, with the same translation and no Update.
            this.AddConstraints(new[] { constraint });
        }

        /// <summary>
        /// Translates constraints in parallel: a nonlinear expression is normalized first, and then
        /// the visitor turns it into a Gurobi expression. Visit can therefore run on several
        /// threads at once. Quadratic results and linear results are collected into two lists, and
        /// the linear rows are added as one batch before the quadratic ones. Any other visitor
        /// result, including null, throws ArgumentException from inside the parallel query. Native
        /// rows only appear after the caller's next Update.
        /// </summary>
        protected void AddConstraints(IEnumerable<Constraint> constraintsEnumerable)
        {
            // AsOrdered keeps the results in input order when the query is enumerated, so the rows
            // are named and created in the order the constraints were passed.
            var expressions = from constraint in constraintsEnumerable.AsParallel().AsOrdered()
                              let transformedExpression = constraint.Expression.IsLinear
                                                              ? constraint.Expression
                                                              : constraint.Expression.Normalize()
                              let grbExpression = this._ev.Visit(transformedExpression)
                              select
                                  grbExpression is global::Gurobi.GRBQuadExpr
                                      ? Tuple.Create(
                                          constraint,
                                          (global::Gurobi.GRBLinExpr)null,
                                          (global::Gurobi.GRBQuadExpr)grbExpression)
                                      : grbExpression is global::Gurobi.GRBLinExpr
                                          ? Tuple.Create(
                                              constraint,
                                              (global::Gurobi.GRBLinExpr)grbExpression,
                                              (global::Gurobi.GRBQuadExpr)null)
                                          : throw new ArgumentException(
                                              "Expression should either be GRBQuadExpr or GRBLinExpr, but is neither (or null): "
                                              + (grbExpression?.ToString() ?? "<null>"));

            var grbLinConstraints = new List<Tuple<Constraint, global::Gurobi.GRBLinExpr>>();
            var grbQuadConstraints = new List<Tuple<Constraint, global::Gurobi.GRBQuadExpr>>();
            expressions.ForEach(c =>
                                    {
                                        // A null linear part marks a quadratic result, because the
                                        // query above fills exactly one of the two expression
                                        // slots.
                                        if (c.Item2 == null)
                                        {
                                            grbQuadConstraints.Add(
                                                Tuple.Create(c.Item1, c.Item3));
                                            return;
                                        }

                                        grbLinConstraints.Add(
                                            Tuple.Create(c.Item1, c.Item2));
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
        /// Each constraint becomes up to two rows on the same expression: a '&gt;' row for a finite
        /// lower bound named Name_LB, and a '&lt;' row for a finite upper bound named Name_UB. For
        /// example, [2, 5] gives two rows, [3, 3] gives c_LB &gt;= 3 and c_UB &lt;= 3, and [-inf,
        /// +inf] gives none. The lists are sized for two rows per constraint.
        /// </summary>
        private void AddLinearConstraintBatch(IReadOnlyCollection<Tuple<Constraint, global::Gurobi.GRBLinExpr>> grbLinConstraints)
        {
            var grbExpressions = new List<global::Gurobi.GRBLinExpr>(grbLinConstraints.Count * 2);
            var sense = new List<char>(grbLinConstraints.Count * 2);
            var rightHandSides = new List<double>(grbLinConstraints.Count * 2);
            var names = new List<string>(grbLinConstraints.Count * 2);
            var lazyConstraintLevels = new List<Tuple<int, LazyConstraintLevel>>(grbLinConstraints.Count);

            foreach (var linConstraint in grbLinConstraints)
            {
                Constraint constraint = linConstraint.Item1;
                var grbExpr = linConstraint.Item2;
                // A constraint without a lazy level is treated as not lazy, so no index is
                // recorded for it.
                var lazyLevel = constraint.LazyConstraintLevel ?? LazyConstraintLevel.NotLazy;

                if (!double.IsNegativeInfinity(constraint.LowerBound))
                {
                    if (lazyLevel != LazyConstraintLevel.NotLazy)
                    {
                        // The current list length is the index this row will have in the array
                        // that AddConstrs returns, so the lazy level can be applied to the right
                        // row afterwards.
                        lazyConstraintLevels.Add(Tuple.Create(grbExpressions.Count, lazyLevel));
                    }

                    grbExpressions.Add(grbExpr);
                    sense.Add('>');
                    // The right-hand side is clamped to [-1E100, 1E100]. A lower bound of +inf
                    // becomes 1E100, and -1E200 becomes -1E100. -inf never gets here because of
                    // the check above.
                    rightHandSides.Add(Math.Min(Math.Max(constraint.LowerBound, -1E100), 1E100));
                    names.Add($"{constraint.Name}_LB");
                }

                if (!double.IsPositiveInfinity(constraint.UpperBound))
                {
                    if (lazyLevel != LazyConstraintLevel.NotLazy)
                    {
                        lazyConstraintLevels.Add(Tuple.Create(grbExpressions.Count, lazyLevel));
                    }

                    grbExpressions.Add(grbExpr);
                    sense.Add('<');
                    // Same clamping for the upper bound. An upper bound of -inf becomes -1E100.
                    rightHandSides.Add(Math.Max(Math.Min(constraint.UpperBound, 1E100), -1E100));
                    names.Add($"{constraint.Name}_UB");
                }
            }


            // All linear rows are added in one AddConstrs call. A name that is too long is
            // reported by the wrapper and then rethrown.
            var grbAddedConstraints = AddWithHandlingNameException(() => this._grbModel.AddConstrs(
                    grbExpressions.ToArray(),
                    sense.ToArray(),
                    rightHandSides.ToArray(),
                    names.ToArray()));

            foreach (var lazyCons in lazyConstraintLevels)
            {
                // The enum value is cast to Gurobi's integer Lazy attribute on the row at the
                // recorded index.
                grbAddedConstraints[lazyCons.Item1].Lazy = (int) lazyCons.Item2;
            }
        }

        /// <summary>
        /// Adds quadratic constraints one at a time. A non-default lazy level is reported with one
        /// warning for the whole batch and is not passed to Gurobi. A null lazy level never
        /// triggers the warning, because the lifted comparison with null gives false.
        /// </summary>
        private void AddQuadraticConstraints(IReadOnlyCollection<Tuple<Constraint, global::Gurobi.GRBQuadExpr>> grbQuadConstraints)
        {
            var largerThanDefaultNotificationLogged = false;
            foreach (var quadConstraint in grbQuadConstraints)
            {
                if (!largerThanDefaultNotificationLogged)
                {
                    if (quadConstraint.Item1.LazyConstraintLevel > LazyConstraintLevel.NotLazy)
                    {
                        Console.WriteLine("WARNING: LazyConstraintLevel of (at least) one quadratic constraint was set to a non-default value. Gurobi does not support quadratic lazy constraints. Laziness level is ignored.");
                        largerThanDefaultNotificationLogged = true;
                    }
                }

                AddWithHandlingNameException(() =>
                {
                    // The wrapper needs a result value, so the lambda returns true after adding
                    // the rows.
                    this.AddQuadConstraint(quadConstraint.Item1, quadConstraint.Item2);
                    return true;
                });
            }
        }

        /// <summary>
        /// Creates up to two quadratic rows, named Name_LB and Name_UB, just like the linear batch.
        /// Here finite bounds are passed unclamped. Only a lower bound of +inf becomes 1E100, and
        /// an upper bound of -inf becomes -1E100.
        /// </summary>
        private void AddQuadConstraint(Constraint quadConstraint, global::Gurobi.GRBQuadExpr quadExpr)
        {
            if (!double.IsNegativeInfinity(quadConstraint.LowerBound))
                this._grbModel.AddQConstr(
                    quadExpr,
                    '>',
                    double.IsPositiveInfinity(quadConstraint.LowerBound) ? 1E100 : quadConstraint.LowerBound,
                    $"{quadConstraint.Name}_LB");

            if (!double.IsPositiveInfinity(quadConstraint.UpperBound))
                this._grbModel.AddQConstr(
                    quadExpr,
                    '<',
                    double.IsNegativeInfinity(quadConstraint.UpperBound) ? -1E100 : quadConstraint.UpperBound,
                    $"{quadConstraint.Name}_UB");
        }

        /// <summary>
        /// Installs the given objectives in a fixed order: priority descending, then weight
        /// descending, then name ascending. Each expression is multiplied by its
        /// NormalizationFactor and the model sense is set to minimize. A single objective is
        /// installed through SetObjective and the method returns. Several objectives become indexed
        /// native objectives with priority, weight, degradation tolerances and a per-level time
        /// limit and MIP gap. SolveAdapterSpecific depends on this order to match objective values
        /// to names.
        /// </summary>
        private void AddMultipleObjectives(IEnumerable<Objective> objectives)
        {
            var objArray = objectives.OrderByDescending(o => o.PriorityLevel).ThenByDescending(
                o => o.Weight).ThenBy(o => o.Name).ToArray();
            // Only an informational message. The flip itself happens when each expression is
            // multiplied by its factor below.
            if (objArray.Any(o => o.NormalizationFactor < 0))
            {
                Console.WriteLine(
                    @"INFO: Since Gurobi 8.x does not support Objective(-Stage) specific ModelSense/ObjectiveSense, all Objectives will be converted to ObjectiveSense.Minimize. "

                    + "This may lead to a \"confusing\" log output, since \"max z\" will be converted to \"min -z\" and thus the displayed objective values will have a flipped sign. "
                    + "The same is true for Min-objectives with a negative weight.\r\n"
                    + "After a model is solved, the returned Solution object will contain the \"expected\" objective value.");
            }

            // set ModelSense always to ObjectiveSense.Minimize
            this._grbModel.ModelSense = global::Gurobi.GRB.MINIMIZE;

            // NumObj is only set when there are at least two objectives. A single objective stays
            // an ordinary objective.
            var isMultiObjective = objArray.Length > 1;

            // Only make the GRBModel a multi-objective model, if this is the case
            // otherwise, everything breaks, since LPs are more restrictive than MOLPs
            if (isMultiObjective)
            {
                this._grbModel.NumObj = objArray.Length;
            }

            for (var i = 0; i < objArray.Length; i++)
            {
                var currentObjective = objArray[i];
                var prioLevel = currentObjective.PriorityLevel;

                var transformedExpression = currentObjective.Expression.IsLinear
                                                ? currentObjective.Expression
                                                : currentObjective.Expression.Normalize();
                // For a factor of -1, the objective max z becomes min -z under the minimize sense
                // set above.
                var objExpr = currentObjective.NormalizationFactor * transformedExpression;

                var grbExpression = this._ev.Visit(objExpr);

                // In case of single objective, things get linear. Use simple Gurobi1.0-objective and terminate method
                if (!isMultiObjective)
                {

                    /*
                    https://www.gurobi.com/documentation/8.1/refman/multi_objective_optimizat.html
                    Note however that the multiple-objective solution algorithm is non-deterministic.
                    This means the exact solution returned for a given model can change from run
                    to run (even on the same machine) and it can also depend on the number of
                    threads used.
                    */

                    this._grbModel.SetObjective(grbExpression);

                    this._grbModel.Update();
                    return;
                }

                // A copy of the loop index for the lambda. The lambda runs immediately inside the
                // wrapper, and the copy gives it this iteration's value.
                var objIndexCopy = i;
                AddWithHandlingNameException(
                    () =>
                        {
                            // ObjNumber selects which native objective the ObjN attributes below
                            // refer to, so it has to be set before the name, priority, weight and
                            // coefficients are written.
                            this._grbModel.Parameters.ObjNumber = objIndexCopy;
                            this._grbModel.ObjNName = objArray[objIndexCopy].Name;
                            this._grbModel.ObjNPriority = currentObjective.PriorityLevel;
                            return true;
                        });

                // Only the magnitude of the weight is passed. For example, a weight of -2 becomes
                // an ObjNWeight of 2.
                this._grbModel.ObjNWeight = Math.Abs(currentObjective.Weight);

                // The notice is printed once for each objective whose tolerances differ from
                // EPSILON. Those tolerances are not passed to Gurobi.
                if (currentObjective.RelativeTolerance != ModelScope.Current.EPSILON
                    || currentObjective.AbsoluteTolerance != ModelScope.Current.EPSILON)
                {
                    Console.WriteLine("NOTICE: When solving native multi-objective model with Gurobi, the Objective.RelativeTolerance and AbsoluteTolerance do NOT refer to Gurobi's ObjNRelTol/AbsTol parameters.\r\n"
                                      + "To allow the degradation of obtained objective values in later priority levels, please use (Gurobi)SolverConfiguration.PriorityLevelQualityDegradationDefinition.\r\n"
                                      + "The Objective.Relative-/AbsoluteTolerance are ignored.");
                }

                // Degradation tolerances come from the configuration per priority level. Levels
                // without a custom value keep Gurobi's default ObjNRelTol and ObjNAbsTol.
                if (this.Configuration.PriorityLevelQualityDegradationDefinition
                    .IsRelativeCustomValueDefined(prioLevel))
                {
                    this._grbModel.ObjNRelTol =
                        this.Configuration.PriorityLevelQualityDegradationDefinition
                            .GetMaximumRelativeQualityDegradationForPriorityLevel(prioLevel);
                }

                if (this.Configuration.PriorityLevelQualityDegradationDefinition
                    .IsAbsoluteCustomValueDefined(prioLevel))
                {
                    this._grbModel.ObjNAbsTol =
                        this.Configuration.PriorityLevelQualityDegradationDefinition
                            .GetMaximumAbsoluteQualityDegradationForPriorityLevel(prioLevel);
                }

                // The type is compared exactly. Only a plain GRBLinExpr is accepted; a quadratic
                // result goes to the NotSupportedException below.
                if (grbExpression.GetType() == typeof(global::Gurobi.GRBLinExpr))
                {
                    var linear = (global::Gurobi.GRBLinExpr)grbExpression;
                    // Resets the coefficient of every registered variable in the selected
                    // objective, so variables missing from this expression end up at zero.
                    foreach (var knownVar in this._variablesInGurobi.Values)
                    {
                        knownVar.ObjN = 0.0;
                    }

                    for (var j = 0; j < linear.Size; j++)
                    {
                        var var = linear.GetVar(j);
                        var factor = linear.GetCoeff(j);
                        // ObjN is written per variable for the objective currently selected by
                        // ObjNumber. Variables that do not appear in the expression keep the zero
                        // set above for that index.
                        var.ObjN = factor;
                    }

                    // The constant is taken from the scaled modeling expression, so it carries the
                    // same factor as the coefficients.
                    this._grbModel.ObjNCon = objExpr.Constant;
                }
                else
                {
                    throw new NotSupportedException(
                        "Gurobi can only solve multi-objective models with strictly linear objectives natively. "
                        + "If you like to optimize a model with multiple quadratic objectives, "
                        + "please set ModelScope.NativeMultiObjectiveSupport to NativeMultiObjectiveSupport.Unsupported. "
                        + "This can be done by editing the OptimizationConfigSection.");
                }

                this._grbModel.Update();
            }

            // Distinct priority levels in descending order: multi-objective environment 0 belongs
            // to the highest level. For example, priorities {3, 3, 1} give [3, 1]. Environment 0
            // gets the limits for level 3 and environment 1 those for level 1.
            var sortedPrioLevels = objArray.Select(o => o.PriorityLevel).Distinct()
                                           .OrderByDescending(h => h).ToArray();
            for (var prioLevelIndex = 0; prioLevelIndex < sortedPrioLevels.Length; prioLevelIndex++)
            {
                var env = this._grbModel.GetMultiobjEnv(prioLevelIndex);

                var prioLevel = sortedPrioLevels[prioLevelIndex];
                var timeLimitForPrioLevel =
                    this.Configuration.PriorityLevelTimeLimitDefinition.GetTimeLimitForPriorityLevel(
                        prioLevel);
                // A zero time limit for a level means no limit, just like the global time limit.
                if (timeLimitForPrioLevel == TimeSpan.Zero)
                {
                    env.TimeLimit = double.PositiveInfinity;
                }
                else
                {
                    env.TimeLimit = timeLimitForPrioLevel.TotalSeconds;
                }

                var mipGapForPrioLevel =
                    this.Configuration.PriorityLevelMipGapDefinition.GetMipGapForPriorityLevel(prioLevel);
                env.MIPGap = mipGapForPrioLevel;
            }
        }

        /// <summary>
        /// Passing a single objective sends it down the single-objective path of
        /// AddMultipleObjectives, which calls SetObjective.
        /// </summary>
        protected override void AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException(nameof(objective));
            }

            this.AddMultipleObjectives(new[] { objective });
        }
        
        /// <summary>
        /// Returns at once for a name that is already registered. Otherwise it uses the batch path.
        /// </summary>
        private void AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            // Avoid duplicate variable names in _variableToGurobiVar-Dictionary
            if (this._variablesInGurobi.ContainsKey(variable.Name))
            {
                return;
            }

            this.AddVariables(new[] { variable });
        }

        /// <summary>
        /// Adds, in one AddVars call, only the variables whose names are not yet registered. The
        /// native variables are then put into the dictionary under their names. The lock keeps this
        /// in step with the editing members.
        /// </summary>
        private void AddVariables(IEnumerable<Variable> variables)
        {
            lock (this._busyLock)
            {
                // avoid "item with the same key has already been added"
                var varsToAdd = variables.Where(v => !this._variablesInGurobi.ContainsKey(v.Name)).ToArray();

                var lowerBounds = new double[varsToAdd.Length];
                var upperBounds = new double[varsToAdd.Length];
                var grbTypes = new char[varsToAdd.Length];
                var variableNames = new string[varsToAdd.Length];
                for (var i = 0; i < varsToAdd.Length; i++)
                {
                    var variable = varsToAdd[i];
                    // A name that shows up in the dictionary between the filter above and this
                    // loop counts as a concurrent change and throws.
                    if (this._variablesInGurobi.ContainsKey(variable.Name))
                    {
                        throw new InvalidOperationException(
                            "Variable Name or list of known variables was changed in concurrent thread while adding variables to the native gurobi solver API.");
                    }

                    lowerBounds[i] = variable.LowerBound;
                    upperBounds[i] = variable.UpperBound;
                    grbTypes[i] = this.ConvertType(variable.Type);

                    variableNames[i] = variable.Name;
                }

                // null is passed for the objective coefficients, so the variables are added
                // without objective terms. The objective is set separately.
                var grbVariables = AddWithHandlingNameException(
                    () => this._grbModel.AddVars(
                        lowerBounds,
                        upperBounds,
                        null,
                        grbTypes,
                        variableNames));

                if (this.GetUserVariablePartition != null)
                {
                    // The partition function is called once for each variable being added, in the
                    // same order as the returned native variables, and all partitions are written
                    // in one Set call.
                    int[] partitions = varsToAdd.Select(
                                                    v => this.GetUserVariablePartition.Invoke(v))
                                                .ToArray();
                    this._grbModel.Set(
                        global::Gurobi.GRB.IntAttr.Partition,
                        grbVariables,
                        partitions);
                }

                for (int i = 0; i < varsToAdd.Length; i++)
                {
                    // Pairs each name with the native variable at the same index as AddVars
                    // returned.
                    this._variablesInGurobi.TryAdd(variableNames[i], grbVariables[i]);
                }
            }
        }

        /// <summary>
        /// Runs the add operation and rethrows every GRBException unchanged. It prints a hint about
        /// the name-length setting only when the message mentions Gurobi's name-length limit.
        /// </summary>
        private static TResult AddWithHandlingNameException<TResult>(Func<TResult> addFunc)
        {
            try
            {
                return addFunc();
            }
            catch (global::Gurobi.GRBException e)
            {
                if (e.Message.Contains("Name too long (maximum name length is 255 characters)"))
                {
                    Console.WriteLine(
                        "You can set the maximum (variable) name length via the ModelScope Configuration.MaximumNameLength.\r\n"
                        + "TELVOTOR Modeling will truncate your debug names, so that the debug name combined with the base64-suffix will be less than or equal to the configured maximum name length.");
                }

                throw;
            }
        }

        /// <summary>
        /// Maps the three modeling variable types to Gurobi's type characters. Any other value
        /// throws NotImplementedException.
        /// </summary>
        private char ConvertType(VariableType modelingType)
        {
            switch (modelingType)
            {
                case VariableType.Binary:
                    return global::Gurobi.GRB.BINARY;
                case VariableType.Integer:
                    return global::Gurobi.GRB.INTEGER;
                case VariableType.Continuous:
                    return global::Gurobi.GRB.CONTINUOUS;
                default:
                    throw new NotImplementedException("Found unkown variable type in GurobiSolver");
            }
        }

        /// <summary>
        /// Computes an IIS and maps the flagged linear rows back to modeling constraints by
        /// stripping the _LB or _UB suffix. For example, "c1_UB" adds c1 to the reverse list,
        /// "c1_LB" adds c1 to the forward list, and a row without a suffix goes into both lists.
        /// Variables whose bound belongs to the IIS are collected separately for their lower and
        /// upper bounds. Any GRBException makes the method return null.
        /// </summary>
        private ConflictingSet ComputeIIS()
        {
            try
            {
                Console.WriteLine("[Modeling] Starting computation of IIS.");
                this._grbModel.ComputeIIS();

                Console.WriteLine("[Modeling] Building IIS.");
                Console.WriteLine("[Modeling][IIS] GetConstrs");
                // GetConstrs returns only linear rows, so quadratic constraints never appear in
                // the result.
                var grbConstraints = this._grbModel.GetConstrs();
                Console.WriteLine("[Modeling][IIS] Get IISConstrs");
                var isIIS = this._grbModel.Get(global::Gurobi.GRB.IntAttr.IISConstr, grbConstraints);
                Console.WriteLine("[Modeling][IIS] Get IISConstrs Names");
                var names = this._grbModel.Get(global::Gurobi.GRB.StringAttr.ConstrName, grbConstraints);
                var constrIIS = new List<Constraint>(1 + grbConstraints.Length / 2);
                var constrIISreverse = new List<Constraint>(1 + grbConstraints.Length / 2);

                for (var i = 0; i < grbConstraints.Length; i++)
                {
                    if (isIIS[i] != 1)
                    {
                        continue;
                    }

                    var name = names[i];
                    var addLb = false;
                    var addUb = false;
                    if (name.EndsWith("_LB"))
                    {
                        name = name.Substring(0, Math.Max(0, name.Length - 3));
                        addLb = true;
                    }
                    else if (name.EndsWith("_UB"))
                    {
                        name = name.Substring(0, Math.Max(0, name.Length - 3));
                        addUb = true;
                    }
                    else
                    {
                        addLb = true;
                        addUb = true;
                    }

                    var c = this._model.GetConstraint(name);
                    if (addLb)
                    {
                        constrIIS.Add(c);
                    }

                    if (addUb)
                    {
                        constrIISreverse.Add(c);
                    }
                }

                Console.WriteLine("[Modeling][IIS] GetVars");
                var tmpVarArray = this._variablesInGurobi.ToArray();
                var vars = tmpVarArray.Select(kvp => kvp.Value).ToArray();
                Console.WriteLine("[Modeling][IIS] Get IIS LB Vars");
                var varsLbIIS = this._grbModel.Get(global::Gurobi.GRB.IntAttr.IISLB, vars);
                Console.WriteLine("[Modeling][IIS] Get IIS UB Vars");
                var varsUbIIS = this._grbModel.Get(global::Gurobi.GRB.IntAttr.IISUB, vars);
                // The IIS flags are 0 or 1, so their sum counts the flagged variables and is at
                // most the array length. For flags [1, 0, 1], two lower-bound variables are
                // expected.
                var numberOfVarsInLB = Math.Min(varsLbIIS.Sum(i => i), varsLbIIS.Length);
                var numberOfVarsInUB = Math.Min(varsUbIIS.Sum(i => i), varsUbIIS.Length);
                var lbVariables = new List<Variable>(numberOfVarsInLB + 1); // minimal array size = 1
                var ubVariables = new List<Variable>(numberOfVarsInUB + 1); // minimal array size = 1

                // The snapshot taken above keeps each dictionary name aligned with its IISLB and
                // IISUB flags.
                for (var i = 0; i < tmpVarArray.Length; i++)
                {
                    if (varsLbIIS[i] == 1)
                    {
                        lbVariables.Add(this._model.GetVariable(tmpVarArray[i].Key));
                    }
                    if (varsUbIIS[i] == 1)
                    {
                        ubVariables.Add(this._model.GetVariable(tmpVarArray[i].Key));
                    }
                }

                Console.WriteLine("[Modeling][IIS] Finished IIS computation");
                return new ConflictingSet(ubVariables, lbVariables, constrIIS, constrIISreverse);
            }
            catch (global::Gurobi.GRBException)
            {
                // Do nothing.
            }

            return null;
        }

        private void ConfigureCallbacks()
        {
        }

        /// <summary>
        /// For an LP, the dual value Pi of every linear row is stored under the native row name,
        /// including the _LB and _UB suffixes. For a MIP with continuous variables, Gurobi's fixed
        /// model is solved with presolve off and its Pi values are read, skipping rows where the
        /// read fails. A MIP without continuous variables returns an empty dictionary. A repeated
        /// row name would make Add throw.
        /// </summary>
        private void GetDualValues(out Dictionary<string, double> dualValues)
        {
            Console.WriteLine("[Modeling] Retrieving dual variable values.");

            dualValues = new Dictionary<string, double>();

            if (this._grbModel.Get(global::Gurobi.GRB.IntAttr.IsMIP) == 0)
            {
                foreach (var constr in this._grbModel.GetConstrs())
                {
                    dualValues.Add(constr.Get(global::Gurobi.GRB.StringAttr.ConstrName), constr.Get(global::Gurobi.GRB.DoubleAttr.Pi));
                }
                return;
            }

            // MIPs require to fix the integer variables and re-optimize.
            if (this._model.Variables.Any(v => v.Type == VariableType.Continuous))
            {
                // Fix MIQCP to LP with binding constraints
                var nativeModelAtOptimum = this._grbModel.FixedModel();

                // Presolve is switched off only on the fixed model's environment. The main model's
                // settings are not touched.
                nativeModelAtOptimum.GetEnv().Set(global::Gurobi.GRB.IntParam.Presolve, 0);
                nativeModelAtOptimum.Optimize();

                foreach (var constr in nativeModelAtOptimum.GetConstrs())
                {
                    try
                    {
                        dualValues.Add(constr.Get(global::Gurobi.GRB.StringAttr.ConstrName), constr.Get(global::Gurobi.GRB.DoubleAttr.Pi));
                    }
                    catch (global::Gurobi.GRBException)
                    {
                        // Do nothing.
                    }
                }

                nativeModelAtOptimum.Dispose();
            }
        }

        /// <summary>
        /// Decides whether an interrupted run left a solution by reading X of the first registered
        /// variable. Success means Feasible; any exception means NoSolutionValues with an Unknown
        /// model status. A model with no variables lands in the catch as well, because First throws
        /// on an empty dictionary.
        /// </summary>
        private SolutionStatus GetInterruptedSolutionStatus(out ModelStatus modelStatus)
        {
            SolutionStatus solutionStatus;

            try
            {
                Console.WriteLine("[Modeling] Reading GRB.SolutionStatus.");
                var var = this._variablesInGurobi.First();

                // if this throws an exception: there is no feasible solution
                var.Value.Get(global::Gurobi.GRB.DoubleAttr.X);
                solutionStatus = SolutionStatus.Feasible;
                modelStatus = ModelStatus.Feasible;
            }
            catch (Exception)
            {
                // if a GRBException is thrown: no feasible solution was found (interrupt too early)
                solutionStatus = SolutionStatus.NoSolutionValues;

                // no solution is available, thus the modelStatus should read "unknown"
                modelStatus = ModelStatus.Unknown;
            }

            return solutionStatus;
        }

        /// <summary>
        /// Sets the Start value of each listed variable. A null map does nothing, and failing
        /// entries are skipped one by one, so one unknown variable does not stop the others.
        /// </summary>
        private void SetStartingValues(IDictionary<Variable, double> variableValues)
        {
            if (variableValues == null)
            {
                return;
            }

            foreach (var item in variableValues)
            {
                try
                {
                    this._variablesInGurobi[item.Key.Name].Set(global::Gurobi.GRB.DoubleAttr.Start, item.Value);
                }
                catch
                {
                    // ignore exception (variable not in model, etc.)
                }
            }
        }

        /// <summary>
        /// Forwards every configuration setting that is set to the native model's environment and
        /// leaves unset ones untouched. Values read from a parameter file before this call
        /// therefore survive unless they are set here. Nullable booleans become 1 or 0, strings are
        /// passed as-is, and PartitionPlace is cast to int.
        /// </summary>
        private void SetRefManSolverConfiguration()
        {
            // gurobi documentation(7.0.1):
            // https://www.gurobi.com/documentation/7.0/refman/parameters.html#sec:Parameters

            // Termination parameters
            //----------
            if (this.Configuration.BarIterLimit != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.BarIterLimit,
                    this.Configuration.BarIterLimit.Value);
            }

            if (this.Configuration.Cutoff != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.DoubleParam.Cutoff, this.Configuration.Cutoff.Value);
            }

            if (this.Configuration.IterationLimit != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.DoubleParam.IterationLimit,
                    this.Configuration.IterationLimit.Value);
            }

            if (this.Configuration.NodeLimit != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.DoubleParam.NodeLimit, this.Configuration.NodeLimit.Value);
            }

            if (this.Configuration.SolutionLimit != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.SolutionLimit,
                    this.Configuration.SolutionLimit.Value);
            }

            if (this.Configuration.BestObjStop != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.DoubleParam.BestObjStop,
                    this.Configuration.BestObjStop.Value);
            }

            if (this.Configuration.BestBdStop != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.DoubleParam.BestBdStop,
                    this.Configuration.BestBdStop.Value);
            }


            // Tolerance parameters
            //----------
            if (this.Configuration.BarConvTol != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.DoubleParam.BarConvTol,
                    this.Configuration.BarConvTol.Value);
            }

            if (this.Configuration.BarQCPConvTol != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.DoubleParam.BarQCPConvTol,
                    this.Configuration.BarQCPConvTol.Value);
            }

            if (this.Configuration.FeasibilityTol != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.DoubleParam.FeasibilityTol,
                    this.Configuration.FeasibilityTol.Value);
            }

            if (this.Configuration.IntFeasTol != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.DoubleParam.IntFeasTol, this.Configuration.IntFeasTol.Value);
            }

            if (this.Configuration.MarkowitzTol != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.DoubleParam.MarkowitzTol,
                    this.Configuration.MarkowitzTol.Value);
            }

            if (this.Configuration.OptimalityTol != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.DoubleParam.OptimalityTol,
                    this.Configuration.OptimalityTol.Value);
            }

            if (this.Configuration.PSDTol != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.DoubleParam.PSDTol, this.Configuration.PSDTol.Value);
            }


            // Model manipulation parameters
            // -----------
            if (this.Configuration.InfUnbdInfo != null)
            {
                // Gurobi takes integer flags, so true is sent as 1 and false as 0. The other
                // boolean settings below are converted the same way.
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.InfUnbdInfo,
                    this.Configuration.InfUnbdInfo.Value ? 1 : 0);
            }

            if (this.Configuration.NormAdjust != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.NormAdjust,
                    this.Configuration.NormAdjust.Value);
            }

            if (this.Configuration.ObjScale != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.DoubleParam.ObjScale, this.Configuration.ObjScale.Value);
            }

            if (this.Configuration.PerturbValue != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.DoubleParam.PerturbValue,
                    this.Configuration.PerturbValue.Value);
            }

            if (this.Configuration.Quad != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.Quad, this.Configuration.Quad.Value);
            }

            if (this.Configuration.ScaleFlag != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.ScaleFlag, this.Configuration.ScaleFlag.Value);
            }

            if (this.Configuration.Sifting != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.Sifting, this.Configuration.Sifting.Value);
            }

            if (this.Configuration.SiftMethod != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.SiftMethod, this.Configuration.SiftMethod.Value);
            }

            if (this.Configuration.SimplexPricing != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.SimplexPricing,
                    this.Configuration.SimplexPricing.Value);
            }


            // Barrier parameters
            // -----------
            if (this.Configuration.BarCorrectors != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.BarCorrectors,
                    this.Configuration.BarCorrectors.Value);
            }

            if (this.Configuration.BarHomogeneous != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.BarHomogeneous,
                    this.Configuration.BarHomogeneous.Value);
            }

            if (this.Configuration.BarOrder != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.BarOrder, this.Configuration.BarOrder.Value);
            }

            if (this.Configuration.Crossover != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.Crossover, this.Configuration.Crossover.Value);
            }

            if (this.Configuration.CrossoverBasis != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.CrossoverBasis,
                    this.Configuration.CrossoverBasis.Value ? 1 : 0);
            }

            if (this.Configuration.QCPDual != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.QCPDual,
                    this.Configuration.QCPDual.Value ? 1 : 0);
            }


            // Simplex parameters
            // ----------
            if (this.Configuration.BranchDir != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.BranchDir, this.Configuration.BranchDir.Value);
            }

            if (this.Configuration.DegenMoves != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.DegenMoves, this.Configuration.DegenMoves.Value);
            }


            // MIP parameters
            // ----------
            if (this.Configuration.ConcurrentJobs != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.ConcurrentJobs,
                    this.Configuration.ConcurrentJobs.Value);
            }

            if (this.Configuration.ConcurrentMIP != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.ConcurrentMIP,
                    this.Configuration.ConcurrentMIP.Value);
            }

            if (this.Configuration.Disconnected != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.Disconnected,
                    this.Configuration.Disconnected.Value);
            }

            if (this.Configuration.DistributedMIPJobs != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.DistributedMIPJobs,
                    this.Configuration.DistributedMIPJobs.Value);
            }

            if (this.Configuration.Heuristics != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.DoubleParam.Heuristics, this.Configuration.Heuristics.Value);
            }

            if (this.Configuration.ImproveStartGap != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.DoubleParam.ImproveStartGap,
                    this.Configuration.ImproveStartGap.Value);
            }

            if (this.Configuration.ImproveStartNodes != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.DoubleParam.ImproveStartNodes,
                    this.Configuration.ImproveStartNodes.Value);
            }

            if (this.Configuration.ImproveStartTime != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.DoubleParam.ImproveStartTime,
                    this.Configuration.ImproveStartTime.Value);
            }

            if (this.Configuration.MinRelNodes != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.MinRelNodes,
                    this.Configuration.MinRelNodes.Value);
            }

            if (this.Configuration.MIPFocus != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.MIPFocus, this.Configuration.MIPFocus.Value);
            }

            if (this.Configuration.MIQCPMethod != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.MIQCPMethod,
                    this.Configuration.MIQCPMethod.Value);
            }

            // String parameters are checked only for null and passed as they are.
            if (this.Configuration.NodefileDir != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.StringParam.NodefileDir,
                    this.Configuration.NodefileDir);
            }

            if (this.Configuration.NodefileStart != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.DoubleParam.NodefileStart,
                    this.Configuration.NodefileStart.Value);
            }

            if (this.Configuration.NodeMethod != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.NodeMethod, this.Configuration.NodeMethod.Value);
            }

            // PartitionPlace is stored as a different type and is cast to int for the integer
            // parameter.
            if (this.Configuration.PartitionPlace != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.PartitionPlace,
                    (int)this.Configuration.PartitionPlace.Value);
            }

            if (this.Configuration.PumpPasses != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.PumpPasses, this.Configuration.PumpPasses.Value);
            }

            if (this.Configuration.RINS != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.RINS, this.Configuration.RINS.Value);
            }

            if (this.Configuration.SolutionNumber != null)
            {
                // GetSubOptimalSolution writes the same parameter later, so a value set here only
                // lasts until that call.
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.SolutionNumber,
                    this.Configuration.SolutionNumber.Value);
            }

            if (this.Configuration.SubMIPNodes != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.SubMIPNodes,
                    this.Configuration.SubMIPNodes.Value);
            }

            if (this.Configuration.Symmetry != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.Symmetry, this.Configuration.Symmetry.Value);
            }

            if (this.Configuration.VarBranch != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.VarBranch, this.Configuration.VarBranch.Value);
            }

            if (this.Configuration.ZeroObjNodes != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.ZeroObjNodes,
                    this.Configuration.ZeroObjNodes.Value);
            }


            // Tuning parameters
            // ----------
            if (this.Configuration.TuneCriterion != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.TuneCriterion,
                    this.Configuration.TuneCriterion.Value);
            }

            if (this.Configuration.TuneJobs != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.TuneJobs, this.Configuration.TuneJobs.Value);
            }

            if (this.Configuration.TuneOutput != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.TuneOutput, this.Configuration.TuneOutput.Value);
            }

            if (this.Configuration.TuneResults != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.TuneResults,
                    this.Configuration.TuneResults.Value);
            }

            if (this.Configuration.TuneTimeLimit != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.DoubleParam.TuneTimeLimit,
                    this.Configuration.TuneTimeLimit.Value);
            }

            if (this.Configuration.TuneTrials != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.TuneTrials, this.Configuration.TuneTrials.Value);
            }


            // Multiple optimal solutions parameters
            // ----------
            if (this.Configuration.PoolSearchMode != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.PoolSearchMode,
                    this.Configuration.PoolSearchMode.Value);
            }

            if (this.Configuration.PoolGap != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.DoubleParam.PoolGap, this.Configuration.PoolGap.Value);
            }

            if (this.Configuration.PoolSolutions != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.PoolSolutions,
                    this.Configuration.PoolSolutions.Value);
            }


            // Cut generation parameters
            // ----------
            if (this.Configuration.Cuts != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.Cuts, this.Configuration.Cuts.Value);
            }

            if (this.Configuration.CliqueCuts != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.CliqueCuts,
                    this.Configuration.CliqueCuts.Value);
            }

            if (this.Configuration.CoverCuts != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.CoverCuts,
                    this.Configuration.CoverCuts.Value);
            }

            if (this.Configuration.FlowCoverCuts != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.FlowCoverCuts,
                    this.Configuration.FlowCoverCuts.Value);
            }

            if (this.Configuration.FlowPathCuts != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.FlowPathCuts,
                    this.Configuration.FlowPathCuts.Value);
            }

            if (this.Configuration.GUBCoverCuts != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.GUBCoverCuts,
                    this.Configuration.GUBCoverCuts.Value);
            }

            if (this.Configuration.ImpliedCuts != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.ImpliedCuts,
                    this.Configuration.ImpliedCuts.Value);
            }

            if (this.Configuration.MIPSepCuts != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.MIPSepCuts,
                    this.Configuration.MIPSepCuts.Value);
            }

            if (this.Configuration.MIRCuts != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.MIRCuts, this.Configuration.MIRCuts.Value);
            }

            if (this.Configuration.StrongCGCuts != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.StrongCGCuts,
                    this.Configuration.StrongCGCuts.Value);
            }

            if (this.Configuration.ModKCuts != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.ModKCuts, this.Configuration.ModKCuts.Value);
            }

            if (this.Configuration.NetworkCuts != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.NetworkCuts,
                    this.Configuration.NetworkCuts.Value);
            }

            if (this.Configuration.ProjImpliedCuts != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.ProjImpliedCuts,
                    this.Configuration.ProjImpliedCuts.Value);
            }

            if (this.Configuration.SubMIPCuts != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.SubMIPCuts,
                    this.Configuration.SubMIPCuts.Value);
            }

            if (this.Configuration.ZeroHalfCuts != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.ZeroHalfCuts,
                    this.Configuration.ZeroHalfCuts.Value);
            }

            if (this.Configuration.InfProofCuts != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.InfProofCuts,
                    this.Configuration.InfProofCuts.Value);
            }

            if (this.Configuration.CutAggPasses != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.CutAggPasses,
                    this.Configuration.CutAggPasses.Value);
            }

            if (this.Configuration.CutPasses != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.CutPasses, this.Configuration.CutPasses.Value);
            }

            if (this.Configuration.GomoryPasses != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.GomoryPasses,
                    this.Configuration.GomoryPasses.Value);
            }


            // Distributed algorithm parameters
            // ----------
            if (this.Configuration.WorkerPassword != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.StringParam.WorkerPassword,
                    this.Configuration.WorkerPassword);
            }

            if (this.Configuration.WorkerPool != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.StringParam.WorkerPool,
                    this.Configuration.WorkerPool);
            }


            // Advanced parameters
            // ----------
            if (this.Configuration.AggFill != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.AggFill, this.Configuration.AggFill.Value);
            }

            if (this.Configuration.Aggregate != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.Aggregate,
                    this.Configuration.Aggregate.Value ? 1 : 0);
            }

            if (this.Configuration.DisplayInterval != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.DisplayInterval,
                    this.Configuration.DisplayInterval.Value);
            }

            if (this.Configuration.DualReductions != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.DualReductions,
                    this.Configuration.DualReductions.Value ? 1 : 0);
            }

            if (this.Configuration.FeasRelaxBigM != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.DoubleParam.FeasRelaxBigM,
                    this.Configuration.FeasRelaxBigM.Value);
            }

            if (this.Configuration.IISMethod != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.IISMethod, this.Configuration.IISMethod.Value);
            }

            if (this.Configuration.LazyConstraints != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.LazyConstraints,
                    this.Configuration.LazyConstraints.Value ? 1 : 0);
            }

            if (this.Configuration.LogToConsole != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.LogToConsole,
                    this.Configuration.LogToConsole.Value ? 1 : 0);
            }

            if (this.Configuration.Method != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.Method, this.Configuration.Method.Value);
            }

            if (this.Configuration.MultiObjMethod != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.MultiObjMethod,
                    this.Configuration.MultiObjMethod.Value);
            }

            if (this.Configuration.MultiObjPre != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.MultiObjPre,
                    this.Configuration.MultiObjPre.Value);
            }

            if (this.Configuration.NumericFocus != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.NumericFocus,
                    this.Configuration.NumericFocus.Value);
            }

            if (this.Configuration.IgnoreNames != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.IgnoreNames,
                    this.Configuration.IgnoreNames.Value ? 1 : 0);
            }

            if (this.Configuration.OutputFlag != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.OutputFlag,
                    this.Configuration.OutputFlag.Value ? 1 : 0);
            }

            if (this.Configuration.PreCrush != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.PreCrush,
                    this.Configuration.PreCrush.Value ? 1 : 0);
            }

            if (this.Configuration.PreDepRow != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.PreDepRow, this.Configuration.PreDepRow.Value);
            }

            if (this.Configuration.PreDual != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.PreDual, this.Configuration.PreDual.Value);
            }

            if (this.Configuration.PreMIQCPForm != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.PreMIQCPForm,
                    this.Configuration.PreMIQCPForm.Value);
            }

            if (this.Configuration.PrePasses != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.PrePasses, this.Configuration.PrePasses.Value);
            }

            if (this.Configuration.PreQLinearize != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.PreQLinearize,
                    this.Configuration.PreQLinearize.Value);
            }

            if (this.Configuration.Presolve != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.Presolve, this.Configuration.Presolve.Value);
            }

            if (this.Configuration.PreSOS1BigM != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.DoubleParam.PreSOS1BigM,
                    this.Configuration.PreSOS1BigM.Value);
            }

            if (this.Configuration.PreSOS2BigM != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.DoubleParam.PreSOS2BigM,
                    this.Configuration.PreSOS2BigM.Value);
            }

            if (this.Configuration.PreSparsify != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.PreSparsify,
                    this.Configuration.PreSparsify.Value);
            }

            if (this.Configuration.Record != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.Record, this.Configuration.Record.Value ? 1 : 0);
            }

            if (this.Configuration.ResultFile != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.StringParam.ResultFile, this.Configuration.ResultFile);
            }

            if (this.Configuration.Seed != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.Seed, this.Configuration.Seed.Value);
            }

            if (this.Configuration.StartNodeLimit != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.StartNodeLimit,
                    this.Configuration.StartNodeLimit.Value);
            }

            if (this.Configuration.StartNumber != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.StartNumber, this.Configuration.StartNumber.Value);
            }

            if (this.Configuration.Threads != null)
            {
                this._grbModel.GetEnv().Set(global::Gurobi.GRB.IntParam.Threads, this.Configuration.Threads.Value);
            }

            if (this.Configuration.UpdateMode != null)
            {
                this._grbModel.GetEnv().Set(
                    global::Gurobi.GRB.IntParam.UpdateMode,
                    this.Configuration.UpdateMode.Value ? 1 : 0);
            }
        }

        /// <summary>
        /// Exposes the base class's CurrentModel through the interface.
        /// </summary>
        Model ICanManipulateANativeSolver.CurrentModel => this.CurrentModel;
    }
}
