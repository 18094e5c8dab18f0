/*
 * Holds optional settings for a Gurobi solve as plain settable properties on a SolverConfiguration
 * subclass, with no logic of its own. Most properties are nullable, so null can mean "not set by
 * the caller", which stays distinct from real settings such as 0 or -1. ComputeIIS is a plain bool
 * and starts as false. Each solver parameter has a Display attribute with a readable Name, a
 * ShortName matching the property name, and an HTML Description built by joining string literals.
 * That text is metadata that reflection can read.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi70
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>The configuration class for Gurobi.</summary>
    public class GurobiSolverConfiguration : SolverConfiguration
    {
        /// <summary>
        /// Gets or sets the barrier iteration limit.
        /// </summary>
        /// <value>The barrier iteration limit.</value>
        [Display(
            Name = "Barrier iteration limit",
            ShortName = "BarIterLimit",
            Description = "Limits the number of barrier iterations performed.  This parameter is"
                          + "rarely used.  If you would like barrier to terminate early, it is"
                          + "almost always better to use the"
                          + @"<tt><a href=""Parameters.html#BarConvTol"">BarConvTol</a></tt> parameter instead."
                          + "Optimization returns with an ITERATION_LIMIT status if the"
                          + @"limit is exceeded (see the <a href=""StatusCodes.html"">Status Code</a>"
                          + "section for further details)."
                          + "<br><b>Note:</b> Barrier only"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#BarIterLimit"">Parameter Examples</a>.")]
        public int? BarIterLimit { get; set; }

        /// <summary>
        /// Gets or sets the objective cutoff.
        /// </summary>
        /// <value>The objective cutoff.</value>
        [Display(
            Name = "Objective cutoff",
            ShortName = "Cutoff",
            Description = "Indicates that you aren't interested in solutions whose objective"
                          + "values are worse than the specified value.  If the objective value for"
                          + "the optimal solution is better than the specified cutoff, the solver"
                          + "will return the optimal solution.  Otherwise, it will terminate with a"
                          + @"CUTOFF status (see the"
                          + @" <a href=""StatusCodes.html"">Status Code</a> section for further details)."
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#Cutoff"">Parameter Examples</a>.")]
        public double? Cutoff { get; set; }

        /// <summary>
        /// Gets or sets the simplex iteration limit.
        /// </summary>
        /// <value>The simplex iteration limit.</value>
        [Display(
            Name = "Simplex iteration limit",
            ShortName = "IterationLimit",
            Description = "Limits the number of simplex iterations performed.  The limit applies"
                          + "to MIP, barrier crossover, and simplex.  Optimization returns with an"
                          + "ITERATION_LIMIT status if the limit is exceeded (see the"
                          + @"Status Code section for further"
                          + "details)."
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#IterationLimit"">Parameter Examples</a>.")]
        public double? IterationLimit { get; set; }

        /// <summary>
        /// Gets or sets the MIP node limit.
        /// </summary>
        /// <value>The MIP node limit.</value>
        [Display(
            Name = "MIP node limit",
            ShortName = "NodeLimit",
            Description = "Limits the number of MIP nodes explored.  Optimization returns with an"
                          + "NODE_LIMIT status if the limit is exceeded (see the"
                          + @"Status Code section for further"
                          + "details)."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#NodeLimit"">Parameter Examples</a>.")]
        public double? NodeLimit { get; set; }

        /// <summary>
        /// Gets or sets the MIP feasible solution limit.
        /// </summary>
        /// <value>The MIP feasible solution limit.</value>
        [Display(
            Name = "MIP feasible solution limit",
            ShortName = "SolutionLimit",
            Description = "Limits the number of feasible MIP solutions found.  Optimization"
                          + "returns with a SOLUTION_LIMIT status once the limit has been"
                          + "reached (see the"
                          + @"<a href=""StatusCodes.html"">Status Code</a> section"
                          + "for further details)."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#SolutionLimit"">Parameter Examples</a>.")]
        public int? SolutionLimit { get; set; }

        /// <summary>
        /// Gets or sets the best objective value to stop.
        /// </summary>
        /// <value>The best objective value to stop.</value>
        [Display(
            Name = "Best objective value to stop",
            ShortName = "BestObjStop",
            Description = "Terminate as soon as the engine finds a feasible solution whose"
                          + "objective value is at least as good as the specified value."
                          + "Optimization returns with an USER_OBJ_LIMIT status in this case."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#BestObjStop"">Parameter Examples</a>.")]
        public double? BestObjStop { get; set; }

        /// <summary>
        /// Gets or sets the best objective bound to stop.
        /// </summary>
        /// <value>The best objective bound to stop.</value>
        [Display(
            Name = "Best objective bound to stop",
            ShortName = "BestBdStop",
            Description = "Terminates as soon as the engine determines that the best bound on the"
                          + "objective value is at least as good as the specified value."
                          + "Optimization returns with an USER_OBJ_LIMIT status in this case."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#BestBdStop"">Parameter Examples</a>.")]
        public double? BestBdStop { get; set; }

        /// <summary>
        /// Gets or sets the barrier convergence tolerance.
        /// </summary>
        /// <value>The barrier convergence tolerance.</value>
        [Display(
            Name = "Barrier convergence tolerance",
            ShortName = "BarConvTol",
            Description = "The barrier solver terminates when the relative difference between the"
                          + "primal and dual objective values is less than the specified tolerance"
                          + @"(with a <a href=""StatusCodes.html"">GRB_OPTIMAL</a> status).  Tightening this tolerance often"
                          + "produces a more accurate solution, which can sometimes reduce the time"
                          + "spent in crossover.  Loosening it causes the barrier algorithm to"
                          + "terminate with a less accurate solution, which can be useful when"
                          + "barrier is making very slow progress in later iterations."
                          + "<br>Note: Barrier only"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#BarConvTol"">Parameter Examples</a>.")]
        public double? BarConvTol { get; set; }

        /// <summary>
        /// Gets or sets the barrier qcp convergence tolerance.
        /// </summary>
        /// <value>The barrier qcp convergence tolerance.</value>
        [Display(
            Name = "Barrier QCP convergence tolerance",
            ShortName = "BarQCPConvTol",
            Description = "When solving a QCP model, the barrier solver terminates when the"
                          + "relative difference between the primal and dual objective values is"
                          + "less than the specified tolerance (with a <tt>GRB_OPTIMAL</tt>"
                          + "status).  Tightening this tolerance may lead to a more accurate"
                          + "solution, but it may also lead to a failure to converge."
                          + "<br>Note: Barrier only"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#BarQCPConvTol"">Parameter Examples</a>.")]
        public double? BarQCPConvTol { get; set; }

        /// <summary>
        /// Gets or sets the primal feasibility tolerance.
        /// </summary>
        /// <value>The primal feasibility tolerance.</value>
        [Display(
            Name = "Primal feasibility tolerance",
            ShortName = "FeasibilityTol",
            Description = "All constraints must be satisfied to a tolerance of"
                          + "<tt>FeasibilityTol</tt>.  Tightening this tolerance can produce smaller"
                          + "constraint violations, but for numerically challenging models it can"
                          + "sometimes lead to much larger iteration counts."
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#FeasibilityTol"">Parameter Examples</a>.")]
        public double? FeasibilityTol { get; set; }

        /// <summary>
        /// Gets or sets the integer feasibility tolerance.
        /// </summary>
        /// <value>The integer feasibility tolerance.</value>
        [Display(
            Name = "Integer feasibility tolerance",
            ShortName = "IntFeasTol",
            Description = "An integrality restriction on a variable is considered satisfied when"
                          + "the variable's value is less than <tt>IntFeasTol</tt> from the nearest"
                          + "integer value.  Tightening this tolerance can produce smaller"
                          + "integrality violations, but very tight tolerances may significantly"
                          + "increase runtime.  Loosening this tolerance rarely reduces runtime."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#IntFeasTol"">Parameter Examples</a>.")]
        public double? IntFeasTol { get; set; }

        /// <summary>
        /// Gets or sets the markowitz tolerance.
        /// </summary>
        /// <value>The markowitz tolerance.</value>
        [Display(
            Name = "Threshold pivoting tolerance",
            ShortName = "MarkowitzTol",
            Description = "The Markowitz tolerance is used to limit numerical error in the"
                          + "simplex algorithm.  Specifically, larger values reduce the error"
                          + "introduced in the simplex basis factorization.  A larger value may"
                          + "avoid numerical problems in rare situations, but it will also harm"
                          + @"performance. For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#MarkowitzTol"">Parameter Examples</a>.")]
        public double? MarkowitzTol { get; set; }

        /// <summary>
        /// Gets or sets the optimality tolerance.
        /// </summary>
        /// <value>The optimality tolerance.</value>
        [Display(
            Name = "Dual feasibility tolerance",
            ShortName = "OptimalityTol",
            Description = "Reduced costs must all be smaller than <tt>OptimalityTol</tt> in the"
                          + "improving direction in order for a model to be declared optimal."
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#OptimalityTol"">Parameter Examples</a>.")]
        public double? OptimalityTol { get; set; }

        /// <summary>
        /// Gets or sets the psd tolerance.
        /// </summary>
        /// <value>The psd tolerance.</value>
        [Display(
            Name = "Positive semi-definite tolerance",
            ShortName = "PSDTol",
            Description = "Sets a limit on the amount of diagonal perturbation that the optimizer"
                          + @"is allowed to perform on a <a href=""ProgrammingGlossary.html#MatrixQ"">Q matrix</a> in order to correct minor PSD"
                          + "violations.  If a larger perturbation is required, the optimizer will"
                          + "terminate with a GRB_ERROR_Q_NOT_PSD error."
                          + "<br><b>Note:</b> Only affects QP/QCP/MIQP/MIQCP models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#PSDTol"">Parameter Examples</a>.")]
        public double? PSDTol { get; set; }

        /// <summary>
        /// Gets or sets the infunbdinfo.
        /// </summary>
        /// <value>The infunbdinfo.</value>
        [Display(
            Name = "Generate additional info for infeasible/unbounded models",
            ShortName = "InfUnbdInfo",
            Description = "Determines whether simplex (and crossover) will compute additional"
                          + "information when a model is determined to be infeasible or unbounded."
                          + "Set this parameter if you want to query the unbounded ray for"
                          + "unbounded models (through the"
                          + @"<tt><a href=""Attributes.html#Attr:UnbdRay"">UnbdRay</a></tt>"
                          + "attribute), or the"
                          + "infeasibility proof for infeasible models (through the"
                          + @"<tt><a href=""Attributes.html#Attr:FarkasDual"">FarkasDual</a></tt>"
                          + @"and <tt><a href=""Attributes.html#Attr:FarkasProof"">FarkasProof</a></tt>"
                          + "attributes)."
                          + "<br>Note that if a model is found to be either infeasible or unbounded,"
                          + "and you simply want to know which one it is, you should use"
                          + @"the <a href=""Parameters.html#DualReductions"">DualReductions parameter</a>"
                          + "instead.  It performs much less additional computation."
                          + "<br><b>Note:</b> LP only"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#InfUnbdInfo"">Parameter Examples</a>.")]
        public bool? InfUnbdInfo { get; set; }

        /// <summary>
        /// Gets or sets the normadjust.
        /// </summary>
        /// <value>The normadjust.</value>
        [Display(
            Name = "Simplex pricing norm",
            ShortName = "NormAdjust",
            Description = "Chooses from among multiple pricing norm variants.  The details of how"
                          + "this parameter affects the simplex pricing algorithm are subtle and"
                          + "difficult to describe, so we've simply labeled the options 0 through"
                          + "3.  The default value of -1 chooses automatically."
                          + "<br>Changing the value of this parameter rarely produces a significant"
                          + @"benefit."
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#NormAdjust"">Parameter Examples</a>.")]
        public int? NormAdjust { get; set; }

        /// <summary>
        /// Gets or sets the objscale.
        /// </summary>
        /// <value>The objscale.</value>
        [Display(
            Name = "Objective scaling",
            ShortName = "ObjScale",
            Description = "Divides the model objective by the specified value to avoid numerical"
                          + "errors that may result from very large objective coefficients.  The"
                          + "default value of 0 decides on the scaling automatically.  A value less"
                          + "than zero uses the maximum coefficient to the specified power as the"
                          + "scaling (so <tt>ObjScale=-0.5</tt> would scale by the square root of"
                          + "the largest objective coefficient)."
                          + "Objective scaling can be useful when the objective contains extremely"
                          + "large values, but it can also lead to large dual violations, so it"
                          + "should be used sparingly."
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#ObjScale"">Parameter Examples</a>.")]
        public double? ObjScale { get; set; }

        /// <summary>
        /// Gets or sets the perturb value.
        /// </summary>
        /// <value>The perturb value.</value>
        [Display(
            Name = "Simplex perturbation magnitude",
            ShortName = "PerturbValue",
            Description = "Magnitude of the simplex perturbation.  Note that perturbation is only"
                          + "applied when progress has stalled, so the parameter will often have no"
                          + "effect."
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#PerturbValue"">Parameter Examples</a>.")]
        public double? PerturbValue { get; set; }

        /// <summary>
        /// Gets or sets the quad.
        /// </summary>
        /// <value>The quad.</value>
        [Display(
            Name = "Quad precision computation in simplex",
            ShortName = "Quad",
            Description = "Enables or disables quad precision computation in simplex.  The -1"
                          + "default setting allows the algorithm to decide.  Quad precision can"
                          + "sometimes help solve numerically challenging models, but it can also"
                          + @"significantly increase runtime. For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#Quad"">Parameter Examples</a>.")]
        public int? Quad { get; set; }

        /// <summary>
        /// Gets or sets the scaleflag.
        /// </summary>
        /// <value>The scaleflag.</value>
        [Display(
            Name = "Model scaling",
            ShortName = "ScaleFlag",
            Description = "Controls model scaling.  By default, the rows and columns of the model"
                          + "are scaled in order to improve the numerical properties of the"
                          + "constraint matrix.  The scaling is removed before the final solution"
                          + "is returned.  Scaling typically reduces solution times, but it may"
                          + "lead to larger constraint violations in the original, unscaled model."
                          + "Turning off scaling (<tt>ScaleFlag=0</tt>) can sometimes produce smaller"
                          + "constraint violations.  Choosing a more aggressive scaling option"
                          + @"(<tt>ScaleFlag=2</tt>) can sometimes improve performance for"
                          + "particularly numerically difficult models."
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#ScaleFlag"">Parameter Examples</a>.")]
        public int? ScaleFlag { get; set; }

        /// <summary>
        /// Gets or sets the sifting.
        /// </summary>
        /// <value>The sifting.</value>
        [Display(
            Name = "Sifting within dual simplex",
            ShortName = "Sifting",
            Description = "Enables or disables sifting within dual simplex.  Sifting can be"
                          + "useful for LP models where the number of variables is many times"
                          + "larger than the number of constraints (we typically only see"
                          + "significant benefits when the ratio is 100 or more).  Options are"
                          + "Automatic (-1), Off (0), Moderate (1), and Aggressive (2).  With a"
                          + "<tt>Moderate</tt> setting, sifting will be applied to LP models and to the root"
                          + "node for MIP models.  With an <tt>Aggressive</tt> setting, sifting will be"
                          + "applied any time dual simplex is used, including at the nodes of a"
                          + "MIP.  Note that this parameter has no effect if you aren't using dual"
                          + "simplex.  Note also that Gurobi will ignore this parameter in cases"
                          + "where sifting is obviously a worse choice than dual simplex."
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#Sifting"">Parameter Examples</a>.")]
        public int? Sifting { get; set; }

        /// <summary>
        /// Gets or sets the siftmethod.
        /// </summary>
        /// <value>The siftmethod.</value>
        [Display(
            Name = "LP method used to solve sifting sub-problems",
            ShortName = "SiftMethod",
            Description = "LP method used to solve sifting sub-problems.  Options are Automatic"
                          + "(-1), Primal Simplex (0), Dual Simplex (1), and Barrier (2).  Note"
                          + "that this parameter only has an effect when you are using dual simplex"
                          + "and sifting has been selected (either automatically by dual simplex,"
                          + "or through the <tt>Sifting</tt> parameter)."
                          + "<br>Changing the value of this parameter rarely produces a significant"
                          + @"benefit."
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#SiftMethod"">Parameter Examples</a>.")]
        public int? SiftMethod { get; set; }

        /// <summary>
        /// Gets or sets the simplexpricing.
        /// </summary>
        /// <value>The simplexpricing.</value>
        [Display(
            Name = "Simplex variable pricing strategy",
            ShortName = "SimplexPricing",
            Description = "Determines the simplex variable pricing strategy.  Available options"
                          + "are Automatic (-1), Partial Pricing (0), Steepest Edge (1), Devex (2),"
                          + "and Quick-Start Steepest Edge (3)."
                          + "<br>Changing the value of this parameter rarely produces a significant"
                          + @"benefit."
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#SimplexPricing"">Parameter Examples</a>.")]
        public int? SimplexPricing { get; set; }

        /// <summary>
        /// Gets or sets the barcorrectors.
        /// </summary>
        /// <value>The barcorrectors.</value>
        [Display(
            Name = "Central correction limit",
            ShortName = "BarCorrectors",
            Description = "Limits the number of central corrections performed in each barrier"
                          + "iteration.  The default value chooses automatically, depending on"
                          + "problem characteristics.  The automatic strategy generally works well,"
                          + "although it is often possible to obtain higher performance on a"
                          + "specific model by selecting a value manually."
                          + "<br><b>Note:</b> Barrier only"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#BarCorrectors"">Parameter Examples</a>.")]
        public int? BarCorrectors { get; set; }

        /// <summary>
        /// Gets or sets the barhomogeneous.
        /// </summary>
        /// <value>The barhomogeneous.</value>
        [Display(
            Name = "Barrier homogeneous algorithm",
            ShortName = "BarHomogeneous",
            Description = "Determines whether to use the homogeneous barrier algorithm.  At the"
                          + "default setting (-1), it is only used when barrier solves a node"
                          + "relaxation for a MIP model.  Setting the parameter to 0 turns it off,"
                          + "and setting it to 1 forces it on.  The homogeneous algorithm is useful"
                          + "for recognizing infeasibility or unboundedness.  It is a bit slower"
                          + "than the default algorithm."
                          + "<br><b>Note:</b> Barrier only"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#BarHomogeneous"">Parameter Examples</a>.")]
        public int? BarHomogeneous { get; set; }

        /// <summary>
        /// Gets or sets the barorder.
        /// </summary>
        /// <value>The barorder.</value>
        [Display(
            Name = "Barrier ordering algorithm",
            ShortName = "BarOrder",
            Description = "Chooses the barrier sparse matrix fill-reducing algorithm.  A value of"
                          + "0 chooses Approximate Minimum Degree ordering, while a value of 1"
                          + "chooses Nested Dissection ordering.  The default value of -1 chooses"
                          + "automatically.  You should only modify this parameter if you notice"
                          + "that the barrier ordering phase is consuming a significant fraction of"
                          + "the overall barrier runtime."
                          + "<br><b>Note:</b> Barrier only"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#BarOrder"">Parameter Examples</a>.")]
        public int? BarOrder { get; set; }

        /// <summary>
        /// Gets or sets the crossover.
        /// </summary>
        /// <value>The crossover.</value>
        [Display(
            Name = "Barrier crossover strategy",
            ShortName = "Crossover",
            Description = "Determines the crossover strategy used to transform the interior"
                          + "solution produced by barrier into a basic solution (note that"
                          + @"crossover is not available for QP or QCP models).  Crossover consists"
                          + "of three phases: <tt>(i)</tt> a <em>primal push</em> phase, where primal"
                          + "variables are pushed to bounds, <tt>(ii)</tt> a <em>dual push</em> phase,"
                          + "where dual variables are pushed to bounds, and <tt>(iii)</tt> a <em>cleanup</em>"
                          + "phase, where simplex is used to remove any primal or dual"
                          + "infeasibilities that remain after the push phases are complete.  The"
                          + "order of the first two phases and the algorithm used for the third"
                          + "phase are both controlled by the <tt>Crossover</tt> parameter:"
                          + @"<table class=""Majortable"" style=""width:85%"">"
                          + @"<thead>"
                          + @"<tr>"
                          + @"<th scope=""col"" style=""width:20%"">Parameter value</th>"
                          + @"<th scope=""col"" style=""width:20%"">First push</th>"
                          + @"<th scope=""col"" style=""width:20%"">Second push</th>"
                          + @"<th scope=""col"" style=""width:20%"">Cleanup</th>"
                          + "</tr>"
                          + "</thead>"
                          + "<tr><td>1</td><td>Dual</td><td>Primal</td><td>Primal</td></tr>"
                          + "<tr><td>2</td><td>Dual</td><td>Primal</td><td>Dual</td></tr>"
                          + "<tr><td>3</td><td>Primal</td><td>Dual</td><td>Primal</td></tr>"
                          + "<tr><td>4</td><td>Primal</td><td>Dual</td><td>Dual</td></tr>"
                          + "</table>"
                          + "The default value of -1 chooses the strategy automatically.  Use value"
                          + "0 to disable crossover; this setting returns the interior solution"
                          + "computed by barrier."
                          + "<br><b>Note:</b> Barrier only"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#Crossover"">Parameter Examples</a>.")]
        public int? Crossover { get; set; }

        /// <summary>
        /// Gets or sets the crossoverbasis.
        /// </summary>
        /// <value>The crossoverbasis.</value>
        [Display(
            Name = "Crossover initial basis construction strategy",
            ShortName = "CrossoverBasis",
            Description = "Determines the initial basis construction strategy for crossover.  The"
                          + "default value (0) chooses an initial basis quickly.  A value of 1 can"
                          + "take much longer, but often produces a more numerically stable start"
                          + "basis."
                          + "<br><b>Note:</b> Barrier only"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#CrossoverBasis"">Parameter Examples</a>.")]
        public bool? CrossoverBasis { get; set; }

        /// <summary>
        /// Gets or sets the qcpdual.
        /// </summary>
        /// <value>The qcpdual.</value>
        [Display(
            Name = "Compute dual variables for QCP models",
            ShortName = "QCPDual",
            Description = "Determines whether dual variable values are computed for QCP models."
                          + "Computing them can add significant time to the optimization, so you"
                          + "should only set this parameter to 1 if you need them."
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#QCPDual"">Parameter Examples</a>.")]
        public bool? QCPDual { get; set; }

        /// <summary>
        /// Gets or sets the branchdir.
        /// </summary>
        /// <value>The branchdir.</value>
        [Display(
            Name = "Branch direction preference",
            ShortName = "BranchDir",
            Description = "Determines which child node is explored first in the branch-and-cut"
                          + "search.  The default value chooses automatically.  A value of -1 will"
                          + "always explore the down branch first, while a value of 1 will always"
                          + "explore the up branch first."
                          + "<br>Changing the value of this parameter rarely produces a significant"
                          + "benefit."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#BranchDir"">Parameter Examples</a>.")]
        public int? BranchDir { get; set; }

        /// <summary>
        /// Gets or sets the degenmoves.
        /// </summary>
        /// <value>The degenmoves.</value>
        [Display(
            Name = "Degenerate simplex moves",
            ShortName = "DegenMoves",
            Description = "Limits degenerate simplex moves.  These moves are performed to improve"
                          + "the integrality of the current relaxation solution. By default, the"
                          + "algorithm chooses the number of moves to perform automatically. "
                          + "Changing the value of this parameter can help performance in cases"
                          + "where an excessive amount of time is spent after the initial root"
                          + "relaxation has been solved but before the cut generation process or"
                          + "the root heuristics have started."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#DegenMoves"">Parameter Examples</a>.")]
        public int? DegenMoves { get; set; }

        /// <summary>
        /// Gets or sets the concurrentjobs.
        /// </summary>
        /// <value>The concurrentjobs.</value>
        [Display(
            Name = "Enables distributed concurrent solver",
            ShortName = "ConcurrentJobs",
            Description = "Enables distributed concurrent optimization, which can be used"
                          + "to solve LP or MIP models on multiple machines.  A value of <tt>n</tt> causes the"
                          + "solver to create <tt>n</tt> independent models, using different"
                          + @"parameter settings for each.  Each of these models is sent to a"
                          + @"distributed worker for processing.  Optimization terminates when the <b>first</b>"
                          + @"solve completes.  Use the <tt>WorkerPool</tt> parameter to"
                          + "provide a list of available distributed workers."
                          + "By default, <b>Gurobi</b> chooses the parameter settings used for each"
                          + "independent solve automatically.  You can create concurrent"
                          + @"environments to choose your own parameter settings (refer to"
                          + @"<a href=""ConcurrentOptimizer.html"">the concurrent optimization</a>"
                          + "section for details).  The intent of concurrent MIP solving is to"
                          + "introduce additional diversity into the MIP search.  By bringing the"
                          + "resources of multiple machines to bear on a single model, this"
                          + "approach can sometimes solve models much faster than a single machine."
                          + @"The distributed concurrent solver produces a slightly different"
                          + @"log from the standard solver, and provides different callbacks"
                          + @"as well.  Please refer to the"
                          + @"<a href=""DistributedAlgorithm.html"">Distributed Algorithm</a>"
                          + @"discussion for additional details. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#ConcurrentJobs"">Parameter Examples</a>.")]
        public int? ConcurrentJobs { get; set; }

        /// <summary>
        /// Gets or sets the concurrentmip.
        /// </summary>
        /// <value>The concurrentmip.</value>
        [Display(
            Name = "Enables concurrent MIP solver",
            ShortName = "ConcurrentMIP",
            Description = "This parameter enables the concurrent MIP solver.  When the parameter"
                          + "is set to value <tt>n</tt>, the MIP solver performs <tt>n</tt>"
                          + "independent MIP solves in parallel, with different parameter settings"
                          + "for each.  Optimization terminates when the <b>first</b> solve completes."
                          + "By default, <b title=\"Gurobi Optimization\">Gurobi</b> chooses the parameter settings"
                          + "used for each independent solve automatically.  You can create concurrent"
                          + "environments to choose your own parameter settings (refer to"
                          + @"<a href=""ConcurrentOptimizer.html"">the concurrent optimization</a>"
                          + "section for details).  The intent of concurrent MIP solving is to"
                          + "introduce additional diversity into the MIP search.  This approach can"
                          + "sometimes solve models much faster than applying all available threads"
                          + "to a single MIP solve, especially on very large parallel machines."
                          + "The concurrent MIP solver divides available threads evenly among the"
                          + "independent solves.  For example, if you have 6 threads available and"
                          + "you set <tt>ConcurrentMIP</tt> to 2, the concurrent MIP solver will"
                          + "allocate 3 threads to each independent solve.  Note that the number of"
                          + "independent solves launched will not exceed the number of available"
                          + @"threads. The concurrent MIP solver produces a slightly different log"
                          + "from the standard MIP solver, and provides different callbacks as"
                          + @"well.  Please refer to the"
                          + @"<a href=""ConcurrentOptimizer.html"">concurrent optimizer</a>"
                          + @"discussion for additional details. "
                          + @"Concurrent MIP is not deterministic.  If runtimes for different"
                          + @"independent solves are very similar, and if the model has multiple"
                          + @"optimal solutions, you may get slightly different results from"
                          + @"multiple runs on the same model."
                          + @"<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#ConcurrentMIP"">Parameter Examples</a>.")]
        public int? ConcurrentMIP { get; set; }

        /// <summary>
        /// Gets or sets the disconnected.
        /// </summary>
        /// <value>The disconnected.</value>
        [Display(
            Name = "Disconnected component strategy",
            ShortName = "Disconnected",
            Description = "A MIP model can sometimes be made up of multiple, completely"
                          + "independent sub-models.  This parameter controls how aggressively we"
                          + "try to exploit this structure.  A value of 0 ignores this structure"
                          + "entirely, while larger values try more aggressive approaches.  The"
                          + "default value of -1 chooses automatically."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#Disconnected"">Parameter Examples</a>.")]
        public int? Disconnected { get; set; }

        /// <summary>
        /// Gets or sets the distributedmipjobs.
        /// </summary>
        /// <value>The distributedmipjobs.</value>
        [Display(
            Name = "Enables the distributed MIP solver",
            ShortName = "DistributedMIPJobs",
            Description = "Enables distributed MIP.  A value of <tt>n</tt> causes the"
                          + "MIP solver to divide the work of solving a MIP model among"
                          + "<tt>n</tt> machines.  Use the"
                          + @"<a href=""Parameters.html#WorkerPool"">WorkerPool</a>"
                          + "parameter to provide the list of available machines."
                          + "The distributed MIP solver produces a slightly different"
                          + "log from the standard MIP solver, and provides different callbacks"
                          + "as well.  Please refer to the"
                          + @"<a href=""DistributedAlgorithm.html"">Distributed Algorithm</a>"
                          + "discussion for additional details."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#DistributedMIPJobs"">Parameter Examples</a>.")]
        public int? DistributedMIPJobs { get; set; }

        /// <summary>
        /// Gets or sets the heuristics.
        /// </summary>
        /// <value>The heuristics.</value>
        [Display(
            Name = "Turn MIP heuristics up or down",
            ShortName = "Heuristics",
            Description = "Determines the amount of time spent in MIP heuristics.  You can think"
                          + "of the value as the desired fraction of total MIP runtime devoted to"
                          + "heuristics (so by default, we aim to spend 5% of runtime on"
                          + "heuristics).  Larger values produce more and better feasible"
                          + "solutions, at a cost of slower progress in the best bound."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#Heuristics"">Parameter Examples</a>.")]
        public double? Heuristics { get; set; }

        /// <summary>
        /// Gets or sets the improvestartgap.
        /// </summary>
        /// <value>The improvestartgap.</value>
        [Display(
            Name = "Trigger solution improvement",
            ShortName = "ImproveStartGap",
            Description = "The MIP solver can change parameter settings in the middle of the"
                          + "search in order to adopt a strategy that gives up on moving the best"
                          + "bound and instead devotes all of its effort towards finding better"
                          + "feasible solutions.  This parameter allows you to specify an"
                          + "optimality gap at which the MIP solver switches to a solution"
                          + "improvement strategy. For example, setting this parameter to 0.1 will"
                          + "cause the MIP solver to switch strategies once the relative optimality"
                          + "gap is smaller than 0.1."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#ImproveStartGap"">Parameter Examples</a>.")]
        public double? ImproveStartGap { get; set; }

        /// <summary>
        /// Gets or sets the improvestartnodes.
        /// </summary>
        /// <value>The improvestartnodes.</value>
        [Display(
            Name = "Trigger solution improvement",
            ShortName = "ImproveStartNodes",
            Description = "The MIP solver can change parameter settings in the middle of the"
                          + "search in order to adopt a strategy that gives up on moving the best"
                          + "bound and instead devotes all of its effort towards finding better"
                          + "feasible solutions.  This parameter allows you to specify the"
                          + "node count at which the MIP solver switches to a solution"
                          + "improvement strategy. For example, setting this parameter to 10 will"
                          + "cause the MIP solver to switch strategies once the node count"
                          + "is larger than 10."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#ImproveStartNodes"">Parameter Examples</a>.")]
        public double? ImproveStartNodes { get; set; }

        /// <summary>
        /// Gets or sets the improvestarttime.
        /// </summary>
        /// <value>The improvestarttime.</value>
        [Display(
            Name = "Trigger solution improvement",
            ShortName = "ImproveStartTime",
            Description = "The MIP solver can change parameter settings in the middle of the"
                          + "search in order to adopt a strategy that gives up on moving the best"
                          + "bound and instead devotes all of its effort towards finding better"
                          + "feasible solutions.  This parameter allows you to specify the time"
                          + "when the MIP solver switches to a solution improvement strategy. For"
                          + "example, setting this parameter to 10 will cause the MIP solver to"
                          + "switch strategies 10 seconds after starting the optimization."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#ImproveStartTime"">Parameter Examples</a>.")]
        public double? ImproveStartTime { get; set; }

        /// <summary>
        /// Gets or sets the minrelnodes.
        /// </summary>
        /// <value>The minrelnodes.</value>
        [Display(
            Name = "Minimum relaxation heuristic control",
            ShortName = "MinRelNodes",
            Description = "Number of nodes to explore in the minimum relaxation heuristic.  Note"
                          + "that this heuristic is only applied at the end of the MIP root, and"
                          + "only when no other root heuristic finds a feasible solution. This"
                          + "heuristic is quite expensive, and generally produces poor quality"
                          + "solutions.  You should generally only use it if other means, including"
                          + "exploration of the tree with default settings, fail to produce a"
                          + "feasible solution."
                          + "The default value automatically chooses whether to apply the"
                          + "heuristic.  It will only rarely choose to do so."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#MinRelNodes"">Parameter Examples</a>.")]
        public int? MinRelNodes { get; set; }

        /// <summary>
        /// Gets or sets the MIP focus.
        /// </summary>
        /// <value>The MIP focus.</value>
        [Display(
            Name = "Set the focus of the MIP solver",
            ShortName = "MIPFocus",
            Description = "The MIPFocus parameter allows you to modify your high-level"
                          + "solution strategy, depending on your goals.  By default, the Gurobi"
                          + "MIP solver strikes a balance between finding new feasible solutions"
                          + "and proving that the current solution is optimal.  If you are more"
                          + "interested in finding feasible solutions quickly, you can select"
                          + @"<tt>MIPFocus=1</tt>.  If you believe the solver is having no trouble"
                          + "finding good quality solutions, and wish to focus more attention on"
                          + "proving optimality, select <tt>MIPFocus=2</tt>.  If the best objective"
                          + @"bound is moving very slowly (or not at all), you may want to try <tt>MIPFocus=3</tt>"
                          + "to focus on the bound."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#MIPFocus"">Parameter Examples</a>.")]
        public int? MIPFocus { get; set; }

        /// <summary>
        /// Gets or sets the MIQCP method.
        /// </summary>
        /// <value>The MIQCP method.</value>
        [Display(
            Name = "Method used to solve MIQCP models",
            ShortName = "MIQCPMethod",
            Description = "Controls the method used to solve MIQCP models.  Value 1 uses a"
                          + "linearized, outer-approximation approach, while value 0 solves"
                          + "continuous QCP relaxations at each node.  The default setting (-1)"
                          + "chooses automatically."
                          + "<br><b>Note:</b> Only affects MIQCP models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#MIQCPMethod"">Parameter Examples</a>.")]
        public int? MIQCPMethod { get; set; }

        /// <summary>
        /// Gets or sets the nodefiledir.
        /// </summary>
        /// <value>The nodefiledir.</value>
        [Display(
            Name = "Directory for MIP node files",
            ShortName = "NodefileDir",
            Description = "Determines the directory into which nodes are written when node memory"
                          + "usage exceeds the specified <tt>NodefileStart</tt> value."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + "For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#NodefileDir"">Parameter Examples</a>.")]
        public string NodefileDir { get; set; }

        /// <summary>
        /// Gets or sets the nodefilestart.
        /// </summary>
        /// <value>The nodefilestart.</value>
        [Display(
            Name = "Memory threshold for writing MIP tree nodes to disk",
            ShortName = "NodefileStart",
            Description = "If you find that the Gurobi optimizer exhausts memory when solving a"
                          + "MIP, you should modify the <tt>NodefileStart</tt> parameter.  When the"
                          + "amount of memory used to store nodes (measured in GBytes) exceeds the"
                          + "specified parameter value, nodes are compressed and written to disk."
                          + "We recommend a setting of 0.5, but you may wish to choose a"
                          + "different value, depending on the memory available in your machine."
                          + "By default, nodes are written to the current working directory.  The"
                          + @"<tt><a href=""Parameters.html#NodefileDir"">NodefileDir</a></tt> parameter can be used to choose a different location. "
                          + "If you still exhaust memory after setting the <tt>NodefileStart</tt>"
                          + "parameter to a small value, you should try limiting the thread count."
                          + "Each thread in parallel MIP requires a copy of the model, as well as"
                          + @"several other large data structures.  Reducing the <a href=""Parameters.html#Threads"">Threads</a>"
                          + "parameter can sometimes significantly reduce memory usage."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#NodefileStart"">Parameter Examples</a>.")]
        public double? NodefileStart { get; set; }

        /// <summary>
        /// Gets or sets the nodemethod.
        /// </summary>
        /// <value>The nodemethod.</value>
        [Display(
            Name = "Method used to solve MIP node relaxations",
            ShortName = "NodeMethod",
            Description = "Algorithm used for MIP node relaxations (0=primal simplex, 1=dual"
                          + "simplex, 2=barrier).  Note that barrier is not an option for MIQP node"
                          + "relaxations."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#NodeMethod"">Parameter Examples</a>.")]
        public int? NodeMethod { get; set; }

        /// <summary>
        /// Gets or sets the pumppasses.
        /// </summary>
        /// <value>The pumppasses.</value>
        [Display(
            Name = "Feasibility pump heuristic control",
            ShortName = "PumpPasses",
            Description = "Number of passes of the feasibility pump heuristic.  Note that this"
                          + "heuristic is only applied at the end of the MIP root, and only when no"
                          + "other root heuristic finds a feasible solution. This heuristic is"
                          + "quite expensive, and generally produces poor quality solutions.  You"
                          + "should generally only use it if other means, including exploration of"
                          + "the tree with default settings, fail to produce a feasible solution."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#PumpPasses"">Parameter Examples</a>.")]
        public int? PumpPasses { get; set; }

        /// <summary>
        /// Gets or sets the rins.
        /// </summary>
        /// <value>The rins.</value>
        [Display(
            Name = "RINS heuristic",
            ShortName = "RINS",
            Description = "Frequency of the RINS heuristic.  Default value (-1) chooses"
                          + "automatically.  A value of 0 shuts off RINS.  A positive value"
                          + "<tt>n</tt> applies RINS at every <tt>n</tt>-th node of the MIP search"
                          + "tree. Increasing the frequency of the RINS heuristic shifts the focus"
                          + "of the MIP search away from proving optimality, and towards"
                          + "finding good feasible solutions.  We recommend that you"
                          + @"try <tt>MIPFocus</tt>,"
                          + @"<tt>ImproveStartGap</tt>, or <tt>ImproveStartTime</tt>"
                          + "before experimenting with this parameter."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#RINS"">Parameter Examples</a>.")]
        public int? RINS { get; set; }

        /// <summary>
        /// Gets or sets the solutionnumber.
        /// </summary>
        /// <value>The solutionnumber.</value>
        [Display(
            Name = "Sub-optimal MIP solution retrieval",
            ShortName = "SolutionNumber",
            Description = "When querying attribute"
                          + @"<tt><a href=""Attributes.html#Attr:X0//Xn"">Xn</a></tt>,"
                          + @"<tt><a href=""Attributes.html#Attr:ObjNVal"">ObjNVal</a></tt>, or"
                          + @"<tt><a href=""Attributes.html#Attr:PoolObjVal"">PoolObjVal</a></tt> to retrieve an alternate MIP"
                          + "solution, this parameter determines which alternate solution is"
                          + "retrieved.  The value of this parameter should be less than the value"
                          + @"of the <tt><a href=""Attributes.html#Attr:SolCount"">SolCount</a></tt> attribute."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#SolutionNumber"">Parameter Examples</a>.")]
        public int? SolutionNumber { get; set; }

        /// <summary>
        /// Gets or sets the submipnodes.
        /// </summary>
        /// <value>The submipnodes.</value>
        [Display(
            Name = "Nodes explored by sub-MIP heuristics",
            ShortName = "SubMIPNodes",
            Description = "Limits the number of nodes explored by the RINS heuristic. Exploring"
                          + "more nodes can produce better solutions, but it generally takes"
                          + "longer."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#SubMIPNodes"">Parameter Examples</a>.")]
        public int? SubMIPNodes { get; set; }

        /// <summary>
        /// Gets or sets the symmetry.
        /// </summary>
        /// <value>The symmetry.</value>
        [Display(
            Name = "MIP symmetry detection",
            ShortName = "Symmetry",
            Description = "Controls MIP symmetry detection. A value of -1 corresponds to an"
                          + "automatic setting.  Other options are off (0), conservative (1), or"
                          + "aggressive (2)."
                          + "<br>Changing the value of this parameter rarely produces a significant"
                          + "benefit."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#Symmetry"">Parameter Examples</a>.")]
        public int? Symmetry { get; set; }

        /// <summary>
        /// Gets or sets the varbranch.
        /// </summary>
        /// <value>The varbranch.</value>
        [Display(
            Name = "Branch variable selection strategy",
            ShortName = "VarBranch",
            Description = "Controls the branch variable selection strategy. The default -1"
                          + "setting makes an automatic choice, depending on problem"
                          + "characteristics.  Available alternatives are Pseudo Reduced Cost"
                          + "Branching (0), Pseudo Shadow Price Branching (1), Maximum"
                          + "Infeasibility Branching (2), and Strong Branching (3)."
                          + "<br>Changing the value of this parameter rarely produces a significant"
                          + "benefit."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#VarBranch"">Parameter Examples</a>.")]
        public int? VarBranch { get; set; }

        /// <summary>
        /// Gets or sets the zeroobjnodes.
        /// </summary>
        /// <value>The zeroobjnodes.</value>
        [Display(
            Name = "Zero objective heuristic control",
            ShortName = "ZeroObjNodes",
            Description = "Number of nodes to explore in the zero objective heuristic.  Note that"
                          + "this heuristic is only applied at the end of the MIP root, and only"
                          + "when no other root heuristic finds a feasible solution. This heuristic"
                          + "is quite expensive, and generally produces poor quality solutions.  You"
                          + "should generally only use it if other means, including exploration of"
                          + "the tree with default settings, fail to produce a feasible solution."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#ZeroObjNodes"">Parameter Examples</a>.")]
        public int? ZeroObjNodes { get; set; }

        /// <summary>
        /// Gets or sets the tunecriterion.
        /// </summary>
        /// <value>The tunecriterion.</value>
        [Display(
            Name = "Specify tuning criterion",
            ShortName = "TuneCriterion",
            Description = "Modifies the tuning criterion for the tuning tool.  The primary tuning"
                          + "criterion is always to minimize the runtime required to find a proven"
                          + "optimal solution.  However, for MIP models that don't solve to"
                          + "optimality within the specified time limit, a secondary criterion is"
                          + "needed.  Set this parameter to 1 to use the optimality gap as the"
                          + "secondary criterion.  Choose a value of 2 to use the objective of the"
                          + "best feasible solution found.  Choose 0 to ignore the secondary"
                          + "criterion and focus entirely on minimizing the time to find a proven"
                          + "optimal solution.  The default value of -1 chooses automatically."
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#TuneCriterion"">Parameter Examples</a>.")]
        public int? TuneCriterion { get; set; }

        /// <summary>
        /// Gets or sets the tunejobs.
        /// </summary>
        /// <value>The tunejobs.</value>
        [Display(
            Name = "Enables distributed tuning",
            ShortName = "TuneJobs",
            Description = "Enables distributed parallel tuning, which can significantly increase"
                          + "the performance of the tuning tool.  A value of <tt>n</tt> causes the"
                          + "tuning tool to distribute tuning work among <tt>n</tt> parallel jobs."
                          + "These jobs are distributed among a set of machines.  Use the"
                          + @"<a href=""Parameters.html#WorkerPool"">WorkerPool</a>"
                          + "parameter to provide a list of available distributed worker machines."
                          + "Note that distributed tuning is most effective when the worker machines have"
                          + "similar performance.  Distributed tuning doesn't attempt to normalize"
                          + "performance by server, so it can incorrectly attribute a boost in"
                          + "performance to a parameter change when the associated setting is tried"
                          + "on a worker that is significantly faster than the others. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#TuneJobs"">Parameter Examples</a>.")]
        public int? TuneJobs { get; set; }

        /// <summary>
        /// Gets or sets the tuneoutput.
        /// </summary>
        /// <value>The tuneoutput.</value>
        [Display(
            Name = "Tuning output level",
            ShortName = "TuneOutput",
            Description = "Controls the amount of output produced by the tuning tool.  Level 0"
                          + "produces no output; level 1 produces tuning summary output only when a"
                          + "new best parameter set is found; level 2 produces tuning summary"
                          + "output for each parameter set that is tried; level 3 produces tuning"
                          + "summary output, plus detailed solver output, for each parameter set tried. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#TuneOutput"">Parameter Examples</a>.")]
        public int? TuneOutput { get; set; }

        /// <summary>
        /// Gets or sets the tuneresults.
        /// </summary>
        /// <value>The tuneresults.</value>
        [Display(
            Name = "Number of improved parameter sets returned",
            ShortName = "TuneResults",
            Description = "The tuning tool often finds multiple parameter sets that produce"
                          + "better results than the baseline settings.  This parameter controls"
                          + "how many of these sets should be retained when tuning is complete."
                          + "The default value retains the best results that were found for each"
                          + "count of changed parameters.  In other words, it retains the best"
                          + "result for one changed parameter, for two changed parameter, etc."
                          + "Results that aren't on the efficient frontier are discard. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#TuneResults"">Parameter Examples</a>.")]
        public int? TuneResults { get; set; }

        /// <summary>
        /// Gets or sets the tunetimelimit.
        /// </summary>
        /// <value>The tunetimelimit.</value>
        [Display(
            Name = "Time limit for tuning",
            ShortName = "TuneTimeLimit",
            Description = "Limits total tuning runtime (in seconds).  The default setting (-1)"
                          + "chooses a time limit automatically. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#TuneTimeLimit"">Parameter Examples</a>.")]
        public double? TuneTimeLimit { get; set; }

        /// <summary>
        /// Gets or sets the tunetrials.
        /// </summary>
        /// <value>The tunetrials.</value>
        [Display(
            Name = "Perform multiple runs on each parameter set to limit the effect of random noise",
            ShortName = "TuneTrials",
            Description = "Performance on a MIP model can sometimes experience significant"
                          + "variations due to random effects.  As a result, the tuning tool may"
                          + "return parameter sets that improve on the baseline <em>only</em> due"
                          + "to randomness.  This parameter allows you to perform multiple solves"
                          + "for each parameter set, using different"
                          + @"<a href=""Parameters.html#Seed"">Seed</a> values for each, in order to reduce"
                          + "the influence of randomness on the results."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#TuneTrials"">Parameter Examples</a>.")]
        public int? TuneTrials { get; set; }

        /// <summary>
        /// Gets or sets the poolsearchmode.
        /// </summary>
        /// <value>The poolsearchmode.</value>
        [Display(
            Name = "Choose the approach used to find additional solutions",
            ShortName = "PoolSearchMode",
            Description = "Selects differents modes for exploring the MIP search tree.  With the"
                          + "default setting (<tt>PoolSearchMode=0</tt>), the MIP solver tries to find an"
                          + "optimal solution to the model.  It keeps other solutions found along"
                          + "the way, but those are incidental.  By setting this parameter to a"
                          + "non-default value, the MIP search will continue after the optimal"
                          + "solution has been found in order to find additional, high-quality"
                          + "solutions.  With a setting of <tt>2</tt>, it will find the <tt>n</tt> best"
                          + "solutions, where <tt>n</tt> is determined by the value of the"
                          + @"<tt><a href=""Parameters.html#PoolSolutions"">PoolSolutions</a></tt> parameter."
                          + "With a setting of <tt>1</tt>, it will try to find additional solutions, but"
                          + "with no guarantees about the quality of those solutions.  The"
                          + "cost of the solve will increase with increasing values of this"
                          + "parameter. Once optimization is complete, the"
                          + @"<tt><a href=""Parameters.html#PoolObjBound"">PoolObjBound</a></tt> attribute can be used to"
                          + "evaluate the quality of the solutions that were found.  For example, a"
                          + "value of <tt>PoolObjBound=100</tt> indicates that there are no other"
                          + "solutions with objective better 100, and thus that any known solutions"
                          + "with objective better than 100 are better than any as-yet undiscovered"
                          + "solutions."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#PoolSearchMode"">Parameter Examples</a>.")]
        public int? PoolSearchMode { get; set; }

        /// <summary>
        /// Gets or sets the poolgap.
        /// </summary>
        /// <value>The poolgap.</value>
        [Display(
            Name = "Gap for solutions in pool",
            ShortName = "PoolGap",
            Description = "Determines how large a gap to tolerate in stored solutions.  When this"
                          + "parameter is set to a non-default value, solutions whose objective"
                          + "values exceed that of the best known solution by more than the"
                          + "specified (relative) gap are discarded.  For example, if the MIP"
                          + "solver has found a solution at objective 100, then a setting"
                          + "of <tt>PoolGap=0.2</tt> would discard solutions with objective worse"
                          + "than 120 (assuming a minimization objective)."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#PoolGap"">Parameter Examples</a>.")]
        public double? PoolGap { get; set; }

        /// <summary>
        /// Gets or sets the poolsolutions.
        /// </summary>
        /// <value>The poolsolutions.</value>
        [Display(
            Name = "Number of solutions to keep in pool",
            ShortName = "PoolSolutions",
            Description = "Determines how many MIP solutions are stored.  For the default value"
                          + @"of <tt><a href=""Parameters.html#PoolSearchMode"">PoolSearchMode</a></tt>, these are just the"
                          + "solutions that are found along the way in the process of exploring the"
                          + "MIP search tree.  For other values of <tt>PoolSearchMode</tt>, this"
                          + "parameter sets a target for how many solutions to find, so larger"
                          + "values will impact performance."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#PoolSolutions"">Parameter Examples</a>.")]
        public int? PoolSolutions { get; set; }

        /// <summary>
        /// Gets or sets the cuts.
        /// </summary>
        /// <value>The cuts.</value>
        [Display(
            Name = "Global cut generation control",
            ShortName = "Cuts",
            Description = "Global cut aggressiveness setting.  Use value 0 to shut off cuts, 1"
                          + "for moderate cut generation, 2 for aggressive cut generation,"
                          + "and 3 for very aggressive cut generation.  This parameter is"
                          + "overridden by the parameters that control individual cut types"
                          + "(e.g., <tt>CliqueCuts</tt>)."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#Cuts"">Parameter Examples</a>.")]
        public int? Cuts { get; set; }

        /// <summary>
        /// Gets or sets the cliquecuts.
        /// </summary>
        /// <value>The cliquecuts.</value>
        [Display(
            Name = "Clique cut generation",
            ShortName = "CliqueCuts",
            Description = "Controls clique cut generation. Use 0 to disable these cuts, 1 for"
                          + "moderate cut generation, or 2 for aggressive cut generation.  The"
                          + "default -1 value choose automatically.  Overrides the <tt>Cuts</tt>"
                          + "parameter. We have observed that setting this parameter to its aggressive"
                          + @"setting can produce a significant benefit for some <a href=""ProgrammingGlossary.html#SetPartitioning"">large set"
                          + @"partitioning</a> models."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#CliqueCuts"">Parameter Examples</a>.")]
        public int? CliqueCuts { get; set; }

        /// <summary>
        /// Gets or sets the covercuts.
        /// </summary>
        /// <value>The covercuts.</value>
        [Display(
            Name = "Cover cut generation",
            ShortName = "CoverCuts",
            Description = "Controls cover cut generation. Use 0 to disable these cuts, 1 for"
                          + "moderate cut generation, or 2 for aggressive cut generation.  The"
                          + "default -1 value chooses automatically.  Overrides"
                          + "the <tt>Cuts</tt> parameter."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#CoverCuts"">Parameter Examples</a>.")]
        public int? CoverCuts { get; set; }

        /// <summary>
        /// Gets or sets the flowcovercuts.
        /// </summary>
        /// <value>The flowcovercuts.</value>
        [Display(
            Name = "Flow cover cut generation",
            ShortName = "FlowCoverCuts",
            Description = "Controls flow cover cut generation. Use 0 to disable these cuts,"
                          + "1 for moderate cut generation, or 2 for aggressive"
                          + "cut generation.  The default -1 value chooses automatically."
                          + "Overrides the <tt>Cuts</tt> parameter."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#FlowCoverCuts"">Parameter Examples</a>.")]
        public int? FlowCoverCuts { get; set; }

        /// <summary>
        /// Gets or sets the flowpathcuts.
        /// </summary>
        /// <value>The flowpathcuts.</value>
        [Display(
            Name = "Flow path cut generation",
            ShortName = "FlowPathCuts",
            Description = "Controls flow path cut generation. Use 0 to disable these cuts,"
                          + "1 for moderate cut generation, or 2 for aggressive"
                          + "cut generation.  The default -1 value chooses automatically."
                          + "Overrides the <tt>Cuts</tt> parameter."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#FlowPathCuts"">Parameter Examples</a>.")]
        public int? FlowPathCuts { get; set; }

        /// <summary>
        /// Gets or sets the gubcovercuts.
        /// </summary>
        /// <value>The gubcovercuts.</value>
        [Display(
            Name = "GUB cover cut generation",
            ShortName = "GUBCoverCuts",
            Description = "Controls GUB cover cut generation. Use 0 to disable these cuts, 1 for"
                          + "moderate cut generation, or 2 for aggressive cut generation.  The"
                          + "default -1 value chooses automatically.  Overrides"
                          + "the <tt>Cuts</tt> parameter."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#GUBCoverCuts"">Parameter Examples</a>.")]
        public int? GUBCoverCuts { get; set; }

        /// <summary>
        /// Gets or sets the implied cuts.
        /// </summary>
        /// <value>The implied cuts.</value>
        [Display(
            Name = "Implied bound cut generation",
            ShortName = "ImpliedCuts",
            Description = "Controls implied bound cut generation. Use 0 to disable these cuts, 1"
                          + "for moderate cut generation, or 2 for aggressive cut generation.  The"
                          + "default -1 value chooses automatically.  Overrides"
                          + "the <tt>Cuts</tt> parameter."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#ImpliedCuts"">Parameter Examples</a>.")]
        public int? ImpliedCuts { get; set; }

        /// <summary>
        /// Gets or sets the MIP sep cuts.
        /// </summary>
        /// <value>The MIP sep cuts.</value>
        [Display(
            Name = "MIP separation cut generation",
            ShortName = "MIPSepCuts",
            Description = "Controls MIP separation cut generation. Use 0 to disable these cuts, 1"
                          + "for moderate cut generation, or 2 for aggressive cut generation.  The"
                          + "default -1 value chooses automatically.  Overrides"
                          + "the <tt>Cuts</tt> parameter."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#MIPSepCuts"">Parameter Examples</a>.")]
        public int? MIPSepCuts { get; set; }

        /// <summary>
        /// Gets or sets the mircuts.
        /// </summary>
        /// <value>The mircuts.</value>
        [Display(
            Name = "MIR cut generation",
            ShortName = "MIRCuts",
            Description = "Controls Mixed Integer Rounding (MIR) cut generation. Use 0 to disable"
                          + "these cuts, 1 for moderate cut generation, or 2 for aggressive cut"
                          + "generation.  The default -1 value chooses automatically.  Overrides"
                          + "the <tt>Cuts</tt> parameter."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#MIRCuts"">Parameter Examples</a>.")]
        public int? MIRCuts { get; set; }

        /// <summary>
        /// Gets or sets the strongcgcuts.
        /// </summary>
        /// <value>The strongcgcuts.</value>
        [Display(
            Name = "Strong-CG cut generation",
            ShortName = "StrongCGCuts",
            Description = "Controls Strong Chvátal-Gomory (Strong-CG) cut generation."
                          + @"Use 0 to disable these cuts, 1 for moderate cut generation, or 2 for aggressive cut generation."
                          + "The default -1 value chooses automatically."
                          + @"Overrides the <tt>Cuts</tt> parameter."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#StrongCGCuts"">Parameter Examples</a>.")]
        public int? StrongCGCuts { get; set; }

        /// <summary>
        /// Gets or sets the mod k cuts.
        /// </summary>
        /// <value>The mod k cuts.</value>
        [Display(
            Name = "Mod-k cut generation",
            ShortName = "ModKCuts",
            Description = "Controls mod-k cut generation. Use 0 to disable"
                          + "these cuts, 1 for moderate cut generation, or 2 for aggressive cut"
                          + "generation.  The default -1 value chooses automatically.  Overrides"
                          + "the <tt>Cuts</tt> parameter."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#ModKCuts"">Parameter Examples</a>.")]
        public int? ModKCuts { get; set; }

        /// <summary>
        /// Gets or sets the networkcuts.
        /// </summary>
        /// <value>The networkcuts.</value>
        [Display(
            Name = "Network cut generation",
            ShortName = "NetworkCuts",
            Description = "Controls network cut generation. Use 0 to disable"
                          + "these cuts, 1 for moderate cut generation, or 2 for aggressive cut"
                          + "generation.  The default -1 value chooses automatically.  Overrides"
                          + "the <tt>Cuts</tt> parameter."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#NetworkCuts"">Parameter Examples</a>.")]
        public int? NetworkCuts { get; set; }

        /// <summary>
        /// Gets or sets the projimpliedcuts.
        /// </summary>
        /// <value>The projimpliedcuts.</value>
        [Display(
            Name = "Projected implied bound cut generation",
            ShortName = "ProjImpliedCuts",
            Description = "Controls projected implied bound cut generation. Use 0 to disable these cuts, 1"
                          + "for moderate cut generation, or 2 for aggressive cut generation.  The"
                          + "default -1 value chooses automatically.  Overrides"
                          + "the <tt>Cuts</tt> parameter."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#ProjImpliedCuts"">Parameter Examples</a>.")]
        public int? ProjImpliedCuts { get; set; }

        /// <summary>
        /// Gets or sets the submipcuts.
        /// </summary>
        /// <value>The submipcuts.</value>
        [Display(
            Name = "Sub-MIP cut generation",
            ShortName = "SubMIPCuts",
            Description = "Controls sub-MIP cut generation. Use 0 to disable these cuts, 1 for"
                          + "moderate cut generation, or 2 for aggressive cut generation.  The"
                          + "default -1 value chooses automatically.  Overrides"
                          + "the <tt>Cuts</tt> parameter."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#SubMIPCuts"">Parameter Examples</a>.")]
        public int? SubMIPCuts { get; set; }

        /// <summary>
        /// Gets or sets the zerohalfcuts.
        /// </summary>
        /// <value>The zerohalfcuts.</value>
        [Display(
            Name = "Zero-half cut generation",
            ShortName = "ZeroHalfCuts",
            Description = "Controls zero-half cut generation. Use 0 to disable these cuts, 1 for moderate"
                          + "cut generation, or 2 for aggressive cut generation.  The default -1"
                          + "value chooses automatically.  Overrides the <tt>Cuts</tt> parameter."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#ZeroHalfCuts"">Parameter Examples</a>.")]
        public int? ZeroHalfCuts { get; set; }

        /// <summary>
        /// Gets or sets the infproofcuts.
        /// </summary>
        /// <value>The infproofcuts.</value>
        [Display(
            Name = "Infeasibility proof cut generation",
            ShortName = "InfProofCuts",
            Description = "Controls infeasibility proof cut generation. Use 0 to disable these cuts, 1"
                          + "for moderate cut generation, or 2 for aggressive cut generation.  The"
                          + "default -1 value chooses automatically.  Overrides the"
                          + "<tt>Cuts</tt> parameter."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#InfProofCuts"">Parameter Examples</a>.")]
        public int? InfProofCuts { get; set; }

        /// <summary>
        /// Gets or sets the cutaggpasses.
        /// </summary>
        /// <value>The cutaggpasses.</value>
        [Display(
            Name = "Constraint aggregation passes performed during cut generation",
            ShortName = "CutAggPasses",
            Description = "A non-negative value indicates the maximum number of constraint"
                          + "aggregation passes performed during cut generation. Overrides"
                          + "the <tt>Cuts</tt> parameter."
                          + "Changing the value of this parameter rarely produces a significant"
                          + "benefit."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#CutAggPasses"">Parameter Examples</a>.")]
        public int? CutAggPasses { get; set; }

        /// <summary>
        /// Gets or sets the cutpasses.
        /// </summary>
        /// <value>The cutpasses.</value>
        [Display(
            Name = "Root cutting plane pass limit",
            ShortName = "CutPasses",
            Description = "A non-negative value indicates the maximum number of cutting plane"
                          + "passes performed during root cut generation.  The default value"
                          + "chooses the number of cut passes automatically."
                          + "You should experiment with different values of this parameter if you"
                          + "notice the MIP solver spending significant time on root cut passes"
                          + "that have little impact on the objective bound."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#CutPasses"">Parameter Examples</a>.")]
        public int? CutPasses { get; set; }

        /// <summary>
        /// Gets or sets the gomorypasses.
        /// </summary>
        /// <value>The gomorypasses.</value>
        [Display(
            Name = "Root Gomory cut pass limit",
            ShortName = "GomoryPasses",
            Description = @"A non-negative value indicates the maximum number of Gomory cut passes"
                          + "performed. Overrides the <tt>Cuts</tt> parameter."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#GomoryPasses"">Parameter Examples</a>.")]
        public int? GomoryPasses { get; set; }

        /// <summary>
        /// Gets or sets the workerpassword.
        /// </summary>
        /// <value>The workerpassword.</value>
        [Display(
            Name = "Password for distributed workers",
            ShortName = "WorkerPassword",
            Description = "When using a distributed algorithm (distributed MIP, distributed"
                          + @"concurrent, or distributed tuning), this parameter allows you to"
                          + @"specify the password for the distributed workers listed in the"
                          + @"<a href=""Parameters.html#WorkerPool"">WorkerPool</a> parameter. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#WorkerPassword"">Parameter Examples</a>.")]
        public string WorkerPassword { get; set; }

        /// <summary>
        /// Gets or sets the workerpool.
        /// </summary>
        /// <value>The workerpool.</value>
        [Display(
            Name = "List of available distributed workers",
            ShortName = "WorkerPool",
            Description = "When using a distributed algorithm (distributed MIP, distributed"
                          + @"concurrent, or distributed tuning), this parameter allows you to"
                          + "specify a comma-separated list of machines that can be used as"
                          + @"workers.  These machines must be running <a href=""GurobiRemoteServices.html"">Gurobi"
                          + @"Remote Services</a>.  You can refer to these workers using their names or their IP addresses.  You"
                          + "should specify the access password, if there is one, in the"
                          + @"<a href=""Parameters.html#WorkerPassword"">WorkerPassword</a> parameter. "
                          + "To give an example, if you have two machines named <tt>server1.mydomain.com</tt>"
                          + "and <tt>server2.mydomain.com</tt>, with IP"
                          + "addresses <tt>192.168.1.100</tt> and <tt>192.168.1.101</tt>, you could set"
                          + "the <tt>WorkerPool</tt> to \"<tt>server1.mydomain.com,server2.mydomain.com</tt>\" or"
                          + "\"<tt>192.168.1.100,192.168.1.101</tt>\". As shown in the examples above, when specifying multiple machines, the"
                          + "next machine should immediately follow the comma separator. You should"
                          + "not include any spaces before, after, or between, machine names"
                          + "or IP addresses. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#WorkerPool"">Parameter Examples</a>.")]
        public string WorkerPool { get; set; }

        /// <summary>
        /// Gets or sets the workerport.
        /// </summary>
        /// <value>The workerport.</value>
        [Display(
            Name = "Non-default port number for distributed workers",
            ShortName = "WorkerPort",
            Description = "When using a distributed algorithm (distributed MIP, distributed"
                          + "concurrent, or distributed tuning), this parameter allows you to"
                          + "specify a non-default port number for the distributed worker"
                          + "machines.  All workers should use the same port number."
                          + "The list of distributed workers should be specified via the"
                          + @"<tt><a href=""Parameters.html#WorkerPool"">WorkerPool</a></tt> parameter. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#WorkerPort"">Parameter Examples</a>.")]
        public int? WorkerPort { get; set; }

        /// <summary>
        /// Gets or sets the aggfill.
        /// </summary>
        /// <value>The aggfill.</value>
        [Display(
            Name = "Allowed fill during presolve aggregation",
            ShortName = "AggFill",
            Description = "Controls the amount of fill allowed during presolve aggregation."
                          + "Larger values generally lead to presolved models with fewer rows and"
                          + "columns, but with more constraint matrix non-zeros. The default value chooses automatically, and usually works well. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#AggFill"">Parameter Examples</a>.")]
        public int? AggFill { get; set; }

        /// <summary>
        /// Gets or sets the aggregate.
        /// </summary>
        /// <value>The aggregate.</value>
        [Display(
            Name = "Presolve aggregation control",
            ShortName = "Aggregate",
            Description = "Enables or disables aggregation in presolve. In rare instances,"
                          + "aggregation can lead to an accumulation of numerical errors.  Turning"
                          + @"it off can sometimes improve solution accuracy. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#Aggregate"">Parameter Examples</a>.")]
        public bool? Aggregate { get; set; }

        /// <summary>
        /// Gets or sets the displayinterval.
        /// </summary>
        /// <value>The displayinterval.</value>
        [Display(
            Name = "Frequency at which log lines are printed",
            ShortName = "DisplayInterval",
            Description = "Determines the frequency at which log lines are printed (in seconds). "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#DisplayInterval"">Parameter Examples</a>.")]
        public int? DisplayInterval { get; set; }

        /// <summary>
        /// Gets or sets the dual reductions.
        /// </summary>
        /// <value>The dual reductions.</value>
        [Display(
            Name = "Disables dual reductions in presolve",
            ShortName = "DualReductions",
            Description = "Determines whether dual reductions are performed in presolve.  You"
                          + "should disable these reductions if you received"
                          + "an optimization status of <tt>INF_OR_UNBD</tt> and would like a more"
                          + "definitive conclusion. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#DualReductions"">Parameter Examples</a>.")]
        public bool? DualReductions { get; set; }

        /// <summary>
        /// Gets or sets the feasrelaxbigm.
        /// </summary>
        /// <value>The feasrelaxbigm.</value>
        [Display(
            Name = "Big-M value for feasibility relaxations",
            ShortName = "FeasRelaxBigM",
            Description = "When relaxing a constraint in a feasibility relaxation, it is"
                          + "sometimes necessary to introduce a big-M value.  This parameter"
                          + "determines the default magnitude of that value. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#FeasRelaxBigM"">Parameter Examples</a>.")]
        public double? FeasRelaxBigM { get; set; }

        /// <summary>
        /// Gets or sets the IIS method.
        /// </summary>
        /// <value>The IIS method.</value>
        [Display(
            Name = "IIS method",
            ShortName = "IISMethod",
            Description = "Chooses the IIS method to use.  Method 0 is often faster, while method 1"
                          + "can produce a smaller IIS.  Method 2 ignores the bound constraints.  The"
                          + "default value of -1 chooses automatically. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#IISMethod"">Parameter Examples</a>.")]
        public int? IISMethod { get; set; }

        /// <summary>
        /// Gets or sets the lazy constraints.
        /// </summary>
        /// <value>The lazy constraints.</value>
        [Display(
            Name = "Programs that add lazy constraints must set this parameter",
            ShortName = "LazyConstraints",
            Description = "Programs that add lazy constraints through a callback must set this"
                          + "parameter to value 1.  The parameter tells the Gurobi algorithms to"
                          + "avoid certain reductions and transformations that are incompatible"
                          + @"with lazy constraints. Note that if you use lazy constraints by setting the"
                          + @"<a href=""SolutionAttributes.html#attr:Lazy"">Lazy</a> attribute (and not through a"
                          + @"<a href=""Callbacks.html#callback"">callback</a>), there's no need to set this parameter. "
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#LazyConstraints"">Parameter Examples</a>.")]
        public bool? LazyConstraints { get; set; }

        /// <summary>
        /// Gets or sets the log to console.
        /// </summary>
        /// <value>The log to console.</value>
        [Display(
            Name = "Console logging",
            ShortName = "LogToConsole",
            Description = "Enables or disables console logging.  Use"
                          + @"<a href=""Parameters.html#OutputFlag"">OutputFlag</a>"
                          + "to shut off all logging. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#LogToConsole"">Parameter Examples</a>.")]
        public bool? LogToConsole { get; set; }

        /// <summary>
        /// Gets or sets the method.
        /// </summary>
        /// <value>The method.</value>
        [Display(
            Name = "Algorithm used to solve continuous models",
            ShortName = "Method",
            Description = "Algorithm used to solve continuous models or the root node of a MIP"
                          + "model.  Options are: -1=automatic, 0=primal simplex, 1=dual simplex,"
                          + "2=barrier, 3=concurrent, 4=deterministic concurrent."
                          + "In the current release, the default "
                          + "<tt>Automatic</tt> (-1)"
                          + "setting will typically choose non-deterministic concurrent"
                          + "(<tt>Method=3</tt>) for an LP, barrier"
                          + "(<tt>Method=2</tt>) for a QP or QCP, and dual (<tt>Method=1</tt>) for the MIP"
                          + "root node.  Only the simplex and barrier algorithms are available for"
                          + "continuous QP models.  Only primal and dual simplex are available for"
                          + "solving the root of an MIQP model.  Only barrier is available for"
                          + "continuous QCP models."
                          + "Concurrent optimizers run multiple solvers on multiple threads"
                          + "simultaneously, and choose the one that finishes first.  Deterministic"
                          + @"concurrent (<tt>Method=4</tt>) gives the exact same result each time, while"
                          + "<tt>Method=3</tt> is often faster but can produce different optimal bases when"
                          + "run multiple times."
                          + "The default setting is rarely significantly slower than the best"
                          + "possible setting, so you generally won't see a big gain from changing"
                          + "this parameter.  There are classes of models where one particular"
                          + "algorithm is consistently fastest, though, so you may want to"
                          + "experiment with different options when confronted with a particularly"
                          + "difficult model."
                          + "Note that if memory is tight on an LP model, you should consider using"
                          + @"the dual simplex method (<tt>Method=1</tt>).  The concurrent optimizer,"
                          + "which is typically chosen when using the default setting, consumes a"
                          + "lot more memory than dual simplex alone. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#Method"">Parameter Examples</a>.")]
        public int? Method { get; set; }

        /// <summary>
        /// Gets or sets the multiobjmethod.
        /// </summary>
        /// <value>The multiobjmethod.</value>
        [Display(
            Name = "Warm-start method to solve for subsequent objectives",
            ShortName = "MultiObjMethod",
            Description = "When solving a continuous multi-objective model using a hierarchical"
                          + "approach, the model is solved once for each objective.  The algorithm"
                          + "used to solve for the highest priority objective is controlled by"
                          + "the <tt>Method</tt> parameter.  This parameter"
                          + "determines the algorithm used to solve for subsequent objectives.  As"
                          + "with the <tt>Method</tt> parameters, values of 0 and 1 use primal and"
                          + "dual simplex, respectively.  A value of 2 indicates that warm-start"
                          + "information from previous solves should be discarded, and the model"
                          + "should be solved from scratch (using the algorithm indicated"
                          + "by the <tt>Method</tt> parameter).  The default setting of -1 usually"
                          + "chooses primal simplex."
                          + "<br><b>Note:</b> Only affects continuous multi-objective models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#MultiObjMethod"">Parameter Examples</a>.")]
        public int? MultiObjMethod { get; set; }

        /// <summary>
        /// Gets or sets the multiobjpre.
        /// </summary>
        /// <value>The multiobjpre.</value>
        [Display(
            Name = "Initial presolve on multi-objective models",
            ShortName = "MultiObjPre",
            Description = "Controls the initial presolve level used for multi-objective models."
                          + "Value 0 disables the initial presolve, value 1 applies presolve"
                          + "conservatively, and value 2 applies presolve aggressively. The"
                          + "default -1 value usually applies presolve conservatively. Aggressive presolve"
                          + "may increase the chance of the objective values being slightly"
                          + "different than those for other options. "
                          + "<br><b>Note:</b> Only affects multi-objective models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#MultiObjPre"">Parameter Examples</a>.")]
        public int? MultiObjPre { get; set; }

        /// <summary>
        /// Gets or sets the numericfocus.
        /// </summary>
        /// <value>The numericfocus.</value>
        [Display(
            Name = "Set the numerical focus",
            ShortName = "NumericFocus",
            Description = "The NumericFocus parameter controls the degree to which the"
                          + "code attempts to detect and manage numerical issues.  The default"
                          + "setting (<tt>0</tt>) makes an automatic choice, with a slight preference for"
                          + "speed.  Settings 1-3 increasingly shift the focus towards being more"
                          + "careful in numerical computations.  With higher values, the code will"
                          + "spend more time checking the numerical accuracy of intermediate"
                          + "results, and it will employ more expensive techniques in"
                          + "order to avoid potential numerical issues. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#NumericFocus"">Parameter Examples</a>.")]
        public int? NumericFocus { get; set; }

        /// <summary>
        /// Gets or sets the output flag.
        /// </summary>
        /// <value>The output flag.</value>
        [Display(
            Name = "Solver output control",
            ShortName = "OutputFlag",
            Description = "Enables or disables solver output. Use"
                          + @"<a href=""Parameters.html#LogFile"">LogFile</a>"
                          + @"and <a href=""Parameters.html#LogToConsole"">LogToConsole</a>"
                          + "for finer-grain control.  Setting <tt>OutputFlag</tt> to 0"
                          + "is equivalent to setting"
                          + "<a href=\"Parameters.html#LogFile\">LogFile</a> to \"\""
                          + "and <tt>LogToConsole</tt> to 0. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#OutputFlag"">Parameter Examples</a>.")]
        public bool? OutputFlag { get; set; }

        /// <summary>
        /// Gets or sets the precrush.
        /// </summary>
        /// <value>The precrush.</value>
        [Display(
            Name = "Allows presolve to translate constraints on the original model to equivalent constraints on the presolved model",
            ShortName = "PreCrush",
            Description = "Allows presolve to translate constraints on the original model to"
                          + "equivalent constraints on the presolved model. You must turn this"
                          + "parameter on when you are using callbacks to add your own cuts. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#PreCrush"">Parameter Examples</a>.")]
        public bool? PreCrush { get; set; }

        /// <summary>
        /// Gets or sets the predeprow.
        /// </summary>
        /// <value>The predeprow.</value>
        [Display(
            Name = "Presolve dependent row reduction",
            ShortName = "PreDepRow",
            Description = "Controls the presolve dependent row reduction, which eliminates"
                          + "linearly dependent constraints from the constraint matrix.  The"
                          + "default setting (-1) applies the reduction to continuous models but"
                          + "not to MIP models.  Setting 0 turns the reduction off for all models."
                          + @"Setting 1 turns it on for all models. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#PreDepRow"">Parameter Examples</a>.")]
        public int? PreDepRow { get; set; }

        /// <summary>
        /// Gets or sets the predual.
        /// </summary>
        /// <value>The predual.</value>
        [Display(
            Name = "Presolve dualization",
            ShortName = "PreDual",
            Description = "Controls whether presolve forms the dual of a continuous"
                          + "model. Depending on the structure of the model, solving the dual can"
                          + "reduce overall solution time.  The default setting uses a heuristic to"
                          + "decide.  Setting 0 forbids presolve from forming the dual, while"
                          + "setting 1 forces it to take the dual.  Setting 2 employs a more"
                          + "expensive heuristic that forms both the presolved primal and dual"
                          + "models (on two threads), and heuristically chooses one of them."
                          + "<br>Note: LP only"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#PreDual"">Parameter Examples</a>.")]
        public int? PreDual { get; set; }

        /// <summary>
        /// Gets or sets the premiqcpform.
        /// </summary>
        /// <value>The premiqcpform.</value>
        [Display(
            Name = "Format of presolved MIQCP model",
            ShortName = "PreMIQCPForm",
            Description = "Determines the format of the presolved version of an MIQCP model."
                          + @"Option 0 leaves the model in MIQCP form, so the <a href=""ProgrammingGlossary.html#BranchCut"">branch-and-cut</a>"
                          + "algorithm will operate on a model with arbitrary quadratic"
                          + "constraints.  Option 1 always transforms the model into MISOCP form;"
                          + "quadratic constraints are transformed into second-order cone"
                          + "constraints.  Option 2 always transforms the model into disaggregated"
                          + "MISOCP form; quadratic constraints are transformed into rotated cone"
                          + "constraints, where each rotated cone contains two terms and involves"
                          + "only three variables."
                          + "The default setting (-1) choose automatically.  The automatic setting"
                          + "works well, but there are cases where forcing a different form can be"
                          + "beneficial."
                          + "<br><b>Note:</b> Only affects MIQCP models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#PreMIQCPForm"">Parameter Examples</a>.")]
        public int? PreMIQCPForm { get; set; }

        /// <summary>
        /// Gets or sets the prepasses.
        /// </summary>
        /// <value>The prepasses.</value>
        [Display(
            Name = "Presolve pass limit",
            ShortName = "PrePasses",
            Description = "Limits the number of passes performed by presolve.  The default"
                          + "setting (-1) chooses the number of passes automatically.  You"
                          + "should experiment with this parameter when you find that"
                          + "presolve is consuming a large fraction of total solve time. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#PrePasses"">Parameter Examples</a>.")]
        public int? PrePasses { get; set; }

        /// <summary>
        /// Gets or sets the preqlinearze.
        /// </summary>
        /// <value>The preqlinearze.</value>
        [Display(
            Name = "Presolve Q matrix linearization",
            ShortName = "PreQLinearize",
            Description = "Controls presolve Q matrix linearization.  Option 1 attempts to"
                          + "linearize quadratic constraints or a quadratic objective, potentially"
                          + @"transforming an MIQP or MIQCP into an MILP.  Option 0 shuts off the"
                          + @"transformation.  The default setting (-1) choose automatically.  The"
                          + "automatic setting works well, but there are cases where forcing Q"
                          + "linearization can be beneficial."
                          + "<br><b>Note:</b> Only affects MIQP and MIQCP models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#PreQLinearize"">Parameter Examples</a>.")]
        public int? PreQLinearize { get; set; }

        /// <summary>
        /// Gets or sets the presolve.
        /// </summary>
        /// <value>The presolve.</value>
        [Display(
            Name = "Presolve level",
            ShortName = "Presolve",
            Description = "Controls the presolve level. A value of -1 corresponds to an automatic"
                          + "setting.  Other options are off (0), conservative (1), or aggressive"
                          + "(2).  More aggressive application of presolve takes more time,"
                          + "but can sometimes lead to a significantly tighter model. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#Presolve"">Parameter Examples</a>.")]
        public int? Presolve { get; set; }

        /// <summary>
        /// Gets or sets the pre SO s1 BigM.
        /// </summary>
        /// <value>The pre SO s1 BigM.</value>
        [Display(
            Name = "Controls SOS1 converstion to binary form",
            ShortName = "PreSOS1BigM",
            Description = "Controls the automatic reformulation of SOS1 constraints into binary"
                          + "form.  <a href=\"Constraints.html#SOSConstraints\">SOS1 constraints</a> are often handled more efficiently using a"
                          + "binary representation.  The reformulation often requires"
                          + @"big-M values to be introduced as coefficients.  This"
                          + "parameter specifies the largest big-M that can be introduced by"
                          + "presolve when performing this reformulation.  Larger values increase"
                          + "the chances that an SOS1 constraint will be reformulated, but very"
                          + "large values (e.g., 1e8) can lead to numerical issues."
                          + "The default value of -1 chooses a threshold automatically.  You should"
                          + @"set the parameter to <tt>0</tt> to shut off SOS1 reformulation entirely, or a large value to"
                          + "force reformulation. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#PreSOS1BigM"">Parameter Examples</a>."
                          + "Please refer to this <a href=\"Constraints.html#SOSConstraints\">section</a> for more information on SOS constraints.")]
        public double? PreSOS1BigM { get; set; }

        /// <summary>
        /// Gets or sets the pre SO s2 BigM.
        /// </summary>
        /// <value>The pre SO s2 BigM.</value>
        [Display(
            Name = "Controls SOS2 converstion to binary form",
            ShortName = "PreSOS2BigM",
            Description = "Controls the automatic reformulation of SOS2 constraints into binary"
                          + "form.  <a href=\"Constraints.html#SOSConstraints\">SOS2 constraints</a> are often handled more efficiently using a"
                          + "binary representation.  The reformulation often requires big-M values"
                          + "to be introduced as coefficients.  This parameter specifies the"
                          + "largest big-M that can be introduced by presolve when performing this"
                          + "reformulation.  Larger values increase the chances that an SOS2 constraint will"
                          + "be reformulated, but very large values (e.g., 1e8) can lead to"
                          + "numerical issues."
                          + "The default value of 0 disables the reformulation.  You can"
                          + @"set the parameter to -1 to choose an automatic approach, or a large value to force"
                          + "reformulation. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#PreSOS2BigM"">Parameter Examples</a>."
                          + "Please refer to this <a href=\"Constraints.html#SOSConstraints\">section</a> for more information on SOS constraints.")]
        public double? PreSOS2BigM { get; set; }

        /// <summary>
        /// Gets or sets the presparsify.
        /// </summary>
        /// <value>The presparsify.</value>
        [Display(
            Name = "Presolve sparsify reduction",
            ShortName = "PreSparsify",
            Description = "Controls the presolve sparsify reduction. This reduction can sometimes"
                          + "significantly reduce the number of nonzero values in the presolved"
                          + "model.  Value 0 shuts off the reduction, while value 1 forces it on."
                          + "The default value of -1 chooses automatically."
                          + "<br><b>Note:</b> Only affects mixed integer programming (MIP) models"
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#PreSparsify"">Parameter Examples</a>.")]
        public int? PreSparsify { get; set; }

        /// <summary>
        /// Gets or sets the record.
        /// </summary>
        /// <value>The record.</value>
        [Display(
            Name = "Enable API call recording",
            ShortName = "Record",
            Description = "Enables API call recording.  When enabled, Gurobi will write one or"
                          + "more files (named gurobi000.grbr or similar) that capture the"
                          + "sequence of Gurobi commands that your program issued.  This file can"
                          + "subsequently be replayed using the"
                          + @"<a href=""gurobi_cl.html"">Gurobi</a> command-line tool.  Replaying"
                          + "the file will repeat the exact same sequence of commands, and when"
                          + "completed will show the time spent in Gurobi API routines, the time"
                          + "spent in Gurobi algorithms, and will indicate whether any Gurobi"
                          + "environments or models were leaked by your program.  Replay files are"
                          + "particularly useful in tech support situations.  They provide an easy"
                          + "way to relay to Gurobi tech support the exact sequence of Gurobi"
                          + "commands that led to a question or issue."
                          + "This parameter must be set as soon as you create your Gurobi"
                          + "environment (or in a <tt>gurobi.env</tt> file).  All Gurobi commands"
                          + "will be recorded until the environment is freed or the program ends."
                          + "Changing the parameter value back to <tt>0</tt> has no effect. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#Record"">Parameter Examples</a>.")]
        public bool? Record { get; set; }

        /// <summary>
        /// Gets or sets the result file.
        /// </summary>
        /// <value>The result file.</value>
        [Display(
            Name = "Result file written upon completion of optimization",
            ShortName = "ResultFile",
            Description = "Specifies the name of the result file to be written upon completion of"
                          + "optimization.  The type of the result file is determined by the file"
                          + @"suffix.  The most commonly used suffixes are <tt>.sol</tt> (to capture the solution vector),"
                          + @"<tt>.bas</tt> (to capture the simplex basis),"
                          + @"and <tt>.mst</tt> (to capture the solution vector on the integer"
                          + @"variables).  You can also write a<tt>.ilp</tt> file (to capture the IIS for an infeasible model),"
                          + @"or a <tt>.mps</tt>, <tt>.rew</tt>, <tt>.lp</tt>, or<tt>.rlp</tt> file (to capture the original model)."
                          + "The file suffix may optionally be followed by <tt>.gz</tt>,"
                          + "<tt>.bz2</tt>, or <tt>.7z</tt>, which produces a compressed result."
                          + @"More information on the file formats can be found in the "
                          + @"<a href=""FileFormat.html"">File Format</a> section. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#ResultFile"">Parameter Examples</a>.")]
        public string ResultFile { get; set; }

        /// <summary>
        /// Gets or sets the seed.
        /// </summary>
        /// <value>The seed.</value>
        [Display(
            Name = "Modify the random number seed",
            ShortName = "Seed",
            Description = "Modifies the random number seed.  This acts as a small perturbation to"
                          + "the solver, and typically leads to different solution paths. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#Seed"">Parameter Examples</a>.")]
        public int? Seed { get; set; }

        /// <summary>
        /// Gets or sets the threads.
        /// </summary>
        /// <value>The threads.</value>
        [Display(
            Name = "Number of parallel threads to use",
            ShortName = "Threads",
            Description = "Controls the number of threads to apply to parallel algorithms"
                          + "(concurrent LP, parallel barrier, parallel MIP, etc.).  The default"
                          + "value of <tt>0</tt> is an automatic setting.  It will generally use all of the"
                          + "cores in the machine, but it may choose to use fewer. While you will generally get the best performance by using all"
                          + "available cores in your machine, there are a few exceptions.  One is"
                          + "of course when you are sharing a machine with other jobs.  In this"
                          + "case, you should select a thread count that doesn't oversubscribe the"
                          + "machine. We have also found that certain classes of MIP models benefit"
                          + "from reducing the thread count, often all the way down to one thread."
                          + "Starting multiple threads introduces contention for machine resources."
                          + "For classes of models where the first solution found by the MIP solver"
                          + "is almost always optimal, and that solution isn't found at the root,"
                          + "it is often better to allow a single thread to explore the search tree"
                          + "uncontended. Another situation where reducing the thread count can be helpful"
                          + "is when memory is tight.  Each thread can consume a significant amount of"
                          + "memory. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#Threads"">Parameter Examples</a>.")]
        public int? Threads { get; set; }

        /// <summary>
        /// Gets or sets the update mode.
        /// </summary>
        /// <value>The update mode.</value>
        [Display(
            Name = "Change the behavior of lazy updates",
            ShortName = "UpdateMode",
            Description = "Changes the behavior whether to allow the use of newly added variables and" +
                          "constraints for building or modifing a model.  By default, it allows" +
                          "you to use new variables and constraints immediately for building or modifying" +
                          "the model.  Setting the <tt>UpdateMode</tt> parameter to <tt>0</tt> won't allow" +
                          "you to use newly added objects, such as variables and constraints, until update" +
                          "is called.  The possible benefit to do so is to make more aggressive use of warm-start" +
                          "information when modifying models and resolving using simplex. " +
                          "Note that the parameter doesn't control whether to allow the query on" +
                          "newly added objects.  Our model modifications are performerd in a lazy fashion," +
                          "querying new added objects isn't allowed until the next call to update or" +
                          "optimize. " +
                          "You should set this parameter as soon as you create your Gurobi" +
                          "environment. Note that you still need to call update to modify an attribute" +
                          "on an SOS, quadratic, or general constraint. "
                          + @"For examples of how to query or modify parameter values from"
                          + @"our different APIs, refer to our"
                          + @"<a href=""ParameterExamples.html#UpdateMode"">Parameter Examples</a>.")]
        public bool? UpdateMode { get; set; }

        /// <summary>
        /// Unlike the solver parameters above, this string has no Display attribute, so it carries
        /// no name or description for code that reads that metadata. It stays null until a caller
        /// assigns it.
        /// </summary>
        public string ApplicationName { get; set; }

        /// <summary>Gets or sets a value indicating whether to compute the IIS for an infeasible model or not.</summary>
        /// <value><c>true</c> if the IIS should be computed; otherwise, <c>false</c>.</value>
        [Display(Name = "Compute IIS", ShortName = "Compute IIS", Description = "Specifies whether the IIS should be computed or not - you will find the IIS in the returned solution")]
        public bool ComputeIIS { get; set; }

        /// <summary>
        /// Like ApplicationName, this string has no Display attribute and is null until set. The
        /// class itself never reads or checks it.
        /// </summary>
        public string IsvName { get; set; }
    }
}
