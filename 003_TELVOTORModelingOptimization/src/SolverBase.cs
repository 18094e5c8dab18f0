/*
 * Solves an optimization model through a solver adapter and hands the user a solution for the
 * model they passed in. Solve holds _busyLock for the whole run, transforms the model, and then
 * picks a path from the effective NativeMultiObjectiveSupport: a single adapter call for native
 * hierarchical solving, or a lexicographic loop over priority levels. In the loop, each level's
 * result is fixed as a quality-conservation constraint before the next level is solved. Each
 * adapter call goes through BuildConfigureAndSolveOnAdapter, which builds, configures, exports,
 * applies time limits, solves and exports again, in that order. Derived adapters supply the
 * abstract build, solve, objective and constraint hooks. The shared state is _model, the
 * merged-objective cache and the build-time and memory counters in ModelScope.Current; the model
 * is restored before the solution is returned.
 */
using Optimization.Configuration;
using TELVOTOR.Modeling.Optimization.Configuration;
using TELVOTOR.Modeling.Optimization.Enums;
using TELVOTOR.Modeling.Optimization.Exporter;
using TELVOTOR.Modeling.Optimization.Interfaces;
using TELVOTOR.Modeling.Optimization.Solver;
using TELVOTOR.Modeling.Optimization.Solver.Interfaces;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime;

namespace TELVOTOR.Modeling.Optimization
{
    # region Base Classes for IP Solvers

    /// <summary>
    /// Base class that SQPP Solvers should use. Try to implement the initialization of the Solver in the constructor. 
    /// Solver specific methods should be implemented in the overrides. <seealso cref="ISolver"/>
    /// </summary>
    public abstract class SolverBase : ISolver
    {
        /// <summary>
        /// Called after every priority level of a lexicographic solve, with that level's solution
        /// and the level's key. Returning true stops the loop, and the last solution is returned
        /// with IsInterruptedByUser set.
        /// </summary>
        public delegate bool InterruptMultiHierarchicalOptimization(Solution intermediateSolution, int hierarchyLevel);

        /// <summary>
        /// These are the solver's own defaults. The internal properties below let a non-Unspecified
        /// value in ModelScope.Current take precedence over them.
        /// </summary>
        private readonly AbsOperatorReplacement _absOperatorReplacement;
        private readonly CeilOperatorReplacement _ceilOperatorReplacement;
        private readonly FloorOperatorReplacement _floorOperatorReplacement;
        private readonly MaxOperatorReplacement _maxOperatorReplacement;
        private readonly MinOperatorReplacement _minOperatorReplacement;
        /// <summary>
        /// The effective value comes from the NativeMultiObjectiveSupport property. That property
        /// takes the lower of this value and the scope value, so the scope cannot raise it above
        /// what the solver was constructed with.
        /// </summary>
        private readonly NativeMultiObjectiveSupport _nativeMultiObjectiveSupport;
        private readonly NotConstraintReplacement _notConstraintReplacement;
        private readonly OrConstraintReplacement _orConstraintReplacement;
        private readonly ModelTransformation _transformation;
        private readonly ImplicationConstraintReplacement _implicationConstraintReplacement;

        /// <summary>
        /// SOS handling is kept per SOS type. Each one can be overridden through the matching
        /// SosNHandlingOverride in ModelScope.Current.
        /// </summary>
        private readonly SOSHandling _sos1Handling;
        private readonly SOSHandling _sos2Handling;
        private readonly SOSHandling _sos3Handling;
        /// <summary>
        /// Written only through the Configuration setter, which takes _busyLock, so a running Solve
        /// does not see the configuration swapped partway through.
        /// </summary>
        private SolverConfiguration _configuration;

        /// <summary>
        /// The constructor sets this to a callback that always returns false, and the setter
        /// rejects null, so SolveNonNative can invoke it without a null check.
        /// </summary>
        private InterruptMultiHierarchicalOptimization _userInterruptionCallback;

        /// <summary>
        /// Maps a priority level to the number of objectives that were on that level when they were
        /// merged, plus the merged objective. A cached entry is reused only if that count still
        /// matches.
        /// </summary>
        protected Dictionary<int, Tuple<int, Objective>> CachedMergedObjectives;

        /// <summary>
        /// Adapter hook that stops a running solve. Nothing in this class calls it.
        /// </summary>
        public abstract void Abort();

        public abstract void ClearLastModel();

        /// <summary>
        /// Called for first-time solves, and by the default ResolveAdapterSpecific for re-solves.
        /// The native hierarchical path passes int.MaxValue as the level.
        /// </summary>
        protected abstract Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null);

        /// <summary>
        /// Called by CallBuildOnAdapter for first builds, and by the default
        /// RebuildSolverModelAdapterSpecific for rebuilds.
        /// </summary>
        protected abstract void BuildSolverModelAdapterSpecific(int prioLevel = 0);

        /// <summary>
        /// Runs inside ConfigureSolver after the adapter model is built and before the branching
        /// hooks.
        /// </summary>
        protected abstract void SetConfigurationAdapterSpecific();

        /// <summary>
        /// Used only when re-solving with NativeMultiObjectiveSupport.Unsupported, to push the
        /// merged objective of the current level into the existing adapter model.
        /// </summary>
        protected abstract void AddObjective(Objective objective);

        /// <summary>
        /// FinishNonNativeSolve calls this by name for each quality-conservation constraint,
        /// alongside removing the same constraint from _model.
        /// </summary>
        protected abstract void RemoveConstraint(string name);

        /// <summary>
        /// Taken by Solve, the Configuration setter and AddVariablesLazy. C# lock is re-entrant on
        /// the same thread, so AddVariablesLazy can lock again while Solve already holds the lock.
        /// </summary>
        protected readonly object _busyLock = new object();

        /// <summary>
        /// Only stores settings and sets up helpers. Every replacement strategy defaults to
        /// ReplaceWithDefaultMethod, every SOS type defaults to Emulated, and native
        /// multi-objective support defaults to Unsupported.
        /// </summary>
        protected SolverBase(
            SolverConfiguration config,
            NativeMultiObjectiveSupport nativeMultiObjectiveSupport = NativeMultiObjectiveSupport.Unsupported,
            MinOperatorReplacement minOperatorReplacement = MinOperatorReplacement.ReplaceWithDefaultMethod,
            MaxOperatorReplacement maxOperatorReplacement = MaxOperatorReplacement.ReplaceWithDefaultMethod,
            FloorOperatorReplacement floorOperatorReplacement = FloorOperatorReplacement.ReplaceWithDefaultMethod,
            CeilOperatorReplacement ceilOperatorReplacement = CeilOperatorReplacement.ReplaceWithDefaultMethod,
            AbsOperatorReplacement absOperatorReplacement = AbsOperatorReplacement.ReplaceWithDefaultMethod,
            NotConstraintReplacement notConstraintReplacement = NotConstraintReplacement.ReplaceWithDefaultMethod,
            OrConstraintReplacement orConstraintReplacement = OrConstraintReplacement.ReplaceWithDefaultMethod,
            ImplicationConstraintReplacement implicationConstraintReplacement = ImplicationConstraintReplacement.ReplaceWithDefaultMethod,
            SOSHandling sos1Handling = SOSHandling.Emulated,
            SOSHandling sos2Handling = SOSHandling.Emulated,
            SOSHandling sos3Handling = SOSHandling.Emulated,
            TriviallyFeasibleConstraintHandling trivialConstraintHandling = TriviallyFeasibleConstraintHandling.Native)
        {
            _nativeMultiObjectiveSupport = nativeMultiObjectiveSupport;
            TriviallyFeasibleConstraintHandling = trivialConstraintHandling;

            _minOperatorReplacement = minOperatorReplacement;
            _maxOperatorReplacement = maxOperatorReplacement;
            _floorOperatorReplacement = floorOperatorReplacement;
            _ceilOperatorReplacement = ceilOperatorReplacement;
            _absOperatorReplacement = absOperatorReplacement;
            _notConstraintReplacement = notConstraintReplacement;
            _orConstraintReplacement = orConstraintReplacement;
            _implicationConstraintReplacement = implicationConstraintReplacement;

            _sos1Handling = sos1Handling;
            _sos2Handling = sos2Handling;
            _sos3Handling = sos3Handling;

            // The transformation gets this solver instance; TransformModel and RestoreModel both
            // go through it.
            _transformation = new ModelTransformation(this);
            // Assigned through the property so the assignment happens under _busyLock.
            Configuration = config;

            // Installs a never-interrupt default so lexicographic solves run every priority level
            // unless the user replaces the callback.
            this.SetMultiHierarchicalInterruptionCallback((x, y) => false);

            // Reads LibraryPaths from the configuration just assigned, so config must not be null
            // here. Dispose removes the same directories again.
            SetupHelpers.AddDirectoriesToPath(Configuration.LibraryPaths);
        }

