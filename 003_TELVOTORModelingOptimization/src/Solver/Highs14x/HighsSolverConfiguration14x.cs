using System.ComponentModel;
using System.Linq;
using TELVOTOR.Modeling.Optimization.Solver;
using TELVOTOR.Modeling.Optimization.Solver.Highs;

namespace TELVOTOR.Modeling.Optimization.Solver.Highs14x
{
    /// <summary>
    /// Encapsulates configuration details about <see cref="HighsSolver14x"/> that are not covered in <see cref="Optimization.Configuration"/>.
    /// </summary>
    public class HighsSolverConfiguration14x : SolverConfiguration
    {
        /// <summary>
        /// Maps the shared MIP gap setting to the HiGHS relative gap option. The override exists
        /// only to carry this option name.
        /// </summary>
        [OptionName("mip_rel_gap")]
        public override double MIPGap
        {
            get
            {
                return base.MIPGap;
            }
            set
            {
                base.MIPGap = value;
            }
        }

        /// <summary>
        /// Maps the shared absolute gap setting to the HiGHS absolute gap option.
        /// </summary>
        [OptionName("mip_abs_gap")]
        public override double MIPGapAbs { get => base.MIPGapAbs; set => base.MIPGapAbs = value; }

        [OptionName("random_seed")]
        public int RandomSeed { get; set; }

        /// <summary>
        /// A fresh instance holding the property defaults. It is the reference used to decide which
        /// options count as changed from default.
        /// </summary>
        private static HighsSolverConfiguration14x DefaultConfig { get; } = new HighsSolverConfiguration14x();

        public HighsSolverConfiguration14x()
        {

        }

        public System.Collections.Generic.IEnumerable<HighsOption<double>> GetHighsDoubleOptions()
        {
            return ConfigurationParser.GetHighsDoubleOptions(this, DefaultConfig)
                   .Concat(new[]
                   {
                       //we need to set this later
                       new HighsOption<double>()
                       {
                           Name = "time_limit",
                           Value =
                               this.TimeLimit <= ModelScope.Current.EPSILON ? double.PositiveInfinity : this.TimeLimit,
                           DefaultValue = double.PositiveInfinity
                       }
                   });
        }

        public System.Collections.Generic.IEnumerable<HighsOption<string>> GetHighsStringOptions()
        {
            var optStringList = ConfigurationParser.GetHighsStringOptions(this, DefaultConfig);

            //if necessary add log_file
            if(this.LogFile != null)
            {
                optStringList = optStringList.Concat(
                new[]{new HighsOption<string>(){Name = "log_file", Value = this.LogFile.FullName}});
            }

            return optStringList;
        }

        public System.Collections.Generic.IEnumerable<HighsOption<int>> GetHighsIntOptions()
        {
            return ConfigurationParser.GetHighsIntOptions(this, DefaultConfig);
        }

        /// <summary>
        /// Boolean options are handled as ints, where nonzero means true, as the logging in
        /// HighsSolver14x shows.
        /// </summary>
        public System.Collections.Generic.IEnumerable<HighsOption<int>> GetHighsBoolOptions()
        {
            return ConfigurationParser.GetHighsBoolOptions(this, DefaultConfig);
        }

        [OptionName("threads")]
        public int Threads { get; set; }

        // Default: 0 (i.e. off)
        [OptionName("highs_debug_level")]
        public int HighsDebugLevel { get; set; }

        // Default: 0 (i.e. off)
        [OptionName("highs_analysis_level")]
        public int HighsAnalysisLevel { get; set; }

        [OptionName("presolve")]
        public string Presolve { get; set; } = "choose"; // https://ergo-code.github.io/HiGHS/options/definitions.html#presolve

        [OptionName("solver")]
        public string Solver { get; set; } = "choose"; // https://ergo-code.github.io/HiGHS/options/definitions.html#solver

        [OptionName("parallel")]
        public string Parallel { get; set; } = "choose"; // https://ergo-code.github.io/HiGHS/options/definitions.html#parallel

        [OptionName("ranging")]
        public string Ranging { get; set; } = "off"; // https://ergo-code.github.io/HiGHS/options/definitions.html#ranging

        // Default: 1e+20
        [OptionName("infinite_cost")]
        public double InfiniteCost { get; set; } = 1e+20;

        // Default: 1e+20
        [OptionName("infinite_bound")]
        public double InfiniteBound { get; set; } = 1e+20;

        // Default: 1e-9
        [OptionName("small_matrix_value")]
        public double SmallMatrixValue { get; set; } = 1e-09;

        // Default: 1e+15
        [OptionName("large_matrix_value")]
        public double LargeMatrixValue { get; set; } = 1e+15;

        // Default: 1e-7
        [OptionName("primal_feasibility_tolerance")]
        public double PrimalFeasibilityTolerance { get; set; } = 1e-07;

        // Default: 1e-7
        [OptionName("dual_feasibility_tolerance")]
        public double DualFeasibilityTolerance { get; set; } = 1e-07;

