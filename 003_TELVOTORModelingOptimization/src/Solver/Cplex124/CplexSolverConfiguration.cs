using ILOG.Concert;
using ILOG.CPLEX;
using TELVOTOR.Modeling.Common;
using TELVOTOR.Modeling.Optimization.Operators.Interfaces;
using System;

namespace TELVOTOR.Modeling.Optimization.Solver.Cplex124
{
    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Solver.Cplex;
    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

    /// <summary>
    ///     The configuration for <see cref="CplexSolver">Cplex</see>.
    /// </summary>
    /// <version>3.22.0.647</version>
    public class CplexSolverConfiguration : SolverConfiguration
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="CplexSolverConfiguration"/> class.
        /// </summary>
        public CplexSolverConfiguration()
        {
            // Only these five settings get explicit defaults here; every other property keeps the
            // CLR default of its type (zero, false, null or the first enum member), so adding a
            // setting means deciding whether that default is acceptable to hand to Cplex.
            this.PresolveModel = true;
            // Automatic is set explicitly because the zero value of this enum is not assumed to
            // mean automatic.
            this.CoefficientReductionStrategy = CoefficientReductionStrategy.Automatic;
            // Best-bound node selection is the starting choice, so a freshly built configuration
            // does not depend on the first member of MipNodeSelectionStrategy.
            this.MipNodeSelectionStrategy = MipNodeSelectionStrategy.BestBound;
            // Symmetry breaking starts at the automatic effort level instead of whatever the first
            // enum member happens to be.
            this.SymmetryBreakingEffort = SymmetryBreakingEffort.Automatic;
            // Log display starts at the default level; with the zero-valued MipNodeLogInterval the
            // interval setting adds no constraint of its own until a caller changes it.
            this.MipLogDisplayInformation = MipLogDisplayInformation.Default;
        }

        /// <summary>
        ///     Gets or sets the text writer to log Cplex's output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public System.IO.TextWriter LogOutput { get; set; }

        /// <summary>
        ///     Gets or sets the memory limit (in megabyte) for the search tree during the MIP Search.
        /// </summary>
        public double TreeMemoryLimit { get; set; }

        /// <summary>
        ///     Gets or sets an integer value indicating the highest (most restrictive) order of cuts to be generated during branch-and-cut or the solution of relaxation-only MIP problems.
        /// </summary>
        public System.Nullable<int> TypeOfCutLimit { get; set; }

        /// <summary>
        ///     Gets or sets an integer indicating the highest allowed number of constraints to combine when generating implied bound and flow cut and mixed integer rounding (MIR) cuts.
        /// </summary>
        public System.Nullable<int> ConstraintAggregationLimitForCutGeneration { get; set; }

        /// <summary>
        ///     Gets or sets a parameter that defines how Cplex generates Gomory fractional cuts.
        /// </summary>
        public GomoryFractionalCutStrategy GomoryFractionalCutStrategy { get; set; }

        /// <summary>
        ///     Gets or sets an integer value indicating the maximum number of Gomory fractional cut passes Cplex should perform.
        /// </summary>
        public int GomoryFractionalCutPassLimit { get; set; }

        /// <summary>
        ///     Gets or sets get an integer defining a limit on the number of Gomory candidates for each round of Gomory cut generation.
        /// </summary>
        public System.Nullable<int> GomoryFractionalCutCandidateLimit { get; set; }

        /// <summary>
        ///     Gets or sets a parameter that defines how Cplex generates cover cuts.
        /// </summary>
        public CoverCutStrategy CoverCutStrategy { get; set; }

        /// <summary>
        ///     Gets or sets a parameter that defines how Cplex generates flow cuts.
        /// </summary>
        public FlowCoverCutStrategy FlowCoverCutStrategy { get; set; }

        /// <summary>
        ///     Gets or sets a flag to specify whether or not to presolve the model before solving. The default is true.
        /// </summary>
        public bool PresolveModel { get; set; }

