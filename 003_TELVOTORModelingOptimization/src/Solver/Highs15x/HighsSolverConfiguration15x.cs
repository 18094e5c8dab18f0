/*
 * Holds the HiGHS settings as properties, each tagged with the HiGHS option name it sets. It turns
 * them into typed option lists by handing itself, together with a default-constructed instance, to
 * ConfigurationParser. The solver adapter reads the four lists (double, int, bool and string) when
 * applying its configuration and logs the entries not equal to their defaults. Two options are
 * added here rather than through a tagged property: time_limit, derived from the base TimeLimit,
 * and log_file, taken from LogFile.
 */
using TELVOTOR.Modeling.Optimization.Solver.Highs;
using System.Collections.Generic;
using System.Linq;

namespace TELVOTOR.Modeling.Optimization.Solver.Highs15x
{
    public class HighsSolverConfiguration15x : SolverConfiguration
    {
        /// <summary>
        /// Passed next to this instance to every parser call; it holds the initializer values of
        /// all properties below, so a property differs from it only after a caller changes that
        /// property.
        /// </summary>
        private static HighsSolverConfiguration15x DefaultConfig { get;} = new HighsSolverConfiguration15x();


        public IEnumerable<HighsOption<double>> GetHighsDoubleOptions()
        {
            return ConfigurationParser.GetHighsDoubleOptions(this, DefaultConfig)
                .Concat(new[]
                {
                    new HighsOption<double>
                    {
                        // A TimeLimit at or below the EPSILON of the current model scope means no
                        // limit. A limit of 0 becomes positive infinity, while 60 is sent as 60.
                        // Its default is infinity.
                        Name = "time_limit",
                        Value = TimeLimit <= ModelScope.Current.EPSILON ? double.PositiveInfinity : TimeLimit,
                        DefaultValue = double.PositiveInfinity,
                    },
                });
        }
        public IEnumerable<HighsOption<string>> GetHighsStringOptions()
        {
            var options = ConfigurationParser.GetHighsStringOptions(this, DefaultConfig);
            // log_file is added only when LogFile is set, uses its full path, and carries no
            // default value.
            if (LogFile != null)
            {
                options = options.Concat(new[] { new HighsOption<string> { Name = "log_file", Value = LogFile.FullName } });
            }
            return options;
        }
        public IEnumerable<HighsOption<int>> GetHighsIntOptions()
        {
            return ConfigurationParser.GetHighsIntOptions(this, DefaultConfig);
        }
        /// <summary>
        /// Bool properties come back as int options, which the solver prints as Value != 0.
        /// </summary>
        public IEnumerable<HighsOption<int>> GetHighsBoolOptions()
        {
            return ConfigurationParser.GetHighsBoolOptions(this, DefaultConfig);
        }

        /// <summary>
        /// Gets or sets the relative termination tolerance of the HiGHS MIP optimizer.
        /// </summary>
        [OptionName("mip_rel_gap")]
        public override double MIPGap
        {
            // The override only attaches the HiGHS option name; the value itself is stored by the
            // base class.
            get => base.MIPGap;
            set => base.MIPGap = value;
        }
        /// <summary>
        /// Gets or sets the absolute termination tolerance of the HiGHS MIP optimizer.
        /// </summary>
        [OptionName("mip_abs_gap")]
        public override double MIPGapAbs
        {
            get => base.MIPGapAbs;
            set => base.MIPGapAbs = value;

        }

        /// <summary>
        /// Int properties without an initializer, such as this one, start at 0, and DefaultConfig
        /// holds that same 0.
        /// </summary>
        [OptionName("random_seed")]
        public int RandomSeed
        {
            get;
            set;
        }

        [OptionName("threads")]
        public int Threads
        {
            get;
            set;
        }

        [OptionName("highs_debug_level")]
        public int HighsDebugLevel
        {
            get;
            set;
        }
        [OptionName("highs_analysis_level")]
        public int HighsAnalysisLevel
        {
            get;
            set;
        }
        [OptionName("simplex_crash_strategy")]
        public int SimplexCrashStrategy
        {
            get;
            set;
        }

        
        /// <summary>
        /// Strings are passed to HiGHS as they are, with no checking in this class.
        /// </summary>
        [OptionName("presolve")]
        public string Presolve
        {
            get;
            set;
        } = "choose";

        [OptionName("solver")]
        public string Solver
        {
            get;
            set;
        } = "choose";

        [OptionName("parallel")]
        public string Parallel
        {
            get;
            set;
        } = "choose";

        [OptionName("ranging")]
        public string Ranging
        {
            get;
            set;
        } = "off";

        /// <summary>
        /// Reaches HiGHS through GetHighsBoolOptions as an int, like the other bool properties.
        /// </summary>
        [OptionName("write_solution_to_file")]
        public bool WriteSolutionToFile
        {
            get;
            set;
        }

        [OptionName("infinite_cost")]
        public double InfiniteCost
        {
            get;
            set;
        } = 1.0E+20;