        // --------------------------------------------------- Configuration and Properties ---------------------------------------------------

        public SolverConfiguration Configuration
        {
            get
            {
                return _configuration;
            }

            set
            {
                // Serializes configuration changes with Solve, which holds the same lock for its
                // whole run.
                lock (_busyLock)
                {
                    _configuration = value;
                }
            }
        }

        /// <summary>
        /// Gets the abs operator replacement to use with this model.
        /// </summary>
        internal AbsOperatorReplacement AbsOperatorReplacement
        {
            get
            {
                // The resolution rule shared by all operator and constraint replacement
                // properties: a scope value is used only when it is present and not Unspecified.
                // With a null scope value, or Unspecified, the constructor value applies.
                var modelScopeValue = ModelScope.Current.AbsOperatorReplacement;
                return modelScopeValue.HasValue && modelScopeValue.Value != AbsOperatorReplacement.Unspecified
                           ? modelScopeValue.Value
                           : _absOperatorReplacement;
            }
        }

        /// <summary>
        /// Gets the ceil operator replacement to use with this model.
        /// </summary>
        internal CeilOperatorReplacement CeilOperatorReplacement
        {
            get
            {
                var modelScopeValue = ModelScope.Current.CeilOperatorReplacement;
                return modelScopeValue.HasValue && modelScopeValue.Value != CeilOperatorReplacement.Unspecified
                           ? modelScopeValue.Value
                           : _ceilOperatorReplacement;
            }
        }

        /// <summary>
        /// The model from the latest Solve call, which may be transformed. It is null until Solve
        /// has run once.
        /// </summary>
        public Model CurrentModel
        {
            get
            {
                return _model;
            }
        }

        /// <summary>
        /// Gets the floor operator replacement to use with this model.
        /// </summary>
        internal FloorOperatorReplacement FloorOperatorReplacement
        {
            get
            {
                var modelScopeValue = ModelScope.Current.FloorOperatorReplacement;
                return modelScopeValue.HasValue && modelScopeValue.Value != FloorOperatorReplacement.Unspecified
                           ? modelScopeValue.Value
                           : _floorOperatorReplacement;
            }
        }

        /// <summary>
        /// Gets the max operator replacement to use with this model.
        /// </summary>
        internal MaxOperatorReplacement MaxOperatorReplacement
        {
            get
            {
                var modelScopeValue = ModelScope.Current.MaxOperatorReplacement;
                return modelScopeValue.HasValue && modelScopeValue.Value != MaxOperatorReplacement.Unspecified
                           ? modelScopeValue.Value
                           : _maxOperatorReplacement;
            }
        }

        /// <summary>
        /// Gets the min operator replacement to use with this model.
        /// </summary>
        internal MinOperatorReplacement MinOperatorReplacement
        {
            get
            {
                var modelScopeValue = ModelScope.Current.MinOperatorReplacement;
                return modelScopeValue.HasValue && modelScopeValue.Value != MinOperatorReplacement.Unspecified
                           ? modelScopeValue.Value
                           : _minOperatorReplacement;
            }
        }

        internal NativeMultiObjectiveSupport NativeMultiObjectiveSupport
        {
            get
            {
                var modelScopeValue = ModelScope.Current.NativeMultiObjectiveSupport;
                // Unlike the other properties, this one has no Unspecified check: it returns
                // whichever value compares lower in the enum's underlying order. A scope value
                // ordered above the constructor value therefore has no effect.
                return modelScopeValue.HasValue && modelScopeValue.Value < this._nativeMultiObjectiveSupport
                           ? modelScopeValue.Value
                           : this._nativeMultiObjectiveSupport;
            }
        }

        /// <summary>
        /// Gets the not constraint replacement to use with this model.
        /// </summary>
        internal NotConstraintReplacement NotConstraintReplacement
        {
            get
            {
                var modelScopeValue = ModelScope.Current.NotConstraintReplacement;
                return modelScopeValue.HasValue && modelScopeValue.Value != NotConstraintReplacement.Unspecified
                           ? modelScopeValue.Value
                           : _notConstraintReplacement;
            }
        }

        /// <summary>
        /// Gets the operator replacement to use with this model.
        /// </summary>
        internal OrConstraintReplacement OrConstraintReplacement
        {
            get
            {
                var modelScopeValue = ModelScope.Current.OrConstraintReplacement;
                return modelScopeValue.HasValue && modelScopeValue.Value != OrConstraintReplacement.Unspecified
                    ? modelScopeValue.Value
                    : _orConstraintReplacement;
            }
        }


        /// <summary>
        /// Gets the operator replacement to use with this model.
        /// </summary>
        internal ImplicationConstraintReplacement ImplicationConstraintReplacement
        {
            get
            {
                var modelScopeValue = ModelScope.Current.ImplicationConstraintReplacement;
                return modelScopeValue.HasValue && modelScopeValue.Value != ImplicationConstraintReplacement.Unspecified
                    ? modelScopeValue.Value
                    : _implicationConstraintReplacement;
            }
        }

        /// <summary>
        /// Same override rule as the replacement properties, but reading Sos1HandlingOverride.
        /// </summary>
        internal SOSHandling Sos1Handling
        {
            get
            {
                var val = ModelScope.Current.Sos1HandlingOverride;
                return val.HasValue && val.Value != SOSHandling.Unspecified ? val.Value : _sos1Handling;
            }
        }

        internal SOSHandling Sos2Handling
        {
            get
            {
                var val = ModelScope.Current.Sos2HandlingOverride;
                return val.HasValue && val.Value != SOSHandling.Unspecified ? val.Value : _sos2Handling;
            }
        }

        internal SOSHandling Sos3Handling
        {
            get
            {
                var val = ModelScope.Current.Sos3HandlingOverride;
                return val.HasValue && val.Value != SOSHandling.Unspecified ? val.Value : _sos3Handling;
            }
        }

        /// <summary>
        /// Fixed at construction. Only the Unsupported value makes
        /// CheckForTrivialConstraintsAndThrow inspect constraints.
        /// </summary>
        public TriviallyFeasibleConstraintHandling TriviallyFeasibleConstraintHandling { get; }

        protected ModelTransformation Transformation
        {
            get
            {
                return _transformation;
            }
        }


