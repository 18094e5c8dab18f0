// Stand-in for the Gurobi .NET API: GRBModel, a linear or mixed-integer model with one or several
// objectives. Optimize hands it to Google.OrTools' LinearSolver: SCIP when a variable is binary or
// integer, GLOP otherwise. Several objectives are solved by priority, one level after another: the
// objectives of a level are added up with their weights, and each later level keeps every earlier
// level's objective within the degradation its tolerances allow.
namespace Gurobi
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;

    using Google.OrTools.LinearSolver;

    /// <summary>
    /// An optimization model.
    /// </summary>
    public class GRBModel : IDisposable
    {
        /// <summary>
        /// Start values at or above this mean "no start value".
        /// </summary>
        internal const double Undefined = 1e101;

        // Optimization status codes.
        private const int StatusLoaded = 1;
        private const int StatusOptimal = 2;
        private const int StatusInfeasible = 3;
        private const int StatusInfOrUnbd = 4;
        private const int StatusUnbounded = 5;
        private const int StatusTimeLimit = 9;
        private const int StatusInterrupted = 11;
        private const int StatusNumeric = 12;
        private const int StatusSuboptimal = 13;

        private readonly object _sync = new object();

        private readonly GRBEnv _env;

        private readonly List<GRBVar> _variables = new List<GRBVar>();

        private readonly List<GRBConstr> _constraints = new List<GRBConstr>();

        private readonly List<GRBQConstr> _quadraticConstraints = new List<GRBQConstr>();

        private readonly List<ObjectiveData> _objectives = new List<ObjectiveData> { new ObjectiveData() };

        private readonly Dictionary<int, GRBEnv> _levelEnvironments = new Dictionary<int, GRBEnv>();

        private GRBCallback _callback;

        private volatile Solver _running;

        private volatile bool _terminated;

        private int _status = StatusLoaded;

        private Dictionary<GRBVar, double> _solution;

        private Dictionary<GRBConstr, double> _duals;

        /// <summary>
        /// Initializes a new instance of the <see cref="GRBModel"/> class. The model gets its own copy
        /// of the environment's parameters.
        /// </summary>
        /// <param name="env">The environment.</param>
        public GRBModel(GRBEnv env)
        {
            if (env == null)
            {
                throw new ArgumentNullException(nameof(env));
            }

            if (!env.IsStarted)
            {
                throw new GRBException("The environment has not been started.", GRBErrors.NoLicence);
            }

            this._env = new GRBEnv(env, true);
            this.Parameters = new GRBModelParameters(this._env);
            this.ModelSense = GRB.MINIMIZE;
        }

        /// <summary>
        /// Gets the model's parameters.
        /// </summary>
        public GRBModelParameters Parameters { get; }

        /// <summary>
        /// Gets or sets the sense of all objectives: <see cref="GRB.MINIMIZE"/> (1) or maximise (-1).
        /// </summary>
        public int ModelSense { get; set; }

        /// <summary>
        /// Gets or sets the number of objectives.
        /// </summary>
        public int NumObj
        {
            get
            {
                lock (this._sync)
                {
                    return this._objectives.Count;
                }
            }

            set
            {
                if (value < 1)
                {
                    throw new GRBException("A model has at least one objective.", GRBErrors.InvalidArgument);
                }

                lock (this._sync)
                {
                    while (this._objectives.Count > value)
                    {
                        this._objectives.RemoveAt(this._objectives.Count - 1);
                    }

                    while (this._objectives.Count < value)
                    {
                        this._objectives.Add(new ObjectiveData());
                    }
                }
            }
        }

        /// <summary>Gets or sets the weight of the objective selected by ObjNumber within its priority level.</summary>
        public double ObjNWeight { get => this.SelectedObjective.Weight; set => this.SelectedObjective.Weight = value; }

        /// <summary>Gets or sets the priority of the objective selected by ObjNumber; higher levels are solved first.</summary>
        public int ObjNPriority { get => this.SelectedObjective.Priority; set => this.SelectedObjective.Priority = value; }

        /// <summary>Gets or sets the relative degradation the selected objective allows once its level is solved.</summary>
        public double ObjNRelTol { get => this.SelectedObjective.RelativeTolerance; set => this.SelectedObjective.RelativeTolerance = value; }

        /// <summary>Gets or sets the absolute degradation the selected objective allows once its level is solved.</summary>
        public double ObjNAbsTol { get => this.SelectedObjective.AbsoluteTolerance; set => this.SelectedObjective.AbsoluteTolerance = value; }

        /// <summary>Gets or sets the name of the selected objective.</summary>
        public string ObjNName { get => this.SelectedObjective.Name; set => this.SelectedObjective.Name = value; }

        /// <summary>Gets or sets the constant of the selected objective.</summary>
        public double ObjNCon { get => this.SelectedObjective.Constant; set => this.SelectedObjective.Constant = value; }

        /// <summary>
        /// Gets the objective selected by the ObjNumber parameter.
        /// </summary>
        internal ObjectiveData SelectedObjective
        {
            get
            {
                lock (this._sync)
                {
                    int index = this.Parameters.ObjNumber;
                    if (index < 0 || index >= this._objectives.Count)
                    {
                        throw new GRBException($"ObjNumber {index} is not below the number of objectives ({this._objectives.Count}).", GRBErrors.InvalidArgument);
                    }

                    return this._objectives[index];
                }
            }
        }

        private bool IsMip => this._variables.Any(v => v.Type != GRB.CONTINUOUS);

        /// <summary>
        /// Gets the model's environment.
        /// </summary>
        /// <returns>The environment.</returns>
        public GRBEnv GetEnv()
        {
            return this._env;
        }

        /// <summary>
        /// Gets the environment of the objective priority level <paramref name="index"/> (0 for the
        /// highest): its own time limit and MIP gap, anything else from the model's environment.
        /// </summary>
        /// <param name="index">The level index.</param>
        /// <returns>The environment.</returns>
        public GRBEnv GetMultiobjEnv(int index)
        {
            if (index < 0)
            {
                throw new GRBException("The level index must not be negative.", GRBErrors.InvalidArgument);
            }

            lock (this._levelEnvironments)
            {
                if (!this._levelEnvironments.TryGetValue(index, out var env))
                {
                    env = new GRBEnv(this._env, false);
                    this._levelEnvironments[index] = env;
                }

                return env;
            }
        }

        /// <summary>
        /// Applies pending changes. Changes take effect at once here, so there are none.
        /// </summary>
        public void Update()
        {
        }

        /// <summary>
        /// Discards the solution information, so the model is as it was before it was solved.
        /// </summary>
        public void Reset()
        {
            lock (this._sync)
            {
                this._status = StatusLoaded;
                this._solution = null;
                this._duals = null;
            }
        }

        /// <summary>
        /// Releases the model.
        /// </summary>
        public void Dispose()
        {
            this.Reset();
        }

        /// <summary>
        /// Adds variables.
        /// </summary>
        /// <param name="lb">The lower bounds.</param>
        /// <param name="ub">The upper bounds.</param>
        /// <param name="obj">The coefficients in the first objective, or null for zero.</param>
        /// <param name="type">The types.</param>
        /// <param name="names">The names, or null.</param>
        /// <returns>The new variables.</returns>
        public GRBVar[] AddVars(double[] lb, double[] ub, double[] obj, char[] type, string[] names)
        {
            int count = lb.Length;
            if (ub.Length != count || type.Length != count || (obj != null && obj.Length != count) || (names != null && names.Length != count))
            {
                throw new GRBException("The arrays describing the new variables differ in length.", GRBErrors.InvalidArgument);
            }

            var result = new GRBVar[count];
            lock (this._sync)
            {
                for (int i = 0; i < count; i++)
                {
                    var variable = new GRBVar(this, lb[i], ub[i], GRB.CONTINUOUS, names?[i]);
                    variable.Set(GRB.CharAttr.VType, type[i]);
                    result[i] = variable;
                }

                this._variables.AddRange(result);
                if (obj != null)
                {
                    for (int i = 0; i < count; i++)
                    {
                        this._objectives[0].Coefficients[result[i]] = obj[i];
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Adds linear constraints.
        /// </summary>
        /// <param name="lhsExprs">The expressions.</param>
        /// <param name="senses">The senses.</param>
        /// <param name="rhsVals">The right-hand sides.</param>
        /// <param name="names">The names, or null.</param>
        /// <returns>The new constraints.</returns>
        public GRBConstr[] AddConstrs(GRBLinExpr[] lhsExprs, char[] senses, double[] rhsVals, string[] names)
        {
            int count = lhsExprs.Length;
            if (senses.Length != count || rhsVals.Length != count || (names != null && names.Length != count))
            {
                throw new GRBException("The arrays describing the new constraints differ in length.", GRBErrors.InvalidArgument);
            }

            var result = new GRBConstr[count];
            for (int i = 0; i < count; i++)
            {
                CheckSense(senses[i]);
                result[i] = new GRBConstr(this, lhsExprs[i], senses[i], rhsVals[i], names?[i]);
            }

            lock (this._sync)
            {
                this._constraints.AddRange(result);
            }

            return result;
        }

        /// <summary>
        /// Adds a quadratic constraint; only one without quadratic terms can be solved here.
        /// </summary>
        /// <param name="expr">The expression.</param>
        /// <param name="sense">The sense.</param>
        /// <param name="rhs">The right-hand side.</param>
        /// <param name="name">The name.</param>
        /// <returns>The new constraint.</returns>
        /// <exception cref="NotSupportedException">When the expression has quadratic terms.</exception>
        public GRBQConstr AddQConstr(GRBQuadExpr expr, char sense, double rhs, string name)
        {
            if (expr.HasQuadraticTerms)
            {
                throw new NotSupportedException("Quadratic terms cannot be solved by the LinearSolver this optimizer runs on.");
            }

            CheckSense(sense);
            var constraint = new GRBQConstr(this, expr.Linear, sense, rhs, name);
            lock (this._sync)
            {
                this._quadraticConstraints.Add(constraint);
            }

            return constraint;
        }

        /// <summary>
        /// Adds a special ordered set.
        /// </summary>
        /// <param name="vars">The variables.</param>
        /// <param name="weights">The weights.</param>
        /// <param name="type">The type.</param>
        /// <exception cref="NotSupportedException">Always: the LinearSolver has no special ordered sets.</exception>
        public void AddSOS(GRBVar[] vars, double[] weights, int type)
        {
            throw new NotSupportedException("Special ordered sets cannot be solved by the LinearSolver this optimizer runs on.");
        }

        /// <summary>
        /// Sets the (first) objective.
        /// </summary>
        /// <param name="expr">A linear expression, or a quadratic one without quadratic terms.</param>
        /// <exception cref="NotSupportedException">When the expression has quadratic terms.</exception>
        public void SetObjective(GRBExpr expr)
        {
            GRBLinExpr linear;
            switch (expr)
            {
                case GRBLinExpr linExpr:
                    linear = linExpr;
                    break;
                case GRBQuadExpr quadExpr when !quadExpr.HasQuadraticTerms:
                    linear = quadExpr.Linear;
                    break;
                case GRBQuadExpr _:
                    throw new NotSupportedException("A quadratic objective cannot be solved by the LinearSolver this optimizer runs on.");
                default:
                    throw new GRBException("The objective must be a linear expression.", GRBErrors.InvalidArgument);
            }

            lock (this._sync)
            {
                var objective = this._objectives[0];
                objective.Coefficients.Clear();
                foreach (var pair in linear.Coefficients())
                {
                    objective.Coefficients[pair.Key] = pair.Value;
                }

                objective.Constant = linear.Constant;
            }
        }

        /// <summary>
        /// Gets the variables.
        /// </summary>
        /// <returns>The variables, in the order they were added.</returns>
        public GRBVar[] GetVars()
        {
            lock (this._sync)
            {
                return this._variables.ToArray();
            }
        }

        /// <summary>
        /// Gets the linear constraints.
        /// </summary>
        /// <returns>The constraints, in the order they were added.</returns>
        public GRBConstr[] GetConstrs()
        {
            lock (this._sync)
            {
                return this._constraints.ToArray();
            }
        }

        /// <summary>
        /// Gets the quadratic constraints.
        /// </summary>
        /// <returns>The constraints, in the order they were added.</returns>
        public GRBQConstr[] GetQConstrs()
        {
            lock (this._sync)
            {
                return this._quadraticConstraints.ToArray();
            }
        }

        /// <summary>
        /// Gets the linear constraint with the given name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The constraint.</returns>
        /// <exception cref="GRBException">When the model has no constraint with that name.</exception>
        public GRBConstr GetConstrByName(string name)
        {
            lock (this._sync)
            {
                return this._constraints.FirstOrDefault(c => c.Name == name)
                       ?? throw new GRBException($"No constraint named {name} in the model.", GRBErrors.NotInModel);
            }
        }

        /// <summary>
        /// Removes a variable and its coefficients in every constraint and objective.
        /// </summary>
        /// <param name="variable">The variable.</param>
        public void Remove(GRBVar variable)
        {
            lock (this._sync)
            {
                if (variable == null || !this._variables.Remove(variable))
                {
                    throw new GRBException("The variable is not in the model.", GRBErrors.NotInModel);
                }

                foreach (var row in this._constraints.Concat(this._quadraticConstraints.Select(q => q.Row)))
                {
                    row.Coefficients.Remove(variable);
                }

                foreach (var objective in this._objectives)
                {
                    objective.Coefficients.Remove(variable);
                }
            }
        }

        /// <summary>
        /// Removes a linear constraint.
        /// </summary>
        /// <param name="constraint">The constraint.</param>
        public void Remove(GRBConstr constraint)
        {
            lock (this._sync)
            {
                if (!this._constraints.Remove(constraint))
                {
                    throw new GRBException("The constraint is not in the model.", GRBErrors.NotInModel);
                }
            }
        }

        /// <summary>
        /// Removes a quadratic constraint.
        /// </summary>
        /// <param name="constraint">The constraint.</param>
        public void Remove(GRBQConstr constraint)
        {
            lock (this._sync)
            {
                if (!this._quadraticConstraints.Remove(constraint))
                {
                    throw new GRBException("The constraint is not in the model.", GRBErrors.NotInModel);
                }
            }
        }

        /// <summary>
        /// Gets an integer attribute of the model: Status, SolCount or IsMIP.
        /// </summary>
        /// <param name="attr">The attribute.</param>
        /// <returns>The value.</returns>
        public int Get(GRB.IntAttr attr)
        {
            lock (this._sync)
            {
                switch (attr)
                {
                    case GRB.IntAttr.Status:
                        return this._status;
                    case GRB.IntAttr.SolCount:
                        return this._solution == null ? 0 : 1;
                    case GRB.IntAttr.IsMIP:
                        return this.IsMip ? 1 : 0;
                    default:
                        throw new GRBException($"{attr} is not an attribute of the model.", GRBErrors.UnknownAttribute);
                }
            }
        }

        /// <summary>
        /// Gets a double attribute of the model: ObjVal (the first objective's value) or ObjNVal
        /// (the value of the objective selected by ObjNumber).
        /// </summary>
        /// <param name="attr">The attribute.</param>
        /// <returns>The value.</returns>
        public double Get(GRB.DoubleAttr attr)
        {
            switch (attr)
            {
                case GRB.DoubleAttr.ObjVal:
                    lock (this._sync)
                    {
                        return this.ObjectiveValue(this._objectives[0]);
                    }

                case GRB.DoubleAttr.ObjNVal:
                    var objective = this.SelectedObjective;
                    lock (this._sync)
                    {
                        return this.ObjectiveValue(objective);
                    }

                default:
                    throw new GRBException($"{attr} is not an attribute of the model.", GRBErrors.UnknownAttribute);
            }
        }

        /// <summary>
        /// Gets a double attribute of several variables.
        /// </summary>
        /// <param name="attr">The attribute.</param>
        /// <param name="vars">The variables.</param>
        /// <returns>The values.</returns>
        public double[] Get(GRB.DoubleAttr attr, GRBVar[] vars)
        {
            return vars.Select(v => v.Get(attr)).ToArray();
        }

        /// <summary>
        /// Gets an integer attribute of several variables.
        /// </summary>
        /// <param name="attr">The attribute.</param>
        /// <param name="vars">The variables.</param>
        /// <returns>The values.</returns>
        public int[] Get(GRB.IntAttr attr, GRBVar[] vars)
        {
            return vars.Select(v => v.GetInt(attr)).ToArray();
        }

        /// <summary>
        /// Gets an integer attribute of several linear constraints: Lazy.
        /// </summary>
        /// <param name="attr">The attribute.</param>
        /// <param name="constrs">The constraints.</param>
        /// <returns>The values.</returns>
        public int[] Get(GRB.IntAttr attr, GRBConstr[] constrs)
        {
            switch (attr)
            {
                case GRB.IntAttr.Lazy:
                    return constrs.Select(c => c.Lazy).ToArray();
                case GRB.IntAttr.IISConstr:
                    throw new NotSupportedException("Irreducible infeasible subsystems cannot be computed by the LinearSolver this optimizer runs on.");
                default:
                    throw new GRBException($"{attr} is not an attribute of a linear constraint.", GRBErrors.UnknownAttribute);
            }
        }

        /// <summary>
        /// Gets a string attribute of several linear constraints.
        /// </summary>
        /// <param name="attr">The attribute.</param>
        /// <param name="constrs">The constraints.</param>
        /// <returns>The values.</returns>
        public string[] Get(GRB.StringAttr attr, GRBConstr[] constrs)
        {
            return constrs.Select(c => c.Get(attr)).ToArray();
        }

        /// <summary>
        /// Sets an integer attribute of several variables.
        /// </summary>
        /// <param name="attr">The attribute.</param>
        /// <param name="vars">The variables.</param>
        /// <param name="values">The values.</param>
        public void Set(GRB.IntAttr attr, GRBVar[] vars, int[] values)
        {
            CheckLengths(vars.Length, values.Length);
            for (int i = 0; i < vars.Length; i++)
            {
                vars[i].Set(attr, values[i]);
            }
        }

        /// <summary>
        /// Sets an integer attribute of several linear constraints: Lazy. The level is kept; the
        /// constraints are enforced like any other.
        /// </summary>
        /// <param name="attr">The attribute.</param>
        /// <param name="constrs">The constraints.</param>
        /// <param name="values">The values.</param>
        public void Set(GRB.IntAttr attr, GRBConstr[] constrs, int[] values)
        {
            if (attr != GRB.IntAttr.Lazy)
            {
                throw new GRBException($"{attr} cannot be set on a linear constraint.", GRBErrors.UnknownAttribute);
            }

            CheckLengths(constrs.Length, values.Length);
            for (int i = 0; i < constrs.Length; i++)
            {
                constrs[i].Lazy = values[i];
            }
        }

        /// <summary>
        /// Sets a double attribute of several variables.
        /// </summary>
        /// <param name="attr">The attribute.</param>
        /// <param name="vars">The variables.</param>
        /// <param name="values">The values.</param>
        public void Set(GRB.DoubleAttr attr, GRBVar[] vars, double[] values)
        {
            CheckLengths(vars.Length, values.Length);
            for (int i = 0; i < vars.Length; i++)
            {
                vars[i].Set(attr, values[i]);
            }
        }

        /// <summary>
        /// Sets the callback that is told of the solve's progress.
        /// </summary>
        /// <param name="cb">The callback, or null.</param>
        public void SetCallback(GRBCallback cb)
        {
            this._callback = cb;
        }

        /// <summary>
        /// Asks a running <see cref="Optimize"/> to stop.
        /// </summary>
        public void Terminate()
        {
            this._terminated = true;
            this._running?.InterruptSolve();
        }

        /// <summary>
        /// Solves the model.
        /// </summary>
        public void Optimize()
        {
            lock (this._sync)
            {
                this._terminated = false;
                this._status = StatusLoaded;
                this._solution = null;
                this._duals = null;

                var clock = Stopwatch.StartNew();
                var variables = this._variables.ToArray();
                var rows = this._constraints.Concat(this._quadraticConstraints.Select(q => q.Row)).ToArray();
                bool isMip = this.IsMip;
                bool maximize = this.ModelSense < 0;
                bool hierarchical = this._objectives.Count > 1;
                var levels = hierarchical
                    ? this._objectives.GroupBy(o => o.Priority).OrderByDescending(g => g.Key).Select(g => g.ToArray()).ToArray()
                    : new[] { new[] { this._objectives[0] } };

                // Each solved level adds one row that keeps its objective within the allowed degradation.
                var levelRows = new List<(Dictionary<GRBVar, double> Coefficients, double Lower, double Upper)>();
                int status = StatusOptimal;
                int solutionCount = 0;
                for (int level = 0; level < levels.Length; level++)
                {
                    if (hierarchical)
                    {
                        this.RunCallback(GRB.Callback.MULTIOBJ, new Dictionary<int, object> { [GRB.Callback.MULTIOBJ_OBJCNT] = level, [GRB.Callback.RUNTIME] = clock.Elapsed.TotalSeconds }, null);
                    }

                    var env = hierarchical ? this.GetMultiobjEnv(level) : this._env;
                    var objective = new Dictionary<GRBVar, double>();
                    double constant = 0;
                    foreach (var part in levels[level])
                    {
                        double weight = hierarchical ? part.Weight : 1.0;
                        foreach (var pair in part.Coefficients)
                        {
                            objective.TryGetValue(pair.Key, out var sum);
                            objective[pair.Key] = sum + weight * pair.Value;
                        }

                        constant += weight * part.Constant;
                    }

                    using (var solver = Build(isMip, variables, rows, levelRows, out var columns, out var madeRows))
                    {
                        var solverObjective = solver.Objective();
                        foreach (var pair in objective)
                        {
                            if (columns.TryGetValue(pair.Key, out var column))
                            {
                                solverObjective.SetCoefficient(column, pair.Value);
                            }
                        }

                        solverObjective.SetOffset(constant);
                        solverObjective.SetOptimizationDirection(maximize);

                        double timeLimit = env.Number(nameof(GRB.DoubleParam.TimeLimit), double.PositiveInfinity);
                        bool limited = !double.IsInfinity(timeLimit) && timeLimit < GRB.INFINITY;
                        var parameters = this.Configure(solver, env, isMip, timeLimit, limited);
                        SetHint(solver, variables, columns);

                        Solver.ResultStatus result;
                        this._running = solver;
                        try
                        {
                            if (this._terminated)
                            {
                                status = StatusInterrupted;
                                break;
                            }

                            result = solver.Solve(parameters);
                        }
                        finally
                        {
                            this._running = null;
                            parameters.Dispose();
                        }

                        if (result == Solver.ResultStatus.MODEL_INVALID)
                        {
                            throw new GRBException("The model is not valid (a bound or coefficient is not a number, or a lower bound exceeds its upper bound).", GRBErrors.InvalidModel);
                        }

                        int levelStatus = this.MapStatus(result, limited);
                        if (result == Solver.ResultStatus.INFEASIBLE || result == Solver.ResultStatus.UNBOUNDED)
                        {
                            // The optimizer's presolve tells an unbounded model apart from an
                            // infeasible one not always: whether any point satisfies the rows decides.
                            levelStatus = this.CheckFeasibility(isMip, variables, rows, levelRows, timeLimit, limited);
                        }

                        if (result != Solver.ResultStatus.OPTIMAL && result != Solver.ResultStatus.FEASIBLE)
                        {
                            // Without a solution at this level, the last level's solution (if any) stays.
                            status = levelStatus;
                            break;
                        }

                        if (levelStatus != StatusOptimal)
                        {
                            status = levelStatus;
                        }

                        solutionCount++;
                        this._solution = variables.ToDictionary(v => v, v => columns[v].SolutionValue());
                        this._duals = isMip ? null : madeRows.ToDictionary(p => p.Key, p => p.Value.DualValue());

                        double value = solverObjective.Value();
                        if (isMip)
                        {
                            this.RunCallback(
                                GRB.Callback.MIPSOL,
                                new Dictionary<int, object>
                                    {
                                        [GRB.Callback.RUNTIME] = clock.Elapsed.TotalSeconds,
                                        [GRB.Callback.MIPSOL_OBJ] = value,
                                        [GRB.Callback.MIPSOL_OBJBND] = solverObjective.BestBound(),
                                        [GRB.Callback.MIPSOL_NODCNT] = (double)solver.Nodes(),
                                        [GRB.Callback.MIPSOL_SOLCNT] = solutionCount
                                    },
                                this._solution);
                        }

                        if (level + 1 < levels.Length)
                        {
                            double allowed = levels[level].Max(o => Math.Max(o.AbsoluteTolerance, o.RelativeTolerance * Math.Abs(value)));
                            levelRows.Add(maximize
                                ? (objective, value - constant - allowed, double.PositiveInfinity)
                                : (objective, double.NegativeInfinity, value - constant + allowed));
                        }
                    }
                }

                this._status = status;
            }
        }

        /// <summary>
        /// Makes a copy of the solved mixed-integer model in which every integer variable is fixed
        /// to its solution value and continuous, so it can be solved as a linear program.
        /// </summary>
        /// <returns>The fixed model.</returns>
        public GRBModel FixedModel()
        {
            lock (this._sync)
            {
                if (this._solution == null)
                {
                    throw new GRBException("The model has no solution to fix.", GRBErrors.DataNotAvailable);
                }

                var copy = new GRBModel(this._env) { ModelSense = this.ModelSense };
                var map = new Dictionary<GRBVar, GRBVar>();
                foreach (var variable in this._variables)
                {
                    bool fix = variable.Type != GRB.CONTINUOUS;
                    double value = this._solution[variable];
                    var fixedVariable = new GRBVar(copy, fix ? value : variable.LowerBound, fix ? value : variable.UpperBound, GRB.CONTINUOUS, variable.Name);
                    copy._variables.Add(fixedVariable);
                    map[variable] = fixedVariable;
                }

                foreach (var row in this._constraints)
                {
                    copy._constraints.Add(new GRBConstr(copy, Translate(row.Coefficients, map), row.Sense, row.RightHandSide, row.Name));
                }

                foreach (var row in this._quadraticConstraints.Select(q => q.Row))
                {
                    copy._quadraticConstraints.Add(new GRBQConstr(copy, Translate(row.Coefficients, map), row.Sense, row.RightHandSide, row.Name));
                }

                copy._objectives.Clear();
                foreach (var objective in this._objectives)
                {
                    var copied = objective.CopySettings();
                    foreach (var pair in objective.Coefficients)
                    {
                        copied.Coefficients[map[pair.Key]] = pair.Value;
                    }

                    copy._objectives.Add(copied);
                }

                lock (this._levelEnvironments)
                {
                    foreach (var pair in this._levelEnvironments)
                    {
                        var levelEnv = copy.GetMultiobjEnv(pair.Key);
                        foreach (var name in new[] { nameof(GRB.DoubleParam.TimeLimit), nameof(GRB.DoubleParam.MIPGap) })
                        {
                            double value = pair.Value.Number(name, double.NaN);
                            if (!double.IsNaN(value))
                            {
                                levelEnv.Keep(name, value);
                            }
                        }
                    }
                }

                return copy;
            }
        }

        /// <summary>
        /// Reads a parameter file (.prm): one "name value" pair a line, '#' starts a comment.
        /// </summary>
        /// <param name="filename">The file.</param>
        public void Read(string filename)
        {
            if (!string.Equals(Path.GetExtension(filename), ".prm", StringComparison.OrdinalIgnoreCase))
            {
                throw new GRBException($"Cannot read {filename}: only parameter files (.prm) are read.", GRBErrors.FileFormat);
            }

            foreach (var rawLine in File.ReadAllLines(filename))
            {
                var line = rawLine.Split('#')[0].Trim();
                if (line.Length == 0)
                {
                    continue;
                }

                var parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length != 2)
                {
                    throw new GRBException($"Cannot read the parameter line \"{rawLine}\" in {filename}.", GRBErrors.FileFormat);
                }

                this._env.Keep(parts[0], parts[1]);
            }
        }

        /// <summary>
        /// Writes the model as an LP (.lp) or MPS (.mps) file.
        /// </summary>
        /// <param name="filename">The file.</param>
        /// <exception cref="NotSupportedException">When the model has several objectives: those formats hold one.</exception>
        public void Write(string filename)
        {
            var extension = Path.GetExtension(filename)?.ToLowerInvariant();
            if (extension != ".lp" && extension != ".mps")
            {
                throw new GRBException($"Cannot write {filename}: only .lp and .mps files are written.", GRBErrors.FileFormat);
            }

            lock (this._sync)
            {
                if (this._objectives.Count > 1)
                {
                    throw new NotSupportedException("A model with several objectives cannot be written by the LinearSolver's LP and MPS writers.");
                }

                using (var solver = Solver.CreateSolver(this.IsMip ? "SCIP" : "GLOP"))
                {
                    var columns = this._variables.ToDictionary(v => v, v => MakeColumn(solver, v));
                    foreach (var row in this._constraints.Concat(this._quadraticConstraints.Select(q => q.Row)))
                    {
                        MakeRow(solver, row.Coefficients, Lower(row), Upper(row), row.Name, columns);
                    }

                    var objective = solver.Objective();
                    foreach (var pair in this._objectives[0].Coefficients)
                    {
                        objective.SetCoefficient(columns[pair.Key], pair.Value);
                    }

                    objective.SetOffset(this._objectives[0].Constant);
                    objective.SetOptimizationDirection(this.ModelSense < 0);
                    File.WriteAllText(filename, extension == ".lp" ? solver.ExportModelAsLpFormat(false) : solver.ExportModelAsMpsFormat(false, false));
                }
            }
        }

        /// <summary>
        /// Makes the presolved model.
        /// </summary>
        /// <returns>Never returns.</returns>
        /// <exception cref="NotSupportedException">Always: the LinearSolver gives no presolved model.</exception>
        public GRBModel Presolve()
        {
            throw new NotSupportedException("The LinearSolver this optimizer runs on gives no presolved model.");
        }

        /// <summary>
        /// Computes an irreducible infeasible subsystem.
        /// </summary>
        /// <exception cref="NotSupportedException">Always: the LinearSolver computes none.</exception>
        public void ComputeIIS()
        {
            throw new NotSupportedException("Irreducible infeasible subsystems cannot be computed by the LinearSolver this optimizer runs on.");
        }

        /// <summary>
        /// Gets the solution value of a variable.
        /// </summary>
        internal double SolutionValue(GRBVar variable)
        {
            lock (this._sync)
            {
                if (this._solution == null)
                {
                    throw new GRBException("No solution value is available.", GRBErrors.DataNotAvailable);
                }

                return this._solution.TryGetValue(variable, out var value)
                    ? value
                    : throw new GRBException($"Variable {variable.Name} was added after the last solve.", GRBErrors.DataNotAvailable);
            }
        }

        /// <summary>
        /// Gets the value of a variable in the solution selected by the SolutionNumber parameter.
        /// </summary>
        internal double SolutionValueN(GRBVar variable)
        {
            int number = (int)this._env.Number(nameof(GRB.IntParam.SolutionNumber), 0);
            if (number != 0)
            {
                throw new GRBException($"Solution {number} is not available: only the best solution is kept.", GRBErrors.DataNotAvailable);
            }

            return this.SolutionValue(variable);
        }

        /// <summary>
        /// Gets the dual value of a linear constraint.
        /// </summary>
        internal double DualValue(GRBConstr constraint)
        {
            lock (this._sync)
            {
                if (this._duals == null || !this._duals.TryGetValue(constraint, out var value))
                {
                    throw new GRBException("No dual value is available: the model was not solved as a linear program.", GRBErrors.DataNotAvailable);
                }

                return value;
            }
        }

        private static void CheckSense(char sense)
        {
            if (sense != GRB.LESS_EQUAL && sense != GRB.GREATER_EQUAL)
            {
                throw new GRBException($"Unknown constraint sense '{sense}'.", GRBErrors.InvalidArgument);
            }
        }

        private static void CheckLengths(int count, int valueCount)
        {
            if (count != valueCount)
            {
                throw new GRBException("The number of values differs from the number of objects.", GRBErrors.InvalidArgument);
            }
        }

        private static double Finite(double value)
        {
            if (value >= GRB.INFINITY)
            {
                return double.PositiveInfinity;
            }

            return value <= -GRB.INFINITY ? double.NegativeInfinity : value;
        }

        private static double Lower(GRBConstr row)
        {
            return row.Sense == GRB.GREATER_EQUAL ? Finite(row.RightHandSide) : double.NegativeInfinity;
        }

        private static double Upper(GRBConstr row)
        {
            return row.Sense == GRB.LESS_EQUAL ? Finite(row.RightHandSide) : double.PositiveInfinity;
        }

        private static Variable MakeColumn(Solver solver, GRBVar variable)
        {
            double lower = Finite(variable.LowerBound);
            double upper = Finite(variable.UpperBound);
            if (variable.Type == GRB.BINARY)
            {
                lower = Math.Max(lower, 0);
                upper = Math.Min(upper, 1);
            }

            return solver.MakeVar(lower, upper, variable.Type != GRB.CONTINUOUS, variable.Name);
        }

        private static Constraint MakeRow(Solver solver, Dictionary<GRBVar, double> coefficients, double lower, double upper, string name, Dictionary<GRBVar, Variable> columns)
        {
            var row = name == null ? solver.MakeConstraint(lower, upper) : solver.MakeConstraint(lower, upper, name);
            foreach (var pair in coefficients)
            {
                row.SetCoefficient(columns[pair.Key], pair.Value);
            }

            return row;
        }

        private static void SetHint(Solver solver, GRBVar[] variables, Dictionary<GRBVar, Variable> columns)
        {
            var hinted = variables.Where(v => !double.IsNaN(v.Start)).ToArray();
            if (hinted.Length == 0)
            {
                return;
            }

            using (var vector = new MPVariableVector(hinted.Select(v => columns[v])))
            {
                solver.SetHint(vector, hinted.Select(v => v.Start).ToArray());
            }
        }

        private static GRBLinExpr Translate(Dictionary<GRBVar, double> coefficients, Dictionary<GRBVar, GRBVar> map)
        {
            var expr = new GRBLinExpr();
            foreach (var pair in coefficients)
            {
                expr.AddTerm(pair.Value, map[pair.Key]);
            }

            return expr;
        }

        private static Solver Build(
            bool isMip,
            GRBVar[] variables,
            GRBConstr[] rows,
            List<(Dictionary<GRBVar, double> Coefficients, double Lower, double Upper)> levelRows,
            out Dictionary<GRBVar, Variable> columns,
            out Dictionary<GRBConstr, Constraint> madeRows)
        {
            var solver = Solver.CreateSolver(isMip ? "SCIP" : "GLOP");
            var madeColumns = variables.ToDictionary(v => v, v => MakeColumn(solver, v));
            madeRows = rows.ToDictionary(r => r, r => MakeRow(solver, r.Coefficients, Lower(r), Upper(r), r.Name, madeColumns));
            foreach (var levelRow in levelRows)
            {
                MakeRow(solver, levelRow.Coefficients, levelRow.Lower, levelRow.Upper, null, madeColumns);
            }

            columns = madeColumns;
            return solver;
        }

        /// <summary>
        /// Solves the rows without an objective: a solution means the model is unbounded, none
        /// means it is infeasible, and a search stopped early leaves it infeasible or unbounded.
        /// </summary>
        private int CheckFeasibility(
            bool isMip,
            GRBVar[] variables,
            GRBConstr[] rows,
            List<(Dictionary<GRBVar, double> Coefficients, double Lower, double Upper)> levelRows,
            double timeLimit,
            bool limited)
        {
            using (var solver = Build(isMip, variables, rows, levelRows, out _, out _))
            {
                if (limited)
                {
                    solver.SetTimeLimit(Math.Max(1L, (long)Math.Ceiling(timeLimit * 1000.0)));
                }

                var parameters = new MPSolverParameters();
                parameters.SetIntegerParam(MPSolverParameters.IntegerParam.PRESOLVE, (int)MPSolverParameters.PresolveValues.PRESOLVE_OFF);
                Solver.ResultStatus result;
                this._running = solver;
                try
                {
                    result = solver.Solve(parameters);
                }
                finally
                {
                    this._running = null;
                    parameters.Dispose();
                }

                switch (result)
                {
                    case Solver.ResultStatus.OPTIMAL:
                    case Solver.ResultStatus.FEASIBLE:
                        return StatusUnbounded;
                    case Solver.ResultStatus.INFEASIBLE:
                        return StatusInfeasible;
                    default:
                        return StatusInfOrUnbd;
                }
            }
        }

        private MPSolverParameters Configure(Solver solver, GRBEnv env, bool isMip, double timeLimit, bool limited)
        {
            if (limited)
            {
                solver.SetTimeLimit(Math.Max(1L, (long)Math.Ceiling(timeLimit * 1000.0)));
            }

            var parameters = new MPSolverParameters();
            if ((int)env.Number(nameof(GRB.IntParam.Presolve), -1) == 0)
            {
                parameters.SetIntegerParam(MPSolverParameters.IntegerParam.PRESOLVE, (int)MPSolverParameters.PresolveValues.PRESOLVE_OFF);
            }

            if (isMip)
            {
                double gap = env.MIPGap;
                if (!double.IsNaN(gap))
                {
                    parameters.SetDoubleParam(MPSolverParameters.DoubleParam.RELATIVE_MIP_GAP, gap);
                }

                double absoluteGap = env.Number(nameof(GRB.DoubleParam.MIPGapAbs), double.NaN);
                if (!double.IsNaN(absoluteGap))
                {
                    solver.SetSolverSpecificParametersAsString(string.Format(CultureInfo.InvariantCulture, "limits/absgap = {0:R}\n", absoluteGap));
                }
            }

            return parameters;
        }

        private int MapStatus(Solver.ResultStatus result, bool limited)
        {
            switch (result)
            {
                case Solver.ResultStatus.OPTIMAL:
                    return StatusOptimal;
                case Solver.ResultStatus.INFEASIBLE:
                    return StatusInfeasible;
                case Solver.ResultStatus.UNBOUNDED:
                    return StatusUnbounded;
                case Solver.ResultStatus.ABNORMAL:
                    return StatusNumeric;
                default:
                    // FEASIBLE or NOT_SOLVED: the search stopped early.
                    if (this._terminated)
                    {
                        return StatusInterrupted;
                    }

                    if (limited)
                    {
                        return StatusTimeLimit;
                    }

                    return result == Solver.ResultStatus.FEASIBLE ? StatusSuboptimal : StatusLoaded;
            }
        }

        private double ObjectiveValue(ObjectiveData objective)
        {
            if (this._solution == null)
            {
                throw new GRBException("No objective value is available.", GRBErrors.DataNotAvailable);
            }

            return objective.Constant + objective.Coefficients.Sum(p => this._solution.TryGetValue(p.Key, out var x) ? p.Value * x : 0.0);
        }

        private void RunCallback(int where, IDictionary<int, object> info, IDictionary<GRBVar, double> solution)
        {
            this._callback?.Run(where, info, solution);
        }

        /// <summary>
        /// One objective: coefficients, constant, and its place in a solve by priority.
        /// </summary>
        internal sealed class ObjectiveData
        {
            public Dictionary<GRBVar, double> Coefficients { get; } = new Dictionary<GRBVar, double>();

            public double Constant { get; set; }

            public double Weight { get; set; } = 1.0;

            public int Priority { get; set; }

            public double RelativeTolerance { get; set; }

            public double AbsoluteTolerance { get; set; }

            public string Name { get; set; } = string.Empty;

            public double Coefficient(GRBVar variable)
            {
                return this.Coefficients.TryGetValue(variable, out var value) ? value : 0.0;
            }

            public ObjectiveData CopySettings()
            {
                return new ObjectiveData
                {
                    Constant = this.Constant,
                    Weight = this.Weight,
                    Priority = this.Priority,
                    RelativeTolerance = this.RelativeTolerance,
                    AbsoluteTolerance = this.AbsoluteTolerance,
                    Name = this.Name
                };
            }
        }
    }

    /// <summary>
    /// The parameters of a model that are set through the model itself.
    /// </summary>
    public sealed class GRBModelParameters
    {
        private readonly GRBEnv _env;

        internal GRBModelParameters(GRBEnv env)
        {
            this._env = env;
        }

        /// <summary>
        /// Gets or sets the index of the objective that the ObjN attributes refer to.
        /// </summary>
        public int ObjNumber
        {
            get => (int)this._env.Number(nameof(this.ObjNumber), 0);
            set => this._env.Keep(nameof(this.ObjNumber), value);
        }
    }
}
