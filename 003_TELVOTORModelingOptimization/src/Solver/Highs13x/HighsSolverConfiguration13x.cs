using System.Collections.Generic;
using System.Linq;
using TELVOTOR.Modeling.Optimization.Solver.Highs;

namespace TELVOTOR.Modeling.Optimization.Solver.Highs13x
{
    /// <summary>
    /// Configuration for HiGHS 1.3.x 
    /// See https://ergo-code.github.io/HiGHS/options/definitions#library-options for all options.
    /// </summary>
    public class HighsSolverConfiguration13x : SolverConfiguration
    {
        /// <summary>
        /// Gets all options as <see cref="HighsOption{TValue}" />.
        /// </summary>
        /// <returns>The options as <see cref="HighsOption{TValue}" />.</returns>
        public IEnumerable<HighsOption<double>> GetHighsDoubleOptions()
        {
            // The time limit is appended after the parsed options rather than read through the
            // parser, so it is always present even when unchanged. If the parser also emitted a
            // "time_limit" entry the solver would receive it twice.
            return ConfigurationParser.GetHighsDoubleOptions(this, DefaultConfig).Concat(new[]
            {
                new HighsOption<double>
                {
                    // A limit at or below the model scope's epsilon, including zero and negative
                    // values, means no limit and is sent as positive infinity. For example 0
                    // becomes infinity, while 30 is sent as 30.
                    Name = "time_limit",
                    Value = this.TimeLimit <= ModelScope.Current.EPSILON ? double.PositiveInfinity : this.TimeLimit,
                    DefaultValue = double.PositiveInfinity
                }
            });
        }

        /// <summary>
        ///     Gets all options as <see cref="HighsOption{TValue}" />.
        /// </summary>
        /// <returns>The options as <see cref="HighsOption{TValue}" />.</returns>
        public IEnumerable<HighsOption<string>> GetHighsStringOptions()
        {
            // Only string options that differ from the defaults are returned here, so "choose"
            // values and the empty solution file name are normally absent.
            var options = ConfigurationParser.GetHighsStringOptions(this, DefaultConfig);

            // The log file is added only when one is set, and it is always added in that case,
            // since it has no default to compare against. The full path is passed so the solver
            // does not resolve it against its own working directory.
            if (this.LogFile != null)
                options = options.Concat(new[] { new HighsOption<string> { Name = "log_file", Value = this.LogFile.FullName } });

            // The sequence is lazy; the parser and the concatenation run when the caller
            // enumerates it, so they reflect property values at that point rather than at the time
            // of the call.
            return options;
        }

        /// <summary>
        ///     Gets all options as <see cref="HighsOption{TValue}" />.
        /// </summary>
        /// <returns>The options as <see cref="HighsOption{TValue}" />.</returns>
        public IEnumerable<HighsOption<int>> GetHighsIntOptions()
        {
            // Returns only integer options whose values differ from the defaults. Bool-typed
            // properties are left to the bool getter, which also yields int options.
            return ConfigurationParser.GetHighsIntOptions(this, DefaultConfig);
        }

        /// <summary>
        ///     Gets all options as <see cref="HighsOption{TValue}" />.
        /// </summary>
        /// <returns>The options as <see cref="HighsOption{TValue}" />.</returns>
        public IEnumerable<HighsOption<int>> GetHighsBoolOptions()
        {
            // Booleans are returned as int options, presumably as 0 or 1, which matches how the
            // signature is typed. Properties at their default, such as OutputFlag left true, are
            // omitted.
            return ConfigurationParser.GetHighsBoolOptions(this, DefaultConfig);
        }

        // custom options

        /// <summary>
        /// Gets or sets the SolverConfiguration.MIPGap with correct naming for HiGHS.
        /// </summary>
        [OptionName("mip_rel_gap")]
        public override double MIPGap
        {
            // Overridden only to attach the solver's option name; the value is still stored by the
            // base class.
            get => base.MIPGap;
            set => base.MIPGap = value;
        }
        
        /// <summary>
        /// Gets or sets the SolverConfiguration.MIPGapAbs with correct naming for HiGHS.
        /// </summary>
        [OptionName("mip_abs_gap")]
        public override double MIPGapAbs
        {
            // Same as MIPGap: the override exists to carry the "mip_abs_gap" name, and storage
            // stays in the base class.
            get => base.MIPGapAbs;
            set => base.MIPGapAbs = value;
        }

        /// <summary>
        /// Gets or sets the random seed.
        /// </summary>
        [OptionName("random_seed")]
        public int RandomSeed { get; set; } = 0;

        /// <summary>
        /// Gets or sets the number of threads.
        /// </summary>
        [OptionName("threads")]
        public int Threads { get; set; } = 0;

