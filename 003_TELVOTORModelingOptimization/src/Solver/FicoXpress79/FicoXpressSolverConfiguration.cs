using TELVOTOR.Modeling.Optimization.Solver.FicoXpress79.ConfigurationEnums;
using System;

namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress79
{
    /// <summary>
    /// The configuration of a <see cref="FicoXpressSolver"/>.
    /// </summary>
    public class FicoXpressSolverConfiguration : SolverConfiguration
    {
        /// <summary>
        /// Backing field for <see cref="HeuristicDiveStrategy"/>.
        /// </summary>
        private int _heuristicDiveStrategy;

        /// <summary>
        /// Backing field for <see cref="StrongBranchingEstimate"/>.
        /// </summary>
        private int _strongBranchingEstimate;

        /// <summary>
        /// Backing field for <see cref="StrongBranchingIterationLimit"/>.
        /// </summary>
        private int _strongBranchingIterationLimit;

        /// <summary>
        /// Backing field for <see cref="StrongBranchingBEST"/>.
        /// </summary>
        private int _strongBranchingBest;

        /// <summary>
        /// Backing field for <see cref="HeuristicSearchFrequency"/>.
        /// </summary>
        private int _heuristicSearchFrequency;

        /// <summary>
        /// Backing field for <see cref="Threads"/>.
        /// </summary>
        private int _threads;

        /// <summary>
        /// Backing field for <see cref="ConcurrentThreads"/>.
        /// </summary>
        private int _concurrentThreads;

        /// <summary>
        /// Backing field for <see cref="MipThreads"/>.
        /// </summary>
        private int _mipThreads;

        /// <summary>
        /// Backing field for <see cref="BarThreads"/>.
        /// </summary>
        private int _barThreads;

        /// <summary>
        /// Instantiates a new <see cref="FicoXpressSolverConfiguration"/>.
        /// </summary>
        public FicoXpressSolverConfiguration()
        {
            // The constructor assigns every setting so a new configuration starts from the values
            // below; the range-checked properties go through their setters, so the defaults must
            // stay inside the accepted ranges or they would be replaced or rejected.
            this.CutStrategy = CutStrategy.Automatic;
            this.CutSelectFlags = CutSelects.All;
            // Negative cut-related values here are passed through unchanged; only the properties
            // with explicit setters below validate their input.
            this.TreeCutSelect = -2305;
            this.CutFactor = -1;
            this.CoverCuts = -1;
            this.GomCuts = -1;
            this.CutDepth = -1;
            this.CutFrequency = -1;
            this.TreeCoverCuts = -1;
            this.TreeGomoryCuts = -1;
            this.LnPBest = 50;
            this.LnPIterLimit = 10;
            this.PresolveMode = PresolveMode.DefaultPresolve;
            this.PreProbing = PreProbing.Automatic;
            this.PresolveCoefficientElimination = PreCoefElim.Cautious;
            // Flags are combined with a bitwise OR, so each scaling option can be toggled
            // independently by adding or removing its member.
            this.ScalingFlags = Scalings.RowScaling | Scalings.ColumnScaling | Scalings.ToggleGeometricMeanOrMaximumElement | Scalings.ObjectiveFunctionScaling;
            this.DualGradientPrcing = DualGradientPrcing.Automatic;
            this.HeuristicDiveSpeedUp = HeuristicDiveSpeedUp.AutomaticBiasSpeed;
            // -1 lies inside the accepted range of -1 to 10, so the setter keeps it without
            // printing a warning.
            this.HeuristicDiveStrategy = -1;
            this.MipPresolveFlags = MipPresolves.All;
            this.RootPresolve = RootPresolve.Automatic;
            this.StrongBranchingEffort = 1.0;
            // -1 is the one non-positive value the setter accepts; 0 would be reset to -1.
            this.StrongBranchingEstimate = -1;
            this.StrongBranchingIterationLimit = -1;
            this.StrongBranchingBEST = -1;
            this.HistoryCosts = HistoryCosts.Automatic;
            this.BranchDisjunctions = BranchDisjunctions.Automatic;
            this.VariableSelection = VarSelection.Automatic;
            this.Perturb = 0;
            this.HeuristicFrequency = -1;
            this.HeuristicSearchEffort = 1.0;
            this.HeuristicSearchFrequency = -1;
            // Two root selection flags are enabled by default; the tree selection below uses a
            // single flag.
            this.HeuristicSearchRootSelectionFlags = HeuristicSearchRootSelections.LargeNeighborhood | HeuristicSearchRootSelections.SearchUserAddedSolutions;
            this.HeuristicSearchTreeSelectionFlags = HeuristicSearchTreeSelections.SmallNeighborhoodContinuous;
            this.HeuristicStrategy = HeuristicStrategy.Automatic;
            this.MipFractionReduce = MipFractionReduce.Automatic;
            this.ConflictCuts = ConflictCuts.Automatic;
            this.LocalChoiceDiving = LocalChoice.NeverBacktrack;
            this.SymmetryDetection = SymmetryDetection.Conservative;
            this.SymmetrySelection = -1;
            // The thread settings must not start at 0, because their setters throw on 0; -1 is
            // accepted and kept.
            this.Threads = -1;
            this.ConcurrentThreads = -1;
            this.MipThreads = -1;
            this.BarThreads = -1;
        }

        //// explicitly added parameters

        public bool ComputeIIS
        {
            get;
            set;
        }

        public double CutFactor
        {
            get;
            set;
        }

        public int CoverCuts
        {
            get;
            set;
        }

        public int GomCuts
        {
            get;
            set;
        }

        public int CutDepth
        {
            get;
            set;
        }

        public CutSelects CutSelectFlags
        {
            get;
            set;
        }

        public int TreeCutSelect
        {
            get;
            set;
        }

        public int CutFrequency
        {
            get;
            set;
        }

        public int TreeCoverCuts
        {
            get;
            set;
        }

        public int TreeGomoryCuts
        {
            get;
            set;
        }

        public CutStrategy CutStrategy
        {
            get;
            set;
        }

        public int LnPBest
        {
            get;
            set;
        }

        public int LnPIterLimit
        {
            get;
            set;
        }

        public PresolveMode PresolveMode
        {
            get;
            set;
        }

        public PreProbing PreProbing
        {
            get;
            set;
        }

        public PreCoefElim PresolveCoefficientElimination
        {
            get;
            set;
        }

        public Scalings ScalingFlags
        {
            get;
            set;
        }

        public DualGradientPrcing DualGradientPrcing
        {
            get;
            set;
        }

        public HeuristicDiveSpeedUp HeuristicDiveSpeedUp
        {
            get;
            set;
        }

        /// <summary>
        /// Gets a value from -1 to 10 for the strategy to follow for the heuristic tree search (the "strategies" are
        /// defined in the Librarycal guide under naming convention constant-value pairs, the specific description could
        /// be found in FICO Xpress-Optimizer Reference Manual Release 7.9 C-API).
        /// </summary>
        public int HeuristicDiveStrategy
        {
            get
            {
                return this._heuristicDiveStrategy;
            }

            set
            {
                // Out-of-range input does not throw: it is written to the console and replaced
                // with -1, so a caller only sees the change by reading the property back. Example:
                // 11 is stored as -1.
                if (value > 10 || value < -1)
                {
                    Console.WriteLine(@"Parameter ""HEURDIVESTRATEGY"" must range between -1 and 10. Value {0} is not valid and changed to default (-1)", value);
                    value = -1;
                }

                this._heuristicDiveStrategy = value;
            }
        }

        public MipPresolves MipPresolveFlags
        {
            get;
            set;
        }

        public RootPresolve RootPresolve
        {
            get;
            set;
        }

        public double StrongBranchingEffort
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the strong branching estimate. Value must range between 1 and 6 or be set to -1.
        /// </summary>
        public int StrongBranchingEstimate
        {
            get
            {
                return this._strongBranchingEstimate;
            }

            set
            {
                // The valid set is -1 and 1 to 6; 0 is excluded explicitly because it lies between
                // the two allowed parts. Example: 0 or 7 becomes -1, 3 is kept.
                if (value == 0 || value < -1 || value > 6)
                {
                    Console.WriteLine(@"Parameter ""SBESTIMATE"" must range between 1 and 6 or set to -1. Value {0} is not valid and changed to default (-1)", value);
                    value = -1;
                }

                this._strongBranchingEstimate = value;
            }
        }

        /// <summary>
        /// Gets or sets values for the strong branching iteration limit. It must be greater or equal than -1.
        /// </summary>
        public int StrongBranchingIterationLimit
        {
            get
            {
                return this._strongBranchingIterationLimit;
            }

            set
            {
                // Any value from -1 upward is kept, with no upper limit; -5 becomes -1 after a
                // console message.
                if (value < -1)
                {
                    Console.WriteLine(@"Parameter ""SBITERLIMIT"" must be greater or equal than -1. Value {0} is not valid and changed to default (-1)", value);
                    value = -1;
                }

                this._strongBranchingIterationLimit = value;
            }
        }

        /// <summary>
        /// Gets or sets values for the SBBEST parameter. It must be greater or equal than -1.
        /// </summary>
        public int StrongBranchingBEST
        {
            get
            {
                return this._strongBranchingBest;
            }

            set
            {
                // Same rule as the iteration limit: values below -1 are replaced by -1 with a
                // console message, larger values are kept.
                if (value < -1)
                {
                    Console.WriteLine(@"Parameter ""SBBEST"" must be greater or equal than -1. Value {0} is not valid and changed to default (-1)", value);
                    value = -1;
                }

                this._strongBranchingBest = value;
            }
        }

        public HistoryCosts HistoryCosts
        {
            get;
            set;
        }

        public BranchDisjunctions BranchDisjunctions
        {
            get;
            set;
        }

        public VarSelection VariableSelection
        {
            get;
            set;
        }

        public double Perturb
        {
            get;
            set;
        }

        public int HeuristicFrequency
        {
            get;
            set;
        }

        public double HeuristicSearchEffort
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets an Int for the integer solution heuristic frequency (must be greater or equal than -1).
        /// </summary>
        public int HeuristicSearchFrequency
        {
            get
            {
                return this._heuristicSearchFrequency;
            }

            set
            {
                // Values below -1 are replaced by -1 with a console message; there is no upper
                // bound.
                if (value < -1)
                {
                    Console.WriteLine(@"Parameter ""HEURSEARCHFREQ"" must be greater or equal than -1. Value {0} is not valid and changed to default (-1)", value);
                    value = -1;
                }

                this._heuristicSearchFrequency = value;
            }
        }

        public HeuristicSearchRootSelections HeuristicSearchRootSelectionFlags
        {
            get;
            set;
        }

        public HeuristicSearchTreeSelections HeuristicSearchTreeSelectionFlags
        {
            get;
            set;
        }

        public HeuristicStrategy HeuristicStrategy
        {
            get;
            set;
        }

        public MipFractionReduce MipFractionReduce
        {
            get;
            set;
        }

        public ConflictCuts ConflictCuts
        {
            get;
            set;
        }

        public LocalChoice LocalChoiceDiving
        {
            get;
            set;
        }

        public SymmetryDetection SymmetryDetection
        {
            get;
            set;
        }

        public int SymmetrySelection
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets an Integer that denotes the maximum number of threads to use.
        /// </summary>
        /// <exception cref="ArgumentException">
        /// A value of 0 is not admissible for this parameter.
        /// </exception>
        public int Threads
        {
            get
            {
                return this._threads;
            }

            set
            {
                // Zero is rejected with an exception rather than corrected, unlike values below
                // -1, which are silently clamped to -1 without any message. Example: -3 is stored
                // as -1, 0 throws.
                if (value == 0)
                {
                    throw new ArgumentException("Value for THREADS must not be 0.");
                }

                if (value < -1)
                {
                    value = -1;
                }

                this._threads = value;
            }
        }

        /// <summary>
        /// Gets or sets an Integer that denotes the maximum number of concurrent threads.
        /// </summary>
        /// <exception cref="ArgumentException">
        /// A value of 0 is not admissible for this parameter.
        /// </exception>
        public int ConcurrentThreads
        {
            get
            {
                return this._concurrentThreads;
            }

            set
            {
                // Zero throws; values below -1 are silently clamped to -1, matching the Threads
                // setter.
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
        /// Gets or sets an Integer that denotes the maximum number of concurrent threads in a MIP search.
        /// </summary>
        /// <exception cref="ArgumentException">
        /// A value of 0 is not admissible for this parameter.
        /// </exception>
        public int MipThreads
        {
            get
            {
                return this._mipThreads;
            }

            set
            {
                // Zero throws; values below -1 are silently clamped to -1, matching the other
                // thread settings.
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
        /// Gets or sets an Integer that denotes the maximum number of concurrent threads in a barrier optimization per
        /// thread.
        /// </summary>
        /// <exception cref="ArgumentException">
        /// A value of 0 is not admissible for this parameter.
        /// </exception>
        public int BarThreads
        {
            get
            {
                return this._barThreads;
            }

            set
            {
                // Zero throws; values below -1 are silently clamped to -1, matching the other
                // thread settings.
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
    }
}
