using TELVOTOR.Modeling.Optimization.Solver.FicoXpress804.ConfigurationEnums;
using System;

namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress804
{
    /// <summary>
    /// The solver configuration that can be passed to <see cref="FicoXpressSolver"/>.
    /// All properties represent solver parameters: <see href="http://optimization.fico.com/xpress-optimization-suite/techdocs/HN/HTML/BCL/banner.htm?value=Parameters"/>
    /// Be aware, that they can only be changed before the model is optimized.
    /// </summary>
    public class FicoXpressSolverConfiguration : SolverConfiguration
    {
        #region Fields

        /// <summary>
        /// Backup for the property HEURDIVESTRATEGY
        /// </summary>
        private int _heuristicDiveStrategy;

        /// <summary>
        /// Backup for the property SBESTIMATE
        /// </summary>
        private int _strongBranchingEstimate;

        /// <summary>
        /// Backup for the property SBITERLIMIT
        /// </summary>
        private int _strongBranchingIterationLimit;

        /// <summary>
        /// Backup for the property SBBEST
        /// </summary>
        private int _strongBranchingBest;

        /// <summary>
        /// Backup for the property HEURSEARCHFREQ
        /// </summary>
        private int _heuristicSearchFrequency;

        /// <summary>
        /// Backing field for THREADS; the setter never stores 0 and clamps anything below -1 to -1,
        /// so the stored value is -1 or positive.
        /// </summary>
        private int _threads;
        /// <summary>
        /// Backing field for CONCURRENTTHREADS; kept in the same range as the THREADS field by its
        /// setter.
        /// </summary>
        private int _concurrentThreads;

        /// <summary>
        /// Backing field for MIPTHREADS; its setter rejects 0 and clamps values below -1 to -1.
        /// </summary>
        private int _mipThreads;

        /// <summary>
        /// Backing field for BARTHREADS; its setter rejects 0 and clamps values below -1 to -1.
        /// </summary>
        private int _barThreads;


        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets a value indicating whether xpress should compute an minimal infeasible subset.
        /// </summary>
        public bool ComputeIIS { get; set; }

        /// <summary>
        /// Gets or sets the CUTFACTOR.
        /// How much the cutoff value is decreased compared to the currently best solution. Default is -1.
        /// </summary>
        public double CutFactor { get; set; }

        /// <summary>
        /// Gets or sets the COVERCUTS.
        /// Number of rounds of lifted cover inequalitites at the top node. Default is -1.
        /// </summary>
        public int CoverCuts { get; set; }

        /// <summary>
        /// Gets or sets the GOMCUTS.
        /// Number of rounds of Gomory cuts at the top node. Default is -1.
        /// </summary>
        public int GomCuts { get; set; }

        /// <summary>
        /// Gets or sets the CUTDEPTH.
        /// Maximal depth in the tree where cuts will be generated. Default is -1.
        /// </summary>
        public int CutDepth { get; set; }

        /// <summary>
        /// Gets or sets the CUTSELECT.
        /// See <see cref="CutSelects"/>.
        /// </summary>
        public CutSelects CutSelectFlags { get; set; }

        /// <summary>
        /// Gets or sets the TREECUTSELECT.
        /// A integer covering all of the described possibilities. Default is -2305.
        /// </summary>
        public int TreeCutSelect { get; set; }

        /// <summary>
        /// Gets or sets the CUTFREQUENCY.
        /// Only generate cuts at nodes which are multiples of CUTFREQUENCY. Default is -1.
        /// </summary>
        public int CutFrequency { get; set; }

        /// <summary>
        /// Gets or sets the TREECOVERCUTS.
        /// Number of rounds of lifted cover inequalitites at the nodes (other than the top node). Default is -1.
        /// </summary>
        public int TreeCoverCuts { get; set; }

        /// <summary>
        /// Gets or sets the TREEGOMORYCUTS.
        /// Number of rounds of Gomory cuts at the nodes (other than the top node). Default is -1.
        /// </summary>
        public int TreeGomoryCuts { get; set; }

        /// <summary>
        /// Gets or sets the CUTSTRATEGY.
        /// See <see cref="CutStrategy"/>.
        /// </summary>
        public CutStrategy CutStrategy { get; set; }

        /// <summary>
        /// Gets or sets the LPBEST.
        /// Iterayions needed to get 1 improved solution in diving process. Default is 50.
        /// </summary>
        public int LnPBest { get; set; }

        /// <summary>
        /// Gets or sets the LPITERLIMIT.
        /// Maximum number of iterations allowed in diving process. Default is 10.
        /// </summary>
        public int LnPIterLimit { get; set; }

        /// <summary>
        /// Gets or sets the PRESOLVE.
        /// See <see cref="PresolveMode"/>.
        /// </summary>
        public PresolveMode PresolveMode { get; set; }

        /// <summary>
        /// Gets or sets the PREPROBING.
        /// See <see cref="PreProbing"/>.
        /// </summary>
        public PreProbing PreProbing { get; set; }

        /// <summary>
        /// Gets or sets the PRECOEFELIM.
        /// See <see cref="PreCoefElim"/>.
        /// </summary>
        public PreCoefElim PresolveCoefficientElimination { get; set; }

        /// <summary>
        /// Gets or sets the SCALING.
        /// See <see cref="Scalings"/>.
        /// </summary>
        public Scalings ScalingFlags { get; set; }

        /// <summary>
        /// Gets or sets the DUALGRADIENT.
        /// See <see cref="DualGradientPrcing"/>.
        /// </summary>
        public DualGradientPrcing DualGradientPrcing { get; set; }

        /// <summary>
        /// Gets or sets the HEURDIVESPEEDUP.
        /// See <see cref="HeuristicDiveSpeedUp"/>.
        /// </summary>
        public HeuristicDiveSpeedUp HeuristicDiveSpeedUp { get; set; }

        /// <summary>
        /// Gets or sets the HEURDIVESTRATEGY.
        /// Selects which dive heuristic is used. Default is -1.
        /// Must range between -1 and 10.
        /// For more information see <see href="http://optimization.fico.com/xpress-optimization-suite/techdocs/HN/HTML/BCL/Topics/Parameters_ChapHEURISTICS.html#Parameters.GRP_HEURISTICS.PARM_HEURDIVESTRATEGY"/>.
        /// </summary>
        public int HeuristicDiveStrategy
        {
            get 
            { 
                return _heuristicDiveStrategy;
            }
            set
            {
                // Out-of-range values are not rejected but replaced by -1 after a console message,
                // so the caller gets no exception; for example 11 is stored as -1.
                if (value > 10 || value < -1)
                {
                    Console.WriteLine("Parameter \"HEURDIVESTRATEGY\" must range between -1 and 10. Value {0} is not valid and changed to default (-1)", value);
                    value = -1;
                }
                _heuristicDiveStrategy = value;
            }
        }

        /// <summary>
        /// Gets or sets the MIPPRESOLVE.
        /// See <see cref="MipPresolves"/>.
        /// </summary>
        public MipPresolves MipPresolveFlags { get; set; }

        /// <summary>
        /// Gets or sets the ROOTPRESOLVE.
        /// See <see cref="RootPresolve"/>.
        /// </summary>
        public RootPresolve RootPresolve { get; set; }

        /// <summary>
        /// Gets or sets the SBEFFORT.
        /// Parameter controlling the effort used for strong branching on gloabal variables. Default is 1.0.
        /// </summary>
        public double StrongBranchingEffort { get; set; }

        /// <summary>
        /// Gets or sets the SBESTIMATE.
        /// Controls the technique used to estimate the effort needed for strong branching on the local variables. Default is -1 (Automatic).
        /// Must range between 1 and 6 or be -1.
        /// For more details see <see href="http://optimization.fico.com/xpress-optimization-suite/techdocs/HN/HTML/BCL/Topics/Parameters_ChapBRANCHINGSTRATEGY.html#Parameters.GRP_BRANCHINGSTRATEGY.PARM_SBESTIMATE"/>.
        /// </summary>
        public int StrongBranchingEstimate
        {
            get 
            { 
                return _strongBranchingEstimate;
            }
            set
            {
                // Zero sits inside the numeric span but is not an allowed value, so it is tested
                // on its own; -1, 1 to 6 pass, while 0, -2 and 7 all become -1.
                if (value == 0 || value < -1 || value > 6)
                {
                    // The message goes to the console only; callers that redirect or ignore
                    // standard output will not see the value was replaced.
                    Console.WriteLine("Parameter \"SBESTIMATE\" must range between 1 and 6 or set to -1. Value {0} is not valid and changed to default (-1)", value);
                    value = -1;
                }
                _strongBranchingEstimate = value;
            }
        }

        /// <summary>
        /// Gets or sets the SBITERLIMIT.
        /// This parameter allows to set an iteration limit on each strong branching solve. Default is -1.
        /// The value -1 means that strong branching iterations will never be stopped.
        /// </summary>
        public int StrongBranchingIterationLimit
        {
            get
            {
                return _strongBranchingIterationLimit;
            }
            set
            {
                // Only the lower bound is checked; any value from -1 upward, however large, is
                // stored unchanged.
                if (value < -1)
                {
                    Console.WriteLine("Parameter \"SBITERLIMIT\" must be greater or equal than -1. Value {0} is not valid and changed to default (-1)", value);
                    value = -1;
                }
                _strongBranchingIterationLimit = value;
            }
        }

        /// <summary>
        /// Gets or sets the SBBEST.
        /// This parameter allows to set a relaxation of the strong branching selection criterion to speed up the process. Default is -1.
        /// If set to 0, performance is the same as plain strong branching.
        /// For more details see <see href="http://optimization.fico.com/xpress-optimization-suite/techdocs/HN/HTML/BCL/Topics/Parameters_ChapBRANCHINGSTRATEGY.html#Parameters.GRP_BRANCHINGSTRATEGY.PARM_SBBEST"/>.
        /// </summary>
        public int StrongBranchingBEST
        {
            get 
            { 
                return _strongBranchingBest; 
            }
            set 
            {
                // As with SBITERLIMIT, only values below -1 are replaced; there is no upper bound
                // here.
                if (value < -1)
                {
                    Console.WriteLine("Parameter \"SBBEST\" must be greater or equal than -1. Value {0} is not valid and changed to default (-1)", value);
                    value = -1;
                }
                _strongBranchingBest = value;
            }
        }

        /// <summary>
        /// Gets or sets the HISTORYCOSTS.
        /// See <see cref="HistoryCosts"/>.
        /// </summary>
        public HistoryCosts HistoryCosts { get; set; }

        /// <summary>
        /// Gets or sets the BRANCHDISJ.
        /// See <see cref="BranchDisjunctions"/>.
        /// </summary>
        public BranchDisjunctions BranchDisjunctions { get; set; }

        /// <summary>
        /// Gets or sets the VARSELECTION.
        /// See <see cref="VarSelection"/>.
        /// </summary>
        public VarSelection VariableSelection { get; set; }
        
        /// <summary>
        /// Gets or sets the PERTURB.
        /// Problem perturbation. The default is 0.
        /// </summary>
        public double Perturb { get; set; }

        /// <summary>
        /// Gets or sets the HEURFREQ.
        /// How often a heuristic is being used during the tree search. Default is -1.
        /// </summary>
        public int HeuristicFrequency { get; set; }

        /// <summary>
        /// Gets or sets the HEURSEARCHEFFORT.
        /// Controls the heuristic search effort. Default is 1.0.
        /// </summary>
        public double HeuristicSearchEffort { get; set; }

        /// <summary>
        /// Gets or sets the HEURSEARCHFREQ.
        /// Controls how often MIP improving search heuristics are used. Default is -1.
        /// Must be greater or equal than -1.
        /// A heuristic search will be performed every HEURSEARCHFREQ nodes in the tress search. A value of -1 corresponds to automatic selection by the MIP solver.
        /// For more details see <see href="http://optimization.fico.com/xpress-optimization-suite/techdocs/HN/HTML/BCL/Topics/Parameters_ChapHEURISTICS.html#Parameters.GRP_HEURISTICS.PARM_HEURSEARCHFREQ"/>.
        /// </summary>
        public int HeuristicSearchFrequency
        {
            get 
            { 
                return _heuristicSearchFrequency;
            }
            set
            {
                // Values of -1 and above are kept; for example -5 is logged and stored as -1.
                if (value < -1)
                {
                    Console.WriteLine("Parameter \"HEURSEARCHFREQ\" must be greater or equal than -1. Value {0} is not valid and changed to default (-1)", value);
                    value = -1;
                }
                _heuristicSearchFrequency = value;
            }
        }

        /// <summary>
        /// Gets or sets the HEURSEARCHROOTSELECT.
        /// See <see cref="HeuristicSearchRootSelections"/>.
        /// </summary>
        public HeuristicSearchRootSelections HeuristicSearchRootSelectionFlags { get; set; }

        /// <summary>
        /// Gets or sets the HEURSEARCHTREESELECT.
        /// See <see cref="HeuristicSearchTreeSelections"/>.
        /// </summary>
        public HeuristicSearchTreeSelections HeuristicSearchTreeSelectionFlags { get; set; }

        /// <summary>
        /// Gets or sets the HEURSTRATEGY.
        /// See <see cref="HeuristicStrategy"/>.
        /// </summary>
        public HeuristicStrategy HeuristicStrategy { get; set; }

        /// <summary>
        /// Gets or sets the MIPFRACREDUCE.
        /// See <see cref="MipFractionReduce"/>.
        /// </summary>
        public MipFractionReduce MipFractionReduce { get; set; }
        
        /// <summary>
        /// Gets or sets the CONFLICTCUTS.
        /// See <see cref="ConflictCuts"/>.
        /// </summary>
        public ConflictCuts ConflictCuts { get; set; }

        /// <summary>
        /// Gets or sets the LOCALCHOICE.
        /// See <see cref="LocalChoice"/>.
        /// </summary>
        public LocalChoice LocalChoiceDiving { get; set; }

        /// <summary>
        /// Gets or sets the MIPSYMADJUST.
        /// See <see cref="SymmetryDetection"/>.
        /// </summary>
        public SymmetryDetection SymmetryDetection { get; set; }

        /// <summary>
        /// Gets or sets the SYMSELECT.
        /// Default is -1.
        /// </summary>
        public int SymmetrySelection { get; set; }

        /// <summary>
        /// Gets or sets the THREADS.
        /// Specifies how many threads are being used during optimization. Default is -1.
        /// For more details see <see href="http://optimization.fico.com/xpress-optimization-suite/techdocs/HN/HTML/BCL/Topics/Parameters_ChapCONTROL.html#Parameters.GRP_CONTROL.PARM_THREADS"/>.
        /// </summary>
        public int Threads
        {
            get
            {
                return this._threads;
            }

            set
            {
                // Zero throws instead of being silently replaced, unlike the heuristic and
                // branching setters above, so assigning 0 leaves the previous value in place.
                if (value == 0)
                {
                    throw new ArgumentException("Value for THREADS must not be 0.");
                }

                // Values below -1 are clamped without any console message; for example -4 becomes
                // -1.
                if (value < -1)
                {
                    value = -1;
                }
                this._threads = value;
            }
        }

        /// <summary>
        /// Gets or sets the CONCURRENTTHREADS.
        /// Specifies the number of threads available for concurrent solving. Default is -1.
        /// For more details see <see href="http://optimization.fico.com/xpress-optimization-suite/techdocs/HN/HTML/BCL/Topics/Parameters_ChapCONTROL.html#Parameters.GRP_CONTROL.PARM_CONCURRENTTHREADS"/>.
        /// </summary>
        public int ConcurrentThreads
        {
            get
            {
                return this._concurrentThreads;
            }

            set
            {
                // Same rule as THREADS: 0 throws, anything below -1 becomes -1, everything else is
                // kept.
                if (value == 0)
                {
                    throw new ArgumentException("Value for CONCURRENTTHREADS must not be 0.");
                }

                if (value < -1)
                {
                    value = -1;
                }
                this._concurrentThreads = value;
            }
        }

        /// <summary>
        /// Gets or sets the MIPTHREADS.
        /// Specifies the maximum number of helper threads used for MIP tree search. Default is -1.
        /// For more details see <see href="http://optimization.fico.com/xpress-optimization-suite/techdocs/HN/HTML/BCL/Topics/Parameters_ChapCONTROL.html#Parameters.GRP_CONTROL.PARM_MIPTHREADS"/>.
        /// </summary>
        public int MipThreads
        {
            get
            {
                return this._mipThreads;
            }

            set
            {
                // Same rule as THREADS: 0 throws, anything below -1 becomes -1.
                if (value == 0)
                {
                    throw new ArgumentException("Value for MIPTHREADS must not be 0.");
                }

                if (value < -1)
                {
                    value = -1;
                }
                this._mipThreads = value;
            }
        }

        /// <summary>
        /// Gets or sets the BARTHREADS.
        /// Specifies maximum number of helper threads used for the solution of the root optimization. Default is -1.
        /// For more details see <see href="http://optimization.fico.com/xpress-optimization-suite/techdocs/HN/HTML/BCL/Topics/Parameters_ChapCONTROL.html#Parameters.GRP_CONTROL.PARM_BARTHREADS"/>.
        /// </summary>
        public int BarThreads
        {
            get
            {
                return this._barThreads;
            }

            set
            {
                // Same rule as THREADS: 0 throws, anything below -1 becomes -1.
                if (value == 0)
                {
                    throw new ArgumentException("Value for BARTHREADS must not be 0.");
                }

                if (value < -1)
                {
                    value = -1;
                }
                this._barThreads = value;
            }
        }

        #endregion

        #region Public Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FicoXpressSolverConfiguration"/> class with default values for all parameters.
        /// </summary>
        public FicoXpressSolverConfiguration()
        {
            // default values for cut parameter
            this.CutStrategy = CutStrategy.Automatic;
            // CUTSELECT and TREECUTSELECT are set independently; TreeCutSelect is a raw integer,
            // not the CutSelects flags type.
            this.CutSelectFlags = CutSelects.All;
            // This negative combined bitmask is passed through unchanged; the setter does no range
            // check on it.
            this.TreeCutSelect = -2305;
            this.CutFactor = -1;
            this.CoverCuts = -1;
            this.GomCuts = -1;
            this.CutDepth = -1;
            this.CutFrequency = -1;
            this.TreeCoverCuts = -1;
            this.TreeGomoryCuts = -1;

            // default values for LP parameters
            this.LnPBest = 50;
            this.LnPIterLimit = 10;
            this.PresolveMode = PresolveMode.DefaultPresolve;
            this.PreProbing = PreProbing.Automatic;
            this.PresolveCoefficientElimination = PreCoefElim.Cautious;
            // Several scaling flags are combined with bitwise OR, so Scalings must be a
            // flags-style enum for this default to make sense.
            this.ScalingFlags = Scalings.RowScaling | Scalings.ColumnScaling | Scalings.ToggleGeometricMeanOrMaximumElement | Scalings.ObjectiveFunctionScaling;
            this.DualGradientPrcing = DualGradientPrcing.Automatic;
            this.HeuristicDiveSpeedUp = HeuristicDiveSpeedUp.AutomaticBiasSpeed;

            // default values for MIP parameters
            this.HeuristicDiveStrategy = -1;
            this.MipPresolveFlags = MipPresolves.All;
            this.RootPresolve = RootPresolve.Automatic;
            this.StrongBranchingEffort = 1.0;
            // -1 is one of the allowed values, so the setter keeps it and prints nothing.
            this.StrongBranchingEstimate = -1;
            this.StrongBranchingIterationLimit = -1;
            this.StrongBranchingBEST = -1;
            this.HistoryCosts = HistoryCosts.Automatic;
            this.BranchDisjunctions = BranchDisjunctions.Automatic;
            this.VariableSelection = VarSelection.Automatic;
            this.Perturb = 0.0;
            this.HeuristicFrequency = -1;
            this.HeuristicSearchEffort = 1.0;
            this.HeuristicSearchFrequency = -1;
            // Two root-search flags are combined; removing either changes which root heuristics
            // run by default.
            this.HeuristicSearchRootSelectionFlags = HeuristicSearchRootSelections.LargeNeighborhood | HeuristicSearchRootSelections.SearchUserAddedSolutions;
            this.HeuristicSearchTreeSelectionFlags = HeuristicSearchTreeSelections.SmallNeighborhoodContinuous;
            this.HeuristicStrategy = HeuristicStrategy.Automatic;
            this.MipFractionReduce = MipFractionReduce.Automatic;
            this.ConflictCuts = ConflictCuts.Automatic;
            this.LocalChoiceDiving = LocalChoice.NeverBacktrack;
            this.SymmetryDetection = SymmetryDetection.Conservative;
            this.SymmetrySelection = -1;

            // default values for multithreading parameters
            this.Threads = -1;
            this.ConcurrentThreads = -1;
            this.MipThreads = -1;
            this.BarThreads = -1;
        }
        #endregion
    }
}