        /// <summary>
        /// Gets or sets HiGHS debug level.
        /// 0 => None, Default
        /// 1 => Cheap
        /// 2 => Expensive
        /// </summary>
        [OptionName("highs_debug_level")]
        public int HighsDebugLevel { get; set; } = 0;

        /// <summary>
        /// Gets or sets HiGHS analysis level.
        /// What do you want to know?
        /// 0... nothing (default)
        /// 1... times
        /// 2... simplex iteration counts
        /// 4... ipm iteration counts
        /// 8... kkt failures
        /// 16... primal/dual value and/or infeasibility errors
        /// 32... data on lp solve components
        /// 64... timing on integer programming solver components
        /// </summary>
        [OptionName("highs_analysis_level")]
        public int HighsAnalysisLevel { get; set; } = 0;

        /// <summary>
        /// Gets or sets the HiGHS simplex crash strategy.
        /// What do you care about?
        /// 0bxxxx1 => Fixed variables (Notionally Free, if no primal value supplied)
        /// 0bxxx1x => Free variables
        /// 0bxx1xx => Basic variables (if basic solution supplied)
        /// 0bx1xxx => Variables at bound nearest zero-cost value
        /// Objective sense => Prefer larger or smaller
        /// </summary>
        [OptionName("simplex_crash_strategy")]
        public int SimplexCrashStrategy { get; set; } = 0;
        
        /// <summary>
        /// Gets or sets a value indicating whether HiGHS should write the solution to file.
        /// </summary>
        [OptionName("write_solution_to_file")]
        public bool WriteSolutionToFile { get; set; } = false;

        /// <summary>
        /// Gets or sets how HiGHS should write the solution file.
        /// 0 => Raw model-style solution output, without alphabetical order
        /// 1 => Lp-file-style solution output, with alphabetical order
        /// </summary>
        [OptionName("write_solution_style")]
        public int WriteSolutionStyle { get; set; } = 0;
        
        // string options

        /// <summary>
        ///     Gets or sets the presolve option. Options: on|off|choose.
        /// </summary>
        [OptionName("presolve")]
        public string Presolve { get; set; } = "choose";

        /// <summary>
        ///     Gets or sets the solver option. Options:
        ///     choose|simplex|ipm. For **ipm** hardware parallelism is
        ///     exploited when running HiGHS on Windows or from the C
        ///     API on Linux or OSX.
        /// </summary>
        [OptionName("solver")]
        public string Solver { get; set; } = "choose";

        /// <summary>
        ///     Gets or sets the parallel option. Options: on|off|choose.
        /// </summary>
        [OptionName("parallel")]
        public string Parallel { get; set; } = "choose";

        /// <summary>
        ///     Gets or sets the ranging option. Options: on|off|choose.
        /// </summary>
        [OptionName("ranging")]
        public string Ranging { get; set; } = "off";

        // double options

        /// <summary>
        ///     Gets or sets infinite costs. Options: 1e+20|1d4 ({#double},
        ///     default = 1e+20, advanced=false).
        /// </summary>
        [OptionName("infinite_cost")]
        public double InfiniteCost { get; set; } = 1e+20;

        /// <summary>
        ///     Gets or sets infinite bounds. Options: 1e+20|1d4 ({#double},
        ///     default = 1e+20, advanced=false).
        /// </summary>
        [OptionName("infinite_bound")]
        public double InfiniteBound { get; set; } = 1e+20;

        /// <summary>
        ///     Gets or sets small matrix values. Values in the matrix whose
        ///     magnitude is less than this value will be treated as zero.
        ///     Options: 1e-09|1d-9 ( {#double}, default = 1e-09,
        ///     advanced=false).
        /// </summary>
        [OptionName("small_matrix_value")]
        public double SmallMatrixValue { get; set; } = 1e-09;

        /// <summary>
        ///     Gets or sets large matrix values. Values in the matrix whose
        ///     magnitude is greater than this value will give rise to a
        ///     warning. Options: 1e+15|1d15 ({#double}, default = 1e+15,
        ///     advanced=false).
        /// </summary>
        [OptionName("large_matrix_value")]
        public double LargeMatrixValue { get; set; } = 1e+15;

        /// <summary>
        ///     Gets or sets the primal feasibility tolerance. Options:
        ///     1e-07|1d-7 ({#double}, default = 1e-07, advanced=false).
        /// </summary>
        [OptionName("primal_feasibility_tolerance")]
        public double PrimalFeasibilityTolerance { get; set; } = 1e-07;

        /// <summary>
        ///     Gets or sets the dual feasibility tolerance. Options:
        ///     1e-07|1d-7 ({#double}, default = 1e-07, advanced=false).
        /// </summary>
        [OptionName("dual_feasibility_tolerance")]
        public double DualFeasibilityTolerance { get; set; } = 1e-07;

