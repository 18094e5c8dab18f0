/*
 * Adapts the generic solver base to Gurobi. The constructor picks one Gurobi environment from the
 * configuration's licensing options, with a size-limited license as the fallback. The build step
 * then translates the model's variables, objectives, constraints and SOS sets into a GRBModel
 * through a shared name-to-GRBVar map and an expression visitor. Each constraint bound that is not
 * infinite becomes a native row whose name ends in "_LB" or "_UB", and the bound-change, removal,
 * dual and IIS code all depend on that naming. Solving installs a status callback that also drains
 * queued user solutions, then maps Gurobi's status to solution and model status and collects
 * values, objectives, duals and an IIS. Native edits made through ICanManipulateANativeSolver run
 * under _busyLock and end with Update.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Gurobi;

using TELVOTOR.Modeling.Common;
using TELVOTOR.Modeling.Optimization.Configuration;
using TELVOTOR.Modeling.Optimization.Enums;
using TELVOTOR.Modeling.Optimization.Interfaces;
using TELVOTOR.Modeling.Optimization.Solver.Gurobi;
using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

using StatusInfo = TELVOTOR.Modeling.Optimization.Solver.Interfaces.StatusInfo;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi1000
{
    /// <summary>
    /// The adapter for the Gurobi solver (Version 10.0.0).
    /// </summary>
    [Solver(SolverName = "Gurobi", Version = "10.0.0", SolverConfiguration = typeof(GurobiSolverConfiguration))]
    public class GurobiSolver : GenericSolverBase<GurobiSolverConfiguration>
                                , ICanManipulateANativeSolver
                                , IStatus<StatusInfo>
                                , ICanHandleUserSolution
    {
        #region Static Fields and Constants

        /// <summary>
        /// Encoded form of the key for the size-limited license. TryInitializeWithLimitedLicense
        /// passes it, together with LimitedLicenseKey, to GurobiLicenseHelper.Restore and uses the
        /// result as the last GRBEnv constructor argument.
        /// </summary>
        internal const string LimitedLicenseObfuscated = "LIMITED_LICENSE_KEY_PLACEHOLDER";

        internal const string LimitedLicenseKey = "TELVOTOR.Modeling.Optimization.Solver.Gurobi1000";

        /// <summary>
        /// Used in two places that must stay in step: it is converted into LimitedLicenseEndDate
        /// for the expiry check, and it is passed in the position of the vendor branch's DateCode
        /// argument when the size-limited GRBEnv is created.
        /// </summary>
        internal const int LimitedLicenseEndNumber = 20241231;

        /// <summary>
        /// Recomputed from LimitedLicenseEndNumber on every read. TryInitializeWithLimitedLicense
        /// compares the local DateTime.Now against it before making any license call.
        /// </summary>
        private static DateTime LimitedLicenseEndDate
        {
            get
            {
                return GurobiLicenseHelper.ComputeLimitedLicenseEndDateFromNumber(LimitedLicenseEndNumber);
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Shared between threads: EnqueueUserSolution fills it, and the StatusInfoCallback built
        /// in SolveAdapterSpecific drains it through the Dequeue delegate it receives. Anything
        /// still queued when Optimize returns is reported and cleared, so user solutions never
        /// carry over to a later solve.
        /// </summary>
        private readonly SynchronizedQueue<Dictionary<string, double>> UserSolutionQueue;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="GurobiSolver"/> class.
        /// </summary>
        /// <param name="configuration">The configuration.</param>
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
                Optimization.Configuration.SOSHandling.Native,
                Optimization.Configuration.SOSHandling.Native,
                Optimization.Configuration.SOSHandling.Emulated,
                TriviallyFeasibleConstraintHandling.Native)
        {
            // The base call above fixes this adapter's capabilities: native hierarchical weighted
            // multi-objectives, default replacements for the min, max, floor, ceil and abs
            // operators and for not, or and implication constraints, two native SOS settings, one
            // emulated SOS setting, and native handling of trivially feasible constraints. The
            // queue is created here because SolveAdapterSpecific reads its Count and Dequeue
            // without a null check.
            this.UserSolutionQueue = new SynchronizedQueue<Dictionary<string, double>>();
            // The environment is created once per solver instance. Every GRBModel built later uses
            // it, and only Dispose(bool) releases it. Licensing failures surface here as a
            // GRBException thrown from the constructor.
            _gurobiEnvironment = InitializeEnvironment(this.Configuration);
        }

        /// <summary>
        /// Tries the licensing paths in a fixed order and uses only the first that matches: limited
        /// license when usage is Always, then vendor, compute server, cloud, web license service,
        /// and finally a plain GRBEnv. A configuration that specifies both compute server and cloud
        /// therefore uses the compute server. A GRBException inside the try block switches to the
        /// size-limited license, unless LimitedLicenseUsage is Never.
        /// </summary>
        private static GRBEnv InitializeEnvironment(GurobiSolverConfiguration configuration)
        {
            if (configuration.LimitedLicenseUsage == LimitedLicenseUsage.Always)
            {
                GRBEnv limitedEnv = null;
                // The limited-license attempt runs inside TryMockGurobiLicenseEnvironmentVariable.
                // The lambda writes the environment into limitedEnv through its out parameter. If
                // the wrapper reports failure, a GRBException is thrown rather than a null
                // environment being returned.
                if (!GurobiLicenseHelper.TryMockGurobiLicenseEnvironmentVariable(() => TryInitializeWithLimitedLicense(out limitedEnv)))
                {
                    throw new GRBException("Failed to initialize Gurobi using the size limited license.",-42);
                }

                return limitedEnv;
            }

            try
            {
                // Vendor license: uses the five-argument GRBEnv constructor with an empty log file
                // name and the vendor, application, date code and key values from the
                // configuration. No separate Start call follows.
                if (configuration.IsVendorLicenseSpecified())
                {
                    return new GRBEnv(
                        string.Empty,
                        configuration.IsvName,
                        configuration.ApplicationName,
                        configuration.DateCode,
                        configuration.IsvCode);
                }

                if (configuration.IsComputeServerLicenseSpecified())
                {
                    // GRBEnv(true) creates an empty environment that accepts parameters but cannot
                    // be used until env.Start() below. Every connection setting must therefore be
                    // assigned before that call. The empty LogFile keeps the environment from
                    // writing a log file.
                    var env = new GRBEnv(true)
                    {
                        LogFile = ""
                    };

                    env.ComputeServer = configuration.ComputeServer;
                    env.ServerPassword = configuration.ServerPassword;

                    // Optional settings are copied only when present, so unset values leave
                    // Gurobi's defaults in place. Boolean options are written as 1 or 0 because
                    // the matching Gurobi parameters are integers.
                    if (!string.IsNullOrEmpty(configuration.CSGroup))
                    {
                        env.CSGroup = configuration.CSGroup;
                    }

                    if (!string.IsNullOrEmpty(configuration.CSRouter))
                    {
                        env.CSRouter = configuration.CSRouter;
                    }

                    if (configuration.CSTLSInsecure.HasValue)
                    {
                        env.CSTLSInsecure = configuration.CSTLSInsecure.Value ? 1 : 0;
                    }

                    if (configuration.CSPriority.HasValue)
                    {
                        env.CSPriority = configuration.CSPriority.Value;
                    }

                    if (configuration.CSQueueTimeout.HasValue)
                    {
                        env.CSQueueTimeout = configuration.CSQueueTimeout.Value;
                    }

                    if (configuration.CSAuthToken != null)
                    {
                        env.CSAuthToken = configuration.CSAuthToken;
                    }

                    if (configuration.CSIdleTimeout.HasValue)
                    {
                        env.CSIdleTimeout = configuration.CSIdleTimeout.Value;
                    }

                    if (configuration.CSBatchMode.HasValue)
                    {
                        env.CSBatchMode = configuration.CSBatchMode.Value ? 1 : 0;
                    }

                    if (configuration.CSManager != null)
                    {
                        env.CSManager = configuration.CSManager;
                    }

                    if (configuration.CSAPIAccessID != null)
                    {
                        env.CSAPIAccessID = configuration.CSAPIAccessID;
                    }

                    if (configuration.CSAPISecret != null)
                    {
                        env.CSAPISecret = configuration.CSAPISecret;
                    }

                    if (configuration.LicenseID.HasValue)
                    {
                        env.LicenseID = configuration.LicenseID.Value;
                    }

                    if (!string.IsNullOrWhiteSpace(configuration.CSAppName))
                    {
                        env.CSAppName = configuration.CSAppName;
                    }

                    // Start is where connection and licensing errors appear as a GRBException. The
                    // catch block at the end of this method then tries the limited-license
                    // fallback.
                    env.Start();

                    return env;
                }

                if (configuration.IsCloudLicenseSpecified())
                {
                    var env = new GRBEnv(true)
                    {
                        LogFile = ""
                    };

                    // A null CloudHost falls back to the default host literal. The access ID and
                    // secret key are copied unconditionally, even when they are null.
                    env.CloudHost = configuration.CloudHost ?? "cloud.gurobi.com";
                    env.CloudAccessID = configuration.CloudAccessID;
                    env.CloudSecretKey = configuration.CloudSecretKey;

                    if (configuration.CSPriority.HasValue)
                    {
                        env.CSPriority = configuration.CSPriority.Value;
                    }

                    if (!string.IsNullOrEmpty(configuration.CloudPool))
                    {
                        env.CloudPool = configuration.CloudPool;
                    }

                    if (configuration.LicenseID.HasValue)
                    {
                        env.LicenseID = configuration.LicenseID.Value;
                    }

                    if (!string.IsNullOrWhiteSpace(configuration.CSAppName))
                    {
                        env.CSAppName = configuration.CSAppName;
                    }

                    env.Start();

                    return env;
                }

                if (configuration.IsWebLicenseServerSpecified())
                {
                    var env = new GRBEnv(true)
                    {
                        LogFile = ""
                    };

                    // A token that is not blank takes precedence. The secret and access ID are set
                    // only when no token is given, so the two forms of credentials are never set
                    // together.
                    if (!string.IsNullOrWhiteSpace(configuration.WLSToken))
                    {
                        env.WLSToken = configuration.WLSToken;
                    }
                    else
                    {
                        env.WLSSecret = configuration.WLSSecret;
                        env.WLSAccessID = configuration.WLSAccessID;
                    }

                    if (configuration.WLSTokenDuration.HasValue)
                    {
                        env.WLSTokenDuration = configuration.WLSTokenDuration.Value;
                    }

                    if (configuration.LicenseID.HasValue)
                    {
                        env.LicenseID = configuration.LicenseID.Value;
                    }

                    if (!string.IsNullOrWhiteSpace(configuration.CSAppName))
                    {
                        env.CSAppName = configuration.CSAppName;
                    }

                    env.Start();

                    return env;
                }

                // No license settings in the configuration: a default GRBEnv, which relies on
                // whatever license the local Gurobi installation finds.
                return new GRBEnv();
            }
            catch (GRBException)
            {
                // With Never, the failure is logged and the caught exception is rethrown with its
                // original stack trace, and no limited environment is created.
                if (configuration.LimitedLicenseUsage == LimitedLicenseUsage.Never)
                {
                    Console.WriteLine($"Could not find a valid Gurobi license. Not using size-limited license due to Configuration value: LimitedLicenseUsage = {LimitedLicenseUsage.Never}");
                    throw;
                }

                GRBEnv limitedEnv;
                // Fallback attempt. If it returns false because the limited license has expired,
                // the original GRBException is rethrown. If GRBEnv creation inside the fallback
                // fails, that new exception propagates instead.
                if (!TryInitializeWithLimitedLicense(out limitedEnv))
                {
                    throw;
                }

                return limitedEnv;
            }
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="GurobiSolver"/> class.
        /// </summary>
        ~GurobiSolver()
        {
            // A finalizer that lets an exception escape terminates the process, so all exceptions
            // from disposal are swallowed here.
            try
            {
                this.Dispose(true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns false only when the limited license has expired. A GRBException from creating
        /// the environment is logged and rethrown, so callers must handle both outcomes. On
        /// success, usage notices are printed and the environment is returned through limitedEnv.
        /// </summary>
        private static bool TryInitializeWithLimitedLicense(out GRBEnv limitedEnv)
        {
            // Once the current local time is past the end date, no license call is made at all and
            // limitedEnv is set to null.
            if (DateTime.Now > LimitedLicenseEndDate)
            {
                Console.WriteLine("Limited License is expired. Please upgrade to the latest Telvotor Modeling package or visit https://vendor.example/en/gurobi-premier-partner/");

                limitedEnv = null;
                return false;
            }

            // Restores the key that is passed as the last GRBEnv argument below from the two
            // constants at the top of the class.
            var deobfuscatedApiKey = GurobiLicenseHelper.Restore(LimitedLicenseObfuscated, LimitedLicenseKey);

            try
            {
                limitedEnv = new GRBEnv(
                    string.Empty,
                    "TELVOTOR",
                    "Telvotor Modeling (limited)",
                    LimitedLicenseEndNumber,
                    deobfuscatedApiKey);

                Console.WriteLine("Using size-limited Gurobi license for Telvotor Modeling");
                Console.WriteLine("Please visit https://vendor.example/en/gurobi-premier-partner/ to obtain an unlimited license.\n");

                return true;
            }
            catch (GRBException e)
            {
                Console.WriteLine(string.Format("An error occured when starting gurobi: {0}", e.Message));
                throw;
            }
        }

        #endregion

        /// <summary>
        /// This event is invoked each second and gives information about the current status.
        /// </summary>
        public event Action<StatusInfo> Status;

        #region Properties

        /// <summary>
        /// If not null, this function will be used to set which variable group
        /// should be branched first in the branch and cut algorithm. A variable with higher
        /// group ID is allowed to be branched on before another variable in a smaller group.
        /// </summary>
        public Func<Variable, int> GetUserVariablePartition { get; set; }

        /// <inheritdoc />
        Model ICanManipulateANativeSolver.CurrentModel
        {
            get
            {
                // The explicit interface property forwards to the base class's CurrentModel.
                return this.CurrentModel;
            }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Stops the optimization as soon as possible.
        /// </summary>
        public override void Abort()
        {
            // Terminate asks a running Optimize to stop at its next chance, and Optimize then
            // returns with an interrupted status. If no native model has been built yet, the
            // null-conditional makes this call do nothing.
            _grbModel?.Terminate();
        }

        /// <summary>
        /// The dictionary must use the gurobi variable name as key. If an entry is null, it will be ignored.
        /// All doubles will be rounded to the nearest valid variable value depending on the type of the variable.
        /// </summary>
        /// <remarks>
        /// Note that this rounding can result in a severe quality loss in the user given solution.
        /// I.e. binary values smaller than 0.5 will be transformed to 0.0 and values between 0.5 and 1.0 will be
        /// transformed to 1.0.
        /// See <see href="https://www.gurobi.com/documentation/10.0/refman/values.html">Gurobi Modeling Values.</see>
        /// </remarks>
        void ICanHandleUserSolution.EnqueueUserSolution(Dictionary<string, double> userSolution)
        {
            // Null and empty dictionaries are dropped silently, so the callback never receives an
            // empty user solution.
            if (userSolution == null || !userSolution.Any())
            {
                return;
            }

            try
            {
                // Note: Gurobi converts doubles into the nearest valid value for the corresponding variable type.
                this.UserSolutionQueue.Enqueue(userSolution);
                Console.WriteLine("Enqueued the given user solution.");
            }
            catch (Exception e)
            {
                // Failures while enqueuing are only logged. The caller gets no exception and
                // cannot tell that the solution was not queued.
                Console.WriteLine("[WARNING]\tError when trying to enqueue user solution:\r\n" + e.Message);
            }
        }

        /// <inheritdoc />
        int ICanHandleUserSolution.PendingUserSolutionCount
        {
            get
            {
                // The queue is assigned in the constructor and is read-only, so outside
                // construction this returns its current Count.
                return this.UserSolutionQueue?.Count ?? 0;
            }
        }

        /// <inheritdoc />
        void ICanHandleUserSolution.ClearPendingUserSolutions()
        {
            this.UserSolutionQueue?.Clear();
        }

        /// <inheritdoc />
        void ICanHandleUserSolution.ReplaceAllPendingSolutions(Dictionary<string, double> userSolution)
        {
            ((ICanHandleUserSolution)this).ClearPendingUserSolutions();
            ((ICanHandleUserSolution)this).EnqueueUserSolution(userSolution);
        }

        /// <summary>
        /// Changes only the row named name + "_LB". AddLinearConstraintBatch creates that row only
        /// when the constraint's lower bound was not negative infinity at the time it was added, so
        /// a constraint added with an unbounded lower bound has no such row. The finally block runs
        /// Update whether or not the change succeeds.
        /// </summary>
        void ICanManipulateANativeSolver.ChangeConstraintLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            // _busyLock serialises this edit with the other manipulation methods and with the
            // build helpers that take the same lock.
            lock (_busyLock)
            {
                try
                {
                    // by convention, all constraint names get augmented by "_LB" or "_UB", respectively
                    _grbModel.GetConstrByName(name + "_LB").Set(GRB.DoubleAttr.RHS, lowerbound);
                }
                catch (GRBException)
                {
                    Console.WriteLine($"No constraint found with name {name}.\r\nIf you're not using NameHandlingStyle.Manual, make sure to use the augmented constraint name, that was generated by Telvotor Modeling.");
                    Console.WriteLine("\r\nIf you're changing the LHS of a constraint that was \"-inf\" when you first added it to the model, try setting it to a value between double.NegativeInfinity and -GRB.INFINITY.\r\nWe're working on this. Please excuse the inconveinience.");
                    throw;
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Unlike the lower-bound variant, this first checks that the modeling model knows the
        /// constraint under this exact name, then edits the row constraintName + "_UB". That row
        /// exists only if the constraint's upper bound was not positive infinity when it was added.
        /// </summary>
        void ICanManipulateANativeSolver.ChangeConstraintUpperBound(string constraintName, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(constraintName))
            {
                throw new ArgumentNullException(nameof(constraintName));
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                if (_model.GetConstraint(constraintName) == null)
                {
                    throw new ArgumentException("No constraint with name " + constraintName + " in current model.", nameof(constraintName));
                }

                try
                {
                    // by convention, all rhs constraints get augmented by "_LB" or "_UB", respectively
                    _grbModel.GetConstrByName(constraintName + "_UB").Set(GRB.DoubleAttr.RHS, upperbound);
                }
                catch (GRBException)
                {
                    Console.WriteLine($"No constraint found with name {constraintName}.\r\nIf you're not using NameHandlingStyle.Manual, make sure to use the augmented constraint name, that was generated by Telvotor Modeling.");
                    Console.WriteLine("\r\nIf you're changing the RHS of a constraint that was \"+inf\" when you first added it to the model, try setting it to a value between GRB.INFINITY and double.PositiveInfinity.\r\nWe're working on this. Please excuse the inconveinience.");
                    throw;
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Deletes the last model before this method returns.
        /// This is useful if you want to select a new model in OnBeforeSolve.
        /// </summary>
        public override void ClearLastModel()
        {
            // Under the lock, drops the modeling model, resets and disposes the native model, and
            // replaces the name map with an empty one, so the next build starts from nothing. The
            // environment stays alive and is reused by that build.
            lock (this._busyLock)
            {
                _model = null;

                _grbModel?.Reset();
                _grbModel?.Dispose();
                _grbModel = null;
                _variablesInGurobi = new ConcurrentDictionary<string, GRBVar>();

                GC.Collect();
            }
        }

        /// <summary>
        /// Free machine resources used by the <see cref="GurobiSolver"/> object.
        /// </summary>
        protected override void DisposeCustom()
        {
            // Frees the native objects and suppresses the finalizer, so Dispose(true) does not run
            // a second time from the finalizer.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Get the n^th suboptimal solution w.r.t. the currently loaded model.
        /// Note: The time this method can take and the memory it consumes depend massively
        /// on the time limit and the solution pool size that has been specified in the configuration
        /// as well as the size of the model. Please decide with caution when to call this method!
        /// </summary>
        /// <param name="n">The n^th solution to load.</param>
        /// <returns>A dictionary with all variables linked to their values within the n^th solution.</returns>
        /// <exception cref="ArgumentException">Thrown when there is no n^th soltuion.</exception>
        /// <exception cref="GRBException">Thrown when an error with gurobi occurs.</exception>
        public Dictionary<string, double> GetSubOptimalSolution(int n)
        {
            // SolCount is the number of stored solutions, numbered from 0, so valid values of n
            // run from 0 to SolCount - 1. For example, SolCount 3 accepts 0, 1 and 2 and rejects
            // 3. Setting SolutionNumber makes Xn return the values of that solution, and the
            // parameter stays set after the call.
            var solutionsCount = _grbModel.Get(GRB.IntAttr.SolCount);
            if (solutionsCount <= n)
            {
                throw new ArgumentException("There are only " + solutionsCount + " solutions. Can't query solution with number " + n);
            }

            _grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, n);
            return this.GetCurrentVariableValues(GRB.DoubleAttr.Xn);
        }

        /// <summary>The add constraints.</summary>
        /// <param name="constraint">The constraints.</param>
        void ICanManipulateANativeSolver.AddConstraint(Constraint constraint)
        {
            // Checks its argument and wraps the single constraint in an array for the protected
            // batch method. Unlike the interface AddConstraints, it applies no deterministic
            // sorting.
            if (constraint == null)
            {
                throw new ArgumentNullException("constraint");
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                this.AddConstraints(new[] { constraint });
            }
        }

        /// <summary>The add constraints.</summary>
        /// <param name="constraints">The constraints.</param>
        void ICanManipulateANativeSolver.AddConstraints(IEnumerable<Constraint> constraints)
        {
            if (constraints == null)
            {
                throw new ArgumentNullException("constraints");
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // sorting is necessary for _consistency_ for gurobi native model. In particular for "ModelAndOptimizerAreConsistent" test.
                    this.AddConstraints(constraints.SortValuesIfDeterministicModeEnabled());
                }
                finally
                {
                    // Update makes the new rows visible to later name lookups, such as
                    // GetConstrByName in the bound-change methods. It runs even when translating a
                    // constraint throws.
                    _grbModel.Update();
                }
            }
        }

        /// <summary>The add objective.</summary>
        /// <param name="objective">The objective.</param>
        void ICanManipulateANativeSolver.AddObjective(Objective objective)
        {
            // The objective must already be in _model.Objectives. The native objective is then
            // rebuilt from the whole list, not just the new entry, so the priorities and weights
            // of all objectives are applied again together.
            if (objective == null)
            {
                throw new ArgumentNullException("objective");
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                // the objective change will apply in all cases
                try
                {
                    if (!_model.Objectives.Contains(objective))
                    {
                        throw new InvalidOperationException(string.Format("Objective {0} should be contained in this._model.Objectives", objective.Name));
                    }

                    this.AddMultipleObjectives(_model.Objectives);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>The add variable.</summary>
        /// <param name="variable">The variable.</param>
        void ICanManipulateANativeSolver.AddVariable(Variable variable)
        {
            // Delegates to the interface AddVariables, which takes the lock and calls Update.
            // Names that are already known are skipped there.
            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            ((ICanManipulateANativeSolver)this).AddVariables(new[] { variable });
        }

        /// <summary>The add variables.</summary>
        /// <param name="variables">The variables.</param>
        void ICanManipulateANativeSolver.AddVariables(IEnumerable<Variable> variables)
        {
            if (variables == null)
            {
                throw new ArgumentNullException("variables");
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    // sorting is necessary for _consistency_ for gurobi native model. In particular for "ModelAndOptimizerAreConsistent" test.
                    this.AddVariables(variables.SortValuesIfDeterministicModeEnabled());
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Looks the name up in _variablesInGurobi with the indexer, so an unknown name throws
        /// KeyNotFoundException. Update still runs in the finally block.
        /// </summary>
        void ICanManipulateANativeSolver.ChangeVariableLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    _variablesInGurobi[name].Set(GRB.DoubleAttr.LB, lowerbound);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Binary is chosen only when both current bounds pass IsInRange(0, 1). For example, bounds
        /// 0 and 5 give INTEGER instead, so the variable keeps its wider domain and acts as a
        /// general integer.
        /// </summary>
        void ICanManipulateANativeSolver.ChangeVariableType(string name, VariableType targetType)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    char newGrbType;

                    if (targetType == VariableType.Continuous)
                    {
                        newGrbType = GRB.CONTINUOUS;
                    }
                    else if (targetType == VariableType.Integer)
                    {
                        newGrbType = GRB.INTEGER;
                    }
                    else if (_variablesInGurobi[name].Get(GRB.DoubleAttr.LB).IsInRange(0, 1) && _variablesInGurobi[name].Get(GRB.DoubleAttr.UB).IsInRange(0, 1))
                    {
                        newGrbType = GRB.BINARY;
                    }
                    else
                    {
                        newGrbType = GRB.INTEGER; // generalize binary to 0-1 integer if bounds are not set to 0-1
                    }

                    _variablesInGurobi[name].Set(GRB.CharAttr.VType, newGrbType);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Same lookup rule as the lower-bound variant: the name must be in _variablesInGurobi, and
        /// Update runs whether or not the change succeeds.
        /// </summary>
        void ICanManipulateANativeSolver.ChangeVariableUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    _variablesInGurobi[name].Set(GRB.DoubleAttr.UB, upperbound);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Delegates to the protected override, which checks the name and the model again and takes
        /// the same reentrant lock a second time.
        /// </summary>
        void ICanManipulateANativeSolver.RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                this.RemoveConstraint(name);
            }
        }

        /// <summary>
        /// Internal remove constraint.
        /// </summary>
        /// <param name="name">The constraint's name.</param>
        /// <exception cref="ArgumentException">Thrown, if the name is null, empty or whitespace.</exception>
        /// <exception cref="InvalidOperationException">The model is null</exception>
        protected override void RemoveConstraint(string name)
        {
            // Removes every linear and quadratic row whose native name is the plain name or one of
            // its _LB and _UB variants. Both halves of a constraint with two bounds therefore
            // disappear together. A name with no match removes nothing and raises no error.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("String \"name\" must not be null, empty, or whitespace.", nameof(name));
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    var nameUb = name + "_UB";
                    var nameLb = name + "_LB";

                    // The queries are lazy and run in the foreach loops below. GetConstrs and
                    // GetQConstrs return arrays, so queuing removals during the loop does not
                    // disturb them, and the removals take effect at the Update in the finally
                    // block.
                    var linConstraintsToRemove = _grbModel.GetConstrs()
                                                          .Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                                                          .Where(a => a.internalname == name || a.internalname == nameUb || a.internalname == nameLb)
                                                          .Select(a => a.c);

                    var qconstraintsToRemove = _grbModel.GetQConstrs()
                                                          .Select(c => new { c, internalname = c.Get(GRB.StringAttr.QCName) })
                                                          .Where(a => a.internalname == name || a.internalname == nameUb || a.internalname == nameLb)
                                                          .Select(a => a.c);

                    foreach (var constraint in linConstraintsToRemove)
                    {
                        _grbModel.Remove(constraint);
                    }

                    foreach (var constraint in qconstraintsToRemove)
                    {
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
        /// removes the current objective.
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
                    // Replaces the objective with the constant-zero expression instead of deleting
                    // anything, so the native model keeps a defined objective and can still be
                    // optimized.
                    _grbModel.SetObjective(new GRBLinExpr(0));
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// removes the variable from the key value store and from the native model.
        /// </summary>
        /// <param name="name">The variable that should be removed.</param>
        void ICanManipulateANativeSolver.RemoveVariable(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (_busyLock)
            {
                try
                {
                    GRBVar temp;
                    // The name is removed from the map before the native variable, so later
                    // lookups and value reads no longer see it.
                    _variablesInGurobi.TryRemove(name, out temp);

                    _grbModel.Remove(temp);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Maps S1 and S2 to Gurobi's SOS types 1 and 2. Any other type hits Debug.Fail, which only
        /// acts in debug builds, and returns without adding anything; the finally block still calls
        /// Update. Each variable must already be in _variablesInGurobi. The enumeration order of
        /// variableWeights sets the order of vars and weights, which stay paired by index.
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
                    var gurobiSOSType = -1;
                    switch (type)
                    {
                        case SOSType.S1:
                            gurobiSOSType = 1;
                            break;
                        case SOSType.S2:
                            gurobiSOSType = 2;
                            break;
                        default:
                            System.Diagnostics.Debug.Fail($"Solver {this.SolverAttributes.SolverName} does not support the desired {nameof(SOSType)}.");
                            return;
                    }

                    var weights = new double[variableWeights.Count];
                    var vars = new GRBVar[variableWeights.Count];

                    var i = 0;

                    foreach (var entry in variableWeights)
                    {
                        vars[i] = this._variablesInGurobi[entry.Key.Name];
                        weights[i] = entry.Value;
                        i++;
                    }

                    _grbModel.AddSOS(vars, weights, gurobiSOSType);
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// if the arg is true, frees all managed and native objects.
        /// otherwise, frees only the unmanaged ones.
        /// </summary>
        /// <param name="freeManagedObjectsAlso">
        /// Defines where or not to free managed objects.
        /// </param>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            // Unregistering happens in both modes, but the native model and environment are
            // disposed only when freeManagedObjectsAlso is true. The GRBModel is disposed before
            // the environment it was created from.
            if (this._model is ICanRegisterSolvers model)
            {
                model.Unregister(this);
            }

            if (!freeManagedObjectsAlso)
            {
                return;
            }

            if (this._grbModel != null)
            {
                this._grbModel.Dispose();
            }

            if (this._gurobiEnvironment != null)
            {
                this._gurobiEnvironment.Dispose();
            }
        }

        /// <summary>
        /// Builds a Gurobi model using its native API.
        /// </summary>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // Builds the native model from scratch in a fixed order: replace the GRBModel, fill a
            // new name map with all variables, Update, create the expression visitor over that
            // map, set objectives, add constraints, Update, then add SOS1 and SOS2 sets. Variables
            // must come first because the visitor and the SOS code find GRBVar instances by name.
            if (this._model == null)
            {
                throw new InvalidOperationException("Model is null!");
            }

            var startTime = DateTime.Now;

            // The solver is unregistered from the model and then registered again on every build.
            if (this._model != null && _model is ICanRegisterSolvers icrs)
            {
                icrs.Unregister(this);
            }

            if (this._model is ICanRegisterSolvers model)
            {
                model.Register(this);
            }

            // The previous native model is disposed, while the environment from the constructor is
            // reused for the new one.
            _grbModel?.Dispose();
            _grbModel = new GRBModel(_gurobiEnvironment);

            this.ConfigureCallbacks();

            // initialize new "dictionary in roll"
            this._variablesInGurobi = new ConcurrentDictionary<string, GRBVar>();

            this.AddVariables(this._model.Variables);
            // Flushes the new variables into the native model before objectives and constraints
            // refer to them.
            _grbModel.Update();

            // construct the metaparser
            this._ev = new GRBExprVisitor(this._variablesInGurobi);

            // The constructor passes HierarchicalWeightedObjectives, so all objectives normally go
            // to the native multi-objective path. WeightedObjectives keeps only those at
            // prioLevel, and any other mode merges the level into one objective through the base
            // class. A model with no objectives gets an empty expression, so the native model
            // still has a defined objective.
            if (this._model.Objectives != null && this._model.Objectives.Any())
            {
                if (this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives)
                {
                    this.AddMultipleObjectives(this._model.Objectives);
                }
                else if (this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.WeightedObjectives)
                {
                    this.AddMultipleObjectives(this._model.Objectives.Where(o => o.PriorityLevel == prioLevel));
                }
                else
                {
                    var objective = GetMergedObjectiveForPriorityLevel(prioLevel);
                    this.AddObjective(objective);
                }
            }
            else
            {
                this.AddMultipleObjectives(new[] { new Objective(Expression.EmptyExpression) });
            }

            this.AddConstraints(this._model.Constraints);
            _grbModel.Update();

            // SOS sets are added after the constraint Update. Each set's dictionary supplies
            // variable and weight pairs in its enumeration order: SOS1 sets with type 1 here, SOS2
            // sets with type 2 in the next loop. Every variable must be in the name map, or the
            // indexer throws.
            foreach (var sos1 in this._model.SOS1Sets)
            {
                var gurobiSOSType = 1;

                var weights = new double[sos1.Count];
                var vars = new GRBVar[sos1.Count];

                var i = 0;

                foreach (var entry in sos1)
                {
                    vars[i] = this._variablesInGurobi[entry.Key.Name];
                    weights[i] = entry.Value;
                    i++;
                }

                _grbModel.AddSOS(vars, weights, gurobiSOSType);
            }

            foreach (var sos2 in this._model.SOS2Sets)
            {
                var gurobiSOSType = 2;

                var weights = new double[sos2.Count];
                var vars = new GRBVar[sos2.Count];

                var i = 0;

                foreach (var entry in sos2)
                {
                    vars[i] = this._variablesInGurobi[entry.Key.Name];
                    weights[i] = entry.Value;
                    i++;
                }

                _grbModel.AddSOS(vars, weights, gurobiSOSType);
            }

            // Final flush, so the SOS sets are part of the model that
            // SetConfigurationAdapterSpecific and the solve see.
            _grbModel.Update();
        }

        /// <summary>
        /// Constructs a new Gurobi-native representation of the Telvotor-Model, throwing all other modifications away.
        /// Important: this differs from BuildSolverModelAdapterSpecific, in that the VarName -> GRBVar-Dictionaries are reused, i.e. not discarded!
        /// </summary>
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // If the modeling model does not push its changes to solvers, the native model may not
            // match it, so everything is rebuilt. Otherwise the existing variables and constraints
            // in the native model are kept and only the objective is applied again.
            if (!this._model.NotifySolversIfModelChanges)
            {
                Console.WriteLine("NotifySolversIfModelChanges is false. Thus, a complete re-build of the GRBModel is required.");
                this.BuildSolverModelAdapterSpecific(prioLevel);
                return;
            }

            // Updating the objective will not cause any harm if there is no modification to the objective.
            if (this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives)
            {
                this.AddMultipleObjectives(this._model.Objectives);
            }
            else
            {
                // Any mode other than hierarchical uses the merged objective for prioLevel here.
                // That includes WeightedObjectives, which the build path handles by filtering to
                // prioLevel instead.
                var objective = GetMergedObjectiveForPriorityLevel(prioLevel);
                this.AddObjective(objective);
            }
        }

        /// <summary>
        /// Applies the Gurobi-specific configuration if there is a corresponding configurated parameter.
        /// If there is no corresponding configurated parameter, Gurobi will use the default parameter.
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            if (this.Configuration == null)
            {
                // nothing to do
                return;
            }

            // The parameter file is read either before or after the settings below, depending on
            // ApplyParameterFileBeforeModelingConfiguration. A file read first is overridden by
            // the configured values; a file read last overrides them. Exactly one of the two
            // helpers actually reads the file.
            this.ReadParameterFileBeforeConfiguration();

            // The log file parameter is set only when the configured file has a full name that is
            // not blank.
            var logFileOrNull = this.Configuration.LogFile?.FullName;

            if (!string.IsNullOrWhiteSpace(logFileOrNull))
            {
                _grbModel.GetEnv().Set(GRB.StringParam.LogFile, this.Configuration.LogFile.FullName);
            }

            /////////////////////////////////////////////////////////////////////////
            // Gurobi-specific

            if (this.Configuration.TimeLimit.IsAlmost(0))
            {
                // default value 0 (and 0 is not valid for some Gurobi parameters) should lead to a timelimit of infinity seconds
                _grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, double.PositiveInfinity);
            }
            else
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, this.Configuration.TimeLimit);
            }

            // MIPGap and MIPGapAbs are always written, unlike the optional parameters in
            // SetRefManSolverConfiguration, which are written only when set.
            _grbModel.GetEnv().Set(GRB.DoubleParam.MIPGap, this.Configuration.MIPGap);
            _grbModel.GetEnv().Set(GRB.DoubleParam.MIPGapAbs, this.Configuration.MIPGapAbs);

            // The reference-manual parameters come after time limit and gaps, so a matching value
            // there, such as none currently for TimeLimit, could only add to these settings.
            this.SetRefManSolverConfiguration();

            this.ReadParameterFileAfterConfiguration();
        }

        /// <summary>
        /// Reads the file only in "before" mode; ReadParameterFileAfterConfiguration covers the
        /// opposite case, so one call site always does nothing.
        /// </summary>
        private void ReadParameterFileBeforeConfiguration()
        {
            if (!this.Configuration.ApplyParameterFileBeforeModelingConfiguration)
            {
                return;
            }

            this.ReadParameterFile();
        }

        private void ReadParameterFileAfterConfiguration()
        {
            if (this.Configuration.ApplyParameterFileBeforeModelingConfiguration)
            {
                return;
            }

            this.ReadParameterFile();
        }

        private void ReadParameterFile()
        {
            // Reads only an existing file whose extension is exactly ".prm". The comparison is
            // case-sensitive, so a ".PRM" file is reported and skipped. A missing file or a null
            // path is skipped without any message.
            if (this.Configuration.ParameterFilePath != null && this.Configuration.ParameterFilePath.Exists)
            {
                if (this.Configuration.ParameterFilePath.Extension == ".prm")
                {
                    _grbModel.Read(this.Configuration.ParameterFilePath.FullName);
                }
                else
                {
                    Console.WriteLine("ParameterFilePath needs to specify a file with a \"*.prm\" extension, but extension is: " + this.Configuration.ParameterFilePath.Extension);
                }
            }
        }

        /// <summary>
        /// When using different timelimits for different priority levels, the timelimit and miplimit need to be set for the current stage.
        /// This method gets called with those current stage values before the solver is invoked (within SolveAdapter).
        /// Note that, Gurobi's timelimit applies for the cumulated optimization process over all stages. To impose local timelimits, Gurobi
        /// offers multi-objectives.
        /// </summary>
        /// <param name="prioLevel"></param>
        /// <param name="timeoutForStage"></param>
        /// <param name="mipGapForStage"></param>
        protected override void SetTimelimitAndGapForCurrentStage(int prioLevel, TimeSpan timeoutForStage, double mipGapForStage)
        {
            if (this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives)
            {
                // the timelimit and miplimit are not set per ObjectiveStage here, but per MultiObjEnv instead.
                return;
            }

            // A stage timeout of zero or less means no limit. For example, 90 seconds becomes a
            // TimeLimit of 90.0, while TimeSpan.Zero becomes infinity. The stage gap is always
            // written.
            if (timeoutForStage > TimeSpan.Zero)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, timeoutForStage.TotalSeconds);
            }
            else
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, double.PositiveInfinity);
            }

            _grbModel.GetEnv().Set(GRB.DoubleParam.MIPGap, mipGapForStage);
        }

        /// <summary>
        /// Partial method for exclusively exporting/saving a model file with Gurobi's native methods after checking some preconditions.
        /// </summary>
        /// <param name="filteredFileToWrite"></param>
        protected override void ExportFileSolverSpecific(FileInfo filteredFileToWrite)
        {
            // Gurobi picks the output format from the file extension, which CanExportFile has
            // checked is not empty.
            _grbModel.Write(filteredFileToWrite.FullName);
        }

        /// <summary>
        /// Partial method that tests a file to export and some config values to determine
        /// whether file can be exported or not.
        /// </summary>
        /// <param name="outputFile"></param>
        /// <param name="exportTime"></param>
        /// <param name="printHints">True if solver can explicit print hints if file can't be exported.</param>
        protected override bool CanExportFile(FileInfo outputFile, ExportTime exportTime, bool printHints = false)
        {
            // Only whether an extension exists is checked; whether Gurobi accepts that format is
            // left to Write. A file name without a dot fails this check.
            if (string.IsNullOrWhiteSpace((Path.GetExtension(outputFile.FullName) ?? string.Empty).ToLower()))
            {
                if (printHints)
                {
                    Console.WriteLine("File Extension for SolverConfiguration.ModelOutputFile mustn't be empty.");
                }

                return false;
            }

            if (this._model.ObjectivesCount > 1 & printHints)
            {
                Console.WriteLine($"Using Gurobi 10.0.0 to export multi objective model file.");
            }

            return true;
        }

        /// <summary>
        /// Sets the branching priority for all variables which have a priority assigned.
        /// </summary>
        /// <remarks>
        /// It is recommended that all non-discrete variables have a branching priority <= 0.
        /// </remarks>
        /// <seealso cref="Variable.BranchingPriority" />
        protected override void SetBranchingPriorityAdapterSpecific()
        {
            // Only variables with a priority are touched. Each one must already be in
            // _variablesInGurobi, or the indexer throws. Update afterwards applies the attribute
            // changes.
            foreach (var variable in this._model.Variables)
            {
                if (variable.BranchingPriority.HasValue)
                {
                    this._variablesInGurobi[variable.Name].Set(GRB.IntAttr.BranchPriority, variable.BranchingPriority.Value);
                }
            }

            _grbModel.Update();
        }

        /// <summary>The solve.</summary>
        /// <returns>Returns a value whether model is solved.</returns>
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // The model build time is subtracted, so duration below covers building plus
            // optimizing. For example, a build of 4 s followed by 10 s of solving reports 14 s.
            var startTime = (DateTime.Now - ModelScope.Current.ModelBuildTime);
            // One normalization factor per native objective. In hierarchical mode these are the
            // merged and single-stage objectives in their ordered sequence; otherwise only the
            // merged objective for prioLevel.
            var boundExtractor = new BestBoundExtractor(
                                    this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives
                                        ? this._model.GetMergedAndSingleStageObjectivesOrdered.Select(o => o.NormalizationFactor).ToArray()
                                        : new[] { this.GetMergedObjectiveForPriorityLevel(prioLevel, recordHistory: false).NormalizationFactor });

            // The callback gets the name map, the Status handlers, the bound extractor and the
            // queue's Dequeue, so queued user solutions are pulled in while Optimize runs. The
            // event's value is read once here, so handlers subscribed later do not receive updates
            // from this run.
            var callback = new StatusInfoCallback(this._variablesInGurobi, this.Status, boundExtractor, this.UserSolutionQueue.Dequeue);
            _grbModel.SetCallback(callback);

            // Start values are applied after the callback is installed and before the Update that
            // precedes presolve and optimization.
            this.SetStartingValues(variableValues);

            _grbModel.Update();

            // Presolve works on a copy, and removed variables are the names found in the original
            // but not in the presolved model. For example, an original {x, y, z} and a presolved
            // {x, z} give {y}. The presolved copy is used only for this comparison and is then
            // disposed, so the original model is the one that gets optimized.
            if (ModelScope.Current.ComputeRemovedVariables)
            {
                try
                {
                    Console.WriteLine("Performing presolve of the model to compute set of removed variables...");
                    GRBModel presolvedModel = _grbModel.Presolve();

                    var variablesAfterPresolve = presolvedModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName));
                    var removedVariables = new HashSet<string>(_grbModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName)));
                    removedVariables.ExceptWith(variablesAfterPresolve);

                    _model.SetRemovedVariables(removedVariables);

                    presolvedModel.Dispose();
                }
                catch (GRBException)
                {
                    // A failed presolve leaves the removed-variable set untouched and does not
                    // stop the solve.
                    Console.WriteLine("Cannot compute set of removed variables. This occurs if the model is infeasible.");
                }
            }

            Console.WriteLine("Optimizing the Model...");
            // Exceptions from Optimize are only printed. The status read afterwards decides what
            // the solution reports.
            try
            {
                _grbModel.Optimize();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

            // User solutions the callback never dequeued belong to this run only, so they are
            // dropped rather than offered to the next solve.
            if (this.UserSolutionQueue.Count > 0)
            {
                Console.WriteLine($"{this.UserSolutionQueue.Count} user solutions were not passed to the solver before optimization was stopped/completed.\r\nUser Solutions are discarded.");
                this.UserSolutionQueue.Clear();
            }

            var duration = DateTime.Now - startTime;

            // Get the solution status
            var solverStatus = (SolverStatus)_grbModel.Get(GRB.IntAttr.Status);

            SolutionStatus solStatus;
            ModelStatus modStatus;

            // Limit, interrupt and other statuses that are not final all go through
            // GetInterruptedSolutionStatus, which reports Feasible only if a variable value can be
            // read. For example, a time limit reached after an incumbent was found gives Feasible
            // and Feasible, while one reached before gives NoSolutionValues and Unknown.
            // Unrecognised codes give Unknown.
            switch (solverStatus)
            {
                case SolverStatus.InfOrUnbd:
                    solStatus = SolutionStatus.NoSolutionValues;
                    modStatus = ModelStatus.InfOrUnbd;
                    break;
                case SolverStatus.Infeasible:
                    solStatus = SolutionStatus.NoSolutionValues;
                    modStatus = ModelStatus.Infeasible;
                    break;
                case SolverStatus.Unbounded:
                    solStatus = SolutionStatus.NoSolutionValues;
                    modStatus = ModelStatus.Unbounded;
                    break;
                case SolverStatus.Optimal:
                    solStatus = SolutionStatus.Optimal;
                    modStatus = ModelStatus.Feasible;
                    break;
                case SolverStatus.TimeLimit:
                    solStatus = this.GetInterruptedSolutionStatus(out modStatus);
                    break;
                case SolverStatus.NodeLimit:
                    solStatus = this.GetInterruptedSolutionStatus(out modStatus);
                    break;
                case SolverStatus.IterationLimit:
                    solStatus = this.GetInterruptedSolutionStatus(out modStatus);
                    break;
                case SolverStatus.Interrupted:
                    solStatus = this.GetInterruptedSolutionStatus(out modStatus);
                    break;
                case SolverStatus.Loaded:
                case SolverStatus.Cutoff:
                case SolverStatus.SolutionLimit:
                case SolverStatus.Numeric:
                case SolverStatus.Suboptimal:
                    solStatus = this.GetInterruptedSolutionStatus(out modStatus);
                    break;
                default:
                    solStatus = SolutionStatus.NoSolutionValues;
                    modStatus = ModelStatus.Unknown;
                    break;
            }

            Dictionary<string, double> objectives = null;
            Dictionary<string, double> variablesValues = null;
            Dictionary<string, double> dualValues = null;
            Objective[] relevantObjectives = null;
            // Values, objective values and duals are read only when a solution exists. Otherwise
            // they stay null in the returned Solution.
            if (solStatus != SolutionStatus.NoSolutionValues)
            {
                variablesValues = this.GetCurrentVariableValues(GRB.DoubleAttr.X);

                if (this._model.Objectives != null && this._model.Objectives.Any())
                {
                    objectives = new Dictionary<string, double>();
                    relevantObjectives = this.GetRelevantObjectivesForPrioLevel(prioLevel);
                    // With two or more relevant objectives, each value is read by index through
                    // ObjNumber and ObjNVal, with ObjVal as a fallback when that read fails.
                    // Multiplying by NormalizationFactor turns the minimized value back into the
                    // caller's sign; for example, with factor -1 a reported -25 becomes 25.
                    if (relevantObjectives.Skip(1).Any())
                    {
                        var objIndex = 0;
                        foreach (var o in relevantObjectives)
                        {
                            _grbModel.Parameters.ObjNumber = objIndex++;
                            try
                            {
                                objectives.Add(o.Name, _grbModel.Get(GRB.DoubleAttr.ObjNVal) * o.NormalizationFactor);
                            }
                            catch (GRBException)
                            {
                                objectives.Add(o.Name, _grbModel.Get(GRB.DoubleAttr.ObjVal) * o.NormalizationFactor);
                            }
                        }
                    }
                    else
                    {
                        objectives.Add(relevantObjectives.Single().Name, _grbModel.Get(GRB.DoubleAttr.ObjVal) * relevantObjectives.Single().NormalizationFactor);
                    }
                }

                // Duals are computed only when CalculateDuals is set, because the MIP case solves
                // an extra fixed model.
                if (this.Configuration != null && this.Configuration.CalculateDuals)
                {
                    this.GetDualValues(out dualValues);
                }
            }

            ConflictingSet conflict = null;
            // The IIS is computed only when ComputeIIS is configured and the model status is
            // Infeasible or InfOrUnbd; otherwise conflict stays null.
            if (this.Configuration != null && this.Configuration.ComputeIIS && (modStatus == ModelStatus.InfOrUnbd || modStatus == ModelStatus.Infeasible))
            {
                conflict = this.ComputeIIS();
            }

            // Bounds are requested once per distinct priority level among the relevant objectives.
            var bestBoundsByPriorityLevel = boundExtractor.GetBoundsByPriorityLevel(GetRelevantObjectivesForPrioLevel(prioLevel).Select(o => o.PriorityLevel).Distinct().ToArray());

            var solution = new Solution(
                this._model,
                duration,
                modStatus,
                solStatus,
                variablesValues,
                dualValues,
                objectives,
                conflict,
                0)
                               {
                                   BestBoundByPriority = bestBoundsByPriorityLevel
                               };

            return solution;
        }

        /// <summary>
        /// Copies the concurrent map into an array once, so keys and GRBVar instances stay aligned
        /// by index even if the map changes during the call. A single batch Get returns the values
        /// in the same order, and value i is paired with key i. This serves X for the current
        /// solution and Xn for a pool solution chosen by SolutionNumber.
        /// </summary>
        private Dictionary<string, double> GetCurrentVariableValues(GRB.DoubleAttr dblAttr)
        {
            var varKVPArray = this._variablesInGurobi.ToArray(); // race condition guard

            GRBVar[] vars = varKVPArray.Select(kvp => kvp.Value).ToArray();
            double[] arrayResult = _grbModel.Get(dblAttr, vars);

            return Enumerable.Range(start: 0, count: varKVPArray.Length)
                             .ToDictionary(i => varKVPArray[i].Key, i => arrayResult[i]);
        }

        /// <summary>
        /// This method gets called when Resolve is called by the user, i.e. ONLY if the previous solve did not result in unknown or infeasible or unbounded.
        /// </summary>
        /// <param name="prioLevel"></param>
        /// <returns></returns>
        protected override Solution ResolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // Same path as a first solve: the callback, start values, optimization and status
            // mapping all run again on the current native model.
            return this.SolveAdapterSpecific(prioLevel, variableValues);
        }

        #endregion

        /// <summary>The add constraint.</summary>
        /// <param name="constraint">The constraint.</param>
        [Obsolete("Consider using batch method AddConstraints.")]
        protected void AddConstraint(Constraint constraint)
        {
            // Wraps the single constraint for the batch method, which adds its linear rows in one
            // AddConstrs call.
            this.AddConstraints(new[] { constraint });
        }

        /// <summary>The add constraints.</summary>
        /// <param name="constraintsEnumerable">The constraints.</param>
        protected void AddConstraints(IEnumerable<Constraint> constraintsEnumerable)
        {
            // translate each constraint into either a linear or a quadratic Gurobi expression
            var grbConstraints = constraintsEnumerable.AsParallel().AsOrdered().Select(constraint =>
                {
                    // This lambda runs in parallel across constraints and shares the single
                    // visitor. AsOrdered keeps the results in input order, so the callers'
                    // deterministic sorting carries over into native row order. Expressions that
                    // are not linear are normalized first, so that the visitor yields a linear or
                    // quadratic Gurobi expression.
                    var expression = constraint.Expression.IsLinear ? constraint.Expression : constraint.Expression.Normalize();
                    var grbExpression = this._ev.Visit(expression);

                    if (grbExpression is GRBQuadExpr quadExpression)
                    {
                        return Tuple.Create(constraint, (GRBLinExpr)null, quadExpression);
                    }

                    if (grbExpression is GRBLinExpr linExpression)
                    {
                        return Tuple.Create(constraint, linExpression, (GRBQuadExpr)null);
                    }

                    throw new ArgumentException("Expression should either be GRBQuadExpr or GRBLinExpr, but is neither (or null): " + (grbExpression?.ToString() ?? "<null>"));
                });

            // The split keeps input order within each kind. Linear rows are added as one batch and
            // quadratic ones one by one afterwards, so all linear rows of a call come before its
            // quadratic rows in the native model.
            var grbLinConstraints = new List<Tuple<Constraint, GRBLinExpr>>();
            var grbQuadConstraints = new List<Tuple<Constraint, GRBQuadExpr>>();

            foreach (var grbConstraint in grbConstraints)
            {
                if (grbConstraint.Item2 == null)
                {
                    grbQuadConstraints.Add(Tuple.Create(grbConstraint.Item1, grbConstraint.Item3));
                }
                else
                {
                    grbLinConstraints.Add(Tuple.Create(grbConstraint.Item1, grbConstraint.Item2));
                }
            }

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
        /// Each constraint yields up to two rows that share the same expression. "expr &gt;= LB" is
        /// named Name_LB unless LB is negative infinity, and "expr &lt;= UB" is named Name_UB
        /// unless UB is positive infinity. For example, LB 2 and UB 5 give c_LB and c_UB; LB
        /// negative infinity and UB 5 give only c_UB; an equality with LB = UB = 3 still gives two
        /// rows. The list capacities assume two rows per constraint.
        /// </summary>
        private void AddLinearConstraintBatch(List<Tuple<Constraint, GRBLinExpr>> grbLinConstraints)
        {
            var grbExpressions = new List<GRBLinExpr>(capacity: grbLinConstraints.Count * 2);
            var sense = new List<char>(capacity: grbLinConstraints.Count * 2);
            var rightHandSides = new List<double>(capacity: grbLinConstraints.Count * 2);
            var names = new List<string>(capacity: grbLinConstraints.Count * 2);

            var lazyConstraints = new List<Tuple<int, LazyConstraintLevel>>(capacity: grbLinConstraints.Count);
            var cnt = 0;

            foreach (var constraintTuple in grbLinConstraints)
            {
                var constraint = constraintTuple.Item1;
                var expression = constraintTuple.Item2;

                var lazyLevel = constraint.LazyConstraintLevel ?? LazyConstraintLevel.NotLazy;

                if (!double.IsNegativeInfinity(constraint.LowerBound))
                {
                    grbExpressions.Add(expression);
                    sense.Add('>');
                    // Clamps into [-1E+100, 1E+100], so a lower bound of positive infinity becomes
                    // 1E+100 instead of being skipped.
                    rightHandSides.Add(Math.Min(Math.Max(constraint.LowerBound, -1E+100), 1E+100));
                    names.Add(constraint.Name + "_LB");
                    if (lazyLevel != LazyConstraintLevel.NotLazy)
                    {
                        // Stores the row's position in the batch arrays, which is also its index
                        // in the array that AddConstrs returns.
                        lazyConstraints.Add(Tuple.Create(grbExpressions.Count - 1, lazyLevel));
                    }
                }

                if (!double.IsPositiveInfinity(constraint.UpperBound))
                {
                    grbExpressions.Add(expression);
                    sense.Add('<');
                    // Clamps the same way, so an upper bound of negative infinity becomes -1E+100.
                    rightHandSides.Add(Math.Max(Math.Min(constraint.UpperBound, 1E+100), -1E+100));
                    names.Add(constraint.Name + "_UB");
                    if (lazyLevel != LazyConstraintLevel.NotLazy)
                    {
                        lazyConstraints.Add(Tuple.Create(grbExpressions.Count - 1, lazyLevel));
                    }
                }

                cnt++;
            }

            // One AddConstrs call adds all rows. A name longer than Gurobi's limit fails the whole
            // batch, and the length hint is printed before the exception is rethrown.
            var allGrbConstrs = AddWithHandlingNameException(() => _grbModel.AddConstrs(grbExpressions.ToArray(), sense.ToArray(), rightHandSides.ToArray(), names.ToArray()));

            // Lazy levels are applied in one batch Set after the rows exist, each level cast to
            // its integer value and matched to a row by the stored index.
            var laziedGRBConstrs = lazyConstraints.Select(l => allGrbConstrs[l.Item1]).ToArray();
            var lazyLevels = lazyConstraints.Select(l => (int)l.Item2).ToArray();
            _grbModel.Set(GRB.IntAttr.Lazy, laziedGRBConstrs, lazyLevels);
        }

        /// <summary>
        /// Gurobi gets no laziness for quadratic rows, so the level is ignored and the warning
        /// prints at most once per call. A null level compares false against NotLazy and never
        /// warns.
        /// </summary>
        private void AddQuadraticConstraints(List<Tuple<Constraint, GRBQuadExpr>> grbQuadConstraints)
        {
            bool hasWarnedAboutLazyness = false;

            foreach (var quadConstraint in grbQuadConstraints)
            {
                if (!hasWarnedAboutLazyness && quadConstraint.Item1.LazyConstraintLevel > LazyConstraintLevel.NotLazy)
                {
                    Console.WriteLine("WARNING: LazyConstraintLevel of (at least) one quadratic constraint was set to a non-default value. Gurobi does not support quadratic lazy constraints. Laziness level is ignored.");
                    hasWarnedAboutLazyness = true; // only warn once per call
                }

                AddWithHandlingNameException(() =>
                                            {
                                                this.AddQuadConstraint(quadConstraint.Item1, quadConstraint.Item2);
                                                return true;
                                            });
            }
        }

        /// <summary>
        /// Uses the same _LB and _UB naming as the linear batch. Only a lower bound of positive
        /// infinity and an upper bound of negative infinity are replaced, by 1E+100 and -1E+100;
        /// finite bounds are passed without clamping.
        /// </summary>
        private void AddQuadConstraint(Constraint quadConstraint, GRBQuadExpr quadExpr)
        {
            if (!double.IsNegativeInfinity(quadConstraint.LowerBound))
            {
                _grbModel.AddQConstr(quadExpr, GRB.GREATER_EQUAL, double.IsPositiveInfinity(quadConstraint.LowerBound) ? 1E+100 : quadConstraint.LowerBound, quadConstraint.Name + "_LB");
            }

            if (!double.IsPositiveInfinity(quadConstraint.UpperBound))
            {
                _grbModel.AddQConstr(quadExpr, GRB.LESS_EQUAL, (double)(double.IsNegativeInfinity(quadConstraint.UpperBound) ? -1E+100 : quadConstraint.UpperBound), quadConstraint.Name + "_UB");
            }
        }

        #region HelperMethodsForMultiObjective

        /// <summary>
        /// Writes the given objectives into the native model, ordered by priority level and weight
        /// (both descending) and then by name. A single objective is set directly with
        /// SetObjective; two or more use Gurobi's multi-objective attributes, indexed by position
        /// in that order. The model sense is always minimize, so maximization must already be
        /// carried by a negative NormalizationFactor. Each distinct priority level then gets its
        /// own time limit and MIP gap.
        /// </summary>
        private void AddMultipleObjectives(IEnumerable<Objective> objectives)
        {
            // outer sort: first by PriorityLevel descending, then by objective weight, descending.
            // inner sort: ensures that objectives with identical priority and weight have a deterministic order.
            var sorted = objectives
                .OrderByDescending(o => o.PriorityLevel)
                .ThenByDescending(o => o.Weight)
                .ThenBy(o => o.Name)
                .ToArray();

            // The notice is printed when any objective carries a negative factor, because Gurobi's
            // log then shows values with the opposite sign.
            if (sorted.Any(o => o.NormalizationFactor < 0))
            {
                Console.WriteLine($"INFO: Since Gurobi 10.x does not support Objective(-Stage) specific ModelSense/ObjectiveSense, all Objectives will be converted to ObjectiveSense.Minimize. " +
                $"This may lead to a \"confusing\" log output, since \"max z\" will be converted to \"min -z\" and thus the displayed objective values will have a flipped sign. " +
                $"The same is true for Min-objectives with a negative weight.\r\n" +
                $"After a model is solved, the returned Solution object will contain the \"expected\" objective value.");
            }

            // model sense is always minimization for GRB. Also if objective sense is max.
            this._grbModel.ModelSense = GRB.MINIMIZE;

            // NumObj is set only for two or more objectives. With one objective, the loop returns
            // during its first pass, before the per-level environments below are configured.
            var multiObjectives = sorted.Length > 1;

            if (multiObjectives)
            {
                this._grbModel.NumObj = sorted.Length;
            }

            for (var objIndex = 0; objIndex < sorted.Length; objIndex++)
            {
                var currentObjective = sorted[objIndex];
                var priorityLevel = currentObjective.PriorityLevel;

                var expression = currentObjective.Expression.IsLinear ? currentObjective.Expression : currentObjective.Expression.Normalize();
                // The factor multiplies the whole expression; for example, factor -1 turns "max 3x
                // + 2" into "min -3x - 2".
                var normalizedExpression = currentObjective.NormalizationFactor * expression;

                var visited = this._ev.Visit(normalizedExpression);

                if (!multiObjectives)
                {
                    // single objective: set it directly.
                    this._grbModel.SetObjective(visited);
                    this._grbModel.Update();
                    return;
                }

                // ObjNumber chooses the index that the following ObjNName, ObjNPriority,
                // ObjNWeight, tolerance, ObjN and ObjNCon assignments apply to, so it must be set
                // before any of them.
                var objIndexCopy = objIndex;
                AddWithHandlingNameException(() => // Gurobi has a cap on objective name length!
                                                {
                                                    // MultiObj API, set index up and objective name
                                                    this._grbModel.Parameters.ObjNumber = objIndexCopy;
                                                    this._grbModel.ObjNName = sorted[objIndexCopy].Name;
                                                    this._grbModel.ObjNPriority = currentObjective.PriorityLevel;
                                                    return true;
                                                });

                // Only the magnitude of the weight is used; as the notice above says, the sign of
                // a negative weight is expected to be in NormalizationFactor.
                var objWeight = Math.Abs(currentObjective.Weight);
                this._grbModel.ObjNWeight = objWeight; // assume min, since Modeling API sets all objectives to ObjectiveSense.Min if Weighted MultiObjective is active.

                // Exact comparison against EPSILON, so any tolerance that is not the default
                // prints the notice once for each such objective.
                if (currentObjective.RelativeTolerance != ModelScope.Current.EPSILON || currentObjective.AbsoluteTolerance != ModelScope.Current.EPSILON)
                {
                    Console.WriteLine("NOTICE: When solving native multi-objective model with Gurobi, the Objective.RelativeTolerance and AbsoluteTolerance do NOT refer to Gurobi's ObjNRelTol/AbsTol parameters.\r\n" +
                        "To allow the degradation of obtained objective values in later priority levels, please use (Gurobi)SolverConfiguration.PriorityLevelQualityDegradationDefinition.\r\n" +
                        "The Objective.Relative-/AbsoluteTolerance are ignored.");
                }

                // Relative and absolute degradation are set only for priority levels with a custom
                // value; other levels keep Gurobi's defaults.
                if (this.Configuration.PriorityLevelQualityDegradationDefinition.IsRelativeCustomValueDefined(priorityLevel))
                {
                    this._grbModel.ObjNRelTol = this.Configuration.PriorityLevelQualityDegradationDefinition.GetMaximumRelativeQualityDegradationForPriorityLevel(priorityLevel);
                }

                if (this.Configuration.PriorityLevelQualityDegradationDefinition.IsAbsoluteCustomValueDefined(priorityLevel))
                {
                    this._grbModel.ObjNAbsTol = this.Configuration.PriorityLevelQualityDegradationDefinition.GetMaximumAbsoluteQualityDegradationForPriorityLevel(priorityLevel);
                }

                // add the content to the weighted model objective
                if (visited.GetType() == typeof(GRBLinExpr))
                {
                    // Coefficients are written variable by variable into ObjN for the current
                    // index. Variables that do not appear in this expression get zero.
                    var grbLinExpr = (GRBLinExpr)visited;
                    foreach (var knownVar in this._variablesInGurobi.Values)
                    {
                        knownVar.ObjN = 0.0;
                    }

                    // For example, index 1 with expression 4x - y sets x.ObjN to 4 and y.ObjN to
                    // -1, and every other known variable keeps the 0 set just above for that
                    // index.
                    for (var i = 0; i < grbLinExpr.Size; i++)
                    {
                        var var = grbLinExpr.GetVar(i);
                        var weight = grbLinExpr.GetCoeff(i);
                        var.ObjN = weight;
                    }

                    // The constant comes from the normalized modeling expression, so it already
                    // carries the factor's sign.
                    this._grbModel.ObjNCon = normalizedExpression.Constant;
                }
                else
                {
                    // Quadratic objectives are rejected only on the multi-objective path; the
                    // single-objective branch above passes them to SetObjective.
                    throw new NotSupportedException("Gurobi can only solve multi-objective models with strictly linear objectives natively. " +
                                                    "If you like to optimize a model with multiple quadratic objectives, please set ModelScope.NativeMultiObjectiveSupport " +
                                                    "to NativeMultiObjectiveSupport.Unsupported. This can be done by editing the OptimizationConfigSection.");
                }

                this._grbModel.Update();
            }

            // Distinct levels in descending order, so index 0 is the highest level. For example,
            // levels {2, 2, 0} give [2, 0]: environment 0 receives level 2's limits and
            // environment 1 receives level 0's.
            var prios = sorted.Select(o => o.PriorityLevel).Distinct().OrderByDescending(h => h).ToArray();

            for (var prioIndex = 0; prioIndex < prios.Length; prioIndex++)
            {
                var gurobiPriority = prios[prioIndex];

                var env = this._grbModel.GetMultiobjEnv(prioIndex);

                var prioludeLimitDef = this.Configuration.PriorityLevelTimeLimitDefinition.GetTimeLimitForPriorityLevel(gurobiPriority);
                // A zero time limit for a level means no limit; any other value is written in
                // seconds. The level's MIP gap is always written.
                if (prioludeLimitDef == TimeSpan.Zero)
                {
                    env.TimeLimit = double.PositiveInfinity;
                }
                else
                {
                    env.TimeLimit = prioludeLimitDef.TotalSeconds;
                }

                var mipGapDef = this.Configuration.PriorityLevelMipGapDefinition.GetMipGapForPriorityLevel(gurobiPriority);
                env.MIPGap = mipGapDef;
            }
        }

        /// <summary>
        /// Sends a single objective through the multi-objective path, which sets it directly and
        /// minimizes.
        /// </summary>
        protected override void AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException(nameof(objective));
            }

            AddMultipleObjectives(new[] { objective });
        }

        #endregion

        #region HelperMethodsForVariables

        /// <summary>
        /// Known names return early; AddVariables would skip them as well.
        /// </summary>
        private void AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            if (_variablesInGurobi.ContainsKey(variable.Name))
            {
                return;
            }

            this.AddVariables(new[] { variable });
        }

#pragma warning disable CC0091 // Parameter 'collectionOfVars' needs to be a reference but it is not.
        /// <summary>
        /// Adds in one AddVars call only the variables whose names are not yet in the map, then
        /// records the name and GRBVar pairs. Callers in the interface methods already hold
        /// _busyLock; C# lock is re-entrant, so taking it again here does not block.
        /// </summary>
        private void AddVariables(IEnumerable<Variable> variables)
#pragma warning restore CC0091
        {
            lock (_busyLock)
            {
                var variablesUnknowByGurobi = variables.Where(v => !_variablesInGurobi.ContainsKey(v.Name)).ToArray();
                var lowerBounds = new double[variablesUnknowByGurobi.Length];
                var upperBounds = new double[variablesUnknowByGurobi.Length];
                var grbTypes = new char[variablesUnknowByGurobi.Length];
                var variableNames = new string[variablesUnknowByGurobi.Length];

                for (var i = 0; i < variablesUnknowByGurobi.Length; i++)
                {
                    var v = variablesUnknowByGurobi[i];
                    // Rechecks each name while filling the arrays. A name that is present now was
                    // added by code that does not hold _busyLock, and that aborts the call before
                    // anything is added natively.
                    if (_variablesInGurobi.ContainsKey(v.Name))
                    {
                        throw new InvalidOperationException($"Variable Name or list of known variables was changed in concurrent thread while adding variables to the native gurobi solver API.");
                    }

                    lowerBounds[i] = v.LowerBound;
                    upperBounds[i] = v.UpperBound;
                    grbTypes[i] = this.ConvertType(v.Type);
                    variableNames[i] = v.Name;
                }

                // Objective coefficients are passed as null, so new variables contribute nothing
                // to the objective until one is set.
                var grbVars = AddWithHandlingNameException(() => _grbModel.AddVars(lowerBounds, upperBounds, null, grbTypes, variableNames));

                // The user function supplies one partition number per new variable, in the same
                // order as grbVars.
                if (this.GetUserVariablePartition != null)
                {
                    this._grbModel.Set(GRB.IntAttr.Partition, grbVars, variablesUnknowByGurobi.Select(v => this.GetUserVariablePartition(v)).ToArray());
                }

                // AddVars returns variables in input order, so index i pairs grbVars[i] with
                // variableNames[i].
                for (var i = 0; i < variablesUnknowByGurobi.Length; i++)
                {
                    this._variablesInGurobi.TryAdd(variableNames[i], grbVars[i]);
                }
            }
        }

        /// <summary>
        /// Invokes the given add function and prints a hint if Gurobi rejects a name for being longer than 255 chars.
        /// </summary>
        /// <param name="addFunc">The function that adds elements to the native model.</param>
        /// <returns>The result of <paramref name="addFunc"/>.</returns>
        private static TResult AddWithHandlingNameException<TResult>(Func<TResult> addFunc)
        {
            // Recognises the name-length error only by its exact message text; any other
            // GRBException passes through without the hint. The exception is always rethrown.
            try
            {
                return addFunc();
            }
            catch (GRBException e)
            {
                if (e.Message.Contains("Name too long (maximum name length is 255 characters)"))
                {
                    Console.WriteLine("You can set the maximum (variable) name length via the ModelScope Configuration.MaximumNameLength." +
                        "\r\nTELVOTOR Modeling will truncate your debug names, so that the debug name combined with the base64-suffix will be less than or equal to the configured maximum name length.");
                }

                throw;
            }
        }

        /// <summary>
        /// The only place that maps modeling variable types to Gurobi type characters when
        /// variables are created; an unknown type throws.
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
                    throw new NotImplementedException("Found unkown variable type in GurobiSolver");
            }
        }

        #endregion HelperMethodsForVariables

        #region helper methods

        /// <summary>
        /// Runs Gurobi's IIS computation and maps the native result back to modeling objects. Only
        /// linear rows from GetConstrs are examined. A row in the IIS named X_LB lists constraint X
        /// under lower bounds, X_UB under upper bounds, and a name without either suffix under
        /// both. Variables are flagged through IISLB and IISUB. Any GRBException yields null.
        /// </summary>
        private ConflictingSet ComputeIIS()
        {
            try
            {
                _grbModel.ComputeIIS();

                var grbConstrs = _grbModel.GetConstrs();
                var grbIISConstrs = _grbModel.Get(GRB.IntAttr.IISConstr, grbConstrs);
                var grbNames = _grbModel.Get(GRB.StringAttr.ConstrName, grbConstrs);

                // Reduce re-allocation.
                var iisConstrsLB = new List<Constraint>(capacity: 1 + (grbConstrs.Length / 2));
                var iisConstrsUB = new List<Constraint>(capacity: 1 + (grbConstrs.Length / 2));

                for (var i = 0; i < grbConstrs.Length; i++)
                {
                    if (grbIISConstrs[i] != 1)
                    {
                        continue;
                    }

                    string name = grbNames[i];
                    var isLbConstr = false;
                    var isUpConstr = false;

                    if (name.EndsWith("_LB"))
                    {
                        // Strips the three-character suffix; for example, "c1_LB" becomes "c1",
                        // and a name that is just "_LB" becomes the empty string.
                        name = name.Substring(0, Math.Max(0, name.Length - 3));
                        isLbConstr = true;
                    }
                    else if (name.EndsWith("_UB"))
                    {
                        name = name.Substring(0, Math.Max(0, name.Length - 3));
                        isUpConstr = true;
                    }
                    else
                    {
                        isLbConstr = true;
                        isUpConstr = true;
                    }

                    var constraint = this._model.GetConstraint(name);

                    if (isLbConstr)
                    {
                        iisConstrsLB.Add(constraint);
                    }

                    if (isUpConstr)
                    {
                        iisConstrsUB.Add(constraint);
                    }
                }

                // Snapshot of the map, as in GetCurrentVariableValues, so the variable array and
                // the keys stay aligned by index.
                var varKVPArray = this._variablesInGurobi.ToArray(); // race condition guard

                GRBVar[] vars = varKVPArray.Select(kvp => kvp.Value).ToArray();

                var grbIISLowerBounds = _grbModel.Get(GRB.IntAttr.IISLB, vars);
                var grbIISUpperBounds = _grbModel.Get(GRB.IntAttr.IISUB, vars);

                // The flags are 0 or 1, so their sum counts the flagged variables; the cap at the
                // array length only limits the capacity estimate.
                var sumLower = Math.Min(grbIISLowerBounds.Sum(i => i), grbIISLowerBounds.Length);
                var sumUpper = Math.Min(grbIISUpperBounds.Sum(i => i), grbIISUpperBounds.Length);

                // Reduce re-allocation.
                var iisElementsLB = new List<Variable>(capacity: sumLower + 1);
                var iisElementsUB = new List<Variable>(capacity: sumUpper + 1);

                for (var i = 0; i < varKVPArray.Length; i++)
                {
                    if (grbIISLowerBounds[i] == 1)
                    {
                        iisElementsLB.Add(this._model.GetVariable(varKVPArray[i].Key));
                    }

                    if (grbIISUpperBounds[i] == 1)
                    {
                        iisElementsUB.Add(this._model.GetVariable(varKVPArray[i].Key));
                    }
                }

                return new ConflictingSet(iisElementsUB, iisElementsLB, iisConstrsLB, iisConstrsUB);
            }
            catch (GRBException)
            {
                // ignore... it just means that we don't support besides the status that the model is infeasible, something about it.
            }

            return null;
        }

        /// <summary>
        /// Configures native callback's for the gurobi solver. This method should be called before the model is updated.
        /// The original model must not be modified in any way between building the model and optimizing the model.
        /// </summary>
        private void ConfigureCallbacks()
        {
        }

        /// <summary>
        /// For a pure LP, the dual value Pi of each native row is read, keyed by the native row
        /// name including its _LB or _UB suffix. For a MIP with continuous variables, the fixed
        /// model is solved with presolve off, and rows whose Pi cannot be read are skipped. A MIP
        /// without continuous variables yields an empty dictionary.
        /// </summary>
        private void GetDualValues(out Dictionary<string, double> dualValues)
        {
            dualValues = new Dictionary<string, double>();
            if (_grbModel.Get(GRB.IntAttr.IsMIP) == 0)
            {
                foreach (var grbConstrs in _grbModel.GetConstrs())
                {
                    dualValues.Add(grbConstrs.Get(GRB.StringAttr.ConstrName), grbConstrs.Get(GRB.DoubleAttr.Pi));
                }
            }
            else
            {
                // an MIP model
                if (_model.Variables.Any(v => v.Type == VariableType.Continuous))
                {
                    // continuous variables
                    var fixedModel = _grbModel.FixedModel();
                    // Presolve is switched off only on the fixed copy; the original model's
                    // parameters are not changed.
                    fixedModel.GetEnv().Set(GRB.IntParam.Presolve, 0);

                    fixedModel.Optimize();
                    foreach (var grbConstrs in fixedModel.GetConstrs())
                    {
                        try
                        {
                            dualValues.Add(
                                grbConstrs.Get(GRB.StringAttr.ConstrName),
                                grbConstrs.Get(GRB.DoubleAttr.Pi));
                        }
                        catch (GRBException)
                        {
                            // constraints are not read for model
                        }
                    }

                    fixedModel.Dispose();
                }
            }
        }

        /// <summary>
        /// Probes the first variable's X value. Gurobi raises an error when no solution is
        /// available, so a successful read means an incumbent exists. An empty name map also lands
        /// in the catch through First(), giving NoSolutionValues and Unknown.
        /// </summary>
        private SolutionStatus GetInterruptedSolutionStatus(out ModelStatus modelStatus)
        {
            // find any variables X works for
            try
            {
                var var = _variablesInGurobi.First();
                var.Value.Get(GRB.DoubleAttr.X);
                modelStatus = ModelStatus.Feasible;

                // no exception: found some feasible solution.
                return SolutionStatus.Feasible;
            }
            catch (Exception)
            {
                modelStatus = ModelStatus.Unknown;
                return SolutionStatus.NoSolutionValues;
            }
        }

        /// <summary>
        /// A null dictionary means no start values. All values go to the Start attribute in one
        /// batch. If any variable is missing from the name map, the indexer throws before Set runs,
        /// the exception is swallowed, and no start value is set in that call.
        /// </summary>
        private void SetStartingValues(IDictionary<Variable, double> variableValues)
        {
            if (variableValues == null)
            {
                return;
            }

            try
            {
                var grbVars = variableValues.Select(v => this._variablesInGurobi[v.Key.Name]).ToArray();
                var grbValues = variableValues.Select(v => v.Value).ToArray();
                _grbModel.Set(GRB.DoubleAttr.Start, grbVars, grbValues);
            }
            catch (Exception)
            {
                variableValues.Where(v => !_variablesInGurobi.ContainsKey(v.Key.Name)).Select(v => v.Key).ToArray(); /* variables cloned from e.g. scenario are unknown. skip those */
            }
        }

        /// <summary>
        /// Copies each optional configuration value to the Gurobi parameter of the same name, only
        /// when it has a value. Reference-type values are skipped only when null, so an empty
        /// string is still written. Booleans become 1 or 0. Runs between the two possible
        /// parameter-file reads.
        /// </summary>
        private void SetRefManSolverConfiguration()
        {
            if (this.Configuration.BarIterLimit.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.BarIterLimit, this.Configuration.BarIterLimit.Value);
            }

            if (this.Configuration.BestBdStop.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.BestBdStop, this.Configuration.BestBdStop.Value);
            }

            if (this.Configuration.BestObjStop.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.BestObjStop, this.Configuration.BestObjStop.Value);
            }

            if (this.Configuration.Cutoff.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.Cutoff, this.Configuration.Cutoff.Value);
            }

            // IterationLimit and NodeLimit are written as double parameters, while BarIterLimit
            // above is an integer parameter.
            if (this.Configuration.IterationLimit.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.IterationLimit, this.Configuration.IterationLimit.Value);
            }

            if (this.Configuration.MemLimit.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.MemLimit, this.Configuration.MemLimit.Value);
            }

            if (this.Configuration.NodeLimit.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.NodeLimit, this.Configuration.NodeLimit.Value);
            }

            if (this.Configuration.SoftMemLimit.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.SoftMemLimit, this.Configuration.SoftMemLimit.Value);
            }

            if (this.Configuration.SolutionLimit.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.SolutionLimit, this.Configuration.SolutionLimit.Value);
            }

            if (this.Configuration.WorkLimit.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.WorkLimit, this.Configuration.WorkLimit.Value);
            }

            if (this.Configuration.BarConvTol.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.BarConvTol, this.Configuration.BarConvTol.Value);
            }

            if (this.Configuration.BarQCPConvTol.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.BarQCPConvTol, this.Configuration.BarQCPConvTol.Value);
            }

            // The tolerance group follows; each value replaces Gurobi's default only when
            // configured.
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

            // InfUnbdInfo is an on or off flag and is therefore written as 1 or 0.
            if (this.Configuration.InfUnbdInfo.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.InfUnbdInfo, this.Configuration.InfUnbdInfo.Value ? 1 : 0);
            }

            if (this.Configuration.LPWarmStart.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.LPWarmStart, this.Configuration.LPWarmStart.Value);
            }

            if (this.Configuration.NormAdjust.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.NormAdjust, this.Configuration.NormAdjust.Value);
            }

            if (this.Configuration.PerturbValue.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.PerturbValue, this.Configuration.PerturbValue.Value);
            }

            if (this.Configuration.Quad.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.Quad, this.Configuration.Quad.Value);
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
                _grbModel.GetEnv().Set(GRB.IntParam.CrossoverBasis, this.Configuration.CrossoverBasis.Value);
            }

            if (this.Configuration.QCPDual.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.QCPDual, this.Configuration.QCPDual.Value ? 1 : 0);
            }

            if (this.Configuration.ObjScale.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.ObjScale, this.Configuration.ObjScale.Value);
            }

            if (this.Configuration.ScaleFlag.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.ScaleFlag, this.Configuration.ScaleFlag.Value);
            }

            if (this.Configuration.BranchDir.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.BranchDir, this.Configuration.BranchDir.Value);
            }

            if (this.Configuration.ConcurrentJobs.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.ConcurrentJobs, this.Configuration.ConcurrentJobs.Value);
            }

            if (this.Configuration.ConcurrentMIP.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.ConcurrentMIP, this.Configuration.ConcurrentMIP.Value);
            }

            if (this.Configuration.DegenMoves.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.DegenMoves, this.Configuration.DegenMoves.Value);
            }

            if (this.Configuration.Disconnected.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.Disconnected, this.Configuration.Disconnected.Value);
            }

            if (this.Configuration.DistributedMIPJobs.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.DistributedMIPJobs, this.Configuration.DistributedMIPJobs.Value);
            }

            if (this.Configuration.Heuristics.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.Heuristics, this.Configuration.Heuristics.Value);
            }

            if (this.Configuration.ImproveStartGap.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartGap, this.Configuration.ImproveStartGap.Value);
            }

            if (this.Configuration.ImproveStartNodes.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartNodes, this.Configuration.ImproveStartNodes.Value);
            }

            if (this.Configuration.ImproveStartTime.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartTime, this.Configuration.ImproveStartTime.Value);
            }

            // LazyConstraints is a separate switch from the per-row lazy levels set in
            // AddLinearConstraintBatch; it is written only when configured.
            if (this.Configuration.LazyConstraints.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.LazyConstraints, this.Configuration.LazyConstraints.Value ? 1 : 0);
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

            if (this.Configuration.NLPHeur.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.NLPHeur, this.Configuration.NLPHeur.Value ? 1 : 0);
            }

            // Null-checked rather than HasValue because the directory is a string; an empty string
            // is passed to Gurobi as it is.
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

            if (this.Configuration.NonConvex.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.NonConvex, this.Configuration.NonConvex.Value);
            }

            if (this.Configuration.NoRelHeurTime.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.NoRelHeurTime, this.Configuration.NoRelHeurTime.Value);
            }

            if (this.Configuration.NoRelHeurWork.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.NoRelHeurWork, this.Configuration.NoRelHeurWork.Value);
            }

            if (this.Configuration.OBBT.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.OBBT, this.Configuration.OBBT.Value);
            }

            if (this.Configuration.PartitionPlace.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.PartitionPlace, this.Configuration.PartitionPlace.Value);
            }

            if (this.Configuration.PumpPasses.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.PumpPasses, this.Configuration.PumpPasses.Value);
            }

            if (this.Configuration.RINS.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.RINS, this.Configuration.RINS.Value);
            }

            if (this.Configuration.SolFiles != null)
            {
                _grbModel.GetEnv().Set(GRB.StringParam.SolFiles, this.Configuration.SolFiles);
            }

            // The configured SolutionNumber is applied here, and GetSubOptimalSolution overwrites
            // it for each solution it reads.
            if (this.Configuration.SolutionNumber.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, this.Configuration.SolutionNumber.Value);
            }

            if (this.Configuration.StartNodeLimit.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.StartNodeLimit, this.Configuration.StartNodeLimit.Value);
            }

            if (this.Configuration.StartNumber.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.StartNumber, this.Configuration.StartNumber.Value);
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

            if (this.Configuration.AggFill.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.AggFill, this.Configuration.AggFill.Value);
            }

            if (this.Configuration.Aggregate.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.Aggregate, this.Configuration.Aggregate.Value);
            }

            if (this.Configuration.DualReductions.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.DualReductions, this.Configuration.DualReductions.Value ? 1 : 0);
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

            if (this.Configuration.PreMIQCPForm.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.PreMIQCPForm, this.Configuration.PreMIQCPForm.Value);
            }

            if (this.Configuration.PrePasses.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.PrePasses, this.Configuration.PrePasses.Value);
            }

            if (this.Configuration.PreQLinearize.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.PreQLinearize, this.Configuration.PreQLinearize.Value);
            }

            // Presolve here configures the main optimization; the removed-variable computation in
            // SolveAdapterSpecific calls Presolve on the model separately.
            if (this.Configuration.Presolve.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.Presolve, this.Configuration.Presolve.Value);
            }

            if (this.Configuration.PreSOS1BigM.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.PreSOS1BigM, this.Configuration.PreSOS1BigM.Value);
            }

            if (this.Configuration.PreSOS1Encoding.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.PreSOS1Encoding, this.Configuration.PreSOS1Encoding.Value);
            }

            if (this.Configuration.PreSOS2BigM.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.PreSOS2BigM, this.Configuration.PreSOS2BigM.Value);
            }

            if (this.Configuration.PreSOS2Encoding.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.PreSOS2Encoding, this.Configuration.PreSOS2Encoding.Value);
            }

            if (this.Configuration.PreSparsify.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.PreSparsify, this.Configuration.PreSparsify.Value);
            }

            if (this.Configuration.TuneCleanup.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.TuneCleanup, this.Configuration.TuneCleanup.Value);
            }

            if (this.Configuration.TuneCriterion.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.TuneCriterion, this.Configuration.TuneCriterion.Value);
            }

            if (this.Configuration.TuneJobs.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.TuneJobs, this.Configuration.TuneJobs.Value);
            }

            if (this.Configuration.TuneMetric.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.TuneMetric, this.Configuration.TuneMetric.Value);
            }

            if (this.Configuration.TuneOutput.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.TuneOutput, this.Configuration.TuneOutput.Value);
            }

            if (this.Configuration.TuneResults.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.TuneResults, this.Configuration.TuneResults.Value);
            }

            if (this.Configuration.TuneTargetMIPGap.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.TuneTargetMIPGap, this.Configuration.TuneTargetMIPGap.Value);
            }

            if (this.Configuration.TuneTargetTime.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.TuneTargetTime, this.Configuration.TuneTargetTime.Value);
            }

            if (this.Configuration.TuneTimeLimit.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.TuneTimeLimit, this.Configuration.TuneTimeLimit.Value);
            }

            if (this.Configuration.TuneTrials.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.TuneTrials, this.Configuration.TuneTrials.Value);
            }

            // The pool settings decide how many solutions exist for GetSubOptimalSolution to read
            // through SolCount and Xn.
            if (this.Configuration.PoolGap.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.PoolGap, this.Configuration.PoolGap.Value);
            }

            if (this.Configuration.PoolGapAbs.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.PoolGapAbs, this.Configuration.PoolGapAbs.Value);
            }

            if (this.Configuration.PoolSearchMode.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.PoolSearchMode, this.Configuration.PoolSearchMode.Value);
            }

            if (this.Configuration.PoolSolutions.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.PoolSolutions, this.Configuration.PoolSolutions.Value);
            }

            if (this.Configuration.BQPCuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.BQPCuts, this.Configuration.BQPCuts.Value);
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

            if (this.Configuration.CutAggPasses.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.CutAggPasses, this.Configuration.CutAggPasses.Value);
            }

            if (this.Configuration.CutPasses.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.CutPasses, this.Configuration.CutPasses.Value);
            }

            if (this.Configuration.FlowCoverCuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.FlowCoverCuts, this.Configuration.FlowCoverCuts.Value);
            }

            if (this.Configuration.FlowPathCuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.FlowPathCuts, this.Configuration.FlowPathCuts.Value);
            }

            if (this.Configuration.GomoryPasses.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.GomoryPasses, this.Configuration.GomoryPasses.Value);
            }

            if (this.Configuration.GUBCoverCuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.GUBCoverCuts, this.Configuration.GUBCoverCuts.Value);
            }

            if (this.Configuration.ImpliedCuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.ImpliedCuts, this.Configuration.ImpliedCuts.Value);
            }

            if (this.Configuration.InfProofCuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.InfProofCuts, this.Configuration.InfProofCuts.Value);
            }

            if (this.Configuration.LiftProjectCuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.LiftProjectCuts, this.Configuration.LiftProjectCuts.Value);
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

            if (this.Configuration.NetworkAlg.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.NetworkAlg, this.Configuration.NetworkAlg.Value);
            }

            if (this.Configuration.NetworkCuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.NetworkCuts, this.Configuration.NetworkCuts.Value);
            }

            if (this.Configuration.ProjImpliedCuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.ProjImpliedCuts, this.Configuration.ProjImpliedCuts.Value);
            }

            if (this.Configuration.PSDCuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.PSDCuts, this.Configuration.PSDCuts.Value);
            }

            if (this.Configuration.RelaxLiftCuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.RelaxLiftCuts, this.Configuration.RelaxLiftCuts.Value);
            }

            if (this.Configuration.RLTCuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.RLTCuts, this.Configuration.RLTCuts.Value);
            }

            if (this.Configuration.StrongCGCuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.StrongCGCuts, this.Configuration.StrongCGCuts.Value);
            }

            if (this.Configuration.SubMIPCuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.SubMIPCuts, this.Configuration.SubMIPCuts.Value);
            }

            if (this.Configuration.ZeroHalfCuts.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.ZeroHalfCuts, this.Configuration.ZeroHalfCuts.Value);
            }

            // Worker password and pool are strings, so they are written whenever they are not
            // null.
            if (this.Configuration.WorkerPassword != null)
            {
                _grbModel.GetEnv().Set(GRB.StringParam.WorkerPassword, this.Configuration.WorkerPassword);
            }

            if (this.Configuration.WorkerPool != null)
            {
                _grbModel.GetEnv().Set(GRB.StringParam.WorkerPool, this.Configuration.WorkerPool);
            }

            if (this.Configuration.ServerTimeout.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.ServerTimeout, this.Configuration.ServerTimeout.Value);
            }

            if (this.Configuration.JobID != null)
            {
                _grbModel.GetEnv().Set(GRB.StringParam.JobID, this.Configuration.JobID);
            }

            if (this.Configuration.CSClientLog.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.CSClientLog, this.Configuration.CSClientLog.Value);
            }

            if (this.Configuration.DisplayInterval.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.DisplayInterval, this.Configuration.DisplayInterval.Value);
            }

            if (this.Configuration.FeasRelaxBigM.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.FeasRelaxBigM, this.Configuration.FeasRelaxBigM.Value);
            }

            if (this.Configuration.FuncPieceError.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.FuncPieceError, this.Configuration.FuncPieceError.Value);
            }

            if (this.Configuration.FuncPieceLength.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.FuncPieceLength, this.Configuration.FuncPieceLength.Value);
            }

            if (this.Configuration.FuncPieceRatio.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.FuncPieceRatio, this.Configuration.FuncPieceRatio.Value);
            }

            if (this.Configuration.FuncPieces.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.FuncPieces, this.Configuration.FuncPieces.Value);
            }

            if (this.Configuration.FuncMaxVal.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.DoubleParam.FuncMaxVal, this.Configuration.FuncMaxVal.Value);
            }

            if (this.Configuration.IgnoreNames.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.IgnoreNames, this.Configuration.IgnoreNames.Value ? 1 : 0);
            }

            if (this.Configuration.IISMethod.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.IISMethod, this.Configuration.IISMethod.Value);
            }

            if (this.Configuration.IntegralityFocus.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.IntegralityFocus, this.Configuration.IntegralityFocus.Value ? 1 : 0);
            }

            if (this.Configuration.JSONSolDetail.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.JSONSolDetail, this.Configuration.JSONSolDetail.Value ? 1 : 0);
            }

            // LogToConsole and OutputFlag both control Gurobi's log output and are written
            // independently, each as 1 or 0.
            if (this.Configuration.LogToConsole.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.LogToConsole, this.Configuration.LogToConsole.Value ? 1 : 0);
            }

            if (this.Configuration.Method.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.Method, this.Configuration.Method.Value);
            }

            if (this.Configuration.MultiObjMethod.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.MultiObjMethod, this.Configuration.MultiObjMethod.Value);
            }

            if (this.Configuration.MultiObjPre.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.MultiObjPre, this.Configuration.MultiObjPre.Value);
            }

            if (this.Configuration.NumericFocus.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.NumericFocus, this.Configuration.NumericFocus.Value);
            }

            if (this.Configuration.OutputFlag.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.OutputFlag, this.Configuration.OutputFlag.Value ? 1 : 0);
            }

            if (this.Configuration.Record.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.Record, this.Configuration.Record.Value ? 1 : 0);
            }

            if (this.Configuration.ResultFile != null)
            {
                _grbModel.GetEnv().Set(GRB.StringParam.ResultFile, this.Configuration.ResultFile);
            }

            if (this.Configuration.ScenarioNumber.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.ScenarioNumber, this.Configuration.ScenarioNumber.Value);
            }

            if (this.Configuration.Seed.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.Seed, this.Configuration.Seed.Value);
            }

            // Threads is the last value-dependent parameter written before UpdateMode; a parameter
            // file read afterwards can still change both.
            if (this.Configuration.Threads.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.Threads, this.Configuration.Threads.Value);
            }

            // UpdateMode is written as 1 or 0.
            if (this.Configuration.UpdateMode.HasValue)
            {
                _grbModel.GetEnv().Set(GRB.IntParam.UpdateMode, this.Configuration.UpdateMode.Value ? 1 : 0);
            }
        }
        #endregion helper methods
    }
}
