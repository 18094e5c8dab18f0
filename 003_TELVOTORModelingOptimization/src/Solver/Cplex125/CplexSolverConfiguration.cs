namespace TELVOTOR.Modeling.Optimization.Solver.Cplex125
{
    using System.IO;
    using System.Xml.Serialization;
    using Cplex;
    using ILOG.CPLEX;
    using ILOG.Concert;

    /// <summary>
    /// CPLEX specific parameters in the solver configuration.
    /// </summary>
    public class CplexSolverConfiguration : SolverConfiguration
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CplexSolverConfiguration" /> class.
        /// </summary>
        public CplexSolverConfiguration()
        {
            // Only these five settings get a non-default value here; every other property keeps
            // the default of its type (false, zero, null or the enum member with value zero)
            // unless a caller or the XML deserializer sets it.
            this.PresolveModel = true;
            // Explicit so that the default does not depend on which member of the enum happens to
            // have value zero.
            this.CoefficientReductionStrategy = CoefficientReductionStrategy.Automatic;
            // Best bound search is the documented default of this configuration, so it is set here
            // rather than left to the enum's zero member.
            this.MipNodeSelectionStrategy = MipNodeSelectionStrategy.BestBound;
            // Set explicitly for the same reason: the intended default is automatic symmetry
            // breaking, whatever the enum's zero value is.
            this.SymmetryBreakingEffort = SymmetryBreakingEffort.Automatic;
            // The log display level starts at Default; LogOutput stays null, so nothing is written
            // to a log unless a writer is assigned.
            this.MipLogDisplayInformation = MipLogDisplayInformation.Default;
        }

        /// <summary>
        /// Gets or sets the CPLEX log output.
        /// </summary>
        /// <value>The CPLEX log output.</value>
        [XmlIgnore]
        public TextWriter LogOutput { get; set; }

        #region Limits Parameters

        /// <summary>
        /// Gets or sets the maximum size of the tree.
        /// </summary>
        /// <value>The maximum size of the tree.</value>
        public double TreeMemoryLimit { get; set; }

        /// <summary>
        /// Gets or sets the maximum number of cuts of any single type that CPLEX will add.
        /// </summary>
        /// <value>The type of cut limit.</value>
        public int? TypeOfCutLimit { get; set; }

        #endregion Limits Parameters

        #region Parameters for mixed-integer optimization

        /// <summary>
        /// Gets or sets the constraint aggregation limit for cut generation.
        /// </summary>
        /// <value>The constraint aggregation limit for cut generation.</value>
        public int? ConstraintAggregationLimitForCutGeneration { get; set; }

        /// <summary>
        /// Gets or sets the gomory fractional cut strategy.
        /// </summary>
        /// <value>The gomory fractional cut strategy.</value>
        public GomoryFractionalCutStrategy GomoryFractionalCutStrategy { get; set; }

        /// <summary>
        /// Gets or sets the gomory fractional cut pass limit.
        /// </summary>
        /// <value>The gomory fractional cut pass limit.</value>
        public int GomoryFractionalCutPassLimit { get; set; }

        /// <summary>
        /// Gets or sets the gomory fractional cut candidate limit.
        /// </summary>
        /// <value>The gomory fractional cut candidate limit.</value>
        public int? GomoryFractionalCutCandidateLimit { get; set; }

        /// <summary>
        /// Gets or sets the cover cut strategy.
        /// </summary>
        /// <value>The cover cut strategy.</value>
        public CoverCutStrategy CoverCutStrategy { get; set; }

        /// <summary>
        /// Gets or sets the flow cover cut strategy.
        /// </summary>
        /// <value>The flow cover cut strategy.</value>
        public FlowCoverCutStrategy FlowCoverCutStrategy { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether CPLEX presolves the model.
        /// The default is true.
        /// </summary>
        /// <value>
        /// <c>true</c> if CPLEX presolves the model; otherwise, <c>false</c>.
        /// </value>
        public bool PresolveModel { get; set; }

        /// <summary>
        /// Gets or sets the presolve node strategy.
        /// </summary>
        /// <value>The node presolve strategy.</value>
        public NodePresolveStrategy NodePresolveStrategy { get; set; }

        /// <summary>
        /// Gets or sets the coefficent reduction strategy.
        /// </summary>
        /// <value>The coefficent reduction strategy.</value>
        public CoefficientReductionStrategy CoefficientReductionStrategy { get; set; }

        /// <summary>
        /// Gets or sets the scaling strategy.
        /// </summary>
        /// <value>The scaling strategy.</value>
        public ScalingStrategy ScalingStrategy { get; set; }

        /// <summary>
        /// Gets or sets the dual simplex pricing strategy.
        /// </summary>
        /// <value>The dual simplex pricing strategy.</value>
        public DualSimplexPricingStrategy DualSimplexPricingStrategy { get; set; }

        /// <summary>
        /// Gets or sets the MIP dive strategy.
        /// </summary>
        /// <value>The MIP dive strategy.</value>
        public MipDiveStrategy MipDiveStrategy { get; set; }

        /// <summary>
        /// Gets or sets the MIP variable selection strategy.
        /// </summary>
        /// <value>The MIP variable selection strategy.</value>
        public MipVariableSelectionStrategy MipVariableSelectionStrategy { get; set; }

        /// <summary>
        /// Gets or sets the limit of strong branching iterations.
        /// </summary>
        /// <value>The strong branching iteration limit.</value>
        public int StrongBranchingIterationLimit { get; set; }

        /// <summary>
        /// Gets or sets the strong branching candidate list limit.
        /// </summary>
        /// <value>The strong branching candidate list limit.</value>
        public int? StrongBranchingCandidateListLimit { get; set; }

        /// <summary>
        /// Gets or sets the disjunctive cut strategy.
        /// </summary>
        /// <value>The disjunctive cut strategy.</value>
        public DisjunctiveCutStrategy DisjunctiveCutStrategy { get; set; }

        #endregion Parameters for mixed-integer optimization

        #region Simplex Parameters

        /// <summary>
        /// Forces simplex perturbation always if set to <c>true</c>. Otherwise, automatically applies perturbation in degenerate situations.
        /// </summary>
        /// <value><c>true</c> if perturbation forced; otherwise, <c>false</c>.</value>
        public bool ForcePerturbation { get; set; }

        /// <summary>
        /// Gets or sets the simplex perturbation iteration limit.
        /// </summary>
        /// <value>The simplex perturbation iteration limit.</value>
        public int SimplexPerturbationLimit { get; set; }

        /// <summary>
        /// Gets or sets the the constant that controls the amount of perturbation added to the bounds.
        /// </summary>
        /// <value>The perturbation constant.</value>
        public double PerturbationConstant { get; set; }

        #endregion Simplex Parameters

        #region Heuristics Parameters

        /// <summary>
        /// Gets or sets the heuristic frequency.
        /// </summary>
        /// <value>The heuristic frequency.</value>
        public long MipHeuristicFrequency { get; set; }

        /// <summary>
        /// Gets or sets the MIP probing level.
        /// </summary>
        /// <value>The MIP probing level.</value>
        public MipProbingLevel MipProbingLevel { get; set; }

        /// <summary>
        /// Gets or sets the time spent probing.
        /// </summary>
        /// <value>The time spent probing.</value>
        public double? TimeSpentProbing { get; set; }

        /// <summary>
        /// Gets or sets the feasibility pump heuristic strategy.
        /// </summary>
        /// <value>The feasibility pump strategy.</value>
        public FeasibilityPumpStrategy FeasibilityPumpStrategy { get; set; }

        /// <summary>
        /// Gets or sets the RINS heuristic frequency.
        /// </summary>
        /// <value>The RINS heuristic frequency.</value>
        public long RinsHeuristicFrequency { get; set; }

        #endregion Heuristics Parameters

        #region MIP Parameters

        /// <summary>
        /// Gets or sets the mip node selection strategy.
        /// The default is best bound search.
        /// </summary>
        /// <value>The node selection strategy.</value>
        public MipNodeSelectionStrategy MipNodeSelectionStrategy { get; set; }

        /// <summary>
        /// Gets or sets the MIP symmetry switch.
        /// </summary>
        /// <value>The MIP symmetry switch.</value>
        public SymmetryBreakingEffort SymmetryBreakingEffort { get; set; }

        /// <summary>
        /// Gets or sets the zero-half cut strategy.
        /// </summary>
        /// <value>The zero-half cut strategy.</value>
        public ZeroHalfCutStrategy ZeroHalfCutStrategy { get; set; }

        #endregion MIP Parameters

        #region Cut Generation Parameters

        /// <summary>
        /// Gets or sets the cliqueCutStrategy.
        /// </summary>
        /// <value>The cliqueCutStrategy.</value>
        public CliequeCutStrategy CliequeCutStrategy { get; set; }

        /// <summary>
        /// Gets or sets the factor that CPLEX uses to determine how much more rows than there originally were in the problem can be created by cuts.
        /// </summary>
        /// <value>The cut row factor.</value>
        public double? CutRowFactor { get; set; }

        /// <summary>
        /// Gets or sets the flow path cut strategy.
        /// </summary>
        /// <value>The flow path strategy.</value>
        public FlowPathCutStrategy FlowPathCutStrategy { get; set; }

        /// <summary>
        /// Gets or sets the GUB cover cut strategy.
        /// </summary>
        /// <value>The GUB cover cut strategy.</value>
        public GubCoverCutStrategy GubCoverCutStrategy { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether or not the local branching heuristic is used.
        /// </summary>
        /// <value><c>true</c> if the heuristic is used; otherwise, <c>false</c>.</value>
        public bool LocalBranchingHeuristic { get; set; }

        /// <summary>
        /// Gets or sets the multi-commodity flow cut strategy.
        /// </summary>
        /// <value>The multi-commodity flow cut strategy.</value>
        public MultiCommodityFlowCutStrategy MultiCommodityFlowCutStrategy { get; set; }

        #endregion Cut Generation Parameters

        #region Behavior Control Parameters

        /// <summary>
        /// Gets or sets the mip emphasis switch.
        /// </summary>
        /// <value>The mip emphasis switch.</value>
        public MipEmphasisSwitch MipEmphasisSwitch { get; set; }

        /// <summary>
        /// Gets or sets the mip log display information.
        /// </summary>
        /// <value>The mip log display information.</value>
        public MipLogDisplayInformation MipLogDisplayInformation { get; set; }

        /// <summary>
        /// Gets or sets the mip node log interval.
        /// </summary>
        /// <value>The mip node log interval.</value>
        public int MipNodeLogInterval { get; set; }

        /// <summary>
        /// Gets or sets the mixed integer rounding cut strategy.
        /// </summary>
        /// <value>The mixed integer rounding cut strategy.</value>
        public MixedIntegerRoundingCutStrategy MixedIntegerRoundingCutStrategy { get; set; }

        /// <summary>
        /// Gets or sets the mip subproblem algorithm.
        /// </summary>
        /// <value>The mip subproblem algorithm.</value>
        public MipSubproblemAlgorithm MipSubproblemAlgorithm { get; set; }

        /// <summary>
        /// Gets or sets the mip start repair attempts.
        /// </summary>
        /// <value>The mip start repair attempts.</value>
        public int MipStartRepairAttempts { get; set; }

        /// <summary>
        /// Gets or sets the sifting subproblem algorithm.
        /// </summary>
        /// <value>The sifting subproblem algorithm.</value>
        public SiftingSubproblemAlgorithm SiftingSubproblemAlgorithm { get; set; }

        /// <summary>
        /// Gets or sets the barrier algorithm.
        /// </summary>
        /// <value>The barrier algorithm.</value>
        public BarrierAlgorithm BarrierAlgorithm { get; set; }

        /// <summary>
        /// Gets or sets the mip strategy kappa statistics.
        /// </summary>
        /// <value>The mip strategy kappa statistics.</value>
        public MipStrategyKappaStats MipStrategyKappaStats { get; set; }

        #endregion Behavior Control Parameters
    }
}
