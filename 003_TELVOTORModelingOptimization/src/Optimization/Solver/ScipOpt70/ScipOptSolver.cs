/*
 * Connects a generic optimization-model solver base to the SCIP solver through a SWIG-style C#
 * wrapper, keeping one native SCIP instance for the object's whole life. Building a model clears
 * the previous one, creates a fresh problem, adds every model variable, then the linear
 * constraints (which look variables up by name), then the objective for one priority level, then
 * SOS1/SOS2 sets. Solving optionally seeds a start solution, runs SCIP, maps SCIP's status to the
 * library's statuses and copies primal values, duals and the objective value with an estimated
 * bound into a Solution. Two name-keyed maps hold the native variable and constraint handles, and
 * removal, objective changes and cleanup all read them. Native calls that return a code go through
 * CallAndAbortOnError, which turns any non-OK code or wrapper exception into an
 * InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using TELVOTOR.Modeling.Optimization;
using TELVOTOR.Modeling.Optimization.Configuration;
using TELVOTOR.Modeling.Optimization.Enums;
using TELVOTOR.Modeling.Optimization.Solver;
using TELVOTOR.Modeling.Optimization.Solver.Scip70.WrapperCsharp;
using Optimization.Configuration;

namespace Optimization.Solver.ScipOpt70
{
    [ComVisible(true)]
    public class ScipOptSolver : GenericSolverBase<ScipOptSolverConfiguration>
    {
        #region Protected Fields

        /// <summary>
        /// Native SCIP instance created in the constructor and shared by every call; it is freed
        /// only in DisposeCustom, so the object must not be used after disposal.
        /// </summary>
        protected Scip _scip;
        /// <summary>
        /// Native variable handles keyed by model variable name; constraint building, objective
        /// setting, start solutions and value extraction all depend on names resolving here, so
        /// variables must be registered first.
        /// </summary>
        protected Dictionary<string, SCIP_Var> _variablesInScip;
        /// <summary>
        /// Native constraint handles keyed by constraint name, including the auto-named SOS
        /// constraints; duals are read and removals are resolved through this map.
        /// </summary>
        protected Dictionary<string, SCIP_Cons> _constraintsInScip;
        protected int _sosCounter;

        #endregion

        #region Constructors

        /// <summary>
        /// A null config is replaced by a default configuration before reaching the base class;
        /// SOS1 and SOS2 default to native handling while SOS3 defaults to emulation, matching
        /// HandleSos3, which rejects native SOS3 sets.
        /// </summary>
        public ScipOptSolver(
            ScipOptSolverConfiguration config = null,
            NativeMultiObjectiveSupport nativeMultiObjectiveSupport = NativeMultiObjectiveSupport.Unsupported,
            MinOperatorReplacement minOperatorReplacement = MinOperatorReplacement.ReplaceWithDefaultMethod,
            MaxOperatorReplacement maxOperatorReplacement = MaxOperatorReplacement.ReplaceWithDefaultMethod,
            FloorOperatorReplacement floorOperatorReplacement = FloorOperatorReplacement.ReplaceWithDefaultMethod,
            CeilOperatorReplacement ceilOperatorReplacement = CeilOperatorReplacement.ReplaceWithDefaultMethod,
            AbsOperatorReplacement absOperatorReplacement = AbsOperatorReplacement.ReplaceWithDefaultMethod,
            NotConstraintReplacement notConstraintReplacement = NotConstraintReplacement.ReplaceWithDefaultMethod,
            OrConstraintReplacement orConstraintReplacement = OrConstraintReplacement.ReplaceWithDefaultMethod,
            ImplicationConstraintReplacement implicationConstraintReplacement = ImplicationConstraintReplacement.ReplaceWithDefaultMethod,
            SOSHandling sos1Handling = SOSHandling.Native,
            SOSHandling sos2Handling = SOSHandling.Native,
            SOSHandling sos3Handling = SOSHandling.Emulated,
            TriviallyFeasibleConstraintHandling trivialConstraintHandling = TriviallyFeasibleConstraintHandling.Native)
            : base(
                config ?? new ScipOptSolverConfiguration(),
                nativeMultiObjectiveSupport,
                minOperatorReplacement,
                maxOperatorReplacement,
                floorOperatorReplacement,
                ceilOperatorReplacement,
                absOperatorReplacement,
                notConstraintReplacement,
                orConstraintReplacement,
                implicationConstraintReplacement,
                sos1Handling,
                sos2Handling,
                sos3Handling,
                trivialConstraintHandling)
        {
            // The create call hands back the instance directly instead of a return code, so there
            // is nothing to check here; the plugin call below is the first checked call.
            _scip = Scip70WrapperCpp._SCIPcreate();

            // Default plugins are included before the maps are created; if this call fails the
            // constructor throws and the object is never usable.
            CallAndAbortOnError(() => Scip70WrapperCpp.SCIPincludeDefaultPlugins(_scip));
            _variablesInScip = new Dictionary<string, SCIP_Var>();
            _constraintsInScip = new Dictionary<string, SCIP_Cons>();
        }

        #endregion

        #region Protected Calls into SCIP

        /// <summary>
        /// Any code other than SCIP_OKAY counts as failure, and the exception message carries the
        /// enum name of the code.
        /// </summary>
        protected void CheckResultAndThrowOnError(SCIP_Retcode result)
        {
            if (result != SCIP_Retcode.SCIP_OKAY)
            {
                throw new InvalidOperationException($"SCIP returned the following error code: {result}.");
            }
        }

        /// <summary>
        /// Runs one native call and collapses every failure into a single
        /// InvalidOperationException, so callers handle one exception type whether SCIP returned an
        /// error code or the wrapper threw.
        /// </summary>
        protected void CallAndAbortOnError(Func<SCIP_Retcode> scipCall)
        {
            SCIP_Retcode returnCode = SCIP_Retcode.SCIP_ERROR;
            try
            {
                // A null delegate skips the call, leaving returnCode at SCIP_ERROR, so the check
                // below throws.
                if (scipCall != null)
                {
                    returnCode = scipCall();
                }
            }
            catch (Exception ex)
            {
                // This is for rare cases in which SCIP (or rather swig) converts
                // the SCIP return code to a C# exception, of all things.
                // This prevents the solver from crashing.
                Console.WriteLine("Error when making call to SCIP API: " + ex.ToString());
                // The original exception is only written to the console; the thrown
                // InvalidOperationException carries just the generic error code.
                returnCode = SCIP_Retcode.SCIP_ERROR;
            }

            // Runs after the catch block, so wrapper exceptions surface here as the same
            // error-code exception.
            CheckResultAndThrowOnError(returnCode);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Asks SCIP to interrupt a running solve; the solve then usually ends with
        /// SCIP_STATUS_USERINTERRUPT, which ConvertScipSolutionStatus resolves by checking whether
        /// any solution was found.
        /// </summary>
        public override void Abort()
        {
            CallAndAbortOnError(() => Scip70WrapperCpp.SCIPinterruptSolve(_scip));
        }

        /// <summary>
        /// Constraints are released before variables, then the problem itself is freed if the stage
        /// allows it, and only at the end are the name maps emptied, so handles stay reachable
        /// while they are released.
        /// </summary>
        public override void ClearLastModel()
        {
            ClearScipConstraints();
            ClearScipVariables();
            CallAndAbortOnError(
                () =>
                {
                    SCIP_Stage currentStage = Scip70WrapperCpp.SCIPgetStage(_scip);
                    // SCIPfreeProb runs only for the listed stages; any other stage is logged and
                    // reported as success so clearing continues.
                    switch (currentStage)
                    {
                        case SCIP_Stage.SCIP_STAGE_INIT:
                        case SCIP_Stage.SCIP_STAGE_PROBLEM:
                        case SCIP_Stage.SCIP_STAGE_TRANSFORMED:
                        case SCIP_Stage.SCIP_STAGE_PRESOLVING:
                        case SCIP_Stage.SCIP_STAGE_PRESOLVED:
                        case SCIP_Stage.SCIP_STAGE_SOLVING:
                        case SCIP_Stage.SCIP_STAGE_SOLVED:
                        case SCIP_Stage.SCIP_STAGE_FREE:
                            Console.WriteLine("Calling _SCIPfreeProb");
                            return Scip70WrapperCpp.SCIPfreeProb(_scip);
                        default:
                            Console.WriteLine($"SCIP was in SCIP_Stage {currentStage}. Skipping call to SCIPfreeProb.");
                            return SCIP_Retcode.SCIP_OKAY;
                    }
                });
            // The maps are cleared only after the native objects were released and the problem
            // freed; the release loops above read them.
            _constraintsInScip?.Clear();
            _variablesInScip?.Clear();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Drops the wrapper's reference on every registered constraint without emptying the map;
        /// ClearLastModel clears it afterwards.
        /// </summary>
        private void ClearScipConstraints()
        {
            if (!_constraintsInScip.Any())
            {
                return;
            }

            Console.WriteLine($"Clearing {_constraintsInScip.Count} constraints in SCIP env.");
            foreach (var scipCons in _constraintsInScip)
            {
                CallAndAbortOnError(() => Scip70WrapperCpp._SCIPreleaseCons(_scip, scipCons.Value));
            }

            _sosCounter = 0;
        }

        /// <summary>
        /// Same pattern as ClearScipConstraints for variables; returning early on an empty map
        /// avoids the log line when there is nothing to release.
        /// </summary>
        private void ClearScipVariables()
        {
            if (!_variablesInScip.Any())
            {
                return;
            }

            Console.WriteLine($"Clearing {_variablesInScip.Count} variables in SCIP env.");
            foreach (var scipVar in _variablesInScip)
            {
                CallAndAbortOnError(() => Scip70WrapperCpp._SCIPreleaseVar(_scip, scipVar.Value));
            }
        }

        /// <summary>
        /// Releases the current model, then frees the whole SCIP instance if its stage is in the
        /// list below; unlike ClearLastModel, this list also includes INITPRESOLVE and
        /// EXITPRESOLVE.
        /// </summary>
        protected override void DisposeCustom()
        {
            try
            {
                ClearLastModel();

                CallAndAbortOnError(
                    () =>
                    {
                        SCIP_Stage currentStage = Scip70WrapperCpp.SCIPgetStage(_scip);
                        switch (currentStage)
                        {
                            case SCIP_Stage.SCIP_STAGE_INIT:
                            case SCIP_Stage.SCIP_STAGE_PROBLEM:
                            case SCIP_Stage.SCIP_STAGE_TRANSFORMED:
                            case SCIP_Stage.SCIP_STAGE_INITPRESOLVE:
                            case SCIP_Stage.SCIP_STAGE_PRESOLVING:
                            case SCIP_Stage.SCIP_STAGE_EXITPRESOLVE:
                            case SCIP_Stage.SCIP_STAGE_PRESOLVED:
                            case SCIP_Stage.SCIP_STAGE_SOLVING:
                            case SCIP_Stage.SCIP_STAGE_SOLVED:
                            case SCIP_Stage.SCIP_STAGE_FREE:
                                Console.WriteLine("Calling _SCIPfree");
                                return Scip70WrapperCpp._SCIPfree(_scip);
                            default:
                                Console.WriteLine($"SCIP was in SCIP_Stage {currentStage}. Skipping call to SCIPfree.");
                                return SCIP_Retcode.SCIP_OKAY;
                        }
                    });
            }
            catch (Exception ex)
            {
                // Failures during disposal are logged and swallowed, so disposing never throws
                // even if SCIP reports an error.
                Console.WriteLine(ex);
            }
        }

        // ATTENTION:   If you make changes to this method, make sure you make them on the problemSpecific as well!
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> startSolutionValues = null)
        {
            try
            {
                // Taken before any start-solution work, so the measured time spans model building
                // as well as seeding and solving.
                var modelBuildTime = DateTime.Now - ModelScope.Current.ModelBuildTime;

                // A start solution is optional; each key must name a variable registered in
                // _variablesInScip, otherwise the dictionary lookup inside the lambda throws and
                // CallAndAbortOnError turns it into an InvalidOperationException.
                if (startSolutionValues != null)
                {
                    // SCIPcreateSol writes its result through a pointer-to-pointer, so a
                    // one-element native array is allocated to receive the new solution handle and
                    // read back at index 0.
                    SWIGTYPE_p_p_SCIP_Sol scipSolArray = Scip70WrapperCpp.new_scip_solArray(1);
                    CallAndAbortOnError(() => Scip70WrapperCpp.SCIPcreateSol(_scip, scipSolArray, null));
                    SCIP_Sol scipSol = Scip70WrapperCpp.scip_solArray_getitem(scipSolArray, 0);
                    foreach (var startSolutionValue in startSolutionValues)
                    {
                        CallAndAbortOnError(
                            () => Scip70WrapperCpp.SCIPsetSolVal(_scip, scipSol, _variablesInScip[startSolutionValue.Key.Name], startSolutionValue.Value));
                    }
                    // The filled solution is handed to SCIP before the solve; the local handle is
                    // then freed and the one-element holder array deleted.
                    CallAndAbortOnError(() => Scip70WrapperCpp._SCIPaddSol(_scip, scipSol, 1u));
                    CallAndAbortOnError(() => Scip70WrapperCpp.SCIPfreeSol(_scip, scipSolArray));
                    Scip70WrapperCpp.delete_scip_solArray(scipSolArray);
                }

                // Blocks until SCIP stops, whether by optimality, a limit from
                // SetConfigurationAdapterSpecific, or Abort.
                CallAndAbortOnError(() => Scip70WrapperCpp.SCIPsolve(_scip));

                // This subtracts a DateTime from DateTime.Now, which yields a TimeSpan duration.
                var totalSolveTime = DateTime.Now - modelBuildTime;
                // Any exception from here or above is logged with its message and rethrown
                // unchanged by the catch below.
                return ExtractSolution(totalSolveTime, prioLevel);
            }
            catch (Exception ex)
            {
                Console.WriteLine("SCIP solve resulted in an error: " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Maps the SCIP status first, and only reads variable values, duals and objective values
        /// when the mapped status says solution values exist; otherwise all three stay null.
        /// </summary>
        private Solution ExtractSolution(TimeSpan totalSolveTime, int prioLevel)
        {
            SCIP_Sol scipSolution = Scip70WrapperCpp.SCIPgetBestSol(_scip);

            try
            {
                var scippStatus = Scip70WrapperCpp.SCIPgetStatus(_scip);
                Console.WriteLine("SCIPsolve returned with status: " + scippStatus.ToString());
                var convertedStatus = ConvertScipSolutionStatus(scippStatus);
                SolutionStatus solutionStatus = convertedStatus.Item1;
                ModelStatus modelStatus = convertedStatus.Item2;

                // not sure which one to use here
                double bestBound = double.NaN;

                Dictionary<string, double> variableValues = null;
                Dictionary<string, double> dualVariableValues = null;
                Dictionary<string, double> objectiveValues = null;
                // NoSolutionValues guards every read of the best solution, so infeasible,
                // unbounded or unknown outcomes never query solution data.
                if (solutionStatus != SolutionStatus.NoSolutionValues)
                {
                    variableValues = GetVariableValues();
                    dualVariableValues = GetDualVariableValues();
                    objectiveValues = GetObjectiveValues(prioLevel, out bestBound);
                }

                var solution = new Solution(
                    _model,
                    totalSolveTime,
                    modelStatus,
                    solutionStatus,
                    variableValues,
                    dualVariableValues,
                    objectiveValues);
                // A bound is stored only when GetObjectiveValues produced a finite value; on
                // NoSolutionValues it stays NaN and is left out.
                if (!double.IsInfinity(bestBound) && !double.IsNaN(bestBound))
                {
                    solution.BestBoundByPriority[prioLevel] = bestBound;
                }

                return solution;
            }
            finally
            {
                // Always make sure to free local solutions
                if (scipSolution != null)
                {
                    // Runs even when building the Solution throws, as long as SCIP reported a best
                    // solution.
                    CallAndAbortOnError(() => Scip70WrapperCpp.SCIPclearSol(_scip, scipSolution));
                }
            }
        }

        /// <summary>
        /// Copies the value of every registered variable in the best solution with one batched
        /// SCIPgetSolVals call and returns them keyed by variable name; any exception is logged and
        /// yields null rather than a partial map.
        /// </summary>
        private Dictionary<string, double> GetVariableValues()
        {
            var variableValues = new Dictionary<string, double>();
            try
            {
                // The map is snapshotted once so the same index i links a native array slot to its
                // variable name when filling and when reading back.
                var variableKvpArray = _variablesInScip.ToArray();
                SWIGTYPE_p_p_SCIP_Var scipVarArray = Scip70WrapperCpp.new_scip_varArray(variableKvpArray.Length);
                SWIGTYPE_p_double scipDoubleArray = Scip70WrapperCpp.new_doubleArray(variableKvpArray.Length);
                for (int i = 0; i < variableKvpArray.Length; i++)
                {
                    Scip70WrapperCpp.scip_varArray_setitem(scipVarArray, i, variableKvpArray[i].Value);
                }

                var bestSol = Scip70WrapperCpp.SCIPgetBestSol(_scip);
                // Fills scipDoubleArray so that slot i holds the value of the variable placed at
                // slot i above.
                CallAndAbortOnError(() => Scip70WrapperCpp.SCIPgetSolVals(_scip, bestSol, variableKvpArray.Length, scipVarArray, scipDoubleArray));
                for (int i = 0; i < variableKvpArray.Length; i++)
                {
                    var val = Scip70WrapperCpp.doubleArray_getitem(scipDoubleArray, i);
                    // Example: if slot 0 holds variable "x" and SCIP returns 3.5 there, the result
                    // maps "x" to 3.5.
                    variableValues[variableKvpArray[i].Key] = val;
                }

                CallAndAbortOnError(() => Scip70WrapperCpp.SCIPreleaseVar(_scip, scipVarArray));
                Scip70WrapperCpp.delete_doubleArray(scipDoubleArray);
                Scip70WrapperCpp.delete_scip_varArray(scipVarArray);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                // On failure the native arrays are not deleted, and the caller receives null for
                // all variable values.
                return null;
            }

            return variableValues;
        }

        private Dictionary<string, double> GetDualVariableValues()
        {
            // Duals are read only when SCIP reports them available; otherwise the whole dual map
            // is null, not empty.
            if (Scip70WrapperCpp.SCIPisDualSolAvailable(_scip, 0) < 1) // 0 == false for uint
            {
                return null;
            }

            var dualVariableValues = new Dictionary<string, double>();

            try
            {
                foreach (var cons in _constraintsInScip)
                {
                    // One dual per registered constraint, keyed by its name; an exception for any
                    // constraint discards every dual and returns null.
                    var dualSol = Scip70WrapperCpp.SCIPgetDualsolLinear(_scip, cons.Value);
                    dualVariableValues[cons.Key] = dualSol;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }

            return dualVariableValues;
        }

        /// <summary>
        /// Reads the best solution's objective in original (untransformed) space and derives a
        /// bound from SCIP's relative gap; the same value is stored under the objective's name and,
        /// if present, its original name.
        /// </summary>
        private Dictionary<string, double> GetObjectiveValues(int prioLevel, out double bestBound)
        {
            var objectiveValues = new Dictionary<string, double>();
            var objective = GetMergedObjectiveForPriorityLevel(prioLevel, false);

            var bestSol = Scip70WrapperCpp.SCIPgetBestSol(_scip);

            double solObj = Scip70WrapperCpp.SCIPgetSolOrigObj(_scip, bestSol);
            double gap = Scip70WrapperCpp.SCIPgetGap(_scip);

            // An infinite or NaN gap gives no usable bound, so bestBound becomes NaN and
            // ExtractSolution skips storing it.
            if (!double.IsInfinity(gap) && !double.IsNaN(gap))
            {
                if (gap.IsAlmost(0.0))
                {
                    bestBound = solObj;
                }
                else
                {
                    // Example: solObj 100 with gap 0.05 gives a bound of 105 when maximizing and
                    // 95 when minimizing; a gap near zero makes the bound equal to the objective
                    // value.
                    int dir = objective.Sense == ObjectiveSense.Maximize ? 1 : -1;
                    bestBound = solObj + dir * gap * Math.Abs(solObj);
                }
            }
            else
            {
                bestBound = double.NaN;
            }

            objectiveValues[objective.Name] = solObj;
            // Lets callers look up the value by either name; a blank original name adds no second
            // entry.
            if (!string.IsNullOrWhiteSpace(objective.OriginalName))
            {
                objectiveValues[objective.OriginalName] = solObj;
            }
            Scip70WrapperCpp.SCIPclearSol(_scip, bestSol);

            return objectiveValues;
        }

        /// <summary>
        /// Translates a SCIP status into a pair of solution status and model status, where
        /// NoSolutionValues marks every case in which no solution data may be read.
        /// </summary>
        private Tuple<SolutionStatus, ModelStatus> ConvertScipSolutionStatus(SCIP_Status scipStatus)
        {
            // Always return something meaningful, but always make sure SolutionStatus == NoSolutionValues means that you cannot access anything of the solution
            // -> that way we can access properties without any problems, while still knowing what happened.
            SolutionStatus solutionStatus;
            ModelStatus modelStatus;
            switch (scipStatus)
            {
                case SCIP_Status.SCIP_STATUS_OPTIMAL:
                    solutionStatus = SolutionStatus.Optimal;
                    modelStatus = ModelStatus.Feasible;
                    break;
                case SCIP_Status.SCIP_STATUS_INFORUNBD:
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.InfOrUnbd;
                    break;
                case SCIP_Status.SCIP_STATUS_UNBOUNDED:
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Unbounded;
                    break;
                case SCIP_Status.SCIP_STATUS_INFEASIBLE:
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Infeasible;
                    break;
                // Gap and solution-count limits stop SCIP only after a solution was found, so
                // values are readable and the model counts as feasible.
                case SCIP_Status.SCIP_STATUS_GAPLIMIT:
                case SCIP_Status.SCIP_STATUS_SOLLIMIT:
                case SCIP_Status.SCIP_STATUS_BESTSOLLIMIT:
                    solutionStatus = SolutionStatus.Feasible;
                    modelStatus = ModelStatus.Feasible;
                    break;
                // For interrupts, node, time, memory and restart limits and termination, a
                // solution may or may not exist, so the result depends on SCIP's solution count.
                case SCIP_Status.SCIP_STATUS_USERINTERRUPT:
                case SCIP_Status.SCIP_STATUS_NODELIMIT:
                case SCIP_Status.SCIP_STATUS_TOTALNODELIMIT:
                case SCIP_Status.SCIP_STATUS_STALLNODELIMIT:
                case SCIP_Status.SCIP_STATUS_TIMELIMIT:
                case SCIP_Status.SCIP_STATUS_MEMLIMIT:
                case SCIP_Status.SCIP_STATUS_RESTARTLIMIT:
                case SCIP_Status.SCIP_STATUS_TERMINATE:
                    // there does not always seem to be a solution  -> double check
                    var existingSolutionStatus = CheckIfSolutionExists();
                    solutionStatus = existingSolutionStatus.Item1;
                    modelStatus = existingSolutionStatus.Item2;
                    break;
                // Any status not listed here, including unknown ones, is treated as having no
                // readable solution and an unknown model status.
                default:
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Unknown;
                    break;
            }

            return Tuple.Create(solutionStatus, modelStatus);
        }

        /// <summary>
        /// Reports Feasible for both statuses when SCIP stored at least one solution; a zero count
        /// or an exception while asking yields NoSolutionValues with Unknown.
        /// </summary>
        private Tuple<SolutionStatus, ModelStatus> CheckIfSolutionExists()
        {
            try
            {
                var numSols = Scip70WrapperCpp.SCIPgetNSols(_scip);
                if (numSols > 0)
                {
                    return Tuple.Create<SolutionStatus, ModelStatus>(SolutionStatus.Feasible, ModelStatus.Feasible);
                }
            }
            catch
            {
                // nothing to do here
            }
            return Tuple.Create<SolutionStatus, ModelStatus>(SolutionStatus.NoSolutionValues, ModelStatus.Unknown);
        }

        // ATTENTION:   If you make changes to this method, make sure you make them on the problemSpecific as well!
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // Any earlier model is released and its problem freed first, so each build starts from
            // an empty problem and empty name maps.
            ClearLastModel();
            // A model without a name gets the problem name "model"; the remaining arguments are
            // all passed as null.
            CallAndAbortOnError(() => Scip70WrapperCpp.SCIPcreateProb(_scip, _model.Name ?? "model", null, null, null, null, null, null, null));

            // Variables must exist before constraints, objective and SOS sets, because all three
            // resolve variables by name in _variablesInScip.
            CreateAndRegisterScipVariables();
            CreateAndRegisterScipConstraints();

            // Only the merged objective of the requested priority level is set; other levels are
            // not passed to SCIP by this build.
            SetObjective(prioLevel);

            // SOS sets are added last and registered as constraints, so they are released and
            // cleared along with the linear constraints.
            CreateAndAddSosDefinitions();
        }

        /// <summary>
        /// Merges all objectives of one priority level into a single objective and applies it
        /// through AddObjective.
        /// </summary>
        private void SetObjective(int prioLevel)
        {
            var objective = GetMergedObjectiveForPriorityLevel(prioLevel, false);
            AddObjective(objective);
        }

        private void CreateAndAddSosDefinitions()
        {
            HandleSos1();
            HandleSos2();
            HandleSos3();
        }

        private void HandleSos1()
        {
            foreach (var sos1SetDictionary in _model.SOS1Sets)
            {
                CreateAndAddSosConstraintsToScip(SOSType.S1, sos1SetDictionary);
            }
        }

        private void HandleSos2()
        {
            foreach (var sos2SetDictionary in _model.SOS2Sets)
            {
                CreateAndAddSosConstraintsToScip(SOSType.S2, sos2SetDictionary);
            }
        }

        /// <summary>
        /// SOS3 sets have no native SCIP counterpart here, so any present set stops the build with
        /// NotImplementedException.
        /// </summary>
        private void HandleSos3()
        {
            if (_model.SOS3Sets.Any())
            {
                throw new NotImplementedException($"{nameof(SOSType)} {SOSType.S3} is not supported.");
            }
        }

        /// <summary>
        /// Common shape of the SOS1 and SOS2 constructors, so one code path can build either type.
        /// </summary>
        private delegate SCIP_Retcode ScipSosCreationFunc(Scip scip, SWIGTYPE_p_p_SCIP_Cons sosCons, string name, int numVars, SWIGTYPE_p_p_SCIP_Var variables, SWIGTYPE_p_double coeffs);

        /// <summary>
        /// Builds one SOS constraint from a variable-to-weight map: variables are placed in
        /// ascending weight order, added to the problem, and registered under a generated name.
        /// </summary>
        private void CreateAndAddSosConstraintsToScip(SOSType sosType, Dictionary<Variable, double> variablesAndWeights)
        {
            ScipSosCreationFunc sosCreationFunc;
            switch (sosType)
            {
                case SOSType.S1:
                    sosCreationFunc = Scip70WrapperCpp.SCIPcreateConsBasicSOS1;
                    break;
                case SOSType.S2:
                    sosCreationFunc = Scip70WrapperCpp.SCIPcreateConsBasicSOS2;
                    break;
                default:
                    throw new NotImplementedException($"SOSType {sosType} is not supported.");
            }

            var numVars = variablesAndWeights.Count;
            // weights is a double*
            SWIGTYPE_p_double weights = Scip70WrapperCpp.new_doubleArray(numVars);
            SWIGTYPE_p_p_SCIP_Var scipVars = Scip70WrapperCpp.new_scip_varArray(numVars);
            // Sorting by weight gives SCIP the variables in weight order, with each weight in the
            // slot of its variable; for x→3 and y→1 the arrays become [y, x] and [1, 3].
            var kvpArray = variablesAndWeights.OrderBy(kvp => kvp.Value).ToArray();
            for (int i = 0; i < numVars; i++)
            {
                Scip70WrapperCpp.doubleArray_setitem(weights, i, kvpArray[i].Value);
                Scip70WrapperCpp.scip_varArray_setitem(scipVars, i, _variablesInScip[kvpArray[i].Key.Name]);
            }

            // The generated name combines the SOS type's integer value plus one with the
            // incremented counter and is cleaned through the model scope; the counter is
            // incremented with Interlocked.Increment.
            SWIGTYPE_p_p_SCIP_Cons singleSosConstraintArray = Scip70WrapperCpp.new_scip_consArray(1);
            // Sos-constraints in SCIP must be called Sos1, Sos2,... because they are added by type.
            var constraintName = ModelScope.Current.GetCleanName($"sos_{(int)sosType + 1}_auto_{Interlocked.Increment(ref _sosCounter)}", NameType.Constraint);
            CallAndAbortOnError(() => sosCreationFunc(_scip, singleSosConstraintArray, constraintName, numVars, scipVars, weights));

            var sosConstraint = Scip70WrapperCpp.scip_consArray_getitem(singleSosConstraintArray, 0);
            CallAndAbortOnError(() => Scip70WrapperCpp.SCIPaddCons(_scip, sosConstraint));
            // Registered like a linear constraint, so ClearLastModel releases it and duals are
            // also read for it.
            _constraintsInScip[constraintName] = sosConstraint;

            // Free SCIP variable array (because SCIPcreateConsBasicSOS1/2 duplicated the variables for the constraint, so they are no longer
            // used in the SOS constraint itself).
            CallAndAbortOnError(() => Scip70WrapperCpp.SCIPreleaseVar(_scip, scipVars));

            // The three temporary native arrays are deleted only after SCIP has created the
            // constraint from them.
            Scip70WrapperCpp.delete_scip_varArray(scipVars);
            Scip70WrapperCpp.delete_scip_consArray(singleSosConstraintArray);
            Scip70WrapperCpp.delete_doubleArray(weights);
        }

        /// <summary>
        /// Adds each model constraint as a linear row with both bounds, skipping constraints whose
        /// normalized expression has no variables and rejecting non-linear ones.
        /// </summary>
        private void CreateAndRegisterScipConstraints()
        {
            foreach (var modelingConstraint in _model.Constraints)
            {
                // Constraints must be normalized to get rid of 0 or 1 multipliers in terms which will otherwise break SCIP.
                var lhsExpression = modelingConstraint.Expression.Normalize();

                // A constraint without variables is only a constant check, so it is skipped and
                // never reaches SCIP or the constraint map.
                if (lhsExpression.ContainsNoVariables)
                {
                    continue;
                }

                if (!lhsExpression.IsLinear)
                {
                    throw new InvalidOperationException("Expression of constraint " + modelingConstraint.Name
                                                                                    + " seems to be non-linear. Only linear expressions are supported by SCIP. Expression: " + lhsExpression.ToString());
                }

                var terms = lhsExpression.Terms.ToList();
                var length = terms.Count;
                // coefficients is a double*
                SWIGTYPE_p_double coefficients = Scip70WrapperCpp.new_doubleArray(length);

                var scipVars = Scip70WrapperCpp.new_scip_varArray(length);
                // SCIP rows have no constant term, so the constant is moved into the bounds below.
                var constantValue = lhsExpression.Constant;
                for (var i = 0; i < length; i++)
                {
                    Scip70WrapperCpp.doubleArray_setitem(coefficients, i, terms[i].Factor);
                    Scip70WrapperCpp.scip_varArray_setitem(scipVars, i, _variablesInScip[terms[i].Variable.Name]);
                }

                var scipConsArray = Scip70WrapperCpp.new_scip_consArray(1);

                // Example: 2x + 3 with bounds 5 and 10 becomes 2x with bounds 2 and 7; bounds
                // beyond SCIP's infinity are clamped to it.
                CallAndAbortOnError(
                    () => Scip70WrapperCpp.SCIPcreateConsBasicLinear(
                        _scip,
                        scipConsArray,
                        modelingConstraint.Name,
                        length,
                        scipVars,
                        coefficients,
                        GetValueOrScipInfinity(modelingConstraint.LowerBound - constantValue),
                        GetValueOrScipInfinity(modelingConstraint.UpperBound - constantValue)));

                SCIP_Cons scipCons = Scip70WrapperCpp.scip_consArray_getitem(scipConsArray, 0);
                CallAndAbortOnError(() => Scip70WrapperCpp.SCIPaddCons(_scip, scipCons));
                // Keyed by the model constraint name; a repeated name overwrites the earlier
                // handle in the map.
                _constraintsInScip[modelingConstraint.Name] = scipCons;

                // Free SCIP variable array (because SCIPcreateConsBasicLinear duplicated the variables for the constraint, so they are no longer
                // used in the constraint itself).
                CallAndAbortOnError(() => Scip70WrapperCpp.SCIPreleaseVar(_scip, scipVars));

                Scip70WrapperCpp.delete_scip_varArray(scipVars);
                Scip70WrapperCpp.delete_scip_consArray(scipConsArray);
                Scip70WrapperCpp.delete_doubleArray(coefficients);
            }

            Console.WriteLine($"Created {_constraintsInScip.Count} constraints in SCIP.");
        }

        /// <summary>
        /// Clamps a bound into SCIP's infinity range: anything at or beyond ±SCIP_DEFAULT_INFINITY,
        /// including double infinities, becomes exactly that value, and finite values in range pass
        /// through unchanged.
        /// </summary>
        private double GetValueOrScipInfinity(double modelingBound)
        {
            if (modelingBound <= -1 * Scip70WrapperCpp.SCIP_DEFAULT_INFINITY)
            {
                return -1 * Scip70WrapperCpp.SCIP_DEFAULT_INFINITY;
            }

            if (modelingBound >= Scip70WrapperCpp.SCIP_DEFAULT_INFINITY)
            {
                return Scip70WrapperCpp.SCIP_DEFAULT_INFINITY;
            }

            return modelingBound;
        }

        /// <summary>
        /// Creates one SCIP variable per model variable with its bounds and type; objective
        /// coefficients start at 0.0 and are filled in later by AddObjective.
        /// </summary>
        private void CreateAndRegisterScipVariables()
        {
            foreach (var modelVariable in _model.Variables)
            {
                SCIP_Var scipVar = Scip70WrapperCpp._SCIPcreateVarBasic(
                    _scip,
                    modelVariable.Name,
                    modelVariable.LowerBound,
                    modelVariable.UpperBound,
                    0.0,
                    TranslateVariableType(modelVariable.Type));
                // Each variable is added to the problem before it is registered by name; a
                // repeated name overwrites the earlier handle in the map.
                CallAndAbortOnError(() => Scip70WrapperCpp.SCIPaddVar(_scip, scipVar));
                _variablesInScip[modelVariable.Name] = scipVar;
            }

            Console.WriteLine($"Created {_variablesInScip.Count} variables in SCIP.");
        }

        /// <summary>
        /// Only binary, integer and continuous types map to SCIP; any other value throws, which
        /// aborts the whole model build.
        /// </summary>
        private SCIP_Vartype TranslateVariableType(VariableType modelingVariableType)
        {
            switch (modelingVariableType)
            {
                case VariableType.Binary:
                    return SCIP_Vartype.SCIP_VARTYPE_BINARY;
                case VariableType.Integer:
                    return SCIP_Vartype.SCIP_VARTYPE_INTEGER;
                case VariableType.Continuous:
                    return SCIP_Vartype.SCIP_VARTYPE_CONTINUOUS;
                default:
                    throw new NotImplementedException(
                        "Unhandled VariableType: " + modelingVariableType.ToString()
                                                   + ". Please contact TELVOTOR to add support for this type to the SCIP adapter.");
            }
        }

        /// <summary>
        /// The parameter file is read first, so the time limit and both gap limits set afterwards
        /// always override values from that file.
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            if (Configuration.ScipOptParameterInputFile != null)
            {
                Console.WriteLine("Importing settings from \"" + Configuration.ScipOptParameterInputFile.FullName + "\" to SCIP solver.");
                CallAndAbortOnError(() => Scip70WrapperCpp.SCIPreadParams(_scip, Configuration.ScipOptParameterInputFile.FullName));
            }

            // A time limit of zero is read as "no limit" and passed as SCIP_DEFAULT_INFINITY.
            CallAndAbortOnError(() => Scip70WrapperCpp.SCIPsetRealParam(_scip, "limits/time", GetValueOrScipInfinity(Configuration.TimeLimit.IsAlmost(0.0) ? Scip70WrapperCpp.SCIP_DEFAULT_INFINITY : Configuration.TimeLimit)));
            // The relative gap is clamped into SCIP's infinity range; the absolute gap below is
            // passed unchanged.
            CallAndAbortOnError(() => Scip70WrapperCpp.SCIPsetRealParam(_scip, "limits/gap", GetValueOrScipInfinity(Configuration.MIPGap)));
            CallAndAbortOnError(() => Scip70WrapperCpp.SCIPsetRealParam(_scip, "limits/absgap", Configuration.MIPGapAbs));
        }

        /// <summary>
        /// Files ending in ".prm" (a case-sensitive suffix test) are written as SCIP parameter
        /// files; every other extension goes to the base class.
        /// </summary>
        protected override void ExportFileSolverSpecific(FileInfo filteredFileToWrite)
        {
            if (filteredFileToWrite.Name.EndsWith(".prm"))
            {
                // The third argument asks for parameter descriptions in the file, and the fourth,
                // SCIP's only-changed flag, is 1 unless the full parameter list is requested.
                CallAndAbortOnError(() => Scip70WrapperCpp.SCIPwriteParams(_scip, filteredFileToWrite.FullName, (uint)(Configuration.ExportParametersWithDescription ? 1 : 0), (uint)(Configuration.ExportFullParameterList ? 0 : 1)));
            }
            else
            {
                base.ExportFileSolverSpecific(filteredFileToWrite);
            }
        }

        /// <summary>
        /// Replaces the problem's objective: every registered variable's coefficient is zeroed, the
        /// normalized linear terms are then added, and the sense is set last.
        /// </summary>
        protected override void AddObjective(Objective objective)
        {
            // Once SCIP is in the SOLVED stage the objective is left as it is and the method
            // returns silently, so a later objective takes effect only after a rebuild.
            if (Scip70WrapperCpp.SCIPgetStage(_scip) == SCIP_Stage.SCIP_STAGE_SOLVED)
            {
                // Objective cannot be added again, so just return to avoid errors.
                return;
            }

            // Objective coefficients must be normalized to get rid of 0 or 1 multipliers in terms which will otherwise break SCIP.
            var expression = objective.Expression.Normalize();
            if (!expression.IsLinear)
            {
                Console.WriteLine($"Objective appears to be non-linear. "
                                  + $"The SCIP adapter only supports linear expressions. "
                                  + $"Objective Name: {objective.OriginalName}. Expression: {expression}");
                throw new InvalidOperationException("Objective must be linear.");
            }

            // Zeroing every coefficient first keeps no term of an earlier objective active;
            // SCIPaddVarObj below adds to the current coefficient instead of replacing it.
            foreach (var scipVar in _variablesInScip)
            {
                CallAndAbortOnError(() => Scip70WrapperCpp.SCIPchgVarObj(_scip, scipVar.Value, 0.0));
            }

            foreach (var objTerm in expression.Terms)
            {
                // Each term's variable must be registered, otherwise the lookup throws and
                // surfaces as an InvalidOperationException.
                CallAndAbortOnError(() => Scip70WrapperCpp.SCIPaddVarObj(_scip, _variablesInScip[objTerm.Variable.Name], objTerm.Factor));
            }

            // Any sense other than Minimize is passed to SCIP as maximization.
            SCIP_Objsense objectiveSense = objective.Sense == ObjectiveSense.Minimize ? SCIP_Objsense.SCIP_OBJSENSE_MINIMIZE : SCIP_Objsense.SCIP_OBJSENSE_MAXIMIZE;
            CallAndAbortOnError(() => Scip70WrapperCpp.SCIPsetObjsense(_scip, objectiveSense));
        }

        /// <summary>
        /// Removes a constraint by name from the map and, unless SCIP is in the SOLVED stage, from
        /// the SCIP problem too; unknown names are ignored.
        /// </summary>
        protected override void RemoveConstraint(string name)
        {
            // The map entry is removed before the stage check, so in the SOLVED stage the
            // constraint stays in SCIP but is no longer listed, and later clearing and dual reads
            // skip it.
            if (!_constraintsInScip.TryGetValue(name, out SCIP_Cons scipCons) || !_constraintsInScip.Remove(name))
            {
                return;
            }

            if (Scip70WrapperCpp.SCIPgetStage(_scip) == SCIP_Stage.SCIP_STAGE_SOLVED)
            {
                // As long as we exclude constraints using the low level interface, we are not allowed to delete a constraint after solving,
                // because then the SCIP problem data (i.e. existing constraints) must not be modified.
                return;
            }

            // Deletes the constraint from the SCIP problem only outside the SOLVED stage.
            CallAndAbortOnError(() => Scip70WrapperCpp.SCIPdelCons(_scip, scipCons));
        }

        #endregion
    }
}