        /// <summary>
        ///     Gets or sets the IPM optimality tolerance. Options:
        ///     1e-08|1d-8 ({#double}, default = 1e-08, advanced=false).
        /// </summary>
        [OptionName("ipm_optimality_tolerance")]
        public double IpmOptimalityTolerance { get; set; } = 1e-08;

        /// <summary>
        /// Gets or sets the objective bound. Options:
        /// Infinity|Inf|inf|INFINITY ({#double}, default = Infinity, advanced=false)
        /// </summary>
        [OptionName("objective_bound")]
        public double ObjectiveBound { get; set; } = double.PositiveInfinity;

        /// <summary>
        /// Gets or sets the objective target. Options:
        /// -Infinity|-Inf|-inf|-INFINITY ({#double}, default = -Infinity, advanced=false)
        /// </summary>
        [OptionName("objective_target")]
        public double ObjectiveTarget { get; set; } = double.NegativeInfinity;

        // int options

        /// <summary>
        ///     Gets or sets the simplex strategy. Encapuslates standard and
        ///     taskPE parallel. Options: 0 is serial, 1 is idle, 2 is
        ///     taskPE, 3 is PAMI parallel ({#int}, default = 1,
        ///     advanced=false).
        /// </summary>
        [OptionName("simplex_strategy")]
        public int SimplexStrategy { get; set; } = 1;

        /// <summary>
        ///     Gets or sets the simplex scale strategy. Options: 0 is no
        ///     scaling, 1 is scale by maximum element in each constraint, 2
        ///     is scale by geometric mean of magnitude of most extremal
        ///     elements in each constraint, 3 is scale by geometric mean of
        ///     magnitude of all elements in each constraint, 4 is constraint
        ///     and bound scaling using Curtis-Reid scaling, 5 is scale by
        ///     maximum element in each constraint then threshold to powers
        ///     of two with more flexible threshold, 6 is scale by maximum
        ///     element in each constraint then threshold to powers of two
        ///     with original, less flexible threshold ({#int}, default = 1,
        ///     advanced=false).
        /// </summary>
        [OptionName("simplex_scale_strategy")]
        public int SimplexScaleStrategy { get; set; } = 1;

        /// <summary>
        ///     Gets or sets the simplex dual edge-weight strategy. Options:
        ///     0 is Dantzig pricing, 1 is DSE with Devex initialisation, 2
        ///     is DSE initialised uniform, 3 is DSE initialised from
        ///     unit-weights, 4 is steepest edge ({#int}, default = -1,
        ///     advanced=false).
        /// </summary>
        [OptionName("simplex_dual_edge_weight_strategy")]
        public int SimplexDualEdgeWeightStrategy { get; set; } = -1;

        /// <summary>
        ///     Gets or sets the simplex primal edge-weight strategy.
        ///     Options: 0 is Dantzig pricing, 1 is DSE with Devex
        ///     initialisation, 2 is DSE initialised uniform, 3 is DSE
        ///     initialised from unit-weights, 4 is steepest edge, to within
        ///     threshold ({#int}, default = -1, advanced=false).
        /// </summary>
        [OptionName("simplex_primal_edge_weight_strategy")]
        public int SimplexPrimalEdgeWeightStrategy { get; set; } = -1;

        /// <summary>
        ///     Gets or sets the simplex iteration limit. Options:
        ///     2147483647|1e9|1d9 ({#int}, default = 2147483647,
        ///     advanced=false).
        /// </summary>
        [OptionName("simplex_iteration_limit")]
        public int SimplexIterationLimit { get; set; } = int.MaxValue;

        /// <summary>
        ///     Gets or sets the simplex limit on the number of updates
        ///     between reinversions. Options: 5000|5d3 ({#int}, default =
        ///     5000, advanced=false).
        /// </summary>
        [OptionName("simplex_update_limit")]
        public int SimplexUpdateLimit { get; set; } = 5000;

        /// <summary>
        ///     Gets or sets the IPM iteration limit. Options:
        ///     2147483647|1e9|1d9 ({#int}, default = 2147483647,
        ///     advanced=false).
        /// </summary>
        [OptionName("ipm_iteration_limit")]
        public int IpmIterationLimit { get; set; } = int.MaxValue;

        /// <summary>
        ///     Gets or sets the simplex min concurrency parameter.
        ///     Thresholds for parallel: minimum number of parallel threads
        ///     ({#int}, default = 1, min=1, max=96, advanced=false).
        /// </summary>
        [OptionName("simplex_min_concurrency")]
        public int SimplexMinConcurrency { get; set; } = 1;

        /// <summary>
        ///     Gets or sets the simplex max concurrency parameter.
        ///     Thresholds for parallel: maximum number of parallel threads
        ///     ({#int}, default = 8, min=1, max=96, advanced=false).
        /// </summary>
        [OptionName("simplex_max_concurrency")]
        public int SimplexMaxConcurrency { get; set; } = 8;

