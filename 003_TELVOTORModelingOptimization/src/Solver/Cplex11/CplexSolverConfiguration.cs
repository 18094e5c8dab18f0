/*
 * Holds settings for a CPLEX-based solver as settable properties, extending SolverConfiguration.
 * The constructor turns presolve on, sets node selection to BestBound, and sets coefficient
 * reduction, symmetry breaking and log display to their Automatic or Default members. Every other
 * property keeps its type's default (zero, false or null) until a caller sets it. No property
 * checks its range or depends on another, so any combination can be assigned in any order.
 */
using ILOG.CPLEX;


namespace TELVOTOR.Modeling.Optimization.Solver.Cplex11
{
    using System.ComponentModel.DataAnnotations;
    using System.IO;

    public class CplexSolverConfiguration : SolverConfiguration
    {
        /// <summary>
        /// Only these five properties get non-default starting values. When XmlSerializer builds an
        /// instance it runs this parameterless constructor first, so any of these five that is
        /// absent from the stored data keeps the value set here.
        /// </summary>
        public CplexSolverConfiguration()
        {
            this.PresolveModel = true;
            this.CoefficientReductionStrategy = Cplex.CoefficientReductionStrategy.Automatic;
            this.MipNodeSelectionStrategy = Cplex.MipNodeSelectionStrategy.BestBound;
            this.SymmetryBreakingEffort = Cplex.SymmetryBreakingEffort.Automatic;
            this.MipLogDisplayInformation = Cplex.MipLogDisplayInformation.Default;
        }

        /// <summary>
        /// XmlSerializer skips this member, so serialized data never carries a log writer. It is
        /// null after construction or deserialization and must be assigned in code.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public TextWriter LogOutput
        {
            get;
            set;
        }

        /// <summary>
        /// This is not set in the constructor, so it starts at 0.0 unless it is assigned.
        /// </summary>
        public double TreeMemoryLimit
        {
            get;
            set;
        }

        /// <summary>
        /// This is nullable, so null leaves the limit unset, which is distinct from an explicit 0.
        /// The other int? and double? settings, such as TimeSpentProbing and CutRowFactor, follow
        /// the same pattern.
        /// </summary>
        public int? TypeOfCutLimit
        {
            get;
            set;
        }

        public int? ConstraintAggregationLimitForCutGeneration
        {
            get;
            set;
        }

        public Cplex.GomoryFractionalCutStrategy GomoryFractionalCutStrategy
        {
            get;
            set;
        }

        /// <summary>
        /// This is a plain int, so it starts at 0 rather than unset. The same holds for the other
        /// non-nullable int settings, such as StrongBranchingIterationLimit, MipHeuristicFrequency
        /// and MipNodeLogInterval.
        /// </summary>
        public int GomoryFractionalCutPassLimit
        {
            get;
            set;
        }

        public int? GomoryFractionalCutCandidateLimit
        {
            get;
            set;
        }

        public Cplex.CoverCutStrategy CoverCutStrategy
        {
            get;
            set;
        }

        public Cplex.FlowCoverCutStrategy FlowCoverCutStrategy
        {
            get;
            set;
        }

        /// <summary>
        /// The constructor sets this to true. The other bool settings, ForcePerturbation and
        /// LocalBranchingHeuristic, start as false.
        /// </summary>
        public bool PresolveModel
        {
            get;
            set;
        }

        public Cplex.NodePresolveStrategy NodePresolveStrategy
        {
            get;
            set;
        }

        public Cplex.CoefficientReductionStrategy CoefficientReductionStrategy
        {
            get;
            set;
        }

        public Cplex.ScalingStrategy ScalingStrategy
        {
            get;
            set;
        }

        public Cplex.DualSimplexPricingStrategy DualSimplexPricingStrategy
        {
            get;
            set;
        }

        public Cplex.MipDiveStrategy MipDiveStrategy
        {
            get;
            set;
        }

        public Cplex.MipVariableSelectionStrategy MipVariableSelectionStrategy
        {
            get;
            set;
        }

        public int StrongBranchingIterationLimit
        {
            get;
            set;
        }

        public int? StrongBranchingCandidateListLimit
        {
            get;
            set;
        }

        public Cplex.DisjunctiveCutStrategy DisjunctiveCutStrategy
        {
            get;
            set;
        }

        public bool ForcePerturbation
        {
            get;
            set;
        }

        public int SimplexPerturbationLimit
        {
            get;
            set;
        }

        public double PerturbationConstant
        {
            get;
            set;
        }

        public int MipHeuristicFrequency
        {
            get;
            set;
        }

        public Cplex.MipProbingLevel MipProbingLevel
        {
            get;
            set;
        }

        public double? TimeSpentProbing
        {
            get;
            set;
        }

        public Cplex.FeasibilityPumpStrategy FeasibilityPumpStrategy
        {
            get;
            set;
        }

        public int RinsHeuristicFrequency
        {
            get;
            set;
        }

        public Cplex.MipNodeSelectionStrategy MipNodeSelectionStrategy
        {
            get;
            set;
        }

        public Cplex.SymmetryBreakingEffort SymmetryBreakingEffort
        {
            get;
            set;
        }

        public Cplex.ZeroHalfCutStrategy ZeroHalfCutStrategy
        {
            get;
            set;
        }

        public Cplex.CliequeCutStrategy CliequeCutStrategy
        {
            get;
            set;
        }

        public double? CutRowFactor
        {
            get;
            set;
        }

        public Cplex.FlowPathCutStrategy FlowPathCutStrategy
        {
            get;
            set;
        }

        public Cplex.GubCoverCutStrategy GubCoverCutStrategy
        {
            get;
            set;
        }

        public bool LocalBranchingHeuristic
        {
            get;
            set;
        }

        public Cplex.MipEmphasisSwitch MipEmphasisSwitch
        {
            get;
            set;
        }

        public Cplex.MipLogDisplayInformation MipLogDisplayInformation
        {
            get;
            set;
        }

        public int MipNodeLogInterval
        {
            get;
            set;
        }

        public Cplex.MixedIntegerRoundingCutStrategy MixedIntegerRoundingCutStrategy
        {
            get;
            set;
        }

        public Cplex.MipSubproblemAlgorithm MipSubproblemAlgorithm
        {
            get;
            set;
        }

        public int MipStartRepairAttempts
        {
            get;
            set;
        }

        public Cplex.SiftingSubproblemAlgorithm SiftingSubproblemAlgorithm
        {
            get;
            set;
        }

        /// <summary>
        /// Like most strategy settings here, this is not set by the constructor and starts at the
        /// default value of its type.
        /// </summary>
        public Cplex.BarrierAlgorithm BarrierAlgorithm
        {
            get;
            set;
        }
    }
}
