namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi46
{
    using System.ComponentModel.DataAnnotations;

    using TELVOTOR.Modeling.Types;

    /// <summary>
    /// The gurobi solver configuration.
    /// </summary>
    public class GurobiSolverConfiguration : SolverConfiguration
    {
        #region Public Properties

        //// 3.1 Attributes
        //// 3.1.1 Aggregate Parameter

        /// <summary>
        /// Gets or sets a value indicating whether aggregation in presolve is enabled or not.
        /// </summary>
        [Display(
            Name = "Presolve aggregation control",
            ShortName = "Aggregate",
            Description =
                "Enables or disables aggregation in presolve. In rare instances," +
                "aggregation can lead to an accumulation of numerical errors.  Turning" +
                "it off can sometimes improve solution accuracy. ")]
        public bool? Aggregate { get; set; }

        //// 3.1.2 AggFill Parameter

        /// <summary>
        /// Gets or sets the allowed fill for pre solve in aggregation. -1 (default) lets gurobi decide.
        /// </summary>
        [Display(
            Name = "Allowed fill during presolve aggregation",
            ShortName = "AggFill",
            Description =
                "Controls the amount of fill allowed during presolve aggregation." +
                "Larger values generally lead to presolved models with fewer rows and" +
                "columns, but with more constraint matrix non-zeros. The default value chooses automatically, and usually works well. ")]
        public int? AggFill { get; set; }

        //// 3.1.6 BarCorrectors Parameter

        /// <summary>
        /// Gets or sets the limit of central corrections performed in each barrier iteration. -1 (default) lets
        /// gurobi decide.
        /// Barrier solver only.
        /// </summary>
        [Display(
            Name = "Central correction limit",
            ShortName = "BarCorrectors",
            Description =
                "Limits the number of central corrections performed in each barrier" +
                "iteration.  The default value chooses automatically, depending on" +
                "problem characteristics.  The automatic strategy generally works well," +
                "although it is often possible to obtain higher performance on a" +
                "specific model by selecting a value manually. Note: Barrier only ")]
        public int? BarCorrectors { get; set; }

        //// 3.1.8 BarIterLimit Parameter

        /// <summary>
        /// Gets or sets the limit of barrier iterations performed. Optimization returns with an ITERATION_LIMIT
        /// status if limit is exceeded.
        /// Barrier solver only.
        /// </summary>
        [Display(
            Name = "Barrier iteration limit",
            ShortName = "BarIterLimit",
            Description =
                "Limits the number of barrier iterations performed.  This parameter is" +
                "rarely used.  If you would like barrier to terminate early, it is" +
                "almost always better to use the" +
                "BarConvTol parameter instead. " +
                "Optimization returns with an ITERATION_LIMIT status if the" +
                "limit is exceeded (see the " + "Status Code" +
                "section for further details). " +
                "Note: Barrier only " +
                "")]
        public int? BarIterLimit { get; set; }

        //// 3.1.11 BarOrder parameter

        /// <summary>
        /// Gets or sets the sparse matrix fill reducing algorithm of barrier. -1 (default) lets gurobi decide.
        /// Barrier solver only.
        /// </summary>
        [Display(
            Name = "Barrier ordering algorithm",
            ShortName = "BarOrder",
            Description =
                "Chooses the barrier sparse matrix fill-reducing algorithm.  A value of" +
                "0 chooses Approximate Minimum Degree ordering, while a value of 1" +
                "chooses Nested Dissection ordering.  The default value of -1 chooses" +
                "automatically.  You should only modify this parameter if you notice" +
                "that the barrier ordering phase is consuming a significant fraction of" +
                "the overall barrier runtime. " + "Note: Barrier only " + "")]
        public int? BarOrder { get; set; }

        /// <summary>
        /// Gets or sets the crossover strategy used to transform the interior barrier solution into a basic solution.
        /// Barrier solver only.
        /// </summary>
        [Display(
            Name = "Barrier crossover strategy",
            ShortName = "Crossover",
            Description =
                "Determines the crossover strategy used to transform the interior" +
                "solution produced by barrier into a basic solution (note that" +
                "crossover is not available for QP or QCP models).  Crossover consists" +
                "of three phases: (i) a primal push phase, where primal" +
                "variables are pushed to bounds, (ii) a dual push phase, where" +
                "dual variables are pushed to bounds, and (iii) a cleanup" +
                "phase, where simplex is used to remove any primal or dual" +
                "infeasibilities that remain after the push phases are complete.  The" +
                "order of the first two phases and the algorithm used for the third" +
                "phase are both controlled by the Crossover parameter: " +
                "Parameter value" + "First push" + "Second push" + "Cleanup" +
                "1" + "Dual" + "Primal" + "Primal" +
                "2" + "Dual" + "Primal" + "Dual" +
                "3" + "Primal" + "Dual" + "Primal" +
                "4" + "Primal" + "Dual" + "Dual" +
                " The default value of -1 chooses the strategy automatically.  Use value" +
                "0 to disable crossover; this setting returns the interior solution" +
                "computed by barrier. Note: Barrier only ")]
        public int? Crossover { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether crossover builds a more numerically stable initial basis.
        /// Barrier solver only.
        /// </summary>
        [Display(
            Name = "Crossover initial basis construction strategy",
            ShortName = "CrossoverBasis",
            Description =
                "Determines the initial basis construction strategy for crossover.  The" +
                "default value (0) chooses an initial basis quickly.  A value of 1 can" +
                "take much longer, but often produces a more numerically stable start" +
                "basis. Note: Barrier only ")]
        public bool? CrossoverBasis { get; set; }

        //// 3.1.15 BranchDir Parameter

        /// <summary>
        /// Gets or sets the branching preference. -1 (default) lets gurobi decide.
        /// </summary>
        [Display(
            Name = "Branch direction preference",
            ShortName = "BranchDir",
            Description =
                "Determines which child node is explored first in the branch-and-cut" +
                "search.  The default value chooses automatically.  A value of -1 will" +
                "always explore the down branch first, while a value of 1 will always" +
                "explore the up branch first. " + "Changing the value of this parameter rarely produces a significant" +
                "benefit. Note: Only affects mixed integer programming (MIP) models " + "")]
        public int? BranchDir { get; set; }

        //// 3.1.21 Cutoff Parameter

        /// <summary>
        /// Gets or sets the cutoff value. Indicates that you aren't interested in solutions whose objective values are worse than the specified
        /// value.
        /// </summary>
        [Display(
            Name = "Objective cutoff",
            ShortName = "Cutoff",
            Description =
                "Indicates that you aren't interested in solutions whose objective" +
                "values are worse than the specified value.  If the objective value for" +
                "the optimal solution is better than the specified cutoff, the solver" +
                "will return the optimal solution.  Otherwise, it will terminate with a" +
                "CUTOFF status (see the" + "Status Code " +
                "section for further details). ")]
        public double? Cutoff { get; set; }

        /// <summary>
        /// Gets or sets the frequency at which log lines are printed, in seconds.
        /// </summary>
        [Display(
            Name = "Frequency at which log lines are printed",
            ShortName = "DisplayInterval",
            Description =
                "Determines the frequency at which log lines are printed (in seconds). ")]
        public int? DisplayInterval { get; set; }

        //// 3.1.27 FeasibilityTol Parameter

        /// <summary>
        /// Gets or sets primal feasibility tolerance. Constraints must be satisfied up to the specified tolerance.
        /// </summary>
        [Display(
            Name = "Primal feasibility tolerance",
            ShortName = "FeasibilityTol",
            Description =
                "All constraints must be satisfied to a tolerance of" +
                "FeasibilityTol.  Tightening this tolerance can produce smaller" +
                "constraint violations, but for numerically challenging models it can" +
                "sometimes lead to much larger iteration counts. ")]
        public double? FeasibilityTol { get; set; }

        //// 3.1.28 FlowCoverCuts Parameter

        /// <summary>
        /// Gets or sets the flow cover cut generation setting. -1 (default) lets gurobi decide.
        /// </summary>
        [Display(
            Name = "Flow cover cut generation",
            ShortName = "FlowCoverCuts",
            Description =
                "Controls flow cover cut generation. Use 0 to disable these cuts," + "1 for moderate cut generation, or 2 for aggressive" +
                "cut generation.  The default -1 value chooses automatically." +
                "Overrides the Cuts parameter. " + "Note: Only affects mixed integer programming (MIP) models " +
                "")]
        public int? FlowCoverCuts { get; set; }

        //// 3.1.29 FlowPathCuts Parameter

        /// <summary>
        /// Gets or sets the flow path cut generation setting. -1 (default) lets gurobi decide.
        /// </summary>
        [Display(
            Name = "Flow path cut generation",
            ShortName = "FlowPathCuts",
            Description =
                "Controls flow path cut generation. Use 0 to disable these cuts," + "1 for moderate cut generation, or 2 for aggressive" +
                "cut generation.  The default -1 value chooses automatically." +
                "Overrides the Cuts parameter. " + "Note: Only affects mixed integer programming (MIP) models " +
                "")]
        public int? FlowPathCuts { get; set; }

        //// 3.1.34 GomoryPasses Parameter

        /// <summary>
        /// Gets or sets a non-negative value indicating the maximum number of Gomory cut passes performed.
        /// </summary>
        [Display(
            Name = "Root Gomory cut pass limit",
            ShortName = "GomoryPasses",
            Description =
                "A non-negative value indicates the maximum number of Gomory cut passes" +
                "performed. Overrides the Cutsparameter. " +
                "Note: Only affects mixed integer programming (MIP) models " + "")]
        public int? GomoryPasses { get; set; }

        //// 3.1.35 GUBCoverCuts Parameter

        /// <summary>
        /// Gets or sets the GUB cover cut generation setting. -1 (default) lets gurobi decide.
        /// </summary>
        [Display(
            Name = "GUB cover cut generation",
            ShortName = "GUBCoverCuts",
            Description =
                "Controls GUB cover cut generation. Use 0 to disable these cuts, 1 for" +
                "moderate cut generation, or 2 for aggressive cut generation.  The" +
                "default -1 value chooses automatically.  Overrides" +
                "the Cuts parameter. " + "Note: Only affects mixed integer programming (MIP) models " +
                "")]
        public int? GUBCoverCuts { get; set; }

        //// 3.1.37 Heuristics Parameter

        /// <summary>
        /// Gets or sets the allowed share of time used for heuristics. It is set as a value between 0 and 1.
        /// </summary>
        [Display(
            Name = "Turn MIP heuristics up or down",
            ShortName = "Heuristics",
            Description =
                "Determines the amount of time spent in MIP heuristics.  You can think" +
                "of the value as the desired fraction of total MIP runtime devoted to" +
                "heuristics (so by default, we aim to spend 5% of runtime on" +
                "heuristics).  Larger values produce more and better feasible" +
                "solutions, at a cost of slower progress in the best bound. " +
                "Note: Only affects mixed integer programming (MIP) models " + "")]
        public double? Heuristics { get; set; }

        //// 3.1.38 ImpliedCuts Parameter

        /// <summary>
        /// Gets or sets the implied bound cut generation setting. -1 (default) lets gurobi decide.
        /// </summary>
        [Display(
            Name = "Implied bound cut generation",
            ShortName = "ImpliedCuts",
            Description =
                "Controls implied bound cut generation. Use 0 to disable these cuts, 1" +
                "for moderate cut generation, or 2 for aggressive cut generation.  The" +
                "default -1 value chooses automatically.  Overrides" +
                "the Cuts parameter. " + "Note: Only affects mixed integer programming (MIP) models " +
                "")]
        public int? ImpliedCuts { get; set; }

        //// 3.1.39 ImproveStartGap Parameter

        /// <summary>
        /// Gets or sets the relative gap to start with improved solutions. Gurobi will change parameters
        /// accordingly to improve solutions.
        /// </summary>
        [Display(
            Name = "Trigger solution improvement",
            ShortName = "ImproveStartGap",
            Description =
                "The MIP solver can change parameter settings in the middle of the" +
                "search in order to adopt a strategy that gives up on moving the best" +
                "bound and instead devotes all of its effort towards finding better" +
                "feasible solutions.  This parameter allows you to specify an" +
                "optimality gap at which the MIP solver switches to a solution" +
                "improvement strategy. For example, setting this parameter to 0.1 will" +
                "cause the MIP solver to switch strategies once the relative optimality" +
                "gap is smaller than 0.1. " + "Note: Only affects mixed integer programming (MIP) models " + "")]
        public double? ImproveStartGap { get; set; }

        //// 3.1.40 ImproveStartTime Parameter

        /// <summary>
        /// Gets or sets the start time for solution improvement mode, which results from
        /// a change of parameter settings, in seconds.
        /// </summary>
        [Display(
            Name = "Trigger solution improvement",
            ShortName = "ImproveStartTime",
            Description =
                "The MIP solver can change parameter settings in the middle of the" +
                "search in order to adopt a strategy that gives up on moving the best" +
                "bound and instead devotes all of its effort towards finding better" +
                "feasible solutions.  This parameter allows you to specify the time" +
                "when the MIP solver switches to a solution improvement strategy. For" +
                "example, setting this parameter to 10 will cause the MIP solver to" +
                "switch strategies 10 seconds after starting the optimization. " +
                "Note: Only affects mixed integer programming (MIP) models " + "")]
        public double? ImproveStartTime { get; set; }

        //// 3.1.42 InfUnbdInfo Parameter

        /// <summary>
        /// Gets or sets the behavior of the simplex method with respect to determination of infeasibility or
        /// unboundedness. Simplex gets additional information if requested.
        /// </summary>
        [Display(
            Name = "Generate additional info for infeasible/unbounded models",
            ShortName = "InfUnbdInfo",
            Description =
                "Determines whether simplex (and crossover) will compute additional" +
                "information when a model is determined to be infeasible or unbounded." +
                "Set this parameter if you want to query the unbounded ray for" +
                "unbounded models (through the" + "UnbdRay" +
                "attribute), or the" + "infeasibility proof " +
                "for infeasible models (through the" + "FarkasDual" +
                "andFarkasProofattributes). " + "Note: LP only " + "")]
        public bool? InfUnbdInfo { get; set; }

        //// 3.1.43 IntFeasTol Parameter

        /// <summary>
        /// Gets or sets the feasibility tolerance with which integer variables are treated as integer.
        /// </summary>
        [Display(
            Name = "Integer feasibility tolerance",
            ShortName = "IntFeasTol",
            Description =
                "An integrality restriction on a variable is considered satisfied when" + "the variable's value is less than IntFeasTol from the nearest" +
                "integer value.  Tightening this tolerance can produce smaller" +
                "integrality violations, but very tight tolerances may significantly" +
                "increase runtime.  Loosening this tolerance rarely reduces runtime. " +
                "Note: Only affects mixed integer programming (MIP) models " + "")]
        public double? IntFeasTol { get; set; }

        //// 3.1.44 IISMethod Parameter

        /// <summary>
        /// Gets or sets the method used to compute IIS. Method 0 is often faster, while method 1 can produce smaller IIS.
        /// </summary>
        [Display(
            Name = "IIS method",
            ShortName = "IISMethod",
            Description =
                "Chooses the IIS method to use.  Method 0 is often faster, while method" +
                "1 can produce a smaller IIS.  The default value of -1 chooses" + "automatically. ")]
        public int? IISMethod { get; set; }

        //// 3.1.45 IterationLimit Parameter

        /// <summary>
        /// Gets or sets the limit of simplex iterations performed. Optimization returns with an ITERATION_LIMIT
        /// status if limit is exceeded.
        /// </summary>
        [Display(
            Name = "Simplex iteration limit",
            ShortName = "IterationLimit",
            Description =
                "Limits the number of simplex iterations performed.  The limit applies" +
                "to MIP, barrier crossover, and simplex.  Optimization returns with an" +
                "ITERATION_LIMIT status if the limit is exceeded (see the" +
                "Status Code section for further" +
                "details). ")]
        public double? IterationLimit { get; set; }

        //// 3.1.47 MarkowitzTol Parameter

        /// <summary>
        /// Gets or sets the threshold pivoting tolerance in simplex, used to limit numerical error.
        /// </summary>
        [Display(
            Name = "Threshold pivoting tolerance",
            ShortName = "MarkowitzTol",
            Description =
                "The Markowitz tolerance is used to limit numerical error in the" +
                "simplex algorithm.  Specifically, larger values reduce the error" +
                "introduced in the simplex basis factorization.  A larger value may" +
                "avoid numerical problems in rare situations, but it will also harm" + "performance. ")]
        public double? MarkowitzTol { get; set; }

        //// 3.1.49 MinRelNodes Parameter

        /// <summary>
        /// Gets or sets the number of nodes to explore in the minimum relaxation heuristic.
        /// </summary>
        [Display(
            Name = "Minimum relaxation heuristic control",
            ShortName = "MinRelNodes",
            Description =
                "Number of nodes to explore in the minimum relaxation heuristic.  Note" +
                "that this heuristic is only applied at the end of the MIP root, and" +
                "only when no other root heuristic finds a feasible solution. " +
                "This heuristic is quite expensive, and generally produces poor quality" +
                "solutions.  You should generally only use it if other means, including" +
                "exploration of the tree with default settings, fail to produce a" +
                "feasible solution. " +
                "The default value automatically chooses whether to apply the" +
                "heuristic.  It will only rarely choose to do so. " +
                "Note: Only affects mixed integer programming (MIP) models " + "")]
        public int? MinRelNodes { get; set; }

        //// 3.1.54 MIPFocus Parameter

        /// <summary>
        /// Gets or sets the focus of the MIP solver while solving a MIP-model.
        /// </summary>
        [Display(
            Name = "Set the focus of the MIP solver",
            ShortName = "MIPFocus",
            Description =
                "The MIPFocus parameter allows you to modify your high-level" +
                "solution strategy, depending on your goals.  By default, the Gurobi" +
                "MIP solver strikes a balance between finding new feasible solutions" +
                "and proving that the current solution is optimal.  If you are more" +
                "interested in finding feasible solutions quickly, you can select" +
                "MIPFocus=1.  If you believe the solver is having no trouble" +
                "finding good quality solutions, and wish to focus more attention on" +
                "proving optimality, select MIPFocus=2.  If the best objective" +
                "bound is moving very slowly (or not at all), you may want to try" +
                "MIPFocus=3 to focus on the bound. " +
                "Note: Only affects mixed integer programming (MIP) models " + "")]
        public int? MIPFocus { get; set; }

        /// <summary>
        /// Gets or sets the algorithm used to solve continuous models or the root node of a MIP model.
        /// </summary>
        [Display(
            Name = "Algorithm used to solve continuous models",
            ShortName = "Method",
            Description =
                "Algorithm used to solve continuous models or the root node of a MIP" +
                "model.  Options are: -1=automatic, 0=primal simplex, 1=dual simplex," +
                "2=barrier, 3=concurrent, 4=deterministic concurrent. " +
                "In the current release, the default Automatic (-1) setting will" +
                "typically choose non-deterministic concurrent (Method=3) for an LP," +
                "barrier (Method=2) for a QP or QCP, and dual (Method=1) for the MIP" +
                "root node.  Only the simplex and barrier algorithms are available for" +
                "continuous QP models.  Only primal and dual simplex are available for" +
                "solving the root of an MIQP model.  Only barrier is available for" +
                "continuous QCP models. " +
                "Concurrent optimizers run multiple solvers on multiple threads" +
                "simultaneously, and choose the one that finishes first.  Deterministic" +
                "concurrent (Method=4) gives the exact same result each time, while" +
                "Method=3 is often faster but can produce different optimal bases when" +
                "run multiple times. " +
                "The default setting is rarely significantly slower than the best" +
                "possible setting, so you generally won't see a big gain from changing" +
                "this parameter.  There are classes of models where one particular" +
                "algorithm is consistently fastest, though, so you may want to" +
                "experiment with different options when confronted with a particularly" +
                "difficult model. " +
                "Note that if memory is tight on an LP model, you should consider using" +
                "the dual simplex method (Method=1).  The concurrent optimizer," +
                "which is typically chosen when using the default setting, consumes a" +
                "lot more memory than dual simplex alone. ")]
        public int? Method { get; set; }

        //// 3.1.58 MIPSepCuts Parameter

        /// <summary>
        /// Gets or sets the MIP separation cut generation setting. -1 (default) lets gurobi decide.
        /// </summary>
        [Display(
            Name = "MIP separation cut generation",
            ShortName = "MIPSepCuts",
            Description =
                "Controls MIP separation cut generation. Use 0 to disable these cuts, 1" +
                "for moderate cut generation, or 2 for aggressive cut generation.  The" +
                "default -1 value chooses automatically.  Overrides" +
                "the Cuts parameter. " + "Note: Only affects mixed integer programming (MIP) models " +
                "")]
        public int? MIPSepCuts { get; set; }

        //// 3.1.60 MIRCuts Parameter

        /// <summary>
        /// Gets or sets the Mixed Integer Rounding cut setting, -1 (default) lets gurobi decide.
        /// </summary>
        [Display(
            Name = "MIR cut generation",
            ShortName = "MIRCuts",
            Description =
                "Controls Mixed Integer Rounding (MIR) cut generation. Use 0 to disable" +
                "these cuts, 1 for moderate cut generation, or 2 for aggressive cut" +
                "generation.  The default -1 value chooses automatically.  Overrides" +
                "the Cuts parameter. " + "Note: Only affects mixed integer programming (MIP) models " + "")]
        public int? MIRCuts { get; set; }

        //// 3.1.62 ModKCuts Parameter

        /// <summary>
        /// Gets or sets the mod - k cut generation setting, -1 (default) lets gurobi decide.
        /// </summary>
        [Display(
            Name = "Mod-k cut generation",
            ShortName = "ModKCuts",
            Description =
                "Controls mod-k cut generation. Use 0 to disable" +
                "these cuts, 1 for moderate cut generation, or 2 for aggressive cut" +
                "generation.  The default -1 value chooses automatically.  Overrides" +
                "the Cuts parameter. " + "Note: Only affects mixed integer programming (MIP) models " + "")]
        public int? ModKCuts { get; set; }

        //// 3.1.67 NetworkCuts Parameter

        /// <summary>
        /// Gets or sets the network cut generation setting, -1 (default) lets gurobi decide.
        /// </summary>
        [Display(
            Name = "Network cut generation",
            ShortName = "NetworkCuts",
            Description =
                "Controls network cut generation. Use 0 to disable" +
                "these cuts, 1 for moderate cut generation, or 2 for aggressive cut" +
                "generation.  The default -1 value chooses automatically.  Overrides" +
                "the Cuts parameter. " + "Note: Only affects mixed integer programming (MIP) models " + "")]
        public int? NetworkCuts { get; set; }

        //// 3.1.68 NodefileDir Parameter

        /// <summary>
        /// Gets or sets the directory for writing MIP nodes.
        /// </summary>
        [Display(
            Name = "Directory for MIP node files",
            ShortName = "NodefileDir",
            Description =
                "Determines the directory into which nodes are written when node memory" + "usage exceeds the specified" +
                "NodefileStartvalue. " + "Note: Only affects mixed integer programming (MIP) models " + "")]
        public string NodefileDir { get; set; }

        //// 3.1.69 NodefileStart Parameter

        /// <summary>
        /// Gets or sets the amount of allocated memory above which the nodes are written to disk, in Gb.
        /// </summary>
        [Display(
            Name = "Memory threshold for writing MIP tree nodes to disk",
            ShortName = "NodefileStart",
            Description =
                "If you find that the Gurobi optimizer exhausts memory when solving a" +
                "MIP, you should modify the NodefileStart parameter.  When the" +
                "amount of memory used to store nodes (measured in GBytes) exceeds the" +
                "specified parameter value, nodes are written to disk.  We recommend a" +
                "setting of 0.5, but you may wish to choose a different value," +
                "depending on the memory available in your machine.  By default, nodes" +
                "are written to the current working directory.  The" + "NodefileDirparameter can be used to choose a different location. " +
                "If you still exhaust memory after setting the NodefileStart" +
                "parameter to a small value, you should try limiting the thread count." +
                "Each thread in parallel MIP requires a copy of the model, as well as" +
                "several other large data structures.  Reducing the" +
                "Threadsparameter can sometimes significantly reduce memory usage. " +
                "Note: Only affects mixed integer programming (MIP) models " + "")]
        public double? NodefileStart { get; set; }

        //// 3.1.70 NodeLimit Parameter

        /// <summary>
        /// Gets or sets the node limit in MIP solver.
        /// </summary>
        [Display(
            Name = "MIP node limit",
            ShortName = "NodeLimit",
            Description =
                "Limits the number of MIP nodes explored.  Optimization returns with an" +
                "NODE_LIMIT status if the limit is exceeded (see the" +
                "Status Code section for further" +
                "details). " + "Note: Only affects mixed integer programming (MIP) models " + "")]
        public double? NodeLimit { get; set; }

        //// 3.1.71 NodeMethod Parameter

        /// <summary>
        /// Gets or sets the algorithm used to solve a relaxation in the MIP solver.
        /// </summary>
        [Display(
            Name = "Method used to solve MIP node relaxations",
            ShortName = "NodeMethod",
            Description =
                "Algorithm used for MIP node relaxations (0=primal simplex, 1=dual" +
                "simplex, 2=barrier).  Note that barrier is not an option for MIQP node" + "relaxations. " +
                "Note: Only affects mixed integer programming (MIP) models " + "")]
        public int? NodeMethod { get; set; }

        //// 3.1.73 NormAdjust Parameter

        /// <summary>
        /// Gets or sets the simplex pricing norm variant to use when multiple norm variants are available.
        /// </summary>
        [Display(
            Name = "Simplex pricing norm",
            ShortName = "NormAdjust",
            Description =
                "Chooses from among multiple pricing norm variants.  The details of how" +
                "this parameter affects the simplex pricing algorithm are subtle and" +
                "difficult to describe, so we've simply labeled the options 0 through" +
                "3.  The default value of -1 chooses automatically. " +
                "Changing the value of this parameter rarely produces a significant" +
                "benefit. ")]
        public int? NormAdjust { get; set; }

        //// 3.1.76 ObjScale Parameter

        /// <summary>
        /// Gets or sets the objective scaling factor. Very small or large values of the objective function increase
        /// numerical errors. Allowing to scale the objective function most often decreases these errors.
        /// </summary>
        [Display(
            Name = "Objective scaling",
            ShortName = "ObjScale",
            Description =
                "Divides the model objective by the specified value to avoid numerical" +
                "errors that may result from very large objective coefficients.  The" +
                "default value of 0 decides on the scaling automatically.  A value less" +
                "than zero uses the maximum coefficient to the specified power as the" +
                "scaling (so ObjScale=-0.5 would scale by the square root of" +
                "the largest objective coefficient). " +
                "Objective scaling can be useful when the objective contains extremely" +
                "large values, but it can also lead to large dual violations, so it" +
                "should be used sparingly. ")]
        public double? ObjScale { get; set; }

        //// 3.1.77 OptimalityTol Parameter

        /// <summary>
        /// Gets or sets the dual feasibility tolerance for Simplex.
        /// </summary>
        [Display(
            Name = "Dual feasibility tolerance",
            ShortName = "OptimalityTol",
            Description =
                "Reduced costs must all be smaller than OptimalityTol in the" +
                "improving direction in order for a model to be declared optimal. ")]
        public double? OptimalityTol { get; set; }

        //// 3.1.78 OutputFlag Parameter

        /// <summary>
        /// Gets or sets a value indicating whether the debug output should be on or of.
        /// </summary>
        [Display(
            Name = "Solver output control",
            ShortName = "OutputFlag",
            Description =
                "Enables or disables solver output. Use" +
                "LogFile " + "andLogToConsolefor finer-grain control.  Setting OutputFlag to 0" + "is equivalent to setting" + "LogFileto \"\"" +
                "andLogToConsoleto 0. ")]
        public bool? OutputFlag { get; set; }

        //// 3.1.80 PerturbValue Parameter

        /// <summary>
        /// Gets or sets the magnitude of the simplex perturbation parameter.
        /// </summary>
        [Display(
            Name = "Simplex perturbation magnitude",
            ShortName = "PerturbValue",
            Description =
                "Magnitude of the simplex perturbation.  Note that perturbation is only" +
                "applied when progress has stalled, so the parameter will often have no" +
                "effect. ")]
        public double? PerturbValue { get; set; }

        //// 3.1.86 PreCrush Parameter

        /// <summary>
        /// Gets or sets a value indicating whether the pre solve should crush a model or not.
        /// </summary>
        [Display(
            Name = "Allows presolve to translate constraints on the original model to equivalent constraints on the presolved model",
            ShortName = "PreCrush",
            Description =
                "Allows presolve to translate constraints on the original model to" +
                "equivalent constraints on the presolved model. You must turn this" +
                "parameter on when you are using callbacks to add your own cuts. ")]
        public bool? PreCrush { get; set; }

        //// 3.1.87 PreDepRow Parameter

        /// <summary>
        /// Gets or sets the pre solve dependent row setting, -1 (default) lets gurobi decide.
        /// </summary>
        [Display(
            Name = "Presolve dependent row reduction",
            ShortName = "PreDepRow",
            Description =
                "Controls the presolve dependent row reduction, which eliminates" +
                "linearly dependent constraints from the constraint matrix.  The" + "default setting (-1) applies the reduction to continuous models but" +
                "not to MIP models.  Setting 0 turns the reduction off for all models." + "Setting 1 turns it on for all models. ")]
        public int? PreDepRow { get; set; }

        //// 3.1.88 PreDual Parameter

        /// <summary>
        /// Gets or sets the pre solve dualization setting, -1 (default) lets gurobi decide.
        /// </summary>
        [Display(
            Name = "Presolve dualization",
            ShortName = "PreDual",
            Description =
                "Controls whether presolve forms the dual of a continuous" + "model. Depending on the structure of the model, solving the dual can" +
                "reduce overall solution time.  The default setting uses a heuristic to" +
                "decide.  Setting 0 forbids presolve from forming the dual, while" +
                "setting 1 forces it to take the dual.  Setting 2 employs a more" +
                "expensive heuristic that forms both the presolved primal and dual" +
                "models (on two threads), and heuristically chooses one of them. " +
                "Note: LP only " + "")]
        public int? PreDual { get; set; }

        //// 3.1.90 PrePasses Parameter

        /// <summary>
        /// Gets or sets the pre solve pass limit setting, -1 (default) lets gurobi decide.
        /// </summary>
        [Display(
            Name = "Presolve pass limit",
            ShortName = "PrePasses",
            Description =
                "Limits the number of passes performed by presolve.  The default" +
                "setting (-1) chooses the number of passes automatically.  You" +
                "should experiment with this parameter when you find that" + "presolve is consuming a large fraction of total solve time. ")]
        public int? PrePasses { get; set; }

        //// 3.1.92 Presolve Parameter

        /// <summary>
        /// Gets or sets the presolve level.
        /// </summary>
        [Display(
            Name = "Presolve level",
            ShortName = "Presolve",
            Description =
                "Controls the presolve level. A value of -1 corresponds to an automatic" +
                "setting.  Other options are off (0), conservative (1), or aggressive" +
                "(2).  More aggressive application of presolve takes more time," +
                "but can sometimes lead to a significantly tighter model. ")]
        public int? Presolve { get; set; }

        //// 3.1.97 PSDTol Parameter

        /// <summary>
        /// Gets or sets the positive semi-definite relaxation given for a Q constraint or objective matrix.
        /// </summary>
        [Display(
            Name = "Positive semi-definite tolerance",
            ShortName = "PSDTol",
            Description =
                "Sets a limit on the amount of diagonal perturbation that the optimizer" +
                "is allowed to perform on a Q matrix in order to correct minor PSD" +
                "violations.  If a larger perturbation is required, the optimizer will" + "terminate with a GRB_ERROR_Q_NOT_PSD error. " +
                "Note: QP/QCP/MIQP/MIQCP only " + "")]
        public double? PSDTol { get; set; }

        //// 3.1.98 PumpPasses Parameter

        /// <summary>
        /// Gets or sets the feasibility pump heuristic control setting. -1 lets gurobi decide.
        /// </summary>
        [Display(
            Name = "Feasibility pump heuristic control",
            ShortName = "PumpPasses",
            Description =
                "Number of passes of the feasibility pump heuristic.  Note that this" +
                "heuristic is only applied at the end of the MIP root, and only when no" +
                "other root heuristic finds a feasible solution. " +
                "This heuristic is quite expensive, and generally produces poor quality" +
                "solutions.  You should generally only use it if other means, including" +
                "exploration of the tree with default settings, fail to produce a" +
                "feasible solution. " +
                "Note: Only affects mixed integer programming (MIP) models " + "")]
        public int? PumpPasses { get; set; }

        //// 3.1.99 Quad Parameter

        /// <summary>
        /// Gets or sets the quad setting, which controls quad precision computation in simplex.
        /// </summary>
        [Display(
            Name = "Quad precision computation in simplex",
            ShortName = "Quad",
            Description =
                "Enables or disables quad precision computation in simplex.  The -1" +
                "default setting allows the algorithm to decide.  Quad precision can" +
                "sometimes help solve numerically challenging models, but it can also" +
                "significantly increase runtime. ")]
        public int? Quad { get; set; }

        //// 3.1.102 ResultFile Parameter
        /// <summary>
        /// Gets or sets the result file, which is written upon completion of optimization.
        /// </summary>
        [Display(
            Name = "Result file written upon completion of optimization",
            ShortName = "ResultFile",
            Description =
                "Specifies the name of the result file to be written upon completion of" +
                "optimization.  The type of the result file is determined by the file" +
                "suffix. Possible suffixes are .sol (the solution vector)," +
                ".bas (the simplex basis), or .mst (the solution vector on" +
                "the integer variables).  More information on the file formats can be" + "found in the " + "File Format" + " section. ")]
        public string ResultFile { get; set; }

        //// 3.1.103 RINS Parameter

        /// <summary>
        /// Gets or sets the frequency of the RINS heuristic. -1 (default) lets gurobi decide.
        /// </summary>
        [Display(
            Name = "RINS heuristic",
            ShortName = "RINS",
            Description =
                "Frequency of the RINS heuristic.  Default value (-1) chooses" +
                "automatically.  A value of 0 shuts off RINS.  A positive value" +
                "n applies RINS at every n-th node of the MIP search" +
                "tree. " + "Increasing the frequency of the RINS heuristic shifts the focus" +
                "of the MIP search away from proving optimality, and towards" +
                "finding good feasible solutions.  We recommend that you" +
                "tryMIPFocus,ImproveStartGap, orImproveStartTimebefore " +
                "experimenting with this parameter. " + "Note: Only affects mixed integer programming (MIP) models " + "")]
        public int? RINS { get; set; }

        //// 3.1.104 ScaleFlag Parameter

        /// <summary>
        /// Gets or sets a value indicating whether or not to use model scaling.
        /// </summary>
        [Display(
            Name = "Model scaling",
            ShortName = "ScaleFlag",
            Description =
                "Enables or disables model scaling.  Scaling usually improves the" +
                "numerical properties of the model, which typically leads to reduced" +
                "solution times, but it may sometimes lead to larger constraint" +
                "violations in the original, unscaled model. ")]
        public bool? ScaleFlag { get; set; }

        //// 3.1.107 Sifting Parameter

        /// <summary>
        /// Gets or sets the sifting setting. -1 (default) lets gurobi decide when to use the algorithm.
        /// </summary>
        [Display(
            Name = "Sifting within dual simplex",
            ShortName = "Sifting",
            Description =
                "Enables or disables sifting within dual simplex.  Sifting can be" +
                "useful for LP models where the number of variables is many times" +
                "larger than the number of constraints (we typically only see" +
                "significant benefits when the ratio is 100 or more).  Options are" +
                "Automatic (-1), Off (0), Moderate (1), and Aggressive (2).  With a" +
                "Moderate setting, sifting will be applied to LP models and to the root" +
                "node for MIP models.  With an Aggressive setting, sifting will be" +
                "applied any time dual simplex is used, including at the nodes of a" +
                "MIP.  Note that this parameter has no effect if you aren't using dual" +
                "simplex.  Note also that Gurobi will ignore this parameter in cases" +
                "where sifting is obviously a worse choice than dual simplex. ")]
        public int? Sifting { get; set; }

        //// 3.1.108 SiftMethod Parameter

        /// <summary>
        /// Gets or sets the sifting method setting. -1 (default) lets gurobi decide.
        /// </summary>
        [Display(
            Name = "LP method used to solve sifting sub-problems",
            ShortName = "SiftMethod",
            Description =
                "LP method used to solve sifting sub-problems.  Options are Automatic" +
                "(-1), Primal Simplex (0), Dual Simplex (1), and Barrier (2).  Note" +
                "that this parameter only has an effect when you are using dual simplex" +
                "and sifting has been selected (either automatically by dual simplex," +
                "or through the Sifting parameter). " +
                "Changing the value of this parameter rarely produces a significant" +
                "benefit. ")]
        public int? SiftMethod { get; set; }

        //// 3.1.109 SimplexPricing Parameter

        /// <summary>
        /// Gets or sets the pricing strategy in Simplex.
        /// </summary>
        [Display(
            Name = "Simplex variable pricing strategy",
            ShortName = "SimplexPricing",
            Description =
                "Determines the simplex variable pricing strategy.  Available options" +
                "are Automatic (-1), Partial Pricing (0), Steepest Edge (1), Devex (2)," +
                "and Quick-Start Steepest Edge (3). " +
                "Changing the value of this parameter rarely produces a significant" + "benefit. " + "")]
        public int? SimplexPricing { get; set; }

        //// 3.1.111 SolutionLimit Parameter

        /// <summary>
        /// Gets or sets the maximum number of feasible MIP solutions to find before terminating. Optimization
        /// returns with a SOLUTION_LIMIT status once limit has been reached.
        /// </summary>
        [Display(
            Name = "MIP feasible solution limit",
            ShortName = "SolutionLimit",
            Description =
                "Limits the number of feasible MIP solutions found.  Optimization" +
                "returns with a SOLUTION_LIMIT status once the limit has been" +
                "reached (see the " + "Status Code section" +
                "for further details). " + "Note: Only affects mixed integer programming (MIP) models " + "")]
        public int? SolutionLimit { get; set; }

        //// 3.1.113 SolutionNumber Parameter

        /// <summary>
        /// Gets or sets the index of an suboptimal solution.
        /// </summary>
        [Display(
            Name = "Sub-optimal MIP solution retrieval",
            ShortName = "SolutionNumber",
            Description =
                "When querying attributeXn to retrieve an alternate MIP" +
                "solution, this parameter determines which alternate solution is" +
                "retrieved.  The value of this parameter should be less than the value" +
                "of the " + "SolCount" +
                "attribute. " + "Note: Only affects mixed integer programming (MIP) models" + " ")]
        public int? SolutionNumber { get; set; }

        //// 3.1.115 SubMIPCuts Parameter

        /// <summary>
        /// Gets or sets the sub MIP cut generation setting, following the Cuts settings. -1 chooses automatically.
        /// </summary>
        [Display(
            Name = "Sub-MIP cut generation",
            ShortName = "SubMIPCuts",
            Description =
                "Controls sub-MIP cut generation. Use 0 to disable" +
                "these cuts, 1 for moderate cut generation, or 2 for aggressive cut" +
                "generation.  The default -1 value chooses automatically.  Overrides" +
                "the Cuts parameter. " + "Note: Only affects mixed integer programming (MIP) models " + "")]
        public int? SubMIPCuts { get; set; }

        //// 3.1.116 SubMIPNodes Parameter

        /// <summary>
        /// Gets or sets the number of explored nodes for the RINS heuristic.
        /// </summary>
        [Display(
            Name = "Nodes explored by sub-MIP heuristics",
            ShortName = "SubMIPNodes",
            Description =
                "Limits the number of nodes explored by the RINS heuristic" +
                ". Exploring" + "more nodes can produce better solutions, but it generally takes" + "longer. " +
                "Note: Only affects mixed integer programming (MIP) models " + "")]
        public int? SubMIPNodes { get; set; }

        //// 3.1.118 Symmetry Parameter

        /// <summary>
        /// Gets or sets the MIP symmetry detection setting. -1 (default) corresponds to an automatic setting.
        /// </summary>
        [Display(
            Name = "MIP symmetry detection",
            ShortName = "Symmetry",
            Description =
                "Controls MIP symmetry detection. A value of -1 corresponds to an" +
                "automatic setting.  Other options are off (0), conservative (1), or" +
                "aggressive (2). " +
                "Changing the value of this parameter rarely produces a significant" + "benefit. " + "Note: Only affects mixed integer programming (MIP) models" + " ")]
        public int? Symmetry { get; set; }

        //// 3.1.120 Threads Parameter

        /// <summary>
        /// Gets or sets the number of parallel threads to use.
        /// </summary>
        [Display(
            Name = "Number of parallel threads to use",
            ShortName = "Threads",
            Description =
                "Controls the number of threads to apply to parallel barrier or" +
                "parallel MIP.  The default value of 0 is an automatic setting." +
                "It will generally use all of the cores in the machine, but" +
                "it may choose to use fewer. While you will generally get the best performance by using all" + "available cores in your machine, there are a few exceptions.  One is" +
                "of course when you are sharing a machine with other jobs.  In this" +
                "case, you should select a thread count that doesn't oversubscribe the" + "machine. " +
                "We have also found that certain classes of MIP models benefit from" +
                "reducing the thread count, often all the way down to one thread." +
                "Starting multiple threads introduces contention for machine resources." +
                "For classes of models where the first solution found by the MIP solver" +
                "is almost always optimal, and that solution isn't found at the root," +
                "it is often better to allow a single thread to explore the search tree" +
                "uncontended. " +
                "Another situation where reducing the thread count can be helpful is" +
                "when memory is tight.  Each thread can consume a significant amount of" +
                "memory. " + "")]
        public int? Threads { get; set; }

        //// 3.1.137 VarBranch Parameter

        /// <summary>
        /// Gets or sets the branch variable selection.
        /// </summary>
        [Display(
            Name = "Branch variable selection strategy",
            ShortName = "VarBranch",
            Description =
                "Controls the branch variable selection strategy. The default -1" +
                "setting makes an automatic choice, depending on problem" +
                "characteristics.  Available alternatives are Pseudo Reduced Cost" +
                "Branching (0), Pseudo Shadow Price Branching (1), Maximum" +
                "Infeasibility Branching (2), and Strong Branching (3). " +
                "Changing the value of this parameter rarely produces a significant" +
                "benefit. " + "Note: Only affects mixed integer programming (MIP) models " + "")]
        public int? VarBranch { get; set; }

        //// 3.1.144 ZeroHalfCuts Parameter

        /// <summary>
        /// Gets or sets the zero half cut generation setting, -1 (default) lets gurobi decide.
        /// </summary>
        [Display(
            Name = "Zero-half cut generation",
            ShortName = "ZeroHalfCuts",
            Description =
                "Controls zero-half cut generation. Use 0 to disable these cuts, 1 for" +
                "moderate cut generation, or 2 for aggressive cut generation.  The" +
                "default -1 value chooses automatically.  Overrides" +
                "the Cuts parameter. " + "Note: Only affects mixed integer programming (MIP) models " + "")]
        public int? ZeroHalfCuts { get; set; }

        //// 3.1.145 ZeroObjNodes Parameter

        /// <summary>
        /// Gets or sets the zero objective heuristic control setting. -1 lets gurobi decide.
        /// </summary>
        [Display(
            Name = "Zero objective heuristic control",
            ShortName = "ZeroObjNodes",
            Description =
                "Number of nodes to explore in the zero objective heuristic.  Note that" +
                "this heuristic is only applied at the end of the MIP root, and only" +
                "when no other root heuristic finds a feasible solution. " +
                "This heuristic is quite expensive, and generally produces poor quality" +
                "solutions.  You should generally only use it if other means, including" +
                "exploration of the tree with default settings, fail to produce a" +
                "feasible solution. " +
                "Note: Only affects mixed integer programming (MIP) models " + "")]
        public int? ZeroObjNodes { get; set; }

        //// Tuning parameters (all default)

        //// 3.2.1 CutAggPasses Parameter

        /// <summary>
        /// Gets or sets the maximum number of constraint aggregation passes performed during cut generation.
        /// </summary>
        [Display(
            Name = "Constraint aggregation passes performed during cut generation",
            ShortName = "CutAggPasses",
            Description =
                "A non-negative value indicates the maximum number of constraint" + "aggregation passes performed during cut generation. Overrides" +
                "the Cuts parameter. " +
                "Changing the value of this parameter rarely produces a significant" +
                "benefit. " + "Note: Only affects mixed integer programming (MIP) models " + "")]
        public int? CutAggPasses { get; set; }

        //// 3.2.3 CliqueCuts Parameter

        /// <summary>
        /// Gets or sets the clique cut generation setting, -1 (default) lets gurobi decide.
        /// </summary>
        [Display(
            Name = "Clique cut generation",
            ShortName = "CliqueCuts",
            Description =
                "Controls clique cut generation. Use 0 to disable these cuts, 1 for" +
                "moderate cut generation, or 2 for aggressive cut generation.  The" +
                "default -1 value choose automatically.  Overrides " +
                "theCuts parameter. " +
                "We have observed that setting this parameter to its aggressive setting" +
                "can produce a significant benefit for some large set partitioning" + "models. " +
                "Note: Only affects mixed integer programming (MIP) models " + "")]
        public int? CliqueCuts { get; set; }

        //// 3.2.5 CoverCuts Parameter

        /// <summary>
        /// Gets or sets the cover cut generation setting, -1 (default) lets gurobi decide.
        /// </summary>
        [Display(
            Name = "Cover cut generation",
            ShortName = "CoverCuts",
            Description =
                "Controls cover cut generation. Use 0 to disable these cuts, 1 for" +
                "moderate cut generation, or 2 for aggressive cut generation.  The" +
                "default -1 value chooses automatically.  Overrides" +
                "the Cuts parameter. " + "Note: Only affects mixed integer programming (MIP) models " + "")]
        public int? CoverCuts { get; set; }

        //// 3.2.2 Cuts Parameter

        /// <summary>
        /// Gets or sets the global cut aggressiveness setting, -1 (default) leaves the aggressiveness to
        /// the specialized cut settings.
        /// </summary>
        [Display(
            Name = "Global cut generation control",
            ShortName = "Cuts",
            Description =
                "Global cut aggressiveness setting.  Use value 0 to shut off cuts, 1" +
                "for moderate cut generation, 2 for aggressive cut generation," + "and 3 for very aggressive cut generation.  This parameter is" +
                "overridden by the parameters that control individual cut types" +
                "(e.g., CliqueCuts). " + "Note: Only affects mixed integer programming (MIP) models " + "")]
        public int? Cuts { get; set; }

        //// 3.2.4 CutPasses Parameter

        /// <summary>
        /// Gets or sets the number of cut passes to perform. -1 lets gurobi determine the number of passes.
        /// </summary>
        [Display(
            Name = "Root cutting plane pass limit",
            ShortName = "CutPasses",
            Description =
                "A non-negative value indicates the maximum number of cutting plane" +
                "passes performed during root cut generation.  The default value" +
                "chooses the number of cut passes automatically. " +
                "You should experiment with different values of this parameter if you" +
                "notice the MIP solver spending significant time on root cut passes" +
                "that have little impact on the objective bound. " + "Note: Only affects mixed integer programming (MIP) models" + " ")]
        public int? CutPasses { get; set; }

        /// <summary>
        /// Gets or sets the application name.
        /// </summary>
        public string ApplicationName { get; set; }

        //// Sonstige

        /// <summary>
        /// Gets or sets a value indicating whether you should compute the IIS of the infeasible LP-model or not.
        /// </summary>
        [Display(Name = "Compute IIS", ShortName = "Compute IIS", Description =
                                           "Specifies whether the IIS should be computed or not - you will find the IIS in the returned solution ")]
        public bool ComputeIIS { get; set; }

        /// <summary>
        /// Gets or sets the ISV name.
        /// </summary>
        public string IsvName { get; set; }
        #endregion
    }
}
