/*
 * Connects a generic optimization model to the Gurobi .NET API. The constructor first creates one
 * GRBEnv, chosen by the configured license type, and falls back to a built-in size-limited license
 * when allowed. BuildSolverModelAdapterSpecific turns the model's variables, objectives,
 * constraints and SOS sets into a GRBModel on that environment. SetConfigurationAdapterSpecific
 * then pushes parameters, and SolveAdapterSpecific optimizes and maps the status into a Solution
 * with values, duals and an optional IIS. The explicit ICanManipulateANativeSolver members edit
 * the built GRBModel in place under _busyLock, and most end with Update. All of this relies on two
 * shared pieces: the name-to-GRBVar map _variablesInGurobi, and the rule that finite constraint
 * bounds become rows suffixed "_LB" and "_UB".
 */
using Gurobi;
using TELVOTOR.Modeling.Optimization.Configuration;
using TELVOTOR.Modeling.Optimization.Enums;
using TELVOTOR.Modeling.Optimization.Interfaces;
using TELVOTOR.Modeling.Optimization.Solver.Gurobi;
using TELVOTOR.Modeling.Optimization.Solver.Interfaces;
using TELVOTOR.Modeling.Common;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.IO;
using TELVOTOR.Modeling.Common.NLog_logging;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi1100
{
    [Solver(SolverName = "Gurobi", Version = "11.0.0", SolverConfiguration = typeof(GurobiSolverConfiguration))]
    public partial class GurobiSolver : GenericSolverBase<GurobiSolverConfiguration>, ICanManipulateANativeSolver, IDisposable, IStatus<StatusInfo>, ICanHandleUserSolution
    {
        #region Constants and Fields

        /// <summary>
        /// The obfuscated license code of the size-limited license.
        /// </summary>
        internal const string LimitedLicenseObfuscated = "<LIMITED_LICENSE_CODE>";

        /// <summary>
        /// The key used to restore the size-limited license code.
        /// </summary>
        internal const string LimitedLicenseKey = "TELVOTOR.Modeling.Optimization.Solver.Gurobi1100";

        /// <summary>
        /// The end date of the size-limited license, encoded as yyyyMMdd.
        /// </summary>
        internal const int LimitedLicenseEndNumber = 20241231;

        /// <summary>
        /// The queue of user solutions that are passed to the solver during optimization.
        /// </summary>
        private readonly SynchronizedQueue<Dictionary<string, double>> UserSolutionQueue;

        /// <summary>
        /// Gets the end date of the size-limited license.
        /// </summary>
        private static DateTime LimitedLicenseEndDate
        {
            get
            {
                // Recomputed on every read from the yyyyMMdd-encoded number.
                // TryInitializeWithLimitedLicense compares the result with the local clock before
                // it ever contacts Gurobi.
                return GurobiLicenseHelper.ComputeLimitedLicenseEndDateFromNumber(LimitedLicenseEndNumber);
            }
        }

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="GurobiSolver" /> class.
        /// </summary>
        ///  <param name="configuration">
        /// The configuration.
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
                SOSHandling.Native,
                SOSHandling.Native,
                SOSHandling.Emulated,
                TriviallyFeasibleConstraintHandling.Native)
        {
            // Created before the environment. SolveAdapterSpecific hands this queue's Dequeue to
            // the status callback and drains any leftovers once Optimize returns.
            this.UserSolutionQueue = new SynchronizedQueue<Dictionary<string, double>>();
            // May throw GRBException when no license path works. The solver is then never
            // returned, and the environment lives until Dispose.
            this._gurobiEnvironment = InitializeEnvironment(this.Configuration);
        }

        /// <summary>
        /// Returns the gurobi environment to use with the Gurobi Solver.
        /// </summary>
        /// <param name="configuration">The configuration.</param>
        /// <exception cref="GRBException">
        /// Thrown when network access fails or when given license information
        /// does not suffice model size and optimizer settings.
        /// </exception>
        private static GRBEnv InitializeEnvironment(GurobiSolverConfiguration configuration)
        {
            #region Check for --always-- limited license mode
            // In Always mode every configured license path is skipped. This branch sits outside
            // the try below, so its failure is never retried or caught here.
            if (configuration.LimitedLicenseUsage == LimitedLicenseUsage.Always)
            {
                GRBEnv limitedEnv = null;
                // The limited-license attempt runs as a delegate inside the helper. limitedEnv is
                // assigned through the captured local, so it is only meaningful when the helper
                // reports true.
                var licenseEnvVarIsMocked = GurobiLicenseHelper.TryMockGurobiLicenseEnvironmentVariable(() => TryInitializeWithLimitedLicense(out limitedEnv));
                if (!licenseEnvVarIsMocked)
                {
                    // Thrown as a GRBException so callers handle a limited-license failure the
                    // same way as a native license error.
                    throw new GRBException("Failed to initialize Gurobi using the size limited license.", -42);
                }

                return limitedEnv;
            }
            #endregion

            // Every explicit license path runs inside this try. A GRBException from any of them
            // goes to exactly one of the two mutually exclusive catch filters below.
            try
            {
                #region Case: ISV (independent software vendor) license
            // The checks run in a fixed order: ISV, then compute server, cloud and web license,
            // then the default. The first match wins, so an ISV setting hides every other license
            // option.
            if (configuration.IsVendorLicenseSpecified())
                {
                    // The ISV constructor starts the environment immediately, with an empty log
                    // file name, the vendor identity and the date code from the configuration.
                    return new GRBEnv("", configuration.IsvName, configuration.ApplicationName, configuration.DateCode, configuration.IsvCode);
                }
                #endregion
                #region Case: Gurobi compute server
                // This if returns from inside its block, so it behaves like the else-if chain that
                // follows.
                if (configuration.IsComputeServerLicenseSpecified())
                {
                    // GRBEnv(true) creates an environment that is not started yet, so connection
                    // parameters can be set first. An empty LogFile means Gurobi writes no log
                    // file.
                    var grbEnvComputeServer = new GRBEnv(true) { LogFile = "" };

                    grbEnvComputeServer.ComputeServer = configuration.ComputeServer;
                    grbEnvComputeServer.ServerPassword = configuration.ServerPassword;

                    // Each optional setting is copied only when configured, so Gurobi keeps its
                    // own default otherwise.
                    if (!string.IsNullOrEmpty(configuration.CSGroup))
                    {
                        grbEnvComputeServer.CSGroup = configuration.CSGroup;
                    }

                    if (!string.IsNullOrEmpty(configuration.CSRouter))
                    {
                        grbEnvComputeServer.CSRouter = configuration.CSRouter;
                    }

                    if (configuration.CSTLSInsecure.HasValue)
                    {
                        // Gurobi takes this flag as an int, so the nullable bool is mapped to 1 or
                        // 0.
                        grbEnvComputeServer.CSTLSInsecure = configuration.CSTLSInsecure.Value ? 1 : 0;
                    }

                    if (configuration.CSPriority.HasValue)
                    {
                        grbEnvComputeServer.CSPriority = configuration.CSPriority.Value;
                    }

                    if (configuration.CSQueueTimeout.HasValue)
                    {
                        grbEnvComputeServer.CSQueueTimeout = configuration.CSQueueTimeout.Value;
                    }

                    if (configuration.CSAuthToken != null)
                    {
                        grbEnvComputeServer.CSAuthToken = configuration.CSAuthToken;
                    }

                    if (configuration.CSIdleTimeout.HasValue)
                    {
                        grbEnvComputeServer.CSIdleTimeout = configuration.CSIdleTimeout.Value;
                    }

                    if (configuration.CSBatchMode.HasValue)
                    {
                        grbEnvComputeServer.CSBatchMode = configuration.CSBatchMode.Value ? 1 : 0;
                    }

                    if (configuration.CSManager != null)
                    {
                        grbEnvComputeServer.CSManager = configuration.CSManager;
                    }

                    if (configuration.CSAPIAccessID != null)
                    {
                        grbEnvComputeServer.CSAPIAccessID = configuration.CSAPIAccessID;
                    }

                    if (configuration.CSAPISecret != null)
                    {
                        grbEnvComputeServer.CSAPISecret = configuration.CSAPISecret;
                    }

                    if (configuration.LicenseID.HasValue)
                    {
                        grbEnvComputeServer.LicenseID = configuration.LicenseID.Value;
                    }

                    if (!string.IsNullOrWhiteSpace(configuration.CSAppName))
                    {
                        grbEnvComputeServer.CSAppName = configuration.CSAppName;
                    }

                    // Start connects with the values set above. Every connection parameter must
                    // therefore be assigned before this call.
                    grbEnvComputeServer.Start();
                    return grbEnvComputeServer;
                }
                #endregion
                #region Case: Gurobi cloud
                else if (configuration.IsCloudLicenseSpecified())
                {
                    var grbEnvCloud = new GRBEnv(true) { LogFile = "" };
                    // When no host is configured, a fixed default cloud host is used.
                    grbEnvCloud.CloudHost = configuration.CloudHost ?? "cloud.gurobi.com";
                    grbEnvCloud.CloudAccessID = configuration.CloudAccessID;
                    grbEnvCloud.CloudSecretKey = configuration.CloudSecretKey;
                    // CSPriority is the only compute-server option that is reused for the cloud
                    // environment.
                    if (configuration.CSPriority.HasValue)
                    {
                        grbEnvCloud.CSPriority = configuration.CSPriority.Value;
                    }

                    if (!string.IsNullOrEmpty(configuration.CloudPool))
                    {
                        grbEnvCloud.CloudPool = configuration.CloudPool;
                    }

                    if (configuration.LicenseID.HasValue)
                    {
                        grbEnvCloud.LicenseID = configuration.LicenseID.Value;
                    }

                    if (!string.IsNullOrWhiteSpace(configuration.CSAppName))
                    {
                        grbEnvCloud.CSAppName = configuration.CSAppName;
                    }

                    grbEnvCloud.Start();

                    return grbEnvCloud;
                }
                #endregion
                #region Case: Gurobi web license
                else if (configuration.IsWebLicenseServerSpecified())
                {
                    var grbEnvWebLicenseServer = new GRBEnv(true) { LogFile = "" };

                    // A non-blank token takes precedence. The secret and access id are used only
                    // when no token is given.
                    if (!string.IsNullOrWhiteSpace(configuration.WLSToken))
                    {
                        grbEnvWebLicenseServer.WLSToken = configuration.WLSToken;
                    }
                    else
                    {
                        grbEnvWebLicenseServer.WLSSecret = configuration.WLSSecret;
                        grbEnvWebLicenseServer.WLSAccessID = configuration.WLSAccessID;

                    }

                    if (configuration.WLSTokenDuration.HasValue)
                    {
                        grbEnvWebLicenseServer.WLSTokenDuration = configuration.WLSTokenDuration.Value;
                    }

                    if (configuration.LicenseID.HasValue)
                    {
                        grbEnvWebLicenseServer.LicenseID = configuration.LicenseID.Value;
                    }

                    if (!string.IsNullOrWhiteSpace(configuration.CSAppName))
                    {
                        grbEnvWebLicenseServer.CSAppName = configuration.CSAppName;
                    }

                    // Like the other non-default paths, Start comes after the token, duration and
                    // license id have been assigned.
                    grbEnvWebLicenseServer.Start();

                    return grbEnvWebLicenseServer;
                }
                #endregion
                #region Case: default / unspecified environment (e.g: gurobi.lic file, wls license etc)
                // With no explicit license settings, the default constructor lets Gurobi find its
                // license on its own, for example from a license file. It throws GRBException when
                // that fails.
                return new GRBEnv();
                #endregion
            }
            // in case the default environment fails, try again with limited license
            catch (GRBException exception) when (configuration.LimitedLicenseUsage != LimitedLicenseUsage.Never)
            {
                GRBEnv limitedEnv = null;
                // False means the limited license has expired. The original license exception is
                // then rethrown with its stack intact. A GRBException raised while creating the
                // limited environment propagates out of this handler instead.
                if (!TryInitializeWithLimitedLicense(out limitedEnv)) 
                {
                    throw;
                }
                return limitedEnv;
            }
            // should the default environment fail and limited license be disabled simply rethow
            catch (GRBException exception) when (configuration.LimitedLicenseUsage == LimitedLicenseUsage.Never) 
            {
                Console.WriteLine($"Could not find a valid Gurobi license. Not using size-limited license due to Configuration value: LimitedLicenseUsage = {LimitedLicenseUsage.Never}");
                // In Never mode the failure is only explained on the console and then rethrown
                // unchanged.
                throw;
            }
            
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="GurobiSolver" /> class. 
        /// This destructor will run only if the Dispose method 
        /// does not get called.
        /// It gives your base class the opportunity to finalize.
        /// Do not provide destructors in types derived from this class.
        /// </summary>
        ~GurobiSolver()
        {
            try
            {
                // Dispose(true) also disposes the native model and environment. Any exception is
                // swallowed because an exception escaping a finalizer would end the process.
                this.Dispose(true);
            }
            catch (Exception)
            {
                // This destructor will run only if the Dispose method does not get called. It gives your base class the opportunity to finalize. Because you are not
                // implementing a destructor, do not include base class destructor calls in the destructor.
                // see: https://msdn.microsoft.com/en-us/library/4bah105c.aspx
                //      http://stackoverflow.com/questions/598390/finalize-vs-destructors-in-c-sharp/598706#598706
            }
        }

        /// <summary>
        /// Tries to initialize the gurobi environment with the size-limited license.
        /// </summary>
        /// <param name="limitedEnv">
        /// The initialized environment, or null if the size-limited license is expired.
        /// </param>
        /// <returns>
        /// True if the environment was initialized, false if the size-limited license is expired.
        /// </returns>
        /// <exception cref="GRBException">
        /// Thrown when gurobi cannot be started with the size-limited license.
        /// </exception>
        private static bool TryInitializeWithLimitedLicense(out GRBEnv limitedEnv)
        {
            // After the end date has passed, nothing is started and the caller gets false, with
            // limitedEnv null.
            if (DateTime.Now > LimitedLicenseEndDate)
            {
                System.Console.WriteLine("Limited License is expired. Please upgrade to the latest Telvotor Modeling package or visit https://www.gurobi.com/partners/telvotor");
                limitedEnv = null;
                return false;
            }

            // GurobiLicenseHelper.Restore derives the ISV code from the stored constant and the
            // key. The code is used only for the constructor call below.
            var isvCode = GurobiLicenseHelper.Restore(LimitedLicenseObfuscated, LimitedLicenseKey);
            try
            {
                // The same end number is passed as the ISV date code, so the environment and the
                // expiry check share one value.
                limitedEnv = new GRBEnv("", "TELVOTOR", "Telvotor Modeling (limited)", LimitedLicenseEndNumber, isvCode);
                System.Console.WriteLine("Using size-limited Gurobi license for Telvotor Modeling");
                System.Console.WriteLine("Please visit https://www.gurobi.com/partners/telvotor to obtain an unlimited license.\n");
                return true;
            }
            catch (GRBException exception)
            {
                System.Console.WriteLine("An error occured when starting gurobi: {0}", exception.Message);
                // Logged and rethrown. When called from InitializeEnvironment's catch, this
                // exception replaces the original license error.
                throw;
            }
        }

        #endregion

        #region Public Events

        /// <summary>
        /// Occurs when the solver reports status information.
        /// </summary>
        public event Action<StatusInfo> Status;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the user variable partition.
        /// </summary>
        public Func<Variable, int> GetUserVariablePartition { get; set; }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// First, asks the currently running solver (if any) to terminate.
        /// </summary>
        public override void Abort()
        {
            // Takes no lock, so it can be called from another thread while Optimize runs. Without
            // a built native model it does nothing.
            if (this._grbModel != null)
            {
                // Terminate makes Optimize return early with an interrupted status.
                // SolveAdapterSpecific then decides through GetInterruptedSolutionStatus whether
                // any values are available.
                this._grbModel.Terminate();
            }
        }

        void ICanHandleUserSolution.EnqueueUserSolution(Dictionary<string, double> userSolution)
        {
            // Null or empty solutions are ignored without a message, so nothing ever enqueues an
            // empty dictionary.
            if (userSolution == null || !userSolution.Any())
            {
                return;
            }

            try
            {
                // During Optimize, StatusInfoCallback pulls entries through the Dequeue delegate
                // it was given. Entries still queued when Optimize returns are discarded.
                this.UserSolutionQueue.Enqueue(userSolution);
                System.Console.WriteLine("Enqueued the given user solution.");
            }
            catch (Exception ex)
            {
                // An enqueue failure is only reported on the console. The caller never sees an
                // exception from this method.
                System.Console.WriteLine($"[WARNING]\tError when trying to enqueue user solution:\r\n{ex.Message}");
            }
        }

        /// <summary>
        /// The queue is assigned once in the constructor. The null-conditional still yields 0 if it
        /// is absent.
        /// </summary>
        int ICanHandleUserSolution.PendingUserSolutionCount => this.UserSolutionQueue?.Count ?? 0;

        void ICanHandleUserSolution.ClearPendingUserSolutions()
        {
            this.UserSolutionQueue?.Clear();
        }

        /// <summary>
        /// Clears first, then enqueues. A null or empty replacement therefore leaves the queue
        /// empty.
        /// </summary>
        void ICanHandleUserSolution.ReplaceAllPendingSolutions(Dictionary<string, double> userSolution)
        {
            ((ICanHandleUserSolution)this).ClearPendingUserSolutions();
            ((ICanHandleUserSolution)this).EnqueueUserSolution(userSolution);
        }

        /// <summary>
        /// The change constraint lower bound.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="lowerbound">
        /// The lowerbound.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// Thrown when <paramref name="name"/> is null or empty or whitespaces.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// Thrown when the model is null.
        /// </exception>
        /// <exception cref="GRBException">
        /// Thrown when there is no constraint with the given name in the current model or
        /// when infinity values for the new lower bound are not handled properly.
        /// </exception>
        void ICanManipulateANativeSolver.ChangeConstraintLowerBound(string name, double lowerbound)
        {
            // Rejects blank names before any native lookup, so the "_LB" suffix is never appended
            // to an empty string.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            // _busyLock serializes this edit with every other native model edit in this class.
            lock (this._busyLock)
            {
                try
                {
                    // A finite lower bound was stored as its own row "name_LB" of the form expr >=
                    // rhs, so setting that row's RHS moves the bound. A constraint first added
                    // with a lower bound of -inf has no such row, and the lookup throws
                    // GRBException.
                    this._grbModel.GetConstrByName(name + "_LB").Set(GRB.DoubleAttr.RHS, lowerbound);
                }
                catch (GRBException)
                {
                    System.Console
                        .WriteLine($"No constraint found with name {name}.{Environment.NewLine}"
                                   + "If you're not using NameHandlingStyle.Manual, make sure to use "
                                   + "the augmented constraint name, that was generated by Telvotor Modeling.");
                    System.Console
                        .WriteLine($"{Environment.NewLine}If you're changing the LHS of a constraint that was \"-inf\" when you first added it to the model, try setting it to a value between double.NegativeInfinity and -GRB.INFINITY.{Environment.NewLine}We're working on this. Please excuse the inconveinience.");

                    throw;
                }
                finally
                {
                    // Update runs in finally, so pending native changes are applied even when the
                    // lookup failed and the exception is rethrown.
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// The change constraint upper bound.
        /// </summary>
        /// <param name="constraintName">
        /// The name of the constraint whose bound to change.
        /// </param>
        /// <param name="upperbound">
        /// The upperbound.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// Thrown when <paramref name="constraintName"/> is null, empty or whitespaces.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// Thrown when the model is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// Thrown when there is no constraint with the specified name
        /// in the current model.
        /// </exception>
        /// <exception cref="GRBException">
        /// Thrown when no constraint with the given name can be found.
        /// </exception>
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
                // Unlike the lower-bound variant, the modeling model is checked first. An unknown
                // plain name therefore gives ArgumentException before Gurobi is touched.
                if (this._model.GetConstraint(constraintName) == null)
                {
                    throw new ArgumentException("No constraint with name " + constraintName + " in current model.", nameof(constraintName));
                }

                try
                {
                    // The "_UB" row has the form expr <= rhs, so its RHS is the upper bound. It
                    // exists only if the original upper bound was not +inf.
                    this._grbModel.GetConstrByName(constraintName + "_UB")
                        .Set(GRB.DoubleAttr.RHS, upperbound);
                }
                catch (GRBException)
                {
                    System.Console
                        .WriteLine($"No constraint found with name {constraintName}.{Environment.NewLine}"
                                   + "If you're not using NameHandlingStyle.Manual, make sure to use "
                                   + "the augmented constraint name, that was generated by Telvotor Modeling.");
                    System.Console
                        .WriteLine($"{Environment.NewLine}If you're changing the RHS of a constraint that was \"+inf\" when you first added it to the model, " 
                                   + $"try setting it to a value between GRB.INFINITY and double.PositiveInfinity.{Environment.NewLine}We're working on this. Please excuse the inconveinience.");

                    throw;
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Clears variables used to build the last model.
        /// This method is for advanced users only.
        /// It can be used if the solver system requires a lot of memory and runs into <see cref="System.OutOfMemoryException"/>.
        /// <remarks>A garbage collection (<see cref="GC.Collect()"/>) is triggered to immediately free the memory used to store the model.</remarks>
        /// </summary>
        public override void ClearLastModel()
        {
            lock (this._busyLock)
            {
                // After this _model is null, so every interface edit method throws
                // InvalidOperationException until a new build.
                this._model = null;
                // The native model is reset before disposal. The name map is replaced by an empty
                // one, so stale GRBVar handles are never looked up again.
                this._grbModel?.Reset();
                this._grbModel?.Dispose();
                this._grbModel = null;
                this._variablesInGurobi = new ConcurrentDictionary<string, GRBVar>();
                // take care of the memory
                GC.Collect();
            }
        }

        /// <summary>
        /// The dispose custom.
        /// </summary>
        protected override void DisposeCustom()
        {
            // Releases the native model and environment. SuppressFinalize then stops the finalizer
            // from running Dispose a second time.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The get solution number n.
        /// </summary>
        /// <param name="n">
        /// The n.
        /// </param>
        /// <returns>
        /// The <see cref="System.Collections.Generic.Dictionary"/>.
        /// </returns>
        /// <exception cref="ArgumentException">
        /// Thrown when <paramref name="n"/> is not less than the number of solutions found.
        /// </exception>
        /// <exception cref="GRBException">
        /// Thrown when no valid license was found.
        /// </exception>
        public Dictionary<string, double> GetSubOptimalSolution(int n)
        {
            // n is zero-based. With SolCount 3, n may be 0, 1 or 2, and n = 3 throws
            // ArgumentException.
            var numberOfSols = this._grbModel.Get(GRB.IntAttr.SolCount);
            if (numberOfSols <= n)
            {
                throw new ArgumentException(
                    "There are only " + numberOfSols + " solutions. Can't query solution with number " + n);
            }

            // Setting SolutionNumber on the model's environment makes Xn report that stored
            // solution. The parameter keeps this value after the call.
            this._grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, n);
            return this.GetCurrentVariableValues(GRB.DoubleAttr.Xn);
        }

        /// <summary>
        /// The add constraint.
        /// </summary>
        /// <param name="constraint">
        /// The constraint.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// Thrown when <paramref name="constraint"/> is null.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// Thrown when the model is null.
        /// </exception>
        void ICanManipulateANativeSolver.AddConstraint(Constraint constraint)
        {
            // Null is rejected here, because the batch path below would otherwise fail only when
            // the constraint is translated.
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
                // Uses the protected batch method, so a single constraint is split into _LB and
                // _UB rows exactly like a full build.
                this.AddConstraints(new[] { constraint });
            }
        }

        /// <summary>
        /// Add constraints.
        /// </summary>
        /// <param name="constraints">Constraints to add.</param>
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
                    // The protected AddConstraints translates, splits and adds the rows. Update in
                    // finally makes them visible even if translation throws partway.
                    this.AddConstraints(constraints.SortValuesIfDeterministicModeEnabled());
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds <paramref name="objective"/> to the currently used model.
        /// Please note that all constraints will be updated, i.e. constraints previously added will also be updated in order to support
        /// sparse / non-dens input matrices.
        /// </summary>
        /// <param name="objective">
        /// The objective.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// Thrown when <paramref name="objective"/> is null.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// Thrown when the model is null.
        /// </exception>
        /// <exception cref="System.InvalidOperationException">
        /// Thrown when the model has not yet been built.
        /// </exception>
        /// <exception cref="GRBException">
        /// Thrown when objective is no linear expression. 
        /// </exception>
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
                    // The objective must already belong to the modeling model. The method does not
                    // append it: all of the model's objectives are sent again and replace the
                    // native objective settings.
                    if (!this._model.Objectives.Contains(objective))
                    {
                        throw new InvalidOperationException($"Objective {objective.Name} should be contained in this._model.Objectives");
                    }

                    // AddMultipleObjectives rewrites ModelSense, NumObj and every ObjN entry, so
                    // passing the full list keeps the native objective order consistent with the
                    // model.
                    this.AddMultipleObjectives(this._model.Objectives); // stores an existing Objective in the model.
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Add variable.
        /// </summary>
        /// <param name="variable">Variable to add.</param>
        void ICanManipulateANativeSolver.AddVariable(Variable variable)
        {
            // Null is checked here, because the batch path would only fail when reading the name.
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
        /// Add variables.
        /// </summary>
        /// <param name="variables">Variables to add.</param>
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
                    // The private AddVariables skips names already in _variablesInGurobi, so
                    // adding a known variable again is a no-op.
                    this.AddVariables(variables.SortValuesIfDeterministicModeEnabled());
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// The change variable lower bound.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="lowerbound">
        /// The lowerbound.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// Thrown when <paramref name="name"/> is null, empty or whitespaces.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// Thrown when the model is null.
        /// </exception>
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
                    // The dictionary indexer throws KeyNotFoundException for an unknown name.
                    // Update in finally still runs.
                    this._variablesInGurobi[name].Set(GRB.DoubleAttr.LB, lowerbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// The change variable type.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="targetType">
        /// The target type.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// Thrown when <paramref name="name"/> is null, empty or whitespaces.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// Thrown when the model is null.
        /// </exception>
        /// <exception cref="GRBException">
        /// Thrown when there is no variable with the given <paramref name="name"/>
        /// in the current model or when input <paramref name="targetType"/> is not
        /// supported by gurobi library or unknown.
        /// </exception>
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
                    char toType;
                    // Continuous and Integer map directly. Every other target, Binary included,
                    // depends on the variable's current bounds.
                    switch (targetType)
                    {
                        case VariableType.Continuous:
                            toType = GRB.CONTINUOUS;
                            break;
                        case VariableType.Integer:
                            toType = GRB.INTEGER;
                            break;

                        // this case is okay here, because Type changing
                        // refers to runtime switch of variables, i.e. no deterministic behavior constraints
                        default:
                            // BINARY is used only when both bounds lie in 0..1 as judged by
                            // IsInRange. For example, bounds 0 and 5 turn a Binary request into
                            // INTEGER, so the bounds never need to change.
                            if (this._variablesInGurobi[name].Get(GRB.DoubleAttr.LB).IsInRange(0, 1)
                                && this._variablesInGurobi[name].Get(GRB.DoubleAttr.UB).IsInRange(0, 1))
                            {
                                toType = GRB.BINARY;
                            }
                            else
                            {
                                toType = GRB.INTEGER;
                            }

                            break;
                    }

                    // The type is set by name through the variable map. An unknown name throws
                    // before VType is written, and Update still runs.
                    this._variablesInGurobi[name].Set(GRB.CharAttr.VType, toType);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }
        
        /// <summary>
        /// The change variable upper bound.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="upperbound">
        /// The upperbound.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// Thrown when <paramref name="name"/> is null, empty or whitespaces.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// Thrown when the model is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// Thrown when there is no variable with the given <paramref name="name"/> in the current model or when
        /// <paramref name="upperbound"/> is not handled properly by gurobi solver library.
        /// </exception>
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
                    // Same lookup as the lower-bound change. An unknown name throws
                    // KeyNotFoundException, and Update still runs.
                    this._variablesInGurobi[name].Set(GRB.DoubleAttr.UB, upperbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// The remove constraint.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// Thrown when <paramref name="name"/> is null, empty or whitespaces.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// Thrown when the model is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// Thrown when <paramref name="name"/> is null or empty or whitespaces.
        /// </exception>
        /// <exception cref="GRBException">
        /// Thrown when no constraint with the given name is found.
        /// </exception>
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
                // The protected override takes _busyLock again. C# lock is reentrant on the same
                // thread, so the nested acquire does not block.
                this.RemoveConstraint(name);
            }
        }

        protected override void RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                // The override reports a blank name as ArgumentException, while the interface
                // wrapper throws ArgumentNullException first.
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
                    // find constraints that have to be removed
                    string nameUb = name + "_UB";
                    string nameLb = name + "_LB";

                    // Scans every linear row and matches the plain name and both suffixed names.
                    // For "c1" this removes "c1", "c1_LB" and "c1_UB", however the constraint was
                    // split.
                    IEnumerable<GRBConstr> linConstr = this._grbModel.GetConstrs().Select(c => new { c, internalname = c.Get(GRB.StringAttr.ConstrName) })
                        .Where(a => a.internalname == name || a.internalname == nameUb || a.internalname == nameLb).Select(a => a.c);

                    // Quadratic rows use the same naming, so they are matched the same way through
                    // QCName. A name that matches nothing removes nothing and throws nothing.
                    IEnumerable<GRBQConstr> quadConstr = this._grbModel.GetQConstrs().Select(
                            c => new { c, internalname = c.Get(GRB.StringAttr.QCName) })
                        .Where(
                            a => a.internalname == name || a.internalname == nameUb || a.internalname == nameLb).Select(a => a.c);

                    // remove simple constraints
                    foreach (GRBConstr c in linConstr)
                    {
                        // GetConstrs returned an array before this loop, so removing rows does not
                        // change the sequence being enumerated.
                        this._grbModel.Remove(c);
                    }

                    // remove quadratic constraints
                    foreach (GRBQConstr c in quadConstr)
                    {
                        this._grbModel.Remove(c);
                    }
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes the objective by replacing it with an empty linear expression.
        /// </summary>
        /// <exception cref="InvalidOperationException">
        /// Thrown when the model is null.
        /// </exception>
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
                    // A constant 0 expression replaces the objective, so no variable contributes
                    // to it any more.
                    this._grbModel.SetObjective(new GRBLinExpr(0));
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// The remove variable.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// Thrown when <paramref name="name"/> is null or empty or whitespaces.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// Thrown when the model is null.
        /// </exception>
        /// <exception cref="GRBException">
        /// Thrown when no variable with given name is found in the current model.
        /// </exception>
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
                    GRBVar var;
                    // The name mapping is dropped before the native removal, so the name can no
                    // longer be resolved even if Remove throws.
                    this._variablesInGurobi.TryRemove(name, out var);
                    this._grbModel.Remove(var);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds a new SOS to the model, i.e. the solver will enforce sparsity constraints regarding current solution values.
        /// </summary>
        /// <param name="variableWeights">
        /// A dictionary which maps variables to their weights. Keys are of type <see cref="T:TELVOTOR.Modeling.Optimization.Variable"/>, values are of type <see cref="T:System.Double"/>.
        /// </param>
        /// <param name="type">
        /// Determines the cardinality of the set.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// Thrown when <paramref name="variableWeights"/> is null or underlying variable key is null or empty or whitespaces.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// Thrown when the model is null.
        /// </exception>
        /// <exception cref="GRBException">
        /// Thrown when no variable with given name is found in the current model or given type is invalid.
        /// </exception>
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
                    // -1 stays only when the switch leaves early, and then it is never used.
                    int gurobiType = -1;

                    switch (type)
                    {
                        case SOSType.S1:
                            gurobiType = GRB.SOS_TYPE1;
                            break;
                        case SOSType.S2:
                            gurobiType = GRB.SOS_TYPE2;
                            break;
                        default:
                            // An unsupported SOS type returns without adding anything. The finally
                            // block still calls Update.
                            return;
                    }

                    // vars and weights are filled together with one index, so the i-th weight
                    // belongs to the i-th variable in dictionary order.
                    var weights = new double[variableWeights.Count];
                    var vars = new GRBVar[variableWeights.Count];
                    int i = 0;
                    foreach (KeyValuePair<Variable, double> kvp in variableWeights)
                    {
                        // An unknown variable name throws KeyNotFoundException, and no SOS is
                        // added.
                        vars[i] = this._variablesInGurobi[kvp.Key.Name];
                        weights[i] = kvp.Value;
                        i++;
                    }

                    this._grbModel.AddSOS(vars, weights, gurobiType);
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
        /// The dispose.
        /// </summary>
        /// <param name="freeManagedObjectsAlso">
        /// The free managed objects also.
        /// </param>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            // Unregistering happens whether or not managed objects are freed.
            ((ICanRegisterSolvers)this._model)?.Unregister(this);

            // The finalizer and DisposeCustom both pass true. With false, only the unregistering
            // above happens.
            if (freeManagedObjectsAlso)
            {
                if (this._grbModel != null)
                {
                    // The references are not cleared here, so other members still hold handles to
                    // the disposed objects.
                    this._grbModel.Dispose();
                }
                
                if (this._gurobiEnvironment != null)
                {
                    this._gurobiEnvironment.Dispose();
                }
            }
        }

        /// <summary>
        /// Builds the solver model.
        /// </summary>
        /// <param name="prioLevel">Priority level.</param>
        /// <exception cref="InvalidOperationException">Thrown when the model is null.</exception>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // A build needs a modeling model. Every step below reads from _model.
            if (this._model == null)
            {
                throw new InvalidOperationException("Model is null!");
            }

            // ** Init Gurobi model and add objective, variables and constraints **
            if (this._model != null && this._model != null) // unregister em from old model
            {
                ((ICanRegisterSolvers)this._model).Unregister(this);
            }

            // Registration follows the unregister above, so a rebuild against the same model does
            // not register this solver twice.
            if (this._model != null) // register em at new model
            {
                ((ICanRegisterSolvers)this._model).Register(this);
            }

            // A new native model replaces the old one on the shared environment. The environment
            // itself lives for the whole life of the solver.
            this._grbModel?.Dispose();
            this._grbModel = new GRBModel(this._gurobiEnvironment);
            // The optimization callback is attached later, in SolveAdapterSpecific, right before
            // Optimize.
            this.ConfigureCallbacks();

            // variables
            this._variablesInGurobi = new ConcurrentDictionary<string, GRBVar>();
            // Variables are created and applied with Update first, because the expression visitor
            // and every constraint look GRBVars up by name in this map.
            this.AddVariables(this._model.Variables);
            this._grbModel.Update();

            // The visitor is built after the variables are in the map, so every variable
            // referenced by an objective or constraint can be resolved.
            this._ev = new GRBExprVisitor(this._variablesInGurobi);

            // objectives
            if (this._model.Objectives != null && this._model.Objectives.Any())
            {
                // The constructor fixes HierarchicalWeightedObjectives, so all objectives are
                // normally sent natively. The other branches cover the remaining support modes.
                if (this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives) // this is the default case
                {
                    this.AddMultipleObjectives(this._model.Objectives);
                }
                else if (this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.WeightedObjectives)
                {
                    // In weighted mode only the objectives of the current priority level are sent.
                    // Each pass of a staged solve therefore gets its own objective set.
                    this.AddMultipleObjectives(this._model.Objectives.Where(o => o.PriorityLevel == prioLevel));
                }
                else
                {
                    // Without native multi-objective support, the objectives of this level are
                    // merged into one, which AddObjective sends as a single objective.
                    var mergedObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                    this.AddObjective(mergedObjective);
                }
            }
            else
            {
                // A model without objectives still gets one empty objective, so ModelSense and the
                // objective are always defined.
                this.AddMultipleObjectives(new[] { new Objective(Expression.EmptyExpression) });
            }

            // constraints
            this.AddConstraints(this._model.Constraints);
            // All rows are applied before the SOS sets are added, so the SOS step reads a complete
            // model.
            this._grbModel.Update();

            // add SOS-Constraints in native way:
            // therefore, we have to assign gurobi auxiliary types
            // see http://www.gurobi.com/documentation/6.0/refman/cs_api_details.html#gurobi.GRBModel.addSOS
            foreach (Dictionary<Variable, double> set in this._model.SOS1Sets)
            {
                // The literals 1 and 2 are Gurobi's SOS type codes, the same values as
                // GRB.SOS_TYPE1 and GRB.SOS_TYPE2 used in AddSOS.
                int type = 1;
                double[] weights = new double[set.Count];
                GRBVar[] vars = new GRBVar[set.Count];

                int i = 0;

                foreach (KeyValuePair<Variable, double> kvp in set)
                {
                    // The SOS members must already be variables of the model. A name missing from
                    // the map throws KeyNotFoundException and stops the build.
                    vars[i] = this._variablesInGurobi[kvp.Key.Name];
                    weights[i] = kvp.Value;
                    i++;
                }

                this._grbModel.AddSOS(vars, weights, type);
            }

            foreach (Dictionary<Variable, double> set in this._model.SOS2Sets)
            {
                int type = 2;
                var weights = new double[set.Count];
                var vars = new GRBVar[set.Count];

                int i = 0;

                foreach (KeyValuePair<Variable, double> kvp in set)
                {
                    vars[i] = this._variablesInGurobi[kvp.Key.Name];
                    weights[i] = kvp.Value;
                    i++;
                }

                // Same index pairing as the SOS1 loop. The weights give Gurobi the order of the
                // set's members.
                this._grbModel.AddSOS(vars, weights, type);
            }

            // A final Update makes the whole build visible before configuration and solving read
            // the model.
            this._grbModel.Update();
        }

        /// <summary>
        /// Rebuilds the solver model.
        /// 
        /// Only changes to the objective are supported.
        /// </summary>
        /// <param name="prioLevel">Priority level.</param>
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // If the model does not notify its solvers of changes, the native model cannot be
            // trusted to be current. Everything is rebuilt from scratch.
            if (!this._model.NotifySolversIfModelChanges)
            {
                Console.WriteLine("NotifySolversIfModelChanges is false. Thus, a complete re-build of the GRBModel is required.");
                this.BuildSolverModelAdapterSpecific(prioLevel);
                return;
            }
            else if (this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives) // this is the default case
            {
                // In hierarchical mode a rebuild only re-sends all objectives. Variables and
                // constraints stay as they are in the native model.
                this.AddMultipleObjectives(this._model.Objectives);
                return;
            }

            // In the other modes only the merged objective of the requested level replaces the
            // current objective.
            var mergedObjective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
            this.AddObjective(mergedObjective);
            return;
        }

        /// <summary>
        /// Sets parameters in solver API according to provided SolverConfiguration.
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            if (this.Configuration == null)
            {
                // Without a configuration, Gurobi's parameter defaults stay untouched.
                return;
            }

            // Exactly one of the two parameter-file calls reads the file, depending on
            // ApplyParameterFileBeforeModelingConfiguration. Reading it first lets the
            // configuration override the file. Reading it last lets the file override the
            // configuration.
            ReadParameterFileBeforeConfiguration();

            string logFile = this.Configuration.LogFile?.FullName;
            if (!string.IsNullOrWhiteSpace(logFile))
            {
                // Parameters go to the model's environment, which Gurobi keeps per model, so the
                // shared _gurobiEnvironment is not changed.
                this._grbModel.GetEnv().Set(GRB.StringParam.LogFile, this.Configuration.LogFile.FullName);
            }

            // A time limit of 0, compared with IsAlmost, means no limit: 0 becomes +infinity,
            // while 60 stays 60 seconds.
            if (this.Configuration.TimeLimit.IsAlmost(0))
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, double.PositiveInfinity);
            }
            else
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, this.Configuration.TimeLimit);
            }
            
            // The gaps are applied on every call, unlike the nullable refinement settings.
            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGap, this.Configuration.MIPGap);
            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGapAbs, this.Configuration.MIPGapAbs);

            // SetRefManSolverConfiguration applies the optional parameters. It runs after the
            // basic limits, so its values win where they overlap.
            this.SetRefManSolverConfiguration();

            ReadParameterFileAfterConfiguration();
        }

        private void ReadParameterFileBeforeConfiguration()
        {
            // The file is read here only in before-mode. The after-mode twin checks the opposite
            // value of the flag.
            if (!this.Configuration.ApplyParameterFileBeforeModelingConfiguration)
            {
                return;
            }

            ReadParameterFile();
        }

        private void ReadParameterFileAfterConfiguration()
        {
            if (this.Configuration.ApplyParameterFileBeforeModelingConfiguration)
            {
                return;
            }

            ReadParameterFile();
        }

        private void ReadParameterFile()
        {
            // A missing or nonexistent file is skipped without a message.
            if (this.Configuration.ParameterFilePath == null || !this.Configuration.ParameterFilePath.Exists)
            {
                return;
            }

            // The extension check is an exact, case-sensitive comparison, so "run.PRM" is rejected
            // with a message and not read.
            if (this.Configuration.ParameterFilePath.Extension != ".prm")
            {
                System.Console.WriteLine(
                    $@"ParameterFilePath needs to specify a file with a ""*.prm"" extension, but extension is: {
                            this.Configuration.ParameterFilePath.Extension
                        }");
                return;
            }

            // GRBModel.Read with a .prm file loads parameter settings into the model's
            // environment.
            this._grbModel.Read(this.Configuration.ParameterFilePath.FullName);
        }

        /// <summary>
        /// Sets necessasry time related constraints for current optimization stage.
        /// </summary>
        /// <param name="prioLevel">Priority level of current stage.</param>
        /// <param name="timeoutForStage">Calculated timeout for current stage.</param>
        /// <param name="mipGapForStage">Calculated MIP gap for current stage.</param>
        protected override void SetTimelimitAndGapForCurrentStage(int prioLevel, TimeSpan timeoutForStage, double mipGapForStage)
        {
            // In hierarchical mode, per-level limits and gaps are set on the multi-objective
            // environments in AddMultipleObjectives, so nothing is set here.
            if (this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives)
            {
                return;
            }

            // A positive timeout becomes seconds: 90 s becomes 90.0. Zero or negative means no
            // limit.
            if (timeoutForStage > TimeSpan.Zero)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, timeoutForStage.TotalSeconds);
            }
            else
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, double.PositiveInfinity);
            }
            
            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGap, mipGapForStage);
        }

        /// <summary>
        /// Exports a file for the built solver model.
        /// </summary>
        /// <param name="filteredFileToWrite">
        /// The <see cref="FileInfo"/> object for the valid filename of the model ouput.
        /// </param>
        protected override void ExportFileSolverSpecific(FileInfo filteredFileToWrite)
        {
            // Gurobi chooses the file format from the extension. CanExportFile makes sure the
            // extension is not empty.
            this._grbModel.Write(filteredFileToWrite.FullName);
        }

        protected override bool CanExportFile(FileInfo outputFile, ExportTime exportTime, bool printHints = false)
        {
            // A missing extension would leave Gurobi without a file format, so export is refused.
            // The reason is printed only when hints are requested.
            if (string.IsNullOrWhiteSpace((Path.GetExtension(outputFile.FullName) ?? "").ToLower()))
            {
                if (printHints)
                {
                    System.Console.WriteLine(
                        $"File Extension for {nameof(SolverConfiguration)}.{nameof(SolverConfiguration.ModelOutputFile)} mustn't be empty.");
                }

                return false;
            }

            if (this._model.ObjectivesCount > 1 & printHints)
            {
                System.Console.WriteLine("Using Gurobi 11.0.0 to export multi objective model file.");
            }

            // Any non-empty extension passes this check. Gurobi itself rejects formats it does not
            // know when Write runs.
            return true;
        }
        
        /// <summary>
        /// Applies priorities to variables. 
        /// </summary>
        protected override void SetBranchingPriorityAdapterSpecific()
        {
            // Only variables with an explicit BranchingPriority are changed. The others keep
            // Gurobi's default priority.
            foreach (Variable variable in this._model.Variables)
            {
                if (!variable.BranchingPriority.HasValue)
                {
                    continue;
                }

                // The lookup is by name, so a variable missing from the native model throws
                // KeyNotFoundException.
                this._variablesInGurobi[variable.Name].Set(GRB.IntAttr.BranchPriority, variable.BranchingPriority.Value);
            }

            this._grbModel.Update();
        }

        /// <summary>
        /// Solves the model.
        /// </summary>
        /// <param name="prioLevel">Priority level.</param>
        /// <param name="variableValues">
        /// If not null, the starting solution is created by setting 
        /// the <see cref="Variable.Value"/> in <paramref name="variableValues"/>,
        /// otherwise the <see cref="Variable.Value"/> in <see cref="Model.Variables"/> is used.
        /// If there is any <see cref="Variable"/> that was added after the last solve 
        /// (it is not in this._model.Variables, but it is part of <paramref name="variableValues"/>),
        /// it will be ignored.
        /// </param>
        /// <returns>The <see cref="Solution"/>.</returns>
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // Subtracting the recorded build time moves the starting point back, so the runtime
            // computed after Optimize covers building and solving. For example, 5 s of building
            // plus 10 s of solving gives about 15 s.
            var modelBuildTime = DateTime.Now - ModelScope.Current.ModelBuildTime;

            // The extractor receives one normalization factor per native objective. In
            // hierarchical mode that is every objective in merged and single-stage order. In the
            // other modes it is the single merged objective of this level.
            BestBoundExtractor bestBoundExtractor = new BestBoundExtractor(
                this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives
                    ? this._model.GetMergedAndSingleStageObjectivesOrdered.Select(o => o.NormalizationFactor).ToArray()
                    : new[] { this.GetMergedObjectiveForPriorityLevel(prioLevel, false).NormalizationFactor });

            // this.Status is read once here, so handlers added to the event during Optimize are
            // not called. Dequeue is passed so the callback can feed queued user solutions to
            // Gurobi.
            var statusInfoCallback = new StatusInfoCallback(
                this._variablesInGurobi,
                this.Status,
                bestBoundExtractor,
                this.UserSolutionQueue.Dequeue);
            

            // A new callback is attached on every solve and replaces the previous one.
            this._grbModel.SetCallback(statusInfoCallback);
            // Start values are set before Update so they are applied before Optimize.
            this.SetStartingValues(variableValues);
            this._grbModel.Update();

            if (ModelScope.Current.ComputeRemovedVariables)
            {
                try
                {
                    System.Console.WriteLine("Performing presolve of the model to compute set of removed variables...");
                    // Presolve returns a separate model. The removed variables are every original
                    // name minus the names still present after presolve. The presolved model is
                    // only inspected and then disposed, so Optimize and all later reads use the
                    // original model.
                    var presolved = this._grbModel.Presolve();
                    // Example: original variables x, y and z with x and z left after presolve give
                    // a removed set containing only y.
                    var varsInPresolved = presolved.GetVars().Select(v => v.Get(GRB.StringAttr.VarName));
                    var removedVars = new HashSet<string>(this._grbModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName)));

                    removedVars.ExceptWith(varsInPresolved);

                    this._model.SetRemovedVariables(removedVars);
                    presolved.Dispose();
                }
                catch (GRBException)
                {
                    // A presolve failure is reported and then ignored, so optimization still runs.
                    System.Console.WriteLine("Cannot compute set of removed variables. This occurs if the model is infeasible.");
                }
            }
            System.Console.WriteLine("Optimizing the Model...");

            try
            {
                // Any exception from Optimize is printed and swallowed. The status is read below
                // either way.
                this._grbModel.Optimize();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }

            // Write a warning if there are unprocessed values in UserSolutionQueue, since they are forgotten when the solver is stopped.
            if (this.UserSolutionQueue.Count > 0)
            {
                // Leftover user solutions are dropped, so they never carry over into a later
                // solve.
                System.Console.WriteLine($"{this.UserSolutionQueue.Count} user solutions were not passed to the solver before optimization was stopped/completed.\r\nUser Solutions are discarded.");
                this.UserSolutionQueue.Clear();
            }


            var runtime = (DateTime.Now - modelBuildTime);
            // The cast treats the SolverStatus values as Gurobi's integer status codes.
            var gurobiStatus = (SolverStatus)this._grbModel.Get(GRB.IntAttr.Status);

            SolutionStatus solutionStatus;
            ModelStatus modelStatus;
            switch (gurobiStatus)
            {
                // Infeasible or unbounded statuses yield no values. Only Optimal is reported as
                // optimal without further checks.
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
                case SolverStatus.NodeLimit:
                case SolverStatus.IterationLimit:
                case SolverStatus.Interrupted:
                case SolverStatus.Loaded:
                case SolverStatus.Cutoff:
                case SolverStatus.SolutionLimit:
                case SolverStatus.Numeric:
                case SolverStatus.Suboptimal:
                    // For limits, interruptions and suboptimal ends, GetInterruptedSolutionStatus
                    // checks whether an incumbent exists, so both model and solution status come
                    // from that check.
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break;

                default:
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Unknown;
                    // Any other status yields no values and an unknown model status.
                    break;
            }

            Dictionary<string, double> variables = null;
            Dictionary<string, double> objectiveValues = null;
            Dictionary<string, double> duals = null;
            Objective[] objectives = null;
            if (solutionStatus != SolutionStatus.NoSolutionValues)
            {
                // X is read for every mapped variable in one batch. It is available only because a
                // solution exists at this point.
                variables = this.GetCurrentVariableValues(GRB.DoubleAttr.X);
                if (this._model.Objectives != null && this._model.Objectives.Any())
                {
                    objectiveValues = new Dictionary<string, double>();
                    objectives = this.GetRelevantObjectivesForPrioLevel(prioLevel);

                    // Skip(1).Any() is true for two or more objectives. In that case each native
                    // objective is read through ObjNumber.
                    if (objectives.Skip(1).Any()) // if we have multiple objectives (IF we will arrive here at all the normalization factors are non zero)
                    {
                        int weightedObjectiveNumber = 0;
                        foreach (var objective in objectives)
                        {
                            // The running index pairs the i-th relevant objective with native
                            // objective i. The order from GetRelevantObjectivesForPrioLevel must
                            // therefore match the native order set in AddMultipleObjectives.
                            this._grbModel.Parameters.ObjNumber = weightedObjectiveNumber++;
                            try
                            {
                                // The native value is multiplied by NormalizationFactor. With a
                                // factor of -1, a native value of -7 is reported as 7.
                                objectiveValues.Add(objective.Name, this._grbModel.Get(GRB.DoubleAttr.ObjNVal) * objective.NormalizationFactor);
                            }
                            catch (GRBException)
                            {
                                // If ObjNVal cannot be read for this objective, the overall ObjVal
                                // is used instead.
                                objectiveValues.Add(objective.Name, this._grbModel.Get(GRB.DoubleAttr.ObjVal) * objective.NormalizationFactor);
                            }
                        }
                    }
                    else
                    {
                        // With a single objective, ObjVal is scaled by that objective's factor.
                        objectiveValues.Add(
                                objectives.Single().Name,
                                this._grbModel.Get(GRB.DoubleAttr.ObjVal) * objectives.Single().NormalizationFactor);
                    }
                }
                
                // only compute dual values if configuration value is set
                if (this.Configuration != null 
                    && this.Configuration.CalculateDuals)
                {
                    // Duals are read only when requested, because a MIP needs an extra fixed-model
                    // solve for them.
                    this.GetDualValues(out duals);
                }
            }

            #region Compute IIS (if desired)

            ConflictingSet conflictingSet = null;
            // An IIS is computed only when requested and only for infeasible or
            // infeasible-or-unbounded results.
            if (this.Configuration != null && this.Configuration.ComputeIIS && (modelStatus == ModelStatus.InfOrUnbd || modelStatus == ModelStatus.Infeasible))
            {
                conflictingSet = this.ComputeIIS();
            }

            #endregion

            // Best bounds are keyed by the distinct priority levels of the objectives relevant to
            // this level.
            return new Solution(this._model, runtime, modelStatus, solutionStatus, variables, duals, objectiveValues, conflictingSet, 0)
            {
                BestBoundByPriority = bestBoundExtractor.GetBoundsByPriorityLevel(GetRelevantObjectivesForPrioLevel(prioLevel).Select(o => o.PriorityLevel).Distinct().ToArray())
            };
        }

        /// <summary>
        /// Gets the values for variables in the current Gurobi model.
        /// </summary>
        /// <param name="dblAttr">Gurobi double attribute from <see cref="GRB.DoubleAttr"/>. Usually Gurobi.GRB.DoubleAttr.X is used to get optimal values.</param>
        /// <returns>A dictionary from names of variables to values from the Gurobi solution.</returns>
        private Dictionary<string, double> GetCurrentVariableValues(GRB.DoubleAttr dblAttr)
        {
            // A single snapshot keeps keys and GRBVars aligned with the batched result. With keys
            // a and b, result[0] belongs to a and result[1] to b.
            var varKVPArray = this._variablesInGurobi.ToArray();
            var gurobiVars = varKVPArray.Select(kvp => kvp.Value).ToArray();
            // One batched attribute read replaces a native call per variable.
            var arrayResult = this._grbModel.Get(dblAttr, gurobiVars);

            return Enumerable.Range(0, varKVPArray.Length)
                .ToDictionary(i => varKVPArray[i].Key, i => arrayResult[i]);
        }

        /// <summary>
        /// Resolves the model without rebuilding it.
        /// </summary>
        /// <param name="prioLevel">Priority level.</param>
        /// <param name="variableValues">
        /// If not null, the starting solution is created by setting 
        /// the <see cref="Variable.Value"/> in <paramref name="variableValues"/>,
        /// otherwise the <see cref="Variable.Value"/> in <see cref="Model.Variables"/> is used.
        /// If there is any <see cref="Variable"/> that was added after the last solve 
        /// (it is not in this._model.Variables, but it is part of <paramref name="variableValues"/>),
        /// it will be ignored.
        /// </param>
        /// <returns>The <see cref="Solution"/>.</returns>
        protected override Solution ResolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // Solving again reuses the native model as it stands. No build step runs here.
            return this.SolveAdapterSpecific(prioLevel, variableValues);
        }

        /// <summary>
        /// The add constraint.
        /// </summary>
        /// <param name="constraint">
        /// The constraint.
        /// </param>
        [Obsolete("Consider using batch method AddConstraints.")]
        protected void AddConstraint(Constraint constraint)
        {
            // Wraps the batch method, so a single constraint follows the same _LB/_UB splitting.
            this.AddConstraints(new[] { constraint });
        }

        /// <summary>
        /// Adds the given collection of constraints to the model.
        /// </summary>
        /// <param name="constraintsEnumerable"></param>
        protected void AddConstraints(IEnumerable<Constraint> constraintsEnumerable)
        {
            // The translation runs in parallel when the query is enumerated below. AsOrdered keeps
            // the results in input order, so the rows are added in the order given.
            var grbConstraints = constraintsEnumerable.AsParallel().AsOrdered().Select(
                constraint =>
                    {
                        // Non-linear expressions are normalized first so the visitor can produce a
                        // quadratic expression.
                        Expression normalizedExpr = constraint.Expression.IsLinear ? constraint.Expression : constraint.Expression.Normalize();
                        GRBExpr gurobiExpr = this._ev.Visit(normalizedExpr);
                        switch (gurobiExpr)
                        {
                            case GRBQuadExpr quadExpr:
                                return Tuple.Create(constraint, (GRBLinExpr)null, quadExpr);
                            case GRBLinExpr linExpr:
                                return Tuple.Create(constraint, linExpr, (GRBQuadExpr)null);
                            default:
                                // Any other visitor result, null included, stops the whole batch
                                // before anything is added.
                                throw new ArgumentException(
                                    "Expression should either be GRBQuadExpr or GRBLinExpr, but is neither (or null): " + (gurobiExpr?.ToString() ?? "<null>"));
                        }
                    });

            List<Tuple<Constraint, GRBLinExpr>> grbLinConstraints = new List<Tuple<Constraint, GRBLinExpr>>();
            List<Tuple<Constraint, GRBQuadExpr>> grbQuadConstraints = new List<Tuple<Constraint, GRBQuadExpr>>();
            grbConstraints.ForEach(c =>
            {
                // Item2 is null exactly for the quadratic case built above.
                if (c.Item2 == null)
                {
                    grbQuadConstraints.Add(Tuple.Create(c.Item1, c.Item3));
                    return;
                }

                grbLinConstraints.Add(Tuple.Create(c.Item1, c.Item2));
            });
            if (grbLinConstraints.Any())
            {
                // All linear rows go to Gurobi in one batch call. Linear constraints are always
                // added before quadratic ones, whatever the input order.
                this.AddLinearConstraintBatch(grbLinConstraints);
            }
            if (grbQuadConstraints.Any())
            {
                // Quadratic constraints are added one at a time, each with its own name-length
                // handling.
                this.AddQuadraticConstraints(grbQuadConstraints);
            }
        }

        private void AddLinearConstraintBatch(List<Tuple<Constraint, GRBLinExpr>> grbLinConstraints)
        {
            // The capacity is doubled because each constraint yields up to two rows, one per
            // finite bound.
            List<GRBLinExpr> grbExpressions = new List<GRBLinExpr>(grbLinConstraints.Count * 2);
            List<char> sense = new List<char>(grbLinConstraints.Count * 2);
            List<double> rightHandSides = new List<double>(grbLinConstraints.Count * 2);
            List<string> names = new List<string>(grbLinConstraints.Count * 2);
            List<Tuple<int, LazyConstraintLevel>> lazyConstraints = new List<Tuple<int, LazyConstraintLevel>>(grbLinConstraints.Count);
            int index = 0;
            foreach (var linConstraint in grbLinConstraints)
            {
                var modelingConstraint = linConstraint.Item1;
                GRBLinExpr gurobiLinExpression = linConstraint.Item2;

                // A lazy level of null or NotLazy means the row stays an ordinary constraint.
                LazyConstraintLevel? lazyLevel = null;
                if (modelingConstraint.LazyConstraintLevel.HasValue && modelingConstraint.LazyConstraintLevel != LazyConstraintLevel.NotLazy)
                {
                    lazyLevel = modelingConstraint.LazyConstraintLevel.Value;
                }

                // Example: 2 <= x+y <= 5 yields x+y >= 2 named "c_LB" and x+y <= 5 named "c_UB".
                // With a lower bound of -inf, only "c_UB" is added. An equality gives both rows
                // with the same value.
                if (!double.IsNegativeInfinity(modelingConstraint.LowerBound)) // if l <= a*x
                {
                    grbExpressions.Add(gurobiLinExpression);
                    sense.Add(GRB.GREATER_EQUAL);
                    // The bound is clamped to plus or minus GRB.INFINITY (1e100). A bound of 1e120
                    // is therefore passed as 1e100.
                    rightHandSides.Add(Math.Min(Math.Max(modelingConstraint.LowerBound, -GRB.INFINITY), GRB.INFINITY));
                    names.Add(modelingConstraint.Name + "_LB");
                    if (lazyLevel.HasValue)
                    {
                        // index counts the rows actually added, so a lazy marker refers to the
                        // row's position in the batch arrays.
                        lazyConstraints.Add(Tuple.Create(index, lazyLevel.Value));
                    }

                    ++index;
                }

                if (!double.IsPositiveInfinity(modelingConstraint.UpperBound)) // if a*x <= h
                {
                    grbExpressions.Add(gurobiLinExpression);
                    sense.Add(GRB.LESS_EQUAL);
                    // Same clamping on the upper side: only values beyond 1e100 in either
                    // direction are changed.
                    rightHandSides.Add(Math.Max(Math.Min(modelingConstraint.UpperBound, GRB.INFINITY), -GRB.INFINITY));
                    names.Add(modelingConstraint.Name + "_UB");
                    if (lazyLevel.HasValue)
                    {
                        lazyConstraints.Add(Tuple.Create(index, lazyLevel.Value));
                    }

                    ++index;
                }
            }

            // AddConstrs returns the rows in the same order as the arrays, which the lazy lookup
            // below relies on.
            var allGrbConstrs = AddWithHandlingNameException(
                () => this._grbModel.AddConstrs(grbExpressions.ToArray(), sense.ToArray(), rightHandSides.ToArray(), names.ToArray()));

            var lazyGrbConstrs = lazyConstraints.Select(l => allGrbConstrs[l.Item1]).ToArray();
            var lazyLevels = lazyConstraints.Select(l => (int)l.Item2).ToArray();
            // The Lazy levels are set in one batched call, with each row matched through its
            // stored batch index.
            this._grbModel.Set(GRB.IntAttr.Lazy, lazyGrbConstrs, lazyLevels);
        }

        private void AddQuadraticConstraints(List<Tuple<Constraint, GRBQuadExpr>> grbQuadConstraints)
        {
            // The warning is printed at most once per call, however many quadratic constraints are
            // lazy.
            bool hasEmmittedLazinessNotSupportedBefore = false;
            foreach (Tuple<Constraint, GRBQuadExpr> quadConstraint in grbQuadConstraints)
            {
                if (!hasEmmittedLazinessNotSupportedBefore
                    && quadConstraint.Item1.LazyConstraintLevel > LazyConstraintLevel.NotLazy)
                {
                    Console.WriteLine(
                        "WARNING: LazyConstraintLevel of (at least) one quadratic constraint was set to a non-default value. Gurobi does not support quadratic lazy constraints. Laziness level is ignored.");
                    hasEmmittedLazinessNotSupportedBefore = true;
                }

                // Every quadratic add is wrapped, so a name that is too long gets the
                // configuration hint before the exception is rethrown.
                AddWithHandlingNameException(
                    () =>
                        {
                            this.AddQuadConstraint(quadConstraint.Item1, quadConstraint.Item2);
                            return true;
                        });
            }
        }

        private void AddQuadConstraint(Constraint quadConstraint, GRBQuadExpr quadExpr)
        {
            // A lower bound of +inf is passed as GRB.INFINITY. Finite values are passed unchanged,
            // without the clamping used for linear rows.
            if (!double.IsNegativeInfinity(quadConstraint.LowerBound)) // if l <= a*x
            {
                this._grbModel.AddQConstr(
                    quadExpr,
                    GRB.GREATER_EQUAL,
                    !double.IsPositiveInfinity(quadConstraint.LowerBound) ? quadConstraint.LowerBound : GRB.INFINITY,
                    quadConstraint.Name + "_LB");
            }

            // An upper bound of -inf is passed as -GRB.INFINITY. Only +inf skips the "_UB" row.
            if (!double.IsPositiveInfinity(quadConstraint.UpperBound)) // if a*x <= h
            {
                this._grbModel.AddQConstr(
                    quadExpr,
                    GRB.LESS_EQUAL,
                    !double.IsNegativeInfinity(quadConstraint.UpperBound) ? quadConstraint.UpperBound : -GRB.INFINITY,
                    quadConstraint.Name + "_UB");
            }
        }

        /// <summary>
        /// The sort fixes the native objective index: higher priority first, then higher weight,
        /// then name. A(prio 2, w 1), B(prio 2, w 3) and C(prio 1) give B, A, C.
        /// </summary>
        private void AddMultipleObjectives(IEnumerable<Objective> objectives)
        {
            // order normalized objectives by priority, weight, 
            var orderedObjectives = objectives
                .OrderByDescending(o => o.PriorityLevel)
                .ThenByDescending(o => o.Weight)
                .ThenBy(o => o.Name)
                .ToArray();

            // if any of the objectives have a negative normalization factor, 
            // a warning about changed ModelSense should be written to console
            if (orderedObjectives.Any(o => o.NormalizationFactor < 0))
            {
                // Printed once per call whenever any normalization factor is negative.
                System.Console.WriteLine("INFO: Since Gurobi 11.x does not support Objective(-Stage) specific ModelSense/ObjectiveSense, all Objectives will be converted to ObjectiveSense.Minimize. This may lead to a \"confusing\" log output, since \"max z\" will be converted to \"min -z\" and thus the displayed objective values will have a flipped sign. The same is true for Min-objectives with a negative weight.\r\nAfter a model is solved, the returned Solution object will contain the \"expected\" objective value.");
            }

            // To ensure no reoccuring NullReferenceExceptions, always set to 'Minimize', instead of setting it per objective/-stage. 
            // See: https://support.gurobi.com/hc/en-us/community/posts/360044971831/comments/360004766151
            this._grbModel.ModelSense = GRB.MINIMIZE;

            // A single objective uses SetObjective and returns early. The per-level time limits
            // and gaps at the end of this method are then never set.
            var hasMultipleObjectives = orderedObjectives.Length > 1;
            if (hasMultipleObjectives)
            {
                // set the number of objectives in the model
                // and perform some pre-processing
                this._grbModel.NumObj = orderedObjectives.Length;
            }

            // set multi-objective definitions
            for (var currentObjectiveIndex = 0; currentObjectiveIndex < orderedObjectives.Length; currentObjectiveIndex++)
            {
                // convert the modelling expression into an expression which can be understood by gurobi
                var currentObjective = orderedObjectives[currentObjectiveIndex];
                var currentPriorityLevel = currentObjective.PriorityLevel;
                Expression currentExpression = currentObjective.Expression.IsLinear
                    ? currentObjective.Expression
                    : currentObjective.Expression.Normalize();
                
                // The expression is scaled by its NormalizationFactor before translation, so the
                // native objective is factor times expression.
                var weightedModelingObjectiveExpr = currentObjective.NormalizationFactor * currentExpression;
                var currentGurobiExpression = this._ev.Visit(weightedModelingObjectiveExpr);

                // if there is only one objective it is enough to set the expression directly
                if (!hasMultipleObjectives)
                {
                    this._grbModel.SetObjective(currentGurobiExpression);
                    this._grbModel.Update();
                    // Early exit for one objective. No ObjN attributes are written.
                    return;
                }

                // create a variable copy which can be used in the inline-method below
                var objIndexCopy = currentObjectiveIndex;

                AddWithHandlingNameException(
                    () =>
                        {
                            // ObjNumber selects the objective that every following ObjN assignment
                            // changes, so it must be set first.
                            this._grbModel.Parameters.ObjNumber = objIndexCopy;
                            this._grbModel.ObjNName = orderedObjectives[objIndexCopy].Name;
                            this._grbModel.ObjNPriority = currentObjective.PriorityLevel;
                            return true;
                        });

                // Gurobi receives the absolute weight. A weight of -2 becomes 2.
                this._grbModel.ObjNWeight = Math.Abs(currentObjective.Weight);

                // The tolerances are compared exactly with EPSILON. Any other value only prints
                // this notice and has no effect.
                if (currentObjective.RelativeTolerance != ModelScope.Current.EPSILON
                    || currentObjective.AbsoluteTolerance != ModelScope.Current.EPSILON)
                {
                    Console.WriteLine(
                        "NOTICE: When solving native multi-objective model with Gurobi, the Objective.RelativeTolerance and AbsoluteTolerance do NOT refer to Gurobi's ObjNRelTol/AbsTol parameters.\r\nTo allow the degradation of obtained objective values in later priority levels, please use (Gurobi)SolverConfiguration.PriorityLevelQualityDegradationDefinition.\r\nThe Objective.Relative-/AbsoluteTolerance are ignored.");
                }

                // use the priority level specific quality degradation options
                if (this.Configuration.PriorityLevelQualityDegradationDefinition.IsRelativeCustomValueDefined(currentPriorityLevel))
                {
                    this._grbModel.ObjNRelTol = this.Configuration.PriorityLevelQualityDegradationDefinition.GetMaximumRelativeQualityDegradationForPriorityLevel(
                        currentPriorityLevel);
                }

                // The same rule holds for the absolute degradation.
                if (this.Configuration.PriorityLevelQualityDegradationDefinition.IsAbsoluteCustomValueDefined(currentPriorityLevel))
                {
                    this._grbModel.ObjNAbsTol = this.Configuration.PriorityLevelQualityDegradationDefinition.GetMaximumAbsoluteQualityDegradationForPriorityLevel(
                        currentPriorityLevel);
                }

                // gurobi objectives are always linear --> create gurobi linear expression
                if (currentGurobiExpression.GetType() == typeof(GRBLinExpr))
                {
                    var linExpr = (GRBLinExpr)currentGurobiExpression;
                    foreach (var knownVar in this._variablesInGurobi.Values)
                    {
                        // All ObjN coefficients for this index are cleared first. Variables that
                        // are not in this expression would otherwise keep coefficients from an
                        // earlier objective.
                        knownVar.ObjN = 0.0;
                    }

                    for (var i = 0; i < linExpr.Size; ++i)
                    {
                        var gvar = linExpr.GetVar(i);
                        var coefficient = linExpr.GetCoeff(i);
                        // Each term's coefficient becomes the variable's ObjN for the selected
                        // objective.
                        gvar.ObjN = coefficient;
                    }

                    // The constant comes from the scaled modeling expression, so it carries the
                    // same normalization factor as the coefficients.
                    this._grbModel.ObjNCon = weightedModelingObjectiveExpr.Constant;
                }
                else
                {
                    throw new NotSupportedException(
                        "Gurobi can only solve multi-objective models with strictly linear objectives natively. If you like to optimize a model with multiple quadratic objectives, please set ModelScope.NativeMultiObjectiveSupport to NativeMultiObjectiveSupport.Unsupported. This can be done by editing the OptimizationConfigSection.");
                }

                // make sure all changes are applied to the model.
                this._grbModel.Update();
            }

            // Distinct levels sorted descending give one multi-objective environment per level.
            // Levels 2, 2, 1 become [2, 1]: environment 0 gets level 2 and environment 1 gets
            // level 1.
            var objectivePriorityLevels = orderedObjectives.Select(o => o.PriorityLevel).Distinct().OrderByDescending(h => h).ToArray();
            for (var objectiveIndex = 0; objectiveIndex < objectivePriorityLevels.Length; objectiveIndex++)
            {
                var multiobjEnv = this._grbModel.GetMultiobjEnv(objectiveIndex);
                var prioLevel = objectivePriorityLevels[objectiveIndex];

                TimeSpan timeLimitForPrioLevel = this.Configuration.PriorityLevelTimeLimitDefinition.GetTimeLimitForPriorityLevel(prioLevel);

                // A zero time limit for a level means no limit for that pass.
                if (timeLimitForPrioLevel == TimeSpan.Zero)
                {
                    multiobjEnv.TimeLimit = double.PositiveInfinity;
                }
                else
                {
                    multiobjEnv.TimeLimit = timeLimitForPrioLevel.TotalSeconds;
                }

                double mipGap = this.Configuration.PriorityLevelMipGapDefinition.GetMipGapForPriorityLevel(prioLevel);
                // Each level gets its own MIP gap from the configuration.
                multiobjEnv.MIPGap = mipGap;    
            }
        }

        /// <summary>
        /// Adds <paramref name="objective"/> to the currently used model.
        /// Please note that all constraints will be updated, i.e. constraints previously added will also be updated in order to support
        /// sparse / non-dens input matrices.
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

            // One objective takes the SetObjective branch of AddMultipleObjectives. It also resets
            // ModelSense to minimize.
            this.AddMultipleObjectives(new[] { objective });
        }
        
        private void AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            // A name already in the map is skipped, so adding a variable again never creates a
            // second native variable.
            if (this._variablesInGurobi.ContainsKey(variable.Name))
            {
                return;
            }

            this.AddVariables(new[] { variable });
        }

        private void AddVariables(IEnumerable<Variable> variables)
        {
            // The lock is reentrant, so callers that already hold _busyLock can call this.
            lock (this._busyLock)
            {
                // Only names not yet in the map are kept. This filter runs under the lock, before
                // any native variable is created.
                var newVariables = variables.Where(v => !this._variablesInGurobi.ContainsKey(v.Name)).ToArray();

                // Create arrays with matching order of variable attribute values.
                var lowerBounds = new double[newVariables.Length];
                var upperBounds = new double[newVariables.Length];
                var grbTypes = new char[newVariables.Length];
                var variableNames = new string[newVariables.Length];
                for (int j = 0; j < newVariables.Length; j++)
                {
                    var variable = newVariables[j];

                    // Checked again for each variable. If the map changed meanwhile, the method
                    // throws before AddVars runs.
                    if (this._variablesInGurobi.ContainsKey(variable.Name))
                    {
                        throw new InvalidOperationException(
                            "Variable Name or list of known variables was changed in concurrent thread while adding variables to the native gurobi solver API.");
                    }

                    lowerBounds[j] = variable.LowerBound;
                    upperBounds[j] = variable.UpperBound;
                    grbTypes[j] = ConvertType(variable.Type);
                    variableNames[j] = variable.Name;
                }

                // Null objective coefficients create the variables without objective terms.
                // Objectives are set separately.
                var gurobiVars = AddWithHandlingNameException(
                    () => this._grbModel.AddVars(lowerBounds, upperBounds, null, grbTypes, variableNames));

                if (this.GetUserVariablePartition != null)
                {
                    // The partition function is called for each new variable in the same order as
                    // gurobiVars, so PartitionPlace lines up index by index.
                    int[] parts = newVariables.Select(v => this.GetUserVariablePartition(v)).ToArray();
                    this._grbModel.Set(GRB.IntAttr.PartitionPlace, gurobiVars, parts);
                }

                for (int j = 0; j < newVariables.Length; j++)
                {
                    // Names are mapped only after Gurobi created the variables. A failed AddVars
                    // leaves the map unchanged.
                    this._variablesInGurobi.TryAdd(variableNames[j], gurobiVars[j]);
                }
            }
        }

        private static TResult AddWithHandlingNameException<TResult>(Func<TResult> addFunc)
        {
            try
            {
                return addFunc();
            }
            catch (GRBException e)
            {
                // The hint is chosen by matching Gurobi's message text. The exception is rethrown
                // in every case.
                if (e.Message.Contains("Name too long (maximum name length is 255 characters)"))
                {
                    System.Console.WriteLine(
                        "You can set the maximum (variable) name length via the ModelScope Configuration.MaximumNameLength.\r\nTELVOTOR Modeling will truncate your debug names, so that the debug name combined with the base64-suffix will be less than or equal to the configured maximum name length.");
                }

                throw;
            }
        }

        /// <summary>
        /// Converts variable type from TELVOTOR.Modeling to the definition of Gurobi solver API.
        /// </summary>
        /// <param name="modelingType">
        /// The <see cref="TELVOTOR.Modeling.Optimization.Enums.VariableType">modeling variable type</see> which is to be converted.
        /// </param>
        /// <returns>
        /// Returns a <see cref="System.Char">char</see> <see href="http://www.gurobi.com/documentation/6.0/refman/var_type.html#attr:VType">Gurobi variable type</see> corresponding to <paramref name="modelingType"/>.
        /// </returns>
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
                    // Any type other than Binary, Integer and Continuous stops variable creation
                    // with NotImplementedException.
                    throw new NotImplementedException("Found unkown variable type in GurobiSolver");
            }
        }

        /// <summary>
        /// Computes the IIS and returns a conflicting set if the model is indeed infeasible.
        /// </summary>
        /// <returns></returns>
        private ConflictingSet ComputeIIS()
        {
            try
            {
                // ComputeIIS throws GRBException when the model is feasible, which the catch below
                // turns into null.
                this._grbModel.ComputeIIS();
                var grbConstrs = this._grbModel.GetConstrs();
                // Both batched reads use the same constraint array, so flags and names line up by
                // index.
                var grbInConflict = this._grbModel.Get(GRB.IntAttr.IISConstr, grbConstrs);
                var constrNames = this._grbModel.Get(GRB.StringAttr.ConstrName, grbConstrs);
                List<Constraint> lowerBoundViolation = new List<Constraint>(1 + grbConstrs.Length / 2);
                List<Constraint> upperBoundViolation = new List<Constraint>(1 + grbConstrs.Length / 2);
                for (int i = 0; i < grbConstrs.Length; i++)
                {
                    if (grbInConflict[i] == 1)
                    {
                        string constrName = constrNames[i];

                        // Strip suffix if there would otherwise be trouble concerning name duplication 
                        // because a lower/upper bound has been split from its constraint.
                        bool isLowerBoundViolation = false;
                        bool isUpperBoundViolation = false;
                        // The suffix tells which side was split off: "c1_LB" becomes "c1" as a
                        // lower-bound conflict, and "c1_UB" becomes "c1" as an upper-bound
                        // conflict.
                        if (constrName.EndsWith("_LB"))
                        {
                            constrName = constrName.Substring(0,
                                Math.Max(/*assert no negative length*/ 0, constrName.Length - "_LB".Length));
                            isLowerBoundViolation = true;
                        }
                        else if (constrName.EndsWith("_UB"))
                        {
                            constrName = constrName.Substring(
                                0,
                                Math.Max(0, constrName.Length - "_UB".Length));
                            isUpperBoundViolation = true;
                        }
                        else
                        {
                            // is both
                            isLowerBoundViolation = true;
                            // A row without a suffix is counted on both sides.
                            isUpperBoundViolation = true;
                        }

                        // The stripped name is looked up in the modeling model, so conflicts are
                        // reported as the original Constraint objects.
                        Constraint c = this._model.GetConstraint(constrName);
                        if (isLowerBoundViolation)
                        {
                            lowerBoundViolation.Add(c);
                        }

                        if (isUpperBoundViolation)
                        {
                            upperBoundViolation.Add(c);
                        }
                    }
                }

                var nameMapping = this._variablesInGurobi.ToArray();
                var gurobiVars = nameMapping.Select(kvp => kvp.Value).ToArray();
                // The IIS bound flags are read in the order of one snapshot of the variable map,
                // so index i matches nameMapping[i].
                var lowerBoundViolVars = this._grbModel.Get(GRB.IntAttr.IISLB, gurobiVars);
                var upperBoundViolVars = this._grbModel.Get(GRB.IntAttr.IISUB, gurobiVars);
                // The sum of the 0/1 flags, capped at the array length, only sizes the lists.
                int amountlb = Math.Min(lowerBoundViolVars.Sum(i => i), lowerBoundViolVars.Length);
                int amountub = Math.Min(upperBoundViolVars.Sum(i => i), upperBoundViolVars.Length);
                var lowerBoundViolationVars = new List<Variable>(amountlb + 1);
                var upperBoundViolationVars = new List<Variable>(amountub + 1);
                for (int i = 0; i < nameMapping.Length; i++)
                {
                    if (lowerBoundViolVars[i] == 1)
                    {
                        lowerBoundViolationVars.Add(this._model.GetVariable(nameMapping[i].Key));
                    }

                    if (upperBoundViolVars[i] == 1)
                    {
                        upperBoundViolationVars.Add(this._model.GetVariable(nameMapping[i].Key));
                    }
                }

                // Upper-bound variables come before lower-bound variables here, while lower-bound
                // constraints come before upper-bound constraints.
                return new ConflictingSet(upperBoundViolationVars, lowerBoundViolationVars, lowerBoundViolation, upperBoundViolation, null);
            }
            catch (GRBException)
            {
                // is fired when the input is already feasible
            }

            // null means no IIS was produced, either because the model was feasible or because the
            // computation failed.
            return null;
        }

        /// <summary>
        /// The configure callbacks.
        /// </summary>
        private void ConfigureCallbacks()
        {
        }

        /// <summary>
        /// The get dual values.
        /// </summary>
        /// <param name="dualValues">Output parameter: Contains a mapping from <see cref="Constraint"/>s to their dual value.</param>
        private void GetDualValues(out Dictionary<string, double> dualValues)
        {
            dualValues = new Dictionary<string, double>();

            // For an LP, each row's Pi is read directly and keyed by the native row name, such as
            // "c1_LB".
            if (this._grbModel.Get(GRB.IntAttr.IsMIP) == 0)
            {
                // feasible model is LP. There are duals
                foreach (var c in this._grbModel.GetConstrs())
                {
                    dualValues.Add(c.Get(GRB.StringAttr.ConstrName), c.Get(GRB.DoubleAttr.Pi));
                }
            }
            else if (this._model.Variables.Any(v => v.Type == VariableType.Continuous))
            {
                // we need to do some more work
                var lp = this._grbModel.FixedModel();
                // Presolve is turned off only for the fixed model before its solve, not for the
                // main model.
                lp.GetEnv().Set(GRB.IntParam.Presolve, 0);
                lp.Optimize();
                foreach (var c in lp.GetConstrs())
                {
                    try
                    {
                        // A row whose Pi cannot be read is skipped, so the dictionary may be
                        // incomplete.
                        dualValues.Add(c.Get(GRB.StringAttr.ConstrName), c.Get(GRB.DoubleAttr.Pi));
                    }
                    catch (GRBException)
                    {
                        // no feasible dual values exist. Lp might be unbounded or infeasible. 
                        // We might add a special value for these cases.
                    }
                }

                // The fixed model is disposed here, after its duals have been copied out.
                lp.Dispose();
            }
        }

        /// <summary>
        /// Determines the Gurobi solution status in case the model wasn't solved to optimality.
        /// </summary>
        /// <param name="modelStatus">
        /// A model status derived from Gurobi status.
        /// There are no model status values for infeasible or other non-optimal peculiarities.
        /// </param>
        /// <returns>A solution status derived from the availability of solution values in the <see cref="Gurobi.GRBModel"/>.</returns>
        private SolutionStatus GetInterruptedSolutionStatus(out ModelStatus modelStatus)
        {
            try
            {
                // First throws on an empty map. That case is caught below and reported as no
                // solution values.
                var first = this._variablesInGurobi.First();

                // throws if no solution value is present
                first.Value.Get(GRB.DoubleAttr.X);

                // found a feasible solution, though not optimal
                modelStatus = ModelStatus.Feasible;
                // One readable X value is taken as proof that an incumbent exists for all
                // variables.
                return SolutionStatus.Feasible;
            }
            catch (Exception)
            {
                modelStatus = ModelStatus.Unknown;
                // Any failure, including a missing X, is reported as no values and an unknown
                // model status.
                return SolutionStatus.NoSolutionValues;
            }
        }

        /// <summary>
        /// Sets the starting solution.
        /// </summary>
        /// <param name="variableValues">
        /// If not null, the starting solution is created by setting 
        /// the <see cref="Variable.Value"/> in <paramref name="variableValues"/>,
        /// otherwise the <see cref="Variable.Value"/> in <see cref="Model.Variables"/> is used.
        /// If there is any <see cref="Variable"/> that was added after the last solve 
        /// (it is not in this._model.Variables, but it is part of <paramref name="variableValues"/>),
        /// it will be ignored.
        /// </param>
        private void SetStartingValues(IDictionary<Variable, double> variableValues)
        {
            // With null, any start values already in the native model stay in place.
            if (variableValues == null)
            {
                return;
            }

            try
            {
                // A single variable missing from the map throws before Set runs, so the whole
                // start is dropped, not just that entry.
                var grbVars = variableValues.Select(v => this._variablesInGurobi[v.Key.Name]).ToArray();
                var grbVals = variableValues.Select(v => v.Value).ToArray();

                // The Start attribute is set for all variables in one batch, in the same order as
                // the values.
                this._grbModel.Set(GRB.DoubleAttr.Start, grbVars, grbVals);
            }
            catch (Exception)
            {
                // This happens for new variables and wrong variable hashing. 
                // Ignore them.
            }
        }

        /// <summary>
        /// Set native refinement manual solver configuration parameters.
        /// </summary>
        private void SetRefManSolverConfiguration()
        {
            // Every optional setting below is applied only when configured, so Gurobi keeps its
            // default otherwise. The casts unwrap the nullable values.
            if (this.Configuration.BarIterLimit != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.BarIterLimit, (int)this.Configuration.BarIterLimit);
            }
            
            if (this.Configuration.BestBdStop != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.BestBdStop, (double)this.Configuration.BestBdStop);
            }
            
            if (this.Configuration.BestObjStop != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.BestObjStop, (double)this.Configuration.BestObjStop);
            }
            
            if (this.Configuration.Cutoff != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.Cutoff, (double)this.Configuration.Cutoff);
            }
            
            // Iteration and node limits are double parameters in Gurobi, so the configured values
            // are cast to double.
            if (this.Configuration.IterationLimit != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.IterationLimit, (double)this.Configuration.IterationLimit);
            }
            
            if (this.Configuration.MemLimit != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.MemLimit, (double)this.Configuration.MemLimit);
            }
            
            if (this.Configuration.NodeLimit != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.NodeLimit, (double)this.Configuration.NodeLimit);
            }
            
            if (this.Configuration.SoftMemLimit != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.SoftMemLimit, (double)this.Configuration.SoftMemLimit);
            }
            
            if (this.Configuration.SolutionLimit != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.SolutionLimit, (int)this.Configuration.SolutionLimit);
            }
            
            if (this.Configuration.WorkLimit != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.WorkLimit, (double)this.Configuration.WorkLimit);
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
            
            // Boolean settings are passed to Gurobi as the integers 1 or 0.
            if (this.Configuration.InfUnbdInfo != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.InfUnbdInfo, ((bool)this.Configuration.InfUnbdInfo) ? 1 : 0);
            }
            
            if (this.Configuration.LPWarmStart != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.LPWarmStart, (int)this.Configuration.LPWarmStart);
            }
            
            if (this.Configuration.NetworkAlg != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.NetworkAlg, (int)this.Configuration.NetworkAlg);
            }
            
            if (this.Configuration.NormAdjust != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.NormAdjust, (int)this.Configuration.NormAdjust);
            }
            
            if (this.Configuration.PerturbValue != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PerturbValue, (double)this.Configuration.PerturbValue);
            }
            
            if (this.Configuration.Quad != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Quad, (int)this.Configuration.Quad);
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
                this._grbModel.GetEnv().Set(GRB.IntParam.CrossoverBasis, (int)this.Configuration.CrossoverBasis);
            }

            if (this.Configuration.QCPDual != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.QCPDual, (bool)this.Configuration.QCPDual ? 1 : 0);
            }

            if (this.Configuration.ObjScale != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ObjScale, (double)this.Configuration.ObjScale);
            }
            
            if (this.Configuration.ScaleFlag != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ScaleFlag, (int)this.Configuration.ScaleFlag);
            }

            if (this.Configuration.BranchDir != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.BranchDir, (int)this.Configuration.BranchDir);
            }

            if (this.Configuration.ConcurrentJobs != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ConcurrentJobs, (int)this.Configuration.ConcurrentJobs);
            }

            if (this.Configuration.ConcurrentMethod != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ConcurrentMethod, (int)this.Configuration.ConcurrentMethod);
            }

            if (this.Configuration.ConcurrentMIP != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ConcurrentMIP, (int)this.Configuration.ConcurrentMIP);
            }

            if (this.Configuration.DegenMoves != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.DegenMoves, (int)this.Configuration.DegenMoves);
            }

            if (this.Configuration.DistributedMIPJobs != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.DistributedMIPJobs, (int)this.Configuration.DistributedMIPJobs);
            }

            if (this.Configuration.Heuristics != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.Heuristics, (double)this.Configuration.Heuristics);
            }

            if (this.Configuration.ImproveStartGap != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartGap, (double)this.Configuration.ImproveStartGap);
            }

            if (this.Configuration.ImproveStartNodes != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartNodes, (double)this.Configuration.ImproveStartNodes);
            }

            if (this.Configuration.ImproveStartTime != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartTime, (double)this.Configuration.ImproveStartTime);
            }

            if (this.Configuration.LazyConstraints != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.LazyConstraints, (bool)this.Configuration.LazyConstraints ? 1 : 0);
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

            if (this.Configuration.NLPHeur != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.NLPHeur, ((bool)this.Configuration.NLPHeur) ? 1 : 0);
            }

            if (this.Configuration.NodefileDir != null)
            {
                this._grbModel.GetEnv().Set(GRB.StringParam.NodefileDir, this.Configuration.NodefileDir);
            }

            if (this.Configuration.NodefileStart != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.NodefileStart, (double)this.Configuration.NodefileStart);
            }

            if (this.Configuration.NodeMethod != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.NodeMethod, (int)this.Configuration.NodeMethod);
            }

            if (this.Configuration.NonConvex != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.NonConvex, (int)this.Configuration.NonConvex);
            }

            if (this.Configuration.NoRelHeurTime != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.NoRelHeurTime, (double)this.Configuration.NoRelHeurTime);
            }

            if (this.Configuration.NoRelHeurWork != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.NoRelHeurWork, (double)this.Configuration.NoRelHeurWork);
            }

            if (this.Configuration.OBBT != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.OBBT, (int)this.Configuration.OBBT);
            }

            if (this.Configuration.PartitionPlace != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PartitionPlace, (int)this.Configuration.PartitionPlace);
            }

            if (this.Configuration.PumpPasses != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PumpPasses, (int)this.Configuration.PumpPasses);
            }

            if (this.Configuration.RINS != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.RINS, (int)this.Configuration.RINS);
            }

            if (this.Configuration.SolFiles != null)
            {
                this._grbModel.GetEnv().Set(GRB.StringParam.SolFiles, this.Configuration.SolFiles);
            }

            // GetSubOptimalSolution also writes SolutionNumber and leaves its own value in place.
            if (this.Configuration.SolutionNumber != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, (int)this.Configuration.SolutionNumber);
            }

            if (this.Configuration.StartNodeLimit != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.StartNodeLimit, (int)this.Configuration.StartNodeLimit);
            }

            if (this.Configuration.StartNumber != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.StartNumber, (int)this.Configuration.StartNumber);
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

            if (this.Configuration.AggFill != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.AggFill, (int)this.Configuration.AggFill);
            }

            if (this.Configuration.Aggregate != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Aggregate, (int)this.Configuration.Aggregate);
            }

            if (this.Configuration.DualReductions != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.DualReductions, (bool)this.Configuration.DualReductions ? 1 : 0);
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

            if (this.Configuration.PreMIQCPForm != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreMIQCPForm, (int)this.Configuration.PreMIQCPForm);
            }

            if (this.Configuration.PrePasses != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PrePasses, (int)this.Configuration.PrePasses);
            }

            if (this.Configuration.PreQLinearize != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreQLinearize, (int)this.Configuration.PreQLinearize);
            }

            // Applies to the main model only. GetDualValues turns presolve off separately on its
            // fixed model.
            if (this.Configuration.Presolve != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Presolve, (int)this.Configuration.Presolve);
            }

            if (this.Configuration.PreSOS1BigM != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PreSOS1BigM, (double)this.Configuration.PreSOS1BigM);
            }

            if (this.Configuration.PreSOS1Encoding != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreSOS1Encoding, (int)this.Configuration.PreSOS1Encoding);
            }

            if (this.Configuration.PreSOS2BigM != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PreSOS2BigM, (double)this.Configuration.PreSOS2BigM);
            }

            if (this.Configuration.PreSOS2Encoding != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreSOS2Encoding, (int)this.Configuration.PreSOS2Encoding);
            }

            if (this.Configuration.PreSparsify != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreSparsify, (int)this.Configuration.PreSparsify);
            }

            if (this.Configuration.TuneCleanup != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TuneCleanup, (double)this.Configuration.TuneCleanup);
            }

            if (this.Configuration.TuneCriterion != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneCriterion, (int)this.Configuration.TuneCriterion);
            }

            if (this.Configuration.TuneDynamicJobs != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneDynamicJobs, (int)this.Configuration.TuneDynamicJobs);
            }

            if (this.Configuration.TuneJobs != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneJobs, (int)this.Configuration.TuneJobs);
            }

            if (this.Configuration.TuneMetric != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneMetric, (int)this.Configuration.TuneMetric);
            }

            if (this.Configuration.TuneOutput != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneOutput, (int)this.Configuration.TuneOutput);
            }

            if (this.Configuration.TuneResults != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneResults, (int)this.Configuration.TuneResults);
            }

            if (this.Configuration.TuneTargetMIPGap != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TuneTargetMIPGap, (double)this.Configuration.TuneTargetMIPGap);
            }

            if (this.Configuration.TuneTargetTime != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TuneTargetTime, (double)this.Configuration.TuneTargetTime);
            }

            if (this.Configuration.TuneTimeLimit != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TuneTimeLimit, (double)this.Configuration.TuneTimeLimit);
            }

            if (this.Configuration.TuneTrials != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneTrials, (int)this.Configuration.TuneTrials);
            }

            if (this.Configuration.PoolGap != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PoolGap, (double)this.Configuration.PoolGap);
            }

            if (this.Configuration.PoolGapAbs != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PoolGapAbs, (double)this.Configuration.PoolGapAbs);
            }

            if (this.Configuration.PoolSearchMode != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PoolSearchMode, (int)this.Configuration.PoolSearchMode);
            }

            if (this.Configuration.PoolSolutions != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PoolSolutions, (int)this.Configuration.PoolSolutions);
            }

            if (this.Configuration.BQPCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.BQPCuts, (int)this.Configuration.BQPCuts);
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

            if (this.Configuration.CutAggPasses != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.CutAggPasses, (int)this.Configuration.CutAggPasses);
            }

            if (this.Configuration.CutPasses != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.CutPasses, (int)this.Configuration.CutPasses);
            }

            if (this.Configuration.FlowCoverCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.FlowCoverCuts, (int)this.Configuration.FlowCoverCuts);
            }

            if (this.Configuration.FlowPathCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.FlowPathCuts, (int)this.Configuration.FlowPathCuts);
            }

            if (this.Configuration.GomoryPasses != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.GomoryPasses, (int)this.Configuration.GomoryPasses);
            }

            if (this.Configuration.GUBCoverCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.GUBCoverCuts, (int)this.Configuration.GUBCoverCuts);
            }

            if (this.Configuration.ImpliedCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ImpliedCuts, (int)this.Configuration.ImpliedCuts);
            }

            if (this.Configuration.InfProofCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.InfProofCuts, (int)this.Configuration.InfProofCuts);
            }

            if (this.Configuration.LiftProjectCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.LiftProjectCuts, (int)this.Configuration.LiftProjectCuts);
            }

            if (this.Configuration.MIPSepCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MIPSepCuts, (int)this.Configuration.MIPSepCuts);
            }

            if (this.Configuration.MIRCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MIRCuts, (int)this.Configuration.MIRCuts);
            }

            if (this.Configuration.MixingCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MixingCuts, (int)this.Configuration.MixingCuts);
            }

            if (this.Configuration.ModKCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ModKCuts, (int)this.Configuration.ModKCuts);
            }

            if (this.Configuration.NetworkCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.NetworkCuts, (int)this.Configuration.NetworkCuts);
            }

            if (this.Configuration.ProjImpliedCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ProjImpliedCuts, (int)this.Configuration.ProjImpliedCuts);
            }

            if (this.Configuration.PSDCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PSDCuts, (int)this.Configuration.PSDCuts);
            }

            if (this.Configuration.RelaxLiftCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.RelaxLiftCuts, (int)this.Configuration.RelaxLiftCuts);
            }

            if (this.Configuration.RLTCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.RLTCuts, (int)this.Configuration.RLTCuts);
            }

            if (this.Configuration.StrongCGCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.StrongCGCuts, (int)this.Configuration.StrongCGCuts);
            }

            if (this.Configuration.SubMIPCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.SubMIPCuts, (int)this.Configuration.SubMIPCuts);
            }

            if (this.Configuration.ZeroHalfCuts != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ZeroHalfCuts, (int)this.Configuration.ZeroHalfCuts);
            }

            if (this.Configuration.WorkerPassword != null)
            {
                this._grbModel.GetEnv().Set(GRB.StringParam.WorkerPassword, this.Configuration.WorkerPassword);
            }

            if (this.Configuration.WorkerPool != null)
            {
                this._grbModel.GetEnv().Set(GRB.StringParam.WorkerPool, this.Configuration.WorkerPool);
            }

            if (this.Configuration.ServerTimeout != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ServerTimeout, (int)this.Configuration.ServerTimeout);
            }

            if (this.Configuration.JobID != null)
            {
                this._grbModel.GetEnv().Set(GRB.StringParam.JobID, this.Configuration.JobID);
            }

            if (this.Configuration.CSClientLog != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.CSClientLog, (int)this.Configuration.CSClientLog);
            }

            if (this.Configuration.Disconnected != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Disconnected, (int)this.Configuration.Disconnected);
            }

            if (this.Configuration.DisplayInterval != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.DisplayInterval, (int)this.Configuration.DisplayInterval);
            }

            if (this.Configuration.FeasRelaxBigM != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.FeasRelaxBigM, (double)this.Configuration.FeasRelaxBigM);
            }

            if (this.Configuration.FuncPieceError != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.FuncPieceError, (double)this.Configuration.FuncPieceError);
            }

            if (this.Configuration.FuncPieceLength != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.FuncPieceLength, (double)this.Configuration.FuncPieceLength);
            }

            if (this.Configuration.FuncPieceRatio != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.FuncPieceRatio, (double)this.Configuration.FuncPieceRatio);
            }

            if (this.Configuration.FuncPieces != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.FuncPieces, (int)this.Configuration.FuncPieces);
            }

            if (this.Configuration.FuncMaxVal != null)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.FuncMaxVal, (double)this.Configuration.FuncMaxVal);
            }

            if (this.Configuration.FuncNonlinear != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.FuncNonlinear, ((bool)this.Configuration.FuncNonlinear ? 1 : 0));
            }

            if (this.Configuration.IgnoreNames != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.IgnoreNames, ((bool)this.Configuration.IgnoreNames) ? 1 : 0);
            }

            if (this.Configuration.IISMethod != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.IISMethod, (int)this.Configuration.IISMethod);
            }

            if (this.Configuration.IntegralityFocus != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.IntegralityFocus, ((bool)this.Configuration.IntegralityFocus) ? 1 : 0);
            }

            if (this.Configuration.JSONSolDetail != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.JSONSolDetail, ((bool)this.Configuration.JSONSolDetail) ? 1 : 0);
            }

            if (this.Configuration.LogToConsole != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.LogToConsole, ((bool)this.Configuration.LogToConsole) ? 1 : 0);
            }

            if (this.Configuration.Method != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Method, (int)this.Configuration.Method);
            }

            if (this.Configuration.MultiObjMethod != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MultiObjMethod, (int)this.Configuration.MultiObjMethod);
            }

            if (this.Configuration.MultiObjPre != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MultiObjPre, (int)this.Configuration.MultiObjPre);
            }

            if (this.Configuration.NumericFocus != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.NumericFocus, (int)this.Configuration.NumericFocus);
            }

            // OutputFlag controls all Gurobi output for this model's environment, including the
            // log file set earlier.
            if (this.Configuration.OutputFlag != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.OutputFlag, ((bool)this.Configuration.OutputFlag) ? 1 : 0);
            }

            if (this.Configuration.Record != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Record, ((bool)this.Configuration.Record) ? 1 : 0);
            }

            if (this.Configuration.ResultFile != null)
            {
                this._grbModel.GetEnv().Set(GRB.StringParam.ResultFile, this.Configuration.ResultFile);
            }

            if (this.Configuration.ScenarioNumber != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ScenarioNumber, (int)this.Configuration.ScenarioNumber);
            }

            if (this.Configuration.Seed != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Seed, (int)this.Configuration.Seed);
            }

            if (this.Configuration.SolutionTarget != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.SolutionTarget, (int)this.Configuration.SolutionTarget);
            }

            // The thread count is set on the model's environment, so the shared environment keeps
            // its own value.
            if (this.Configuration.Threads != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Threads, (int)this.Configuration.Threads);
            }

            // The edit methods in this class call Update explicitly after their changes, so their
            // results are applied in either update mode.
            if (this.Configuration.UpdateMode != null)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.UpdateMode, ((bool)this.Configuration.UpdateMode) ? 1 : 0);
            }
        }

        Model ICanManipulateANativeSolver.CurrentModel
        {
            get
            {
                // Exposes the base class's CurrentModel through the manipulation interface.
                return CurrentModel;
            }
        }

        #endregion
    }
}
