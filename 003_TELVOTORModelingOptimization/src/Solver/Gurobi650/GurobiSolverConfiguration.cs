/*
 * Holds a flat set of Gurobi solver settings as public auto-properties on a subclass of
 * SolverConfiguration, with no methods or logic of its own. Every property except ComputeIIS is
 * either a nullable value type or a string, so an instance can carry only the settings a caller
 * assigned while the rest stay null. ComputeIIS is a plain bool that starts as false. Each solver
 * setting carries a DisplayAttribute whose Name, ShortName and HTML Description give a label, the
 * solver parameter name and help text for any code that reads the attributes by reflection.
 * ApplicationName and IsvName carry no attribute.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi650 {
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Adds no constructor and no validation. Values stay exactly as assigned, so the ranges in the
    /// Descriptions, such as -1 for automatic, are not enforced by this class. ShortName strings
    /// are literals, so renaming a property leaves its ShortName unchanged.
    /// </summary>
    public class GurobiSolverConfiguration : SolverConfiguration {
        /// <summary>
        /// Integer cap on barrier iterations. Null is a distinct state from any number, including
        /// 0. The Description points to BarConvTol as the usual way to end barrier early, and says
        /// that going past the cap ends with an ITERATION_LIMIT status.
        /// </summary>
        [Display(Name = "Barrier iteration limit", ShortName = "BarIterLimit", Description = "Limits the number of barrier iterations performed.  This parameter is" + 
            "rarely used.  If you would like barrier to terminate early, it is" + 
            "almost always better to use the" +
            "<a href=\"#parameter_barconvtol\">BarConvTol</a> parameter instead." +
            "Optimization returns with an " +
            "<a href=\"#attr_status\">ITERATION_LIMIT</a> status if the" +
            "limit is exceeded (see the <a href=\"#StatusCodes\">Status Code</a> " +
            "section for further details).<br/>" +
            "Note: Barrier only" +
            "<br />")]
        public int? BarIterLimit { get; set; }
        /// <summary>
        /// Objective threshold as a double. In a minimization with Cutoff 100, an optimum of 90 is
        /// returned. An optimum of 110 is worse than the cutoff, so the run ends with a CUTOFF
        /// status instead.
        /// </summary>
        [Display(Name = "Objective cutoff", ShortName = "Cutoff", Description = "Indicates that you aren't interested in solutions whose objective" + 
            "values are worse than the specified value.  If the objective value for" +
            "the optimal solution is better than the specified cutoff, the solver" +
            "will return the optimal solution.  Otherwise, it will terminate with a" +
            "<a href=\"#attr_status\">CUTOFF</a> status (see the" +
            "<a href=\"#StatusCodes\">Status Code</a> section for further details)." +
            "<br />")]
        public double? Cutoff { get; set; }
        /// <summary>
        /// Typed double? rather than int?, so counts beyond the int range can be stored. Per the
        /// Description the cap covers simplex, barrier crossover and MIP, and each ends with
        /// ITERATION_LIMIT once exceeded.
        /// </summary>
        [Display(Name = "Simplex iteration limit", ShortName = "IterationLimit", Description = "Limits the number of simplex iterations performed.  The limit applies" +
            "to MIP, barrier crossover, and simplex.  Optimization returns with an" +
            "<a href=\"#attr_status\">ITERATION_LIMIT</a> status if the" +
            "limit is exceeded (see the <a href=\"#StatusCodes\">Status Code</a> " +
            "section for further details)." +
            "<br />")]
        public double? IterationLimit { get; set; }
        /// <summary>
        /// Also a double?, counting explored branch-and-bound nodes. It matters only for MIP
        /// models, and exceeding it ends the run with a NODE_LIMIT status.
        /// </summary>
        [Display(Name = "MIP node limit", ShortName = "NodeLimit", Description = "Limits the number of MIP nodes explored.  Optimization returns with an" +
            "<a href=\"#attr_status\">NODE_LIMIT</a> status if the" +
            "limit is exceeded (see the <a href=\"#StatusCodes\">Status Code</a> " +
            "section for further details)." +
            "<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public double? NodeLimit { get; set; }
        /// <summary>
        /// int? count of feasible MIP solutions, and the stop happens once the limit is reached.
        /// For example, SolutionLimit 1 ends with SOLUTION_LIMIT as soon as the first feasible
        /// solution appears.
        /// </summary>
        [Display(Name = "MIP feasible solution limit", ShortName = "SolutionLimit", Description = "Limits the number of feasible MIP solutions found.  Optimization" +
            "returns with a <a href=\"#attr_status\">SOLUTION_LIMIT</a> status once the" +
            "limit has been reached (see the <a href=\"#StatusCodes\">Status Code</a> section" +
            "for further details)." +
            "<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? SolutionLimit { get; set; }
        /// <summary>
        /// Relative primal-dual gap at which barrier stops with an optimal status. With a primal
        /// objective of 100.0 and a dual of 99.999, the relative difference is 0.001 / 100 = 1e-5.
        /// A tolerance of 1e-4 would therefore stop there, while 1e-6 would keep iterating.
        /// </summary>
        [Display(Name = "Barrier convergence tolerance", ShortName = "BarConvTol", Description = "The barrier solver terminates when the relative difference between the" +
            "primal and dual objective values is less than the specified tolerance" +
            "(with a <a href=\"#attr_status\">GRB_OPTIMAL</a> status).  Tightening this tolerance often" +
            "produces a more accurate solution, which can sometimes reduce the time" +
            "spent in crossover.  Loosening it causes the barrier algorithm to" +
            "terminate with a less accurate solution, which can be useful when" +
            "barrier is making very slow progress in later iterations.<br/>" +
            "Note: Barrier only" +
            "<br />")]
        public double? BarConvTol { get; set; }
        /// <summary>
        /// Same gap test as BarConvTol, but read only when the model is a QCP. The Description
        /// warns that tightening it can stop barrier from converging at all, not just cost time.
        /// </summary>
        [Display(Name = "Barrier QCP convergence tolerance", ShortName = "BarQCPConvTol", Description = "When solving a QCP model, the barrier solver terminates when the" +
            "relative difference between the primal and dual objective values is" +
            "less than the specified tolerance (with a <a href=\"#attr_status\">GRB_OPTIMAL</a>" +
            "status).  Tightening this tolerance may lead to a more accurate" +
            "solution, but it may also lead to a failure to converge.<br/>" +
            "Note: Barrier only" +
            "<br />")]
        public double? BarQCPConvTol { get; set; }
        /// <summary>
        /// Allowed constraint violation. With 1e-6, a row x + y &lt;= 10 still counts as satisfied
        /// at x + y = 10.0000005, because the excess of 5e-7 is under the tolerance.
        /// </summary>
        [Display(Name = "Primal feasibility tolerance", ShortName = "FeasibilityTol", Description = "All constraints must be satisfied to a tolerance of" +
            "<code>FeasibilityTol</code>.  Tightening this tolerance can produce smaller" +
            "constraint violations, but for numerically challenging models it can" +
            "sometimes lead to much larger iteration counts.<br />")]
        public double? FeasibilityTol { get; set; }
        /// <summary>
        /// Distance from the nearest integer that still counts as integral. With 1e-5, a value of
        /// 2.999995 passes as 3 because it is 5e-6 away, but 2.9999 fails because it is 1e-4 away.
        /// </summary>
        [Display(Name = "Integer feasibility tolerance", ShortName = "IntFeasTol", Description = "An integrality restriction on a variable is considered satisfied when" +
            "the variable's value is less than <code>IntFeasTol</code> from the nearest" +
            "integer value.  Tightening this tolerance can produce smaller" +
            "integrality violations, but very tight tolerances may significantly" +
            "increase runtime.  Loosening this tolerance rarely reduces runtime.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public double? IntFeasTol { get; set; }
        /// <summary>
        /// Threshold-pivoting tolerance for the simplex basis factorization. Per the Description,
        /// larger values reduce factorization error at a cost in speed, so raising it is a remedy
        /// for numerical trouble rather than a tuning knob.
        /// </summary>
        [Display(Name = "Threshold pivoting tolerance", ShortName = "MarkowitzTol", Description = "The Markowitz tolerance is used to limit numerical error in the" +
            "simplex algorithm.  Specifically, larger values reduce the error" +
            "introduced in the simplex basis factorization.  A larger value may" +
            "avoid numerical problems in rare situations, but it will also harm" +
            "performance.<br />")]
        public double? MarkowitzTol { get; set; }
        /// <summary>
        /// Reduced-cost tolerance for declaring optimality. With 1e-6, a reduced cost of 1e-7 in
        /// the improving direction no longer blocks an optimal verdict, while one of 1e-5 still
        /// does.
        /// </summary>
        [Display(Name = "Dual feasibility tolerance", ShortName = "OptimalityTol", Description = "Reduced costs must all be smaller than <code>OptimalityTol</code> in the" +
            "improving direction in order for a model to be declared optimal.<br />")]
        public double? OptimalityTol { get; set; }
        /// <summary>
        /// Bounds the diagonal shift the solver may add to a Q matrix to repair small positive
        /// semi-definite violations. If more shift is needed, the solve fails with
        /// GRB_ERROR_Q_NOT_PSD. Only QP, QCP, MIQP and MIQCP models read it.
        /// </summary>
        [Display(Name = "Positive semi-definite tolerance", ShortName = "PSDTol", Description = "Sets a limit on the amount of diagonal perturbation that the optimizer" +
            "is allowed to perform on a Q matrix in order to correct minor PSD" +
            "violations.  If a larger perturbation is required, the optimizer will" +
            "terminate with a GRB_ERROR_Q_NOT_PSD error.<br/>" +
            "Note: QP/QCP/MIQP/MIQCP only" +
            "<br />")]
        public double? PSDTol { get; set; }
        /// <summary>
        /// bool? standing in for an on/off solver flag. True asks simplex and crossover to compute
        /// the extra data behind UnbdRay, FarkasDual and FarkasProof, so those can be queried after
        /// an infeasible or unbounded LP result.
        /// </summary>
        [Display(Name = "Generate additional info for infeasible/unbounded models", ShortName = "InfUnbdInfo", Description = "Determines whether simplex (and crossover) will compute additional" +
            "information when a model is determined to be infeasible or unbounded." +
            "Set this parameter if you want to query the unbounded ray for" +
            "unbounded models (through the <a href=\"#attr_unbdray\">UnbdRay</a>" +
            "attribute), or the infeasibility proof for infeasible models (through" +
            "the <a href=\"#attr_farkasdual\">FarkasDual</a> and" +
            "<a href=\"#attr_farkasproof\">FarkasProof</a> attributes).<br/>" +
            "Note: LP only" +
            "<br />")]
        public bool? InfUnbdInfo { get; set; }
        /// <summary>
        /// Pricing-norm variant from 0 to 3, with -1 for automatic. The Description gives no
        /// meaning to the individual numbers, and nothing in this class rejects values outside -1
        /// to 3.
        /// </summary>
        [Display(Name = "Simplex pricing norm", ShortName = "NormAdjust", Description = "Chooses from among multiple pricing norm variants.  The details of how" +
            "this parameter affects the simplex pricing algorithm are subtle and" +
            "difficult to describe, so we've simply labeled the options 0 through" +
            "3.  The default value of -1 chooses automatically." +
            "<br/>Changing the value of this parameter rarely produces a significant" +
            "benefit.<br />")]
        public int? NormAdjust { get; set; }
        /// <summary>
        /// Divisor applied to the objective. A positive value divides directly, 0 picks scaling
        /// automatically, and a negative value uses the largest objective coefficient raised to its
        /// magnitude. With a largest coefficient of 1e6 and ObjScale -0.5, the divisor is 1e3, so a
        /// coefficient of 4e6 becomes 4e3.
        /// </summary>
        [Display(Name = "Objective scaling", ShortName = "ObjScale", Description = "Divides the model objective by the specified value to avoid numerical" +
            "errors that may result from very large objective coefficients.  The" +
            "default value of 0 decides on the scaling automatically.  A value less" +
            "than zero uses the maximum coefficient to the specified power as" +
            "the scaling (so <code>ObjScale=-0.5</code> would scale by the square root of" +
            "the largest objective coefficient).<br/>" +
            "Objective scaling can be useful when the objective contains extremely" +
            "large values, but it can also lead to large dual violations, so it" +
            "should be used sparingly.<br />")]
        public double? ObjScale { get; set; }
        /// <summary>
        /// Magnitude of the simplex perturbation. Perturbation applies only when progress stalls,
        /// so changing this value often has no visible effect on a run.
        /// </summary>
        [Display(Name = "Simplex perturbation magnitude", ShortName = "PerturbValue", Description = "Magnitude of the simplex perturbation.  Note that perturbation is only" +
            "applied when progress has stalled, so the parameter will often have no" +
            "effect.<br />")]
        public double? PerturbValue { get; set; }
        /// <summary>
        /// An int? rather than a bool? because the setting has a third state: -1 lets the algorithm
        /// decide, while the other values switch quad precision on or off explicitly.
        /// </summary>
        [Display(Name = "Quad precision computation in simplex", ShortName = "Quad", Description = "Enables or disables quad precision computation in simplex.  The -1" +
            "default setting allows the algorithm to decide.  Quad precision can" +
            "sometimes help solve numerically challenging models, but it can also" +
            "significantly increase runtime.<br />")]
        public int? Quad { get; set; }
        /// <summary>
        /// bool? for the model-scaling switch. Null, false and true are three distinct states here,
        /// so clearing the property is not the same as setting it to false.
        /// </summary>
        [Display(Name = "Model scaling", ShortName = "ScaleFlag", Description = "Enables or disables model scaling.  Scaling usually improves the" +
            "numerical properties of the model, which typically leads to reduced" +
            "solution times, but it may sometimes lead to larger constraint" +
            "violations in the original, unscaled model.<br />")]
        public bool? ScaleFlag { get; set; }
        /// <summary>
        /// Scale is -1 automatic, 0 off, 1 moderate and 2 aggressive. Moderate covers LP models and
        /// the MIP root, while aggressive covers every dual simplex call, including MIP nodes. The
        /// Description ties real gains to about 100 times more variables than constraints, for
        /// example 1,000,000 columns against 10,000 rows.
        /// </summary>
        [Display(Name = "Sifting within dual simplex", ShortName = "Sifting", Description = "Enables or disables sifting within dual simplex.  Sifting can be" +
            "useful for LP models where the number of variables is many times" +
            "larger than the number of constraints (we typically only see" +
            "significant benefits when the ratio is 100 or more).  Options are" +
            "Automatic (-1), Off (0), Moderate (1), and Aggressive (2).  With a" +
            "Moderate setting, sifting will be applied to LP models and to the root" +
            "node for MIP models.  With an Aggressive setting, sifting will be" +
            "applied any time dual simplex is used, including at the nodes of a" +
            "MIP.  Note that this parameter has no effect if you aren't using dual" +
            "simplex.  Note also that Gurobi will ignore this parameter in cases" +
            "where sifting is obviously a worse choice than dual simplex.<br />")]
        public int? Sifting { get; set; }
        /// <summary>
        /// Picks the LP algorithm used inside sifting: -1 automatic, 0 primal simplex, 1 dual
        /// simplex, 2 barrier. It takes effect only once sifting has been chosen, either by Sifting
        /// or by dual simplex on its own.
        /// </summary>
        [Display(Name = "LP method used to solve sifting sub-problems", ShortName = "SiftMethod", Description = "LP method used to solve sifting sub-problems.  Options are Automatic" +
            "(-1), Primal Simplex (0), Dual Simplex (1), and Barrier (2).  Note" +
            "that this parameter only has an effect when you are using dual simplex" +
            "and sifting has been selected (either automatically by dual simplex," +
            "or through the <a href=\"#parameter_sifting\">Sifting</a> parameter).<br/>" +
            "Changing the value of this parameter rarely produces a significant" +
            "benefit.<br />")]
        public int? SiftMethod { get; set; }
        /// <summary>
        /// Pricing strategy codes are -1 automatic, 0 partial pricing, 1 steepest edge, 2 devex and
        /// 3 quick-start steepest edge.
        /// </summary>
        [Display(Name = "Simplex variable pricing strategy", ShortName = "SimplexPricing", Description = "Determines the simplex variable pricing strategy.  Available options" +
            "are Automatic (-1), Partial Pricing (0), Steepest Edge (1), Devex (2)," +
            "and Quick-Start Steepest Edge (3).<br/>" +
            "Changing the value of this parameter rarely produces a significant" +
            "benefit.<br />")]
        public int? SimplexPricing { get; set; }
        /// <summary>
        /// Per-iteration cap on central corrections in barrier. Left at the solver default, the
        /// count is chosen from problem characteristics, and a manual value may help only on a
        /// specific model.
        /// </summary>
        [Display(Name = "Central correction limit", ShortName = "BarCorrectors",
            Description = "Limits the number of central corrections performed in each barrier" +
            "iteration.  The default value chooses automatically, depending on" +
            "problem characteristics.  The automatic strategy generally works well," +
            "although it is often possible to obtain higher performance on a" +
            "specific model by selecting a value manually.<br />" +
            "Note: Barrier only" +
            "<br />")]
        public int? BarCorrectors { get; set; }
        /// <summary>
        /// Here -1 uses the homogeneous barrier only for MIP node relaxations, 0 turns it off and 1
        /// forces it on. It helps recognise infeasibility or unboundedness and is somewhat slower.
        /// </summary>
        [Display(Name = "Barrier homogeneous algorithm", ShortName = "BarHomogeneous", Description = "Determines whether to use the homogeneous barrier algorithm.  At the" +
            "default setting (-1), it is only used when barrier solves a node" +
            "relaxation for a MIP model.  Setting the parameter to 0 turns it off," +
            "and setting it to 1 forces it on.  The homogeneous algorithm is useful" +
            "for recognizing infeasibility or unboundedness.  It is a bit slower" +
            "than the default algorithm.<br/>" +
            "Note: Barrier only" +
            "<br />")]
        public int? BarHomogeneous { get; set; }
        /// <summary>
        /// Fill-reducing ordering for the barrier factorization: 0 approximate minimum degree, 1
        /// nested dissection, -1 automatic. Per the Description it is worth changing only when the
        /// ordering phase takes a large share of barrier time.
        /// </summary>
        [Display(Name = "Barrier ordering algorithm", ShortName = "BarOrder", Description="Chooses the barrier sparse matrix fill-reducing algorithm.  A value of" +
            "0 chooses Approximate Minimum Degree ordering, while a value of 1" +
            "chooses Nested Dissection ordering.  The default value of -1 chooses" +
            "automatically.  You should only modify this parameter if you notice" +
            "that the barrier ordering phase is consuming a significant fraction of" +
            "the overall barrier runtime.<br/>" +
            "Note: Barrier only" +
            "<br />")]
        public int? BarOrder { get; set; }
        /// <summary>
        /// One number encodes both the push order and the cleanup algorithm. 1 is a dual then
        /// primal push with primal cleanup, 2 the same pushes with dual cleanup, 3 a primal then
        /// dual push with primal cleanup, and 4 the same with dual cleanup. 0 returns the raw
        /// interior barrier solution, -1 is automatic, and QP and QCP models have no crossover.
        /// </summary>
        [Display(Name = "Barrier crossover strategy", ShortName = "Crossover", Description = "Determines the crossover strategy used to transform the interior" +
            "solution produced by barrier into a basic solution (note that" +
            "crossover is not available for QP or QCP models).  Crossover consists" +
            "of three phases: (i) a primal push phase, where primal" +
            "variables are pushed to bounds, (ii) a dual push phase, where" +
            "dual variables are pushed to bounds, and (iii) a cleanup" +
            "phase, where simplex is used to remove any primal or dual" +
            "infeasibilities that remain after the push phases are complete.  The" +
            "order of the first two phases and the algorithm used for the third" +
            "phase are both controlled by the Crossover parameter: " +
            "<table><tr><th>Parameter value</th><th>First push</th><th>Second push</th><th>Cleanup</th></tr>" +
            "<tr><td>1</td><td>Dual</td><td>Primal</td><td>Primal</td></tr>" +
            "<tr><td>2</td><td>Dual</td><td>Primal</td><td>Dual</td></tr>" +
            "<tr><td>3</td><td>Primal</td><td>Dual</td><td>Primal</td></tr>" +
            "<tr><td>4</td><td>Primal</td><td>Dual</td><td>Dual</td></tr></table>" +
            "The default value of -1 chooses the strategy automatically.  Use value" +
            "0 to disable crossover; this setting returns the interior solution" +
            "computed by barrier.<br/>" +
            "Note: Barrier only" +
            "<br />")]
        public int? Crossover { get; set; }
        /// <summary>
        /// bool? for a 0/1 parameter. False matches the quick default basis, and true matches the
        /// slower construction that often gives a more numerically stable start.
        /// </summary>
        [Display(Name = "Crossover initial basis construction strategy", ShortName = "CrossoverBasis", Description = "Determines the initial basis construction strategy for crossover.  The" +
            "default value (0) chooses an initial basis quickly.  A value of 1 can" +
            "take much longer, but often produces a more numerically stable start" +
            "basis.<br/>" +
            "Note: Barrier only" +
            "<br />")]
        public bool? CrossoverBasis { get; set; }
        /// <summary>
        /// Requests dual values for QCP models. Per the Description this can add significant time,
        /// so true is worth setting only when the duals are actually read.
        /// </summary>
        [Display(Name = "Compute dual variables for QCP models", ShortName = "QCPDual", Description = "Determines whether dual variable values are computed for QCP models." +
            "Computing them can add significant time to the optimization, so you" +
            "should only set this parameter to 1 if you need them.<br />")]
        public bool? QCPDual { get; set; }
        /// <summary>
        /// Here -1 explores the down child first and 1 the up child, while the default chooses
        /// automatically. Unlike most int? settings in this class, -1 is a real choice here and
        /// does not mean automatic.
        /// </summary>
        [Display(Name = "Branch direction preference", ShortName = "BranchDir", Description = "Determines which child node is explored first in the branch-and-cut" +
            "search.  The default value chooses automatically.  A value of -1 will" +
            "always explore the down branch first, while a value of 1 will always" +
            "explore the up branch first.  <br/>" +
            "Changing the value of this parameter rarely produces a significant" +
            "benefit.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? BranchDir { get; set; }
        /// <summary>
        /// Number n of independent MIP solves run in parallel, and optimization ends when the first
        /// one finishes. Available threads are split evenly, so 6 threads with n = 2 gives 3
        /// threads per solve. The number of solves never exceeds the thread count, so n = 8 on 6
        /// threads launches at most 6.
        /// </summary>
        [Display(Name = "Enables concurrent MIP solver", ShortName = "ConcurrentMIP", Description = "This parameter enables the concurrent MIP solver.  When the parameter" +
            "is set to value <code>n</code>, the MIP solver performs <code>n</code>" +
            "independent MIP solves in parallel, with different parameter settings" +
            "for each.  Optimization terminates when the first solve completes." +
            "By default, Gurobi chooses the parameter settings used for each" +
            "independent solve automatically.  You can create <a href=\"#concurrent\">concurrent" +
            "environments</a> to choose your own parameter settings (refer to" +
            "the <a href=\"#coconcurrentopt\"> concurrent optimization</a>" +
            "section for details).  The intent of concurrent MIP solving is to" +
            "introduce additional diversity into the MIP search.  This approach can" +
            "sometimes solve models much faster than applying all available threads" +
            "to a single MIP solve, especially on very large parallel machines." +
            "<br/>" +
            "The concurrent MIP solver divides available threads evenly among the" +
            "independent solves.  For example, if you have 6 threads available and" +
            "you set ConcurrentMIP to 2, the concurrent MIP solver will" +
            "allocate 3 threads to each independent solve.  Note that the number of" +
            "independent solves launched will not exceed the number of available" +
            "threads." +
            "<br/>" +
            "The concurrent MIP solver produces a slightly different log from the" +
            "standard MIP solver, and provides different callbacks as well.  Please" +
            "refer to the <a href=\"#coconcurrentopt\">concurrent optimizer</a>" +
            "discussion for additional details." +
            "<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? ConcurrentMIP { get; set; }
        /// <summary>
        /// Controls how hard the solver exploits a MIP that splits into fully independent
        /// sub-models: 0 ignores that structure, larger values try more aggressive approaches, and
        /// -1 chooses automatically.
        /// </summary>
        [Display(Name = "Disconnected component strategy", ShortName = "Disconnected", Description = "A MIP model can sometimes be made up of multiple, completely" +
            "independent sub-models.  This parameter controls how aggressively we" +
            "try to exploit this structure.  A value of 0 ignores this structure" +
            "entirely, while larger values try more aggressive approaches.  The" +
            "default value of -1 chooses automatically.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? Disconnected { get; set; }
        /// <summary>
        /// A fraction of MIP runtime, not a count. The Description's default targets 5%, i.e. 0.05,
        /// so a 200-second solve spends roughly 10 seconds on heuristics, and larger values trade
        /// bound progress for better incumbents.
        /// </summary>
        [Display(Name = "Turn MIP heuristics up or down", ShortName = "Heuristics", Description = "Determines the amount of time spent in MIP heuristics.  You can think" +
            "of the value as the desired fraction of total MIP runtime devoted to" +
            "heuristics (so by default, we aim to spend 5% of runtime on" +
            "heuristics).  Larger values produce more and better feasible" +
            "solutions, at a cost of slower progress in the best bound.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public double? Heuristics { get; set; }
        /// <summary>
        /// Relative optimality gap at which the MIP solver stops working on the bound and only
        /// seeks better solutions. With 0.1, an incumbent of 110 against a bound of 100 has a gap
        /// of 10 / 110, about 0.09, which already triggers the switch.
        /// </summary>
        [Display(Name = "Trigger solution improvement", ShortName = "ImproveStartGap", Description = "The MIP solver can change parameter settings in the middle of the" +
            "search in order to adopt a strategy that gives up on moving the best" +
            "bound and instead devotes all of its effort towards finding better" +
            "feasible solutions.  This parameter allows you to specify an" +
            "optimality gap at which the MIP solver switches to a solution" +
            "improvement strategy. For example, setting this parameter to 0.1 will" +
            "cause the MIP solver to switch strategies once the relative optimality" +
            "gap is smaller than 0.1.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public double? ImproveStartGap { get; set; }
        /// <summary>
        /// Same strategy switch as ImproveStartGap, but triggered by elapsed seconds: 10 switches
        /// strategy 10 seconds after optimization starts. Its Display Name is the same string as
        /// ImproveStartGap's, so only ShortName and Description tell the two apart.
        /// </summary>
        [Display(Name = "Trigger solution improvement", ShortName = "ImproveStartTime", Description = "The MIP solver can change parameter settings in the middle of the" +
            "search in order to adopt a strategy that gives up on moving the best" +
            "bound and instead devotes all of its effort towards finding better" +
            "feasible solutions.  This parameter allows you to specify the time" +
            "when the MIP solver switches to a solution improvement strategy. For" +
            "example, setting this parameter to 10 will cause the MIP solver to" +
            "switch strategies 10 seconds after starting the optimization.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public double? ImproveStartTime { get; set; }
        /// <summary>
        /// Node budget for the minimum relaxation heuristic. It runs only at the end of the MIP
        /// root, and only when no other root heuristic has found a feasible solution.
        /// </summary>
        [Display(Name = "Minimum relaxation heuristic control", ShortName = "MinRelNodes",
            Description = "Number of nodes to explore in the minimum relaxation heuristic.  Note that" +
            "this heuristic is only applied at the end of the MIP root, and only" +
            "when no other root heuristic finds a feasible solution.  This" +
            "heuristic is quite expensive, and generally produces poor quality" +
            "solutions.  You should generally only use it if other means, including" +
            "exploration of the tree with default settings, fail to produce a" +
            "feasible solution.  The default value automatically chooses whether to" +
            "apply the heuristic.  It will only rarely choose to do so.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? MinRelNodes { get; set; }
        /// <summary>
        /// 1 favours finding feasible solutions quickly, 2 favours proving optimality, and 3
        /// targets a best bound that moves slowly or not at all. The Description's default balances
        /// finding solutions against proving optimality.
        /// </summary>
        [Display(Name = "Set the focus of the MIP solver", ShortName = "MIPFocus", Description = "The <code>MIPFocus</code> parameter allows you to modify your high-level" +
            "solution strategy, depending on your goals.  By default, the Gurobi" +
            "MIP solver strikes a balance between finding new feasible solutions" +
            "and proving that the current solution is optimal.  If you are more" +
            "interested in finding feasible solutions quickly, you can select" +
            "<code>MIPFocus=1</code>.  If you believe the solver is having no trouble" +
            "finding good quality solutions, and wish to focus more attention on" +
            "proving optimality, select <code>MIPFocus=2</code>.  If the best objective" +
            "bound is moving very slowly (or not at all), you may want to try" +
            "<code>MIPFocus=3</code> to focus on the bound.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? MIPFocus { get; set; }
        /// <summary>
        /// 1 uses a linearized outer-approximation approach, 0 solves continuous QCP relaxations at
        /// each node, and -1 chooses automatically. Only MIQCP models read it.
        /// </summary>
        [Display(Name = "Method used to solve MIQCP models", ShortName = "MIQCPMethod", Description = "Controls the method used to solve MIQCP models.  Value 1 uses a" +
            "linearized, outer-approximation approach, while value 0 solves" +
            "continuous QCP relaxations at each node.  The default setting (-1)" +
            "chooses automatically.<br/>" +
            "Note: MIQCP only" +
            "<br />")]
        public int? MIQCPMethod { get; set; }
        /// <summary>
        /// Directory held as a plain string with no path checks here. Per the Description, nodes
        /// are written there only once node memory exceeds NodefileStart, so on its own it changes
        /// nothing.
        /// </summary>
        [Display(Name = "Directory for MIP node files", ShortName = "NodefileDir", Description = "Determines the directory into which nodes are written when node memory" +
            "usage exceeds the specified <a href=\"#parameter_nodefilestart\">NodefileStart</a> value.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public string NodefileDir { get; set; }
        /// <summary>
        /// Threshold in gigabytes, not bytes: 0.5 sends nodes to disk once stored nodes exceed
        /// about half a gigabyte. NodefileDir sets the location, and lowering Threads also cuts
        /// memory because each parallel MIP thread holds its own model copy.
        /// </summary>
        [Display(Name = "Memory threshold for writing MIP tree nodes to disk", ShortName = "NodefileStart", Description = "If you find that the Gurobi optimizer exhausts memory when solving a" +
            "MIP, you should modify the <code>NodefileStart</code> parameter.  When the" +
            "amount of memory used to store nodes (measured in GBytes) exceeds the" +
            "specified parameter value, nodes are written to disk.  We recommend a" +
            "setting of 0.5, but you may wish to choose a different value," +
            "depending on the memory available in your machine.  By default, nodes" +
            "are written to the current working directory.  The" +
            "<a href=\"#parameter_nodefiledir\">NodefileDir</a> parameter can be used to choose a different location." +
            "<br/>" +
            "If you still exhaust memory after setting the NodefileStart" +
            "parameter to a small value, you should try limiting the thread count." +
            "Each thread in parallel MIP requires a copy of the model, as well as" +
            "several other large data structures.  Reducing the <a href=\"#parameter_threads\">Threads</a>" +
            "parameter can sometimes significantly reduce memory usage." +
            "<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public double? NodefileStart { get; set; }
        /// <summary>
        /// Node-relaxation algorithm: 0 primal simplex, 1 dual simplex, 2 barrier. Barrier is not
        /// accepted for MIQP node relaxations.
        /// </summary>
        [Display(Name = "Method used to solve MIP node relaxations", ShortName = "NodeMethod", Description = "Algorithm used for MIP node relaxations (0=primal simplex, 1=dual" +
            "simplex, 2=barrier).  Note that barrier is not an option for MIQP node" +
            " relaxations.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? NodeMethod { get; set; }
        /// <summary>
        /// Pass count for the feasibility pump. Like MinRelNodes and ZeroObjNodes, it runs only at
        /// the end of the MIP root when no other root heuristic has found a feasible solution.
        /// </summary>
        [Display(Name = "Feasibility pump heuristic control", ShortName = "PumpPasses", Description = "Number of passes of the feasibility pump heuristic.  Note that this" +
            "heuristic is only applied at the end of the MIP root, and only when no" +
            "other root heuristic finds a feasible solution.  This heuristic is" +
            "quite expensive, and generally produces poor quality solutions.  You" +
            "should generally only use it if other means, including exploration of" +
            "the tree with default settings, fail to produce a feasible solution." +
            "<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? PumpPasses { get; set; }
        /// <summary>
        /// -1 is automatic, 0 turns RINS off, and a positive n runs it at every n-th node. So 50
        /// means nodes 50, 100, 150 and onward, and a smaller positive n means more frequent runs.
        /// The Description suggests trying MIPFocus or the ImproveStart settings first.
        /// </summary>
        [Display(Name = "RINS heuristic", ShortName = "RINS", Description = "Frequency of the RINS heuristic.  Default value (-1) chooses" +
            "automatically.  A value of 0 shuts off RINS.  A positive value" +
            "<em>n</em> applies RINS at every <em>n</em>-th node of the MIP search" +
            "tree. Increasing the frequency of the RINS heuristic shifts the focus" +
            "of the MIP search away from proving optimality, and towards" +
            "finding good feasible solutions.  We recommend that you" +
            "try <a href=\"#MIPFocus\">MIPFocus</a>, <a href=\"#ImproveStartGap\">ImproveStartGap</a>, or" +
            "<a href=\"#ImproveStartTime\">ImproveStartTime</a> before experimenting with this parameter." +
            "<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? RINS { get; set; }
		
		/// <summary>
		/// Index of the alternate MIP solution returned when Xn is queried. It must be less than
		/// SolCount, so with SolCount 3 the usable values are 0, 1 and 2.
		/// </summary>
		[Display(Name = "Sub-optimal MIP solution retrieval", ShortName = "SolutionNumber",
            Description = "When querying attribute <code>Xn</code> to retrieve an alternate MIP" +
            "solution, this parameter determines which alternate solution is" +
            "retrieved.  The value of this parameter should be less than the value" +
            "of the <a href=\"#SolCount\">SolCount</a> attribute." +
            "<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? SolutionNumber { get; set; }
        /// <summary>
        /// Node cap for the sub-MIP that the RINS heuristic explores. Exploring more nodes can
        /// produce better solutions but generally takes longer.
        /// </summary>
        [Display(Name = "Nodes explored by sub-MIP heuristics", ShortName = "SubMIPNodes", Description = "Limits the number of nodes explored by the RINS heuristic.  Exploring" +
            "more nodes can produce better solutions, but it generally takes" +
            "longer.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? SubMIPNodes { get; set; }
        /// <summary>
        /// Scale is -1 automatic, 0 off, 1 conservative and 2 aggressive, which is the same scale
        /// Presolve uses.
        /// </summary>
        [Display(Name = "MIP symmetry detection", ShortName = "Symmetry", Description = "Controls MIP symmetry detection. A value of -1 corresponds to an" +
            "automatic setting.  Other options are off (0), conservative (1), or" +
            "aggressive (2).  <br />" +
            "Changing the value of this parameter rarely produces a significant" +
            "benefit.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? Symmetry { get; set; }
		
        /// <summary>
        /// Branching-variable rule codes are -1 automatic, 0 pseudo reduced cost, 1 pseudo shadow
        /// price, 2 maximum infeasibility and 3 strong branching.
        /// </summary>
        [Display(Name = "Branch variable selection strategy", ShortName = "VarBranch", Description = "Controls the branch variable selection strategy. The default -1" +
            "setting makes an automatic choice, depending on problem" +
            "characteristics.  Available alternatives are Pseudo Reduced Cost" +
            "Branching (0), Pseudo Shadow Price Branching (1), Maximum" +
            "Infeasibility Branching (2), and Strong Branching (3).<br/>" +
            "Changing the value of this parameter rarely produces a significant" +
            "benefit.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? VarBranch { get; set; }
        /// <summary>
        /// Node budget for the zero objective heuristic. It has the same root-only trigger as
        /// PumpPasses and MinRelNodes, running only when nothing else found a feasible solution.
        /// </summary>
        [Display(Name = "Zero objective heuristic control", ShortName = "ZeroObjNodes", Description = "Number of nodes to explore in the zero objective heuristic.  Note that" +
            "this heuristic is only applied at the end of the MIP root, and only" +
            "when no other root heuristic finds a feasible solution.  This" +
            "heuristic is quite expensive, and generally produces poor quality" +
            "solutions.  You should generally only use it if other means, including" +
            "exploration of the tree with default settings, fail to produce a" +
            "feasible solution.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? ZeroObjNodes { get; set; }
        /// <summary>
        /// Spreads tuning across n parallel jobs on a pool of compute servers. The Description
        /// warns that servers of uneven speed can make a setting look better merely because it ran
        /// on a faster machine.
        /// </summary>
        [Display(Name = "Enables distributed tuning", ShortName = "TuneJobs", Description = "Enables distributed parallel tuning, which can significantly increase" +
            "the performance of the tuning tool.  A value of <em>n</em> causes the" +
            "tuning tool to distribute tuning work among <em>n</em> parallel jobs." +
            "These jobs are distributed among a set of compute servers.  Use the" +
            "<a href=\"#parameter_serverpool\">ServerPool</a> parameter to" +
            "provide a list of available compute servers.  <br/>" +
            "Note that distributed tuning is most effective when the servers have" +
            "similar performance.  Distributed tuning doesn't attempt to normalize" +
            "performance by server, so it can incorrectly attribute a boost in" +
            "performance to a parameter change when the associated setting is tried" +
            "on a compute server that is significantly faster than the others." +
            "<br />")]
        public int? TuneJobs { get; set; }
        /// <summary>
        /// Tuning output levels: 0 silent, 1 a summary only when a new best set appears, 2 a
        /// summary for each set tried, and 3 the summary plus full solver output for each set.
        /// </summary>
        [Display(Name = "Tuning output level", ShortName = "TuneOutput", Description = "Controls the amount of output produced by the tuning tool.  Level 0" +
            "produces no output; level 1 produces tuning summary output only when a" +
            "new best parameter set is found; level 2 produces tuning summary" +
            "output for each parameter set that is tried; level 3 produces tuning" +
            "summary output, plus detailed solver output, for each parameter set" +
            "tried.<br />")]
        public int? TuneOutput { get; set; }
        /// <summary>
        /// How many improved parameter sets to keep. By default the tool keeps the best set for
        /// each count of changed parameters, e.g. the best set with one change and the best with
        /// two, and drops sets that are not on that frontier.
        /// </summary>
        [Display(Name = "Number of improved parameter sets returned", ShortName = "TuneResults", Description = "The tuning tool often finds multiple parameter sets that produce" +
            "better results than the baseline settings.  This parameter controls" +
            "how many of these sets should be retained when tuning is complete." +
            "The default value retains the best results that were found for each" +
            "count of changed parameters.  In other words, it retains the best" +
            "result for one changed parameter, for two changed parameter, etc." +
            "Results that aren't on the efficient frontier are discard.<br />")]
        public int? TuneResults { get; set; }
        /// <summary>
        /// Total tuning time in seconds, held as a double. The default of -1 lets the tuning tool
        /// pick a limit.
        /// </summary>
        [Display(Name = "Time limit for tuning", ShortName = "TuneTimeLimit", Description = "Limits total tuning runtime (in seconds).  The default setting (-1)" +
            "chooses a time limit automatically.<br />")]
        public double? TuneTimeLimit { get; set; }
        /// <summary>
        /// Number of runs per candidate set, each with a different Seed, so that a set improving
        /// only by chance is less likely to be reported. For example, 3 trials means three seeded
        /// solves of every parameter set.
        /// </summary>
        [Display(Name = "Perform multiple runs on each parameter set to limit the effect of random noise", ShortName = "TuneTrials", Description = "Performance on a MIP model can sometimes experience significant" +
            "variations due to random effects.  As a result, the tuning tool may" +
            "return parameter sets that improve on the baseline only due" +
            "to randomness.  This parameter allows you to perform multiple solves" +
            "for each parameter set, using different" +
            "<a href=\"#parameter_seed\">Seed</a> values for each, in order to reduce" +
            "the influence of randomness on the results.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? TuneTrials { get; set; }
		
        /// <summary>
        /// Global cut level from 0 to 3: off, moderate, aggressive, very aggressive. The per-family
        /// settings from CliqueCuts to ZeroHalfCuts, plus CutAggPasses and GomoryPasses, override
        /// it. For example, Cuts 0 with MIRCuts 2 still generates MIR cuts aggressively.
        /// </summary>
        [Display(Name = "Global cut generation control", ShortName = "Cuts", Description = "Global cut aggressiveness setting.  Use value <code>0</code> to shut off" +
            "cuts, <code>1</code> for moderate cut generation, <code>2</code> for aggressive cut" +
            "generation, and <code>3</code> for very aggressive cut generation.  This" +
            "parameter is overridden by the parameters that control individual cut" +
            "types (e.g., <a href=\"#parameter_coverCuts\">CliqueCuts</a>).<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? Cuts { get; set; }
        /// <summary>
        /// Scale is -1 automatic, 0 off, 1 moderate and 2 aggressive. The Description reports that
        /// the aggressive level can help large set-partitioning models.
        /// </summary>
        [Display(Name = "Clique cut generation", ShortName = "CliqueCuts", Description = "Controls clique cut generation. Use 0 to disable these cuts, 1 for" +
            "moderate cut generation, or 2 for aggressive cut generation.  The" +
            "default -1 value choose automatically.  Overrides the" +
            "<code>Cuts</code> parameter.<br/>" +
            "We have observed that setting this parameter to its aggressive setting" +
            "can produce a significant benefit for some large set partitioning" +
            "models.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? CliqueCuts { get; set; }
        /// <summary>
        /// Same -1/0/1/2 scale as the other cut families, and it overrides Cuts for cover cuts
        /// only.
        /// </summary>
        [Display(Name = "Cover cut generation", ShortName = "CoverCuts", Description = "Controls cover cut generation. Use 0 to disable these cuts, 1 for" +
            "moderate cut generation, or 2 for aggressive cut generation.  The" +
            "default -1 value chooses automatically.  Overrides" +
            "the <code>Cuts</code> parameter.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? CoverCuts { get; set; }
        /// <summary>
        /// Flow cover cut level on the shared -1/0/1/2 scale. A non-null value here takes
        /// precedence over Cuts for this family in the solver.
        /// </summary>
        [Display(Name = "Flow cover cut generation", ShortName = "FlowCoverCuts", Description = "Controls flow cover cut generation. Use 0 to disable these cuts," +
            "1 for moderate cut generation, or 2 for aggressive" +
            "cut generation.  The default -1 value chooses automatically." +
            "Overrides the <code>Cuts</code> parameter.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? FlowCoverCuts { get; set; }
        /// <summary>
        /// Flow path cut level on the same scale, overriding Cuts for flow path cuts alone.
        /// </summary>
        [Display(Name = "Flow path cut generation", ShortName = "FlowPathCuts", Description = "Controls flow path cut generation. Use 0 to disable these cuts," +
            "1 for moderate cut generation, or 2 for aggressive" +
            "cut generation.  The default -1 value chooses automatically." +
            "Overrides the <code>Cuts</code> parameter.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? FlowPathCuts { get; set; }
        /// <summary>
        /// GUB cover cut level. -1 is automatic, 0 disables the family even when Cuts is high, and
        /// 2 makes it aggressive.
        /// </summary>
        [Display(Name = "GUB cover cut generation", ShortName = "GUBCoverCuts", Description = "Controls GUB cover cut generation. Use 0 to disable these cuts, 1 for" +
            "moderate cut generation, or 2 for aggressive cut generation.  The" +
            "default -1 value chooses automatically.  Overrides" +
            "the <code>Cuts</code> parameter.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? GUBCoverCuts { get; set; }
        /// <summary>
        /// Implied bound cut level, using the same scale and the same override of Cuts as the
        /// families around it.
        /// </summary>
        [Display(Name = "Implied bound cut generation", ShortName = "ImpliedCuts", Description = "Controls implied bound cut generation. Use 0 to disable these cuts, 1" +
            "for moderate cut generation, or 2 for aggressive cut generation.  The" +
            "default -1 value chooses automatically.  Overrides" +
            "the <code>Cuts</code> parameter.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? ImpliedCuts { get; set; }
        /// <summary>
        /// MIP separation cut level on the -1/0/1/2 scale, overriding the global Cuts value for
        /// this family.
        /// </summary>
        [Display(Name = "MIP separation cut generation", ShortName = "MIPSepCuts", Description = "Controls MIP separation cut generation. Use 0 to disable these cuts, 1" +
            "for moderate cut generation, or 2 for aggressive cut generation.  The" +
            "default -1 value chooses automatically.  Overrides" +
            "the <code>Cuts</code> parameter.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? MIPSepCuts { get; set; }
        /// <summary>
        /// Mixed Integer Rounding cut level. For example, 0 here turns MIR cuts off even with Cuts
        /// at 3.
        /// </summary>
        [Display(Name = "MIR cut generation", ShortName = "MIRCuts", Description = "Controls Mixed Integer Rounding (MIR) cut generation. Use 0 to disable" +
            "these cuts, 1 for moderate cut generation, or 2 for aggressive cut" +
            "generation.  The default -1 value chooses automatically.  Overrides" +
            "the <code>Cuts</code> parameter.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? MIRCuts { get; set; }
        /// <summary>
        /// Mod-k cut level on the shared scale, taking precedence over Cuts for mod-k cuts.
        /// </summary>
        [Display(Name = "Mod-k cut generation", ShortName = "ModKCuts", Description = "Controls mod-k cut generation. Use 0 to disable" +
            "these cuts, 1 for moderate cut generation, or 2 for aggressive cut" +
            "generation.  The default -1 value chooses automatically.  Overrides" +
            "the <code>Cuts</code> parameter.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? ModKCuts { get; set; }
        /// <summary>
        /// Network cut level on the shared scale, taking precedence over Cuts for network cuts.
        /// </summary>
        [Display(Name = "Network cut generation", ShortName = "NetworkCuts", Description = "Controls network cut generation. Use 0 to disable" +
            "these cuts, 1 for moderate cut generation, or 2 for aggressive cut" +
            "generation.  The default -1 value chooses automatically.  Overrides" +
            "the <code>Cuts</code> parameter.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? NetworkCuts { get; set; }
        /// <summary>
        /// Sub-MIP cut level, using the same scale and the same override of Cuts.
        /// </summary>
        [Display(Name = "Sub-MIP cut generation", ShortName = "SubMIPCuts", Description = "Controls sub-MIP cut generation. Use 0 to disable" +
            "these cuts, 1 for moderate cut generation, or 2 for aggressive cut" +
            "generation.  The default -1 value chooses automatically.  Overrides" +
            "the <code>Cuts</code> parameter.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? SubMIPCuts { get; set; }
        /// <summary>
        /// Zero-half cut level, the last per-family setting that overrides Cuts.
        /// </summary>
        [Display(Name = "Zero-half cut generation", ShortName = "ZeroHalfCuts", Description = "Controls zero-half cut generation. Use 0 to disable these cuts, 1 for" +
            "moderate cut generation, or 2 for aggressive cut generation.  The" +
            "default -1 value chooses automatically.  Overrides" +
            "the <code>Cuts</code> parameter.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? ZeroHalfCuts { get; set; }
        /// <summary>
        /// Non-negative cap on constraint aggregation passes during cut generation, overriding
        /// Cuts. The Description notes that changing it rarely helps much.
        /// </summary>
        [Display(Name = "Constraint aggregation passes performed during cut generation", ShortName = "CutAggPasses", Description = "A non-negative value indicates the maximum number of constraint" +
            "aggregation passes performed during cut generation. Overrides" +
            "the <code>Cuts</code> parameter." +
            "<br/>Changing the value of this parameter rarely produces a significant" +
            "benefit.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? CutAggPasses { get; set; }
        /// <summary>
        /// Non-negative cap on cutting-plane passes at the root. Unlike the per-family cut
        /// settings, its Description does not say it overrides Cuts. It is useful when root cut
        /// passes take time without moving the bound.
        /// </summary>
        [Display(Name = "Root cutting plane pass limit", ShortName = "CutPasses", Description = "A non-negative value indicates the maximum number of cutting plane" +
            "passes performed during root cut generation.  The default value" +
            "chooses the number of cut passes automatically.<br/>" +
            "You should experiment with different values of this parameter if you" +
            "notice the MIP solver spending significant time on root cut passes" +
            "that have little impact on the objective bound." +
            "<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? CutPasses { get; set; }
        /// <summary>
        /// Non-negative cap on Gomory cut passes, overriding Cuts for Gomory cuts.
        /// </summary>
        [Display(Name = "Root Gomory cut pass limit", ShortName = "GomoryPasses", Description = "A non-negative value indicates the maximum number of Gomory cut passes" +
            "performed. Overrides the <code>Cuts</code>" +
            "parameter.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? GomoryPasses { get; set; }
        /// <summary>
        /// Fill allowed during presolve aggregation. Larger values give presolved models with fewer
        /// rows and columns but more nonzeros in the constraint matrix.
        /// </summary>
        [Display(Name = "Allowed fill during presolve aggregation", ShortName = "AggFill", Description = "Controls the amount of fill allowed during presolve aggregation." +
            "Larger values generally lead to presolved models with fewer rows and" +
            "columns, but with more constraint matrix non-zeros.<br/>" +
            "The default value chooses automatically, and usually works well." +
            "<br />")]
        public int? AggFill { get; set; }
        /// <summary>
        /// bool? for presolve aggregation. False can improve accuracy in the rare cases where
        /// aggregation accumulates numerical error.
        /// </summary>
        [Display(Name = "Presolve aggregation control", ShortName = "Aggregate", Description = "Enables or disables aggregation in presolve. In rare instances," +
            "aggregation can lead to an accumulation of numerical errors.  Turning" +
            "it off can sometimes improve solution accuracy.<br />")]
        public bool? Aggregate { get; set; }
        /// <summary>
        /// Seconds between log lines, held as an int, so intervals of less than a second cannot be
        /// expressed.
        /// </summary>
        [Display(Name = "Frequency at which log lines are printed", ShortName = "DisplayInterval", Description = "Determines the frequency at which log lines are printed (in seconds).<br />")]
        public int? DisplayInterval { get; set; }
        /// <summary>
        /// True means dual reductions are performed in presolve, per the Description. Setting false
        /// after an INF_OR_UNBD status lets the solver give a definite infeasible or unbounded
        /// verdict.
        /// </summary>
        [Display(Name = "Disables dual reductions in presolve", ShortName = "DualReductions", Description = "Determines whether dual reductions are performed in presolve.  You" +
            "should disable these reductions if you received" +
            "an optimization status of <code>INF_OR_UNBD</code> and would like a more" +
            "definitive conclusion.<br />")]
        public bool? DualReductions { get; set; }
        /// <summary>
        /// Default magnitude of the big-M value introduced when a constraint is relaxed in a
        /// feasibility relaxation.
        /// </summary>
        [Display(Name = "Big-M value for feasibility relaxations", ShortName = "FeasRelaxBigM", Description = "When relaxing a constraint in a feasibility relaxation, it is" +
            "sometimes necessary to introduce a big-M value.  This parameter" +
            "determines the default magnitude of that value.<br />")]
        public double? FeasRelaxBigM { get; set; }
        /// <summary>
        /// Method for computing an IIS, the structure ComputeIIS requests. 0 is often faster, 1 can
        /// produce a smaller IIS, and -1 chooses automatically.
        /// </summary>
        [Display(Name = "IIS method", ShortName = "IISMethod", Description = "Chooses the IIS method to use.  Method 0 is often faster, while method" +
            "1 can produce a smaller IIS.  The default value of -1 chooses" +
            "automatically.<br />")]
        public int? IISMethod { get; set; }
        /// <summary>
        /// Must be true in any program that uses lazy constraints, so the solver avoids reductions
        /// and transformations that conflict with them. MIP only.
        /// </summary>
        [Display(Name = "Programs that use lazy constraints must set this parameter", ShortName = "LazyConstraints", Description = "Programs that use lazy constraints must set this parameter to value 1." +
            "The parameter tells the Gurobi algorithms to avoid certain reductions" +
            "and transformations that are incompatible with lazy constraints.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public bool? LazyConstraints { get; set; }
        /// <summary>
        /// Controls console logging only. OutputFlag false shuts off all logging, including what
        /// this setting would print.
        /// </summary>
        [Display(Name = "Console logging", ShortName = "LogToConsole", Description = "Enables or disables console logging.  Use" +
            "<a href=\"#parameter_outputflag\">OutputFlag</a> to shut" +
            "off all logging.<br />")]
        public bool? LogToConsole { get; set; }
        /// <summary>
        /// Codes are -1 automatic, 0 primal, 1 dual, 2 barrier, 3 concurrent and 4 deterministic
        /// concurrent. 3 can yield different optimal bases across runs, while 4 repeats exactly.
        /// Continuous QCP models accept only barrier and MIQP roots only simplex, and dual (1) uses
        /// far less memory than concurrent on tight LPs.
        /// </summary>
        [Display(Name = "Algorithm used to solve continuous models", ShortName = "Method", Description = "Algorithm used to solve continuous models or the root node of a MIP" +
            "model.  Options are: -1=automatic, 0=primal simplex, 1=dual simplex," +
            "2=barrier, 3=concurrent, 4=deterministic concurrent.<br/>" +
            "In the current release, the default Automatic (-1) setting will" +
            "typically choose non-deterministic concurrent (Method=3) for an LP," +
            "barrier (Method=2) for a QP or QCP, and dual (Method=1) for the MIP" +
            "root node.  Only the simplex and barrier algorithms are available for" +
            "continuous QP models.  Only primal and dual simplex are available for" +
            "solving the root of an MIQP model.  Only barrier is available for" +
            "continuous QCP models." +
            "<br/>" +
            "Concurrent optimizers run multiple solvers on multiple threads" +
            "simultaneously, and choose the one that finishes first.  Deterministic" +
            "concurrent (Method=4) gives the exact same result each time, while" +
            "Method=3 is often faster but can produce different optimal bases when" +
            "run multiple times." +
            "<br/>" +
            "The default setting is rarely significantly slower than the best" +
            "possible setting, so you generally won't see a big gain from changing" +
            "this parameter.  There are classes of models where one particular" +
            "algorithm is consistently fastest, though, so you may want to" +
            "experiment with different options when confronted with a particularly" +
            "difficult model." +
            "<br/>" +
            "Note that if memory is tight on an LP model, you should consider using" +
            "the dual simplex method (Method=1).  The concurrent optimizer," +
            "which is typically chosen when using the default setting, consumes a" +
            "lot more memory than dual simplex alone.<br />")]
        public int? Method { get; set; }
        /// <summary>
        /// 0 is automatic with a slight lean toward speed. Values 1 to 3 spend progressively more
        /// time checking intermediate results and using costlier techniques to avoid numerical
        /// issues.
        /// </summary>
        [Display(Name = "Set the numerical focus", ShortName = "NumericFocus", Description = "The <code>NumericFocus</code> parameter controls the degree to which the" +
            "code attempts to detect and manage numerical issues.  The default" +
            "setting (0) makes an automatic choice, with a slight preference for" +
            "speed.  Settings 1-3 increasingly shift the focus towards being more" +
            "careful in numerical computations.  With higher values, the code will" +
            "spend more time checking the numerical accuracy of intermediate" +
            "results, and it will employ more expensive techniques in" +
            "order to avoid potential numerical issues.<br />")]
        public int? NumericFocus { get; set; }
        /// <summary>
        /// Master output switch. False silences all solver output, which makes it coarser than
        /// LogToConsole and the log file setting it stands in for.
        /// </summary>
        [Display(Name = "Solver output control", ShortName = "OutputFlag", Description = "Enables or disables solver output. Use" +
            "<a href=\"#parameter_logfile\">LogFile</a> and" +
            "<a href=\"#parameter_logtoconsole\">LogToConsole</a>" +
            "for finer-grain control.  Setting OutputFlag to 0" +
            "is equivalent to setting <code>LogFile</code> to \"\" and" +
            "<code>LogToConsole</code> to 0.<br />")]
        public bool? OutputFlag { get; set; }
        /// <summary>
        /// Must be true when callbacks add user cuts, so that presolve can translate constraints on
        /// the original model into equivalent ones on the presolved model.
        /// </summary>
        [Display(Name = "Allows presolve to translate constraints on the original model to equivalent constraints on the presolved model", ShortName = "PreCrush", Description = "Allows presolve to translate constraints on the original model to" +
            "equivalent constraints on the presolved model. You must turn this" +
            "parameter on when you are using callbacks to add your own cuts.<br />")]
        public bool? PreCrush { get; set; }
		
        /// <summary>
        /// -1 removes linearly dependent rows for continuous models but not MIP models, 0 turns the
        /// reduction off for all models, and 1 turns it on for all models, MIP included.
        /// </summary>
        [Display(Name = "Presolve dependent row reduction", ShortName = "PreDepRow", Description = "Controls the presolve dependent row reduction, which eliminates" +
            "linearly dependent constraints from the constraint matrix.  The" +
            "default setting (-1) applies the reduction to continuous models but" +
            "not to MIP models.  Setting 0 turns the reduction off for all models." +
            "Setting 1 turns it on for all models.<br />")]
        public int? PreDepRow { get; set; }
        /// <summary>
        /// -1 decides heuristically, 0 never forms the dual and 1 always does. 2 builds both the
        /// presolved primal and dual models on two threads and picks one. LP only.
        /// </summary>
        [Display(Name = "Presolve dualization", ShortName = "PreDual", Description = "Controls whether presolve forms the dual of a continuous" +
            "model. Depending on the structure of the model, solving the dual can" +
            "reduce overall solution time.  The default setting uses a heuristic to" +
            "decide.  Setting 0 forbids presolve from forming the dual, while" +
            "setting 1 forces it to take the dual.  Setting 2 employs a more" +
            "expensive heuristic that forms both the presolved primal and dual" +
            "models (on two threads), and heuristically chooses one of them.<br/>" +
            "Note: LP only" +
            "<br />")]
        public int? PreDual { get; set; }
        /// <summary>
        /// -1 chooses the number of presolve passes automatically. A positive cap is worth trying
        /// when presolve takes a large fraction of total solve time.
        /// </summary>
        [Display(Name = "Presolve pass limit", ShortName = "PrePasses", Description = "Limits the number of passes performed by presolve.  The default" +
            "setting (-1) chooses the number of passes automatically.&nbsp;&nbsp;You" +
            "should experiment with this parameter when you find that" +
            "presolve is consuming a large fraction of total solve time.<br />")]
        public int? PrePasses { get; set; }
        /// <summary>
        /// 1 tries to linearize quadratic constraints or objectives, possibly turning an MIQP or
        /// MIQCP into an MILP. 0 shuts the transformation off and -1 chooses automatically.
        /// </summary>
        [Display(Name = "Presolve Q matrix linearization", ShortName = "PreQLinearize", Description = "Controls presolve Q matrix linearization.  Option 1 attempts to" +
            "linearize quadratic constraints or a quadratic objective, potentially" +
            "transforming an MIQP or MIQCP into an MILP.  Option 0 shuts off the" +
            "transformation.  The default setting (-1) choose automatically.  The" +
            "automatic setting works well, but there are cases where forcing Q" +
            "linearization can be beneficial.<br />")]
        public int? PreQLinearize { get; set; }
        /// <summary>
        /// Presolve level: -1 automatic, 0 off, 1 conservative, 2 aggressive. Aggressive presolve
        /// takes longer but can give a much tighter model.
        /// </summary>
        [Display(Name = "Presolve level", ShortName = "Presolve", Description = "Controls the presolve level. A value of -1 corresponds to an automatic" +
            "setting.  Other options are off (0), conservative (1), or aggressive" +
            "(2).  More aggressive application of presolve takes more time," +
            "but can sometimes lead to a significantly tighter model.<br />")]
        public int? Presolve { get; set; }
        /// <summary>
        /// Largest big-M that presolve may introduce when rewriting SOS1 constraints as binaries.
        /// -1 picks a threshold automatically, 0 disables the rewrite, and large values force it,
        /// though the Description warns that values near 1e8 invite numerical issues.
        /// </summary>
        [Display(Name = "Controls SOS1 converstion to binary form", ShortName = "PreSOS1BigM", Description = "Controls the automatic reformulation of SOS1 constraints into binary" +
            "form.  SOS1 constraints are often handled more efficiently using a" +
            "binary representation.  The reformulation often requires" +
            "big-M values to be introduced as coefficients.  This" +
            "parameter specifies the largest big-M that can be introduced by" +
            "presolve when performing this reformulation.  Larger values increase" +
            "the chances that an SOS1 constraint will be reformulated, but very" +
            "large values (e.g., 1e8) can lead to numerical issues.<br/>" +
            "The default value of -1 chooses a threshold automatically.  You should" +
            "set the parameter to 0 to shut off SOS1 reformulation entirely, or a" +
            "large value to force reformulation.<br />")]
        public double? PreSOS1BigM { get; set; }
        /// <summary>
        /// Uses the same big-M idea as PreSOS1BigM, but the defaults differ. Here 0 is the solver
        /// default and disables the rewrite, while -1 opts into the automatic approach. Copying a
        /// value between the two settings can therefore change behaviour.
        /// </summary>
        [Display(Name = "Controls SOS2 converstion to binary form", ShortName = "PreSOS2BigM", Description = "Controls the automatic reformulation of SOS2 constraints into binary" +
            "form.  SOS2 constraints are often handled more efficiently using a" +
            "binary representation.  The reformulation often requires" +
            "big-M values to be introduced as coefficients.  This" +
            "parameter specifies the largest big-M that can be introduced by" +
            "presolve when performing this reformulation.  Larger values increase" +
            "the chances that an SOS2 constraint will be reformulated, but very" +
            "large values (e.g., 1e8) can lead to numerical issues.<br/>" +
            "The default value of 0 disables the reformulation.  You can" +
            "set the parameter to -1 to choose an automatic approach, or a" +
            "large value to force reformulation.<br />")]
        public double? PreSOS2BigM { get; set; }
        /// <summary>
        /// Sparsify reduction, which can cut nonzeros in the presolved model: 0 off, 1 forced on,
        /// -1 automatic. MIP only.
        /// </summary>
        [Display(Name = "Presolve sparsify reduction", ShortName = "PreSparsify", Description = "Controls the presolve sparsify reduction. This reduction can sometimes" +
            "significantly reduce the number of nonzero values in the presolved" +
            "model.  Value 0 shuts off the reduction, while value 1 forces it on." +
            "The default value of -1 chooses automatically.<br/>" +
            "Note: Only affects mixed integer programming (MIP) models" +
            "<br />")]
        public int? PreSparsify { get; set; }
        /// <summary>
        /// Name of the result file, whose suffix selects the content: .sol for the solution vector,
        /// .bas for the simplex basis, .mst for the integer-variable values. A name ending in .bas
        /// therefore writes a basis, not a solution.
        /// </summary>
        [Display(Name = "Result file written upon completion of optimization", ShortName = "ResultFile", Description = "Specifies the name of the result file to be written upon completion of" +
            "optimization.  The type of the result file is determined by the file" +
            "suffix. Possible suffixes are <code>.sol</code> (the solution vector)," +
            "<code>.bas</code> (the simplex basis), or <code>.mst</code> (the solution vector on" +
            "the integer variables).  More information on the file formats can be" +
            "found in the <a href=\"#FileFormat\">File Format</a> section.<br />")]
        public string ResultFile { get; set; }
        /// <summary>
        /// Random seed. A different value acts as a small perturbation that usually changes the
        /// solution path, which is also how TuneTrials varies its repeated runs.
        /// </summary>
        [Display(Name = "Modify the random number seed", ShortName = "Seed", Description = "Modifies the random number seed.  This acts as a small perturbation to" +
            "the solver, and typically leads to different solution paths.<br />")]
        public int? Seed { get; set; }
        /// <summary>
        /// 0 is automatic and generally uses all cores. Per the Description, fewer threads can help
        /// on shared machines, when memory is tight, or for MIP classes where one uncontended
        /// thread does best. ConcurrentMIP divides this count among its solves.
        /// </summary>
        [Display(Name = "Number of parallel threads to use", ShortName = "Threads", Description = "<p>Controls the number of threads to apply to parallel barrier or" +
            "parallel MIP.  The default value of 0 is an automatic setting." +
            "It will generally use all of the cores in the machine, but" +
            "it may choose to use fewer.</p>" +
            "<p>While you will generally get the best performance by using all" +
            "available cores in your machine, there are a few exceptions.  One is" +
            "of course when you are sharing a machine with other jobs.  In this" +
            "case, you should select a thread count that doesn't oversubscribe the" +
            "machine.</p>" +
            "<p>We have also found that certain classes of MIP models benefit from" +
            "reducing the thread count, often all the way down to one thread." +
            "Starting multiple threads introduces contention for machine resources." +
            "For classes of models where the first solution found by the MIP solver" +
            "is almost always optimal, and that solution isn't found at the root," +
            "it is often better to allow a single thread to explore the search tree" +
            "uncontended.</p>" +
            "<p>Another situation where reducing the thread count can be helpful is" +
            "when memory is tight.  Each thread can consume a significant amount of" +
            "memory.<br />")]
        public int? Threads { get; set; }

        /// <summary>
        /// Plain string with no DisplayAttribute, unlike the solver settings above, so code that
        /// reads Display metadata finds none here. It starts as null.
        /// </summary>
        public string ApplicationName { get; set; }

        /// <summary>
        /// Non-nullable bool, so it starts as false and cannot be left unset. Its ShortName
        /// contains a space and does not match the property name, unlike every other ShortName in
        /// the class. Per the Description, the IIS appears in the returned solution.
        /// </summary>
        [Display(Name = "Compute IIS", ShortName = "Compute IIS", Description = "Specifies whether the IIS should be computed or not - you will find the IIS in the returned solution<br />")]
        public bool ComputeIIS { get; set; }

        /// <summary>
        /// Like ApplicationName, an unattributed string that starts as null.
        /// </summary>
        public string IsvName { get; set; }
    }
}
