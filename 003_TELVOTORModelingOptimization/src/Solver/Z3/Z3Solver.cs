namespace TELVOTOR.Modeling.Optimization.Solver.Z3
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    using Microsoft.Z3;

    using TELVOTOR.Modeling.Common;
    using TELVOTOR.Modeling.Common.Exceptions;
    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;

    /// <summary>
    /// A solver that utilizes the Z3 solver.
    /// </summary>
    public class Z3Solver : GenericSolverBase<Z3SolverConfiguration>
    {
        /// <summary>
        /// A dict linking TELVOTOR variables to their respectiv Z3Expression.
        /// </summary>
        private Dictionary<string, ArithExpr> varsInZ3;

        /// <summary>
        /// A list of all constraints in Z3.
        /// </summary>
        private List<BoolExpr> exprsInZ3;

        /// <summary>
        /// A Z3 Context needed to work with Expressions.
        /// </summary>
        private Context context;

        /// <summary>
        /// A visitor to convert Expressions from TELVOTOR to Z3.
        /// </summary>
        private Z3Visitor _ev;

        /// <summary>
        /// A Z3 Optimization object which is needed to have the possibility to access the Minimize and Maximize functions.
        /// </summary>
        private Optimize solver;

        /// <summary>
        /// A dict to store objective handles.
        /// </summary>
        private Dictionary<string, Optimize.Handle> objectives;

        /// <summary>
        /// Initializes a new instance of the <see cref="Z3Solver"/> class.
        /// </summary>
        /// <param name="config">The configuration. If null, default settings are used.</param>
        public Z3Solver(Z3SolverConfiguration config = null)
            : base(
                config ?? new Z3SolverConfiguration(),
                NativeMultiObjectiveSupport.Unsupported,
                MinOperatorReplacement.ReplaceWithDefaultMethod,
                MaxOperatorReplacement.ReplaceWithDefaultMethod,
                FloorOperatorReplacement.ReplaceWithDefaultMethod,
                CeilOperatorReplacement.ReplaceWithDefaultMethod,
                AbsOperatorReplacement.ReplaceWithDefaultMethod,
                NotConstraintReplacement.ReplaceWithDefaultMethod,
                OrConstraintReplacement.ReplaceWithDefaultMethod,
                ImplicationConstraintReplacement.ReplaceWithDefaultMethod,
                SOSHandling.Emulated,
                SOSHandling.Emulated,
                SOSHandling.Emulated,
                TriviallyFeasibleConstraintHandling.Native)
        {
            // Creates the context, optimizer, maps and visitor, so every other member can assume
            // they exist.
            this.ClearLastModel();
        }

        /// <summary>
        /// Adds a variable to the z3 model.
        /// </summary>
        /// <param name="variable">The variable.</param>
        private void AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            // Variables are keyed by name; a second variable with the same name is ignored and
            // reuses the first expression.
            if (this.varsInZ3.ContainsKey(variable.Name))
            {
                return;
            }

            ArithExpr var = null;

            switch (variable.Type)
            {
                case VariableType.Binary:
                    // Binary variables are integer constants restricted to 0..1 by two asserted
                    // bounds, since Z3 has no binary sort.
                    var = this.context.MkIntConst(variable.Name);

                    BoolExpr exprLb = this.context.MkGe(var, this.context.MkInt(0));
                    this.exprsInZ3.Add(exprLb);
                    BoolExpr exprUb = this.context.MkLe(var, this.context.MkInt(1));
                    this.exprsInZ3.Add(exprUb);
                    break;
                case VariableType.Integer:
                    var = this.context.MkIntConst(variable.Name);
                    // An infinite bound adds no constraint, leaving that side open.
                    if (!double.IsNegativeInfinity(variable.LowerBound))
                    {
                        // The bound is a real numeral compared with an integer constant, so a
                        // fractional lower bound like 2.5 forces the variable to 3 or more.
                        BoolExpr lb = this.context.MkGe(var, this.context.MkReal(variable.LowerBound.ToString(CultureInfo.InvariantCulture)));
                        this.exprsInZ3.Add(lb);
                    }

                    if (!double.IsPositiveInfinity(variable.UpperBound))
                    {
                        BoolExpr ub = this.context.MkLe(var, this.context.MkReal(variable.UpperBound.ToString(CultureInfo.InvariantCulture)));
                        this.exprsInZ3.Add(ub);
                    }

                    break;
                case VariableType.Continuous:
                    var = this.context.MkRealConst(variable.Name);
                    if (!double.IsNegativeInfinity(variable.LowerBound))
                    {
                        BoolExpr lb = this.context.MkGe(var, this.context.MkReal(variable.LowerBound.ToString(CultureInfo.InvariantCulture)));
                        this.exprsInZ3.Add(lb);
                    }

                    if (!double.IsPositiveInfinity(variable.UpperBound))
                    {
                        BoolExpr ub = this.context.MkLe(var, this.context.MkReal(variable.UpperBound.ToString(CultureInfo.InvariantCulture)));
                        this.exprsInZ3.Add(ub);
                    }

                    break;
                default:
                    throw new NotImplementedException("Found unkown variable type in Z3");
            }

            // Added only after the switch, so an unknown type throws before the name is
            // registered.
            this.varsInZ3.Add(variable.Name, var);
        }

        /// <summary>
        /// Adds a constraint to the z3 model.
        /// </summary>
        /// <param name="constraint">The constraint.</param>
        protected void AddConstraint(Constraint constraint)
        {
            // The result is null when both bounds are infinite; such a constraint is skipped.
            BoolExpr expr = this.TransformConstraintToBoolExpr(constraint);
            if (expr != null)
            {
                this.exprsInZ3.Add(expr);
            }
        }

        /// <summary>
        /// Transforms an Expression to an Boolean Expression.
        /// </summary>
        /// <param name="constraint">The constraint.</param>
        /// <returns>Converted constraint as an boolean expression.</returns>
        private BoolExpr TransformConstraintToBoolExpr(Constraint constraint)
        {
            ArithExpr exprInZ3 = this._ev.VisitExpression(constraint.Expression);
            BoolExpr bExpr = null;
            // Only finite bounds produce comparisons; with both finite they are joined by a
            // conjunction.
            if (!double.IsNegativeInfinity(constraint.LowerBound))
            {
                ConstantExpression lb = new ConstantExpression(constraint.LowerBound);
                bExpr = this.context.MkGe(exprInZ3, this._ev.VisitExpression(lb));
            }

            if (!double.IsPositiveInfinity(constraint.UpperBound))
            {
                ConstantExpression ub = new ConstantExpression(constraint.UpperBound);
                BoolExpr ubExpr = this.context.MkLe(exprInZ3, this._ev.VisitExpression(ub));
                bExpr = bExpr == null ? ubExpr : this.context.MkAnd(bExpr, ubExpr);
            }

            // Bounds equal within EPSILON replace the range with a single equality, e.g. lower 5
            // and upper 5 give expr == 5.
            if (Math.Abs(constraint.LowerBound - constraint.UpperBound) < ModelScope.Current.EPSILON)
            {
                ConstantExpression exp = new ConstantExpression(constraint.LowerBound);
                bExpr = this.context.MkEq(exprInZ3, this._ev.VisitExpression(exp));
            }

            return bExpr;
        }

        /// <summary>
        /// Asks the running check, if any, to stop.
        /// </summary>
        public override void Abort()
        {
            this.context.Interrupt();
        }

        /// <summary>
        /// The clear last model.
        /// </summary>
        public override void ClearLastModel()
        {
            // Every collection and the visitor are recreated together, because expressions from a
            // disposed context cannot be used in a new one.
            this.varsInZ3 = new Dictionary<string, ArithExpr>();

            this.exprsInZ3 = new List<BoolExpr>();

            this.objectives = new Dictionary<string, Optimize.Handle>();

            // The old context is disposed before the solver made from it.
            this.context?.Dispose();

            this.context = new Context();

            this.solver?.Dispose();

            // The optimizer must come from the new context so it accepts expressions built by the
            // new visitor.
            this.solver = this.context.MkOptimize();

            this._ev = new Z3Visitor(this.varsInZ3, this.context);
        }

        /// <summary>
        /// Builds a z3 model; afterwards one can call SolveAdapterSpecific.
        /// </summary>
        /// <param name="prioLevel">The priority level that should be considered.</param>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // Throws before any state is cleared, so a failed call leaves the previous model
            // intact.
            if (this._model == null)
            {
                throw new InvalidOperationException("Model is null!");
            }

            // Clear model from solver.
            this.ClearLastModel();

            // Variables must come first because they can be needed to resolve non native objects and constraints.
            foreach (Variable v in this._model.Variables)
            {
                this.AddVariable(v);
            }

            // Recreated after the variables are filled; the visitor already shares the same
            // dictionary, so this mainly rebinds to the current context.
            this._ev = new Z3Visitor(this.varsInZ3, this.context);

            // Add objective, resolving non native objectives if neccessary.
            var objective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
            // The objective references variables, so it must follow the variable loop.
            AddObjective(objective);

            // Now add constraints, resolving non native constraints if neccessary.
            foreach (Constraint c in this._model.Constraints)
            {
                this.AddConstraint(c);
            }

            // Constraints, including variable bounds, are asserted only here, after everything has
            // been collected.
            foreach (BoolExpr c in this.exprsInZ3)
            {
                this.solver.Assert(c);
            }
        }

        /// <summary>
        /// The solve adapter specific.
        /// </summary>
        /// <param name="prioLevel">The priority level.</param>
        /// <param name="variableValues">The variable values.</param>
        /// <returns>The <see cref="Solution"/>.</returns>
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            Console.WriteLine("TELVOTOR.Modeling: Starting Z3");
            var overallBuildTime = DateTime.Now - ModelScope.Current.ModelBuildTime;
            // Check blocks until a result or the configured timeout; a timeout yields UNKNOWN.
            Status rslt = this.solver.Check();
            // This subtracts a duration from the current time, which yields a DateTime span based
            // on the absolute clock.
            var buildTime = DateTime.Now - overallBuildTime;

            if (rslt == Status.SATISFIABLE)
            {
                var variableValuesTmp = new Dictionary<string, double>();
                var objectiveValues = new Dictionary<string, double>();
                Model model = this.solver.Model;

                // Read values for all variables.
                foreach (KeyValuePair<string, ArithExpr> ve in this.varsInZ3)
                {
                    double tmp;
                    // Reads each value from the model as a double, including integers and
                    // rationals.
                    tmp = model.Double(ve.Value);
                    variableValuesTmp.Add(ve.Key, tmp);
                }

                Objective o = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                // The objective is re-evaluated from the read values rather than read back from
                // the optimizer handle.
                double val = o.Expression.Evaluate(variableValuesTmp);
                objectiveValues.Add(o.Name, val);
                return new Solution(
                            this._model,
                            buildTime,
                            ModelStatus.Feasible,
                            SolutionStatus.Optimal,
                            variableValuesTmp,
                            null,
                            objectiveValues,
                            null,
                            0L);
            }
            else
            {
                // Only UNSATISFIABLE is reported as infeasible; a timeout or any other result
                // becomes Unknown without values.
                var status = rslt == Status.UNSATISFIABLE ? ModelStatus.Infeasible : ModelStatus.Unknown;
                return new Solution(this._model, buildTime, status, SolutionStatus.NoSolutionValues, null, null, null, null, 0L);
            }
        }

        /// <summary>
        /// Adds an Objective to the model and sets the operation.
        /// </summary>
        /// <param name="objective">The objective.</param>
        /// <exception cref="ArgumentNullException">objective is null.</exception>
        protected override void AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException(nameof(objective));
            }

            ArithExpr objExpr = this._ev.VisitExpression(objective.Expression);
            Optimize.Handle handle = null;

            // A sense other than Minimize or Maximize leaves the handle null but still records the
            // name.
            if (objective.Sense == ObjectiveSense.Minimize)
            {
                handle = this.solver.MkMinimize(objExpr);
            }

            if (objective.Sense == ObjectiveSense.Maximize)
            {
                handle = this.solver.MkMaximize(objExpr);
            }

            if (!this.objectives.ContainsKey(objective.Name))
            {
                this.objectives.Add(objective.Name, null);
            }

            // A repeated objective name overwrites the stored handle, though the earlier goal
            // stays registered with the optimizer.
            this.objectives[objective.Name] = handle;
        }

        /// <summary>
        /// Removes a constraint from your model.
        /// </summary>
        /// <param name="name">The constraints name.</param>
        protected override void RemoveConstraint(string name)
        {
        }

        /// <summary>
        /// Sets all parameters for the solver, e.g. maximum time. Will use this.Configuration;.
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            // Z3 expects the timeout in milliseconds, so a TimeLimit of 2.5 seconds becomes 2500;
            // the cast to uint drops fractions.
            Params p = this.context.MkParams();
            p.Add("timeout", (uint)(this.Configuration.TimeLimit * 1000));
            // Params go to the current solver, so calling ClearLastModel afterwards discards them.
            this.solver.Parameters = p;
        }
    }

    /// <summary>
    /// Configuration for the Z3 solver.
    /// </summary>
    public class Z3SolverConfiguration : SolverConfiguration
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Z3SolverConfiguration"/> class.
        /// </summary>
        public Z3SolverConfiguration()
        {
        }
    }
}