        /// <summary>
        ///     Gets or sets a parameter that determines whether node-level presolve should be performed. The default is automatic. 
        /// </summary>
        public NodePresolveStrategy NodePresolveStrategy { get; set; }

        /// <summary>
        ///     Gets or sets a parameter that decides how Cplex reduces coefficients, a technique that attempts to improve the quality of the LP relaxation of a MIP. 
        /// </summary>
        public CoefficientReductionStrategy CoefficientReductionStrategy { get; set; }

        /// <summary>
        ///     Gets or sets a value to decide for extreme scaling treatments on input data.
        /// </summary>
        public ScalingStrategy ScalingStrategy { get; set; }

        /// <summary>
        ///     Gets or sets a value, that determines the type of pricing Cplex uses when a dual algorithm solves an LP, or re-optimizes the root relaxation in a MIP problem. Its almost only effective when warmstarts are provided, because otherwise the algorithm just uses the primal algorithm to initialize the model.
        /// </summary>
        public DualSimplexPricingStrategy DualSimplexPricingStrategy { get; set; }

        /// <summary>
        ///     Gets or sets a parameter that determines whether reduced cost fixings attempts should be stronger, at extra runtime cost, especially in diving heuristics.
        /// </summary>
        public MipDiveStrategy MipDiveStrategy { get; set; }

        /// <summary>
        ///     Gets or sets a parameter that decides how Cplex selects variables, critical to the success of Branch-And-Bound schemes.
        /// </summary>
        public MipVariableSelectionStrategy MipVariableSelectionStrategy { get; set; }

        /// <summary>
        ///     Gets or sets an integer defining a limit on the number of iterations while performing strong branching cut selection. 
        /// </summary>
        public int StrongBranchingIterationLimit { get; set; }

        /// <summary>
        ///     Gets or sets an integer defining a limit on the number of candidates in the list for strong branching.
        /// </summary>
        public System.Nullable<int> StrongBranchingCandidateListLimit { get; set; }

        /// <summary>
        ///     Gets or sets a strategy for generation of disjunctive cuts.
        /// </summary>
        public DisjunctiveCutStrategy DisjunctiveCutStrategy { get; set; }

        /// <summary>
        ///     Gets or sets a value to decide whether perturbation in the simplex algorithm should be forced or not, regardless of its need.
        /// </summary>
        public bool ForcePerturbation { get; set; }

        /// <summary>
        ///     Gets or sets an integer to define the number of simplex iterations before stopping perturbation and restoring the original objective function.
        /// </summary>
        public int SimplexPerturbationLimit { get; set; }

        /// <summary>
        ///     Gets or sets a value to change the perturbation constant.
        /// </summary>
        public double PerturbationConstant { get; set; }

        /// <summary>
        ///     Gets or sets an integer to set the frequency, at which the heuristics are applied during MIP optimization.
        /// </summary>
        public long MipHeuristicFrequency { get; set; }

        /// <summary>
        ///     Gets or sets a parameter that decides limited probing to try to calculate reduction bounds and node fixations. 
        /// </summary>
        public MipProbingLevel MipProbingLevel { get; set; }

        /// <summary>
        ///     Gets or sets a value, limiting the time spent probing. This parameter is only effective when Probing is switched on.
        /// </summary>
        public System.Nullable<double> TimeSpentProbing { get; set; }

        /// <summary>
        ///     Gets or sets a flag that determines whether FeasibilityPump runs during preprocessing at the root or after branching.
        /// </summary>
        public FeasibilityPumpStrategy FeasibilityPumpStrategy { get; set; }

        /// <summary>
        ///     Sets an integer value controlling the frequency in nodes visited at which the RINS heuristic is applied during a MIP optimization.
        /// </summary>
        public long RinsHeuristicFrequency { get; set; }

