using System.ComponentModel.DataAnnotations;
using System.IO;
using TELVOTOR.Modeling.Optimization.Solver.Gurobi;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi952
{
    /// <summary>
    /// Represents the Gurobi solver configuration.
    /// </summary>
    /// <seealso cref="SolverConfiguration" />
    /// <remarks>
    /// See <a href = "https://www.gurobi.com/gurobi910-parameters"> Gurobi solver parameters </a> for explanations of the options below.
    /// </remarks>
    public class GurobiSolverConfiguration : SolverConfiguration
    {
        /// <summary>
        /// Only affects barrier method<br/>
        /// Limits the number of barrier iterations performed.  This parameter israrely used.  If you would like barrier to terminate early, it isalmost always better to use the <a href="https://www.gurobi.com/gurobi910-parameters/barconvtol">BarConvTol parameter</a> instead.
        /// Optimization returns with an ITERATION_LIMIT status if thelimit is exceeded (see the <a href="https://www.gurobi.com/gurobi910-statuscode">Status Codesection</a> for further details).
        /// <br/>
        /// <br/>
        /// <b>Note: Barrier only</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Barrier iteration limit", ShortName = "BarIterLimit",
            Description = "Limits the number of barrier iterations performed.  This parameter israrely used.  If you would like barrier to terminate early, it isalmost always better to use theBarConvTol parameter instead. Optimization returns with an ITERATION_LIMIT status if thelimit is exceeded (see the Status Codesection for further details). Note: Barrier only For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? BarIterLimit { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// If you would like the MIP solver to terminate as soon as the bestbound on the objective value has crossed a given quality threshold,you can use the BestBdStop parameter.  Theoptimization will terminate as soon as the computed bound on the MIPobjective is at least as good as the value specified here.  Note thatthe objective bound is only available when solving a MIP model.Optimizing a MIP model with a best bound termination value willautomatically trigger the computation of a MIP objective bound (afterthe optimization, it is accessible viathe ObjBound or ObjBoundCattributes).Optimization returns with an USER_OBJ_LIMIT status
        /// in this case.
        /// Note that you should always include a small tolerance in this value.
        /// Without this, a bound that satisfies the intended terminationcriterion may not actually lead to termination due to numericalround-off in the bound.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Best objective bound to stop", ShortName = "BestBdStop",
            Description = "Terminates as soon as the engine determines that the best bound on theobjective value is at least as good as the specified value.Optimization returns with an USER_OBJ_LIMIT status in this case. Note that you should always include a small tolerance in this value.Without this, a bound that satisfies the intended terminationcriterion may not actually lead to termination due to numericalround-off in the bound. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? BestBdStop { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// If you would like the MIP solver to terminate as soon as it findsa feasible solution with an objective value that is at least as goodas a given threshold, you can use the BestObjStop parameter. Theoptimization will terminate as soon as the MIP solver finds a feasiblesolution with objective value at least as good as the specified value.
        /// Optimization returns with an USER_OBJ_LIMIT status
        /// in this case.
        /// Note that you should always include a small tolerance in this value.
        /// Without this, a solution that satisfies the intended terminationcriterion may not actually lead to termination due to numericalround-off in the objective.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Best objective value to stop", ShortName = "BestObjStop",
            Description = "Terminate as soon as the engine finds a feasible solution whoseobjective value is at least as good as the specified value.Optimization returns with an USER_OBJ_LIMIT status in this case. Note that you should always include a small tolerance in this value.Without this, a solution that satisfies the intended terminationcriterion may not actually lead to termination due to numericalround-off in the objective. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? BestObjStop { get; set; }

        /// <summary>
        /// Indicates that you aren't interested in solutions whose objective valuesare worse than the specified value.  If the objective value for the optimalsolution is equal to or better than the specified cutoff, the solver willreturn the optimal solution.  Otherwise, it will terminate with aCUTOFF status (see the <a href="https://www.gurobi.com/gurobi910-statuscode">Status Codesection</a> for further details).
        /// <br/>
        /// <par/>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </summary>
        [Display(Name = "Objective cutoff", ShortName = "Cutoff",
            Description = "Indicates that you aren't interested in solutions whose objective valuesare worse than the specified value.  If the objective value for the optimalsolution is equal to or better than the specified cutoff, the solver willreturn the optimal solution.  Otherwise, it will terminate with aCUTOFF status (see the Status Codesection for further details). For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? Cutoff { get; set; }

        /// <summary>
        /// Limits the number of simplex iterations performed.  The limit appliesto MIP, barrier crossover, and simplex.  Optimization returns with anITERATION_LIMIT status if the limit is exceeded (see theStatus Code section for furtherdetails).
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Simplex iteration limit", ShortName = "IterationLimit",
            Description = "Limits the number of simplex iterations performed.  The limit appliesto MIP, barrier crossover, and simplex.  Optimization returns with anITERATION_LIMIT status if the limit is exceeded (see theStatus Code section for furtherdetails). For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? IterationLimit { get; set; }

        /// <summary>
        /// Limits the total amount of memory (in GB, i.e.,  bytes) available to Gurobi.  Ifmore is needed, Gurobi will fail with anOUT_OF_MEMORY error (see the <a href="https://www.gurobi.com/gurobi910-errorcode">Error Codesection</a> for further details).
        /// This parameter must be set when the Gurobi environment is firstcreated.  You will need to create anempty environment,set the parameter, and then start the environment.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Memory limit", ShortName = "MemLimit",
            Description = "Limits the total amount of memory (in GB, i.e.,  bytes) available to Gurobi.  Ifmore is needed, Gurobi will fail with anOUT_OF_MEMORY error (see the Error Codesection for further details). This parameter must be set when the Gurobi environment is firstcreated.  You will need to create anempty environment,set the parameter, and then start the environment.  For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? MemLimit { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Limits the number of MIP nodes explored.  Optimization returns with anNODE_LIMIT status if the limit is exceeded (see theStatus Code section for furtherdetails).  Note that if multiple threads are used for the optimization,the actual number of explored nodes may be slightly larger than the setlimit.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "MIP node limit", ShortName = "NodeLimit",
            Description = "Limits the number of MIP nodes explored.  Optimization returns with anNODE_LIMIT status if the limit is exceeded (see theStatus Code section for furtherdetails).  Note that if multiple threads are used for the optimization,the actual number of explored nodes may be slightly larger than the setlimit. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? NodeLimit { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Gurobi supports a solution limit parameter, SolutionLimit, thatcauses the MIP solver to terminate immediately after it has found aspecified number of feasible solutions (with a SOLUTION_LIMITstatus).  It is important to note that this measure considers any feasiblesolution, so it includes the new incumbents as well as those thatare discovered by the hundreds of heuristics that are applied in thecourse of the optimization.  For this reason, it should only be usedwith extreme caution; a more reliable way to terminate early istypically to set the NodeLimit.The SolutionLimit parameter only makes sense for models thathave a very large number of feasible solutions, like set coverfeasibility models.One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of <meta charset="utf-8"></meta>2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "MIP feasible solution limit", ShortName = "SolutionLimit",
            Description = "Limits the number of feasible MIP solutions found.  Optimizationreturns with a SOLUTION_LIMIT status once the limit has beenreached (see the Status Code sectionfor further details). One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? SolutionLimit { get; set; }

        /// <summary>
        /// Limits the total work expended (in work units).  Optimization returnswith a WORK_LIMIT status if the limit is exceeded (seethe Status Code section for furtherdetails).  In contrast to the TimeLimit, worklimits are deterministic. This means that on the same hardware andwith the same parameter and attribute settings, a work limit will stopthe optimization of a given model at the exact same point every time.One work unit corresponds very roughly to one second on a single thread,but this greatly depends on the hardware on which Gurobi is running and the model thatis being solved.
        /// Note that optimization may not stop immediately upon hitting the worklimit.  It will stop when the optimization is next in a deterministic state,and it will then perform the required additional computations of the attributesassociated with the terminated optimization.  As aresult, the Work attribute may be largerthan the specified WorkLimit upon completion, and repeating the optimizationwith a WorkLimit set to the Work attribute of the stopped optimizationmay result in additional computations and a larger attribute value.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Work limit", ShortName = "WorkLimit",
            Description = "Limits the total work expended (in work units).  Optimization returnswith a WORK_LIMIT status if the limit is exceeded (seethe Status Code section for furtherdetails). In contrast to the TimeLimit, worklimits are deterministic. This means that on the same hardware andwith the same parameter and attribute settings, a work limit will stopthe optimization of a given model at the exact same point every time.One work unit corresponds very roughly to one second on a single thread,but this greatly depends on the hardware on which Gurobi is running and the model thatis being solved. Note that optimization may not stop immediately upon hitting the worklimit.  It will stop when the optimization is next in a deterministic state,and it will then perform the required additional computations of the attributesassociated with the terminated optimization.  As aresult, the Work attribute may be largerthan the specified WorkLimit upon completion, and repeating the optimizationwith a WorkLimit set to the Work attribute of the stopped optimizationmay result in additional computations and a larger attribute value.  For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? WorkLimit { get; set; }

        /// <summary>
        /// Only affects barrier method<br/>
        /// The barrier solver is a crossover-free interior-point method.
        /// It terminates when the relative difference between theprimal and dual objective values is less than the specified tolerance
        /// (with a GRB_OPTIMAL status).
        /// Tightening this tolerance often
        /// produces a more accurate solution, which can sometimes reduce the timespent in crossover.  Loosening it causes the barrier algorithm toterminate with a less accurate solution, which can be useful whenbarrier is making very slow progress in later iterations.
        /// <br/>
        /// <br/>
        /// <b>Note: Barrier only</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Barrier convergence tolerance", ShortName = "BarConvTol",
            Description = "The barrier solver terminates when the relative difference between theprimal and dual objective values is less than the specified tolerance(with a GRB_OPTIMAL status).  Tightening this tolerance oftenproduces a more accurate solution, which can sometimes reduce the timespent in crossover.  Loosening it causes the barrier algorithm toterminate with a less accurate solution, which can be useful whenbarrier is making very slow progress in later iterations. Note: Barrier only For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? BarConvTol { get; set; }

        /// <summary>
        /// Only affects barrier method with QCP models<br/>
        /// When solving a QCP model, the barrier solver terminates when therelative difference between the primal and dual objective values isless than the specified tolerance (with a GRB_OPTIMALstatus).  Tightening this tolerance may lead to a more accuratesolution, but it may also lead to a failure to converge.
        /// <br/>
        /// <br/>
        /// <b>Note: Barrier only</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Barrier QCP convergence tolerance", ShortName = "BarQCPConvTol",
            Description = "When solving a QCP model, the barrier solver terminates when therelative difference between the primal and dual objective values isless than the specified tolerance (with a GRB_OPTIMALstatus).  Tightening this tolerance may lead to a more accuratesolution, but it may also lead to a failure to converge. Note: Barrier only For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? BarQCPConvTol { get; set; }

        /// <summary>
        /// All constraints must be satisfied to a tolerance ofFeasibilityTol.  Tightening this tolerance can produce smallerconstraint violations, but for numerically challenging models it cansometimes lead to much larger iteration counts.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Primal feasibility tolerance", ShortName = "FeasibilityTol",
            Description = "All constraints must be satisfied to a tolerance ofFeasibilityTol.  Tightening this tolerance can produce smallerconstraint violations, but for numerically challenging models it cansometimes lead to much larger iteration counts. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? FeasibilityTol { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// An integrality restriction on a variable is considered satisfied whenthe variable's value is less than IntFeasTol from the nearestinteger value.  Tightening this tolerance can produce smallerintegrality violations, but very tight tolerances may significantlyincrease runtime.  Loosening this tolerance rarely reduces runtime.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Integer feasibility tolerance", ShortName = "IntFeasTol",
            Description = "An integrality restriction on a variable is considered satisfied whenthe variable's value is less than IntFeasTol from the nearestinteger value.  Tightening this tolerance can produce smallerintegrality violations, but very tight tolerances may significantlyincrease runtime.  Loosening this tolerance rarely reduces runtime. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? IntFeasTol { get; set; }

        /// <summary>
        /// The Markowitz tolerance is used to limit numerical error in thesimplex algorithm.  Specifically, larger values reduce the errorintroduced in the simplex basis factorization.  A larger value mayavoid numerical problems in rare situations, but it will also harmperformance.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Threshold pivoting tolerance", ShortName = "MarkowitzTol",
            Description = "The Markowitz tolerance is used to limit numerical error in thesimplex algorithm.  Specifically, larger values reduce the errorintroduced in the simplex basis factorization.  A larger value mayavoid numerical problems in rare situations, but it will also harmperformance. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? MarkowitzTol { get; set; }

        /// <summary>
        /// Reduced costs must all be smaller than OptimalityTol in theimproving direction in order for a model to be declared optimal.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Dual feasibility tolerance", ShortName = "OptimalityTol",
            Description = "Reduced costs must all be smaller than OptimalityTol in theimproving direction in order for a model to be declared optimal. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? OptimalityTol { get; set; }

        /// <summary>
        /// Only affects QP/QCP/MIQP/MIQCP models<br/>
        /// For quadratic models that you have specified as convex,the presolve procedure may conclude that the model is not positivesemi-definite (PSD) or is nonconvex due to numerical errors.  ThePSDTol parameter sets a limit on the amount of diagonalperturbation that the optimizer is allowed to perform on a Q matrix incorrect minor PSD violations.  If a larger perturbation is required, theoptimizer will terminate with a GRB_ERROR_Q_NOT_PSD error. 
        /// If you have a Q that appears to be PSD, and the optimizer is stillconcluding otherwise, you should try increasing this parameter.Since this would alter your original model, you can then change theobjective aftercomputing a solution to see if the new one (at the modified objective)is still within your tolerance.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects QP/QCP/MIQP/MIQCP models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Positive semi-definite tolerance", ShortName = "PSDTol",
            Description = "Sets a limit on the amount of diagonal perturbation that the optimizeris allowed to perform on a Q matrix in order to correct minor PSDviolations.  If a larger perturbation is required, the optimizer willterminate with a GRB_ERROR_Q_NOT_PSD error. Note: Only affects QP/QCP/MIQP/MIQCP models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? PSDTol { get; set; }

        /// <summary>
        /// Only affects simplex method and LP problems<br/>
        /// Determines whether simplex (and crossover) will compute additionalinformation when a model is determined to be infeasible or unbounded.Set this parameter if you want to query the unbounded ray forunbounded models (through theUnbdRayattribute), or theinfeasibility proof for infeasible models (through theFarkasDualandFarkasProofattributes).
        /// Note that if a model is found to be either infeasible or unbounded,and you simply want to know which one it is, you should usethe DualReductions parameterinstead.  It performs much less additional computation.
        /// <br/>
        /// <br/>
        /// <b>Note: LP only</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Generate additional info for infeasible/unbounded models",
            ShortName = "InfUnbdInfo",
            Description = "Determines whether simplex (and crossover) will compute additionalinformation when a model is determined to be infeasible or unbounded.Set this parameter if you want to query the unbounded ray forunbounded models (through theUnbdRayattribute), or theinfeasibility proof for infeasible models (through theFarkasDualandFarkasProofattributes). Note that if a model is found to be either infeasible or unbounded,and you simply want to know which one it is, you should usethe DualReductions parameterinstead.  It performs much less additional computation. Note: LP only For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public bool? InfUnbdInfo { get; set; }

        /// <summary>
        /// Only affects simplex method and LP problems<br/>
        /// Controls whether and how Gurobi uses warm start information for anLP optimization.  The non default setting of 2 is particularly useful forcommunicating advanced start information while retaining the performancebenefits of presolve.
        /// A warm start can consist of anycombination of basis statuses, a primal start vector, or a dualstart vector.  It is specified using the attributesVBasis and CBasis orPStart andDStart on the original model.
        /// As a general rule, setting this parameter to 0 ignores any startinformation and solves the model from scratch.  Setting it to 1 (thedefault) uses the provided warm start information to solve theoriginal, unpresolved problem, regardless of whether presolve is enabled.Setting it to 2 uses the startinformation to solve the presolved problem, assuming that presolve isenabled.  This involves mapping the solution of the original probleminto an equivalent (or sometimes nearly equivalent) crushed solutionof the presolved problem.  If presolve is disabled, then setting 2still prioritizes start vectors, while setting 1 prioritizes basis statuses.
        /// Taken together, the LPWarmStart parameter setting,the LP algorithm specified byGurobi's Method parameter, and the available advanced startinformation determine whether Gurobi will use basis statusesonly, basis statuses augmented with information from start vectors, ora basis obtained by applying the crossover method to the providedprimal and dual start vectors to jump start the optimization.
        /// When Gurobi's Method parameter requests the barrier solver, primal anddual start vectors are prioritized over basis statuses (but only ifyou provide both).  These start vectors are fed to the crossoverprocedure.  This is the same crossover that is used to computea basic solution from the interior solution produced by thecore barrier algorithm, but in this case crossover is startedfrom arbitrary start vectors.If you set the LPWarmStart parameter to 1, crossover willbe invoked on the original model using the provided vectors.  Anyprovided basis information will not be used in this case.  If you setLPWarmStart to 2, crossover will be invoked on the presolved modelusing crushed start vectors.  If you set the parameter to 2 andprovide a basis but no start vectors, the basis will be used tocompute the corresponding primal and dual solutions on the originalmodel.  Those solutions will then be crushed and used as primal anddual start vectors for the crossover, which will then construct abasis for the presolved model.  Note that for all of these settingsand start combinations, no barrier algorithm iterations are performed.
        /// The simplex algorithms provide more warm-starting options, With aparameter value of 1, simplex will start from a provided basis, ifavailable.  Otherwise, it uses a provided start vector to refine the crashbasis it computes.  Primal simplex will use PStart and dual simplex willuse DStart in this refinement process.
        /// With a value of 2, simplex will use the crushed start vector on thepresolved model (PStart for primal simplex, DStart fordual) to refine the crash basis. This is true regardless of whetherthe start is derived from start vectors or a starting basis from theoriginal model.  The difference is that if you provide an advanced basis,the basis will be used to compute the corresponding primal and dualsolutions on the original model from which the primal or dual start onthe presolved model will be derived.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects linear programming (LP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Warm start usage in simplex", ShortName = "LPWarmStart",
            Description = "Controls whether and how Gurobi uses warm start information for anLP optimization.  The non default setting of 2 is particularly useful forcommunicating advanced start information while retaining the performancebenefits of presolve. A warm start can consist of anycombination of basis statuses, a primal start vector, or a dualstart vector.  It is specified using the attributesVBasis and CBasis orPStart andDStart on the original model. As a general rule, setting this parameter to 0 ignores any startinformation and solves the model from scratch.  Setting it to 1 (thedefault) uses the provided warm start information to solve theoriginal, unpresolved problem, regardless of whether presolve is enabled.Setting it to 2 uses the startinformation to solve the presolved problem, assuming that presolve isenabled.  This involves mapping the solution of the original probleminto an equivalent (or sometimes nearly equivalent) crushed solutionof the presolved problem.  If presolve is disabled, then setting 2still prioritizes start vectors, while setting 1 prioritizes basis statuses.Taken together, the LPWarmStart parameter setting,the LP algorithm specified byGurobi's Method parameter, and the available advanced startinformation determine whether Gurobi will use basis statusesonly, basis statuses augmented with information from start vectors, ora basis obtained by applying the crossover method to the providedprimal and dual start vectors to jump start the optimization. When Gurobi's Method parameter requests the barrier solver, primal anddual start vectors are prioritized over basis statuses (but only ifyou provide both).  These start vectors are fed to the crossoverprocedure.  This is the same crossover that is used to computea basic solution from the interior solution produced by thecore barrier algorithm, but in this case crossover is startedfrom arbitrary start vectors.If you set the LPWarmStart parameter to 1, crossover willbe invoked on the original model using the provided vectors.  Anyprovided basis information will not be used in this case.  If you setLPWarmStart to 2, crossover will be invoked on the presolved modelusing crushed start vectors.  If you set the parameter to 2 andprovide a basis but no start vectors, the basis will be used tocompute the corresponding primal and dual solutions on the originalmodel.  Those solutions will then be crushed and used as primal anddual start vectors for the crossover, which will then construct abasis for the presolved model.  Note that for all of these settingsand start combinations, no barrier algorithm iterations are performed. The simplex algorithms provide more warm-starting options, With aparameter value of 1, simplex will start from a provided basis, ifavailable.  Otherwise, it uses a provided start vector to refine the crashbasis it computes.  Primal simplex will use PStart and dual simplex willuse DStart in this refinement process. With a value of 2, simplex will use the crushed start vector on thepresolved model (PStart for primal simplex, DStart fordual) to refine the crash basis. This is true regardless of whetherthe start is derived from start vectors or a starting basis from theoriginal model.  The difference is that if you provide an advanced basis,the basis will be used to compute the corresponding primal and dualsolutions on the original model from which the primal or dual start onthe presolved model will be derived. Note: Only affects linear programming (LP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? LPWarmStart { get; set; }

        /// <summary>
        /// Only affects simplex method and LP problems<br/>
        /// Chooses from among multiple pricing norm variants.  The details of howthis parameter affects the simplex pricing algorithm are subtle anddifficult to describe, so we've simply labeled the options 0 through3.  The default value of -1 chooses automatically.
        /// Changing the value of this parameter rarely produces a significantbenefit.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Simplex pricing norm", ShortName = "NormAdjust",
            Description = "Chooses from among multiple pricing norm variants.  The details of howthis parameter affects the simplex pricing algorithm are subtle anddifficult to describe, so we've simply labeled the options 0 through3.  The default value of -1 chooses automatically. Changing the value of this parameter rarely produces a significantbenefit. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? NormAdjust { get; set; }

        /// <summary>
        /// Only affects simplex method and LP problems<br/>
        /// When positive, divides the model objective by the specified value toavoid numerical issues that may result from very large or very smallobjective coefficients.  The default value of 0 decides on the scalingautomatically.  A value less than zero uses the maximum coefficient tothe specified power as the scaling (so ObjScale=-0.5 wouldscale by the square root of the largest objective coefficient).
        /// Note that objective scaling can lead to large dual violations on theoriginal, unscaled objective when the optimality tolerance with thescaled objective is barely satisfied, so it should be used sparingly.Note also that scaling will be more effective when all objectivecoefficients are of similar orders of magnitude, as opposed toobjectives with a wide range of coefficients.  In the latter case,consider using theMultiple Objectivesfeature instead.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Objective scaling", ShortName = "ObjScale",
            Description = "When positive, divides the model objective by the specified value toavoid numerical issues that may result from very large or very smallobjective coefficients.  The default value of 0 decides on the scalingautomatically.  A value less than zero uses the maximum coefficient tothe specified power as the scaling (so ObjScale=-0.5 wouldscale by the square root of the largest objective coefficient). Note that objective scaling can lead to large dual violations on theoriginal, unscaled objective when the optimality tolerance with thescaled objective is barely satisfied, so it should be used sparingly.Note also that scaling will be more effective when all objectivecoefficients are of similar orders of magnitude, as opposed toobjectives with a wide range of coefficients.  In the latter case,consider using theMultiple Objectivesfeature instead. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? ObjScale { get; set; }

        /// <summary>
        /// Only affects simplex method and LP problems<br/>
        /// Magnitude of the simplex perturbation.  Note that perturbation is onlyapplied when progress has stalled, so the parameter will often have noeffect.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Simplex perturbation magnitude", ShortName = "PerturbValue",
            Description = "Magnitude of the simplex perturbation.  Note that perturbation is onlyapplied when progress has stalled, so the parameter will often have noeffect. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? PerturbValue { get; set; }

        /// <summary>
        /// Only affects simplex method and LP problems<br/>
        /// Enables or disables quad precision computation in simplex.  The -1default setting allows the algorithm to decide.  Quad precision cansometimes help solve numerically challenging models, but it can alsosignificantly increase runtime.
        /// Quad precision is only available onprocessors that support quadruple precision, e.g., common Intel processors.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Quad precision computation in simplex", ShortName = "Quad",
            Description = "Enables or disables quad precision computation in simplex.  The -1default setting allows the algorithm to decide.  Quad precision cansometimes help solve numerically challenging models, but it can alsosignificantly increase runtime. Quad precision is only available onprocessors that support quadruple precision, e.g., common Intel processors. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? Quad { get; set; }

        /// <summary>
        /// Controls model scaling.  By default, the rows and columns of the modelare scaled in order to improve the numerical properties of theconstraint matrix.  The scaling is removed before the final solutionis returned.  Scaling typically reduces solution times, but it maylead to larger constraint violations in the original, unscaled model.Turning off scaling (ScaleFlag=0) can sometimes produce smallerconstraint violations.  Choosing a different scaling optioncan sometimes improve performance forparticularly numerically difficult models.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Model scaling", ShortName = "ScaleFlag",
            Description = "Controls model scaling.  By default, the rows and columns of the modelare scaled in order to improve the numerical properties of theconstraint matrix.  The scaling is removed before the final solutionis returned.  Scaling typically reduces solution times, but it maylead to larger constraint violations in the original, unscaled model.Turning off scaling (ScaleFlag=0) can sometimes produce smallerconstraint violations.  Choosing a different scaling optioncan sometimes improve performance forparticularly numerically difficult models. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? ScaleFlag { get; set; }

        /// <summary>
        /// Only affects simplex method and LP problems<br/>
        /// Enables or disables sifting within dual simplex.  Sifting can beuseful for LP models where the number of variables is many timeslarger than the number of constraints (we typically only seesignificant benefits when the ratio is 100 or more).  Options areAutomatic (-1), Off (0), Moderate (1), and Aggressive (2).  With aModerate setting, sifting will be applied to LP models and to the initial rootrelaxation for MIP models.  With an Aggressive setting, sifting will beapplied any time dual simplex is used, including at the nodes of aMIP.  Note that this parameter has no effect if you aren't using dualsimplex.  Note also that Gurobi will ignore this parameter in caseswhere sifting is obviously a worse choice than dual simplex.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Sifting within dual simplex", ShortName = "Sifting",
            Description = "Enables or disables sifting within dual simplex.  Sifting can beuseful for LP models where the number of variables is many timeslarger than the number of constraints (we typically only seesignificant benefits when the ratio is 100 or more).  Options areAutomatic (-1), Off (0), Moderate (1), and Aggressive (2).  With aModerate setting, sifting will be applied to LP models and to the initial rootrelaxation for MIP models.  With an Aggressive setting, sifting will beapplied any time dual simplex is used, including at the nodes of aMIP.  Note that this parameter has no effect if you aren't using dualsimplex.  Note also that Gurobi will ignore this parameter in caseswhere sifting is obviously a worse choice than dual simplex. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? Sifting { get; set; }

        /// <summary>
        /// Only affects simplex method and LP problems<br/>
        /// LP method used to solve sifting sub-problems.  Options are Automatic(-1), Primal Simplex (0), Dual Simplex (1), and Barrier (2).  Notethat this parameter only has an effect when you are using dual simplexand sifting has been selected (either automatically by dual simplex,or through the Sifting parameter).
        /// Changing the value of this parameter rarely produces a significantbenefit.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "LP method used to solve sifting sub-problems", ShortName = "SiftMethod",
            Description = "LP method used to solve sifting sub-problems.  Options are Automatic(-1), Primal Simplex (0), Dual Simplex (1), and Barrier (2).  Notethat this parameter only has an effect when you are using dual simplexand sifting has been selected (either automatically by dual simplex,or through the Sifting parameter). Changing the value of this parameter rarely produces a significantbenefit. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? SiftMethod { get; set; }

        /// <summary>
        /// Only affects simplex method and LP problems<br/>
        /// Determines the simplex variable pricing strategy.  Available optionsare Automatic (-1), Partial Pricing (0), Steepest Edge (1), Devex (2),and Quick-Start Steepest Edge (3).
        /// Changing the value of this parameter rarely produces a significantbenefit.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Simplex variable pricing strategy", ShortName = "SimplexPricing",
            Description = "Determines the simplex variable pricing strategy.  Available optionsare Automatic (-1), Partial Pricing (0), Steepest Edge (1), Devex (2),and Quick-Start Steepest Edge (3). Changing the value of this parameter rarely produces a significantbenefit. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? SimplexPricing { get; set; }

        /// <summary>
        /// Only affects barrier method<br/>
        /// Limits the number of central corrections performed in each barrieriteration.  The default value chooses automatically, depending onproblem characteristics.  The automatic strategy generally works well,although it is often possible to obtain higher performance on aspecific model by selecting a value manually.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Central correction limit", ShortName = "BarCorrectors",
            Description = "Limits the number of central corrections performed in each barrieriteration.  The default value chooses automatically, depending onproblem characteristics.  The automatic strategy generally works well,although it is often possible to obtain higher performance on aspecific model by selecting a value manually. One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error. Note: Barrier only For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? BarCorrectors { get; set; }

        /// <summary>
        /// Only affects barrier method<br/>
        /// Determines whether to use the homogeneous barrier algorithm.  At thedefault setting (-1), it is only used when barrier solves a noderelaxation for a MIP model.  Setting the parameter to 0 turns it off,and setting it to 1 forces it on.  The homogeneous algorithm is usefulfor recognizing infeasibility or unboundedness.  It is a bit slowerthan the default algorithm.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Barrier homogeneous algorithm", ShortName = "BarHomogeneous",
            Description = "Determines whether to use the homogeneous barrier algorithm.  At thedefault setting (-1), it is only used when barrier solves a noderelaxation for a MIP model.  Setting the parameter to 0 turns it off,and setting it to 1 forces it on.  The homogeneous algorithm is usefulfor recognizing infeasibility or unboundedness.  It is a bit slowerthan the default algorithm. Note: Barrier only For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? BarHomogeneous { get; set; }

        /// <summary>
        /// Only affects barrier method<br/>
        /// Chooses the barrier sparse matrix fill-reducing algorithm.  A value of0 chooses Approximate Minimum Degree ordering, while a value of 1chooses Nested Dissection ordering.  The default value of -1 choosesautomatically.  You should only modify this parameter if you noticethat the barrier ordering phase is consuming a significant fraction ofthe overall barrier runtime.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Barrier ordering algorithm", ShortName = "BarOrder",
            Description = "Chooses the barrier sparse matrix fill-reducing algorithm.  A value of0 chooses Approximate Minimum Degree ordering, while a value of 1chooses Nested Dissection ordering.  The default value of -1 choosesautomatically.  You should only modify this parameter if you noticethat the barrier ordering phase is consuming a significant fraction ofthe overall barrier runtime. Note: Barrier only For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? BarOrder { get; set; }

        /// <summary>
        /// Only affects barrier method<br/>
        /// Determines the crossover strategy used to transform the interiorsolution produced by barrier into a basic solution (note thatcrossover is not available for QP or QCP models).  Crossover consistsof three phases: (i) a primal push phase, where primalvariables are pushed to bounds, (ii) a dual push phase, wheredual variables are pushed to bounds, and (iii) a cancel-and-castphase, where simplex is used to remove any primal or dualinfeasibilities that remain after the push phases are complete.  Theorder of the first two phases and the algorithm used for the thirdphase are both controlled by the Crossover parameter:  The default value of -1 chooses the strategy automatically.  Use value0 to disable crossover; this setting returns the interior solutioncomputed by barrier.
        /// <br/>
        /// <br/>
        /// <b>Note: Barrier only</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Barrier crossover strategy", ShortName = "Crossover",
            Description = "Determines the crossover strategy used to transform the interiorsolution produced by barrier into a basic solution (note thatcrossover is not available for QP or QCP models).  Crossover consistsof three phases: (i) a primal push phase, where primalvariables are pushed to bounds, (ii) a dual push phase, wheredual variables are pushed to bounds, and (iii) a cleanupphase, where simplex is used to remove any primal or dualinfeasibilities that remain after the push phases are complete.  Theorder of the first two phases and the algorithm used for the thirdphase are both controlled by the Crossover parameter:  The default value of -1 chooses the strategy automatically.  Use value0 to disable crossover; this setting returns the interior solutioncomputed by barrier. Note: Barrier only For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? Crossover { get; set; }

        /// <summary>
        /// Determines the initial basis construction strategy for crossover.  Avalue of 0 chooses an initial basis quickly.  A value of 1 can takemuch longer, but often produces a more numerically stable start basis.The default value of -1 makes an automatic choice.
        /// <br/>
        /// <br/>
        /// <b>Note: Barrier only</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Crossover initial basis construction strategy", ShortName = "CrossoverBasis",
            Description = "Determines the initial basis construction strategy for crossover.  Avalue of 0 chooses an initial basis quickly.  A value of 1 can takemuch longer, but often produces a more numerically stable start basis.The default value of -1 makes an automatic choice. Note: Barrier only For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? CrossoverBasis { get; set; }

        /// <summary>
        /// Only affects barrier method with QCP models<br/>
        /// Determines whether dual variable values are computed for QCP models.Computing them can add significant time to the optimization, so youshould only set this parameter to 1 if you need them.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Compute dual variables for QCP models", ShortName = "QCPDual",
            Description = "Determines whether dual variable values are computed for QCP models.Computing them can add significant time to the optimization, so youshould only set this parameter to 1 if you need them. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public bool? QCPDual { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Determines which child node is explored first in the branch-and-cutsearch.  The default value chooses automatically.  A value of -1 willalways explore the down branch first, while a value of 1 will alwaysexplore the up branch first.
        /// Changing the value of this parameter rarely produces a significantbenefit.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Branch direction preference", ShortName = "BranchDir",
            Description = "Determines which child node is explored first in the branch-and-cutsearch.  The default value chooses automatically.  A value of -1 willalways explore the down branch first, while a value of 1 will alwaysexplore the up branch first. Changing the value of this parameter rarely produces a significantbenefit. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? BranchDir { get; set; }

        /// <summary>
        /// Enables distributed concurrent optimization, which can be usedto solve LP or MIP models on multiple machines.A value of n causes thesolver to create n independent models, using differentparameter settings for each.  Each of these models is sent to adistributed worker for processing.  Optimization terminates when the firstsolve completes.  Use theComputeServer parameter toindicate the name of the cluster where you would like your distributedconcurrent job to run (or useWorkerPool ifyour client machine will act as manager and you justneed a pool of workers).
        /// By default, Gurobi chooses the parameter settings used for eachindependent solve automatically.  You can create concurrentenvironments to choose your own parameter settings (refer tothe concurrent optimizationsection for details).  The intent of concurrent MIP solving is tointroduce additional diversity into the MIP search.  By bringing theresources of multiple machines to bear on a single model, thisapproach can sometimes solve models much faster than a single machine.
        /// The distributed concurrent solver produces a slightly differentlog from the standard solver, and provides different callbacks aswell.  Please refer to theDistributed Algorithms section of theGurobi Remote Services Reference Manualfor additional details.
        /// One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of <meta charset="utf-8"></meta>2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Enables distributed concurrent solver", ShortName = "ConcurrentJobs",
            Description = "Enables distributed concurrent optimization, which can be usedto solve LP or MIP models on multiple machines.A value of n causes thesolver to create n independent models, using differentparameter settings for each.  Each of these models is sent to adistributed worker for processing.  Optimization terminates when the firstsolve completes.  Use theComputeServer parameter toindicate the name of the cluster where you would like your distributedconcurrent job to run (or useWorkerPool ifyour client machine will act as manager and you justneed a pool of workers). By default, Gurobi chooses the parameter settings used for eachindependent solve automatically.  You can create concurrentenvironments to choose your own parameter settings (refer tothe concurrent optimizationsection for details).  The intent of concurrent MIP solving is tointroduce additional diversity into the MIP search.  By bringing theresources of multiple machines to bear on a single model, thisapproach can sometimes solve models much faster than a single machine. The distributed concurrent solver produces a slightly differentlog from the standard solver, and provides different callbacks aswell.  Please refer to theDistributed Algorithms section of theGurobi Remote Services Reference Manualfor additional details. One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error.  For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? ConcurrentJobs { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// This parameter enables the concurrent MIP solver.  When the parameteris set to value n, the MIP solver performs nindependent MIP solves in parallel, with different parameter settingsfor each.  Optimization terminates when the first solve completes.
        /// By default, Gurobi chooses the parameter settings used for eachindependent solve automatically.  You can create concurrentenvironments to choose your own parameter settings (refer tothe concurrent optimizationsection for details).  The intent of concurrent MIP solving is tointroduce additional diversity into the MIP search.  This approach cansometimes solve models much faster than applying all available threadsto a single MIP solve, especially on very large parallel machines.
        /// The concurrent MIP solver divides available threads evenly among theindependent solves.  For example, if you have 6 threads available andyou set ConcurrentMIP to 2, the concurrent MIP solver willallocate 3 threads to each independent solve.  Note that the number ofindependent solves launched will not exceed the number of availablethreads.
        /// The concurrent MIP solver produces a slightly differentlog from the standard MIP solver, and provides different callbacks aswell.  Pleaserefer to theconcurrent optimizerdiscussion for additional details.
        /// Concurrent MIP is not deterministic.  If runtimes for differentindependent solves are very similar, and if the model has multipleoptimal solutions, you may get slightly different results frommultiple runs on the same model.
        /// One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of <meta charset="utf-8"></meta>2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Enables concurrent MIP solver", ShortName = "ConcurrentMIP",
            Description = "This parameter enables the concurrent MIP solver.  When the parameteris set to value n, the MIP solver performs nindependent MIP solves in parallel, with different parameter settingsfor each.  Optimization terminates when the first solve completes. By default, Gurobi chooses the parameter settings used for eachindependent solve automatically.  You can create concurrentenvironments to choose your own parameter settings (refer tothe concurrent optimizationsection for details).  The intent of concurrent MIP solving is tointroduce additional diversity into the MIP search.  This approach cansometimes solve models much faster than applying all available threadsto a single MIP solve, especially on very large parallel machines. The concurrent MIP solver divides available threads evenly among theindependent solves.  For example, if you have 6 threads available andyou set ConcurrentMIP to 2, the concurrent MIP solver willallocate 3 threads to each independent solve.  Note that the number ofindependent solves launched will not exceed the number of availablethreads. The concurrent MIP solver produces a slightly different log from thestandard MIP solver, and provides different callbacks as well.  Pleaserefer to theconcurrent optimizerdiscussion for additional details. Concurrent MIP is not deterministic.  If runtimes for differentindependent solves are very similar, and if the model has multipleoptimal solutions, you may get slightly different results frommultiple runs on the same model. One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? ConcurrentMIP { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Limits degenerate simplex moves.  These moves are performed to improvethe integrality of the current relaxation solution. By default, thealgorithm chooses the number of degenerate move passes to performautomatically. The default setting generally works well, but there can be cases wherean excessive amount of time is spent after the initial root relaxationhas been solved but before the cut generation process or the rootheuristics have started.  If you see multiple 'Total elapsed time'messages in the log immediately after the root relaxation log, you maywant to try setting this parameter to 0.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Degenerate simplex moves", ShortName = "DegenMoves",
            Description = "Limits degenerate simplex moves.  These moves are performed to improvethe integrality of the current relaxation solution. By default, thealgorithm chooses the number of degenerate move passes to performautomatically. The default setting generally works well, but there can be cases wherean excessive amount of time is spent after the initial root relaxationhas been solved but before the cut generation process or the rootheuristics have started.  If you see multiple 'Total elapsed time'messages in the log immediately after the root relaxation log, you maywant to try setting this parameter to 0. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? DegenMoves { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// A MIP model can sometimes be made up of multiple, completelyindependent sub-models.  This parameter controls how aggressively wetry to exploit this structure.  A value of 0 ignores this structureentirely, while larger values try more aggressive approaches.  Thedefault value of -1 chooses automatically.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Disconnected component strategy", ShortName = "Disconnected",
            Description = "A MIP model can sometimes be made up of multiple, completelyindependent sub-models.  This parameter controls how aggressively wetry to exploit this structure.  A value of 0 ignores this structureentirely, while larger values try more aggressive approaches.  Thedefault value of -1 chooses automatically. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? Disconnected { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Enables distributed MIP.  A value of n causes theMIP solver to divide the work of solving a MIP model amongn machines.  Use theComputeServer parameter toindicate the name of the cluster where you would like your distributedMIP job to run (or useWorkerPool ifyour client machine will act as manager and you justneed a pool of workers).
        /// The distributed MIP solver produces a slightly differentlog from the standard MIP solver, and provides different callbacks aswell.  Please refer to theDistributed Algorithms section of theGurobi Remote Services Reference Manualfor additional details.
        /// One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of <meta charset="utf-8"></meta>2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Enables the distributed MIP solver", ShortName = "DistributedMIPJobs",
            Description = "Enables distributed MIP.  A value of n causes theMIP solver to divide the work of solving a MIP model amongn machines.  Use theComputeServer parameter toindicate the name of the cluster where you would like your distributedMIP job to run (or useWorkerPool ifyour client machine will act as manager and you justneed a pool of workers). The distributed MIP solver produces a slightly differentlog from the standard MIP solver, and provides different callbacks aswell.  Please refer to theDistributed Algorithms section of theGurobi Remote Services Reference Manualfor additional details. One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? DistributedMIPJobs { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Determines the amount of time spent in MIP heuristics.  You can thinkof the value as the desired fraction of total MIP runtime devoted toheuristics (so by default, we aim to spend 5% of runtime onheuristics).  Larger values produce more and better feasiblesolutions, at a cost of slower progress in the best bound.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Turn MIP heuristics up or down", ShortName = "Heuristics",
            Description = "Determines the amount of time spent in MIP heuristics.  You can thinkof the value as the desired fraction of total MIP runtime devoted toheuristics (so by default, we aim to spend 5% of runtime onheuristics).  Larger values produce more and better feasiblesolutions, at a cost of slower progress in the best bound. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? Heuristics { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// The MIP solver can change parameter settings in the middle of thesearch in order to adopt a strategy that gives up on moving the bestbound and instead devotes all of its effort towards finding betterfeasible solutions.  This parameter allows you to specify anoptimality gap at which the MIP solver switches to a solutionimprovement strategy. For example, setting this parameter to 0.1 willcause the MIP solver to switch strategies once the relative optimalitygap is smaller than 0.1.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Trigger solution improvement", ShortName = "ImproveStartGap",
            Description = "The MIP solver can change parameter settings in the middle of thesearch in order to adopt a strategy that gives up on moving the bestbound and instead devotes all of its effort towards finding betterfeasible solutions.  This parameter allows you to specify anoptimality gap at which the MIP solver switches to a solutionimprovement strategy. For example, setting this parameter to 0.1 willcause the MIP solver to switch strategies once the relative optimalitygap is smaller than 0.1. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? ImproveStartGap { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// The MIP solver can change parameter settings in the middle of thesearch in order to adopt a strategy that gives up on moving the bestbound and instead devotes all of its effort towards finding betterfeasible solutions.  This parameter allows you to specify thenode count at which the MIP solver switches to a solutionimprovement strategy. For example, setting this parameter to 10 willcause the MIP solver to switch strategies once the node countis larger than 10.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Trigger solution improvement", ShortName = "ImproveStartNodes",
            Description = "The MIP solver can change parameter settings in the middle of thesearch in order to adopt a strategy that gives up on moving the bestbound and instead devotes all of its effort towards finding betterfeasible solutions.  This parameter allows you to specify thenode count at which the MIP solver switches to a solutionimprovement strategy. For example, setting this parameter to 10 willcause the MIP solver to switch strategies once the node countis larger than 10. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? ImproveStartNodes { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// The MIP solver can change parameter settings in the middle of thesearch in order to adopt a strategy that gives up on moving the bestbound and instead devotes all of its effort towards finding betterfeasible solutions.  This parameter allows you to specify thetime when the MIP solver switches to a solutionimprovement strategy. For example, setting this parameter to 10 willcause the MIP solver to switch strategies 10 seconds after starting the optimization.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Trigger solution improvement", ShortName = "ImproveStartTime",
            Description = "The MIP solver can change parameter settings in the middle of thesearch in order to adopt a strategy that gives up on moving the bestbound and instead devotes all of its effort towards finding betterfeasible solutions.  This parameter allows you to specify the timewhen the MIP solver switches to a solution improvement strategy. Forexample, setting this parameter to 10 will cause the MIP solver toswitch strategies 10 seconds after starting the optimization. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? ImproveStartTime { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Programs that add lazy constraints through a callback must set thisparameter to value 1.  The parameter tells the Gurobi algorithms toavoid certain reductions and transformations that are incompatiblewith lazy constraints.
        /// Note that if you use lazy constraints by setting theLazy attribute (and not through acallback), there's no need to set this parameter.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Programs that add lazy constraints must set this parameter", ShortName = "LazyConstraints",
            Description = "Programs that add lazy constraints through a callback must set thisparameter to value 1.  The parameter tells the Gurobi algorithms toavoid certain reductions and transformations that are incompatiblewith lazy constraints. Note that if you use lazy constraints by setting theLazy attribute (and not through acallback), there's no need to set this parameter. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public bool? LazyConstraints { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Number of nodes to explore in the minimum relaxation heuristic.  Notethat this heuristic is only applied at the end of the MIP root, andonly when no other root heuristic finds a feasible solution.
        /// This heuristic is quite expensive, and generally produces poor qualitysolutions.  You should generally only use it if other means, includingexploration of the tree with default settings, fail to produce afeasible solution.
        /// The default value automatically chooses whether to apply theheuristic.  It will only rarely choose to do so.
        /// One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of <meta charset="utf-8"></meta>2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Minimum relaxation heuristic control", ShortName = "MinRelNodes",
            Description = "Number of nodes to explore in the minimum relaxation heuristic.  Notethat this heuristic is only applied at the end of the MIP root, andonly when no other root heuristic finds a feasible solution. This heuristic is quite expensive, and generally produces poor qualitysolutions.  You should generally only use it if other means, includingexploration of the tree with default settings, fail to produce afeasible solution. The default value automatically chooses whether to apply theheuristic.  It will only rarely choose to do so. One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? MinRelNodes { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// The MIPFocus parameter allows you to modify your high-levelsolution strategy, depending on your goals.  By default, the GurobiMIP solver strikes a balance between finding new feasible solutionsand proving that the current solution is optimal.  If you are moreinterested in finding feasible solutions quickly, you can selectMIPFocus=1.  If you believe the solver is having no troublefinding good quality solutions, and wish to focus more attention onproving optimality, select MIPFocus=2.  If the best objectivebound is moving very slowly (or not at all), you may want to tryMIPFocus=3 to focus on the bound.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Set the focus of the MIP solver", ShortName = "MIPFocus",
            Description = "The MIPFocus parameter allows you to modify your high-levelsolution strategy, depending on your goals.  By default, the GurobiMIP solver strikes a balance between finding new feasible solutionsand proving that the current solution is optimal.  If you are moreinterested in finding feasible solutions quickly, you can selectMIPFocus=1.  If you believe the solver is having no troublefinding good quality solutions, and wish to focus more attention onproving optimality, select MIPFocus=2.  If the best objectivebound is moving very slowly (or not at all), you may want to tryMIPFocus=3 to focus on the bound. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? MIPFocus { get; set; }

        /// <summary>
        /// Only affects MIQCP models<br/>
        /// Controls the method used to solve MIQCP models.  Value 1 uses alinearized, outer-approximation approach, while value 0 solvescontinuous QCP relaxations at each node.  The default setting (-1)chooses automatically.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects MIQCP models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Method used to solve MIQCP models", ShortName = "MIQCPMethod",
            Description = "Controls the method used to solve MIQCP models.  Value 1 uses alinearized, outer-approximation approach, while value 0 solvescontinuous QCP relaxations at each node.  The default setting (-1)chooses automatically. Note: Only affects MIQCP models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? MIQCPMethod { get; set; }

        /// <summary>
        /// Only affects non-convex quadratic models<br/>
        /// The NLP heuristic uses a non-linear barrier solver to find feasiblesolutions to non-convex quadratic models. It can often find solutionsmuch more quickly than the alternative, but in some cases it canconsume significant runtime without producing a solution. By default, theheuristic is enabled (1). Use 0 to disable the heuristic.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects non-convex quadratic models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi910-nonlinear-fitting/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Controls the NLP heuristic for non-convex quadratic models", ShortName = "NLPHeur",
            Description = "The NLP heuristic uses a non-linear barrier solver to find feasiblesolutions to non-convex quadratic models. It can often find solutionsmuch more quickly than the alternative, but in some cases it canconsume significant runtime without producing a solution. By default, theheuristic is enabled (1). Use 0 to disable the heuristic. Note: Only affects non-convex quadratic models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public bool? NLPHeur { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Determines the directory into which nodes are written when node memoryusage exceeds the specifiedNodefileStartvalue.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Directory for MIP node files", ShortName = "NodefileDir",
            Description = " Determines the directory into which nodes are written when node memoryusage exceeds the specifiedNodefileStartvalue. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public string NodefileDir { get; set; }

        /// <summary>
        /// <para>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// </para>
        /// <para>
        /// If you find that the Gurobi optimizer exhausts memory when solving aMIP, you should modify the NodefileStart parameter.  When theamount of memory used to store nodes (measured in GB, i.e.,
        /// <img alt=" " src="/wp-content/plugins/wp-latex/cache/tex_107580c52b4cd901b0e4b45848da95b5.gif" style="border:none;vertical-align:-4px;" title="\times" class="tex"/>
        /// bytes) exceeds thespecified parameter value, nodes are compressed and written to disk.We recommend a setting of 0.5, but you may wish to choose adifferent value, depending on the memory available in your machine.By default, nodes are written to the current working directory.  TheNodefileDirparameter can be used to choose a different location.
        /// </para>
        /// <para>
        /// If you still exhaust memory after setting the NodefileStartparameter to a small value, you should try limiting the thread count.Each thread in parallel MIP requires a copy of the model, as well asseveral other large data structures.  Reducing theThreadsparameter can sometimes significantly reduce memory usage.\n\n
        /// </para>
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Memory threshold for writing MIP tree nodes to disk", ShortName = "NodefileStart",
            Description = "If you find that the Gurobi optimizer exhausts memory when solving aMIP, you should modify the NodefileStart parameter.  When theamount of memory used to store nodes (measured in GB, i.e.,  bytes) exceeds thespecified parameter value, nodes are compressed and written to disk.We recommend a setting of 0.5, but you may wish to choose adifferent value, depending on the memory available in your machine.By default, nodes are written to the current working directory.  TheNodefileDirparameter can be used to choose a different location. If you still exhaust memory after setting the NodefileStartparameter to a small value, you should try limiting the thread count.Each thread in parallel MIP requires a copy of the model, as well asseveral other large data structures.  Reducing theThreadsparameter can sometimes significantly reduce memory usage. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? NodefileStart { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Algorithm used for MIP node relaxations (except for the initial root node relaxation, seeMethod). Options are: -1=automatic, 0=primal simplex,1=dual simplex, and 2=barrier.  Note that barrier is not an option forMIQP node relaxations.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Method used to solve MIP node relaxations", ShortName = "NodeMethod",
            Description = "Algorithm used for MIP node relaxations (except for the initial root node relaxation, seeMethod). Options are: -1=automatic, 0=primal simplex,1=dual simplex, and 2=barrier.  Note that barrier is not an option forMIQP node relaxations. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? NodeMethod { get; set; }

        /// <summary>
        /// Only affects QP, QCP, MIQP, and MIQCP models<br/>
        /// Sets the strategy for handling non-convex quadratic objectives ornon-convex quadratic constraints.  With setting 0, an error isreported if the original user model contains non-convex quadraticconstructs.  With setting 1, an error is reported if non-convexquadratic constructs could not be discarded or linearized duringpresolve.  With setting 2, non-convex quadratic problems are solved bymeans of translating them into bilinear form and applying spatialbranching.  The default -1 setting is currently equivalent to 1, andmay change in future releases to be equivalent to 2.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects QP, QCP, MIQP, and MIQCP models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Control how to deal with non-convex quadratic programs", ShortName = "NonConvex",
            Description = "Sets the strategy for handling non-convex quadratic objectives ornon-convex quadratic constraints.  With setting 0, an error isreported if the original user model contains non-convex quadraticconstructs.  With setting 1, an error is reported if non-convexquadratic constructs could not be discarded or linearized duringpresolve.  With setting 2, non-convex quadratic problems are solved bymeans of translating them into bilinear form and applying spatialbranching.  The default -1 setting is currently equivalent to 1, andmay change in future releases to be equivalent to 2. Note: Only affects QP, QCP, MIQP, and MIQCP models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? NonConvex { get; set; }

        /// <summary>
        /// Only affects MIP models<br/>
        /// Limits the amount of time (in seconds) spent in the NoRel heuristic.This heuristic searches for high-quality feasible solutions beforesolving the root relaxation.  It can be quite useful on modelswhere the root relaxation is particularly expensive.
        /// Note that this parameter will introduce non-determinism - differentruns may take different paths.  Use theNoRelHeurWorkparameter for deterministic results.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects MIP models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Limits the amount of time (in seconds) spent in the NoRel heuristic",
            ShortName = "NoRelHeurTime",
            Description = "Limits the amount of time (in seconds) spent in the NoRel heuristic.This heuristic searches for high-quality feasible solutions beforesolving the root relaxation.  It can be quite useful on modelswhere the root relaxation is particularly expensive. Note that this parameter will introduce non-determinism - differentruns may take different paths.  Use theNoRelHeurWorkparameter for deterministic results. Note: Only affects MIP models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? NoRelHeurTime { get; set; }

        /// <summary>
        /// Only affects MIP models<br/>
        /// Limits the amount of work spent in the NoRel heuristic.  Thisheuristic searches for high-quality feasible solutions before solvingthe root relaxation.  It can be quite useful on models where the rootrelaxation is particularly expensive.
        /// The work metric used in this parameter is tough to define precisely.A single unit corresponds to roughly a second, but this will depend onthe machine, the core count, and in some cases the model.  You mayneed to experiment to find a good setting for your model.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects MIP models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Limits the amount of work performed by the NoRel heuristic", ShortName = "NoRelHeurWork",
            Description = "Limits the amount of work spent in the NoRel heuristic.  Thisheuristic searches for high-quality feasible solutions before solvingthe root relaxation.  It can be quite useful on models where the rootrelaxation is particularly expensive. The work metric used in this parameter is tough to define precisely.A single unit corresponds to roughly a second, but this will depend onthe machine, the core count, and in some cases the model.  You mayneed to experiment to find a good setting for your model. Note: Only affects MIP models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? NoRelHeurWork { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Setting the Partition attribute onat least one variable in a model enables the partitioning heuristic,which uses large-neighborhood search to try to improve the currentincumbent solution.
        /// This parameter determines where that heuristic runs.  Options are:The default value of 15 indicates that we enable every option exceptthe first one listed above.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Controls when the partition heuristic runs", ShortName = "PartitionPlace",
            Description = "Setting the Partition attribute onat least one variable in a model enables the partitioning heuristic,which uses large-neighborhood search to try to improve the currentincumbent solution. This parameter determines where that heuristic runs. Options are: The default value of 15 indicates that we enable every option exceptthe first one listed above. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? PartitionPlace { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Number of passes of the feasibility pump heuristic.  Note that thisheuristic is only applied at the end of the MIP root.
        /// This heuristic is quite expensive, and generally produces poor qualitysolutions.  You should generally only use it if other means, includingexploration of the tree with default settings, fail to produce afeasible solution.
        /// One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of <meta charset="utf-8"></meta>2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Feasibility pump heuristic control", ShortName = "PumpPasses",
            Description = "Number of passes of the feasibility pump heuristic.  Note that thisheuristic is only applied at the end of the MIP root. This heuristic is quite expensive, and generally produces poor qualitysolutions.  You should generally only use it if other means, includingexploration of the tree with default settings, fail to produce afeasible solution. One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? PumpPasses { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Frequency of the RINS heuristic.  Default value (-1) choosesautomatically.  A value of 0 shuts off RINS.  A positive valuen applies RINS at every n-th node of the MIP searchtree.
        /// Increasing the frequency of the RINS heuristic shifts the focusof the MIP search away from proving optimality, and towardsfinding good feasible solutions.  We recommend that youtryMIPFocus,ImproveStartGap, orImproveStartTimebefore experimenting with this parameter.
        /// One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of <meta charset="utf-8"></meta>2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "RINS heuristic", ShortName = "RINS",
            Description = "Frequency of the RINS heuristic.  Default value (-1) choosesautomatically.  A value of 0 shuts off RINS.  A positive valuen applies RINS at every n-th node of the MIP searchtree. Increasing the frequency of the RINS heuristic shifts the focusof the MIP search away from proving optimality, and towardsfinding good feasible solutions.  We recommend that youtryMIPFocus,ImproveStartGap, orImproveStartTimebefore experimenting with this parameter. One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? RINS { get; set; }

        /// <summary>
        /// <para>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// </para>
        /// <para>
        /// During the MIP solution process, multiple incumbent solutions aretypically found on the path to finding a proven optimal solution.Setting this parameter to a non-empty string causes these solutions tobe written to files (in <a href="https://www.gurobi.com/gurobi910-solution-file">.sol format</a>) asthey are found.  The MIP solver will append _n.sol to the valueof the parameter to form the name of the file that contains solutionnumber <img alt="n" src="/wp-content/plugins/wp-latex/cache/tex_abcff4e820b8cfe1e7dfc999a71d389d.gif" style="border:none;vertical-align:-3px;" title="n" class="tex"/>.  For example, setting the parameter tovalue solutions/mymodel will createfiles mymodel_0.sol, mymodel_1.sol, etc., indirectory solutions.
        /// </para>
        /// <para>
        /// Note that intermediate solutions can be retrieved as they aregenerated through acallback (by requesting theMIPSOL_SOL in a MIPSOL callback).This parameter makes the process simpler.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Location to store intermediate solution files", ShortName = "SolFiles",
            Description = " During the MIP solution process, multiple incumbent solutions aretypically found on the path to finding a proven optimal solution.Setting this parameter to a non-empty string causes these solutions tobe written to files (in .sol format) asthey are found.  The MIP solver will append _n.sol to the valueof the parameter to form the name of the file that contains solutionnumber .  For example, setting the parameter tovalue solutions/mymodel will createfiles mymodel_0.sol, mymodel_1.sol, etc., indirectory solutions. Note that intermediate solutions can be retrieved as they aregenerated through acallback (by requesting theMIPSOL_SOL in a MIPSOL callback).This parameter makes the process simpler. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public string SolFiles { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// When querying attributeXn, ObjNVal, orPoolObjVal to retrieve an alternate MIPsolution, this parameter determines which alternate solution isretrieved.  The value of this parameter should be less than the valueof the SolCountattribute.
        /// One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of <meta charset="utf-8"></meta>2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Sub-optimal MIP solution retrieval", ShortName = "SolutionNumber",
            Description = "When querying attributeXn, ObjNVal, orPoolObjVal to retrieve an alternate MIPsolution, this parameter determines which alternate solution isretrieved.  The value of this parameter should be less than the valueof the SolCountattribute. One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? SolutionNumber { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// This parameter limits the number of branch-and-bound nodes exploredwhen completing a partial MIP start.  The default value of -1 uses thevalue of the SubMIPNodes parameter.  A value of -2 means to onlycheck full MIP starts for feasibility and to ignore partial MIP starts.A value of -3 shuts offMIP start processing entirely.  Non-negative values are node limits.
        /// One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of <meta charset="utf-8"></meta>2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Node limit for MIP start sub-MIP", ShortName = "StartNodeLimit",
            Description = "This parameter limits the number of branch-and-bound nodes exploredwhen completing a partial MIP start.  The default value of -1 uses thevalue of the SubMIPNodes parameter.  A value of -2 means to onlycheck full MIP starts for feasibility and to ignore partial MIP starts.A value of -3 shuts offMIP start processing entirely.  Non-negative values are node limits. One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? StartNodeLimit { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// This parameter selects the index of the MIP start you want to workwith.  When you modify a MIP start value (using theStart attribute) theStartNumber parameter will determine which MIP start isactually affected.  The value of this parameter should be less thanthe value of the NumStart attribute(which captures the number of MIP starts in the model).  The special value -1 is meant to append new MIP start to a model,but querying a MIP start when StartNumber is -1 will result in anerror.
        /// One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of <meta charset="utf-8"></meta>2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Set index of MIP start", ShortName = "StartNumber",
            Description = "This parameter selects the index of the MIP start you want to workwith.  When you modify a MIP start value (using theStart attribute) theStartNumber parameter will determine which MIP start isactually affected.  The value of this parameter should be less thanthe value of the NumStart attribute(which captures the number of MIP starts in the model). The special value -1 is meant to append new MIP start to a model,but querying a MIP start when StartNumber is -1 will result in anerror. One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? StartNumber { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Limits the number of nodes explored by MIP-based heuristics (such as RINS).Exploring more nodes can produce better solutions, but it generally takeslonger.
        /// One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of <meta charset="utf-8"></meta>2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Nodes explored by sub-MIP heuristics", ShortName = "SubMIPNodes",
            Description = "Limits the number of nodes explored by MIP-based heuristics (such as RINS).Exploring more nodes can produce better solutions, but it generally takeslonger. One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? SubMIPNodes { get; set; }

        /// <summary>
        /// Controls symmetry detection. A value of -1 corresponds to anautomatic setting.  Other options are off (0), conservative (1), oraggressive (2).
        /// Symmetry can impact a number of different parts of the algorithm,including presolve, the MIP tree search, and the LP solution process.Default settings are quite effective, so changing the value of thisparameter rarely produces a significant benefit.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Symmetry detection", ShortName = "Symmetry",
            Description = "Controls symmetry detection. A value of -1 corresponds to anautomatic setting.  Other options are off (0), conservative (1), oraggressive (2). Symmetry can impact a number of different parts of the algorithm,including presolve, the MIP tree search, and the LP solution process.Default settings are quite effective, so changing the value of thisparameter rarely produces a significant benefit.  For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? Symmetry { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Controls the branch variable selection strategy. The default -1setting makes an automatic choice, depending on problemcharacteristics.  Available alternatives are Pseudo Reduced CostBranching (0), Pseudo Shadow Price Branching (1), MaximumInfeasibility Branching (2), and Strong Branching (3).
        /// Changing the value of this parameter rarely produces a significantbenefit.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Branch variable selection strategy", ShortName = "VarBranch",
            Description = "Controls the branch variable selection strategy. The default -1setting makes an automatic choice, depending on problemcharacteristics.  Available alternatives are Pseudo Reduced CostBranching (0), Pseudo Shadow Price Branching (1), MaximumInfeasibility Branching (2), and Strong Branching (3). Changing the value of this parameter rarely produces a significantbenefit. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? VarBranch { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Number of nodes to explore in the zero objective heuristic.  Note thatthis heuristic is only applied at the end of the MIP root, and onlywhen no other root heuristic finds a feasible solution.
        /// This heuristic is quite expensive, and generally produces poor qualitysolutions.  You should generally only use it if other means, includingexploration of the tree with default settings, fail to produce afeasible solution.
        /// One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of <meta charset="utf-8"></meta>2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Zero objective heuristic control", ShortName = "ZeroObjNodes",
            Description = "Number of nodes to explore in the zero objective heuristic.  Note thatthis heuristic is only applied at the end of the MIP root, and onlywhen no other root heuristic finds a feasible solution. This heuristic is quite expensive, and generally produces poor qualitysolutions.  You should generally only use it if other means, includingexploration of the tree with default settings, fail to produce afeasible solution. One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? ZeroObjNodes { get; set; }

        /// <summary>
        /// Controls the amount of fill allowed during presolve aggregation.Larger values generally lead to presolved models with fewer rows andcolumns, but with more constraint matrix non-zeros.The default value chooses automatically, and usually works well.
        /// One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of <meta charset="utf-8"></meta>2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Allowed fill during presolve aggregation", ShortName = "AggFill",
            Description = "Controls the amount of fill allowed during presolve aggregation.Larger values generally lead to presolved models with fewer rows andcolumns, but with more constraint matrix non-zeros. The default value chooses automatically, and usually works well. One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? AggFill { get; set; }

        /// <summary>
        /// Controls the aggregation level in presolve. The options areoff (0), moderate (1), or aggressive (2). In rare instances,aggregation can lead to an accumulation of numerical errors.  Turningit off can sometimes improve solution accuracy.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Presolve aggregation control", ShortName = "Aggregate",
            Description = "Controls the aggregation level in presolve. The options areoff (0), moderate (1), or aggressive (2). In rare instances,aggregation can lead to an accumulation of numerical errors.  Turningit off can sometimes improve solution accuracy. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? Aggregate { get; set; }

        /// <summary>
        /// Determines whether dual reductions are performed in presolve.  Youshould disable these reductions if you receivedan optimization status of INF_OR_UNBD and would like a moredefinitive conclusion.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Disables dual reductions in presolve", ShortName = "DualReductions",
            Description = "Determines whether dual reductions are performed in presolve.  Youshould disable these reductions if you receivedan optimization status of INF_OR_UNBD and would like a moredefinitive conclusion. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public bool? DualReductions { get; set; }

        /// <summary>
        /// Shuts off a few reductions in order to allow presolve to transform anyconstraint on the original model into an equivalent constraint on thepresolved model. You should consider setting this parameter to 1 ifyou are using callbacks to add your own cuts.  A cut that cannot beapplied to the presolved model will be silently ignored.  The impacton the size of the presolved problem is usually small.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Allows presolve to translate constraints on the original model to equivalent constraints on the presolved model",
            ShortName = "PreCrush",
            Description = "Shuts off a few reductions in order to allow presolve to transform anyconstraint on the original model into an equivalent constraint on thepresolved model. You should consider setting this parameter to 1 ifyou are using callbacks to add your own cuts.  A cut that cannot beapplied to the presolved model will be silently ignored.  The impacton the size of the presolved problem is usually small. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public bool? PreCrush { get; set; }

        /// <summary>
        /// Controls the presolve dependent row reduction, which eliminateslinearly dependent constraints from the constraint matrix.  Thedefault setting (-1) applies the reduction to continuous models butnot to MIP models.  Setting 0 turns the reduction off for all models.Setting 1 turns it on for all models.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Presolve dependent row reduction", ShortName = "PreDepRow",
            Description = "Controls the presolve dependent row reduction, which eliminateslinearly dependent constraints from the constraint matrix.  Thedefault setting (-1) applies the reduction to continuous models butnot to MIP models.  Setting 0 turns the reduction off for all models.Setting 1 turns it on for all models. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? PreDepRow { get; set; }

        /// <summary>
        /// Only affects simplex method and LP problems<br/>
        /// Controls whether presolve forms the dual of a continuousmodel. Depending on the structure of the model, solving the dual canreduce overall solution time.  The default setting uses a heuristic todecide.  Setting 0 forbids presolve from forming the dual, whilesetting 1 forces it to take the dual.  Setting 2 employs a moreexpensive heuristic that forms both the presolved primal and dualmodels (on two threads), and heuristically chooses one of them.
        /// <br/>
        /// <br/>
        /// <b>Note: LP only</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Presolve dualization", ShortName = "PreDual",
            Description = "Controls whether presolve forms the dual of a continuousmodel. Depending on the structure of the model, solving the dual canreduce overall solution time.  The default setting uses a heuristic todecide.  Setting 0 forbids presolve from forming the dual, whilesetting 1 forces it to take the dual.  Setting 2 employs a moreexpensive heuristic that forms both the presolved primal and dualmodels (on two threads), and heuristically chooses one of them. Note: LP only For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? PreDual { get; set; }

        /// <summary>
        /// Only affects MIQCP models<br/>
        /// Determines the format of the presolved version of an MIQCP model.Option 0 leaves the model in MIQCP form, so the branch-and-cutalgorithm will operate on a model with arbitrary quadraticconstraints.  Option 1 always transforms the model into MISOCP form;quadratic constraints are transformed into second-order coneconstraints.  Option 2 always transforms the model into disaggregatedMISOCP form; quadratic constraints are transformed into rotated coneconstraints, where each rotated cone contains two terms and involvesonly three variables. The default setting (-1) choose automatically.  The automatic settingworks well, but there are cases where forcing a different form can bebeneficial.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects MIQCP models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi910-qcp-presolve">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Format of presolved MIQCP model", ShortName = "PreMIQCPForm",
            Description = "Determines the format of the presolved version of an MIQCP model.Option 0 leaves the model in MIQCP form, so the branch-and-cutalgorithm will operate on a model with arbitrary quadraticconstraints.  Option 1 always transforms the model into MISOCP form;quadratic constraints are transformed into second-order coneconstraints.  Option 2 always transforms the model into disaggregatedMISOCP form; quadratic constraints are transformed into rotated coneconstraints, where each rotated cone contains two terms and involvesonly three variables. The default setting (-1) choose automatically.  The automatic settingworks well, but there are cases where forcing a different form can bebeneficial. Note: Only affects MIQCP models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? PreMIQCPForm { get; set; }

        /// <summary>
        /// Limits the number of passes performed by presolve.  The defaultsetting (-1) chooses the number of passes automatically.  Youshould experiment with this parameter when you find thatpresolve is consuming a large fraction of total solve time.
        /// One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of <meta charset="utf-8"></meta>2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Presolve pass limit", ShortName = "PrePasses",
            Description = "Limits the number of passes performed by presolve.  The defaultsetting (-1) chooses the number of passes automatically.  Youshould experiment with this parameter when you find thatpresolve is consuming a large fraction of total solve time. One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? PrePasses { get; set; }

        /// <summary>
        /// Only affects MIQP and MIQCP models<br/>
        /// Controls presolve Q matrix linearization.  Binary variables inquadratic expressions provide some freedom to state the sameexpression in multiple different ways.  Options 1 and 2 of thisparameter attempt to linearize quadratic constraints or a quadraticobjective, replacing quadratic terms with linear terms, usingadditional variables and linear constraints.  This can potentiallytransform an MIQP or MIQCP model into an MILP.  Option 1 focuses onproducing an MILP reformulation with a strong LP relaxation, with agoal of limiting the size of the MIP search tree.  Option 2 aims for acompact reformulation, with a goal of reducing the cost of each node.Option 0 attempts to leave Q matrices unmodified; it won't addvariables or constraints, but it may still perform adjustments onquadratic objective functions to make them positive semi-definite(PSD).  The default setting (-1) chooses automatically.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects MIQP and MIQCP models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Presolve Q matrix linearization", ShortName = "PreQLinearize",
            Description = "Controls presolve Q matrix linearization.  Binary variables inquadratic expressions provide some freedom to state the sameexpression in multiple different ways.  Options 1 and 2 of thisparameter attempt to linearize quadratic constraints or a quadraticobjective, replacing quadratic terms with linear terms, usingadditional variables and linear constraints.  This can potentiallytransform an MIQP or MIQCP model into an MILP.  Option 1 focuses onproducing an MILP reformulation with a strong LP relaxation, with agoal of limiting the size of the MIP search tree.  Option 2 aims for acompact reformulation, with a goal of reducing the cost of each node.Option 0 attempts to leave Q matrices unmodified; it won't addvariables or constraints, but it may still perform adjustments onquadratic objective functions to make them positive semi-definite(PSD).  The default setting (-1) chooses automatically. Note: Only affects MIQP and MIQCP models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? PreQLinearize { get; set; }

        /// <summary>
        /// Controls the presolve level. A value of -1 corresponds to an automaticsetting.  Other options are off (0), conservative (1), or aggressive(2).  More aggressive application of presolve takes more time,but can sometimes lead to a significantly tighter model.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Presolve level", ShortName = "Presolve",
            Description = "Controls the presolve level. A value of -1 corresponds to an automaticsetting.  Other options are off (0), conservative (1), or aggressive(2).  More aggressive application of presolve takes more time,but can sometimes lead to a significantly tighter model. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? Presolve { get; set; }

        /// <summary>
        /// Controls the automatic reformulation of SOS1 constraints into binaryform.  SOS1 constraints are often handled more efficiently using abinary representation.  The reformulation often requiresbig-M values to be introduced as coefficients.  Thisparameter specifies the largest big-M that can be introduced bypresolve when performing this reformulation.  Larger values increasethe chances that an SOS1 constraint will be reformulated, but verylarge values (e.g., 1e8) can lead to numerical issues.The default value of -1 chooses a threshold automatically.  You shouldset the parameter to 0 to shut off SOS1 reformulation entirely, ora large value to force reformulation.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// Please refer to <a href="https://www.gurobi.com/gurobi910-specially-ordered-sets-sos">this section</a> for more information on SOS constraints.
        /// </para>
        /// </summary>
        [Display(Name = "Controls largest coefficient in SOS1 reformulation", ShortName = "PreSOS1BigM",
            Description = "Controls the automatic reformulation of SOS1 constraints into binaryform.  SOS1 constraints are often handled more efficiently using abinary representation.  The reformulation often requiresbig-M values to be introduced as coefficients.  Thisparameter specifies the largest big-M that can be introduced bypresolve when performing this reformulation.  Larger values increasethe chances that an SOS1 constraint will be reformulated, but verylarge values (e.g., 1e8) can lead to numerical issues. The default value of -1 chooses a threshold automatically.  You shouldset the parameter to 0 to shut off SOS1 reformulation entirely, ora large value to force reformulation. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. Please refer tothis sectionfor more information on SOS constraints. ")]
        public double? PreSOS1BigM { get; set; }

        /// <summary>
        /// Controls the automatic reformulation of SOS1 constraints.  Suchconstraints can be handled directly by the MIP branch-and-cutalgorithm, but they are often handled more efficiently byreformulating them using binary or integer variables.  There areseveral diffent ways to perform this reformulation; they differ intheir size and strength.  Smaller reformulations add fewer variablesand constraints to the model.  Stronger reformulations reduce thenumber of branch-and-cut nodes required to solve the resulting model.Options 0 and 1 of this parameter encode an SOS1 constraint using aformulation whose size is linear in the number of SOS members. Option0 uses a so-called multiple choice model.  It usually produces an LPrelaxation that is easier to solve. Option 1 uses an incrementalmodel. It often gives a stronger representation, reducing the amountof branching required to solve harder problems.Options 2 and 3 of this parameter encode the SOS1 using a formulation oflogarithmic size.  They both only apply when all the variables in the SOS1 arenon-negative.  Option 3 additionally requires that the sum of the variablesin the SOS1 is equal to 1.  Logarithmic formulations are often advantageouswhen the SOS1 constraint has a large number of members.Option 2 focuses on a formulation whose LP relaxation is easier to solve,while option 3 has better branching behaviour.The default value of -1 chooses a reformulation for each SOS1constraint automatically.Note that the reformulation of SOS1 constraints is also influenced bythe PreSOS1BigM parameter.  Toshut off the reformulation entirely you should set that parameter to0.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values fromour different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>.
        /// Please refer to <a href="https://www.gurobi.com/gurobi910-specially-ordered-sets-sos">this section</a> for more information on SOS constraints.
        /// </para>
        /// </summary>
        [Display(Name = "Controls SOS1 reformulation", ShortName = "PreSOS1Encoding",
            Description = "Controls the automatic reformulation of SOS1 constraints.  Suchconstraints can be handled directly by the MIP branch-and-cutalgorithm, but they are often handled more efficiently byreformulating them using binary or integer variables.  There areseveral diffent ways to perform this reformulation; they differ intheir size and strength.  Smaller reformulations add fewer variablesand constraints to the model.  Stronger reformulations reduce thenumber of branch-and-cut nodes required to solve the resulting model. Options 0 and 1 of this parameter encode an SOS1 constraint using aformulation whose size is linear in the number of SOS members. Option0 uses a so-called multiple choice model.  It usually produces an LPrelaxation that is easier to solve. Option 1 uses an incrementalmodel. It often gives a stronger representation, reducing the amountof branching required to solve harder problems. Options 2 and 3 of this parameter encode the SOS1 using a formulation oflogarithmic size. They both only apply when all the variables in the SOS1 arenon-negative. Option 3 additionally requires that the sum of the variablesin the SOS1 is equal to 1. Logarithmic formulations are often advantageouswhen the SOS1 constraint has a large number of members.Option 2 focuses on a formulation whose LP relaxation is easier to solve,while option 3 has better branching behaviour. The default value of -1 chooses a reformulation for each SOS1constraint automatically. Note that the reformulation of SOS1 constraints is also influenced bythe PreSOS1BigM parameter.  Toshut off the reformulation entirely you should set that parameter to0. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. Please refer tothis sectionfor more information on SOS constraints. ")]
        public int? PreSOS1Encoding { get; set; }

        /// <summary>
        /// Controls the automatic reformulation of SOS2 constraints into binaryform.  SOS2 constraints are often handled more efficiently using abinary representation.  The reformulation often requiresbig-M values to be introduced as coefficients.  Thisparameter specifies the largest big-M that can be introduced bypresolve when performing this reformulation.  Larger values increasethe chances that an SOS2 constraint will be reformulated, but verylarge values (e.g., 1e8) can lead to numerical issues.The default value of -1 chooses a threshold automatically.  You shouldset the parameter to 0 to shut off SOS2 reformulation entirely, ora large value to force reformulation.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// Please refer to <a href="https://www.gurobi.com/gurobi910-specially-ordered-sets-sos">this section</a> for more information on SOS constraints.
        /// </para>
        /// </summary>
        [Display(Name = "Controls largest coefficient in SOS2 reformulation", ShortName = "PreSOS2BigM",
            Description = "Controls the automatic reformulation of SOS2 constraints into binaryform.  SOS2 constraints are often handled more efficiently using abinary representation.  The reformulation often requiresbig-M values to be introduced as coefficients.  Thisparameter specifies the largest big-M that can be introduced bypresolve when performing this reformulation.  Larger values increasethe chances that an SOS2 constraint will be reformulated, but verylarge values (e.g., 1e8) can lead to numerical issues. The default value of -1 chooses a threshold automatically.  You shouldset the parameter to 0 to shut off SOS2 reformulation entirely, ora large value to force reformulation. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. Please refer tothis sectionfor more information on SOS constraints. ")]
        public double? PreSOS2BigM { get; set; }

        /// <summary>
        /// Controls the automatic reformulation of SOS2 constraints.  Suchconstraints can be handled directly by the MIP branch-and-cutalgorithm, but they are often handled more efficiently byreformulating them using binary or integer variables.  There areseveral diffent ways to perform this reformulation; they differ intheir size and strength.  Smaller reformulations add fewer variablesand constraints to the model.  Stronger reformulations reduce thenumber of branch-and-cut nodes required to solve the resulting model.Options 0 and 1 of this parameter encode an SOS2 constraint using aformulation whose size is linear in the the number of SOS members.Option 0 uses a so-called multiple choice model.  It usually producesan LP relaxation that is easier to solve. Option 1 uses an incrementalmodel. It often gives a stronger representation, reducing the amountof branching required to solve harder problems.Options 2 and 3 of this parameter encode the SOS2 using a formulation oflogarithmic size.  They both only apply when all the variables in the SOS2 arenon-negative.  Option 3 additionally requires that the sum of the variablesin the SOS2 is equal to 1.  Logarithmic formulations are often advantageouswhen the SOS2 constraint has a large number of members.Option 2 focuses on a formulation whose LP relaxation is easier to solve,while option 3 has better branching behaviour.The default value of -1 chooses a reformulation for each SOS2constraint automatically.Note that the reformulation of SOS2 constraints is also influenced bythe PreSOS2BigM parameter.  Toshut off the reformulation entirely you should set that parameter to0.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values fromour different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>.
        /// Please refer to <a href="https://www.gurobi.com/gurobi910-specially-ordered-sets-sos">this section</a> for more information on SOS constraints.
        /// </para>
        /// </summary>
        [Display(Name = "Controls SOS2 reformulation", ShortName = "PreSOS2Encoding",
            Description = "Controls the automatic reformulation of SOS2 constraints.  Suchconstraints can be handled directly by the MIP branch-and-cutalgorithm, but they are often handled more efficiently byreformulating them using binary or integer variables.  There areseveral diffent ways to perform this reformulation; they differ intheir size and strength.  Smaller reformulations add fewer variablesand constraints to the model.  Stronger reformulations reduce thenumber of branch-and-cut nodes required to solve the resulting model. Options 0 and 1 of this parameter encode an SOS2 constraint using aformulation whose size is linear in the the number of SOS members.Option 0 uses a so-called multiple choice model.  It usually producesan LP relaxation that is easier to solve. Option 1 uses an incrementalmodel. It often gives a stronger representation, reducing the amountof branching required to solve harder problems. Options 2 and 3 of this parameter encode the SOS2 using a formulation oflogarithmic size. They both only apply when all the variables in the SOS2 arenon-negative. Option 3 additionally requires that the sum of the variablesin the SOS2 is equal to 1. Logarithmic formulations are often advantageouswhen the SOS2 constraint has a large number of members.Option 2 focuses on a formulation whose LP relaxation is easier to solve,while option 3 has better branching behaviour. The default value of -1 chooses a reformulation for each SOS2constraint automatically. Note that the reformulation of SOS2 constraints is also influenced bythe PreSOS2BigM parameter.  Toshut off the reformulation entirely you should set that parameter to0. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. Please refer tothis sectionfor more information on SOS constraints. ")]
        public int? PreSOS2Encoding { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Controls the presolve sparsify reduction. This reduction can sometimessignificantly reduce the number of non-zero values in the presolvedmodel.  Value 0 shuts off the reduction, while value 1 forces it on.The default value of -1 chooses automatically.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Presolve sparsify reduction", ShortName = "PreSparsify",
            Description = "Controls the presolve sparsify reduction. This reduction can sometimessignificantly reduce the number of non-zero values in the presolvedmodel.  Value 0 shuts off the reduction, while value 1 forces it on.The default value of -1 chooses automatically. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? PreSparsify { get; set; }

        /// <summary>
        /// Enables a cleanup phase at the end of tuning.  The parameter indicatesthe percentage of total tuning time to devote to this phase, with agoal of reducing the number of parameter changes required to achievethe best tuning result.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Enables a tuning cleanup phase", ShortName = "TuneCleanup",
            Description = "Enables a cleanup phase at the end of tuning.  The parameter indicatesthe percentage of total tuning time to devote to this phase, with agoal of reducing the number of parameter changes required to achievethe best tuning result. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? TuneCleanup { get; set; }

        /// <summary>
        /// Modifies the tuning criterion for the tuning tool.  The primary tuningcriterion is always to minimize the runtime required to find a provenoptimal solution.  However, for MIP models that don't solve tooptimality within the specified time limit, a secondary criterion isneeded.  Set this parameter to 1 to use the optimality gap as thesecondary criterion.  Choose a value of 2 to use the objective of thebest feasible solution found.  Choose a value of 3 to usethe best objective bound.  Choose 0 to ignore the secondarycriterion and focus entirely on minimizing the time to find a provenoptimal solution.  The default value of -1 chooses automatically.
        /// Note that for multi-objective problems value 1 and 3 are unsupported.See the Multiple Objectivessection for more details on this.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Specify tuning criterion", ShortName = "TuneCriterion",
            Description = "Modifies the tuning criterion for the tuning tool.  The primary tuningcriterion is always to minimize the runtime required to find a provenoptimal solution.  However, for MIP models that don't solve tooptimality within the specified time limit, a secondary criterion isneeded.  Set this parameter to 1 to use the optimality gap as thesecondary criterion.  Choose a value of 2 to use the objective of thebest feasible solution found.  Choose a value of 3 to usethe best objective bound.  Choose 0 to ignore the secondarycriterion and focus entirely on minimizing the time to find a provenoptimal solution.  The default value of -1 chooses automatically. Note that for multi-objective problems value 1 and 3 are unsupported.See the Multiple Objectivessection for more details on this. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? TuneCriterion { get; set; }

        /// <summary>
        /// Enables distributed parallel tuning, which can significantly increasethe performance of the tuning tool.  A value of n causes thetuning tool to distribute tuning work among n parallel jobs.These jobs are distributed among a set of machines.
        /// Use theWorkerPool parameter toprovide a distributed worker cluster.
        /// Note that distributed tuning is most effective when the worker machines havesimilar performance.  Distributed tuning doesn't attempt to normalizeperformance by server, so it can incorrectly attribute a boost inperformance to a parameter change when the associated setting is triedon a worker that is significantly faster than the others.
        /// One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of <meta charset="utf-8"></meta>2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Enables distributed tuning", ShortName = "TuneJobs",
            Description = "Enables distributed parallel tuning, which can significantly increasethe performance of the tuning tool.  A value of n causes thetuning tool to distribute tuning work among n parallel jobs.These jobs are distributed among a set of machines.  Use theWorkerPool parameter toprovide a distributed worker cluster. Note that distributed tuning is most effective when the worker machines havesimilar performance.  Distributed tuning doesn't attempt to normalizeperformance by server, so it can incorrectly attribute a boost inperformance to a parameter change when the associated setting is triedon a worker that is significantly faster than the others. One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? TuneJobs { get; set; }

        /// <summary>
        /// A single tuning run typically produces multiple timing results foreach candidate parameter set, either as a result of performingmultiple trials, or tuningmultiple models, or both.  This parameter controls how these resultsare aggregated into a single measure. The default setting (-1) choosesthe aggregation automatically; setting 0 computes the average of allindividual results; setting 1 takes the maximum.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Metric to aggregate results into a single measure", ShortName = "TuneMetric",
            Description = "A single tuning run typically produces multiple timing results foreach candidate parameter set, either as a result of performingmultiple trials, or tuningmultiple models, or both.  This parameter controls how these resultsare aggregated into a single measure. The default setting (-1) choosesthe aggregation automatically; setting 0 computes the average of allindividual results; setting 1 takes the maximum.  For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? TuneMetric { get; set; }

        /// <summary>
        /// Controls the amount of output produced by the tuning tool.  Level 0produces no output; level 1 produces tuning summary output only when anew best parameter set is found; level 2 produces tuning summaryoutput for each parameter set that is tried; level 3 produces tuningsummary output, plus detailed solver output, for each parameter set tried.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Tuning output level", ShortName = "TuneOutput",
            Description = "Controls the amount of output produced by the tuning tool.  Level 0produces no output; level 1 produces tuning summary output only when anew best parameter set is found; level 2 produces tuning summaryoutput for each parameter set that is tried; level 3 produces tuningsummary output, plus detailed solver output, for each parameter set tried. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? TuneOutput { get; set; }

        /// <summary>
        /// The tuning tool often finds multiple parameter sets that producebetter results than the baseline settings.  This parameter controlshow many of these sets should be retained when tuning is complete.The default value retains the best results that were found for eachcount of changed parameters.  In other words, it retains the bestresult for one changed parameter, for two changed parameter, etc.Results that aren't on the efficient frontier are discard.
        /// One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of <meta charset="utf-8"></meta>2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Number of improved parameter sets returned", ShortName = "TuneResults",
            Description = "The tuning tool often finds multiple parameter sets that producebetter results than the baseline settings.  This parameter controlshow many of these sets should be retained when tuning is complete.The default value retains the best results that were found for eachcount of changed parameters.  In other words, it retains the bestresult for one changed parameter, for two changed parameter, etc.Results that aren't on the efficient frontier are discard. One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? TuneResults { get; set; }

        /// <summary>
        /// A target gap to be reached. As soon as the tuner has found parametersettings that allow Gurobi to reach the target gap for the givenmodel(s), it stops trying to improve parameter settingsfurther. Instead, the tuner switches into the cleanup phase (seeTuneCleanup parameter).
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "A target gap to be reached", ShortName = "TuneTargetMIPGap",
            Description = "A target gap to be reached. As soon as the tuner has found parametersettings that allow Gurobi to reach the target gap for the givenmodel(s), it stops trying to improve parameter settingsfurther. Instead, the tuner switches into the cleanup phase (seeTuneCleanup parameter). For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? TuneTargetMIPGap { get; set; }

        /// <summary>
        /// A target runtime in seconds to be reached. As soon as the tuner hasfound parameter settings that allow Gurobi to solve the model(s)within the target runtime, it stops trying to improve parametersettings further. Instead, the tuner switches into the cleanup phase(seeTuneCleanup parameter).
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "A target runtime in seconds to be reached", ShortName = "TuneTargetTime",
            Description = "A target runtime in seconds to be reached. As soon as the tuner hasfound parameter settings that allow Gurobi to solve the model(s)within the target runtime, it stops trying to improve parametersettings further. Instead, the tuner switches into the cleanup phase(seeTuneCleanup parameter). For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? TuneTargetTime { get; set; }

        /// <summary>
        /// Limits total tuning runtime (in seconds).  The default setting (-1)chooses a time limit automatically.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Time limit for tuning", ShortName = "TuneTimeLimit",
            Description = "Limits total tuning runtime (in seconds).  The default setting (-1)chooses a time limit automatically. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? TuneTimeLimit { get; set; }

        /// <summary>
        /// Performance on a MIP model can sometimes experience significantvariations due to random effects.  As a result, the tuning tool mayreturn parameter sets that improve on the baseline only dueto randomness.  This parameter allows you to performmultiple solvesfor each parameter set, using differentSeed values for each, in order to reducethe influence of randomness on the results.  The default value of 0indicates an automatic choice that depends on model characteristics.
        /// One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of <meta charset="utf-8"></meta>2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Perform multiple runs on each parameter set to limit the effect of random noise", ShortName = "TuneTrials",
            Description = "Performance on a MIP model can sometimes experience significantvariations due to random effects.  As a result, the tuning tool mayreturn parameter sets that improve on the baseline only dueto randomness.  This parameter allows you to perform multiple solvesfor each parameter set, using differentSeed values for each, in order to reducethe influence of randomness on the results. The default value of 0indicates an automatic choice that depends on model characteristics. One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error.  For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? TuneTrials { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Determines how large a (relative) gap to tolerate in stored solutions.When this parameter is set to a non-default value, solutions whoseobjective values exceed that of the best known solution by more thanthe specified (relative) gap are discarded.  For example, if the MIPsolver has found a solution at objective 100, then a settingof PoolGap=0.2 would discard solutions with objective worsethan 120 (assuming a minimization objective).
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Relative gap for solutions in pool", ShortName = "PoolGap",
            Description = "Determines how large a (relative) gap to tolerate in stored solutions.When this parameter is set to a non-default value, solutions whoseobjective values exceed that of the best known solution by more thanthe specified (relative) gap are discarded.  For example, if the MIPsolver has found a solution at objective 100, then a settingof PoolGap=0.2 would discard solutions with objective worsethan 120 (assuming a minimization objective). Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? PoolGap { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Determines how large a (absolute) gap to tolerate in stored solutions.When this parameter is set to a non-default value, solutions whoseobjective values exceed that of the best known solution by more thanthe specified (absolute) gap are discarded.  For example, if the MIPsolver has found a solution at objective 100, then a settingof PoolGapAbs=20 would discard solutions with objective worsethan 120 (assuming a minimization objective).
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Absolute gap for solutions in pool", ShortName = "PoolGapAbs",
            Description = "Determines how large a (absolute) gap to tolerate in stored solutions.When this parameter is set to a non-default value, solutions whoseobjective values exceed that of the best known solution by more thanthe specified (absolute) gap are discarded.  For example, if the MIPsolver has found a solution at objective 100, then a settingof PoolGapAbs=20 would discard solutions with objective worsethan 120 (assuming a minimization objective). Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? PoolGapAbs { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Selects different modes for exploring the MIP search tree.  With thedefault setting (PoolSearchMode=0), the MIP solver tries to find anoptimal solution to the model.  It keeps other solutions found alongthe way, but those are incidental.  By setting this parameter to anon-default value, the MIP search will continue after the optimalsolution has been found in order to find additional, high-qualitysolutions.  With a non-default value (PoolSearchMode=1 orPoolSearchMode=2), the MIP solver will try to find nsolutions, where n is determined by the value of thePoolSolutions parameter.With a setting of 1, there are no guarantees about the quality ofthe extra solutions, while with a setting of 2, the solver willfind the n best solutions.  Thecost of the solve will increase with increasing values of thisparameter.
        /// Once optimization is complete, thePoolObjBound attribute can be used toevaluate the quality of the solutions that were found.  For example, avalue of PoolObjBound=100 indicates that there are no othersolutions with objective better 100, and thus that any known solutionswith objective better than 100 are better than any as-yet undiscoveredsolutions.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi910-pool-search-mode">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Choose the approach used to find additional solutions", ShortName = "PoolSearchMode",
            Description = "Selects different modes for exploring the MIP search tree.  With thedefault setting (PoolSearchMode=0), the MIP solver tries to find anoptimal solution to the model.  It keeps other solutions found alongthe way, but those are incidental.  By setting this parameter to anon-default value, the MIP search will continue after the optimalsolution has been found in order to find additional, high-qualitysolutions.  With a non-default value (PoolSearchMode=1 orPoolSearchMode=2), the MIP solver will try to find nsolutions, where n is determined by the value of thePoolSolutions parameter.With a setting of 1, there are no guarantees about the quality ofthe extra solutions, while with a setting of 2, the solver willfind the n best solutions.  Thecost of the solve will increase with increasing values of thisparameter. Once optimization is complete, thePoolObjBound attribute can be used toevaluate the quality of the solutions that were found.  For example, avalue of PoolObjBound=100 indicates that there are no othersolutions with objective better 100, and thus that any known solutionswith objective better than 100 are better than any as-yet undiscoveredsolutions. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? PoolSearchMode { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Determines how many MIP solutions are stored.  For the default valueof PoolSearchMode, these are just thesolutions that are found along the way in the process of exploring theMIP search tree.  For other values of PoolSearchMode, thisparameter sets a target for how many solutions to find, so largervalues will impact performance.One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of <meta charset="utf-8"></meta>2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Number of solutions to keep in pool", ShortName = "PoolSolutions",
            Description = "Determines how many MIP solutions are stored.  For the default valueof PoolSearchMode, these are just thesolutions that are found along the way in the process of exploring theMIP search tree.  For other values of PoolSearchMode, thisparameter sets a target for how many solutions to find, so largervalues will impact performance. One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? PoolSolutions { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Controls Boolean Quadric Polytope (BQP) cut generation. Use 0 to disable these cuts, 1 for moderate cut generation, or 2 for aggressive cut generation.  The default -1 value chooses automatically.  Overrides the Cuts parameter.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "BQP cut generation", ShortName = "BQPCuts",
            Description = "Controls Boolean Quadric Polytope (BQP) cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? BQPCuts { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Global cut aggressiveness setting.  Use value 0 to shut off cuts, 1for moderate cut generation, 2 for aggressive cut generation,and 3 for very aggressive cut generation.  This parameter isoverridden by the parameters that control individual cut types(e.g., CliqueCuts).
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Global cut generation control", ShortName = "Cuts",
            Description = "Global cut aggressiveness setting.  Use value 0 to shut off cuts, 1for moderate cut generation, 2 for aggressive cut generation,and 3 for very aggressive cut generation.  This parameter isoverridden by the parameters that control individual cut types(e.g., CliqueCuts). Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? Cuts { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Controls clique cut generation. Use 0 to disable these cuts, 1 formoderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value choose automatically.  Overrides theCuts parameter.
        /// We have observed that setting this parameter to its aggressive settingcan produce a significant benefit for some large set partitioningmodels.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Clique cut generation", ShortName = "CliqueCuts",
            Description = "Controls clique cut generation. Use 0 to disable these cuts, 1 formoderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value choose automatically.  Overrides theCuts parameter. We have observed that setting this parameter to its aggressive settingcan produce a significant benefit for some large set partitioningmodels. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? CliqueCuts { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Controls cover cut generation. Use 0 to disable these cuts, 1 formoderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Cover cut generation", ShortName = "CoverCuts",
            Description = "Controls cover cut generation. Use 0 to disable these cuts, 1 formoderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? CoverCuts { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// A non-negative value indicates the maximum number of constraintaggregation passes performed during cut generation. Overridesthe Cuts parameter.
        /// Changing the value of this parameter rarely produces a significantbenefit.
        /// One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of <meta charset="utf-8"></meta>2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Constraint aggregation passes performed during cut generation", ShortName = "CutAggPasses",
            Description = "A non-negative value indicates the maximum number of constraintaggregation passes performed during cut generation. Overridesthe Cuts parameter. Changing the value of this parameter rarely produces a significantbenefit. One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? CutAggPasses { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// A non-negative value indicates the maximum number of cutting planepasses performed during root cut generation.  The default valuechooses the number of cut passes automatically.
        /// You should experiment with different values of this parameter if younotice the MIP solver spending significant time on root cut passesthat have little impact on the objective bound.
        /// One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of <meta charset="utf-8"></meta>2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Root cutting plane pass limit", ShortName = "CutPasses",
            Description = "A non-negative value indicates the maximum number of cutting planepasses performed during root cut generation.  The default valuechooses the number of cut passes automatically. You should experiment with different values of this parameter if younotice the MIP solver spending significant time on root cut passesthat have little impact on the objective bound. One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? CutPasses { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Controls flow cover cut generation. Use 0 to disable these cuts,1 for moderate cut generation, or 2 for aggressivecut generation.  The default -1 value chooses automatically.Overrides the Cuts parameter.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Flow cover cut generation", ShortName = "FlowCoverCuts",
            Description = "Controls flow cover cut generation. Use 0 to disable these cuts,1 for moderate cut generation, or 2 for aggressivecut generation.  The default -1 value chooses automatically.Overrides the Cuts parameter. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? FlowCoverCuts { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Controls flow path cut generation. Use 0 to disable these cuts,1 for moderate cut generation, or 2 for aggressivecut generation.  The default -1 value chooses automatically.Overrides the Cuts parameter.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Flow path cut generation", ShortName = "FlowPathCuts",
            Description = "Controls flow path cut generation. Use 0 to disable these cuts,1 for moderate cut generation, or 2 for aggressivecut generation.  The default -1 value chooses automatically.Overrides the Cuts parameter. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? FlowPathCuts { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// A non-negative value indicates the maximum number of Gomory cut passesperformed. Overrides the Cutsparameter.One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of <meta charset="utf-8"></meta>2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Root Gomory cut pass limit", ShortName = "GomoryPasses",
            Description = "A non-negative value indicates the maximum number of Gomory cut passesperformed. Overrides the Cutsparameter. One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? GomoryPasses { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Controls GUB cover cut generation. Use 0 to disable these cuts, 1 formoderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "GUB cover cut generation", ShortName = "GUBCoverCuts",
            Description = "Controls GUB cover cut generation. Use 0 to disable these cuts, 1 formoderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? GUBCoverCuts { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Controls implied bound cut generation. Use 0 to disable these cuts, 1for moderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Implied bound cut generation", ShortName = "ImpliedCuts",
            Description = "Controls implied bound cut generation. Use 0 to disable these cuts, 1for moderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? ImpliedCuts { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Controls infeasibility proof cut generation. Use 0 to disable these cuts, 1for moderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overrides theCuts parameter.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Infeasibility proof cut generation", ShortName = "InfProofCuts",
            Description = "Controls infeasibility proof cut generation. Use 0 to disable these cuts, 1for moderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overrides theCuts parameter. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? InfProofCuts { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Controls lift-and-project cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Lift-and-project cut generation", ShortName = "LiftProjectCuts",
            Description = "Controls lift-and-project cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? LiftProjectCuts { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Controls MIP separation cut generation. Use 0 to disable these cuts, 1for moderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "MIP separation cut generation", ShortName = "MIPSepCuts",
            Description = "Controls MIP separation cut generation. Use 0 to disable these cuts, 1for moderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? MIPSepCuts { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Controls Mixed Integer Rounding (MIR) cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "MIR cut generation", ShortName = "MIRCuts",
            Description = "Controls Mixed Integer Rounding (MIR) cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? MIRCuts { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Controls mod-k cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Mod-k cut generation", ShortName = "ModKCuts",
            Description = "Controls mod-k cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? ModKCuts { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Controls network cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Network cut generation", ShortName = "NetworkCuts",
            Description = "Controls network cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? NetworkCuts { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Controls projected implied bound cut generation. Use 0 to disable these cuts, 1for moderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi910-qcp-cuts">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Projected implied bound cut generation", ShortName = "ProjImpliedCuts",
            Description = "Controls projected implied bound cut generation. Use 0 to disable these cuts, 1for moderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? ProjImpliedCuts { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Controls PSD cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects models with nonconvex quadratic expressions in the objective or constraints</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi910-qcp-cuts">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "PSD cut generation", ShortName = "PSDCuts",
            Description = "Controls PSD cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects models with nonconvex quadratic expressions in the objective or constraints For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? PSDCuts { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Controls relax-and-lift cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Relax-and-lift cut generation", ShortName = "RelaxLiftCuts",
            Description = "Controls relax-and-lift cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? RelaxLiftCuts { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Controls Relaxation Linearization Technique (RLT) cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi910-qcp-cuts">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "RLT cut generation", ShortName = "RLTCuts",
            Description = "Controls Relaxation Linearization Technique (RLT) cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? RLTCuts { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Controls Strong Chvátal-Gomory (Strong-CG) cut generation.Use 0 to disable these cuts, 1 for moderate cut generation, or 2 for aggressive cut generation.The default -1 value chooses automatically.Overrides the Cuts parameter.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Strong-CG cut generation", ShortName = "StrongCGCuts",
            Description = "Controls Strong Chvátal-Gomory (Strong-CG) cut generation.Use 0 to disable these cuts, 1 for moderate cut generation, or 2 for aggressive cut generation.The default -1 value chooses automatically.Overrides the Cuts parameter. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? StrongCGCuts { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Controls sub-MIP cut generation. Use 0 to disable these cuts, 1 formoderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Sub-MIP cut generation", ShortName = "SubMIPCuts",
            Description = "Controls sub-MIP cut generation. Use 0 to disable these cuts, 1 formoderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? SubMIPCuts { get; set; }

        /// <summary>
        /// Only affects mixed integer programming (MIP) models<br/>
        /// Controls zero-half cut generation. Use 0 to disable these cuts, 1 formoderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects mixed integer programming (MIP) models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Zero-half cut generation", ShortName = "ZeroHalfCuts",
            Description = "Controls zero-half cut generation. Use 0 to disable these cuts, 1 formoderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? ZeroHalfCuts { get; set; }

        /// <summary>
        /// <para>
        /// When using a distributed algorithm (distributed MIP, distributedconcurrent, or distributed tuning), this parameter allows you tospecify the password for the distributed worker cluster provided intheWorkerPool parameter.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Password for distributed worker cluster", ShortName = "WorkerPassword",
            Description = " When using a distributed algorithm (distributed MIP, distributedconcurrent, or distributed tuning), this parameter allows you tospecify the password for the distributed worker cluster provided intheWorkerPool parameter. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public string WorkerPassword { get; set; }

        /// <summary>
        /// <para>
        /// When using a distributed algorithm (distributed MIP, distributedconcurrent, or distributed tuning), this parameter allows you tospecify a Remote Services cluster that will provide distributedworkers.  You should also specify the access password for thatcluster, if there is one, in theWorkerPassword parameter.Note that you don't need to set either of these parameters if your jobis running on a Compute Server node and you want to use the samecluster for the distributed workers.
        /// </para>
        /// <para>
        /// You can provide a comma-separated list of machines for addedrobustness.  If the first node in the list is unavailable, the clientwill attempt to contact the second node, etc. To give an example, if you have a Remote Services cluster that usesport 61000 on a pair of machines namedserver1 and server2,you could setWorkerPool to "server1:61000" or"server1:61000,server2:61000".
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Distributed worker cluster", ShortName = "WorkerPool",
            Description = " When using a distributed algorithm (distributed MIP, distributedconcurrent, or distributed tuning), this parameter allows you tospecify a Remote Services cluster that will provide distributedworkers.  You should also specify the access password for thatcluster, if there is one, in theWorkerPassword parameter.Note that you don't need to set either of these parameters if your jobis running on a Compute Server node and you want to use the samecluster for the distributed workers. You can provide a comma-separated list of machines for addedrobustness.  If the first node in the list is unavailable, the clientwill attempt to contact the second node, etc. To give an example, if you have a Remote Services cluster that usesport 61000 on a pair of machines namedserver1 and server2,you could setWorkerPool to \"server1:61000\" or\"server1:61000,server2:61000\".  For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public string WorkerPool { get; set; }
        
        /// <summary>
        /// <para>
        /// :param CLOUDACCESSID: Set this parameter to the Access ID for your Instant Cloud license
        ///        when launching a new instance.  You can retrieve this string from your
        ///        account on the <a href="https://cloud.gurobi.com/">Gurobi Instant Cloud Manager</a>
        /// website.
        /// <br/>
        /// <para>
        /// :note: You must set this parameter through either a gurobi.lic file
        ///       (using CLOUDACCESSID=id) or an <a href="https://www.gurobi.com/gurobi910-grbloadenv">empty
        ///       environment</a>.  Changing the parameter after
        ///       your environment has been created will have no effect.
        /// </para>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Access ID for Gurobi Instant Cloud", ShortName = "CloudAccessID",
            Description = " Set this parameter to the Access ID for your Instant Cloud licensewhen launching a new instance.  You can retrieve this string from youraccount on theGurobi Instant Cloud Managerwebsite. You must set this parameter through either a gurobi.lic file(using CLOUDACCESSID=id) or an emptyenvironment.  Changing the parameter afteryour environment has been created will have no effect. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public string CloudAccessID { get; set; }

        /// <summary>
        /// <para>
        /// Set this parameter to the host name of the Gurobi Cloud entry point.
        /// Currently cloud.gurobi.com.
        /// <br/>
        /// <para>
        /// :note: You must set this parameter through either a gurobi.lic file
        ///       (using CLOUDHOST=host) or an <a href="https://www.gurobi.com/gurobi910-grbloadenv">empty
        ///       environment</a>.  Changing the parameter after
        ///       your environment has been started will result in an error.
        /// </para>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Host for the Gurobi Cloud entry point", ShortName = "CloudHost",
            Description = " Set this parameter to the host name of the Gurobi Cloud entry point.Currently cloud.gurobi.com. You must set this parameter through either a gurobi.lic file(using CLOUDHOST=host) or an emptyenvironment. Changing the parameter afteryour environment has been started will result in an error. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public string CloudHost { get; set; }

        /// <summary>
        /// <para>
        /// :param CLOUDSECRETKEY: Set this parameter to the Secret Key for your Instant Cloud license
        ///        when launching a new instance.  You can retrieve this string from your
        ///        account on the <a href="https://cloud.gurobi.com/">Gurobi Instant Cloud Manager</a>
        /// website.
        /// <br/>
        /// <para>
        /// :note: You must set this parameter through either a gurobi.lic file
        ///       (using CLOUDSECRETKEY=key) or an <a href="https://www.gurobi.com/gurobi910-grbloadenv">empty
        ///       environment</a>.  Changing the parameter after
        ///       your environment has been created will have no effect.
        /// </para>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Secret Key for Gurobi Instant Cloud", ShortName = "CloudSecretKey",
            Description = " Set this parameter to the Secret Key for your Instant Cloud licensewhen launching a new instance.  You can retrieve this string from youraccount on theGurobi Instant Cloud Managerwebsite. You must set this parameter through either a gurobi.lic file(using CLOUDSECRETKEY=key) or an emptyenvironment.  Changing the parameter afteryour environment has been created will have no effect. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public string CloudSecretKey { get; set; }

        /// <summary>
        /// <para>
        /// :param CLOUDPOOL: Set this parameter to the name of the cloud pool you would like to use
        ///       for your new Instant Cloud instance.  You can browse your existing
        ///       cloud pools or create new ones from your account on the
        ///       <a href="https://cloud.gurobi.com/">Gurobi Instant Cloud Manager</a>
        /// website.
        /// <br/>
        /// <para>
        /// :note: You must set this parameter through either a gurobi.lic file
        ///        (using CLOUDPOOL=pool) or an <a href="https://www.gurobi.com/gurobi910-grbloadenv">empty
        ///        environment</a>.  Changing the parameter after
        ///        your environment has been created will have no effect.
        /// </para>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Cloud pool to use for Gurobi Instant Cloud instance", ShortName = "CloudPool",
            Description = " Set this parameter to the name of the cloud pool you would like to usefor your new Instant Cloud instance.  You can browse your existingcloud pools or create new ones from your account on theGurobi Instant Cloud Managerwebsite. You must set this parameter through either a gurobi.lic file(using CLOUDPOOL=pool) or an emptyenvironment.  Changing the parameter afteryour environment has been created will have no effect. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public string CloudPool { get; set; }
        
        /// <summary>
        /// <para>
        /// :param COMPUTESERVER: Set this parameter to the name of a node in the Remote Services
        ///       cluster where you'd like your Compute Server job to run.  You can
        ///       refer to the server using its name or its IP address.  If you are
        ///       using a non-default port, the server name should be followed by the
        ///       port number (e.g., server1:61000). You will also need to set the <a href=
        ///       "https://www.gurobi.com/gurobi910-servervpassword"><code class=
        ///       "docutils literal">serverPassword</code></a>
        ///       parameter to
        ///       supply the client password for the specified cluster.
        /// <br/>
        /// <para>
        /// :note: You must set this parameter through either a gurobi.lic file
        ///       (using COMPUTESERVER=server) or an <a href="https://www.gurobi.com/gurobi910-grbloadenv">empty
        ///       environment</a>.  Changing the parameter after
        ///       your environment has been created will have no effect.
        /// </para>
        /// <para>
        /// :note: You can provide a comma-separated list of nodes to increase
        /// robustness.If the first node in the list doesn't respond, the second will be
        /// tried, etc.
        /// </para>
        /// <para>
        /// Refer to the <a href="https://www.gurobi.com/documentation/latest/remoteservices">Gurobi
        /// Remote Services Reference Manual</a> for more information on starting
        /// Compute Server jobs.
        /// </para>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Name of a node in the Remote Services cluster.", ShortName = "ComputeServer",
            Description = " Set this parameter to the name of a node in the Remote Servicescluster where you'd like your Compute Server job to run.  You canrefer to the server using its name or its IP address.  If you areusing a non-default port, the server name should be followed by theport number (e.g., server1:61000). You will also need to set theServerPasswordparameter to supply the client password for the specified cluster. You can provide a comma-separated list of nodes to increase robustness.If the first node in the list doesn't respond, the second will betried, etc. Refer to theGurobi Remote Services Reference Manualfor more information on starting Compute Server jobs. You must set this parameter through either a gurobi.lic file(using COMPUTESERVER=server) or an emptyenvironment.  Changing the parameter afteryour environment has been created will have no effect. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public string ComputeServer { get; set; }
        
        /// <summary>
        /// <para>
        /// :param SERVERPASSWORD: The password for connecting to the server (either a Compute Server
        ///         or a token server). You will need to supply the client password for the
        ///         Remote Services cluster when using the ComputeServer parameter.  You
        ///         will need to supply the token server password (if needed) when using
        ///         the TokenServer parameter.
        /// <br/>
        /// <para>
        /// :note: You must set this parameter through either a gurobi.lic file
        ///        (using PASSWORD=pwd) or an <a href="https://www.gurobi.com/gurobi910-grbloadenv">empty
        ///        environment</a>.  Changing the parameter after
        ///        your environment has been created will have no effect.
        /// </para>
        /// <para>
        /// For more information on when to use ComputeServer vs. TokenServer,
        /// please refer to the <a href="https://www.gurobi.com/documentation/latest/refman">Gurobi
        /// Reference Manual</a>.  For more information on starting a Compute Server
        /// job, please refer to the <a href="https://www.gurobi.com/documentation/latest/remoteservices">Gurobi
        /// Remote Services Reference Manual</a>.
        /// </para>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Client password for Remote Services cluster (or token server).", ShortName = "ServerPassword",
            Description = " The password for connecting to the server (either a Compute Serveror a token server). For connecting to the Remote Services cluster referred to by theComputeServer parameter,you'll need to supply the client password. Refer to theGurobi Remote Services Reference Manualfor more information on starting Compute Server jobs. Supply the token server password (if needed) when connectingto the server referred to by theTokenServer parameter, You must set this parameter through either a gurobi.lic file(using PASSWORD=pwd) or an emptyenvironment.  Changing the parameter afteryour environment has been created will have no effect. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public string ServerPassword { get; set; }

        /// <summary>
        /// <para>
        /// :param SERVERTIMEOUT: Network time-out for Compute Server and token server (in seconds).  If
        ///         the client program is unable to contact the server for more
        ///         than the specified amount of time, the client will quit with a network
        ///         error.
        /// <br/>
        /// <para>
        /// :note: You must set this parameter using an <a href="https://www.gurobi.com/gurobi910-grbloadenv">empty
        ///        environment</a>.  Changing the parameter after
        ///        your environment has been created will have no effect.
        /// </para>
        /// <para>
        /// Refer to the <a href="https://www.gurobi.com/documentation/latest/remoteservices">Gurobi
        /// Remote Services Reference Manual</a> for more information on starting
        /// Compute Server jobs.
        /// </para>
        /// <br/>
        /// <br/>
        /// <b>Note: One important note about integer-valued parameters: while the maximum value that can be stored in a signed integer is <img src="/wp-content/plugins/wp-latex/cache/tex_c4ca4238a0b923820dcc509a6f75849b.gif" alt="1" style="border:none;vertical-align:-2px;">, we use a <code>MAXINT</code> value of <img src="/wp-content/plugins/wp-latex/cache/tex_2e42e9af21f17ec219ad7079154c3630.gif" alt="2" style="border:none;vertical-align:-3px;">,<img src="/wp-content/plugins/wp-latex/cache/tex_926ebdc070536ecba99b256b1ce0b619.gif" alt="0" style="border:none;vertical-align:-2px;">,<img src="/wp-content/plugins/wp-latex/cache/tex_e7f6c011776e8db7cd330b54174fd76f.gif" alt="0" style="border:none;vertical-align:-2px;">,<img src="/wp-content/plugins/wp-latex/cache/tex_e7f6c011776e8db7cd330b54174fd76f.gif" alt="0" style="border:none;vertical-align:-2px;">,<img src="/wp-content/plugins/wp-latex/cache/tex_e7f6c011776e8db7cd330b54174fd76f.gif" alt="0" style="border:none;vertical-align:-2px;">,<img src="/wp-content/plugins/wp-latex/cache/tex_c45147dee729311ef5b5c3003946c48f.gif" alt="1" style="border:none;vertical-align:-2px;">,<img src="/wp-content/plugins/wp-latex/cache/tex_926ebdc070536ecba99b256b1ce0b619.gif" alt="0" style="border:none;vertical-align:-2px;">,<img src="/wp-content/plugins/wp-latex/cache/tex_e7f6c011776e8db7cd330b54174fd76f.gif" alt="0" style="border:none;vertical-align:-2px;">,<img src="/wp-content/plugins/wp-latex/cache/tex_e7f6c011776e8db7cd330b54174fd76f.gif" alt="0" style="border:none;vertical-align:-2px;">,<img src="/wp-content/plugins/wp-latex/cache/tex_e7f6c011776e8db7cd330b54174fd76f.gif" alt="0" style="border:none;vertical-align:-2px;">.  Attempting to set an integer parameter to a value larger than this maximum will produce an error.</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Network timeout interval", ShortName = "ServerTimeout",
            Description = "Network time-out for Compute Server and token server (in seconds).  Ifthe client program is unable to contact the server for morethan the specified amount of time, the client will quit with a networkerror. Refer to theGurobi Remote Services Reference Manualfor more information on starting Compute Server jobs. You must set this parameter using an emptyenvironment.  Changing the parameter afteryour environment has been created will have no effect. One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? ServerTimeout { get; set; }

        /// <summary>
        /// <para>
        /// The priority of the Compute Server job.  Priorities must be between
        /// -100 and 100, with a default value of 0 (by convention).  Higher
        /// priority jobs are chosen from the server job queue before lower
        /// priority jobs.  A job with priority 100 runs immediately, bypassing
        /// the job queue and ignoring the job limit on the server. You should
        /// exercise caution with priority 100 jobs, since they can severely
        /// overload a server, which can cause jobs to fail, and in extreme cases
        /// can cause the server to crash.
        /// </para>
        /// <para>
        /// :note: You must set this parameter through either a gurobi.lic file
        ///        (using PRIORITY=n) or an <a href="https://www.gurobi.com/gurobi910-grbloadenv">empty
        ///        environment</a>.  Changing the parameter after
        ///        your environment has been created will have no effect.
        /// </para>
        /// <para>
        /// Refer to the <a href="https://www.gurobi.com/documentation/latest/remoteservices">Gurobi
        /// Remote Services Reference Manual</a> for more information on starting
        /// Compute Server jobs.
        /// </para>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Job priority for Remote Services job", ShortName = "CSPriority",
            Description = "The priority of the Compute Server job.  Priorities must be between-100 and 100, with a default value of 0 (by convention).  Higherpriority jobs are chosen from the server job queue before lowerpriority jobs.  A job with priority 100 runs immediately, bypassingthe job queue and ignoring the job limit on the server. You shouldexercise caution with priority 100 jobs, since they can severelyoverload a server, which can cause jobs to fail, and in extreme casescan cause the server to crash. Refer to theGurobi Remote Services Reference Manualfor more information on starting Compute Server jobs. You must set this parameter through either a gurobi.lic file(using PRIORITY=n) or an emptyenvironment.  Changing the parameter afteryour environment has been created will have no effect. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? CSPriority { get; set; }

        /// <summary>
        /// <para>
        /// This parameter allows you to set a limit (in seconds) on how
        /// long a new Compute Server job will wait in queue before it gives up (and reports
        /// a JOB_REJECTED error).
        /// </para>
        /// <para>
        /// Note that there might be a delay of up to 20 seconds for the actual
        /// signaling of the time out.
        /// </para>
        /// <para>
        /// Any negative value will allow a job to sit in the Compute Server queue
        /// indefinitely.
        /// </para>
        /// <para>
        /// :note: You must set this parameter through a gurobi.lic file (using
        /// QUEUETIMEOUT=n) or an <a href="https://www.gurobi.com/gurobi910-grbloadenv">empty environment</a>. Changing the parameter after your
        /// environment has been created will have no effect.
        /// </para>
        /// <para>
        /// Refer to the <a href="https://www.gurobi.com/documentation/latest/remoteservices">Gurobi Remote Services
        /// Reference Manual</a> for more information on starting Compute Server
        /// jobs.
        /// </para>
        /// <br/>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Queue timeout for new jobs", ShortName = "CSQueueTimeout",
            Description = "This parameter allows you to set a limit (in seconds) on how long anew Compute Server job will wait in queue before it gives up (andreports a JOB_REJECTED error).Note that there might be a delay of up to 20 seconds for the actualsignaling of the time out. Any negative value will allow a job to sit in the Compute Server queueindefinitely. You must set this parameter through a gurobi.lic file (usingQUEUETIMEOUT=n) or an emptyenvironment. Changing the parameter afteryour environment has been created will have no effect. Refer to theGurobi Remote Services Reference Manualfor more information on starting Compute Server jobs.  For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? CSQueueTimeout { get; set; }

        /// <summary>
        /// <para>
        /// The router node for a Remote Services cluster.  A router can be used
        /// to improve the robustness of a Compute Server deployment.  You can
        /// refer to the router using either its name or its IP address.  A
        /// typical Remote Services deployment won't use a router, so you
        /// typically won't need to set this parameter.
        /// </para>
        /// <para>
        /// :note: You must set this parameter through either a gurobi.lic file
        ///        (using ROUTER=name) or an <a href="https://www.gurobi.com/gurobi910-grbloadenv">empty
        ///        environment</a>.  Changing the parameter after
        ///        your environment has been created will have no effect.
        /// </para>
        /// <para>
        /// Refer to the <a href="https://www.gurobi.com/documentation/latest/remoteservices">Gurobi
        /// Remote Services Reference Manual</a> for more information on starting
        /// Compute Server jobs.
        /// </para>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Router node for Remote Services cluster", ShortName = "CSRouter",
            Description = " The router node for a Remote Services cluster.  A router can be usedto improve the robustness of a Compute Server deployment.  You canrefer to the router using either its name or its IP address.  Atypical Remote Services deployment won't use a router, so youtypically won't need to set this parameter. Refer to theGurobi Remote Services Reference Manualfor more information on starting Compute Server jobs. You must set this parameter through either a gurobi.lic file(using ROUTER=name) or an emptyenvironment.  Changing the parameter afteryour environment has been created will have no effect. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public string CSRouter { get; set; }

        /// <summary>
        /// <para>
        /// :param GROUP: Specifies one or more groups of cluster nodes to control the placement of the job.  
        /// The list is a comma-separated string of group names, with optionally a priority 
        /// for a group.  For example, specifying group1:10,group2:50 means that the job will
        /// run on machines of group1 or group2, and if the job is queued, it will have
        /// priority 10 on group1 and 50 on group2.
        /// Note that if the group is not specified, the job may run on any node. If there are
        /// no nodes in the cluster having the specified groups, the job will be rejected.
        /// <br/>
        /// <para>
        /// :note: You must set this parameter through either a license file (using
        ///        GROUP=name) or an <a href="https://www.gurobi.com/gurobi910-grbloadenv">empty
        ///        environment</a>.  Changing the parameter after
        ///        your environment has been created will have no effect.
        /// </para>
        /// <para>
        /// Refer to the <a href="https://www.gurobi.com/documentation/latest/remoteservices">Gurobi Remote Services Reference
        /// Manual</a> for more information on starting Compute Server jobs and in
        /// particular to <a href="https://www.gurobi.com/documentation/latest/remoteservices_grouping">Gurobi Remote Services cluster Grouping</a>   for more information on
        /// grouping cluster nodes.
        /// </para>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Group placement request for cluster", ShortName = "CSGroup",
            Description = " Specifies one or more groups of cluster nodes to control the placementof the job. The list is a comma-separated string of group names, withoptionally a priority for a group. For example, specifyinggroup1:10,group2:50 means that the job will run on machines ofgroup1 or group2, and if the job is queued, it will havepriority 10 on group1 and 50 on group2. Note that if the group is notspecified, the job may run on any node. If there are no nodes in thecluster having the specified groups, the job will be rejected. Refer to the Gurobi Remote Services ReferenceManualfor more information onstarting Compute Server jobs and in particular toGurobi Remote Services clusterGroupingfor more information ongrouping cluster nodes. You must set this parameter through either a license file (usingGROUP=name) or an emptyenvironment.  Changing the parameter afteryour environment has been created will have no effect. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public string CSGroup { get; set; }

        /// <summary>
        /// <para>
        /// :param CSTLSINSECURE: Indicates whether the Remote Services cluster is using insecure mode
        ///       in the TLS (Transport Layer Security).  Set this to 0 unless
        ///       your server administrator tells you otherwise.
        /// <br/>
        /// <para>
        /// :note: You must set this parameter through either a gurobi.lic file
        ///        (using CSTLSINSECURE) or an <a href="https://www.gurobi.com/gurobi910-grbloadenv">empty
        ///        environment</a>.  Changing the parameter after
        ///        your environment has been created will have no effect.
        /// </para>
        /// <para>
        /// Refer to the <a href="https://www.gurobi.com/documentation/latest/remoteservices">Gurobi
        /// Remote Services Reference Manual</a> for more information on starting
        /// Compute Server jobs.
        /// </para>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Use insecure mode in Transport Layer Security (TLS)", ShortName = "CSTLSInsecure",
            Description = "Indicates whether the Remote Services cluster is using insecure modein the TLS (Transport Layer Security).  Set this to 0 unlessyour server administrator tells you otherwise. Refer to theGurobi Remote Services Reference Manualfor more information on starting Compute Server jobs. You must set this parameter through either a gurobi.lic file(using CSTLSINSECURE) or an emptyenvironment.  Changing the parameter afteryour environment has been created will have no effect. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public bool? CSTLSInsecure { get; set; }

        /// <summary>
        /// <para>
        /// This parameter allows you to set a limit on how long a Compute Server
        /// job can sit idle before the server kills the job (in seconds).  A job is considered
        /// idle if the server is not currently performing an optimization and the
        /// client has not issued any additional commands.  The default value will allow a
        /// job to sit idle indefinitely in all but one circumstance.  Currently
        /// the only exception is the Gurobi Instant Cloud, where the default setting will
        /// automatically impose a 30 minute idle time limit (1800 seconds).  If you are using an Instant Cloud pool,
        /// the actual value will be the maximum between this parameter value and
        /// the idle timeout defined by the pool.
        /// </para>
        /// <para>
        /// :note: You must set this parameter through either a gurobi.lic file
        ///        (using IDLETIMEOUT=n) or an <a href="https://www.gurobi.com/gurobi910-grbloadenv">empty
        ///        environment</a>.  Changing the parameter after
        ///        your environment has been created will have no effect.
        /// </para>
        /// <para>
        /// Refer to the <a href="https://www.gurobi.com/documentation/latest/remoteservices">Gurobi
        /// Remote Services Reference Manual</a> for more information on starting
        /// Compute Server jobs.
        /// </para>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Idle time before Compute Server kills a job", ShortName = "CSIdleTimeout",
            Description = "This parameter allows you to set a limit on how long a Compute Serverjob can sit idle before the server kills the job (in seconds).  A job is consideredidle if the server is not currently performing an optimization and theclient has not issued any additional commands. The default value will allow a job to sit idle indefinitely in all butone circumstance.  Currently the only exception is the Gurobi Instant Cloud,where the default setting will automatically impose a 30 minute idletime limit (1800 seconds). If you are using an Instant Cloud pool,the actual value will be the maximum between this parameter value and theidle timeout defined by the pool. You must set this parameter through either a gurobi.lic file(using IDLETIMEOUT=n) or an emptyenvironment.  Changing the parameter afteryour environment has been created will have no effect. Refer to theGurobi Remote Services Reference Manualfor more information on starting Compute Server jobs. One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error.  For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? CSIdleTimeout { get; set; }

        /// <summary>
        /// <para>
        /// :readonly.
        /// :param JOBID: If you are running on a Compute Server, this parameter
        ///    provides the Compute Server Job ID for the
        ///    current job.  Note that this is a read-only parameter.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Job ID of current job", ShortName = "JobID",
            Description = " If you are running on a Compute Server, this parameter provides theCompute Server Job ID for the current job.  Note that this isa read-only parameter. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public string JobID { get; set; }
        
        /// <summary>
        /// <para>
        /// A unique identifier used to authenticate an application on a Gurobi Cluster Manager. You can
        /// provide either an <a href="https://www.gurobi.com/gurobi910-csapiaccessid">access ID and a
        /// secret key</a>, or a <code class="docutils literal">username</code> and <code class=
        /// "docutils literal">password</code>, to authenticate your connection to a Cluster Manager.
        /// <br/>
        /// <para>
        /// :note: You must set this parameter through either a gurobi.lic file (using
        /// CSAPIACCESSID=YOUR_API_ID) or an <a href="https://www.gurobi.com/gurobi910-grbloadenv">empty
        /// environment</a>. Changing the parameter after your environment has been started will result in an error.
        /// </para>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Access ID for" +
                        "Gurobi Cluster Manager", ShortName = "CSAPIAccessID",
            Description = " A unique identifier used to authenticate an application on a GurobiCluster Manager. You can provide either an access ID and asecret key,or ausername andpassword,to authenticate your connection to a Cluster Manager. You must set this parameter through either a gurobi.licfile (using CSAPIACCESSID=YOUR_API_ID) or an emptyenvironment. Changing the parameterafter your environment has been started will result in an error. Note: Cluster Manager only  For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public string CSAPIAccessID { get; set; }
        
        /// <summary>
        /// <para>
        /// The secret password associated with an API access ID. You can provide either an
        /// <a href="https://www.gurobi.com/gurobi910-csapiaccessid">access ID
        /// and a secret key</a>,
        /// or a <code class="docutils literal">username</code> and <code class="docutils literal">password</code>,
        /// to authenticate your connection to a Cluster Manager.
        /// <br/>
        /// <para>
        /// :note: You must set this parameter through either a gurobi.lic file (using
        /// CSAPISECRET=YOUR_API_SECRET_KEY) or an <a href="https://www.gurobi.com/gurobi910-grbloadenv">empty
        /// environment</a>. Changing the parameter after your environment has been started will result in an error.
        /// </para>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Secret key for" +
                        "Gurobi Cluster Manager", ShortName = "CSAPISecret",
            Description = " The secret password associated with an API access ID. You can provide either anaccess IDand a secret key,or ausername andpassword,to authenticate your connection to a Cluster Manager. You must set this parameter through either a gurobi.licfile (using CSAPISECRET=YOUR_API_SECRET_KEY) or an emptyenvironment. Changing the parameterafter your environment has been started will result in an error. Note: Cluster Manager only  For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public string CSAPISecret { get; set; }

        /// <summary>
        /// <para>
        /// The application name which will be sent to the server to track which
        /// application is submitting the batches or jobs.
        /// <br/>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Application name of" +
                        "the batches or jobs", ShortName = "CSAppName",
            Description = " The application name which will be sent to the server to track whichapplication is submitting the batches or jobs. Note: Cluster Manager only  For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public string CSAppName { get; set; }

        /// <summary>
        /// <para>
        /// When a client authenticates with a Cluster Manager using a username and
        /// password, a signed token is returned by the server to be used in
        /// further calls or command-line operations. It is used internally.
        /// <br/>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Token used internally for authentication", ShortName = "CSAuthToken",
            Description = " When a client authenticates with a Cluster Manager using a usernameand password, a signed token is returned by the server to be used infurther calls or command-line operations. It is used internally. Note: Cluster Manager only  For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public string CSAuthToken { get; set; }

        /// <summary>
        /// <para>
        /// When set to 1, enable the local creation of models, and later
        /// submit batch-optimization jobs to the Cluster Manager.  See the <a href=
        /// "https://www.gurobi.com/documentation/latest/refman/batch_optimization.html">Batch Optimization</a>
        /// section for more details. 
        /// Note that if CSBatchMode is enabled, only
        /// batch-optimization calls are allowed.
        /// <br/>
        /// <para>
        /// :note: You must set this parameter through either a gurobi.lic file
        ///        (using CSBATCHMODE=1) or an <a href="https://www.gurobi.com/gurobi910-grbloadenv">empty
        ///        environment</a>.  Changing the parameter after
        ///        your environment has been creation will result in an error.
        /// </para>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Controls" +
                        "Batch-Mode optimization", ShortName = "CSBatchMode",
            Description = "When set to 1, enable the local creation of models, and latersubmit batch-optimization jobs to the Cluster Manager.See the Batch Optimizationsection for more details.Note that if CSBatchMode is enabled, only batch-optimizationcalls are allowed. You must set this parameter through either a gurobi.licfile (using CSBATCHMODE=1) or an emptyenvironment. Changing the parameterafter your environment has been started will result in an error. Note: Cluster Manager only For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public bool? CSBatchMode { get; set; }

        /// <summary>
        /// <para>
        /// Turns logging on or off for Compute Server. Options are off (0), only error
        /// messages (1), information and error messages (2), or (3) verbose,
        /// information, and error messages.
        /// <br/>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Turns logging" +
                        "on or off", ShortName = "CSClientLog",
            Description = "Turns logging on or off for Compute Server. Options are off (0), only errormessages (1), information and error messages (2), or (3) verbose,information, and error messages.  For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? CSClientLog { get; set; }

        /// <summary>
        /// <para>
        /// URL of the Cluster Manager for the Remote Services cluster.
        /// <br/>
        /// <para>
        /// :note: You must set this parameter through either a gurobi.lic file
        ///        (using CSMANAGER=YOUR_MANAGER_URL) or an <a href="https://www.gurobi.com/gurobi910-grbloadenv">empty
        ///        environment</a>.  Changing the parameter after
        ///        your environment has been started will result in an error.
        /// </para>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "URL for the Cluster Manager", ShortName = "CSManager",
            Description = " URL of the Cluster Manager for the Remote Services cluster. You must set this parameter through either a gurobi.licfile (using CSMANAGER=YOUR_MANAGER_URL) or an emptyenvironment. Changing the parameterafter your environment has been started will result in an error. Note: Cluster Manager only  For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public string CSManager { get; set; }

        /// <summary>
        /// <para>
        /// Identify the user connecting to the Remote Services Manager. You can
        /// provide either a <a href="https://www.gurobi.com/gurobi910-username">username and
        /// password</a>, or an
        /// <a href="https://www.gurobi.com/gurobi910-csapiaccessid">access ID and
        /// secret key</a>, to authenticate your connection to a Cluster Manager.
        /// <br/>
        /// <para>
        /// :note: You can set this parameter through either a gurobi.lic file
        ///        (using USERNAME=YOUR_USERNAME)
        ///        or an <a href="https://www.gurobi.com/gurobi910-grbloadenv">empty
        ///        environment</a>. Changing the parameter after
        ///        your environment has been started will result in 
        ///        an error.
        /// </para>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "User name to use" +
                        "when connecting to the Cluster Manager", ShortName = "UserName",
            Description = " Identify the user connecting to the Remote Services Manager. You can provide either a username andpassword,or anaccess ID and asecret key,to authenticate your connection to a Cluster Manager. You can set this parameter through either a gurobi.licfile (using USERNAME=YOUR_USERNAME) or an emptyenvironment. Changing the parameterafter your environment has been started will result in an error. Note: Cluster Manager only  For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public string UserName { get; set; }
        
        /// <summary>
        /// <para>
        /// :param TOKENSERVER: When using a token license, set this parameter to the name of the
        ///       token server.  You can refer to the server using its name or its IP
        ///       address.
        /// <br/>
        /// <para>
        /// :note: You must set this parameter through either a gurobi.lic file
        ///        (using TOKENSERVER=server) or an <a href="https://www.gurobi.com/gurobi910-grbloadenv">empty
        ///        environment</a>.  Changing the parameter after
        ///        your environment has been created will have no effect.
        /// </para>
        /// <para>
        /// You can provide a comma-separated list of token servers to increase
        /// robustness.  If the first server in the list doesn't respond, the
        /// second will be tried, etc.
        /// </para>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Name of your token server.", ShortName = "TokenServer",
            Description = " When using a token license, set this parameter to the name of thetoken server.  You can refer to the server using its name or its IPaddress. You can provide a comma-separated list of token servers to increaserobustness.  If the first server in the list doesn't respond, thesecond will be tried, etc. You must set this parameter through either a gurobi.lic file(using TOKENSERVER=server) or an emptyenvironment.  Changing the parameter afteryour environment has been created will have no effect. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public string TokenServer { get; set; }

        /// <summary>
        /// <para>
        /// Port to use when connecting to the Gurobi token server.  You should
        /// only change this if your network administrator tells you to.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Token server port number.", ShortName = "TSPort",
            Description = "Port to use when connecting to the Gurobi token server.  You shouldonly change this if your network administrator tells you to. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? TSPort { get; set; }

        /// <summary>
        /// <para>
        /// When using a WLS license, set this parameter to the license ID.
        /// You can retrieve this value from your account on the
        /// <a href="https://license.gurobi.com/manager/licenses/">Gurobi
        /// Web License Manager</a> site.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "License ID.", ShortName = "LicenseID",
            Description = "When using a WLS license, set this parameter to the license ID.You can retrieve this value from your account on theGurobi Web License Managersite.  For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? LicenseID { get; set; }

        /// <summary>
        /// <para>
        /// :param WLSACCESSID: When using a WLS license, set this parameter to the access ID for your
        ///    license.  You can retrieve this string from your account on
        ///    the <a href="https://license.gurobi.com/manager/licenses/">Gurobi Web License Manager</a> site.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "WLS access ID.", ShortName = "WLSAccessID",
            Description = " When using a WLS license, set this parameter to the access ID for your license.You can retrieve this string from your account on theGurobi Web License Managersite. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public string WLSAccessID { get; set; }

        /// <summary>
        /// <para>
        /// :param WLSSECRET: When using a WLS license, set this parameter to the secret key
        ///   for your license.  You can retrieve this string from your account on
        ///   the <a href="https://license.gurobi.com/manager/licenses/">Gurobi Web License Manager</a> site.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "WLS secret.", ShortName = "WLSSecret",
            Description = " When using a WLS license, set this parameter to the secret keyfor your license.You can retrieve this string from your account on theGurobi Web License Managersite. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public string WLSSecret { get; set; }

        /// <summary>
        /// <para>
        /// If you are using a WLS license and have retrieved your own token
        /// through the WLS REST API, use this parameter to pass that token to
        /// the library.  If you do this, you don't need to set any other
        /// WLS-related parameters.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "WLS token.", ShortName = "WLSToken",
            Description = " If you are using a WLS license and have retrieved your own tokenthrough the WLS REST API, use this parameter to pass that token to thelibrary.  If you do this, you don't need to set any other WLS-relatedparameters. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public string WLSToken { get; set; }

        /// <summary>
        /// <para>
        /// When using a WLS license, this parameter can be used to adjust the
        /// lifespan (in minutes) of a token.  A token enables Gurobi to run on
        /// that client for the life of the token.  Gurobi will automatically
        /// request a new token if the current one expires, but it won't notify
        /// the WLS server if it completes its work before the current token
        /// expires.  A shorter lifespan is better for short-lived usage.  A
        /// longer lifespan is better for environments where the network
        /// connection to the WLS server is unreliable.
        /// <br/>
        /// <br/><para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "WLS token duration.", ShortName = "WLSTokenDuration",
            Description = "When using a WLS license, this parameter can be used to adjust thelifespan (in minutes) of a token.  A token enables Gurobi to run onthat client for the life of the token.  Gurobi will automaticallyrequest a new token if the current one expires, but it won't notifythe WLS server if it completes its work before the current tokenexpires.  A shorter lifespan is better for short-lived usage.  Alonger lifespan is better for environments where the networkconnection to the WLS server is unreliable. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? WLSTokenDuration { get; set; }

        /// <summary>
        /// <para>
        /// Determines the frequency at which log lines are printed (in seconds).
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Frequency at which log lines are printed", ShortName = "DisplayInterval",
            Description = "Determines the frequency at which log lines are printed (in seconds). One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? DisplayInterval { get; set; }

        /// <summary>
        /// <para>
        /// When relaxing a constraint in a feasibility relaxation, it is
        /// sometimes necessary to introduce a big-M value.  This parameter
        /// determines the default magnitude of that value.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Big-M value for feasibility relaxations", ShortName = "FeasRelaxBigM",
            Description = "When relaxing a constraint in a feasibility relaxation, it issometimes necessary to introduce a big-M value.  This parameterdetermines the default magnitude of that value. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? FeasRelaxBigM { get; set; }

        /// <summary>
        /// <para>
        /// If the FuncPieces parameter
        /// is set to value <img src="/wp-content/plugins/wp-latex/cache/tex_c4ca4238a0b923820dcc509a6f75849b.gif" alt="1" style="border:none;vertical-align:-2px;"> or <img src="/wp-content/plugins/wp-latex/cache/tex_c81e728d9d4c2f636f067f89cc14862c.gif" alt="2" style="border:none;vertical-align:-3px;">, this parameter
        /// provides the maximum allowed error (absolute for <img src="/wp-content/plugins/wp-latex/cache/tex_c4ca4238a0b923820dcc509a6f75849b.gif" alt="1" style="border:none;vertical-align:-2px;">, relative for <img src="/wp-content/plugins/wp-latex/cache/tex_c81e728d9d4c2f636f067f89cc14862c.gif" alt="2" style="border:none;vertical-align:-3px;">)
        /// in the piecewise-linear approximation.
        /// <br/>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Error allowed for PWL translation of function constraint",
            ShortName = "FuncPieceError",
            Description = "If the FuncPieces parameteris set to value  or , this attribute provides the maximumallowed error (absolute for , relative for )in the piecewise-linear approximation. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? FuncPieceError { get; set; }

        /// <summary>
        /// <para>
        /// If the FuncPieces parameter
        /// is set to value <img src="/wp-content/plugins/wp-latex/cache/tex_c4ca4238a0b923820dcc509a6f75849b.gif" alt="1" style="border:none;vertical-align:-2px;">, this parameter gives the length of each piece
        /// of the piecewise-linear approximation.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Piece length for PWL translation of function constraint",
            ShortName = "FuncPieceLength",
            Description = "If the FuncPieces parameter is set tovalue , this parameter gives the length of each piece of thepiecewise-linear approximation. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? FuncPieceLength { get; set; }

        /// <summary>
        /// <para>
        /// This parameter controls whether the piecewise-linear approximation
        /// of a function constraint is an underestimate of the function, an
        /// overestimate, or somewhere in between.  A value of <img src="/wp-content/plugins/wp-latex/cache/tex_c4ca4238a0b923820dcc509a6f75849b.gif" alt="1" style="border:none;vertical-align:-2px;"> will always
        /// underestimate, while a value of <img src="/wp-content/plugins/wp-latex/cache/tex_c81e728d9d4c2f636f067f89cc14862c.gif" alt="2" style="border:none;vertical-align:-3px;"> will always overestimate.  A value in
        /// between will interpolate between the underestimate and the
        /// overestimate.  A special value of -1 chooses points that are on the
        /// original function.
        /// </para>
        /// <para>
        /// See the <a href="https://www.gurobi.com/gurobi910-general-function-constraints">discussion of
        /// function constraints</a> for more information.
        /// </para>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Controls whether to under- or over-estimate function " +
                        "values in PWL approximation", ShortName = "FuncPieceRatio",
            Description = "This parameter controls whether the piecewise-linear approximation ofa function constraint is an underestimate of the function, anoverestimate, or somewhere in between.  A value of  will alwaysunderestimate, while a value of  will alwaysoverestimate.  A value in between will interpolate between theunderestimate and the overestimate.  A special value of -1 choosespoints that are on the original function. See the discussion offunction constraintsfor more information. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? FuncPieceRatio { get; set; }

        /// <summary>
        /// <para>
        /// Sets strategy for performing a piecewise-linear approximation of a
        /// function constraint.  There are a few options: 
        /// <para>
        /// This parameter only applies to function constraints whose <a href=
        /// "https://www.gurobi.com/gurobi910-fpaapi">FuncPieces attribute</a>
        /// has been set to
        /// <img src="/wp-content/plugins/wp-latex/cache/tex_c4ca4238a0b923820dcc509a6f75849b.gif" alt="1">
        /// .
        /// </para>
        /// <para>
        /// See the <a href="https://www.gurobi.com/gurobi910-general-function-constraints">discussion of
        /// function constraints</a> for more information.
        /// </para>
        /// <br/>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Sets strategy for PWL function approximation", ShortName = "FuncPieces",
            Description = "This parameter sets the strategy used for performing apiecewise-linear approximation of a function constraint.  There are afew options:  This parameter only applies to function constraintswhose FuncPieces attribute has beenset to . See the discussion offunction constraintsfor more information. One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? FuncPieces { get; set; }

        /// <summary>
        /// <para>
        /// Very large values in piecewise-linear approximations can cause
        /// numerical issues.  This parameter limits the bounds on the variables
        /// that participate in function constraints.  Specifically, if <a href="https://www.gurobi.com/gurobi910-fcapi">xVar</a>
        /// or <a href="https://www.gurobi.com/gurobi910-fcapi">yVar</a>
        /// participate in a function constraint, any bound larger than
        /// FuncMaxVal (in absolute value) will be truncated.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Maximum value for x and y variables in function constraints",
            ShortName = "FuncMaxVal",
            Description = "Very large values in piecewise-linear approximations can causenumerical issues.  This parameter limits the bounds on the variablesthat participate in function constraints.  Specifically, if  or participate in a function constraint, any bound largerthan FuncMaxVal (in absolute value) will be truncated. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public double? FuncMaxVal { get; set; }

        /// <summary>
        /// <para>
        /// This parameter affects how Gurobi deals with names. If set to 1,
        /// subsequent calls to <a href="https://www.gurobi.com/gurobi910-addvar">add
        /// variables</a>, <a href="https://www.gurobi.com/gurobi910-addconstr">add
        /// constraints</a>, or <a href="https://www.gurobi.com/gurobi910-addsos">add SOS constraints</a> to the model
        /// will ignore the associated names.  Names for objectives and the model will also be ignored.
        /// </para>
        /// <br/>
        /// <para>
        /// In addition, subsequent calls to modify name attributes will have no
        /// effect. Note that variables or constraints that had names at the point
        /// this parameter was changed to 1 will retain their names.
        /// </para>
        /// <para>
        /// If you wish to discard all name information, you should set this
        /// parameter to 1 before adding variables or constraints to the model.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Indicates whether to ignore names provided by users", ShortName = "IgnoreNames",
            Description = "This parameter affects how Gurobi deals with names. If set to 1,subsequent calls to add variables or constraints to the model willignore the associated names.  Names for objectives and the model willalso be ignored.  In addition, subsequent calls to modify name attributes willhave no effect. Note that variables or constraints that had namesat the point this parameter was changed to 1 will retain theirnames. If you wish to discard all name information, you should set thisparameter to 1 before adding variables or constraints to the model. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public bool? IgnoreNames { get; set; }

        /// <summary>
        /// <para>
        /// Chooses the IIS method to use.  Method 0 is often faster, while method
        /// 1 can produce a smaller IIS.  Method 2 ignores the bound constraints.
        /// Method 3 will return the IIS for the LP relaxation of a MIP model if
        /// the relaxation is infeasible, even though the result may not be
        /// minimal when integrality constraints are included.  The
        /// default value of -1 chooses automatically.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "IIS method", ShortName = "IISMethod",
            Description = "Chooses the IIS method to use.  Method 0 is often faster, while method1 can produce a smaller IIS.  Method 2 ignores the bound constraints.Method 3 will return the IIS for the LP relaxation of a MIP model ifthe relaxation is infeasible, even though the result may not beminimal when integrality constraints are included.  Thedefault value of -1 chooses automatically. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? IISMethod { get; set; }

        /// <summary>
        /// <para>
        /// One unfortunate reality in MIP is that integer variables don't always
        /// take exact integral values.  While this typically doesn't create
        /// significant problems, in some situations the side-effects can be quite
        /// undesirable.  The best-known example is probably a <strong>trickle
        /// flow</strong>, where a continuous variable that is meant to be zero when an
        /// associated binary variable is zero instead takes a non-trivial value.
        /// More precisely, given a constraint
        /// <img src="/wp-content/plugins/wp-latex/cache/tex_fae6fd8b22d767a2839dcaf17dfdf59f.gif" alt="x \leq M b" style="border:none;vertical-align:-2px;">, where <img src="/wp-content/plugins/wp-latex/cache/tex_0335647b98fd063e72addfa42652b5d8.gif" alt="x" style="border:none;vertical-align:-3px;"> is
        /// a non-negative continuous variable, <img src="/wp-content/plugins/wp-latex/cache/tex_e369853df766fa44e1ed0ff613f563bd.gif" alt="b" style="border:none;vertical-align:-4px;"> is a binary variable, and <img src="/wp-content/plugins/wp-latex/cache/tex_81dc9bdb52d04dc20036dbd8313ed055.gif" alt="M" style="border:none;vertical-align:-3px;"> is
        /// a constant that captures the largest possible value of <img src="/wp-content/plugins/wp-latex/cache/tex_0335647b98fd063e72addfa42652b5d8.gif" alt="x" style="border:none;vertical-align:-3px;">, the
        /// constraint is intended to enforce the relationship that <img src="/wp-content/plugins/wp-latex/cache/tex_0335647b98fd063e72addfa42652b5d8.gif" alt="x" style="border:none;vertical-align:-3px;"> must be
        /// zero if <img src="/wp-content/plugins/wp-latex/cache/tex_e369853df766fa44e1ed0ff613f563bd.gif" alt="b" style="border:none;vertical-align:-4px;"> is zero.  With the default
        /// <a href="https://www.gurobi.com/gurobi910-intfeastol">integer feasibility
        /// tolerance</a>, the
        /// binary variable is allowed to take a value as large as <img src="/wp-content/plugins/wp-latex/cache/tex_0b28c97fef53e8dadcf6f1a80fc9a51f.gif" alt="10^{-5}" style="border:none;vertical-align:-3px;"> while
        /// still being considered as taking value zero.  If the <img src="/wp-content/plugins/wp-latex/cache/tex_81dc9bdb52d04dc20036dbd8313ed055.gif" alt="M" style="border:none;vertical-align:-3px;"> value
        /// is large, then the <img src="/wp-content/plugins/wp-latex/cache/tex_0335647b98fd063e72addfa42652b5d8.gif" alt="x" style="border:none;vertical-align:-3px;"> upper bound on the <img src="/wp-content/plugins/wp-latex/cache/tex_0335647b98fd063e72addfa42652b5d8.gif" alt="x" style="border:none;vertical-align:-3px;">
        /// variable can be substantial.
        /// Reducing the value of the <a href="https://www.gurobi.com/gurobi910-intfeastol">IntFeasTol</a>
        /// parameter can mitigate the effects of such
        /// trickle flows, but often at a significant cost, and often with limited
        /// success.  The <code class="xref py py-attr docutils literal">IntegralityFocus</code> parameter provides a better
        /// alternative.
        /// </para>
        /// <para>
        /// Setting this parameter to 1 requests that the solver work harder to
        /// try to avoid solutions that exploit integrality tolerances.  More
        /// precisely, the solver tries to find solutions that are still (nearly)
        /// feasible if all integer variables are rounded to exact integral
        /// values.  We should say that the solver won't always succeed in finding
        /// such solutions, and that this setting introduces a modest performance
        /// penalty, but the setting will significantly reduce the frequency and
        /// magnitude of such violations.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Set the integrality focus", ShortName = "IntegralityFocus",
            Description = "One unfortunate reality in MIP is that integer variables don't alwaystake exact integral values.  While this typically doesn't createsignificant problems, in some situations the side-effects can be quiteundesirable.  The best-known example is probably a trickleflow, where a continuous variable that is meant to be zero when anassociated binary variable is zero instead takes a non-trivial value.More precisely, given a constraint , where  is anon-negative continuous variable,  is a binary variable, and  isa constant that captures the largest possible value of , theconstraint is intended to enforce the relationship that  must bezero if  is zero.  With the defaultinteger feasibility tolerance,the binary variable is allowed to take a value as large as while still being considered as taking value zero.  If the  valueis large, then the  upper bound on the  variable can besubstantial. Reducing the value of the IntFeasTolparameter can mitigate the effects of such trickle flows, but often ata significant cost, and often with limited success.  TheIntegralityFocus parameter provides a better alternative.Setting this parameter to 1 requests that the solver work harder totry to avoid solutions that exploit integrality tolerances.  Moreprecisely, the solver tries to find solutions that are still (nearly)feasible if all integer variables are rounded to exact integralvalues.  We should say that the solver won't always succeed in findingsuch solutions, and that this setting introduces a modest performancepenalty, but the setting will significantly reduce the frequency andmagnitude of such violations. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public bool? IntegralityFocus { get; set; }

        /// <summary>
        /// <para>
        /// This parameter controls the amount of detail included in a JSON
        /// solution. For example, when this parameter is set to 1, the JSON string will contain data for all of the variables, even those with solution
        /// value 0.
        /// </para>
        /// 
        /// <para>For a precise description of the contents of the resulting JSON string, please refer to the <a href="https://www.gurobi.com/documentation/current/refman/json_solution_format.html#subsubsection:JSONSolution">JSON solution format section</a>.
        /// </para>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Controls the level of detail stored in generated JSON solution",
            ShortName = "JSONSolDetail",
            Description = "This parameter controls the amount of detail included in a JSONsolution. For example, when this parameter is set to 1, the JSON string willcontain data for all of the variables, even those with solution value 0. For a precise description of the contents of the resultingJSON string, please refer to theJSON solution format section. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public bool? JSONSolDetail { get; set; }

        /// <summary>
        /// <para>
        /// Enables or disables console logging.  Use<a href="https://www.gurobi.com/gurobi910-outputflag">OutputFlag</a> to shut off all logging.
        /// <br/>
        /// <para> Note that this refers to all the output of Gurobi to the console including the various display and print functions provided by the API
        /// in interactive environments.
        /// It also disables logging on the remote side of Instant Cloud or
        /// Compute Server environments.</para>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Console logging", ShortName = "LogToConsole",
            Description = "Enables or disables console logging.  UseOutputFlagto shut off all logging. Note that this refers to all the output of Gurobi to the consoleincluding the various display and print functions provided by the APIin interactive environments.It also disables logging on the remote side of Instant Cloud orCompute Server environments. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public bool? LogToConsole { get; set; }

        /// <summary>
        /// <para>
        /// Algorithm used to solve continuous models or the initial root relaxation of a MIP model. Options are:
        /// <ul>
        /// <li>-1=automatic</li>
        /// <li>0=primal simplex</li>
        /// <li>1=dual simplex</li>
        /// <li>2=barrier</li>
        /// <li>3=concurrent</li>
        /// <li>4=deterministic concurrent</li>
        /// <li>5=deterministic concurrent simplex</li>
        /// </ul>
        /// </para>
        /// <para>Available settings and default behaviour depend on the model type or the
        /// type of the initial root relaxation. In the current release, the default
        /// Automatic (-1) setting will typically choose non-deterministic concurrent
        /// (Method=3) for an LP, barrier (Method=2) for a QP or QCP, and dual (Method=1)
        /// for the MIP root relaxation.  If the size of the MIP root relaxation is large,
        /// then it will often select deterministic concurrent (Method=4) or deterministic
        /// concurrent simplex (Method=5).</para>
        /// <br/>
        /// <para>Concurrent methods aren't available for QP and QCP. Only the simplex and
        /// barrier algorithms are available for continuous QP models. If you select barrier
        /// (Method=2) to solve the root of an MIQP model, then you need to also select barrier
        /// for the node relaxations (i.e. set <a href="https://www.gurobi.com/gurobi910-nodemethod">NodeMethod=2</a>). Only barrier is 
        /// available for continuous QCP models.
        /// However if you choose LP relaxations for solving MIQCP,
        /// you can also select the simplex algorithms (Method=0 or 1).</para>
        /// <para>Concurrent optimizers run multiple solvers on multiple threads
        /// simultaneously, and choose the one that finishes first.  Method=3 and
        /// Method=4 will run dual simplex, barrier, and sometimes primal simplex
        /// (depending on the number of available threads).  Method=5 will run
        /// both primal and dual simplex.  The deterministic options (Method=4 and
        /// Method=5) give the exact same result each time, while Method=3 is
        /// often faster but can produce different optimal bases when run
        /// multiple times.</para>
        /// <para>The default setting is rarely significantly slower than the best
        /// possible setting, so you generally won't see a big gain from changing
        /// this parameter.  There are classes of models where one particular
        /// algorithm is consistently fastest, though, so you may want to
        /// experiment with different options when confronted with a particularly
        /// difficult model.</para>
        /// <para>Note that if memory is tight on an LP model, you should consider using
        /// the dual simplex method (<code class="docutils literal">Method=1</code>).  The concurrent optimizer,
        /// which is typically chosen when using the default setting, consumes a lot
        /// more memory than dual simplex alone.</para>
        /// <para>
        /// In multiobjective LP optimization: 
        /// </para>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Algorithm used to solve continuous models",
            ShortName = "Method",
            Description = "Algorithm used to solve continuous models or the initial root relaxationof a MIP model. Options are: Available settings and default behaviour depend on the model type or thetype of the initial root relaxation. In the current release, the defaultAutomatic (-1) setting will typically choose non-deterministicconcurrent (Method=3) for an LP, barrier (Method=2) for a QP or QCP, anddual (Method=1) for the MIP root relaxation.  If the size of the MIProot relaxation is large, then it will often select deterministicconcurrent (Method=4) or deterministic concurrent simplex (Method=5). Concurrent methods aren't available for QP and QCP. Only the simplex andbarrier algorithms are available for continuous QP models. If you selectbarrier (Method=2) to solve the root of an MIQP model, then you need toalso select barrier for the node relaxations (i.e. set NodeMethod=2).Only barrier is available for continuous QCP models.  However if youchoose LP relaxations for solving MIQCP, you can also select the simplexalgorithms (Method=0 or 1). Concurrent optimizers run multiple solvers on multiple threadssimultaneously, and choose the one that finishes first.  Method=3 andMethod=4 will run dual simplex, barrier, and sometimes primal simplex(depending on the number of available threads).  Method=5 will runboth primal and dual simplex.  The deterministic options (Method=4 andMethod=5) give the exact same result each time, while Method=3 isoften faster but can produce different optimal bases when run multipletimes. The default setting is rarely significantly slower than the bestpossible setting, so you generally won't see a big gain from changingthis parameter.  There are classes of models where one particularalgorithm is consistently fastest, though, so you may want toexperiment with different options when confronted with a particularlydifficult model. Note that if memory is tight on an LP model, you should consider usingthe dual simplex method (Method=1).  The concurrent optimizer,which is typically chosen when using the default setting, consumes alot more memory than dual simplex alone. In multiobjective LP optimization:  For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? Method { get; set; }

        /// <summary>
        /// <para>
        /// When solving a continuous multi-objective model using a hierarchical
        /// approach, the model is solved once for each objective.  The
        /// algorithm used to solve for the highest priority objective is
        /// controlled by the <a href="https://www.gurobi.com/gurobi910-method">Method parameter</a>.  This parameter
        /// determines the algorithm used to solve for subsequent objectives.  As
        /// with the Method parameters, values of 0 and 1 use primal and
        /// dual simplex, respectively.  A value of 2 indicates that
        /// warm-start information from previous solves should be discarded, and the
        /// model should be solved from scratch (using the algorithm indicated
        /// by the <a href="https://www.gurobi.com/gurobi910-method">Method parameter</a>).  The default setting of -1 usually
        /// chooses primal simplex.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects continuous multi-objective models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Warm-start method to solve for subsequent objectives",
            ShortName = "MultiObjMethod",
            Description = "When solving a continuous multi-objective model using a hierarchicalapproach, the model is solved once for each objective.  The algorithmused to solve for the highest priority objective is controlled bythe Method parameter.  This parameterdetermines the algorithm used to solve for subsequent objectives.  Aswith the Method parameters, values of 0 and 1 use primal anddual simplex, respectively.  A value of 2 indicates that warm-startinformation from previous solves should be discarded, and the modelshould be solved from scratch (using the algorithm indicated bythe Method parameter).  The default setting of -1 usuallychooses primal simplex. Note: Only affects continuous multi-objective models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? MultiObjMethod { get; set; }

        /// <summary>
        /// <para>
        /// Only affects multi-objective models<br/>
        /// Controls the initial presolve level used for multi-objective models.
        /// Value 0 disables the initial presolve, value 1 applies presolve
        /// conservatively, and value 2 applies presolve aggressively. The default -1 value usually
        /// applies presolve conservatively. Aggressive presolve may increase the chance
        /// of the objective values being slightly different than those for other options.
        /// <br/>
        /// <br/>
        /// <b>Note: Only affects multi-objective models</b>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Initial presolve on multi-objective models",
            ShortName = "MultiObjPre",
            Description = "Controls the initial presolve level used for multi-objective models.Value 0 disables the initial presolve, value 1 applies presolveconservatively, and value 2 applies presolve aggressively. The default-1 value usually applies presolve conservatively. Aggressive presolvemay increase the chance of the objective values being slightlydifferent than those for other options. Note: Only affects multi-objective models For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? MultiObjPre { get; set; }

        /// <summary>
        /// <para>
        /// The NumericFocus parameter controls the degree to which the code
        /// attempts to detect and manage numerical issues.  The default
        /// setting (0) makes an automatic choice, with a slight preference for
        /// speed.  Settings 1-3 increasingly shift the focus towards being more
        /// careful in numerical computations.  With higher values, the code will
        /// spend more time checking the numerical accuracy of intermediate
        /// results, and it will employ more expensive techniques in
        /// order to avoid potential numerical issues.
        /// </para>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Set the numerical focus", ShortName = "NumericFocus",
            Description = "The NumericFocus parameter controls the degree to which thecode attempts to detect and manage numerical issues.  The defaultsetting (0) makes an automatic choice, with a slight preference forspeed.  Settings 1-3 increasingly shift the focus towards being morecareful in numerical computations.  With higher values, the code willspend more time checking the numerical accuracy of intermediateresults, and it will employ more expensive techniques inorder to avoid potential numerical issues. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? NumericFocus { get; set; }

        /// <summary>
        /// <para>
        /// Enables or disables solver output. Use<a href="https://www.gurobi.com/gurobi910-logfile">LogFile</a> and<a href="https://www.gurobi.com/gurobi910-logtoconsole">LogToConsole</a> for finer-grain control.  Setting OutputFlag to 0
        /// is equivalent to setting<a href="https://www.gurobi.com/gurobi910-logfile">LogFile</a> to "" and<a href="https://www.gurobi.com/gurobi910-logtoconsole">LogToConsole</a> to 0.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Solver output control", ShortName = "OutputFlag",
            Description = "Enables or disables solver output. UseLogFile andLogToConsolefor finer-grain control.  Setting OutputFlag to 0is equivalent to settingLogFileto \"\"andLogToConsoleto 0. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public bool? OutputFlag { get; set; }

        /// <summary>
        /// <para>
        /// Enables API call recording.  When enabled, Gurobi will write one or
        /// more files (named gurobi000.grbr or similar) that capture the
        /// sequence of Gurobi commands that your program issued.  This file can
        /// subsequently be replayed using the<a href="https://www.gurobi.com/documentation/gurobi910-util">Gurobi command-line tool</a>.
        /// Replaying the file will repeat the exact same sequence of commands, and when
        /// completed will show the time spent in Gurobi API routines, the
        /// time spent in Gurobi algorithms, and will indicate whether any Gurobi
        /// environments or models were leaked by your program.  Replay files are
        /// particularly useful in tech support situations.  They provide an easy
        /// way to relay to Gurobi tech support the exact sequence of Gurobi
        /// commands that led to a question or issue.
        /// </para>
        /// <para>
        /// This parameter must be set before starting an <a href="https://www.gurobi.com/gurobi910-grbloadenv">empty
        /// environment</a>
        /// (or in a gurobi.env file).  All Gurobi commands
        /// will be recorded until the environment is freed or the program ends.
        /// <br/>
        /// <par>For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </par>
        /// </para>
        /// </summary>
        [Display(Name = "Enable API call recording", ShortName = "Record",
            Description = "Enables API call recording.  When enabled, Gurobi will write one ormore files (named gurobi000.grbr or similar) that capture thesequence of Gurobi commands that your program issued.  This file cansubsequently be replayed using theGurobi command-line tool.  Replayingthe file will repeat the exact same sequence of commands, and whencompleted will show the time spent in Gurobi API routines, the timespent in Gurobi algorithms, and will indicate whether any Gurobienvironments or models were leaked by your program.  Replay files areparticularly useful in tech support situations.  They provide an easyway to relay to Gurobi tech support the exact sequence of Gurobicommands that led to a question or issue. This parameter must be set before starting anempty environment(or in a gurobi.env file).  All Gurobi commandswill be recorded until the environment is freed or the program ends.  For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public bool? Record { get; set; }

        /// <summary>
        /// <para>
        /// :param RESULTFILE: Specifies the name of the result file to be written upon
        ///        completion of optimization.  The type of the result file is determined by
        ///        the file suffix.  The most commonly used suffixes are
        ///        .sol (to capture the solution vector),
        ///        .bas (to capture the simplex basis),
        ///        and .mst (to capture the solution vector on the integer
        /// variables).  You can also write a
        ///        .ilp file (to capture the IIS for an infeasible model),
        ///        or a .mps, .rew, .lp, or
        ///        .rlp file (to capture the original model),
        ///        or a .dua or .dlp file (to capture the dual
        /// of a pure LP model).
        /// <br/>
        /// <br/>
        /// <para>
        /// The file suffix may optionally be followed by .gz,
        /// .bz2, or .7z, which produces a
        /// compressed result. More information on the file formats can be found in the <a href="https://www.gurobi.com/gurobi910-files">File Format</a>
        /// section.
        /// </para>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Result file written upon completion of optimization",
            ShortName = "ResultFile",
            Description = " Specifies the name of the result file to be written upon completion ofoptimization.  The type of the result file is determined by the filesuffix.  The most commonly used suffixes are.sol (to capture the solution vector),.bas (to capture the simplex basis),and .mst (to capture the solution vector on the integervariables).  You can also write a.ilp file (to capture the IIS for an infeasible model),or a .mps, .rew, .lp, or.rlp file (to capture the original model),or a .dua or .dlp file (to capture the dualof a pure LP model).The file suffix may optionally be followed by .gz,.bz2, or .7z, which produces a compressed result. More information on the file formats can be found inthe File Format section. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public string ResultFile { get; set; }

        /// <summary>
        /// <para>
        /// When working with multiple scenarios, this parameter selects the
        /// index of the scenario you want to work with.  When you query or modify an attribute
        /// associated with multiple scenarios (<a href="https://www.gurobi.com/gurobi910-scenlb">ScenNLB</a>, <a href="https://www.gurobi.com/gurobi910-scenub">ScenNUB</a>, <a href="https://www.gurobi.com/gurobi910-scennobj">ScenNObj</a>, <a href="https://www.gurobi.com/gurobi910-scennrhs">ScenNRHS</a>,
        /// etc.), the ScenarioNumber parameter will determine which scenario is
        /// actually affected.  The value of this parameter should be less than
        /// the value of the <a href="https://www.gurobi.com/gurobi910-numscenarios">NumScenarios attribute</a> (which
        /// captures the number of scenarios in the model).
        /// <br/>
        /// <para>
        /// Please refer to the discussion of <a href="https://www.gurobi.com/gurobi910-multiple-scenarios">Multiple Scenarios</a> for more
        /// information on the use of alternative scenarios.
        /// </para>
        /// <br/>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Set index of scenario in multi-scenario models",
            ShortName = "ScenarioNumber",
            Description = "When working with multiple scenarios, this parameter selects theindex of the scenario you want to work with.  When you query or modify anattribute associated with multiple scenarios(ScenNLB, ScenNUB,ScenNObj, ScenNRHS,etc.), the ScenarioNumber parameter will determine which scenariois actually affected.  The value of this parameter should be less thanthe value of the NumScenarios attribute (whichcaptures the number of scenarios in the model). Please refer to the discussion ofMultiple Scenarios formore information on the use of alternative scenarios. One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? ScenarioNumber { get; set; }

        /// <summary>
        /// <para>
        /// Modifies the random number seed.  This acts as a small perturbation
        /// to the solver, and typically leads to different solution paths.
        /// <br/>
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Modify the random number seed", ShortName = "Seed",
            Description = "Modifies the random number seed.  This acts as a small perturbation tothe solver, and typically leads to different solution paths. One important note about integer-valued parameters: while the maximumvalue that can be stored in a signed integer is , we use aMAXINT value of 2,000,000,000.  Attempting to set an integerparameter to a value larger than this maximum will produce an error. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? Seed { get; set; }

        /// <summary>
        /// <para>
        /// Controls the number of threads to apply to parallel algorithms
        /// (concurrent LP, parallel barrier, parallel MIP, etc.).  The default
        /// value of 0 is an automatic setting.  It will generally use as many
        /// threads as there are virtual processors.  The number of virtual
        /// processors may exceed the number of cores due to hyperthreading or
        /// other similar hardware features.
        /// </para>
        /// <para>
        /// While you will generally get the best performance by using all
        /// available cores in your machine, there are a few exceptions.  One is
        /// of course when you are sharing a machine with other jobs.  In this
        /// case, you should select a thread count that doesn't oversubscribe the
        /// machine.
        /// </para>
        /// <para>
        /// We have also found that certain classes of MIP models benefit from
        /// reducing the thread count, often all the way down to one thread.
        /// Starting multiple threads introduces contention for machine resources.
        /// For classes of models where the first solution found by the MIP solver
        /// is almost always optimal, and that solution isn't found at the root,
        /// it is often better to allow a single thread to explore the search tree
        /// uncontested.
        /// </para>
        /// <para>
        /// Another situation where reducing the thread count can be helpful is
        /// when memory is tight.  Each thread can consume a significant amount of
        /// memory.
        /// </para>
        /// <para>
        /// We've made the pragmatic choice to impose a soft limit of 32 threads
        /// for the automatic setting (0).  If your machine has more, and you find
        /// that using more increases performance, you should feel free to set
        /// the parameter to a larger value.
        /// </para>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </summary>
        [Display(Name = "Number of parallel threads to use", ShortName = "Threads",
            Description = "Controls the number of threads to apply to parallel algorithms(concurrent LP, parallel barrier, parallel MIP, etc.).  The defaultvalue of 0 is an automatic setting.  It will generally use as manythreads as there are virtual processors.  The number of virtualprocessors may exceed the number of cores due to hyperthreading orother similar hardware features. While you will generally get the best performance by using allavailable cores in your machine, there are a few exceptions.  One isof course when you are sharing a machine with other jobs.  In thiscase, you should select a thread count that doesn't oversubscribe themachine. We have also found that certain classes of MIP models benefit fromreducing the thread count, often all the way down to one thread.Starting multiple threads introduces contention for machine resources.For classes of models where the first solution found by the MIP solveris almost always optimal, and that solution isn't found at the root,it is often better to allow a single thread to explore the search treeuncontested. Another situation where reducing the thread count can be helpful iswhen memory is tight.  Each thread can consume a significant amount ofmemory. We've made the pragmatic choice to impose a soft limit of 32 threadsfor the automatic setting (0).  If your machine has more, and you findthat using more increases performance, you should feel free to set theparameter to a larger value. For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public int? Threads { get; set; }

        /// <summary>
        /// <para>
        /// Determines how newly added variables and linear constraints are
        /// handled.  The default setting (1) allows you to use new variables and
        /// constraints immediately for building or modifying the model.  A
        /// setting of 0 requires you to call <a href="https://www.gurobi.com/gurobi910-update">update</a> before these can be
        /// used.
        /// </para>
        /// <para>
        /// Since the vast majority of programs never query Gurobi for details
        /// about the optimization models they build, the default setting
        /// typically removes the need to call update, or even be aware of
        /// the details of our lazy update approach for handling model
        /// modifications.  However, these details will show through when you try
        /// to query modified model information.
        /// </para>
        /// <para>
        /// In the Gurobi interface, model modifications (bound changes,
        /// right-hand side changes, objective changes, etc.) are placed in a
        /// queue.  These queued modifications are applied to the model at three
        /// times: when you call <a href="https://www.gurobi.com/gurobi910-update">update</a>, when you call <a href="https://www.gurobi.com/gurobi910-optimize">optimize</a>, or
        /// when you call <a href="https://www.gurobi.com/gurobi910-write">write</a> to write the model to disk.  When you
        /// query information about the model, the result will depend on both
        /// whether that information was modified and when
        /// it was modified.  In particular, no matter what setting
        /// of UpdateMode you use, if the modification is sitting in the
        /// queue, you'll get the result from before the modification.
        /// </para>
        /// <para>
        /// To expand on this a bit, all attribute modifications are actually
        /// placed in a queue.  This includes attributes that may not
        /// traditionally be viewed as being part of the model, including things
        /// like variable branching priorities, constraint basis statuses, etc.
        /// Querying the values of these attributes will return their previous
        /// values if subsequent modifications are still in the queue.
        /// </para>
        /// <para>
        /// The only potential benefit to changing the parameter to 0 is that in
        /// unusual cases this setting may allow simplex to make more aggressive
        /// use of warm-start information after a model modification.
        /// </para>
        /// <para>
        /// If you want to change this parameter, you need to set it as soon as
        /// you create your Gurobi environment. Note that you still need to call
        /// <a href="https://www.gurobi.com/gurobi910-update">update</a> to modify an attribute on an SOS constraint, quadratic
        /// constraint, or general constraint.
        /// <br/>
        /// <para>
        /// For examples of how to query or modify parameter values from
        /// our different APIs, refer to our <a href="https://www.gurobi.com/gurobi810-parameter-examples-2/">Parameter Examples</a>
        /// .
        /// </para>
        /// </para>
        /// </summary>
        [Display(Name = "Change the behavior of lazy updates", ShortName = "UpdateMode",
            Description = "Determines how newly added variables and linear constraints arehandled.  The default setting (1) allows you to use new variables andconstraints immediately for building or modifying the model.  Asetting of 0 requires you to call update before these can beused. Since the vast majority of programs never query Gurobi for detailsabout the optimization models they build, the default settingtypically removes the need to call update, or even be aware ofthe details of our lazy update approach for handling modelmodifications.  However, these details will show through when you tryto query modified model information. In the Gurobi interface, model modifications (bound changes,right-hand side changes, objective changes, etc.) are placed in aqueue.  These queued modifications are applied to the model at threetimes: when you call update, when you call optimize, orwhen you call write to write the model to disk.  When youquery information about the model, the result will depend on bothwhether that information was modified and whenit was modified.  In particular, no matter what settingof UpdateMode you use, if the modification is sitting in thequeue, you'll get the result from before the modification. To expand on this a bit, all attribute modifications are actuallyplaced in a queue.  This includes attributes that may nottraditionally be viewed as being part of the model, including thingslike variable branching priorities, constraint basis statuses, etc.Querying the values of these attributes will return their previousvalues if subsequent modifications are still in the queue. The only potential benefit to changing the parameter to 0 is that inunusual cases this setting may allow simplex to make more aggressiveuse of warm-start information after a model modification. If you want to change this parameter, you need to set it as soon asyou create your Gurobi environment. Note that you still need to call update to modify an attributeon an SOS constraint, quadratic constraint, or general constraint.  For examples of how to query or modify parameter values fromour different APIs, refer to ourParameter Examples. ")]
        public bool? UpdateMode { get; set; }

        /// <inheritdoc />
        public string ApplicationName { get; set; }

        /// <inheritdoc />
        public int DateCode { get; set; }
        
        [Display(
            Name = "Compute IIS",
            ShortName = "Compute IIS",
            Description = "Specifies whether the IIS should be computed or not - you will find the IIS in the returned solution "
            )] public bool ComputeIIS { get; set; }

        /// <inheritdoc />
        public string IsvName { get; set; }

        /// <inheritdoc />
        public string IsvCode { get; set; }

        /// <summary>
        /// Gets or sets the limited license usage. If this property has the value <c>true</c> (default), the license
        /// check of the Gurobi optimizer while using solvers (various from limited to non-limited, size or feature limited)
        /// is skipped. If it is set to <c>false</c>, no automated license check is skipped and it is assumed that the user
        /// specified a legal manually configured license in the ArtifactRepository folder.
        /// </summary>
        /// <value>The limited license usage.</value>
        public LimitedLicenseUsage LimitedLicenseUsage { get; set; }

        /// <value>
        /// Gets or sets the path to a parameter file for Gurobi.
        /// </value>
        public FileInfo ParameterFilePath { get; set; }

        /// <summary>
        /// Determines whether ISV license is properly specified according to theirs definitions.
        /// </summary>
        /// <remarks>
        /// See <a href="https://www.gurobi.com/gurobi950-isvapplicationname">ApplicationName</a>, <a href="https://www.gurobi.com/gurobi950-axisvname">ISVName</a>,
        /// <a href="https://www.gurobi.com/gurobi950-datecode">DateCode</a>, <a href="https://www.gurobi.com/gurobi950-isvkey">ISVKey</a> and
        /// <a href="https://www.gurobi.com/gurobi950-isvcode">ISVCode</a> for further explanation.
        /// </remarks>
        /// <returns><c>true</c> if is all required properties for a ISV license specified properly; otherwise, <c>false</c>.</returns>
        public bool IsVendorLicenseSpecified()
        {
            return !string.IsNullOrEmpty(this.IsvName) && !string.IsNullOrEmpty(this.ApplicationName) && this.IsvCode != null;
        }

        /// <summary>
        /// <para>
        /// Determines whether cloud license is properly specified according to its definitions. See <c>CLOUDACCESSID</c> and
        /// <c>CLOUDSECRETKEY</c> (Issues a gurobi_cl command to get more information about the parameters.) for
        /// further explanation.
        /// </para>
        /// <br/>
        /// <para>See <a href="https://www.gurobi.com/documentation/current/refman/cloudid.html#parameter:CloudAccessID">CLOUDACCESSID</a> and
        /// <a href="https://www.gurobi.com/documentation/current/refman/cloudid.html#parameter:CloudSecretKey">CLOUDSECRETKEY</a> for further explanation.</para>
        /// </summary>
        /// <returns><c>true</c> if all required properties for a cloud license specified properly; otherwise, <c>false</c>.</returns>
        public bool IsCloudLicenseSpecified()
        {
            return !string.IsNullOrEmpty(this.CloudAccessID) && !string.IsNullOrEmpty(this.CloudSecretKey);
        }

        /// <summary>
        /// <para>Determines whether a compute server license is properly specified according to its definitions.</para>
        /// <para>See <a href="https://www.gurobi.com/gurobi910-computeserver">Compute Server definition</a> and <a href="https://www.gurobi.com/gurobi910-serverpassword">Server Password definition</a> for further explanation.
        /// </para>
        /// </summary>
        /// <returns><c>true</c> if all required properties for compute server license specified properly; otherwise, <c>false</c>.</returns>
        public bool IsComputeServerLicenseSpecified()
        {
            return !string.IsNullOrEmpty(this.ComputeServer) && this.ServerPassword != null;
        }

        /// <summary>
        /// Determines whether a web license server is properly specified according to its definitions.
        /// </summary>
        /// <remarks>
        /// See <a href="https://www.gurobi.com/gurobi910-license-id">License ID definition</a>,
        /// <a href="https://www.gurobi.com/gurobi910-wlsaccessid">WLS Access ID definition</a>,
        /// <a href="https://www.gurobi.com/gurobi910-wlstoken">WLS Token definition</a>
        /// and <a href="https://www.gurobi.com/gurobi910-wlssecret">WLS Secret definition</a> for further explanation.
        /// </remarks>
        /// <returns><c>true</c> if is all required properties for a web license server specified properly; otherwise, <c>false</c>.</returns>
        public bool IsWebLicenseServerSpecified()
        {
            return !string.IsNullOrWhiteSpace(this.WLSSecret) && !string.IsNullOrWhiteSpace(this.WLSAccessID) || !string.IsNullOrWhiteSpace(this.WLSToken);
        }

        /// <summary>
        /// Gets or sets a value indicating whether to apply the parameter file <see cref="GurobiSolverConfiguration.ParameterFilePath"/>
        ///  before applying other configuration options provided in <see cref="GurobiSolverConfiguration"/>. If false, the parameter
        /// file will only be applied if the parameter is explicitly set within <see cref="GurobiSolverConfiguration"/>.
        /// If the parameter file is empty depending on the solver the default options of the solver are applied.
        /// </summary>
        public bool ApplyParameterFileBeforeModelingConfiguration { get; set; } = true;
    }
}
