namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi502
{
    using System;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Solver specific configuration for Gurobi vs. 5.0.2: 
    /// Limits the number of barrier iterations performed. This parameter is
    /// rarely used. If you would like barrier to terminate early, it is
    /// almost always better to use the BarConvTol parameter instead. 
    /// Optimization returns with an ITERATION_LIMIT status if the
    /// limit is exceeded (see the Status Code
    /// section for further details). 
    /// Note: Barrier only 
    /// 
    /// 
    /// Indicates that you aren't interested in solutions whose objective
    /// values are worse than the specified value. If the objective value for
    /// the optimal solution is better than the specified cutoff, the solver
    /// will return the optimal solution. Otherwise, it will terminate with a
    /// CUTOFF status (see the
    /// Status Code section for further details). 
    /// 
    /// 
    /// Limits the number of simplex iterations performed. The limit applies
    /// to MIP, barrier crossover, and simplex. Optimization returns with an
    /// ITERATION_LIMIT status if the limit is exceeded (see the
    /// Status Code section for further
    /// details). 
    /// 
    /// 
    /// Limits the number of MIP nodes explored. Optimization returns with an
    /// NODE_LIMIT status if the limit is exceeded (see the
    /// Status Code section for further
    /// details). 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// Limits the number of feasible MIP solutions found. Optimization
    /// returns with a SOLUTION_LIMIT status once the limit has been
    /// reached (see the Status Code section
    /// for further details). 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// The barrier solver terminates when the relative difference between the
    /// primal and dual objective values is less than the specified tolerance
    /// (with a GRB_OPTIMAL status). Tightening this tolerance often
    /// produces a more accurate solution, which can sometimes reduce the time
    /// spent in crossover. Loosening it causes the barrier algorithm to
    /// terminate with a less accurate solution, which can be useful when
    /// barrier is making very slow progress in later iterations.  
    /// Note: Barrier only 
    /// 
    /// 
    /// When solving a QCP model, the barrier solver terminates when the
    /// relative difference between the primal and dual objective values is
    /// less than the specified tolerance (with a GRB_OPTIMAL
    /// status). Tightening this tolerance may lead to a more accurate
    /// solution, but it may also lead to a failure to converge.  
    /// Note: Barrier only 
    /// 
    /// 
    /// All constraints must be satisfied to a tolerance of FeasibilityTol.
    /// Tightening this tolerance can produce smaller constraint violations,
    /// but for numerically challenging models it can sometimes lead to much
    /// larger iteration counts. 
    /// 
    /// 
    /// An integrality restriction on a variable is considered satisfied when
    /// the variable's value is less than IntFeasTol from the nearest
    /// integer value. Tightening this tolerance can produce smaller
    /// integrality violations, but very tight tolerances may significantly
    /// increase runtime. Loosening this tolerance rarely reduces runtime. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// The Markowitz tolerance is used to limit numerical error in the simplex
    /// algorithm. Specifically, larger values reduce the error introduced in
    /// the simplex basis factorization. A larger value may avoid numerical
    /// problems in rare situations, but it will also harm performance. 
    /// 
    /// 
    /// Reduced costs must all be smaller than OptimalityTol in the improving
    /// direction in order for a model to be declared optimal. 
    /// 
    /// 
    /// Sets a limit on the amount of diagonal perturbation that the optimizer
    /// is allowed to perform on a Q matrix in order to correct minor PSD
    /// violations. If a larger perturbation is required, the optimizer will
    /// terminate with a GRB_ERROR_Q_NOT_PSD error. 
    /// Note: QP/QCP/MIQP/MIQCP only 
    /// 
    /// 
    /// Determines whether simplex (and crossover) will compute additional
    /// information when a model is determined to be infeasible or
    /// unbounded. Set this parameter if you want to query the unbounded ray
    /// for unbounded models (through the UnbdRay
    /// attribute), or the infeasibility proof for infeasible models
    /// (through the FarkasDual and FarkasProof
    /// attributes). 
    /// Note: LP only 
    /// 
    /// 
    /// Chooses from among multiple pricing norm variants. The details of how
    /// this parameter affects the simplex pricing algorithm are subtle and
    /// difficult to describe, so we've simply labeled the options 0 through
    /// 3. The default value of -1 chooses automatically. Changing the value of this parameter rarely produces a significant
    /// benefit. 
    /// 
    /// 
    /// Divides the model objective by the specified value to avoid numerical
    /// errors that may result from very large objective coefficients. The
    /// default value of 0 decides on the scaling automatically. A value less
    /// than zero uses the maximum coefficient to the specified power as the
    /// scaling (so ObjScale=-0.5 would scale by the square root of
    /// the largest objective coefficient). Objective scaling can be useful when the objective contains extremely
    /// large values, but it can also lead to large dual violations, so it
    /// should be used sparingly. 
    /// 
    /// 
    /// Magnitude of the simplex perturbation. Note that perturbation is only
    /// applied when progress has stalled, so the parameter will often have no
    /// effect. 
    /// 
    /// 
    /// Enables or disables quad precision computation in simplex. The -1
    /// default setting allows the algorithm to decide. Quad precision can
    /// sometimes help solve numerically challenging models, but it can also
    /// significantly increase runtime. 
    /// 
    /// 
    /// Enables or disables model scaling. Scaling usually improves the
    /// numerical properties of the model, which typically leads to reduced
    /// solution times, but it may sometimes lead to larger constraint
    /// violations in the original, unscaled model. 
    /// 
    /// 
    /// Enables or disables sifting within dual simplex. Sifting can be
    /// useful for LP models where the number of variables is many times
    /// larger than the number of constraints (we typically only see
    /// significant benefits when the ratio is 100 or more). Options are
    /// Automatic (-1), Off (0), Moderate (1), and Aggressive (2). With a
    /// Moderate setting, sifting will be applied to LP models and to the root
    /// node for MIP models. With an Aggressive setting, sifting will be
    /// applied any time dual simplex is used, including at the nodes of a
    /// MIP. Note that this parameter has no effect if you aren't using dual
    /// simplex. Note also that Gurobi will ignore this parameter in cases
    /// where sifting is obviously a worse choice than dual simplex. 
    /// 
    /// 
    /// LP method used to solve sifting sub-problems. Options are Automatic
    /// (-1), Primal Simplex (0), Dual Simplex (1), and Barrier (2). Note
    /// that this parameter only has an effect when you are using dual simplex
    /// and sifting has been selected (either automatically by dual simplex,
    /// or through the Sifting parameter). Changing the value of this parameter rarely produces a significant
    /// benefit. 
    /// 
    /// 
    /// Determines the simplex variable pricing strategy. Available options
    /// are Automatic (-1), Partial Pricing (0), Steepest Edge (1), Devex (2),
    /// and Quick-Start Steepest Edge (3). Changing the value of this parameter rarely produces a significant
    /// benefit. 
    /// 
    /// 
    /// Limits the number of central corrections performed in each barrier
    /// iteration. The default value chooses automatically, depending on
    /// problem characteristics. The automatic strategy generally works well,
    /// although it is often possible to obtain higher performance on a
    /// specific model by selecting a value manually. 
    /// Note: Barrier only 
    /// 
    /// 
    /// Determines whether to use the homogeneous barrier algorithm. At the
    /// default setting (-1), it is only used when barrier solves a node
    /// relaxation for a MIP model. Setting the parameter to 0 turns it off,
    /// and setting it to 1 forces it on. The homogeneous algorithm is useful
    /// for recognizing infeasibility or unboundedness. It is a bit slower
    /// than the default algorithm. 
    /// Note: Barrier only 
    /// 
    /// 
    /// Chooses the barrier sparse matrix fill-reducing algorithm. A value of
    /// 0 chooses Approximate Minimum Degree ordering, while a value of 1
    /// chooses Nested Dissection ordering. The default value of -1 chooses
    /// automatically. You should only modify this parameter if you notice
    /// that the barrier ordering phase is consuming a significant fraction of
    /// the overall barrier runtime. 
    /// Note: Barrier only 
    /// 
    /// 
    /// Determines the crossover strategy used to transform the interior
    /// solution produced by barrier into a basic solution (note that
    /// crossover is not available for QP or QCP models). Crossover consists
    /// of three phases: (i) a primal push phase, where primal
    /// variables are pushed to bounds, (ii) a dual push phase, where
    /// dual variables are pushed to bounds, and (iii) a cleanup
    /// phase, where simplex is used to remove any primal or dual
    /// infeasibilities that remain after the push phases are complete. The
    /// order of the first two phases and the algorithm used for the third
    /// phase are both controlled by the Crossover parameter: Parameter valueFirst pushSecond pushCleanup1DualPrimalPrimal2DualPrimalDual3PrimalDualPrimal4PrimalDualDualThe default value of -1 chooses the strategy automatically. Use value
    /// 0 to disable crossover; this setting returns the interior solution
    /// computed by barrier. 
    /// Note: Barrier only 
    /// 
    /// 
    /// Determines the initial basis construction strategy for crossover. The
    /// default value (0) chooses an initial basis quickly. A value of 1 can
    /// take much longer, but often produces a more numerically stable start
    /// basis. 
    /// Note: Barrier only 
    /// 
    /// 
    /// Determines whether dual variable values are computed for QCP models.
    /// Computing them can add significant time to the optimization, so you
    /// should only set this parameter to 1 if you need them. 
    /// 
    /// 
    /// Determines which child node is explored first in the branch-and-cut
    /// search. The default value chooses automatically. A value of -1 will
    /// always explore the down branch first, while a value of 1 will always
    /// explore the up branch first. Changing the value of this parameter rarely produces a significant
    /// benefit. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// Determines the amount of time spent in MIP heuristics. You can think
    /// of the value as the desired fraction of total MIP runtime devoted to
    /// heuristics (so by default, we aim to spend 5% of runtime on
    /// heuristics). Larger values produce more and better feasible
    /// solutions, at a cost of slower progress in the best bound. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// The MIP solver can change parameter settings in the middle of the
    /// search in order to adopt a strategy that gives up on moving the best
    /// bound and instead devotes all of its effort towards finding better
    /// feasible solutions. This parameter allows you to specify an
    /// optimality gap at which the MIP solver switches to a solution
    /// improvement strategy. For example, setting this parameter to
    /// 0.1 will cause the MIP solver to switch strategies once the
    /// relative optimality gap is smaller than 0.1. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// The MIP solver can change parameter settings in the middle of the
    /// search in order to adopt a strategy that gives up on moving the best
    /// bound and instead devotes all of its effort towards finding better
    /// feasible solutions. This parameter allows you to specify the time
    /// when the MIP solver switches to a solution improvement strategy. For
    /// example, setting this parameter to 10 will cause the MIP
    /// solver to switch strategies 10 seconds after starting the
    /// optimization. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// Number of nodes to explore in the minimum relaxation heuristic. Note
    /// that this heuristic is only applied at the end of the MIP root, and
    /// only when no other root heuristic finds a feasible solution. This
    /// heuristic is quite expensive, and generally produces poor quality
    /// solutions. You should generally only use it if other means, including
    /// exploration of the tree with default settings, fail to produce a
    /// feasible solution. The default value automatically chooses whether to apply the
    /// heuristic. It will only rarely choose to do so. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// The MIPFocus parameter allows you to modify your high-level
    /// solution strategy, depending on your goals. By default, the Gurobi
    /// MIP solver strikes a balance between finding new feasible solutions
    /// and proving that the current solution is optimal. If you are more
    /// interested in finding feasible solutions quickly, you can select
    /// MIPFocus=1. If you believe the solver is having no trouble
    /// finding good quality solutions, and wish to focus more attention on
    /// proving optimality, select MIPFocus=2. If the best objective
    /// bound is moving very slowly (or not at all), you may want to try
    /// MIPFocus=3 to focus on the bound. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// Controls the method used to solve MIQCP models. Value 1 uses a
    /// linearized, outer-approximation approach, while value 0 solves
    /// continuous QCP relaxations at each node. The default setting (-1)
    /// chooses automatically. 
    /// Note: MIQCP only 
    /// 
    /// 
    /// Determines the directory into which nodes are written when node memory
    /// usage exceeds the specified NodefileStart value. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// If you find that the Gurobi optimizer exhausts memory when solving a
    /// MIP, you should modify the NodefileStart parameter. When the
    /// amount of memory used to store nodes (measured in GBytes) exceeds the
    /// specified parameter value, nodes are written to disk. We recommend a
    /// setting of 0.5, but you may wish to choose a different value,
    /// depending on the memory available in your machine. By default, nodes
    /// are written to the current working directory. The NodefileDir
    /// parameter can be used to choose a different location. If you still exhaust memory after setting the NodefileStart
    /// parameter to a small value, you should try limiting the thread count.
    /// Each thread in parallel MIP requires a copy of the model, as well as
    /// several other large data structures. Reducing the Threads parameter
    /// can sometimes significantly reduce memory usage. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// Algorithm used for MIP node relaxations (0=primal simplex, 1=dual
    /// simplex, 2=barrier). Note that barrier is not an option for MIQP node
    /// relaxations. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// Number of passes of the feasibility pump heuristic. Note that this
    /// heuristic is only applied at the end of the MIP root, and only when no
    /// other root heuristic finds a feasible solution. This heuristic is
    /// quite expensive, and generally produces poor quality solutions. You
    /// should generally only use it if other means, including exploration of
    /// the tree with default settings, fail to produce a feasible solution. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// Frequency of the RINS heuristic. Default value (-1) chooses
    /// automatically. A value of 0 shuts off RINS. A positive value
    /// n applies RINS at every n-th node of the MIP search
    /// tree. Increasing the frequency of the RINS heuristic shifts the focus
    /// of the MIP search away from proving optimality, and towards
    /// finding good feasible solutions. We recommend that you
    /// tryMIPFocus, ImproveStartGap, or
    /// ImproveStartTime before experimenting with this parameter. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// When querying attribute Xn to retrieve an alternate MIP
    /// solution, this parameter determines which alternate solution is
    /// retrieved. The value of this parameter should be less than the value
    /// of the SolCount attribute. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// Limits the number of nodes explored by the RINS heuristic. Exploring
    /// more nodes can produce better solutions, but it generally takes
    /// longer. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// Controls MIP symmetry detection. A value of -1 corresponds to an
    /// automatic setting. Other options are off (0), conservative (1), or
    /// aggressive (2). Changing the value of this parameter rarely produces a significant
    /// benefit. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// Controls the branch variable selection strategy. The default -1
    /// setting makes an automatic choice, depending on problem
    /// characteristics. Available alternatives are Pseudo Reduced Cost
    /// Branching (0), Pseudo Shadow Price Branching (1), Maximum
    /// Infeasibility Branching (2), and Strong Branching (3). Changing the value of this parameter rarely produces a significant
    /// benefit. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// Number of nodes to explore in the zero objective heuristic. Note that
    /// this heuristic is only applied at the end of the MIP root, and only
    /// when no other root heuristic finds a feasible solution. This heuristic
    /// is quite expensive, and generally produces poor quality solutions.
    /// You should generally only use it if other means, including
    /// exploration of the tree with default settings, fail to produce a
    /// feasible solution. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// Global cut aggressiveness setting. Use value 0 to shut off cuts, 1
    /// for moderate cut generation, 2 for aggressive cut generation,
    /// and 3 for very aggressive cut generation. This parameter is
    /// overridden by the parameters that control individual cut types
    /// (e.g., CliqueCuts). 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// Controls clique cut generation. Use 0 to disable these cuts, 1 for
    /// moderate cut generation, or 2 for aggressive cut generation. The
    /// default -1 value choose automatically. Overrides
    /// the Cuts parameter. We have observed that setting this parameter to its aggressive setting
    /// can produce a significant benefit for some large set partitioning
    /// models. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// Controls cover cut generation. Use 0 to disable these cuts, 1 for
    /// moderate cut generation, or 2 for aggressive cut generation. The
    /// default -1 value chooses automatically. Overrides
    /// the Cuts parameter. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// Controls flow cover cut generation. Use 0 to disable these cuts,
    /// 1 for moderate cut generation, or 2 for aggressive
    /// cut generation. The default -1 value chooses automatically.
    /// Overrides the Cuts parameter. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// Controls flow path cut generation. Use 0 to disable these cuts,
    /// 1 for moderate cut generation, or 2 for aggressive cut generation. The
    /// default -1 value chooses automatically.
    /// Overrides the Cuts parameter. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// Controls GUB cover cut generation. Use 0 to disable these cuts, 1 for
    /// moderate cut generation, or 2 for aggressive cut generation. The
    /// default -1 value chooses automatically. Overrides
    /// the Cuts parameter. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// Controls implied bound cut generation. Use 0 to disable these cuts, 1
    /// for moderate cut generation, or 2 for aggressive cut generation. The
    /// default -1 value chooses automatically. Overrides
    /// the Cuts parameter. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// Controls MIP separation cut generation. Use 0 to disable these cuts, 1
    /// for moderate cut generation, or 2 for aggressive cut generation. The
    /// default -1 value chooses automatically. Overrides
    /// the Cuts parameter. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// Controls Mixed Integer Rounding (MIR) cut generation. Use 0 to disable
    /// these cuts, 1 for moderate cut generation, or 2 for aggressive cut
    /// generation. The default -1 value chooses automatically. Overrides
    /// the Cuts parameter. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// Controls mod-k cut generation. Use 0 to disable
    /// these cuts, 1 for moderate cut generation, or 2 for aggressive cut
    /// generation. The default -1 value chooses automatically. Overrides
    /// the Cuts parameter. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// Controls network cut generation. Use 0 to disable
    /// these cuts, 1 for moderate cut generation, or 2 for aggressive cut
    /// generation. The default -1 value chooses automatically. Overrides
    /// the Cuts parameter. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// Controls sub-MIP cut generation. Use 0 to disable
    /// these cuts, 1 for moderate cut generation, or 2 for aggressive cut
    /// generation. The default -1 value chooses automatically. Overrides
    /// the Cuts parameter. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// Controls zero-half cut generation. Use 0 to disable these cuts, 1 for
    /// moderate cut generation, or 2 for aggressive cut generation. The
    /// default -1 value chooses automatically. Overrides
    /// the Cuts parameter. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// A non-negative value indicates the maximum number of constraint
    /// aggregation passes performed during cut generation. Overrides
    /// the Cuts parameter. Changing the value of this parameter rarely produces a significant
    /// benefit. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// A non-negative value indicates the maximum number of cutting plane
    /// passes performed during root cut generation. The default value
    /// chooses the number of cut passes automatically. You should experiment
    /// with different values of this parameter if you notice the MIP solver
    /// spending significant time on root cut passes that have little impact
    /// on the objective bound. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// A non-negative value indicates the maximum number of Gomory cut passes
    /// performed. Overrides the Cuts parameter. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// Controls the amount of fill allowed during presolve aggregation.
    /// Larger values generally lead to presolved models with fewer rows and
    /// columns, but with more constraint matrix non-zeros. The default value chooses automatically, and usually works well. 
    /// 
    /// 
    /// Enables or disables aggregation in presolve. In rare instances,
    /// aggregation can lead to an accumulation of numerical errors. Turning
    /// it off can sometimes improve solution accuracy. 
    /// 
    /// 
    /// Determines the frequency at which log lines are printed (in seconds). 
    /// 
    /// 
    /// Determines whether dual reductions are performed in presolve. You
    /// should disable these reductions if you received
    /// an optimization status of INF_OR_UNBD and would like a more
    /// definitive conclusion. 
    /// 
    /// 
    /// When relaxing a constraint in a feasibility relaxation, it is
    /// sometimes necessary to introduce a big-M value. This parameter
    /// determines the default magnitude of that value. 
    /// 
    /// 
    /// Chooses the IIS method to use. Method 0 is often faster, while method
    /// 1 can produce a smaller IIS. The default value of -1 chooses
    /// automatically. 
    /// 
    /// 
    /// Enables or disables console logging. Use OutputFlag to
    /// shut off all logging. 
    /// 
    /// 
    /// Algorithm used to solve continuous models or the root node of a MIP
    /// model. Options are: -1=automatic, 0=primal simplex, 1=dual simplex,
    /// 2=barrier, 3=concurrent, 4=deterministic concurrent. In the current release, the default Automatic (-1) setting will
    /// typically choose non-deterministic concurrent (Method=3) for an LP,
    /// barrier (Method=2) for a QP or QCP, and dual (Method=1) for the MIP
    /// root node. Only the simplex and barrier algorithms are available for
    /// continuous QP models. Only primal and dual simplex are available for
    /// solving the root of an MIQP model. Only barrier is available for
    /// continuous QCP models. Concurrent optimizers run multiple solvers on multiple threads
    /// simultaneously, and choose the one that finishes first. Deterministic
    /// concurrent (Method=4) gives the exact same result each time, while
    /// Method=3 is often faster but can produce different optimal bases when
    /// run multiple times. The default setting is rarely significantly slower than the best
    /// possible setting, so you generally won't see a big gain from changing
    /// this parameter. There are classes of models where one particular
    /// algorithm is consistently fastest, though, so you may want to
    /// experiment with different options when confronted with a particularly
    /// difficult model. Note that if memory is tight on an LP model, you should consider using
    /// the dual simplex method (Method=1). The concurrent optimizer,
    /// which is typically chosen when using the default setting, consumes a
    /// lot more memory than dual simplex alone. 
    /// 
    /// 
    /// Enables or disables solver output. Use LogFile and
    /// LogToConsole for finer-grain control. Setting OutputFlag to 0
    /// is equivalent to setting LogFile to
    /// "" and LogToConsole to 0. 
    /// 
    /// 
    /// Allows presolve to translate constraints on the original model to
    /// equivalent constraints on the presolved model. You must turn this
    /// parameter on when you are using callbacks to add your own cuts. 
    /// 
    /// 
    /// Controls the presolve dependent row reduction, which eliminates
    /// linearly dependent constraints from the constraint matrix. The
    /// default setting (-1) applies the reduction to continuous models but
    /// not to MIP models. Setting 0 turns the reduction off for all models.
    /// Setting 1 turns it on for all models. 
    /// 
    /// 
    /// Controls whether presolve forms the dual of a continuous
    /// model. Depending on the structure of the model, solving the dual can
    /// reduce overall solution time. The default setting uses a heuristic to
    /// decide. Setting 0 forbids presolve from forming the dual, while
    /// setting 1 forces it to take the dual. Setting 2 employs a more
    /// expensive heuristic that forms both the presolved primal and dual
    /// models (on two threads), and heuristically chooses one of them. 
    /// Note: LP only 
    /// 
    /// 
    /// Limits the number of passes performed by presolve. The default
    /// setting (-1) chooses the number of passes automatically. You
    /// should experiment with this parameter when you find that
    /// presolve is consuming a large fraction of total solve time. 
    /// 
    /// 
    /// Controls presolve Q matrix linearization. Option 1 attempts to
    /// linearize quadratic constraints or a quadratic objective, potentially
    /// transforming an MIQP or MIQCP into an MILP. Option 0 shuts off the
    /// transformation. The default setting (-1) choose automatically. The
    /// automatic setting works well, but there are cases where forcing Q
    /// linearization can be beneficial. 
    /// 
    /// 
    /// Controls the presolve level. A value of -1 corresponds to an automatic
    /// setting. Other options are off (0), conservative (1), or aggressive
    /// (2). More aggressive application of presolve takes more time,
    /// but can sometimes lead to a significantly tighter model. 
    /// 
    /// 
    /// Controls the presolve sparsify reduction. This reduction can sometimes
    /// significantly reduce the number of nonzero values in the presolved
    /// model. Value 0 shuts off the reduction, while value 1 forces it on.
    /// The default value of -1 chooses automatically. 
    /// Note: Only affects mixed integer programming (MIP) models 
    /// 
    /// 
    /// Specifies the name of the result file to be written upon completion of
    /// optimization. The type of the result file is determined by the file
    /// suffix. Possible suffixes are .sol (the solution vector),
    /// .bas (the simplex basis), or .mst (the solution vector on
    /// the integer variables). More information on the file formats can be
    /// found in the File Format section. 
    /// 
    /// 
    /// Controls the number of threads to apply to parallel barrier or
    /// parallel MIP. The default value of 0 is an automatic setting. It
    /// will generally use all of the cores in the machine, but
    /// it may choose to use fewer.  While you will generally get the best performance by using all
    /// available cores in your machine, there are a few exceptions.  One is
    /// of course when you are sharing a machine with other jobs.  In this
    /// case, you should select a thread count that doesn't oversubscribe the
    /// machine. We have also found that certain classes of MIP models benefit from
    /// reducing the thread count, often all the way down to one thread.
    /// Starting multiple threads introduces contention for machine resources.
    /// For classes of models where the first solution found by the MIP solver
    /// is almost always optimal, and that solution isn't found at the root,
    /// it is often better to allow a single thread to explore the search tree
    /// uncontended. Another situation where reducing the thread count can be helpful is
    /// when memory is tight.  Each thread can consume a significant amount of
    /// memory. 
    /// 
    /// 
    /// Specifies whether the IIS should be computed or not - you will find the IIS in the returned solution
    /// </summary>
    public class GurobiSolverConfiguration : SolverConfiguration
    {
        /// <summary>
        /// Limits the number of barrier iterations performed. This parameter is rarely used. If you would like barrier to terminate early, it is almost always better to use the BarConvTol parameter instead. Optimization returns with an ITERATION_LIMIT status if the limit is exceeded (see the Status Code section for further details). Note: Barrier only
        /// </summary>
        [Display(Name = @"Barrier iteration limit", ShortName = @"BarIterLimit", Description = @"Limits the number of barrier iterations performed.  This parameter israrely used.  If you would like barrier to terminate early, it isalmost always better to use theBarConvTol parameter instead. Optimization returns with an ITERATION_LIMIT status if thelimit is exceeded (see the Status Codesection for further details). Note: Barrier only ")]
        public Nullable<int> BarIterLimit{get;set;} 
        
        /// <summary>
        /// Indicates that you aren't interested in solutions whose objective values are worse than the specified value. If the objective value for the optimal solution is better than the specified cutoff, the solver will return the optimal solution. Otherwise, it will terminate with a CUTOFF status (see the Status Code section for further details).
        /// </summary>
        [Display(Name = @"Objective cutoff", ShortName = @"Cutoff", Description = @"Indicates that you aren't interested in solutions whose objectivevalues are worse than the specified value.  If the objective value forthe optimal solution is better than the specified cutoff, the solverwill return the optimal solution.  Otherwise, it will terminate with aCUTOFF status (see theStatus Code section for further details). ")]
        public Nullable<double> Cutoff{get;set;} 
        
        /// <summary>
        /// Limits the number of simplex iterations performed. The limit applies to MIP, barrier crossover, and simplex. Optimization returns with an ITERATION_LIMIT status if the limit is exceeded (see the Status Code section for further details).
        /// </summary>
        [Display(Name = @"Simplex iteration limit", ShortName = @"IterationLimit", Description = @"Limits the number of simplex iterations performed.  The limit appliesto MIP, barrier crossover, and simplex.  Optimization returns with anITERATION_LIMIT status if the limit is exceeded (see theStatus Code section for furtherdetails). ")]
        public Nullable<double> IterationLimit{get;set;} 
        
        /// <summary>
        /// Limits the number of MIP nodes explored. Optimization returns with an NODE_LIMIT status if the limit is exceeded (see the Status Code section for further details). Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"MIP node limit", ShortName = @"NodeLimit", Description = @"Limits the number of MIP nodes explored.  Optimization returns with anNODE_LIMIT status if the limit is exceeded (see theStatus Code section for furtherdetails). Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<double> NodeLimit{get;set;} 
        
        /// <summary>
        /// Limits the number of feasible MIP solutions found. Optimization returns with a SOLUTION_LIMIT status once the limit has been reached (see the Status Code section for further details). Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"MIP feasible solution limit", ShortName = @"SolutionLimit", Description = @"Limits the number of feasible MIP solutions found.  Optimizationreturns with a SOLUTION_LIMIT status once the limit has beenreached (see the Status Code sectionfor further details). Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> SolutionLimit{get;set;} 
        
        /// <summary>
        /// The barrier solver terminates when the relative difference between the primal and dual objective values is less than the specified tolerance (with a GRB_OPTIMAL status). Tightening this tolerance often produces a more accurate solution, which can sometimes reduce the time spent in crossover. Loosening it causes the barrier algorithm to terminate with a less accurate solution, which can be useful when barrier is making very slow progress in later iterations. Note: Barrier only
        /// </summary>
        [Display(Name = @"Barrier convergence tolerance", ShortName = @"BarConvTol", Description = @"The barrier solver terminates when the relative difference between theprimal and dual objective values is less than the specified tolerance(with a GRB_OPTIMAL status).  Tightening this tolerance oftenproduces a more accurate solution, which can sometimes reduce the timespent in crossover.  Loosening it causes the barrier algorithm toterminate with a less accurate solution, which can be useful whenbarrier is making very slow progress in later iterations. Note: Barrier only ")]
        public Nullable<double> BarConvTol{get;set;} 
        
        /// <summary>
        /// When solving a QCP model, the barrier solver terminates when the relative difference between the primal and dual objective values is less than the specified tolerance (with a GRB_OPTIMAL status). Tightening this tolerance may lead to a more accurate solution, but it may also lead to a failure to converge. Note: Barrier only
        /// </summary>
        [Display(Name = @"Barrier QCP convergence tolerance", ShortName = @"BarQCPConvTol", Description = @"When solving a QCP model, the barrier solver terminates when therelative difference between the primal and dual objective values isless than the specified tolerance (with a GRB_OPTIMALstatus).  Tightening this tolerance may lead to a more accuratesolution, but it may also lead to a failure to converge. Note: Barrier only ")]
        public Nullable<double> BarQCPConvTol{get;set;} 
        
        /// <summary>
        /// All constraints must be satisfied to a tolerance of FeasibilityTol. Tightening this tolerance can produce smaller constraint violations, but for numerically challenging models it can sometimes lead to much larger iteration counts.
        /// </summary>
        [Display(Name = @"Primal feasibility tolerance", ShortName = @"FeasibilityTol", Description = @"All constraints must be satisfied to a tolerance ofFeasibilityTol.  Tightening this tolerance can produce smallerconstraint violations, but for numerically challenging models it cansometimes lead to much larger iteration counts. ")]
        public Nullable<double> FeasibilityTol{get;set;} 
        
        /// <summary>
        /// An integrality restriction on a variable is considered satisfied when the variable's value is less than IntFeasTol from the nearest integer value. Tightening this tolerance can produce smaller integrality violations, but very tight tolerances may significantly increase runtime. Loosening this tolerance rarely reduces runtime. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Integer feasibility tolerance", ShortName = @"IntFeasTol", Description = @"An integrality restriction on a variable is considered satisfied whenthe variable's value is less than IntFeasTol from the nearestinteger value.  Tightening this tolerance can produce smallerintegrality violations, but very tight tolerances may significantlyincrease runtime.  Loosening this tolerance rarely reduces runtime. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<double> IntFeasTol{get;set;} 
        
        /// <summary>
        /// The Markowitz tolerance is used to limit numerical error in the simplex algorithm. Specifically, larger values reduce the error introduced in the simplex basis factorization. A larger value may avoid numerical problems in rare situations, but it will also harm performance.
        /// </summary>
        [Display(Name = @"Threshold pivoting tolerance", ShortName = @"MarkowitzTol", Description = @"The Markowitz tolerance is used to limit numerical error in thesimplex algorithm.  Specifically, larger values reduce the errorintroduced in the simplex basis factorization.  A larger value mayavoid numerical problems in rare situations, but it will also harmperformance. ")]
        public Nullable<double> MarkowitzTol{get;set;} 
        
        /// <summary>
        /// Reduced costs must all be smaller than OptimalityTol in the improving direction in order for a model to be declared optimal.
        /// </summary>
        [Display(Name = @"Dual feasibility tolerance", ShortName = @"OptimalityTol", Description = @"Reduced costs must all be smaller than OptimalityTol in theimproving direction in order for a model to be declared optimal. ")]
        public Nullable<double> OptimalityTol{get;set;} 
        
        /// <summary>
        /// Sets a limit on the amount of diagonal perturbation that the optimizer is allowed to perform on a Q matrix in order to correct minor PSD violations. If a larger perturbation is required, the optimizer will terminate with a GRB_ERROR_Q_NOT_PSD error. Note: QP/QCP/MIQP/MIQCP only
        /// </summary>
        [Display(Name = @"Positive semi-definite tolerance", ShortName = @"PSDTol", Description = @"Sets a limit on the amount of diagonal perturbation that the optimizeris allowed to perform on a Q matrix in order to correct minor PSDviolations.  If a larger perturbation is required, the optimizer willterminate with a GRB_ERROR_Q_NOT_PSD error. Note: QP/QCP/MIQP/MIQCP only ")]
        public Nullable<double> PSDTol{get;set;} 
        
        /// <summary>
        /// Determines whether simplex (and crossover) will compute additional information when a model is determined to be infeasible or unbounded. Set this parameter if you want to query the unbounded ray for unbounded models (through the UnbdRay attribute), or the infeasibility proof for infeasible models (through the FarkasDual and FarkasProof attributes). Note: LP only
        /// </summary>
        [Display(Name = @"Generate additional info for infeasible/unbounded models", ShortName = @"InfUnbdInfo", Description = @"Determines whether simplex (and crossover) will compute additionalinformation when a model is determined to be infeasible or unbounded.Set this parameter if you want to query the unbounded ray forunbounded models (through theUnbdRayattribute), or theinfeasibility proof for infeasible models (through theFarkasDualandFarkasProofattributes). Note: LP only ")]
        public Nullable<bool> InfUnbdInfo{get;set;} 
        
        /// <summary>
        /// Chooses from among multiple pricing norm variants. The details of how this parameter affects the simplex pricing algorithm are subtle and difficult to describe, so we've simply labeled the options 0 through 3. The default value of -1 chooses automatically. Changing the value of this parameter rarely produces a significant benefit.
        /// </summary>
        [Display(Name = @"Simplex pricing norm", ShortName = @"NormAdjust", Description = @"Chooses from among multiple pricing norm variants.  The details of howthis parameter affects the simplex pricing algorithm are subtle anddifficult to describe, so we've simply labeled the options 0 through3.  The default value of -1 chooses automatically. Changing the value of this parameter rarely produces a significantbenefit. ")]
        public Nullable<int> NormAdjust{get;set;} 
        
        /// <summary>
        /// Divides the model objective by the specified value to avoid numerical errors that may result from very large objective coefficients. The default value of 0 decides on the scaling automatically. A value less than zero uses the maximum coefficient to the specified power as the scaling (so ObjScale=-0.5 would scale by the square root of the largest objective coefficient). Objective scaling can be useful when the objective contains extremely large values, but it can also lead to large dual violations, so it should be used sparingly.
        /// </summary>
        [Display(Name = @"Objective scaling", ShortName = @"ObjScale", Description = @"Divides the model objective by the specified value to avoid numericalerrors that may result from very large objective coefficients.  Thedefault value of 0 decides on the scaling automatically.  A value lessthan zero uses the maximum coefficient to the specified power as thescaling (so ObjScale=-0.5 would scale by the square root ofthe largest objective coefficient). Objective scaling can be useful when the objective contains extremelylarge values, but it can also lead to large dual violations, so itshould be used sparingly. ")]
        public Nullable<double> ObjScale{get;set;} 
        
        /// <summary>
        /// Magnitude of the simplex perturbation. Note that perturbation is only applied when progress has stalled, so the parameter will often have no effect.
        /// </summary>
        [Display(Name = @"Simplex perturbation magnitude", ShortName = @"PerturbValue", Description = @"Magnitude of the simplex perturbation.  Note that perturbation is onlyapplied when progress has stalled, so the parameter will often have noeffect. ")]
        public Nullable<double> PerturbValue{get;set;} 
        
        /// <summary>
        /// Enables or disables quad precision computation in simplex. The -1 default setting allows the algorithm to decide. Quad precision can sometimes help solve numerically challenging models, but it can also significantly increase runtime.
        /// </summary>
        [Display(Name = @"Quad precision computation in simplex", ShortName = @"Quad", Description = @"Enables or disables quad precision computation in simplex.  The -1default setting allows the algorithm to decide.  Quad precision cansometimes help solve numerically challenging models, but it can alsosignificantly increase runtime. ")]
        public Nullable<int> Quad{get;set;} 
        
        /// <summary>
        /// Enables or disables model scaling. Scaling usually improves the numerical properties of the model, which typically leads to reduced solution times, but it may sometimes lead to larger constraint violations in the original, unscaled model.
        /// </summary>
        [Display(Name = @"Model scaling", ShortName = @"ScaleFlag", Description = @"Enables or disables model scaling.  Scaling usually improves thenumerical properties of the model, which typically leads to reducedsolution times, but it may sometimes lead to larger constraintviolations in the original, unscaled model. ")]
        public Nullable<bool> ScaleFlag{get;set;} 
        
        /// <summary>
        /// Enables or disables sifting within dual simplex. Sifting can be useful for LP models where the number of variables is many times larger than the number of constraints (we typically only see significant benefits when the ratio is 100 or more). Options are Automatic (-1), Off (0), Moderate (1), and Aggressive (2). With a Moderate setting, sifting will be applied to LP models and to the root node for MIP models. With an Aggressive setting, sifting will be applied any time dual simplex is used, including at the nodes of a MIP. Note that this parameter has no effect if you aren't using dual simplex. Note also that Gurobi will ignore this parameter in cases where sifting is obviously a worse choice than dual simplex.
        /// </summary>
        [Display(Name = @"Sifting within dual simplex", ShortName = @"Sifting", Description = @"Enables or disables sifting within dual simplex.  Sifting can beuseful for LP models where the number of variables is many timeslarger than the number of constraints (we typically only seesignificant benefits when the ratio is 100 or more).  Options areAutomatic (-1), Off (0), Moderate (1), and Aggressive (2).  With aModerate setting, sifting will be applied to LP models and to the rootnode for MIP models.  With an Aggressive setting, sifting will beapplied any time dual simplex is used, including at the nodes of aMIP.  Note that this parameter has no effect if you aren't using dualsimplex.  Note also that Gurobi will ignore this parameter in caseswhere sifting is obviously a worse choice than dual simplex. ")]
        public Nullable<int> Sifting{get;set;} 
        
        /// <summary>
        /// LP method used to solve sifting sub-problems. Options are Automatic (-1), Primal Simplex (0), Dual Simplex (1), and Barrier (2). Note that this parameter only has an effect when you are using dual simplex and sifting has been selected (either automatically by dual simplex, or through the Sifting parameter). Changing the value of this parameter rarely produces a significant benefit.
        /// </summary>
        [Display(Name = @"LP method used to solve sifting sub-problems", ShortName = @"SiftMethod", Description = @"LP method used to solve sifting sub-problems.  Options are Automatic(-1), Primal Simplex (0), Dual Simplex (1), and Barrier (2).  Notethat this parameter only has an effect when you are using dual simplexand sifting has been selected (either automatically by dual simplex,or through the Sifting parameter). Changing the value of this parameter rarely produces a significantbenefit. ")]
        public Nullable<int> SiftMethod{get;set;} 
        
        /// <summary>
        /// Determines the simplex variable pricing strategy. Available options are Automatic (-1), Partial Pricing (0), Steepest Edge (1), Devex (2), and Quick-Start Steepest Edge (3). Changing the value of this parameter rarely produces a significant benefit.
        /// </summary>
        [Display(Name = @"Simplex variable pricing strategy", ShortName = @"SimplexPricing", Description = @"Determines the simplex variable pricing strategy.  Available optionsare Automatic (-1), Partial Pricing (0), Steepest Edge (1), Devex (2),and Quick-Start Steepest Edge (3). Changing the value of this parameter rarely produces a significantbenefit. ")]
        public Nullable<int> SimplexPricing{get;set;} 
        
        /// <summary>
        /// Limits the number of central corrections performed in each barrier iteration. The default value chooses automatically, depending on problem characteristics. The automatic strategy generally works well, although it is often possible to obtain higher performance on a specific model by selecting a value manually. Note: Barrier only
        /// </summary>
        [Display(Name = @"Central correction limit", ShortName = @"BarCorrectors", Description = @"Limits the number of central corrections performed in each barrieriteration.  The default value chooses automatically, depending onproblem characteristics.  The automatic strategy generally works well,although it is often possible to obtain higher performance on aspecific model by selecting a value manually. Note: Barrier only ")]
        public Nullable<int> BarCorrectors{get;set;} 
        
        /// <summary>
        /// Determines whether to use the homogeneous barrier algorithm. At the default setting (-1), it is only used when barrier solves a node relaxation for a MIP model. Setting the parameter to 0 turns it off, and setting it to 1 forces it on. The homogeneous algorithm is useful for recognizing infeasibility or unboundedness. It is a bit slower than the default algorithm. Note: Barrier only
        /// </summary>
        [Display(Name = @"Barrier homogeneous algorithm", ShortName = @"BarHomogeneous", Description = @"Determines whether to use the homogeneous barrier algorithm.  At thedefault setting (-1), it is only used when barrier solves a noderelaxation for a MIP model.  Setting the parameter to 0 turns it off,and setting it to 1 forces it on.  The homogeneous algorithm is usefulfor recognizing infeasibility or unboundedness.  It is a bit slowerthan the default algorithm. Note: Barrier only ")]
        public Nullable<int> BarHomogeneous{get;set;} 
        
        /// <summary>
        /// Chooses the barrier sparse matrix fill-reducing algorithm. A value of 0 chooses Approximate Minimum Degree ordering, while a value of 1 chooses Nested Dissection ordering. The default value of -1 chooses automatically. You should only modify this parameter if you notice that the barrier ordering phase is consuming a significant fraction of the overall barrier runtime. Note: Barrier only
        /// </summary>
        [Display(Name = @"Barrier ordering algorithm", ShortName = @"BarOrder", Description = @"Chooses the barrier sparse matrix fill-reducing algorithm.  A value of0 chooses Approximate Minimum Degree ordering, while a value of 1chooses Nested Dissection ordering.  The default value of -1 choosesautomatically.  You should only modify this parameter if you noticethat the barrier ordering phase is consuming a significant fraction ofthe overall barrier runtime. Note: Barrier only ")]
        public Nullable<int> BarOrder{get;set;} 
        
        /// <summary>
        /// Determines the crossover strategy used to transform the interior solution produced by barrier into a basic solution (note that crossover is not available for QP or QCP models). Crossover consists of three phases: (i) a primal push phase, where primal variables are pushed to bounds, (ii) a dual push phase, where dual variables are pushed to bounds, and (iii) a cleanup phase, where simplex is used to remove any primal or dual infeasibilities that remain after the push phases are complete. The order of the first two phases and the algorithm used for the third phase are both controlled by the Crossover parameter: Parameter valueFirst pushSecond pushCleanup1DualPrimalPrimal2DualPrimalDual3PrimalDualPrimal4PrimalDualDual The default value of -1 chooses the strategy automatically. Use value 0 to disable crossover; this setting returns the interior solution computed by barrier. Note: Barrier only
        /// </summary>
        [Display(Name = @"Barrier crossover strategy", ShortName = @"Crossover", Description = @"Determines the crossover strategy used to transform the interiorsolution produced by barrier into a basic solution (note thatcrossover is not available for QP or QCP models).  Crossover consistsof three phases: (i) a primal push phase, where primalvariables are pushed to bounds, (ii) a dual push phase, wheredual variables are pushed to bounds, and (iii) a cleanupphase, where simplex is used to remove any primal or dualinfeasibilities that remain after the push phases are complete.  Theorder of the first two phases and the algorithm used for the thirdphase are both controlled by the Crossover parameter: Parameter valueFirst pushSecond pushCleanup1DualPrimalPrimal2DualPrimalDual3PrimalDualPrimal4PrimalDualDual The default value of -1 chooses the strategy automatically.  Use value0 to disable crossover; this setting returns the interior solutioncomputed by barrier. Note: Barrier only ")]
        public Nullable<int> Crossover{get;set;} 
        
        /// <summary>
        /// Determines the initial basis construction strategy for crossover. The default value (0) chooses an initial basis quickly. A value of 1 can take much longer, but often produces a more numerically stable start basis. Note: Barrier only
        /// </summary>
        [Display(Name = @"Crossover initial basis construction strategy", ShortName = @"CrossoverBasis", Description = @"Determines the initial basis construction strategy for crossover.  Thedefault value (0) chooses an initial basis quickly.  A value of 1 cantake much longer, but often produces a more numerically stable startbasis. Note: Barrier only ")]
        public Nullable<bool> CrossoverBasis{get;set;} 
        
        /// <summary>
        /// Determines whether dual variable values are computed for QCP models. Computing them can add significant time to the optimization, so you should only set this parameter to 1 if you need them.
        /// </summary>
        [Display(Name = @"Compute dual variables for QCP models", ShortName = @"QCPDual", Description = @"Determines whether dual variable values are computed for QCP models.Computing them can add significant time to the optimization, so youshould only set this parameter to 1 if you need them. ")]
        public Nullable<bool> QCPDual{get;set;} 
        
        /// <summary>
        /// Determines which child node is explored first in the branch-and-cut search. The default value chooses automatically. A value of -1 will always explore the down branch first, while a value of 1 will always explore the up branch first. Changing the value of this parameter rarely produces a significant benefit. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Branch direction preference", ShortName = @"BranchDir", Description = @"Determines which child node is explored first in the branch-and-cutsearch.  The default value chooses automatically.  A value of -1 willalways explore the down branch first, while a value of 1 will alwaysexplore the up branch first. Changing the value of this parameter rarely produces a significantbenefit. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> BranchDir{get;set;} 
        
        /// <summary>
        /// Determines the amount of time spent in MIP heuristics. You can think of the value as the desired fraction of total MIP runtime devoted to heuristics (so by default, we aim to spend 5% of runtime on heuristics). Larger values produce more and better feasible solutions, at a cost of slower progress in the best bound. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Turn MIP heuristics up or down", ShortName = @"Heuristics", Description = @"Determines the amount of time spent in MIP heuristics.  You can thinkof the value as the desired fraction of total MIP runtime devoted toheuristics (so by default, we aim to spend 5% of runtime onheuristics).  Larger values produce more and better feasiblesolutions, at a cost of slower progress in the best bound. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<double> Heuristics{get;set;} 
        
        /// <summary>
        /// The MIP solver can change parameter settings in the middle of the search in order to adopt a strategy that gives up on moving the best bound and instead devotes all of its effort towards finding better feasible solutions. This parameter allows you to specify an optimality gap at which the MIP solver switches to a solution improvement strategy. For example, setting this parameter to 0.1 will cause the MIP solver to switch strategies once the relative optimality gap is smaller than 0.1. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Trigger solution improvement", ShortName = @"ImproveStartGap", Description = @"The MIP solver can change parameter settings in the middle of thesearch in order to adopt a strategy that gives up on moving the bestbound and instead devotes all of its effort towards finding betterfeasible solutions.  This parameter allows you to specify anoptimality gap at which the MIP solver switches to a solutionimprovement strategy. For example, setting this parameter to 0.1 willcause the MIP solver to switch strategies once the relative optimalitygap is smaller than 0.1. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<double> ImproveStartGap{get;set;} 
        
        /// <summary>
        /// The MIP solver can change parameter settings in the middle of the search in order to adopt a strategy that gives up on moving the best bound and instead devotes all of its effort towards finding better feasible solutions. This parameter allows you to specify the time when the MIP solver switches to a solution improvement strategy. For example, setting this parameter to 10 will cause the MIP solver to switch strategies 10 seconds after starting the optimization. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Trigger solution improvement", ShortName = @"ImproveStartTime", Description = @"The MIP solver can change parameter settings in the middle of thesearch in order to adopt a strategy that gives up on moving the bestbound and instead devotes all of its effort towards finding betterfeasible solutions.  This parameter allows you to specify the timewhen the MIP solver switches to a solution improvement strategy. Forexample, setting this parameter to 10 will cause the MIP solver toswitch strategies 10 seconds after starting the optimization. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<double> ImproveStartTime{get;set;} 
        
        /// <summary>
        /// Number of nodes to explore in the minimum relaxation heuristic. Note that this heuristic is only applied at the end of the MIP root, and only when no other root heuristic finds a feasible solution. This heuristic is quite expensive, and generally produces poor quality solutions. You should generally only use it if other means, including exploration of the tree with default settings, fail to produce a feasible solution. The default value automatically chooses whether to apply the heuristic. It will only rarely choose to do so. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Minimum relaxation heuristic control", ShortName = @"MinRelNodes", Description = @"Number of nodes to explore in the minimum relaxation heuristic.  Notethat this heuristic is only applied at the end of the MIP root, andonly when no other root heuristic finds a feasible solution. This heuristic is quite expensive, and generally produces poor qualitysolutions.  You should generally only use it if other means, includingexploration of the tree with default settings, fail to produce afeasible solution. The default value automatically chooses whether to apply theheuristic.  It will only rarely choose to do so. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> MinRelNodes{get;set;} 
        
        /// <summary>
        /// The MIPFocus parameter allows you to modify your high-level solution strategy, depending on your goals. By default, the Gurobi MIP solver strikes a balance between finding new feasible solutions and proving that the current solution is optimal. If you are more interested in finding feasible solutions quickly, you can select MIPFocus=1. If you believe the solver is having no trouble finding good quality solutions, and wish to focus more attention on proving optimality, select MIPFocus=2. If the best objective bound is moving very slowly (or not at all), you may want to try MIPFocus=3 to focus on the bound. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Set the focus of the MIP solver", ShortName = @"MIPFocus", Description = @"The MIPFocus parameter allows you to modify your high-levelsolution strategy, depending on your goals.  By default, the GurobiMIP solver strikes a balance between finding new feasible solutionsand proving that the current solution is optimal.  If you are moreinterested in finding feasible solutions quickly, you can selectMIPFocus=1.  If you believe the solver is having no troublefinding good quality solutions, and wish to focus more attention onproving optimality, select MIPFocus=2.  If the best objectivebound is moving very slowly (or not at all), you may want to tryMIPFocus=3 to focus on the bound. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> MIPFocus{get;set;} 
        
        /// <summary>
        /// Controls the method used to solve MIQCP models. Value 1 uses a linearized, outer-approximation approach, while value 0 solves continuous QCP relaxations at each node. The default setting (-1) chooses automatically. Note: MIQCP only
        /// </summary>
        [Display(Name = @"Method used to solve MIQCP models", ShortName = @"MIQCPMethod", Description = @"Controls the method used to solve MIQCP models.  Value 1 uses alinearized, outer-approximation approach, while value 0 solvescontinuous QCP relaxations at each node.  The default setting (-1)chooses automatically. Note: MIQCP only ")]
        public Nullable<int> MIQCPMethod{get;set;} 
        
        /// <summary>
        /// Determines the directory into which nodes are written when node memory usage exceeds the specified NodefileStart value. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Directory for MIP node files", ShortName = @"NodefileDir", Description = @"Determines the directory into which nodes are written when node memoryusage exceeds the specifiedNodefileStartvalue. Note: Only affects mixed integer programming (MIP) models ")]
        public String NodefileDir{get;set;} 
        
        /// <summary>
        /// If you find that the Gurobi optimizer exhausts memory when solving a MIP, you should modify the NodefileStart parameter. When the amount of memory used to store nodes (measured in GBytes) exceeds the specified parameter value, nodes are written to disk. We recommend a setting of 0.5, but you may wish to choose a different value, depending on the memory available in your machine. By default, nodes are written to the current working directory. The NodefileDir parameter can be used to choose a different location.
        ///
        /// If you still exhaust memory after setting the NodefileStart parameter to a small value, you should try limiting the thread count. Each thread in parallel MIP requires a copy of the model, as well as several other large data structures. Reducing the Threads parameter can sometimes significantly reduce memory usage. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Memory threshold for writing MIP tree nodes to disk", ShortName = @"NodefileStart", Description = @"If you find that the Gurobi optimizer exhausts memory when solving aMIP, you should modify the NodefileStart parameter.  When theamount of memory used to store nodes (measured in GBytes) exceeds thespecified parameter value, nodes are written to disk.  We recommend asetting of 0.5, but you may wish to choose a different value,depending on the memory available in your machine.  By default, nodesare written to the current working directory.  TheNodefileDirparameter can be used to choose a different location. If you still exhaust memory after setting the NodefileStartparameter to a small value, you should try limiting the thread count.Each thread in parallel MIP requires a copy of the model, as well asseveral other large data structures.  Reducing theThreadsparameter can sometimes significantly reduce memory usage. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<double> NodefileStart{get;set;} 
        
        /// <summary>
        /// Algorithm used for MIP node relaxations (0=primal simplex, 1=dual simplex, 2=barrier). Note that barrier is not an option for MIQP node relaxations. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Method used to solve MIP node relaxations", ShortName = @"NodeMethod", Description = @"Algorithm used for MIP node relaxations (0=primal simplex, 1=dualsimplex, 2=barrier).  Note that barrier is not an option for MIQP noderelaxations. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> NodeMethod{get;set;} 
        
        /// <summary>
        /// Number of passes of the feasibility pump heuristic. Note that this heuristic is only applied at the end of the MIP root, and only when no other root heuristic finds a feasible solution. This heuristic is quite expensive, and generally produces poor quality solutions. You should generally only use it if other means, including exploration of the tree with default settings, fail to produce a feasible solution. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Feasibility pump heuristic control", ShortName = @"PumpPasses", Description = @"Number of passes of the feasibility pump heuristic.  Note that thisheuristic is only applied at the end of the MIP root, and only when noother root heuristic finds a feasible solution. This heuristic is quite expensive, and generally produces poor qualitysolutions.  You should generally only use it if other means, includingexploration of the tree with default settings, fail to produce afeasible solution. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> PumpPasses{get;set;} 
        
        /// <summary>
        /// Frequency of the RINS heuristic. Default value (-1) chooses automatically. A value of 0 shuts off RINS. A positive value n applies RINS at every n-th node of the MIP search tree. Increasing the frequency of the RINS heuristic shifts the focus of the MIP search away from proving optimality, and towards finding good feasible solutions. We recommend that you try MIPFocus, ImproveStartGap, or ImproveStartTime before experimenting with this parameter. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"RINS heuristic", ShortName = @"RINS", Description = @"Frequency of the RINS heuristic.  Default value (-1) choosesautomatically.  A value of 0 shuts off RINS.  A positive valuen applies RINS at every n-th node of the MIP searchtree. Increasing the frequency of the RINS heuristic shifts the focusof the MIP search away from proving optimality, and towardsfinding good feasible solutions.  We recommend that youtryMIPFocus,ImproveStartGap, orImproveStartTimebefore experimenting with this parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> RINS{get;set;} 
        
        /// <summary>
        /// When querying attribute Xn to retrieve an alternate MIP solution, this parameter determines which alternate solution is retrieved. The value of this parameter should be less than the value of the SolCount attribute. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Sub-optimal MIP solution retrieval", ShortName = @"SolutionNumber", Description = @"When querying attributeXn to retrieve an alternate MIPsolution, this parameter determines which alternate solution isretrieved.  The value of this parameter should be less than the valueof the SolCountattribute. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> SolutionNumber{get;set;} 
        
        /// <summary>
        /// Limits the number of nodes explored by the RINS heuristic. Exploring more nodes can produce better solutions, but it generally takes longer. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Nodes explored by sub-MIP heuristics", ShortName = @"SubMIPNodes", Description = @"Limits the number of nodes explored by the RINS heuristic. Exploringmore nodes can produce better solutions, but it generally takeslonger. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> SubMIPNodes{get;set;} 
        
        /// <summary>
        /// Controls MIP symmetry detection. A value of -1 corresponds to an automatic setting. Other options are off (0), conservative (1), or aggressive (2). Changing the value of this parameter rarely produces a significant benefit. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"MIP symmetry detection", ShortName = @"Symmetry", Description = @"Controls MIP symmetry detection. A value of -1 corresponds to anautomatic setting.  Other options are off (0), conservative (1), oraggressive (2). Changing the value of this parameter rarely produces a significantbenefit. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> Symmetry{get;set;} 
        
        /// <summary>
        /// Controls the branch variable selection strategy. The default -1 setting makes an automatic choice, depending on problem characteristics. Available alternatives are Pseudo Reduced Cost Branching (0), Pseudo Shadow Price Branching (1), Maximum Infeasibility Branching (2), and Strong Branching (3). Changing the value of this parameter rarely produces a significant benefit. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Branch variable selection strategy", ShortName = @"VarBranch", Description = @"Controls the branch variable selection strategy. The default -1setting makes an automatic choice, depending on problemcharacteristics.  Available alternatives are Pseudo Reduced CostBranching (0), Pseudo Shadow Price Branching (1), MaximumInfeasibility Branching (2), and Strong Branching (3). Changing the value of this parameter rarely produces a significantbenefit. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> VarBranch{get;set;} 
        
        /// <summary>
        /// Number of nodes to explore in the zero objective heuristic. Note that this heuristic is only applied at the end of the MIP root, and only when no other root heuristic finds a feasible solution. This heuristic is quite expensive, and generally produces poor quality solutions. You should generally only use it if other means, including exploration of the tree with default settings, fail to produce a feasible solution. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Zero objective heuristic control", ShortName = @"ZeroObjNodes", Description = @"Number of nodes to explore in the zero objective heuristic.  Note thatthis heuristic is only applied at the end of the MIP root, and onlywhen no other root heuristic finds a feasible solution. This heuristic is quite expensive, and generally produces poor qualitysolutions.  You should generally only use it if other means, includingexploration of the tree with default settings, fail to produce afeasible solution. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> ZeroObjNodes{get;set;} 
        
        /// <summary>
        /// Global cut aggressiveness setting. Use value 0 to shut off cuts, 1 for moderate cut generation, 2 for aggressive cut generation, and 3 for very aggressive cut generation. This parameter is overridden by the parameters that control individual cut types (e.g., CliqueCuts). Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Global cut generation control", ShortName = @"Cuts", Description = @"Global cut aggressiveness setting.  Use value 0 to shut off cuts, 1for moderate cut generation, 2 for aggressive cut generation,and 3 for very aggressive cut generation.  This parameter isoverridden by the parameters that control individual cut types(e.g., CliqueCuts). Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> Cuts{get;set;} 
        
        /// <summary>
        /// Controls clique cut generation. Use 0 to disable these cuts, 1 for moderate cut generation, or 2 for aggressive cut generation. The default -1 value choose automatically. Overrides the Cuts parameter. We have observed that setting this parameter to its aggressive setting can produce a significant benefit for some large set partitioning models. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Clique cut generation", ShortName = @"CliqueCuts", Description = @"Controls clique cut generation. Use 0 to disable these cuts, 1 formoderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value choose automatically.  Overrides theCuts parameter. We have observed that setting this parameter to its aggressive settingcan produce a significant benefit for some large set partitioningmodels. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> CliqueCuts{get;set;} 
        
        /// <summary>
        /// Controls cover cut generation. Use 0 to disable these cuts, 1 for moderate cut generation, or 2 for aggressive cut generation. The default -1 value chooses automatically. Overrides the Cuts parameter. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Cover cut generation", ShortName = @"CoverCuts", Description = @"Controls cover cut generation. Use 0 to disable these cuts, 1 formoderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> CoverCuts{get;set;} 
        
        /// <summary>
        /// Controls flow cover cut generation. Use 0 to disable these cuts, 1 for moderate cut generation, or 2 for aggressive cut generation. The default -1 value chooses automatically. Overrides the Cuts parameter. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Flow cover cut generation", ShortName = @"FlowCoverCuts", Description = @"Controls flow cover cut generation. Use 0 to disable these cuts,1 for moderate cut generation, or 2 for aggressivecut generation.  The default -1 value chooses automatically.Overrides the Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> FlowCoverCuts{get;set;} 
        
        /// <summary>
        /// Controls flow path cut generation. Use 0 to disable these cuts, 1 for moderate cut generation, or 2 for aggressive cut generation. The default -1 value chooses automatically. Overrides the Cuts parameter. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Flow path cut generation", ShortName = @"FlowPathCuts", Description = @"Controls flow path cut generation. Use 0 to disable these cuts,1 for moderate cut generation, or 2 for aggressivecut generation.  The default -1 value chooses automatically.Overrides the Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> FlowPathCuts{get;set;} 
        
        /// <summary>
        /// Controls GUB cover cut generation. Use 0 to disable these cuts, 1 for moderate cut generation, or 2 for aggressive cut generation. The default -1 value chooses automatically. Overrides the Cuts parameter. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"GUB cover cut generation", ShortName = @"GUBCoverCuts", Description = @"Controls GUB cover cut generation. Use 0 to disable these cuts, 1 formoderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> GUBCoverCuts{get;set;} 
        
        /// <summary>
        /// Controls implied bound cut generation. Use 0 to disable these cuts, 1 for moderate cut generation, or 2 for aggressive cut generation. The default -1 value chooses automatically. Overrides the Cuts parameter. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Implied bound cut generation", ShortName = @"ImpliedCuts", Description = @"Controls implied bound cut generation. Use 0 to disable these cuts, 1for moderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> ImpliedCuts{get;set;} 
        
        /// <summary>
        /// Controls MIP separation cut generation. Use 0 to disable these cuts, 1 for moderate cut generation, or 2 for aggressive cut generation. The default -1 value chooses automatically. Overrides the Cuts parameter. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"MIP separation cut generation", ShortName = @"MIPSepCuts", Description = @"Controls MIP separation cut generation. Use 0 to disable these cuts, 1for moderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> MIPSepCuts{get;set;} 
        
        /// <summary>
        /// Controls Mixed Integer Rounding (MIR) cut generation. Use 0 to disable these cuts, 1 for moderate cut generation, or 2 for aggressive cut generation. The default -1 value chooses automatically. Overrides the Cuts parameter. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"MIR cut generation", ShortName = @"MIRCuts", Description = @"Controls Mixed Integer Rounding (MIR) cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> MIRCuts{get;set;} 
        
        /// <summary>
        /// Controls mod-k cut generation. Use 0 to disable these cuts, 1 for moderate cut generation, or 2 for aggressive cut generation. The default -1 value chooses automatically. Overrides the Cuts parameter. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Mod-k cut generation", ShortName = @"ModKCuts", Description = @"Controls mod-k cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> ModKCuts{get;set;} 
        
        /// <summary>
        /// Controls network cut generation. Use 0 to disable these cuts, 1 for moderate cut generation, or 2 for aggressive cut generation. The default -1 value chooses automatically. Overrides the Cuts parameter. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Network cut generation", ShortName = @"NetworkCuts", Description = @"Controls network cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> NetworkCuts{get;set;} 
        
        /// <summary>
        /// Controls sub-MIP cut generation. Use 0 to disable these cuts, 1 for moderate cut generation, or 2 for aggressive cut generation. The default -1 value chooses automatically. Overrides the Cuts parameter. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Sub-MIP cut generation", ShortName = @"SubMIPCuts", Description = @"Controls sub-MIP cut generation. Use 0 to disablethese cuts, 1 for moderate cut generation, or 2 for aggressive cutgeneration.  The default -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> SubMIPCuts{get;set;} 
        
        /// <summary>
        /// Controls zero-half cut generation. Use 0 to disable these cuts, 1 for moderate cut generation, or 2 for aggressive cut generation. The default -1 value chooses automatically. Overrides the Cuts parameter. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Zero-half cut generation", ShortName = @"ZeroHalfCuts", Description = @"Controls zero-half cut generation. Use 0 to disable these cuts, 1 formoderate cut generation, or 2 for aggressive cut generation.  Thedefault -1 value chooses automatically.  Overridesthe Cuts parameter. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> ZeroHalfCuts{get;set;} 
        
        /// <summary>
        /// A non-negative value indicates the maximum number of constraint aggregation passes performed during cut generation. Overrides the Cuts parameter. Changing the value of this parameter rarely produces a significant benefit. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Constraint aggregation passes performed during cut generation", ShortName = @"CutAggPasses", Description = @"A non-negative value indicates the maximum number of constraintaggregation passes performed during cut generation. Overridesthe Cuts parameter. Changing the value of this parameter rarely produces a significantbenefit. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> CutAggPasses{get;set;} 
        
        /// <summary>
        /// A non-negative value indicates the maximum number of cutting plane passes performed during root cut generation. The default value chooses the number of cut passes automatically. You should experiment with different values of this parameter if you notice the MIP solver spending significant time on root cut passes that have little impact on the objective bound. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Root cutting plane pass limit", ShortName = @"CutPasses", Description = @"A non-negative value indicates the maximum number of cutting planepasses performed during root cut generation.  The default valuechooses the number of cut passes automatically. You should experiment with different values of this parameter if younotice the MIP solver spending significant time on root cut passesthat have little impact on the objective bound. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> CutPasses{get;set;} 
        
        /// <summary>
        /// A non-negative value indicates the maximum number of Gomory cut passes performed. Overrides the Cuts parameter. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Root Gomory cut pass limit", ShortName = @"GomoryPasses", Description = @"A non-negative value indicates the maximum number of Gomory cut passesperformed. Overrides the Cutsparameter. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> GomoryPasses{get;set;} 
        
        /// <summary>
        /// Controls the amount of fill allowed during presolve aggregation. Larger values generally lead to presolved models with fewer rows and columns, but with more constraint matrix non-zeros. The default value chooses automatically, and usually works well.
        /// </summary>
        [Display(Name = @"Allowed fill during presolve aggregation", ShortName = @"AggFill", Description = @"Controls the amount of fill allowed during presolve aggregation.Larger values generally lead to presolved models with fewer rows andcolumns, but with more constraint matrix non-zeros. The default value chooses automatically, and usually works well. ")]
        public Nullable<int> AggFill{get;set;} 
        
        /// <summary>
        /// Enables or disables aggregation in presolve. In rare instances, aggregation can lead to an accumulation of numerical errors. Turning it off can sometimes improve solution accuracy.
        /// </summary>
        [Display(Name = @"Presolve aggregation control", ShortName = @"Aggregate", Description = @"Enables or disables aggregation in presolve. In rare instances,aggregation can lead to an accumulation of numerical errors.  Turningit off can sometimes improve solution accuracy. ")]
        public Nullable<bool> Aggregate{get;set;} 
        
        /// <summary>
        /// Determines the frequency at which log lines are printed (in seconds).
        /// </summary>
        [Display(Name = @"Frequency at which log lines are printed", ShortName = @"DisplayInterval", Description = @"Determines the frequency at which log lines are printed (in seconds). ")]
        public Nullable<int> DisplayInterval{get;set;} 
        
        /// <summary>
        /// Determines whether dual reductions are performed in presolve. You should disable these reductions if you received an optimization status of INF_OR_UNBD and would like a more definitive conclusion.
        /// </summary>
        [Display(Name = @"Disables dual reductions in presolve", ShortName = @"DualReductions", Description = @"Determines whether dual reductions are performed in presolve.  Youshould disable these reductions if you receivedan optimization status of INF_OR_UNBD and would like a moredefinitive conclusion. ")]
        public Nullable<bool> DualReductions{get;set;} 
        
        /// <summary>
        /// When relaxing a constraint in a feasibility relaxation, it is sometimes necessary to introduce a big-M value. This parameter determines the default magnitude of that value.
        /// </summary>
        [Display(Name = @"Big-M value for feasibility relaxations", ShortName = @"FeasRelaxBigM", Description = @"When relaxing a constraint in a feasibility relaxation, it issometimes necessary to introduce a big-M value.  This parameterdetermines the default magnitude of that value. ")]
        public Nullable<double> FeasRelaxBigM{get;set;} 
        
        /// <summary>
        /// Chooses the IIS method to use. Method 0 is often faster, while method 1 can produce a smaller IIS. The default value of -1 chooses automatically.
        /// </summary>
        [Display(Name = @"IIS method", ShortName = @"IISMethod", Description = @"Chooses the IIS method to use.  Method 0 is often faster, while method1 can produce a smaller IIS.  The default value of -1 choosesautomatically. ")]
        public Nullable<int> IISMethod{get;set;} 
        
        /// <summary>
        /// Enables or disables console logging. Use OutputFlag to shut off all logging.
        /// </summary>
        [Display(Name = @"Console logging", ShortName = @"LogToConsole", Description = @"Enables or disables console logging.  UseOutputFlagto shut off all logging. ")]
        public Nullable<bool> LogToConsole{get;set;} 
        
        /// <summary>
        /// Algorithm used to solve continuous models or the root node of a MIP model. Options are: -1=automatic, 0=primal simplex, 1=dual simplex, 2=barrier, 3=concurrent, 4=deterministic concurrent. In the current release, the default Automatic (-1) setting will typically choose non-deterministic concurrent (Method=3) for an LP, barrier (Method=2) for a QP or QCP, and dual (Method=1) for the MIP root node. Only the simplex and barrier algorithms are available for continuous QP models. Only primal and dual simplex are available for solving the root of an MIQP model. Only barrier is available for continuous QCP models.
        ///
        /// Concurrent optimizers run multiple solvers on multiple threads simultaneously, and choose the one that finishes first. Deterministic concurrent (Method=4) gives the exact same result each time, while Method=3 is often faster but can produce different optimal bases when run multiple times.
        ///
        /// The default setting is rarely significantly slower than the best possible setting, so you generally won't see a big gain from changing this parameter. There are classes of models where one particular algorithm is consistently fastest, though, so you may want to experiment with different options when confronted with a particularly difficult model.
        ///
        /// Note that if memory is tight on an LP model, you should consider using the dual simplex method (Method=1). The concurrent optimizer, which is typically chosen when using the default setting, consumes a lot more memory than dual simplex alone.
        /// </summary>
        [Display(Name = @"Algorithm used to solve continuous models", ShortName = @"Method", Description = @"Algorithm used to solve continuous models or the root node of a MIPmodel.  Options are: -1=automatic, 0=primal simplex, 1=dual simplex,2=barrier, 3=concurrent, 4=deterministic concurrent. In the current release, the default Automatic (-1) setting willtypically choose non-deterministic concurrent (Method=3) for an LP,barrier (Method=2) for a QP or QCP, and dual (Method=1) for the MIProot node.  Only the simplex and barrier algorithms are available forcontinuous QP models.  Only primal and dual simplex are available forsolving the root of an MIQP model.  Only barrier is available forcontinuous QCP models. Concurrent optimizers run multiple solvers on multiple threadssimultaneously, and choose the one that finishes first.  Deterministicconcurrent (Method=4) gives the exact same result each time, whileMethod=3 is often faster but can produce different optimal bases whenrun multiple times. The default setting is rarely significantly slower than the bestpossible setting, so you generally won't see a big gain from changingthis parameter.  There are classes of models where one particularalgorithm is consistently fastest, though, so you may want toexperiment with different options when confronted with a particularlydifficult model. Note that if memory is tight on an LP model, you should consider usingthe dual simplex method (Method=1).  The concurrent optimizer,which is typically chosen when using the default setting, consumes alot more memory than dual simplex alone. ")]
        public Nullable<int> Method{get;set;} 
        
        /// <summary>
        /// Enables or disables solver output. Use LogFile and LogToConsole for finer-grain control. Setting OutputFlag to 0 is equivalent to setting LogFile to "" and LogToConsole to 0.
        /// </summary>
        [Display(Name = @"Solver output control", ShortName = @"OutputFlag", Description = @"Enables or disables solver output. UseLogFile andLogToConsolefor finer-grain control.  Setting OutputFlag to 0is equivalent to settingLogFileto """"andLogToConsoleto 0. ")]
        public Nullable<bool> OutputFlag{get;set;} 
        
        /// <summary>
        /// Allows presolve to translate constraints on the original model to equivalent constraints on the presolved model. You must turn this parameter on when you are using callbacks to add your own cuts.
        /// </summary>
        [Display(Name = @"Allows presolve to translate constraints on the original model to equivalent constraints on the presolved model", ShortName = @"PreCrush", Description = @"Allows presolve to translate constraints on the original model toequivalent constraints on the presolved model. You must turn thisparameter on when you are using callbacks to add your own cuts. ")]
        public Nullable<bool> PreCrush{get;set;} 
        
        /// <summary>
        /// Controls the presolve dependent row reduction, which eliminates linearly dependent constraints from the constraint matrix. The default setting (-1) applies the reduction to continuous models but not to MIP models. Setting 0 turns the reduction off for all models. Setting 1 turns it on for all models.
        /// </summary>
        [Display(Name = @"Presolve dependent row reduction", ShortName = @"PreDepRow", Description = @"Controls the presolve dependent row reduction, which eliminateslinearly dependent constraints from the constraint matrix.  Thedefault setting (-1) applies the reduction to continuous models butnot to MIP models.  Setting 0 turns the reduction off for all models.Setting 1 turns it on for all models. ")]
        public Nullable<int> PreDepRow{get;set;} 
        
        /// <summary>
        /// Controls whether presolve forms the dual of a continuous model. Depending on the structure of the model, solving the dual can reduce overall solution time. The default setting uses a heuristic to decide. Setting 0 forbids presolve from forming the dual, while setting 1 forces it to take the dual. Setting 2 employs a more expensive heuristic that forms both the presolved primal and dual models (on two threads), and heuristically chooses one of them. Note: LP only
        /// </summary>
        [Display(Name = @"Presolve dualization", ShortName = @"PreDual", Description = @"Controls whether presolve forms the dual of a continuousmodel. Depending on the structure of the model, solving the dual canreduce overall solution time.  The default setting uses a heuristic todecide.  Setting 0 forbids presolve from forming the dual, whilesetting 1 forces it to take the dual.  Setting 2 employs a moreexpensive heuristic that forms both the presolved primal and dualmodels (on two threads), and heuristically chooses one of them. Note: LP only ")]
        public Nullable<int> PreDual{get;set;} 
        
        /// <summary>
        /// Limits the number of passes performed by presolve. The default setting (-1) chooses the number of passes automatically. You should experiment with this parameter when you find that presolve is consuming a large fraction of total solve time.
        /// </summary>
        [Display(Name = @"Presolve pass limit", ShortName = @"PrePasses", Description = @"Limits the number of passes performed by presolve.  The defaultsetting (-1) chooses the number of passes automatically.  Youshould experiment with this parameter when you find thatpresolve is consuming a large fraction of total solve time. ")]
        public Nullable<int> PrePasses{get;set;} 
        
        /// <summary>
        /// Controls presolve Q matrix linearization. Option 1 attempts to linearize quadratic constraints or a quadratic objective, potentially transforming an MIQP or MIQCP into an MILP. Option 0 shuts off the transformation. The default setting (-1) choose automatically. The automatic setting works well, but there are cases where forcing Q linearization can be beneficial.
        /// </summary>
        [Display(Name = @"Presolve Q matrix linearization", ShortName = @"PreQLinearize", Description = @"Controls presolve Q matrix linearization.  Option 1 attempts tolinearize quadratic constraints or a quadratic objective, potentiallytransforming an MIQP or MIQCP into an MILP.  Option 0 shuts off thetransformation.  The default setting (-1) choose automatically.  Theautomatic setting works well, but there are cases where forcing Qlinearization can be beneficial. ")]
        public Nullable<int> PreQLinearize{get;set;} 
        
        /// <summary>
        /// Controls the presolve level. A value of -1 corresponds to an automatic setting. Other options are off (0), conservative (1), or aggressive (2). More aggressive application of presolve takes more time, but can sometimes lead to a significantly tighter model.
        /// </summary>
        [Display(Name = @"Presolve level", ShortName = @"Presolve", Description = @"Controls the presolve level. A value of -1 corresponds to an automaticsetting.  Other options are off (0), conservative (1), or aggressive(2).  More aggressive application of presolve takes more time,but can sometimes lead to a significantly tighter model. ")]
        public Nullable<int> Presolve{get;set;} 
        
        /// <summary>
        /// Controls the presolve sparsify reduction. This reduction can sometimes significantly reduce the number of nonzero values in the presolved model. Value 0 shuts off the reduction, while value 1 forces it on. The default value of -1 chooses automatically. Note: Only affects mixed integer programming (MIP) models
        /// </summary>
        [Display(Name = @"Presolve sparsify reduction", ShortName = @"PreSparsify", Description = @"Controls the presolve sparsify reduction. This reduction can sometimessignificantly reduce the number of nonzero values in the presolvedmodel.  Value 0 shuts off the reduction, while value 1 forces it on.The default value of -1 chooses automatically. Note: Only affects mixed integer programming (MIP) models ")]
        public Nullable<int> PreSparsify{get;set;} 
        
        /// <summary>
        /// Specifies the name of the result file to be written upon completion of optimization. The type of the result file is determined by the file suffix. Possible suffixes are .sol (the solution vector), .bas (the simplex basis), or .mst (the solution vector on the integer variables). More information on the file formats can be found in the File Format section.
        /// </summary>
        [Display(Name = @"Result file written upon completion of optimization", ShortName = @"ResultFile", Description = @"Specifies the name of the result file to be written upon completion ofoptimization.  The type of the result file is determined by the filesuffix. Possible suffixes are .sol (the solution vector),.bas (the simplex basis), or .mst (the solution vector onthe integer variables).  More information on the file formats can befound in the File Format section. ")]
        public String ResultFile{get;set;} 
        
        /// <summary>
        /// Controls the number of threads to apply to parallel barrier or parallel MIP. The default value of 0 is an automatic setting. It will generally use all of the cores in the machine, but it may choose to use fewer.
        ///
        /// While you will generally get the best performance by using all available cores in your machine, there are a few exceptions.  One is of course when you are sharing a machine with other jobs.  In this case, you should select a thread count that doesn't oversubscribe the machine.
        ///
        /// We have also found that certain classes of MIP models benefit from reducing the thread count, often all the way down to one thread. Starting multiple threads introduces contention for machine resources. For classes of models where the first solution found by the MIP solver is almost always optimal, and that solution isn't found at the root, it is often better to allow a single thread to explore the search tree uncontended.
        ///
        /// Another situation where reducing the thread count can be helpful is when memory is tight.  Each thread can consume a significant amount of memory.
        /// </summary>
        [Display(Name = @"Number of parallel threads to use", ShortName = @"Threads", Description = @"Controls the number of threads to apply to parallel barrier orparallel MIP.  The default value of 0 is an automatic setting.It will generally use all of the cores in the machine, butit may choose to use fewer. While you will generally get the best performance by using allavailable cores in your machine, there are a few exceptions.  One isof course when you are sharing a machine with other jobs.  In thiscase, you should select a thread count that doesn't oversubscribe themachine. We have also found that certain classes of MIP models benefit fromreducing the thread count, often all the way down to one thread.Starting multiple threads introduces contention for machine resources.For classes of models where the first solution found by the MIP solveris almost always optimal, and that solution isn't found at the root,it is often better to allow a single thread to explore the search treeuncontended. Another situation where reducing the thread count can be helpful iswhen memory is tight.  Each thread can consume a significant amount ofmemory. ")]
        public Nullable<int> Threads{get;set;} 
        /// <summary>
        /// Unlike the solver options above, this property has no Display attribute, so anything
        /// that builds labels or help text from DisplayAttribute metadata gets no name, short name
        /// or description for it. As a reference type it defaults to null, which, like the nullable
        /// option properties, leaves the value unset.
        /// </summary>
        public String ApplicationName{get;set;} 
        
        /// <summary>
        /// Specifies whether the IIS should be computed or not - you will find the IIS in the returned solution
        /// </summary>
        [Display(Name = @"Compute IIS", ShortName = @"Compute IIS", Description = @"Specifies whether the IIS should be computed or not - you will find the IIS in the returned solution ")]
        public Boolean ComputeIIS{get;set;} 
        /// <summary>
        /// Like ApplicationName, this property has no Display attribute, so it carries no display
        /// metadata and stays null until assigned. It sits after ComputeIIS, which is a plain
        /// Boolean rather than a Nullable, so ComputeIIS always holds a value and defaults to
        /// false.
        /// </summary>
        public String IsvName{get;set;} 
    }
}
