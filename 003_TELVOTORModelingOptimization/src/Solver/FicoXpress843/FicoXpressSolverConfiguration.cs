using TELVOTOR.Modeling.Optimization.Configuration;
using TELVOTOR.Modeling.Optimization.Solver.FicoXpress843.ConfigurationEnums;

namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress843
{
    using System;

    /// <summary>
    /// Configuration of the Solver.
    /// </summary>
    public class FicoXpressSolverConfiguration : SolverConfiguration
    {
        /// <inheritdoc/>
        public FicoXpressSolverConfiguration()
        {
            // Set config parameters to solver default values
            CutStrategy = CutStrategy.Automatic;
            // The constructor assigns every setting through its property, so the checking setters
            // for dive strategy, strong branching, heuristic search frequency and the thread
            // counts also see these defaults; a default that breaks a setter's rule would be
            // replaced or would throw here.
            CutSelectFlags = CutSelects.All;
            // The file's own summary gives -2305 as the default for TREECUTSELECT; it is kept as a
            // plain int rather than a flag enum like CutSelectFlags.
            TreeCutSelect = -2305;
            // Most numeric settings use -1, which the setters below treat as the default value;
            // CutFactor is a double, so -1 is stored as -1.0.
            CutFactor = -1;
            CoverCuts = -1;
            GomCuts = -1;
            CutDepth = -1;
            CutFrequency = -1;
            TreeCoverCuts = -1;
            TreeGomoryCuts = -1;
            // LnPBest and LnPIterLimit are the only cut or branching counts here with positive
            // defaults; nothing in this class checks their range.
            LnPBest = 50;
            LnPIterLimit = 10;
            PresolveMode = PresolveMode.DefaultPresolve;
            PreProbing = PreProbing.Automatic;
            PresolveCoefficientElimination = PreCoefElim.Cautious;
            // ScalingFlags is a bitwise combination, so adding or removing a member changes only
            // that one scaling option.
            ScalingFlags = (Scalings.RowScaling | Scalings.ColumnScaling | Scalings.ToggleGeometricMeanOrMaximumElement | Scalings.ObjectiveFunctionScaling);
            DualGradientPrcing = DualGradientPrcing.Automatic;
            HeuristicDiveSpeedUp = HeuristicDiveSpeedUp.AutomaticBiasSpeed;
            // This goes through the checking setter; -1 is inside its allowed range of -1 to 10,
            // so it is stored unchanged.
            HeuristicDiveStrategy = -1;
            MipPresolveFlags = MipPresolves.All;
            RootPresolve = RootPresolve.Automatic;
            // StrongBranchingEffort and HeuristicSearchEffort are doubles with a default of 1 and
            // no range check.
            StrongBranchingEffort = 1;
            StrongBranchingEstimate = -1;
            StrongBranchingIterationLimit = -1;
            StrongBranchingBEST = -1;
            HistoryCosts = HistoryCosts.Automatic;
            BranchDisjunctions = BranchDisjunctions.Automatic;
            VariableSelection = VarSelection.Automatic;
            // Perturb defaults to 0.0, not -1 like most other numeric settings.
            Perturb = 0.0;
            HeuristicFrequency = -1;
            HeuristicSearchEffort = 1;
            HeuristicSearchFrequency = -1;
            // Two root heuristic flags are combined here; the tree selection on the next line uses
            // a single flag.
            HeuristicSearchRootSelectionFlags = (HeuristicSearchRootSelections.LargeNeighborhood | HeuristicSearchRootSelections.SearchUserAddedSolutions);
            HeuristicSearchTreeSelectionFlags = HeuristicSearchTreeSelections.SmallNeighborhoodContinuous;
            HeuristicStrategy = HeuristicStrategy.Automatic;
            MipFractionReduce = MipFractionReduce.Automatic;
            ConflictCuts = ConflictCuts.Automatic;
            LocalChoiceDiving = LocalChoice.NeverBacktrack;
            SymmetryDetection = SymmetryDetection.Conservative;
            SymmetrySelection = -1;
            // The four thread setters throw ArgumentException for 0, so these defaults must never
            // be 0 or construction fails.
            Threads = -1;
            ConcurrentThreads = -1;
            MipThreads = -1;
            BarThreads = -1;
        }

        /// <summary>
        /// Compute IIS value.
        /// </summary>
        public bool ComputeIIS { get; set; }

        // *** CutValue ***

        /// <summary>
        /// CUTFACTOR: Limit to growth in problem during cut generation.
        /// </summary>
        public double CutFactor { get; set; }

        /// <summary>
        /// COVERCUTS: Number of rounds of lifted cover inequalities at the top node.
        /// </summary>
        public int CoverCuts { get; set; }

        /// <summary>
        /// GOMCUTS: Number of rounds of Gomory cuts at the top node. 
        /// </summary>
        public int GomCuts { get; set; }

        /// <summary>
        /// CUTDEPTH: Depth of the tree where cut generation is allowed.
        /// </summary>
        public int CutDepth { get; set; }

        /// <summary>
        /// CUTSELECT: Selection procedure for cuts.
        /// </summary>
        public CutSelects CutSelectFlags { get; set; }

        /// <summary>
        /// TREECUTSELECT: How many cuts do we need from each cutting plane (search value: -2305, 
        /// (All Represents the default))
        /// </summary>
        public int TreeCutSelect { get; set; }

        /// <summary>
        /// CUTFREQ: Frequency at which to generate cuts.
        /// </summary>
        public int CutFrequency { get; set; }

        /// <summary>
        /// TREECOVERCUTS: Number of rounds of lifted cover inequalities.
        /// </summary>
        public int TreeCoverCuts { get; set; }

        /// <summary>
        /// TREEGOMCUTS: Number of gomory covers in tree
        /// </summary>
        public int TreeGomoryCuts { get; set; }

        /// <summary>
        /// CUTSTRATEGY: Increasing generation of mip cuts.
        /// </summary>
        public CutStrategy CutStrategy { get; set; }

        /// <summary>
        /// LNPBEST: Specifies the “best” number of different branching possibilities.
        /// </summary>
        public int LnPBest { get; set; }

        /// <summary>
        /// LNPITERLIMIT: Maximum number of iterations to test a refactorization.
        /// </summary>
        public int LnPIterLimit { get; set; }

        /// <summary>
        /// PRESOLVE: Specifies wether a matrix is to be reduced.
        /// </summary>
        public PresolveMode PresolveMode { get; set; }

        /// <summary>
        /// PREPROBING: Mode of probing for the MIP presolve.
        /// </summary>
        public PreProbing PreProbing { get; set; }

        /// <summary>
        /// PRECOEFELIM: Coefficient elimination in presolve.
        /// </summary>
        public PreCoefElim PresolveCoefficientElimination { get; set; }

        /// <summary>
        /// SCALING: Specifies how a problem is scaled.
        /// </summary>
        public Scalings ScalingFlags { get; set; }

        /// <summary>
        /// DUALGRADIENT: Dual pricing algorithm.
        /// </summary>
        public DualGradientPrcing DualGradientPrcing { get; set; }

        /// <summary>
        /// HEURDIVESPEEDUP: Heuristic dive speed-up.
        /// </summary>
        public HeuristicDiveSpeedUp HeuristicDiveSpeedUp { get; set; }

        /// <summary>
        /// Backing field of <see cref="HeuristicDiveStrategy"/>.
        /// </summary>
        private int _heuristicDiveStrategy;

        /// <summary>
        /// HEURDIVESTRATEGY: Choices for diving heuristic.
        /// </summary>
        public int HeuristicDiveStrategy
        {
            // Returns the value after the setter's correction, which may differ from what the
            // caller assigned.
            get
            {
                return _heuristicDiveStrategy;
            }

            set
            {
                // Valid values are -1 to 10 inclusive. Out-of-range input is not rejected: a
                // message goes to the console and -1 is stored, so 11 is read back as -1.
                if (value > 10 || value < -1)
                {
                    Console.WriteLine("Parameter \"HEURDIVESTRATEGY\" must range between -1 and 10. Value {0} is not valid and changed to default (-1)", value);
                    value = -1;
                }

                // Only values in range, or the replacement -1, reach the field.
                _heuristicDiveStrategy = value;
            }
        }

        /// <summary>
        /// MIPPRESOLVE: Recommendation for LP settings
        /// </summary>
        public MipPresolves MipPresolveFlags { get; set; }

        /// <summary>
        /// ROOTPRESOLVE: Controls whether presolve should be applied to the initial root LP.
        /// </summary>
        public RootPresolve RootPresolve { get; set; }

        /// <summary>
        /// SBEFFORT: Specifies the effort devoted to strong branching.
        /// </summary>
        public double StrongBranchingEffort { get; set; }

        /// <summary>
        /// Backing field of <see cref="StrongBranchingEstimate"/>.
        /// </summary>
        private int _strongBranchingEstimate;

        /// <summary>
        /// SBESTIMATE: Level of estimate.
        /// </summary>
        public int StrongBranchingEstimate
        {
            get
            {
                return _strongBranchingEstimate;
            }

            set
            {
                // Allowed values are -1 and 1 to 6. Zero is excluded on its own, so 0 and -2 both
                // become -1 with a console message, while 6 is kept.
                if (value == 0 || value < -1 || value > 6)
                {
                    Console.WriteLine("Parameter \"SBESTIMATE\" must range between 1 and 6 or set to -1. Value {0} is not valid and changed to default (-1)", value);
                    value = -1;
                }

                // The field always holds -1 or a value from 1 to 6.
                _strongBranchingEstimate = value;
            }
        }

        /// <summary>
        /// Backing field of <see cref="StrongBranchingIterationLimit"/>.
        /// </summary>
        private int _strongBranchingIterationLimit;

        /// <summary>
        /// SBITERLIMIT: Number of iterations to spend on strong branching.
        /// </summary>
        public int StrongBranchingIterationLimit
        {
            get
            {
                return _strongBranchingIterationLimit;
            }

            set
            {
                // Only a lower limit is checked. Any value from -1 up, including 0 and
                // int.MaxValue, is kept; -5 becomes -1.
                if (value < -1)
                {
                    Console.WriteLine("Parameter \"SBITERLIMIT\" must be greater or equal than -1. Value {0} is not valid and changed to default (-1)", value);
                    value = -1;
                }

                _strongBranchingIterationLimit = value;
            }
        }

        /// <summary>
        /// Backing field of <see cref="StrongBranchingBEST"/>.
        /// </summary>
        private int _strongBranchingBest;

        /// <summary>
        /// SBBEST: SB best value.
        /// </summary>
        public int StrongBranchingBEST
        {
            get
            {
                return _strongBranchingBest;
            }

            set
            {
                // The same rule as SBITERLIMIT: values below -1 are printed and replaced by -1,
                // and there is no upper limit.
                if (value < -1)
                {
                    Console.WriteLine("Parameter \"SBBEST\" must be greater or equal than -1. Value {0} is not valid and changed to default (-1)", value);
                    value = -1;
                }

                _strongBranchingBest = value;
            }
        }


        /// <summary>
        /// HISTORYCOSTS: Variables to be considered for history information.
        /// </summary>
        public HistoryCosts HistoryCosts { get; set; }

        /// <summary>
        /// BRANCHDISJ: Branch on disjunctions.
        /// </summary>
        public BranchDisjunctions BranchDisjunctions { get; set; }

        /// <summary>
        /// VARSELECTION: Choice of branching variables.
        /// </summary>
        public VarSelection VariableSelection { get; set; }

        /// <summary>
        /// PERTURB: Amount by which to perturb problem.
        /// </summary>
        public double Perturb { get; set; }

        /// <summary>
        /// HEURFREQ: Frequency at which to apply heuristics.
        /// </summary>
        public int HeuristicFrequency { get; set; }

        /// <summary>
        /// HEURSEARCHEFFORT: Specifies the amount of time spend looking for heuristic solutions.
        /// </summary>
        public double HeuristicSearchEffort { get; set; }

        /// <summary>
        /// Backing field of <see cref="HeuristicSearchFrequency"/>.
        /// </summary>
        private int _heuristicSearchFrequency;

        /// <summary>
        /// HEURSEARCHFREQ: Frequency at which an improved MIP solution is searched.
        /// </summary>
        public int HeuristicSearchFrequency
        {
            get
            {
                return _heuristicSearchFrequency;
            }

            set
            {
                // Values below -1 are replaced by -1 after a console message; 0 and positive
                // frequencies are kept as given.
                if (value < -1)
                {
                    Console.WriteLine("Parameter \"HEURSEARCHFREQ\" must be greater or equal than -1. Value {0} is not valid and changed to default (-1)", value);
                    value = -1;
                }

                _heuristicSearchFrequency = value;
            }
        }

        /// <summary>
        /// HEURSEARCHROOTSELECT: Heuristic selection at the root node.
        /// </summary>
        public HeuristicSearchRootSelections HeuristicSearchRootSelectionFlags { get; set; }

        /// <summary>
        /// HEURSEARCHTREESELECT: Selection of heuristics for search in the branch-and-bound tree.
        /// </summary>
        public HeuristicSearchTreeSelections HeuristicSearchTreeSelectionFlags { get; set; }

        /// <summary>
        /// HEURSTRATEGY: Heuristically found solutions.
        /// </summary>
        public HeuristicStrategy HeuristicStrategy { get; set; }

        /// <summary>
        /// MIPFRACREDUCE: Fractionally reduce MIP entities.
        /// </summary>
        public MipFractionReduce MipFractionReduce { get; set; }

        /// <summary>
        /// CONFLICTCUTS: Generation of conflict cuts.
        /// </summary>
        public ConflictCuts ConflictCuts { get; set; }

        /// <summary>
        /// LOCALCHOICE: Diving with local backtracking.
        /// </summary>
        public LocalChoice LocalChoiceDiving { get; set; }

        /// <summary>
        /// DETECTSYMMETRY: Level of symmetry detection applied within a MIP search.
        /// </summary>
        public SymmetryDetection SymmetryDetection { get; set; }

        /// <summary>
        /// SYMSELECT: Select a specific symmetry permutation to be used as a branch.
        /// </summary>
        public int SymmetrySelection { get; set; }

        /// <summary>
        /// Backing field of <see cref="Threads"/>
        /// </summary>
        private int _threads;

        /// <summary>
        /// THREADS: Number of threads to use.
        /// </summary>
        public int Threads
        {
            get { return _threads; }
            set
            {
                // Unlike the parameters above, 0 is a hard error and is not replaced by a default,
                // so callers must catch ArgumentException or avoid 0.
                if (value == 0)
                {
                    throw new ArgumentException("Value for THREADS must not be 0.");
                }

                // Negatives below -1 are silently mapped to -1 with no console message, unlike the
                // heuristic and strong branching setters.
                if (value < -1)
                {
                    value = -1;
                }

                _threads = value;
            }
        }

        /// <summary>
        /// Backing field of <see cref="ConcurrentThreads"/>.
        /// </summary>
        private int _concurrentThreads;

        /// <summary>
        /// CONCURRENTTHREADS: Controls the maximum number of threads licensed. 
        /// </summary>
        public int ConcurrentThreads
        {
            get
            {
                return _concurrentThreads;
            }
            set
            {
                // The same rule as Threads: 0 throws, values below -1 become -1 silently, and
                // positive values are not capped.
                if (value == 0)
                {
                    throw new ArgumentException("Value for CONCURRENTTHREADS must not be 0.");
                }
                // Clamping rather than throwing means that -3 is stored as -1.
                if (value < -1)
                {
                    value = -1;
                }
                _concurrentThreads = value;
            }
        }

        /// <summary>
        /// Backing field of <see cref="MipThreads"/>.
        /// </summary>
        private int _mipThreads;

        /// <summary>
        /// MIPTHREADS: Number of threads in use during MIP search.
        /// </summary>
        public int MipThreads
        {
            get
            {
                return _mipThreads;
            }
            set
            {
                // The same rule as Threads: 0 throws and values below -1 are clamped to -1 without
                // output.
                if (value == 0)
                {
                    throw new ArgumentException("Value for MIPTHREADS must not be 0.");
                }
                if (value < -1)
                {
                    value = -1;
                }
                _mipThreads = value;
            }
        }

        /// <summary>
        /// Backing field of <see cref="BarThreads"/>
        /// </summary>
        private int _barThreads;

        /// <summary>
        /// BARTHREADS: Uses multiple threads to help solve the LP relaxation of a MIP, a quadratic programming problem, or one with quadratic constraints.
        /// </summary>
        public int BarThreads
        {
            get { return _barThreads; }
            set
            {
                // The same rule as Threads: 0 throws and values below -1 are clamped to -1 without
                // output.
                if (value == 0)
                {
                    throw new ArgumentException("Value for BARTHREADS must not be 0.");
                }
                if (value < -1)
                {
                    value = -1;
                }
                _barThreads = value;
            }
        }
    }
}
