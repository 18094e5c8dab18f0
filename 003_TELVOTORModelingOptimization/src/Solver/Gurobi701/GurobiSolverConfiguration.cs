namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi701
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// The Gurobi 7.00 solver configuration.
    /// </summary>
    public class GurobiSolverConfiguration : SolverConfiguration
    {
        /// <summary>
        /// Limits the number of barrier iterations performed.  This parameter is
        /// rarely used.  If you would like barrier to terminate early, it is
        /// almost always better to use the
        /// <see cref="BarConvTol"/>
        /// parameter instead.  Optimization returns with an ITERATION_LIMIT status if the
        /// limit is exceeded (see the Status Code
        /// section for further details).
        ///
        /// Note: Barrier only
        ///
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Barrier iteration limit", ShortName = "BarIterLimit", Description = "Limits the number of barrier iterations performed.  This parameter is" +
   "rarely used.  If you would like barrier to terminate early, it is" +
   "almost always better to use the" +
   "BarConvTol parameter instead. Optimization returns with an ITERATION_LIMIT status if the" +
   "limit is exceeded (see the Status Code" +
   "section for further details). " +
   "Note: Barrier only " +
   "For examples of how to query or modify parameter values from" +
   "our different APIs, refer to our" +
   "Parameter Examples. ")]
        public int? BarIterLimit
        {
            // Null leaves this unset. Any value is stored as given, because this class has no
            // range check, so negative counts reach whatever reads the property.
            get;
            set;
        }

        /// <summary>
        /// Indicates that you aren't interested in solutions whose objective
        /// values are worse than the specified value.  If the objective value for
        /// the optimal solution is better than the specified cutoff, the solver
        /// will return the optimal solution.  Otherwise, it will terminate with a
        /// CUTOFF status (see the
        /// Status Code section for
        /// further details).
        ///
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Objective cutoff", ShortName = "Cutoff", Description = "Indicates that you aren't interested in solutions whose objective" +
  "values are worse than the specified value.  If the objective value for" +
  "the optimal solution is better than the specified cutoff, the solver" +
  "will return the optimal solution.  Otherwise, it will terminate with a" +
  "CUTOFF status (see the" +
  "Status Code section for " +
  "further details). " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public double? Cutoff
        {
            // Null leaves this unset. "Worse" depends on the objective sense: for minimization a
            // cutoff of 100 drops solutions above 100, and for maximization it drops those below
            // 100.
            get;
            set;
        }

        /// <summary>
        /// Limits the number of simplex iterations performed.  The limit applies
        /// to MIP, barrier crossover, and simplex.  Optimization returns with an
        /// ITERATION_LIMIT status if the limit is exceeded (see the
        /// Status Code section for further
        /// details).
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Simplex iteration limit", ShortName = "IterationLimit", Description = "Limits the number of simplex iterations performed.  The limit applies" +
   "to MIP, barrier crossover, and simplex.  Optimization returns with an" +
   "ITERATION_LIMIT status if the limit is exceeded (see the" +
   "Status Code section for further" +
   "details). " +
   "For examples of how to query or modify parameter values from" +
   "our different APIs, refer to our" +
   "Parameter Examples. ")]
        public double? IterationLimit
        {
            // This is a double rather than an int, so fractional values such as 1.5 are accepted
            // here even though the setting counts iterations.
            get;
            set;
        }

        /// <summary>
        /// Limits the number of MIP nodes explored.  Optimization returns with a
        /// NODE_LIMIT status if the limit is exceeded (see the
        /// Status Code section for further
        /// details).
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "MIP node limit", ShortName = "NodeLimit", Description = "Limits the number of MIP nodes explored.  Optimization returns with an" +
  "NODE_LIMIT status if the limit is exceeded (see the" +
  "Status Code section for further" +
  "details). " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public double? NodeLimit
        {
            // This is a double rather than an int like the other count limits, so values beyond
            // the int range and fractional values can be stored.
            get;
            set;
        }

        /// <summary>
        /// Limits the number of feasible MIP solutions found.  Optimization
        /// returns with a SOLUTION_LIMIT status once the limit has been
        /// reached (see the Status Code section
        /// for further details).
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "MIP feasible solution limit", ShortName = "SolutionLimit", Description = "Limits the number of feasible MIP solutions found.  Optimization" +
  "returns with a SOLUTION_LIMIT status once the limit has been" +
  "reached (see the Status Code section" +
  "for further details). " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? SolutionLimit
        {
            // Only feasible MIP solutions count toward this limit. Null leaves it unset.
            get;
            set;
        }

        /// <summary>
        /// Terminate as soon as the engine finds a feasible solution whose
        /// objective value is at least as good as the specified value.
        /// Optimization returns with an USER_OBJ_LIMIT status in this case.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Best objective value to stop", ShortName = "BestObjStop", Description = "Terminate as soon as the engine finds a feasible solution whose" +
  "objective value is at least as good as the specified value." +
  "Optimization returns with an USER_OBJ_LIMIT status in this case. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public double? BestObjStop
        {
            // Compared against feasible solutions. For a minimization with a value of 50, a
            // solution at 49 stops the run.
            get;
            set;
        }

        /// <summary>
        /// Terminates as soon as the engine determines that the best bound on the
        /// objective value is at least as good as the specified value.
        /// Optimization returns with an USER_OBJ_LIMIT status in this case.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Best objective bound to stop", ShortName = "BestBdStop", Description = "Terminates as soon as the engine determines that the best bound on the" +
  "objective value is at least as good as the specified value." +
  "Optimization returns with an USER_OBJ_LIMIT status in this case. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public double? BestBdStop
        {
            // Compared against the bound rather than a solution. For a minimization with a value
            // of 50, a bound reaching 50 stops the run.
            get;
            set;
        }

        /// <summary>
        /// The barrier solver terminates when the relative difference between the
        /// primal and dual objective values is less than the specified tolerance
        /// (with a GRB_OPTIMAL status).  Tightening this tolerance often
        /// produces a more accurate solution, which can sometimes reduce the time
        /// spent in crossover.  Loosening it causes the barrier algorithm to
        /// terminate with a less accurate solution, which can be useful when
        /// barrier is making very slow progress in later iterations.
        /// 
        /// Note: Barrier only
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Barrier convergence tolerance", ShortName = "BarConvTol", Description = "The barrier solver terminates when the relative difference between the" +
  "primal and dual objective values is less than the specified tolerance" +
  "(with a GRB_OPTIMAL status).  Tightening this tolerance often" +
  "produces a more accurate solution, which can sometimes reduce the time" +
  "spent in crossover.  Loosening it causes the barrier algorithm to" +
  "terminate with a less accurate solution, which can be useful when" +
  "barrier is making very slow progress in later iterations. " +
  "Note: Barrier only " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public double? BarConvTol
        {
            // This is a relative tolerance. With 1e-8, barrier stops once the primal-dual
            // objective gap falls below 1e-8 of its scale.
            get;
            set;
        }

        /// <summary>
        /// When solving a QCP model, the barrier solver terminates when the
        /// relative difference between the primal and dual objective values is
        /// less than the specified tolerance (with a GRB_OPTIMAL
        /// status).  Tightening this tolerance may lead to a more accurate
        /// solution, but it may also lead to a failure to converge.
        /// 
        /// Note: Barrier only
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Barrier QCP convergence tolerance", ShortName = "BarQCPConvTol", Description = "When solving a QCP model, the barrier solver terminates when the" +
  "relative difference between the primal and dual objective values is" +
  "less than the specified tolerance (with a GRB_OPTIMAL" +
  "status).  Tightening this tolerance may lead to a more accurate" +
  "solution, but it may also lead to a failure to converge. " +
  "Note: Barrier only " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public double? BarQCPConvTol
        {
            // Applies only to QCP models. BarConvTol covers the non-QCP case.
            get;
            set;
        }

        /// <summary>
        /// All constraints must be satisfied to a tolerance of
        /// FeasibilityTol.  Tightening this tolerance can produce smaller
        /// constraint violations, but for numerically challenging models it can
        /// sometimes lead to much larger iteration counts.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Primal feasibility tolerance", ShortName = "FeasibilityTol", Description = "All constraints must be satisfied to a tolerance of" +
  "FeasibilityTol.  Tightening this tolerance can produce smaller" +
  "constraint violations, but for numerically challenging models it can" +
  "sometimes lead to much larger iteration counts. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public double? FeasibilityTol
        {
            // Null leaves the tolerance unset. Smaller values tighten how far constraint
            // violations may go.
            get;
            set;
        }

        /// <summary>
        /// An integrality restriction on a variable is considered satisfied when
        /// the variable's value is less than IntFeasTol from the nearest
        /// integer value.  Tightening this tolerance can produce smaller
        /// integrality violations, but very tight tolerances may significantly
        /// increase runtime.  Loosening this tolerance rarely reduces runtime.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Integer feasibility tolerance", ShortName = "IntFeasTol", Description = "An integrality restriction on a variable is considered satisfied when" +
  "the variable's value is less than IntFeasTol from the nearest" +
  "integer value.  Tightening this tolerance can produce smaller" +
  "integrality violations, but very tight tolerances may significantly" +
  "increase runtime.  Loosening this tolerance rarely reduces runtime. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public double? IntFeasTol
        {
            // With 1e-5, a value of 2.000004 counts as integral and 2.00002 does not.
            get;
            set;
        }

        /// <summary>
        /// The Markowitz tolerance is used to limit numerical error in the
        /// simplex algorithm.  Specifically, larger values reduce the error
        /// introduced in the simplex basis factorization.  A larger value may
        /// avoid numerical problems in rare situations, but it will also harm
        /// performance.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Threshold pivoting tolerance", ShortName = "MarkowitzTol", Description = "The Markowitz tolerance is used to limit numerical error in the" +
  "simplex algorithm.  Specifically, larger values reduce the error" +
  "introduced in the simplex basis factorization.  A larger value may" +
  "avoid numerical problems in rare situations, but it will also harm" +
  "performance. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public double? MarkowitzTol
        {
            // Larger values trade speed for a more stable factorization.
            get;
            set;
        }

        /// <summary>
        /// Reduced costs must all be smaller than OptimalityTol in the
        /// improving direction in order for a model to be declared optimal.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Dual feasibility tolerance", ShortName = "OptimalityTol", Description = "Reduced costs must all be smaller than OptimalityTol in the" +
  "improving direction in order for a model to be declared optimal. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public double? OptimalityTol
        {
            // This sets the reduced-cost threshold used to declare optimality.
            get;
            set;
        }

        /// <summary>
        /// Sets a limit on the amount of diagonal perturbation that the optimizer
        /// is allowed to perform on a Q matrix in order to correct minor PSD
        /// violations.  If a larger perturbation is required, the optimizer will
        /// terminate with a GRB_ERROR_Q_NOT_PSD error.
        /// 
        /// Note: Only affects QP/QCP/MIQP/MIQCP models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Positive semi-definite tolerance", ShortName = "PSDTol", Description = "Sets a limit on the amount of diagonal perturbation that the optimizer" +
  "is allowed to perform on a Q matrix in order to correct minor PSD" +
  "violations.  If a larger perturbation is required, the optimizer will" +
  "terminate with a GRB_ERROR_Q_NOT_PSD error. " +
  "Note: Only affects QP/QCP/MIQP/MIQCP models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public double? PSDTol
        {
            // This limits the diagonal perturbation applied to Q. A larger needed perturbation
            // ends with an error rather than a solution.
            get;
            set;
        }

        /// <summary>
        /// Determines whether simplex (and crossover) will compute additional
        /// information when a model is determined to be infeasible or unbounded.
        /// Set this parameter if you want to query the unbounded ray for
        /// unbounded models (through the
        /// UnbdRay
        /// attribute), or the infeasibility proof for infeasible models (through
        /// the
        /// FarkasDual
        /// and
        /// FarkasProof
        /// attributes).
        /// 
        /// Note that if a model is found to be either infeasible or unbounded,
        /// and you simply want to know which one it is, you should use
        /// the DualReductions parameter instead.  It performs much less additional
        /// computation.
        /// 
        /// Note: LP only
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Generate additional info for infeasible/unbounded models", ShortName = "InfUnbdInfo", Description = "Determines whether simplex (and crossover) will compute additional" +
  "information when a model is determined to be infeasible or unbounded." +
  "Set this parameter if you want to query the unbounded ray for" +
  "unbounded models (through the" +
  "UnbdRay" +
  "attribute), or the" +
  "infeasibility proof for infeasible models (through the" +
  "FarkasDual" +
  "and" +
  "FarkasProof" +
  "attributes). " +
  "Note that if a model is found to be either infeasible or unbounded," +
  "and you simply want to know which one it is, you should use" +
  "the DualReductions parameter" +
  "instead.  It performs much less additional computation. " +
  "Note: LP only " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public bool? InfUnbdInfo
        {
            // Held as a bool, so only off, on or unset can be expressed.
            get;
            set;
        }

        /// <summary>
        /// Chooses from among multiple pricing norm variants.  The details of how
        /// this parameter affects the simplex pricing algorithm are subtle and
        /// difficult to describe, so we've simply labeled the options 0 through
        /// 3.  The default value of -1 chooses automatically.
        /// 
        /// Changing the value of this parameter rarely produces a significant
        /// benefit.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Simplex pricing norm", ShortName = "NormAdjust", Description = "Chooses from among multiple pricing norm variants.  The details of how" +
  "this parameter affects the simplex pricing algorithm are subtle and" +
  "difficult to describe, so we've simply labeled the options 0 through" +
  "3.  The default value of -1 chooses automatically. " +
  "Changing the value of this parameter rarely produces a significant" +
  "benefit. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? NormAdjust
        {
            // The help text lists -1 to 3. The int type allows any value.
            get;
            set;
        }

        /// <summary>
        /// Divides the model objective by the specified value to avoid numerical
        /// errors that may result from very large objective coefficients.  The
        /// default value of 0 decides on the scaling automatically.  A value less
        /// than zero uses the maximum coefficient to the specified power as the
        /// scaling (so ObjScale=-0.5 would scale by the square root of
        /// the largest objective coefficient).
        /// 
        /// Objective scaling can be useful when the objective contains extremely
        /// large values, but it can also lead to large dual violations, so it
        /// should be used sparingly.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Objective scaling", ShortName = "ObjScale", Description = "Divides the model objective by the specified value to avoid numerical" +
  "errors that may result from very large objective coefficients.  The" +
  "default value of 0 decides on the scaling automatically.  A value less" +
  "than zero uses the maximum coefficient to the specified power as the" +
  "scaling (so ObjScale=-0.5 would scale by the square root of" +
  "the largest objective coefficient). " +
  "Objective scaling can be useful when the objective contains extremely" +
  "large values, but it can also lead to large dual violations, so it" +
  "should be used sparingly. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public double? ObjScale
        {
            // 0 means automatic. Negative values act as an exponent: with -0.5 and a largest
            // coefficient of 1e6, the objective is divided by 1e3.
            get;
            set;
        }

        /// <summary>
        /// Magnitude of the simplex perturbation.  Note that perturbation is only
        /// applied when progress has stalled, so the parameter will often have no
        /// effect.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Simplex perturbation magnitude", ShortName = "PerturbValue", Description = "Magnitude of the simplex perturbation.  Note that perturbation is only" +
  "applied when progress has stalled, so the parameter will often have no" +
  "effect. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public double? PerturbValue
        {
            get;
            // Has an effect only when simplex stalls, so changing it often changes nothing.
            set;
        }

        /// <summary>
        /// Enables or disables quad precision computation in simplex.  The -1
        /// default setting allows the algorithm to decide.  Quad precision can
        /// sometimes help solve numerically challenging models, but it can also
        /// significantly increase runtime.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Quad precision computation in simplex", ShortName = "Quad", Description = "Enables or disables quad precision computation in simplex.  The -1" +
  "default setting allows the algorithm to decide.  Quad precision can" +
  "sometimes help solve numerically challenging models, but it can also" +
  "significantly increase runtime. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? Quad
        {
            get;
            // -1 automatic, 0 off, 1 on, per the help text.
            set;
        }

        /// <summary>
        /// Controls model scaling.  By default, the rows and columns of the model
        /// are scaled in order to improve the numerical properties of the
        /// constraint matrix.  The scaling is removed before the final solution
        /// is returned.  Scaling typically reduces solution times, but it may
        /// lead to larger constraint violations in the original, unscaled model.
        /// Turning off scaling (ScaleFlag=0) can sometimes produce smaller
        /// constraint violations.  Choosing a more aggressive scaling option
        /// (ScaleFlag=2) can sometimes improve performance for
        /// particularly numerically difficult models.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Model scaling", ShortName = "ScaleFlag", Description = "Controls model scaling.  By default, the rows and columns of the model" +
  "are scaled in order to improve the numerical properties of the" +
  "constraint matrix.  The scaling is removed before the final solution" +
  "is returned.  Scaling typically reduces solution times, but it may" +
  "lead to larger constraint violations in the original, unscaled model." +
  "Turning off scaling (ScaleFlag=0) can sometimes produce smaller" +
  "constraint violations.  Choosing a more aggressive scaling option" +
  "(ScaleFlag=2) can sometimes improve performance for" +
  "particularly numerically difficult models. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? ScaleFlag
        {
            get;
            // 0 turns scaling off and 2 is more aggressive. Scaling is undone before the solution
            // is returned.
            set;
        }

        /// <summary>
        /// Enables or disables sifting within dual simplex.  Sifting can be
        /// useful for LP models where the number of variables is many times
        /// larger than the number of constraints (we typically only see
        /// significant benefits when the ratio is 100 or more).  Options are
        /// Automatic (-1), Off (0), Moderate (1), and Aggressive (2).  With a
        /// Moderate setting, sifting will be applied to LP models and to the root
        /// node for MIP models.  With an Aggressive setting, sifting will be
        /// applied any time dual simplex is used, including at the nodes of a
        /// MIP.  Note that this parameter has no effect if you aren't using dual
        /// simplex.  Note also that Gurobi will ignore this parameter in cases
        /// where sifting is obviously a worse choice than dual simplex.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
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
  "where sifting is obviously a worse choice than dual simplex. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? Sifting
        {
            get;
            // -1 automatic, 0 off, 1 moderate, 2 aggressive. Has no effect unless dual simplex
            // runs.
            set;
        }

        /// <summary>
        /// LP method used to solve sifting sub-problems.  Options are Automatic
        /// (-1), Primal Simplex (0), Dual Simplex (1), and Barrier (2).  Note
        /// that this parameter only has an effect when you are using dual simplex
        /// and sifting has been selected (either automatically by dual simplex,
        /// or through the Sifting parameter).
        /// 
        /// Changing the value of this parameter rarely produces a significant
        /// benefit.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "LP method used to solve sifting sub-problems", ShortName = "SiftMethod", Description = "LP method used to solve sifting sub-problems.  Options are Automatic" +
  "(-1), Primal Simplex (0), Dual Simplex (1), and Barrier (2).  Note" +
  "that this parameter only has an effect when you are using dual simplex" +
  "and sifting has been selected (either automatically by dual simplex," +
  "or through the Sifting parameter). " +
  "Changing the value of this parameter rarely produces a significant" +
  "benefit. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? SiftMethod
        {
            get;
            // Used only when dual simplex has selected sifting.
            set;
        }

        /// <summary>
        /// Determines the simplex variable pricing strategy.  Available options
        /// are Automatic (-1), Partial Pricing (0), Steepest Edge (1), Devex (2),
        /// and Quick-Start Steepest Edge (3).
        /// 
        /// Changing the value of this parameter rarely produces a significant
        /// benefit.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Simplex variable pricing strategy", ShortName = "SimplexPricing", Description = "Determines the simplex variable pricing strategy.  Available options" +
  "are Automatic (-1), Partial Pricing (0), Steepest Edge (1), Devex (2)," +
  "and Quick-Start Steepest Edge (3). " +
  "Changing the value of this parameter rarely produces a significant" +
  "benefit. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? SimplexPricing
        {
            get;
            // -1 automatic, 0 partial, 1 steepest edge, 2 devex, 3 quick-start steepest edge.
            set;
        }

        /// <summary>
        /// Limits the number of central corrections performed in each barrier
        /// iteration.  The default value chooses automatically, depending on
        /// problem characteristics.  The automatic strategy generally works well,
        /// although it is often possible to obtain higher performance on a
        /// specific model by selecting a value manually.
        /// 
        /// Note: Barrier only
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Central correction limit", ShortName = "BarCorrectors", Description = "Limits the number of central corrections performed in each barrier" +
  "iteration.  The default value chooses automatically, depending on" +
  "problem characteristics.  The automatic strategy generally works well," +
  "although it is often possible to obtain higher performance on a" +
  "specific model by selecting a value manually. " +
  "Note: Barrier only " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? BarCorrectors
        {
            get;
            // Null keeps the automatic choice, which depends on the model.
            set;
        }

        /// <summary>
        /// Determines whether to use the homogeneous barrier algorithm.  At the
        /// default setting (-1), it is only used when barrier solves a node
        /// relaxation for a MIP model.  Setting the parameter to 0 turns it off,
        /// and setting it to 1 forces it on.  The homogeneous algorithm is useful
        /// for recognizing infeasibility or unboundedness.  It is a bit slower
        /// than the default algorithm.
        /// 
        /// Note: Barrier only
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Barrier homogeneous algorithm", ShortName = "BarHomogeneous", Description = "Determines whether to use the homogeneous barrier algorithm.  At the" +
  "default setting (-1), it is only used when barrier solves a node" +
  "relaxation for a MIP model.  Setting the parameter to 0 turns it off," +
  "and setting it to 1 forces it on.  The homogeneous algorithm is useful" +
  "for recognizing infeasibility or unboundedness.  It is a bit slower" +
  "than the default algorithm. " +
  "Note: Barrier only " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? BarHomogeneous
        {
            get;
            // -1 uses it only for MIP node relaxations, 0 turns it off and 1 forces it on.
            set;
        }

        /// <summary>
        /// Chooses the barrier sparse matrix fill-reducing algorithm.  A value of
        /// 0 chooses Approximate Minimum Degree ordering, while a value of 1
        /// chooses Nested Dissection ordering.  The default value of -1 chooses
        /// automatically.  You should only modify this parameter if you notice
        /// that the barrier ordering phase is consuming a significant fraction of
        /// the overall barrier runtime.
        /// 
        /// Note: Barrier only
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Barrier ordering algorithm", ShortName = "BarOrder", Description = "Chooses the barrier sparse matrix fill-reducing algorithm.  A value of" +
  "0 chooses Approximate Minimum Degree ordering, while a value of 1" +
  "chooses Nested Dissection ordering.  The default value of -1 chooses" +
  "automatically.  You should only modify this parameter if you notice" +
  "that the barrier ordering phase is consuming a significant fraction of" +
  "the overall barrier runtime. " +
  "Note: Barrier only " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? BarOrder
        {
            get;
            // -1 automatic, 0 approximate minimum degree, 1 nested dissection.
            set;
        }

        /// <summary>
        /// Determines the crossover strategy used to transform the interior
        /// solution produced by barrier into a basic solution (note that
        /// crossover is not available for QP or QCP models).  Crossover consists
        /// of three phases: (i) a primal push phase, where primal
        /// variables are pushed to bounds, (ii) a dual push phase, where
        /// dual variables are pushed to bounds, and (iii) a cleanup
        /// phase, where simplex is used to remove any primal or dual
        /// infeasibilities that remain after the push phases are complete.  The
        /// order of the first two phases and the algorithm used for the third
        /// phase are both controlled by the Crossover parameter:</p>
        /// <table border="1"><tr><td align="center">Parameter value</td><td align="center">First push</td><td align="center">Second push</td><td align="center">Cleanup</td><tr><td align="center">1</td><td align="center">Dual</td><td align="center">Primal</td><td align="center">Primal</td><tr><td align="center">2</td><td align="center">Dual</td><td align="center">Primal</td><td align="center">Dual</td><tr><td align="center">3</td><td align="center">Primal</td><td align="center">Dual</td><td align="center">Primal</td><tr><td align="center">4</td><td align="center">Primal</td><td align="center">Dual</td><td align="center">Dual</td></tr></table>
        /// <p>The default value of -1 chooses the strategy automatically.  Use value
        /// 0 to disable crossover; this setting returns the interior solution
        /// computed by barrier.
        /// 
        /// Note: Barrier only
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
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
  "Parameter valueFirst pushSecond pushCleanup" +
  "1DualPrimalPrimal" +
  "2DualPrimalDual" +
  "3PrimalDualPrimal" +
  "4PrimalDualDual " +
  "The default value of -1 chooses the strategy automatically.  Use value" +
  "0 to disable crossover; this setting returns the interior solution" +
  "computed by barrier. " +
  "Note: Barrier only " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? Crossover
        {
            get;
            // 0 skips crossover and returns the interior solution. Values 1 to 4 fix the push
            // order and the cleanup method as in the table above, and -1 is automatic.
            set;
        }

        /// <summary>
        /// Determines the initial basis construction strategy for crossover.  The
        /// default value (0) chooses an initial basis quickly.  A value of 1 can
        /// take much longer, but often produces a more numerically stable start
        /// basis.
        /// 
        /// Note: Barrier only
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Crossover initial basis construction strategy", ShortName = "CrossoverBasis", Description = "Determines the initial basis construction strategy for crossover.  The" +
  "default value (0) chooses an initial basis quickly.  A value of 1 can" +
  "take much longer, but often produces a more numerically stable start" +
  "basis. " +
  "Note: Barrier only " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public bool? CrossoverBasis
        {
            get;
            // Held as a bool for the documented 0/1 choice. True picks the slower, more stable
            // start basis.
            set;
        }

        /// <summary>
        /// Determines whether dual variable values are computed for QCP models.
        /// Computing them can add significant time to the optimization, so you
        /// should only set this parameter to 1 if you need them.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Compute dual variables for QCP models", ShortName = "QCPDual", Description = "Determines whether dual variable values are computed for QCP models." +
  "Computing them can add significant time to the optimization, so you" +
  "should only set this parameter to 1 if you need them. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public bool? QCPDual
        {
            get;
            // Held as a bool. True asks for QCP duals at extra cost.
            set;
        }

        /// <summary>
        /// Determines which child node is explored first in the branch-and-cut
        /// search.  The default value chooses automatically.  A value of -1 will
        /// always explore the down branch first, while a value of 1 will always
        /// explore the up branch first.
        /// 
        /// Changing the value of this parameter rarely produces a significant
        /// benefit.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Branch direction preference", ShortName = "BranchDir", Description = "Determines which child node is explored first in the branch-and-cut" +
  "search.  The default value chooses automatically.  A value of -1 will" +
  "always explore the down branch first, while a value of 1 will always" +
  "explore the up branch first. " +
  "Changing the value of this parameter rarely produces a significant" +
  "benefit. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? BranchDir
        {
            get;
            // -1 explores the down branch first, 1 the up branch, and 0 chooses automatically.
            set;
        }

        /// <summary>
        /// Limits degenerate simplex moves.  These moves are performed to improve
        /// the integrality of the current relaxation solution. By default, the
        /// algorithm chooses the number of moves to perform automatically.
        /// 
        /// Changing the value of this parameter can help performance in cases
        /// where an excessive amount of time is spent after the initial root
        /// relaxation has been solved but before the cut generation process or
        /// the root heuristics have started.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Degenerate simplex moves", ShortName = "DegenMoves", Description = "Limits degenerate simplex moves.  These moves are performed to improve" +
  "the integrality of the current relaxation solution. By default, the" +
  "algorithm chooses the number of moves to perform automatically. " +
  "Changing the value of this parameter can help performance in cases" +
  "where an excessive amount of time is spent after the initial root" +
  "relaxation has been solved but before the cut generation process or" +
  "the root heuristics have started. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? DegenMoves
        {
            get;
            // Null leaves the number of moves automatic.
            set;
        }

        /// <summary>
        /// Enables distributed concurrent optimization, which can be used
        /// to solve LP or MIP models on multiple machines.
        /// A value of <em>n</em> causes the
        /// solver to create <em>n</em> independent models, using different
        /// parameter settings for each.  Each of these models is sent to a
        /// distributed worker for processing.  Optimization terminates when the first
        /// solve completes.  Use the
        /// WorkerPool parameter to
        /// provide a list of available distributed workers.
        ///
        /// By default, Gurobi chooses the parameter settings used for each
        /// independent solve automatically.  You can create concurrent
        /// environments to choose your own parameter settings (refer to
        /// the concurrent optimization
        /// section for details).  The intent of concurrent MIP solving is to
        /// introduce additional diversity into the MIP search.  By bringing the
        /// resources of multiple machines to bear on a single model, this
        /// approach can sometimes solve models much faster than a single machine.
        ///
        /// The distributed concurrent solver produces a slightly different
        /// log from the standard solver, and provides different callbacks
        /// as well.  Please refer to the
        /// Distributed Algorithm
        /// discussion for additional details.
        ///
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Enables distributed concurrent solver", ShortName = "ConcurrentJobs", Description = "Enables distributed concurrent optimization, which can be used" +
  "to solve LP or MIP models on multiple machines." +
  "A value of n causes the" +
  "solver to create n independent models, using different" +
  "parameter settings for each.  Each of these models is sent to a" +
  "distributed worker for processing.  Optimization terminates when the first" +
  "solve completes.  Use the" +
  "WorkerPool parameter to" +
  "provide a list of available distributed workers. " +
  "By default, Gurobi chooses the parameter settings used for each" +
  "independent solve automatically.  You can create concurrent" +
  "environments to choose your own parameter settings (refer to" +
  "the concurrent optimization" +
  "section for details).  The intent of concurrent MIP solving is to" +
  "introduce additional diversity into the MIP search.  By bringing the" +
  "resources of multiple machines to bear on a single model, this" +
  "approach can sometimes solve models much faster than a single machine. " +
  "The distributed concurrent solver produces a slightly different" +
  "log from the standard solver, and provides different callbacks as" +
  "well.  Please refer to the" +
  "Distributed Algorithm" +
  "discussion for additional details.  " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? ConcurrentJobs
        {
            get;
            // A value of n creates n independent solves on distributed workers, so WorkerPool has
            // to list machines for them to run on.
            set;
        }

        /// <summary>
        /// This parameter enables the concurrent MIP solver.  When the parameter
        /// is set to value <em>n</em>, the MIP solver performs <em>n</em>
        /// independent MIP solves in parallel, with different parameter settings
        /// for each.  Optimization terminates when the first solve completes.
        ///
        /// By default, Gurobi chooses the parameter settings used for each
        /// independent solve automatically.  You can create concurrent
        /// environments to choose your own parameter settings (refer to
        /// the concurrent optimization
        /// section for details).  The intent of concurrent MIP solving is to
        /// introduce additional diversity into the MIP search.  This approach can
        /// sometimes solve models much faster than applying all available threads
        /// to a single MIP solve, especially on very large parallel machines.
        ///
        /// The concurrent MIP solver divides available threads evenly among the
        /// independent solves.  For example, if you have 6 threads available and
        /// you set ConcurrentMIP to 2, the concurrent MIP solver will
        /// allocate 3 threads to each independent solve.  Note that the number of
        /// independent solves launched will not exceed the number of available
        /// threads.
        ///
        /// The concurrent MIP solver produces a slightly different log from the
        /// standard MIP solver, and provides different callbacks as well.  Please
        /// refer to the
        /// concurrent optimizer
        /// discussion for additional details.
        ///
        /// Concurrent MIP is not deterministic.  If runtimes for different
        /// independent solves are very similar, and if the model has multiple
        /// optimal solutions, you may get slightly different results from
        /// multiple runs on the same model.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Enables concurrent MIP solver", ShortName = "ConcurrentMIP", Description = "This parameter enables the concurrent MIP solver.  When the parameter" +
  "is set to value n, the MIP solver performs n" +
  "independent MIP solves in parallel, with different parameter settings" +
  "for each.  Optimization terminates when the first solve completes. " +
  "By default, Gurobi chooses the parameter settings used for each" +
  "independent solve automatically.  You can create concurrent" +
  "environments to choose your own parameter settings (refer to" +
  "the concurrent optimization" +
  "section for details).  The intent of concurrent MIP solving is to" +
  "introduce additional diversity into the MIP search.  This approach can" +
  "sometimes solve models much faster than applying all available threads" +
  "to a single MIP solve, especially on very large parallel machines. " +
  "The concurrent MIP solver divides available threads evenly among the" +
  "independent solves.  For example, if you have 6 threads available and" +
  "you set ConcurrentMIP to 2, the concurrent MIP solver will" +
  "allocate 3 threads to each independent solve.  Note that the number of" +
  "independent solves launched will not exceed the number of available" +
  "threads. " +
  "The concurrent MIP solver produces a slightly different log from the" +
  "standard MIP solver, and provides different callbacks as well.  Please" +
  "refer to the" +
  "concurrent optimizer" +
  "discussion for additional details. " +
  "Concurrent MIP is not deterministic.  If runtimes for different" +
  "independent solves are very similar, and if the model has multiple" +
  "optimal solutions, you may get slightly different results from" +
  "multiple runs on the same model. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? ConcurrentMIP
        {
            get;
            // Threads are split evenly: 6 threads with a value of 2 gives 3 per solve. The solve
            // count is capped at the thread count. Results may differ between runs.
            set;
        }

        /// <summary>
        /// A MIP model can sometimes be made up of multiple, completely
        /// independent sub-models.  This parameter controls how aggressively we
        /// try to exploit this structure.  A value of 0 ignores this structure
        /// entirely, while larger values try more aggressive approaches.  The
        /// default value of -1 chooses automatically.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Disconnected component strategy", ShortName = "Disconnected", Description = "A MIP model can sometimes be made up of multiple, completely" +
  "independent sub-models.  This parameter controls how aggressively we" +
  "try to exploit this structure.  A value of 0 ignores this structure" +
  "entirely, while larger values try more aggressive approaches.  The" +
  "default value of -1 chooses automatically. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? Disconnected
        {
            get;
            // 0 ignores independent sub-models, larger values exploit them more, and -1 is
            // automatic.
            set;
        }

        /// <summary>
        /// Enables distributed MIP.  A value of <em>n</em> causes the
        /// MIP solver to divide the work of solving a MIP model among
        /// <em>n</em> machines.  Use the
        /// WorkerPool parameter to
        /// provide the list of available machines.
        ///
        /// The distributed MIP solver produces a slightly different
        /// log from the standard MIP solver, and provides different callbacks
        /// as well.  Please refer to the
        /// Distributed Algorithm
        /// discussion for additional details.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Enables the distributed MIP solver", ShortName = "DistributedMIPJobs", Description = "Enables distributed MIP.  A value of n causes the" +
  "MIP solver to divide the work of solving a MIP model among" +
  "n machines.  Use the" +
  "WorkerPool parameter to" +
  "provide the list of available machines. " +
  "The distributed MIP solver produces a slightly different" +
  "log from the standard MIP solver, and provides different callbacks as" +
  "well.  Please refer to the" +
  "Distributed Algorithm" +
  "discussion for additional details. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? DistributedMIPJobs
        {
            get;
            // A value of n spreads the MIP over n machines taken from WorkerPool.
            set;
        }

        /// <summary>
        /// Determines the amount of time spent in MIP heuristics.  You can think
        /// of the value as the desired fraction of total MIP runtime devoted to
        /// heuristics (so by default, we aim to spend 5% of runtime on
        /// heuristics).  Larger values produce more and better feasible
        /// solutions, at a cost of slower progress in the best bound.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Turn MIP heuristics up or down", ShortName = "Heuristics", Description = "Determines the amount of time spent in MIP heuristics.  You can think" +
  "of the value as the desired fraction of total MIP runtime devoted to" +
  "heuristics (so by default, we aim to spend 5% of runtime on" +
  "heuristics).  Larger values produce more and better feasible" +
  "solutions, at a cost of slower progress in the best bound. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public double? Heuristics
        {
            get;
            // This is a fraction of runtime: 0.05 aims at 5% of MIP time spent in heuristics.
            set;
        }

        /// <summary>
        /// The MIP solver can change parameter settings in the middle of the
        /// search in order to adopt a strategy that gives up on moving the best
        /// bound and instead devotes all of its effort towards finding better
        /// feasible solutions.  This parameter allows you to specify an
        /// optimality gap at which the MIP solver switches to a solution
        /// improvement strategy. For example, setting this parameter to 0.1 will
        /// cause the MIP solver to switch strategies once the relative optimality
        /// gap is smaller than 0.1.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Trigger solution improvement", ShortName = "ImproveStartGap", Description = "The MIP solver can change parameter settings in the middle of the" +
  "search in order to adopt a strategy that gives up on moving the best" +
  "bound and instead devotes all of its effort towards finding better" +
  "feasible solutions.  This parameter allows you to specify an" +
  "optimality gap at which the MIP solver switches to a solution" +
  "improvement strategy. For example, setting this parameter to 0.1 will" +
  "cause the MIP solver to switch strategies once the relative optimality" +
  "gap is smaller than 0.1. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public double? ImproveStartGap
        {
            get;
            // This is a relative gap. With 0.1, the switch happens once the gap drops under 10%.
            set;
        }

        /// <summary>
        /// The MIP solver can change parameter settings in the middle of the
        /// search in order to adopt a strategy that gives up on moving the best
        /// bound and instead devotes all of its effort towards finding better
        /// feasible solutions.  This parameter allows you to specify the
        /// node count at which the MIP solver switches to a solution
        /// improvement strategy. For example, setting this parameter to 10 will
        /// cause the MIP solver to switch strategies once the node count
        /// is larger than 10.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Trigger solution improvement", ShortName = "ImproveStartNodes", Description = "The MIP solver can change parameter settings in the middle of the" +
  "search in order to adopt a strategy that gives up on moving the best" +
  "bound and instead devotes all of its effort towards finding better" +
  "feasible solutions.  This parameter allows you to specify the" +
  "node count at which the MIP solver switches to a solution" +
  "improvement strategy. For example, setting this parameter to 10 will" +
  "cause the MIP solver to switch strategies once the node count" +
  "is larger than 10. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public double? ImproveStartNodes
        {
            get;
            // This is a double holding a node count. With 10, the switch happens after the node
            // count exceeds 10.
            set;
        }

        /// <summary>
        /// The MIP solver can change parameter settings in the middle of the
        /// search in order to adopt a strategy that gives up on moving the best
        /// bound and instead devotes all of its effort towards finding better
        /// feasible solutions.  This parameter allows you to specify the
        /// time when the MIP solver switches to a solution improvement strategy.  For
        /// example, setting this parameter to 10 will cause the MIP solver to
        /// switch strategies 10 seconds after starting the optimization.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Trigger solution improvement", ShortName = "ImproveStartTime", Description = "The MIP solver can change parameter settings in the middle of the" +
  "search in order to adopt a strategy that gives up on moving the best" +
  "bound and instead devotes all of its effort towards finding better" +
  "feasible solutions.  This parameter allows you to specify the time" +
  "when the MIP solver switches to a solution improvement strategy. For" +
  "example, setting this parameter to 10 will cause the MIP solver to" +
  "switch strategies 10 seconds after starting the optimization. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public double? ImproveStartTime
        {
            get;
            // Measured in seconds from the start. With 10, the switch happens 10 seconds in.
            set;
        }

        /// <summary>
        /// Number of nodes to explore in the minimum relaxation heuristic.  Note
        /// that this heuristic is only applied at the end of the MIP root, and
        /// only when no other root heuristic finds a feasible solution.
        ///
        /// This heuristic is quite expensive, and generally produces poor quality
        /// solutions.  You should generally only use it if other means, including
        /// exploration of the tree with default settings, fail to produce a
        /// feasible solution.
        ///
        /// The default value automatically chooses whether to apply the
        /// heuristic.  It will only rarely choose to do so.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Minimum relaxation heuristic control", ShortName = "MinRelNodes", Description = "Number of nodes to explore in the minimum relaxation heuristic.  Note" +
  "that this heuristic is only applied at the end of the MIP root, and" +
  "only when no other root heuristic finds a feasible solution. " +
  "This heuristic is quite expensive, and generally produces poor quality" +
  "solutions.  You should generally only use it if other means, including" +
  "exploration of the tree with default settings, fail to produce a" +
  "feasible solution. " +
  "The default value automatically chooses whether to apply the" +
  "heuristic.  It will only rarely choose to do so. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? MinRelNodes
        {
            get;
            // Runs only at the end of the root and only if no other root heuristic found a
            // feasible solution.
            set;
        }

        /// <summary>
        /// The MIPFocus parameter allows you to modify your high-level
        /// solution strategy, depending on your goals.  By default, the Gurobi
        /// MIP solver strikes a balance between finding new feasible solutions
        /// and proving that the current solution is optimal.  If you are more
        /// interested in finding feasible solutions quickly, you can select
        /// <em>MIPFocus</em>=1.  If you believe the solver is having no trouble
        /// finding good quality solutions, and wish to focus more attention on
        /// proving optimality, select <em>MIPFocus</em>=2.  If the best objective
        /// bound is moving very slowly (or not at all), you may want to try
        /// <em>MIPFocus</em>=3 to focus on the bound.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Set the focus of the MIP solver", ShortName = "MIPFocus", Description = "The MIPFocus parameter allows you to modify your high-level" +
  "solution strategy, depending on your goals.  By default, the Gurobi" +
  "MIP solver strikes a balance between finding new feasible solutions" +
  "and proving that the current solution is optimal.  If you are more" +
  "interested in finding feasible solutions quickly, you can select" +
  "MIPFocus=1.  If you believe the solver is having no trouble" +
  "finding good quality solutions, and wish to focus more attention on" +
  "proving optimality, select MIPFocus=2.  If the best objective" +
  "bound is moving very slowly (or not at all), you may want to try" +
  "MIPFocus=3 to focus on the bound. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? MIPFocus
        {
            get;
            // 1 favours feasible solutions, 2 favours proving optimality, 3 favours moving the
            // bound.
            set;
        }

        /// <summary>
        /// Controls the method used to solve MIQCP models.  Value 1 uses a
        /// linearized, outer-approximation approach, while value 0 solves
        /// continuous QCP relaxations at each node.  The default setting (-1)
        /// chooses automatically.
        /// 
        /// Note: Only affects MIQCP models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Method used to solve MIQCP models", ShortName = "MIQCPMethod", Description = "Controls the method used to solve MIQCP models.  Value 1 uses a" +
  "linearized, outer-approximation approach, while value 0 solves" +
  "continuous QCP relaxations at each node.  The default setting (-1)" +
  "chooses automatically. " +
  "Note: Only affects MIQCP models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? MIQCPMethod
        {
            get;
            // 1 uses outer approximation, 0 uses QCP relaxations, and -1 is automatic.
            set;
        }

        /// <summary>
        /// Determines the directory into which nodes are written when node memory
        /// usage exceeds the specified
        /// NodefileStart
        /// value.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Directory for MIP node files", ShortName = "NodefileDir", Description = "Determines the directory into which nodes are written when node memory" +
  "usage exceeds the specified" +
  "NodefileStart" +
  "value. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public string NodefileDir
        {
            get;
            // Used only once node memory passes NodefileStart. Null leaves the working-directory
            // default.
            set;
        }

        /// <summary>
        /// If you find that the Gurobi optimizer exhausts memory when solving a
        /// MIP, you should modify the NodefileStart parameter.  When the
        /// amount of memory used to store nodes (measured in GBytes) exceeds the
        /// specified parameter value, nodes are compressed and written to disk.
        /// We recommend a setting of 0.5, but you may wish to choose a
        /// different value, depending on the memory available in your machine.
        /// By default, nodes are written to the current working directory.  The
        /// NodefileDir
        /// parameter can be used to choose a different location.
        ///
        /// If you still exhaust memory after setting the NodefileStart
        /// parameter to a small value, you should try limiting the thread count.
        /// Each thread in parallel MIP requires a copy of the model, as well as
        /// several other large data structures.  Reducing the
        /// Threads
        /// parameter can sometimes significantly reduce memory usage.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Memory threshold for writing MIP tree nodes to disk", ShortName = "NodefileStart", Description = "If you find that the Gurobi optimizer exhausts memory when solving a" +
  "MIP, you should modify the NodefileStart parameter.  When the" +
  "amount of memory used to store nodes (measured in GBytes) exceeds the" +
  "specified parameter value, nodes are compressed and written to disk." +
  "We recommend a setting of 0.5, but you may wish to choose a" +
  "different value, depending on the memory available in your machine." +
  "By default, nodes are written to the current working directory.  The" +
  "NodefileDir" +
  "parameter can be used to choose a different location. " +
  "If you still exhaust memory after setting the NodefileStart" +
  "parameter to a small value, you should try limiting the thread count." +
  "Each thread in parallel MIP requires a copy of the model, as well as" +
  "several other large data structures.  Reducing the" +
  "Threads" +
  "parameter can sometimes significantly reduce memory usage. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public double? NodefileStart
        {
            get;
            // Measured in gigabytes. With 0.5, nodes go to disk after 0.5 GB of node memory.
            set;
        }

        /// <summary>
        /// Algorithm used for MIP node relaxations (0=primal simplex, 1=dual
        /// simplex, 2=barrier).  Note that barrier is not an option for MIQP node
        /// relaxations.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Method used to solve MIP node relaxations", ShortName = "NodeMethod", Description = "Algorithm used for MIP node relaxations (0=primal simplex, 1=dual" +
  "simplex, 2=barrier).  Note that barrier is not an option for MIQP node" +
  "relaxations. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? NodeMethod
        {
            get;
            // 0 primal simplex, 1 dual simplex, 2 barrier. Barrier is not valid for MIQP nodes.
            set;
        }

        /// <summary>
        /// Number of passes of the feasibility pump heuristic.  Note that this
        /// heuristic is only applied at the end of the MIP root, and only when no
        /// other root heuristic finds a feasible solution.
        ///
        /// This heuristic is quite expensive, and generally produces poor quality
        /// solutions.  You should generally only use it if other means, including
        /// exploration of the tree with default settings, fail to produce a
        /// feasible solution.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Feasibility pump heuristic control", ShortName = "PumpPasses", Description = "Number of passes of the feasibility pump heuristic.  Note that this" +
  "heuristic is only applied at the end of the MIP root, and only when no" +
  "other root heuristic finds a feasible solution. " +
  "This heuristic is quite expensive, and generally produces poor quality" +
  "solutions.  You should generally only use it if other means, including" +
  "exploration of the tree with default settings, fail to produce a" +
  "feasible solution. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? PumpPasses
        {
            get;
            // Runs only at the end of the root and only when no root heuristic succeeded.
            set;
        }

        /// <summary>
        /// Frequency of the RINS heuristic.  Default value (-1) chooses
        /// automatically.  A value of 0 shuts off RINS.  A positive value
        /// <em>n</em> applies RINS at every <em>n</em>-th node of the MIP search
        /// tree.
        ///
        /// Increasing the frequency of the RINS heuristic shifts the focus
        /// of the MIP search away from proving optimality, and towards
        /// finding good feasible solutions.  We recommend that you try
        /// <em>MIPFocus</em>,
        /// ImproveStartGap,
        /// or
        /// ImproveStartTime
        /// before experimenting with this parameter.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "RINS heuristic", ShortName = "RINS", Description = "Frequency of the RINS heuristic.  Default value (-1) chooses" +
  "automatically.  A value of 0 shuts off RINS.  A positive value" +
  "n applies RINS at every n-th node of the MIP search" +
  "tree. " +
  "Increasing the frequency of the RINS heuristic shifts the focus" +
  "of the MIP search away from proving optimality, and towards" +
  "finding good feasible solutions.  We recommend that youtry" +
  "MIPFocus," +
  "ImproveStartGap, " +
  "or" +
  "ImproveStartTime" +
  "before experimenting with this parameter. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? RINS
        {
            get;
            // 0 turns RINS off. With n = 10, RINS runs at every 10th node. -1 is automatic.
            set;
        }

        /// <summary>
        /// When querying attribute
        /// Xn,
        /// ObjNVal,
        /// or
        /// PoolObjVal to retrieve an alternate MIP
        /// solution, this parameter determines which alternate solution is
        /// retrieved.  The value of this parameter should be less than the value
        /// of the
        /// SolCount
        /// attribute.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Sub-optimal MIP solution retrieval", ShortName = "SolutionNumber", Description = "When querying attribute" +
  "Xn, " +
  "ObjNVal, " +
  "or" +
  "PoolObjVal to retrieve an alternate MIP" +
  "solution, this parameter determines which alternate solution is" +
  "retrieved.  The value of this parameter should be less than the value" +
  "of the " +
  "SolCount" +
  "attribute. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? SolutionNumber
        {
            get;
            // Must be below the model's SolCount. With 3 stored solutions, valid values are 0 to
            // 2.
            set;
        }

        /// <summary>
        /// Limits the number of nodes explored by the RINS heuristic. Exploring
        /// more nodes can produce better solutions, but it generally takes
        /// longer.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Nodes explored by sub-MIP heuristics", ShortName = "SubMIPNodes", Description = "Limits the number of nodes explored by the RINS heuristic. Exploring" +
  "more nodes can produce better solutions, but it generally takes" +
  "longer. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? SubMIPNodes
        {
            get;
            // Bounds the node count of the RINS sub-search.
            set;
        }

        /// <summary>
        /// Controls MIP symmetry detection. A value of -1 corresponds to an
        /// automatic setting.  Other options are off (0), conservative (1), or
        /// aggressive (2).
        /// 
        /// Changing the value of this parameter rarely produces a significant
        /// benefit.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "MIP symmetry detection", ShortName = "Symmetry", Description = "Controls MIP symmetry detection. A value of -1 corresponds to an" +
  "automatic setting.  Other options are off (0), conservative (1), or" +
  "aggressive (2). " +
  "Changing the value of this parameter rarely produces a significant" +
  "benefit. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? Symmetry
        {
            get;
            // -1 automatic, 0 off, 1 conservative, 2 aggressive.
            set;
        }

        /// <summary>
        /// Controls the branch variable selection strategy. The default -1
        /// setting makes an automatic choice, depending on problem
        /// characteristics.  Available alternatives are Pseudo Reduced Cost
        /// Branching (0), Pseudo Shadow Price Branching (1), Maximum
        /// Infeasibility Branching (2), and Strong Branching (3).
        /// 
        /// Changing the value of this parameter rarely produces a significant
        /// benefit.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Branch variable selection strategy", ShortName = "VarBranch", Description = "Controls the branch variable selection strategy. The default -1" +
  "setting makes an automatic choice, depending on problem" +
  "characteristics.  Available alternatives are Pseudo Reduced Cost" +
  "Branching (0), Pseudo Shadow Price Branching (1), Maximum" +
  "Infeasibility Branching (2), and Strong Branching (3). " +
  "Changing the value of this parameter rarely produces a significant" +
  "benefit. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? VarBranch
        {
            get;
            // 0 pseudo reduced cost, 1 pseudo shadow price, 2 maximum infeasibility, 3 strong
            // branching, -1 automatic.
            set;
        }

        /// <summary>
        /// Number of nodes to explore in the zero objective heuristic.  Note that
        /// this heuristic is only applied at the end of the MIP root, and only
        /// when no other root heuristic finds a feasible solution.
        ///
        /// This heuristic is quite expensive, and generally produces poor quality
        /// solutions.  You should generally only use it if other means, including
        /// exploration of the tree with default settings, fail to produce a
        /// feasible solution.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Zero objective heuristic control", ShortName = "ZeroObjNodes", Description = "Number of nodes to explore in the zero objective heuristic.  Note that" +
  "this heuristic is only applied at the end of the MIP root, and only" +
  "when no other root heuristic finds a feasible solution. " +
  "This heuristic is quite expensive, and generally produces poor quality" +
  "solutions.  You should generally only use it if other means, including" +
  "exploration of the tree with default settings, fail to produce a" +
  "feasible solution. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? ZeroObjNodes
        {
            get;
            // Same trigger conditions as MinRelNodes and PumpPasses.
            set;
        }

        /// <summary>
        /// Modifies the tuning criterion for the tuning tool.  The primary tuning
        /// criterion is always to minimize the runtime required to find a proven
        /// optimal solution.  However, for MIP models that don't solve to
        /// optimality within the specified time limit, a secondary criterion is
        /// needed.  Set this parameter to 1 to use the optimality gap as the
        /// secondary criterion.  Choose a value of 2 to use the objective of the
        /// best feasible solution found.  Choose 0 to ignore the secondary
        /// criterion and focus entirely on minimizing the time to find a proven
        /// optimal solution.  The default value of -1 chooses automatically.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Specify tuning criterion", ShortName = "TuneCriterion", Description = "Modifies the tuning criterion for the tuning tool.  The primary tuning" +
  "criterion is always to minimize the runtime required to find a proven" +
  "optimal solution.  However, for MIP models that don't solve to" +
  "optimality within the specified time limit, a secondary criterion is" +
  "needed.  Set this parameter to 1 to use the optimality gap as the" +
  "secondary criterion.  Choose a value of 2 to use the objective of the" +
  "best feasible solution found.  Choose 0 to ignore the secondary" +
  "criterion and focus entirely on minimizing the time to find a proven" +
  "optimal solution.  The default value of -1 chooses automatically. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? TuneCriterion
        {
            get;
            // Used only as the secondary criterion when tuning runs out of time. 1 uses the gap, 2
            // the best objective, 0 ignores it, -1 is automatic.
            set;
        }

        /// <summary>
        /// Enables distributed parallel tuning, which can significantly increase
        /// the performance of the tuning tool.  A value of <em>n</em> causes the
        /// tuning tool to distribute tuning work among <em>n</em> parallel jobs.
        /// These jobs are distributed among a set of machines.  Use the
        /// WorkerPool parameter to
        /// provide a list of available distributed worker machines.
        ///
        /// Note that distributed tuning is most effective when the worker machines have
        /// similar performance.  Distributed tuning doesn't attempt to normalize
        /// performance by server, so it can incorrectly attribute a boost in
        /// performance to a parameter change when the associated setting is tried
        /// on a worker that is significantly faster than the others.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Enables distributed tuning", ShortName = "TuneJobs", Description = "Enables distributed parallel tuning, which can significantly increase" +
  "the performance of the tuning tool.  A value of n causes the" +
  "tuning tool to distribute tuning work among n parallel jobs." +
  "These jobs are distributed among a set of machines.  Use the" +
  "WorkerPool parameter to" +
  "provide a list of available distributed worker machines. " +
  "Note that distributed tuning is most effective when the worker machines have" +
  "similar performance.  Distributed tuning doesn't attempt to normalize" +
  "performance by server, so it can incorrectly attribute a boost in" +
  "performance to a parameter change when the associated setting is tried" +
  "on a worker that is significantly faster than the others. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? TuneJobs
        {
            get;
            // A value of n spreads tuning across n jobs on WorkerPool machines. Uneven machine
            // speeds can skew the results.
            set;
        }

        /// <summary>
        /// Controls the amount of output produced by the tuning tool.  Level 0
        /// produces no output; level 1 produces tuning summary output only when a
        /// new best parameter set is found; level 2 produces tuning summary
        /// output for each parameter set that is tried; level 3 produces tuning
        /// summary output, plus detailed solver output, for each parameter set
        /// tried.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Tuning output level", ShortName = "TuneOutput", Description = "Controls the amount of output produced by the tuning tool.  Level 0" +
  "produces no output; level 1 produces tuning summary output only when a" +
  "new best parameter set is found; level 2 produces tuning summary" +
  "output for each parameter set that is tried; level 3 produces tuning" +
  "summary output, plus detailed solver output, for each parameter set " +
  "tried. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? TuneOutput
        {
            get;
            // Levels 0 to 3, each adding output.
            set;
        }

        /// <summary>
        /// The tuning tool often finds multiple parameter sets that produce
        /// better results than the baseline settings.  This parameter controls
        /// how many of these sets should be retained when tuning is complete.
        /// The default value retains the best results that were found for each
        /// count of changed parameters.  In other words, it retains the best
        /// result for one changed parameter, for two changed parameter, etc.
        /// Results that aren't on the efficient frontier are discard.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Number of improved parameter sets returned", ShortName = "TuneResults", Description = "The tuning tool often finds multiple parameter sets that produce" +
  "better results than the baseline settings.  This parameter controls" +
  "how many of these sets should be retained when tuning is complete." +
  "The default value retains the best results that were found for each" +
  "count of changed parameters.  In other words, it retains the best" +
  "result for one changed parameter, for two changed parameter, etc." +
  "Results that aren't on the efficient frontier are discard. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? TuneResults
        {
            get;
            // Null keeps the default of retaining the best set for each count of changed
            // parameters.
            set;
        }

        /// <summary>
        /// Limits total tuning runtime (in seconds).  The default setting (-1)
        /// chooses a time limit automatically.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Time limit for tuning", ShortName = "TuneTimeLimit", Description = "Limits total tuning runtime (in seconds).  The default setting (-1)" +
  "chooses a time limit automatically. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public double? TuneTimeLimit
        {
            get;
            // Given in seconds. -1 picks a limit automatically.
            set;
        }

        /// <summary>
        /// Performance on a MIP model can sometimes experience significant
        /// variations due to random effects.  As a result, the tuning tool may
        /// return parameter sets that improve on the baseline only due
        /// to randomness.  This parameter allows you to perform multiple solves
        /// for each parameter set, using different
        /// Seed
        /// values for each, in order to reduce
        /// the influence of randomness on the results.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Perform multiple runs on each parameter set to limit the effect of random noise", ShortName = "TuneTrials", Description = "Performance on a MIP model can sometimes experience significant" +
  "variations due to random effects.  As a result, the tuning tool may" +
  "return parameter sets that improve on the baseline only due" +
  "to randomness.  This parameter allows you to perform multiple solves" +
  "for each parameter set, using different" +
  "Seed " +
  "values for each, in order to reduce" +
  "the influence of randomness on the results. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? TuneTrials
        {
            get;
            // Each parameter set is solved this many times with different Seed values.
            set;
        }

        /// <summary>
        /// Selects differents modes for exploring the MIP search tree.  With the
        /// default setting (PoolSearchMode=0), the MIP solver tries to find an
        /// optimal solution to the model.  It keeps other solutions found along
        /// the way, but those are incidental.  By setting this parameter to a
        /// non-default value, the MIP search will continue after the optimal
        /// solution has been found in order to find additional, high-quality
        /// solutions.  With a setting of 2, it will find the <em>n</em> best
        /// solutions, where <em>n</em> is determined by the value of the
        /// PoolSolutions parameter.
        /// With a setting of 1, it will try to find additional solutions, but
        /// with no guarantees about the quality of those solutions.  The
        /// cost of the solve will increase with increasing values of this
        /// parameter.
        ///
        /// Once optimization is complete, the
        /// PoolObjBound
        /// attribute can be used to
        /// evaluate the quality of the solutions that were found.  For example, a
        /// value of <em>PoolObjBound</em>=100 indicates that there are no other
        /// solutions with objective better 100, and thus that any known solutions
        /// with objective better than 100 are better than any as-yet undiscovered
        /// solutions.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Choose the approach used to find additional solutions", ShortName = "PoolSearchMode", Description = "Selects differents modes for exploring the MIP search tree.  With the" +
  "default setting (PoolSearchMode=0), the MIP solver tries to find an" +
  "optimal solution to the model.  It keeps other solutions found along" +
  "the way, but those are incidental.  By setting this parameter to a" +
  "non-default value, the MIP search will continue after the optimal" +
  "solution has been found in order to find additional, high-quality" +
  "solutions.  With a setting of 2, it will find the n best" +
  "solutions, where n is determined by the value of the" +
  "PoolSolutions parameter." +
  "With a setting of 1, it will try to find additional solutions, but" +
  "with no guarantees about the quality of those solutions.  The" +
  "cost of the solve will increase with increasing values of this" +
  "parameter. " +
  "Once optimization is complete, the" +
  "PoolObjBound " +
  "attribute can be used to" +
  "evaluate the quality of the solutions that were found.  For example, a" +
  "value of PoolObjBound=100 indicates that there are no other" +
  "solutions with objective better 100, and thus that any known solutions" +
  "with objective better than 100 are better than any as-yet undiscovered" +
  "solutions. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? PoolSearchMode
        {
            get;
            // 0 finds an optimal solution, 1 finds extra solutions of any quality, 2 finds the
            // best PoolSolutions solutions.
            set;
        }

        /// <summary>
        /// Determines how large a gap to tolerate in stored solutions.  When this
        /// parameter is set to a non-default value, solutions whose objective
        /// values exceed that of the best known solution by more than the
        /// specified (relative) gap are discarded.  For example, if the MIP
        /// solver has found a solution at objective 100, then a setting
        /// of <em>PoolGap</em>=0.2 would discard solutions with objective worse
        /// than 120 (assuming a minimization objective).
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Gap for solutions in pool", ShortName = "PoolGap", Description = "Determines how large a gap to tolerate in stored solutions.  When this" +
  "parameter is set to a non-default value, solutions whose objective" +
  "values exceed that of the best known solution by more than the" +
  "specified (relative) gap are discarded.  For example, if the MIP" +
  "solver has found a solution at objective 100, then a setting" +
  "of PoolGap=0.2 would discard solutions with objective worse" +
  "than 120 (assuming a minimization objective). " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public double? PoolGap
        {
            get;
            // This is a relative gap. With a best objective of 100 and 0.2, minimization drops
            // solutions worse than 120.
            set;
        }

        /// <summary>
        /// Determines how many MIP solutions are stored.  For the default value
        /// of PoolSearchMode, these are just the
        /// solutions that are found along the way in the process of exploring the
        /// MIP search tree.  For other values of PoolSearchMode, this
        /// parameter sets a target for how many solutions to find, so larger
        /// values will impact performance.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Number of solutions to keep in pool", ShortName = "PoolSolutions", Description = "Determines how many MIP solutions are stored.  For the default value" +
  "of PoolSearchMode, these are just the" +
  "solutions that are found along the way in the process of exploring the" +
  "MIP search tree.  For other values of PoolSearchMode, this" +
  "parameter sets a target for how many solutions to find, so larger" +
  "values will impact performance. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? PoolSolutions
        {
            get;
            // This is a stored count under mode 0, and a search target under the other
            // PoolSearchMode values.
            set;
        }

        /// <summary>
        /// Global cut aggressiveness setting.  Use value 0 to shut off cuts, 1
        /// for moderate cut generation, 2 for aggressive cut generation,
        /// and 3 for very aggressive cut generation.  This parameter is
        /// overridden by the parameters that control individual cut types
        /// (e.g., CliqueCuts).
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Global cut generation control", ShortName = "Cuts", Description = "Global cut aggressiveness setting.  Use value 0 to shut off cuts, 1" +
  "for moderate cut generation, 2 for aggressive cut generation," +
  "and 3 for very aggressive cut generation.  This parameter is" +
  "overridden by the parameters that control individual cut types" +
  "(e.g., CliqueCuts). " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? Cuts
        {
            get;
            // 0 turns cuts off and 1 to 3 add more. Any per-type cut property that is set
            // overrides this one.
            set;
        }

        /// <summary>
        /// Controls clique cut generation. Use 0 to disable these cuts, 1 for
        /// moderate cut generation, or 2 for aggressive cut generation.  The
        /// default -1 value choose automatically.  Overrides the
        /// Cuts parameter.
        ///
        /// We have observed that setting this parameter to its aggressive setting
        /// can produce a significant benefit for some large set partitioning
        /// models.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Clique cut generation", ShortName = "CliqueCuts", Description = "Controls clique cut generation. Use 0 to disable these cuts, 1 for" +
  "moderate cut generation, or 2 for aggressive cut generation.  The" +
  "default -1 value choose automatically.  Overrides the" +
  "Cuts parameter. " +
  "We have observed that setting this parameter to its aggressive setting" +
  "can produce a significant benefit for some large set partitioning" +
  "models. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? CliqueCuts
        {
            get;
            // 0 off, 1 moderate, 2 aggressive, -1 automatic. Overrides Cuts.
            set;
        }

        /// <summary>
        /// Controls cover cut generation. Use 0 to disable these cuts, 1 for
        /// moderate cut generation, or 2 for aggressive cut generation.  The
        /// default -1 value chooses automatically.  Overrides
        /// the Cuts parameter.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Cover cut generation", ShortName = "CoverCuts", Description = "Controls cover cut generation. Use 0 to disable these cuts, 1 for" +
  "moderate cut generation, or 2 for aggressive cut generation.  The" +
  "default -1 value chooses automatically.  Overrides" +
  "the Cuts parameter. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? CoverCuts
        {
            get;
            // Same value range as CliqueCuts. Overrides Cuts.
            set;
        }

        /// <summary>
        /// Controls flow cover cut generation. Use 0 to disable these cuts,
        /// 1 for moderate cut generation, or 2 for aggressive
        /// cut generation.  The default -1 value chooses automatically.
        /// Overrides the Cuts parameter.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Flow cover cut generation", ShortName = "FlowCoverCuts", Description = "Controls flow cover cut generation. Use 0 to disable these cuts," +
  "1 for moderate cut generation, or 2 for aggressive" +
  "cut generation.  The default -1 value chooses automatically." +
  "Overrides the Cuts parameter. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? FlowCoverCuts
        {
            get;
            // Same value range as CliqueCuts. Overrides Cuts.
            set;
        }

        /// <summary>
        /// Controls flow path cut generation. Use 0 to disable these cuts,
        /// 1 for moderate cut generation, or 2 for aggressive
        /// cut generation.  The default -1 value chooses automatically.
        /// Overrides the Cuts parameter.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Flow path cut generation", ShortName = "FlowPathCuts", Description = "Controls flow path cut generation. Use 0 to disable these cuts," +
  "1 for moderate cut generation, or 2 for aggressive" +
  "cut generation.  The default -1 value chooses automatically." +
  "Overrides the Cuts parameter. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? FlowPathCuts
        {
            get;
            // Same value range as CliqueCuts. Overrides Cuts.
            set;
        }

        /// <summary>
        /// Controls GUB cover cut generation. Use 0 to disable these cuts, 1 for
        /// moderate cut generation, or 2 for aggressive cut generation.  The
        /// default -1 value chooses automatically.  Overrides
        /// the Cuts parameter.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "GUB cover cut generation", ShortName = "GUBCoverCuts", Description = "Controls GUB cover cut generation. Use 0 to disable these cuts, 1 for" +
  "moderate cut generation, or 2 for aggressive cut generation.  The" +
  "default -1 value chooses automatically.  Overrides" +
  "the Cuts parameter. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? GUBCoverCuts
        {
            get;
            // Same value range as CliqueCuts. Overrides Cuts.
            set;
        }

        /// <summary>
        /// Controls implied bound cut generation. Use 0 to disable these cuts, 1
        /// for moderate cut generation, or 2 for aggressive cut generation.  The
        /// default -1 value chooses automatically.  Overrides
        /// the Cuts parameter.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Implied bound cut generation", ShortName = "ImpliedCuts", Description = "Controls implied bound cut generation. Use 0 to disable these cuts, 1" +
  "for moderate cut generation, or 2 for aggressive cut generation.  The" +
  "default -1 value chooses automatically.  Overrides" +
  "the Cuts parameter. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? ImpliedCuts
        {
            get;
            // Same value range as CliqueCuts. Overrides Cuts.
            set;
        }

        /// <summary>
        /// Controls MIP separation cut generation. Use 0 to disable these cuts, 1
        /// for moderate cut generation, or 2 for aggressive cut generation.  The
        /// default -1 value chooses automatically.  Overrides
        /// the Cuts parameter.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "MIP separation cut generation", ShortName = "MIPSepCuts", Description = "Controls MIP separation cut generation. Use 0 to disable these cuts, 1" +
  "for moderate cut generation, or 2 for aggressive cut generation.  The" +
  "default -1 value chooses automatically.  Overrides" +
  "the Cuts parameter. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? MIPSepCuts
        {
            get;
            // Same value range as CliqueCuts. Overrides Cuts.
            set;
        }

        /// <summary>
        /// Controls Mixed Integer Rounding (MIR) cut generation. Use 0 to disable
        /// these cuts, 1 for moderate cut generation, or 2 for aggressive cut
        /// generation.  The default -1 value chooses automatically.  Overrides
        /// the Cuts parameter.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "MIR cut generation", ShortName = "MIRCuts", Description = "Controls Mixed Integer Rounding (MIR) cut generation. Use 0 to disable" +
  "these cuts, 1 for moderate cut generation, or 2 for aggressive cut" +
  "generation.  The default -1 value chooses automatically.  Overrides" +
  "the Cuts parameter. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? MIRCuts
        {
            get;
            // Same value range as CliqueCuts. Overrides Cuts.
            set;
        }

        /// <summary>
        /// Controls Strong Chvátal-Gomory (Strong-CG) cut generation.
        /// Use 0 to disable these cuts, 1 for moderate cut generation, or 2
        /// for aggressive cut generation.  The default -1 value chooses
        /// automatically.  Overrides the Cuts parameter.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Strong-CG cut generation", ShortName = "StrongCGCuts", Description = "Controls Strong Chvátal-Gomory (Strong-CG) cut generation." +
  "Use 0 to disable these cuts, 1 for moderate cut generation, or 2 " +
  "for aggressive cut generation." +
  "The default -1 value chooses automatically." +
  "Overrides the Cuts parameter. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? StrongCGCuts
        {
            get;
            // Same value range as CliqueCuts. Overrides Cuts.
            set;
        }

        /// <summary>
        /// Controls mod-k cut generation. Use 0 to disable these cuts, 1 for
        /// moderate cut generation, or 2 for aggressive cut generation.  The
        /// default -1 value chooses automatically.  Overrides
        /// the Cuts parameter.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Mod-k cut generation", ShortName = "ModKCuts", Description = "Controls mod-k cut generation. Use 0 to disable" +
  "these cuts, 1 for moderate cut generation, or 2 for aggressive cut" +
  "generation.  The default -1 value chooses automatically.  Overrides" +
  "the Cuts parameter. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? ModKCuts
        {
            get;
            // Same value range as CliqueCuts. Overrides Cuts.
            set;
        }

        /// <summary>
        /// Controls network cut generation. Use 0 to disable these cuts, 1 for
        /// moderate cut generation, or 2 for aggressive cut generation.  The
        /// default -1 value chooses automatically.  Overrides
        /// the Cuts parameter.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Network cut generation", ShortName = "NetworkCuts", Description = "Controls network cut generation. Use 0 to disable" +
  "these cuts, 1 for moderate cut generation, or 2 for aggressive cut" +
  "generation.  The default -1 value chooses automatically.  Overrides" +
  "the Cuts parameter. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? NetworkCuts
        {
            get;
            // Same value range as CliqueCuts. Overrides Cuts.
            set;
        }

        /// <summary>
        /// Controls projected implied bound cut generation. Use 0 to disable
        /// these cuts, 1 for moderate cut generation, or 2 for
        /// aggressive cut generation.  The default -1 value chooses
        /// automatically.  Overrides the Cuts
        /// parameter.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Projected implied bound cut generation", ShortName = "ProjImpliedCuts", Description = "Controls projected implied bound cut generation. Use 0 to disable these cuts, 1" +
  "for moderate cut generation, or 2 for aggressive cut generation.  The" +
  "default -1 value chooses automatically.  Overrides" +
  "the Cuts parameter. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? ProjImpliedCuts
        {
            get;
            // Same value range as CliqueCuts. Overrides Cuts.
            set;
        }

        /// <summary>
        /// Controls sub-MIP cut generation. Use 0 to disable these cuts, 1 for
        /// moderate cut generation, or 2 for aggressive cut generation.  The
        /// default -1 value chooses automatically.  Overrides
        /// the Cuts parameter.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Sub-MIP cut generation", ShortName = "SubMIPCuts", Description = "Controls sub-MIP cut generation. Use 0 to disable these cuts, 1 for" +
  "moderate cut generation, or 2 for aggressive cut generation.  The" +
  "default -1 value chooses automatically.  Overrides" +
  "the Cuts parameter. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? SubMIPCuts
        {
            get;
            // Same value range as CliqueCuts. Overrides Cuts.
            set;
        }

        /// <summary>
        /// Controls zero-half cut generation. Use 0 to disable these cuts, 1 for
        /// moderate cut generation, or 2 for aggressive cut generation.  The
        /// default -1 value chooses automatically.  Overrides
        /// the Cuts parameter.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Zero-half cut generation", ShortName = "ZeroHalfCuts", Description = "Controls zero-half cut generation. Use 0 to disable these cuts, 1 for" +
  "moderate cut generation, or 2 for aggressive cut generation.  The" +
  "default -1 value chooses automatically.  Overrides" +
  "the Cuts parameter. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? ZeroHalfCuts
        {
            get;
            // Same value range as CliqueCuts. Overrides Cuts.
            set;
        }

        /// <summary>
        /// Controls infeasibility proof cut generation. Use 0 to disable these cuts, 1
        /// for moderate cut generation, or 2 for aggressive cut generation.  The
        /// default -1 value chooses automatically.  Overrides the
        /// Cuts parameter.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Infeasibility proof cut generation", ShortName = "InfProofCuts", Description = "Controls infeasibility proof cut generation. Use 0 to disable these cuts, 1" +
  "for moderate cut generation, or 2 for aggressive cut generation.  The" +
  "default -1 value chooses automatically.  Overrides the" +
  "Cuts parameter. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? InfProofCuts
        {
            get;
            // Same value range as CliqueCuts. Overrides Cuts.
            set;
        }

        /// <summary>
        /// A non-negative value indicates the maximum number of constraint
        /// aggregation passes performed during cut generation.  Overrides
        /// the Cuts parameter.
        /// 
        /// Changing the value of this parameter rarely produces a significant
        /// benefit.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Constraint aggregation passes performed during cut generation", ShortName = "CutAggPasses", Description = "A non-negative value indicates the maximum number of constraint" +
  "aggregation passes performed during cut generation. Overrides" +
  "the Cuts parameter. " +
  "Changing the value of this parameter rarely produces a significant" +
  "benefit. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? CutAggPasses
        {
            get;
            // Only non-negative values act as a pass limit. Overrides Cuts.
            set;
        }

        /// <summary>
        /// A non-negative value indicates the maximum number of cutting plane
        /// passes performed during root cut generation.  The default value
        /// chooses the number of cut passes automatically.
        ///
        /// You should experiment with different values of this parameter if you
        /// notice the MIP solver spending significant time on root cut passes
        /// that have little impact on the objective bound.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Root cutting plane pass limit", ShortName = "CutPasses", Description = "A non-negative value indicates the maximum number of cutting plane" +
  "passes performed during root cut generation.  The default value" +
  "chooses the number of cut passes automatically. " +
  "You should experiment with different values of this parameter if you" +
  "notice the MIP solver spending significant time on root cut passes" +
  "that have little impact on the objective bound. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? CutPasses
        {
            get;
            // Only non-negative values act as a limit on root cut passes.
            set;
        }

        /// <summary>
        /// A non-negative value indicates the maximum number of Gomory cut passes
        /// performed. Overrides the Cuts
        /// parameter.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Root Gomory cut pass limit", ShortName = "GomoryPasses", Description = "A non-negative value indicates the maximum number of Gomory cut passes" +
  "performed. Overrides the Cuts" +
  "parameter. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? GomoryPasses
        {
            get;
            // Only non-negative values act as a limit on Gomory passes.
            set;
        }

        /// <summary>
        /// When using a distributed algorithm (distributed MIP, distributed
        /// concurrent, or distributed tuning), this parameter allows you to
        /// specify the password for the distributed workers listed in the
        /// WorkerPool parameter.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Password for distributed workers", ShortName = "WorkerPassword", Description = "When using a distributed algorithm (distributed MIP, distributed" +
  "concurrent, or distributed tuning), this parameter allows you to" +
  "specify the password for the distributed workers listed in the" +
  "WorkerPool parameter. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public string WorkerPassword
        {
            get;
            // Applies to the machines listed in WorkerPool. It is held as a plain string property.
            set;
        }

        /// <summary>
        /// When using a distributed algorithm (distributed MIP, distributed
        /// concurrent, or distributed tuning), this parameter allows you to
        /// specify a comma-separated list of machines that can be used as
        /// workers.  These machines must be running Gurobi Remote Services.  You can
        /// refer to these workers using their names or their IP addresses.  You
        /// should specify the access password, if there is one, in the
        /// WorkerPassword parameter.
        ///
        /// To give an example, if you have two machines named
        /// server1.mydomain.com and server2.mydomain.com, with IP
        /// addresses 192.168.1.100 and 192.168.1.101, you could set
        /// the WorkerPool to "server1.mydomain.com,server2.mydomain.com" or
        /// "192.168.1.100,192.168.1.101".
        ///
        /// As shown in the examples above, when specifying multiple machines, the
        /// next machine should immediately follow the comma separator. You should
        /// not include any spaces before, after, or between, machine names
        /// or IP addresses.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "List of available distributed workers", ShortName = "WorkerPool", Description = "When using a distributed algorithm (distributed MIP, distributed" +
  "concurrent, or distributed tuning), this parameter allows you to" +
  "specify a comma-separated list of machines that can be used as" +
  "workers.  These machines must be running Gurobi Remote Services.  You can" +
  "refer to these workers using their names or their IP addresses.  You" +
  "should specify the access password, if there is one, in the" +
  "WorkerPassword parameter. " +
  "To give an example, if you have two machines named" +
  "server1.mydomain.com and server2.mydomain.com, with IP" +
  "addresses 192.168.1.100 and 192.168.1.101, you could set" +
  "the WorkerPool to \"server1.mydomain.com,server2.mydomain.com\" or" +
  "\"192.168.1.100,192.168.1.101\". " +
  "As shown in the examples above, when specifying multiple machines, the" +
  "next machine should immediately follow the comma separator. You should" +
  "not include any spaces before, after, or between, machine names" +
  "or IP addresses.  " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public string WorkerPool
        {
            get;
            // Names or IP addresses joined by commas with no spaces, such as "a,b".
            set;
        }

        /// <summary>
        /// When using a distributed algorithm (distributed MIP, distributed
        /// concurrent, or distributed tuning), this parameter allows you to
        /// specify a non-default port number for the distributed worker
        /// machines.  All workers should use the same port number.
        /// The list of distributed workers should be specified via the
        /// WorkerPool parameter.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Non-default port number for distributed workers", ShortName = "WorkerPort", Description = "When using a distributed algorithm (distributed MIP, distributed" +
  "concurrent, or distributed tuning), this parameter allows you to" +
  "specify a non-default port number for the distributed worker" +
  "machines.  All workers should use the same port number." +
  "The list of distributed workers should be specified via the" +
  "WorkerPool parameter. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? WorkerPort
        {
            get;
            // Every worker in WorkerPool has to listen on this one port.
            set;
        }

        /// <summary>
        /// Controls the amount of fill allowed during presolve aggregation.
        /// Larger values generally lead to presolved models with fewer rows and
        /// columns, but with more constraint matrix non-zeros.  The default value
        /// chooses automatically, and usually works well.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Allowed fill during presolve aggregation", ShortName = "AggFill", Description = "Controls the amount of fill allowed during presolve aggregation." +
  "Larger values generally lead to presolved models with fewer rows and" +
  "columns, but with more constraint matrix non-zeros. The default value " +
  "chooses automatically, and usually works well. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? AggFill
        {
            get;
            // Larger values give fewer rows and columns but more non-zeros.
            set;
        }

        /// <summary>
        /// Enables or disables aggregation in presolve. In rare instances,
        /// aggregation can lead to an accumulation of numerical errors.  Turning
        /// it off can sometimes improve solution accuracy.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Presolve aggregation control", ShortName = "Aggregate", Description = "Enables or disables aggregation in presolve. In rare instances," +
  "aggregation can lead to an accumulation of numerical errors.  Turning" +
  "it off can sometimes improve solution accuracy. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public bool? Aggregate
        {
            get;
            // Held as a bool. False turns presolve aggregation off.
            set;
        }

        /// <summary>
        /// Determines the frequency at which log lines are printed (in seconds).
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Frequency at which log lines are printed", ShortName = "DisplayInterval", Description = "Determines the frequency at which log lines are printed (in seconds). " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? DisplayInterval
        {
            get;
            // Given in seconds between log lines.
            set;
        }

        /// <summary>
        /// Determines whether dual reductions are performed in presolve.  You
        /// should disable these reductions if you receive
        /// an optimization status of INF_OR_UNBD and would like a more
        /// definitive conclusion.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Disables dual reductions in presolve", ShortName = "DualReductions", Description = "Determines whether dual reductions are performed in presolve.  You" +
  "should disable these reductions if you received" +
  "an optimization status of INF_OR_UNBD and would like a more" +
  "definitive conclusion. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public bool? DualReductions
        {
            get;
            // Held as a bool. False helps split an INF_OR_UNBD result into a definite status.
            set;
        }

        /// <summary>
        /// When relaxing a constraint in a feasibility relaxation, it is
        /// sometimes necessary to introduce a big-M value.  This parameter
        /// determines the default magnitude of that value.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Big-M value for feasibility relaxations", ShortName = "FeasRelaxBigM", Description = "When relaxing a constraint in a feasibility relaxation, it is" +
  "sometimes necessary to introduce a big-M value.  This parameter" +
  "determines the default magnitude of that value. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public double? FeasRelaxBigM
        {
            get;
            // Only used when a feasibility relaxation needs a big-M value.
            set;
        }

        /// <summary>
        /// Chooses the IIS method to use.  Method 0 is often faster, while method
        /// 1 can produce a smaller IIS.  Method 2 ignores the bound constraints.  The
        /// default value of -1 chooses automatically.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "IIS method", ShortName = "IISMethod", Description = "Chooses the IIS method to use.  Method 0 is often faster, while method" +
  "1 can produce a smaller IIS.  Method 2 ignores the bound constraints.  The" +
  "default value of -1 chooses automatically. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? IISMethod
        {
            get;
            // 0 is faster, 1 gives a smaller IIS, 2 ignores bounds, -1 is automatic.
            set;
        }

        /// <summary>
        /// Programs that add lazy constraints through a callback must set this
        /// parameter to value 1.  The parameter tells the Gurobi algorithms to
        /// avoid certain reductions and transformations that are incompatible
        /// with lazy constraints.
        ///
        /// Note that if you use lazy constraints by setting the
        /// Lazy attribute (and not through a
        /// callback), there's no need to set this parameter.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Programs that add lazy constraints must set this parameter", ShortName = "LazyConstraints", Description = "Programs that add lazy constraints through a callback must set this" +
  "parameter to value 1.  The parameter tells the Gurobi algorithms to" +
  "avoid certain reductions and transformations that are incompatible" +
  "with lazy constraints. " +
  "Note that if you use lazy constraints by setting the" +
  "Lazy attribute (and not through a" +
  "callback), there's no need to set this parameter. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public bool? LazyConstraints
        {
            get;
            // Must be true when a callback adds lazy constraints. It is not needed when the Lazy
            // attribute is used.
            set;
        }

        /// <summary>
        /// Enables or disables console logging.  Use
        /// OutputFlag
        /// to shut off all logging.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Console logging", ShortName = "LogToConsole", Description = "Enables or disables console logging.  Use" +
  "OutputFlag" +
  "to shut off all logging. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public bool? LogToConsole
        {
            get;
            // Only controls console output. OutputFlag turns off all logging.
            set;
        }

        /// <summary>
        /// Algorithm used to solve continuous models or the root node of a MIP
        /// model.  Options are: -1=automatic, 0=primal simplex, 1=dual simplex,
        /// 2=barrier, 3=concurrent, 4=deterministic concurrent. In the current release, the default Automatic (-1) setting
        /// will typically choose non-deterministic concurrent (Method=3) for an
        /// LP, barrier (Method=2) for a QP or QCP, and dual (Method=1) for the MIP
        /// root node.  Only the simplex and barrier algorithms are available for
        /// continuous QP models.  Only primal and dual simplex are available for
        /// solving the root of an MIQP model.  Only barrier is available for
        /// continuous QCP models.
        ///
        /// Concurrent optimizers run multiple solvers on multiple threads
        /// simultaneously, and choose the one that finishes first.  Deterministic
        /// concurrent (Method=4) gives the exact same result each time, while
        /// Method=3 is often faster but can produce different optimal bases when
        /// run multiple times.
        ///
        /// The default setting is rarely significantly slower than the best
        /// possible setting, so you generally won't see a big gain from changing
        /// this parameter.  There are classes of models where one particular
        /// algorithm is consistently fastest, though, so you may want to
        /// experiment with different options when confronted with a particularly
        /// difficult model.
        ///
        /// Note that if memory is tight on an LP model, you should consider using
        /// the dual simplex method (<em>Method</em>=1).  The concurrent optimizer,
        /// which is typically chosen when using the default setting, consumes a
        /// lot more memory than dual simplex alone.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Algorithm used to solve continuous models", ShortName = "Method", Description = "Algorithm used to solve continuous models or the root node of a MIP" +
  "model.  Options are: -1=automatic, 0=primal simplex, 1=dual simplex," +
  "2=barrier, 3=concurrent, 4=deterministic concurrent. In the current release, the default Automatic (-1) setting will" +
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
  "lot more memory than dual simplex alone. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? Method
        {
            get;
            // -1 automatic, 0 primal, 1 dual, 2 barrier, 3 concurrent, 4 deterministic concurrent.
            // Only 4 repeats exactly across runs.
            set;
        }

        /// <summary>
        /// When solving a continuous multi-objective model using a hierarchical
        /// approach, the model is solved once for each objective.  The algorithm
        /// used to solve for the highest priority objective is controlled
        /// by the Method parameter.  This parameter
        /// determines the algorithm used to solve for subsequent objectives.  As
        /// with the Method parameters, values of 0 and 1 use primal and
        /// dual simplex, respectively.  A value of 2 indicates that warm-start
        /// information from previous solves should be discarded, and the model
        /// should be solved from scratch (using the algorithm indicated
        /// by the Method parameter).  The default setting of -1 usually
        /// chooses primal simplex.
        /// 
        /// Note: Only affects continuous multi-objective models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Warm-start method to solve for subsequent objectives", ShortName = "MultiObjMethod", Description = "When solving a continuous multi-objective model using a hierarchical" +
  "approach, the model is solved once for each objective.  The algorithm" +
  "used to solve for the highest priority objective is controlled by" +
  "the Method parameter.  This parameter" +
  "determines the algorithm used to solve for subsequent objectives.  As" +
  "with the Method parameters, values of 0 and 1 use primal and" +
  "dual simplex, respectively.  A value of 2 indicates that warm-start" +
  "information from previous solves should be discarded, and the model" +
  "should be solved from scratch (using the algorithm indicated by" +
  "the Method parameter).  The default setting of -1 usually" +
  "chooses primal simplex. " +
  "Note: Only affects continuous multi-objective models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? MultiObjMethod
        {
            get;
            // Used for objectives after the first one. 2 discards warm-start information and falls
            // back to Method.
            set;
        }

        /// <summary>
        /// Controls the initial presolve level used for multi-objective models.
        /// Value 0 disables the initial presolve, value 1 applies presolve
        /// conservatively, and value 2 applies presolve aggressively. The default
        /// -1 value usually applies presolve conservatively. Aggressive presolve
        /// may increase the chance of the objective values being slightly
        /// different than those for other options.
        /// 
        /// Note: Only affects multi-objective models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Initial presolve on multi-objective models", ShortName = "MultiObjPre", Description = "Controls the initial presolve level used for multi-objective models." +
  "Value 0 disables the initial presolve, value 1 applies presolve" +
  "conservatively, and value 2 applies presolve aggressively. The default" +
  "-1 value usually applies presolve conservatively. Aggressive presolve" +
  "may increase the chance of the objective values being slightly" +
  "different than those for other options. " +
  "Note: Only affects multi-objective models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? MultiObjPre
        {
            get;
            // 0 off, 1 conservative, 2 aggressive, -1 usually conservative.
            set;
        }

        /// <summary>
        /// The NumericFocus parameter controls the degree to which the
        /// code attempts to detect and manage numerical issues.  The default
        /// setting (0) makes an automatic choice, with a slight preference for
        /// speed.  Settings 1-3 increasingly shift the focus towards being more
        /// careful in numerical computations.  With higher values, the code will
        /// spend more time checking the numerical accuracy of intermediate
        /// results, and it will employ more expensive techniques in
        /// order to avoid potential numerical issues.
        ///
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Set the numerical focus", ShortName = "NumericFocus", Description = "The NumericFocus parameter controls the degree to which the" +
  "code attempts to detect and manage numerical issues.  The default" +
  "setting (0) makes an automatic choice, with a slight preference for" +
  "speed.  Settings 1-3 increasingly shift the focus towards being more" +
  "careful in numerical computations.  With higher values, the code will" +
  "spend more time checking the numerical accuracy of intermediate" +
  "results, and it will employ more expensive techniques in" +
  "order to avoid potential numerical issues. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? NumericFocus
        {
            get;
            // 0 is automatic, and 1 to 3 trade more and more speed for numerical care.
            set;
        }

        /// <summary>
        /// Enables or disables solver output. Use LogFile and
        /// LogToConsole
        /// for finer-grain control.  Setting
        /// OutputFlag to 0
        /// is equivalent to setting
        /// LogFile
        /// to
        /// "" and
        /// LogToConsole
        /// to 0.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Solver output control", ShortName = "OutputFlag", Description = "Enables or disables solver output. UseLogFile and" +
  "LogToConsole" +
  "for finer-grain control.  Setting " +
  "OutputFlag to 0" +
  "is equivalent to setting" +
  "LogFile" +
  "to \"\"" +
  "and" +
  "LogToConsole" +
  "to 0. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public bool? OutputFlag
        {
            get;
            // False matches an empty LogFile together with LogToConsole off.
            set;
        }

        /// <summary>
        /// Allows presolve to translate constraints on the original model to
        /// equivalent constraints on the presolved model.
        /// You must turn this parameter on when you are using callbacks to add your own
        /// cuts.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Allows presolve to translate constraints on the original model to equivalent constraints on the presolved model", ShortName = "PreCrush", Description = "Allows presolve to translate constraints on the original model to" +
  "equivalent constraints on the presolved model. You must turn this" +
  "parameter on when you are using callbacks to add your own cuts. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public bool? PreCrush
        {
            get;
            // Must be true when callbacks add user cuts.
            set;
        }

        /// <summary>
        /// Controls the presolve dependent row reduction, which eliminates
        /// linearly dependent constraints from the constraint matrix.  The
        /// default setting (-1) applies the reduction to continuous models but
        /// not to MIP models.  Setting 0 turns the reduction off for all models.
        /// Setting 1 turns it on for all models.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Presolve dependent row reduction", ShortName = "PreDepRow", Description = "Controls the presolve dependent row reduction, which eliminates" +
  "linearly dependent constraints from the constraint matrix.  The" +
  "default setting (-1) applies the reduction to continuous models but" +
  "not to MIP models.  Setting 0 turns the reduction off for all models." +
  "Setting 1 turns it on for all models. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? PreDepRow
        {
            get;
            // -1 applies it to continuous models only, 0 never, 1 always.
            set;
        }

        /// <summary>
        /// Controls whether presolve forms the dual of a continuous
        /// model. Depending on the structure of the model, solving the dual can
        /// reduce overall solution time.  The default setting uses a heuristic to
        /// decide.  Setting 0 forbids presolve from forming the dual, while
        /// setting 1 forces it to take the dual.  Setting 2 employs a more
        /// expensive heuristic that forms both the presolved primal and dual
        /// models (on two threads), and heuristically chooses one of them.
        /// 
        /// Note: LP only
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Presolve dualization", ShortName = "PreDual", Description = "Controls whether presolve forms the dual of a continuous" +
  "model. Depending on the structure of the model, solving the dual can" +
  "reduce overall solution time.  The default setting uses a heuristic to" +
  "decide.  Setting 0 forbids presolve from forming the dual, while" +
  "setting 1 forces it to take the dual.  Setting 2 employs a more" +
  "expensive heuristic that forms both the presolved primal and dual" +
  "models (on two threads), and heuristically chooses one of them. " +
  "Note: LP only " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? PreDual
        {
            get;
            // 0 forbids the dual, 1 forces it, 2 builds both on two threads and picks one.
            set;
        }

        /// <summary>
        /// Determines the format of the presolved version of an MIQCP model.
        /// Option 0 leaves the model in MIQCP form, so the branch-and-cut
        /// algorithm will operate on a model with arbitrary quadratic
        /// constraints.  Option 1 always transforms the model into MISOCP form;
        /// quadratic constraints are transformed into second-order cone
        /// constraints.  Option 2 always transforms the model into disaggregated
        /// MISOCP form; quadratic constraints are transformed into rotated cone
        /// constraints, where each rotated cone contains two terms and involves
        /// only three variables.
        ///
        /// The default setting (-1) choose automatically.  The automatic setting
        /// works well, but there are cases where forcing a different form can be
        /// beneficial.
        /// 
        /// Note: Only affects MIQCP models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Format of presolved MIQCP model", ShortName = "PreMIQCPForm", Description = "Determines the format of the presolved version of an MIQCP model." +
  "Option 0 leaves the model in MIQCP form, so the branch-and-cut" +
  "algorithm will operate on a model with arbitrary quadratic" +
  "constraints.  Option 1 always transforms the model into MISOCP form;" +
  "quadratic constraints are transformed into second-order cone" +
  "constraints.  Option 2 always transforms the model into disaggregated" +
  "MISOCP form; quadratic constraints are transformed into rotated cone" +
  "constraints, where each rotated cone contains two terms and involves" +
  "only three variables. " +
  "The default setting (-1) choose automatically.  The automatic setting" +
  "works well, but there are cases where forcing a different form can be" +
  "beneficial. " +
  "Note: Only affects MIQCP models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? PreMIQCPForm
        {
            get;
            // 0 keeps MIQCP form, 1 converts to MISOCP, 2 converts to disaggregated MISOCP, -1 is
            // automatic.
            set;
        }

        /// <summary>
        /// Limits the number of passes performed by presolve.  The default
        /// setting (-1) chooses the number of passes automatically.  You
        /// should experiment with this parameter when you find that
        /// presolve is consuming a large fraction of total solve time.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Presolve pass limit", ShortName = "PrePasses", Description = "Limits the number of passes performed by presolve.  The default" +
  "setting (-1) chooses the number of passes automatically.  You" +
  "should experiment with this parameter when you find that" +
  "presolve is consuming a large fraction of total solve time. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? PrePasses
        {
            get;
            // -1 picks the number of passes automatically.
            set;
        }

        /// <summary>
        /// Controls presolve Q matrix linearization.  Option 1 attempts to
        /// linearize quadratic constraints or a quadratic objective, potentially
        /// transforming an MIQP or MIQCP into an MILP.  Option 0 shuts off the
        /// transformation.  The default setting (-1) choose automatically.  The
        /// automatic setting works well, but there are cases where forcing Q
        /// linearization can be beneficial.
        /// 
        /// Note: Only affects MIQP and MIQCP models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Presolve Q matrix linearization", ShortName = "PreQLinearize", Description = "Controls presolve Q matrix linearization.  Option 1 attempts to" +
  "linearize quadratic constraints or a quadratic objective, potentially" +
  "transforming an MIQP or MIQCP into an MILP.  Option 0 shuts off the" +
  "transformation.  The default setting (-1) choose automatically.  The" +
  "automatic setting works well, but there are cases where forcing Q" +
  "linearization can be beneficial. " +
  "Note: Only affects MIQP and MIQCP models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? PreQLinearize
        {
            get;
            // 1 attempts linearization, 0 turns it off, -1 is automatic.
            set;
        }

        /// <summary>
        /// Controls the presolve level. A value of -1 corresponds to an automatic
        /// setting.  Other options are off (0), conservative (1), or aggressive
        /// (2).  More aggressive application of presolve takes more time,
        /// but can sometimes lead to a significantly tighter model.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Presolve level", ShortName = "Presolve", Description = "Controls the presolve level. A value of -1 corresponds to an automatic" +
  "setting.  Other options are off (0), conservative (1), or aggressive" +
  "(2).  More aggressive application of presolve takes more time," +
  "but can sometimes lead to a significantly tighter model. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? Presolve
        {
            get;
            // -1 automatic, 0 off, 1 conservative, 2 aggressive.
            set;
        }

        /// <summary>
        /// Controls the automatic reformulation of SOS1 constraints into binary
        /// form.  SOS1 constraints are often handled more efficiently using a
        /// binary representation.  The reformulation often requires
        /// big-M values to be introduced as coefficients.  This
        /// parameter specifies the largest big-M that can be introduced by
        /// presolve when performing this reformulation.  Larger values increase
        /// the chances that an SOS1 constraint will be reformulated, but very
        /// large values (e.g., 1e8) can lead to numerical issues.
        ///
        /// The default value of -1 chooses a threshold automatically.  You should
        /// set the parameter to 0 to shut off SOS1 reformulation entirely, or
        /// a large value to force reformulation.
        ///
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.  Please refer to
        /// this section
        /// for more information on SOS constraints.
        /// 
        /// </summary>
        [Display(Name = "Controls SOS1 converstion to binary form", ShortName = "PreSOS1BigM", Description = "Controls the automatic reformulation of SOS1 constraints into binary" +
  "form.  SOS1 constraints are often handled more efficiently using a" +
  "binary representation.  The reformulation often requires" +
  "big-M values to be introduced as coefficients.  This" +
  "parameter specifies the largest big-M that can be introduced by" +
  "presolve when performing this reformulation.  Larger values increase" +
  "the chances that an SOS1 constraint will be reformulated, but very" +
  "large values (e.g., 1e8) can lead to numerical issues. " +
  "The default value of -1 chooses a threshold automatically.  You should" +
  "set the parameter to 0 to shut off SOS1 reformulation entirely, or" +
  "a large value to force reformulation. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. Please refer to" +
  "this section" +
  "for more information on SOS constraints. ")]
        public double? PreSOS1BigM
        {
            get;
            // 0 turns the reformulation off and -1 is automatic. Values around 1e8 risk numerical
            // trouble.
            set;
        }

        /// <summary>
        /// Controls the automatic reformulation of SOS2 constraints into binary
        /// form.  SOS2 constraints are often handled more efficiently using a
        /// binary representation.  The reformulation often requires
        /// big-M values to be introduced as coefficients.  This
        /// parameter specifies the largest big-M that can be introduced by
        /// presolve when performing this reformulation.  Larger values increase
        /// the chances that an SOS2 constraint will be reformulated, but very
        /// large values (e.g., 1e8) can lead to numerical issues.
        ///
        /// The default value of 0 disables the reformulation.  You can
        /// set the parameter to -1 to choose an automatic approach, or
        /// a large value to force reformulation.
        ///
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.  Please refer to
        /// this section
        /// for more information on SOS constraints.
        /// 
        /// </summary>
        [Display(Name = "Controls SOS2 converstion to binary form", ShortName = "PreSOS2BigM", Description = "Controls the automatic reformulation of SOS2 constraints into binary" +
  "form.  SOS2 constraints are often handled more efficiently using a" +
  "binary representation.  The reformulation often requires" +
  "big-M values to be introduced as coefficients.  This" +
  "parameter specifies the largest big-M that can be introduced by" +
  "presolve when performing this reformulation.  Larger values increase" +
  "the chances that an SOS2 constraint will be reformulated, but very" +
  "large values (e.g., 1e8) can lead to numerical issues. " +
  "The default value of 0 disables the reformulation.  You can" +
  "set the parameter to -1 to choose an automatic approach, or" +
  "a large value to force reformulation. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. Please refer to" +
  "this section" +
  "for more information on SOS constraints. ")]
        public double? PreSOS2BigM
        {
            get;
            // Unlike SOS1, the default 0 means off here. -1 is automatic.
            set;
        }

        /// <summary>
        /// Controls the presolve sparsify reduction. This reduction can sometimes
        /// significantly reduce the number of nonzero values in the presolved
        /// model.  Value 0 shuts off the reduction, while value 1 forces it on.
        /// The default value of -1 chooses automatically.
        /// 
        /// Note: Only affects mixed integer programming (MIP) models
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Presolve sparsify reduction", ShortName = "PreSparsify", Description = "Controls the presolve sparsify reduction. This reduction can sometimes" +
  "significantly reduce the number of nonzero values in the presolved" +
  "model.  Value 0 shuts off the reduction, while value 1 forces it on." +
  "The default value of -1 chooses automatically. " +
  "Note: Only affects mixed integer programming (MIP) models " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? PreSparsify
        {
            get;
            // 0 off, 1 on, -1 automatic.
            set;
        }

        /// <summary>
        /// Enables API call recording.  When enabled, Gurobi will write one or
        /// more files (named gurobi000.grbr or similar) that capture the
        /// sequence of Gurobi commands that your program issued.  This file can
        /// subsequently be replayed using the
        /// Gurobi command-line tool.  Replaying
        /// the file will repeat the exact same sequence of commands, and when
        /// completed will show the time spent in Gurobi API routines, the time
        /// spent in Gurobi algorithms, and will indicate whether any Gurobi
        /// environments or models were leaked by your program.  Replay files are
        /// particularly useful in tech support situations.  They provide an easy
        /// way to relay to Gurobi tech support the exact sequence of Gurobi
        /// commands that led to a question or issue.
        ///
        /// This parameter must be set as soon as you create your Gurobi
        /// environment (or in a gurobi.env file).  All Gurobi commands
        /// will be recorded until the environment is freed or the program ends.
        /// Changing the parameter value back to 0 has no effect.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Enable API call recording", ShortName = "Record", Description = "Enables API call recording.  When enabled, Gurobi will write one or" +
  "more files (named gurobi000.grbr or similar) that capture the" +
  "sequence of Gurobi commands that your program issued.  This file can" +
  "subsequently be replayed using the" +
  "Gurobi command-line tool.  Replaying" +
  "the file will repeat the exact same sequence of commands, and when" +
  "completed will show the time spent in Gurobi API routines, the time" +
  "spent in Gurobi algorithms, and will indicate whether any Gurobi" +
  "environments or models were leaked by your program.  Replay files are" +
  "particularly useful in tech support situations.  They provide an easy" +
  "way to relay to Gurobi tech support the exact sequence of Gurobi" +
  "commands that led to a question or issue. " +
  "This parameter must be set as soon as you create your Gurobi" +
  "environment (or in a gurobi.env file).  All Gurobi commands" +
  "will be recorded until the environment is freed or the program ends." +
  "Changing the parameter value back to 0 has no effect.  " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public bool? Record
        {
            get;
            // Takes effect only when set at environment creation. Setting it back to false has no
            // effect.
            set;
        }

        /// <summary>
        /// Specifies the name of the result file to be written upon completion of
        /// optimization.  The type of the result file is determined by the file
        /// suffix.  The most commonly used suffixes are .sol (to capture the solution vector),
        /// .bas (to capture the simplex basis), and .mst (to capture the solution vector on the
        /// integer variables).  You can also write a
        /// .ilp file (to capture the IIS for an infeasible model),
        /// or a .mps, .rew,
        /// .lp, or .rlp file (to capture
        /// the original model).
        ///
        /// The file suffix may optionally be followed by .gz,
        /// .bz2, or .7z, which produces a compressed result.
        /// More information on the file formats can be found in
        /// the File Format section.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Result file written upon completion of optimization", ShortName = "ResultFile", Description = "Specifies the name of the result file to be written upon completion of" +
  "optimization.  The type of the result file is determined by the file" +
  "suffix.  The most commonly used suffixes are" +
  ".sol (to capture the solution vector)," +
  ".bas (to capture the simplex basis)," +
  "and .mst (to capture the solution vector on the integer" +
  "variables).  You can also write a" +
  ".ilp file (to capture the IIS for an infeasible model)," +
  "or a .mps, .rew, .lp, or" +
  ".rlp file (to capture the original model)." +
  "The file suffix may optionally be followed by .gz," +
  ".bz2, or .7z, which produces a compressed result. " +
  "More information on the file formats can be found in" +
  "the File Format section. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public string ResultFile
        {
            get;
            // The file suffix picks the format, for example .sol for the solution vector. An extra
            // .gz, .bz2 or .7z compresses it.
            set;
        }

        /// <summary>
        /// Modifies the random number seed.  This acts as a small perturbation to
        /// the solver, and typically leads to different solution paths.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Modify the random number seed", ShortName = "Seed", Description = "Modifies the random number seed.  This acts as a small perturbation to" +
  "the solver, and typically leads to different solution paths. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? Seed
        {
            get;
            // Changing the seed changes the solution path. A run with a fixed seed can be
            // repeated.
            set;
        }

        /// <summary>
        /// Controls the number of threads to apply to parallel algorithms
        /// (concurrent LP, parallel barrier, parallel MIP, etc.).  The default
        /// value of 0 is an automatic setting.  It will generally use all of the
        /// cores in the machine, but it may choose to use fewer.
        /// While you will generally get the best performance by using all
        /// available cores in your machine, there are a few exceptions.  One is
        /// of course when you are sharing a machine with other jobs.  In this
        /// case, you should select a thread count that doesn't oversubscribe the
        /// machine.
        ///
        /// We have also found that certain classes of MIP models benefit from
        /// reducing the thread count, often all the way down to one thread.
        /// Starting multiple threads introduces contention for machine resources.
        /// For classes of models where the first solution found by the MIP solver
        /// is almost always optimal, and that solution isn't found at the root,
        /// it is often better to allow a single thread to explore the search tree
        /// uncontended.
        ///
        /// Another situation where reducing the thread count can be helpful is
        /// when memory is tight.  Each thread can consume a significant amount of
        /// memory.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Number of parallel threads to use", ShortName = "Threads", Description = "Controls the number of threads to apply to parallel algorithms" +
  "(concurrent LP, parallel barrier, parallel MIP, etc.).  The default" +
  "value of 0 is an automatic setting.  It will generally use all of the" +
  "cores in the machine, but it may choose to use fewer. " +
  "While you will generally get the best performance by using all" +
  "available cores in your machine, there are a few exceptions.  One is" +
  "of course when you are sharing a machine with other jobs.  In this" +
  "case, you should select a thread count that doesn't oversubscribe the" +
  "machine. " +
  "We have also found that certain classes of MIP models benefit from" +
  "reducing the thread count, often all the way down to one thread." +
  "Starting multiple threads introduces contention for machine resources." +
  "For classes of models where the first solution found by the MIP solver" +
  "is almost always optimal, and that solution isn't found at the root," +
  "it is often better to allow a single thread to explore the search tree" +
  "uncontended. " +
  "Another situation where reducing the thread count can be helpful is" +
  "when memory is tight.  Each thread can consume a significant amount of" +
  "memory. " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public int? Threads
        {
            get;
            // 0 is automatic. Lower values cut contention and memory use.
            set;
        }

        /// <summary>
        /// Changes the behavior whether to allow the use of newly added variables and constraints
        /// for building or modifing a model.  By default, it allows
        /// you to use new variables and constraints immediately for building or modifying
        /// the model.  Setting the UpdateMode
        /// parameter to 0 won't allow
        /// you to use newly added objects, such as variables and constraints, until update
        /// is called.  The possible benefit to do so is to make more aggressive use of warm-start
        /// information when modifying models and resolving using simplex.
        ///
        /// Note that the parameter doesn't control whether to allow the query on
        /// newly added objects.  Our model modifications are performerd in a lazy fashion,
        /// querying new added objects isn't allowed until the next call to update or
        /// optimize.
        ///
        /// You should set this parameter as soon as you create your Gurobi
        /// environment. Note that you still need to call update to modify an attribute
        /// on an SOS, quadratic, or general constraint.
        /// 
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our
        /// Parameter Examples.
        /// 
        /// </summary>
        [Display(Name = "Change the behavior of lazy updates", ShortName = "UpdateMode", Description = "Changes the behavior whether to allow the use of newly added variables and" +
  "constraints for building or modifing a model.  By default, it allows" +
  "you to use new variables and constraints immediately for building or modifying" +
  "the model.  Setting the UpdateMode " +
  "parameter to 0 won't allow" +
  "you to use newly added objects, such as variables and constraints, until update" +
  "is called.  The possible benefit to do so is to make more aggressive use of warm-start" +
  "information when modifying models and resolving using simplex. " +
  "Note that the parameter doesn't control whether to allow the query on" +
  "newly added objects.  Our model modifications are performerd in a lazy fashion," +
  "querying new added objects isn't allowed until the next call to update or" +
  "optimize. " +
  "You should set this parameter as soon as you create your Gurobi" +
  "environment. Note that you still need to call update to modify an attribute" +
  "on an SOS, quadratic, or general constraint.  " +
  "For examples of how to query or modify parameter values from" +
  "our different APIs, refer to our" +
  "Parameter Examples. ")]
        public bool? UpdateMode
        {
            get;
            // Held as a bool. False holds new objects back until update is called. It should be
            // set when the environment is created.
            set;
        }

        /// <summary>
        /// Has no Display attribute, unlike the settings above, and is null unless assigned.
        /// </summary>
        public string ApplicationName { get; set; }

        /// <summary>
        /// Specifies whether the IIS should be computed or not - you will find the IIS in the returned solution
        /// </summary>
        [Display(Name = "Compute IIS", ShortName = "Compute IIS", Description = "Specifies whether the IIS should be computed or not - you will find the IIS in the returned solution ")]
        public bool ComputeIIS { get; set; }

        /// <summary>
        /// Has no Display attribute and is null unless assigned.
        /// </summary>
        public string IsvName { get; set; }
    }
}
