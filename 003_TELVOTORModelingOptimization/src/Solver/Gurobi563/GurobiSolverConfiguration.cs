namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi563
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;

    /// <summary>
    /// Gurobi solver configuration.
    /// </summary>
    /// <seealso cref="SolverConfiguration" />
    public class GurobiSolverConfiguration : SolverConfiguration
    {
        #region Additional Parameters

        /// <summary>
        /// Gets or sets a value indicating whether the IIS should be computed.
        /// </summary>
        [Display(
            Name = "Compute IIS",
            ShortName = "Compute IIS",
            Description = "Specifies whether the IIS should be computed or not - you will find the IIS in the returned solution ")]
        public bool ComputeIIS { get; set; }

        #endregion

        #region Gurobi Parameters

        /// <summary>
        /// <para>
        /// Sets an algorithm-specific limit on the number of barrier iterations.A WarningMessage is printed when the limit is reached.</para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "Barrier iteration limit",
            ShortName = "BarIterLimit",
            Description = @"Limits the number of barrier iterations performed.  This parameter israrely used.  If you would like barrier to terminate early, it isalmost always better to use theBarConvTol parameter instead. Optimization returns with an ITERATION_LIMIT status if thelimit is exceeded (see the Status Codesection for further details). Note: Barrier only ")]
        public int? BarIterLimit { get; set; }

        /// <summary>
        /// <para>
        /// Specifies a cutoff value for the MIP search. If you know that you're not interested in feasible solutions whose objectivefunction value is worse than some limit, you can 
        /// use this parameter to instruct the MIP solver to ignore regions of the search space that can only contain solutions worse thanthe limit. In some cases, use of the cutoff can reduce solution times. Note that if you choose an overly conservative (i.e., low) 
        /// value of the cutoff, you will eliminate all feasible solutions.
        /// </para>
        /// <para />
        /// <para>
        /// When a solve is complete, OPTIMUM_FOUND will
        /// be returned
        /// as the solution status, since the solver will have found an optimal solution whose objective is no worse than the cutoff.
        /// CUTOFF will be returned if the optimal
        /// solution 
        /// (or a feasible solution) has an objective that is worse than the cutoff value.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// <para />
        /// <para>Minimum value: -<see cref="double.MaxValue"/>.</para>
        /// </summary>
        [Display(
            Name = "Objective cutoff",
            ShortName = "Cutoff",
            Description = @"Indicates that you aren't interested in solutions whose objectivevalues are worse than the specified value.  If the objective value forthe optimal solution is better than the specified cutoff, the solverwill return the optimal solution.  Otherwise, it will terminate with aCUTOFF status (see theStatus Code section for further details). ")]
        public double? Cutoff { get; set; }

        /// <summary>
        /// <para>
        /// Sets an algorithm-specific limit on the number of simplex iterations.A WarningMessage is printed when the limit is reached.</para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// <para />
        /// <para>Minimum value: 0.0.</para>
        /// </summary>
        [Display(
            Name = "Simplex iteration limit",
            ShortName = "IterationLimit",
            Description = @"Limits the number of simplex iterations performed.  The limit appliesto MIP, barrier crossover, and simplex.  Optimization returns with anITERATION_LIMIT status if the limit is exceeded (see theStatus Code section for furtherdetails). ")]
        public double? IterationLimit { get; set; }

        /// <summary>
        /// <para>
        /// Sets an algorithm-specific limit on the number of MIP nodes explored.A WarningMessage is printed when the limit is reached.</para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// <para />
        /// <para>Minimum value: 0.0.</para>
        /// </summary>
        [Display(
            Name = "MIP node limit",
            ShortName = "NodeLimit",
            Description = @"Limits the number of MIP nodes explored.  Optimization returns with anNODE_LIMIT status if the limit is exceeded (see theStatus Code section for furtherdetails). Note: Only affects mixed integer programming (MIP) models ")]
        public double? NodeLimit { get; set; }

        /// <summary>
        /// 
        /// <para>
        /// Sets an algorithm-specific limit on the number of MIP solutions found.A WarningMessage is printed when the limit is reached.</para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "MIP feasible solution limit",
            ShortName = "SolutionLimit",
            Description = @"Limits the number of feasible MIP solutions found.  Optimizationreturns with a SOLUTION_LIMIT status once the limit has beenreached (see the Status Code sectionfor further details). Note: Only affects mixed integer programming (MIP) models ")]
        public int? SolutionLimit { get; set; }

        /// <summary>
        /// <para>Sets the barrier convergence tolerance.</para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// <para />
        /// <para>Minimum value: Machine precision.</para>
        /// <para />
        /// <para>Maximum value: 1.0.</para>
        /// </summary>
        [Display(
            Name = "Barrier convergence tolerance",
            ShortName = "BarConvTol",
            Description = @"The barrier solver terminates when the relative difference between theprimal and dual objective values is less than the specified tolerance(with a GRB_OPTIMAL status).  Tightening this tolerance oftenproduces a more accurate solution, which can sometimes reduce the timespent in crossover.  Loosening it causes the barrier algorithm toterminate with a less accurate solution, which can be useful whenbarrier is making very slow progress in later iterations. Note: Barrier only ")]
        public double? BarConvTol { get; set; }

        /// <summary>
        /// <para>Sets the QCP convergence parameter.</para>
        /// <para>
        /// When solving a QCP model, the barrier solver terminates when the relative difference between the primal and dual objective
        /// values is less than the specified tolerance (with a <c>GRB_OPTIMAL</c> status).
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// <para />
        /// <para>Minimum value: Machine precision.</para>
        /// <para />
        /// <para>Maximum value: 1.0.</para>
        /// </summary>
        [Display(
            Name = "Barrier QCP convergence tolerance",
            ShortName = "BarQCPConvTol",
            Description = @"When solving a QCP model, the barrier solver terminates when therelative difference between the primal and dual objective values isless than the specified tolerance (with a GRB_OPTIMALstatus).  Tightening this tolerance may lead to a more accuratesolution, but it may also lead to a failure to converge. Note: Barrier only ")]
        public double? BarQCPConvTol { get; set; }

        /// <summary>
        /// <para>Sets the primal feasibility tolerance.</para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// <para />
        /// <para>Minimum value: Machine precision.</para>
        /// <para />
        /// <para>Maximum value: 1e-2.</para>
        /// </summary>
        [Display(
            Name = "Primal feasibility tolerance",
            ShortName = "FeasibilityTol",
            Description = @"All constraints must be satisfied to a tolerance ofFeasibilityTol.  Tightening this tolerance can produce smallerconstraint violations, but for numerically challenging models it cansometimes lead to much larger iteration counts. ")]
        public double? FeasibilityTol { get; set; }

        /// <summary>
        /// <para>
        /// Sets a feasibility tolerance for integer variables.
        /// An integrality restriction on a variable is considered satisfied when the difference between the variable's value and the
        /// nearest integer value is less than the tolerance.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// <para />
        /// <para>Minimum value: Machine precision.</para>
        /// <para />
        /// <para>Maximum value: 1e-1.</para>
        /// </summary>
        [Display(
            Name = "Integer feasibility tolerance",
            ShortName = "IntFeasTol",
            Description = @"An integrality restriction on a variable is considered satisfied whenthe variable's value is less than IntFeasTol from the nearestinteger value.  Tightening this tolerance can produce smallerintegrality violations, but very tight tolerances may significantlyincrease runtime.  Loosening this tolerance rarely reduces runtime. Note: Only affects mixed integer programming (MIP) models ")]
        public double? IntFeasTol { get; set; }

        /// <summary>
        /// <para>
        /// Sets the Markowitz tolerance that limits numerical error in the simplex algorithm.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// <para />
        /// <para>Minimum value: 0.0001.</para>
        /// <para />
        /// <para>Maximum value: 0.999.</para>
        /// </summary>
        [Display(
            Name = "Threshold pivoting tolerance",
            ShortName = "MarkowitzTol",
            Description = @"The Markowitz tolerance is used to limit numerical error in thesimplex algorithm.  Specifically, larger values reduce the errorintroduced in the simplex basis factorization.  A larger value mayavoid numerical problems in rare situations, but it will also harmperformance. ")]
        public double? MarkowitzTol { get; set; }

        /// <summary>
        /// <para>Sets the dual feasibility tolerance.</para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// <para />
        /// <para>Minimum value: Machine precision.</para>
        /// <para />
        /// <para>Maximum value: 1e-2.</para>
        /// </summary>
        [Display(
            Name = "Dual feasibility tolerance",
            ShortName = "OptimalityTol",
            Description = @"Reduced costs must all be smaller than OptimalityTol in theimproving direction in order for a model to be declared optimal. ")]
        public double? OptimalityTol { get; set; }

        /// <summary>
        /// <para>
        /// Sets a limit on the amount of diagonal perturbation that the optimizer is allowed to perform on a Q matrix in order to correct
        /// minor PSD violations. If a larger perturbation is required, the optimizer will terminate with a
        /// <c>GRB_ERROR_Q_NOT_PSD</c> error.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// <para />
        /// <para>Minimum value: 0.0.</para>
        /// </summary>
        [Display(
            Name = "Positive semi-definite tolerance",
            ShortName = "PSDTol",
            Description = @"Sets a limit on the amount of diagonal perturbation that the optimizeris allowed to perform on a Q matrix in order to correct minor PSDviolations.  If a larger perturbation is required, the optimizer willterminate with a GRB_ERROR_Q_NOT_PSD error. Note: QP/QCP/MIQP/MIQCP only ")]
        public double? PSDTol { get; set; }

        /// <summary>
        /// <para>
        /// Requests that the barrier or simplex algorithm compute additional information in cases where they determine that a model is
        /// unbounded or infeasible. For an unbounded model, you will be able to retrieve an unbounded ray through the <c>UnbdRay</c>
        /// attribute. For an infeasible model, you will be able to query the infeasibility proof through the <c>FarkasDual</c> and
        /// <c>FarkasProof</c>attributes. In the simplex algorithm, the additional computation will actually involve executing a second
        /// simplex algorithm, starting from the terminal basis returned by the first. In the barrier algorithm, the additional computation
        /// will involve rerunning the barrier algorithm. In either case, you are likely to see this part of the optimization process
        /// labeled as Phase 2 in the solver log file. In barrier, if you turn on the parameter and the original run terminates because of
        /// barrier iteration or time limits, you will see more barrier iterations in the Phase 2 log. In rare cases, the parameters
        /// <c>ResultFile</c> or <c>ScenarioNumber</c> may cause a model to be immediately recognized as unbounded or infeasible during
        /// pre-processing, but the optimizer will already be committed to building a basis for an infinite ray or a Farkas proof. In such
        /// cases, the parameter will be respected.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "Generate additional info for infeasible/unbounded models",
            ShortName = "InfUnbdInfo",
            Description = @"Determines whether simplex (and crossover) will compute additionalinformation when a model is determined to be infeasible or unbounded.Set this parameter if you want to query the unbounded ray forunbounded models (through theUnbdRayattribute), or theinfeasibility proof for infeasible models (through theFarkasDualandFarkasProofattributes). Note: LP only ")]
        public bool? InfUnbdInfo { get; set; }

        /// <summary>
        /// <para>
        /// Chooses between multiple pricing norm variants in the simplex algorithm. The details of how the choice affects the simplex
        /// pricing algorithm are subtle and difficult to describe, so we've simply labeled the options 0 through 3. The default value, -1,
        /// chooses automatically.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// </summary>
        [Display(
            Name = "Simplex pricing norm",
            ShortName = "NormAdjust",
            Description = @"Chooses from among multiple pricing norm variants.  The details of howthis parameter affects the simplex pricing algorithm are subtle anddifficult to describe, so we've simply labeled the options 0 through3.  The default value of -1 chooses automatically. Changing the value of this parameter rarely produces a significantbenefit. ")]
        public int? NormAdjust { get; set; }

        /// <summary>
        /// <para>Divides the model objective by the specifiedvalue
        /// (or the largest model objective coefficient raised to the specifiedpower if the parameter value is negative) prior to commencing
        /// optimization. This can be useful if the objective function contains very large values and you don't want to modify your
        /// objective to avoid optimization difficulties.</para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "Objective scaling",
            ShortName = "ObjScale",
            Description = @"Divides the model objective by the specified value to avoid numericalerrors that may result from very large objective coefficients.  Thedefault value of 0 decides on the scaling automatically.  A value lessthan zero uses the maximum coefficient to the specified power as thescaling (so ObjScale=-0.5 would scale by the square root ofthe largest objective coefficient). Objective scaling can be useful when the objective contains extremelylarge values, but it can also lead to large dual violations, so itshould be used sparingly. ")]
        public double? ObjScale { get; set; }

        /// <summary>
        /// <para>
        /// Sets the magnitude of the simplex perturbation. It only applies when progress has stalled; the parameter has no effect whenprogress is forward.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// <para />
        /// <para>Minimum value: 0.</para>
        /// </summary>
        [Display(
            Name = "Simplex perturbation magnitude",
            ShortName = "PerturbValue",
            Description = @"Magnitude of the simplex perturbation.  Note that perturbation is onlyapplied when progress has stalled, so the parameter will often have noeffect. ")]
        public double? PerturbValue { get; set; }

        /// <summary>
        /// <para>
        /// Enables or disables quad precision computation in the simplex algorithm. Quad precision computation can sometimes allow the
        /// simplex algorithm to solve models that it could not otherwise optimize. However, it can also slow down the optimization process
        /// significantly.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "Quad precision computation in simplex",
            ShortName = "Quad",
            Description = @"Enables or disables quad precision computation in simplex.  The -1default setting allows the algorithm to decide.  Quad precision cansometimes help solve numerically challenging models, but it can alsosignificantly increase runtime. ")]
        public int? Quad { get; set; }

        /// <summary>
        /// <para>
        /// Enables or disables model scaling.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "Model scaling",
            ShortName = "ScaleFlag",
            Description = @"Enables or disables model scaling.  Scaling usually improves thenumerical properties of the model, which typically leads to reducedsolution times, but it may sometimes lead to larger constraintviolations in the original, unscaled model. ")]
        public bool? ScaleFlag { get; set; }

        /// <summary>
        /// <para>
        /// This feature is still in development. Enables or disables the sifting feature within the dual simplex algorithm. Sifting is useful on LPs that have many columns that far outnumber the constraints.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "Sifting within dual simplex",
            ShortName = "Sifting",
            Description = @"Enables or disables sifting within dual simplex.  Sifting can beuseful for LP models where the number of variables is many timeslarger than the number of constraints (we typically only seesignificant benefits when the ratio is 100 or more).  Options areAutomatic (-1), Off (0), Moderate (1), and Aggressive (2).  With aModerate setting, sifting will be applied to LP models and to the rootnode for MIP models.  With an Aggressive setting, sifting will beapplied any time dual simplex is used, including at the nodes of aMIP.  Note that this parameter has no effect if you aren't using dualsimplex.  Note also that Gurobi will ignore this parameter in caseswhere sifting is obviously a worse choice than dual simplex. ")]
        public int? Sifting { get; set; }

        /// <summary>
        /// <para>
        /// This feature is still in development. Chooses the LP method used to solve the sifting sub-problems. Default is
        /// <see cref="GRBSiftMethod.Automatic"/>.
        /// </para>
        /// <para />
        /// <para>Default value: -1 (<see cref="GRBSiftMethod.Automatic"/>).</para>
        /// </summary>
        [Display(
            Name = "LP method used to solve sifting sub-problems",
            ShortName = "SiftMethod",
            Description = @"LP method used to solve sifting sub-problems.  Options are Automatic(-1), Primal Simplex (0), Dual Simplex (1), and Barrier (2).  Notethat this parameter only has an effect when you are using dual simplexand sifting has been selected (either automatically by dual simplex,or through the Sifting parameter). Changing the value of this parameter rarely produces a significantbenefit. ")]
        public int? SiftMethod { get; set; }

        /// <summary>
        /// <para>
        /// Determines the simplex variable pricing strategy.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "Simplex variable pricing strategy",
            ShortName = "SimplexPricing",
            Description = @"Determines the simplex variable pricing strategy.  Available optionsare Automatic (-1), Partial Pricing (0), Steepest Edge (1), Devex (2),and Quick-Start Steepest Edge (3). Changing the value of this parameter rarely produces a significantbenefit. ")]
        public int? SimplexPricing { get; set; }

        /// <summary>
        /// <para>Limits the number of central corrections per barrier iteration, with -1 indicating that an automatic setting should
        /// be used.</para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "Central correction limit",
            ShortName = "BarCorrectors",
            Description = @"Limits the number of central corrections performed in each barrieriteration.  The default value chooses automatically, depending onproblem characteristics.  The automatic strategy generally works well,although it is often possible to obtain higher performance on aspecific model by selecting a value manually. Note: Barrier only ")]
        public int? BarCorrectors { get; set; }

        /// <summary>
        /// <para>Selects homogeneous or non-homogeneous barrier.</para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "Barrier homogeneous algorithm",
            ShortName = "BarHomogeneous",
            Description = @"Determines whether to use the homogeneous barrier algorithm.  At thedefault setting (-1), it is only used when barrier solves a noderelaxation for a MIP model.  Setting the parameter to 0 turns it off,and setting it to 1 forces it on.  The homogeneous algorithm is usefulfor recognizing infeasibility or unboundedness.  It is a bit slowerthan the default algorithm. Note: Barrier only ")]
        public int? BarHomogeneous { get; set; }

        /// <summary>
        /// <para>
        /// Chooses the sparse matrix reordering scheme (fill-reducing ordering) used by the barrier algorithm.A value of 0 means that approximate minimum degree ordering is used
        /// while a value of 1 means that nested dissection ordering is used.The default value of -1 corresponds to automatic selection, normally to preferNested Dissection ordering except problem is a QP.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// <para />
        /// <para>Maximum value: 1.0.</para>
        /// </summary>
        [Display(
            Name = "Barrier ordering algorithm",
            ShortName = "BarOrder",
            Description = @"Chooses the barrier sparse matrix fill-reducing algorithm.  A value of0 chooses Approximate Minimum Degree ordering, while a value of 1chooses Nested Dissection ordering.  The default value of -1 choosesautomatically.  You should only modify this parameter if you noticethat the barrier ordering phase is consuming a significant fraction ofthe overall barrier runtime. Note: Barrier only ")]
        public int? BarOrder { get; set; }

        /// <summary>
        /// <para>
        /// Determines the crossover strategy used to transform the interior solution produced by barriers into a basic solution. 
        /// Crossover consists of two phases - a push phase where some algebraic optimality conditions are enforced and a cleanup phase
        /// where simplex iterations are performed until a basic optimal solution is  obtained. The algorithms used in these two phases are
        /// chosen by the <c>Crossover</c> parameter, where the first push phase is primal if <c>Crossover</c> equals 1, otherwise dual. 
        /// Therefore, the default value of -1 automatically chooses the primal restricted dual simplex algorithm for the primal
        /// push phase and the primal simplex algorithm for the primal cleanup phase. 
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// <para />
        /// <para>Maximum value: 1.0.</para>
        /// </summary>
        [Display(
            Name = "Barrier crossover strategy",
            ShortName = "Crossover",
            Description = @"Determines the crossover strategy used to transform the interiorsolution produced by barrier into a basic solution (note thatcrossover is not available for QP or QCP models).  Crossover consistsof three phases: (i) a primal push phase, where primalvariables are pushed to bounds, (ii) a dual push phase, wheredual variables are pushed to bounds, and (iii) a cleanupphase, where simplex is used to remove any primal or dualinfeasibilities that remain after the push phases are complete.  Theorder of the first two phases and the algorithm used for the thirdphase are both controlled by the Crossover parameter: Parameter valueFirst pushSecond pushCleanup1DualPrimalPrimal2DualPrimalDual3PrimalDualPrimal4PrimalDualDual The default value of -1 chooses the strategy automatically.  Use value0 to disable crossover; this setting returns the interior solutioncomputed by barrier. Note: Barrier only ")]
        public int? Crossover { get; set; }

        /// <summary>
        /// <para>
        /// Sets how Gurobi 5.0 choose the initial basis at the beginning of crossover. The default setting, 0, gets to an initial basis
        /// quickly. Setting this parameter to 1 may take more time but will get a better start basis, usually leading to less simplex
        /// iterations.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "Crossover initial basis construction strategy",
            ShortName = "CrossoverBasis",
            Description = @"Determines the initial basis construction strategy for crossover.  Thedefault value (0) chooses an initial basis quickly.  A value of 1 cantake much longer, but often produces a more numerically stable startbasis. Note: Barrier only ")]
        public bool? CrossoverBasis { get; set; }

        /// <summary>
        /// <para>
        /// Determines whether dual variable values are computed for quadratically constrained (QCP) models. Computing them can add
        /// significant time to the optimization, so you should only set this parameter to 1 if you need them.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "Compute dual variables for QCP models",
            ShortName = "QCPDual",
            Description = @"Determines whether dual variable values are computed for QCP models.Computing them can add significant time to the optimization, so youshould only set this parameter to 1 if you need them. ")]
        public bool? QCPDual { get; set; }

        /// <summary>
        /// <para>
        /// Sets the preferred branch direction (down or up) for simple variable dichotomies. The default value (0) bases the exploration
        /// direction on an NLP-based estimate of the objective degradation caused by forcing the variable to satisfy its integrality
        /// constraints in a particular way. A value of -1 will always explore the down branch first. A value of 1 will always explore the
        /// up branch first.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "Branch direction preference",
            ShortName = "BranchDir",
            Description = @"Determines which child node is explored first in the branch-and-cutsearch.  The default value chooses automatically.  A value of -1 willalways explore the down branch first, while a value of 1 will alwaysexplore the up branch first. Changing the value of this parameter rarely produces a significantbenefit. Note: Only affects mixed integer programming (MIP) models ")]
        public int? BranchDir { get; set; }

        /// <summary>
        /// <para>
        /// This parameter enables the concurrent MIP solver. When the parameter is set to value <c>n</c>, the MIP solver performs
        /// <c>n</c>independent MIP solves in parallel, with different parameter settings for each. Optimization terminates when the first
        /// solve completes.
        /// </para>
        /// <para />
        /// <para>
        /// By default, Gurobi chooses the parameter settings used for each independent solve automatically. You can create concurrent
        /// environments to choose your own parameter settings (refer to
        /// <a href="/docs/refman/c_methods_for_concurrent_opt.html#sec:ConcurrentEnvironment">the concurrent optimization</a>
        /// section for details). The intent of concurrent MIP solving is to introduce additional diversity into the MIP search. This
        /// approach can sometimes solve models much faster than applying all available threads to a single MIP solve, especially on very
        /// large parallel machines.
        /// </para>
        /// <para />
        /// <para>
        /// The concurrent MIP solver divides available threads evenly among the independent solves. For
        /// example, if you have 6 threads available and you set<c>ConcurrentMIP</c> to 2, the concurrent MIP solver will
        /// allocate 3 threads to each independent solve. Note that the number of independent solves launched will not exceed the number of
        /// available threads.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// <para />
        /// <para>Minimum value: 1.0.</para>
        /// <para />
        /// <para>Maximum value: 8.0.</para>
        /// </summary>
        [Display(
            Name = "Enables concurrent MIP solver",
            ShortName = "ConcurrentMIP",
            Description = @"This parameter enables the concurrent MIP solver.  When the parameteris set to value n, the MIP solver performs nindependent MIP solves in parallel, with different parameter settingsfor each.  Optimization terminates when the first solve completes. By default, Gurobi chooses the parameter settings used for eachindependent solve automatically.  You can create concurrentenvironments to choose your own parameter settings (refer tothe concurrent optimizationsection for details).  The intent of concurrent MIP solving is tointroduce additional diversity into the MIP search.  This approach cansometimes solve models much faster than applying all available threadsto a single MIP solve, especially on very large parallel machines. The concurrent MIP solver divides available threads evenly among theindependent solves.  For example, if you have 6 threads available andyou set ConcurrentMIP to 2, the concurrent MIP solver willallocate 3 threads to each independent solve.  Note that the number ofindependent solves launched will not exceed the number of availablethreads. The concurrent MIP solver produces a slightly different log from thestandard MIP solver, and provides different callbacks as well.  Pleaserefer to theconcurrent optimizerdiscussion for additional details. Note: Only affects mixed integer programming (MIP) models ")]
        public int? ConcurrentMIP { get; set; }

        /// <summary>
        /// <para>
        /// Enables distributed concurrent MIP. A value of <c>n</c> causes the MIP solver to create <c>n</c> independent MIP models, using
        /// different parameter settings for each. Each of these models is sent to a compute server for processing. Optimization
        /// terminates when the first solve completes. Use the <see cref="ServerPool"/> parameter to provide a list of available compute
        /// servers.
        /// </para>
        /// <para />
        /// <para>
        /// By default, Gurobi chooses the parameter settings used for each independent solve automatically. You can create concurrent
        /// environments to choose your own parameter settings (refer to
        /// <a href="/docs/refman/c_methods_for_concurrent_opt.html#sec:ConcurrentEnvironment">the concurrent optimization</a> section for details). The intent of
        /// concurrent MIP solving is to introduce additional diversity into the MIP search. By bringing the resources of multiple
        /// machines to bear on a single model, this approach can sometimes solve models much faster than a single machine.
        /// </para>
        /// <para />
        /// <para>
        /// The distributed concurrent MIP solver produces a slightly different log from the standard MIP solver, and provides different
        /// callbacks as well. Please refer to the <a href="/docs/refman/w_compute_server.htm">Compute Server</a> discussion for additional
        /// details.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// <para />
        /// <para>Minimum value: 2.0.</para>
        /// <para />
        /// <para>Maximum value: 64.0.</para>
        /// </summary>
        [Display(
            Name = "Enables distributed concurrent MIP",
            ShortName = "ConcurrentMIPJobs",
            Description = @"Enables distributed concurrent MIP.  A value of n causes theMIP solver to create n independent MIP models, using differentparameter settings for each.  Each of these models is sent to acompute server for processing.  Optimization terminates when the firstsolve completes.  Use theServerPool parameter toprovide a list of available compute servers. By default, Gurobi chooses the parameter settings used for eachindependent solve automatically.  You can create concurrentenvironments to choose your own parameter settings (refer tothe concurrent optimizationsection for details).  The intent of concurrent MIP solving is tointroduce additional diversity into the MIP search.  By bringing theresources of multiple machines to bear on a single model, thisapproach can sometimes solve models much faster than a single machine. The distributed concurrent MIP solver produces a slightly differentlog from the standard MIP solver, and provides different callbacks aswell.  Please refer to theCompute Serverdiscussion for additional details. Note: Only affects mixed integer programming (MIP) models ")]
        public int? ConcurrentMIPJobs { get; set; }

        /// <summary>
        /// <para>
        /// A MIP model can sometimes be made up of multiple, completely independent sub-models. This parameter controls how aggressively
        /// Gurobi's presolve phase tries to exploit this structure. A value of 0 ignores this structure, while larger values try more
        /// aggressive approaches. The default value of -1 chooses automatically.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// </summary>
        [Display(
            Name = "Disconnected component strategy",
            ShortName = "Disconnected",
            Description = @"A MIP model can sometimes be made up of multiple, completelyindependent sub-models.  This parameter controls how aggressively wetry to exploit this structure.  A value of 0 ignores this structureentirely, while larger values try more aggressive approaches.  Thedefault value of -1 chooses automatically. Note: Only affects mixed integer programming (MIP) models ")]
        public int? Disconnected { get; set; }

        /// <summary>
        /// <para>
        /// Sets the amount of time spent in MIP heuristics. You can think of the value as the desired fraction of total MIP runtime
        /// devoted to heuristics (2%, by default). Larger values produce more and better feasible solutions, at a cost of slower progress
        /// in the best bound.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "Turn MIP heuristics up or down",
            ShortName = "Heuristics",
            Description = @"Determines the amount of time spent in MIP heuristics.  You can thinkof the value as the desired fraction of total MIP runtime devoted toheuristics (so by default, we aim to spend 5% of runtime onheuristics).  Larger values produce more and better feasiblesolutions, at a cost of slower progress in the best bound. Note: Only affects mixed integer programming (MIP) models ")]
        public double? Heuristics { get; set; }

        /// <summary>
        /// <para>
        /// The MIP solver can change parameter settings in the middle of the search in order to adopt a strategy that gives up on moving
        /// the best bound and instead devotes all of its effort towards finding better feasible solutions. This parameter allows you to
        /// specify an optimality gap at which the MIP solver switches to a solution improvement strategy. For example, setting this
        /// parameter to 0.1 will cause the MIP solver to switch strategies once the relative optimality gap is smaller than 0.1. Refer to
        /// <a href="/docs/refman/w_considerations_in_mip.html#sec:MIPParameterChanges">Parameter Changes</a> for details on how this
        /// parameter is processed.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// <para />
        /// <para>Minimum value: 0.0.</para>
        /// </summary>
        [Display(
            Name = "Trigger solution improvement",
            ShortName = "ImproveStartGap",
            Description = @"The MIP solver can change parameter settings in the middle of thesearch in order to adopt a strategy that gives up on moving the bestbound and instead devotes all of its effort towards finding betterfeasible solutions.  This parameter allows you to specify anoptimality gap at which the MIP solver switches to a solutionimprovement strategy. For example, setting this parameter to 0.1 willcause the MIP solver to switch strategies once the relative optimalitygap is smaller than 0.1. Note: Only affects mixed integer programming (MIP) models ")]
        public double? ImproveStartGap { get; set; }

        /// <summary>
        /// <para>
        /// The MIP solver can change parameter settings in the middle of the search in order to adopt a strategy that gives up on moving
        /// the best bound and instead devotes all of its effort towards finding better feasible solutions. This parameter allows you to
        /// specify the time in seconds at which the MIP solver switches to a solution improvement strategy. For example, setting this
        /// parameter to 10 will cause the MIP solver to switch strategies 10 seconds after starting the optimization. Refer to
        /// <a href="/docs/refman/w_considerations_in_mip.html#sec:MIPParameterChanges">Parameter Changes</a> for details on how this
        /// parameter is processed.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// <para />
        /// <para>Minimum value: 0.0.</para>
        /// </summary>
        [Display(
            Name = "Trigger solution improvement",
            ShortName = "ImproveStartTime",
            Description = @"The MIP solver can change parameter settings in the middle of thesearch in order to adopt a strategy that gives up on moving the bestbound and instead devotes all of its effort towards finding betterfeasible solutions.  This parameter allows you to specify the timewhen the MIP solver switches to a solution improvement strategy. Forexample, setting this parameter to 10 will cause the MIP solver toswitch strategies 10 seconds after starting the optimization. Note: Only affects mixed integer programming (MIP) models ")]
        public double? ImproveStartTime { get; set; }

        /// <summary>
        /// <para>
        /// Exploration threshold for minimum relaxation heuristic.To be eligible for the minimum relaxation heuristic, a problem must
        /// have a best bound that is no worse than 1e-6, and a best feasible bound no better than 1e-6. The heuristic is only applied when
        /// all other MIP heuristics fail to find a feasible solution. When invoked, it uses barrier to solve the LP relaxation with the
        /// objective replaced with the negative sum of all out-of-bounds variables. If this yields a feasible solution (that satisfies the
        /// integrality constraints), further attempts to improve the objective are made by directly exploring the search space
        /// corresponding to the smallest bound infeasibility values (up to the value of this parameter). The default value (-1) chooses
        /// automatically.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// </summary>
        [Display(
            Name = "Minimum relaxation heuristic control",
            ShortName = "MinRelNodes",
            Description = @"Number of nodes to explore in the minimum relaxation heuristic.  Notethat this heuristic is only applied at the end of the MIP root, andonly when no other root heuristic finds a feasible solution. This heuristic is quite expensive, and generally produces poor qualitysolutions.  You should generally only use it if other means, includingexploration of the tree with default settings, fail to produce afeasible solution. The default value automatically chooses whether to apply theheuristic.  It will only rarely choose to do so. Note: Only affects mixed integer programming (MIP) models ")]
        public int? MinRelNodes { get; set; }

        /// <summary>
        /// <para>
        /// The MIPFocus parameter allows you to modify your high-level solution strategy, depending on your goals. By default, the MIP solver strikes a balance between finding new feasible solutions and proving that the current solution is optimal. If you are more interested in finding feasible solutions quickly, select <c>MIPFocus=1</c>. If you believe the solver is having no trouble finding good quality solutions, and wish to focus more attention on proving optimality, select <c>MIPFocus=2</c>. If the best objective bound is moving very slowly (or not at all), you may want to try <c>MIPFocus=3</c> to focus on the bound. If you want to focus on finding good bounds, you probably also want to set the <c>Heuristics</c> parameter to a smaller value. Note that as you adjust this parameter, you change the balance between "why" and "for how long", in the sense that you improve the chance to do useful work but you might take longer to do that work. So if you are willing to wait longer for your solutions, then you'll likely get good bounds either way, but setting <c>MIPFocus=2</c> improves the chance to get them earlier.
        /// </para>
        /// <para />
        /// <para>Default value: 0.</para>
        /// </summary>
        [Display(
            Name = "Set the focus of the MIP solver",
            ShortName = "MIPFocus",
            Description = @"The MIPFocus parameter allows you to modify your high-levelsolution strategy, depending on your goals.  By default, the GurobiMIP solver strikes a balance between finding new feasible solutionsand proving that the current solution is optimal.  If you are moreinterested in finding feasible solutions quickly, you can selectMIPFocus=1.  If you believe the solver is having no troublefinding good quality solutions, and wish to focus more attention onproving optimality, select MIPFocus=2.  If the best objectivebound is moving very slowly (or not at all), you may want to tryMIPFocus=3 to focus on the bound. Note: Only affects mixed integer programming (MIP) models ")]
        public int? MIPFocus { get; set; }

        /// <summary>
        /// <para>
        /// Determines the method that should be used to solve a mixed-integer quadratically constrained (MIQCP) model. Selecting 1
        /// corresponds to a linearized approach, 0 solves continuous QCP at each node. The default setting of -1 chooses automatically.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// </summary>
        [Display(
            Name = "Method used to solve MIQCP models",
            ShortName = "MIQCPMethod",
            Description = @"Controls the method used to solve MIQCP models.  Value 1 uses alinearized, outer-approximation approach, while value 0 solvescontinuous QCP relaxations at each node.  The default setting (-1)chooses automatically. Note: MIQCP only ")]
        public int? MIQCPMethod { get; set; }

        /// <summary>
        /// <para>
        /// Directory into which Gurobi nodes are written when under memory pressure    (i.e., when node memory usage exceeds the value
        /// of the <c>NodefileStart</c> parameter). The default is to use the current directory.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "Directory for MIP node files",
            ShortName = "NodefileDir",
            Description = @"Determines the directory into which nodes are written when node memoryusage exceeds the specifiedNodefileStartvalue. Note: Only affects mixed integer programming (MIP) models ")]
        public string NodefileDir { get; set; }

        /// <summary>
        /// <para>
        /// Sets a threshold on the size of the in-memory MIP tree, given in GBytes. If the space needed to store all unexplored nodes exceeds this value, nodes are written to disk. The default is to use the available memory on the machine for this purpose.
        /// </para>
        /// <para>
        /// If you find that the Gurobi optimizer exhausts memory when solving a MIP, you should lower the <c>NodefileStart</c> parameter from its default value.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// <para />
        /// <para>Minimum value: 0.0.</para>
        /// </summary>
        [Display(
            Name = "Memory threshold for writing MIP tree nodes to disk",
            ShortName = "NodefileStart",
            Description = @"If you find that the Gurobi optimizer exhausts memory when solving aMIP, you should modify the NodefileStart parameter.  When theamount of memory used to store nodes (measured in GBytes) exceeds thespecified parameter value, nodes are written to disk.  We recommend asetting of 0.5, but you may wish to choose a different value,depending on the memory available in your machine.  By default, nodesare written to the current working directory.  TheNodefileDirparameter can be used to choose a different location. If you still exhaust memory after setting the NodefileStartparameter to a small value, you should try limiting the thread count.Each thread in parallel MIP requires a copy of the model, as well asseveral other large data structures.  Reducing theThreadsparameter can sometimes significantly reduce memory usage. Note: Only affects mixed integer programming (MIP) models ")]
        public double? NodefileStart { get; set; }

        /// <summary>
        /// <para>
        /// An algorithm for solving the MIP node relaxations.  Primal simplex (<c>Primal</c>, 0), dual simplex (<c>Dual</c>, 1), and
        /// barrier (<c>Barrier</c>, 2) are available. Note that barrier is not an option for quadratic MIP node relaxations.
        /// </para>
        /// <para />
        /// <para>Default value: 1.</para>
        /// </summary>
        [Display(
            Name = "Method used to solve MIP node relaxations",
            ShortName = "NodeMethod",
            Description = @"Algorithm used for MIP node relaxations (0=primal simplex, 1=dualsimplex, 2=barrier).  Note that barrier is not an option for MIQP noderelaxations. Note: Only affects mixed integer programming (MIP) models ")]
        public int? NodeMethod { get; set; }

        /// <summary>
        /// <para>
        /// Determines the number of feasibility pump passes performed in an attempt to find a feasible solution at the end of the root
        /// relaxation. A value of -1 corresponds to an automatic setting.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// </summary>
        [Display(
            Name = "Feasibility pump heuristic control",
            ShortName = "PumpPasses",
            Description = @"Number of passes of the feasibility pump heuristic.  Note that thisheuristic is only applied at the end of the MIP root, and only when noother root heuristic finds a feasible solution. This heuristic is quite expensive, and generally produces poor qualitysolutions.  You should generally only use it if other means, includingexploration of the tree with default settings, fail to produce afeasible solution. Note: Only affects mixed integer programming (MIP) models ")]
        public int? PumpPasses { get; set; }

        /// <summary>
        /// <para>
        /// Controls the frequency at which the RINS heuristic is applied at MIP nodes. Default value (-1) chooses automatically. A value of
        /// 0 shuts it off. A positive value <c>n</c> indicates that RINS should be applied at every <c>n</c>-th node.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// </summary>
        [Display(
            Name = "RINS heuristic",
            ShortName = "RINS",
            Description = @"Frequency of the RINS heuristic.  Default value (-1) choosesautomatically.  A value of 0 shuts off RINS.  A positive valuen applies RINS at every n-th node of the MIP searchtree. Increasing the frequency of the RINS heuristic shifts the focusof the MIP search away from proving optimality, and towardsfinding good feasible solutions.  We recommend that youtryMIPFocus,ImproveStartGap, orImproveStartTimebefore experimenting with this parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public int? RINS { get; set; }

        /// <summary>
        /// <para>
        /// Set the index of the sub-optimal MIP solution to query, where 0 corresponds to
        /// the first solution, <c>SolCount</c> - 1 to the last solution, and so on.
        /// </para>
        /// </summary>
        ///
        /// <remarks>
        /// The value of the <c>Xn</c> attribute is the value for
        /// this solution.
        /// Therefore, setting this parameter and querying the <c>Xn</c> attribute is
        /// the primary mechanism that lets you query for secondary MIP solutions (see Multiple Solutions for details).
        /// </remarks>
        [Display(
            Name = "Sub-optimal MIP solution retrieval",
            ShortName = "SolutionNumber",
            Description = @"When querying attributeXn to retrieve an alternate MIPsolution, this parameter determines which alternate solution isretrieved.  The value of this parameter should be less than the valueof the SolCountattribute. Note: Only affects mixed integer programming (MIP) models ")]
        public int? SolutionNumber { get; set; }

        /// <summary>
        /// <para>
        /// Nodes to explore during each sub-MIP in the RINS heuristic. Default value: 1500.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// <para />
        /// <para>Minimum value: 1.0.</para>
        /// </summary>
        [Display(
            Name = "Nodes explored by sub-MIP heuristics",
            ShortName = "SubMIPNodes",
            Description = @"Limits the number of nodes explored by the RINS heuristic. Exploringmore nodes can produce better solutions, but it generally takeslonger. Note: Only affects mixed integer programming (MIP) models ")]
        public int? SubMIPNodes { get; set; }

        /// <summary>
        /// <para>
        /// Controls the MIP solver symmetry detection. A value of -1
        /// corresponds to an automatic setting.Off (0) turns off symmetry detection.
        /// Conservative (1) uses fairly simple symmetry detection that can be very useful if symmetries
        /// are limited to permuting rows and columns of the constraint matrix, while aggressive (2) will try to recognize more complex
        /// symmetries, including multiple interacting permutations.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "MIP symmetry detection",
            ShortName = "Symmetry",
            Description = @"Controls MIP symmetry detection. A value of -1 corresponds to anautomatic setting.  Other options are off (0), conservative (1), oraggressive (2). Changing the value of this parameter rarely produces a significantbenefit. Note: Only affects mixed integer programming (MIP) models ")]
        public int? Symmetry { get; set; }

        /// <summary>
        /// <para>
        /// Chooses the MIP solver branch variable selection strategy. The value -1 corresponds to an automatic setting, and options are
        /// pseudo-reduced cost branching (0), pseudo shadow price branching (1), maximum infeasibility branching (2), and strong branching
        /// (3).
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// </summary>
        [Display(
            Name = "Branch variable selection strategy",
            ShortName = "VarBranch",
            Description = @"Controls the branch variable selection strategy. The default -1setting makes an automatic choice, depending on problemcharacteristics.  Available alternatives are Pseudo Reduced CostBranching (0), Pseudo Shadow Price Branching (1), MaximumInfeasibility Branching (2), and Strong Branching (3). Changing the value of this parameter rarely produces a significantbenefit. Note: Only affects mixed integer programming (MIP) models ")]
        public int? VarBranch { get; set; }

        /// <summary>
        /// <para>
        /// Exploration threshold for the zero-objective MIP start heuristic. The zero-objective heuristic will only be invoked if either
        /// no other MIP heuristics find a feasible solution, or if the best bound is sufficiently close to the best solution. The default
        /// value (-1) lets the algorithm choose automatically.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// </summary>
        [Display(
            Name = "Zero objective heuristic control",
            ShortName = "ZeroObjNodes",
            Description = @"Number of nodes to explore in the zero objective heuristic.  Note thatthis heuristic is only applied at the end of the MIP root, and onlywhen no other root heuristic finds a feasible solution. This heuristic is quite expensive, and generally produces poor qualitysolutions.  You should generally only use it if other means, includingexploration of the tree with default settings, fail to produce afeasible solution. Note: Only affects mixed integer programming (MIP) models ")]
        public int? ZeroObjNodes { get; set; }

        /// <summary>
        /// <para>
        /// Enables distributed parallel tuning. This parameter causes the tuning tool to distribute tuning work among the available
        /// compute servers, which can significantly improve the performance of the tuning tool by performing multiple tests in parallel.
        /// Use the <see cref="ServerPool"/> parameter to provide a list of available compute servers.
        /// </para>
        /// <para />
        /// <para>
        /// Note that distributed tuning is most effective when the servers have similar performance. Distributed tuning does not normalize
        /// performance by server, so it can lead to the incorrect conclusion that a boost in performance is due to a parameter change when
        /// the associated setting is tried on a compute server that is much faster than the others.
        /// </para>
        /// <para />
        /// <para>
        /// If <c>TuneJobs</c> is set to <c>n</c>, tuning will distribute the work among <c>n</c> parallel jobs on the
        /// servers. Tuning processes multiple jobs in parallel when launched with <c>TuneJobs</c> set to a value larger than the number of
        /// distributed jobs. Remaining jobs will be processed when distributed jobs become idle.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "Enables distributed tuning",
            ShortName = "TuneJobs",
            Description = @"Enables distributed parallel tuning, which can significantly increasethe performance of the tuning tool.  A value of n causes thetuning tool to distribute tuning work among n parallel jobs.These jobs are distributed among a set of compute servers.  Use theServerPool parameter toprovide a list of available compute servers. Note that distributed tuning is most effective when the servers havesimilar performance.  Distributed tuning doesn't attempt to normalizeperformance by server, so it can incorrectly attribute a boost inperformance to a parameter change when the associated setting is triedon a compute server that is significantly faster than the others. ")]
        public int? TuneJobs { get; set; }

        /// <summary>
        /// <para>
        /// Controls the amount of log generated for the tuning tool. Setting this parameter to 0 produces no output; setting it to 1
        /// produces output only when a new best parameter set is found; setting it to 2 produces output for each parameter set that is
        /// tried; setting it to 3 produces output for each parameter set tried plus summary information for each solve of a given parameter
        /// set; setting it to 4 produces output for each parameter set tried plus detailed log information from each solve of a given
        /// parameter set. When output is produced for more than one solve of a given parameter set, the output for each solve is separated
        /// by a line of periods.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "Tuning output level",
            ShortName = "TuneOutput",
            Description = @"Controls the amount of output produced by the tuning tool.  Level 0produces no output; level 1 produces tuning summary output only when anew best parameter set is found; level 2 produces tuning summaryoutput for each parameter set that is tried; level 3 produces tuningsummary output, plus detailed solver output, for each parameter set tried. ")]
        public int? TuneOutput { get; set; }

        /// <summary>
        /// <para>
        /// Controls the number of tuning result records to return upon completion of the session. Once results are returned to the
        /// application, they are no longer available. Results are ordered by their overall performance on the test suite. The default is
        /// to return all results that improve on the baseline parameter settings. Setting this parameter to 1 will return the best results
        /// found.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// <para />
        /// <para>Minimum value: 1.0.</para>
        /// </summary>
        [Display(
            Name = "Number of improved parameter sets returned",
            ShortName = "TuneResults",
            Description = @"The tuning tool often finds multiple parameter sets that producebetter results than the baseline settings.  This parameter controlshow many of these sets should be retained when tuning is complete.The default value retains the best results that were found for eachcount of changed parameters.  In other words, it retains the bestresult for one changed parameter, for two changed parameter, etc.Results that aren't on the efficient frontier are discard. ")]
        public int? TuneResults { get; set; }

        /// <summary>
        /// <para>
        /// Limits the total time (in seconds) expended by a tuning session. The default setting chooses a limit automatically, based on the
        /// runtimes for the models in the tuning set.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// </summary>
        [Display(
            Name = "Time limit for tuning",
            ShortName = "TuneTimeLimit",
            Description = @"Limits total tuning runtime (in seconds).  The default setting (-1)chooses a time limit automatically. ")]
        public double? TuneTimeLimit { get; set; }

        /// <summary>
        /// <para>
        /// Setting this parameter causes tuning to perform multiple runs on each parameter set, using different <c>Seed</c> values for each,
        /// in order to limit the effect of random noise on results. Setting this parameter to zero chooses the trial count automatically.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// <para />
        /// <para>Minimum value: 0.0.</para>
        /// </summary>
        [Display(
            Name = "Perform multiple runs on each parameter set to limit the effect of random noise",
            ShortName = "TuneTrials",
            Description = @"Performance on a MIP model can sometimes experience significantvariations due to random effects.  As a result, the tuning tool mayreturn parameter sets that improve on the baseline only dueto randomness.  This parameter allows you to perform multiple solvesfor each parameter set, using differentSeed values for each, in order to reducethe influence of randomness on the results. Note: Only affects mixed integer programming (MIP) models ")]
        public int? TuneTrials { get; set; }

        /// <summary>
        /// <para>
        /// Global cut generation control that overrides the default global cut setting. Value -1 corresponds to an automatic setting. Value 0 shuts off cuts, 1 is a moderate level of cut generation, 2 is more aggressive, and 3 is very aggressive.
        /// </para>
        /// <para>Default value: -1.</para>
        /// </summary>
        [Display(
            Name = "Global cut generation control",
            ShortName = "Cuts",
            Description = @"Global cut aggressiveness setting.  Use value 0 to shut off cuts, 1for moderate cut generation, 2 for aggressive cut generation,and 3 for very aggressive cut generation.  This parameter isoverridden by the parameters that control individual cut types(e.g., CliqueCuts). Note: Only affects mixed integer programming (MIP) models ")]
        public int? Cuts { get; set; }

        /// <summary>
        /// <para>
        /// Clique cut generation control. Value -1 corresponds to an automatic setting. Value 0 shuts off clique cuts, 1 is a moderate
        /// setting, and 2 corresponds to aggressive clique cut generation. Any choice other than -1 overrides the <c>Cuts</c> parameter
        /// described above.
        /// </para>
        /// <para>We have observed that setting this parameter to its aggressive setting can produce a significant benefit for some large set partitioning models.</para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// </summary>
        [Display(
            Name = "Clique cut generation",
            ShortName = "CliqueCuts",
            Description = @"Controls clique cut generation. Use 0 to disable these cuts, 1 formoderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value choose automatically.  Overrides theCuts parameter. We have observed that setting this parameter to its aggressive settingcan produce a significant benefit for some large set partitioningmodels. Note: Only affects mixed integer programming (MIP) models ")]
        public int? CliqueCuts { get; set; }

        /// <summary>
        /// <para>
        /// Cover cut generation control. Value -1 corresponds to an automatic setting. Value 0 shuts off cover cuts, 1 is a moderate
        /// setting, and 2 corresponds to aggressive cover cut generation. Any choice other than -1 overrides the <c>Cuts</c> parameter
        /// described above.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// </summary>
        [Display(
            Name = "Cover cut generation",
            ShortName = "CoverCuts",
            Description = @"Controls cover cut generation. Use 0 to disable these cuts, 1 formoderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public int? CoverCuts { get; set; }

        /// <summary>
        /// <para>
        /// Flow cover (knapsack) cut generation control. Value -1 corresponds to an automatic setting. Value 0 shuts off these cuts, 1
        /// generates a moderate number of cuts, and 2 is aggressive. Any choice other than -1 overrides the <c>Cuts</c> parameter described
        /// above.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// <para />
        /// <para>Maximum value: 2.0.</para>
        /// </summary>
        [Display(
            Name = "Flow cover cut generation",
            ShortName = "FlowCoverCuts",
            Description = @"Controls flow cover cut generation. Use 0 to disable these cuts,1 for moderate cut generation, or 2 for aggressivecut generation.  The default -1 value chooses automatically.Overrides the Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public int? FlowCoverCuts { get; set; }

        /// <summary>
        /// <para>
        /// Flow path cut generation control. Value -1 corresponds to an automatic setting. Value 0 shuts off these cuts, 1 generates a
        /// moderate number of cuts, and 2 is aggressive. Any choice other than -1 overrides the <c>Cuts</c> parameter described above.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// <para />
        /// <para>Maximum value: 2.0.</para>
        /// </summary>
        [Display(
            Name = "Flow path cut generation",
            ShortName = "FlowPathCuts",
            Description = @"Controls flow path cut generation. Use 0 to disable these cuts,1 for moderate cut generation, or 2 for aggressivecut generation.  The default -1 value chooses automatically.Overrides the Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public int? FlowPathCuts { get; set; }

        /// <summary>
        /// <para>
        /// GUB cover cut generation control. Value -1 corresponds to an automatic setting. Value 0 shuts off these cuts, 1 generates a
        /// moderate number of cuts, and 2 is aggressive. Any choice other than -1 overrides the <c>Cuts</c> parameter described above.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// <para />
        /// <para>Maximum value: 2.0.</para>
        /// </summary>
        [Display(
            Name = "GUB cover cut generation",
            ShortName = "GUBCoverCuts",
            Description = @"Controls GUB cover cut generation. Use 0 to disable these cuts, 1 formoderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public int? GUBCoverCuts { get; set; }

        /// <summary>
        /// <para>
        /// Implied bound cut generation control. Value -1 corresponds to an automatic setting. Value 0 shuts off these cuts, 1 generates a
        /// moderate number of cuts, and 2 is aggressive. Any choice other than -1 overrides the <c>Cuts</c> parameter described above.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// <para />
        /// <para>Maximum value: 2.0.</para>
        /// </summary>
        [Display(
            Name = "Implied bound cut generation",
            ShortName = "ImpliedCuts",
            Description = @"Controls implied bound cut generation. Use 0 to disable these cuts, 1for moderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public int? ImpliedCuts { get; set; }

        /// <summary>
        /// <para>
        /// MIP separation cut generation control. Value -1 corresponds to an automatic setting. Value 0 shuts off these cuts, 1 generates a
        /// moderate number of cuts, and 2 is aggressive. Any choice other than -1 overrides the <c>Cuts</c> parameter described above.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// <para />
        /// <para>Maximum value: 2.0.</para>
        /// </summary>
        [Display(
            Name = "MIP separation cut generation",
            ShortName = "MIPSepCuts",
            Description = @"Controls MIP separation cut generation. Use 0 to disable these cuts, 1for moderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public int? MIPSepCuts { get; set; }

        /// <summary>
        /// <para>
        /// Mixed Integer Rounding (MIR) cut generation control. Value -1 corresponds to an automatic setting. Value 0 shuts off these cuts,
        /// 1 generates a moderate number of cuts, and 2 is aggressive. Any choice other than -1 overrides the <c>Cuts</c> parameter
        /// described above.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// <para />
        /// <para>Maximum value: 2.0.</para>
        /// </summary>
        [Display(
            Name = "MIR cut generation",
            ShortName = "MIRCuts",
            Description = @"Controls Mixed Integer Rounding (MIR) cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public int? MIRCuts { get; set; }

        /// <summary>
        /// <para>
        /// Mod-k cut generation control. Value -1 corresponds to an automatic setting. Value 0 shuts off these cuts, 1 generates a moderate
        /// number of cuts, and 2 is aggressive. Any choice other than -1 overrides the <c>Cuts</c> parameter described above.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// <para />
        /// <para>Maximum value: 2.0.</para>
        /// </summary>
        [Display(
            Name = "Mod-k cut generation",
            ShortName = "ModKCuts",
            Description = @"Controls mod-k cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public int? ModKCuts { get; set; }

        /// <summary>
        /// <para>
        /// Network cut generation control. Value -1 corresponds to an automatic setting. Value 0 shuts off these cuts, 1 generates a
        /// moderate number of cuts, and 2 is aggressive. Any choice other than -1 overrides the <c>Cuts</c> parameter described above.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// <para />
        /// <para>Maximum value: 2.0.</para>
        /// </summary>
        [Display(
            Name = "Network cut generation",
            ShortName = "NetworkCuts",
            Description = @"Controls network cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public int? NetworkCuts { get; set; }

        /// <summary>
        /// <para>
        /// Sub-MIP cut generation control. Value -1 corresponds to an automatic setting. Value 0 shuts off these cuts, 1 generates a moderate
        /// number of cuts, and 2 is aggressive. Any choice other than -1 overrides the <c>Cuts</c> parameter described above.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// <para />
        /// <para>Maximum value: 2.0.</para>
        /// </summary>
        [Display(
            Name = "Sub-MIP cut generation",
            ShortName = "SubMIPCuts",
            Description = @"Controls sub-MIP cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public int? SubMIPCuts { get; set; }

        /// <summary>
        /// <para>
        /// Zero-half cut generation control. Value -1 corresponds to an automatic setting. Value 0 shuts off these cuts, 1 generates a
        /// moderate number of cuts, and 2 is aggressive. Any choice other than -1 overrides the <c>Cuts</c> parameter described above.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// <para />
        /// <para>Maximum value: 2.0.</para>
        /// </summary>
        [Display(
            Name = "Zero-half cut generation",
            ShortName = "ZeroHalfCuts",
            Description = @"Controls zero-half cut generation. Use 0 to disable these cuts, 1 formoderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public int? ZeroHalfCuts { get; set; }

        /// <summary>
        /// <para>Sets the constraint aggregation counter. Any choice shuts off automatic settings.</para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// <para />
        /// <para>Minimum value: 0.0.</para>
        /// </summary>
        [Display(
            Name = "Constraint aggregation passes performed during cut generation",
            ShortName = "CutAggPasses",
            Description = @"A non-negative value indicates the maximum number of constraintaggregation passes performed during cut generation. Overridesthe Cuts parameter. Changing the value of this parameter rarely produces a significantbenefit. Note: Only affects mixed integer programming (MIP) models ")]
        public int? CutAggPasses { get; set; }

        /// <summary>
        /// <para>Sets the root cutting plane pass limit. Any choice shuts off automatic settings.</para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// <para />
        /// <para>Minimum value: 0.0.</para>
        /// </summary>
        [Display(
            Name = "Root cutting plane pass limit",
            ShortName = "CutPasses",
            Description = @"A non-negative value indicates the maximum number of cutting planepasses performed during root cut generation.  The default valuechooses the number of cut passes automatically. You should experiment with different values of this parameter if younotice the MIP solver spending significant time on root cut passesthat have little impact on the objective bound. Note: Only affects mixed integer programming (MIP) models ")]
        public int? CutPasses { get; set; }

        /// <summary>
        /// <para>
        /// Sets the Gomory cut pass counter. Any choice shuts off automatic settings.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "Root Gomory cut pass limit",
            ShortName = "GomoryPasses",
            Description = @"A non-negative value indicates the maximum number of Gomory cut passesperformed. Overrides the Cutsparameter. Note: Only affects mixed integer programming (MIP) models ")]
        public int? GomoryPasses { get; set; }

        /// <summary>
        /// <para>
        /// When using a distributed algorithm (normally the distributed concurrent MIP solver, but possibly distributed tuning as well),
        /// this parameter allows you to specify the password for the compute servers listed in the <see cref="ServerPool"/> parameter.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "Password for compute servers",
            ShortName = "ServerPassword",
            Description = @"When using a distributed algorithm (the distributed concurrent MIPsolver or distributed tuning), this parameter allows you to specifythe password for the compute servers listed in theServerPool parameter. ")]
        public string ServerPassword { get; set; }

        /// <summary>
        /// <para>
        /// When using a distributed algorithm (normally the distributed concurrent MIP solver, but possibly distributed tuning as well),
        /// this parameter allows you to specify a comma-separated list of compute servers. You can refer to servers using their names or
        /// their IP addresses. You should specify the access password, if there is one, in the <see cref="ServerPassword"/> parameter.
        /// </para>
        /// <para>
        /// To give an example, if you have two servers named server1.mydomain.com and server2.mydomain.com, with IP addresses
        /// 192.168.1.100 and 192.168.1.101, you could set the <see cref="ServerPool"/> to "server1.mydomain.com,server2.mydomain.com" or
        /// "192.168.1.100,192.168.1.101".
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "List of available compute servers",
            ShortName = "ServerPool",
            Description = @"When using a distributed algorithm (the distributed concurrent MIPsolver or distributed tuning), this parameter allows you to specify acomma-separated list of compute servers.  You can refer to serversusing their names or their IP addresses.  You should specify theaccess password, if there is one, in theServerPassword parameter. To give an example, if you have two servers namedserver1.mydomain.com and server2.mydomain.com, with IPaddresses 192.168.1.100 and 192.168.1.101, you could setthe ServerPool to ""server1.mydomain.com,server2.mydomain.com"" or""192.168.1.100,192.168.1.101"". ")]
        public string ServerPool { get; set; }

        /// <summary>
        /// <para>
        /// Constrols the amount of fill allowed during presolve aggregation. The default value chooses automatically. Larger values
        /// generally lead to presolved models with fewer rows and columns, but with more constraint matrix non-zeros.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// </summary>
        [Display(
            Name = "Allowed fill during presolve aggregation",
            ShortName = "AggFill",
            Description = @"Controls the amount of fill allowed during presolve aggregation.Larger values generally lead to presolved models with fewer rows andcolumns, but with more constraint matrix non-zeros. The default value chooses automatically, and usually works well. ")]
        public int? AggFill { get; set; }

        /// <summary>
        /// <para>
        /// Enables or disables aggregation in presolve. In rare instances, aggregation can lead to an accumulation of numerical errors.
        /// Turning it off can sometimes improve solution accuracy.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "Presolve aggregation control",
            ShortName = "Aggregate",
            Description = @"Enables or disables aggregation in presolve. In rare instances,aggregation can lead to an accumulation of numerical errors.  Turningit off can sometimes improve solution accuracy. ")]
        public bool? Aggregate { get; set; }

        /// <summary>
        /// <para>
        /// Time interval (in seconds) between log lines, including the MIP log and the log produced by the barrier algorithm when solving a
        /// continuous model.
        /// </para>
        /// <para />
        /// <para>Default value: 5.</para>
        /// <para />
        /// <para>Minimum value: 1.0.</para>
        /// <para />
        /// <para>Maximum value: <see cref="int.MaxValue"/>.</para>
        /// </summary>
        [Display(
            Name = "Frequency at which log lines are printed",
            ShortName = "DisplayInterval",
            Description = @"Determines the frequency at which log lines are printed (in seconds). ")]
        public int? DisplayInterval { get; set; }

        /// <summary>
        /// <para>
        /// Disables dual reductions in presolve.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "Disables dual reductions in presolve",
            ShortName = "DualReductions",
            Description = @"Determines whether dual reductions are performed in presolve.  Youshould disable these reductions if you receivedan optimization status of INF_OR_UNBD and would like a moredefinitive conclusion. ")]
        public bool? DualReductions { get; set; }

        /// <summary>
        /// <para>
        /// Default big-M value that will be used for a feasibility relaxation with an automatic big-M. If the <c>relax</c> argument of
        /// the <c>feasRelax</c> call is set to 0, this parameter has no effect. Default value is -1, which means that a value of 1e6 is
        /// used if the model has only non-zero lower bounds and values less than 100 in its linear constraints. Otherwise, a value of 1e8
        /// is used.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// </summary>
        [Display(
            Name = "Big-M value for feasibility relaxations",
            ShortName = "FeasRelaxBigM",
            Description = @"When relaxing a constraint in a feasibility relaxation, it issometimes necessary to introduce a big-M value.  This parameterdetermines the default magnitude of that value. ")]
        public double? FeasRelaxBigM { get; set; }

        /// <summary>
        /// <para>
        /// Chooses the IIS method to use. Method 0 is often faster, while method 1 can produce a smaller IIS. Default value is -1
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// </summary>
        [Display(
            Name = "IIS method",
            ShortName = "IISMethod",
            Description = @"Chooses the IIS method to use.  Method 0 is often faster, while method1 can produce a smaller IIS.  The default value of -1 choosesautomatically. ")]
        public int? IISMethod { get; set; }

        /// <summary>
        /// <para>
        /// Programs that use lazy constraints must set this parameter to value 1. It tells the Gurobi algorithms to avoid certain
        /// reductions and transformations that are incompatible with lazy constraints.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="false" />.</para>
        /// </summary>
        [Display(
            Name = "Programs that use lazy constraints must set this parameter",
            ShortName = "LazyConstraints",
            Description = @"Programs that use lazy constraints must set this parameter to value 1.The parameter tells the Gurobi algorithms to avoid certain reductionsand transformations that are incompatible with lazy constraints. Note: Only affects mixed integer programming (MIP) models ")]
        public bool? LazyConstraints { get; set; }

        /// <summary>
        /// <para>
        /// Controls console logging.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "Console logging",
            ShortName = "LogToConsole",
            Description = @"Enables or disables console logging.  UseOutputFlagto shut off all logging. ")]
        public bool? LogToConsole { get; set; }

        /// <summary>
        /// <para>
        /// This parameter chooses Gurobi's algorithms for solving the root relaxation of your model. The algorithm used to solve the root
        /// relaxation of a MIP is controlled by the <c>NodeMethod</c> parameter. The methods available are: primal simplex (0), dual
        /// simplex (1), barrier (2), and concurrent (3). The concurrent optimizer runs
        /// different algorithms simultaneously on multiple threads, and finishes when the first one completes.
        /// </para>
        /// <para />
        /// <para>
        /// The default setting is <em>usually</em> best. However, there are classes of models that are best solved with one specific
        /// algorithm. The default setting is rarely significantly slower than the best possible setting, so you generally won't see a big
        /// gain from changing this parameter from its default value.
        /// </para>
        /// <para />
        /// <para>
        /// Algorithms other than the standard concurrent optimizer
        /// are: primal simplex (0), dual simplex (1), barrier (2), and
        /// deterministic concurrent (4). The first three run a single algorithm
        /// on a single thread, and optimization stops when the run completes.
        /// The concurrent optimizer runs different algorithms simultaneously
        /// on multiple threads, and optimization stops when the first
        /// thread completes. Deterministic concurrent also runs all algorithms simultaneously, but doesn't stop until every
        /// algorithm has finished and it can deterministically choose the best solution. This typically takes a bit longer, but
        /// provides the best speed up from parallelism.
        /// </para>
        /// <para />
        /// <para>
        /// In the current release, the default automatic (-1) setting will typically choose deterministic concurrent (<c>Method=4</c>)
        /// for an LP (especially when the model has at least 10000 rows or 10000 columns), barrier (<c>Method=2</c>) for a QP or QCP, and
        /// dual (<c>Method=1</c>) for the MIP root node.
        /// </para>
        /// <para />
        /// <para>Default value: <see cref="GRBMethod.Automatic"/>.</para>
        /// </summary>
        [Display(
            Name = "Algorithm used to solve continuous models",
            ShortName = "Method",
            Description = @"Algorithm used to solve continuous models or the root node of a MIPmodel.  Options are: -1=automatic, 0=primal simplex, 1=dual simplex,2=barrier, 3=concurrent, 4=deterministic concurrent. In the current release, the default Automatic (-1) setting willtypically choose non-deterministic concurrent (Method=3) for an LP,barrier (Method=2) for a QP or QCP, and dual (Method=1) for the MIProot node.  Only the simplex and barrier algorithms are available forcontinuous QP models.  Only primal and dual simplex are available forsolving the root of an MIQP model.  Only barrier is available forcontinuous QCP models. Concurrent optimizers run multiple solvers on multiple threadssimultaneously, and choose the one that finishes first.  Deterministicconcurrent (Method=4) gives the exact same result each time, whileMethod=3 is often faster but can produce different optimal bases whenrun multiple times. The default setting is rarely significantly slower than the bestpossible setting, so you generally won't see a big gain from changingthis parameter.  There are classes of models where one particularalgorithm is consistently fastest, though, so you may want toexperiment with different options when confronted with a particularlydifficult model. Note that if memory is tight on an LP model, you should consider usingthe dual simplex method (Method=1).  The concurrent optimizer,which is typically chosen when using the default setting, consumes alot more memory than dual simplex alone. ")]
        public int? Method { get; set; }

        /// <summary>
        /// <para>
        /// Enables non-blocking optimization in a compute server environment. When enabled, a call to the optimize method from a compute
        /// server client returns immediately, allowing the client program to work on something else while the optimization proceeds on the
        /// server. The client program can later check on the status of the optimization by querying the value of the <c>Status</c>
        /// attribute of the running model (see the <a href="/docs/refman/node_status_codes.html#sec:Status">Status Code</a> section for
        /// further details). A value of <c>GRB_INPROGRESS</c> indicates that the non-blocking optimization is still in progress. Note that
        /// the client program must call the appropriate sync routine (<c>GRBsync</c> in C, <c>GRBModel::sync</c> in C++,
        /// <c>GRBModel.sync</c> in Java, <c>GRBModel.Sync</c> in .NET, and <c>Model.sync</c> in Python) before the model is freed or
        /// garbage collected.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "Non-blocking optimization",
            ShortName = "NonBlocking",
            Description = @"Enables non-blocking optimization in a Compute Server environment.When enabled, a call to the optimize method from a compute serverclient returns immediately, allowing the client program to work onsomething else while the optimization proceeds on the server.  Theclient program can later check on the status of the optimization byquerying the value of theStatusattribute of the running model (see theStatus Code section for further details).A value of IN_PROGRESS indicates that thenon-blocking optimization is still in progress. Note that the client program must call the appropriatesync routine (GRBsync in C,GRBModel::sync in C++,GRBModel.sync in Java,GRBModel.Sync in .NET, andModel.sync in Python)before the model is freed or garbage collected. Note: Only affects optimization in a Gurobi Compute Server environment ")]
        public bool? NonBlocking { get; set; }

        /// <summary>
        /// <para>
        /// The numeric focus controls the degree to which the code attempts to detect and manage numerical issues. The default setting (0)
        /// makes an automatic choice, with a slight preference for speed. Settings 1-3 increasingly shift the focus towards being more
        /// careful in numerical computations. With higher values, the code will spend more time checking the numerical accuracy of
        /// intermediate results, and it will employ more expensive techniques in order to avoid potential numerical issues. Of course,
        /// all of that extra work can slow down the optimization runtime substantially, but it may be worth it if you are encountering
        /// numerical issues. If presolve reductions are the cause of the numerical issues (see the Troubleshooting section for information
        /// on how to assess whether numerical issues are related to presolve), you may also want to consider turning off some presolve
        /// reductions (e.g., set the <c>PreSparsify</c>, <c>PreDepRow</c>, or <c>DualReductions</c> parameter to 0).
        /// </para>
        /// <para />
        /// <para>Default value: 0.</para>
        /// </summary>
        [Display(
            Name = "Set the numerical focus",
            ShortName = "NumericFocus",
            Description = @"The NumericFocus parameter controls the degree to which thecode attempts to detect and manage numerical issues.  The defaultsetting (0) makes an automatic choice, with a slight preference forspeed.  Settings 1-3 increasingly shift the focus towards being morecareful in numerical computations.  With higher values, the code willspend more time checking the numerical accuracy of intermediateresults, and it will employ more expensive techniques inorder to avoid potential numerical issues. ")]
        public int? NumericFocus { get; set; }

        /// <summary>
        /// <para>
        /// Enables or disables solver output. Use <c>LogFile</c> and <c>LogToConsole</c> for finer-grained output control. Setting <c>OutputFlag</c>
        /// to 0 is equivalent to setting <c>LogFile</c> to "" and <c>LogToConsole</c> to 0.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "Solver output control",
            ShortName = "OutputFlag",
            Description = @"Enables or disables solver output. UseLogFile andLogToConsolefor finer-grain control.  Setting OutputFlag to 0is equivalent to settingLogFileto """"andLogToConsoleto 0. ")]
        public bool? OutputFlag { get; set; }

        /// <summary>
        /// <para>
        /// Allows presolve to translate constraints on the original model to equivalent constraints on the presolved model.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "Allows presolve to translate constraints on the original model to equivalent constraints on the presolved model",
            ShortName = "PreCrush",
            Description = @"Allows presolve to translate constraints on the original model toequivalent constraints on the presolved model. You must turn thisparameter on when you are using callbacks to add your own cuts. ")]
        public bool? PreCrush { get; set; }

        /// <summary>
        /// <para>
        /// Controls the presolve dependent row reduction. This reduction eliminates linearly dependent constraints from the constraint
        /// matrix. The default setting (-1) applies the reduction to continuous models but not to MIP models. Setting 0 turns the
        /// reduction off for all models. Setting 1 turns it on for all models.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// </summary>
        [Display(
            Name = "Presolve dependent row reduction",
            ShortName = "PreDepRow",
            Description = @"Controls the presolve dependent row reduction, which eliminateslinearly dependent constraints from the constraint matrix.  Thedefault setting (-1) applies the reduction to continuous models butnot to MIP models.  Setting 0 turns the reduction off for all models.Setting 1 turns it on for all models. ")]
        public int? PreDepRow { get; set; }

        /// <summary>
        /// <para>
        /// Controls whether presolve forms the dual of a continuous model. Depending on the structure of the model, it may be advantageous
        /// to solve the dual instead, and the default setting uses a heuristic to automatically decide. Setting 0 forbids presolve from
        /// forming the dual, while setting 1 forces it to always take the dual. Setting 2 employs a more expensive heuristic. In this
        /// case, it runs presolve twice (on two threads), once for the primal, once for the dual, and uses a heuristic to decide which
        /// presolved model is better, choosing automatically between the presolved models.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// </summary>
        [Display(
            Name = "Presolve dualization",
            ShortName = "PreDual",
            Description = @"Controls whether presolve forms the dual of a continuousmodel. Depending on the structure of the model, solving the dual canreduce overall solution time.  The default setting uses a heuristic todecide.  Setting 0 forbids presolve from forming the dual, whilesetting 1 forces it to take the dual.  Setting 2 employs a moreexpensive heuristic that forms both the presolved primal and dualmodels (on two threads), and heuristically chooses one of them. Note: LP only ")]
        public int? PreDual { get; set; }

        /// <summary>
        /// <para>
        /// Sets the limit on the number of presolve passes that will be performed.The default setting (-1) chooses the number of passes
        /// automatically.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// </summary>
        [Display(
            Name = "Presolve pass limit",
            ShortName = "PrePasses",
            Description = @"Limits the number of passes performed by presolve.  The defaultsetting (-1) chooses the number of passes automatically.  Youshould experiment with this parameter when you find thatpresolve is consuming a large fraction of total solve time. ")]
        public int? PrePasses { get; set; }

        /// <summary>
        /// <para>
        /// Controls presolve Q matrix linearization. Option 1 attempts to linearize quadratic constraints or a quadratic objective,
        /// potentially transforming a MIQP or MIQCP into a MILP. Option 0 shuts off the transformation. The default setting (-1) choose automatically. The automatic
        /// setting works well, but there are cases where forcing Q linearization can be beneficial.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// </summary>
        [Display(
            Name = "Presolve Q matrix linearization",
            ShortName = "PreQLinearize",
            Description = @"Controls presolve Q matrix linearization.  Option 1 attempts tolinearize quadratic constraints or a quadratic objective, potentiallytransforming an MIQP or MIQCP into an MILP.  Option 0 shuts off thetransformation.  The default setting (-1) choose automatically.  Theautomatic setting works well, but there are cases where forcing Qlinearization can be beneficial. ")]
        public int? PreQLinearize { get; set; }

        /// <summary>
        /// <para>
        /// Controls the presolve level. A value of -1 corresponds to an automatic setting, 0 is off, 1 is conservative, and 2 is
        /// aggressive. More aggressive application of presolve takes more time, but can sometimes lead to significantly tighter models.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// </summary>
        [Display(
            Name = "Presolve level",
            ShortName = "Presolve",
            Description = @"Controls the presolve level. A value of -1 corresponds to an automaticsetting.  Other options are off (0), conservative (1), or aggressive(2).  More aggressive application of presolve takes more time,but can sometimes lead to a significantly tighter model. ")]
        public int? Presolve { get; set; }

        /// <summary>
        /// <para>
        /// Controls the automatic reformulation of SOS1 constraints. SOS1 constraints are often handled more efficiently using a binary
        /// representation. The reformulation often requires big-M values to be introduced as coefficients. This parameter
        /// specifies the largest big-M that can be introduced when performing this reformulation. Larger values increase the chances that
        /// an SOS1 constraint will be reformulated, but very large values (e.g., 1e8) can lead to numerical issues. The default value (-1)
        /// chooses an automatic threshold. Set the parameter to 0 to shut off SOS1 reformulation entirely, and set it to a large value to
        /// force reformulation.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// </summary>
        [Display(
            Name = "Controls SOS1 converstion to binary form",
            ShortName = "PreSOS1BigM",
            Description = @"Controls the automatic reformulation of SOS1 constraints into binaryform.  SOS1 constraints are often handled more efficiently using abinary representation.  The reformulation often requiresbig-M values to be introduced as coefficients.  Thisparameter specifies the largest big-M that can be introduced bypresolve when performing this reformulation.  Larger values increasethe chances that an SOS1 constraint will be reformulated, but verylarge values (e.g., 1e8) can lead to numerical issues. The default value of -1 chooses a threshold automatically.  You shouldset the parameter to 0 to shut off SOS1 reformulation entirely, ora large value to force reformulation. ")]
        public double? PreSOS1BigM { get; set; }

        /// <summary>
        /// <para>
        /// Controls the automatic reformulation of SOS2 constraints. SOS2 constraints are often handled more efficiently using a binary
        /// representation. The reformulation often requires big-M values to be introduced as coefficients. This parameter
        /// specifies the largest big-M that can be introduced when performing this reformulation. Larger values increase the chances that
        /// an SOS2 constraint will be reformulated, but very large values (e.g., 1e8) can lead to numerical issues. The default value (0)
        /// disables the reformulation. You can set the parameter to -1 to choose an automatic approach, or a large value to force
        /// reformulation.
        /// </para>
        /// <para />
        /// <para>Default value: 0.</para>
        /// </summary>
        [Display(
            Name = "Controls SOS2 converstion to binary form",
            ShortName = "PreSOS2BigM",
            Description = @"Controls the automatic reformulation of SOS2 constraints into binaryform.  SOS2 constraints are often handled more efficiently using abinary representation.  The reformulation often requiresbig-M values to be introduced as coefficients.  Thisparameter specifies the largest big-M that can be introduced bypresolve when performing this reformulation.  Larger values increasethe chances that an SOS2 constraint will be reformulated, but verylarge values (e.g., 1e8) can lead to numerical issues. The default value of 0 disables the reformulation.  You canset the parameter to -1 to choose an automatic approach, ora large value to force reformulation. ")]
        public double? PreSOS2BigM { get; set; }

        /// <summary>
        /// <para>
        /// Controls the presolve sparsify reduction. This reduction can sometimes significantly reduce the number of nonzero values in the
        /// presolved model. The default value chooses automatically. Since this reduction can increase the number of nonzeros in individual
        /// constraints or variables, it can cause some loss of precision.
        /// </para>
        /// <para />
        /// <para>Default value: -1.</para>
        /// </summary>
        [Display(
            Name = "Presolve sparsify reduction",
            ShortName = "PreSparsify",
            Description = @"Controls the presolve sparsify reduction. This reduction can sometimessignificantly reduce the number of nonzero values in the presolvedmodel.  Value 0 shuts off the reduction, while value 1 forces it on.The default value of -1 chooses automatically. Note: Only affects mixed integer programming (MIP) models ")]
        public int? PreSparsify { get; set; }

        /// <summary>
        /// <para>
        /// This parameter specifies the name of a result file to be written upon completion of optimization. The type of the result file
        /// is determined by the file suffix. Possible suffixes are .sol (the solution vector), .bas (the simplex
        /// basis), or .mst (the solution vector on the integer variables). Upon termination, the code will write out a result file if the name given
        /// in this parameter is not "". Files of type .bas or .mst are only available for models with the appropriate basis or integer solutions.
        /// More information on the file formats can be found in the <a href="/docs/ref/files.htm#sec:FileFormats">File Format</a>
        /// section.
        /// </para>
        /// <para />
        /// <para>Default value: <see langword="null" />.</para>
        /// </summary>
        [Display(
            Name = "Result file written upon completion of optimization",
            ShortName = "ResultFile",
            Description = @"Specifies the name of the result file to be written upon completion ofoptimization.  The type of the result file is determined by the filesuffix. Possible suffixes are .sol (the solution vector),.bas (the simplex basis), or .mst (the solution vector onthe integer variables).  More information on the file formats can befound in the File Format section. ")]
        public string ResultFile { get; set; }

        /// <summary>
        /// <para>
        /// This modifies the random number seed. Changing the seed has an affect similar to a minor perturbation, but often results in the
        /// solver taking a wildly different solution path.
        /// </para>
        /// <para />
        /// <para>Default value: 0.</para>
        /// <para />
        /// <para>Minimum value: 0.0.</para>
        /// <para />
        /// <para>Maximum value: 2000000000.0.</para>
        /// </summary>
        [Display(
            Name = "Modify the random number seed",
            ShortName = "Seed",
            Description = @"Modifies the random number seed.  This acts as a small perturbation tothe solver, and typically leads to different solution paths. ")]
        public int? Seed { get; set; }

        /// <summary>
        /// <para>
        /// This parameter controls the number of threads to apply to parallel barrier or MIP. The default value of 0 is an automatic
        /// setting, and it can sometimes have a significant impact on performance. The automatic setting uses all of the cores in the
        /// machine.
        /// </para>
        /// <para />
        /// <para>Default value: 0.</para>
        /// <para />
        /// <para>Minimum value: 0.0.</para>
        /// <para />
        /// <para>Maximum value: 4000000.0.</para>
        /// </summary>
        [Display(
            Name = "Number of parallel threads to use",
            ShortName = "Threads",
            Description = @"Controls the number of threads to apply to parallel barrier orparallel MIP.  The default value of 0 is an automatic setting.It will generally use all of the cores in the machine, butit may choose to use fewer. While you will generally get the best performance by using allavailable cores in your machine, there are a few exceptions.  One isof course when you are sharing a machine with other jobs.  In thiscase, you should select a thread count that doesn't oversubscribe themachine. We have also found that certain classes of MIP models benefit fromreducing the thread count, often all the way down to one thread.Starting multiple threads introduces contention for machine resources.For classes of models where the first solution found by the MIP solveris almost always optimal, and that solution isn't found at the root,it is often better to allow a single thread to explore the search treeuncontended. Another situation where reducing the thread count can be helpful iswhen memory is tight.  Each thread can consume a significant amount ofmemory. ")]
        public int? Threads { get; set; }

        #endregion

        #region Parameters without own documentation

        /// <summary>
        /// Unlike every other setting in this class, this property has no Display attribute, so
        /// anything that builds its list of settings from that attribute gets no display name,
        /// short name or description here. Like the other settings, it stays null until a value is
        /// assigned, and null is the unset state.
        /// </summary>
        public string ApplicationName { get; set; }

        /// <summary>
        /// This property also has no Display attribute, so it has no display name, short name or
        /// description. It stays null until a value is assigned. Nothing in this class checks it
        /// against ApplicationName or any other property.
        /// </summary>
        public string IsvName { get; set; }

        #endregion
    }
}
