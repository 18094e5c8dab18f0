using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;

using Gurobi;

using TELVOTOR.Modeling.Optimization.Configuration;
using TELVOTOR.Modeling.Optimization.Constraints;
using TELVOTOR.Modeling.Optimization.Enums;
using TELVOTOR.Modeling.Optimization.Solver;
using TELVOTOR.Modeling.Optimization.Solver.Gurobi;
using TELVOTOR.Modeling.Optimization.Solver.Interfaces;
using TELVOTOR.Modeling.Optimization.Solutions;
using TELVOTOR.Modeling.Optimization.Objectives;
using TELVOTOR.Modeling.Optimization.Expressions;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi651
{
    /// <summary>
    /// Solver implementation of the (partly deprecated) Gurobi 6.51 C# interface.
    /// </summary>
    /// <remarks>
    /// WARNING: Using this solver implementation potentially exposes your code to a high level of instability.
    /// </remarks>
    [Solver(SolverName = "Gurobi", Version = "6.51", SolverConfiguration = typeof(GurobiSolverConfiguration))]
    [Obsolete(@"This is an EXPERIMENTAL class. Do not use it in production, yet!", false)]
    public partial class GurobiSolverNative : GenericSolverBase<GurobiSolverConfiguration>, IStatus<StatusInfo>
    {
        #region Fields and properties

        /// <summary>
        /// Indicates whether the solver implementations requires Callbacks to function properly.
        /// </summary>
        private const bool RequiresCallbacks = false;

        /// <summary>
        /// Indicates whether the solver implementations requires a call to <c>Update()</c> to add new variables and constraints to the solver instance
        /// for the case when operations on the model (like adding a constraint) cause problems within the solver interface due to structure (e.g. catastrophic dimensional mismatch)
        /// </summary>
        private const bool RequiresUpdate = false;

        /// <summary>
        /// Indicates whether the solver implementation supports duals. False if it does not.
        /// Settings this flag to false saves time evaluating the dual space of the given problem.
        /// </summary>
        private const bool RequiresDualValues = false;

        /// <summary>Gurobi pointer to the model. Can be NULL until model is created.</summary>
        private IntPtr cmodel;
        private IntPtr grbEnvIntPtr;

        private void SetRefManSolverConfiguration()
        {
            // Simplex and Barrier
            if (Configuration.BarIterLimit.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.BarIterLimit, Configuration.BarIterLimit.Value);
            }
            if (Configuration.Cutoff.HasValue)
            {
                _modelEnvironment.Set(GRB.DoubleParam.Cutoff, Configuration.Cutoff.Value);
            }
            if (Configuration.IterationLimit.HasValue)
            {
                _modelEnvironment.Set(GRB.DoubleParam.IterationLimit, Configuration.IterationLimit.Value);
            }
            if (Configuration.NodeLimit.HasValue)
            {
                _modelEnvironment.Set(GRB.DoubleParam.NodeLimit, Configuration.NodeLimit.Value);
            }
            if (Configuration.SolutionLimit.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.SolutionLimit, Configuration.SolutionLimit.Value);
            }
            if (Configuration.BarConvTol.HasValue)
            {
                _modelEnvironment.Set(GRB.DoubleParam.BarConvTol, Configuration.BarConvTol.Value);
            }
            if (Configuration.BarQCPConvTol.HasValue)
            {
                _modelEnvironment.Set(GRB.DoubleParam.BarQCPConvTol, Configuration.BarQCPConvTol.Value);
            }
            if (Configuration.FeasibilityTol.HasValue)
            {
                _modelEnvironment.Set(GRB.DoubleParam.FeasibilityTol, Configuration.FeasibilityTol.Value);
            }
            if (Configuration.IntFeasTol.HasValue)
            {
                _modelEnvironment.Set(GRB.DoubleParam.IntFeasTol, Configuration.IntFeasTol.Value);
            }
            if (Configuration.MarkowitzTol.HasValue)
            {
                _modelEnvironment.Set(GRB.DoubleParam.MarkowitzTol, Configuration.MarkowitzTol.Value);
            }
            if (Configuration.OptimalityTol.HasValue)
            {
                _modelEnvironment.Set(GRB.DoubleParam.OptimalityTol, Configuration.OptimalityTol.Value);
            }
            if (Configuration.PSDTol.HasValue)
            {
                _modelEnvironment.Set(GRB.DoubleParam.PSDTol, Configuration.PSDTol.Value);
            }
            if (Configuration.InfUnbdInfo.HasValue)
            {
                // Boolean settings are passed as the integer parameters 1 and 0.
                _modelEnvironment.Set(GRB.IntParam.InfUnbdInfo, Configuration.InfUnbdInfo.Value ? 1 : 0);
            }
            if (Configuration.NormAdjust.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.NormAdjust, Configuration.NormAdjust.Value);
            }
            if (Configuration.ObjScale.HasValue)
            {
                _modelEnvironment.Set(GRB.DoubleParam.ObjScale, Configuration.ObjScale.Value);
            }
            if (Configuration.PerturbValue.HasValue)
            {
                _modelEnvironment.Set(GRB.DoubleParam.PerturbValue, Configuration.PerturbValue.Value);
            }
            if (Configuration.Quad.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.Quad, Configuration.Quad.Value);
            }
            if (Configuration.ScaleFlag.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.ScaleFlag, Configuration.ScaleFlag.Value ? 1 : 0);
            }
            if (Configuration.Sifting.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.Sifting, Configuration.Sifting.Value);
            }
            if (Configuration.SiftMethod.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.SiftMethod, Configuration.SiftMethod.Value);
            }
            if (Configuration.SimplexPricing.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.SimplexPricing, Configuration.SimplexPricing.Value);
            }
            if (Configuration.BarCorrectors.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.BarCorrectors, Configuration.BarCorrectors.Value);
            }
            if (Configuration.BarHomogeneous.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.BarHomogeneous, Configuration.BarHomogeneous.Value);
            }
            if (Configuration.BarOrder.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.BarOrder, Configuration.BarOrder.Value);
            }
            if (Configuration.Crossover.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.Crossover, Configuration.Crossover.Value);
            }
            if (Configuration.CrossoverBasis.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.CrossoverBasis, Configuration.CrossoverBasis.Value ? 1 : 0);
            }
            if (Configuration.QCPDual.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.QCPDual, Configuration.QCPDual.Value ? 1 : 0);
            }

            // MIP, e.g. branch and cut
            if (Configuration.BranchDir.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.BranchDir, Configuration.BranchDir.Value);
            }
            if (Configuration.ConcurrentMIP.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.ConcurrentMIP, Configuration.ConcurrentMIP.Value);
            }
            if (Configuration.Disconnected.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.Disconnected, Configuration.Disconnected.Value);
            }
            if (Configuration.Heuristics.HasValue)
            {
                _modelEnvironment.Set(GRB.DoubleParam.Heuristics, Configuration.Heuristics.Value);
            }
            if (Configuration.ImproveStartGap.HasValue)
            {
                _modelEnvironment.Set(GRB.DoubleParam.ImproveStartGap, Configuration.ImproveStartGap.Value);
            }
            if (Configuration.ImproveStartTime.HasValue)
            {
                _modelEnvironment.Set(GRB.DoubleParam.ImproveStartTime, Configuration.ImproveStartTime.Value);
            }
            if (Configuration.MinRelNodes.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.MinRelNodes, Configuration.MinRelNodes.Value);
            }
            if (Configuration.MIPFocus.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.MIPFocus, Configuration.MIPFocus.Value);
            }
            if (Configuration.MIQCPMethod.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.MIQCPMethod, Configuration.MIQCPMethod.Value);
            }
            // String settings are skipped when null. An empty string is still passed on.
            if (Configuration.NodefileDir != null)
            {
                _modelEnvironment.Set(GRB.StringParam.NodefileDir, Configuration.NodefileDir);
            }
            if (Configuration.NodefileStart.HasValue)
            {
                _modelEnvironment.Set(GRB.DoubleParam.NodefileStart, Configuration.NodefileStart.Value);
            }
            if (Configuration.NodeMethod.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.NodeMethod, Configuration.NodeMethod.Value);
            }
            if (Configuration.PumpPasses.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.PumpPasses, Configuration.PumpPasses.Value);
            }
            if (Configuration.RINS.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.RINS, Configuration.RINS.Value);
            }
            if (Configuration.SolutionNumber.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.SolutionNumber, Configuration.SolutionNumber.Value);
            }
            if (Configuration.SubMIPNodes.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.SubMIPNodes, Configuration.SubMIPNodes.Value);
            }
            if (Configuration.Symmetry.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.Symmetry, Configuration.Symmetry.Value);
            }
            if (Configuration.VarBranch.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.VarBranch, Configuration.VarBranch.Value);
            }
            if (Configuration.ZeroObjNodes.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.ZeroObjNodes, Configuration.ZeroObjNodes.Value);
            }
            if (Configuration.TuneJobs.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.TuneJobs, Configuration.TuneJobs.Value);
            }
            if (Configuration.TuneOutput.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.TuneOutput, Configuration.TuneOutput.Value);
            }
            if (Configuration.TuneResults.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.TuneResults, Configuration.TuneResults.Value);
            }
            if (Configuration.TuneTimeLimit.HasValue)
            {
                _modelEnvironment.Set(GRB.DoubleParam.TuneTimeLimit, Configuration.TuneTimeLimit.Value);
            }
            if (Configuration.TuneTrials.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.TuneTrials, Configuration.TuneTrials.Value);
            }

            // cutting planes
            if (Configuration.Cuts.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.Cuts, Configuration.Cuts.Value);
            }
            if (Configuration.CliqueCuts.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.CliqueCuts, Configuration.CliqueCuts.Value);
            }
            if (Configuration.CoverCuts.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.CoverCuts, Configuration.CoverCuts.Value);
            }
            if (Configuration.FlowCoverCuts.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.FlowCoverCuts, Configuration.FlowCoverCuts.Value);
            }
            if (Configuration.FlowPathCuts.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.FlowPathCuts, Configuration.FlowPathCuts.Value);
            }
            if (Configuration.GUBCoverCuts.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.GUBCoverCuts, Configuration.GUBCoverCuts.Value);
            }
            if (Configuration.ImpliedCuts.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.ImpliedCuts, Configuration.ImpliedCuts.Value);
            }
            if (Configuration.MIPSepCuts.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.MIPSepCuts, Configuration.MIPSepCuts.Value);
            }
            if (Configuration.MIRCuts.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.MIRCuts, Configuration.MIRCuts.Value);
            }
            if (Configuration.ModKCuts.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.ModKCuts, Configuration.ModKCuts.Value);
            }
            if (Configuration.NetworkCuts.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.NetworkCuts, Configuration.NetworkCuts.Value);
            }
            if (Configuration.SubMIPCuts.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.SubMIPCuts, Configuration.SubMIPCuts.Value);
            }
            if (Configuration.ZeroHalfCuts.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.ZeroHalfCuts, Configuration.ZeroHalfCuts.Value);
            }
            if (Configuration.CutAggPasses.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.CutAggPasses, Configuration.CutAggPasses.Value);
            }
            if (Configuration.CutPasses.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.CutPasses, Configuration.CutPasses.Value);
            }
            if (Configuration.GomoryPasses.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.GomoryPasses, Configuration.GomoryPasses.Value);
            }
            if (Configuration.AggFill.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.AggFill, Configuration.AggFill.Value);
            }
            if (Configuration.Aggregate.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.Aggregate, Configuration.Aggregate.Value ? 1 : 0);
            }
            if (Configuration.DisplayInterval.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.DisplayInterval, Configuration.DisplayInterval.Value);
            }
            if (Configuration.DualReductions.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.DualReductions, Configuration.DualReductions.Value ? 1 : 0);
            }
            if (Configuration.FeasRelaxBigM.HasValue)
            {
                _modelEnvironment.Set(GRB.DoubleParam.FeasRelaxBigM, Configuration.FeasRelaxBigM.Value);
            }
            if (Configuration.IISMethod.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.IISMethod, Configuration.IISMethod.Value);
            }
            if (Configuration.LazyConstraints.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.LazyConstraints, Configuration.LazyConstraints.Value ? 1 : 0);
            }
            if (Configuration.LogToConsole.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.LogToConsole, Configuration.LogToConsole.Value ? 1 : 0);
            }
            if (Configuration.Method.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.Method, Configuration.Method.Value);
            }
            if (Configuration.NumericFocus.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.NumericFocus, Configuration.NumericFocus.Value);
            }
            if (Configuration.OutputFlag.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.OutputFlag, Configuration.OutputFlag.Value ? 1 : 0);
            }
            if (Configuration.PreCrush.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.PreCrush, Configuration.PreCrush.Value ? 1 : 0);
            }
            if (Configuration.PreDepRow.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.PreDepRow, Configuration.PreDepRow.Value);
            }
            if (Configuration.PreDual.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.PreDual, Configuration.PreDual.Value);
            }
            if (Configuration.PrePasses.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.PrePasses, Configuration.PrePasses.Value);
            }
            if (Configuration.PreQLinearize.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.PreQLinearize, Configuration.PreQLinearize.Value);
            }
            if (Configuration.Presolve.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.Presolve, Configuration.Presolve.Value);
            }
            if (Configuration.PreSOS1BigM.HasValue)
            {
                _modelEnvironment.Set(GRB.DoubleParam.PreSOS1BigM, Configuration.PreSOS1BigM.Value);
            }
            if (Configuration.PreSOS2BigM.HasValue)
            {
                _modelEnvironment.Set(GRB.DoubleParam.PreSOS2BigM, Configuration.PreSOS2BigM.Value);
            }
            if (Configuration.PreSparsify.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.PreSparsify, Configuration.PreSparsify.Value);
            }
            if (Configuration.ResultFile != null)
            {
                _modelEnvironment.Set(GRB.StringParam.ResultFile, Configuration.ResultFile);
            }
            if (Configuration.Seed.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.Seed, Configuration.Seed.Value);
            }
            if (Configuration.Threads.HasValue)
            {
                _modelEnvironment.Set(GRB.IntParam.Threads, Configuration.Threads.Value);
            }

        }

        #endregion
        #region Constructors and Destructors

        /// <summary>
        /// Creates the solver with the given configuration, or a default configuration if none is given.
        /// </summary>
        public GurobiSolverNative(GurobiSolverConfiguration configuration = null)
            : base(
                configuration: configuration != null ? configuration : new GurobiSolverConfiguration(),
                nativeMultiObjectiveSupport: NativeMultiObjectiveSupport.Unsupported,
                minOperatorReplacement: MinOperatorReplacement.ReplaceWithDefaultMethod,
                maxOperatorReplacement: MaxOperatorReplacement.ReplaceWithDefaultMethod,
                floorOperatorReplacement: FloorOperatorReplacement.ReplaceWithDefaultMethod,
                ceilOperatorReplacement: CeilOperatorReplacement.ReplaceWithDefaultMethod,
                absOperatorReplacement: AbsOperatorReplacement.ReplaceWithDefaultMethod,
                notConstraintReplacement: NotConstraintReplacement.ReplaceWithDefaultMethod,
                orConstraintReplacement: OrConstraintReplacement.ReplaceWithDefaultMethod,
                implicationConstraintReplacement: ImplicationConstraintReplacement.ReplaceWithDefaultMethod,
                singleSos1Handling: Optimization.Configuration.SOSHandling.Native,
                singleSos2Handling: Optimization.Configuration.SOSHandling.Native,
                multipleSosHandling: Optimization.Configuration.SOSHandling.Emulated,
                triviallyFeasibleConstraintHandling: TriviallyFeasibleConstraintHandling.Native)
        {
            // These maps start empty so that lookups made before the first build fail with a
            // missing key rather than a null reference.
            ConstraintLowerBoundRow = new Dictionary<string, int>();
            ConstraintUpperBoundRow = new Dictionary<string, int>();

            VariableColumn = new Dictionary<string, int>();
            ColumnToVariable = new Dictionary<int, string>();

            // The native environment is created first, and the managed GRBEnv wraps that same
            // pointer. Both are released again in Dispose.
            GurobiDllWrapper.GRBloadenv(out this.grbEnvIntPtr, "");
            this._gurobiEnvironment = new GRBEnv(this.grbEnvIntPtr);
        }

        /// <summary>
        /// Protected constructor that ensures that consumer wants to use a given config.
        /// </summary>
        /// <remarks>
        /// Prevents usage of parameterless ctor.
        /// </remarks>
        protected GurobiSolverNative()
            : this(null)
        {
        }

        /// <summary>
        /// Finalize method as Dispose
        /// </summary>
        ~GurobiSolverNative()
        {
            // A finalizer must not throw, so any failure during release is swallowed here.
            try
            {
                // if for some reason there is a usage of the solver after the environment has been freed, "SIGSEGV" (11) Segmentation violation will be unleashed.
                Dispose(true);
            }
            catch (Exception)
            {
            }

        }

        #endregion

        #region Fields which track infeasibility etc

        /// <summary>
        /// Raised to report status information.
        /// </summary>
        public event Action<StatusInfo> Status;

        /// <summary>
        /// The names of the constraints which have been added as pure lower bound constraints (-Expression &lt;= -lowerBound).
        /// </summary>
        protected HashSet<string> AddedAsPureLowerBoundConstraint { get; set; }

        /// <summary>
        /// contains for each constraint which has a lower bound the corresponding row index
        /// </summary>
        protected Dictionary<string, int> ConstraintLowerBoundRow { get; set; }

        /// <summary>
        /// contains for each constraint which has an upper bound the corresponding row index
        /// </summary>
        protected Dictionary<string, int> ConstraintUpperBoundRow { get; set; }

        /// <summary>
        /// A dictionary containing all model variables mapped to the corresponding Gurobi column.
        /// </summary>
        protected Dictionary<string, int> VariableColumn { get; set; }

        /// <summary>
        /// A dictionary containing all model variable columns mapped to the corresponding model variables.
        /// </summary>
        protected Dictionary<int, string> ColumnToVariable { get; set; }
        #endregion
        #region FURTHER METHODS
        /// <summary>
        /// Terminates the optimisation of the model currently running.
        /// </summary>
        public override void Abort()
        {
            // Abort current Gurobi operation in a safe way from another thread.
            GurobiDllWrapper.GRBterminate(cmodel);
        }
        /// <summary>
        /// changes the lowerbound of a constraint
        /// </summary>
        /// <param name="name">the name of a constraint</param>
        /// <param name="lowerbound">the new lowerbound</param>
        public void ChangeConstraintLowerBound(string name, double lowerbound)
        {
            // Checking the name up front gives a clearer error than the failed dictionary lookup
            // would.
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentException(string.Format("{0} must not be null or white space.", "name"), "name");
            if (_model == null)
                throw new InvalidOperationException("The model is null");

            // The bound change and the Update that follows run under the same lock as model
            // building and clearing.
            lock (_busyLock)
            {
                try
                {
                    // A constraint added only as an upper bound constraint has no entry in the
                    // lower bound map. It reuses its single row, and that row is then recorded as
                    // its lower bound row too.
                    if (!ConstraintLowerBoundRow.ContainsKey(name))
                    {
                        if (!ConstraintUpperBoundRow.ContainsKey(name))
                            throw new ArgumentException(string.Format("Exception with name {0} is not known to the model!", name), "name");

                        ConstraintLowerBoundRow.Add(name, ConstraintUpperBoundRow[name]);
                    }

                    GRB.DoubleAttr attr = GRB.DoubleAttr.RHS;
                    string attrName = attr.ToString();
                    var valueIndex = this.ConstraintLowerBoundRow[name];
                    int[] cind = { valueIndex };
                    lowerbound -= ExpressionNormalizer.Visit(_model.Constraints.First(c => c.Name == name).Expression).Constant;

                    // A pure lower bound constraint is stored as -Expression <= -lowerBound, so
                    // the new value is negated before it is written. For example, a new lower
                    // bound of 5 becomes -5.
                    if (AddedAsPureLowerBoundConstraint.Contains(name))
                    {
                        attr = GRB.DoubleAttr.RHS;
                        attrName = attr.ToString();
                        //When added as pure lowerbound we have: -Expression <= -lowerBound
                        lowerbound = -lowerbound;
                    }

                    double[] cval = { lowerbound };
                    GurobiDllWrapper.GRBsetdblattrlist(cmodel, attrName, 1, cind, cval);
                }
                finally
                {
                    // Update runs even when the change throws, so changes made earlier are still
                    // flushed to the model.
                    Update();
                }
            }
        }

        /// <summary>
        /// changes the upperbound of a constraint
        /// </summary>
        /// <param name="name">the name of a constraint</param>
        /// <param name="upperbound">the new upperbound</param>
        public void ChangeConstraintUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentException(string.Format("{0} must not be null or white space.", "name"), "name");
            if (_model == null)
                throw new InvalidOperationException("The model is null");

            lock (_busyLock)
            {
                try
                {
                    // This mirrors ChangeConstraintLowerBound. A constraint known only by its
                    // lower bound row reuses that row for its upper bound.
                    if (!ConstraintUpperBoundRow.ContainsKey(name))
                    {
                        if (!ConstraintLowerBoundRow.ContainsKey(name))
                            throw new ArgumentException(string.Format("Exception with name {0} is not known to the model!", name), "name");

                        ConstraintUpperBoundRow.Add(name, ConstraintLowerBoundRow[name]);
                    }

                    GRB.DoubleAttr attr = GRB.DoubleAttr.RHS;
                    string attrName = attr.ToString();
                    var valueIndex = this.ConstraintUpperBoundRow[name];
                    int[] cind = { valueIndex };
                    upperbound -= ExpressionNormalizer.Visit(_model.Constraints.First(c => c.Name == name).Expression).Constant;

                    // For a pure lower bound constraint the row reads -Expression <= -lowerBound,
                    // so an upper bound value is negated before it is written.
                    if (AddedAsPureLowerBoundConstraint.Contains(name))
                    {
                        attr = GRB.DoubleAttr.RHS;
                        attrName = attr.ToString();
                        //When added as pure lowerbound we have: -Expression <= upperBound * (-1)
                        upperbound = -upperbound;
                    }
                    double[] cval = { upperbound };
                    GurobiDllWrapper.GRBsetdblattrlist(cmodel, attrName, 1, cind, cval);
                }
                finally
                {
                    Update();
                }
            }
        }
        /// <summary>
        /// This method should clear all references to the last model which was passed to this solver and free all resources (memory intensive) which are bound to the last model.
        /// </summary>
        /// <exception cref="InvalidOperationException">If this method is called while a run is underway.</exception>
        public override void ClearLastModel()
        {
            // The native model is freed and the pointer is zeroed under the lock. Later calls that
            // check for IntPtr.Zero then see that no model exists.
            lock (_busyLock)
            {
                _model = null;

                VariableColumn = new Dictionary<string, int>();
                ColumnToVariable = new Dictionary<int, string>();

                ConstraintLowerBoundRow = new Dictionary<string, int>();
                ConstraintUpperBoundRow = new Dictionary<string, int>();

                GurobiDllWrapper.GRBfreemodel(cmodel);
                cmodel = IntPtr.Zero;

                // This collects the managed objects left over from the model that was just
                // released.
                GC.Collect();
            }
        }

        /// <summary>
        /// See <see cref="IDisposable.Dispose" />.
        /// </summary>
        protected override void DisposeCustom()
        {
            // Freeing everything here lets the finalizer be suppressed, so the native resources
            // are never freed twice.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Fetches the n th suboptimal solution from the last call to <see cref="ISolver{TModel,TSolution}.Solve"/>.
        /// </summary>
        /// <param name="n">The solution which will be fetched. The current solution can be fetched by setting n to 0.</param>
        /// <returns>A <see cref="Dictionary" /> containing the values of the variables in their n'th solution.</returns>
        /// <remarks>in Gurobi n==0 displays the best solution. From n==1 it will display all other found solutions in descending order.</remarks>
        /// <exception cref="ArgumentException">If the specified solution is not valid, because the <see cref="GRB.IntAttr.SolCount"/> of this solution is smaller than n.</exception>
        public Dictionary<string, double> GetSubOptimalSolution(int n)
        {
            // Solution numbers are zero-based, so n must be less than SolCount. With 3 solutions,
            // n can be 0, 1 or 2.
            int solCount = this.GetIntAttribute(GRB.IntAttr.SolCount);
            if (solCount <= n) throw new ArgumentException("There are only " + solCount + " solutions. Can't query solution with number " + n);
            if (cmodel == IntPtr.Zero)
                throw new InvalidOperationException("No model associated to this solver");
            // SolutionNumber chooses which stored solution the Xn attribute reads. It stays set on
            // the model environment after this call returns.
            this.SetIntParameter(GRB.IntParam.SolutionNumber, n);

            return VariableColumn.ToDictionary(pair => pair.Key, pair => this.GetDoubleAttributeForVariable(GRB.DoubleAttr.Xn, pair.Key));
        }

        protected void Dispose(bool freeManagedObjectsAlso)
        {
            // The model is freed before either environment, because the model belongs to the model
            // environment.
            if (freeManagedObjectsAlso)
            {
                //Done, let's free everything
                GurobiDllWrapper.GRBfreemodel(cmodel);

                cmodel = IntPtr.Zero;

                DisposeGrbEnv(_modelEnvironment);
                _modelEnvironment = null;

                DisposeGrbEnv(_gurobiEnvironment);
                _gurobiEnvironment = null;
                _model = null;
            }
        }

        /// <summary>
        /// A null environment is ignored, so this method can run more than once.
        /// </summary>
        private void DisposeGrbEnv(GRBEnv env)
        {
            if (env == null)
                return;

            // Have to free GRB Env, there might be some unresolved memory leaks within the .NET-wrapper object
            int modelCount = (int) ReflectionHelper.GetFieldValue(env, "modcnt");
            MethodInfo modelCntDecreaseMethod = typeof (GRBEnv).GetMethod("ModelCntDecrease", BindingFlags.NonPublic | BindingFlags.Instance);
            for (int i = 0; i < modelCount; i++)
                modelCntDecreaseMethod.Invoke(_gurobiEnvironment, new object[]{});
            // Release and Dispose are each tried on their own, so a failure in one does not skip
            // the other.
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

        protected override Solution ResolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // A re-solve does not rebuild the model. It solves the model as it stands, with any
            // bound changes made since the build.
            return SolveAdapterSpecific(prioLevel, variableValues);
        }

        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            if (_model == null)
                throw new InvalidOperationException("Model is null!");

            lock (_busyLock)
            {
                //creates an empty model we will extend now
                int error = GurobiDllWrapper.GRBnewmodel(this.grbEnvIntPtr, out cmodel, null, 0, null, null, null, null, null);
                IntPtr cenv = GurobiDllWrapper.GRBgetenv(cmodel);
                this._modelEnvironment = new GRBEnv(cenv);

                 // HACK increase counter for internal model counter of wrapper (counter gets decremented when applications finishes)
                MethodInfo modelCntIncreaseMethod = typeof (GRBEnv).GetMethod("ModelCntIncrease", BindingFlags.NonPublic | BindingFlags.Instance);
                modelCntIncreaseMethod.Invoke(_gurobiEnvironment, new object[]{});

                // This check covers both a nonzero error code and a null model pointer.
                if (error != 0 || cmodel == IntPtr.Zero)
                    throw new GRBException("Failed to create model", error);

                ConfigureCallbacks();

                // The maps are rebuilt with the model's sizes as capacity, so indices left over
                // from an earlier build never carry over.
                VariableColumn = new Dictionary<string, int>(_model.VariablesCount);
                ColumnToVariable = new Dictionary<int, string>(_model.VariablesCount);
                ConstraintLowerBoundRow = new Dictionary<string, int>(_model.ConstraintsCount);
                ConstraintUpperBoundRow = new Dictionary<string, int>(_model.ConstraintsCount);

                // variables
                foreach (var variable in _model.Variables)
                {
                    AddVariable(variable);
                }
                // New variables must be committed to the model before the objective and
                // constraints can refer to their columns.
                this.Update();
                // objective
                var objective = GetMergedObjectiveForPriorityLevel(prioLevel, throwIfNull: true);
                // The objective for the requested priority level is used. A missing objective
                // throws instead of leaving the model without one.
                this.AddObjective(objective);

                // constraints
                this.AddAllConstraints(_model.Constraints);
                // Constraints are committed before SOS sets are added, so rows and sets are
                // appended to a model that is already up to date.
                this.Update();
                // Adding SOS
                foreach (var sosDict in _model.SOS1Sets)
                {
                    // Gurobi codes the set type as 1 for SOS1 and 2 for SOS2.
                    int type = 1;
                    double[] weight = new double[sosDict.Count];
                    int[] vars = new int[sosDict.Count];
                    int i = 0;
                    foreach (var vw in sosDict)
                    {
                        // Every SOS member must already be a column. An unknown variable name
                        // throws KeyNotFoundException.
                        vars[i] = VariableColumn[vw.Key.Name];
                        weight[i] = vw.Value;
                        i++;
                    }
                    AddNativeSOS(vars, weight, type);
                }
                foreach (var sosDict in _model.SOS2Sets)
                {
                    int type = 2;
                    double[] weight = new double[sosDict.Count];
                    int[] vars = new int[sosDict.Count];
                    int i = 0;
                    foreach (var vw in sosDict)
                    {
                        vars[i] = VariableColumn[vw.Key.Name];
                        weight[i] = vw.Value;
                        i++;
                    }
                    AddNativeSOS(vars, weight, type);
                }

                this.Update();
            }
        }

        protected override void SetBranchingPriorityAdapterSpecific()
        {
            // Only variables with a priority are touched. All others keep the solver's default
            // priority.
            foreach (var variable in _model.Variables)
            {
                if (variable.BranchingPriority.HasValue)
                {
                    int varNumber = VariableColumn[variable.Name];
                    int error = GurobiDllWrapper.GRBsetintattrelement(this.cmodel, GRB.IntAttr.BranchPriority.ToString(), varNumber, variable.BranchingPriority.Value);

                    if (error != 0)
                        throw new GRBException("Error at GRBVar.Set", error);
                }
            }

            // The priorities are committed to the model before the next solve.
            this.Update();
        }

        /// <summary>
        /// this method will add all the constraints in the given collection of constraints
        /// we assume that the constraints have the form Lb <= Sum(Factor*Variable) + Constant <= Ub
        /// it would also be valid to say Lb + Constant <= Sum(Factor*Variable) <= Ub + Constant but would have a negative impact on performance
        /// since we have to iterate over the terms to compare the constant term
        /// </summary>
        /// <param name="constraints">a collection of constraints</param>
        private void AddAllConstraints(IEnumerable<Constraint> constraints)
        {
            // The list is materialised once, so the range and single constraint filters below do
            // not enumerate the source more than once.
            var constraintList = constraints as IList<Constraint> ?? constraints.ToList();
            if (constraints == null || !constraintList.Any())
                return;

            this.ConstraintLowerBoundRow = new Dictionary<string, int>(constraintList.Count);
            this.ConstraintUpperBoundRow = new Dictionary<string, int>(constraintList.Count);
            // This set is rebuilt on every build. ChangeConstraintLowerBound and
            // ChangeConstraintUpperBound rely on it to know which rows are stored negated.
            this.AddedAsPureLowerBoundConstraint = new HashSet<string>();
            //add all range constraints and then proceed with the single ones
            var rangeConstraints = constraintList.Where(c => c.IsRangeConstraint());
            var singleConstraints = constraintList.Where(c => !c.IsRangeConstraint()).ToArray();
            // Rows are appended in order, so the running offset always equals the Gurobi row
            // index. Range constraints take rows 0 to r-1, and single constraints follow from r
            // onward.
            int offset = 0;
            offset = AddRangeConstraints(rangeConstraints, offset);
            foreach (var constraint in singleConstraints)
            {
                offset = AddSingleConstraint(constraint, offset, constraint.IsUpperBoundConstraint());
            }
        }

        private void AddLinearObjectiveNative(Objective objective)
        {
            if (objective == null)
                throw new ArgumentNullException("objective");

            var e = objective.Expression; // expression we want to use to represent the objective
            // The solver always minimises here, so a maximise objective is negated.
            // SolveAdapterSpecific negates the objective value back.
            if (objective.Sense == ObjectiveSense.Maximize)
                e *= -1;
            Expression expr = ExpressionNormalizer.Visit(e);
            //collecting the factors we need parallel to the order of the variables in the VariableColumn. We need this for the GRB.DoubleAttr.Obj attribute. This attribute takes an Array of factors which match the order of the variables in the Gurobi model (Indices)
            var factors = new double[VariableColumn.Count];
            foreach (var term in expr.Terms)
            {
                //using our dictionarys to get the index in the gurobi model
                factors[VariableColumn[term.Variable.Name]] = term.Factor;
            }
            // The indices come from the map's values, which is the same set of columns the factor
            // array covers.
            var indices = VariableColumn.Select(v => v.Value).ToArray();//done to spare overhead in every loop iteration
            int count = indices.Length;
            if (count == 0)
            {
                //no variables contained in the model, no need to set an objective function
                return;
            }
            //protect from invalid call when not being in modeling phase
            if (cmodel == IntPtr.Zero)
                throw new GRBException("Model not loaded", 20003);

            //building an array as parameter for modifying the attribute for the whole model
            double[] cval = new double[count];
            // The objective constant is passed separately as ObjCon. For example, minimise 2x + 7
            // sets Obj[x] = 2 and ObjCon = 7.
            cval = (double[]) factors.Clone();
            //setting the objective function
            int error = GurobiDllWrapper.GRBsetdblattrlist(this.cmodel, GRB.DoubleAttr.Obj.ToString(), count, indices, cval);
            if (error != 0)
                throw new GRBException(this._gurobiEnvironment.ErrorMsg, error);

            // set constant offset
            double value = expr.Constant;
            error = GurobiDllWrapper.GRBsetdblattr(this.cmodel, GRB.DoubleAttr.ObjCon.ToString(), value);
            if (error != 0)
                throw new GRBException(this._gurobiEnvironment.ErrorMsg, error);
        }

        /// <summary>
        /// method to add a SOS1 or a SOS2 to the gurobi model
        /// </summary>
        /// <param name="grbVarIndices">variable indices in the gurobi model</param>
        /// <param name="weight">weight of the constraints which correspond to indices</param>
        /// <param name="type">parameter to specify whether we have SOS1 or SOS2 (gurobi defines 1: SOS1, 2: SOS2)</param>
        private void AddNativeSOS(int[] grbVarIndices, double[] weight, int type)
        {
            // A set needs at least two members. Weights may be longer than the index array, but
            // not shorter.
            if (weight == null || grbVarIndices == null || grbVarIndices.Length < 2)
                throw new ArgumentException("Invalid parameters given when trying to add SOS to gurobi");
            //number of variables involved in the sos
            int n = grbVarIndices.Length; //number of vars
            if (weight.Length < grbVarIndices.Length)
                throw new GRBException("Invalid arguments", 10003);
            //always add to the end of Model
            int[] beg = new int[2];
            int[] typeArray = new int[] { type };
            beg[0] = 0;

            int error = GurobiDllWrapper.GRBaddsos(cmodel, 1, n, typeArray, beg, grbVarIndices, weight);
            if (error != 0)
                throw new GRBException(this._gurobiEnvironment.ErrorMsg, error);
        }

        /// <summary>
        /// adds a non empty objective to the gurobi model, if the objective is empty the model.Sense will be non existent
        /// </summary>
        /// <param name="objective">the goal of our optimization</param>
        protected override void AddObjective(Objective objective)
        {
            AddLinearObjectiveNative(objective);
        }

        /// <summary>
        /// method which allow us to add a range constraint to the model
        /// note that a range constraint is L <= Expression <= U so that reformulation is necessary to get it in the form needed (L <= 0 and 0 <= U)
        /// this method by default converts the constraints to the form needed by gurobi
        /// </summary>
        /// <param name="rangeConstraints">a collection of range constraints which we want to add to solver.Model</param>
        /// <param name="offSet">a value which specifies how many constraints (single and range and so on) we already have in the gurobi model</param>
        /// <returns>an integer number indicating how much constraints we have in our optimization model now (offset + the number of constraints we just added)</returns>
        private int AddRangeConstraints(IEnumerable<Constraint> rangeConstraints, int offSet)
        {
            if (rangeConstraints == null)
                return offSet;
            //this is doing some better performance avoiding multiple enumeration of a IEnumerable
            var rangeConList = rangeConstraints as IList<Constraint> ?? rangeConstraints.ToList();
            if (!rangeConList.Any())
                return offSet;
            // Range constraints need both bounds finite. A one-sided constraint belongs in
            // AddSingleConstraint.
            if (rangeConList.Any(c => double.IsNegativeInfinity(c.LowerBound) || double.IsPositiveInfinity(c.UpperBound)))
                throw new ArgumentOutOfRangeException("rangeConstraints", "All Constraints need to have a lower bound != -inf and an upper bound != +inf!");
            int constraintCount = rangeConList.Count();
            // Bounds start at the solver's own infinity, not at double infinity. Each row is then
            // narrowed below.
            double[] lowerBounds = Enumerable.Repeat(-GRB.INFINITY, constraintCount).ToArray(); //L <= Expression holds for all c \in rangeConstraints now
            double[] upperBounds = Enumerable.Repeat(GRB.INFINITY, constraintCount).ToArray(); //Expression <= U holds for all c \in rangeConstraints now
            // beg[i] is the position in ind and val where row i starts. For example, rows with 2
            // and 3 terms give beg {0, 2} and valueCount 5.
            var beg = new int[constraintCount]; //Vector which specifies where the constraintPart begins in parameter ind in terms of index of val
            var sense = new char[constraintCount];
            // Expressions are normalised once, and the same array is used both for counting values
            // and for filling the rows.
            var preProcessedExpr = rangeConList.Select(c => ExpressionNormalizer.Visit(c.Expression)).ToArray(); //holds the normalized expressions of the constraints
            var constrsNames = new string[constraintCount];
            int valueCount = preProcessedExpr.Sum(c => c.Terms.Count());
            var ind = new int[valueCount];
            var val = new double[valueCount];

            //Reformulation to L <= Expression and Expression <= U and adding all the constraints
            int i = 0, j = 0;
            foreach (var rangeConstraint in rangeConList)
            {
                constrsNames[i] = rangeConstraint.Name;
                //Double.NegativeInfinity and Double.PositiveInfinity are not to be used as bounds so we are changing them to GRB.INFINITY
                if (rangeConstraint.LowerBound > double.NegativeInfinity && rangeConstraint.LowerBound > -GRB.INFINITY)
                {
                    lowerBounds[i] = rangeConstraint.LowerBound;
                    // The expression constant moves to both sides. For example, 1 <= x + y + 2 <=
                    // 5 becomes -1 <= x + y <= 3.
                    lowerBounds[i] -= preProcessedExpr[i].Constant; //we will move all constant terms to the right side of the constraint expression (L (- const) <= x1 + x2 <= U - const)
                }
                if (rangeConstraint.UpperBound < double.PositiveInfinity && rangeConstraint.UpperBound < GRB.INFINITY)
                {
                    upperBounds[i] = rangeConstraint.UpperBound;
                    upperBounds[i] -= preProcessedExpr[i].Constant;
                }

                beg[i] = j;
                sense[i] = GRB.LESS_EQUAL;

                //setup for adding the constraint itself
                foreach (var term in preProcessedExpr[i].Terms)
                {
                    ind[j] = VariableColumn[term.Variable.Name];
                    val[j] = term.Factor;
                    double constant = term.Constant;
                    // Constants carried by single terms are moved into the bounds in the same way
                    // as the expression constant.
                    if (!constant.IsAlmost(0))
                    {
                        lowerBounds[i] -= constant; //we will move all constant terms of the Expression which comes from the variables to the bounds as well
                        upperBounds[i] -= constant;
                    }
                    j++;
                }
                i++;
            }
            // All range rows are added in one native call. Their names are written to the maps
            // only after this call.
            GurobiDllWrapper.GRBaddrangeconstrs(this.cmodel, constraintCount, valueCount, beg, ind, val, lowerBounds, upperBounds, constrsNames);
            int offset = offSet;
            // setting up indices
            for (int nameIndex = 0; nameIndex < constrsNames.Length; nameIndex++)
            {
                // A range row is one row with both bounds, so the lower and the upper bound map
                // point to the same index. A duplicate constraint name throws here.
                ConstraintLowerBoundRow.Add(constrsNames[nameIndex], offset);
                ConstraintUpperBoundRow.Add(constrsNames[nameIndex], offset);
                offset ++;
            }
            return offset;
        }

        /// <summary>
        /// adds a constraint which is not defined through a range (meaning it only has either an upperBound or a lowerBound)
        /// to the optimization problem.
        /// An upper bound constraint is added as Expression &lt;= upperBound,
        /// a lower bound constraint is added as -Expression &lt;= -lowerBound.
        /// </summary>
        /// <param name="singleConstraint">the constraint we want to add</param>
        /// <param name="offSet">how many constraints (single AND range) we already have added in solver.Model</param>
        /// <param name="asUpperBoundConstraint">parameter to interchange between bound constraints because due to gurobi API we have to differ between handling a constraint as upper bound constraint or lower bound constraint</param>
        /// <returns>the number of constraints in the gurobi model after adding this one</returns>
        private int AddSingleConstraint(Constraint singleConstraint, int offSet, bool asUpperBoundConstraint)
        {
            if (singleConstraint == null)
                throw new ArgumentNullException("singleConstraint");

            //GRB.INFINITY is the maximum allowed absolute upper or lower bound in Gurobi!
            double[] bounds = Enumerable.Repeat(GRB.INFINITY, 1).ToArray(); //we have one bound, here the right-hand side of the single constraint we want to add
            var beg = new int[1]; //in which part of the gurobi.model the value array of the constraint begins, in this case, at 0
            char[] sense = new char[1]; //needed as Parameter for the constraint method
            var constrsNames = new string[1]; //contains the names of our single constraint we want to add, needed as parameter by the gurobi modelMethod
            var preProcessedExpr = ExpressionNormalizer.Visit(singleConstraint.Expression); //is the expression which represents the left-hand side of the single constraint we want to add
            int termCount = preProcessedExpr.Terms.Count();
            var uniqueTermCount = preProcessedExpr.Variables.Distinct().Count();
            var ind = new int[termCount]; //Array which holds the corresponding directions for the value Array
            var val = new double[termCount]; //the factors of the left side of the constraint
            //setting up the constraint
            int i = 0, j = 0;
            constrsNames[i] = singleConstraint.Name; //the name of the single constraint we want to add
            // Every single constraint is written with <=. An upper bound constraint becomes
            // Expression - c <= ub. A lower bound constraint is negated, so 2x + 3 >= 4 becomes
            // -2x <= -4 + 3 = -1.
            bounds[i] = asUpperBoundConstraint ? singleConstraint.UpperBound : -singleConstraint.LowerBound;
            bounds[i] -= asUpperBoundConstraint ? preProcessedExpr.Constant : -preProcessedExpr.Constant; //we move all constant terms to the right side of the constraint expression
            beg[i] = j;
            sense[i] = GRB.LESS_EQUAL;

            foreach (var term in preProcessedExpr.Terms)
            {
                ind[j] = VariableColumn[term.Variable.Name];
                // Factors are negated for lower bound constraints, which matches the negated
                // right-hand side.
                val[j] = asUpperBoundConstraint ? term.Factor : -term.Factor;

                j++;
            }
            GurobiDllWrapper.GRBaddconstrs(this.cmodel, 1, termCount, beg, ind, val, sense, bounds, constrsNames);
            // Only the map for the side that was added gets the row. The other map gains it later
            // if a bound change asks for it.
            if (asUpperBoundConstraint)
                ConstraintUpperBoundRow.Add(singleConstraint.Name, offSet);
            else
            {
                ConstraintLowerBoundRow.Add(singleConstraint.Name, offSet);
                // The name is remembered so that later bound changes know this row is stored
                // negated.
                AddedAsPureLowerBoundConstraint.Add(singleConstraint.Name);
            }

            // One row was appended, so the next free row index is offSet + 1.
            return offSet + 1;
        }

        /// <summary>
        /// method which is called to add a variable to gurobi
        /// </summary>
        /// <param name="lb">the lower bound of the variable</param>
        /// <param name="ub">the upper bound of the variable</param>
        /// <param name="obj">the objective coefficient of the variable</param>
        /// <param name="type">the gurobi variable type</param>
        /// <param name="name">the name of the variable</param>
        /// <returns>the column of the added variable</returns>
        private int AddVarToGurobi(double lb, double ub, double obj, char type, String name)
        {
            // Adding a name twice throws here, whereas AddVariable skips names that are already
            // known.
            if (VariableColumn.ContainsKey(name))
                throw new ArgumentException(string.Format("Variable with name {0} already contained in the model!", name), "name");
            int error = GurobiDllWrapper.GRBaddvar(cmodel, 0, null, null, obj, lb, ub, type, name);
            // model is not running/or the model could not be loaded (take a look at gurobis error codes) grbMutex should prevent this case
            if (error != 0)
                throw new GRBException(this._gurobiEnvironment.ErrorMsg, error);
            // The new column equals the number of variables already added, so columns run 0, 1, 2
            // and so on in the order of addition, and both maps stay in step.
            int amountOfVars = VariableColumn.Count;
            VariableColumn.Add(name, amountOfVars);
            ColumnToVariable.Add(amountOfVars, name);
            return amountOfVars;
        }

        /// <summary>
        /// Adds a <see cref="Variable"/> to the gurobi model
        /// </summary>
        /// <param name="variable">The <see cref="Variable"/> which we want to add to the gurobi model.</param>
        /// <exception cref="ArgumentNullException"> if the variable the ArgumentNullException is thrown.</exception>
        private void AddVariable(Variable variable)
        {
            if (variable == null)
                throw new ArgumentNullException("variable");

            // A variable whose name is already present is silently skipped.
            if (VariableColumn.ContainsKey(variable.Name))
                return;

            char type;
            // An integer variable whose bounds lie within EPSILON of 0 and 1 is sent as binary.
            // Any other integer variable is sent as integer.
            if (variable.Type == VariableType.Continuous)
                type = GRB.CONTINUOUS;
            else if (Math.Abs(variable.LowerBound - 0) < ModelScope.Current.EPSILON && Math.Abs(variable.UpperBound - 1) < ModelScope.Current.EPSILON)
                type = GRB.BINARY;
            else
                type = GRB.INTEGER;
            // The objective coefficient starts at 0. AddLinearObjectiveNative sets the real
            // coefficients after the variables have been committed.
            AddVarToGurobi(variable.LowerBound, variable.UpperBound, 0, type, variable.Name);
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "This is meant as an extension point where Callback functions may be implemented later on such that we need the non-static properties and design here.")]
        private void ConfigureCallbacks()
        {
            //callback method currently not supported, will have to think about a solution to get around unsafe
        }

        /// <summary>
        /// Fetch any optimizer attribute with type double from the model.
        /// </summary>
        /// <param name="attribute">The attribute to retrieve.</param>
        /// <returns>A double with the attribute value</returns>
        private double GetDoubleAttribute(GRB.DoubleAttr attribute)
        {
            //protect from invalid call when not being in modeling phase
            if (cmodel == IntPtr.Zero)
                throw new GRBException("Model not loaded", 20003);

            double returnValue;
            int error = GurobiDllWrapper.GRBgetdblattr(this.cmodel, attribute.ToString(), out returnValue);

            if (error != 0)
                throw new GRBException(this._gurobiEnvironment.ErrorMsg, error);

            return returnValue;
        }

        /// <summary>
        /// Fetch an optimizer attribute of type double for a given variable.
        /// </summary>
        /// <param name="attribute">The attribute to retrieve.</param>
        /// <param name="varName">The name of the variable for which this attribute is fetched.</param>
        /// <returns>The value of this attribute.</returns>
        private double GetDoubleAttributeForVariable(GRB.DoubleAttr attribute, string varName)
        {
            if (string.IsNullOrWhiteSpace(varName))
                throw new ArgumentException(string.Format("{0} must not be null or white space.", "varName"), "varName");

            double val;
            // An unknown variable name throws KeyNotFoundException before any native call is made.
            int error = GurobiDllWrapper.GRBgetdblattrelement(this.cmodel, attribute.ToString(), this.VariableColumn[varName], out val);

            if (error != 0)
                throw new GRBException("Error at GRBVar.Get", error);

            return val;
        }

        /// <summary>
        /// Returns a dual value of zero for each variable of the model.
        /// </summary>
        /// <param name="dualValues">Not used.</param>
        /// <returns>A dictionary mapping each variable name to 0.</returns>
        private Dictionary<string, double> GetDualValues(Dictionary<string, double> dualValues)
        {
            // Every variable maps to 0. The argument is not read.
            var dualValueMap = VariableColumn.ToDictionary(v => v.Key, v => 0.0);
            return dualValueMap;
        }

        /// <summary>
        /// Fetch any optimizer attribute with an integer value.
        /// </summary>
        /// <param name="attribute">Attribute to retrieve.</param>
        /// <returns>An int with the attribute value</returns>
        private int GetIntAttribute(GRB.IntAttr attribute)
        {
            //protect from invalid call when not being in modeling phase
            if (cmodel == IntPtr.Zero)
                throw new GRBException("Model not loaded", 20003);

            int returnValue;

            int error = GurobiDllWrapper.GRBgetintattr(this.cmodel, attribute.ToString(), out returnValue);

            if (error != 0)
                throw new GRBException(this._gurobiEnvironment.ErrorMsg, error);

            return returnValue;
        }

        protected void AddConstraint(Constraint constraint)
        {
        }

        protected override void RemoveConstraint(string name)
        {
        }

        protected override void SetConfigurationAdapterSpecific()
        {
            // check if configuration has been assigned
            if (this.Configuration == null)
                return;

            // set time limit
            if (this.Configuration.TimeLimit.IsAlmost(0))
                _modelEnvironment.Set(GRB.DoubleParam.TimeLimit, double.PositiveInfinity);
            else
                _modelEnvironment.Set(GRB.DoubleParam.TimeLimit, this.Configuration.TimeLimit);

            // set mip gap
            _modelEnvironment.Set(GRB.DoubleParam.MIPGap, this.Configuration.MIPGap);
            _modelEnvironment.Set(GRB.DoubleParam.MIPGapAbs, this.Configuration.MIPGapAbs);
            // The detailed settings are applied after the time limit and the gap settings. A value
            // they share with those settings overrides them.
            this.SetRefManSolverConfiguration();
        }

        protected override void ExportFileSolverSpecific(FileInfo outputFile)
        {
            // The export format follows the file extension, which is why CanExportFile rejects a
            // file with an empty extension.
            GurobiDllWrapper.GRBwrite(this.cmodel, outputFile.FullName);
        }

        protected override bool CanExportFile(FileInfo outputFile, ExportTime exportTime, bool printHints = false)
        {
            // Check file extension
            if (string.IsNullOrWhiteSpace((Path.GetExtension(outputFile.FullName) ?? string.Empty).ToLower()))
            {
                if (printHints) Console.WriteLine(@"File Extension for SolverConfiguration.ModelOutputFile mustn't be empty.");
                return false;
            }

            if ((_model.ObjectivesCount > 1) & printHints) Console.WriteLine(@"Using Gurobi 6.5.1 to export multi objective model file.");

            return true;
        }

        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // This subtracts the model build time from now. The solving time computed after
            // optimisation therefore includes the build time. For example, a 3 s build followed by
            // a 10 s solve reports 13 s.
            var solvingStartTime = DateTime.Now - ModelScope.Current.ModelBuildTime;

            //only set in case we have some starting values
            SetStartingValues(variableValues);
            // we should call GRBUpdateModel now because we don't want to mess up variable columns (index of model.var x in matrix  - delay of calling GRBUpdateModel could lead to lower/upper bounds being assigned to wrong variable if we add new variables). 
            this.Update();

            if (ModelScope.Current.ComputeRemovedVariables)
            {
                Console.WriteLine(@"Performing presolve of the model to compute set of removed variables...");
                // Presolve works on a separate copy. Any variable whose name is missing from that
                // copy counts as removed, and the copy is freed afterwards.
                var presolveModel = GurobiDllWrapper.GRBpresolvemodel(this.cmodel);
                int amountOfVarsInPresolvedModel;
                int presolveStatus = GurobiDllWrapper.GRBgetintattr(presolveModel, GRB.IntAttr.NumVars.ToString(), out amountOfVarsInPresolvedModel);
                if (presolveStatus != 0)
                {
                    // Error code 10002 from reading the presolved model is reported as an
                    // infeasible model.
                    if (presolveStatus == 10002)
                        throw new GRBException(string.Format("Error {0}: Model is infeasible!", presolveStatus));
                    else
                        throw new GRBException(this._gurobiEnvironment.ErrorMsg, presolveStatus);
                }                 
                var namesOfVarsInPresolvedModel = new List<string>();

                for (int i = 0; i < amountOfVarsInPresolvedModel; i++)
                {
                    IntPtr stringPtr;
                    var varNameInPresolvedModel = ((GurobiDllWrapper.GRBgetstrattrelement(presolveModel, GRB.StringAttr.VarName.ToString(), i, out stringPtr) != 0) || stringPtr == IntPtr.Zero)
                                                  ? string.Empty
                                                  : Marshal.PtrToStringAnsi(stringPtr);

                    // Every presolved column must have a name, because removed variables are found
                    // by comparing names.
                    if (string.IsNullOrWhiteSpace(varNameInPresolvedModel))
                        throw new Exception(string.Format("Could not resolve name for variable with index {0} in the presolved model!", i));
                    namesOfVarsInPresolvedModel.Add(varNameInPresolvedModel);
                }                
                var removedVars = new HashSet<string>(VariableColumn.Select(vc => vc.Key)).Except(namesOfVarsInPresolvedModel).ToList();
                _model.SetRemovedVariables(removedVars);

                GurobiDllWrapper.GRBfreemodel(presolveModel);
            }

            Console.WriteLine(@"Optimizing the Model...");

            // optimize the model
            this.Update();
            int error = GurobiDllWrapper.GRBoptimize(cmodel);
            if (error != 0)
                throw new GRBException(this._gurobiEnvironment.ErrorMsg, error);            

            var solvingTime = DateTime.Now - solvingStartTime;
            // get time needed for solving
            var times = new HashSet<TimeSpan> { solvingTime };
            var timesPerSolver = new Dictionary<string, IEnumerable<TimeSpan>> { {"Gurobi", times} };

            // get the optimization status
            int optimStatus;
            error = GurobiDllWrapper.GRBgetintattr(this.cmodel, GRB.IntAttr.Status.ToString(), out optimStatus);
            if (error != 0)
                throw new GRBException(this._gurobiEnvironment.ErrorMsg, error);
            // The native status code is cast directly, so SolverStatus must use the same numbers
            // as the Gurobi status codes.
            var status = (SolverStatus) optimStatus;

            SolutionStatus solutionStatus;
            ModelStatus modelStatus;
            switch (status)
            {
                case SolverStatus.InfOrUnbd: // model is infeasible or unbounded
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.InfOrUnbd;
                    break;
                case SolverStatus.Infeasible: // model is infeasible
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
                    // Stopping at a limit may or may not leave a solution.
                    // GetInterruptedSolutionStatus checks for one.
                    solutionStatus = GetInterruptedSolutionStatus(out modelStatus);
                    break;
                case SolverStatus.NodeLimit:
                    solutionStatus = GetInterruptedSolutionStatus(out modelStatus);
                    break;
                case SolverStatus.IterationLimit:
                    solutionStatus = GetInterruptedSolutionStatus(out modelStatus);
                    break;
                default:
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Unknown;
                    break;
            }

            Dictionary<string, double> objectives = null;
            Dictionary<string, double> values = null;
            Dictionary<string, double> duals = null;
            Objective obj;
            // Values and objectives stay null when the solver has no solution values.
            if (solutionStatus != SolutionStatus.NoSolutionValues)
            {
                //getting the objective function and its value
                obj = GetMergedObjectiveForPriorityLevel(prioLevel, throwIfNull: true);

                objectives = new Dictionary<string, double>();

                double objResult;
                error = GurobiDllWrapper.GRBgetdblattr(this.cmodel, GRB.DoubleAttr.ObjVal.ToString(), out objResult);
                if (error != 0)
                    throw new GRBException(this._gurobiEnvironment.ErrorMsg, error);
                // This undoes the negation made for maximise objectives. For example, maximise 3x
                // with optimum x = 2 is solved as -6 and reported as 6.
                if (obj.Sense == ObjectiveSense.Maximize)
                    objResult *= -1;
                objectives.Add(obj.Name, objResult);

                values = new Dictionary<string, double>(VariableColumn.Count); //in case all the variables evaluate to zero
                foreach (var pair in VariableColumn)
                {
                    //collecting the values of all the variables in our gurobi model
                    double val;
                    error = GurobiDllWrapper.GRBgetdblattrelement(this.cmodel, GRB.DoubleAttr.X.ToString(), pair.Value, out val);
                    if (error != 0)
                        throw new GRBException(this._gurobiEnvironment.ErrorMsg, error);
                    values.Add(pair.Key, val);
                }

                // The dual values returned are always 0 for every variable.
                if (Configuration != null && Configuration.CalculateDuals)
                {
                    duals = GetDualValues(duals);
                }
            }

            ConflictingSet conflictingSet = null;
            if (Configuration != null && Configuration.ComputeIIS)
            {
                // An IIS is computed only when the status says infeasible, or infeasible or
                // unbounded.
                if (modelStatus == ModelStatus.InfOrUnbd || modelStatus == ModelStatus.Infeasible)
                {
                    conflictingSet = ComputeIIS();
                }
            }
            
            //init the solution result and set the missing instance data
            var solution = new Solution(_model, solvingTime, modelStatus, solutionStatus, values, duals, objectives, conflictingSet);
            // Reading the bound can fail, for example when no bound is available. The failure is
            // swallowed and BestBound keeps its default.
            try {
                double bestBound;
                error = GurobiDllWrapper.GRBgetdblattr(this.cmodel, GRB.DoubleAttr.ObjBound.ToString(), out bestBound);
                if (error != 0)
                    throw new GRBException(this._gurobiEnvironment.ErrorMsg, error);
                solution.BestBound = bestBound;
            } catch {}
            return solution;
        }

        private SolutionStatus GetInterruptedSolutionStatus(out ModelStatus modelStatus)
        {
            SolutionStatus solutionStatus;
            try
            {
                GRB.DoubleAttr attr = GRB.DoubleAttr.X;
                double dummy;
                // Reading X for column 0 succeeds only if an incumbent exists. This assumes the
                // model has at least one column.
                var error = GurobiDllWrapper.GRBgetdblattrelement(cmodel, attr.ToString(), 0, out dummy);
                if (error != 0)
                    throw new GRBException(this._gurobiEnvironment.ErrorMsg, error);
                solutionStatus = SolutionStatus.Feasible;
                modelStatus = ModelStatus.Feasible;
            }
            catch (Exception)
            {
                solutionStatus = SolutionStatus.NoSolutionValues;
                modelStatus = ModelStatus.Unknown;
            }
            return solutionStatus;
        }

        private string GetStringAttribute(GRB.StringAttr attribute)
        {
            if (cmodel == IntPtr.Zero)
                throw new GRBException("Model not loaded", 20003);
            IntPtr returnValue;
            int error = GurobiDllWrapper.GRBgetstrattr(cmodel, attribute.ToString(), out returnValue);
            if (error != 0)
                throw new GRBException(_gurobiEnvironment.ErrorMsg, error);
            // A null string pointer is returned as an empty string.
            return returnValue == IntPtr.Zero ? String.Empty : Marshal.PtrToStringAnsi(returnValue);
        }

        private void SetIntParameter(GRB.IntParam attribute, int value)
        {
            //this one fetches the env pointer of the model environment. this is the easiest way to parameter setting because the model environment 
            //mirrors setting (acting completely independent from other environments).
            int error = GurobiDllWrapper.GRBsetintparam((IntPtr)ReflectionHelper.GetFieldValue(this._modelEnvironment, "env"), attribute.ToString(), value);
            if (error != 0)
                throw new GRBException(this._modelEnvironment.ErrorMsg, error);
        }

        /// <summary>
        /// Get the information of starting values listed in the given Dictionary and set the corresponding starting values in the solver instance
        /// </summary>
        /// <param name="variableValues">The starting values of the variables.</param>
        private void SetStartingValues(IDictionary<Variable, double> variableValues)
        {
            if ((variableValues == null) || !variableValues.Any())
                return;

            foreach (var pair in variableValues)
            {
                //Retrieve Pointer and set new value to the start attribute for the corresponding variable
                try
                {
                    //we will try to set starting values for all variables we got in the dict, yet it is possible that not all of them are in the gurobimodel (ie they might have been added after last update call)
                    var error = GurobiDllWrapper.GRBsetdblattrelement(cmodel, GRB.DoubleAttr.Start.ToString(), VariableColumn[pair.Key.Name], pair.Value);
                    if (error != 0)
                        throw new GRBException(string.Format("Error at GRBVar.Set when setting StartValue. Variable.Name {0}, StartValue: {1}", pair.Key.Name, pair.Value), error);
                }
                catch (Exception e)
                {
                   if (e is GRBException) throw;
                }
            }
        }

        /// <summary>
        /// Force an update of the model.
        /// </summary>
        private void Update()
        {
            // here we "write" changes to the gurobiModel
            int error = GurobiDllWrapper.GRBupdatemodel(cmodel);
            if (error != 0)
                throw new GRBException(this._gurobiEnvironment.ErrorMsg, error);
        }
        #endregion
    }

}
