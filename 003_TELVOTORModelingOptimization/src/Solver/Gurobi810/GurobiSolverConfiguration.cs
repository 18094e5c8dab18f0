namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi810
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.IO;

    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Solver.Gurobi;

    /// <summary>
    /// Gurobi parameter settings
    /// See also: https://www.gurobi.com/documentation/6.0/refman/variables.html for further information.
    /// </summary>
    public class GurobiSolverConfiguration : SolverConfiguration
    {
        /// <summary>
        /// Gets or sets Limits the number of barrier iterations performed.  This parameter israrely used.  If you would like barrier to terminate early, it isalmost always better to use theBarConvTol parameter instead.
        /// Optimization returns with an ITERATION_LIMIT status if thelimit is exceeded (see the Status Codesection for further details).
        /// Note: Barrier only
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Barrier iteration limit",
            ShortName = "BarIterLimit",
            Description = "Limits the number of barrier iterations performed.  This parameter israrely used.  If you would like barrier to terminate early, it isalmost always better to use theBarConvTol parameter instead. Optimization returns with an ITERATION_LIMIT status if thelimit is exceeded (see the Status Codesection for further details). Note: Barrier only For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? BarIterLimit { get; set; }

        /// <summary>
        /// Gets or sets Indicates that you aren't interested in solutions whose objectivevalues are worse than the specified value.  If the objective value forthe optimal solution is better than the specified cutoff, the solverwill return the optimal solution.  Otherwise, it will terminate with aCUTOFF status (see theStatus Code section for further details).
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Objective cutoff",
            ShortName = "Cutoff",
            Description = "Indicates that you aren't interested in solutions whose objectivevalues are worse than the specified value.  If the objective value forthe optimal solution is better than the specified cutoff, the solverwill return the optimal solution.  Otherwise, it will terminate with aCUTOFF status (see theStatus Code section for further details). For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? Cutoff { get; set; }

        /// <summary>
        /// Gets or sets Limits the number of simplex iterations performed.  The limit appliesto MIP, barrier crossover, and simplex.  Optimization returns with anITERATION_LIMIT status if the limit is exceeded (see theStatus Code section for furtherdetails).
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Simplex iteration limit",
            ShortName = "IterationLimit",
            Description = "Limits the number of simplex iterations performed.  The limit applies"
                          + "to MIP, barrier crossover, and simplex.  Optimization returns with an"
                          + "ITERATION_LIMIT status if the limit is exceeded (see the"
                          + "Status Code section for further"
                          + "details). For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public double? IterationLimit { get; set; }

        /// <summary>
        /// Gets or sets Limits the number of MIP nodes explored.  Optimization returns with anNODE_LIMIT status if the limit is exceeded (see theStatus Code section for furtherdetails).
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "MIP node limit",
            ShortName = "NodeLimit",
            Description = "Limits the number of MIP nodes explored.  Optimization returns with an"
                          + "NODE_LIMIT status if the limit is exceeded (see the"
                          + "Status Code section for further"
                          + "details). Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public double? NodeLimit { get; set; }

        /// <summary>
        /// Gets or sets Limits the number of feasible MIP solutions found.  Optimizationreturns with a SOLUTION_LIMIT status once the limit has beenreached (see the Status Code sectionfor further details).
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "MIP feasible solution limit",
            ShortName = "SolutionLimit",
            Description = "Limits the number of feasible MIP solutions found.  Optimization"
                          + "returns with a SOLUTION_LIMIT status once the limit has been"
                          + "reached (see the Status Code section"
                          + "for further details). Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? SolutionLimit { get; set; }

        /// <summary>
        /// Gets or sets Terminate as soon as the engine finds a feasible solution whoseobjective value is at least as good as the specified value.Optimization returns with an USER_OBJ_LIMIT status in this case.
        /// Note that you should always include a small tolerance in this value.Without this, a solution that satisfies the intended terminationcriterion may not actually lead to termination due to numericalround-off in the objective.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Best objective value to stop",
            ShortName = "BestObjStop",
            Description = "Terminate as soon as the engine finds a feasible solution whose"
                          + "objective value is at least as good as the specified value."
                          + "Optimization returns with an USER_OBJ_LIMIT status in this case."
                          + " Note that you should always include a small tolerance in this value."
                          + "Without this, a solution that satisfies the intended termination"
                          + "criterion may not actually lead to termination due to numerical"
                          + "round-off in the objective. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public double? BestObjStop { get; set; }

        /// <summary>
        /// Gets or sets Terminates as soon as the engine determines that the best bound on theobjective value is at least as good as the specified value.Optimization returns with an USER_OBJ_LIMIT status in this case.
        /// Note that you should always include a small tolerance in this value.Without this, a bound that satisfies the intended terminationcriterion may not actually lead to termination due to numericalround-off in the bound.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Best objective bound to stop",
            ShortName = "BestBdStop",
            Description = "Terminates as soon as the engine determines that the best bound on the"
                          + "objective value is at least as good as the specified value."
                          + "Optimization returns with an USER_OBJ_LIMIT status in this case."
                          + " Note that you should always include a small tolerance in this value."
                          + "Without this, a bound that satisfies the intended termination"
                          + "criterion may not actually lead to termination due to numerical"
                          + "round-off in the bound. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public double? BestBdStop { get; set; }

        /// <summary>
        /// Gets or sets The barrier solver terminates when the relative difference between theprimal and dual objective values is less than the specified tolerance(with a GRB_OPTIMAL status).  Tightening this tolerance oftenproduces a more accurate solution, which can sometimes reduce the timespent in crossover.  Loosening it causes the barrier algorithm toterminate with a less accurate solution, which can be useful whenbarrier is making very slow progress in later iterations.
        /// Note: Barrier only
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Barrier convergence tolerance",
            ShortName = "BarConvTol",
            Description = "The barrier solver terminates when the relative difference between the"
                          + "primal and dual objective values is less than the specified tolerance"
                          + "(with a GRB_OPTIMAL status).  Tightening this tolerance often"
                          + "produces a more accurate solution, which can sometimes reduce the time"
                          + "spent in crossover.  Loosening it causes the barrier algorithm to"
                          + "terminate with a less accurate solution, which can be useful when"
                          + "barrier is making very slow progress in later iterations. Note: Barrier only"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public double? BarConvTol { get; set; }

        /// <summary>
        /// Gets or sets When solving a QCP model, the barrier solver terminates when therelative difference between the primal and dual objective values isless than the specified tolerance (with a GRB_OPTIMALstatus).  Tightening this tolerance may lead to a more accuratesolution, but it may also lead to a failure to converge.
        /// Note: Barrier only
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Barrier QCP convergence tolerance",
            ShortName = "BarQCPConvTol",
            Description = "When solving a QCP model, the barrier solver terminates when the"
                          + "relative difference between the primal and dual objective values is"
                          + "less than the specified tolerance (with a GRB_OPTIMAL"
                          + "status).  Tightening this tolerance may lead to a more accurate"
                          + "solution, but it may also lead to a failure to converge. Note: Barrier only"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public double? BarQCPConvTol { get; set; }

        /// <summary>
        /// Gets or sets All constraints must be satisfied to a tolerance ofFeasibilityTol.  Tightening this tolerance can produce smallerconstraint violations, but for numerically challenging models it cansometimes lead to much larger iteration counts.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Primal feasibility tolerance",
            ShortName = "FeasibilityTol",
            Description = "All constraints must be satisfied to a tolerance ofFeasibilityTol.  Tightening this tolerance can produce smaller"
                          + "constraint violations, but for numerically challenging models it can"
                          + "sometimes lead to much larger iteration counts. For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public double? FeasibilityTol { get; set; }

        /// <summary>
        /// Gets or sets An integrality restriction on a variable is considered satisfied whenthe variable's value is less than IntFeasTol from the nearestinteger value.  Tightening this tolerance can produce smallerintegrality violations, but very tight tolerances may significantlyincrease runtime.  Loosening this tolerance rarely reduces runtime.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Integer feasibility tolerance",
            ShortName = "IntFeasTol",
            Description = "An integrality restriction on a variable is considered satisfied when"
                          + "the variable's value is less than IntFeasTol from the nearest"
                          + "integer value.  Tightening this tolerance can produce smaller"
                          + "integrality violations, but very tight tolerances may significantly"
                          + "increase runtime.  Loosening this tolerance rarely reduces runtime."
                          + " Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public double? IntFeasTol { get; set; }

        /// <summary>
        /// Gets or sets The Markowitz tolerance is used to limit numerical error in thesimplex algorithm.  Specifically, larger values reduce the errorintroduced in the simplex basis factorization.  A larger value mayavoid numerical problems in rare situations, but it will also harmperformance.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Threshold pivoting tolerance",
            ShortName = "MarkowitzTol",
            Description = "The Markowitz tolerance is used to limit numerical error in the"
                          + "simplex algorithm.  Specifically, larger values reduce the error"
                          + "introduced in the simplex basis factorization.  A larger value may"
                          + "avoid numerical problems in rare situations, but it will also harm"
                          + "performance. For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public double? MarkowitzTol { get; set; }

        /// <summary>
        /// Gets or sets Reduced costs must all be smaller than OptimalityTol in theimproving direction in order for a model to be declared optimal.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Dual feasibility tolerance",
            ShortName = "OptimalityTol",
            Description = "Reduced costs must all be smaller than OptimalityTol in the"
                          + "improving direction in order for a model to be declared optimal."
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public double? OptimalityTol { get; set; }

        /// <summary>
        /// Gets or sets Sets a limit on the amount of diagonal perturbation that the optimizeris allowed to perform on a Q matrix in order to correct minor PSDviolations.  If a larger perturbation is required, the optimizer willterminate with a GRB_ERROR_Q_NOT_PSD error.
        /// Note: Only affects QP/QCP/MIQP/MIQCP models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Positive semi-definite tolerance",
            ShortName = "PSDTol",
            Description = "Sets a limit on the amount of diagonal perturbation that the optimizer"
                          + "is allowed to perform on a Q matrix in order to correct minor PSD"
                          + "violations.  If a larger perturbation is required, the optimizer will"
                          + "terminate with a GRB_ERROR_Q_NOT_PSD error. Note: Only affects QP/QCP/MIQP/MIQCP models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public double? PSDTol { get; set; }

        /// <summary>
        /// Gets or sets Determines whether simplex (and crossover) will compute additionalinformation when a model is determined to be infeasible or unbounded.Set this parameter if you want to query the unbounded ray forunbounded models (through theUnbdRayattribute), or theinfeasibility proof for infeasible models (through theFarkasDualandFarkasProofattributes).
        /// Note that if a model is found to be either infeasible or unbounded,and you simply want to know which one it is, you should usethe DualReductions parameterinstead.  It performs much less additional computation.
        /// Note: LP only
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Generate additional info for infeasible/unbounded models",
            ShortName = "InfUnbdInfo",
            Description = "Determines whether simplex (and crossover) will compute additional"
                          + "information when a model is determined to be infeasible or unbounded."
                          + "Set this parameter if you want to query the unbounded ray for"
                          + "unbounded models (through the"
                          + "UnbdRayattribute), or the"
                          + "infeasibility proof for infeasible models (through the"
                          + "FarkasDualandFarkasProofattributes). Note that if a model is found to be either infeasible or unbounded,"
                          + "and you simply want to know which one it is, you should use"
                          + "the DualReductions parameter"
                          + "instead.  It performs much less additional computation. Note: LP only"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public bool? InfUnbdInfo { get; set; }

        /// <summary>
        /// Gets or sets Chooses from among multiple pricing norm variants.  The details of howthis parameter affects the simplex pricing algorithm are subtle anddifficult to describe, so we've simply labeled the options 0 through3.  The default value of -1 chooses automatically.
        /// Changing the value of this parameter rarely produces a significantbenefit.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Simplex pricing norm",
            ShortName = "NormAdjust",
            Description = "Chooses from among multiple pricing norm variants.  The details of how"
                          + "this parameter affects the simplex pricing algorithm are subtle and"
                          + "difficult to describe, so we've simply labeled the options 0 through"
                          + "3.  The default value of -1 chooses automatically."
                          + " Changing the value of this parameter rarely produces a significant"
                          + "benefit. For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? NormAdjust { get; set; }

        /// <summary>
        /// Gets or sets Divides the model objective by the specified value to avoid numericalerrors that may result from very large objective coefficients.  Thedefault value of 0 decides on the scaling automatically.  A value lessthan zero uses the maximum coefficient to the specified power as thescaling (so ObjScale=-0.5 would scale by the square root ofthe largest objective coefficient).
        /// Objective scaling can be useful when the objective contains extremelylarge values, but it can also lead to large dual violations, so itshould be used sparingly.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Objective scaling",
            ShortName = "ObjScale",
            Description = "Divides the model objective by the specified value to avoid numerical"
                          + "errors that may result from very large objective coefficients.  The"
                          + "default value of 0 decides on the scaling automatically.  A value less"
                          + "than zero uses the maximum coefficient to the specified power as the"
                          + "scaling (so ObjScale=-0.5 would scale by the square root of"
                          + "the largest objective coefficient). Objective scaling can be useful when the objective contains extremely"
                          + "large values, but it can also lead to large dual violations, so it"
                          + "should be used sparingly. For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public double? ObjScale { get; set; }

        /// <summary>
        /// Gets or sets Magnitude of the simplex perturbation.  Note that perturbation is onlyapplied when progress has stalled, so the parameter will often have noeffect.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Simplex perturbation magnitude",
            ShortName = "PerturbValue",
            Description = "Magnitude of the simplex perturbation.  Note that perturbation is only"
                          + "applied when progress has stalled, so the parameter will often have no"
                          + "effect. For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public double? PerturbValue { get; set; }

        /// <summary>
        /// Gets or sets Enables or disables quad precision computation in simplex.  The -1default setting allows the algorithm to decide.  Quad precision cansometimes help solve numerically challenging models, but it can alsosignificantly increase runtime.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Quad precision computation in simplex",
            ShortName = "Quad",
            Description = "Enables or disables quad precision computation in simplex.  The -1"
                          + "default setting allows the algorithm to decide.  Quad precision can"
                          + "sometimes help solve numerically challenging models, but it can also"
                          + "significantly increase runtime. For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? Quad { get; set; }

        /// <summary>
        /// Gets or sets Controls model scaling.  By default, the rows and columns of the modelare scaled in order to improve the numerical properties of theconstraint matrix.  The scaling is removed before the final solutionis returned.  Scaling typically reduces solution times, but it maylead to larger constraint violations in the original, unscaled model.Turning off scaling (ScaleFlag=0) can sometimes produce smallerconstraint violations.  Choosing a different scaling optioncan sometimes improve performance forparticularly numerically difficult models.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Model scaling",
            ShortName = "ScaleFlag",
            Description = "Controls model scaling.  By default, the rows and columns of the model"
                          + "are scaled in order to improve the numerical properties of the"
                          + "constraint matrix.  The scaling is removed before the final solution"
                          + "is returned.  Scaling typically reduces solution times, but it may"
                          + "lead to larger constraint violations in the original, unscaled model."
                          + "Turning off scaling (ScaleFlag=0) can sometimes produce smaller"
                          + "constraint violations.  Choosing a different scaling option"
                          + "can sometimes improve performance for"
                          + "particularly numerically difficult models. For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? ScaleFlag { get; set; }

        /// <summary>
        /// Gets or sets Enables or disables sifting within dual simplex.  Sifting can beuseful for LP models where the number of variables is many timeslarger than the number of constraints (we typically only seesignificant benefits when the ratio is 100 or more).  Options areAutomatic (-1), Off (0), Moderate (1), and Aggressive (2).  With aModerate setting, sifting will be applied to LP models and to the rootnode for MIP models.  With an Aggressive setting, sifting will beapplied any time dual simplex is used, including at the nodes of aMIP.  Note that this parameter has no effect if you aren't using dualsimplex.  Note also that Gurobi will ignore this parameter in caseswhere sifting is obviously a worse choice than dual simplex.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Sifting within dual simplex",
            ShortName = "Sifting",
            Description = "Enables or disables sifting within dual simplex.  Sifting can be"
                          + "useful for LP models where the number of variables is many times"
                          + "larger than the number of constraints (we typically only see"
                          + "significant benefits when the ratio is 100 or more).  Options are"
                          + "Automatic (-1), Off (0), Moderate (1), and Aggressive (2).  With a"
                          + "Moderate setting, sifting will be applied to LP models and to the root"
                          + "node for MIP models.  With an Aggressive setting, sifting will be"
                          + "applied any time dual simplex is used, including at the nodes of a"
                          + "MIP.  Note that this parameter has no effect if you aren't using dual"
                          + "simplex.  Note also that Gurobi will ignore this parameter in cases"
                          + "where sifting is obviously a worse choice than dual simplex. For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? Sifting { get; set; }

        /// <summary>
        /// Gets or sets LP method used to solve sifting sub-problems.  Options are Automatic(-1), Primal Simplex (0), Dual Simplex (1), and Barrier (2).  Notethat this parameter only has an effect when you are using dual simplexand sifting has been selected (either automatically by dual simplex,or through the Sifting parameter).
        /// Changing the value of this parameter rarely produces a significantbenefit.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "LP method used to solve sifting sub-problems",
            ShortName = "SiftMethod",
            Description = "LP method used to solve sifting sub-problems.  Options are Automatic"
                          + "(-1), Primal Simplex (0), Dual Simplex (1), and Barrier (2).  Note"
                          + "that this parameter only has an effect when you are using dual simplex"
                          + "and sifting has been selected (either automatically by dual simplex,"
                          + "or through the Sifting parameter)."
                          + " Changing the value of this parameter rarely produces a significant"
                          + "benefit. For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? SiftMethod { get; set; }

        /// <summary>
        /// Gets or sets Determines the simplex variable pricing strategy.  Available optionsare Automatic (-1), Partial Pricing (0), Steepest Edge (1), Devex (2),and Quick-Start Steepest Edge (3).
        /// Changing the value of this parameter rarely produces a significantbenefit.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Simplex variable pricing strategy",
            ShortName = "SimplexPricing",
            Description = "Determines the simplex variable pricing strategy.  Available options"
                          + "are Automatic (-1), Partial Pricing (0), Steepest Edge (1), Devex (2),"
                          + "and Quick-Start Steepest Edge (3)."
                          + " Changing the value of this parameter rarely produces a significant"
                          + "benefit. For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? SimplexPricing { get; set; }

        /// <summary>
        /// Gets or sets Limits the number of central corrections performed in each barrieriteration.  The default value chooses automatically, depending onproblem characteristics.  The automatic strategy generally works well,although it is often possible to obtain higher performance on aspecific model by selecting a value manually.
        /// Note: Barrier only
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Central correction limit",
            ShortName = "BarCorrectors",
            Description = "Limits the number of central corrections performed in each barrier"
                          + "iteration.  The default value chooses automatically, depending on"
                          + "problem characteristics.  The automatic strategy generally works well,"
                          + "although it is often possible to obtain higher performance on a"
                          + "specific model by selecting a value manually. Note: Barrier only"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? BarCorrectors { get; set; }

        /// <summary>
        /// Gets or sets Determines whether to use the homogeneous barrier algorithm.  At thedefault setting (-1), it is only used when barrier solves a noderelaxation for a MIP model.  Setting the parameter to 0 turns it off,and setting it to 1 forces it on.  The homogeneous algorithm is usefulfor recognizing infeasibility or unboundedness.  It is a bit slowerthan the default algorithm.
        /// Note: Barrier only
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Barrier homogeneous algorithm",
            ShortName = "BarHomogeneous",
            Description = "Determines whether to use the homogeneous barrier algorithm.  At the"
                          + "default setting (-1), it is only used when barrier solves a node"
                          + "relaxation for a MIP model.  Setting the parameter to 0 turns it off,"
                          + "and setting it to 1 forces it on.  The homogeneous algorithm is useful"
                          + "for recognizing infeasibility or unboundedness.  It is a bit slower"
                          + "than the default algorithm. Note: Barrier only"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? BarHomogeneous { get; set; }

        /// <summary>
        /// Gets or sets Chooses the barrier sparse matrix fill-reducing algorithm.  A value of0 chooses Approximate Minimum Degree ordering, while a value of 1chooses Nested Dissection ordering.  The default value of -1 choosesautomatically.  You should only modify this parameter if you noticethat the barrier ordering phase is consuming a significant fraction ofthe overall barrier runtime.
        /// Note: Barrier only
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Barrier ordering algorithm",
            ShortName = "BarOrder",
            Description = "Chooses the barrier sparse matrix fill-reducing algorithm.  A value of"
                          + "0 chooses Approximate Minimum Degree ordering, while a value of 1"
                          + "chooses Nested Dissection ordering.  The default value of -1 chooses"
                          + "automatically.  You should only modify this parameter if you notice"
                          + "that the barrier ordering phase is consuming a significant fraction of"
                          + "the overall barrier runtime. Note: Barrier only"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? BarOrder { get; set; }

        /// <summary>
        /// Gets or sets Determines the crossover strategy used to transform the interiorsolution produced by barrier into a basic solution (note thatcrossover is not available for QP or QCP models).  Crossover consistsof three phases: (i) a primal push phase, where primalvariables are pushed to bounds, (ii) a dual push phase, wheredual variables are pushed to bounds, and (iii) a cleanupphase, where simplex is used to remove any primal or dualinfeasibilities that remain after the push phases are complete.  Theorder of the first two phases and the algorithm used for the thirdphase are both controlled by the Crossover parameter:
        /// Parameter valueFirst pushSecond pushCleanup0DisabledDisabledDisabled1DualPrimalPrimal2DualPrimalDual3PrimalDualPrimal4PrimalDualDual
        /// The default value of -1 chooses the strategy automatically.  Use value0 to disable crossover; this setting returns the interior solutioncomputed by barrier.
        /// Note: Barrier only
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Barrier crossover strategy",
            ShortName = "Crossover",
            Description =
                "Determines the crossover strategy used to transform the interior"
                + "solution produced by barrier into a basic solution (note that"
                + "crossover is not available for QP or QCP models).  Crossover consists"
                + "of three phases: (i) a primal push phase, where primal"
                + "variables are pushed to bounds, (ii) a dual push phase, where"
                + "dual variables are pushed to bounds, and (iii) a cleanup"
                + "phase, where simplex is used to remove any primal or dual"
                + "infeasibilities that remain after the push phases are complete.  The"
                + "order of the first two phases and the algorithm used for the third"
                + "phase are both controlled by the Crossover parameter:"
                + " Parameter valueFirst pushSecond pushCleanup0DisabledDisabledDisabled1DualPrimalPrimal2DualPrimalDual3PrimalDualPrimal4PrimalDualDual"
                + " The default value of -1 chooses the strategy automatically.  Use value"
                + "0 to disable crossover; this setting returns the interior solution"
                + "computed by barrier. Note: Barrier only"
                + " For examples of how to query or modify parameter values from"
                + "our different APIs, refer to our"
                + "Parameter Examples. ")]
        public int? Crossover { get; set; }

        /// <summary>
        /// Gets or sets Determines the initial basis construction strategy for crossover.  Thedefault value (0) chooses an initial basis quickly.  A value of 1 cantake much longer, but often produces a more numerically stable startbasis.
        /// Note: Barrier only
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Crossover initial basis construction strategy",
            ShortName = "CrossoverBasis",
            Description = "Determines the initial basis construction strategy for crossover.  The"
                          + "default value (0) chooses an initial basis quickly.  A value of 1 can"
                          + "take much longer, but often produces a more numerically stable start"
                          + "basis. Note: Barrier only"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public bool? CrossoverBasis { get; set; }

        /// <summary>
        /// Gets or sets Determines whether dual variable values are computed for QCP models.Computing them can add significant time to the optimization, so youshould only set this parameter to 1 if you need them.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Compute dual variables for QCP models",
            ShortName = "QCPDual",
            Description = "Determines whether dual variable values are computed for QCP models."
                          + "Computing them can add significant time to the optimization, so you"
                          + "should only set this parameter to 1 if you need them."
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public bool? QCPDual { get; set; }

        /// <summary>
        /// Gets or sets Determines which child node is explored first in the branch-and-cutsearch.  The default value chooses automatically.  A value of -1 willalways explore the down branch first, while a value of 1 will alwaysexplore the up branch first.
        /// Changing the value of this parameter rarely produces a significantbenefit.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Branch direction preference",
            ShortName = "BranchDir",
            Description = "Determines which child node is explored first in the branch-and-cut"
                          + "search.  The default value chooses automatically.  A value of -1 will"
                          + "always explore the down branch first, while a value of 1 will always"
                          + "explore the up branch first."
                          + " Changing the value of this parameter rarely produces a significant"
                          + "benefit. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? BranchDir { get; set; }

        /// <summary>
        /// Gets or sets Limits degenerate simplex moves.  These moves are performed to improvethe integrality of the current relaxation solution. By default, thealgorithm chooses the number of moves to perform automatically.
        /// Changing the value of this parameter can help performance in caseswhere an excessive amount of time is spent after the initial rootrelaxation has been solved but before the cut generation process orthe root heuristics have started.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Degenerate simplex moves",
            ShortName = "DegenMoves",
            Description = "Limits degenerate simplex moves.  These moves are performed to improve"
                          + "the integrality of the current relaxation solution. By default, the"
                          + "algorithm chooses the number of moves to perform automatically."
                          + " Changing the value of this parameter can help performance in cases"
                          + "where an excessive amount of time is spent after the initial root"
                          + "relaxation has been solved but before the cut generation process or"
                          + "the root heuristics have started. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? DegenMoves { get; set; }

        /// <summary>
        /// Gets or sets Enables distributed concurrent optimization, which can be usedto solve LP or MIP models on multiple machines.A value of n causes thesolver to create n independent models, using differentparameter settings for each.  Each of these models is sent to adistributed worker for processing.  Optimization terminates when the firstsolve completes.  Use theWorkerPool parameter toprovide a distributed worker cluster.
        /// By default, Gurobi chooses the parameter settings used for eachindependent solve automatically.  You can create concurrentenvironments to choose your own parameter settings (refer tothe concurrent optimizationsection for details).  The intent of concurrent MIP solving is tointroduce additional diversity into the MIP search.  By bringing theresources of multiple machines to bear on a single model, thisapproach can sometimes solve models much faster than a single machine.
        /// The distributed concurrent solver produces a slightly differentlog from the standard solver, and provides different callbacks aswell.  Please refer to theDistributed Algorithms section of theGurobi Remote Services Reference Manualfor additional details.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Enables distributed concurrent solver",
            ShortName = "ConcurrentJobs",
            Description = "Enables distributed concurrent optimization, which can be used"
                          + "to solve LP or MIP models on multiple machines.A value of n causes thesolver to create n independent models, using differentparameter settings for each.  Each of these models is sent to adistributed worker for processing.  Optimization terminates when the firstsolve completes.  Use theWorkerPool parameter toprovide a distributed worker cluster."
                          + " By default, Gurobi chooses the parameter settings used for each"
                          + "independent solve automatically.  You can create concurrent"
                          + "environments to choose your own parameter settings (refer to"
                          + "the concurrent optimization"
                          + "section for details).  The intent of concurrent MIP solving is to"
                          + "introduce additional diversity into the MIP search.  By bringing the"
                          + "resources of multiple machines to bear on a single model, this"
                          + "approach can sometimes solve models much faster than a single machine."
                          + " The distributed concurrent solver produces a slightly different"
                          + "log from the standard solver, and provides different callbacks as"
                          + "well.  Please refer to the"
                          + "Distributed Algorithms section of the"
                          + "Gurobi Remote Services Reference Manual"
                          + "for additional details.  For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? ConcurrentJobs { get; set; }

        /// <summary>
        /// Gets or sets This parameter enables the concurrent MIP solver.  When the parameteris set to value n, the MIP solver performs nindependent MIP solves in parallel, with different parameter settingsfor each.  Optimization terminates when the first solve completes.
        /// By default, Gurobi chooses the parameter settings used for eachindependent solve automatically.  You can create concurrentenvironments to choose your own parameter settings (refer tothe concurrent optimizationsection for details).  The intent of concurrent MIP solving is tointroduce additional diversity into the MIP search.  This approach cansometimes solve models much faster than applying all available threadsto a single MIP solve, especially on very large parallel machines.
        /// The concurrent MIP solver divides available threads evenly among theindependent solves.  For example, if you have 6 threads available andyou set ConcurrentMIP to 2, the concurrent MIP solver willallocate 3 threads to each independent solve.  Note that the number ofindependent solves launched will not exceed the number of availablethreads.
        /// The concurrent MIP solver produces a slightly different log from thestandard MIP solver, and provides different callbacks as well.  Pleaserefer to theconcurrent optimizerdiscussion for additional details.
        /// Concurrent MIP is not deterministic.  If runtimes for differentindependent solves are very similar, and if the model has multipleoptimal solutions, you may get slightly different results frommultiple runs on the same model.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Enables concurrent MIP solver",
            ShortName = "ConcurrentMIP",
            Description = "This parameter enables the concurrent MIP solver.  When the parameter"
                          + "is set to value n, the MIP solver performs n"
                          + "independent MIP solves in parallel, with different parameter settings"
                          + "for each.  Optimization terminates when the first solve completes."
                          + " By default, Gurobi chooses the parameter settings used for each"
                          + "independent solve automatically.  You can create concurrent"
                          + "environments to choose your own parameter settings (refer to"
                          + "the concurrent optimization"
                          + "section for details).  The intent of concurrent MIP solving is to"
                          + "introduce additional diversity into the MIP search.  This approach can"
                          + "sometimes solve models much faster than applying all available threads"
                          + "to a single MIP solve, especially on very large parallel machines."
                          + " The concurrent MIP solver divides available threads evenly among the"
                          + "independent solves.  For example, if you have 6 threads available and"
                          + "you set ConcurrentMIP to 2, the concurrent MIP solver will"
                          + "allocate 3 threads to each independent solve.  Note that the number of"
                          + "independent solves launched will not exceed the number of available"
                          + "threads."
                          + " The concurrent MIP solver produces a slightly different log from the"
                          + "standard MIP solver, and provides different callbacks as well.  Please"
                          + "refer to the"
                          + "concurrent optimizer"
                          + "discussion for additional details."
                          + " Concurrent MIP is not deterministic.  If runtimes for different"
                          + "independent solves are very similar, and if the model has multiple"
                          + "optimal solutions, you may get slightly different results from"
                          + "multiple runs on the same model. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? ConcurrentMIP { get; set; }

        /// <summary>
        /// Gets or sets A MIP model can sometimes be made up of multiple, completelyindependent sub-models.  This parameter controls how aggressively wetry to exploit this structure.  A value of 0 ignores this structureentirely, while larger values try more aggressive approaches.  Thedefault value of -1 chooses automatically.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Disconnected component strategy",
            ShortName = "Disconnected",
            Description = "A MIP model can sometimes be made up of multiple, completely"
                          + "independent sub-models.  This parameter controls how aggressively we"
                          + "try to exploit this structure.  A value of 0 ignores this structure"
                          + "entirely, while larger values try more aggressive approaches.  The"
                          + "default value of -1 chooses automatically. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? Disconnected { get; set; }

        /// <summary>
        /// Gets or sets Enables distributed MIP.  A value of n causes theMIP solver to divide the work of solving a MIP model amongn machines.  Use theWorkerPool parameter toprovide a distributed worker cluster.
        /// The distributed MIP solver produces a slightly differentlog from the standard MIP solver, and provides different callbacks aswell.  Please refer to theDistributed Algorithms section of theGurobi Remote Services Reference Manualfor additional details.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Enables the distributed MIP solver",
            ShortName = "DistributedMIPJobs",
            Description = "Enables distributed MIP.  A value of n causes the"
                          + "MIP solver to divide the work of solving a MIP model among"
                          + "n machines.  Use theWorkerPool parameter toprovide a distributed worker cluster."
                          + " The distributed MIP solver produces a slightly different"
                          + "log from the standard MIP solver, and provides different callbacks as"
                          + "well.  Please refer to the"
                          + "Distributed Algorithms section of the"
                          + "Gurobi Remote Services Reference Manual"
                          + "for additional details."
                          + " Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? DistributedMIPJobs { get; set; }

        /// <summary>
        /// Gets or sets Determines the amount of time spent in MIP heuristics.  You can thinkof the value as the desired fraction of total MIP runtime devoted toheuristics (so by default, we aim to spend 5% of runtime onheuristics).  Larger values produce more and better feasiblesolutions, at a cost of slower progress in the best bound.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Turn MIP heuristics up or down",
            ShortName = "Heuristics",
            Description = "Determines the amount of time spent in MIP heuristics.  You can think"
                          + "of the value as the desired fraction of total MIP runtime devoted to"
                          + "heuristics (so by default, we aim to spend 5% of runtime on"
                          + "heuristics).  Larger values produce more and better feasible"
                          + "solutions, at a cost of slower progress in the best bound."
                          + " Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public double? Heuristics { get; set; }

        /// <summary>
        /// Gets or sets The MIP solver can change parameter settings in the middle of thesearch in order to adopt a strategy that gives up on moving the bestbound and instead devotes all of its effort towards finding betterfeasible solutions.  This parameter allows you to specify anoptimality gap at which the MIP solver switches to a solutionimprovement strategy. For example, setting this parameter to 0.1 willcause the MIP solver to switch strategies once the relative optimalitygap is smaller than 0.1.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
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
                          + "gap is smaller than 0.1. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public double? ImproveStartGap { get; set; }

        /// <summary>
        /// Gets or sets The MIP solver can change parameter settings in the middle of thesearch in order to adopt a strategy that gives up on moving the bestbound and instead devotes all of its effort towards finding betterfeasible solutions.  This parameter allows you to specify thenode count at which the MIP solver switches to a solutionimprovement strategy. For example, setting this parameter to 10 willcause the MIP solver to switch strategies once the node countis larger than 10.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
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
                          + "is larger than 10. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public double? ImproveStartNodes { get; set; }

        /// <summary>
        /// Gets or sets The MIP solver can change parameter settings in the middle of thesearch in order to adopt a strategy that gives up on moving the bestbound and instead devotes all of its effort towards finding betterfeasible solutions.  This parameter allows you to specify the timewhen the MIP solver switches to a solution improvement strategy. Forexample, setting this parameter to 10 will cause the MIP solver toswitch strategies 10 seconds after starting the optimization.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Trigger solution improvement",
            ShortName = "ImproveStartTime",
            Description = "The MIP solver can change parameter settings in the middle of the"
                          + "search in order to adopt a strategy that gives up on moving the best"
                          + "bound and instead devotes all of its effort towards finding better"
                          + "feasible solutions.  This parameter allows you to specify the time"
                          + "when the MIP solver switches to a solution improvement strategy. For"
                          + "example, setting this parameter to 10 will cause the MIP solver to"
                          + "switch strategies 10 seconds after starting the optimization. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public double? ImproveStartTime { get; set; }

        /// <summary>
        /// Gets or sets Number of nodes to explore in the minimum relaxation heuristic.  Notethat this heuristic is only applied at the end of the MIP root, andonly when no other root heuristic finds a feasible solution. This heuristic is quite expensive, and generally produces poor qualitysolutions.  You should generally only use it if other means, includingexploration of the tree with default settings, fail to produce afeasible solution. The default value automatically chooses whether to apply theheuristic.  It will only rarely choose to do so.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Minimum relaxation heuristic control",
            ShortName = "MinRelNodes",
            Description = "Number of nodes to explore in the minimum relaxation heuristic.  Note"
                          + "that this heuristic is only applied at the end of the MIP root, and"
                          + "only when no other root heuristic finds a feasible solution."
                          + " This heuristic is quite expensive, and generally produces poor quality"
                          + "solutions.  You should generally only use it if other means, including"
                          + "exploration of the tree with default settings, fail to produce a"
                          + "feasible solution."
                          + " The default value automatically chooses whether to apply the"
                          + "heuristic.  It will only rarely choose to do so. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? MinRelNodes { get; set; }

        /// <summary>
        /// Gets or sets The MIPFocus parameter allows you to modify your high-levelsolution strategy, depending on your goals.  By default, the GurobiMIP solver strikes a balance between finding new feasible solutionsand proving that the current solution is optimal.  If you are moreinterested in finding feasible solutions quickly, you can selectMIPFocus=1.  If you believe the solver is having no troublefinding good quality solutions, and wish to focus more attention onproving optimality, select MIPFocus=2.  If the best objectivebound is moving very slowly (or not at all), you may want to tryMIPFocus=3 to focus on the bound.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Set the focus of the MIP solver",
            ShortName = "MIPFocus",
            Description = "The MIPFocus parameter allows you to modify your high-level"
                          + "solution strategy, depending on your goals.  By default, the Gurobi"
                          + "MIP solver strikes a balance between finding new feasible solutions"
                          + "and proving that the current solution is optimal.  If you are more"
                          + "interested in finding feasible solutions quickly, you can select"
                          + "MIPFocus=1.  If you believe the solver is having no trouble"
                          + "finding good quality solutions, and wish to focus more attention on"
                          + "proving optimality, select MIPFocus=2.  If the best objective"
                          + "bound is moving very slowly (or not at all), you may want to try"
                          + "MIPFocus=3 to focus on the bound. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? MIPFocus { get; set; }

        /// <summary>
        /// Gets or sets Controls the method used to solve MIQCP models.  Value 1 uses alinearized, outer-approximation approach, while value 0 solvescontinuous QCP relaxations at each node.  The default setting (-1)chooses automatically.
        /// Note: Only affects MIQCP models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Method used to solve MIQCP models",
            ShortName = "MIQCPMethod",
            Description = "Controls the method used to solve MIQCP models.  Value 1 uses a"
                          + "linearized, outer-approximation approach, while value 0 solves"
                          + "continuous QCP relaxations at each node.  The default setting (-1)"
                          + "chooses automatically. Note: Only affects MIQCP models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? MIQCPMethod { get; set; }

        /// <summary>
        /// Gets or sets Determines the directory into which nodes are written when node memoryusage exceeds the specifiedNodefileStartvalue.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Directory for MIP node files",
            ShortName = "NodefileDir",
            Description = "Determines the directory into which nodes are written when node memory"
                          + "usage exceeds the specified"
                          + "NodefileStartvalue. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public string NodefileDir { get; set; }

        /// <summary>
        /// Gets or sets If you find that the Gurobi optimizer exhausts memory when solving aMIP, you should modify the NodefileStart parameter.  When theamount of memory used to store nodes (measured in GBytes) exceeds thespecified parameter value, nodes are compressed and written to disk.We recommend a setting of 0.5, but you may wish to choose adifferent value, depending on the memory available in your machine.By default, nodes are written to the current working directory.  TheNodefileDirparameter can be used to choose a different location.
        /// If you still exhaust memory after setting the NodefileStartparameter to a small value, you should try limiting the thread count.Each thread in parallel MIP requires a copy of the model, as well asseveral other large data structures.  Reducing theThreadsparameter can sometimes significantly reduce memory usage.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Memory threshold for writing MIP tree nodes to disk",
            ShortName = "NodefileStart",
            Description =
                "If you find that the Gurobi optimizer exhausts memory when solving a"
                + "MIP, you should modify the NodefileStart parameter.  When the"
                + "amount of memory used to store nodes (measured in GBytes) exceeds the"
                + "specified parameter value, nodes are compressed and written to disk."
                + "We recommend a setting of 0.5, but you may wish to choose a"
                + "different value, depending on the memory available in your machine."
                + "By default, nodes are written to the current working directory.  The"
                + "NodefileDirparameter can be used to choose a different location. If you still exhaust memory after setting the NodefileStart"
                + "parameter to a small value, you should try limiting the thread count."
                + "Each thread in parallel MIP requires a copy of the model, as well as"
                + "several other large data structures.  Reducing theThreadsparameter can sometimes significantly reduce memory usage. Note: Only affects mixed integer programming (MIP) models"
                + " For examples of how to query or modify parameter values from"
                + "our different APIs, refer to our"
                + "Parameter Examples. ")]
        public double? NodefileStart { get; set; }

        /// <summary>
        /// Gets or sets Algorithm used for MIP node relaxations (except for the root node, seeMethod). Options are: -1=automatic, 0=primal simplex,1=dual simplex, and 2=barrier.  Note that barrier is not an option forMIQP node relaxations.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Method used to solve MIP node relaxations",
            ShortName = "NodeMethod",
            Description = "Algorithm used for MIP node relaxations (except for the root node, see"
                          + "Method). Options are: -1=automatic, 0=primal simplex,"
                          + "1=dual simplex, and 2=barrier.  Note that barrier is not an option for"
                          + "MIQP node relaxations. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? NodeMethod { get; set; }

        /// <summary>
        /// Carries no XML summary of its own, so this attribute is the only place that names and
        /// describes PartitionPlace. The Description is cut off after "Options are:", and the value
        /// type is an enum rather than an int.
        /// </summary>
        [Display(
            Name = "Controls when the partition heuristic runs",
            ShortName = "PartitionPlace",
            Description = "Seting the Partition attribute onat least one variable in a model enables the partitioning heuristic,which uses large-neighborhood search to try to improve the currentincumbent solution. This parameter determines where that heuristic runs. Options are: "
                          + "The default value of 15 indicates that we enable every option exceptthe first one listed above. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public PartitionPlace? PartitionPlace { get; set; }

        /// <summary>
        /// Gets or sets Number of passes of the feasibility pump heuristic.  Note that thisheuristic is only applied at the end of the MIP root, and only when noother root heuristic finds a feasible solution. This heuristic is quite expensive, and generally produces poor qualitysolutions.  You should generally only use it if other means, includingexploration of the tree with default settings, fail to produce afeasible solution.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Feasibility pump heuristic control",
            ShortName = "PumpPasses",
            Description = "Number of passes of the feasibility pump heuristic.  Note that this"
                          + "heuristic is only applied at the end of the MIP root, and only when no"
                          + "other root heuristic finds a feasible solution. This heuristic is quite expensive, and generally produces poor quality"
                          + "solutions.  You should generally only use it if other means, including"
                          + "exploration of the tree with default settings, fail to produce a"
                          + "feasible solution."
                          + " Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? PumpPasses { get; set; }

        /// <summary>
        /// Gets or sets Frequency of the RINS heuristic.  Default value (-1) choosesautomatically.  A value of 0 shuts off RINS.  A positive valuen applies RINS at every n-th node of the MIP searchtree.
        /// Increasing the frequency of the RINS heuristic shifts the focusof the MIP search away from proving optimality, and towardsfinding good feasible solutions.  We recommend that youtryMIPFocus,ImproveStartGap, orImproveStartTimebefore experimenting with this parameter.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "RINS heuristic",
            ShortName = "RINS",
            Description = "Frequency of the RINS heuristic.  Default value (-1) chooses"
                          + "automatically.  A value of 0 shuts off RINS.  A positive value"
                          + "n applies RINS at every n-th node of the MIP search"
                          + "tree. Increasing the frequency of the RINS heuristic shifts the focus"
                          + "of the MIP search away from proving optimality, and towards"
                          + "finding good feasible solutions.  We recommend that you"
                          + "tryMIPFocus,ImproveStartGap, orImproveStartTimebefore experimenting with this parameter. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? RINS { get; set; }

        /// <summary>
        /// Gets or sets When querying attributeXn, ObjNVal, orPoolObjVal to retrieve an alternate MIPsolution, this parameter determines which alternate solution isretrieved.  The value of this parameter should be less than the valueof the SolCountattribute.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Sub-optimal MIP solution retrieval",
            ShortName = "SolutionNumber",
            Description = "When querying attributeXn, ObjNVal, orPoolObjVal to retrieve an alternate MIP"
                          + "solution, this parameter determines which alternate solution is"
                          + "retrieved.  The value of this parameter should be less than the value"
                          + "of the SolCount"
                          + "attribute. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? SolutionNumber { get; set; }

        /// <summary>
        /// Gets or sets Limits the number of nodes explored by MIP-based heuristics (such as RINS).Exploring more nodes can produce better solutions, but it generally takeslonger.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Nodes explored by sub-MIP heuristics",
            ShortName = "SubMIPNodes",
            Description = "Limits the number of nodes explored by MIP-based heuristics (such as RINS)."
                          + "Exploring more nodes can produce better solutions, but it generally takes"
                          + "longer. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? SubMIPNodes { get; set; }

        /// <summary>
        /// Gets or sets Controls MIP symmetry detection. A value of -1 corresponds to anautomatic setting.  Other options are off (0), conservative (1), oraggressive (2).
        /// Changing the value of this parameter rarely produces a significantbenefit.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "MIP symmetry detection",
            ShortName = "Symmetry",
            Description = "Controls MIP symmetry detection. A value of -1 corresponds to an"
                          + "automatic setting.  Other options are off (0), conservative (1), or"
                          + "aggressive (2). Changing the value of this parameter rarely produces a significant"
                          + "benefit. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? Symmetry { get; set; }

        /// <summary>
        /// Gets or sets Controls the branch variable selection strategy. The default -1setting makes an automatic choice, depending on problemcharacteristics.  Available alternatives are Pseudo Reduced CostBranching (0), Pseudo Shadow Price Branching (1), MaximumInfeasibility Branching (2), and Strong Branching (3).
        /// Changing the value of this parameter rarely produces a significantbenefit.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Branch variable selection strategy",
            ShortName = "VarBranch",
            Description = "Controls the branch variable selection strategy. The default -1"
                          + "setting makes an automatic choice, depending on problem"
                          + "characteristics.  Available alternatives are Pseudo Reduced Cost"
                          + "Branching (0), Pseudo Shadow Price Branching (1), Maximum"
                          + "Infeasibility Branching (2), and Strong Branching (3)."
                          + " Changing the value of this parameter rarely produces a significant"
                          + "benefit. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? VarBranch { get; set; }

        /// <summary>
        /// Gets or sets Number of nodes to explore in the zero objective heuristic.  Note thatthis heuristic is only applied at the end of the MIP root, and onlywhen no other root heuristic finds a feasible solution. This heuristic is quite expensive, and generally produces poor qualitysolutions.  You should generally only use it if other means, includingexploration of the tree with default settings, fail to produce afeasible solution.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Zero objective heuristic control",
            ShortName = "ZeroObjNodes",
            Description = "Number of nodes to explore in the zero objective heuristic.  Note that"
                          + "this heuristic is only applied at the end of the MIP root, and only"
                          + "when no other root heuristic finds a feasible solution. This heuristic is quite expensive, and generally produces poor quality"
                          + "solutions.  You should generally only use it if other means, including"
                          + "exploration of the tree with default settings, fail to produce a"
                          + "feasible solution. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? ZeroObjNodes { get; set; }

        /// <summary>
        /// Gets or sets Modifies the tuning criterion for the tuning tool.  The primary tuningcriterion is always to minimize the runtime required to find a provenoptimal solution.  However, for MIP models that don't solve tooptimality within the specified time limit, a secondary criterion isneeded.  Set this parameter to 1 to use the optimality gap as thesecondary criterion.  Choose a value of 2 to use the objective of thebest feasible solution found.  Choose a value of 3 to usethe best objective bound.  Choose 0 to ignore the secondarycriterion and focus entirely on minimizing the time to find a provenoptimal solution.  The default value of -1 chooses automatically.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Specify tuning criterion",
            ShortName = "TuneCriterion",
            Description = "Modifies the tuning criterion for the tuning tool.  The primary tuning"
                          + "criterion is always to minimize the runtime required to find a proven"
                          + "optimal solution.  However, for MIP models that don't solve to"
                          + "optimality within the specified time limit, a secondary criterion is"
                          + "needed.  Set this parameter to 1 to use the optimality gap as the"
                          + "secondary criterion.  Choose a value of 2 to use the objective of the"
                          + "best feasible solution found.  Choose a value of 3 to use"
                          + "the best objective bound.  Choose 0 to ignore the secondary"
                          + "criterion and focus entirely on minimizing the time to find a proven"
                          + "optimal solution.  The default value of -1 chooses automatically. For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? TuneCriterion { get; set; }

        /// <summary>
        /// Gets or sets Enables distributed parallel tuning, which can significantly increasethe performance of the tuning tool.  A value of n causes thetuning tool to distribute tuning work among n parallel jobs.These jobs are distributed among a set of machines.  Use theWorkerPool parameter toprovide a distributed worker cluster.
        /// Note that distributed tuning is most effective when the worker machines havesimilar performance.  Distributed tuning doesn't attempt to normalizeperformance by server, so it can incorrectly attribute a boost inperformance to a parameter change when the associated setting is triedon a worker that is significantly faster than the others.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Enables distributed tuning",
            ShortName = "TuneJobs",
            Description = "Enables distributed parallel tuning, which can significantly increase"
                          + "the performance of the tuning tool.  A value of n causes the"
                          + "tuning tool to distribute tuning work among n parallel jobs."
                          + "These jobs are distributed among a set of machines.  Use the"
                          + "WorkerPool parameter to"
                          + "provide a distributed worker cluster."
                          + " Note that distributed tuning is most effective when the worker machines have"
                          + "similar performance.  Distributed tuning doesn't attempt to normalize"
                          + "performance by server, so it can incorrectly attribute a boost in"
                          + "performance to a parameter change when the associated setting is tried"
                          + "on a worker that is significantly faster than the others. For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? TuneJobs { get; set; }

        /// <summary>
        /// Gets or sets Controls the amount of output produced by the tuning tool.  Level 0produces no output; level 1 produces tuning summary output only when anew best parameter set is found; level 2 produces tuning summaryoutput for each parameter set that is tried; level 3 produces tuningsummary output, plus detailed solver output, for each parameter set tried.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Tuning output level",
            ShortName = "TuneOutput",
            Description = "Controls the amount of output produced by the tuning tool.  Level 0"
                          + "produces no output; level 1 produces tuning summary output only when a"
                          + "new best parameter set is found; level 2 produces tuning summary"
                          + "output for each parameter set that is tried; level 3 produces tuning"
                          + "summary output, plus detailed solver output, for each parameter set tried. For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? TuneOutput { get; set; }

        /// <summary>
        /// Gets or sets The tuning tool often finds multiple parameter sets that producebetter results than the baseline settings.  This parameter controlshow many of these sets should be retained when tuning is complete.The default value retains the best results that were found for eachcount of changed parameters.  In other words, it retains the bestresult for one changed parameter, for two changed parameter, etc.Results that aren't on the efficient frontier are discard.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Number of improved parameter sets returned",
            ShortName = "TuneResults",
            Description = "The tuning tool often finds multiple parameter sets that produce"
                          + "better results than the baseline settings.  This parameter controls"
                          + "how many of these sets should be retained when tuning is complete."
                          + "The default value retains the best results that were found for each"
                          + "count of changed parameters.  In other words, it retains the best"
                          + "result for one changed parameter, for two changed parameter, etc."
                          + "Results that aren't on the efficient frontier are discard. For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? TuneResults { get; set; }

        /// <summary>
        /// Gets or sets Limits total tuning runtime (in seconds).  The default setting (-1)chooses a time limit automatically.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Time limit for tuning",
            ShortName = "TuneTimeLimit",
            Description = "Limits total tuning runtime (in seconds).  The default setting (-1)"
                          + "chooses a time limit automatically. For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public double? TuneTimeLimit { get; set; }

        /// <summary>
        /// Gets or sets Performance on a MIP model can sometimes experience significantvariations due to random effects.  As a result, the tuning tool mayreturn parameter sets that improve on the baseline only dueto randomness.  This parameter allows you to perform multiple solvesfor each parameter set, using differentSeed values for each, in order to reducethe influence of randomness on the results.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Perform multiple runs on each parameter set to limit the effect of random noise",
            ShortName = "TuneTrials",
            Description = "Performance on a MIP model can sometimes experience significant"
                          + "variations due to random effects.  As a result, the tuning tool may"
                          + "return parameter sets that improve on the baseline only due"
                          + "to randomness.  This parameter allows you to perform "
                          + "multiple solvesfor each parameter set, using differentSeed values for each, in order to reducethe influence of randomness on the results. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? TuneTrials { get; set; }

        /// <summary>
        /// Gets or sets Selects different modes for exploring the MIP search tree.  With thedefault setting (PoolSearchMode=0), the MIP solver tries to find anoptimal solution to the model.  It keeps other solutions found alongthe way, but those are incidental.  By setting this parameter to anon-default value, the MIP search will continue after the optimalsolution has been found in order to find additional, high-qualitysolutions.  With a setting of 2, it will find the n bestsolutions, where n is determined by the value of thePoolSolutions parameter.With a setting of 1, it will try to find additional solutions, butwith no guarantees about the quality of those solutions.  Thecost of the solve will increase with increasing values of thisparameter.
        /// Once optimization is complete, thePoolObjBound attribute can be used toevaluate the quality of the solutions that were found.  For example, avalue of PoolObjBound=100 indicates that there are no othersolutions with objective better 100, and thus that any known solutionswith objective better than 100 are better than any as-yet undiscoveredsolutions.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Choose the approach used to find additional solutions",
            ShortName = "PoolSearchMode",
            Description = "Selects different modes for exploring the MIP search tree.  With the"
                          + "default setting (PoolSearchMode=0), the MIP solver tries to find an"
                          + "optimal solution to the model.  It keeps other solutions found along"
                          + "the way, but those are incidental.  By setting this parameter to a"
                          + "non-default value, the MIP search will continue after the optimal"
                          + "solution has been found in order to find additional, high-quality"
                          + "solutions.  With a setting of 2, it will find the n best"
                          + "solutions, where n is determined by the value of the"
                          + "PoolSolutions parameter."
                          + "With a setting of 1, it will try to find additional solutions, but"
                          + "with no guarantees about the quality of those solutions.  The"
                          + "cost of the solve will increase with increasing values of this"
                          + "parameter."
                          + " Once optimization is complete, the"
                          + "PoolObjBound attribute can be used to"
                          + "evaluate the quality of the solutions that were found.  For example, a"
                          + "value of PoolObjBound=100 indicates that there are no other"
                          + "solutions with objective better 100, and thus that any known solutions"
                          + "with objective better than 100 are better than any as-yet undiscovered"
                          + "solutions. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? PoolSearchMode { get; set; }

        /// <summary>
        /// Gets or sets Determines how large a gap to tolerate in stored solutions.  When thisparameter is set to a non-default value, solutions whose objectivevalues exceed that of the best known solution by more than thespecified (relative) gap are discarded.  For example, if the MIPsolver has found a solution at objective 100, then a settingof PoolGap=0.2 would discard solutions with objective worsethan 120 (assuming a minimization objective).
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Gap for solutions in pool",
            ShortName = "PoolGap",
            Description = "Determines how large a gap to tolerate in stored solutions.  When this"
                          + "parameter is set to a non-default value, solutions whose objective"
                          + "values exceed that of the best known solution by more than the"
                          + "specified (relative) gap are discarded.  For example, if the MIP"
                          + "solver has found a solution at objective 100, then a setting"
                          + "of PoolGap=0.2 would discard solutions with objective worse"
                          + "than 120 (assuming a minimization objective). Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public double? PoolGap { get; set; }

        /// <summary>
        /// Gets or sets Determines how many MIP solutions are stored.  For the default valueof PoolSearchMode, these are just thesolutions that are found along the way in the process of exploring theMIP search tree.  For other values of PoolSearchMode, thisparameter sets a target for how many solutions to find, so largervalues will impact performance.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Number of solutions to keep in pool",
            ShortName = "PoolSolutions",
            Description = "Determines how many MIP solutions are stored.  For the default value"
                          + "of PoolSearchMode, these are just the"
                          + "solutions that are found along the way in the process of exploring the"
                          + "MIP search tree.  For other values of PoolSearchMode, this"
                          + "parameter sets a target for how many solutions to find, so larger"
                          + "values will impact performance. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? PoolSolutions { get; set; }

        /// <summary>
        /// Gets or sets Global cut aggressiveness setting.  Use value 0 to shut off cuts, 1for moderate cut generation, 2 for aggressive cut generation,and 3 for very aggressive cut generation.  This parameter isoverridden by the parameters that control individual cut types(e.g., CliqueCuts).
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Global cut generation control",
            ShortName = "Cuts",
            Description = "Global cut aggressiveness setting.  Use value 0 to shut off cuts, 1"
                          + "for moderate cut generation, 2 for aggressive cut generation,"
                          + "and 3 for very aggressive cut generation.  This parameter is"
                          + "overridden by the parameters that control individual cut types"
                          + "(e.g., CliqueCuts). Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? Cuts { get; set; }

        /// <summary>
        /// Gets or sets Controls clique cut generation. Use 0 to disable these cuts, 1 formoderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value choose automatically.  Overrides theCuts parameter.
        /// We have observed that setting this parameter to its aggressive settingcan produce a significant benefit for some large set partitioningmodels.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Clique cut generation",
            ShortName = "CliqueCuts",
            Description = "Controls clique cut generation. Use 0 to disable these cuts, 1 for"
                          + "moderate cut generation, or 2 for aggressive cut generation.  The"
                          + "default -1 value choose automatically.  Overrides the"
                          + "Cuts parameter."
                          + " We have observed that setting this parameter to its aggressive setting"
                          + "can produce a significant benefit for some large set partitioning"
                          + "models. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? CliqueCuts { get; set; }

        /// <summary>
        /// Gets or sets Controls cover cut generation. Use 0 to disable these cuts, 1 formoderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Cover cut generation",
            ShortName = "CoverCuts",
            Description = "Controls cover cut generation. Use 0 to disable these cuts, 1 for"
                          + "moderate cut generation, or 2 for aggressive cut generation.  The"
                          + "default -1 value chooses automatically.  Overrides"
                          + "the Cuts parameter. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? CoverCuts { get; set; }

        /// <summary>
        /// Gets or sets Controls flow cover cut generation. Use 0 to disable these cuts,1 for moderate cut generation, or 2 for aggressivecut generation.  The default -1 value chooses automatically.Overrides the Cuts parameter.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Flow cover cut generation",
            ShortName = "FlowCoverCuts",
            Description = "Controls flow cover cut generation. Use 0 to disable these cuts,"
                          + "1 for moderate cut generation, or 2 for aggressive"
                          + "cut generation.  The default -1 value chooses automatically."
                          + "Overrides the Cuts parameter."
                          + " Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? FlowCoverCuts { get; set; }

        /// <summary>
        /// Gets or sets Controls flow path cut generation. Use 0 to disable these cuts,1 for moderate cut generation, or 2 for aggressivecut generation.  The default -1 value chooses automatically.Overrides the Cuts parameter.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Flow path cut generation",
            ShortName = "FlowPathCuts",
            Description = "Controls flow path cut generation. Use 0 to disable these cuts,"
                          + "1 for moderate cut generation, or 2 for aggressive"
                          + "cut generation.  The default -1 value chooses automatically."
                          + "Overrides the Cuts parameter."
                          + " Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? FlowPathCuts { get; set; }

        /// <summary>
        /// Gets or sets Controls GUB cover cut generation. Use 0 to disable these cuts, 1 formoderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "GUB cover cut generation",
            ShortName = "GUBCoverCuts",
            Description = "Controls GUB cover cut generation. Use 0 to disable these cuts, 1 for"
                          + "moderate cut generation, or 2 for aggressive cut generation.  The"
                          + "default -1 value chooses automatically.  Overrides"
                          + "the Cuts parameter. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? GUBCoverCuts { get; set; }

        /// <summary>
        /// Gets or sets Controls implied bound cut generation. Use 0 to disable these cuts, 1for moderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Implied bound cut generation",
            ShortName = "ImpliedCuts",
            Description = "Controls implied bound cut generation. Use 0 to disable these cuts, 1"
                          + "for moderate cut generation, or 2 for aggressive cut generation.  The"
                          + "default -1 value chooses automatically.  Overrides"
                          + "the Cuts parameter. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? ImpliedCuts { get; set; }

        /// <summary>
        /// Gets or sets Controls MIP separation cut generation. Use 0 to disable these cuts, 1for moderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "MIP separation cut generation",
            ShortName = "MIPSepCuts",
            Description = "Controls MIP separation cut generation. Use 0 to disable these cuts, 1"
                          + "for moderate cut generation, or 2 for aggressive cut generation.  The"
                          + "default -1 value chooses automatically.  Overrides"
                          + "the Cuts parameter. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? MIPSepCuts { get; set; }

        /// <summary>
        /// Gets or sets Controls Mixed Integer Rounding (MIR) cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "MIR cut generation",
            ShortName = "MIRCuts",
            Description = "Controls Mixed Integer Rounding (MIR) cut generation. Use 0 to disable"
                          + "these cuts, 1 for moderate cut generation, or 2 for aggressive cut"
                          + "generation.  The default -1 value chooses automatically.  Overrides"
                          + "the Cuts parameter. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? MIRCuts { get; set; }

        /// <summary>
        /// Gets or sets Controls Strong Chvátal-Gomory (Strong-CG) cut generation.Use 0 to disable these cuts, 1 for moderate cut generation, or 2 for aggressive cut generation.The default -1 value chooses automatically.Overrides the Cuts parameter.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Strong-CG cut generation",
            ShortName = "StrongCGCuts",
            Description = "Controls Strong Chvátal-Gomory (Strong-CG) cut generation."
                          + "Use 0 to disable these cuts, 1 for moderate cut generation, or 2 for aggressive cut generation."
                          + "The default -1 value chooses automatically."
                          + "Overrides the Cuts parameter."
                          + " Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? StrongCGCuts { get; set; }

        /// <summary>
        /// Gets or sets Controls mod-k cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Mod-k cut generation",
            ShortName = "ModKCuts",
            Description = "Controls mod-k cut generation. Use 0 to disable"
                          + "these cuts, 1 for moderate cut generation, or 2 for aggressive cut"
                          + "generation.  The default -1 value chooses automatically.  Overrides"
                          + "the Cuts parameter. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? ModKCuts { get; set; }

        /// <summary>
        /// Gets or sets Controls network cut generation. Use 0 to disable
        /// these cuts, 1 for moderate cut generation, or 2 for aggressive cut
        /// generation.  The default -1 value chooses automatically.  Overrides
        /// the Cuts parameter.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Network cut generation",
            ShortName = "NetworkCuts",
            Description
                = "Controls network cut generation. Use 0 to disable"
                  + "these cuts, 1 for moderate cut generation, or 2 for aggressive cut"
                  + "generation.  The default -1 value chooses automatically.  Overrides"
                  + "the Cuts parameter. Note: Only affects mixed integer programming (MIP) models"
                  + " For examples of how to query or modify parameter values from"
                  + "our different APIs, refer to our"
                  + "Parameter Examples. ")]
        public int? NetworkCuts { get; set; }

        /// <summary>
        /// Gets or sets Controls projected implied bound cut generation. Use 0 to disable these cuts, 1for moderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Projected implied bound cut generation",
            ShortName = "ProjImpliedCuts",
            Description = "Controls projected implied bound cut generation. Use 0 to disable these cuts, 1"
                          + "for moderate cut generation, or 2 for aggressive cut generation.  The"
                          + "default -1 value chooses automatically.  Overrides"
                          + "the Cuts parameter. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? ProjImpliedCuts { get; set; }

        /// <summary>
        /// Gets or sets Controls sub-MIP cut generation. Use 0 to disable these cuts, 1 formoderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Sub-MIP cut generation",
            ShortName = "SubMIPCuts",
            Description = "Controls sub-MIP cut generation. Use 0 to disable these cuts, 1 for"
                          + "moderate cut generation, or 2 for aggressive cut generation.  The"
                          + "default -1 value chooses automatically.  Overrides"
                          + "the Cuts parameter. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? SubMIPCuts { get; set; }

        /// <summary>
        /// Gets or sets Controls zero-half cut generation. Use 0 to disable these cuts, 1 formoderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Zero-half cut generation",
            ShortName = "ZeroHalfCuts",
            Description = "Controls zero-half cut generation. Use 0 to disable these cuts, 1 for"
                          + "moderate cut generation, or 2 for aggressive cut generation.  The"
                          + "default -1 value chooses automatically.  Overrides"
                          + "the Cuts parameter. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? ZeroHalfCuts { get; set; }

        /// <summary>
        /// Gets or sets Controls infeasibility proof cut generation. Use 0 to disable these cuts, 1for moderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overrides theCuts parameter.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Infeasibility proof cut generation",
            ShortName = "InfProofCuts",
            Description = "Controls infeasibility proof cut generation. Use 0 to disable these cuts, 1"
                          + "for moderate cut generation, or 2 for aggressive cut generation.  The"
                          + "default -1 value chooses automatically.  Overrides the"
                          + "Cuts parameter. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? InfProofCuts { get; set; }

        /// <summary>
        /// Gets or sets A non-negative value indicates the maximum number of constraintaggregation passes performed during cut generation.
        /// Overridesthe Cuts parameter.
        /// Changing the value of this parameter rarely produces a significantbenefit.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Constraint aggregation passes performed during cut generation",
            ShortName = "CutAggPasses",
            Description = "A non-negative value indicates the maximum number of constraint"
                          + "aggregation passes performed during cut generation. Overrides"
                          + "the Cuts parameter. Changing the value of this parameter rarely produces a significant"
                          + "benefit. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? CutAggPasses { get; set; }

        /// <summary>
        /// Gets or sets A non-negative value indicates the maximum number of cutting planepasses performed during root cut generation.  The default valuechooses the number of cut passes automatically.
        /// You should experiment with different values of this parameter if younotice the MIP solver spending significant time on root cut passesthat have little impact on the objective bound.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Root cutting plane pass limit",
            ShortName = "CutPasses",
            Description = "A non-negative value indicates the maximum number of cutting plane"
                          + "passes performed during root cut generation.  The default value"
                          + "chooses the number of cut passes automatically."
                          + " You should experiment with different values of this parameter if you"
                          + "notice the MIP solver spending significant time on root cut passes"
                          + "that have little impact on the objective bound. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? CutPasses { get; set; }

        /// <summary>
        /// Gets or sets A non-negative value indicates the maximum number of Gomory cut passesperformed. Overrides the Cutsparameter.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Root Gomory cut pass limit",
            ShortName = "GomoryPasses",
            Description = "A non-negative value indicates the maximum number of Gomory cut passes"
                          + "performed. Overrides the Cuts"
                          + "parameter. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? GomoryPasses { get; set; }

        /// <summary>
        /// Gets or sets When using a distributed algorithm (distributed MIP, distributedconcurrent, or distributed tuning), this parameter allows you tospecify the password for the distributed worker cluster provided intheWorkerPool parameter.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Password for distributed worker cluster",
            ShortName = "WorkerPassword",
            Description = "When using a distributed algorithm (distributed MIP, distributed"
                          + "concurrent, or distributed tuning), this parameter allows you to"
                          + "specify the password for the distributed worker cluster provided in"
                          + "theWorkerPool parameter."
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public string WorkerPassword { get; set; }

        /// <summary>
        /// Gets or sets When using a distributed algorithm (distributed MIP, distributedconcurrent, or distributed tuning), this parameter allows you tospecify a Remote Services cluster that will provide distributedworkers.  You should also specify the access password for thatcluster, if there is one, in theWorkerPassword parameter.Note that you don't need to set either of these parameters if your jobis running on a Compute Server node and you want to use the samecluster for the distributed workers.
        /// You can provide a comma-separated list of machines for addedrobustness.  If the first node in the list is unavailable, the clientwill attempt to contact the second node, etc. To give an example, if you have a Remote Services cluster that usesport 61000 on a pair of machines namedserver1 and server2,you could setWorkerPool to "server1:61000" or"server1:61000,server2:61000".
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Distributed worker cluster",
            ShortName = "WorkerPool",
            Description = "When using a distributed algorithm (distributed MIP, distributed"
                          + "concurrent, or distributed tuning), this parameter allows you to"
                          + "specify a Remote Services cluster that will provide distributed"
                          + "workers.  You should also specify the access password for that"
                          + "cluster, if there is one, in theWorkerPassword parameter."
                          + "Note that you don't need to set either of these parameters if your job"
                          + "is running on a Compute Server node and you want to use the same"
                          + "cluster for the distributed workers."
                          + " You can provide a comma-separated list of machines for added"
                          + "robustness.  If the first node in the list is unavailable, the client"
                          + "will attempt to contact the second node, etc. "
                          + "To give an example, if you have a Remote Services cluster that uses"
                          + "port 61000 on a pair of machines named"
                          + "server1 and server2,"
                          + "you could set"
                          + "WorkerPool to \"server1:61000\" or"
                          + "\"server1:61000,server2:61000\"."
                          + "  For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public string WorkerPool { get; set; }

        /// <summary>
        /// Gets or sets Set this parameter to the name of a node in the Remote Servicescluster where you'd like your Compute Server job to run.  You canrefer to the server using its name or its IP address.  If you areusing a non-default port, the server name should be followed by theport number (e.g., server1:61000).
        /// You will also need to set theServerPasswordparameter to supply the client password for the specified cluster.
        /// You can provide a comma-separate list of nodes to increase robustness.If the first node in the list doesn't respond, the second will betried, etc.  Refer to theGurobi Remote Services Reference Manualfor more information on starting Compute Server jobs.
        /// You must set this parameter through either a gurobi.lic file(using COMPUTESERVER=server) or an emptyenvironment.  Changing the parameter afteryour environment has been created will have no effect.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Name of a node in the Remote Services cluster.",
            ShortName = "ComputeServer",
            Description = "Set this parameter to the name of a node in the Remote Services"
                          + "cluster where you'd like your Compute Server job to run.  You can"
                          + "refer to the server using its name or its IP address.  If you are"
                          + "using a non-default port, the server name should be followed by the"
                          + "port number (e.g., server1:61000)."
                          + " You will also need to set the"
                          + "ServerPasswordparameter to supply the client password for the specified cluster."
                          + " You can provide a comma-separate list of nodes to increase robustness."
                          + "If the first node in the list doesn't respond, the second will be"
                          + "tried, etc. Refer to the"
                          + "Gurobi Remote Services Reference Manual"
                          + "for more information on starting Compute Server jobs."
                          + " You must set this parameter through either a gurobi.lic file"
                          + "(using COMPUTESERVER=server) or an empty"
                          + "environment.  Changing the parameter after"
                          + "your environment has been created will have no effect."
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public string ComputeServer { get; set; }

        /// <summary>
        /// Gets or sets The password for connecting to the server (either a Compute Serveror a token server).
        /// For connecting to the Remote Services cluster referred to by theComputeServer parameter,you'll need to supply the client password.  Refer to theGurobi Remote Services Reference Manualfor more information on starting Compute Server jobs.
        /// Supply the token server password (if needed) when connectingto the server referred to by theTokenServer parameter,
        /// You must set this parameter through either a gurobi.lic file(using PASSWORD=pwd) or an emptyenvironment.  Changing the parameter afteryour environment has been created will have no effect.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Client password for Remote Services cluster (or token server).",
            ShortName = "ServerPassword",
            Description = "The password for connecting to the server (either a Compute Server"
                          + "or a token server)."
                          + " For connecting to the Remote Services cluster referred to by the"
                          + "ComputeServer parameter,"
                          + "you'll need to supply the client password. Refer to the"
                          + "Gurobi Remote Services Reference Manual"
                          + "for more information on starting Compute Server jobs."
                          + " Supply the token server password (if needed) when connecting"
                          + "to the server referred to by the"
                          + "TokenServer parameter,"
                          + " You must set this parameter through either a gurobi.lic file"
                          + "(using PASSWORD=pwd) or an empty"
                          + "environment.  Changing the parameter after"
                          + "your environment has been created will have no effect."
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public string ServerPassword { get; set; }

        /// <summary>
        /// Gets or sets Network time-out for Compute Server and token server (in seconds).  Ifthe client program is unable to contact the server for morethan the specified amount of time, the client will quit with a networkerror.  Refer to theGurobi Remote Services Reference Manualfor more information on starting Compute Server jobs.
        /// You must set this parameter through either a gurobi.lic file(using QUEUETIMEOUT=n) or an emptyenvironment.  Changing the parameter afteryour environment has been created will have no effect.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Network timeout interval",
            ShortName = "ServerTimeout",
            Description = "Network time-out for Compute Server and token server (in seconds).  If"
                          + "the client program is unable to contact the server for more"
                          + "than the specified amount of time, the client will quit with a network"
                          + "error. Refer to the"
                          + "Gurobi Remote Services Reference Manual"
                          + "for more information on starting Compute Server jobs."
                          + " You must set this parameter through either a gurobi.lic file"
                          + "(using QUEUETIMEOUT=n) or an empty"
                          + "environment.  Changing the parameter after"
                          + "your environment has been created will have no effect."
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? ServerTimeout { get; set; }

        /// <summary>
        /// Gets or sets The priority of the Compute Server job.  Priorities must be between-100 and 100, with a default value of 0 (by convention).  Higherpriority jobs are chosen from the server job queue before lowerpriority jobs.  A job with priority 100 runs immediately, bypassingthe job queue and ignoring the job limit on the server.  You shouldexercise caution with priority 100 jobs, since they can severelyoverload a server, which can cause jobs to fail, and in extreme casescan cause the server to crash.  Refer to theGurobi Remote Services Reference Manualfor more information on starting Compute Server jobs.
        /// You must set this parameter through either a gurobi.lic file(using PRIORITY=n) or an emptyenvironment.  Changing the parameter afteryour environment has been created will have no effect.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Job priority for Remote Services job",
            ShortName = "CSPriority",
            Description = "The priority of the Compute Server job.  Priorities must be between"
                          + "-100 and 100, with a default value of 0 (by convention).  Higher"
                          + "priority jobs are chosen from the server job queue before lower"
                          + "priority jobs.  A job with priority 100 runs immediately, bypassing"
                          + "the job queue and ignoring the job limit on the server. You should"
                          + "exercise caution with priority 100 jobs, since they can severely"
                          + "overload a server, which can cause jobs to fail, and in extreme cases"
                          + "can cause the server to crash. Refer to the"
                          + "Gurobi Remote Services Reference Manual"
                          + "for more information on starting Compute Server jobs."
                          + " You must set this parameter through either a gurobi.lic file"
                          + "(using PRIORITY=n) or an empty"
                          + "environment.  Changing the parameter after"
                          + "your environment has been created will have no effect."
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? CSPriority { get; set; }

        /// <summary>
        /// Gets or sets The router node for a Remote Services cluster.  A router can be usedto improve the robustness of a Compute Server deployment.  You canrefer to the router using either its name or its IP address.  Atypical Remote Services deployment won't use a router, so youtypically won't need to set this parameter.  Refer to theGurobi Remote Services Reference Manualfor more information on starting Compute Server jobs.
        /// You must set this parameter through either a gurobi.lic file(using ROUTER=name) or an emptyenvironment.  Changing the parameter afteryour environment has been created will have no effect.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Router node for Remote Services cluster",
            ShortName = "CSRouter",
            Description = "The router node for a Remote Services cluster.  A router can be used"
                          + "to improve the robustness of a Compute Server deployment.  You can"
                          + "refer to the router using either its name or its IP address.  A"
                          + "typical Remote Services deployment won't use a router, so you"
                          + "typically won't need to set this parameter. Refer to the"
                          + "Gurobi Remote Services Reference Manual"
                          + "for more information on starting Compute Server jobs."
                          + " You must set this parameter through either a gurobi.lic file"
                          + "(using ROUTER=name) or an empty"
                          + "environment.  Changing the parameter after"
                          + "your environment has been created will have no effect."
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public string CSRouter { get; set; }

        /// <summary>
        /// Gets or sets Indicates whether the Remote Services cluster is using insecure modein the TLS (Transport Layer Security).  Set this to 0 unlessyour server administrator tells you otherwise.  Refer to theGurobi Remote Services Reference Manualfor more information on starting Compute Server jobs.
        /// You must set this parameter through an emptyenvironment.  Changing the parameter afteryour environment has been created will have no effect.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Use insecure mode in Transport Layer Security (TLS)",
            ShortName = "CSTLSInsecure",
            Description = "Indicates whether the Remote Services cluster is using insecure mode"
                          + "in the TLS (Transport Layer Security).  Set this to 0 unless"
                          + "your server administrator tells you otherwise. Refer to the"
                          + "Gurobi Remote Services Reference Manual"
                          + "for more information on starting Compute Server jobs."
                          + " You must set this parameter through an empty"
                          + "environment.  Changing the parameter after"
                          + "your environment has been created will have no effect."
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public bool? CSTLSInsecure { get; set; }

        /// <summary>
        /// Gets or sets This parameter allows you to set a limit on how long a Compute Serverjob can sit idle before the server kills the job.  The default valuewill allow a job to sit idle indefinitely in all buta few circumstances.  The first exception is the Gurobi Instant Cloud,where the default setting will automatically impose a 30 minute idletime limit.  The second exception is any program that uses the GurobiPython interface (including the Gurobi Interactive Shell).  Suchprograms will also get a 30 minute idle time limit by default.
        /// You must set this parameter through either a gurobi.lic file(using IDLETIMEOUT=n) or an emptyenvironment.  Changing the parameter afteryour environment has been created will have no effect.  Refer to theGurobi Remote Services Reference Manualfor more information on starting Compute Server jobs. 
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Idle time before Compute Server kills a job",
            ShortName = "CSIdleTimeout",
            Description = "This parameter allows you to set a limit on how long a Compute Server"
                          + "job can sit idle before the server kills the job. The default value "
                          + "will allow a job to sit idle indefinitely in all but"
                          + "a few circumstances.  The first exception is the Gurobi Instant Cloud,"
                          + "where the default setting will automatically impose a 30 minute idle"
                          + "time limit.  The second exception is any program that uses the Gurobi"
                          + "Python interface (including the Gurobi Interactive Shell).  Such"
                          + "programs will also get a 30 minute idle time limit by default."
                          + " You must set this parameter through either a gurobi.lic file"
                          + "(using IDLETIMEOUT=n) or an empty"
                          + "environment.  Changing the parameter after"
                          + "your environment has been created will have no effect. Refer to the"
                          + "Gurobi Remote Services Reference Manual"
                          + "for more information on starting Compute Server jobs. "
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? CSIdleTimeout { get; set; }

        /// <summary>
        /// Gets or sets Set this parameter to the Access ID for your Instant Cloud licensewhen launching a new instance.  You can retrieve this string from youraccount on theGurobi Instant Cloud Managerwebsite.
        /// You must set this parameter through either a gurobi.lic file(using CLOUDACCESSID=id) or an emptyenvironment.  Changing the parameter afteryour environment has been created will have no effect.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Access ID for Gurobi Instant Cloud",
            ShortName = "CloudAccessID",
            Description = "Set this parameter to the Access ID for your Instant Cloud license"
                          + "when launching a new instance.  You can retrieve this string from your"
                          + "account on the"
                          + "Gurobi Instant Cloud Manager"
                          + "website."
                          + " You must set this parameter through either a gurobi.lic file"
                          + "(using CLOUDACCESSID=id) or an empty"
                          + "environment.  Changing the parameter after"
                          + "your environment has been created will have no effect."
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public string CloudAccessID { get; set; }

        /// <summary>
        /// Gets or sets Set this parameter to the Secret Key for your Instant Cloud licensewhen launching a new instance.  You can retrieve this string from youraccount on theGurobi Instant Cloud Managerwebsite.
        /// You must set this parameter through either a gurobi.lic file(using CLOUDSECRETKEY=key) or an emptyenvironment.  Changing the parameter afteryour environment has been created will have no effect.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Secret Key for Gurobi Instant Cloud",
            ShortName = "CloudSecretKey",
            Description = "Set this parameter to the Secret Key for your Instant Cloud license"
                          + "when launching a new instance.  You can retrieve this string from your"
                          + "account on the"
                          + "Gurobi Instant Cloud Manager"
                          + "website."
                          + " You must set this parameter through either a gurobi.lic file"
                          + "(using CLOUDSECRETKEY=key) or an empty"
                          + "environment.  Changing the parameter after"
                          + "your environment has been created will have no effect."
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public string CloudSecretKey { get; set; }

        /// <summary>
        /// Gets or sets Set this parameter to the name of the cloud pool you would like to usefor your new Instant Cloud instance.  You can browse your existingcloud pools or create new ones from your account on theGurobi Instant Cloud Managerwebsite.
        /// You must set this parameter through either a gurobi.lic file(using CLOUDPOOL=pool) or an emptyenvironment.  Changing the parameter afteryour environment has been created will have no effect.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Cloud pool to use for Gurobi Instant Cloud instance",
            ShortName = "CloudPool",
            Description = "Set this parameter to the name of the cloud pool you would like to use"
                          + "for your new Instant Cloud instance.  You can browse your existing"
                          + "cloud pools or create new ones from your account on the"
                          + "Gurobi Instant Cloud Manager"
                          + "website."
                          + " You must set this parameter through either a gurobi.lic file"
                          + "(using CLOUDPOOL=pool) or an empty"
                          + "environment.  Changing the parameter after"
                          + "your environment has been created will have no effect."
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public string CloudPool { get; set; }

        /// <summary>
        /// Gets or sets When using a token license, set this parameter to the name of thetoken server.  You can refer to the server using its name or its IPaddress.
        /// You can provide a comma-separate list of token servers to increaserobustness.  If the first server in the list doesn't respond, thesecond will be tried, etc.
        /// You must set this parameter through either a gurobi.lic file(using TOKENSERVER=server) or an emptyenvironment.  Changing the parameter afteryour environment has been created will have no effect.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Name of your token server.",
            ShortName = "TokenServer",
            Description = "When using a token license, set this parameter to the name of the"
                          + "token server.  You can refer to the server using its name or its IP"
                          + "address."
                          + " You can provide a comma-separate list of token servers to increase"
                          + "robustness.  If the first server in the list doesn't respond, the"
                          + "second will be tried, etc."
                          + " You must set this parameter through either a gurobi.lic file"
                          + "(using TOKENSERVER=server) or an empty"
                          + "environment.  Changing the parameter after"
                          + "your environment has been created will have no effect."
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public string TokenServer { get; set; }

        /// <summary>
        /// Gets or sets Port to use when connecting to the Gurobi token server.  You shouldonly change this if your network administrator tells you to.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Token server port number.",
            ShortName = "TSPort",
            Description = "Port to use when connecting to the Gurobi token server.  You should"
                          + "only change this if your network administrator tells you to. For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? TSPort { get; set; }

        /// <summary>
        /// Gets or sets Controls the amount of fill allowed during presolve aggregation.Larger values generally lead to presolved models with fewer rows andcolumns, but with more constraint matrix non-zeros.
        /// The default value chooses automatically, and usually works well.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Allowed fill during presolve aggregation",
            ShortName = "AggFill",
            Description = "Controls the amount of fill allowed during presolve aggregation."
                          + "Larger values generally lead to presolved models with fewer rows and"
                          + "columns, but with more constraint matrix non-zeros."
                          + " The default value chooses automatically, and usually works well."
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? AggFill { get; set; }

        /// <summary>
        /// Gets or sets Enables or disables aggregation in presolve. In rare instances,aggregation can lead to an accumulation of numerical errors.  Turningit off can sometimes improve solution accuracy.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Presolve aggregation control",
            ShortName = "Aggregate",
            Description = "Enables or disables aggregation in presolve. In rare instances,"
                          + "aggregation can lead to an accumulation of numerical errors.  Turning"
                          + "it off can sometimes improve solution accuracy."
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public bool? Aggregate { get; set; }

        /// <summary>
        /// Gets or sets Determines the frequency at which log lines are printed (in seconds).
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Frequency at which log lines are printed",
            ShortName = "DisplayInterval",
            Description = "Determines the frequency at which log lines are printed (in seconds)."
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? DisplayInterval { get; set; }

        /// <summary>
        /// Gets or sets Determines whether dual reductions are performed in presolve.  Youshould disable these reductions if you receivedan optimization status of INF_OR_UNBD and would like a moredefinitive conclusion.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Disables dual reductions in presolve",
            ShortName = "DualReductions",
            Description = "Determines whether dual reductions are performed in presolve.  You"
                          + "should disable these reductions if you receivedan optimization status of INF_OR_UNBD and would like a more"
                          + "definitive conclusion."
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public bool? DualReductions { get; set; }

        /// <summary>
        /// Gets or sets When relaxing a constraint in a feasibility relaxation, it issometimes necessary to introduce a big-M value.  This parameterdetermines the default magnitude of that value.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Big-M value for feasibility relaxations",
            ShortName = "FeasRelaxBigM",
            Description = "When relaxing a constraint in a feasibility relaxation, it is"
                          + "sometimes necessary to introduce a big-M value.  This parameter"
                          + "determines the default magnitude of that value. For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public double? FeasRelaxBigM { get; set; }

        /// <summary>
        /// Gets or sets Chooses the IIS method to use.  Method 0 is often faster, while method1 can produce a smaller IIS.  Method 2 ignores the bound constraints.Method 3 will return the IIS for the LP relaxation of a MIP model ifthe relaxation is infeasible, even though the result may not beminimal when integrality constraints are included.  Thedefault value of -1 chooses automatically.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "IIS method",
            ShortName = "IISMethod",
            Description = "Chooses the IIS method to use.  Method 0 is often faster, while method"
                          + "1 can produce a smaller IIS.  Method 2 ignores the bound constraints."
                          + "Method 3 will return the IIS for the LP relaxation of a MIP model if"
                          + "the relaxation is infeasible, even though the result may not be"
                          + "minimal when integrality constraints are included.  The"
                          + "default value of -1 chooses automatically."
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? IISMethod { get; set; }

        /// <summary>
        /// Gets or sets Programs that add lazy constraints through a callback must set thisparameter to value 1.  The parameter tells the Gurobi algorithms toavoid certain reductions and transformations that are incompatiblewith lazy constraints.
        /// Note that if you use lazy constraints by setting theLazy attribute (and not through acallback), there's no need to set this parameter.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Programs that add lazy constraints must set this parameter",
            ShortName = "LazyConstraints",
            Description = "Programs that add lazy constraints through a callback must set this"
                          + "parameter to value 1.  The parameter tells the Gurobi algorithms to"
                          + "avoid certain reductions and transformations that are incompatible"
                          + "with lazy constraints."
                          + " Note that if you use lazy constraints by setting the"
                          + "Lazy attribute (and not through a"
                          + "callback), there's no need to set this parameter."
                          + " Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public bool? LazyConstraints { get; set; }

        /// <summary>
        /// Gets or sets Enables or disables console logging.  UseOutputFlagto shut off all logging.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Console logging",
            ShortName = "LogToConsole",
            Description = "Enables or disables console logging.  Use"
                          + "OutputFlagto shut off all logging."
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public bool? LogToConsole { get; set; }

        /// <summary>
        /// Gets or sets Algorithm used to solve continuous models or the root node of a MIPmodel.  Options are: -1=automatic, 0=primal simplex, 1=dual simplex,2=barrier, 3=concurrent, 4=deterministic concurrent, 5=deterministicconcurrent simplex.
        /// In the current release, the default Automatic (-1) setting willtypically choose non-deterministic concurrent (Method=3) for an LP,barrier (Method=2) for a QP or QCP, and dual (Method=1) for the MIProot node.  Only the simplex and barrier algorithms are available forcontinuous QP models.  Only primal and dual simplex are available forsolving the root of an MIQP model.  Only barrier is available forcontinuous QCP models.
        /// Concurrent optimizers run multiple solvers on multiple threadssimultaneously, and choose the one that finishes first.  Method=3 andMethod=4 will run dual simplex, barrier, and sometimes primal simplex(depending on the number of available threads).  Method=5 will runboth primal and dual simplex.  The deterministic options (Method=4 andMethod=5) give the exact same result each time, while Method=3 isoften faster but can produce different optimal bases when run multipletimes.
        /// The default setting is rarely significantly slower than the bestpossible setting, so you generally won't see a big gain from changingthis parameter.  There are classes of models where one particularalgorithm is consistently fastest, though, so you may want toexperiment with different options when confronted with a particularlydifficult model.
        /// Note that if memory is tight on an LP model, you should consider usingthe dual simplex method (Method=1).  The concurrent optimizer,which is typically chosen when using the default setting, consumes alot more memory than dual simplex alone.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Algorithm used to solve continuous models",
            ShortName = "Method",
            Description = "Algorithm used to solve continuous models or the root node of a MIP"
                          + "model.  Options are: -1=automatic, 0=primal simplex, 1=dual simplex,"
                          + "2=barrier, 3=concurrent, 4=deterministic concurrent, 5=deterministic"
                          + "concurrent simplex."
                          + " In the current release, the default Automatic (-1) setting will"
                          + "typically choose non-deterministic concurrent (Method=3) for an LP,"
                          + "barrier (Method=2) for a QP or QCP, and dual (Method=1) for the MIP"
                          + "root node.  Only the simplex and barrier algorithms are available for"
                          + "continuous QP models.  Only primal and dual simplex are available for"
                          + "solving the root of an MIQP model.  Only barrier is available for"
                          + "continuous QCP models."
                          + " Concurrent optimizers run multiple solvers on multiple threads"
                          + "simultaneously, and choose the one that finishes first.  Method=3 and"
                          + "Method=4 will run dual simplex, barrier, and sometimes primal simplex"
                          + "(depending on the number of available threads).  Method=5 will run"
                          + "both primal and dual simplex.  The deterministic options (Method=4 and"
                          + "Method=5) give the exact same result each time, while Method=3 is"
                          + "often faster but can produce different optimal bases when run multiple"
                          + "times."
                          + " The default setting is rarely significantly slower than the best"
                          + "possible setting, so you generally won't see a big gain from changing"
                          + "this parameter.  There are classes of models where one particular"
                          + "algorithm is consistently fastest, though, so you may want to"
                          + "experiment with different options when confronted with a particularly"
                          + "difficult model."
                          + " Note that if memory is tight on an LP model, you should consider using"
                          + "the dual simplex method (Method=1).  The concurrent optimizer,"
                          + "which is typically chosen when using the default setting, consumes a"
                          + "lot more memory than dual simplex alone. For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? Method { get; set; }

        /// <summary>
        /// Gets or sets When solving a continuous multi-objective model using a hierarchicalapproach, the model is solved once for each objective.  The algorithmused to solve for the highest priority objective is controlled bythe Method parameter.  This parameterdetermines the algorithm used to solve for subsequent objectives.  Aswith the Method parameters, values of 0 and 1 use primal anddual simplex, respectively.  A value of 2 indicates that warm-startinformation from previous solves should be discarded, and the modelshould be solved from scratch (using the algorithm indicated bythe Method parameter).  The default setting of -1 usuallychooses primal simplex.
        /// Note: Only affects continuous multi-objective models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Warm-start method to solve for subsequent objectives",
            ShortName = "MultiObjMethod",
            Description = "When solving a continuous multi-objective model using a hierarchical"
                          + "approach, the model is solved once for each objective.  The algorithm"
                          + "used to solve for the highest priority objective is controlled by"
                          + "the Method parameter.  This parameter"
                          + "determines the algorithm used to solve for subsequent objectives.  As"
                          + "with the Method parameters, values of 0 and 1 use primal and"
                          + "dual simplex, respectively.  A value of 2 indicates that warm-start"
                          + "information from previous solves should be discarded, and the model"
                          + "should be solved from scratch (using the algorithm indicated by"
                          + "the Method parameter).  The default setting of -1 usually"
                          + "chooses primal simplex. Note: Only affects continuous multi-objective models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? MultiObjMethod { get; set; }

        /// <summary>
        /// Gets or sets Controls the initial presolve level used for multi-objective models.Value 0 disables the initial presolve, value 1 applies presolveconservatively, and value 2 applies presolve aggressively. The default-1 value usually applies presolve conservatively. Aggressive presolvemay increase the chance of the objective values being slightlydifferent than those for other options.
        /// Note: Only affects multi-objective models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Initial presolve on multi-objective models",
            ShortName = "MultiObjPre",
            Description = "Controls the initial presolve level used for multi-objective models."
                          + "Value 0 disables the initial presolve, value 1 applies presolve"
                          + "conservatively, and value 2 applies presolve aggressively. The default"
                          + "-1 value usually applies presolve conservatively. Aggressive presolve"
                          + "may increase the chance of the objective values being slightly"
                          + "different than those for other options. Note: Only affects multi-objective models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? MultiObjPre { get; set; }

        /// <summary>
        /// Gets or sets The NumericFocus parameter controls the degree to which thecode attempts to detect and manage numerical issues.  The defaultsetting (0) makes an automatic choice, with a slight preference forspeed.  Settings 1-3 increasingly shift the focus towards being morecareful in numerical computations.  With higher values, the code willspend more time checking the numerical accuracy of intermediateresults, and it will employ more expensive techniques inorder to avoid potential numerical issues.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Set the numerical focus",
            ShortName = "NumericFocus",
            Description = "The NumericFocus parameter controls the degree to which the"
                          + "code attempts to detect and manage numerical issues.  The default"
                          + "setting (0) makes an automatic choice, with a slight preference for"
                          + "speed.  Settings 1-3 increasingly shift the focus towards being more"
                          + "careful in numerical computations.  With higher values, the code will"
                          + "spend more time checking the numerical accuracy of intermediate"
                          + "results, and it will employ more expensive techniques in"
                          + "order to avoid potential numerical issues."
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? NumericFocus { get; set; }

        /// <summary>
        /// Gets or sets This parameter affects how Gurobi deals with names. If set to 1,subsequent calls to add variables or constraints to the model willignore the associated names.  Names for objectives and the model willalso be ignored.  In addition, subsequent calls to modify name atributes willhave no effect.  Note that variables or constraints that had namesat the point this parameter was changed to 1 will retain theirnames.  If you wish to discard all name information, you should set thisparameter to 1 before adding variables or constraints to the model.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Indicates whether to ignore names provided by users",
            ShortName = "IgnoreNames",
            Description = "This parameter affects how Gurobi deals with names. If set to 1,"
                          + "subsequent calls to add variables or constraints to the model will"
                          + "ignore the associated names.  Names for objectives and the model will"
                          + "also be ignored.  In addition, subsequent calls to modify name atributes will"
                          + "have no effect. Note that variables or constraints that had names"
                          + "at the point this parameter was changed to 1 will retain their"
                          + "names. If you wish to discard all name information, you should set this"
                          + "parameter to 1 before adding variables or constraints to the model. For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public bool? IgnoreNames { get; set; }

        /// <summary>
        /// Gets or sets Enables or disables solver output. UseLogFile andLogToConsolefor finer-grain control.  Setting OutputFlag to 0is equivalent to settingLogFileto ""andLogToConsoleto 0.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Solver output control",
            ShortName = "OutputFlag",
            Description = "Enables or disables solver output. Use"
                          + "LogFile andLogToConsolefor finer-grain control.  Setting OutputFlag to 0"
                          + "is equivalent to setting"
                          + "LogFileto \"\"and"
                          + "LogToConsoleto 0."
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public bool? OutputFlag { get; set; }

        /// <summary>
        /// Gets or sets Allows presolve to translate constraints on the original model toequivalent constraints on the presolved model.  You must turn thisparameter on when you are using callbacks to add your own cuts.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Allows presolve to translate constraints on the original model to equivalent constraints on the presolved model",
            ShortName = "PreCrush",
            Description = "Allows presolve to translate constraints on the original model to"
                          + "equivalent constraints on the presolved model. You must turn this"
                          + "parameter on when you are using callbacks to add your own cuts."
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public bool? PreCrush { get; set; }

        /// <summary>
        /// Gets or sets Controls the presolve dependent row reduction, which eliminateslinearly dependent constraints from the constraint matrix.  Thedefault setting (-1) applies the reduction to continuous models butnot to MIP models.  Setting 0 turns the reduction off for all models.Setting 1 turns it on for all models.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Presolve dependent row reduction",
            ShortName = "PreDepRow",
            Description = "Controls the presolve dependent row reduction, which eliminates"
                          + "linearly dependent constraints from the constraint matrix.  The"
                          + "default setting (-1) applies the reduction to continuous models but"
                          + "not to MIP models.  Setting 0 turns the reduction off for all models."
                          + "Setting 1 turns it on for all models."
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? PreDepRow { get; set; }

        /// <summary>
        /// Gets or sets Controls whether presolve forms the dual of a continuousmodel. Depending on the structure of the model, solving the dual canreduce overall solution time.  The default setting uses a heuristic todecide.  Setting 0 forbids presolve from forming the dual, whilesetting 1 forces it to take the dual.  Setting 2 employs a moreexpensive heuristic that forms both the presolved primal and dualmodels (on two threads), and heuristically chooses one of them.
        /// Note: LP only
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Presolve dualization",
            ShortName = "PreDual",
            Description = "Controls whether presolve forms the dual of a continuous"
                          + "model. Depending on the structure of the model, solving the dual can"
                          + "reduce overall solution time.  The default setting uses a heuristic to"
                          + "decide.  Setting 0 forbids presolve from forming the dual, while"
                          + "setting 1 forces it to take the dual.  Setting 2 employs a more"
                          + "expensive heuristic that forms both the presolved primal and dual"
                          + "models (on two threads), and heuristically chooses one of them. Note: LP only"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? PreDual { get; set; }

        /// <summary>
        /// Gets or sets Determines the format of the presolved version of an MIQCP model.Option 0 leaves the model in MIQCP form, so the branch-and-cutalgorithm will operate on a model with arbitrary quadraticconstraints.  Option 1 always transforms the model into MISOCP form;quadratic constraints are transformed into second-order coneconstraints.  Option 2 always transforms the model into disaggregatedMISOCP form; quadratic constraints are transformed into rotated coneconstraints, where each rotated cone contains two terms and involvesonly three variables.
        /// The default setting (-1) choose automatically.  The automatic settingworks well, but there are cases where forcing a different form can bebeneficial.
        /// Note: Only affects MIQCP models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Format of presolved MIQCP model",
            ShortName = "PreMIQCPForm",
            Description = "Determines the format of the presolved version of an MIQCP model."
                          + "Option 0 leaves the model in MIQCP form, so the branch-and-cut"
                          + "algorithm will operate on a model with arbitrary quadratic"
                          + "constraints.  Option 1 always transforms the model into MISOCP form;"
                          + "quadratic constraints are transformed into second-order cone"
                          + "constraints.  Option 2 always transforms the model into disaggregated"
                          + "MISOCP form; quadratic constraints are transformed into rotated cone"
                          + "constraints, where each rotated cone contains two terms and involves"
                          + "only three variables."
                          + " The default setting (-1) choose automatically.  The automatic setting"
                          + "works well, but there are cases where forcing a different form can be"
                          + "beneficial. Note: Only affects MIQCP models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? PreMIQCPForm { get; set; }

        /// <summary>
        /// Gets or sets Limits the number of passes performed by presolve.  The defaultsetting (-1) chooses the number of passes automatically.  Youshould experiment with this parameter when you find thatpresolve is consuming a large fraction of total solve time.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Presolve pass limit",
            ShortName = "PrePasses",
            Description = "Limits the number of passes performed by presolve.  The default"
                          + "setting (-1) chooses the number of passes automatically.  You"
                          + "should experiment with this parameter when you find that"
                          + "presolve is consuming a large fraction of total solve time."
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? PrePasses { get; set; }

        /// <summary>
        /// Gets or sets Controls presolve Q matrix linearization.  Option 1 attempts tolinearize quadratic constraints or a quadratic objective, potentiallytransforming an MIQP or MIQCP into an MILP.  Option 0 shuts off thetransformation.  The default setting (-1) choose automatically.  Theautomatic setting works well, but there are cases where forcing Qlinearization can be beneficial.
        /// Note: Only affects MIQP and MIQCP models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Presolve Q matrix linearization",
            ShortName = "PreQLinearize",
            Description = "Controls presolve Q matrix linearization.  Option 1 attempts to"
                          + "linearize quadratic constraints or a quadratic objective, potentially"
                          + "transforming an MIQP or MIQCP into an MILP.  Option 0 shuts off the"
                          + "transformation.  The default setting (-1) choose automatically.  The"
                          + "automatic setting works well, but there are cases where forcing Q"
                          + "linearization can be beneficial. Note: Only affects MIQP and MIQCP models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? PreQLinearize { get; set; }

        /// <summary>
        /// Gets or sets Controls the presolve level. A value of -1 corresponds to an automaticsetting.  Other options are off (0), conservative (1), or aggressive(2).  More aggressive application of presolve takes more time,but can sometimes lead to a significantly tighter model.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Presolve level",
            ShortName = "Presolve",
            Description = "Controls the presolve level. A value of -1 corresponds to an automatic"
                          + "setting.  Other options are off (0), conservative (1), or aggressive"
                          + "(2).  More aggressive application of presolve takes more time,"
                          + "but can sometimes lead to a significantly tighter model. For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? Presolve { get; set; }

        /// <summary>
        /// Gets or sets Controls the automatic reformulation of SOS1 constraints into binaryform.  SOS1 constraints are often handled more efficiently using abinary representation.  The reformulation often requiresbig-M values to be introduced as coefficients.  Thisparameter specifies the largest big-M that can be introduced bypresolve when performing this reformulation.  Larger values increasethe chances that an SOS1 constraint will be reformulated, but verylarge values (e.g., 1e8) can lead to numerical issues.
        /// The default value of -1 chooses a threshold automatically.  Youshould set the parameter to 0 to shut off SOS1 reformulation entirely,or a large value to force reformulation.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. Please refer tothis sectionfor more information on SOS constraints.
        /// </summary>
        [Display(
            Name = "Controls SOS1 converstion to binary form",
            ShortName = "PreSOS1BigM",
            Description = "Controls the automatic reformulation of SOS1 constraints into binary"
                          + "form.  SOS1 constraints are often handled more efficiently using a"
                          + "binary representation.  The reformulation often requires"
                          + "big-M values to be introduced as coefficients.  This"
                          + "parameter specifies the largest big-M that can be introduced by"
                          + "presolve when performing this reformulation.  Larger values increase"
                          + "the chances that an SOS1 constraint will be reformulated, but very"
                          + "large values (e.g., 1e8) can lead to numerical issues."
                          + " The default value of -1 chooses a threshold automatically.  You should"
                          + "set the parameter to 0 to shut off SOS1 reformulation entirely, or"
                          + "a large value to force reformulation. For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples."
                          + " Please refer to"
                          + "this section"
                          + "for more information on SOS constraints. ")]
        public double? PreSOS1BigM { get; set; }

        /// <summary>
        /// Gets or sets Controls the automatic reformulation of SOS2 constraints into binaryform.  SOS2 constraints are often handled more efficiently using abinary representation.  The reformulation often requiresbig-M values to be introduced as coefficients.  Thisparameter specifies the largest big-M that can be introduced bypresolve when performing this reformulation.  Larger values increasethe chances that an SOS2 constraint will be reformulated, but verylarge values (e.g., 1e8) can lead to numerical issues.
        /// The default value of 0 disables the reformulation.  You canset the parameter to -1 to choose an automatic approach, ora large value to force reformulation.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. Please refer tothis sectionfor more information on SOS constraints.
        /// </summary>
        [Display(
            Name = "Controls SOS2 converstion to binary form",
            ShortName = "PreSOS2BigM",
            Description = "Controls the automatic reformulation of SOS2 constraints into binary"
                          + "form.  SOS2 constraints are often handled more efficiently using a"
                          + "binary representation.  The reformulation often requires"
                          + "big-M values to be introduced as coefficients.  This"
                          + "parameter specifies the largest big-M that can be introduced by"
                          + "presolve when performing this reformulation.  Larger values increase"
                          + "the chances that an SOS2 constraint will be reformulated, but very"
                          + "large values (e.g., 1e8) can lead to numerical issues."
                          + " The default value of 0 disables the reformulation.  You can"
                          + "set the parameter to -1 to choose an automatic approach, or"
                          + "a large value to force reformulation."
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples."
                          + " Please refer to"
                          + "this section"
                          + "for more information on SOS constraints. ")]
        public double? PreSOS2BigM { get; set; }

        /// <summary>
        /// Gets or sets Controls the presolve sparsify reduction. This reduction can sometimessignificantly reduce the number of nonzero values in the presolvedmodel.  Value 0 shuts off the reduction, while value 1 forces it on.The default value of -1 chooses automatically.
        /// Note: Only affects mixed integer programming (MIP) models
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Presolve sparsify reduction",
            ShortName = "PreSparsify",
            Description = "Controls the presolve sparsify reduction. This reduction can sometimes"
                          + "significantly reduce the number of nonzero values in the presolved"
                          + "model.  Value 0 shuts off the reduction, while value 1 forces it on."
                          + "The default value of -1 chooses automatically. Note: Only affects mixed integer programming (MIP) models"
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? PreSparsify { get; set; }

        /// <summary>
        /// Gets or sets Enables API call recording.  When enabled, Gurobi will write one ormore files (named gurobi000.grbr or similar) that capture thesequence of Gurobi commands that your program issued.  This file cansubsequently be replayed using theGurobi command-line tool.  Replayingthe file will repeat the exact same sequence of commands, and whencompleted will show the time spent in Gurobi API routines, the timespent in Gurobi algorithms, and will indicate whether any Gurobienvironments or models were leaked by your program.  Replay files areparticularly useful in tech support situations.  They provide an easyway to relay to Gurobi tech support the exact sequence of Gurobicommands that led to a question or issue.
        /// This parameter must be set as soon as you create your Gurobienvironment (or in a gurobi.env file).  All Gurobi commandswill be recorded until the environment is freed or the program ends.Changing the parameter value back to 0 has no effect.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Enable API call recording",
            ShortName = "Record",
            Description = "Enables API call recording.  When enabled, Gurobi will write one or"
                          + "more files (named gurobi000.grbr or similar) that capture the"
                          + "sequence of Gurobi commands that your program issued.  This file can"
                          + "subsequently be replayed using the"
                          + "Gurobi command-line tool."
                          + "  Replaying"
                          + "the file will repeat the exact same sequence of commands, and when"
                          + "completed will show the time spent in Gurobi API routines, the time"
                          + "spent in Gurobi algorithms, and will indicate whether any Gurobi"
                          + "environments or models were leaked by your program.  Replay files are"
                          + "particularly useful in tech support situations.  They provide an easy"
                          + "way to relay to Gurobi tech support the exact sequence of Gurobi"
                          + "commands that led to a question or issue."
                          + " This parameter must be set as soon as you create your Gurobi"
                          + "environment (or in a gurobi.env file).  All Gurobi commands"
                          + "will be recorded until the environment is freed or the program ends."
                          + "Changing the parameter value back to 0 has no effect.  For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public bool? Record { get; set; }

        /// <summary>
        /// Gets or sets Specifies the name of the result file to be written upon completion ofoptimization.  The type of the result file is determined by the filesuffix.  The most commonly used suffixes are.sol (to capture the solution vector),.bas (to capture the simplex basis),and .mst (to capture the solution vector on the integervariables).  You can also write a.ilp file (to capture the IIS for an infeasible model),or a .mps, .rew, .lp, or.rlp file (to capture the original model).The file suffix may optionally be followed by .gz,.bz2, or .7z, which produces a compressed result.
        /// More information on the file formats can be found inthe File Format section.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Result file written upon completion of optimization",
            ShortName = "ResultFile",
            Description =
                "Specifies the name of the result file to be written upon completion of"
                + "optimization.  The type of the result file is determined by the file"
                + "suffix.  The most commonly used suffixes are"
                + ".sol (to capture the solution vector),"
                + ".bas (to capture the simplex basis),"
                + "and .mst (to capture the solution vector on the integer"
                + "variables).  You can also write a"
                + ".ilp file (to capture the IIS for an infeasible model),"
                + "or a .mps, .rew, .lp, or"
                + ".rlp file (to capture the original model)."
                + "The file suffix may optionally be followed by .gz,"
                + ".bz2, or .7z, which produces a compressed result."
                + " More information on the file formats can be found in"
                + "the "
                + "File Format "
                + "section."
                + " For examples of how to query or modify parameter values from"
                + "our different APIs, refer to our"
                + "Parameter Examples. ")]
        public string ResultFile { get; set; }

        /// <summary>
        /// Gets or sets Modifies the random number seed.  This acts as a small perturbation tothe solver, and typically leads to different solution paths.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Modify the random number seed",
            ShortName = "Seed",
            Description = "Modifies the random number seed.  This acts as a small perturbation to"
                          + "the solver, and typically leads to different solution paths. For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? Seed { get; set; }

        /// <summary>
        /// Gets or sets This parameter limits the number of branch-and-bound nodes exploredwhen completing a partial MIP start.  The default value of -1 uses thevalue of the SubMIPNodes parameter.  A value of -2 shuts offMIP start processing entirely.  Non-negative values are node limits.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Node limit for MIP start sub-MIP",
            ShortName = "StartNodeLimit",
            Description = "This parameter limits the number of branch-and-bound nodes explored"
                          + "when completing a partial MIP start.  The default value of -1 uses the"
                          + "value of the SubMIPNodes parameter.  A value of -2 shuts off"
                          + "MIP start processing entirely.  Non-negative values are node limits."
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? StartNodeLimit { get; set; }

        /// <summary>
        /// Gets or sets This parameter selects the index of the MIP start you want to workwith.  When you modify a MIP start value (using theStart attribute) theStartNumber parameter will determine which MIP start isactually affected.  The value of this parameter should be less thanthe value of the NumStart attribute(which captures the number of MIP starts in the model).
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Set index of MIP start",
            ShortName = "StartNumber",
            Description = "This parameter selects the index of the MIP start you want to work"
                          + "with.  When you modify a MIP start value (using the"
                          + "Start attribute) the"
                          + "StartNumber parameter will determine which MIP start is"
                          + "actually affected.  The value of this parameter should be less than"
                          + "the value of the NumStart attribute"
                          + "(which captures the number of MIP starts in the model)."
                          + " For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? StartNumber { get; set; }

        /// <summary>
        /// Gets or sets Controls the number of threads to apply to parallel algorithms(concurrent LP, parallel barrier, parallel MIP, etc.).  The defaultvalue of 0 is an automatic setting.  It will generally use all of thecores in the machine, but it may choose to use fewer.
        /// While you will generally get the best performance by using allavailable cores in your machine, there are a few exceptions.  One isof course when you are sharing a machine with other jobs.  In thiscase, you should select a thread count that doesn't oversubscribe themachine.
        /// We have also found that certain classes of MIP models benefit fromreducing the thread count, often all the way down to one thread.Starting multiple threads introduces contention for machine resources.For classes of models where the first solution found by the MIP solveris almost always optimal, and that solution isn't found at the root,it is often better to allow a single thread to explore the search treeuncontended.  Another situation where reducing the thread count can be helpful iswhen memory is tight.  Each thread can consume a significant amount ofmemory.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Number of parallel threads to use",
            ShortName = "Threads",
            Description = "Controls the number of threads to apply to parallel algorithms"
                          + "(concurrent LP, parallel barrier, parallel MIP, etc.).  The default"
                          + "value of 0 is an automatic setting.  It will generally use all of the"
                          + "cores in the machine, but it may choose to use fewer."
                          + " While you will generally get the best performance by using all"
                          + "available cores in your machine, there are a few exceptions.  One is"
                          + "of course when you are sharing a machine with other jobs.  In this"
                          + "case, you should select a thread count that doesn't oversubscribe the"
                          + "machine."
                          + " We have also found that certain classes of MIP models benefit from"
                          + "reducing the thread count, often all the way down to one thread."
                          + "Starting multiple threads introduces contention for machine resources."
                          + "For classes of models where the first solution found by the MIP solver"
                          + "is almost always optimal, and that solution isn't found at the root,"
                          + "it is often better to allow a single thread to explore the search tree"
                          + "uncontended. "
                          + "Another situation where reducing the thread count can be helpful is"
                          + "when memory is tight.  Each thread can consume a significant amount of"
                          + "memory. For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public int? Threads { get; set; }

        /// <summary>
        /// Gets or sets Determines how newly added variables and linear constraints arehandled.  The default setting (1) allows you to use new variables andconstraints immediately for building or modifying the model.  Asetting of 0 requires you to call update before these can beused.
        /// Since the vast majority of programs never query Gurobi for detailsabout the optimization models they build, the default settingtypically removes the need to call update, or even be aware ofthe details of our lazy update approach for handling modelmodifications.  However, these details will show through when you tryto query modified model information.  In the Gurobi interface, model modifications (bound changes,right-hand side changes, objective changes, etc.) are placed in aqueue.  These queued modifications are applied to the model at threetimes: when you call update, when you call optimize, orwhen you call write to write the model to disk.  When youquery information about the model, the result will depend on bothwhether that information was modified and whenit was modified.  In particular, if the modification is sitting in thequeue, you'll get the result from before the modification.  Note thatthis lazy update behavior is independent of the value ofthe UpdateMode parameter.
        /// The only potential benefit to changing the parameter to 0 is that inunusual cases this setting may allow simplex make more aggressive useof warm-start information after a model modification.  If you want to change this parameter, you need to set it as soon asyou create your Gurobi environment.  Note that you still need to call update to modify an attributeon an SOS constraint, quadratic constraint, or general constraint.
        /// For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples.
        /// </summary>
        [Display(
            Name = "Change the behavior of lazy updates",
            ShortName = "UpdateMode",
            Description = "Determines how newly added variables and linear constraints are"
                          + "handled.  The default setting (1) allows you to use new variables and"
                          + "constraints immediately for building or modifying the model.  A"
                          + "setting of 0 requires you to call update before these can be"
                          + "used."
                          + " Since the vast majority of programs never query Gurobi for details"
                          + "about the optimization models they build, the default setting"
                          + "typically removes the need to call update, or even be aware of"
                          + "the details of our lazy update approach for handling model"
                          + "modifications.  However, these details will show through when you try"
                          + "to query modified model information."
                          + " In the Gurobi interface, model modifications (bound changes,"
                          + "right-hand side changes, objective changes, etc.) are placed in a"
                          + "queue.  These queued modifications are applied to the model at three"
                          + "times: when you call "
                          + "update, when you call optimize, or"
                          + "when you call "
                          + "write to write the model to disk.  When you"
                          + "query information about the model, the result will depend on both"
                          + "whether that information was modified and when"
                          + "it was modified.  In particular, if the modification is sitting in the"
                          + "queue, you'll get the result from before the modification.  Note that"
                          + "this lazy update behavior is independent of the value of"
                          + "the UpdateMode parameter."
                          + " The only potential benefit to changing the parameter to 0 is that in"
                          + "unusual cases this setting may allow simplex make more aggressive use"
                          + "of warm-start information after a model modification."
                          + " If you want to change this parameter, you need to set it as soon as"
                          + "you create your Gurobi environment. Note that you still need to call "
                          + "update to modify an attribute"
                          + "on an SOS constraint, quadratic constraint, or general constraint."
                          + "  For examples of how to query or modify parameter values from"
                          + "our different APIs, refer to our"
                          + "Parameter Examples. ")]
        public bool? UpdateMode { get; set; }

        /// <summary>
        /// Application name used for vendor licensing. IsVendorLicenseSpecified returns true only
        /// when this value is neither null nor empty.
        /// </summary>
        public string ApplicationName { get; set; }

        /// <summary>
        /// Unlike the solver parameters above, this is a plain bool and not nullable, so it is
        /// always false unless a caller sets it. ShortName repeats the display Name, so it holds no
        /// Gurobi parameter name.
        /// </summary>
        [Display(
            Name = "Compute IIS", 
            ShortName = "Compute IIS", 
            Description = "Specifies whether the IIS should be computed or not - you will find the IIS in the returned solution ")]
        public bool ComputeIIS { get; set; }

        /// <summary>
        /// Vendor name used for licensing. IsVendorLicenseSpecified requires it to be neither null
        /// nor empty.
        /// </summary>
        public string IsvName { get; set; }

        /// <summary>
        /// Vendor code used for licensing. IsVendorLicenseSpecified checks this value only for
        /// null, so an empty string still counts as supplied.
        /// </summary>
        public string IsvCode { get; set; }

        /// <summary>
        /// Kept only so existing configurations still compile, and it produces a compiler warning
        /// wherever it is referenced. None of the licensing checks below read it.
        /// </summary>
        [Obsolete("Gurobi 8.x no longer is supported by Gurobi. Thus, the limited license no longer valid.")]
        public LimitedLicenseUsage LimitedLicenseUsage { get; set; }

        /// <summary>
        /// Optional parameter file. Whether it is applied before or after the modeling
        /// configuration is chosen by ApplyParameterFileBeforeModelingConfiguration.
        /// </summary>
        public FileInfo ParameterFilePath { get; set; }

        /// <summary>
        /// Vendor licensing needs all three values together. For example, IsvName "a",
        /// ApplicationName "b" and IsvCode "" gives true, but an empty ApplicationName gives false.
        /// </summary>
        public bool IsVendorLicenseSpecified()
        {
            // The checks differ on purpose: IsvName and ApplicationName reject both null and
            // empty, while IsvCode rejects only null. The && operator stops at the first missing
            // value.
            return !string.IsNullOrEmpty(this.IsvName) && !string.IsNullOrEmpty(this.ApplicationName) && this.IsvCode != null;
        }

        /// <summary>
        /// Cloud licensing needs both an access ID and a secret key. CloudPool is not checked, so a
        /// missing pool does not make this return false.
        /// </summary>
        public bool IsCloudLicenseSpecified()
        {
            // If either value is null or empty the result is false. Whitespace-only strings still
            // pass.
            return !string.IsNullOrEmpty(this.CloudAccessID) && !string.IsNullOrEmpty(this.CloudSecretKey);
        }

        /// <summary>
        /// A Compute Server license needs a server name. A password counts as supplied whenever it
        /// is not null.
        /// </summary>
        public bool IsComputeServerLicenseSpecified()
        {
            // An empty ServerPassword still counts as supplied, because only null is rejected. An
            // empty ComputeServer gives false.
            return !string.IsNullOrEmpty(this.ComputeServer) && this.ServerPassword != null;
        }

        /// <summary>Gets or sets a value indicating whether apply parameter file before modeling configuration.</summary>
        /// <value>The apply parameter file before modeling configuration.</value>
        public bool ApplyParameterFileBeforeModelingConfiguration { get; set; } = true;
    }
}