        /// <summary>
        /// Set by Solve and read by nearly every helper, so those helpers need Solve to have run
        /// first.
        /// </summary>
        protected Model _model { get; set; }

        protected bool IsMultiHierachicalModel
        {
            get
            {
                // True when at least two distinct priority levels exist. For levels {0, 0} Skip(1)
                // leaves nothing, so the result is false; for {0, 1} it is true.
                return this._model.Objectives.Select(o => o.PriorityLevel).Distinct().Skip(1).Any();
            }
        }

        /// <summary>
        /// Replaces the interruption callback. Null is rejected, which keeps the invariant that the
        /// callback is always invocable.
        /// </summary>
        public void SetMultiHierarchicalInterruptionCallback(InterruptMultiHierarchicalOptimization callback)
        {
            if (callback == null)
            {
                throw new ArgumentNullException(nameof(callback));
            }

            this._userInterruptionCallback = callback;
        }

        /// <summary>
        /// Sets up the model, dispatches to the solve strategy, restores the user model and fills
        /// in objective values, all under _busyLock, so concurrent calls on one instance run one
        /// after another.
        /// </summary>
        public virtual Solution Solve(Model model, Dictionary<Variable, double> variableValues = null)
        {
            if (model == null)
            {
                throw new ArgumentNullException(nameof(model));
            }

            /********************
             * 
             * 1. Start building model and configuring solver
             * 
             */

            lock (_busyLock)
            {
                // Compared by reference. Passing the same instance again is treated as a re-solve,
                // which later drives the resolve hooks and AddObjective.
                var sameModel = model == this._model;

                // The build-time and memory counters are reset only for a new model, so repeated
                // solves of the same model add to the totals.
                if (!sameModel)
                {
                    ModelScope.Current.ModelBuildTime = TimeSpan.Zero;
                    ModelScope.Current.ModelMemoryDelta = 0;
                }

                this._model = model;

                // a) Apply transformation/preprocessing to the user-model
                TransformModel();

                /********************
                 * 
                 * 2. Solve prepared model natively (if supported) or in multiple steps
                 * 
                 */

                // Solve prepared model
                Solution solution;
                // Uses the effective property, so a ModelScope value can route a native-capable
                // solver onto the non-native path.
                switch (this.NativeMultiObjectiveSupport)
                {
                    case NativeMultiObjectiveSupport.Unsupported:
                    // Weighted-objective solvers also go through the lexicographic loop here;
                    // GetRelevantObjectivesForPrioLevel narrows their objectives to one level.
                    case NativeMultiObjectiveSupport.WeightedObjectives:
                        solution = SolveNonNative(variableValues, sameModel);
                        break;
                    case NativeMultiObjectiveSupport.HierarchicalWeightedObjectives:
                        solution = this.SolveNativeHierarchicalWeighted(variableValues, sameModel);
                        break;
                    default:
                        throw new NotImplementedException(
                            $"Implement behvaior for member NativeMultiObjectiveSupport {this.NativeMultiObjectiveSupport}");
                }

                /********************
                 * 
                 * 3. Restore user model/solution and return solution
                 * 
                 */


                // c) Restore the given user model
                RestoreModel(solution);

                // compute objective function values for each objective function
                if (solution.ObjectiveValues != null)
                {
                    // Objectives that already have a value from the adapter or the multi-stage
                    // logic keep it. Missing ones are evaluated on the solution's variable values.
                    foreach (var objective in this._model.Objectives)
                    {
                        if (!solution.ObjectiveValues.ContainsKey(objective.Name))
                        {
                            solution.ObjectiveValues.Add(objective.Name, objective.Expression.Evaluate(solution.VariableValues));
                        }
                    }
                }

                return solution;
            }
        }




        // --------------------------------------------------- Single, Multi, and Subcall Functions ---------------------------------------------------



        // i) Useful helper functions

        /// <summary>
        /// Gets the merged objective for the given priority level
        /// </summary>
        /// <param name="prioLevel">
        /// The priority level for which the merged objective should be returned
        /// </param>
        /// <param name="tryGetCached">
        /// Whether the cached merged objective can be returned
        /// </param>
        /// <returns>
        /// The merged objective for the given priority level
        /// </returns>
        /// <exception cref="InvalidOperationException">
        /// If there are no objectives on the priority level given
        /// </exception>
        protected Objective GetMergedObjectiveForPriorityLevel(int prioLevel, bool tryGetCached)
        {
            // Counts objectives on this level first. The count decides between error, pass-through
            // and merge, and it is also the key for cache validity.
            var countObjectives = this._model.Objectives.Count(o => o.PriorityLevel == prioLevel);
            if (countObjectives == 0)
            {
                throw new InvalidOperationException($"No objective with PriorityLevel {prioLevel} in the current model!");
            }

            // if only one objective is defined on the current priority level, it will not be merged into a higher objective
            if (countObjectives == 1)
            {
                // A single objective is returned as it is. It is neither merged nor cached.
                return this._model.Objectives.Single(o => o.PriorityLevel == prioLevel);
            }

            if (this.CachedMergedObjectives == null)
            {
                this.CachedMergedObjectives = new Dictionary<int, Tuple<int, Objective>>();
            }

            // Example: if level 1 was cached while it had 3 objectives and a fourth has been added
            // since, the counts differ and the merge is redone.
            if (tryGetCached && this.CachedMergedObjectives.ContainsKey(prioLevel))
            {
                var cachedTuple = this.CachedMergedObjectives[prioLevel];
                if (cachedTuple.Item1 == countObjectives)
                {
                    return cachedTuple.Item2;
                }
            }

            // Merging is delegated to the model; the result is stored below and replaces any older
            // entry for this level.
            var mergedObjective = this._model.GetMergedObjectiveForPriorityLevel(prioLevel);

            // Inserting a null placeholder and then assigning the value gives an
            // insert-or-overwrite for the level key.
            if (!this.CachedMergedObjectives.ContainsKey(prioLevel))
            {
                this.CachedMergedObjectives.Add(prioLevel, null);
            }

            this.CachedMergedObjectives[prioLevel] = Tuple.Create(countObjectives, mergedObjective);
            return mergedObjective;
        }

        /// <summary>
        /// For hierarchical-weighted support, returns every objective ordered by priority
        /// descending, then weight descending, then name. Otherwise returns the cached merged
        /// objective of the level. For WeightedObjectives, the result is then filtered to
        /// objectives whose PriorityLevel equals prioLevel.
        /// </summary>
        protected Objective[] GetRelevantObjectivesForPrioLevel(int prioLevel)
        {
            Objective[] currentObjectives =
                this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives
                    ? this._model.Objectives.OrderByDescending(o => o.PriorityLevel)
                        .ThenByDescending(o => o.Weight)
                        .ThenBy(o => o.Name)
                        .ToArray()
                    : new[] { this.GetMergedObjectiveForPriorityLevel(prioLevel, true) };
            
            if (this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.WeightedObjectives)
            {
                currentObjectives = currentObjectives
                    .Where(o => o.PriorityLevel == prioLevel)
                    .ToArray();
            }

            return currentObjectives;
        }