        [OptionName("infinite_bound")]
        public double InfiniteBound
        {
            get;
            set;
        } = 1.0E+20;

        [OptionName("small_matrix_value")]
        public double SmallMatrixValue
        {
            get;
            set;
        } = 1e-9;

        [OptionName("large_matrix_value")]
        public double LargeMatrixValue
        {
            get;
            set;
        } = 1e+15;

        [OptionName("primal_feasibility_tolerance")]
        public double PrimalFeasibilityTolerance
        {
            get;
            set;
        } = 1.0E-7;

        [OptionName("dual_feasibility_tolerance")]
        public double DualFeasibilityTolerance
        {
            get;
            set;
        } = 1.0E-7;

        [OptionName("ipm_optimality_tolerance")]
        public double IpmOptimalityTolerance
        {
            get;
            set;
        } = 1.0E-8;
        
        /// <summary>
        /// When HiGHS stops on either of these, the solver adapter reports an optimal solution,
        /// since kObjectiveBound and kObjectiveTarget map to Optimal.
        /// </summary>
        [OptionName("objective_bound")]
        public double ObjectiveBound
        {
            get;
            set;
        } = double.PositiveInfinity;

        [OptionName("objective_target")]
        public double ObjectiveTarget
        {
            get;
            set;
        } = double.NegativeInfinity;

        [OptionName("simplex_strategy")]
        public int SimplexStrategy
        {
            get;
            set;
        } = 1;

        [OptionName("simplex_scale_strategy")]
        public int SimplexScaleStrategy
        {
            get;
            set;
        } = 1;

        [OptionName("simplex_dual_edge_weight_strategy")]
        public int SimplexDualEdgeWeightStrategy
        {
            get;
            set;
        } = -1;

        [OptionName("simplex_primal_edge_weight_strategy")]
        public int SimplexPrimalEdgeWeightStrategy
        {
            get;
            set;
        } = -1;

        /// <summary>
        /// When a run stops on the iteration limit, the adapter returns a feasible solution only if
        /// HiGHS holds column values, and otherwise none.
        /// </summary>
        [OptionName("simplex_iteration_limit")]
        public int SimplexIterationLimit
        {
            get;
            set;
        } = int.MaxValue;

        [OptionName("simplex_update_limit")]
        public int SimplexUpdateLimit
        {
            get;
            set;
        } = 5000;

        [OptionName("ipm_iteration_limit")]
        public int IpmIterationLimit
        {
            get;
            set;
        } = int.MaxValue;

        [OptionName("simplex_min_concurrency")]
        public int SimplexMinConcurrency
        {
            get;
            set;
        } = 1;

        [OptionName("simplex_max_concurrency")]
        public int SimplexMaxConcurrency
        {
            get;
            set;
        } = 8;

        [OptionName("output_flag")]
        public bool OutputFlag
        {
            get;
            set;
        } = true;

        /// <summary>
        /// Besides being sent to HiGHS, this flag decides whether the adapter prints its own line
        /// for every option that differs from its default.
        /// </summary>
        [OptionName("log_to_console")]
        public bool LogToConsole
        {
            get;
            set;
        } = true;

        [OptionName("solution_file")]
        public string SolutionFile
        {
            get;
            set;
        } = "";

        [OptionName("write_solution_style")]
        public int WriteSolutionStyle
        {
            get;
            set;
        }

        [OptionName("mip_detect_symmetry")]
        public bool MipDetectSymmetry
        {
            get;
            set;
        } = true;

        [OptionName("mip_max_nodes")]
        public int MipMaxNodes
        {
            get;
            set;
        } = int.MaxValue;

        [OptionName("mip_max_stall_nodes")]
        public int MipMaxStallNodes
        {
            get;
            set;
        } = int.MaxValue;

        [OptionName("mip_max_leaves")]
        public int MipMaxLeaves
        {
            get;
            set;
        } = int.MaxValue;

        [OptionName("mip_lp_age_limit")]
        public int MipLpAgeLimit
        {
            get;
            set;
        } = 10;

        [OptionName("mip_pool_age_limit")]
        public int MipPoolAgeLimit
        {
            get;
            set;
        } = 30;

        [OptionName("mip_pool_soft_limit")]
        public int MipPoolSoftLimit
        {
            get;
            set;
        } = 10000;

        [OptionName("mip_pscost_minreliable")]
        public int MipPscostMinreliable
        {
            get;
            set;
        } = 8;

        [OptionName("mip_report_level")]
        public int MipReportLevel
        {
            get;
            set;
        } = 1;

        /// <summary>
        /// Double options such as this one go out through GetHighsDoubleOptions, followed by
        /// time_limit.
        /// </summary>
        [OptionName("mip_feasibility_tolerance")]
        public double MipFeasibilityTolerance
        {
            get;
            set;
        } = 1e-06;

        [OptionName("mip_heuristic_effort")]
        public double MipHeuristicEffort
        {
            get;
            set;
        } = 0.05;

    }
}
