/*
 * Holds a set of Gurobi solver settings as plain settable properties on a subclass of
 * SolverConfiguration, with no logic of its own. Nearly every property is nullable, so an instance
 * can tell which parameters were given a value and which were left null. The exception is
 * ComputeIIS, a plain bool that starts out false. Each parameter property carries a Display
 * attribute whose ShortName holds the parameter's name and whose Description holds its help text,
 * and this metadata can be read through reflection. ApplicationName and IsvName carry no such
 * attribute.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi50
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Each property's type sets which values it can take. On/off parameters such as ScaleFlag,
    /// Aggregate and OutputFlag are bool?. Choice parameters such as Method, Presolve and the cut
    /// controls are int?, and their descriptions list the meaning of each value, with -1 usually
    /// meaning automatic. Tolerances and thresholds are double?. Among the limits, IterationLimit
    /// and NodeLimit are double? while BarIterLimit and SolutionLimit are int?, so changing any of
    /// these types changes what callers can assign. The #region blocks only group the properties
    /// and have no effect when the program runs.
    /// </summary>
    public class GurobiSolverConfiguration : SolverConfiguration
    {
        #region User-defined Termination Parameters

        /// <summary>
        /// Barrier iteration limit
        /// </summary>
        [Display(Name = "Barrier iteration limit", ShortName = "BarIterLimit", Description="Limits the number of barrier iterations performed.  This parameter is\nrarely used.  If you would like barrier to terminate early, it is\nalmost always better to use the\nBarConvTol parameter instead.\nOptimization returns with an ITERATION_LIMIT status if the\nlimit is exceeded (see the Status Code\nsection for further details).\nNote: Barrier only\n")]
        public int? BarIterLimit{get;set;}

        /// <summary>
        /// Objective cutoff
        /// </summary>
        [Display(Name = "Objective cutoff", ShortName = "Cutoff", Description="Indicates that you aren't interested in solutions whose objective\nvalues are worse than the specified value.  If the objective value for\nthe optimal solution is better than the specified cutoff, the solver\nwill return the optimal solution.  Otherwise, it will terminate with a\nCUTOFF status (see the\nStatus Code section for further details).\n")]
        public double? Cutoff{get;set;}

        /// <summary>
        /// Simplex iteration limit
        /// </summary>
        [Display(Name = "Simplex iteration limit", ShortName = "IterationLimit", Description="Limits the number of simplex iterations performed.  The limit applies\nto MIP, barrier crossover, and simplex.  Optimization returns with an\nITERATION_LIMIT status if the limit is exceeded (see the\nStatus Code section for further\ndetails).\n")]
        public double? IterationLimit{get;set;}

        /// <summary>
        /// MIP node limit
        /// </summary>
        [Display(Name = "MIP node limit", ShortName = "NodeLimit", Description="Limits the number of MIP nodes explored.  Optimization returns with an\nNODE_LIMIT status if the limit is exceeded (see the\nStatus Code section for further\ndetails).\nNote: Only affects mixed integer programming (MIP) models\n")]
        public double? NodeLimit{get;set;}

        /// <summary>
        /// MIP feasible solution limit
        /// </summary>
        [Display(Name = "MIP feasible solution limit", ShortName = "SolutionLimit", Description="Limits the number of feasible MIP solutions found.  Optimization\nreturns with a SOLUTION_LIMIT status once the limit has been\nreached (see the Status Code section\nfor further details).\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? SolutionLimit{get;set;}
        #endregion

        #region User-defined Global Parameters

        /// <summary>
        /// The barrier convergence tolerance
        /// </summary>
        [Display(Name = "Barrier convergence tolerance", ShortName = "BarConvTol", Description="The barrier solver terminates when the relative difference between the\nprimal and dual objective values is less than the specified tolerance\n(with a GRB_OPTIMAL status).  Tightening this tolerance often\nproduces a more accurate solution, which can sometimes reduce the time\nspent in crossover.  Loosening it causes the barrier algorithm to\nterminate with a less accurate solution, which can be useful when\nbarrier is making very slow progress in later iterations.\nNote: Barrier only\n")]
        public double? BarConvTol{get;set;}

        /// <summary>
        /// The barrier QCP convergence tolerance
        /// </summary>
        [Display(Name = "Barrier QCP convergence tolerance", ShortName = "BarQCPConvTol", Description="When solving a QCP model, the barrier solver terminates when the\nrelative difference between the primal and dual objective values is\nless than the specified tolerance (with a GRB_OPTIMAL\nstatus).  Tightening this tolerance may lead to a more accurate\nsolution, but it may also lead to a failure to converge.\nNote: Barrier only\n")]
        public double? BarQCPConvTol{get;set;}

        /// <summary>
        /// Primal feasibility tolerance
        /// </summary>
        [Display(Name = "Primal feasibility tolerance", ShortName = "FeasibilityTol", Description="All constraints must be satisfied to a tolerance of\nFeasibilityTol.  Tightening this tolerance can produce smaller\nconstraint violations, but for numerically challenging models it can\nsometimes lead to much larger iteration counts.\n")]
        public double? FeasibilityTol{get;set;}

        /// <summary>
        /// Integer feasibility tolerance
        /// </summary>
        [Display(Name = "Integer feasibility tolerance", ShortName = "IntFeasTol", Description="An integrality restriction on a variable is considered satisfied when\nthe variable's value is less than IntFeasTol from the nearest\ninteger value.  Tightening this tolerance can produce smaller\nintegrality violations, but very tight tolerances may significantly\nincrease runtime.  Loosening this tolerance rarely reduces runtime.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public double? IntFeasTol{get;set;}

        /// <summary>
        /// Threshold pivoting tolerance
        /// </summary>
        [Display(Name = "Threshold pivoting tolerance", ShortName = "MarkowitzTol", Description="The Markowitz tolerance is used to limit numerical error in the\nsimplex algorithm.  Specifically, larger values reduce the error\nintroduced in the simplex basis factorization.  A larger value may\navoid numerical problems in rare situations, but it will also harm\nperformance.\n")]
        public double? MarkowitzTol{get;set;}

        /// <summary>
        /// Dual feasibility tolerance
        /// </summary>
        [Display(Name = "Dual feasibility tolerance", ShortName = "OptimalityTol", Description="Reduced costs must all be smaller than OptimalityTol in the\nimproving direction in order for a model to be declared optimal.\n")]
        public double? OptimalityTol{get;set;}

        /// <summary>
        /// Positive semi-definite tolerance
        /// </summary>
        [Display(Name = "Positive semi-definite tolerance", ShortName = "PSDTol", Description="Sets a limit on the amount of diagonal perturbation that the optimizer\nis allowed to perform on a Q matrix in order to correct minor PSD\nviolations.  If a larger perturbation is required, the optimizer will\nterminate with a GRB_ERROR_Q_NOT_PSD error.\nNote: QP/QCP/MIQP/MIQCP only\n")]
        public double? PSDTol{get;set;}
        #endregion

        #region User-defined LP Parameters

        /// <summary>
        /// Generate additional info for infeasible/unbounded models
        /// </summary>
        [Display(Name = "Generate additional info for infeasible/unbounded models", ShortName = "InfUnbdInfo", Description="Determines whether simplex (and crossover) will compute additional\ninformation when a model is determined to be infeasible or unbounded.\nSet this parameter if you want to query the unbounded ray for\nunbounded models (through the UnbdRay\nattribute), or the\ninfeasibility proof for infeasible models (through the\nFarkasDual and\nFarkasProof\nattributes).\nNote: LP only\n")]
        public bool? InfUnbdInfo{get;set;}

        /// <summary>
        /// Simplex pricing norm
        /// </summary>
        [Display(Name = "Simplex pricing norm", ShortName = "NormAdjust", Description="Chooses from among multiple pricing norm variants.  The details of how\nthis parameter affects the simplex pricing algorithm are subtle and\ndifficult to describe, so we've simply labeled the options 0 through\n3.  The default value of -1 chooses automatically.\nChanging the value of this parameter rarely produces a significant\nbenefit.\n")]
        public int? NormAdjust{get;set;}

        /// <summary>
        /// Objective scaling
        /// </summary>
        [Display(Name = "Objective scaling", ShortName = "ObjScale", Description="Divides the model objective by the specified value to avoid numerical\nerrors that may result from very large objective coefficients.  The\ndefault value of 0 decides on the scaling automatically.  A value less\nthan zero uses the maximum coefficient to the specified power as the\nscaling (so ObjScale=-0.5 would scale by the square root of\nthe largest objective coefficient).\nObjective scaling can be useful when the objective contains extremely\nlarge values, but it can also lead to large dual violations, so it\nshould be used sparingly.\n")]
        public double? ObjScale{get;set;}

        /// <summary>
        /// Simplex perturbation magnitude
        /// </summary>
        [Display(Name = "Simplex perturbation magnitude", ShortName = "PerturbValue", Description="Magnitude of the simplex perturbation.  Note that perturbation is only\napplied when progress has stalled, so the parameter will often have no\neffect.\n")]
        public double? PerturbValue{get;set;}

        /// <summary>
        /// Quad precision computation in simplex
        /// </summary>
        [Display(Name = "Quad precision computation in simplex", ShortName = "Quad", Description="Enables or disables quad precision computation in simplex.  The -1\ndefault setting allows the algorithm to decide.  Quad precision can\nsometimes help solve numerically challenging models, but it can also\nsignificantly increase runtime.\n")]
        public int? Quad{get;set;}

        /// <summary>
        /// Model scaling
        /// </summary>
        [Display(Name = "Model scaling", ShortName = "ScaleFlag", Description="Enables or disables model scaling.  Scaling usually improves the\nnumerical properties of the model, which typically leads to reduced\nsolution times, but it may sometimes lead to larger constraint\nviolations in the original, unscaled model.\n")]
        public bool? ScaleFlag{get;set;}

        /// <summary>
        /// Sifting within dual simplex
        /// </summary>
        [Display(Name = "Sifting within dual simplex", ShortName = "Sifting", Description="Enables or disables sifting within dual simplex.  Sifting can be\nuseful for LP models where the number of variables is many times\nlarger than the number of constraints (we typically only see\nsignificant benefits when the ratio is 100 or more).  Options are\nAutomatic (-1), Off (0), Moderate (1), and Aggressive (2).  With a\nModerate setting, sifting will be applied to LP models and to the root\nnode for MIP models.  With an Aggressive setting, sifting will be\napplied any time dual simplex is used, including at the nodes of a\nMIP.  Note that this parameter has no effect if you aren't using dual\nsimplex.  Note also that Gurobi will ignore this parameter in cases\nwhere sifting is obviously a worse choice than dual simplex.\n")]
        public int? Sifting{get;set;}

        /// <summary>
        /// LP method used to solve sifting sub-problems
        /// </summary>
        [Display(Name = "LP method used to solve sifting sub-problems", ShortName = "SiftMethod", Description="LP method used to solve sifting sub-problems.  Options are Automatic\n(-1), Primal Simplex (0), Dual Simplex (1), and Barrier (2).  Note\nthat this parameter only has an effect when you are using dual simplex\nand sifting has been selected (either automatically by dual simplex,\nor through the Sifting parameter).\nChanging the value of this parameter rarely produces a significant\nbenefit.\n")]
        public int? SiftMethod{get;set;}

        /// <summary>
        /// Simplex variable pricing strategy
        /// </summary>
        [Display(Name = "Simplex variable pricing strategy", ShortName = "SimplexPricing", Description="Determines the simplex variable pricing strategy.  Available options\nare Automatic (-1), Partial Pricing (0), Steepest Edge (1), Devex (2),\nand Quick-Start Steepest Edge (3).\nChanging the value of this parameter rarely produces a significant\nbenefit.\n")]
        public int? SimplexPricing{get;set;}
        #endregion

        #region User-defined MIP Parameters

        /// <summary>
        /// Central correction limit
        /// </summary>
        [Display(Name = "Central correction limit", ShortName = "BarCorrectors", Description="Limits the number of central corrections performed in each barrier\niteration.  The default value chooses automatically, depending on\nproblem characteristics.  The automatic strategy generally works well,\nalthough it is often possible to obtain higher performance on a\nspecific model by selecting a value manually.\nNote: Barrier only\n")]
        public int? BarCorrectors{get;set;}

        /// <summary>
        /// Barrier homogeneous algorithm
        /// </summary>
        [Display(Name = "Barrier homogeneous algorithm", ShortName = "BarHomogeneous", Description="Determines whether to use the homogeneous barrier algorithm.  At the\ndefault setting (-1), it is only used when barrier solves a node\nrelaxation for a MIP model.  Setting the parameter to 0 turns it off,\nand setting it to 1 forces it on.  The homogeneous algorithm is useful\nfor recognizing infeasibility or unboundedness.  It is a bit slower\nthan the default algorithm.\nNote: Barrier only\n")]
        public int? BarHomogeneous{get;set;}

        /// <summary>
        /// Barrier ordering algorithm
        /// </summary>
        [Display(Name = "Barrier ordering algorithm", ShortName = "BarOrder", Description="Chooses the barrier sparse matrix fill-reducing algorithm.  A value of\n0 chooses Approximate Minimum Degree ordering, while a value of 1\nchooses Nested Dissection ordering.  The default value of -1 chooses\nautomatically.  You should only modify this parameter if you notice\nthat the barrier ordering phase is consuming a significant fraction of\nthe overall barrier runtime.\nNote: Barrier only\n")]
        public int? BarOrder{get;set;}

        /// <summary>
        /// Barrier crossover strategy
        /// </summary>
        [Display(Name = "Barrier crossover strategy", ShortName = "Crossover", Description="Determines the crossover strategy used to transform the interior\nsolution produced by barrier into a basic solution (note that\ncrossover is not available for QP or QCP models).  Crossover consists\nof three phases: (i) a primal push phase, where primal\nvariables are pushed to bounds, (ii) a dual push phase, where\ndual variables are pushed to bounds, and (iii) a cleanup\nphase, where simplex is used to remove any primal or dual\ninfeasibilities that remain after the push phases are complete.  The\norder of the first two phases and the algorithm used for the third\nphase are both controlled by the Crossover parameter:\n Parameter valueFirst\npushSecond\npushCleanup1DualPrimalPrimal2DualPrimalDual3PrimalDualPrimal4PrimalDualDual\nThe default value of -1 chooses the strategy automatically.  Use value\n0 to disable crossover; this setting returns the interior solution\ncomputed by barrier.\nNote: Barrier only\n")]
        public int? Crossover{get;set;}

        /// <summary>
        /// Crossover initial basis construction strategy
        /// </summary>
        [Display(Name = "Crossover initial basis construction strategy", ShortName = "CrossoverBasis", Description="Determines the initial basis construction strategy for crossover.  The\ndefault value (0) chooses an initial basis quickly.  A value of 1 can\ntake much longer, but often produces a more numerically stable start\nbasis.\nNote: Barrier only\n")]
        public bool? CrossoverBasis{get;set;}

        /// <summary>
        /// Compute dual variables for QCP models
        /// </summary>
        [Display(Name = "Compute dual variables for QCP models", ShortName = "QCPDual", Description="Determines whether dual variable values are computed for QCP models.\nComputing them can add significant time to the optimization, so you\nshould only set this parameter to 1 if you need them.\n")]
        public bool? QCPDual{get;set;}

        /// <summary>
        /// Branch direction preference
        /// </summary>
        [Display(Name = "Branch direction preference", ShortName = "BranchDir", Description="Determines which child node is explored first in the branch-and-cut\nsearch.  The default value chooses automatically.  A value of -1 will\nalways explore the down branch first, while a value of 1 will always\nexplore the up branch first.\nChanging the value of this parameter rarely produces a significant\nbenefit.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? BranchDir{get;set;}

        /// <summary>
        /// Turn MIP heuristics up or down
        /// </summary>
        [Display(Name = "Turn MIP heuristics up or down", ShortName = "Heuristics", Description="Determines the amount of time spent in MIP heuristics.  You can think\nof the value as the desired fraction of total MIP runtime devoted to\nheuristics (so by default, we aim to spend 5% of runtime on\nheuristics).  Larger values produce more and better feasible\nsolutions, at a cost of slower progress in the best bound.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public double? Heuristics{get;set;}

        /// <summary>
        /// Trigger solution improvement
        /// </summary>
        [Display(Name = "Trigger solution improvement", ShortName = "ImproveStartGap", Description="The MIP solver can change parameter settings in the middle of the\nsearch in order to adopt a strategy that gives up on moving the best\nbound and instead devotes all of its effort towards finding better\nfeasible solutions.  This parameter allows you to specify an\noptimality gap at which the MIP solver switches to a solution\nimprovement strategy. For example, setting this parameter to 0.1 will\ncause the MIP solver to switch strategies once the relative optimality\ngap is smaller than 0.1.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public double? ImproveStartGap{get;set;}

        /// <summary>
        /// Trigger solution improvement
        /// </summary>
        [Display(Name = "Trigger solution improvement", ShortName = "ImproveStartTime", Description="The MIP solver can change parameter settings in the middle of the\nsearch in order to adopt a strategy that gives up on moving the best\nbound and instead devotes all of its effort towards finding better\nfeasible solutions.  This parameter allows you to specify the time\nwhen the MIP solver switches to a solution improvement strategy. For\nexample, setting this parameter to 10 will cause the MIP solver to\nswitch strategies 10 seconds after starting the optimization.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public double? ImproveStartTime{get;set;}

        /// <summary>
        /// Minimum relaxation heuristic control
        /// </summary>
        [Display(Name = "Minimum relaxation heuristic control", ShortName = "MinRelNodes", Description="Number of nodes to explore in the minimum relaxation heuristic.  Note that\nthis heuristic is only applied at the end of the MIP root, and only\nwhen no other root heuristic finds a feasible solution. This heuristic is quite expensive, and generally produces poor qualitysolutions.  You should generally only use it if other means, including\nexploration of the tree with default settings, fail to produce a\nfeasible solution.\nThe default value automatically chooses whether to apply the\nheuristic.  It will only rarely choose to do so.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? MinRelNodes{get;set;}

        /// <summary>
        /// Set the focus of the MIP solver
        /// </summary>
        [Display(Name = "Set the focus of the MIP solver", ShortName = "MIPFocus", Description="The MIPFocus parameter allows you to modify your high-level\nsolution strategy, depending on your goals.  By default, the Gurobi\nMIP solver strikes a balance between finding new feasible solutions\nand proving that the current solution is optimal.  If you are more\ninterested in finding feasible solutions quickly, you can select\nMIPFocus=1.  If you believe the solver is having no trouble\nfinding good quality solutions, and wish to focus more attention on\nproving optimality, select MIPFocus=2.  If the best objective\nbound is moving very slowly (or not at all), you may want to try\nMIPFocus=3 to focus on the bound.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? MIPFocus{get;set;}

        /// <summary>
        /// Method used to solve MIQCP models
        /// </summary>
        [Display(Name = "Method used to solve MIQCP models", ShortName = "MIQCPMethod", Description="Controls the method used to solve MIQCP models.  Value 1 uses a\nlinearized, outer-approximation approach, while value 0 solves\ncontinuous QCP relaxations at each node.  The default setting (-1)\nchooses automatically.\nNote: MIQCP only\n")]
        public int? MIQCPMethod{get;set;}

        /// <summary>
        /// Directory for MIP node files
        /// </summary>
        [Display(Name = "Directory for MIP node files", ShortName = "NodefileDir", Description="Determines the directory into which nodes are written when node memory\nusage exceeds the specified NodefileStart\nvalue.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public string NodefileDir{get;set;}

        /// <summary>
        /// Memory threshold for writing MIP tree nodes to disk
        /// </summary>
        [Display(Name = "Memory threshold for writing MIP tree nodes to disk", ShortName = "NodefileStart", Description="If you find that the Gurobi optimizer exhausts memory when solving a\nMIP, you should modify the NodefileStart parameter.  When the\namount of memory used to store nodes (measured in GBytes) exceeds the\nspecified parameter value, nodes are written to disk.  We recommend a\nsetting of 0.5, but you may wish to choose a different value,\ndepending on the memory available in your machine.  By default, nodes\nare written to the current working directory.  The\nNodefileDir\nparameter can be used to choose a different location.\nIf you still exhaust memory after setting the NodefileStart\nparameter to a small value, you should try limiting the thread count.\nEach thread in parallel MIP requires a copy of the model, as well as\nseveral other large data structures.  Reducing the Threads\nparameter can sometimes significantly reduce memory usage.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public double? NodefileStart{get;set;}

        /// <summary>
        /// Method used to solve MIP node relaxations
        /// </summary>
        [Display(Name = "Method used to solve MIP node relaxations", ShortName = "NodeMethod", Description="Algorithm used for MIP node relaxations (0=primal simplex, 1=dual\nsimplex, 2=barrier).  Note that barrier is not an option for MIQP node\nrelaxations.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? NodeMethod{get;set;}

        /// <summary>
        /// Feasibility pump heuristic control
        /// </summary>
        [Display(Name = "Feasibility pump heuristic control", ShortName = "PumpPasses", Description="Number of passes of the feasibility pump heuristic.  Note that this\nheuristic is only applied at the end of the MIP root, and only when no\nother root heuristic finds a feasible solution. This heuristic is quite expensive, and generally produces poor qualitysolutions.  You should generally only use it if other means, including\nexploration of the tree with default settings, fail to produce a\nfeasible solution.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? PumpPasses{get;set;}

        /// <summary>
        /// RINS heuristic
        /// </summary>
        [Display(Name = "RINS heuristic", ShortName = "RINS", Description="Frequency of the RINS heuristic.  Default value (-1) chooses\nautomatically.  A value of 0 shuts off RINS.  A positive value\nn applies RINS at every n-th node of the MIP search\ntree. Increasing the frequency of the RINS heuristic shifts the focus\nof the MIP search away from proving optimality, and towards\nfinding good feasible solutions.  We recommend that you\ntry MIPFocus,\nImproveStartGap, or\nImproveStartTime\nbefore experimenting with this parameter.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? RINS{get;set;}

        /// <summary>
        /// Sub-optimal MIP solution retrieval
        /// </summary>
        [Display(Name = "Sub-optimal MIP solution retrieval", ShortName = "SolutionNumber", Description="When querying attribute Xn to retrieve an alternate MIP\nsolution, this parameter determines which alternate solution is\nretrieved.  The value of this parameter should be less than the value\nof the SolCount\nattribute.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? SolutionNumber{get;set;}

        /// <summary>
        /// Nodes explored by sub-MIP heuristics
        /// </summary>
        [Display(Name = "Nodes explored by sub-MIP heuristics", ShortName = "SubMIPNodes", Description="Limits the number of nodes explored by the RINS heuristic. Exploring\nmore nodes can produce better solutions, but it generally takes\nlonger.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? SubMIPNodes{get;set;}

        /// <summary>
        /// MIP symmetry detection
        /// </summary>
        [Display(Name = "MIP symmetry detection", ShortName = "Symmetry", Description="Controls MIP symmetry detection. A value of -1 corresponds to an\nautomatic setting.  Other options are off (0), conservative (1), or\naggressive (2).\nChanging the value of this parameter rarely produces a significant\nbenefit.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? Symmetry{get;set;}

        /// <summary>
        /// Branch variable selection strategy
        /// </summary>
        [Display(Name = "Branch variable selection strategy", ShortName = "VarBranch", Description="Controls the branch variable selection strategy. The default -1\nsetting makes an automatic choice, depending on problem\ncharacteristics.  Available alternatives are Pseudo Reduced Cost\nBranching (0), Pseudo Shadow Price Branching (1), Maximum\nInfeasibility Branching (2), and Strong Branching (3).\nChanging the value of this parameter rarely produces a significant\nbenefit.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? VarBranch{get;set;}

        /// <summary>
        /// Zero objective heuristic control
        /// </summary>
        [Display(Name = "Zero objective heuristic control", ShortName = "ZeroObjNodes", Description="Number of nodes to explore in the zero objective heuristic.  Note that\nthis heuristic is only applied at the end of the MIP root, and only\nwhen no other root heuristic finds a feasible solution. This heuristic is quite expensive, and generally produces poor qualitysolutions.  You should generally only use it if other means, including\nexploration of the tree with default settings, fail to produce a\nfeasible solution.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? ZeroObjNodes{get;set;}

        /// <summary>
        /// Global cut generation control
        /// </summary>
        [Display(Name = "Global cut generation control", ShortName = "Cuts", Description="Global cut aggressiveness setting.  Use value 0 to shut off cuts, 1\nfor moderate cut generation, 2 for aggressive cut generation,\nand 3 for very aggressive cut generation.  This parameter is\noverridden by the parameters that control individual cut types\n(e.g., CliqueCuts).\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? Cuts{get;set;}

        /// <summary>
        /// Clique cut generation
        /// </summary>
        [Display(Name = "Clique cut generation", ShortName = "CliqueCuts", Description="Controls clique cut generation. Use 0 to disable these cuts, 1 for\nmoderate cut generation, or 2 for aggressive cut generation.  The\ndefault -1 value choose automatically.  Overrides the\nCuts parameter.\nWe have observed that setting this parameter to its aggressive setting\ncan produce a significant benefit for some large set partitioning\nmodels.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? CliqueCuts{get;set;}

        /// <summary>
        /// Cover cut generation
        /// </summary>
        [Display(Name = "Cover cut generation", ShortName = "CoverCuts", Description="Controls cover cut generation. Use 0 to disable these cuts, 1 for\nmoderate cut generation, or 2 for aggressive cut generation.  The\ndefault -1 value chooses automatically.  Overrides\nthe Cuts parameter.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? CoverCuts{get;set;}

        /// <summary>
        /// Flow cover cut generation
        /// </summary>
        [Display(Name = "Flow cover cut generation", ShortName = "FlowCoverCuts", Description="Controls flow cover cut generation. Use 0 to disable these cuts,\n1 for moderate cut generation, or 2 for aggressive\ncut generation.  The default -1 value chooses automatically.\nOverrides the Cuts parameter.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? FlowCoverCuts{get;set;}

        /// <summary>
        /// Flow path cut generation
        /// </summary>
        [Display(Name = "Flow path cut generation", ShortName = "FlowPathCuts", Description="Controls flow path cut generation. Use 0 to disable these cuts,\n1 for moderate cut generation, or 2 for aggressive\ncut generation.  The default -1 value chooses automatically.\nOverrides the Cuts parameter.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? FlowPathCuts{get;set;}

        /// <summary>
        /// GUB cover cut generation
        /// </summary>
        [Display(Name = "GUB cover cut generation", ShortName = "GUBCoverCuts", Description="Controls GUB cover cut generation. Use 0 to disable these cuts, 1 for\nmoderate cut generation, or 2 for aggressive cut generation.  The\ndefault -1 value chooses automatically.  Overrides\nthe Cuts parameter.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? GUBCoverCuts{get;set;}

        /// <summary>
        /// Implied bound cut generation
        /// </summary>
        [Display(Name = "Implied bound cut generation", ShortName = "ImpliedCuts", Description="Controls implied bound cut generation. Use 0 to disable these cuts, 1\nfor moderate cut generation, or 2 for aggressive cut generation.  The\ndefault -1 value chooses automatically.  Overrides\nthe Cuts parameter.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? ImpliedCuts{get;set;}

        /// <summary>
        /// MIP separation cut generation
        /// </summary>
        [Display(Name = "MIP separation cut generation", ShortName = "MIPSepCuts", Description="Controls MIP separation cut generation. Use 0 to disable these cuts, 1\nfor moderate cut generation, or 2 for aggressive cut generation.  The\ndefault -1 value chooses automatically.  Overrides\nthe Cuts parameter.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? MIPSepCuts{get;set;}

        /// <summary>
        /// MIR cut generation
        /// </summary>
        [Display(Name = "MIR cut generation", ShortName = "MIRCuts", Description="Controls Mixed Integer Rounding (MIR) cut generation. Use 0 to disable\nthese cuts, 1 for moderate cut generation, or 2 for aggressive cut\ngeneration.  The default -1 value chooses automatically.  Overrides\nthe Cuts parameter.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? MIRCuts{get;set;}

        /// <summary>
        /// Mod-k cut generation
        /// </summary>
        [Display(Name = "Mod-k cut generation", ShortName = "ModKCuts", Description="Controls mod-k cut generation. Use 0 to disable\nthese cuts, 1 for moderate cut generation, or 2 for aggressive cut\ngeneration.  The default -1 value chooses automatically.  Overrides\nthe Cuts parameter.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? ModKCuts{get;set;}

        /// <summary>
        /// Network cut generation
        /// </summary>
        [Display(Name = "Network cut generation", ShortName = "NetworkCuts", Description="Controls network cut generation. Use 0 to disable\nthese cuts, 1 for moderate cut generation, or 2 for aggressive cut\ngeneration.  The default -1 value chooses automatically.  Overrides\nthe Cuts parameter.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? NetworkCuts{get;set;}

        /// <summary>
        /// Sub-MIP cut generation
        /// </summary>
        [Display(Name = "Sub-MIP cut generation", ShortName = "SubMIPCuts", Description="Controls sub-MIP cut generation. Use 0 to disable\nthese cuts, 1 for moderate cut generation, or 2 for aggressive cut\ngeneration.  The default -1 value chooses automatically.  Overrides\nthe Cuts parameter.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? SubMIPCuts{get;set;}

        /// <summary>
        /// Zero-half cut generation
        /// </summary>
        [Display(Name = "Zero-half cut generation", ShortName = "ZeroHalfCuts", Description="Controls zero-half cut generation. Use 0 to disable these cuts, 1 for\nmoderate cut generation, or 2 for aggressive cut generation.  The\ndefault -1 value chooses automatically.  Overrides\nthe Cuts parameter.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? ZeroHalfCuts{get;set;}

        /// <summary>
        /// Constraint aggregation passes performed during cut generation
        /// </summary>
        [Display(Name = "Constraint aggregation passes performed during cut generation", ShortName = "CutAggPasses", Description="A non-negative value indicates the maximum number of constraint\naggregation passes performed during cut generation. Overrides\nthe Cuts parameter.\nChanging the value of this parameter rarely produces a significant\nbenefit.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? CutAggPasses{get;set;}

        /// <summary>
        /// Root cutting plane pass limit
        /// </summary>
        [Display(Name = "Root cutting plane pass limit", ShortName = "CutPasses", Description="A non-negative value indicates the maximum number of cutting plane\npasses performed during root cut generation.  The default value\nchooses the number of cut passes automatically. You should experiment with different values of this parameter if you\nnotice the MIP solver spending significant time on root cut passes\nthat have little impact on the objective bound.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? CutPasses{get;set;}

        /// <summary>
        /// Root Gomory cut pass limit
        /// </summary>
        [Display(Name = "Root Gomory cut pass limit", ShortName = "GomoryPasses", Description="A non-negative value indicates the maximum number of Gomory cut passes\nperformed. Overrides the Cuts\nparameter.\nNote: Only affects mixed integer programming (MIP) models\n")]
        public int? GomoryPasses{get;set;}
        #endregion

        #region User-defined Other Parameters

        /// <summary>
        /// Allowed fill during presolve aggregation
        /// </summary>
        [Display(Name = "Allowed fill during presolve aggregation", ShortName = "AggFill", Description="Controls the amount of fill allowed during presolve aggregation.\nLarger values generally lead to presolved models with fewer rows and\ncolumns, but with more constraint matrix non-zeros. The default value chooses automatically, and usually works well.\n")]
        public int? AggFill{get;set;}

        /// <summary>
        /// Presolve aggregation control
        /// </summary>
        [Display(Name = "Presolve aggregation control", ShortName = "Aggregate", Description="Enables or disables aggregation in presolve. In rare instances,\naggregation can lead to an accumulation of numerical errors.  Turning\nit off can sometimes improve solution accuracy.\n")]
        public bool? Aggregate{get;set;}

        /// <summary>
        /// Frequency at which log lines are printed
        /// </summary>
        [Display(Name = "Frequency at which log lines are printed", ShortName = "DisplayInterval", Description="Determines the frequency at which log lines are printed (in seconds).\n")]
        public int? DisplayInterval{get;set;}

        /// <summary>
        /// Disables dual reductions in presolve
        /// </summary>
        [Display(Name = "Disables dual reductions in presolve", ShortName = "DualReductions", Description="Determines whether dual reductions are performed in presolve.  You\nshould disable these reductions if you received\nan optimization status of INF_OR_UNBD and would like a more\ndefinitive conclusion.\n")]
        public bool? DualReductions{get;set;}

        /// <summary>
        /// Big-M value for feasibility relaxations
        /// </summary>
        [Display(Name = "Big-M value for feasibility relaxations", ShortName = "FeasRelaxBigM", Description="When relaxing a constraint in a feasibility relaxation, it is\nsometimes necessary to introduce a big-M value.  This parameter\ndetermines the default magnitude of that value.\n")]
        public double? FeasRelaxBigM{get;set;}

        /// <summary>
        /// IIS method
        /// </summary>
        [Display(Name = "IIS method", ShortName = "IISMethod", Description="Chooses the IIS method to use.  Method 0 is often faster, while method\n1 can produce a smaller IIS.  The default value of -1 chooses\nautomatically.\n")]
        public int? IISMethod{get;set;}

        /// <summary>
        /// Console logging
        /// </summary>
        [Display(Name = "Console logging", ShortName = "LogToConsole", Description="Enables or disables console logging.  Use\nOutputFlag\nto shut off all logging.\n")]
        public bool? LogToConsole{get;set;}

        /// <summary>
        /// Algorithm used to solve continuous models
        /// </summary>
        [Display(Name = "Algorithm used to solve continuous models", ShortName = "Method", Description="Algorithm used to solve continuous models or the root node of a MIP\nmodel.  Options are: -1=automatic, 0=primal simplex, 1=dual simplex,\n2=barrier, 3=concurrent, 4=deterministic concurrent. In the current release, the default Automatic (-1) setting will\ntypically choose non-deterministic concurrent (Method=3) for an LP,\nbarrier (Method=2) for a QP or QCP, and dual (Method=1) for the MIP\nroot node.  Only the simplex and barrier algorithms are available for\ncontinuous QP models.  Only primal and dual simplex are available for\nsolving the root of an MIQP model.  Only barrier is available for\ncontinuous QCP models.\nConcurrent optimizers run multiple solvers on multiple threads\nsimultaneously, and choose the one that finishes first.  Deterministic\nconcurrent (Method=4) gives the exact same result each time, while\nMethod=3 is often faster but can produce different optimal bases when\nrun multiple times.\nThe default setting is rarely significantly slower than the best\npossible setting, so you generally won't see a big gain from changing\nthis parameter.  There are classes of models where one particular\nalgorithm is consistently fastest, though, so you may want to\nexperiment with different options when confronted with a particularly\ndifficult model.\nNote that if memory is tight on an LP model, you should consider using\nthe dual simplex method (Method=1).  The concurrent optimizer,\nwhich is typically chosen when using the default setting, consumes a\nlot more memory than dual simplex alone.\n")]
        public int? Method{get;set;}

        /// <summary>
        /// Solver output control
        /// </summary>
        [Display(Name = "Solver output control", ShortName = "OutputFlag", Description="Enables or disables solver output. Use\nLogFile and\nLogToConsole\nfor finer-grain control.  Setting OutputFlag to 0\nis equivalent to setting\nLogFile\nto \"\" and\nLogToConsole\nto 0.\n")]
        public bool? OutputFlag{get;set;}

        /// <summary>
        /// Allows presolve to translate constraints on the original model to equivalent constraints on the presolved model
        /// </summary>
        [Display(Name = "Allows presolve to translate constraints on the original model to equivalent constraints on the presolved model", ShortName = "PreCrush", Description="Allows presolve to translate constraints on the original model to\nequivalent constraints on the presolved model. You must turn this\nparameter on when you are using callbacks to add your own cuts.\n")]
        public bool? PreCrush{get;set;}

        /// <summary>
        /// Presolve dependent row reduction
        /// </summary>
        [Display(Name = "Presolve dependent row reduction", ShortName = "PreDepRow", Description="Controls the presolve dependent row reduction, which eliminates\nlinearly dependent constraints from the constraint matrix.  The\ndefault setting (-1) applies the reduction to continuous models but\nnot to MIP models.  Setting 0 turns the reduction off for all models.\nSetting 1 turns it on for all models.\n")]
        public int? PreDepRow{get;set;}

        /// <summary>
        /// Presolve dualization
        /// </summary>
        [Display(Name = "Presolve dualization", ShortName = "PreDual", Description="Controls whether presolve forms the dual of a continuous\nmodel. Depending on the structure of the model, solving the dual can\nreduce overall solution time.  The default setting uses a heuristic to\ndecide.  Setting 0 forbids presolve from forming the dual, while\nsetting 1 forces it to take the dual.  Setting 2 employs a more\nexpensive heuristic that forms both the presolved primal and dual\nmodels (on two threads), and heuristically chooses one of them.\nNote: LP only\n")]
        public int? PreDual{get;set;}

        /// <summary>
        /// Presolve pass limit
        /// </summary>
        [Display(Name = "Presolve pass limit", ShortName = "PrePasses", Description="Limits the number of passes performed by presolve.  The default\nsetting (-1) chooses the number of passes automatically.  You\nshould experiment with this parameter when you find that\npresolve is consuming a large fraction of total solve time.\n")]
        public int? PrePasses{get;set;}

        /// <summary>
        /// Presolve Q matrix linearization
        /// </summary>
        [Display(Name = "Presolve Q matrix linearization", ShortName = "PreQLinearize", Description="Controls presolve Q matrix linearization.  Option 1 attempts to\nlinearize quadratic constraints or a quadratic objective, potentially\ntransforming an MIQP or MIQCP into an MILP.  Option 0 shuts off the\ntransformation.  The default setting (-1) choose automatically.  The\nautomatic setting works well, but there are cases where forcing Q\nlinearization can be beneficial.\n")]
        public int? PreQLinearize{get;set;}

        /// <summary>
        /// Presolve level
        /// </summary>
        [Display(Name = "Presolve level", ShortName = "Presolve", Description="Controls the presolve level. A value of -1 corresponds to an automatic\nsetting.  Other options are off (0), conservative (1), or aggressive\n(2).  More aggressive application of presolve takes more time,\nbut can sometimes lead to a significantly tighter model.\n")]
        public int? Presolve{get;set;}

        /// <summary>
        /// Compute IIS
        /// </summary>
        [Display(Name = "Compute IIS", ShortName = "Compute IIS", Description="Specifies whether the IIS should be computed or not - you will find the IIS in the returned solution\n")]
        public bool ComputeIIS { get; set; }

        /// <summary>
        /// Result file written upon completion of optimization
        /// </summary>
        [Display(Name = "Result file written upon completion of optimization", ShortName = "ResultFile", Description="Specifies the name of the result file to be written upon completion of\noptimization.  The type of the result file is determined by the file\nsuffix. Possible suffixes are .sol (the solution vector),\n.bas (the simplex basis), or .mst (the solution vector on\nthe integer variables).  More information on the file formats can be\nfound in the File Format section.\n")]
        public string ResultFile{get;set;}

        /// <summary>
        /// Number of parallel threads to use
        /// </summary>
        [Display(Name = "Number of parallel threads to use", ShortName = "Threads", Description="Controls the number of threads to apply to parallel barrier or\nparallel MIP.  The default value of 0 is an automatic setting.\nIt will generally use all of the cores in the machine, but\nit may choose to use fewer.\nWhile you will generally get the best performance by using all\navailable cores in your machine, there are a few exceptions.  One is\nof course when you are sharing a machine with other jobs.  In this\ncase, you should select a thread count that doesn't oversubscribe the\nmachine.\nWe have also found that certain classes of MIP models benefit from\nreducing the thread count, often all the way down to one thread.\nStarting multiple threads introduces contention for machine resources.\nFor classes of models where the first solution found by the MIP solver\nis almost always optimal, and that solution isn't found at the root,\nit is often better to allow a single thread to explore the search tree\nuncontended.\nAnother situation where reducing the thread count can be helpful is\nwhen memory is tight.  Each thread can consume a significant amount of\nmemory.\n")]
        public int? Threads{get;set;}
        #endregion

        #region Gurobi-specific properties

        /// <summary>
        /// The name for the application; under this name it will be also able to distinguish licenses when available.
        /// </summary>
        public string ApplicationName { get; set; }

        /// <summary>
        /// The ISV name. May be required to use some licenses.
        /// </summary>
        public string IsvName { get; set; }
        #endregion
    }
}
