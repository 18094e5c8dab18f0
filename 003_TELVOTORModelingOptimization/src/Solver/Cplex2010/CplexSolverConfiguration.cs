namespace TELVOTOR.Modeling.Optimization.Solver.Cplex2010
{
    using System;

    using TELVOTOR.Modeling.Optimization.Solver.Cplex;

    /// <summary>
    /// CPLEX specific solver configuration.
    /// </summary>
    public class CplexSolverConfiguration : SolverConfiguration
    {
        #region Fields

        /// <summary>
        /// The threads.
        /// </summary>
        private int _threads;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CplexSolverConfiguration"/> class.
        /// </summary>
        public CplexSolverConfiguration()
        {
            // Interface settings.
            this.PresolveModel = true;
            // Coefficient reduction stays Automatic unless changed. This property's remarks list
            // the preprocessing reduction values CPLEX needs when barrier linearization is used.
            this.CoefficientReductionStrategy = CoefficientReductionStrategy.Automatic;
            // Best-bound node selection is the default search order of the branch-and-cut tree.
            this.MipNodeSelectionStrategy = MipNodeSelectionStrategy.BestBound;
            // Automatic symmetry breaking lets CPLEX choose how much effort to spend.
            this.SymmetryBreakingEffort = SymmetryBreakingEffort.Automatic;

            // Other default settings.
            this.MipLogDisplayInformation = MipLogDisplayInformation.Default;
            // Automatic lets CPLEX pick the algorithm for the root relaxation.
            this.RootAlgorithm = RootAlgorithm.CPX_ALG_AUTOMATIC;
            // All reformulations are enabled by default. Callers lower this to limit how strongly
            // the model is rewritten.
            this.Reformulations = Reformulations.All;
            // Node cuts default to Automatic, so CPLEX decides the strength of each cut family.
            this.NodeCuts = NodeCuts.Automatic;
            // SOS1 and SOS2 sets are reformulated independently, so both must be set to the same
            // value for them to behave alike.
            this.Sos1Reformulation = SosReformulation.Automatic;
            this.Sos2Reformulation = SosReformulation.Automatic;

            // 0 = automatic
            this.Threads = 0;
            // Console logging is on by default. The LogToConsole remarks note that turning it off
            // gives no speed gain.
            this.LogToConsole = true;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the number of parallel threads to use.
        /// If value is 0, automatically determine the maximum number of threads for your computer system.
        /// Negative values are rejected.
        /// </summary>
        public int Threads
        {
            // Zero is a valid stored value and means CPLEX chooses the thread count itself.
            get
            {
                // Returns the value exactly as stored. Zero is not replaced by the real thread
                // count here.
                return this._threads;
            }

            // All writes, including the one in the constructor, pass through this check, so the
            // field can never hold a negative value.
            set
            {
                // Only negative values are rejected. Any positive count is accepted as given, with
                // no upper bound checked here.
                if (value < 0)
                {
                    // The parameter name is "value", while the message names the Threads property
                    // so the caller can see which setting failed.
                    throw new ArgumentOutOfRangeException("value", string.Format("Value for {0} needs to be greater than, or equal to 0. But was: {1}", "Threads", value));
                }

                // Reached only for zero or positive values.
                this._threads = value;
            }
        }

        /// <summary>
        /// Gets or sets the strength of the CPLEX reformulations (FormulationOptimizerReformulations).
        /// </summary>
        public Reformulations Reformulations { get; set; }

        /// <summary>
        /// Gets or sets the strength of the CPLEX node cuts generation. The strength of the generation of each of these
        /// cuts can be decided independently. Low influences the strength for all cuts to Low. Similarly, Medium and
        /// High influence the strength for all cuts to Medium and High. The default setting is Automatic.
        /// </summary>
        public NodeCuts NodeCuts { get; set; }

        /// <summary>
        /// Gets or sets the strategy how SOS constraints of type 1 are reformulated when written to CPLEX.
        /// </summary>
        /// <remarks>
        /// A SOS of type 1 constraint is a constraint of the form 1^T * x = 1, where x is a vector of binary
        /// variables. This means one and only one variable is set equal to 1.
        /// </remarks>
        public SosReformulation Sos1Reformulation { get; set; }

        /// <summary>
        /// Gets or sets the strategy how SOS constraints of type 2 are reformulated when written to CPLEX.
        /// </summary>
        /// <remarks>
        /// A SOS of type 2 constraint is a constraint of the form 1^T * x = 1, where x is a vector of non-negative
        /// variables. At most two variables may be positive valued. If exactly two variables are positive valued, they
        /// must be adjacent.
        /// </remarks>
        public SosReformulation Sos2Reformulation { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether exact search progress will output onto the console.
        /// </summary>
        /// <remarks>
        /// Turning this switch off does not increase optimization performance.
        /// </remarks>
        public bool LogToConsole { get; set; }

        /// <summary>
        /// Gets or sets max size of internal structures to search nodes in memory in mega bytes (MB).
        /// </summary>
        public double TreeMemoryLimit { get; set; }

        /// <summary>
        /// Gets or sets the type of cut limit.
        /// </summary>
        public int? TypeOfCutLimit { get; set; }

        /// <summary>
        /// Gets or sets the maximum size of constraint that CPLEX should aggregate and send to the internal cut generation
        /// routines.
        /// </summary>
        public int? ConstraintAggregationLimitForCutGeneration { get; set; }

        /// <summary>
        /// Gets or sets the strength of the Gomory fractional cuts generation.
        /// </summary>
        public GomoryFractionalCutStrategy GomoryFractionalCutStrategy { get; set; }

        /// <summary>
        /// Gets or sets the maximal pass of consecutive rounds of Gomory fractional cuts generation during root node
        /// processing.
        /// </summary>
        public int GomoryFractionalCutPassLimit { get; set; }

        /// <summary>
        /// Gets or sets the limit on Gomory fractional cut candidates.
        /// </summary>
        public int? GomoryFractionalCutCandidateLimit { get; set; }

        /// <summary>
        /// Gets or sets the strength of the Cover cuts generation.
        /// </summary>
        public CoverCutStrategy CoverCutStrategy { get; set; }

        /// <summary>
        /// Gets or sets the strength of the Flow cover cuts generation.
        /// </summary>
        public FlowCoverCutStrategy FlowCoverCutStrategy { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to turn presolve on or off.
        /// </summary>
        public bool PresolveModel { get; set; }

        /// <summary>
        /// Gets or sets a value controlling whether presolve is performed at nodes after the first node of the branch-and-cut tree.
        /// The default setting, Automatic, allows CPLEX to choose the appropriate method.
        /// </summary>
        public NodePresolveStrategy NodePresolveStrategy { get; set; }

        /// <summary>
        /// Gets or sets the coefficient reduction strategy.
        /// </summary>
        /// <remarks>
        /// The default setting, Automatic (-1), allows CPLEX to choose the coefficient reduction method.
        /// Note: When using linearization switch for MIP problems, i.e. when the BarrierModelLinearizationSwitch
        /// property is not set to None, CPXPARAM_Preprocessing_Reduce must be set to either 1 (primal reductions) or 3
        /// (primal and dual reductions) to disable Coefficient reduction (setting it to 2 for dual reductions is not
        /// equivalent).
        /// </remarks>
        public CoefficientReductionStrategy CoefficientReductionStrategy { get; set; }

        /// <summary>
        /// Gets or sets the scaling strategy.
        /// </summary>
        public ScalingStrategy ScalingStrategy { get; set; }

        /// <summary>
        /// Gets or sets the strategy used to select the variable that exits the basis when the simplex method iterates.
        /// </summary>
        /// <remarks>
        /// This strategy is used in both the primal and dual simplex methods.
        /// </remarks>
        public DualSimplexPricingStrategy DualSimplexPricingStrategy { get; set; }

        /// <summary>
        /// Gets or sets the strategy used in the the MIP choice of diving or backtracking.
        /// </summary>
        public MipDiveStrategy MipDiveStrategy { get; set; }

        /// <summary>
        /// Gets or sets the strategy used in the the MIP branch variable selection.
        /// </summary>
        public MipVariableSelectionStrategy MipVariableSelectionStrategy { get; set; }

        /// <summary>
        /// Gets or sets the iteration limit of strong branching.
        /// </summary>
        /// <remarks>
        /// This parameter specifies the max number of iterations that are to be performed during the strong
        /// branching process. This limit applies to each branch of each variable, so the actual total limit is
        /// two times the variables tested times this parameter's value.
        /// </remarks>
        public int StrongBranchingIterationLimit { get; set; }

        /// <summary>
        /// Gets or sets the maximum candidates to develop for strong branching (Not to be confused with OptimalityTarget,
        /// which is used for optimality after preprocessing and diving heuristics have been applied, for whole search).
        /// </summary>
        /// <remarks>
        /// If set to 0 then linear impacts of integer variables will be used for branching instead of strong branching.
        /// </remarks>
        public int? StrongBranchingCandidateListLimit { get; set; }

        /// <summary>
        /// Gets or sets the disjunctive cut strategy.
        /// </summary>
        public DisjunctiveCutStrategy DisjunctiveCutStrategy { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to force the perturbation. Depending on the CPLEX algorithm it might not
        /// be possible to override CPLEX's internal choice.
        /// </summary>
        public bool ForcePerturbation { get; set; }

        /// <summary>
        /// Gets or sets the iteration limit on simplex perturbation.
        /// </summary>
        public int SimplexPerturbationLimit { get; set; }

        /// <summary>
        /// Gets or sets the constant to set perturbation level.
        /// </summary>
        /// <remarks>
        /// Default value 0. Perturbation will be performed only if OptimizerCommonConfiguration.ForcePerturbation is set to
        /// true. Increasing the PerturbationConstant will increase the magnitude of the perturbation within the boundaries
        /// set by the tolerances in the TuningConfiguration. Decreasing the PertrubationConstant will lead to a smaller
        /// perturbation.
        /// </remarks>
        public double PerturbationConstant { get; set; }

        /// <summary>
        /// Gets or sets the MIP heuristic frequency.
        /// </summary>
        public long MipHeuristicFrequency { get; set; }

        /// <summary>
        /// Gets or sets the MIP probing level.
        /// </summary>
        public MipProbingLevel MipProbingLevel { get; set; }

        /// <summary>
        /// Gets or sets the maximum time in seconds to spend on probing.
        /// </summary>
        public double? TimeSpentProbing { get; set; }

        /// <summary>
        /// Gets or sets the feasibility pump strategy.
        /// </summary>
        public FeasibilityPumpStrategy FeasibilityPumpStrategy { get; set; }

        /// <summary>
        /// Gets or sets the RINS (relaxation induced neighborhood search) heuristic frequency.
        /// </summary>
        public long RinsHeuristicFrequency { get; set; }

        /// <summary>
        /// Gets or sets the MIP node selection strategy.
        /// </summary>
        public MipNodeSelectionStrategy MipNodeSelectionStrategy { get; set; }

        /// <summary>
        /// Gets or sets the symmetry breaking effort.
        /// </summary>
        public SymmetryBreakingEffort SymmetryBreakingEffort { get; set; }

        /// <summary>
        /// Gets or sets the zero half cut strategy.
        /// </summary>
        public ZeroHalfCutStrategy ZeroHalfCutStrategy { get; set; }

        /// <summary>
        /// Gets or sets the strength of the Clique cuts generation.
        /// </summary>
        public CliequeCutStrategy CliequeCutStrategy { get; set; }

        /// <summary>
        /// Gets or sets the cut row factor.
        /// </summary>
        public double? CutRowFactor { get; set; }

        /// <summary>
        /// Gets or sets the flow path cut strategy.
        /// </summary>
        public FlowPathCutStrategy FlowPathCutStrategy { get; set; }

        /// <summary>
        /// Gets or sets the generalized upper bound (GUB) cover cuts strategy.
        /// </summary>
        public GubCoverCutStrategy GubCoverCutStrategy { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to activate local branching.
        /// </summary>
        public bool LocalBranchingHeuristic { get; set; }

        /// <summary>
        /// Gets or sets the multi-commodity flow cuts strategy.
        /// </summary>
        public MultiCommodityFlowCutStrategy MultiCommodityFlowCutStrategy { get; set; }

        /// <summary>
        /// Gets or sets the MIP emphasis switch.
        /// </summary>
        public MipEmphasisSwitch MipEmphasisSwitch { get; set; }

        /// <summary>
        /// Gets or sets the MIP log display information.
        /// </summary>
        public MipLogDisplayInformation MipLogDisplayInformation { get; set; }

        /// <summary>
        /// Gets or sets the MIP node log interval.
        /// </summary>
        public int MipNodeLogInterval { get; set; }

        /// <summary>
        /// Gets or sets the mixed integer rounding cut strategy.
        /// </summary>
        public MixedIntegerRoundingCutStrategy MixedIntegerRoundingCutStrategy { get; set; }

        /// <summary>
        /// Gets or sets the MIP subproblem algorithm.
        /// </summary>
        public MipSubproblemAlgorithm MipSubproblemAlgorithm { get; set; }

        /// <summary>
        /// Gets or sets the MIP start repair attempts.
        /// </summary>
        public int MipStartRepairAttempts { get; set; }

        /// <summary>
        /// Gets or sets the sifting subproblem algorithm.
        /// </summary>
        public SiftingSubproblemAlgorithm SiftingSubproblemAlgorithm { get; set; }

        /// <summary>
        /// Gets or sets the barrier algorithm to use.
        /// </summary>
        public BarrierAlgorithm BarrierAlgorithm { get; set; }

        /// <summary>
        /// Gets or sets the root algorithm.
        /// </summary>
        public RootAlgorithm RootAlgorithm { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether compute minimal subset of constraints and variables bounds when problem
        /// is infeasible.
        /// </summary>
        public bool ComputeIIS { get; set; }

        /// <summary>
        /// Gets or sets a value indicating how often to compute statistical information about the condition number of the
        /// basis matrices during MIP branch and cut information.
        /// </summary>
        public MipStrategyKappaStats MipStrategyKappaStats { get; set; }

        /// <summary>
        /// Gets or sets a value specifying the optimality target for global MIP optimization.
        /// This option determines what target the solution must reach to be declared optimal. The terminion criteria after search is over.
        /// </summary>
        /// <remarks>
        /// Different optimality targets will give slightly different results. The default values should be sufficient for most cases and we do not recommend adjusting this.
        /// </remarks>
        public OptimalityTarget OptimalityTarget { get; set; }

        #endregion
    }
}
