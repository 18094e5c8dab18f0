/*
 * Connects the TELVOTOR modeling layer to the Gurobi C library through GurobiDllWrapper calls on
 * raw pointers: the constructor loads a native environment, and BuildSolverModelAdapterSpecific
 * creates the native model in cmodel and fills it with variables, the objective, constraints and
 * SOS sets. Variables get column numbers 0, 1, 2, … in the order they are added. Constraints get
 * row numbers with range constraints first, and every row is written in "<=" form. VariableColumn,
 * ColumnToVariable and the two constraint-row maps translate names to these indices, and the
 * bound-change, solution and start-value methods all depend on them. Parameter writes go to
 * _modelEnvironment, the model's own environment, which exists only after a build. Building, bound
 * changes and ClearLastModel share _busyLock.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi652
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;

    using global::Gurobi;

    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Solver.Gurobi;
    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

    using GRB = global::Gurobi.GRB;

    /// <summary>
    /// This is an EXPERIMENTAL class. Do not use it in a production-ready application.
    /// </summary>
    [Obsolete("This is an EXPERIMENTAL class. Do not use it in production, yet!")]
    [Solver(SolverName = "Gurobi", Version = "6.52", SolverConfiguration = typeof(GurobiSolverConfiguration))]
    public partial class GurobiSolverNative : GenericSolverBase<GurobiSolverConfiguration>
    {
        /// <summary>
        /// Indicator if the solver requires callbacks to set the solution
        /// </summary>
        private const bool RequiresCallbacks = false;

        /// <summary>
        /// Indicator if the solver requires dual values.
        /// </summary>
        private const bool RequiresDualValues = false;

        /// <summary>
        /// Indicator if the solver needs the model to be updated before the solution can be queried.
        /// </summary>
        private const bool RequiresUpdate = false;

        /// <summary>
        /// Gurobi Model
        /// </summary>
        private IntPtr cmodel;

        /// <summary>
        /// Intptr for the environment. Needed to be globaly stored so we can destroy the env
        /// </summary>
        private IntPtr grbEnvIntPtr;

        /// <summary>
        /// Set the configuration within the reference manual context
        /// </summary>
        private void SetRefManSolverConfiguration()
        {
            // Refer to GurobiSolverConfiguration for a description
            if (Configuration.BarIterLimit.HasValue)
            {
                // Each optional setting is written only when it has a value, so settings left
                // unset keep Gurobi's defaults. All writes target _modelEnvironment, which
                // BuildSolverModelAdapterSpecific takes from GRBgetenv on the created model, so
                // they affect that model and not the environment loaded in the constructor.
                this._modelEnvironment.Set(GRB.IntParam.BarIterLimit, Configuration.BarIterLimit.Value);
            }

            if (Configuration.Cutoff.HasValue)
            {
                this._modelEnvironment.Set(GRB.DoubleParam.Cutoff, Configuration.Cutoff.Value);
            }

            if (Configuration.IterationLimit.HasValue)
            {
                this._modelEnvironment.Set(GRB.DoubleParam.IterationLimit, Configuration.IterationLimit.Value);
            }

            if (Configuration.NodeLimit.HasValue)
            {
                this._modelEnvironment.Set(GRB.DoubleParam.NodeLimit, Configuration.NodeLimit.Value);
            }

            if (Configuration.SolutionLimit.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.SolutionLimit, Configuration.SolutionLimit.Value);
            }

            if (Configuration.BarConvTol.HasValue)
            {
                this._modelEnvironment.Set(GRB.DoubleParam.BarConvTol, Configuration.BarConvTol.Value);
            }

            if (Configuration.BarQCPConvTol.HasValue)
            {
                this._modelEnvironment.Set(GRB.DoubleParam.BarQCPConvTol, Configuration.BarQCPConvTol.Value);
            }

            if (Configuration.FeasibilityTol.HasValue)
            {
                this._modelEnvironment.Set(GRB.DoubleParam.FeasibilityTol, Configuration.FeasibilityTol.Value);
            }

            if (Configuration.IntFeasTol.HasValue)
            {
                this._modelEnvironment.Set(GRB.DoubleParam.IntFeasTol, Configuration.IntFeasTol.Value);
            }

            if (Configuration.MarkowitzTol.HasValue)
            {
                this._modelEnvironment.Set(GRB.DoubleParam.MarkowitzTol, Configuration.MarkowitzTol.Value);
            }

            if (Configuration.OptimalityTol.HasValue)
            {
                this._modelEnvironment.Set(GRB.DoubleParam.OptimalityTol, Configuration.OptimalityTol.Value);
            }

            if (Configuration.PSDTol.HasValue)
            {
                this._modelEnvironment.Set(GRB.DoubleParam.PSDTol, Configuration.PSDTol.Value);
            }

            if (Configuration.InfUnbdInfo.HasValue)
            {
                // Gurobi takes on/off parameters as integers, so each boolean setting is mapped to
                // 1 for true and 0 for false before it is written.
                this._modelEnvironment.Set(GRB.IntParam.InfUnbdInfo, Configuration.InfUnbdInfo.Value ? 1 : 0);
            }

            if (Configuration.NormAdjust.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.NormAdjust, Configuration.NormAdjust.Value);
            }

            if (Configuration.ObjScale.HasValue)
            {
                this._modelEnvironment.Set(GRB.DoubleParam.ObjScale, Configuration.ObjScale.Value);
            }

            if (Configuration.PerturbValue.HasValue)
            {
                this._modelEnvironment.Set(GRB.DoubleParam.PerturbValue, Configuration.PerturbValue.Value);
            }

            if (Configuration.Quad.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.Quad, Configuration.Quad.Value);
            }

            if (Configuration.ScaleFlag.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.ScaleFlag, Configuration.ScaleFlag.Value ? 1 : 0);
            }

            if (Configuration.Sifting.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.Sifting, Configuration.Sifting.Value);
            }

            if (Configuration.SiftMethod.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.SiftMethod, Configuration.SiftMethod.Value);
            }

            if (Configuration.SimplexPricing.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.SimplexPricing, Configuration.SimplexPricing.Value);
            }

            if (Configuration.BarCorrectors.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.BarCorrectors, Configuration.BarCorrectors.Value);
            }

            if (Configuration.BarHomogeneous.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.BarHomogeneous, Configuration.BarHomogeneous.Value);
            }

            if (Configuration.BarOrder.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.BarOrder, Configuration.BarOrder.Value);
            }

            if (Configuration.Crossover.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.Crossover, Configuration.Crossover.Value);
            }

            if (Configuration.CrossoverBasis.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.CrossoverBasis, Configuration.CrossoverBasis.Value ? 1 : 0);
            }

            if (Configuration.QCPDual.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.QCPDual, Configuration.QCPDual.Value ? 1 : 0);
            }

            if (Configuration.BranchDir.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.BranchDir, Configuration.BranchDir.Value);
            }

            if (Configuration.ConcurrentMIP.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.ConcurrentMIP, Configuration.ConcurrentMIP.Value);
            }

            if (Configuration.Disconnected.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.Disconnected, Configuration.Disconnected.Value);
            }

            if (Configuration.Heuristics.HasValue)
            {
                this._modelEnvironment.Set(GRB.DoubleParam.Heuristics, Configuration.Heuristics.Value);
            }

            if (Configuration.ImproveStartGap.HasValue)
            {
                this._modelEnvironment.Set(GRB.DoubleParam.ImproveStartGap, Configuration.ImproveStartGap.Value);
            }

            if (Configuration.ImproveStartTime.HasValue)
            {
                this._modelEnvironment.Set(GRB.DoubleParam.ImproveStartTime, Configuration.ImproveStartTime.Value);
            }

            if (Configuration.MinRelNodes.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.MinRelNodes, Configuration.MinRelNodes.Value);
            }

            if (Configuration.MIPFocus.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.MIPFocus, Configuration.MIPFocus.Value);
            }

            if (Configuration.MIQCPMethod.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.MIQCPMethod, Configuration.MIQCPMethod.Value);
            }

            // String settings have no HasValue, so a null reference is what marks them as unset;
            // any non-null string, including an empty one, is passed on.
            if (Configuration.NodefileDir != null)
            {
                this._modelEnvironment.Set(GRB.StringParam.NodefileDir, Configuration.NodefileDir);
            }

            if (Configuration.NodefileStart.HasValue)
            {
                this._modelEnvironment.Set(GRB.DoubleParam.NodefileStart, Configuration.NodefileStart.Value);
            }

            if (Configuration.NodeMethod.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.NodeMethod, Configuration.NodeMethod.Value);
            }
            if (Configuration.PumpPasses.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.PumpPasses, Configuration.PumpPasses.Value);
            }

            if (Configuration.RINS.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.RINS, Configuration.RINS.Value);
            }

            // GetSubOptimalSolution also writes SolutionNumber directly when it reads a stored
            // solution, so a value configured here is overwritten by that call.
            if (Configuration.SolutionNumber.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.SolutionNumber, Configuration.SolutionNumber.Value);
            }

            if (Configuration.SubMIPNodes.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.SubMIPNodes, Configuration.SubMIPNodes.Value);
            }

            if (Configuration.Symmetry.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.Symmetry, Configuration.Symmetry.Value);
            }

            if (Configuration.VarBranch.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.VarBranch, Configuration.VarBranch.Value);
            }

            if (Configuration.ZeroObjNodes.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.ZeroObjNodes, Configuration.ZeroObjNodes.Value);
            }

            if (Configuration.TuneJobs.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.TuneJobs, Configuration.TuneJobs.Value);
            }

            if (Configuration.TuneOutput.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.TuneOutput, Configuration.TuneOutput.Value);
            }

            if (Configuration.TuneResults.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.TuneResults, Configuration.TuneResults.Value);
            }
            if (Configuration.TuneTimeLimit.HasValue)
            {
                this._modelEnvironment.Set(GRB.DoubleParam.TuneTimeLimit, Configuration.TuneTimeLimit.Value);
            }

            if (Configuration.TuneTrials.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.TuneTrials, Configuration.TuneTrials.Value);
            }

            if (Configuration.Cuts.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.Cuts, Configuration.Cuts.Value);
            }

            if (Configuration.CliqueCuts.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.CliqueCuts, Configuration.CliqueCuts.Value);
            }

            if (Configuration.CoverCuts.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.CoverCuts, Configuration.CoverCuts.Value);
            }

            if (Configuration.FlowCoverCuts.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.FlowCoverCuts, Configuration.FlowCoverCuts.Value);
            }

            if (Configuration.FlowPathCuts.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.FlowPathCuts, Configuration.FlowPathCuts.Value);
            }

            if (Configuration.GUBCoverCuts.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.GUBCoverCuts, Configuration.GUBCoverCuts.Value);
            }

            if (Configuration.ImpliedCuts.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.ImpliedCuts, Configuration.ImpliedCuts.Value);
            }

            if (Configuration.MIPSepCuts.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.MIPSepCuts, Configuration.MIPSepCuts.Value);
            }

            if (Configuration.MIRCuts.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.MIRCuts, Configuration.MIRCuts.Value);
            }

            if (Configuration.ModKCuts.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.ModKCuts, Configuration.ModKCuts.Value);
            }

            if (Configuration.NetworkCuts.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.NetworkCuts, Configuration.NetworkCuts.Value);
            }

            if (Configuration.SubMIPCuts.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.SubMIPCuts, Configuration.SubMIPCuts.Value);
            }

            if (Configuration.ZeroHalfCuts.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.ZeroHalfCuts, Configuration.ZeroHalfCuts.Value);
            }

            if (Configuration.CutAggPasses.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.CutAggPasses, Configuration.CutAggPasses.Value);
            }

            if (Configuration.CutPasses.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.CutPasses, Configuration.CutPasses.Value);
            }

            if (Configuration.GomoryPasses.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.GomoryPasses, Configuration.GomoryPasses.Value);
            }

            if (Configuration.AggFill.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.AggFill, Configuration.AggFill.Value);
            }

            if (Configuration.Aggregate.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.Aggregate, Configuration.Aggregate.Value ? 1 : 0);
            }

            if (Configuration.DisplayInterval.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.DisplayInterval, Configuration.DisplayInterval.Value);
            }

            if (Configuration.DualReductions.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.DualReductions, Configuration.DualReductions.Value ? 1 : 0);
            }

            if (Configuration.FeasRelaxBigM.HasValue)
            {
                this._modelEnvironment.Set(GRB.DoubleParam.FeasRelaxBigM, Configuration.FeasRelaxBigM.Value);
            }

            if (Configuration.IISMethod.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.IISMethod, Configuration.IISMethod.Value);
            }

            if (Configuration.LazyConstraints.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.LazyConstraints, Configuration.LazyConstraints.Value ? 1 : 0);
            }

            // LogToConsole and OutputFlag both control Gurobi's log output, and each is applied
            // independently when present.
            if (Configuration.LogToConsole.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.LogToConsole, Configuration.LogToConsole.Value ? 1 : 0);
            }

            if (Configuration.Method.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.Method, Configuration.Method.Value);
            }

            if (Configuration.NumericFocus.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.NumericFocus, Configuration.NumericFocus.Value);
            }

            if (Configuration.OutputFlag.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.OutputFlag, Configuration.OutputFlag.Value ? 1 : 0);
            }

            if (Configuration.PreCrush.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.PreCrush, Configuration.PreCrush.Value ? 1 : 0);
            }

            if (Configuration.PreDepRow.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.PreDepRow, Configuration.PreDepRow.Value);
            }

            if (Configuration.PreDual.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.PreDual, Configuration.PreDual.Value);
            }

            if (Configuration.PrePasses.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.PrePasses, Configuration.PrePasses.Value);
            }

            if (Configuration.PreQLinearize.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.PreQLinearize, Configuration.PreQLinearize.Value);
            }

            if (Configuration.Presolve.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.Presolve, Configuration.Presolve.Value);
            }

            if (Configuration.PreSOS1BigM.HasValue)
            {
                this._modelEnvironment.Set(GRB.DoubleParam.PreSOS1BigM, Configuration.PreSOS1BigM.Value);
            }

            if (Configuration.PreSOS2BigM.HasValue)
            {
                this._modelEnvironment.Set(GRB.DoubleParam.PreSOS2BigM, Configuration.PreSOS2BigM.Value);
            }

            if (Configuration.PreSparsify.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.PreSparsify, Configuration.PreSparsify.Value);
            }

            // Like NodefileDir, ResultFile is only applied when the reference is non-null.
            if (Configuration.ResultFile != null)
            {
                this._modelEnvironment.Set(GRB.StringParam.ResultFile, Configuration.ResultFile);
            }

            if (Configuration.Seed.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.Seed, Configuration.Seed.Value);
            }

            // Threads is the last optional parameter written; SetConfigurationAdapterSpecific sets
            // TimeLimit and the two MIP gaps before calling this method.
            if (Configuration.Threads.HasValue)
            {
                this._modelEnvironment.Set(GRB.IntParam.Threads, Configuration.Threads.Value);
            }
        }

        /// <summary>
        /// Initializes a new instance of the GurobiSolver class.
        /// </summary>
        /// <param name="configuration">Solver configuration.</param>
        public GurobiSolverNative(GurobiSolverConfiguration configuration = null)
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
                Optimization.Configuration.SOSHandling.Native,
                Optimization.Configuration.SOSHandling.Native, 
                Optimization.Configuration.SOSHandling.Emulated,
                TriviallyFeasibleConstraintHandling.Native)
        {
            // The name and index maps start empty so that lookups and ClearLastModel have a
            // dictionary to work on before the first build. BuildSolverModelAdapterSpecific
            // replaces them with presized ones.
            this.ConstraintLowerBoundRow = new Dictionary<string, int>();
            this.ConstraintUpperBoundRow = new Dictionary<string, int>();
            this.VariableColumn = new Dictionary<string, int>();
            this.ColumnToVariable = new Dictionary<int, string>();
            // Loads the native Gurobi environment with an empty log file name. The pointer is kept
            // in grbEnvIntPtr because GRBnewmodel in the build step needs it, and it is wrapped in
            // a GRBEnv whose ErrorMsg supplies the text for the GRBExceptions thrown throughout
            // the class.
            GurobiDllWrapper.GRBloadenv(out grbEnvIntPtr, String.Empty);
            this._gurobiEnvironment = new GRBEnv(grbEnvIntPtr);
        }

        /// <summary>
        /// Custom parameterless constructor necessary to run all tests (previously in static class GurobiSolver with static constructor).
        /// </summary>
        /// <remarks>Is also the place where all obsolete constructors map to.</remarks>
        protected GurobiSolverNative()
            : this(null)
        {
        }

        /// <summary>
        /// The finalizer runs the same teardown as explicit disposal: it frees the native model and
        /// releases both environments. DisposeCustom suppresses it once disposal has already
        /// happened.
        /// </summary>
        ~GurobiSolverNative()
        {
            try
            {
                this.Dispose(true);
            }
            catch (Exception e)
            {
                // Since we cannot report any error in this destructor and exceptions would cause the program to terminate, catching silently.
            }
        }

        /// <summary>
        /// Occurs when the status of the solver changes.
        /// </summary>
        public event Action<StatusInfo> Status;

        /// <summary>
        /// Gets or sets a set of column names which have been added to the model as pure lower bound constraint.
        /// </summary>
        protected HashSet<string> AddedAsPureLowerBoundConstraint { get; set; }

        /// <summary>
        /// Gets or sets the map of columns to variables.
        /// </summary>
        protected Dictionary<int, string> ColumnToVariable { get; set; }

        /// <summary>
        /// Gets or sets a mapping from Constraint names to row indices.
        /// </summary>
        protected Dictionary<string, int> ConstraintLowerBoundRow { get; set; }

        /// <summary>
        /// Gets or sets a dictionary that maps the constraint names to the indices of their corresponding upper bound rows.
        /// </summary>
        protected Dictionary<string, int> ConstraintUpperBoundRow { get; set; }

        /// <summary>
        /// Gets or sets a mapping from Variable names to column indices.
        /// </summary>
        protected Dictionary<string, int> VariableColumn { get; set; }

        /// <summary>
        /// Aborts the solve process with <c>GRB.Terminate()</c>.
        /// </summary>
        public override void Abort()
        {
            // This will cause solve to terminate with GRB.Status.INTERRUPTED
            GurobiDllWrapper.GRBterminate(cmodel);
        }

        /// <summary>
        /// Updates the lower bound of a constraint at row rowindex to lowerbound
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="lowerbound">The new lower bound</param>
        public void ChangeConstraintLowerBound(string name, double lowerbound)
        {
            // The name is checked before the lock is taken, so blank names fail without waiting on
            // a build or another bound change.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException($"{nameof(name)} must not be null or white space.", nameof(name));
            }

            // Bound changes subtract the constant of the constraint's expression from _model, so a
            // model has to be attached.
            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            // Uses the same lock as BuildSolverModelAdapterSpecific and ClearLastModel, so the row
            // maps cannot be replaced while the row index is read and written.
            lock (this._busyLock)
            {
                try
                {
                    // Range constraints are registered in both maps. A constraint added only as an
                    // upper-bound row is missing from the lower map, so its upper row is borrowed
                    // and recorded here. Example: constraint c on upper row 5 gets c → 5 in the
                    // lower map, and later calls find it directly.
                    if (!this.ConstraintLowerBoundRow.ContainsKey(name))
                    {
                        if (!this.ConstraintUpperBoundRow.ContainsKey(name))
                        {
                            // A name that is in neither map was never added as a row, so there is
                            // nothing to change.
                            throw new ArgumentException($"Exception with name {name} is not known to the model!", nameof(name));
                        }

                        this.ConstraintLowerBoundRow.Add(name, this.ConstraintUpperBoundRow[name]);
                    }

                    // The C API takes attribute names as strings, so the enum value is turned into
                    // its name. RHS is the right-hand side of the row.
                    var attr = GRB.DoubleAttr.RHS;
                    var attrName = attr.ToString();
                    var inds = new[] { this.ConstraintLowerBoundRow[name] };
                    // Rows store expressions without their constant part, so the new bound is
                    // shifted the same way it was at build time. Example: for x + 3 >= 10, a new
                    // bound of 10 becomes 7. First throws if no model constraint has this name.
                    lowerbound -= ExpressionNormalizer.Visit(this._model.Constraints.First(c => c.Name == name).Expression).Constant;
                    if (this.AddedAsPureLowerBoundConstraint.Contains(name))
                    {
                        attr = GRB.DoubleAttr.RHS;
                        attrName = attr.ToString();
                        // A pure lower-bound constraint is stored as its negated form, -expression
                        // <= -lowerBound. Changing its lower bound therefore writes the negated
                        // value into the row's right-hand side. For example, a new lower
                        // bound of 7 is written as 7 → -7.
                        lowerbound = -lowerbound;
                    }

                    var val = new[] { lowerbound };

                    // Writes one element: the single row index in inds paired with the single
                    // value in val.
                    GurobiDllWrapper.GRBsetdblattrlist(this.cmodel, attrName, 1, inds, val);
                }
                finally
                {
                    // Runs GRBupdatemodel in finally, so the model update is attempted whether or
                    // not the write above threw.
                    this.Update();
                }
            }
        }

        /// <summary>
        /// Updates the upper bound of a constraint at row rowindex to upperbound
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="upperbound">The new upper bound</param>
        public void ChangeConstraintUpperBound(string name, double upperbound)
        {
            // Mirrors ChangeConstraintLowerBound; a blank name is rejected before locking.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException($"{nameof(name)} must not be null or white space.", nameof(name));
            }

            if (_model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            // Shares _busyLock with the build and the other bound change.
            lock (this._busyLock)
            {
                try
                {
                    // A constraint added only as a pure lower-bound row is missing from the upper
                    // map, so its lower row is reused and recorded here under the same name for
                    // later calls.
                    if (!this.ConstraintUpperBoundRow.ContainsKey(name))
                    {
                        if (!this.ConstraintLowerBoundRow.ContainsKey(name))
                        {
                            throw new ArgumentException($"Exception with name {name} is not known to the model!", nameof(name));
                        }

                        this.ConstraintUpperBoundRow.Add(name, this.ConstraintLowerBoundRow[name]);
                    }

                    var attr = GRB.DoubleAttr.RHS;
                    var attrName = attr.ToString();
                    var inds = new[] { this.ConstraintUpperBoundRow[name] };
                    // The expression constant is taken off the new bound. Example: for x + 3 <=
                    // 10, a new upper bound of 10 becomes 7.
                    upperbound -= ExpressionNormalizer.Visit(this._model.Constraints.First(c => c.Name == name).Expression).Constant;
                    // Rows of pure lower-bound constraints are stored negated, so the value goes
                    // through the same sign flip as in the lower-bound case. Example: 4 is written
                    // as -4.
                    if (this.AddedAsPureLowerBoundConstraint.Contains(name))
                    {
                        attr = GRB.DoubleAttr.RHS;
                        attrName = attr.ToString();
                        upperbound = -upperbound;
                    }

                    var val = new[] { upperbound };

                    // Writes the one row's right-hand side through the list form of the attribute
                    // setter.
                    GurobiDllWrapper.GRBsetdblattrlist(this.cmodel, attrName, 1, inds, val);
                }
                finally
                {
                    // Pushes the attribute change into the model in finally, mirroring the
                    // lower-bound method.
                    this.Update();
                }
            }
        }

        /// <summary>
        /// Clears any persistent data related to the last solved model.
        /// </summary>
        public override void ClearLastModel()
        {
            // Taken under _busyLock so that no build or bound change sees a half-reset state.
            lock (this._busyLock)
            {
                _model = null;   
                // Fresh maps matter because AddVarToGurobi derives new column numbers from
                // VariableColumn.Count, so the next build starts again at column 0.
                this.VariableColumn = new Dictionary<string, int>();
                this.ColumnToVariable = new Dictionary<int, string>();
                this.ConstraintLowerBoundRow = new Dictionary<string, int>();
                this.ConstraintUpperBoundRow = new Dictionary<string, int>();
                // Frees the native model. Zeroing the pointer afterwards makes the attribute
                // readers that check for IntPtr.Zero throw "Model not loaded" rather than use the
                // freed model.
                GurobiDllWrapper.GRBfreemodel(this.cmodel);
                this.cmodel = IntPtr.Zero;

                // Forces a garbage collection after the native model is freed.
                GC.Collect();
            }
        }

        /// <summary>
        /// Actual dispose.
        /// </summary>
        protected override void DisposeCustom()
        {
            // After teardown the finalizer is suppressed, so the same native pointers are not
            // handled a second time during finalization.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Gets the sub optimal solution.
        /// </summary>
        /// <param name="n">The solution number, must be between 0 (optimal solution) and SolCount - 1.</param>
        /// <returns>The VariableValues of the found solution</returns>
        /// <exception cref="ArgumentException">
        /// If there are not as many solutions at hand it shall throw an exception
        /// </exception>
        public Dictionary<string, double> GetSubOptimalSolution(int n)
        {
            // GetIntAttribute throws on its own when no model is loaded, so SolCount is read
            // before the pointer check below is reached.
            int solCount = this.GetIntAttribute(GRB.IntAttr.SolCount);

            // Valid solution numbers run from 0 to SolCount - 1. Example: with SolCount 3, n = 2
            // is accepted and n = 3 throws.
            if (solCount <= n)
            {
                throw new ArgumentException(
                    $"There are only {solCount} solutions. Can't query solution with number {n}");
            }

            if (this.cmodel == IntPtr.Zero)
            {
                throw new InvalidOperationException("No model associated to this solver");
            }

            // The SolutionNumber parameter selects which stored solution the Xn attribute reports.
            // It stays set on the model environment after this call.
            this.SetIntParameter(GRB.IntParam.SolutionNumber, n);
            // Builds one entry per variable known to VariableColumn, reading each column's Xn
            // value by name through GetDoubleAttributeForVariable.
            return
                this.VariableColumn.ToDictionary(
                pair => pair.Key, 
                pair => this.GetDoubleAttributeForVariable(GRB.DoubleAttr.Xn, pair.Key));
        }

        /// <summary>
        /// Dispose the current model.
        /// </summary>
        /// <param name="freeManagedObjectsAlso">true to free all resources, false to free unmanaged resources only.</param>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            // Only the true branch does anything; with false, nothing is released.
            if (freeManagedObjectsAlso)
            {
                // The model is freed before the environments are released, and its pointer is
                // zeroed so later calls see that no model is loaded.
                GurobiDllWrapper.GRBfreemodel(this.cmodel);
                this.cmodel = IntPtr.Zero;
                // The model's own environment is released first, then the environment loaded in
                // the constructor. Each field is set to null so that a second dispose call returns
                // early inside DisposeGrbEnv.
                this.DisposeGrbEnv(this._modelEnvironment);
                this._modelEnvironment = null;
                this.DisposeGrbEnv(this._gurobiEnvironment);
                this._gurobiEnvironment = null;
                this._model = null;
            }
        }

        /// <summary>
        /// Disposes the GRB env.
        /// </summary>
        /// <param name="env">The environment.</param>
        private void DisposeGrbEnv(GRBEnv env)
        {
            // A null environment is skipped, which lets disposal run again after the fields were
            // already cleared.
            if (env == null)
            {
                return;
            }

            // Reads the GRBEnv model counter from its non-public field "modcnt" by reflection.
            var modelCnt = (int)ReflectionHelper.GetFieldValue(env, "modcnt");
            // ModelCntDecrease is the non-public counterpart of ModelCntIncrease, which
            // BuildSolverModelAdapterSpecific invokes on _gurobiEnvironment after creating a
            // model.
            var mi = typeof(GRBEnv).GetMethod(
                "ModelCntDecrease", BindingFlags.Instance | BindingFlags.NonPublic);
            // Calls the decrement on _gurobiEnvironment once per model counted on env, the
            // instance being released.
            for (var i = 0; i < modelCnt; i++)
            {
                mi.Invoke(this._gurobiEnvironment, new object[] { });
            }

            // Release and Dispose each sit in their own try, so a failure in Release still lets
            // Dispose run. Errors from both are ignored.
            try
            {
                env.Release();
            }
            catch
            {
            }

            try
            {
                env.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Solves the current <see cref="GenericSolverBase{T}._model"/>.
        /// </summary>
        /// <param name="prioLevel">The priority level.</param>
        /// <param name="variableValues">An optional mapping of variables to their desired start values.</param>
        /// <returns>
        ///   <para>A <see cref="Solution"/> for the current model.</para>
        /// </returns>
        protected override Solution ResolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // Resolving runs the same optimize path as a first solve, on whatever native model is
            // currently loaded.
            return this.SolveAdapterSpecific(prioLevel, variableValues);
        }

        /// <summary>
        /// Builds the model in refman.
        /// </summary>
        /// <param name="prioLevel">The priority level.</param>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // The native model is built from _model, so nothing can be done without one.
            if (this._model == null)
            {
                throw new InvalidOperationException("Model is null!");
            }

            // Holds _busyLock for the whole build, so bound changes and ClearLastModel wait until
            // every row and map entry exists.
            lock (this._busyLock)
            {
                // Creates an empty native model with no variables under the environment loaded in
                // the constructor. The new pointer is written straight into cmodel.
                var ret = GurobiDllWrapper.GRBnewmodel(this.grbEnvIntPtr, out this.cmodel, null, 0, null, null, null, null, null);
                // Gurobi gives each model its own copy of the environment. Wrapping that copy as
                // _modelEnvironment is what lets configuration parameters apply to this model.
                var envPtr = GurobiDllWrapper.GRBgetenv(this.cmodel);
                this._modelEnvironment = new GRBEnv(envPtr);

                // Increments the model counter of _gurobiEnvironment through reflection;
                // DisposeGrbEnv later reads a counter and calls ModelCntDecrease.
                typeof(GRBEnv).GetMethod(
                    "ModelCntIncrease", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(
                    this._gurobiEnvironment, new object[] { });

                // The return code is checked after the environment is wrapped and the counter
                // raised, so a failed creation still leaves those steps done before the exception.
                if (ret != 0 || this.cmodel == IntPtr.Zero)
                {
                    throw new GRBException("Failed to create model", ret);
                }

                this.ConfigureCallbacks();

                // New maps sized to the model's counts. They must start empty because column
                // numbers are taken from VariableColumn.Count as variables are added.
                this.VariableColumn = new Dictionary<string, int>(this._model.VariablesCount);
                this.ColumnToVariable = new Dictionary<int, string>(this._model.VariablesCount);
                this.ConstraintLowerBoundRow = new Dictionary<string, int>(this._model.ConstraintsCount);
                this.ConstraintUpperBoundRow = new Dictionary<string, int>(this._model.ConstraintsCount);

                // Add Variables
                foreach (var variable in this._model.Variables)
                {
                    // All variables are added before the objective, constraints and SOS sets,
                    // because those look up column numbers in VariableColumn by name.
                    this.AddVariable(variable);
                }

                // Applies the pending variable additions so the columns exist before objective
                // coefficients are written to them.
                this.Update();

                {
                    // Set Objective
                    var obj = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                    // Writes the merged objective for prioLevel as per-column Obj coefficients
                    // plus an ObjCon constant.
                    this.AddObjective(obj);

                    // Add Constraints from TELVOTOR
                    this.AddAllConstraints(this._model.Constraints);

                    // update model to make sure also native constraints work
                    this.Update();

                    // Each SOS1 set becomes a pair of parallel arrays of column indices and
                    // weights, passed with type code 1.
                    foreach (var sosSet in this._model.SOS1Sets)
                    {
                        var sosType = 1;
                        var weights = new double[sosSet.Count];
                        var varIndices = new int[sosSet.Count];
                        var i = 0;
                        foreach (var sosEntry in sosSet)
                        {
                            // Looking up a variable that is not in VariableColumn throws
                            // KeyNotFoundException, so every SOS member must be a model variable.
                            varIndices[i] = this.VariableColumn[sosEntry.Key.Name];
                            weights[i] = sosEntry.Value;

                            i++;
                        }

                        // AddNativeSOS rejects sets with fewer than two members.
                        this.AddNativeSOS(varIndices, weights, sosType);
                    }

                    // SOS2 sets are converted the same way and passed with type code 2.
                    foreach (var sosSet in this._model.SOS2Sets)
                    {
                        var sosType = 2;
                        var weights = new double[sosSet.Count];
                        var varIndices = new int[sosSet.Count];
                        var i = 0;
                        foreach (var sosEntry in sosSet)
                        {
                            varIndices[i] = this.VariableColumn[sosEntry.Key.Name];
                            weights[i] = sosEntry.Value;

                            i++;
                        }

                        this.AddNativeSOS(varIndices, weights, sosType);
                    }

                    // update to make sure SOS works
                    this.Update();
                }
            }
        }

        /// <summary>
        /// Sets the branching priorities, if the option branching priority is true.
        /// </summary>
        protected override void SetBranchingPriorityAdapterSpecific()
        {
            // Branching priorities
            foreach (var variable in this._model.Variables)
            {
                // Only variables that have a branching priority get one written; the others keep
                // Gurobi's default.
                if (variable.BranchingPriority != null)
                {
                    // The priority is set on the column the variable received during the build.
                    var index = (this.VariableColumn[variable.Name]);

                    // Writes the integer BranchPriority attribute for one column.
                    var ret = GurobiDllWrapper.GRBsetintattrelement(
                        this.cmodel, GRB.IntAttr.BranchPriority.ToString(), index, (int)variable.BranchingPriority);
                    if (ret != 0)
                    {
                        throw new GRBException("Error at GRBVar.Set", ret);
                    }
                }
            }

            // Applies the priority changes to the model before solving.
            this.Update();
        }

        /// <summary>
        /// Adds the constraints of the current <see cref="GenericSolverBase{T}._model"/> to the solver.
        /// </summary>
        /// <param name="constraints">The constraints to add.</param>
        private void AddAllConstraints(IEnumerable<Constraint> constraints)
        {
            // Materializes the sequence once, so it is not enumerated again by the filters below.
            var consList = constraints as IList<Constraint> ?? constraints.ToList();
            // With no constraints the method returns before the row maps are recreated, leaving
            // the empty maps made by the build.
            if (constraints == null || !consList.Any())
            {
                return;
            }

            this.ConstraintLowerBoundRow =
                new Dictionary<string, int>(consList.Count);
            this.ConstraintUpperBoundRow =
                new Dictionary<string, int>(consList.Count);
            // Records which constraints are stored as negated lower-bound rows; the bound-change
            // methods check this set to decide whether to flip the sign.
            this.AddedAsPureLowerBoundConstraint = new HashSet<string>();

            // Range constraints are added first as one block, then each other constraint as one
            // row. Example: 2 range and 3 other constraints give rows 0–1 for the ranges and rows
            // 2, 3 and 4 for the rest, and nextOffset ends at 5.
            var rangeCons = consList.Where(c => c.IsRangeConstraint());
            var nonRangeCons = consList.Where(c => !c.IsRangeConstraint()).ToArray();
            var nextOffset = 0;

            nextOffset = this.AddRangeConstraints(rangeCons, nextOffset);

            foreach (var nonRangeCon in nonRangeCons)
            {
                // IsUpperBoundConstraint decides whether the single row encodes the upper bound or
                // the negated lower bound.
                nextOffset = this.AddSingleConstraint(
                    nonRangeCon, nextOffset, nonRangeCon.IsUpperBoundConstraint());
            }
        }

        /// <summary>
        ///  Depending on the passed objective argument a "maximize" or "minimize"
        ///  objective is added.
        /// </summary>
        /// 
        /// <param name="objective">Objective added to <c>Model</c>.</param>
        /// <exception cref="ArgumentException">
        ///  Thrown if <c>Objective.Sense</c> is not equal to <c>Objsense.Minimize</c> or
        ///  <c>Objsense.Maximize</c>
        /// </exception>
        private void AddLinearObjectiveNative(Objective objective)
        {
            // A null objective is rejected before any column is read.
            if (objective == null)
            {
                throw new ArgumentNullException("objective");
            }

            // Gurobi minimizes by default, and this method does not set the model sense, so a
            // maximize objective is negated. Example: max 3x + 2y becomes min -3x - 2y, and
            // SolveAdapterSpecific negates ObjVal back.
            var flippedExpression = objective.Expression;
            if (objective.Sense == ObjectiveSense.Maximize)
            {
                flippedExpression *= -1.0;
            }

            // Normalizing merges the expression into a list of linear terms and a separate
            // constant.
            var normalized = ExpressionNormalizer.Visit(flippedExpression);

            // A dense coefficient array indexed by column number; columns that do not appear in
            // the objective keep coefficient 0.
            var factors = new double[this.VariableColumn.Count];
            foreach (var term in normalized.Terms)
            {
                factors[this.VariableColumn[term.Variable.Name]] = term.Factor;
            }

            var varIndices = this.VariableColumn.Select(v => v.Value).ToArray();
            var varCount = varIndices.Length;
            // A model without variables has no columns to carry coefficients, so nothing is
            // written, not even the constant.
            if (varCount == 0)
            {
                return;
            }

            // Error code 20003 is used here and in the attribute readers to signal that no native
            // model is loaded.
            if (this.cmodel == IntPtr.Zero)
            {
                throw new GRBException("Model not loaded", 20003);
            }

            var colNewVal = new double[varCount];
            // The clone replaces the array allocated on the line before, so the values passed to
            // Gurobi are a separate copy of factors.
            colNewVal = (double[])factors.Clone();
            var attr = GRB.DoubleAttr.Obj.ToString();

            // Sets the Obj coefficient of every column in one list call.
            var error = GurobiDllWrapper.GRBsetdblattrlist(this.cmodel, attr, varCount, varIndices, colNewVal);
            if (error != 0)
            {
                throw new GRBException(this._gurobiEnvironment.ErrorMsg, error);
            }

            // The normalized constant becomes Gurobi's objective offset. Example: max x + 5 is
            // stored as min -x - 5, so ObjCon is -5.
            var objOffset = normalized.Constant;
            attr = GRB.DoubleAttr.ObjCon.ToString();
            error = GurobiDllWrapper.GRBsetdblattr(this.cmodel, attr, objOffset);
            if (error != 0)
            {
                throw new GRBException(this._gurobiEnvironment.ErrorMsg, error);
            }
        }

        /// <summary>
        /// Copied from gurobi
        /// </summary>
        /// <param name="grbVarIndices">The grbVarIndices.</param>
        /// <param name="weight">The weight.</param>
        /// <param name="type">The type.</param>
        /// <exception cref="System.ArgumentException">Invalid parameters given when trying to add SOS to gurobi</exception>
        /// <exception cref="GRBException">
        /// Invalid arguments
        /// or
        /// </exception>
        private void AddNativeSOS(int[] grbVarIndices, double[] weight, int type)
        {
            // An SOS needs at least two members and a weight array; anything less is rejected
            // before calling Gurobi.
            if (weight == null || grbVarIndices == null || grbVarIndices.Length < 2)
            {
                throw new ArgumentException("Invalid parameters given when trying to add SOS to gurobi");
            }

            // Only a weight array that is too short is caught here. Extra weights past varCount
            // are not passed as members.
            var varCount = grbVarIndices.Length;
            // could be greater, but it would be caugth by gurobi
            if (weight.Length < grbVarIndices.Length)
            {
                throw new GRBException("Invalid arguments", GRB.Error.INVALID_ARGUMENT);
            }

            // varIndices
            var intStart = new int[2];
            var types = new[] { type };

            intStart[0] = 0;

            // Adds exactly one set whose varCount members are grbVarIndices, weighted by weight.
            var error = GurobiDllWrapper.GRBaddsos(
                this.cmodel, 
                1, // number of SOS
                varCount, // NZ
                types, // type
                intStart, // beg
                grbVarIndices, // ind
                weight); // weight
            if (error != 0)
            {
                throw new GRBException(this._gurobiEnvironment.ErrorMsg, error);
            }
        }

        /// <summary>
        /// Adds the specified objective to Gurobi.
        /// </summary>
        /// <param name="objective">The objective to add.</param>
        protected override void AddObjective(Objective objective)
        {
            // Every objective goes through the linear native path; quadratic objectives are not
            // handled here.
            this.AddLinearObjectiveNative(objective);
        }

        /// <summary>
        /// Adds multiple Constraints to the Gurobi Model, which all have a LowerBound and a UpperBound (not infinity in that case)
        /// <para>
        /// Thus they can be represented by LowerBoundValue &lt;= Expression &lt;= UpperBoundValue
        /// </para>
        /// </summary>
        /// <param name="rangeConstraints">The constraints to be added</param>
        /// <param name="offSet">The current offset at which row new constraints should be inserted.</param>
        /// <returns>The new current offset.</returns>
        /// <exception cref="System.ArgumentOutOfRangeException">All Constraints need to have a lower bound != -inf and an upper bound != +inf!</exception>
        /// <exception cref="AdditionalInformationGRBException">
        /// </exception>
        private int AddRangeConstraints(IEnumerable<Constraint> rangeConstraints, int offSet)
        {
            // A null or empty input adds no rows and returns the offset unchanged.
            if (rangeConstraints == null)
            {
                return offSet;
            }

            var consList = rangeConstraints as IList<Constraint> ?? rangeConstraints.ToList();
            if (!consList.Any())
            {
                return offSet;
            }

            // Both bounds must be finite, because each constraint becomes one Gurobi range row lb
            // <= expr <= ub.
            if (consList.Any(c => double.IsNegativeInfinity(c.LowerBound) || double.IsPositiveInfinity(c.UpperBound)))
            {
                throw new ArgumentOutOfRangeException(
                    "rangeConstraints", 
                    "All Constraints need to have a lower bound != -inf and an upper bound != +inf!");
            }

            var constraintCount = consList.Count();
            // Bounds start at Gurobi's infinity and are replaced only when the constraint's bound
            // lies strictly inside it.
            var lbs = Enumerable.Repeat(-GRB.INFINITY, constraintCount).ToArray();
            var ubs = Enumerable.Repeat(GRB.INFINITY, constraintCount).ToArray();
            var nonZeros = new int[constraintCount];
            var qMatrixSense = new char[constraintCount];
            // Each expression is normalized once; its terms fill the coefficient arrays and its
            // constant shifts both bounds.
            var expressions = consList.Select(c => ExpressionNormalizer.Visit(c.Expression)).ToArray();
            var namesNativeArr = new string[constraintCount];

            // Total number of nonzeros across all rows, which sizes the shared index and
            // coefficient arrays of the compressed row format.
            var nnzTotal = expressions.Sum(c => c.Terms.Count());
            var varIndices = new int[nnzTotal];
            var factors = new double[nnzTotal];

            var i = 0;
            var nnzCounter = 0;
            foreach (var rangeCon in consList)
            {
                // Names are passed to Gurobi and reused afterwards to fill the row maps.
                namesNativeArr[i] = rangeCon.Name;

                // (1) Bounds
                if (rangeCon.LowerBound > double.NegativeInfinity && rangeCon.LowerBound > -GRB.INFINITY)
                {
                    // The expression constant moves to the bound side. Example: 2 <= x + 1 <= 6
                    // becomes 1 <= x <= 5.
                    lbs[i] = rangeCon.LowerBound;
                    lbs[i] -= expressions[i].Constant;
                }

                if (rangeCon.UpperBound < double.PositiveInfinity && rangeCon.UpperBound < GRB.INFINITY)
                {
                    ubs[i] = rangeCon.UpperBound;
                    ubs[i] -= expressions[i].Constant;
                }

                // (2) Terms
                nonZeros[i] = nnzCounter;
                qMatrixSense[i] = GRB.LESS_EQUAL;

                foreach (var term in expressions[i].Terms)
                {
                    // Every term must refer to a variable already added as a column, or the lookup
                    // throws.
                    varIndices[nnzCounter] = (this.VariableColumn[term.Variable.Name]);
                    factors[nnzCounter] = term.Factor;

                    // A nonzero constant carried by a term shifts both bounds by the same amount.
                    var termConstant = term.Constant;
                    if (
                        !termConstant.IsAlmost(0.0))
                    {
                        lbs[i] -= termConstant;
                        ubs[i] -= termConstant;
                    }

                    nnzCounter++;
                }

                i++;
            }

            // Adds every range row in a single native call, in the order of consList.
            GurobiDllWrapper.GRBaddrangeconstrs(
                this.cmodel, constraintCount, nnzTotal, nonZeros, varIndices, factors, lbs, ubs, namesNativeArr);

            {
                // Maintain name-offset maps
                var currOffset = offSet;
                // Row numbers continue from offSet in the order the names were passed. Range rows
                // hold both bounds, so each name goes into both maps under the same row.
                for (var rowInd = 0; rowInd < namesNativeArr.Length; rowInd++)
                {
                    this.ConstraintLowerBoundRow.Add(namesNativeArr[rowInd], currOffset);
                    this.ConstraintUpperBoundRow.Add(namesNativeArr[rowInd], currOffset);
                    currOffset++;
                }

                return currOffset;
            }
        }

        /// <summary>
        /// Adds a specific single Constraint to the gurbi model.
        /// </summary>
        /// <param name="singleConstraint">The constraint to be added.</param>
        /// <param name="offSet">The current offset at which row new constraints should be inserted.</param>
        /// <param name="asUpperBoundConstraint">Indicates whether the upper bound of a constraint should be added to the model.</param>
        /// <returns>The new current offset.</returns>
        /// <exception cref="ArgumentNullException">
        /// </exception>
        private int AddSingleConstraint(Constraint singleConstraint, int offSet, bool asUpperBoundConstraint)
        {
            // A null constraint is rejected before any arrays are built.
            if (singleConstraint == null)
            {
                throw new ArgumentNullException("singleConstraint");
            }

            // One-element arrays, because exactly one row is added per call.
            var rhs = Enumerable.Repeat(GRB.INFINITY, 1).ToArray();
            var nonZeros = new int[1];
            var qMatrixSense = new char[1];
            var namesNativeArr = new string[1];

            var expression = ExpressionNormalizer.Visit(singleConstraint.Expression);

            // The assert checks that normalization left each variable in at most one term, so no
            // column appears twice in the row.
            var nnz = expression.Terms.Count();
            var distinctVars = expression.Variables.Distinct().Count();
            Debug.Assert(nnz == distinctVars);

            var varIndices = new int[nnz];
            var factors = new double[nnz];

            namesNativeArr[0] = singleConstraint.Name;
            // Every row is added as "<=". An upper bound a·x + c <= u becomes a·x <= u - c. A
            // lower bound a·x + c >= l is negated to -a·x <= -l + c. Example: x + 2 >= 5 gives rhs
            // -5 + 2 = -3 with coefficient -1.
            rhs[0] = asUpperBoundConstraint ? singleConstraint.UpperBound : -singleConstraint.LowerBound;
            rhs[0] -= asUpperBoundConstraint ? expression.Constant : -expression.Constant;

            nonZeros[0] = 0;

            qMatrixSense[0] = GRB.LESS_EQUAL;

            var i = 0;
            foreach (var term in expression.Terms)
            {
                varIndices[i] = (this.VariableColumn[term.Variable.Name]);
                // Coefficients are negated for lower-bound rows, matching the negated right-hand
                // side.
                factors[i] = asUpperBoundConstraint ? term.Factor : -term.Factor;
                i++;
            }

            // Adds the single row with a "<=" sense.
            GurobiDllWrapper.GRBaddconstrs(
                this.cmodel, 1, nnz, nonZeros, varIndices, factors, qMatrixSense, rhs, namesNativeArr);

            {
                // An upper-bound row is registered only in the upper map. A lower-bound row goes
                // into the lower map and into AddedAsPureLowerBoundConstraint, which the
                // bound-change methods read to restore the sign.
                if (asUpperBoundConstraint)
                {
                    this.ConstraintUpperBoundRow.Add(singleConstraint.Name, offSet);
                }
                else
                {
                    this.ConstraintLowerBoundRow.Add(singleConstraint.Name, offSet);
                    this.AddedAsPureLowerBoundConstraint.Add(singleConstraint.Name);
                }
                // The next free row follows directly, since this call added exactly one row.
                return offSet + 1;
            }
        }

        /// <summary>
        /// Adds a single variable to the gurobi model with specified objective, bounds and type.
        /// </summary>
        /// <param name="lb">The lb.</param>
        /// <param name="ub">The ub.</param>
        /// <param name="obj">The objective.</param>
        /// <param name="type">The type.</param>
        /// <param name="name">The name.</param>
        /// <returns>The number of the new column</returns>
        private int AddVarToGurobi(
            double lb, 
            double ub, 
            double obj, 
            char type, 
            string name)
        {
            // Names must be unique: both maps are keyed by name and by column.
            if (this.VariableColumn.ContainsKey(name))
            {
                throw new ArgumentException(
                    $"Variable with name {name} already contained in the model!", nameof(name));
            }

            // Adds one column with no constraint coefficients, only its objective coefficient,
            // bounds and type.
            var error = GurobiDllWrapper.GRBaddvar(this.cmodel, 0, null, null, obj, lb, ub, type, name);

            if (error != 0)
            {
                throw new GRBException(this._gurobiEnvironment.ErrorMsg, error);
            }

            // The new column's number is the count before insertion. This holds only while every
            // column is created through this method and the maps are reset with each new model.
            // Example: after columns 0–2 exist, the next variable gets 3.
            var colNum = this.VariableColumn.Count;

            this.VariableColumn.Add(name, colNum);
            this.ColumnToVariable.Add(colNum, name);

            return colNum;
        }

        /// <summary>
        /// Adds the variable to the gurobi model.
        /// </summary>
        /// <param name="variable">The VariableValues to add.</param>
        /// <exception cref="System.ArgumentNullException">If the passed variable is null</exception>
        private void AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            var varName = variable.Name;

            // Unlike AddVarToGurobi, a variable already present is skipped silently, so repeated
            // entries in the model's variable list are tolerated.
            if (this.VariableColumn.ContainsKey(varName))
            {
                return;
            }

            char type;

            // Continuous variables map directly to Gurobi's continuous type.
            if (variable.Type == VariableType.Continuous)
            {
                type = GRB.CONTINUOUS;
            }
            else
            {
                // A non-continuous variable whose bounds are 0 and 1, within the scope's EPSILON,
                // is declared binary; any other bounds make it integer. Example: [0, 1] gives
                // BINARY, [0, 5] gives INTEGER.
                if (Math.Abs(variable.LowerBound - 0d) < ModelScope.Current.EPSILON
                    && Math.Abs(variable.UpperBound - 1d) < ModelScope.Current.EPSILON)
                {
                    type = GRB.BINARY;
                }
                else
                {
                    type = GRB.INTEGER;
                }
            }

            // The objective coefficient starts at 0; AddLinearObjectiveNative sets the real
            // coefficients after all variables exist.
            this.AddVarToGurobi(variable.LowerBound, variable.UpperBound, 0d, type, varName);
        }

        /// <summary>
        /// Configures the callbacks used by the Gurobi API.
        /// </summary>
        private void ConfigureCallbacks()
        {
        }
        /// <summary>
        /// Reads one model-level double attribute by its name, throwing code 20003 when no native
        /// model is loaded and a GRBException carrying the environment message when Gurobi reports
        /// an error.
        /// </summary>
        private double GetDoubleAttribute(GRB.DoubleAttr attribute)
        {
            if (this.cmodel == IntPtr.Zero)
            {
                throw new GRBException("Model not loaded", 20003);
            }

            double result;

            var error = GurobiDllWrapper.GRBgetdblattr(this.cmodel, attribute.ToString(), out result);

            if (error != 0)
            {
                throw new GRBException(this._gurobiEnvironment.ErrorMsg, error);
            }

            return result;
        }

        /// <summary>
        /// Gets the specified float attribute for the specified var from Gurobi
        /// </summary>
        /// <param name="attribute">The attribute to query</param>
        /// <param name="varName">Name of the variable for which to query the attribute.</param>
        /// <returns>the value</returns>
        /// <exception cref="GRBException">
        /// If the query for the attribute fails.
        /// </exception>
        private double GetDoubleAttributeForVariable(GRB.DoubleAttr attribute, string varName)
        {
            if (string.IsNullOrWhiteSpace(varName))
            {
                throw new ArgumentException($"{nameof(varName)} must not be null or white space.", nameof(varName));
            }

            double result;

            // The variable's column comes from VariableColumn, so an unknown name throws
            // KeyNotFoundException before Gurobi is called.
            var error = GurobiDllWrapper.GRBgetdblattrelement(this.cmodel, attribute.ToString(), this.VariableColumn[varName], out result);

            if (error != 0)
            {
                throw new GRBException("Error at GRBVar.Get", error);
            }

            return result;
        }

        /// <summary>
        /// gets the dual values from the passed dictonary
        /// </summary>
        /// <param name="dualValues">The dual values to get.</param>
        /// <returns>A dict mapping the constraint names to their dual VariableValues.</returns>
        /// <exception cref="AdditionalInformationGRBException">Error while getting the Pi Values</exception>
        private Dictionary<string, double> GetDualValues(Dictionary<string, double> dualValues)
        {
            return this.VariableColumn.ToDictionary(v => v.Key, v => 0.0);
        }

        /// <summary>
        /// Gets the int attribute for the current model via the passed attribute (Error if cmodel is not loaded)
        /// </summary>
        /// <param name="attribute">The attribute to get</param>
        /// <returns>Value of the attribute</returns>
        /// <exception cref="GRBException">Model not loaded</exception>
        /// <exception cref="AdditionalInformationGRBException"></exception>
        private int GetIntAttribute(GRB.IntAttr attribute)
        {
            // Throws error code 20003 when no native model is loaded, as the other model-level
            // readers do.
            if (this.cmodel == IntPtr.Zero)
            {
                throw new GRBException("Model not loaded", 20003);
            }

            int result;

            // Integer attributes are read by their enum name, such as SolCount or Status.
            var error = GurobiDllWrapper.GRBgetintattr(this.cmodel, attribute.ToString(), out result);

            if (error != 0)
            {
                throw new GRBException(this._gurobiEnvironment.ErrorMsg, error);
            }

            return result;
        }

        /// <summary>
        /// Adds a single linear constraint by its name.
        /// </summary>
        /// <param name="constraint">The constraint to be added to the model.</param>
        protected void AddConstraint(Constraint constraint)
        {
        }

        /// <summary>
        /// Removes a single linear constraint by its name.
        /// </summary>
        /// <param name="name">The name of the constraint to be removed from the model.</param>
        protected override void RemoveConstraint(string name)
        {
        }

        /// <summary>
        ///   <para>
        /// Sets <see cref="IModelSolver.Configuration"/>. Also sets some custom
        ///   parameters depending on the solver.
        /// </para>
        /// </summary>
        /// <seealso cref="IModelSolver.Configuration"/>
        /// <seealso cref="ParseConfigurationFile(string)"/>
        /// <seealso cref="SOSType"/>
        protected override void SetConfigurationAdapterSpecific()
        {
            // Without a configuration, nothing is written and the model environment keeps its
            // current values.
            if (this.Configuration == null)
            {
                return;
            }

            // Refer to GurobiSolverConfiguration for a description
            //// Higher priority
            if (this.Configuration.TimeLimit.IsAlmost(0.0))
            {
                this._modelEnvironment.Set(GRB.DoubleParam.TimeLimit, double.PositiveInfinity);
            }
            else
            {
                this._modelEnvironment.Set(GRB.DoubleParam.TimeLimit, this.Configuration.TimeLimit);
            }

            // The MIP gaps are written on every call, unlike the optional parameters, which are
            // applied only when set.
            this._modelEnvironment.Set(GRB.DoubleParam.MIPGap, this.Configuration.MIPGap);
            this._modelEnvironment.Set(GRB.DoubleParam.MIPGapAbs, this.Configuration.MIPGapAbs);

            // The optional reference-manual parameters are written last.
            this.SetRefManSolverConfiguration();
        }

        /// <summary>
        /// Exports the file content {0}to a human-readable file to <c>ExportFileAdapterSpecific</c>.<para/>
        /// Additional parameters can be accessed through <see cref="IModelSolver.Configuration"/>.COLUMN_GENERATION_FOLDER.
        /// </summary>
        /// <param name="outputFile">The output file.</param>
        protected override void ExportFileSolverSpecific(System.IO.FileInfo outputFile)
        {
            // Gurobi's write routine picks the file format from the file name's extension;
            // CanExportFile requires that one is present.
            var ret = GurobiDllWrapper.GRBwrite(this.cmodel, outputFile.FullName);
        }

        /// <summary>
        /// Determines whether a file of type <paramref name="outputFile"/> can be written.
        /// </summary>
        /// <param name="outputFile"></param>
        /// <param name="exportTime"></param>
        /// <param name="printHints">Indicates whether hints should be printed if necessary.</param>
        /// <returns>Returns a value indicating whether a file of type <paramref name="outputFile"/> can be written.</returns>
        /// <seealso cref="SolverBase{T}.ExportFileSolverSpecific(FileInfo)"/>
        protected override bool CanExportFile(FileInfo outputFile, ExportTime exportTime, bool printHints = false)
        {
            // The extension is lowercased, and a missing extension is treated as empty, which
            // rejects the export.
            var ext = (System.IO.Path.GetExtension(outputFile.FullName) ?? string.Empty).ToLower();
            if (string.IsNullOrWhiteSpace(ext))
            {
                if (printHints)
                {
                    Console.WriteLine("File Extension for SolverConfiguration.ModelOutputFile mustn't be empty.");
                }

                return false;
            }

            // Models with more than one objective are still exportable; only a note is printed
            // when hints are requested.
            if (_model.ObjectivesCount > 1 & printHints)
            {
                Console.WriteLine("Using Gurobi 6.5.2 to export multi objective model file.");
            }

            return true;
        }

        /// <summary>
        /// Attempts to find a solution to the current <see cref="GenericSolverBase{T}._model"/>.
        /// </summary>
        /// <param name="prioLevel">The priority level.</param>
        /// <param name="variableValues">An optional mapping of variables to their desired start values.</param>
        /// <returns>
        ///   <para>A <see cref="Solution"/> containing status information on the solver's attempt on optimizing.</para>
        /// </returns>
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // Subtracting the scope's build time moves the start back, so the reported operation
            // time covers model building as well as optimization.
            var searchStart = DateTime.Now - ModelScope.Current.ModelBuildTime;

            // Set starting values
            this.SetStartingValues(variableValues);
            // Applies the start values so they are part of the model before presolve or optimize
            // reads it.
            this.Update();

            IntPtr presolvedModel;

            // extract variables which are removed from presolved model
            if (ModelScope.Current.ComputeRemovedVariables)
            {
                Console.WriteLine("Performing presolve of the model to compute set of removed variables...");
                presolvedModel = GurobiDllWrapper.GRBpresolvemodel(this.cmodel);

                int presolvedNumVars;
                var retPresolvedNumVars = GurobiDllWrapper.GRBgetintattr(
                    presolvedModel, GRB.IntAttr.NumVars.ToString(), out presolvedNumVars);

                // A null-argument error from the copy's variable count is read as a sign that
                // presolve returned no model, which this code reports as infeasible.
                if (retPresolvedNumVars != 0)
                {
                    if (retPresolvedNumVars == GRB.Error.NULL_ARGUMENT)
                    {
                        throw new GRBException(
                            $"Error {retPresolvedNumVars}: Model is infeasible!");
                    }

                    throw new GRBException(this._gurobiEnvironment.ErrorMsg, retPresolvedNumVars);
                }

                var presolvedVariableNames = new List<string>();
                for (var i = 0; i < presolvedNumVars; i++)
                {
                    IntPtr ptrVarName;
                    var retPresolvedVarName = 
                        GurobiDllWrapper.GRBgetstrattrelement(
                            presolvedModel, 
                            GRB.StringAttr.VarName.ToString(), 
                            i, 
                            out ptrVarName);

                    // A failed name lookup or a null pointer produces an empty name, which then
                    // raises an exception naming the index.
                    var varName = retPresolvedVarName != 0 || ptrVarName == IntPtr.Zero
                                      ? string.Empty
                                      : Marshal.PtrToStringAnsi(ptrVarName);
                    if (string.IsNullOrWhiteSpace(varName))
                    {
                        throw new Exception(
                            $"Could not resolve name for variable with index {i} in the presolved model!");
                    }

                    presolvedVariableNames.Add(varName);
                }

                // Removed variables are all model variable names minus the names kept by presolve.
                // Example: model x, y, z and presolved x, z give removed {y}.
                var removedVariableNames =
                    new HashSet<string>(this.VariableColumn.Select(vc => vc.Key)).Except(presolvedVariableNames).ToList();
                this._model.SetRemovedVariables(removedVariableNames);

                // The presolved copy is freed once its names have been read; cmodel itself is not
                // changed by this step.
                GurobiDllWrapper.GRBfreemodel(presolvedModel);
                
            }
            

            // Optimize...
            Console.WriteLine("Optimizing the Model...");

            // Applies any pending changes before optimizing.
            this.Update();

            // Blocks until Gurobi stops, either finished, at a limit, or after Abort calls
            // GRBterminate from another thread.
            var error = GurobiDllWrapper.GRBoptimize(this.cmodel);
            if (error != 0)
            {
                throw new GRBException(this._gurobiEnvironment.ErrorMsg, error);
            }

            var operationTime = DateTime.Now - searchStart;

            // Note: Meta data for Statistics such as RemovedVariables, Statistics and such are added later by updateDataBeforeTransferring in SolverBase
            var operationTimes = new HashSet<TimeSpan> { operationTime };
            var operationTimesReporting = new Dictionary<string, IEnumerable<TimeSpan>> { { "Gurobi", operationTimes } };

            int status;
            error = GurobiDllWrapper.GRBgetintattr(this.cmodel, GRB.IntAttr.Status.ToString(), out status);
            if (error != 0)
            {
                throw new GRBException(this._gurobiEnvironment.ErrorMsg, error);
            }

            // The raw Gurobi status code is cast straight to SolverStatus, so each enum value must
            // equal the matching Gurobi status code.
            var solverStatus = (SolverStatus)status;

            SolutionStatus solutionStatus;
            ModelStatus modelStatus;
            switch (solverStatus)
            {
                // Infeasible, unbounded and infeasible-or-unbounded outcomes carry no solution
                // values.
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

                // On time, node or iteration limits a solution may or may not exist, so
                // GetInterruptedSolutionStatus probes for one.
                case SolverStatus.TimeLimit:
                    solutionStatus = GetInterruptedSolutionStatus(out modelStatus);
                    break;
                case SolverStatus.NodeLimit:
                    solutionStatus = GetInterruptedSolutionStatus(out modelStatus);
                    break;
                case SolverStatus.IterationLimit:
                    solutionStatus = GetInterruptedSolutionStatus(out modelStatus);
                    break;

                // Any status not listed, including the interrupted status reached through Abort,
                // gives no values and an unknown model state.
                default:
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Unknown;
                    break;
            }

            Dictionary<string, double> objectiveValues = null;
            Dictionary<string, double> solutionVariableValues = null;
            Dictionary<string, double> dualValues = null;

            // Dual Values
            if (solutionStatus != SolutionStatus.NoSolutionValues)
            {
                // The merged objective is rebuilt only to get the name the value is stored under
                // and the sense that decides the sign.
                var singleObjectiveToEvaluate = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);

                // Get objectiveValues are only valid if there exists a solution
                objectiveValues = new Dictionary<string, double>();
                {
                    double gurobiObj;
                    error = GurobiDllWrapper.GRBgetdblattr(this.cmodel, GRB.DoubleAttr.ObjVal.ToString(), out gurobiObj);
                    if (error != 0)
                    {
                        throw new GRBException(this._gurobiEnvironment.ErrorMsg, error);
                    }

                    // The objective was negated for maximization when it was built, so ObjVal is
                    // flipped back. Example: a Gurobi value of -12 is reported as 12.
                    if (singleObjectiveToEvaluate.Sense == ObjectiveSense.Maximize)
                    {
                        gurobiObj *= -1;
                    }

                    objectiveValues.Add(singleObjectiveToEvaluate.Name, gurobiObj);
                }

                // Get the variables
                solutionVariableValues = new Dictionary<string, double>(this.VariableColumn.Count);
                // Reads the X value of every column and stores it under the variable's name.
                foreach (var grbVar in this.VariableColumn)
                {
                    double variableValue;
                    error = GurobiDllWrapper.GRBgetdblattrelement(this.cmodel, GRB.DoubleAttr.X.ToString(), grbVar.Value, out variableValue);
                    if (error != 0)
                    {
                        throw new GRBException(this._gurobiEnvironment.ErrorMsg, error);
                    }

                    solutionVariableValues.Add(grbVar.Key, variableValue);
                }

                // Duals are collected only when the configuration asks for them.
                if (this.Configuration != null
                    && this.Configuration.CalculateDuals)
                {
                    dualValues = this.GetDualValues(dualValues);
                }
            }

            // determine possible conflicts
            ConflictingSet iis = null;
            // compute IIS if requested
            if (this.Configuration != null && this.Configuration.ComputeIIS)
            {
                // The conflict set is computed only when IIS computation is requested and the
                // model was found infeasible or infeasible-or-unbounded.
                if (modelStatus == ModelStatus.InfOrUnbd || modelStatus == ModelStatus.Infeasible)
                {
                    iis = this.ComputeIIS();
                }
            }

            // The solution carries the measured time, both statuses, and the value maps, which are
            // null when no solution exists.
            var result = new Solution(
                this._model, 
                operationTime, 
                modelStatus, 
                solutionStatus, 
                solutionVariableValues, 
                dualValues, 
                objectiveValues, 
                iis);

            // The best bound is optional: if reading ObjBound fails for any reason, the exception
            // is swallowed and BestBound stays unset.
            try
            {
                double upperBound;
                error = GurobiDllWrapper.GRBgetdblattr(this.cmodel, GRB.DoubleAttr.ObjBound.ToString(), out upperBound);
                if (error != 0)
                {
                    throw new GRBException(this._gurobiEnvironment.ErrorMsg, error);
                }

                result.BestBound = upperBound;
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Decides after a limit stop whether an incumbent exists by reading X of column 0. A
        /// successful read means a feasible solution; any exception means no values and an unknown
        /// model state.
        /// </summary>
        private SolutionStatus GetInterruptedSolutionStatus(out ModelStatus modelStatus)
        {
            try
            {
                // Get the value of the first variable... if this fails -> no solution
                var polledAttr = GRB.DoubleAttr.X;
                double gurobiValue;
                var error = GurobiDllWrapper.GRBgetdblattrelement(
                    this.cmodel, polledAttr.ToString(), 0, out gurobiValue);
                if (error != 0)
                {
                    throw new GRBException(this._gurobiEnvironment.ErrorMsg, error);
                }

                var retSolutionStatus = SolutionStatus.Feasible;
                modelStatus = ModelStatus.Feasible;

                return retSolutionStatus;
            }
            catch (Exception)
            {
                modelStatus = ModelStatus.Unknown;
                return SolutionStatus.NoSolutionValues;
            }
        }

        /// <summary>
        /// Gets the string attribute for the current model via the passed attribute (Error if cmodel is not loaded)
        /// </summary>
        /// <param name="attribute">The attribute to get</param>
        /// <returns>Value of the attribute</returns>
        /// <exception cref="GRBException">Model not loaded</exception>
        /// <exception cref="AdditionalInformationGRBException"></exception>
        private string GetStringAttribute(GRB.StringAttr attribute)
        {
            if (this.cmodel == IntPtr.Zero)
            {
                throw new GRBException("Model not loaded", 20003);
            }

            IntPtr ptrString;

            var error = GurobiDllWrapper.GRBgetstrattr(this.cmodel, attribute.ToString(), out ptrString);

            if (error != 0)
            {
                throw new GRBException(this._gurobiEnvironment.ErrorMsg, error);
            }

            // A null string pointer becomes an empty string. Otherwise the native ANSI text is
            // copied into a managed string.
            return ptrString == IntPtr.Zero ? string.Empty : Marshal.PtrToStringAnsi(ptrString);
        }

        /// <summary>
        /// Updates the state of the int parameter.
        /// </summary>
        /// <param name="attribute">The attribute.</param>
        /// <param name="value">The value.</param>
        /// <exception cref="GRBException">Error at GRBParam.Set for ' + tuningAttribute</exception>
        private void SetIntParameter(GRB.IntParam attribute, int value)
        {
            // Reflection needed because this calls the overload res. to pass back the
            // right method.
            var env = ReflectionHelper.GetFieldValue(this._modelEnvironment, "env");
            // The native environment pointer is the private "env" field of _modelEnvironment, so
            // the parameter goes to the model's environment. A nonzero return is raised with that
            // environment's message.
            var ret = GurobiDllWrapper.GRBsetintparam((IntPtr)env, attribute.ToString(), value);
            if (ret != 0)
            {
                throw new GRBException(this._modelEnvironment.ErrorMsg, ret);
            }
        }

        /// <summary>
        /// Sets the variables' starting values.
        /// </summary>
        /// <param name="variableValues">The mapping of variables to their starting values.</param>
        private void SetStartingValues(IDictionary<Variable, double> variableValues)
        {
            // Null or empty start-value maps leave all Start attributes untouched.
            if (variableValues == null || !variableValues.Any())
            {
                return;
            }

            foreach (var value in variableValues)
            {
                try
                {
                    // Sets the Start attribute on the variable's column. A variable not in
                    // VariableColumn throws KeyNotFoundException inside the try.
                    var ret = GurobiDllWrapper.GRBsetdblattrelement(
                        this.cmodel, GRB.DoubleAttr.Start.ToString(), this.VariableColumn[value.Key.Name], value.Value);
                    if (ret != 0)
                    {
                        throw new GRBException(
                            $"Error at GRBVar.Set when setting StartValue. Variable.Name {value.Key.Name}, StartValue: {value.Value}", ret);
                    }
                }
                catch (Exception ex)
                {
                    // Can happen if start value is out of bounds
                    if (ex is GRBException)
                    {
                        // Only Gurobi errors are rethrown; any other exception, such as a missing
                        // column, is swallowed and the loop continues with the next value.
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Calls the GRBupdatemodel for this model
        /// </summary>
        /// <exception cref="GRBException">Model not loaded</exception>
        /// <exception cref="AdditionalInformationGRBException"></exception>
        private void Update()
        {
            // Gurobi applies model changes lazily, so this call makes added columns, rows and
            // attribute changes visible before they are read or used in optimization.
            var error = GurobiDllWrapper.GRBupdatemodel(this.cmodel);
            if (error != 0)
            {
                throw new GRBException(this._gurobiEnvironment.ErrorMsg, error);
            }
        }
    }
}