        /// <summary>
        ///     Gets or sets a parameter that decides how Cplex chooses the next node to process.
        /// </summary>
        public MipNodeSelectionStrategy MipNodeSelectionStrategy { get; set; }

        /// <summary>
        ///     Gets or sets a value, to configure symmetry breaking. 
        /// </summary>
        public SymmetryBreakingEffort SymmetryBreakingEffort { get; set; }

        /// <summary>
        ///     Gets or sets a parameter that decides whether or not to generate zero-half cuts.
        /// </summary>
        public ZeroHalfCutStrategy ZeroHalfCutStrategy { get; set; }

        /// <summary>
        ///     Gets or sets a parameter that defines how Cplex generates clique cuts.
        /// </summary>
        public CliequeCutStrategy CliequeCutStrategy { get; set; }

        /// <summary>
        ///     Determines a limit on the size of the MIP cut pool as a multiple of the number of rows in the original MIP.
        /// </summary>
        public System.Nullable<double> CutRowFactor { get; set; }

        /// <summary>
        ///     Gets or sets a parameter that defines how Cplex generates flow path cuts.
        /// </summary>
        public FlowPathCutStrategy FlowPathCutStrategy { get; set; }

        /// <summary>
        ///     Gets or sets a parameter that defines how Cplex generates GUB cover cuts.
        /// </summary>
        public GubCoverCutStrategy GubCoverCutStrategy { get; set; }

        /// <summary>
        ///     Gets or sets a parameter that decides whether Cplex uses local branching heuristic as part of primal heuristics on MIP problems.
        /// </summary>
        public bool LocalBranchingHeuristic { get; set; }

        /// <summary>
        ///     Gets or sets a parameter that defines how Cplex generates multi-commodity flow cuts.
        /// </summary>
        public MultiCommodityFlowCutStrategy MultiCommodityFlowCutStrategy { get; set; }

        /// <summary>
        ///     Coarse-grained parameter that high-level algorithmic focus for MIP.
        /// </summary>
        public MipEmphasisSwitch MipEmphasisSwitch { get; set; }

        /// <summary>
        ///     Gets or sets a value to control frequency and verbosity of display of MIP node log.
        /// </summary>
        public MipLogDisplayInformation MipLogDisplayInformation { get; set; }

        /// <summary>
        ///     Gets or sets an integer to set the number of simplex iterations between actual MIP log line printouts and a value to further control verbosity of display of MIP node log.
        /// </summary>
        public int MipNodeLogInterval { get; set; }

        /// <summary>
        ///     Gets or sets a parameter that defines how Cplex generates mixed integer rounding (MIR) cuts.
        /// </summary>
        public MixedIntegerRoundingCutStrategy MixedIntegerRoundingCutStrategy { get; set; }

        /// <summary>
        ///     Gets or sets a value to specify the algorithm to use on node subproblems after the installation of the root node basis.
        /// </summary>
        public MipSubproblemAlgorithm MipSubproblemAlgorithm { get; set; }

        /// <summary>
        ///     Gets or sets an integer to control the number of attempts to repair infeasible MIP starts.
        /// </summary>
        public int MipStartRepairAttempts { get; set; }

        /// <summary>
        ///     Gets or sets a integer to control the subproblem selection mechanism while Sifting is in progress. The value of this parameter indicates the number of Sifting problems solved at once.
        /// </summary>
        public SiftingSubproblemAlgorithm SiftingSubproblemAlgorithm { get; set; }

        /// <summary>
        ///     Gets or sets a choice of algorithms used to solve barrier subproblems.
        /// </summary>
        public BarrierAlgorithm BarrierAlgorithm { get; set; }

        /// <summary>
        ///     Gets or sets the flag to decide whether Cplex should collects statistics about constraint matrix scalings for diagnostics in the event of a Kappa routine failure.
        /// </summary>
        public MipStrategyKappaStats MipStrategyKappaStats { get; set; }
    }
}