        // Default: 1e-8
        [OptionName("ipm_optimality_tolerance")]
        public double IpmOptimalityTolerance { get; set; } = 1e-08;

        // Maximum value of node dual bound which proves global optimality. Default= +Infinity
        [OptionName("objective_bound")]
        public double ObjectiveBound { get; set; } = double.PositiveInfinity;

        // Target for objective to allow early termination for a MIP. Default= -Infinity
        [OptionName("objective_target")]
        public double ObjectiveTarget { get; set; } = double.NegativeInfinity;

        [OptionName("simplex_crash_strategy")]
        public int SimplexCrashStrategy { get; set; }

        [OptionName("simplex_strategy")]
        public int SimplexStrategy { get; set; } = 1;

        [OptionName("simplex_scale_strategy")]
        public int SimplexScaleStrategy { get; set; } = 1;

        /// <summary>
        /// A value of -1 is passed to HiGHS as is.
        /// </summary>
        [OptionName("simplex_dual_edge_weight_strategy")]
        public int SimplexDualEdgeWeightStrategy { get; set; } = -1;

        [OptionName("simplex_primal_edge_weight_strategy")]
        public int SimplexPrimalEdgeWeightStrategy { get; set; } = -1;

        // Default: 2147483647
        [OptionName("simplex_iteration_limit")]
        public int SimplexIterationLimit { get; set; } = 2147483647;

        // Default: 5000
        [OptionName("simplex_update_limit")]
        public int SimplexUpdateLimit { get; set; } = 5000;

        // Default: 2147483647
        [OptionName("ipm_iteration_limit")]
        public int IpmIterationLimit { get; set; } = 2147483647;

        // Default: 1
        [OptionName("simplex_min_concurrency")]
        public int SimplexMinConcurrency { get; set; } = 1;

        // Default: 8
        [OptionName("simplex_max_concurrency")]
        public int SimplexMaxConcurrency { get; set; } = 8;

        // Default: true
        [OptionName("output_flag")]
        public bool OutputFlag { get; set; } = true;

        // Default: true
        [OptionName("log_to_console")]
        public bool LogToConsole { get; set; } = true;

        // Default: ""
        [OptionName("solution_file")] // strings starting with $ are environment variables!
        public string SolutionFile { get; set; } = "";

        // Default: 0
        [OptionName("write_solution_to_file")]
        public bool WriteSolutionToFile { get; set; }

        // Default: 0 -->1 (solutions only) 2 (models and basis also)
        [OptionName("write_solution_style")]
        public int WriteSolutionStyle { get; set; }

        #region "MIP options" https://ergo-code.github.io/HiGHS/options/definitions.html

        [OptionName("mip_detect_symmetry")]
        public bool MipDetectSymmetry { get; set; } = true;

        // The maximum number of branch-and-cut nodes searched. Default: 2147483647
        [OptionName("mip_max_nodes")]
        public int MipMaxNodes { get; set; } = 2147483647;

        // The maximum number of branch-and-cut nodes searched between solutions value updates. Default: 2147483647
        [OptionName("mip_max_stall_nodes")]
        public int MipMaxStallNodes { get; set; } = 2147483647;

        // The maximum number of branch-and-cut leaves searched. Default: 2147483647
        [OptionName("mip_max_leaves")]
        public int MipMaxLeaves { get; set; } = 2147483647;

        // Number of B&C iterations after which any unused dynamic LP rows (i.e. cuts that are no longer violated by the LP extreme point) are removed from the LP relaxation. Default: 10
        [OptionName("mip_lp_age_limit")]
        public int MipLpAgeLimit { get; set; } = 10;

        // Number of B&C iterations after which any node which is added to the MIP node queue is removed from the queue. Default: 30
        [OptionName("mip_pool_age_limit")]
        public int MipPoolAgeLimit { get; set; } = 30;

        // The soft limit on the size of the node queue beyond which old nodes are removed on adding a new node. Default: 10000
        [OptionName("mip_pool_soft_limit")]
        public int MipPoolSoftLimit { get; set; } = 10000;

        // Minimum number of observations before pScost (i.e. pseudo-cost) values are considered reliable for strong branching. If 0, strong branching is done at every node. Default: 8
        [OptionName("mip_pscost_minreliable")]
        public int MipPscostMinreliable { get; set; } = 8;

        // Report level for improving MIP solutions. Default: 1 (Detailed Output)
        [OptionName("mip_report_level")]
        public int MipReportLevel { get; set; } = 1;

        // The maximum absolute violation of a MIP's integrality or general row constraints for a primal solution to be considered feasible. Default: 1e-6
        [OptionName("mip_feasibility_tolerance")]
        public double MipFeasibilityTolerance { get; set; } = 1e-06;

        // A limit on the effort expended by heuristics, defined as the ratio of heuristic to simplex iterations. Default: 0.05
        [OptionName("mip_heuristic_effort")]
        public double MipHeuristicEffort { get; set; } = 0.05;

        #endregion "MIP options"
    }
}
