/*
 * Gathers optional Gurobi solver settings into one configuration object that derives from
 * SolverConfiguration. Nearly every property carries a DataAnnotations Display attribute with a
 * human-readable Name, a ShortName and a Description. The ShortName matches the Gurobi parameter
 * name, so the same text can label a user interface and identify the solver parameter. Value-type
 * settings are nullable, so an unassigned setting stays null and can be told apart from any
 * explicit value, including 0 or -1. The class has no methods: callers fill the properties and
 * other code reads them before solving.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi501
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// The class holds state only and has no validation, so it accepts any value a property's type
    /// can hold. A value outside the range given in a Description is stored as set. Of the
    /// value-type properties, only ComputeIIS is not nullable. Display metadata is on every
    /// property except ApplicationName and IsvName.
    /// </summary>
    public class GurobiSolverConfiguration : SolverConfiguration
    {
        /// <summary>
        /// Nullable int, so null means no iteration limit was set on this object. Any int can be
        /// stored here, including 0 or a negative number, since nothing in the class checks the
        /// range.
        /// </summary>
        [Display(
    Name = "Barrier iteration limit",
    ShortName = "BarIterLimit",
    Description = "Limits the number of barrier iterations performed.  This parameter is" +
        "rarely used.  If you would like barrier to terminate early, it is" +
        "almost always better to use theBarConvTol parameter instead. Optimization returns with an ITERATION_LIMIT status if the" +
        "limit is exceeded (see the Status Codesection for further details). Note: Barrier only ")]
        public System.Nullable<int> BarIterLimit { get; set; }

        /// <summary>
        /// Cutoff is a double in objective units, and its direction depends on the model's sense.
        /// For a minimisation with Cutoff 100, a solution worth 120 is of no interest, while an
        /// optimum of 90 is still returned.
        /// </summary>
        [Display(
    Name = "Objective cutoff",
    ShortName = "Cutoff",
    Description = "Indicates that you aren't interested in solutions whose objective" +
        "values are worse than the specified value.  If the objective value for" +
        "the optimal solution is better than the specified cutoff, the solver" +
        "will return the optimal solution.  Otherwise, it will terminate with a" +
        "CUTOFF status (see theStatus Code section for further details). ")]
        public System.Nullable<double> Cutoff { get; set; }

        /// <summary>
        /// IterationLimit is a double even though it counts iterations. Gurobi treats this limit as
        /// a floating-point value, so a very large number can mean no practical limit without
        /// overflowing an int.
        /// </summary>
        [Display(
    Name = "Simplex iteration limit",
    ShortName = "IterationLimit",
    Description = "Limits the number of simplex iterations performed.  The limit applies" +
        "to MIP, barrier crossover, and simplex.  Optimization returns with an" +
        "ITERATION_LIMIT status if the limit is exceeded (see theStatus Code section for further" +
        "details). ")]
        public System.Nullable<double> IterationLimit { get; set; }

        /// <summary>
        /// Like IterationLimit, NodeLimit is a double, so limits beyond the int range can be held.
        /// It has no effect on continuous models, only on MIP searches.
        /// </summary>
        [Display(
    Name = "MIP node limit",
    ShortName = "NodeLimit",
    Description = "Limits the number of MIP nodes explored.  Optimization returns with an" +
        "NODE_LIMIT status if the limit is exceeded (see theStatus Code section for further" +
        "details). Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<double> NodeLimit { get; set; }

        /// <summary>
        /// SolutionLimit is a nullable int. With SolutionLimit 1, the search stops at the first
        /// feasible MIP solution, whatever its quality, which is a common way to test feasibility
        /// quickly.
        /// </summary>
        [Display(
    Name = "MIP feasible solution limit",
    ShortName = "SolutionLimit",
    Description = "Limits the number of feasible MIP solutions found.  Optimization" +
        "returns with a SOLUTION_LIMIT status once the limit has been" +
        "reached (see the Status Code sectionfor further details). Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> SolutionLimit { get; set; }

        /// <summary>
        /// BarConvTol is a relative gap between primal and dual objectives. With a tolerance of
        /// 1e-8, the barrier stops once the two values agree to about eight significant digits.
        /// </summary>
        [Display(
    Name = "Barrier convergence tolerance",
    ShortName = "BarConvTol",
    Description = "The barrier solver terminates when the relative difference between the" +
        "primal and dual objective values is less than the specified tolerance" +
        "(with a GRB_OPTIMAL status).  Tightening this tolerance often" +
        "produces a more accurate solution, which can sometimes reduce the time" +
        "spent in crossover.  Loosening it causes the barrier algorithm to" +
        "terminate with a less accurate solution, which can be useful when" +
        "barrier is making very slow progress in later iterations. Note: Barrier only ")]
        public System.Nullable<double> BarConvTol { get; set; }

        /// <summary>
        /// BarQCPConvTol is a separate tolerance from BarConvTol and applies only to QCP models
        /// solved by barrier. Setting one of the two does not change the other.
        /// </summary>
        [Display(
    Name = "Barrier QCP convergence tolerance",
    ShortName = "BarQCPConvTol",
    Description = "When solving a QCP model, the barrier solver terminates when the" +
        "relative difference between the primal and dual objective values is" +
        "less than the specified tolerance (with a GRB_OPTIMAL" +
        "status).  Tightening this tolerance may lead to a more accurate" +
        "solution, but it may also lead to a failure to converge. Note: Barrier only ")]
        public System.Nullable<double> BarQCPConvTol { get; set; }

        /// <summary>
        /// FeasibilityTol is an absolute tolerance on constraint violation. With 1e-6, a row that
        /// must satisfy x + y &lt;= 10 still counts as satisfied at 10.0000005.
        /// </summary>
        [Display(
    Name = "Primal feasibility tolerance",
    ShortName = "FeasibilityTol",
    Description = "All constraints must be satisfied to a tolerance ofFeasibilityTol.  Tightening this tolerance can produce smaller" +
        "constraint violations, but for numerically challenging models it can" +
        "sometimes lead to much larger iteration counts. ")]
        public System.Nullable<double> FeasibilityTol { get; set; }

        /// <summary>
        /// IntFeasTol is measured as a distance to the nearest integer. With IntFeasTol 1e-5, a
        /// value of 2.000003 counts as integral, while 2.00002 does not.
        /// </summary>
        [Display(
    Name = "Integer feasibility tolerance",
    ShortName = "IntFeasTol",
    Description = "An integrality restriction on a variable is considered satisfied when" +
        "the variable's value is less than IntFeasTol from the nearest" +
        "integer value.  Tightening this tolerance can produce smaller" +
        "integrality violations, but very tight tolerances may significantly" +
        "increase runtime.  Loosening this tolerance rarely reduces runtime. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<double> IntFeasTol { get; set; }

        /// <summary>
        /// MarkowitzTol is a double that trades numerical stability of the basis factorization
        /// against speed. Only the solver interprets its range, since this property accepts any
        /// double.
        /// </summary>
        [Display(
    Name = "Threshold pivoting tolerance",
    ShortName = "MarkowitzTol",
    Description = "The Markowitz tolerance is used to limit numerical error in the" +
        "simplex algorithm.  Specifically, larger values reduce the error" +
        "introduced in the simplex basis factorization.  A larger value may" +
        "avoid numerical problems in rare situations, but it will also harm" +
        "performance. ")]
        public System.Nullable<double> MarkowitzTol { get; set; }

        /// <summary>
        /// OptimalityTol is the dual counterpart of FeasibilityTol: it bounds reduced costs, not
        /// constraint violation. The two are independent nullable properties and can be set
        /// separately.
        /// </summary>
        [Display(
    Name = "Dual feasibility tolerance",
    ShortName = "OptimalityTol",
    Description = "Reduced costs must all be smaller than OptimalityTol in the" +
        "improving direction in order for a model to be declared optimal. ")]
        public System.Nullable<double> OptimalityTol { get; set; }

        /// <summary>
        /// PSDTol bounds the diagonal perturbation allowed on Q. If correcting a near-PSD matrix
        /// needs a larger shift than this value, the solve fails with a not-PSD error instead of
        /// perturbing further.
        /// </summary>
        [Display(
    Name = "Positive semi-definite tolerance",
    ShortName = "PSDTol",
    Description = "Sets a limit on the amount of diagonal perturbation that the optimizer" +
        "is allowed to perform on a Q matrix in order to correct minor PSD" +
        "violations.  If a larger perturbation is required, the optimizer will" +
        "terminate with a GRB_ERROR_Q_NOT_PSD error. Note: QP/QCP/MIQP/MIQCP only ")]
        public System.Nullable<double> PSDTol { get; set; }

        /// <summary>
        /// Although the solver parameter is 0 or 1, InfUnbdInfo is a nullable bool here: true asks
        /// for the extra ray or Farkas information, false declines it, and null leaves the choice
        /// unset.
        /// </summary>
        [Display(
    Name = "Generate additional info for infeasible/unbounded models",
    ShortName = "InfUnbdInfo",
    Description = "Determines whether simplex (and crossover) will compute additional" +
        "information when a model is determined to be infeasible or unbounded." +
        "Set this parameter if you want to query the unbounded ray for" +
        "unbounded models (through theUnbdRayattribute), or the" +
        "infeasibility proof for infeasible models (through theFarkasDualandFarkasProofattributes). Note: LP only ")]
        public System.Nullable<bool> InfUnbdInfo { get; set; }

        /// <summary>
        /// NormAdjust is an int because its settings are -1 (automatic) and the numbered variants 0
        /// to 3. A bool or enum could not hold the automatic value alongside the numbered ones.
        /// </summary>
        [Display(
    Name = "Simplex pricing norm",
    ShortName = "NormAdjust",
    Description = "Chooses from among multiple pricing norm variants.  The details of how" +
        "this parameter affects the simplex pricing algorithm are subtle and" +
        "difficult to describe, so we've simply labeled the options 0 through" +
        "3.  The default value of -1 chooses automatically. Changing the value of this parameter rarely produces a significant" +
        "benefit. ")]
        public System.Nullable<int> NormAdjust { get; set; }

        /// <summary>
        /// ObjScale has three regimes. A positive value divides the objective by that value. Zero
        /// means automatic. A negative value raises the largest objective coefficient to that
        /// power: with ObjScale = -0.5 and a largest coefficient of 1e6, the scale is 1e3, so the
        /// objective is divided by 1000.
        /// </summary>
        [Display(
    Name = "Objective scaling",
    ShortName = "ObjScale",
    Description = "Divides the model objective by the specified value to avoid numerical" +
        "errors that may result from very large objective coefficients.  The" +
        "default value of 0 decides on the scaling automatically.  A value less" +
        "than zero uses the maximum coefficient to the specified power as the" +
        "scaling (so ObjScale=-0.5 would scale by the square root of" +
        "the largest objective coefficient). Objective scaling can be useful when the objective contains extremely" +
        "large values, but it can also lead to large dual violations, so it" +
        "should be used sparingly. ")]
        public System.Nullable<double> ObjScale { get; set; }

        /// <summary>
        /// PerturbValue matters only when simplex stalls, so setting it may change nothing in a
        /// run. Leave it null unless stalled simplex progress is actually seen.
        /// </summary>
        [Display(
    Name = "Simplex perturbation magnitude",
    ShortName = "PerturbValue",
    Description = "Magnitude of the simplex perturbation.  Note that perturbation is only" +
        "applied when progress has stalled, so the parameter will often have no" +
        "effect. ")]
        public System.Nullable<double> PerturbValue { get; set; }

        /// <summary>
        /// Quad is a nullable int, not a bool, because its settings include -1 for automatic as
        /// well as on and off. Null here is distinct from -1: the first leaves the value unset on
        /// this object, the second asks the solver to decide.
        /// </summary>
        [Display(
    Name = "Quad precision computation in simplex",
    ShortName = "Quad",
    Description = "Enables or disables quad precision computation in simplex.  The -1" +
        "default setting allows the algorithm to decide.  Quad precision can" +
        "sometimes help solve numerically challenging models, but it can also" +
        "significantly increase runtime. ")]
        public System.Nullable<int> Quad { get; set; }

        /// <summary>
        /// ScaleFlag is held as a nullable bool, so it can turn scaling on or off explicitly or be
        /// left unset.
        /// </summary>
        [Display(
    Name = "Model scaling",
    ShortName = "ScaleFlag",
    Description = "Enables or disables model scaling.  Scaling usually improves the" +
        "numerical properties of the model, which typically leads to reduced" +
        "solution times, but it may sometimes lead to larger constraint" +
        "violations in the original, unscaled model. ")]
        public System.Nullable<bool> ScaleFlag { get; set; }

        /// <summary>
        /// Sifting takes -1, 0, 1 or 2 as listed in its Description, so it is an int. It matters
        /// only when dual simplex runs. For example, with Moderate (1) on a MIP, sifting is applied
        /// only at the root node and not at later nodes.
        /// </summary>
        [Display(
    Name = "Sifting within dual simplex",
    ShortName = "Sifting",
    Description = "Enables or disables sifting within dual simplex.  Sifting can be" +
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
        public System.Nullable<int> Sifting { get; set; }

        /// <summary>
        /// SiftMethod depends on sifting being active, so it has an effect only alongside dual
        /// simplex with sifting chosen either automatically or through the Sifting property above.
        /// </summary>
        [Display(
    Name = "LP method used to solve sifting sub-problems",
    ShortName = "SiftMethod",
    Description = "LP method used to solve sifting sub-problems.  Options are Automatic" +
        "(-1), Primal Simplex (0), Dual Simplex (1), and Barrier (2).  Note" +
        "that this parameter only has an effect when you are using dual simplex" +
        "and sifting has been selected (either automatically by dual simplex," +
        "or through the Sifting parameter). Changing the value of this parameter rarely produces a significant" +
        "benefit. ")]
        public System.Nullable<int> SiftMethod { get; set; }

        /// <summary>
        /// SimplexPricing codes run from -1 (automatic) to 3 (quick-start steepest edge). The
        /// property stores the raw code, so the meaning of each number lives only in the
        /// Description.
        /// </summary>
        [Display(
    Name = "Simplex variable pricing strategy",
    ShortName = "SimplexPricing",
    Description = "Determines the simplex variable pricing strategy.  Available options" +
        "are Automatic (-1), Partial Pricing (0), Steepest Edge (1), Devex (2)," +
        "and Quick-Start Steepest Edge (3). Changing the value of this parameter rarely produces a significant" +
        "benefit. ")]
        public System.Nullable<int> SimplexPricing { get; set; }

        /// <summary>
        /// BarCorrectors caps the central corrections in each barrier iteration, not across the
        /// whole solve. For example, with a value of 2, each iteration stops after at most two
        /// corrections.
        /// </summary>
        [Display(
    Name = "Central correction limit",
    ShortName = "BarCorrectors",
    Description = "Limits the number of central corrections performed in each barrier" +
        "iteration.  The default value chooses automatically, depending on" +
        "problem characteristics.  The automatic strategy generally works well," +
        "although it is often possible to obtain higher performance on a" +
        "specific model by selecting a value manually. Note: Barrier only ")]
        public System.Nullable<int> BarCorrectors { get; set; }

        /// <summary>
        /// BarHomogeneous uses three settings: -1 lets the solver decide, which per its Description
        /// means use only for MIP node relaxations; 0 turns it off and 1 forces it on. Forcing it
        /// helps detect infeasible or unbounded models at some cost in speed.
        /// </summary>
        [Display(
    Name = "Barrier homogeneous algorithm",
    ShortName = "BarHomogeneous",
    Description = "Determines whether to use the homogeneous barrier algorithm.  At the" +
        "default setting (-1), it is only used when barrier solves a node" +
        "relaxation for a MIP model.  Setting the parameter to 0 turns it off," +
        "and setting it to 1 forces it on.  The homogeneous algorithm is useful" +
        "for recognizing infeasibility or unboundedness.  It is a bit slower" +
        "than the default algorithm. Note: Barrier only ")]
        public System.Nullable<int> BarHomogeneous { get; set; }

        /// <summary>
        /// BarOrder chooses between two fill-reducing orderings, 0 and 1, with -1 meaning
        /// automatic. It matters only when ordering takes a large share of barrier time.
        /// </summary>
        [Display(
    Name = "Barrier ordering algorithm",
    ShortName = "BarOrder",
    Description = "Chooses the barrier sparse matrix fill-reducing algorithm.  A value of" +
        "0 chooses Approximate Minimum Degree ordering, while a value of 1" +
        "chooses Nested Dissection ordering.  The default value of -1 chooses" +
        "automatically.  You should only modify this parameter if you notice" +
        "that the barrier ordering phase is consuming a significant fraction of" +
        "the overall barrier runtime. Note: Barrier only ")]
        public System.Nullable<int> BarOrder { get; set; }

        /// <summary>
        /// Crossover selects both the order of the two push phases and the cleanup algorithm with
        /// one int. Value 0 skips crossover and returns the barrier's interior solution, and -1 is
        /// automatic. Crossover does not apply to QP or QCP models.
        /// </summary>
        [Display(
    Name = "Barrier crossover strategy",
    ShortName = "Crossover",
    Description = "Determines the crossover strategy used to transform the interior" +
        "solution produced by barrier into a basic solution (note that" +
        "crossover is not available for QP or QCP models).  Crossover consists" +
        "of three phases: (i) a primal push phase, where primalvariables are pushed to bounds, (ii) a dual push phase, where" +
        "dual variables are pushed to bounds, and (iii) a cleanup" +
        "phase, where simplex is used to remove any primal or dual" +
        "infeasibilities that remain after the push phases are complete.  The" +
        "order of the first two phases and the algorithm used for the third" +
        "phase are both controlled by the Crossover parameter: " +
        "" +
        "Parameter valueFirst pushSecond pushCleanup1DualPrimalPrimal2DualPrimalDual3PrimalDualPrimal4PrimalDualDual " +
        "" +
        "The default value of -1 chooses the strategy automatically.  Use value" +
        "0 to disable crossover; this setting returns the interior solution" +
        "computed by barrier. Note: Barrier only ")]
        public System.Nullable<int> Crossover { get; set; }

        /// <summary>
        /// CrossoverBasis is a nullable bool because the setting has just two values. False maps to
        /// the quick default basis (0) and true to the slower, more stable construction (1).
        /// </summary>
        [Display(
    Name = "Crossover initial basis construction strategy",
    ShortName = "CrossoverBasis",
    Description = "Determines the initial basis construction strategy for crossover.  The" +
        "default value (0) chooses an initial basis quickly.  A value of 1 can" +
        "take much longer, but often produces a more numerically stable start" +
        "basis. Note: Barrier only ")]
        public System.Nullable<bool> CrossoverBasis { get; set; }

        /// <summary>
        /// QCPDual is a nullable bool covering the parameter's 0 and 1 settings. Leaving it false
        /// or null avoids the extra cost of computing QCP duals when they are not read.
        /// </summary>
        [Display(
    Name = "Compute dual variables for QCP models",
    ShortName = "QCPDual",
    Description = "Determines whether dual variable values are computed for QCP models." +
        "Computing them can add significant time to the optimization, so you" +
        "should only set this parameter to 1 if you need them. ")]
        public System.Nullable<bool> QCPDual { get; set; }

        /// <summary>
        /// BranchDir uses -1 for down-first and 1 for up-first, so a negative value here is a real
        /// choice, not an "automatic" marker as in many other properties. Its Description describes
        /// the default as automatic.
        /// </summary>
        [Display(
    Name = "Branch direction preference",
    ShortName = "BranchDir",
    Description = "Determines which child node is explored first in the branch-and-cut" +
        "search.  The default value chooses automatically.  A value of -1 will" +
        "always explore the down branch first, while a value of 1 will always" +
        "explore the up branch first. Changing the value of this parameter rarely produces a significant" +
        "benefit. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> BranchDir { get; set; }

        /// <summary>
        /// Heuristics is a fraction of MIP runtime, not a percentage. A value of 0.05 means about
        /// 5% of the time goes to heuristics, and 0.2 would aim for about 20%.
        /// </summary>
        [Display(
    Name = "Turn MIP heuristics up or down",
    ShortName = "Heuristics",
    Description = "Determines the amount of time spent in MIP heuristics.  You can think" +
        "of the value as the desired fraction of total MIP runtime devoted to" +
        "heuristics (so by default, we aim to spend 5% of runtime on" +
        "heuristics).  Larger values produce more and better feasible" +
        "solutions, at a cost of slower progress in the best bound. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<double> Heuristics { get; set; }

        /// <summary>
        /// ImproveStartGap is a relative gap. With 0.1, the switch to solution improvement happens
        /// once the gap between the incumbent and the best bound drops below 10%.
        /// </summary>
        [Display(
    Name = "Trigger solution improvement",
    ShortName = "ImproveStartGap",
    Description = "The MIP solver can change parameter settings in the middle of the" +
        "search in order to adopt a strategy that gives up on moving the best" +
        "bound and instead devotes all of its effort towards finding better" +
        "feasible solutions.  This parameter allows you to specify an" +
        "optimality gap at which the MIP solver switches to a solution" +
        "improvement strategy. For example, setting this parameter to 0.1 will" +
        "cause the MIP solver to switch strategies once the relative optimality" +
        "gap is smaller than 0.1. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<double> ImproveStartGap { get; set; }

        /// <summary>
        /// This property shares its Display Name with ImproveStartGap, so only ShortName tells the
        /// two apart. The value is in seconds: 10 means the switch happens ten seconds after
        /// optimization starts.
        /// </summary>
        [Display(
    Name = "Trigger solution improvement",
    ShortName = "ImproveStartTime",
    Description = "The MIP solver can change parameter settings in the middle of the" +
        "search in order to adopt a strategy that gives up on moving the best" +
        "bound and instead devotes all of its effort towards finding better" +
        "feasible solutions.  This parameter allows you to specify the time" +
        "when the MIP solver switches to a solution improvement strategy. For" +
        "example, setting this parameter to 10 will cause the MIP solver to" +
        "switch strategies 10 seconds after starting the optimization. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<double> ImproveStartTime { get; set; }

        /// <summary>
        /// MinRelNodes is a node count for a root heuristic that runs only when other root
        /// heuristics found nothing. Setting it on a model that already finds solutions at the root
        /// has no visible effect.
        /// </summary>
        [Display(
    Name = "Minimum relaxation heuristic control",
    ShortName = "MinRelNodes",
    Description = "Number of nodes to explore in the minimum relaxation heuristic.  Note" +
        "that this heuristic is only applied at the end of the MIP root, and" +
        "only when no other root heuristic finds a feasible solution. This heuristic is quite expensive, and generally produces poor quality" +
        "solutions.  You should generally only use it if other means, including" +
        "exploration of the tree with default settings, fail to produce a" +
        "feasible solution. The default value automatically chooses whether to apply the" +
        "heuristic.  It will only rarely choose to do so. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> MinRelNodes { get; set; }

        /// <summary>
        /// MIPFocus values shift effort: 1 favours feasible solutions, 2 favours proving
        /// optimality, and 3 targets a slow-moving bound. A null value leaves the solver's balanced
        /// strategy in place as far as this object is concerned.
        /// </summary>
        [Display(
    Name = "Set the focus of the MIP solver",
    ShortName = "MIPFocus",
    Description = "The MIPFocus parameter allows you to modify your high-level" +
        "solution strategy, depending on your goals.  By default, the Gurobi" +
        "MIP solver strikes a balance between finding new feasible solutions" +
        "and proving that the current solution is optimal.  If you are more" +
        "interested in finding feasible solutions quickly, you can select" +
        "MIPFocus=1.  If you believe the solver is having no trouble" +
        "finding good quality solutions, and wish to focus more attention on" +
        "proving optimality, select MIPFocus=2.  If the best objective" +
        "bound is moving very slowly (or not at all), you may want to try" +
        "MIPFocus=3 to focus on the bound. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> MIPFocus { get; set; }

        /// <summary>
        /// MIQCPMethod picks between outer approximation (1) and QCP relaxations at each node (0),
        /// with -1 for automatic. It affects only MIQCP models.
        /// </summary>
        [Display(
    Name = "Method used to solve MIQCP models",
    ShortName = "MIQCPMethod",
    Description = "Controls the method used to solve MIQCP models.  Value 1 uses a" +
        "linearized, outer-approximation approach, while value 0 solves" +
        "continuous QCP relaxations at each node.  The default setting (-1)" +
        "chooses automatically. Note: MIQCP only ")]
        public System.Nullable<int> MIQCPMethod { get; set; }

        /// <summary>
        /// NodefileDir is a string path, so null or empty leaves the directory unset. The directory
        /// matters only once node memory goes past NodefileStart.
        /// </summary>
        [Display(
    Name = "Directory for MIP node files",
    ShortName = "NodefileDir",
    Description = "Determines the directory into which nodes are written when node memory" +
        "usage exceeds the specifiedNodefileStartvalue. Note: Only affects mixed integer programming (MIP) models ")]
        public string NodefileDir { get; set; }

        /// <summary>
        /// NodefileStart is measured in gigabytes and is a double, so fractional values are valid.
        /// For example, with 0.5, nodes start going to disk once about 512 MB of node storage is in
        /// use. Lowering Threads is a separate way to reduce memory.
        /// </summary>
        [Display(
    Name = "Memory threshold for writing MIP tree nodes to disk",
    ShortName = "NodefileStart",
    Description = "If you find that the Gurobi optimizer exhausts memory when solving a" +
        "MIP, you should modify the NodefileStart parameter.  When the" +
        "amount of memory used to store nodes (measured in GBytes) exceeds the" +
        "specified parameter value, nodes are written to disk.  We recommend a" +
        "setting of 0.5, but you may wish to choose a different value," +
        "depending on the memory available in your machine.  By default, nodes" +
        "are written to the current working directory.  TheNodefileDirparameter can be used to choose a different location. " +
        "" +
        "If you still exhaust memory after setting the NodefileStart" +
        "parameter to a small value, you should try limiting the thread count." +
        "Each thread in parallel MIP requires a copy of the model, as well as" +
        "several other large data structures.  Reducing theThreadsparameter can sometimes significantly reduce memory usage. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<double> NodefileStart { get; set; }

        /// <summary>
        /// NodeMethod accepts 0, 1 or 2. Barrier (2) is not an option for MIQP node relaxations, so
        /// that combination relies on the solver to reject it or choose differently.
        /// </summary>
        [Display(
    Name = "Method used to solve MIP node relaxations",
    ShortName = "NodeMethod",
    Description = "Algorithm used for MIP node relaxations (0=primal simplex, 1=dual" +
        "simplex, 2=barrier).  Note that barrier is not an option for MIQP node" +
        "relaxations. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> NodeMethod { get; set; }

        /// <summary>
        /// PumpPasses, like MinRelNodes and ZeroObjNodes, controls an expensive root heuristic that
        /// runs only when no other root heuristic found a feasible solution.
        /// </summary>
        [Display(
    Name = "Feasibility pump heuristic control",
    ShortName = "PumpPasses",
    Description = "Number of passes of the feasibility pump heuristic.  Note that this" +
        "heuristic is only applied at the end of the MIP root, and only when no" +
        "other root heuristic finds a feasible solution. This heuristic is quite expensive, and generally produces poor quality" +
        "solutions.  You should generally only use it if other means, including" +
        "exploration of the tree with default settings, fail to produce a" +
        "feasible solution. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> PumpPasses { get; set; }

        /// <summary>
        /// RINS is a frequency in nodes: 0 turns it off, -1 is automatic, and a positive n runs it
        /// every n-th node. For example, 50 applies RINS at nodes 50, 100, 150 and so on.
        /// </summary>
        [Display(
    Name = "RINS heuristic",
    ShortName = "RINS",
    Description = "Frequency of the RINS heuristic.  Default value (-1) chooses" +
        "automatically.  A value of 0 shuts off RINS.  A positive value" +
        "n applies RINS at every n-th node of the MIP search" +
        "tree. Increasing the frequency of the RINS heuristic shifts the focus" +
        "of the MIP search away from proving optimality, and towards" +
        "finding good feasible solutions.  We recommend that you" +
        "tryMIPFocus,ImproveStartGap, orImproveStartTimebefore experimenting with this parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> RINS { get; set; }

        /// <summary>
        /// SolutionNumber selects which stored solution Xn returns, and it must stay below
        /// SolCount. With SolCount 3, the valid values are 0, 1 and 2, counting from the best
        /// solution.
        /// </summary>
        [Display(
    Name = "Sub-optimal MIP solution retrieval",
    ShortName = "SolutionNumber",
    Description = "When querying attributeXn to retrieve an alternate MIP" +
        "solution, this parameter determines which alternate solution is" +
        "retrieved.  The value of this parameter should be less than the value" +
        "of the SolCountattribute. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> SolutionNumber { get; set; }

        /// <summary>
        /// SubMIPNodes limits each sub-MIP run by the RINS heuristic, so it matters only when RINS
        /// is active.
        /// </summary>
        [Display(
    Name = "Nodes explored by sub-MIP heuristics",
    ShortName = "SubMIPNodes",
    Description = "Limits the number of nodes explored by the RINS heuristic. Exploring" +
        "more nodes can produce better solutions, but it generally takes" +
        "longer. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> SubMIPNodes { get; set; }

        /// <summary>
        /// Symmetry uses the same -1/0/1/2 pattern (automatic, off, conservative, aggressive) as
        /// Presolve below.
        /// </summary>
        [Display(
    Name = "MIP symmetry detection",
    ShortName = "Symmetry",
    Description = "Controls MIP symmetry detection. A value of -1 corresponds to an" +
        "automatic setting.  Other options are off (0), conservative (1), or" +
        "aggressive (2). Changing the value of this parameter rarely produces a significant" +
        "benefit. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> Symmetry { get; set; }

        /// <summary>
        /// VarBranch codes 0 to 3 map to the branching rules listed in its Description, and -1
        /// chooses automatically. Strong branching (3) usually costs more per node.
        /// </summary>
        [Display(
    Name = "Branch variable selection strategy",
    ShortName = "VarBranch",
    Description = "Controls the branch variable selection strategy. The default -1" +
        "setting makes an automatic choice, depending on problem" +
        "characteristics.  Available alternatives are Pseudo Reduced Cost" +
        "Branching (0), Pseudo Shadow Price Branching (1), Maximum" +
        "Infeasibility Branching (2), and Strong Branching (3). Changing the value of this parameter rarely produces a significant" +
        "benefit. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> VarBranch { get; set; }

        /// <summary>
        /// ZeroObjNodes sets the node budget for the zero-objective heuristic, which searches for
        /// any feasible point while ignoring the objective.
        /// </summary>
        [Display(
    Name = "Zero objective heuristic control",
    ShortName = "ZeroObjNodes",
    Description = "Number of nodes to explore in the zero objective heuristic.  Note that" +
        "this heuristic is only applied at the end of the MIP root, and only" +
        "when no other root heuristic finds a feasible solution. This heuristic is quite expensive, and generally produces poor quality" +
        "solutions.  You should generally only use it if other means, including" +
        "exploration of the tree with default settings, fail to produce a" +
        "feasible solution. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> ZeroObjNodes { get; set; }

        /// <summary>
        /// Cuts is the global default. Each specific cut setting below overrides it for its own cut
        /// family. For example, Cuts 0 with CliqueCuts 2 turns off all cuts except clique cuts,
        /// which run aggressively.
        /// </summary>
        [Display(
    Name = "Global cut generation control",
    ShortName = "Cuts",
    Description = "Global cut aggressiveness setting.  Use value 0 to shut off cuts, 1" +
        "for moderate cut generation, 2 for aggressive cut generation," +
        "and 3 for very aggressive cut generation.  This parameter is" +
        "overridden by the parameters that control individual cut types" +
        "(e.g., CliqueCuts). Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> Cuts { get; set; }

        /// <summary>
        /// CliqueCuts uses -1 automatic, 0 off, 1 moderate and 2 aggressive, and its setting wins
        /// over Cuts for clique cuts only.
        /// </summary>
        [Display(
    Name = "Clique cut generation",
    ShortName = "CliqueCuts",
    Description = "Controls clique cut generation. Use 0 to disable these cuts, 1 for" +
        "moderate cut generation, or 2 for aggressive cut generation.  The" +
        "default -1 value choose automatically.  Overrides theCuts parameter. We have observed that setting this parameter to its aggressive setting" +
        "can produce a significant benefit for some large set partitioning" +
        "models. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> CliqueCuts { get; set; }

        /// <summary>
        /// Same -1/0/1/2 scale as CliqueCuts, applied to cover cuts. It takes priority over the
        /// global Cuts value.
        /// </summary>
        [Display(
    Name = "Cover cut generation",
    ShortName = "CoverCuts",
    Description = "Controls cover cut generation. Use 0 to disable these cuts, 1 for" +
        "moderate cut generation, or 2 for aggressive cut generation.  The" +
        "default -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> CoverCuts { get; set; }

        /// <summary>
        /// Flow cover cuts follow the same override rule: a non-null value here, such as 0,
        /// disables them even when Cuts asks for aggressive generation.
        /// </summary>
        [Display(
    Name = "Flow cover cut generation",
    ShortName = "FlowCoverCuts",
    Description = "Controls flow cover cut generation. Use 0 to disable these cuts," +
        "1 for moderate cut generation, or 2 for aggressivecut generation.  The default -1 value chooses automatically." +
        "Overrides the Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> FlowCoverCuts { get; set; }

        /// <summary>
        /// Flow path cuts use the same three explicit levels plus -1 for automatic, and override
        /// Cuts for this family.
        /// </summary>
        [Display(
    Name = "Flow path cut generation",
    ShortName = "FlowPathCuts",
    Description = "Controls flow path cut generation. Use 0 to disable these cuts," +
        "1 for moderate cut generation, or 2 for aggressivecut generation.  The default -1 value chooses automatically." +
        "Overrides the Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> FlowPathCuts { get; set; }

        /// <summary>
        /// GUB cover cuts follow the shared -1/0/1/2 scheme. A value set here overrides Cuts only
        /// for GUB cover cuts.
        /// </summary>
        [Display(
    Name = "GUB cover cut generation",
    ShortName = "GUBCoverCuts",
    Description = "Controls GUB cover cut generation. Use 0 to disable these cuts, 1 for" +
        "moderate cut generation, or 2 for aggressive cut generation.  The" +
        "default -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> GUBCoverCuts { get; set; }

        /// <summary>
        /// Implied bound cuts follow the same per-family override of Cuts, with the same value
        /// range.
        /// </summary>
        [Display(
    Name = "Implied bound cut generation",
    ShortName = "ImpliedCuts",
    Description = "Controls implied bound cut generation. Use 0 to disable these cuts, 1" +
        "for moderate cut generation, or 2 for aggressive cut generation.  The" +
        "default -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> ImpliedCuts { get; set; }

        /// <summary>
        /// MIP separation cuts follow the shared scale and override the global Cuts level.
        /// </summary>
        [Display(
    Name = "MIP separation cut generation",
    ShortName = "MIPSepCuts",
    Description = "Controls MIP separation cut generation. Use 0 to disable these cuts, 1" +
        "for moderate cut generation, or 2 for aggressive cut generation.  The" +
        "default -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> MIPSepCuts { get; set; }

        /// <summary>
        /// MIR cuts use the same -1/0/1/2 codes and override Cuts for mixed integer rounding cuts.
        /// </summary>
        [Display(
    Name = "MIR cut generation",
    ShortName = "MIRCuts",
    Description = "Controls Mixed Integer Rounding (MIR) cut generation. Use 0 to disable" +
        "these cuts, 1 for moderate cut generation, or 2 for aggressive cut" +
        "generation.  The default -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> MIRCuts { get; set; }

        /// <summary>
        /// Mod-k cuts follow the shared per-family override with the same levels.
        /// </summary>
        [Display(
    Name = "Mod-k cut generation",
    ShortName = "ModKCuts",
    Description = "Controls mod-k cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> ModKCuts { get; set; }

        /// <summary>
        /// Network cuts use the same scheme. For example, 2 gives aggressive network cuts even if
        /// Cuts is 1.
        /// </summary>
        [Display(
    Name = "Network cut generation",
    ShortName = "NetworkCuts",
    Description = "Controls network cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> NetworkCuts { get; set; }

        /// <summary>
        /// Sub-MIP cuts follow the shared per-family scheme and override Cuts.
        /// </summary>
        [Display(
    Name = "Sub-MIP cut generation",
    ShortName = "SubMIPCuts",
    Description = "Controls sub-MIP cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> SubMIPCuts { get; set; }

        /// <summary>
        /// Zero-half cuts follow the same per-family levels and take priority over Cuts.
        /// </summary>
        [Display(
    Name = "Zero-half cut generation",
    ShortName = "ZeroHalfCuts",
    Description = "Controls zero-half cut generation. Use 0 to disable these cuts, 1 for" +
        "moderate cut generation, or 2 for aggressive cut generation.  The" +
        "default -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> ZeroHalfCuts { get; set; }

        /// <summary>
        /// CutAggPasses counts aggregation passes during cut generation. Only non-negative values
        /// are meaningful as a maximum; a negative value is not a pass count.
        /// </summary>
        [Display(
    Name = "Constraint aggregation passes performed during cut generation",
    ShortName = "CutAggPasses",
    Description = "A non-negative value indicates the maximum number of constraint" +
        "aggregation passes performed during cut generation. Overridesthe Cuts parameter. Changing the value of this parameter rarely produces a significant" +
        "benefit. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> CutAggPasses { get; set; }

        /// <summary>
        /// CutPasses limits root cut passes. A small value such as 2 caps root cutting early when
        /// many passes barely move the objective bound.
        /// </summary>
        [Display(
    Name = "Root cutting plane pass limit",
    ShortName = "CutPasses",
    Description = "A non-negative value indicates the maximum number of cutting plane" +
        "passes performed during root cut generation.  The default value" +
        "chooses the number of cut passes automatically. You should experiment with different values of this parameter if you" +
        "notice the MIP solver spending significant time on root cut passes" +
        "that have little impact on the objective bound. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> CutPasses { get; set; }

        /// <summary>
        /// GomoryPasses is a pass count that overrides Cuts for Gomory cuts only. Setting it to 0
        /// removes Gomory cuts while leaving other families to Cuts.
        /// </summary>
        [Display(
    Name = "Root Gomory cut pass limit",
    ShortName = "GomoryPasses",
    Description = "A non-negative value indicates the maximum number of Gomory cut passes" +
        "performed. Overrides the Cutsparameter. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> GomoryPasses { get; set; }

        /// <summary>
        /// AggFill is an int that trades fewer rows and columns against more non-zeros in the
        /// presolved matrix. It works together with Aggregate below, which can switch aggregation
        /// off entirely.
        /// </summary>
        [Display(
    Name = "Allowed fill during presolve aggregation",
    ShortName = "AggFill",
    Description = "Controls the amount of fill allowed during presolve aggregation." +
        "Larger values generally lead to presolved models with fewer rows and" +
        "columns, but with more constraint matrix non-zeros. The default value chooses automatically, and usually works well. ")]
        public System.Nullable<int> AggFill { get; set; }

        /// <summary>
        /// Aggregate is a nullable bool. False turns presolve aggregation off, which can improve
        /// accuracy at the cost of a larger presolved model.
        /// </summary>
        [Display(
    Name = "Presolve aggregation control",
    ShortName = "Aggregate",
    Description = "Enables or disables aggregation in presolve. In rare instances," +
        "aggregation can lead to an accumulation of numerical errors.  Turning" +
        "it off can sometimes improve solution accuracy. ")]
        public System.Nullable<bool> Aggregate { get; set; }

        /// <summary>
        /// DisplayInterval is a whole number of seconds, so sub-second intervals cannot be
        /// expressed. It matters only when output is enabled through OutputFlag or LogToConsole.
        /// </summary>
        [Display(
    Name = "Frequency at which log lines are printed",
    ShortName = "DisplayInterval",
    Description = "Determines the frequency at which log lines are printed (in seconds). ")]
        public System.Nullable<int> DisplayInterval { get; set; }

        /// <summary>
        /// DualReductions is a nullable bool. Setting it to false helps turn an INF_OR_UNBD result
        /// into a definite infeasible or unbounded status.
        /// </summary>
        [Display(
    Name = "Disables dual reductions in presolve",
    ShortName = "DualReductions",
    Description = "Determines whether dual reductions are performed in presolve.  You" +
        "should disable these reductions if you receivedan optimization status of INF_OR_UNBD and would like a more" +
        "definitive conclusion. ")]
        public System.Nullable<bool> DualReductions { get; set; }

        /// <summary>
        /// FeasRelaxBigM is the magnitude used when relaxing constraints that need a big-M term in
        /// a feasibility relaxation. It is a double, so very large values fit.
        /// </summary>
        [Display(
    Name = "Big-M value for feasibility relaxations",
    ShortName = "FeasRelaxBigM",
    Description = "When relaxing a constraint in a feasibility relaxation, it is" +
        "sometimes necessary to introduce a big-M value.  This parameter" +
        "determines the default magnitude of that value. ")]
        public System.Nullable<double> FeasRelaxBigM { get; set; }

        /// <summary>
        /// IISMethod picks the algorithm for computing an irreducible infeasible subsystem: 0 is
        /// often faster and 1 can find a smaller set. It relates to ComputeIIS, which decides
        /// whether an IIS is wanted at all.
        /// </summary>
        [Display(
    Name = "IIS method",
    ShortName = "IISMethod",
    Description = "Chooses the IIS method to use.  Method 0 is often faster, while method" +
        "1 can produce a smaller IIS.  The default value of -1 chooses" +
        "automatically. ")]
        public System.Nullable<int> IISMethod { get; set; }

        /// <summary>
        /// LogToConsole controls only console output, while OutputFlag controls all output.
        /// OutputFlag false silences the console whatever this property holds.
        /// </summary>
        [Display(
    Name = "Console logging",
    ShortName = "LogToConsole",
    Description = "Enables or disables console logging.  UseOutputFlagto shut off all logging. ")]
        public System.Nullable<bool> LogToConsole { get; set; }

        /// <summary>
        /// Method accepts -1 through 4. Values 3 and 4 both run solvers concurrently, but only 4 is
        /// deterministic, so repeated runs with 3 can return different optimal bases. Not every
        /// method suits every model type: QCP models, for example, support only barrier.
        /// </summary>
        [Display(
    Name = "Algorithm used to solve continuous models",
    ShortName = "Method",
    Description = "Algorithm used to solve continuous models or the root node of a MIP" +
        "model.  Options are: -1=automatic, 0=primal simplex, 1=dual simplex," +
        "2=barrier, 3=concurrent, 4=deterministic concurrent. In the current release, the default Automatic (-1) setting will" +
        "typically choose non-deterministic concurrent (Method=3) for an LP," +
        "barrier (Method=2) for a QP or QCP, and dual (Method=1) for the MIP" +
        "root node.  Only the simplex and barrier algorithms are available for" +
        "continuous QP models.  Only primal and dual simplex are available for" +
        "solving the root of an MIQP model.  Only barrier is available for" +
        "continuous QCP models. Concurrent optimizers run multiple solvers on multiple threads" +
        "simultaneously, and choose the one that finishes first.  Deterministic" +
        "concurrent (Method=4) gives the exact same result each time, while" +
        "Method=3 is often faster but can produce different optimal bases when" +
        "run multiple times. The default setting is rarely significantly slower than the best" +
        "possible setting, so you generally won't see a big gain from changing" +
        "this parameter.  There are classes of models where one particular" +
        "algorithm is consistently fastest, though, so you may want to" +
        "experiment with different options when confronted with a particularly" +
        "difficult model. Note that if memory is tight on an LP model, you should consider using" +
        "the dual simplex method (Method=1).  The concurrent optimizer," +
        "which is typically chosen when using the default setting, consumes a" +
        "lot more memory than dual simplex alone. ")]
        public System.Nullable<int> Method { get; set; }

        /// <summary>
        /// OutputFlag is the master switch: false acts like an empty log file name plus
        /// LogToConsole false, so it overrides LogToConsole and any file logging.
        /// </summary>
        [Display(
    Name = "Solver output control",
    ShortName = "OutputFlag",
    Description = "Enables or disables solver output. UseLogFile andLogToConsolefor finer-grain control.  Setting OutputFlag to 0" +
        "is equivalent to settingLogFileto \"\"andLogToConsoleto 0. ")]
        public System.Nullable<bool> OutputFlag { get; set; }

        /// <summary>
        /// PreCrush must be true when user cuts are added through callbacks. Without it, presolve
        /// cannot map cuts on the original model onto the presolved model.
        /// </summary>
        [Display(
    Name = "Allows presolve to translate constraints on the original model to equivalent constraints on the presolved model",
    ShortName = "PreCrush",
    Description = "Allows presolve to translate constraints on the original model to" +
        "equivalent constraints on the presolved model. You must turn this" +
        "parameter on when you are using callbacks to add your own cuts. ")]
        public System.Nullable<bool> PreCrush { get; set; }

        /// <summary>
        /// PreDepRow's default (-1) treats continuous and MIP models differently: it removes
        /// dependent rows for continuous models only. Use 1 to apply it to MIP models too, or 0 to
        /// disable it for all.
        /// </summary>
        [Display(
    Name = "Presolve dependent row reduction",
    ShortName = "PreDepRow",
    Description = "Controls the presolve dependent row reduction, which eliminates" +
        "linearly dependent constraints from the constraint matrix.  The" +
        "default setting (-1) applies the reduction to continuous models but" +
        "not to MIP models.  Setting 0 turns the reduction off for all models." +
        "Setting 1 turns it on for all models. ")]
        public System.Nullable<int> PreDepRow { get; set; }

        /// <summary>
        /// PreDual setting 2 builds both the primal and dual presolved models on two threads and
        /// picks one, which costs more than settings 0 or 1. It applies to LP models only.
        /// </summary>
        [Display(
    Name = "Presolve dualization",
    ShortName = "PreDual",
    Description = "Controls whether presolve forms the dual of a continuous" +
        "model. Depending on the structure of the model, solving the dual can" +
        "reduce overall solution time.  The default setting uses a heuristic to" +
        "decide.  Setting 0 forbids presolve from forming the dual, while" +
        "setting 1 forces it to take the dual.  Setting 2 employs a more" +
        "expensive heuristic that forms both the presolved primal and dual" +
        "models (on two threads), and heuristically chooses one of them. Note: LP only ")]
        public System.Nullable<int> PreDual { get; set; }

        /// <summary>
        /// PrePasses limits presolve passes, and -1 chooses automatically. For example, 1 caps
        /// presolve at a single pass when presolve dominates the solve time.
        /// </summary>
        [Display(
    Name = "Presolve pass limit",
    ShortName = "PrePasses",
    Description = "Limits the number of passes performed by presolve.  The default" +
        "setting (-1) chooses the number of passes automatically.  You" +
        "should experiment with this parameter when you find thatpresolve is consuming a large fraction of total solve time. ")]
        public System.Nullable<int> PrePasses { get; set; }

        /// <summary>
        /// PreQLinearize set to 1 tries to linearize quadratic terms, which can turn an MIQP or
        /// MIQCP into an MILP. Setting 0 keeps the quadratic form.
        /// </summary>
        [Display(
    Name = "Presolve Q matrix linearization",
    ShortName = "PreQLinearize",
    Description = "Controls presolve Q matrix linearization.  Option 1 attempts to" +
        "linearize quadratic constraints or a quadratic objective, potentially" +
        "transforming an MIQP or MIQCP into an MILP.  Option 0 shuts off the" +
        "transformation.  The default setting (-1) choose automatically.  The" +
        "automatic setting works well, but there are cases where forcing Q" +
        "linearization can be beneficial. ")]
        public System.Nullable<int> PreQLinearize { get; set; }

        /// <summary>
        /// Presolve uses -1 for automatic, 0 for off, 1 for conservative and 2 for aggressive.
        /// Setting 0 skips presolve, so options such as PreDual or PreSparsify then have no
        /// presolve to act in.
        /// </summary>
        [Display(
    Name = "Presolve level",
    ShortName = "Presolve",
    Description = "Controls the presolve level. A value of -1 corresponds to an automatic" +
        "setting.  Other options are off (0), conservative (1), or aggressive" +
        "(2).  More aggressive application of presolve takes more time," +
        "but can sometimes lead to a significantly tighter model. ")]
        public System.Nullable<int> Presolve { get; set; }

        /// <summary>
        /// PreSparsify set to 1 forces the sparsify reduction, which aims to cut non-zeros in the
        /// presolved model. It affects MIP models only.
        /// </summary>
        [Display(
    Name = "Presolve sparsify reduction",
    ShortName = "PreSparsify",
    Description = "Controls the presolve sparsify reduction. This reduction can sometimes" +
        "significantly reduce the number of nonzero values in the presolved" +
        "model.  Value 0 shuts off the reduction, while value 1 forces it on." +
        "The default value of -1 chooses automatically. Note: Only affects mixed integer programming (MIP) models ")]
        public System.Nullable<int> PreSparsify { get; set; }

        /// <summary>
        /// ResultFile is a string whose suffix decides what is written: .sol for the solution
        /// vector, .bas for the basis, .mst for integer-variable values. Null or empty leaves no
        /// result file configured.
        /// </summary>
        [Display(
    Name = "Result file written upon completion of optimization",
    ShortName = "ResultFile",
    Description = "Specifies the name of the result file to be written upon completion of" +
        "optimization.  The type of the result file is determined by the file" +
        "suffix. Possible suffixes are .sol (the solution vector)," +
        ".bas (the simplex basis), or .mst (the solution vector on" +
        "the integer variables).  More information on the file formats can be" +
        "found in the File Format section. ")]
        public string ResultFile { get; set; }

        /// <summary>
        /// Threads 0 means automatic, which usually uses all cores. Null leaves the value unset on
        /// this object, which is not the same as an explicit 0. Lowering the count can also reduce
        /// memory, since each thread in parallel MIP holds its own copy of the model.
        /// </summary>
        [Display(
    Name = "Number of parallel threads to use",
    ShortName = "Threads",
    Description = "Controls the number of threads to apply to parallel barrier or" +
        "parallel MIP.  The default value of 0 is an automatic setting." +
        "It will generally use all of the cores in the machine, but" +
        "it may choose to use fewer. While you will generally get the best performance by using all" +
        "available cores in your machine, there are a few exceptions.  One is" +
        "of course when you are sharing a machine with other jobs.  In this" +
        "case, you should select a thread count that doesn't oversubscribe the" +
        "machine. We have also found that certain classes of MIP models benefit from" +
        "reducing the thread count, often all the way down to one thread." +
        "Starting multiple threads introduces contention for machine resources." +
        "For classes of models where the first solution found by the MIP solver" +
        "is almost always optimal, and that solution isn't found at the root," +
        "it is often better to allow a single thread to explore the search tree" +
        "uncontended. Another situation where reducing the thread count can be helpful is" +
        "when memory is tight.  Each thread can consume a significant amount of" +
        "memory. ")]
        public System.Nullable<int> Threads { get; set; }

        /// <summary>
        /// ApplicationName has no Display attribute, so it carries no label or description for
        /// display code that reads those attributes.
        /// </summary>
        public string ApplicationName { get; set; }

        /// <summary>
        /// ComputeIIS is a plain bool, not nullable, so it is false unless set and has no "unset"
        /// state. Its ShortName contains a space, unlike the other ShortNames, which repeat their
        /// property names.
        /// </summary>
        [Display(
    Name = "Compute IIS",
    ShortName = "Compute IIS",
    Description = "Specifies whether the IIS should be computed or not - you will find the IIS in the returned solution ")]
        public bool ComputeIIS { get; set; }

        /// <summary>
        /// IsvName, like ApplicationName, is a bare string property without Display metadata, and
        /// it is null until assigned.
        /// </summary>
        public string IsvName { get; set; }
    }
}