        // bool options

        /// <summary>
        ///     Gets or sets a value indicating whether the output flag is
        ///     set. Options: true|false ({#bool}, default = True,
        ///     advanced=false).
        /// </summary>
        [OptionName("output_flag")]
        public bool OutputFlag { get; set; } = true;

        /// <summary>
        ///     Gets or sets a value indicating whether to log to console.
        ///     Options: true|false ({#bool}, default = True, advanced=false).
        /// </summary>
        [OptionName("log_to_console")]
        public bool LogToConsole { get; set; } = true;

        /// <summary>
        /// Gets or sets the name of the solution file. Options: "" ({#string}, default = "", advanced=false)
        /// </summary>
        [OptionName("solution_file")]
        public string SolutionFile { get; set; } = "";

        /// <summary>
        ///     Gets or sets MIP auto start strategy with detection of
        ///     symmetries. Options: true|false ({#bool}, default = True,
        ///     advanced=false).
        /// </summary>
        [OptionName("mip_detect_symmetry")]
        public bool MipDetectSymmetry { get; set; } = true;

        // mip int options

        /// <summary>
        ///     Gets or sets the MIP node limit. Options: 2147483647|1e9|1d9
        ///     ({#int}, default = 2147483647, advanced=false).
        /// </summary>
        [OptionName("mip_max_nodes")]
        public int MipMaxNodes { get; set; } = int.MaxValue;

        /// <summary>
        ///     Gets or sets the MIP stall node limit. Options:
        ///     2147483647|1e9|1d9 ({#int}, default = 2147483647,
        ///     advanced=false).
        /// </summary>
        [OptionName("mip_max_stall_nodes")]
        public int MipMaxStallNodes { get; set; } = int.MaxValue;

        /// <summary>
        ///     Gets or sets the MIP leave limit. Options: 2147483647|1e9|1d9
        ///     ({#int}, default = 2147483647, advanced=false).
        /// </summary>
        [OptionName("mip_max_leaves")]
        public int MipMaxLeaves { get; set; } = int.MaxValue;

        /// <summary>
        ///     Gets or sets the age limit for LP rows in the MIP LP solves.
        ///     Options: 10|10 ({#int}, default = 10, advanced=false).
        /// </summary>
        [OptionName("mip_lp_age_limit")]
        public int MipLpAgeLimit { get; set; } = 10;

        /// <summary>
        ///     Gets or sets the age limit for dynamic rows in pool. Options:
        ///     30|30 ({#int}, default = 30, advanced=false).
        /// </summary>
        [OptionName("mip_pool_age_limit")]
        public int MipPoolAgeLimit { get; set; } = 30;

        /// <summary>
        ///     Gets or sets the size of the dynamic rows in pool. Options:
        ///     10000|10000 ({#int}, default = 10000, advanced=false).
        /// </summary>
        [OptionName("mip_pool_soft_limit")]
        public int MipPoolSoftLimit { get; set; } = 10000;

        /// <summary>
        ///     Gets or sets the reliable pseudocost parameter. Options:
        ///     8|8 ({#int}, default = 8, advanced=false).
        /// </summary>
        [OptionName("mip_pscost_minreliable")]
        public int MipPscostMinreliable { get; set; } = 8;

        /// <summary>
        ///     Gets or sets the MIP report level - used to control the
        ///     logging of new incumbents and other information. Options: 0
        ///     is no reports, 1 is summary and 2 is for debug ({#int},
        ///     default = 1, min=0, max=2, advanced=false).
        /// </summary>
        [OptionName("mip_report_level")]
        public int MipReportLevel { get; set; } = 1;

        // mip double options

        /// <summary>
        ///     Gets or sets the MIP feasibility tolerance. Options:
        ///     1e-06|1d-6 ({#double}, default = 1e-06, advanced=false).
        /// </summary>
        [OptionName("mip_feasibility_tolerance")]
        public double MipFeasibilityTolerance { get; set; } = 1e-06;

        /// <summary>
        ///     Gets or sets the MIP heuristic effort parameter. Options:
        ///     0.05|0.05 ({#double}, default = 0.05, advanced=false).
        /// </summary>
        [OptionName("mip_heuristic_effort")]
        public double MipHeuristicEffort { get; set; } = 0.05;

        /// <summary>
        /// A fresh instance holding every property initializer; the parser compares against it so
        /// only options the caller changed are emitted. Adding a property therefore needs a default
        /// equal to the solver's own default, or the option is either always sent or never sent
        /// when set to that value.
        /// </summary>
        private static HighsSolverConfiguration13x DefaultConfig { get; } = new HighsSolverConfiguration13x();
    }
}