        /// <summary>
        /// By default a re-solve is a plain solve. Adapters that can warm-start or reuse state
        /// override this.
        /// </summary>
        protected virtual Solution ResolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            return SolveAdapterSpecific(prioLevel, variableValues);
        }

        /// <summary>
        /// Undoes the transformation when the scope asks for it, then strips the variables added by
        /// the transformation from the solution's values.
        /// </summary>
        protected void RestoreModel(Solution solution)
        {
            if (!ModelScope.Current.RestoreUserModelAfterSolve)
            {
                return;
            }

            // The model is restored even when the solution is null or has no values. The returned
            // names are only used for cleaning up the solution.
            IEnumerable<string> addedVariables = Transformation.RestoreCurrentModel();

            if (solution?.VariableValues == null)
            {
                return;
            }

            // Names with no entry in the solution are skipped, so removing the added variables
            // cannot fail on a missing key.
            foreach (string unwantedVariable in addedVariables)
            {
                // if solution does not contain a value for the variable - ignore it.
                if (solution.VariableValues.ContainsKey(unwantedVariable))
                {
                    solution.VariableValues.Remove(unwantedVariable);
                }
            }
        }

        protected void TransformModel()
        {
            Transformation.TransformCurrentModel();
        }

        /// <summary>
        /// Overload for single-pass solves: no time has elapsed yet, so the global time limit is
        /// applied in full.
        /// </summary>
        private Solution BuildConfigureAndSolveOnAdapter(int prioLevel, Dictionary<Variable, double> variableValues,
            bool isResolve)
        {
            return BuildConfigureAndSolveOnAdapter(prioLevel, variableValues, isResolve, TimeSpan.Zero);
        }

        /// <summary>
        /// One adapter round trip. The order matters: the model is validated and built before
        /// configuration, export happens before the time limit is computed, and the level names are
        /// recorded before the post-solve export.
        /// </summary>
        private Solution BuildConfigureAndSolveOnAdapter(int prioLevel, Dictionary<Variable, double> variableValues,
                                                          bool isResolve, TimeSpan gloablElapsedTime)
        {

            // Passing true forces a collection before measuring, so the delta mainly reflects the
            // build. The delta can still be negative.
            long currentMemory = GC.GetTotalMemory(true);
            DateTime buildStartTime = DateTime.Now;
            CheckForTrivialConstraintsAndThrow();
            AddVariablesLazy(variableValues);

            CallBuildOnAdapter(prioLevel, isResolve);

            DateTime buildEndTime = DateTime.Now;
            long memoryDelta = GC.GetTotalMemory(true) - currentMemory;
            TimeSpan durationDelta = buildEndTime - buildStartTime;
            // Build memory and time add up across stages and re-solves of the same model in
            // ModelScope.Current.
            ModelScope.Current.ModelMemoryDelta += memoryDelta;
            ModelScope.Current.ModelBuildTime += durationDelta;

            ConfigureSolver();
            // Hints are printed only on a first solve, so re-solves of every later stage do not
            // repeat the same export messages.
            ExportFiles(ExportTime.BeforeSolve, !isResolve);


            // A negative result means the global limit is already used up, which is treated as an
            // error below.
            var prioLevelTimeLimit = ComputeEffectiveTimeLimitForPrioLevel(prioLevel, gloablElapsedTime);

            if (prioLevelTimeLimit < TimeSpan.Zero)
            {
                throw new TimeoutException(
                    $"Exceeded time limit for solving process. Effective TimeLimit: {prioLevelTimeLimit:g}\r\nYou should not see this Exception. (I.e. please report it, if you do so.)");
            }

            // The MIP gap is looked up per level and handed to the adapter together with the time
            // limit.
            var stageMipGap = Configuration.PriorityLevelMipGapDefinition.GetMipGapForPriorityLevel(prioLevel);

            SetTimelimitAndGapForCurrentStage(prioLevel, prioLevelTimeLimit, stageMipGap);
          

            var solution = CallSolveOnAdapter(prioLevel, variableValues, isResolve);

            // Records which merged objective name belongs to this level. On the native path the
            // level is int.MaxValue, which normally has no objective, so
            // GetMergedObjectiveForPriorityLevel throws and the catch fills entries for every
            // distinct level.
            if (CurrentModel.ObjectivesCount > 0)
            {
                try
                {
                    AddSinglePrioLevelToObjectiveName(solution, prioLevel);
                }
                catch
                {
                    // if anything goes wrong, set dict as fallback
                    FillPrioLevelDictionaryForAllLevelsAtOnce(solution);
                }
            }

            // The after-solve export runs whatever the solution's status is.
            ExportFiles(ExportTime.AfterSolve, !isResolve);

            return solution;
        }

        /// <summary>
        /// Only in Lazy model behavior are variables taken from the model content at solve time;
        /// the start values are passed along.
        /// </summary>
        private void AddVariablesLazy(Dictionary<Variable, double> variableValues)
        {
            if (ModelScope.Current.ModelBehavior != ModelBehavior.Lazy)
            {
                return;
            }

            lock (this._busyLock)
            {
                this._model.UpdateVariablesFromModelContent(variableValues);
            }
        }

        /// <summary>
        /// Runs only for solvers built with TriviallyFeasibleConstraintHandling.Unsupported. The
        /// first trivially feasible constraint is written to the console, and then the solve is
        /// stopped with an exception before any build.
        /// </summary>
        private void CheckForTrivialConstraintsAndThrow()
        {
            if (this.TriviallyFeasibleConstraintHandling != TriviallyFeasibleConstraintHandling.Unsupported)
            {
                return;
            }

            var trivialConstraint = this.CurrentModel.Constraints.FirstOrDefault(c => c.IsTriviallyFeasible());

            if (trivialConstraint != null)
            {
                Console.WriteLine(
                    "Some solvers cannot handle 'trivially feasible' constraints. You can use the Extension Method Constraint.IsTriviallyFeasible() in the Optimization namespace to check whether your constraint is trivially feasible or not.\r\n"
                    + "Affected constraint: {0}\r\n{1}", trivialConstraint.Name, trivialConstraint.ToString());
                throw new InvalidOperationException(
                    "Some solvers cannot handle 'trivially feasible' constraints. You can use the Extension Method Constraint.IsTriviallyFeasible() in the Optimization namespace to check whether your constraint is trivially feasible or not. Please handle this case in your programm code and do not add such constraints to the model when working with this solver.");
            }
        }

        /// <summary>
        /// Records a merged-objective name for each distinct priority level in the model, one entry
        /// per level.
        /// </summary>
        private void FillPrioLevelDictionaryForAllLevelsAtOnce(Solution solution)
        {
            if (CurrentModel.ObjectivesCount == 0) return;

            foreach (var prioLevel in CurrentModel.Objectives.Select(o => o.PriorityLevel).Distinct())
            {
                AddSinglePrioLevelToObjectiveName(solution, prioLevel);
            }
        }

        /// <summary>
        /// Uses Add, so a level that already has an entry in the solution's map makes this throw.
        /// </summary>
        private void AddSinglePrioLevelToObjectiveName(Solution solution, int prioLevel)
        {
            var mergedObjectiveName = GetMergedObjectiveForPriorityLevel(prioLevel, true)?.Name;
            solution.MergedObjectiveNamesByPrioLevel.Add(prioLevel, mergedObjectiveName);
        }

        /// <summary>
        /// Picks the rebuild or the first-build hook from the resolve flag; the default rebuild
        /// just builds again.
        /// </summary>
        private void CallBuildOnAdapter(int prioLevel, bool isResolve)
        {
            if (isResolve)
            {
                RebuildSolverModelAdapterSpecific(prioLevel);
            }
            else
            {
                BuildSolverModelAdapterSpecific(prioLevel);
            }
        }

        private Solution CallSolveOnAdapter(int prioLevel, Dictionary<Variable, double> variableValues,
            bool isResolve)
        {
            if (isResolve)
            {
                return ResolveAdapterSpecific(prioLevel, variableValues);
            }

            return SolveAdapterSpecific(prioLevel, variableValues);
        }

        /// <summary>
        /// Chooses the before-solve or after-solve file list and exports each file that passes
        /// CanExportFile. A failing file is logged, and the remaining files and the solve carry on.
        /// </summary>
        private void ExportFiles(ExportTime exportTime, bool printHints = false)
        {
            var filesToExport = exportTime == ExportTime.AfterSolve
                ? Configuration.OutputFilesAfterSolve
                : Configuration.OutputFilesBeforeSolve;

            foreach (var fileToExport in filesToExport.Where(f => CanExportFile(f, exportTime, printHints)))
            {
                try
                {
                    ExportFileSolverSpecific(fileToExport);
                }
                catch (Exception e)
                {
                    Console.WriteLine(
                        $"Could not export the following file (ExportTime: {exportTime}):{Environment.NewLine}{fileToExport.FullName}{Environment.NewLine}Message:{e.ToString()}");
                }
            }
        }

        /// <summary>
        /// Default export writes only LP files through LPExporter. FileMode.Create overwrites an
        /// existing file. Multi-level models are skipped here just as in CanExportFile.
        /// </summary>
        protected virtual void ExportFileSolverSpecific(FileInfo filteredFileToWrite)
        {
            if (filteredFileToWrite == null || this.IsMultiHierachicalModel)
            {
                return;
            }

            // The extension is lower-cased, so a file named model.LP is accepted as LP.
            string extension = (Path.GetExtension(filteredFileToWrite.FullName) ?? string.Empty).ToLower();
            if (extension != ".lp")
            {
                Console.WriteLine(
                    "The {0} does not support the export in the \"{1}\"-format. Please select the \"*.lp\"-format or choose a different Solver.",
                    GetType().Name, extension);
                return;
            }

            var stream = new FileStream(filteredFileToWrite.FullName, FileMode.Create);
            var exporter = new LPExporter(stream);
            exporter.Write(this._model);

            stream.Flush();
            stream.Dispose();
        }

        /// <summary>
        /// Rejects null entries, files without an extension, and any model with more than one
        /// priority level. Example: a path with no extension returns false, with a hint printed
        /// only if printHints is set.
        /// </summary>
        protected virtual bool CanExportFile(FileInfo outputFile, ExportTime exportTime, bool printHints = false)
        {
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

            if (this.IsMultiHierachicalModel)
            {
                if (printHints)
                {
                    Console.WriteLine("Export of models with hierarchical objectives is not supported.");
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Method to be used by child classes to conditionally modify the model before re-solving.
        /// For example, clear all past solutions if necessary. 
        /// This method serves as a default implementation. An override
        /// of this method can, e.g., call <see cref="BuildSolverModelAdapterSpecific" /> directly after it has done
        /// any differing modifications.
        /// </summary>
        /// <param name="prioLevel">
        /// </param>
        protected virtual void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // Default rebuild: builds again from the current _model, with no adapter state kept.
            BuildSolverModelAdapterSpecific(prioLevel);
        }

        /// <summary>
        /// The adapter settings are applied before the branching hooks, so those hooks see the
        /// configured solver.
        /// </summary>
        private void ConfigureSolver()
        {
            SetConfigurationAdapterSpecific();
            SetParameters();
        }

        private void SetParameters()
        {
            // Both branching hooks only print warnings unless an adapter overrides them.
            SetBranchingPriorityAdapterSpecific();
            SetBranchingDirectionAdapterSpecific();
        }

        /// <summary>
        /// Set <see cref="Variable.BranchingPriority"/> for all variables so that branching decisions in MIP solvers can be controlled directly via the Optimization library.
        /// </summary>
        protected virtual void SetBranchingPriorityAdapterSpecific()
        {
            // specific implementations may override this method
            // default method: warn if variable defines any non-default value
            if (this._model.Variables.Any(v => v.BranchingPriority.HasValue))
            {
                // One warning covers all variables; the priorities themselves are not passed to
                // the solver.
                Console.WriteLine(
                    $"WARNING: {this.GetType().Name} does not support the usage of Variable.BranchingPriority, but for (at least) one of the Variables a BranchingPriority-value is set. These values will be ignored.");
            }
        }

        /// <summary>
        /// Set <see cref="Variable.BranchingDirection"/> for all variables so that branching decisions in MIP solvers can be controlled directly via the Optimization library.
        /// </summary>
        protected virtual void SetBranchingDirectionAdapterSpecific()
        {
            // specific implementations may override this method
            // default method: warn if variable defines any non-default value
            if (this._model.Variables.Any(v => v.BranchingDirection != default(BranchingDirection)))
            {
                // A variable counts as set when its direction differs from the enum's default
                // value.
                Console.WriteLine(
                    $"WARNING: {this.GetType().Name} does not support the usage of Variable.BranchingDirection, but for (at least) one of the Variables a non-default BranchingDirection-value is set. These values will be ignored.");
            }
        }

        /// <summary>
        /// Handles multi-stage / multi-objective version of <see cref="Solve(Model,Dictionary{Variable,double})"/>
        /// if <see cref="ModelScope.NativeMultiObjectiveSupport" /> is set to <see cref="NativeMultiObjectiveSupport.HierarchicalWeightedObjectives"/>.
        /// </summary>
        /// <param name="variableValues">
        /// A dictionary containing variables as keys and the values they are to be instantiated with initially.
        /// </param>
        /// <param name="isResolve">
        /// Whether the model has already been solved (with, e.g., <see cref="ResolveAdapterSpecific" />) or not.
        /// </param>
        /// <returns>
        /// A <see cref="Solution"/> for the given <see cref="_model"/>
        /// </returns>
        private Solution SolveNativeHierarchicalWeighted(Dictionary<Variable, double> variableValues, bool isResolve)
        {
            // One adapter call handles every level natively. int.MaxValue stands for all levels,
            // and the time limit and gap are resolved for that key.
            Solution solution = this.BuildConfigureAndSolveOnAdapter(int.MaxValue, variableValues, isResolve);
            // Any level whose merged name or objective value the adapter did not report is filled
            // in by evaluating the merged objective on the returned values.
            if (solution.Status != SolutionStatus.NoSolutionValues)
            {
                foreach (var prioLevel in _model.ObjectiveStagesOrdered)
                {
                    if (!solution.MergedObjectiveNamesByPrioLevel.ContainsKey(prioLevel) || !solution.ObjectiveValues.ContainsKey(solution.MergedObjectiveNamesByPrioLevel[prioLevel]))
                    {
                        var mergedObjective = GetMergedObjectiveForPriorityLevel(prioLevel, true);
                        var objectiveValue = mergedObjective.Expression.EvaluateRecursive(solution.VariableValues);
                        solution.MergedObjectiveNamesByPrioLevel[prioLevel] = mergedObjective.Name;
                        solution.ObjectiveValues[mergedObjective.Name] = objectiveValue;
                    }
                }
            }

            return solution;
        }

        /// <summary>
        /// Default for adapters without per-level settings. It only prints a notice when a level
        /// has a custom time limit or MIP gap, and ignores both arguments.
        /// </summary>
        protected virtual void SetTimelimitAndGapForCurrentStage(int prioLevel, TimeSpan timeoutForStage, double mipGapForStage)
        {
            if (this.Configuration.PriorityLevelTimeLimitDefinition.IsCustomValueDefined(prioLevel) ||
                this.Configuration.PriorityLevelMipGapDefinition.IsCustomValueDefined(prioLevel))
            {
                Console.WriteLine("Your selected solver does not support objective stage specific time limits or mip gaps\r\n" +
                "Only global time limit and mip gap are considered. They can be set in your solver configuration.");
            }
        }

        /// <summary>
        /// Combines the global limit with the limit for the level. Example: with a 100 s global
        /// limit, 30 s elapsed and a 20 s level limit, 70 s remain, and 70 s is at least 20 s, so
        /// 20 s is used. With a level limit of 0 the remaining 70 s is used. A global limit of 0
        /// returns the level limit unchanged.
        /// </summary>
        private TimeSpan ComputeEffectiveTimeLimitForPrioLevel(int prioLevel, TimeSpan elapsedTime)
        {
            // timeLimits
            TimeSpan globalTimeLimitValue = TimeSpan.FromSeconds(this.Configuration.TimeLimit);
            TimeSpan stageSpecificTimeLimit = this.Configuration.PriorityLevelTimeLimitDefinition.GetTimeLimitForPriorityLevel(prioLevel);

            if (globalTimeLimitValue == TimeSpan.Zero)
            {
                return stageSpecificTimeLimit;
            }

            TimeSpan remainingTotalTime = globalTimeLimitValue - elapsedTime;

            // Returns -1 s as a marker; BuildConfigureAndSolveOnAdapter turns any negative value
            // into a TimeoutException.
            if (remainingTotalTime <= TimeSpan.Zero)
            {
                // if remaining time < 0 --> will be handled in outer logic ==> we can have a negative value here
                return TimeSpan.FromSeconds(-1);
            }
            else if (remainingTotalTime >= stageSpecificTimeLimit && stageSpecificTimeLimit != TimeSpan.Zero)
            {
                return stageSpecificTimeLimit;
            }
            else
            {
                return remainingTotalTime;
            }
        }

        /// <summary>
        /// Lexicographic solve: levels are solved from the highest to the lowest, and each result
        /// is fixed as a constraint before the next level. Every quality-conservation constraint is
        /// removed again in FinishNonNativeSolve.
        /// </summary>
        private Solution SolveNonNative(Dictionary<Variable, double> variableValues, bool isResolve)
        {
            // A model without objectives gets a constant zero objective so the loop has a level to
            // solve. The objective's name depends on the scope's NameHandling.
            if (!this._model.Objectives.Any())
            {
                Console.WriteLine(
                    "No objective found in the Model. Adding a dummy Objective with a constant value of '0'.");
                this._model.AddObjective(new Objective(Expression.EmptyExpression, ModelScope.Current.NameHandling == NameHandlingStyle.EnforceAsTyped || ModelScope.Current.NameHandling == NameHandlingStyle.ConfidentialNames ? string.Empty : "dummy_objective"));
            }

            // Groups objectives by level in descending order. For levels 2, 1, 0, level 2 is
            // optimized first.
            var objectiveStages = this._model.Objectives.GroupBy(o => o.PriorityLevel).OrderByDescending(
                og => og.Key).ToList();
            IDictionary<int, double> bestBoundByPrioLevel = null;

            // shortcut to return solution for singlestaged modles directly.
            if (objectiveStages.Count == 1)
            {
                // A single level needs no quality-conservation constraints, so it is solved in one
                // call.
                return this.SolveSingleStageModel(variableValues, isResolve, objectiveStages);
            }

            /********************
             * 
             * 1. Prepare Data and Lazy-Definitions for Multi-Objective Processing
             * 
             */
            List<Constraint> allQualityConservationConstraints = new List<Constraint>();
            // Holds the feasibility tolerance of each stage's quality-conservation constraint,
            // indexed by iteration, for loosening that constraint if the next stage turns
            // infeasible.
            var absouluteFallbackToleranceForNumericIssues = new double[objectiveStages.Count];
            // Starts at -1 so the first pre-increment in the loop yields 0.
            int iteration = -1;

            // Starts with the caller's start values. After each stage it is replaced by that
            // stage's solution, which is passed as start values to the next stage.
            Dictionary<Variable, double> lastSolutionVariables = variableValues;
            var totalNodeCount = 0L;
            Solution intermediateSolution = null;
            var prioToMergedName = new Dictionary<int, string>();

            // Runs only around build and solve calls, so the elapsed time covers solver work and
            // leaves out the bookkeeping between stages.
            var globalIterationStopwatch = new Stopwatch();

            var wasTimeout = false;
            var userInterruptedSolve = false;

            /********************
             * ---------------------
             * 2. iterate over priority levels (..., 2, 1 , 0 or 10, 9, ... 1 for multi-hierarchical models)
             * ---------------------
             ********************/
            foreach (var objectiveStage in objectiveStages)
            {
                /********************
                 *
                 * 2.1 get merged objective of this prio level
                 * the merged objective is fixed as constraint if no new variables were added to the model, i.e., if # variables of model is exactly the same after the merged objective has been build in the second and fourth iteration
                 * 
                 ********************/
                var currentObjectives = this.GetMergedObjectiveForPriorityLevel(objectiveStage.Key, false);
                prioToMergedName[objectiveStage.Key] = currentObjectives.Name;


                // to exactly reproduce behavior of Hierarchical Weighted Solves, we invoke with isResolve = true, if the model has changed its content
                // this does, e.g, lead to objectives beeing added as linear representation rather than native representation in order to spend more time
                // with the same objetive value for lexicographic solves. Should we change this? Did it produce better results?
                isResolve = ++iteration == 0 ? isResolve : this._model.NotifySolversIfModelChanges;
                // On the first iteration the caller's resolve flag is kept. Later iterations use
                // the model's NotifySolversIfModelChanges. Re-solving with Unsupported support
                // pushes the merged objective of the level into the adapter model.
                if (isResolve && this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.Unsupported)
                {
                    this.AddObjective(currentObjectives);
                }


                /********************
                 *
                 * 2.2 check for global and specific Timeout *before* actual solve
                 * 
                 ********************/
                var globalElapsedAtStartOfIteration = globalIterationStopwatch.Elapsed;

                // Checked before starting a level. If the global limit is used up, the loop ends
                // and the last completed stage's solution is returned as a timeout.
                if (CheckIfAbortDueToTimeLimit(globalElapsedAtStartOfIteration))
                {
                    wasTimeout = true;
                    break;
                }

                /********************
                 *
                 * 2.3 solve singlestaged solution on current priority level
                 * 
                 ********************/
                globalIterationStopwatch.Start();
                // The elapsed time is passed so the time limit of this stage is capped by what
                // remains of the global limit.
                intermediateSolution = this.BuildConfigureAndSolveOnAdapter(objectiveStage.Key, lastSolutionVariables,
                    isResolve, globalElapsedAtStartOfIteration);

                // The first stage's dictionary is taken as it is. Later stages overwrite only
                // their own level, with NaN where the adapter gave no bound.
                if (bestBoundByPrioLevel == null)
                {
                    //first best bound wins
                    bestBoundByPrioLevel = intermediateSolution.BestBoundByPriority;
                }
                else
                {
                    // lower (or maximum) is better
                    bestBoundByPrioLevel[objectiveStage.Key] = intermediateSolution.BestBoundByPriority.TryGetValue(objectiveStage.Key, out double objectiveBestBoundForStage) ? objectiveBestBoundForStage : double.NaN;
                }

                globalIterationStopwatch.Stop();
                // Explored nodes are summed over all stages and retries.
                totalNodeCount += intermediateSolution.NumberOfExploredNodes;


                /********************
                 *
                 * 2.4 check for infeasibilities due to tolerances, etc. and retry if needed
                 * 
                 ********************/
                if (CheckIfModelIsInfeasibleDueToToleranceIssue(iteration, intermediateSolution))
                {
                    // Only reached from the second stage on, with retry enabled and no values. If
                    // the time is already used up, the retry is skipped.
                    var globalElapsedAfterFailedSolve = globalIterationStopwatch.Elapsed;
                    if (CheckIfAbortDueToTimeLimit(globalElapsedAfterFailedSolve))
                    {
                        // Since iteration is above 0, these values are the previous stage's
                        // solution. They are returned as Feasible, keyed by variable name.
                        var solutionIntValues = lastSolutionVariables.ToDictionary(v => v.Key.Name, v => v.Value);

                        intermediateSolution = new Solution(this._model, globalElapsedAfterFailedSolve, ModelStatus.Feasible,
                            SolutionStatus.Feasible, solutionIntValues, null, null, null, totalNodeCount);

                        wasTimeout = true;

                        break;
                    }
                    else
                    {
                        // One retry per stage, after loosening the quality-conservation constraint
                        // added by the previous stage.
                        globalIterationStopwatch.Start();
                        intermediateSolution = AdjustQualityConservationBoundAndTryResolve(allQualityConservationConstraints, iteration,
                            absouluteFallbackToleranceForNumericIssues, objectiveStage, lastSolutionVariables, globalElapsedAfterFailedSolve);
                        totalNodeCount += intermediateSolution.NumberOfExploredNodes;
                        // BuildConfigureAndSolveOnAdapter already checks for time limit and throws, so we don't need to reset wasTimeout. 
                       
                        globalIterationStopwatch.Stop();
                    }
                }

                /********************
                 *
                 * 2.5 finally, handle infeasibility (if still present after retry, if any)
                 * 
                 ********************/
                if (intermediateSolution.VariableValues == null)
                {
                    // Still no values: the loop ends here and returns the infeasible result with
                    // objective values set to infinities.
                    return this.HandleInfeasibleModel(iteration, intermediateSolution, totalNodeCount,
                        prioToMergedName);
                }


                /********************
                 *
                 * 2.6 optionally: queryy external user code for intermediateSolution
                 * 
                 ********************/
                var interruptUserRequest = this._userInterruptionCallback(intermediateSolution, objectiveStage.Key);
                // The callback sees each stage's solution. Returning true breaks before this
                // stage's constraint is added.
                if (interruptUserRequest)
                {
                    userInterruptedSolve = true;
                    break;
                }


                /********************
                 *
                 * 2.7 if ok: compute new merged objective and add constraint for next iteration
                 * 
                 ********************/
                lastSolutionVariables = intermediateSolution.VariableValues.ToDictionary(
                v => this._model.GetVariable(v.Key),
                v => v.Value);
                // Maps the solution's name keys back to model variables for the next stage's start
                // values, then fixes this stage's objective value as a constraint.
                this.CreateAndAddQualityConservationConstraintToModel(intermediateSolution, currentObjectives, objectiveStage, allQualityConservationConstraints,
                    absouluteFallbackToleranceForNumericIssues, iteration);
            }

            /********************
             * 
             * 3. final cleanup
             * 
             ********************/
            return this.FinishNonNativeSolve(intermediateSolution, allQualityConservationConstraints, totalNodeCount,
                prioToMergedName, bestBoundByPrioLevel, wasTimeout, userInterruptedSolve);
        }

        /// <summary>
        /// TimeLimit is in seconds, and 0 means no global limit.
        /// </summary>
        private bool CheckIfAbortDueToTimeLimit(TimeSpan globalElapsedAtStartOfIteration)
        {
            return Configuration.TimeLimit != 0
                   && globalElapsedAtStartOfIteration >= TimeSpan.FromSeconds(Configuration.TimeLimit);
        }

        private static double ComputeAndValidateCurrentObjectiveValue(Solution intermediateSolution, Objective currentObjective)
        {
            return currentObjective.Expression.Evaluate(intermediateSolution.VariableValues);
        }

        /// <summary>
        /// Loosens the quality-conservation constraint added after the previous stage; for
        /// iteration 2 that is toleranceConstraints[1]. A finite lower bound, which comes from a
        /// maximize stage, is lowered; otherwise the upper bound, from a minimize stage, is raised.
        /// The stage is then re-solved as a resolve.
        /// </summary>
        private Solution AdjustQualityConservationBoundAndTryResolve(List<Constraint> toleranceConstraints,
            int iteration,
            double[] absouluteFallbackTolerance, IGrouping<int, Objective> objectiveStage,
            Dictionary<Variable, double> lastSolutionVariables, TimeSpan globalElapsedAfterFailedSolve)
        {
            Console.WriteLine(
                "Model became infeasible by adding quality-conservation constraint. Infeasibility is due to floating point arithmetic. Adding specified tolerance to quality-conservation constraint's bound.");
            var qcc = toleranceConstraints[iteration - 1];
            if (!double.IsNegativeInfinity(qcc.LowerBound))
            {
                qcc.LowerBound -= absouluteFallbackTolerance[iteration - 1];
            }
            else if (!double.IsPositiveInfinity(qcc.UpperBound))
            {
                qcc.UpperBound += absouluteFallbackTolerance[iteration - 1];
            }
            else
            {
                throw new ArgumentOutOfRangeException(
                    $"Either qualityConservationConstraint.LB or .UB must be set. Iteration: {iteration} - PriorityLevel: {objectiveStage.Key}.\r\nPlease report this BUG to the Telvotor Modeling team.");
            }

            return this.BuildConfigureAndSolveOnAdapter(objectiveStage.Key, lastSolutionVariables, true, globalElapsedAfterFailedSolve);
        }

        /// <summary>
        /// Only later stages can become infeasible through earlier quality-conservation
        /// constraints, so iteration 0 never counts as a tolerance issue.
        /// </summary>
        private bool CheckIfModelIsInfeasibleDueToToleranceIssue(int iteration, Solution intermediateSolution)
        {
            return iteration > 0 && intermediateSolution.VariableValues == null
                   && this.Configuration.RetryMultiObjectiveWithTolerance;
        }

        /// <summary>
        /// Fixes the achieved value of this stage as a bound for later stages, allowing the
        /// configured degradation. Example: minimize with value 100, absolute degradation 5 and
        /// relative 0.1 gives max(5, 10) = 10, so the constraint is expression &lt;= 110.
        /// </summary>
        private void CreateAndAddQualityConservationConstraintToModel(Solution intermediateSolution, Objective currentObjective, IGrouping<int, Objective> objectiveStage, List<Constraint> toleranceConstraints, double[] absouluteFallbackToleranceForNumericIssues, int iteration)
        {
            var prioLevel = objectiveStage.Key;
            var objectiveValue = ComputeAndValidateCurrentObjectiveValue(intermediateSolution, currentObjective);

            // This is the amount a later retry may loosen the bound by. It is computed from the
            // objective's own tolerances, or EPSILON when none are set.
            var feasabilityTolerance = GetLargestToleranceDifferenceAsAbsoluteValue(currentObjective?.AbsoluteTolerance ?? ModelScope.Current.EPSILON, currentObjective?.RelativeTolerance ?? ModelScope.Current.EPSILON, objectiveValue);
            var constraintName = $"multiObjectiveQuality_PrioLevel_{prioLevel}_Group_{currentObjective.OriginalName}";

            var qualityDegradationForPriorityLevel = GetLargestToleranceDifferenceAsAbsoluteValue(
                Configuration.PriorityLevelQualityDegradationDefinition.GetMaximumAbsoluteQualityDegradationForPriorityLevel(prioLevel),
                Configuration.PriorityLevelQualityDegradationDefinition.GetMaximumRelativeQualityDegradationForPriorityLevel(prioLevel),
                objectiveValue);


            Constraint qualityConservationConstraint;

            if (currentObjective.Sense == ObjectiveSense.Minimize)
            {
                qualityConservationConstraint = currentObjective.Expression <= objectiveValue + qualityDegradationForPriorityLevel;
            }
            else
            {
                qualityConservationConstraint = currentObjective.Expression >= objectiveValue - qualityDegradationForPriorityLevel;
            }
            qualityConservationConstraint.Name = constraintName;


            // Added to the model and also tracked, so the retry logic can index it by iteration
            // and FinishNonNativeSolve can remove it.
            this._model.AddConstraint(qualityConservationConstraint);
            toleranceConstraints.Add(qualityConservationConstraint);

            absouluteFallbackToleranceForNumericIssues[iteration] = feasabilityTolerance;
        }

        /// <summary>
        /// Turns an absolute and a relative tolerance into one absolute amount. Example: absolute
        /// 0.5, relative 0.01 and base -200 give max(0.5, 2) = 2.
        /// </summary>
        private double GetLargestToleranceDifferenceAsAbsoluteValue(double absoluteTolerance, double relativeTolerance, double baseValue)
        {
            var absoluteTreshold = Math.Abs(absoluteTolerance);
            var relativeTreshold = Math.Abs(relativeTolerance * baseValue);

            return Math.Max(absoluteTreshold, relativeTreshold);
        }

        /// <summary>
        /// Fills the objective values, removes the temporary constraints from both the adapter and
        /// the model, and copies the totals gathered over all stages onto the result.
        /// </summary>
        private Solution FinishNonNativeSolve(Solution intermediateSolution,
                                   List<Constraint> toleranceConstraints,
                                   long totalNodeCount,
                                   Dictionary<int, string> prioToMergedName,
                                   IDictionary<int, double> bestBoundByPrioLevel,
                                   bool wasTimeout,
                                   bool userInterruptedSolve)
        {
            ComputeAndStoreAllObjectiveValues(intermediateSolution);


            // remove and delete all quality conservation constraints before returning the solution to the user.
            foreach (var toleranceConstraintName in toleranceConstraints.Select(c => c.Name))
            {
                this.RemoveConstraint(toleranceConstraintName);
                this._model.RemoveConstraint(toleranceConstraintName);
            }

            intermediateSolution.NumberOfExploredNodes = totalNodeCount;
            intermediateSolution.MergedObjectiveNamesByPrioLevel = prioToMergedName;
            intermediateSolution.BestBoundByPriority = bestBoundByPrioLevel;

            // On timeout the result is rebuilt as Feasible when values exist, or as Unknown with
            // NoSolutionValues when they do not, keeping the totals across stages.
            if (wasTimeout)
            {
                Solution replacementSolution = new Solution(
                    this._model,
                    intermediateSolution.OverallWallTime,
                    intermediateSolution.VariableValues != null ? ModelStatus.Feasible : ModelStatus.Unknown,
                    intermediateSolution.VariableValues != null ? SolutionStatus.Feasible : SolutionStatus.NoSolutionValues,
                    intermediateSolution.VariableValues,
                    intermediateSolution.DualVariableValues,
                    intermediateSolution.ObjectiveValues,
                    intermediateSolution.ConflictingSet,
                    numberOfExploredNodes: totalNodeCount);
                replacementSolution.MergedObjectiveNamesByPrioLevel = intermediateSolution.MergedObjectiveNamesByPrioLevel;
                replacementSolution.BestBoundByPriority = bestBoundByPrioLevel;
                intermediateSolution = replacementSolution;
            }
            intermediateSolution.IsInterruptedByUser = userInterruptedSolve;
      
            return intermediateSolution;
        }

        private void ComputeAndStoreAllObjectiveValues(Solution intermediateSolution)
        {
            // Nothing is evaluated when values are missing, the status is Unknown, or there is no
            // objective dictionary to write into.
            if (intermediateSolution.VariableValues == null || intermediateSolution.ModelStatus == ModelStatus.Unknown || intermediateSolution.ObjectiveValues == null)
            {
                // nothing to do for those solutions...
                return;
            }

            foreach (var modelObjective in this._model.Objectives)
            {
                // Overwrites existing entries, so every objective's value reflects the final
                // variable values rather than the value from its own stage.
                var objectiveValue = modelObjective.Expression.Evaluate(intermediateSolution.VariableValues);
                intermediateSolution.ObjectiveValues[modelObjective.Name] = objectiveValue;
            }
        }

        /// <summary>
        /// Solves the only level directly. On a re-solve with Unsupported support, the freshly
        /// merged objective is pushed into the adapter first.
        /// </summary>
        private Solution SolveSingleStageModel(Dictionary<Variable, double> startSolution, bool isResolve, List<IGrouping<int, Objective>> objectiveStages)
        {
            var obj = objectiveStages.Single().Key;

            if (isResolve && this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.Unsupported)
            {
                var mergedObjective = this.GetMergedObjectiveForPriorityLevel(obj, false);
                this.AddObjective(mergedObjective);
            }
            return this.BuildConfigureAndSolveOnAdapter(obj, startSolution, isResolve);
        }

        /// <summary>
        /// Prints a hint when a later stage failed and retry is off. Objective values become
        /// +infinity for minimize and -infinity for maximize, but only when the dictionary exists.
        /// </summary>
        private Solution HandleInfeasibleModel(int iteration, Solution intermediateSolution, long totalNodeCount, Dictionary<int, string> prioToMergedName)
        {
            if (iteration > 0 && !this.Configuration.RetryMultiObjectiveWithTolerance)
            {
                Console.WriteLine(
                   "The current infeasibility is due to floating point inaccuracies when the quality-conservation constraints were added during a multi-hierarchical optimization. Try setting SolverBase.Configuration.RetryMultiObjectiveWithTolerance to \"true\" to enable the usage of an eplsilon-tolerance for the quality-conservation constraints.");

            }

            if (intermediateSolution.ObjectiveValues != null)
            {
                foreach (var modelObjective in _model.Objectives)
                {
                    var value = modelObjective.Sense == ObjectiveSense.Minimize ? Double.PositiveInfinity : Double.NegativeInfinity;

                    if (!intermediateSolution.ObjectiveValues.ContainsKey(modelObjective.Name))
                    {
                        intermediateSolution.ObjectiveValues.Add(modelObjective.Name, value);
                    }
                    else
                    {
                        intermediateSolution.ObjectiveValues[modelObjective.Name] = value;
                    }
                }
            }


            intermediateSolution.NumberOfExploredNodes = totalNodeCount;
            intermediateSolution.MergedObjectiveNamesByPrioLevel = prioToMergedName;
            return intermediateSolution;
        }

        /// <summary>
        /// Runs the adapter cleanup first, then removes the library directories that the
        /// constructor added to the path.
        /// </summary>
        public void Dispose()
        {
            DisposeCustom();
            SetupHelpers.RemoveDirectoriesFromPath(Configuration.LibraryPaths);
        }

        /// <summary>
        /// Empty by default; adapters override it to release native resources.
        /// </summary>
        protected virtual void DisposeCustom()
        {
            // if you are deriving from this class, 
            // you can add some code here which will be called when Dispose() is called 
            // or your Garbage Collector gets active.
        }
    }
    #endregion
}
