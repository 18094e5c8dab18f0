/*
 * Connects the modeling layer's Model to the Gurobi .NET API and runs it there. The constructor
 * creates one GRBEnv from the configured license route (vendor key, compute server, cloud, web
 * license server or the library default), with a size-limited license as fallback or forced
 * choice. BuildSolverModelAdapterSpecific turns variables, objectives, constraints and SOS sets
 * into a new GRBModel. SolveAdapterSpecific optimizes that model and maps its status, values,
 * duals and IIS back into a Solution. The GRBModel, the name-to-GRBVar dictionary and the
 * expression visitor _ev built over that dictionary are shared by every member, and edits are
 * serialized on _busyLock. A constraint with a finite lower or upper bound becomes a separate row
 * named with an "_LB" or "_UB" suffix, and bound changes, removal and IIS decoding all depend on
 * that naming.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi950
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using global::Gurobi;

    using TELVOTOR.Modeling.Common;
    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Interfaces;
    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;
    using TELVOTOR.Modeling.Optimization.Solver.Gurobi;

    using LimitedLicenseUsage = TELVOTOR.Modeling.Optimization.Solver.Gurobi.LimitedLicenseUsage;
    using SOSHandling = global::Optimization.Configuration.SOSHandling;

    /// <summary>
    /// An implementation of <see cref="IStatus{TStatusInfo}"/>, <see cref="ICanManipulateANativeSolver" />, and <see cref="ICanHandleUserSolution"/>.
    /// </summary>
    [Solver(SolverName = "Gurobi", Version = "9.5.0", SolverConfiguration = typeof(GurobiSolverConfiguration))]
    public class GurobiSolver : GenericSolverBase<GurobiSolverConfiguration>, ICanManipulateANativeSolver, IDisposable, IStatus<StatusInfo>, ICanHandleUserSolution
    {
        /// <summary>
        /// The obfuscated license key associated with the GRBEnv.
        /// </summary>
        internal const string LimitedLicenseObfuscated = "uk\u0017hpkp" + "\u0011";

        /// <summary>
        /// Key used to restore the obfuscated license key.
        /// </summary>
        internal const string LimitedLicenseKey = "TELVOTOR.Modeling.Optimization.Solver.Gurobi950";

        /// <summary>
        /// Numerical representation for end date of limited Gurobi license.
        /// </summary>
        internal const int LimitedLicenseEndNumber = 20241231;

        /// <summary>
        /// Gets the maximum date to use a size-limited Gurobi license.
        /// </summary>
        private static DateTime LimitedLicenseEndDate => GurobiLicenseHelper.ComputeLimitedLicenseEndDateFromNumber(LimitedLicenseEndNumber);

        /// <summary>
        /// Queue for pending user solutions.
        /// </summary>
        private readonly SynchronizedQueue<Dictionary<string, double>> UserSolutionQueue;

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
                  SOSHandling.Native,
                  SOSHandling.Native,
                  SOSHandling.Emulated,
                  TriviallyFeasibleConstraintHandling.Native)
        {
            // Created before the environment so the ICanHandleUserSolution members work even if
            // license setup later fails. EnqueueUserSolution fills it, and every
            // StatusInfoCallback created in SolveAdapterSpecific receives its Dequeue method to
            // pull entries while Optimize runs.
            this.UserSolutionQueue = new SynchronizedQueue<Dictionary<string, double>>();
            // One environment per solver instance; every GRBModel built later is created from it.
            // License failures therefore surface here, in the constructor, as a GRBException.
            // this.Configuration is used rather than the parameter because a null argument was
            // replaced by a default configuration in the base call.
            this._gurobiEnvironment = InitializeEnvironment(this.Configuration);
        }

        /// <summary>
        /// Chooses the license route. With LimitedLicenseUsage.Always only the size-limited license
        /// is tried. Otherwise the first specified route wins, checked in this order: vendor key,
        /// compute server, cloud, web license server, and finally a plain GRBEnv(). Any
        /// GRBException from those routes goes to the catch, which falls back to the limited
        /// license unless the setting is Never.
        /// </summary>
        private static GRBEnv InitializeEnvironment(GurobiSolverConfiguration configuration)
        {
            // In the Always case the regular license routes are never attempted, even if they are
            // fully configured.
            if (configuration.LimitedLicenseUsage == LimitedLicenseUsage.Always)
            {
                // Assigned inside the lambda through the out parameter of
                // TryInitializeWithLimitedLicense; the lambda captures this local.
                GRBEnv limitedEnv = null;

                // The helper runs the delegate and reports its bool.
                // TryInitializeWithLimitedLicense returns false only when the limited license has
                // expired; a failure while creating the environment is rethrown as a GRBException
                // instead.
                if (!GurobiLicenseHelper.TryMockGurobiLicenseEnvironmentVariable(() => TryInitializeWithLimitedLicense(out limitedEnv)))
                {
                    // Error code -42 is this adapter's own value and marks a failed forced
                    // limited-license start.
                    throw new GRBException("Failed to initialize Gurobi using the size limited license.", -42);
                }

                return limitedEnv;
            }

            // Every licensed route runs inside this try. A missing license, a bad token or a
            // failed Start() all raise GRBException and reach the fallback in the catch.
            try
            {
                // Vendor (ISV) licensing uses the five-argument GRBEnv constructor, which takes
                // the ISV name, application name, date code and key. The constructor is marked
                // obsolete, hence the suppressed CS0618.
                if (configuration.IsVendorLicenseSpecified())
                {
                    string isvKey = configuration.IsvCode;
#pragma warning disable CS0618
                    // The empty first argument is the log file name, so no gurobi.log is written
                    // for this route either.
                    return new GRBEnv(string.Empty, configuration.IsvName, configuration.ApplicationName, configuration.DateCode, isvKey);
#pragma warning restore CS0618
                }

                if (configuration.IsComputeServerLicenseSpecified())
                {
                    // GRBEnv(true) creates an empty environment whose connection parameters can
                    // still be set; nothing connects until Start() is called below.
                    var clientEnv = new GRBEnv(true);
                    clientEnv.LogFile = string.Empty; // Suppress creation of gurobi.log

                    // Required settings.
                    clientEnv.ComputeServer = configuration.ComputeServer;
                    // ComputeServer and ServerPassword are set even when null or empty; all later
                    // settings are applied only when the configuration supplies them.
                    clientEnv.ServerPassword = configuration.ServerPassword;

                    // Optional settings.
                    if (!string.IsNullOrEmpty(configuration.CSGroup))
                    {
                        // CSGroup and CSRouter are skipped on null or empty strings, while
                        // CSAuthToken, CSManager, CSAPIAccessID and CSAPISecret below are checked
                        // only for null, so an empty string is passed through for those.
                        clientEnv.CSGroup = configuration.CSGroup;
                    }

                    if (!string.IsNullOrEmpty(configuration.CSRouter))
                    {
                        clientEnv.CSRouter = configuration.CSRouter;
                    }

                    // Do NOT set a default TLS setting!
                    // If not specified, an insecure TLS connection will be de-facto created from the client, but no changes to the Gurobi Parameter will be made.
                    // The CloudHost will be queried to obtain the correct certificate.
                    // If insecure connections are forced by the CloudHost, the client will fail to connect.
                    if (configuration.CSTLSInsecure.HasValue)
                    {
                        // The nullable bool becomes the integer parameter Gurobi expects: true
                        // gives 1, false gives 0.
                        clientEnv.CSTLSInsecure = configuration.CSTLSInsecure.Value ? 1 : 0;
                    }

                    if (configuration.CSPriority.HasValue)
                    {
                        // CSPriority, CSQueueTimeout, CSIdleTimeout and LicenseID are nullable and
                        // are copied only when they have a value, so the library defaults stay in
                        // place otherwise.
                        clientEnv.CSPriority = configuration.CSPriority.Value;
                    }

                    if (configuration.CSQueueTimeout.HasValue)
                    {
                        clientEnv.CSQueueTimeout = configuration.CSQueueTimeout.Value;
                    }

                    if (configuration.CSAuthToken != null)
                    {
                        clientEnv.CSAuthToken = configuration.CSAuthToken;
                    }

                    if (configuration.CSIdleTimeout.HasValue)
                    {
                        clientEnv.CSIdleTimeout = configuration.CSIdleTimeout.Value;
                    }

                    if (configuration.CSBatchMode.HasValue)
                    {
                        // Same bool-to-integer mapping as CSTLSInsecure: true gives 1, false gives
                        // 0.
                        clientEnv.CSBatchMode = configuration.CSBatchMode.Value ? 1 : 0;
                    }

                    if (configuration.CSManager != null)
                    {
                        clientEnv.CSManager = configuration.CSManager;
                    }

                    if (configuration.CSAPIAccessID != null)
                    {
                        clientEnv.CSAPIAccessID = configuration.CSAPIAccessID;
                    }

                    if (configuration.CSAPISecret != null)
                    {
                        clientEnv.CSAPISecret = configuration.CSAPISecret;
                    }

                    if (configuration.LicenseID.HasValue)
                    {
                        clientEnv.LicenseID = configuration.LicenseID.Value;
                    }

                    if (!string.IsNullOrWhiteSpace(configuration.CSAppName))
                    {
                        // CSAppName is skipped on null, empty and whitespace-only strings.
                        clientEnv.CSAppName = configuration.CSAppName;
                    }

                    // Start() makes the actual connection and license check. A GRBException here
                    // is caught below and may lead to the limited-license fallback.
                    clientEnv.Start();

                    return clientEnv;
                }

                // Cloud route: an empty environment gets host, access ID and secret, then optional
                // priority, pool, license ID and app name.
                if (configuration.IsCloudLicenseSpecified())
                {
                    var cloudEnv = new GRBEnv(true);
                    cloudEnv.LogFile = string.Empty; // Suppress creation of gurobi.log
                    // A fixed default host is used only when CloudHost is null; an empty string is
                    // passed on unchanged.
                    cloudEnv.CloudHost = configuration.CloudHost ?? "cloud.gurobi.com";
                    cloudEnv.CloudAccessID = configuration.CloudAccessID;
                    cloudEnv.CloudSecretKey = configuration.CloudSecretKey;

                    if (configuration.CSPriority.HasValue)
                    {
                        cloudEnv.CSPriority = configuration.CSPriority.Value;
                    }

                    // CloudPool is skipped on null or empty strings, so the service's default pool
                    // applies.
                    if (!string.IsNullOrEmpty(configuration.CloudPool))
                    {
                        cloudEnv.CloudPool = configuration.CloudPool;
                    }

                    if (configuration.LicenseID.HasValue)
                    {
                        cloudEnv.LicenseID = configuration.LicenseID.Value;
                    }

                    if (!string.IsNullOrWhiteSpace(configuration.CSAppName))
                    {
                        cloudEnv.CSAppName = configuration.CSAppName;
                    }

                    cloudEnv.Start();

                    return cloudEnv;
                }

                // Web license server route. Either a token or a secret plus access ID pair is
                // used, never both.
                if (configuration.IsWebLicenseServerSpecified())
                {
                    var wlsEnv = new GRBEnv(true);
                    wlsEnv.LogFile = string.Empty; // Suppress creation of gurobi.log

                    // A non-blank WLSToken takes precedence, and WLSSecret and WLSAccessID are
                    // then not set at all. With a blank token, both secret and access ID are set
                    // even if they are null.
                    if (!string.IsNullOrWhiteSpace(configuration.WLSToken))
                    {
                        wlsEnv.WLSToken = configuration.WLSToken;
                    }
                    else
                    {
                        wlsEnv.WLSSecret = configuration.WLSSecret;
                        wlsEnv.WLSAccessID = configuration.WLSAccessID;
                    }

                    if (configuration.WLSTokenDuration.HasValue)
                    {
                        // WLSTokenDuration is copied only when it has a value.
                        wlsEnv.WLSTokenDuration = configuration.WLSTokenDuration.Value;
                    }

                    if (configuration.LicenseID.HasValue)
                    {
                        wlsEnv.LicenseID = configuration.LicenseID.Value;
                    }

                    if (!string.IsNullOrWhiteSpace(configuration.CSAppName))
                    {
                        wlsEnv.CSAppName = configuration.CSAppName;
                    }

                    // Start() contacts the license server; failures go to the fallback in the
                    // catch.
                    wlsEnv.Start();

                    return wlsEnv;
                }

                // With no license route configured, the parameterless constructor uses the
                // library's default license lookup.
                return new GRBEnv();
            }
            catch (GRBException)
            {
                // With Never, the console message is written and the original GRBException is
                // rethrown unchanged.
                if (configuration.LimitedLicenseUsage == LimitedLicenseUsage.Never)
                {
                    Console.WriteLine($"Could not find a valid Gurobi license. Not using size-limited license due to Configuration value: LimitedLicenseUsage = {LimitedLicenseUsage.Never}");
                    throw;
                }

                // Reached with the default usage setting, since Always returned earlier. If the
                // limited license has expired, the original exception from the regular route is
                // rethrown. If the limited environment itself fails to start, that newer
                // GRBException propagates instead. Unlike the Always path, this call is not
                // wrapped in TryMockGurobiLicenseEnvironmentVariable.
                if (!TryInitializeWithLimitedLicense(out var env))
                {
                    throw;
                }

                return env;
            }
        }

        /// <summary>
        /// Returns true with a started environment, or false with null when the limited license has
        /// expired. Any GRBException while creating the environment is logged and rethrown, so
        /// callers see one of three outcomes: true, false, or an exception.
        /// </summary>
        private static bool TryInitializeWithLimitedLicense(out GRBEnv limitedEnv)
        {
            // LimitedLicenseEndDate is recomputed from LimitedLicenseEndNumber by
            // GurobiLicenseHelper on every access and compared with local time.
            if (DateTime.Now > LimitedLicenseEndDate)
            {
                Console.WriteLine("Limited License is expired. Please upgrade to the latest Telvotor Modeling package or visit https://vendor.example/en/gurobi-premier-partner/");
                limitedEnv = null;
                return false;
            }

            // The key handed to GRBEnv is derived from the two internal constants by
            // GurobiLicenseHelper.Restore. It is used only as a constructor argument and is not
            // written to the console.
            var isvKey = GurobiLicenseHelper.Restore(LimitedLicenseObfuscated, LimitedLicenseKey);

            try
            {
                // The date code argument is LimitedLicenseEndNumber, the same number the expiry
                // check above uses, so both stay consistent when that constant changes. Fixed ISV
                // and application names accompany it.
                limitedEnv = new GRBEnv(string.Empty, "TELVOTOR", "Telvotor Modeling (limited)", LimitedLicenseEndNumber, isvKey);
                Console.WriteLine("Using size-limited Gurobi license for Telvotor Modeling");
                Console.WriteLine("Please visit https://vendor.example/en/gurobi-premier-partner/ to obtain an unlimited license.\n");
                return true;
            }
            catch (GRBException gurobiException)
            {
                // The message is logged and then rethrown with its original stack trace.
                Console.WriteLine("An error occured when starting gurobi: {0}", gurobiException.Message);
                throw;
            }
        }

        // Finalizer
        ~GurobiSolver()
        {
            // Dispose(true) unregisters from the model and disposes both the GRBModel and the
            // environment. Every exception is swallowed so the finalizer thread never sees one.
            try
            {
                this.Dispose(true);
            }
            catch (Exception)
            {
            }
        }

        #region Events

        /// <summary>
        /// This event may be used to handle StatusInfo for every solution found, while the solver is working.
        /// </summary>
        public event Action<StatusInfo> Status;

        #endregion Events

        /// <summary>
        /// This property may be used to set a partition number for a given <see cref="Variable" />.
        /// Variables in partition 0 will be branched on first.
        /// </summary>
        public Func<Variable, int> GetUserVariablePartition { get; set; }

        #region Public Methods

        /// <summary>
        /// Stops the adaptered Solver. This method should not be called by user, but by the default solver callbacks. Use <c>ModelScope.Stop</c> or <c>Status</c> handler for this purpose.
        /// </summary>
        public override void Abort()
        {
            // Requests that a running Optimize stop; Optimize then returns with status
            // Interrupted, which SolveAdapterSpecific maps through GetInterruptedSolutionStatus.
            // Before a model is built, _grbModel is null and the call does nothing.
            this._grbModel?.Terminate();
        }

        /// <summary>
        /// Enqueues a user solution for MIP optimization. Dictionary keys are the names of <see cref="Variable"/>s.
        /// </summary>
        /// <param name="userSolution">The user solution which will be evaluated as a MIP start.</param>
        void ICanHandleUserSolution.EnqueueUserSolution(Dictionary<string, double> userSolution)
        {
            // Null or empty dictionaries are ignored without a message, so they never reach the
            // queue.
            if (userSolution == null || !userSolution.Any())
            {
                return;
            }

            try
            {
                // Entries stay queued until the status callback dequeues them during a solve.
                // Whatever is left after Optimize returns is discarded in SolveAdapterSpecific.
                this.UserSolutionQueue.Enqueue(userSolution);

                Console.WriteLine($"Enqueued the given user solution.");
            }
            catch (Exception e)
            {
                // Any failure while enqueuing is written as a warning and swallowed, so the caller
                // never receives it.
                Console.WriteLine("[WARNING]\tError when trying to enqueue user solution:\r\n" + e.Message);
            }
        }

        /// <summary>
        /// Returns 0 if the queue reference is null.
        /// </summary>
        int ICanHandleUserSolution.PendingUserSolutionCount =>
            this.UserSolutionQueue?.Count ?? 0;

        void ICanHandleUserSolution.ClearPendingUserSolutions()
        {
            // Removes every pending solution; solutions already passed to the solver are not
            // affected.
            this.UserSolutionQueue?.Clear();
        }

        /// <summary>
        /// Clear first, then enqueue. A null or empty argument therefore leaves the queue empty,
        /// because EnqueueUserSolution ignores such input.
        /// </summary>
        void ICanHandleUserSolution.ReplaceAllPendingSolutions(Dictionary<string, double> userSolution)
        {
            ((ICanHandleUserSolution)this).ClearPendingUserSolutions();
            ((ICanHandleUserSolution)this).EnqueueUserSolution(userSolution);
        }

        /// <summary>
        /// Changes the lowerbound for a <see cref="Constraint"/> that was already added.
        /// </summary>
        /// <param name="name">The name of the <see cref="Constraint"/> in the <see cref="CurrentModel"/>.</param>
        /// <param name="lowerbound">The lower bound the constraint has to be set to.</param>
        void ICanManipulateANativeSolver.ChangeConstraintLowerBound(string name, double lowerbound)
        {
            // Whitespace-only names are rejected with ArgumentNullException as well, not only
            // null.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            // Each editing member requires a built model and throws InvalidOperationException
            // otherwise, for example after ClearLastModel.
            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            // Serializes this edit with builds, other edits and ClearLastModel, which all lock the
            // same object.
            lock (this._busyLock)
            {
                try
                {
                    // The lower bound lives in its own "≥" row named with an "_LB" suffix, so
                    // changing that row's right-hand side changes the bound. Example: constraint
                    // "cap" built with lower bound 2 has the row "cap_LB": expr ≥ 2, and calling
                    // this with 5 makes it expr ≥ 5. A constraint whose lower bound was negative
                    // infinity at build time got no "_LB" row at all (see
                    // AddLinearConstraintBatch).
                    GRBConstr grbConstraint = this._grbModel.GetConstrByName(string.Concat(name, "_LB"));

                    // For a "≥" row, RHS equals the lower bound; the value is not clamped here as
                    // it is when rows are first created.
                    grbConstraint.Set(GRB.DoubleAttr.RHS, lowerbound);
                }
                catch (GRBException)
                {
                    Console.WriteLine($"No constraint found with name {name}.\r\nIf you're not using NameHandlingStyle.Manual, make sure to use the augmented constraint name, that was generated by Telvotor Modeling.");
                    Console.WriteLine("\r\nIf you're changing the LHS of a constraint that was \"-inf\" when you first added it to the model, try setting it to a value between double.NegativeInfinity and -GRB.INFINITY.\r\nWe're working on this. Please excuse the inconveinience.");
                    // A GRBException from the lookup or the Set call is rethrown after the hints
                    // are printed.
                    throw;
                }
                finally
                {
                    // Runs on success and on failure, so queued changes are applied and later name
                    // lookups and attribute reads see the current state.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the upperbound for a <see cref="Constraint"/>.
        /// </summary>
        /// <param name="constraintName">The name of the <see cref="Constraint"/> in the <see cref="CurrentModel"/>.</param>
        /// <param name="upperbound">The upper bound the constraint has to be set to.</param>
        void ICanManipulateANativeSolver.ChangeConstraintUpperBound(string constraintName, double upperbound)
        {
            // Checks mirror ChangeConstraintLowerBound, but this method also verifies that the
            // constraint exists in the modeling model before it touches the native row.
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
                // Looked up under the lock. An unknown name gives ArgumentException here instead
                // of a GRBException from Gurobi.
                var constraint = this._model.GetConstraint(constraintName);
                if (constraint == null)
                {
                    throw new ArgumentException(
                        message: $"No constraint with name {constraintName} in current model.",
                        paramName: nameof(constraintName));
                }

                try
                {
                    // The upper bound lives in the "≤" row named with an "_UB" suffix. Example:
                    // "cap" with upper bound 10 is "cap_UB": expr ≤ 10, and calling this with 8
                    // makes it expr ≤ 8. A constraint whose upper bound was positive infinity at
                    // build time has no such row.
                    GRBConstr grbConstraint = this._grbModel.GetConstrByName(string.Concat(constraintName, "_UB"));

                    grbConstraint.Set(GRB.DoubleAttr.RHS, upperbound);
                }
                catch (GRBException)
                {
                    Console.WriteLine($"No constraint found with name {constraintName}.\r\nIf you're not using NameHandlingStyle.Manual, make sure to use the augmented constraint name, that was generated by Telvotor Modeling.");
                    Console.WriteLine("\r\nIf you're changing the RHS of a constraint that was \"+inf\" when you first added it to the model, try setting it to a value between GRB.INFINITY and double.PositiveInfinity.\r\nWe're working on this. Please excuse the inconveinience.");
                    throw;
                }
                finally
                {
                    // Applied even if the Set failed, so the model stays consistent for later
                    // calls.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Clears the model within the solver, without disposing the solver.
        /// </summary>
        public override void ClearLastModel()
        {
            // Everything is released under the busy lock so no edit or build can interleave with
            // the teardown.
            lock (this._busyLock)
            {
                // With _model null, every editing member throws InvalidOperationException until
                // the next build.
                this._model = null;
                // Reset discards solution information before Dispose frees the native model; both
                // are skipped if no model was built.
                this._grbModel?.Reset();
                this._grbModel?.Dispose();
                this._grbModel = null;
                // A fresh empty dictionary ensures no GRBVar of the disposed model can be looked
                // up by name afterwards.
                this._variablesInGurobi = new ConcurrentDictionary<string, GRBVar>();
                // Forces a blocking garbage collection while the lock is still held.
                GC.Collect();
            }
        }

        /// <summary>
        /// Disposes <see cref="GurobiSolver" /> if any external allocations and operations are done by this solver adapter.
        /// </summary>
        protected override void DisposeCustom()
        {
            // Dispose(true) unregisters and disposes model and environment. SuppressFinalize then
            // keeps the finalizer from running the same disposal again.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns the suboptimal solution for a specific solution number.
        /// </summary>
        /// <param name="n">Index of the solution.</param>
        /// <returns>Suboptimal solution with index n.</returns>
        public Dictionary<string, double> GetSubOptimalSolution(int n)
        {
            // SolCount is the number of solutions Gurobi stored, and n is a zero-based index into
            // them. Example: SolCount 3 allows n = 0, 1 or 2; n = 3 throws ArgumentException.
            var numberOfSolutions = this._grbModel.Get(GRB.IntAttr.SolCount);
            if (numberOfSolutions <= n)
            {
                throw new ArgumentException($"There are only {numberOfSolutions} solutions. Can't query solution with number {n}");
            }

            // SolutionNumber on the model's environment selects which stored solution the Xn
            // attribute reads. The parameter keeps the value n after this call returns.
            this._grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, n);
            // Returns one entry for each name currently in _variablesInGurobi, so after a
            // presolve-based solve only the variables kept by presolve appear.
            return this._variablesInGurobi.ToDictionary(pair => pair.Key, pair => pair.Value.Get(GRB.DoubleAttr.Xn));
        }

        #region Additional members that Native adapters must implement

        /// <summary>
        /// Adds a <see cref="Constraint"/> to a model that was already build.
        /// </summary>
        /// <param name="constraint">The <see cref="Constraint"/> to be added to the current model.</param>
        void ICanManipulateANativeSolver.AddConstraint(Constraint constraint)
        {
            // Null and missing-model checks happen before the lock is taken.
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
                // The single constraint goes straight to the protected batch AddConstraints. No
                // Update follows here, so the new rows become visible to name lookups at the next
                // Update, for example the one after the next edit.
                this.AddConstraints(new List<Constraint> { constraint });
            }
        }

        /// <summary>
        /// Adds a list of <see cref="Constraint"/>s to a model that was already build.
        /// </summary>
        /// <param name="constraints">The <see cref="Constraint"/> to be added to the current model.</param>
        void ICanManipulateANativeSolver.AddConstraints(IEnumerable<Constraint> constraints)
        {
            // Same preconditions as the single-constraint variant.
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
                    // The input passes through SortValuesIfDeterministicModeEnabled before the
                    // rows are created; rows are appended in the resulting order.
                    this.AddConstraints(constraints.SortValuesIfDeterministicModeEnabled());
                }
                finally
                {
                    // Applied in finally so rows added before a failure are still flushed into the
                    // model.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds a new <see cref="Objective"/> to a model that was already build.
        /// </summary>
        /// <param name="objective">The objective to be added to the current model.</param>
        void ICanManipulateANativeSolver.AddObjective(Objective objective)
        {
            // Null objectives are rejected before the model check.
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
                    // The objective must already be part of _model.Objectives; this method only
                    // pushes the model's full objective set to Gurobi. The exception is thrown
                    // inside the try, so the Update in finally still runs.
                    if (!this._model.Objectives.Contains(objective))
                    {
                        throw new InvalidOperationException($"Objective {objective.Name} should be contained in this._model.Objectives");
                    }

                    // All objectives of the model are rewritten, not just the new one. NumObj,
                    // priorities, weights and coefficients are set again from scratch by
                    // AddMultipleObjectives.
                    this.AddMultipleObjectives(this._model.Objectives);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds a <see cref="Variable"/> to a model that was already build.
        /// </summary>
        /// <param name="variable">The <see cref="Variable"/> to be added to the current model.</param>
        void ICanManipulateANativeSolver.AddVariable(Variable variable)
        {
            // Delegates to the batch interface member with a one-element list, so locking, sorting
            // and the final Update come from there.
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            ((ICanManipulateANativeSolver)(this)).AddVariables(new List<Variable> { variable });
        }

        /// <summary>
        /// Adds a list of <see cref="Variable"/>s to a model that was already build.
        /// </summary>
        /// <param name="variables">The <see cref="Variable"/> to be added to the current model.</param>
        void ICanManipulateANativeSolver.AddVariables(IEnumerable<Variable> variables)
        {
            // Same preconditions as the other editing members.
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
                    // The protected AddVariables skips names that are already known, so re-adding
                    // an existing variable has no effect.
                    this.AddVariables(variables.SortValuesIfDeterministicModeEnabled());
                }
                finally
                {
                    // Update makes the new columns usable in constraints and objectives added
                    // afterwards.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the lowerbound for a <see cref="Variable"/> that was already added.
        /// </summary>
        /// <param name="name">The name of the <see cref="Variable"/> in the <see cref="CurrentModel"/>.</param>
        /// <param name="lowerbound">The lower bound the <see cref="Variable"/> has to be set to.</param>
        void ICanManipulateANativeSolver.ChangeVariableLowerBound(string name, double lowerbound)
        {
            // Whitespace-only names are rejected like null.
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
                    // An unknown name makes the dictionary indexer throw KeyNotFoundException; the
                    // Update in finally still runs.
                    GRBVar grbVariable = this._variablesInGurobi[name];
                    grbVariable.Set(GRB.DoubleAttr.LB, lowerbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the type of a <see cref="Variable"/> that was already added.
        /// </summary>
        /// <param name="name">The name of the <see cref="Variable"/> in the <see cref="CurrentModel"/>.</param>
        /// <param name="targetType">The targeted <see cref="VariableType"/> of the <see cref="Variable"/>.</param>
        void ICanManipulateANativeSolver.ChangeVariableType(string name, VariableType targetType)
        {
            // Whitespace-only names are rejected like null.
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
                    // Continuous and Integer map directly. Any other target type is treated as a
                    // binary request, which becomes GRB.BINARY only when both current bounds lie
                    // within 0..1 as IsInRange judges them, and GRB.INTEGER otherwise. Example:
                    // bounds 0 and 1 give BINARY; bounds 0 and 5 give INTEGER.
                    char grbType;

                    if (targetType == VariableType.Continuous)
                    {
                        grbType = GRB.CONTINUOUS;
                    }
                    else if (targetType == VariableType.Integer)
                    {
                        grbType = GRB.INTEGER;
                    }
                    else if (this._variablesInGurobi[name].Get(GRB.DoubleAttr.LB).IsInRange(0, 1)
                        && this._variablesInGurobi[name].Get(GRB.DoubleAttr.UB).IsInRange(0, 1))
                    {
                        grbType = GRB.BINARY;
                    }
                    else
                    {
                        grbType = GRB.INTEGER;
                    }

                    // Setting VType leaves the bounds unchanged; an unknown name throws
                    // KeyNotFoundException from the lookups above.
                    this._variablesInGurobi[name].Set(GRB.CharAttr.VType, grbType);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the upperbound for a <see cref="Variable"/>.
        /// </summary>
        /// <param name="name">The name of the <see cref="Variable"/> in the <see cref="CurrentModel"/>.</param>
        /// <param name="upperbound">The upper bound the <see cref="Variable"/> has to be set to.</param>
        void ICanManipulateANativeSolver.ChangeVariableUpperBound(string name, double upperbound)
        {
            // Whitespace-only names are rejected like null.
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
                    // An unknown name throws KeyNotFoundException; the value is passed to Gurobi
                    // without clamping.
                    GRBVar grbVariable = this._variablesInGurobi[name];
                    grbVariable.Set(GRB.DoubleAttr.UB, upperbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes a <see cref="Constraint"/> (including possible LB or UB suffix) from a model that was already build.
        /// </summary>
        /// <param name="name">The identifier of the <see cref="Constraint"/> to be removed from the current model.</param>
        void ICanManipulateANativeSolver.RemoveConstraint(string name)
        {
            // Whitespace-only names are rejected with ArgumentNullException here, while the
            // protected overload uses ArgumentException.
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
                // The protected overload takes the same lock again. C# lock is reentrant for the
                // owning thread, so this nested acquisition does not block.
                this.RemoveConstraint(name);
            }
        }

        /// <summary>
        /// Removes a <see cref="Constraint"/> (including possible LB or UB suffix) from a model that was already build.
        /// </summary>
        /// <param name="name">The identifier of the <see cref="Constraint"/> to be removed from the current model.</param>
        protected override void RemoveConstraint(string name)
        {
            // Same name rule as the interface member, but reported as ArgumentException.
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
                    // All three possible row names are removed together. Example: "cap" removes
                    // rows "cap", "cap_UB" and "cap_LB", whichever exist.
                    var nameUb = string.Concat(name, "_UB");
                    var nameLb = string.Concat(name, "_LB");

                    // Every linear row is scanned and its name read. The arrays from GetConstrs
                    // and GetQConstrs are fetched before any removal, and removals take effect
                    // only at the Update in finally.
                    var grbConstrs = this._grbModel.GetConstrs()
                                         .Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                                         .Where(a => a.internalname == name || a.internalname == nameUb || a.internalname == nameLb)
                                         .Select(a => a.c);

                    // Quadratic rows are matched by QCName and the same three names, since
                    // AddQuadConstraint also uses the "_LB" and "_UB" suffixes.
                    var grbQConstrs = this._grbModel.GetQConstrs()
                                          .Select(c => new { c, internalname = c.Get(GRB.StringAttr.QCName) })
                                          .Where(a => a.internalname == name || a.internalname == nameUb || a.internalname == nameLb)
                                          .Select(a => a.c);

                    foreach (var grbConstr in grbConstrs)
                    {
                        this._grbModel.Remove(grbConstr);
                    }

                    foreach (var grbQConstr in grbQConstrs)
                    {
                        this._grbModel.Remove(grbQConstr);
                    }
                }
                finally
                {
                    // Applies the queued removals even if one Remove call failed.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes the <see cref="Objective"/> to a model that was already build.
        /// </summary>
        void ICanManipulateANativeSolver.RemoveObjective()
        {
            // Only the model check applies here; there is no argument to validate.
            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // The native objective becomes the constant 0, which leaves only feasibility;
                    // _model.Objectives is not changed.
                    this._grbModel.SetObjective(new GRBLinExpr(0.0));
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes a <see cref="Variable"/> from a model that was already build.
        /// </summary>
        /// <param name="name">The name of the <see cref="Variable"/> that should be removed from the current model.</param>
        void ICanManipulateANativeSolver.RemoveVariable(string name)
        {
            // Whitespace-only names are rejected like null.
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
                    // The name is taken out of the lookup before the native column is removed, so
                    // later name-based lookups no longer find it. Gurobi drops the column's
                    // coefficients from every row and objective.
                    this._variablesInGurobi.TryRemove(name, out var gurobiVar);
                    this._grbModel.Remove(gurobiVar);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Add a SOS-Set to a model that was already build. Adding prexisting SOS sets again should have no effect.
        /// </summary>
        /// <param name="variableWeights">The list of tuples containing variable and weight for SOS-<see cref="Set"/> to be added to the model.</param>
        /// <param name="type">The SOS-type of the SOS-set that should be added.</param>
        void ICanManipulateANativeSolver.AddSOS(Dictionary<Variable, double> variableWeights, SOSType type)
        {
            // A null dictionary is rejected before the model check.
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
                    // Only S1 and S2 map to Gurobi's SOS types 1 and 2. Any other type returns
                    // without adding a set, and the finally block still runs Update.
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

                    // Weights follow the dictionary's enumeration order, so vars[k] and weights[k]
                    // always come from the same entry. Each variable must already be known by
                    // name, otherwise KeyNotFoundException is thrown.
                    var weights = new double[variableWeights.Count];
                    var vars = new GRBVar[variableWeights.Count];
                    var k = 0;
                    foreach (var variableWeight in variableWeights)
                    {
                        vars[k] = this._variablesInGurobi[variableWeight.Key.Name];
                        weights[k] = variableWeight.Value;
                        k++;
                    }

                    // The set is added as given; no check is made here for an identical set
                    // already in the model.
                    this._grbModel.AddSOS(vars, weights, sostype);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        #endregion Additional members that Native adapters must implement

        #endregion Public Methods

        #region Private/Protected Methods

        /// <summary>
        /// Dispose method for disposing all ressources that were created externally or within the finalizer.
        /// </summary>
        /// <param name="freeManagedObjectsAlso">Indicates if only native resources (false) or also managed ressources (true) should be disposed.</param>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            ((ICanRegisterSolvers)this._model)?.Unregister(this);

            // With false, only the unregistering above happens. With true, the native model and
            // the environment are disposed as well.
            if (freeManagedObjectsAlso)
            {
                // The model is disposed before the environment it was created from.
                this._grbModel?.Dispose();
                this._gurobiEnvironment?.Dispose();
            }
        }

        /// <summary>
        /// Builds the solver-specific model in the native gurobi solver.
        /// </summary>
        /// <param name="prioLevel">The current priority level to build.</param>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // A build needs a modeling model; the later null checks in this method cannot fail
            // after this guard.
            if (this._model == null)
            {
                throw new InvalidOperationException("Model is null!");
            }

            // Disconnect model from solver if already connected
            if (this._model != null && this._model != null)
            {
                ((ICanRegisterSolvers)this._model).Unregister(this);
            }

            // Registers this solver with the model through ICanRegisterSolvers, after the
            // preceding Unregister.
            if (this._model != null)
            {
                ((ICanRegisterSolvers)this._model).Register(this);
            }

            // Every build starts from a new solver model; the previous one is disposed.
            this._grbModel?.Dispose();
            // Each build uses a new GRBModel from the shared environment. Gurobi gives every model
            // its own copy of the environment, so parameters set later through GetEnv() affect
            // only this model and are lost at the next build.
            this._grbModel = new GRBModel(this._gurobiEnvironment);
            this.ConfigureCallbacks();

            // Add variables
            this._variablesInGurobi = new ConcurrentDictionary<string, GRBVar>();
            // Variables are added first because the expression visitor needs their GRBVar objects
            // to translate objectives and constraints.
            this.AddVariables(this._model.Variables);

            // The Update makes the new columns usable before any expression refers to them.
            this._grbModel.Update();
            // The visitor translates modeling expressions using this dictionary. It must be
            // rebuilt whenever the dictionary is replaced, as SolveAdapterSpecific does after a
            // presolve.
            this._ev = new GRBExprVisitor(this._variablesInGurobi);

            // Create objective
            if (this._model.Objectives != null && this._model.Objectives.Any())
            {
                // The constructor passes HierarchicalWeightedObjectives, so this branch sends all
                // objectives to Gurobi as native multi-objectives.
                if (this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives)
                {
                    this.AddMultipleObjectives(this._model.Objectives);
                }
                else if (this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.WeightedObjectives)
                {
                    // In weighted mode only the objectives of the current priority level are
                    // built.
                    this.AddMultipleObjectives(this._model.Objectives.Where(o => o.PriorityLevel == prioLevel));
                }
                else
                {
                    // Otherwise the objectives of the level are merged into one, and that single
                    // objective is set.
                    var objective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                    this.AddObjective(objective);
                }
            }
            else
            {
                // Without objectives, a single empty, unnamed minimize objective is set, so the
                // model still has a defined sense and objective.
                this.AddMultipleObjectives(new[] { new Objective(Expression.EmptyExpression, string.Empty, ObjectiveSense.Minimize, 0, 1.0) });
            }

            // Create constraints
            this.AddConstraints(this._model.Constraints);
            // Update after the rows so the SOS sets below are added to a fully built model.
            this._grbModel.Update();

            // Create SOS sets
            foreach (Dictionary<Variable, double> normalSOS1Set in this._model.SOS1Sets)
            {
                // Type 1 set. Variables and weights are paired by index in the set dictionary's
                // enumeration order; a variable missing from _variablesInGurobi throws
                // KeyNotFoundException.
                int sosType = 1;
                var gw = new double[normalSOS1Set.Count];
                var va = new GRBVar[normalSOS1Set.Count];
                var i = 0;
                foreach (var variableWeight in normalSOS1Set)
                {
                    va[i] = this._variablesInGurobi[variableWeight.Key.Name];
                    gw[i] = variableWeight.Value;
                    i++;
                }

                this._grbModel.AddSOS(va, gw, sosType);
            }

            foreach (Dictionary<Variable, double> normalSOS2Set in this._model.SOS2Sets)
            {
                // Same construction as the SOS1 loop, with Gurobi type 2.
                int sosType = 2;
                var gw = new double[normalSOS2Set.Count];
                var va = new GRBVar[normalSOS2Set.Count];
                var i = 0;
                foreach (var variableWeight in normalSOS2Set)
                {
                    va[i] = this._variablesInGurobi[variableWeight.Key.Name];
                    gw[i] = variableWeight.Value;
                    i++;
                }

                this._grbModel.AddSOS(va, gw, sosType);
            }

            // Final Update so the whole model, including SOS sets, is in place before
            // configuration and solve.
            this._grbModel.Update();
        }

        /// <summary>
        /// Rebuilds the solver-specific model in the native gurobi solver.
        /// </summary>
        /// <param name="prioLevel">The current priority level to rebuild.</param>
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // Without change notifications, the native model may no longer match _model, so a full
            // build from scratch is done.
            if (!this._model.NotifySolversIfModelChanges)
            {
                Console.WriteLine("NotifySolversIfModelChanges is false. Thus, a complete re-build of the GRBModel is required.");
                this.BuildSolverModelAdapterSpecific(prioLevel);
                return;
            }

            // Otherwise only the objectives are set again; variables, constraints and SOS sets of
            // the existing GRBModel are kept as they are.
            if (this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives)
            {
                this.AddMultipleObjectives(this._model.Objectives);
            }
            else
            {
                // Merged objective for prioLevel, replacing whatever objective the native model
                // held.
                var objective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                this.AddObjective(objective);
            }
        }

        /// <summary>
        /// Changes a native solver settings for the serveral solver-specific parameter.
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            // Without a configuration, no parameter is touched and the model keeps the values it
            // inherited from the environment.
            if (this.Configuration == null)
            {
                return;
            }

            // Exactly one of the two Read calls loads the parameter file, depending on
            // ApplyParameterFileBeforeModelingConfiguration. With the flag set, the file is read
            // first and the settings below overwrite any parameter both define; without it, the
            // file is read last and its values win.
            this.ReadParameterFileBeforeConfiguration();

            // Logfile path.
            if (!string.IsNullOrWhiteSpace(this.Configuration.LogFile?.FullName))
            {
                // The log file is set only when a non-blank path is configured; otherwise the
                // setting from environment creation remains.
                this._grbModel.GetEnv().Set(GRB.StringParam.LogFile, this.Configuration.LogFile.FullName);
            }

            // TimeLimit
            if (this.Configuration.TimeLimit.IsAlmost(0))
            {
                // A time limit of (almost) zero means no limit. Example: 0 gives positive
                // infinity, and 30 gives a 30-second limit.
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, double.PositiveInfinity);
            }
            else
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, this.Configuration.TimeLimit);
            }

            // MipGap, MipGapAbs
            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGap, this.Configuration.MIPGap);
            // MIPGap and MIPGapAbs are always written, even when they equal the configuration
            // defaults.
            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGapAbs, this.Configuration.MIPGapAbs);

            // Optional parameters are applied after the time limit and gaps, and before the
            // parameter file in the read-last case.
            this.SetRefManSolverConfiguration();

            this.ReadParameterFileAfterConfiguration();
        }

        /// <summary>
        /// Active only when the parameter file should be read before the modeling configuration.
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
        /// Active only when the parameter file should be read after the modeling configuration,
        /// which is the case when the flag is false.
        /// </summary>
        private void ReadParameterFileAfterConfiguration()
        {
            if (this.Configuration.ApplyParameterFileBeforeModelingConfiguration)
            {
                return;
            }

            this.ReadParameterFile();
        }

        /// <summary>
        /// A missing path or nonexistent file is ignored without a message. Any other extension
        /// gets a message instead of a read.
        /// </summary>
        private void ReadParameterFile()
        {
            if (this.Configuration.ParameterFilePath != null && this.Configuration.ParameterFilePath.Exists)
            {
                // The comparison is exact and case-sensitive, so a file ending in ".PRM" is
                // rejected.
                if (this.Configuration.ParameterFilePath.Extension == ".prm")
                {
                    // Reading a ".prm" file applies its parameter settings to this model's
                    // environment.
                    this._grbModel.Read(this.Configuration.ParameterFilePath.FullName);
                }
                else
                {
                    Console.WriteLine("ParameterFilePath needs to specify a file with a \"*.prm\" extension, but extension is: " + this.Configuration.ParameterFilePath.Extension);
                }
            }
        }

        /// <summary>
        /// Changes a native solver settings for the serveral solver-specific parameters.
        /// </summary>
        /// <param name="prioLevel">The current priority level to set the solver configuration.</param>
        /// <param name="timeoutForStage">Enables stage timelimit configuration and sets timeout for current prioLevel/stage.</param>
        /// <param name="mipGapForStage">Enables stage MipGap configuration and sets MipGap for current prioLevel/stage.</param>
        protected override void SetTimelimitAndGapForCurrentStage(int prioLevel, TimeSpan timeoutForStage, double mipGapForStage)
        {
            // In hierarchical mode, stage limits are set per pass on the multi-objective
            // environments in AddMultipleObjectives, so this method changes nothing.
            if (this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives)
            {
                return;
            }

            // TimeLimit
            if (timeoutForStage > TimeSpan.Zero)
            {
                // A positive timeout becomes seconds. Example: 90 seconds gives TimeLimit 90,
                // while zero or a negative span gives positive infinity.
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, timeoutForStage.TotalSeconds);
            }
            else
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, double.PositiveInfinity);
            }

            // MipGap
            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGap, mipGapForStage);
        }

        /// <summary>
        /// Exports the model in native solver format.
        /// </summary>
        /// <param name="filteredFileToWrite"><see cref="FileInfo"/> holding the file to write.</param>
        protected override void ExportFileSolverSpecific(FileInfo filteredFileToWrite)
        {
            // Gurobi chooses the output format from the file's extension.
            this._grbModel.Write(filteredFileToWrite.FullName);
        }

        /// <summary>
        /// Determines whether this instance of <see cref="GurobiSolver" /> can export the model file based on given configuration.
        /// </summary>
        /// <param name="outputFile">The output file.</param>
        /// <param name="exportTime">The export time.</param>
        /// <param name="printHints">if set to <c>true</c> prints hints for configuring the model file export.</param>
        /// <returns>
        ///   <c>true</c> if this instance of <see cref="GurobiSolver" /> can export the model file based on given configuration; otherwise, <c>false</c>.
        /// </returns>
        protected override bool CanExportFile(FileInfo outputFile, ExportTime exportTime, bool printHints = false)
        {
            // Only an empty extension is rejected; the lowercase conversion does not affect that
            // test.
            if (string.IsNullOrWhiteSpace((Path.GetExtension(outputFile.FullName) ?? string.Empty).ToLower()))
            {
                if (printHints)
                {
                    Console.WriteLine("File Extension for SolverConfiguration.ModelOutputFile mustn't be empty.");
                }

                return false;
            }

            // The non-short-circuit & evaluates both sides. The result only controls the hint;
            // multi-objective models are still exported.
            if ((this._model.ObjectivesCount > 1) & printHints)
            {
                Console.WriteLine("Using Gurobi 9.0 to export multi objective model file.");
            }

            return true;
        }

        /// <summary>
        /// Apply the <see cref="Variable.BranchingPriority"/> to the solver model.
        /// </summary>
        protected override void SetBranchingPriorityAdapterSpecific()
        {
            // Only variables with a BranchingPriority get the BranchPriority attribute. The lookup
            // by name requires a built model, or it throws KeyNotFoundException.
            foreach (var variable in this._model.Variables)
            {
                if (variable.BranchingPriority.HasValue)
                {
                    this._variablesInGurobi[variable.Name].Set(GRB.IntAttr.BranchPriority, variable.BranchingPriority.Value);
                }
            }

            // Update so the priorities are applied before the next optimize.
            this._grbModel.Update();
        }

        #region Solve wrapper

        /// <summary>
        /// Wires the status callback and start values, optionally replaces the model by its
        /// presolved form, optimizes, maps the native status to solution and model status, and then
        /// gathers values, objective values, duals and, for infeasible models, an IIS into a
        /// Solution.
        /// </summary>
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            var buildTime = DateTime.Now - ModelScope.Current.ModelBuildTime;
            // Normalization factors for the bound extractor. In hierarchical mode there is one per
            // objective, in the order of GetMergedAndSingleStageObjectivesOrdered; otherwise there
            // is the single factor of the merged objective for prioLevel.
            var bestBoundExtractor = new BestBoundExtractor(
                this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives
                    ? this._model.GetMergedAndSingleStageObjectivesOrdered.Select(o => o.NormalizationFactor).ToArray()
                    : new[] { this.GetMergedObjectiveForPriorityLevel(prioLevel, false).NormalizationFactor });
            // The callback gets the current invocation list of Status. Delegates are immutable, so
            // handlers subscribed after this line are not called during this solve.
            var statusCallback = new StatusInfoCallback(this._variablesInGurobi, this.Status, bestBoundExtractor, this.UserSolutionQueue.Dequeue);
            this._grbModel.SetCallback(statusCallback);

            // Start values are set per variable; entries that cannot be set are skipped silently.
            this.SetStartingValues(variableValues);

            // Update so callback and start values are in place before presolve or Optimize.
            this._grbModel.Update();

            if (ModelScope.Current.ComputeRemovedVariables)
            {
                try
                {
                    Console.WriteLine("Performing presolve of the model to compute set of removed variables...");

                    // presolve the model and compute the set of all variables that the presolve zeroes out.
                    var presolvedModel = this._grbModel.Presolve();
                    // Names kept by the presolved model are subtracted from all original names.
                    // Example: original x, y, z and presolved x, z give the removed set {y}.
                    var keptVariables = presolvedModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName));
                    HashSet<string> removedVariables = new HashSet<string>(this._grbModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName)));
                    removedVariables.ExceptWith(keptVariables);
                    this._model.SetRemovedVariables(removedVariables);

                    // set the presolved model as the gurobi model. The #var and #constr showing up in the logs correspond to the presolved model then.
                    var originalModel = this._grbModel;
                    // From here, optimization and all later reads use the presolved model. The
                    // result dictionary then holds only the variables that presolve kept.
                    this._grbModel = presolvedModel;
                    // The name lookup is rebuilt from the presolved variables, keyed by VarName.
                    this._variablesInGurobi = new ConcurrentDictionary<string, GRBVar>(presolvedModel.GetVars().ToDictionary(v => v.Get(GRB.StringAttr.VarName)));
                    // The visitor is rebuilt so it refers to the new dictionary and not to
                    // variables of the model about to be disposed.
                    this._ev = new GRBExprVisitor(this._variablesInGurobi);
                    // A new callback is needed because the first one was built over the old
                    // dictionary and attached to the old model.
                    this._grbModel.SetCallback(new StatusInfoCallback(this._variablesInGurobi, this.Status, bestBoundExtractor, this.UserSolutionQueue.Dequeue));
                    // The original model is released; later edits through
                    // ICanManipulateANativeSolver act on the presolved model.
                    originalModel.Dispose();
                }
                catch (GRBException)
                {
                    // Any GRBException in this block is only logged, and the solve continues with
                    // whatever model _grbModel refers to at that point.
                    Console.WriteLine("Cannot compute set of removed variables. This occurs if the model is infeasible.");
                }
            }

            Console.WriteLine("Optimizing the Model...");
            try
            {
                // Any exception from Optimize is only logged; the status read below decides what
                // the Solution reports.
                this._grbModel.Optimize();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

            // Unconsumed user solutions are dropped after the run so they cannot carry into the
            // next solve.
            if (UserSolutionQueue.Count > 0)
            {
                Console.WriteLine($"{UserSolutionQueue.Count} user solutions were not passed to the solver before optimization was stopped/completed.\r\nUser Solutions are discarded.");
                UserSolutionQueue.Clear();
            }

            TimeSpan solveTime = DateTime.Now - buildTime;
            // The raw integer status from Gurobi is cast directly to SolverStatus.
            var solverStatus = (SolverStatus)this._grbModel.Get(GRB.IntAttr.Status);

            SolutionStatus solutionStatus;
            ModelStatus modelStatus;

            // Infeasible, unbounded and InfOrUnbd results carry no values, and Optimal gives an
            // optimal, feasible result. The limit, interrupt, cutoff, numeric and suboptimal cases
            // are probed by GetInterruptedSolutionStatus for a readable solution. Any other status
            // gives Unknown with no values.
            switch (solverStatus)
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
                case SolverStatus.Loaded:
                case SolverStatus.Cutoff:
                case SolverStatus.SolutionLimit:
                case SolverStatus.Numeric:
                case SolverStatus.Suboptimal:
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;
                default:
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Unknown;
                    break;
            }

            Dictionary<string, double> objectiveValues = null;
            Dictionary<string, double> variableValuesDictionary = null;
            Dictionary<string, double> dualValues = null;
            Objective[] objectives = null;

            if (solutionStatus != SolutionStatus.NoSolutionValues)
            {
                // One snapshot array keeps names and GRBVar objects aligned by index, even though
                // the dictionary is concurrent.
                var varKVPArray = this._variablesInGurobi.ToArray();

                var grbVars = varKVPArray.Select(kvp => kvp.Value).ToArray();
                // A single batch read of X for all variables; arrayResult[i] belongs to
                // varKVPArray[i].
                var arrayResult = this._grbModel.Get(GRB.DoubleAttr.X, grbVars);

                variableValuesDictionary = Enumerable
                                           .Range(0, varKVPArray.Length)
                                           .ToDictionary(i => varKVPArray[i].Key, i => arrayResult[i]);

                // Get the objective values.
                if (this._model.Objectives != null && this._model.Objectives.Any())
                {
                    objectiveValues = new Dictionary<string, double>();
                    objectives = this.GetRelevantObjectivesForPrioLevel(prioLevel);

                    // With more than one objective, ObjNumber selects objective k and ObjNVal
                    // reads its value. k follows the order of the relevant-objectives array.
                    if (objectives.Skip(1).Any())
                    {
                        int k = 0;
                        foreach (Objective currentObjective in objectives)
                        {
                            this._grbModel.Parameters.ObjNumber = k++;
                            try
                            {
                                // Multiplying by NormalizationFactor restores the sign used in
                                // AddMultipleObjectives. Example: a max objective with factor -1
                                // and true value 10 is solved as min -10; ObjNVal -10 times -1
                                // gives 10.
                                objectiveValues.Add(
                                    currentObjective.Name,
                                    this._grbModel.Get(GRB.DoubleAttr.ObjNVal) * currentObjective.NormalizationFactor);
                            }
                            catch (GRBException)
                            {
                                // Get overall objectiveValue
                                objectiveValues.Add(
                                    currentObjective.Name,
                                    this._grbModel.Get(GRB.DoubleAttr.ObjVal) * currentObjective.NormalizationFactor);
                            }
                        }
                    }
                    else
                    {
                        // The single objective uses the overall ObjVal with the same sign
                        // restoration.
                        objectiveValues.Add(objectives.Single().Name, this._grbModel.Get(GRB.DoubleAttr.ObjVal) * objectives.Single().NormalizationFactor);
                    }
                }

                // Duals are computed only when the configuration asks for them and a solution with
                // values exists.
                if ((this.Configuration != null) && this.Configuration.CalculateDuals)
                {
                    this.GetDualValues(out dualValues);
                }
            }

            // Only compute IIS when not interrupted
            ConflictingSet iis = null;
            if (this.Configuration != null && this.Configuration.ComputeIIS)
            {
                // An IIS is computed only when the model is infeasible, or infeasible or
                // unbounded, and the configuration enables ComputeIIS.
                if (modelStatus == ModelStatus.InfOrUnbd || modelStatus == ModelStatus.Infeasible)
                {
                    iis = this.ComputeIIS();
                }
            }

            // BestBoundByPriority is taken from the extractor for each distinct priority level
            // among the relevant objectives.
            return new Solution(this._model, solveTime, modelStatus, solutionStatus, variableValuesDictionary, dualValues, objectiveValues, iis)
            { BestBoundByPriority = bestBoundExtractor.GetBoundsByPriorityLevel(this.GetRelevantObjectivesForPrioLevel(prioLevel).Select(o => o.PriorityLevel).Distinct().ToArray()) };
        }

        /// <summary>
        /// A resolve is a fresh solve of the current native model. Nothing is rebuilt here;
        /// RebuildSolverModelAdapterSpecific handles that separately.
        /// </summary>
        protected override Solution ResolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            return this.SolveAdapterSpecific(prioLevel, variableValues);
        }

        #endregion Solve wrapper

        /// <summary>
        /// Wraps the batch method with a one-element array.
        /// </summary>
        [Obsolete("Consider using batch method AddConstraints.")]
        protected void AddConstraint(Constraint constraint)
        {
            this.AddConstraints(new[] { constraint });
        }

        /// <summary>
        /// Constraints are converted in parallel, and AsOrdered keeps the input order. Non-linear
        /// expressions are normalized first, and the visitor's result type decides between a linear
        /// and a quadratic row. Any other result throws ArgumentException.
        /// </summary>
        protected void AddConstraints(IEnumerable<Constraint> constraintsEnumerable)
        {
            var queryRes = from constraint in constraintsEnumerable.AsParallel().AsOrdered()
                           let expr = constraint.Expression.IsLinear ? constraint.Expression : constraint.Expression.Normalize()
                           let grbExpr = this._ev.Visit(expr)
                           select grbExpr is GRBQuadExpr quad
                                      ? System.Tuple.Create(constraint, default(GRBLinExpr), quad)
                                      : grbExpr is GRBLinExpr lin
                                          ? System.Tuple.Create(constraint, lin, default(GRBQuadExpr))
                                          : throw new ArgumentException("Expression should either be GRBQuadExpr or GRBLinExpr, but is neither (or null): " + (grbExpr?.ToString() ?? "<null>"));

            // Results are split by which tuple slot is filled; a null linear slot means the
            // constraint is quadratic.
            var grbLinConstraints = new List<Tuple<Constraint, GRBLinExpr>>();
            var grbQuadConstraints = new List<Tuple<Constraint, GRBQuadExpr>>();
            queryRes.ForEach(c =>
            {
                if (c.Item2 == null)
                {
                    grbQuadConstraints.Add(System.Tuple.Create<Constraint, GRBQuadExpr>(c.Item1, c.Item3));
                }
                else
                {
                    grbLinConstraints.Add(System.Tuple.Create<Constraint, GRBLinExpr>(c.Item1, c.Item2));
                }
            });

            // All linear rows are added before all quadratic rows, whatever the input order.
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
        /// Each linear constraint yields up to two rows. Example: "c" with bounds 1 and 4 gives
        /// "c_LB": e ≥ 1 and "c_UB": e ≤ 4; lower bound negative infinity with upper bound 4 gives
        /// only "c_UB"; equal bounds 3 and 3 give both rows with right-hand side 3; two infinite
        /// bounds give no row.
        /// </summary>
        private void AddLinearConstraintBatch(IReadOnlyCollection<Tuple<Constraint, GRBLinExpr>> grbLinConstraints)
        {
            // The construction using the GRBModel.AddConst(GRBExpr constrExpr, string name) method is very slow. THus, use the GRBModel.AddConstrs
            var grbExpressions = new List<GRBLinExpr>(grbLinConstraints.Count * 2);
            // Capacity of two rows per constraint, the maximum this loop can add.
            var sense = new List<char>(grbLinConstraints.Count * 2);
            var rightHandSides = new List<double>(grbLinConstraints.Count * 2);
            var names = new List<string>(grbLinConstraints.Count * 2);
            // Pairs of row index and laziness level, applied after the batch add.
            var lazyConstraintLevels = new List<Tuple<int, LazyConstraintLevel>>(grbLinConstraints.Count);

            foreach (var grbLinConstraint in grbLinConstraints)
            {
                var constraint = grbLinConstraint.Item1;
                var expression = grbLinConstraint.Item2;
                // A null level or the default level means not lazy.
                var isLazy = (constraint.LazyConstraintLevel ?? default(LazyConstraintLevel)) != default(LazyConstraintLevel);

                if (!double.IsNegativeInfinity(constraint.LowerBound))
                {
                    if (isLazy)
                    {
                        // The current count is the index the next row will have, so the recorded
                        // index matches the position in the array AddConstrs returns.
                        lazyConstraintLevels.Add(new Tuple<int, LazyConstraintLevel>(grbExpressions.Count, constraint.LazyConstraintLevel.Value));
                    }

                    grbExpressions.Add(expression);
                    sense.Add(GRB.GREATER_EQUAL);
                    // Clamped to ±1e100, the magnitude Gurobi uses as infinity (GRB.INFINITY).
                    // Example: a lower bound of positive infinity becomes 1e100.
                    rightHandSides.Add(System.Math.Min(System.Math.Max(constraint.LowerBound, -1e100), 1e100));
                    names.Add(string.Concat(constraint.Name, "_LB"));
                }

                if (!double.IsPositiveInfinity(constraint.UpperBound))
                {
                    if (isLazy)
                    {
                        lazyConstraintLevels.Add(new Tuple<int, LazyConstraintLevel>(grbExpressions.Count, constraint.LazyConstraintLevel.Value));
                    }

                    grbExpressions.Add(expression);
                    sense.Add(GRB.LESS_EQUAL);
                    // Same clamp for the upper bound; negative infinity becomes -1e100.
                    rightHandSides.Add(System.Math.Max(System.Math.Min(constraint.UpperBound, 1e100), -1e100));
                    names.Add(string.Concat(constraint.Name, "_UB"));
                }
            }

            // One AddConstrs call for all rows. The returned array is in the same order as the
            // input arrays, which the lazy indices rely on.
            var grbConstraints = AddWithHandlingNameException(
                () => this._grbModel.AddConstrs(
                    grbExpressions.ToArray(),
                    sense.ToArray(),
                    rightHandSides.ToArray(),
                    names.ToArray()));
            foreach (var level in lazyConstraintLevels)
            {
                // The Lazy attribute takes the enum's integer value.
                grbConstraints[level.Item1].Lazy = (int)level.Item2;
            }
        }

        /// <summary>
        /// Quadratic rows are added one by one. Laziness is not supported for them, and the warning
        /// is printed at most once per call.
        /// </summary>
        private void AddQuadraticConstraints(
            IReadOnlyCollection<Tuple<Constraint, GRBQuadExpr>> grbQuadConstraints)
        {
            var warnedLazyConstraint = false;
            foreach (var quadConstraint in grbQuadConstraints)
            {
                // The pattern matches only a non-null level, so null counts as not lazy.
                if (!warnedLazyConstraint
                    && quadConstraint.Item1.LazyConstraintLevel is LazyConstraintLevel level
                    && level > LazyConstraintLevel.NotLazy)
                {
                    Console.WriteLine("WARNING: LazyConstraintLevel of (at least) one quadratic constraint was set to a non-default value. Gurobi does not support quadratic lazy constraints. Laziness level is ignored.");
                    warnedLazyConstraint = true;
                }

                // The lambda returns true only to fit the generic wrapper's Func signature.
                AddWithHandlingNameException(
                    () =>
                    {
                        this.AddQuadConstraint(quadConstraint.Item1, quadConstraint.Item2);
                        return true;
                    });
            }
        }

        /// <summary>
        /// Same "_LB" and "_UB" naming as linear rows, but only infinite right-hand sides are
        /// replaced. Example: a lower bound of positive infinity becomes 1e100; finite values are
        /// passed unclamped.
        /// </summary>
        private void AddQuadConstraint(Constraint quadConstraint, GRBQuadExpr quadExpr)
        {
            if (!double.IsNegativeInfinity(quadConstraint.LowerBound))
            {
                var lbValue = double.IsPositiveInfinity(quadConstraint.LowerBound) ? 1e100 : quadConstraint.LowerBound;
                this._grbModel.AddQConstr(quadExpr, GRB.GREATER_EQUAL, lbValue, $"{quadConstraint.Name}_LB");
            }

            if (!double.IsPositiveInfinity(quadConstraint.UpperBound))
            {
                var ubValue = double.IsNegativeInfinity(quadConstraint.UpperBound) ? -1e100 : quadConstraint.UpperBound;
                this._grbModel.AddQConstr(quadExpr, GRB.LESS_EQUAL, ubValue, $"{quadConstraint.Name}_UB");
            }
        }

        /// <summary>
        /// Objectives are sorted and all set to minimize with NormalizationFactor applied. A single
        /// objective is set directly and the method returns. Several objectives become native
        /// Gurobi objectives with coefficients, constant, priority, weight and tolerances, followed
        /// by stage settings per distinct priority level.
        /// </summary>
        private void AddMultipleObjectives(IEnumerable<Objective> objectives)
        {
            // Sort order is priority descending, then weight descending, then name ascending.
            // Example: (P2, w1, "b"), (P2, w3, "a") and (P1, w5, "c") become indices 0 = "a", 1 =
            // "b", 2 = "c".
            var sortedObjectives = objectives.OrderByDescending(o => o.PriorityLevel).ThenByDescending(o => o.Weight).ThenBy(o => o.Name).ToArray();

            if (sortedObjectives.Any(o => o.NormalizationFactor < 0))
            {
                Console.WriteLine("INFO: Since Gurobi 9.x does not support Objective(-Stage) specific ModelSense/ObjectiveSense, all Objectives will be converted to ObjectiveSense.Minimize. This may lead to a \"confusing\" log output, since \"max z\" will be converted to \"min -z\" and thus the displayed objective values will have a flipped sign. The same is true for Min-objectives with a negative weight.\r\nAfter a model is solved, the returned Solution object will contain the \"expected\" objective value.");
            }

            // Gurobi 9.x does not (and can not) support ProbDef-level specified ObjectiveSense. ALL Objectives in all stages have to be of the same ObjectiveSense.
            // Thus, the ObjectiveSense of ALL Objectives will always be "Minimize" and the NormalizationFactor for Max-Objectives will always be negative.
            this._grbModel.ModelSense = GRB.MINIMIZE;

            // NumObj is set only for more than one objective; a single objective uses the ordinary
            // objective instead.
            var multipleObj = sortedObjectives.Length > 1;
            if (multipleObj)
            {
                this._grbModel.NumObj = sortedObjectives.Length;
            }

            for (var i = 0; i < sortedObjectives.Length; i++)
            {
                var currentObjective = sortedObjectives[i];
                var priorityLevel = currentObjective.PriorityLevel;

                var expression = currentObjective.Expression.IsLinear ? currentObjective.Expression : currentObjective.Expression.Normalize();
                // The factor is applied before translation. Example: max z with factor -1 becomes
                // min -z.
                var transformedExpression = currentObjective.NormalizationFactor * expression;

                var gurobiExpr = this._ev.Visit(transformedExpression);

                // In the single-objective case the loop ends after its first pass, so the
                // stage-specific time limits and gaps after the loop are not applied.
                if (!multipleObj)
                {
                    this._grbModel.SetObjective(gurobiExpr);
                    this._grbModel.Update();

                    return;
                }

                // Index copy for the lambda, which runs at once inside the wrapper.
                var objIndexCopy = i;
                AddWithHandlingNameException(
                    () =>
                    {
                        // ObjNumber selects which objective the following ObjN attributes (name,
                        // priority, weight, tolerances, coefficients, constant) refer to, so it
                        // must be set first.
                        this._grbModel.Parameters.ObjNumber = objIndexCopy;
                        this._grbModel.ObjNName = sortedObjectives[objIndexCopy].Name;
                        this._grbModel.ObjNPriority = currentObjective.PriorityLevel;

                        return true;
                    });

                // The weight's sign is dropped. Example: weight -2 gives ObjNWeight 2.
                var weight = Math.Abs(currentObjective.Weight);
                this._grbModel.ObjNWeight = weight;

                // The tolerances are compared exactly with EPSILON. Any difference only prints the
                // notice; the values are not passed to Gurobi.
                if (currentObjective.RelativeTolerance != ModelScope.Current.EPSILON || currentObjective.AbsoluteTolerance != ModelScope.Current.EPSILON)
                {
                    Console.WriteLine("NOTICE: When solving native multi-objective model with Gurobi, the Objective.RelativeTolerance and AbsoluteTolerance do NOT refer to Gurobi's ObjNRelTol/AbsTol parameters.\r\nTo allow the degradation of obtained objective values in later priority levels, please use (Gurobi)SolverConfiguration.PriorityLevelQualityDegradationDefinition.\r\nThe Objective.Relative-/AbsoluteTolerance are ignored.");
                }

                // ObjNRelTol is set only when a custom relative degradation is defined for this
                // priority level; otherwise Gurobi's default remains.
                if (this.Configuration.PriorityLevelQualityDegradationDefinition.IsRelativeCustomValueDefined(priorityLevel))
                {
                    this._grbModel.ObjNRelTol = this.Configuration.PriorityLevelQualityDegradationDefinition.GetMaximumRelativeQualityDegradationForPriorityLevel(priorityLevel);
                }

                // ObjNAbsTol follows the same rule as the relative tolerance above.
                if (this.Configuration.PriorityLevelQualityDegradationDefinition.IsAbsoluteCustomValueDefined(priorityLevel))
                {
                    this._grbModel.ObjNAbsTol = this.Configuration.PriorityLevelQualityDegradationDefinition.GetMaximumAbsoluteQualityDegradationForPriorityLevel(priorityLevel);
                }

                // also sets the weight.
                if (gurobiExpr.GetType() == typeof(GRBLinExpr))
                {
                    var linearObjective = (GRBLinExpr)gurobiExpr;
                    // Every known variable's ObjN is first set to zero for the current objective
                    // index, so variables absent from this expression get coefficient 0.
                    foreach (var knownVar in this._variablesInGurobi.Values)
                    {
                        knownVar.ObjN = 0.0;
                    }

                    for (var j = 0; j < linearObjective.Size; j++)
                    {
                        var currentVar = linearObjective.GetVar(j);
                        var coeff = linearObjective.GetCoeff(j);
                        // Coefficients are assigned per variable from the translated expression.
                        currentVar.ObjN = coeff;
                    }

                    // The constant is taken from the scaled modeling expression, so it carries the
                    // same factor as the coefficients.
                    this._grbModel.ObjNCon = transformedExpression.Constant;
                }
                else
                {
                    throw new NotSupportedException("Gurobi can only solve multi-objective models with strictly linear objectives natively. If you like to optimize a model with multiple quadratic objectives, please set ModelScope.NativeMultiObjectiveSupport to NativeMultiObjectiveSupport.Unsupported. This can be done by editing the OptimizationConfigSection.");
                }

                // Update after each objective so its attributes are applied before the next index
                // is selected.
                this._grbModel.Update();
            }

            // Modify stage-specific settings
            var prioLevels = sortedObjectives.Select(o => o.PriorityLevel).Distinct().OrderByDescending(h => h).ToArray();

            // One multi-objective environment per distinct priority level, highest level first,
            // matching the order of Gurobi's hierarchical passes.
            for (var i = 0; i < prioLevels.Length; i++)
            {
                var env = this._grbModel.GetMultiobjEnv(i);
                var prioLevel = prioLevels[i];

                // Stage-specific timeLimit
                var timeout = this.Configuration.PriorityLevelTimeLimitDefinition.GetTimeLimitForPriorityLevel(prioLevel);
                // Zero means unlimited. Example: a 60-second stage limit gives 60, and
                // TimeSpan.Zero gives positive infinity.
                if (timeout == TimeSpan.Zero)
                {
                    env.TimeLimit = double.PositiveInfinity;
                }
                else
                {
                    env.TimeLimit = timeout.TotalSeconds;
                }

                // Stage-specific MipGap
                var stageMipGap = this.Configuration.PriorityLevelMipGapDefinition.GetMipGapForPriorityLevel(prioLevel);
                // Each stage gets its own MIP gap from the per-level definition.
                env.MIPGap = stageMipGap;
            }
        }

        /// <summary>
        /// The model's whole native objective set is replaced by this one objective.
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
        /// Known names return early without touching Gurobi.
        /// </summary>
        private void AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            if (this._variablesInGurobi.ContainsKey(variable.Name))
            {
                return;
            }

            this.AddVariables(new[] { variable });
        }

        /// <summary>
        /// Batch add under the busy lock. Names already in _variablesInGurobi are skipped, the rest
        /// are created with one AddVars call, and they are registered by name only after that call
        /// succeeds.
        /// </summary>
        private void AddVariables(IEnumerable<Variable> variables)
        {
            lock (this._busyLock)
            {
                Variable[] variablesToAdd = variables.Where(v => !this._variablesInGurobi.ContainsKey(v.Name)).ToArray();

                var lowerBounds = new double[variablesToAdd.Length];
                var upperBounds = new double[variablesToAdd.Length];
                var grbTypes = new char[variablesToAdd.Length];
                var variableNames = new string[variablesToAdd.Length];

                for (var i = 0; i < variablesToAdd.Length; i++)
                {
                    var variable = variablesToAdd[i];
                    // Rechecked after filtering. A name that appeared meanwhile aborts the whole
                    // batch before Gurobi is called.
                    if (this._variablesInGurobi.ContainsKey(variable.Name))
                    {
                        throw new InvalidOperationException("Variable Name or list of known variables was changed in concurrent thread while adding variables to the native gurobi solver API.");
                    }

                    lowerBounds[i] = variable.LowerBound;
                    upperBounds[i] = variable.UpperBound;
                    // Unknown variable types make ConvertType throw NotImplementedException, which
                    // also aborts the batch.
                    grbTypes[i] = this.ConvertType(variable.Type);

                    variableNames[i] = variable.Name;
                }

                // A null objective array gives every new column objective coefficient 0. The
                // returned array is aligned with variablesToAdd.
                var grbVars = AddWithHandlingNameException(
                    () => this._grbModel.AddVars(lowerBounds, upperBounds, null, grbTypes, variableNames));

                // assign user variable partition if configured.
                if (this.GetUserVariablePartition != null)
                {
                    // The user delegate assigns a partition to each new variable, and a single
                    // batch Set writes the Partition attribute.
                    var partitionLevels = variablesToAdd.Select(v => this.GetUserVariablePartition.Invoke(v)).ToArray();
                    this._grbModel.Set(GRB.IntAttr.Partition, grbVars, partitionLevels);
                }

                for (var i = 0; i < variablesToAdd.Length; i++)
                {
                    // Registration happens last, so if AddVars threw, no name points to a column
                    // that does not exist.
                    this._variablesInGurobi.TryAdd(variableNames[i], grbVars[i]);
                }
            }
        }

        /// <summary>
        /// Calls the given funcion with try-catch block handling GRBException that related to new variable/constraint name being longer than allowed.
        /// </summary>
        /// <param name="addFunc">Function to call, i.e., something that should add new variable/constraint.</param>
        /// <typeparam name="TResult">Type of the returned result of the <paramref name="addFunc"/>.</typeparam>
        /// <returns>Return value of the <paramref name="addFunc"/>.</returns>
        /// <exception cref="GRBException">If any occurs, suppresses <see cref="GRBException.ErrorCode"/> ERROR_NAME_TOO_LONG (10011) by hinting user.</exception>
        private static TResult AddWithHandlingNameException<TResult>(Func<TResult> addFunc)
        {
            // Runs the add operation and passes its result through. Every GRBException is
            // rethrown; the name-length case only adds a hint first.
            try
            {
                return addFunc();
            }
            catch (GRBException grbException)
            {
                // The case is recognized by message text, not by error code.
                if (grbException.Message.Contains("Name too long (maximum name length is 255 characters)"))
                {
                    Console.WriteLine("You can set the maximum (variable) name length via the ModelScope Configuration.MaximumNameLength.\r\nTELVOTOR Modeling will truncate your debug names, so that the debug name combined with the base64-suffix will be less than or equal to the configured maximum name length.");
                }

                throw;
            }
        }

        /// <summary>
        /// Converts the type TELVOTOR.Modeling.VariableType to Gurobi Char representation.
        /// </summary>
        /// <param name="modelingType">The given Modeling type.</param>
        /// <returns>The char representing the modeling type.</returns>
        private char ConvertType(VariableType modelingType)
        {
            // The three modeling types map one to one to Gurobi's type characters; any other value
            // throws NotImplementedException.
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

        /// <summary>
        /// Computes an IIS and sorts its rows by suffix: "_LB" rows go to conflictingRows, "_UB"
        /// rows to conflictingRowsReverse, and unsuffixed rows to both. Example: an IIS with
        /// "cap_UB" and "dem" puts cap in the reverse list and dem in both. Only linear rows are
        /// read, and any GRBException yields null.
        /// </summary>
        private ConflictingSet ComputeIIS()
        {
            try
            {
                this._grbModel.ComputeIIS();
                var allConstraints = this._grbModel.GetConstrs();
                // One flag per row, where 1 means the row belongs to the IIS; read in a single
                // batch call.
                var included = this._grbModel.Get(GRB.IntAttr.IISConstr, allConstraints);
                var constraintNames = this._grbModel.Get(GRB.StringAttr.ConstrName, allConstraints);
                // Initial capacity guess of half the rows plus one; the lists grow as needed.
                var conflictingRows = new List<Constraint>(1 + allConstraints.Length / 2);
                var conflictingRowsReverse = new List<Constraint>(1 + allConstraints.Length / 2);
                for (var i = 0; i < allConstraints.Length; i++)
                {
                    if (included[i] == 1)
                    {
                        var currentRowName = constraintNames[i];
                        var isLeftSide = false;
                        var isRightSide = false;
                        if (currentRowName.EndsWith("_LB"))
                        {
                            // The three-character suffix is stripped. Example: "cap_LB" becomes
                            // "cap"; Math.Max keeps a bare "_LB" from producing a negative length.
                            currentRowName = currentRowName.Substring(0, Math.Max(0, currentRowName.Length - 3));
                            isLeftSide = true;
                        }
                        else if (currentRowName.EndsWith("_UB"))
                        {
                            currentRowName = currentRowName.Substring(0, Math.Max(0, currentRowName.Length - 3));
                            isRightSide = true;
                        }
                        else
                        {
                            isLeftSide = true;
                            isRightSide = true;
                        }

                        // The stripped name is looked up in the modeling model.
                        var currentConstraint = this._model.GetConstraint(currentRowName);
                        if (isLeftSide)
                        {
                            conflictingRows.Add(currentConstraint);
                        }

                        if (isRightSide)
                        {
                            conflictingRowsReverse.Add(currentConstraint);
                        }
                    }
                }

                // Snapshot array so names and GRBVar objects stay aligned for the batch reads
                // below.
                var foundVarsArray = this._variablesInGurobi.ToArray();
                var grbVars = foundVarsArray.Select(kvp => kvp.Value).ToArray();

                // IISUB flags go to conflictingVars and IISLB flags to conflictingVarsReverse.
                var variablesAll = this._grbModel.Get(GRB.IntAttr.IISUB, grbVars);
                var variablesRev = this._grbModel.Get(GRB.IntAttr.IISLB, grbVars);

                // The sum of flags, capped at the array length, is used only to size the lists.
                double admissibleVariableCount = Math.Min(variablesAll.Sum(i => i), variablesAll.Length);
                double admissibleVariableCountRev = Math.Min(variablesRev.Sum(i => i), variablesRev.Length);
                var conflictingVars = new List<Variable>(((int)admissibleVariableCount) + 1);
                var conflictingVarsReverse = new List<Variable>(((int)admissibleVariableCountRev) + 1);
                for (var i = 0; i < foundVarsArray.Length; i++)
                {
                    if (variablesAll[i] == 1)
                    {
                        conflictingVars.Add(this._model.GetVariable(foundVarsArray[i].Key));
                    }

                    if (variablesRev[i] == 1)
                    {
                        conflictingVarsReverse.Add(this._model.GetVariable(foundVarsArray[i].Key));
                    }
                }

                // Argument order: lower-bound variables, upper-bound variables, "_LB"-side rows,
                // "_UB"-side rows.
                return new ConflictingSet(conflictingVarsReverse, conflictingVars, conflictingRows, conflictingRowsReverse);
            }
            catch (GRBException)
            {
                // No conflicting rows
            }

            // Reached only after a GRBException, meaning no IIS is reported.
            return null;
        }

        private void ConfigureCallbacks()
        {
        }

        /// <summary>
        /// An LP reads Pi for every row. A MIP with continuous variables re-solves its fixed model
        /// with presolve off and reads Pi there. A pure integer model returns an empty dictionary.
        /// Keys are native row names, so they carry the "_LB" or "_UB" suffix.
        /// </summary>
        private void GetDualValues(out Dictionary<string, double> dualValues)
        {
            dualValues = new Dictionary<string, double>();
            // IsMIP 0 means every variable is continuous.
            if (this._grbModel.Get(GRB.IntAttr.IsMIP) == 0)
            {
                // Continuous
                var constraints = this._grbModel.GetConstrs();

                foreach (var constraint in constraints)
                {
                    dualValues.Add(constraint.Get(GRB.StringAttr.ConstrName), constraint.Get(GRB.DoubleAttr.Pi));
                }
            }
            else
            {
                // Handling of MIP-Models.
                if (this._model.Variables.Any(v => v.Type == VariableType.Continuous))
                {
                    // Mixed Integer Problem
                    var relaxedModel = this._grbModel.FixedModel();
                    // Presolve is switched off only in the fixed model's own environment; the
                    // original model's settings stay unchanged.
                    relaxedModel.GetEnv().Set(GRB.IntParam.Presolve, 0);
                    relaxedModel.Optimize();

                    var relaxedConstrs = relaxedModel.GetConstrs();
                    foreach (var constraint in relaxedConstrs)
                    {
                        try
                        {
                            // A row whose Pi cannot be read is skipped; the other rows are still
                            // collected.
                            dualValues.Add(constraint.Get(GRB.StringAttr.ConstrName), constraint.Get(GRB.DoubleAttr.Pi));
                        }
                        catch (GRBException)
                        {
                            // We need to do this, because in new presolves of gurobi Double.Max is returned in some cases (e.g., integer model) -> exception
                        }
                    }

                    // The fixed model is released once its duals are copied.
                    relaxedModel.Dispose();
                }
                else
                {
                    // Intger Problem.
                    // All dual values are not available.
                }
            }
        }

        /// <summary>
        /// Determines the solution status and model status for a solution which is interrupted (e.g., due to time limit).
        /// </summary>
        /// <param name="modelStatus">The model status.</param>
        /// <returns>The solution status for the desired solution.</returns>
        private SolutionStatus GetInterruptedSolutionStatus(out ModelStatus modelStatus)
        {
            // Different interrupts in gruobi, where the model is still in built state (else if necessary)
#pragma warning disable CA1031 // Do not catch general exception types
            try
            {
                // Reading X of any one variable tells whether a solution is available. It throws
                // when none exists, and First throws when no variable is known at all.
                var varKVPArray = this._variablesInGurobi.First();
                varKVPArray.Value.Get(GRB.DoubleAttr.X);
                // A readable value means the interrupted run still holds a feasible solution.
                SolutionStatus solutionStatus = SolutionStatus.Feasible;
                modelStatus = ModelStatus.Feasible;
                return solutionStatus;
            }
            catch (Exception)
            {
                // Any failure of the probe is mapped to no values and unknown model status.
                SolutionStatus solutionStatus = SolutionStatus.NoSolutionValues;
                modelStatus = ModelStatus.Unknown;
                return solutionStatus;
            }
#pragma warning restore CA1031 // Do not catch general exception types
        }

        /// <summary>
        /// Null means no start values. Each entry is set on its own, and a failure for one entry,
        /// such as an unknown name, is swallowed without affecting the others.
        /// </summary>
        private void SetStartingValues(IDictionary<Variable, double> variableValues)
        {
            if (variableValues == null)
            {
                return;
            }

            foreach (var keyValuePair in variableValues)
            {
                try
                {
                    this._variablesInGurobi[keyValuePair.Key.Name].Set(GRB.DoubleAttr.Start, keyValuePair.Value);
                }
#pragma warning disable S108 // Nested blocks of code should not be left empty
                catch
                {
                }
#pragma warning restore S108 // Nested blocks of code should not be left empty
            }
        }

        /// <summary>
        /// Copies every configuration value that is set to the Gurobi parameter of the same name on
        /// this model's environment. Unset values leave the current parameter alone, including one
        /// read from a parameter file earlier. Bools become 1 or 0, and string parameters are
        /// skipped only when null.
        /// </summary>
        private void SetRefManSolverConfiguration()
        {
            // GetEnv is fetched again in every block, and each block writes to the same model
            // environment.
            if (this.Configuration.BarIterLimit.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.BarIterLimit, this.Configuration.BarIterLimit.Value);
            }

            if (this.Configuration.BestBdStop.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.BestBdStop, this.Configuration.BestBdStop.Value);
            }

            if (this.Configuration.BestObjStop.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.BestObjStop, this.Configuration.BestObjStop.Value);
            }

            if (this.Configuration.Cutoff.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.Cutoff, this.Configuration.Cutoff.Value);
            }

            if (this.Configuration.IterationLimit.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.IterationLimit, this.Configuration.IterationLimit.Value);
            }

            if (this.Configuration.MemLimit.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.MemLimit, this.Configuration.MemLimit.Value);
            }

            if (this.Configuration.NodeLimit.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.NodeLimit, this.Configuration.NodeLimit.Value);
            }

            if (this.Configuration.SolutionLimit.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.SolutionLimit, this.Configuration.SolutionLimit.Value);
            }

            if (this.Configuration.WorkLimit.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.WorkLimit, this.Configuration.WorkLimit.Value);
            }

            if (this.Configuration.BarConvTol.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.BarConvTol, this.Configuration.BarConvTol.Value);
            }

            if (this.Configuration.BarQCPConvTol.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.BarQCPConvTol, this.Configuration.BarQCPConvTol.Value);
            }

            if (this.Configuration.FeasibilityTol.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.FeasibilityTol, this.Configuration.FeasibilityTol.Value);
            }

            if (this.Configuration.IntFeasTol.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.IntFeasTol, this.Configuration.IntFeasTol.Value);
            }

            if (this.Configuration.MarkowitzTol.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.MarkowitzTol, this.Configuration.MarkowitzTol.Value);
            }

            if (this.Configuration.OptimalityTol.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.OptimalityTol, this.Configuration.OptimalityTol.Value);
            }

            if (this.Configuration.PSDTol.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.PSDTol, this.Configuration.PSDTol.Value);
            }

            if (this.Configuration.InfUnbdInfo.HasValue)
            {
                var env = this._grbModel.GetEnv();
                // Bool-to-integer mapping, true gives 1; the same pattern applies to each
                // bool-typed parameter in this method.
                env.Set(GRB.IntParam.InfUnbdInfo, this.Configuration.InfUnbdInfo.Value ? 1 : 0);
            }

            if (this.Configuration.LPWarmStart.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.LPWarmStart, this.Configuration.LPWarmStart.Value);
            }

            if (this.Configuration.NormAdjust.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.NormAdjust, this.Configuration.NormAdjust.Value);
            }

            if (this.Configuration.ObjScale.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.ObjScale, this.Configuration.ObjScale.Value);
            }

            if (this.Configuration.PerturbValue.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.PerturbValue, this.Configuration.PerturbValue.Value);
            }

            if (this.Configuration.Quad.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.Quad, this.Configuration.Quad.Value);
            }

            if (this.Configuration.ScaleFlag.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.ScaleFlag, this.Configuration.ScaleFlag.Value);
            }

            if (this.Configuration.Sifting.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.Sifting, this.Configuration.Sifting.Value);
            }

            if (this.Configuration.SiftMethod.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.SiftMethod, this.Configuration.SiftMethod.Value);
            }

            if (this.Configuration.SimplexPricing.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.SimplexPricing, this.Configuration.SimplexPricing.Value);
            }

            if (this.Configuration.BarCorrectors.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.BarCorrectors, this.Configuration.BarCorrectors.Value);
            }

            if (this.Configuration.BarHomogeneous.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.BarHomogeneous, this.Configuration.BarHomogeneous.Value);
            }

            if (this.Configuration.BarOrder.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.BarOrder, this.Configuration.BarOrder.Value);
            }

            if (this.Configuration.Crossover.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.Crossover, this.Configuration.Crossover.Value);
            }

            if (this.Configuration.CrossoverBasis.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.CrossoverBasis, this.Configuration.CrossoverBasis.Value ? 1 : 0);
            }

            if (this.Configuration.QCPDual.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.QCPDual, this.Configuration.QCPDual.Value ? 1 : 0);
            }

            if (this.Configuration.BranchDir.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.BranchDir, this.Configuration.BranchDir.Value);
            }

            if (this.Configuration.ConcurrentJobs.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.ConcurrentJobs, this.Configuration.ConcurrentJobs.Value);
            }

            if (this.Configuration.ConcurrentMIP.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.ConcurrentMIP, this.Configuration.ConcurrentMIP.Value);
            }

            if (this.Configuration.DegenMoves.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.DegenMoves, this.Configuration.DegenMoves.Value);
            }

            if (this.Configuration.Disconnected.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.Disconnected, this.Configuration.Disconnected.Value);
            }

            if (this.Configuration.DistributedMIPJobs.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.DistributedMIPJobs, this.Configuration.DistributedMIPJobs.Value);
            }

            if (this.Configuration.Heuristics.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.Heuristics, this.Configuration.Heuristics.Value);
            }

            if (this.Configuration.ImproveStartGap.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.ImproveStartGap, this.Configuration.ImproveStartGap.Value);
            }

            if (this.Configuration.ImproveStartNodes.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.ImproveStartNodes, this.Configuration.ImproveStartNodes.Value);
            }

            if (this.Configuration.ImproveStartTime.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.ImproveStartTime, this.Configuration.ImproveStartTime.Value);
            }

            if (this.Configuration.LazyConstraints.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.LazyConstraints, this.Configuration.LazyConstraints.Value ? 1 : 0);
            }

            if (this.Configuration.MinRelNodes.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.MinRelNodes, this.Configuration.MinRelNodes.Value);
            }

            if (this.Configuration.MIPFocus.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.MIPFocus, this.Configuration.MIPFocus.Value);
            }

            if (this.Configuration.MIQCPMethod.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.MIQCPMethod, this.Configuration.MIQCPMethod.Value);
            }

            if (this.Configuration.NLPHeur.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.NLPHeur, this.Configuration.NLPHeur.Value ? 1 : 0);
            }

            if (this.Configuration.NodefileDir != null)
            {
                var env = this._grbModel.GetEnv();
                // Only null is skipped; an empty string is passed to Gurobi.
                env.Set(GRB.StringParam.NodefileDir, this.Configuration.NodefileDir);
            }

            if (this.Configuration.NodefileStart.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.NodefileStart, this.Configuration.NodefileStart.Value);
            }

            if (this.Configuration.NodeMethod.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.NodeMethod, this.Configuration.NodeMethod.Value);
            }

            if (this.Configuration.NonConvex.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.NonConvex, this.Configuration.NonConvex.Value);
            }

            if (this.Configuration.NoRelHeurTime.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.NoRelHeurTime, this.Configuration.NoRelHeurTime.Value);
            }

            if (this.Configuration.NoRelHeurWork.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.NoRelHeurWork, this.Configuration.NoRelHeurWork.Value);
            }

            if (this.Configuration.PartitionPlace.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.PartitionPlace, this.Configuration.PartitionPlace.Value);
            }

            if (this.Configuration.PumpPasses.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.PumpPasses, this.Configuration.PumpPasses.Value);
            }

            if (this.Configuration.RINS.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.RINS, this.Configuration.RINS.Value);
            }

            if (this.Configuration.SolFiles != null)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.StringParam.SolFiles, this.Configuration.SolFiles);
            }

            if (this.Configuration.SolutionNumber.HasValue)
            {
                var env = this._grbModel.GetEnv();
                // GetSubOptimalSolution sets SolutionNumber again on the same environment,
                // overwriting the value set here.
                env.Set(GRB.IntParam.SolutionNumber, this.Configuration.SolutionNumber.Value);
            }

            if (this.Configuration.StartNodeLimit.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.StartNodeLimit, this.Configuration.StartNodeLimit.Value);
            }

            if (this.Configuration.StartNumber.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.StartNumber, this.Configuration.StartNumber.Value);
            }

            if (this.Configuration.SubMIPNodes.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.SubMIPNodes, this.Configuration.SubMIPNodes.Value);
            }

            if (this.Configuration.Symmetry.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.Symmetry, this.Configuration.Symmetry.Value);
            }

            if (this.Configuration.VarBranch.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.VarBranch, this.Configuration.VarBranch.Value);
            }

            if (this.Configuration.ZeroObjNodes.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.ZeroObjNodes, this.Configuration.ZeroObjNodes.Value);
            }

            if (this.Configuration.AggFill.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.AggFill, this.Configuration.AggFill.Value);
            }

            if (this.Configuration.Aggregate.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.Aggregate, this.Configuration.Aggregate.Value ? 1 : 0);
            }

            if (this.Configuration.DualReductions.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.DualReductions, this.Configuration.DualReductions.Value ? 1 : 0);
            }

            if (this.Configuration.PreCrush.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.PreCrush, this.Configuration.PreCrush.Value ? 1 : 0);
            }

            if (this.Configuration.PreDepRow.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.PreDepRow, this.Configuration.PreDepRow.Value);
            }

            if (this.Configuration.PreDual.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.PreDual, this.Configuration.PreDual.Value);
            }

            if (this.Configuration.PreMIQCPForm.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.PreMIQCPForm, this.Configuration.PreMIQCPForm.Value);
            }

            if (this.Configuration.PrePasses.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.PrePasses, this.Configuration.PrePasses.Value);
            }

            if (this.Configuration.PreQLinearize.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.PreQLinearize, this.Configuration.PreQLinearize.Value);
            }

            if (this.Configuration.Presolve.HasValue)
            {
                var env = this._grbModel.GetEnv();
                // The Presolve=0 that GetDualValues sets applies only to the fixed model, so this
                // value still governs the main solve.
                env.Set(GRB.IntParam.Presolve, this.Configuration.Presolve.Value);
            }

            if (this.Configuration.PreSOS1BigM.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.PreSOS1BigM, this.Configuration.PreSOS1BigM.Value);
            }

            if (this.Configuration.PreSOS1Encoding.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.PreSOS1Encoding, this.Configuration.PreSOS1Encoding.Value);
            }

            if (this.Configuration.PreSOS2BigM.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.PreSOS2BigM, this.Configuration.PreSOS2BigM.Value);
            }

            if (this.Configuration.PreSOS2Encoding.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.PreSOS2Encoding, this.Configuration.PreSOS2Encoding.Value);
            }

            if (this.Configuration.PreSparsify.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.PreSparsify, this.Configuration.PreSparsify.Value);
            }

            if (this.Configuration.TuneCleanup.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.TuneCleanup, this.Configuration.TuneCleanup.Value);
            }

            if (this.Configuration.TuneCriterion.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.TuneCriterion, this.Configuration.TuneCriterion.Value);
            }

            if (this.Configuration.TuneJobs.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.TuneJobs, this.Configuration.TuneJobs.Value);
            }

            if (this.Configuration.TuneMetric.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.TuneMetric, this.Configuration.TuneMetric.Value);
            }

            if (this.Configuration.TuneOutput.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.TuneOutput, this.Configuration.TuneOutput.Value);
            }

            if (this.Configuration.TuneResults.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.TuneResults, this.Configuration.TuneResults.Value);
            }

            if (this.Configuration.TuneTargetMIPGap.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.TuneTargetMIPGap, this.Configuration.TuneTargetMIPGap.Value);
            }

            if (this.Configuration.TuneTargetTime.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.TuneTargetTime, this.Configuration.TuneTargetTime.Value);
            }

            if (this.Configuration.TuneTimeLimit.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.TuneTimeLimit, this.Configuration.TuneTimeLimit.Value);
            }

            if (this.Configuration.TuneTrials.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.TuneTrials, this.Configuration.TuneTrials.Value);
            }

            if (this.Configuration.PoolGap.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.PoolGap, this.Configuration.PoolGap.Value);
            }

            if (this.Configuration.PoolGapAbs.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.PoolGapAbs, this.Configuration.PoolGapAbs.Value);
            }

            if (this.Configuration.PoolSearchMode.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.PoolSearchMode, this.Configuration.PoolSearchMode.Value);
            }

            if (this.Configuration.PoolSolutions.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.PoolSolutions, this.Configuration.PoolSolutions.Value);
            }

            if (this.Configuration.BQPCuts.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.BQPCuts, this.Configuration.BQPCuts.Value);
            }

            if (this.Configuration.Cuts.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.Cuts, this.Configuration.Cuts.Value);
            }

            if (this.Configuration.CliqueCuts.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.CliqueCuts, this.Configuration.CliqueCuts.Value);
            }

            if (this.Configuration.CoverCuts.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.CoverCuts, this.Configuration.CoverCuts.Value);
            }

            if (this.Configuration.CutAggPasses.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.CutAggPasses, this.Configuration.CutAggPasses.Value);
            }

            if (this.Configuration.CutPasses.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.CutPasses, this.Configuration.CutPasses.Value);
            }

            if (this.Configuration.FlowCoverCuts.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.FlowCoverCuts, this.Configuration.FlowCoverCuts.Value);
            }

            if (this.Configuration.FlowPathCuts.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.FlowPathCuts, this.Configuration.FlowPathCuts.Value);
            }

            if (this.Configuration.GomoryPasses.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.GomoryPasses, this.Configuration.GomoryPasses.Value);
            }

            if (this.Configuration.GUBCoverCuts.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.GUBCoverCuts, this.Configuration.GUBCoverCuts.Value);
            }

            if (this.Configuration.ImpliedCuts.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.ImpliedCuts, this.Configuration.ImpliedCuts.Value);
            }

            if (this.Configuration.InfProofCuts.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.InfProofCuts, this.Configuration.InfProofCuts.Value);
            }

            if (this.Configuration.LiftProjectCuts.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.LiftProjectCuts, this.Configuration.LiftProjectCuts.Value);
            }

            if (this.Configuration.MIPSepCuts.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.MIPSepCuts, this.Configuration.MIPSepCuts.Value);
            }

            if (this.Configuration.MIRCuts.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.MIRCuts, this.Configuration.MIRCuts.Value);
            }

            if (this.Configuration.ModKCuts.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.ModKCuts, this.Configuration.ModKCuts.Value);
            }

            if (this.Configuration.NetworkCuts.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.NetworkCuts, this.Configuration.NetworkCuts.Value);
            }

            if (this.Configuration.ProjImpliedCuts.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.ProjImpliedCuts, this.Configuration.ProjImpliedCuts.Value);
            }

            if (this.Configuration.PSDCuts.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.PSDCuts, this.Configuration.PSDCuts.Value);
            }

            if (this.Configuration.RelaxLiftCuts.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.RelaxLiftCuts, this.Configuration.RelaxLiftCuts.Value);
            }

            if (this.Configuration.RLTCuts.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.RLTCuts, this.Configuration.RLTCuts.Value);
            }

            if (this.Configuration.StrongCGCuts.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.StrongCGCuts, this.Configuration.StrongCGCuts.Value);
            }

            if (this.Configuration.SubMIPCuts.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.SubMIPCuts, this.Configuration.SubMIPCuts.Value);
            }

            if (this.Configuration.ZeroHalfCuts.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.ZeroHalfCuts, this.Configuration.ZeroHalfCuts.Value);
            }

            if (this.Configuration.WorkerPassword != null)
            {
                var env = this._grbModel.GetEnv();
                // Worker settings are copied as given, with only null skipped.
                env.Set(GRB.StringParam.WorkerPassword, this.Configuration.WorkerPassword);
            }

            if (this.Configuration.WorkerPool != null)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.StringParam.WorkerPool, this.Configuration.WorkerPool);
            }

            if (this.Configuration.ServerTimeout.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.ServerTimeout, this.Configuration.ServerTimeout.Value);
            }

            if (this.Configuration.JobID != null)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.StringParam.JobID, this.Configuration.JobID);
            }

            if (this.Configuration.CSClientLog.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.CSClientLog, this.Configuration.CSClientLog.Value);
            }

            if (this.Configuration.DisplayInterval.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.DisplayInterval, this.Configuration.DisplayInterval.Value);
            }

            if (this.Configuration.FeasRelaxBigM.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.FeasRelaxBigM, this.Configuration.FeasRelaxBigM.Value);
            }

            if (this.Configuration.FuncPieceError.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.FuncPieceError, this.Configuration.FuncPieceError.Value);
            }

            if (this.Configuration.FuncPieceLength.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.FuncPieceLength, this.Configuration.FuncPieceLength.Value);
            }

            if (this.Configuration.FuncPieceRatio.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.FuncPieceRatio, this.Configuration.FuncPieceRatio.Value);
            }

            if (this.Configuration.FuncPieces.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.FuncPieces, this.Configuration.FuncPieces.Value);
            }

            if (this.Configuration.FuncMaxVal.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.DoubleParam.FuncMaxVal, this.Configuration.FuncMaxVal.Value);
            }

            if (this.Configuration.IgnoreNames.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.IgnoreNames, this.Configuration.IgnoreNames.Value ? 1 : 0);
            }

            if (this.Configuration.IISMethod.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.IISMethod, this.Configuration.IISMethod.Value);
            }

            if (this.Configuration.IntegralityFocus.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.IntegralityFocus, this.Configuration.IntegralityFocus.Value ? 1 : 0);
            }

            if (this.Configuration.JSONSolDetail.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.JSONSolDetail, this.Configuration.JSONSolDetail.Value ? 1 : 0);
            }

            if (this.Configuration.LogToConsole.HasValue)
            {
                var env = this._grbModel.GetEnv();
                // LogToConsole and OutputFlag both govern Gurobi's log output.
                env.Set(GRB.IntParam.LogToConsole, this.Configuration.LogToConsole.Value ? 1 : 0);
            }

            if (this.Configuration.Method.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.Method, this.Configuration.Method.Value);
            }

            if (this.Configuration.MultiObjMethod.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.MultiObjMethod, this.Configuration.MultiObjMethod.Value);
            }

            if (this.Configuration.MultiObjPre.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.MultiObjPre, this.Configuration.MultiObjPre.Value);
            }

            if (this.Configuration.NumericFocus.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.NumericFocus, this.Configuration.NumericFocus.Value);
            }

            if (this.Configuration.OutputFlag.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.OutputFlag, this.Configuration.OutputFlag.Value ? 1 : 0);
            }

            if (this.Configuration.Record.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.Record, this.Configuration.Record.Value ? 1 : 0);
            }

            if (this.Configuration.ResultFile != null)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.StringParam.ResultFile, this.Configuration.ResultFile);
            }

            if (this.Configuration.ScenarioNumber.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.ScenarioNumber, this.Configuration.ScenarioNumber.Value);
            }

            if (this.Configuration.Seed.HasValue)
            {
                var env = this._grbModel.GetEnv();
                env.Set(GRB.IntParam.Seed, this.Configuration.Seed.Value);
            }

            if (this.Configuration.Threads.HasValue)
            {
                var env = this._grbModel.GetEnv();
                // Threads applies only to this model's environment copy and is lost at the next
                // build, which creates a new model.
                env.Set(GRB.IntParam.Threads, this.Configuration.Threads.Value);
            }

            if (this.Configuration.UpdateMode.HasValue)
            {
                var env = this._grbModel.GetEnv();
                // The last parameter applied here; ReadParameterFileAfterConfiguration can still
                // override any of these values afterwards.
                env.Set(GRB.IntParam.UpdateMode, this.Configuration.UpdateMode.Value ? 1 : 0);
            }
        }

        /// <summary>
        /// Gets the current <see cref="Optimization.Model" /> in the Solver.
        /// </summary>
        Model ICanManipulateANativeSolver.CurrentModel =>
            this.CurrentModel;

        #endregion Private/Protected Methods
    }
}
