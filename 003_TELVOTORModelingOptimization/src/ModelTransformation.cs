namespace TELVOTOR.Modeling.Optimization
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using System.Numerics;
    using System.Threading;
    using System.Threading.Tasks;
    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Operators;
    using TELVOTOR.Modeling.Optimization.Operators.Interfaces;
    using TELVOTOR.Modeling.Optimization.Solver;
    using TELVOTOR.Modeling.Common;
    using SOSHandling = global::Optimization.Configuration.SOSHandling;

    /// <summary>
    /// Handling of model transformation. Create a new object which will store all changes required by transformations.
    /// </summary>
    public class ModelTransformation
    {
        /// <summary>
        /// A reference to the model it belongs to.
        /// </summary>
        private readonly SolverBase Solver;

        /// <summary>
        /// A lock to be used when manipulating the model like <see cref="TransformCurrentModel"/> or <see cref="RestoreCurrentModel"/>
        /// because these must not get used in parallel.
        /// </summary>
        private readonly System.Object _transformationLock = new System.Object();

        /// <summary>
        /// Initializes a new instance of the ModelTransformation class. To be created by the model it belongs to.
        /// </summary>
        /// <param name="solver">
        /// The solver.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// if given model is null.
        /// </exception>
        internal ModelTransformation(SolverBase solver)
        {
            if (solver == null)
            {
                throw new ArgumentNullException("solver");
            }

            this.Solver = solver;
            this.OriginalConstraintExpressions = new Dictionary<string, Expression>();
            this.OriginalObjectiveExpressions = new Dictionary<string, Expression>();
            this.HelperConstraintNames = new List<string>();
            this.HelperVariableNames = new List<string>();
            this.OriginalSpecialOrderedSets = new Dictionary<SOSType, List<Dictionary<Variable, double>>>
                                                 {
                                                     { SOSType.S1, new List<Dictionary<Variable, double>>() },
                                                     { SOSType.S2, new List<Dictionary<Variable, double>>() },
                                                     { SOSType.S3, new List<Dictionary<Variable, double>>() }
                                                 };
            this.OriginalOperatorConstraints = new List<OperatorConstraint>();
        }

        /// <summary>
        /// Gets or sets the helper constraint names for this transformation.
        /// </summary>
        private List<string> HelperConstraintNames { get; set; }

        /// <summary>
        /// Gets or sets a list of helper variables which will be removed from the model.
        /// </summary>
        private List<string> HelperVariableNames { get; set; }

        /// <summary>
        /// Gets or sets the original constraint expressions.
        /// </summary>
        private Dictionary<string, Expression> OriginalConstraintExpressions { get; set; }

        /// <summary>
        /// Gets or sets the orginal objective expressions for this transformation.
        /// </summary>
        private Dictionary<string, Expression> OriginalObjectiveExpressions { get; set; }

        /// <summary>
        /// Gets or sets the original special ordered sets for this transformation.
        /// </summary>
        private Dictionary<SOSType, List<Dictionary<Variable, double>>> OriginalSpecialOrderedSets { get; set; }

        /// <summary>
        /// Gets or sets the original operator constraints to this transformation.
        /// </summary>
        private List<OperatorConstraint> OriginalOperatorConstraints { get; set; }

        /// <summary>
        /// Restore the current model and give back all helper variables created.
        /// </summary>
        /// <returns>
        /// A list of help variable names, which now can removed from the calling model.
        /// </returns>
        public IEnumerable<string> RestoreCurrentModel()
        {
            lock (this._transformationLock)
            {
                // When restoring is switched off, helpers stay in the model and nothing is
                // cleared. A second transform then adds to the stored originals.
                if (!ModelScope.Current.RestoreUserModelAfterSolve)
                {
                    return new List<string>();
                }

                foreach (var objective in this.Solver.CurrentModel.Objectives)
                {
                    var name = objective.Name;
                    if (this.OriginalObjectiveExpressions.ContainsKey(name))
                    {
                        objective.Expression = this.OriginalObjectiveExpressions[name];
                    }
                }

                this.OriginalObjectiveExpressions.Clear();
                foreach (var constraint in this.Solver.CurrentModel.Constraints)
                {
                    if (this.OriginalConstraintExpressions.ContainsKey(constraint.Name))
                    {
                        constraint.Expression = this.OriginalConstraintExpressions[constraint.Name];
                    }
                }    

                this.OriginalConstraintExpressions.Clear();

                if (this.Solver.Sos1Handling == SOSHandling.Emulated)
                {
                    this.Solver.CurrentModel.RestoreAllSos(this.OriginalSpecialOrderedSets[SOSType.S1], SOSType.S1);
                }

                if (this.Solver.Sos2Handling == SOSHandling.Emulated)
                {
                    this.Solver.CurrentModel.RestoreAllSos(this.OriginalSpecialOrderedSets[SOSType.S2], SOSType.S2);
                }

                if (this.Solver.Sos3Handling == SOSHandling.Emulated)
                {
                    this.Solver.CurrentModel.RestoreAllSos(this.OriginalSpecialOrderedSets[SOSType.S3], SOSType.S3);
                }

                // Operator constraints are re-added before the helper rows are removed. The helper
                // names are tracked separately, so the order does not matter for correctness.
                foreach (var originalOperatorConstraint in this.OriginalOperatorConstraints)
                {
                    this.Solver.CurrentModel.AddConstraint(originalOperatorConstraint);
                }

                // Fresh lists replace the stored ones because the old lists were handed to
                // RestoreAllSos and may still be held by the model.
                this.OriginalSpecialOrderedSets[SOSType.S1] = new List<Dictionary<Variable, double>>();
                this.OriginalSpecialOrderedSets[SOSType.S2] = new List<Dictionary<Variable, double>>();
                this.OriginalSpecialOrderedSets[SOSType.S3] = new List<Dictionary<Variable, double>>();
                this.OriginalOperatorConstraints.Clear();
                this.Solver.CurrentModel.RemoveConstraints(this.HelperConstraintNames);
                this.HelperConstraintNames.Clear();
                this.Solver.CurrentModel.RemoveVariables(this.HelperVariableNames);
                // The result is a copy of the names, taken before the list is cleared, so callers
                // get the removed helpers.
                var returnValue = this.HelperVariableNames.ToList();
                this.HelperVariableNames.Clear();
                // Representing variables are cleared last. By then the helper variables they point
                // to are already gone from the model.
                this.ClearRepresentingVariables();
                return returnValue;
            }
        }

        /// <summary>
        /// Transform the current <see cref="ModelScope.Current"/> model depending on current configuration.
        /// </summary>
        public void TransformCurrentModel()
        {
            lock (this._transformationLock)
            {
                // The expression and operator-constraint rewrite runs only when some option asks
                // for a replacement. SOS emulation below runs regardless of this check.
                if (this.Solver.FloorOperatorReplacement != FloorOperatorReplacement.DoNotReplace
                    || this.Solver.CeilOperatorReplacement != CeilOperatorReplacement.DoNotReplace
                    || this.Solver.MaxOperatorReplacement != MaxOperatorReplacement.DoNotReplace
                    || this.Solver.MinOperatorReplacement != MinOperatorReplacement.DoNotReplace
                    || this.Solver.NativeMultiObjectiveSupport != NativeMultiObjectiveSupport.HierarchicalWeightedObjectives
                    || this.Solver.NotConstraintReplacement != NotConstraintReplacement.DoNotReplace
                    || this.Solver.AbsOperatorReplacement != AbsOperatorReplacement.DoNotReplace
                    || this.Solver.ImplicationConstraintReplacement != ImplicationConstraintReplacement.DoNotReplace)
                {
                    if (ModelScope.Current.NormalizingBehavior == NormalizingBehavior.Auto)
                    {
                        this.NormalizeAllConstraintExpressions();
                    }
                    else
                    {
                        Console.WriteLine("Skipping normalization (ModelScope.NormalizingBehavior == Manual)");
                    }
                   
                    // divide into case for constraints, operator constraints and objectives
                    var constraints = this.Solver.CurrentModel.Constraints.ToList();
                    foreach (var constraint in constraints)
                    {
                        this.TransformConstraint(constraint);
                    }

                    // The inner constraints are rewritten before the operators themselves. That
                    // way the Or and Not rows are built from expressions whose Max, Min, Abs,
                    // Floor and Ceil parts are already linear.
                    var operatorConstraintList = this.Solver.CurrentModel.OperatorConstraints.ToList();
                    foreach (var operatorConstraint in operatorConstraintList)
                    {
                        this.TransformOperatorExpressionsInOperatorConstraint(operatorConstraint);
                    }

                    // Constraints are sorted by name so helper variables and rows are created in
                    // the same order on every run.
                    var operatorConstraints = this.Solver.CurrentModel.OperatorConstraints.OrderBy(o => o.Name).ToList();
                    foreach (var operatorConstraint in operatorConstraints)
                    {
                        this.TransformOperatorConstraint(operatorConstraint);
                    }

                    // Rewritten operator constraints are dropped from the model and kept in
                    // OriginalOperatorConstraints for restore. Those left as DoNotReplace stay in the model.
                    this.Solver.CurrentModel._operatorConstraints = new ConcurrentBag<OperatorConstraint>(
                        this.Solver.CurrentModel.OperatorConstraints.Where(o => !this.OriginalOperatorConstraints.Contains(o)));

                    if (this.Solver.CurrentModel.Objectives != null)
                    {
                        this.TransformObjectives(this.Solver.CurrentModel.Objectives.ToList());
                    }
                }

                if (this.Solver.Sos1Handling == SOSHandling.Emulated)
                {
                    var allSos1WereTransformed = false;
                    foreach (var sos in this.Solver.CurrentModel.SOS1Sets)
                    {
                        allSos1WereTransformed = true;
                        this.TransformSosType1(sos);
                        this.OriginalSpecialOrderedSets[SOSType.S1].Add(sos);
                    }

                    // RemoveAllSos runs only when at least one set was transformed, so an empty
                    // set list leaves the model untouched.
                    if (allSos1WereTransformed)
                    {
                        this.Solver.CurrentModel.RemoveAllSos(SOSType.S1);
                    }
                }


                if (this.Solver.Sos2Handling == SOSHandling.Emulated)
                {
                    var allSos2WereTransformed = false;
                    foreach (var sos in this.Solver.CurrentModel.SOS2Sets)
                    {
                        allSos2WereTransformed = true;
                        this.TransformSosType2(sos);
                        this.OriginalSpecialOrderedSets[SOSType.S2].Add(sos);
                    }

                    if (allSos2WereTransformed)
                    {
                        this.Solver.CurrentModel.RemoveAllSos(SOSType.S2);
                    }
                }

                if (this.Solver.Sos3Handling == SOSHandling.Emulated)
                {
                    var allSos3WereTransformed = false;
                    foreach (var sos in this.Solver.CurrentModel.SOS3Sets)
                    {
                        allSos3WereTransformed = true;
                        this.TransformSosType3(sos);
                        this.OriginalSpecialOrderedSets[SOSType.S3].Add(sos);
                    }

                    if (allSos3WereTransformed)
                    {
                        this.Solver.CurrentModel.RemoveAllSos(SOSType.S3);
                    }
                }
            }
        }

        /// <summary>
        /// Foreach expression in the constraints of the model, this will be normalized.
        /// This is in our experience the fastest way to normalize all LazyConstraints and avoid Memory
        /// leaks with too many Constraints.
        /// </summary>
        private void NormalizeAllConstraintExpressions()
        {
            Console.WriteLine("Normalizing all Expressions before Transforming the Model...");

            Console.WriteLine(string.Format("Normalizing {0} Constraints...", this.Solver.CurrentModel.ConstraintsCount));
            var iterationCount = 0;
            // Normalization runs in parallel across constraints, with each iteration writing only
            // its own constraint's expression. The counter uses Interlocked only for the progress
            // output, printed every 100000 constraints.
            Parallel.ForEach(
                this.Solver.CurrentModel.Constraints,
                (constraint, state, idx) =>
                    {
                        var cur = Interlocked.Increment(ref iterationCount);
                        if (cur % 100000 == 0)
                        {
                            Console.WriteLine(string.Format("{0}", cur));
                        }

                        constraint.Expression = constraint.Expression.Normalize();
                    });

            Console.WriteLine("Normalizing OperatorConstraints...");
            Parallel.ForEach(
                this.Solver.CurrentModel.OperatorConstraints,
                (opConstraint, state) =>
                    {
                        foreach (var constr in opConstraint.LeftConstraints)
                        {
                            constr.Expression = constr.Expression.Normalize();
                        }

                        foreach (var constr in opConstraint.RightConstraints)
                        {
                            constr.Expression = constr.Expression.Normalize();
                        }
                    });

            Console.WriteLine("Normalizing Objectives...");

            foreach (var objective in this.Solver.CurrentModel.Objectives)
            {
                objective.Expression = objective.Expression.Normalize();
            }
        }

        /// <summary>
        /// Extends an AND-constraint by rewriting it as an OR-constraint and following standard implementation (k = SUM z[i]).
        /// This method creates a copy of the constraint. The copy is added to the passed list of constraints.
        /// </summary>
        /// <param name="constraint">
        /// The constraint.
        /// </param>
        /// <param name="returnList">
        /// The return list.
        /// </param>
        /// <param name="z">
        /// The Z variable to use to extend the constraint.
        /// </param>
        /// <exception cref="InvalidOperationException">
        /// if the constraint has a lower bound, an infinite upper bound or an infinite BigM.
        /// </exception> 
        private void AddAlternativeConstraints(Constraint constraint, List<Constraint> returnList, Variable z)
        {
            if (!double.IsNegativeInfinity(constraint.LowerBound))
            {
                throw new InvalidOperationException("The constraint " + constraint.Name + " mustn't have an LB in order to be added to an alternative constraint group.");
            }

            if (double.IsPositiveInfinity(constraint.UpperBound))
            {
                throw new InvalidOperationException("The constraint " + constraint.Name + " cannot be added to the OR-Constraint group " + z.Name + " due to an infinite upper bound:\r\n" + constraint.ToString());
            }

            var bigM = constraint.Expression.BigM;
            if (double.IsPositiveInfinity(bigM))
            {
                throw new InvalidOperationException("Only an infinite-BigM could be computed. Please try to replace infinite variable-bounds with bounded ones.");
            }

            // The constraint is expression <= UpperBound. Adding bigMShift*z relaxes it when z is 1:
            // expression + (M - UB) <= M holds for any value up to the big-M. bigMShift is rounded up to
            // a whole number and the bound shifted by the same amount, e.g. M = 10.3, UB = 4 gives
            // bigMShift 6.3, rest 0.7, so the row becomes expr + 7*z <= 11.
            var bigMShift = bigM - constraint.UpperBound;
            var rest = Math.Ceiling(bigMShift) - bigMShift;
            var newBigM = bigM + rest;
            bigMShift += rest;

            // With z = 0 the row is expr <= newBigM, the big-M rounded up, and not the original
            // upper bound. With z = 1 it reads expr <= newBigM - bigMShift, which equals the original
            // upper bound.
            returnList.Add(this.CreateHelperConstraintWithoutAddingToModel(constraint.Expression + bigMShift * z, double.NegativeInfinity, newBigM));
        }

        /// <summary>
        /// Add and track constraints for cleanup.
        /// </summary>
        /// <param name="expression">
        /// The expression that will build the constraint from.
        /// </param>
        /// <param name="lowerBound">
        /// the lower bound of the constraint, -infinity by default.
        /// </param>
        /// <param name="upperBound">
        /// The upper bound of the constraint, +infinity by default.
        /// </param>
        private void AddHelperConstraint(Expression expression, double lowerBound = double.NegativeInfinity, double upperBound = double.PositiveInfinity)
        {
            var constraint = this.CreateHelperConstraintWithoutAddingToModel(expression, lowerBound, upperBound);
            this.Solver.CurrentModel.AddConstraint(constraint);
        }

        /// <summary>
        /// Create a helper constraint and track it for cleanup. This Method does not add it to the model.
        /// </summary>
        /// <param name="expression">
        /// The expression the constraint will be built from.
        /// </param>
        /// <param name="lowerBound">
        /// the lower bound of the constraint, -infinity by default.
        /// </param>
        /// <param name="upperBound">
        /// The upper bound of the constraint, +infinity by default.
        /// </param>
        /// <returns>
        /// The created <see cref="Constraint"/>.
        /// </returns>
        private Constraint CreateHelperConstraintWithoutAddingToModel(Expression expression, double lowerBound = double.NegativeInfinity, double upperBound = double.PositiveInfinity)
        {
            var constraint = new Constraint(expression, lowerBound: lowerBound, upperBound: upperBound);
            // The name is tracked when the constraint is created, even though it is not yet in the
            // model. A later restore removes it by name whether or not it was ever added.
            this.HelperConstraintNames.Add(constraint.Name);
            return constraint;
        }

        /// <summary>
        /// Adds and tracks a variable for cleanup.
        /// </summary>
        /// <param name="lowerbound">Lower bound of the variable, default is 0.</param>
        /// <param name="upperbound">Upper bound of the variable, default is infinity.</param>
        /// <param name="type">Type of the variable, default is Continuous.</param>
        /// <returns>The created <see cref="Variable"/>.</returns>
        private Variable AddHelperVariable(double lowerbound = 0, double upperbound = double.PositiveInfinity, VariableType type = VariableType.Continuous)
        {
            var variable = new Variable(lowerbound: lowerbound, upperbound: upperbound, type: type);

            // A helper is added to the model and tracked for removal only when its generated name
            // is not already present.
            if (!this.Solver.CurrentModel.ContainsVariable(variable.Name))
            {
                this.Solver.CurrentModel.AddVariable(variable);
                this.HelperVariableNames.Add(variable.Name);
            }

            return variable;
        }

        /// <summary>
        /// Add a constraint (Transformed to multiple constraints) for a <see cref="OperatorConstraint"/>.
        /// </summary>
        /// <param name="operatorCstrname">
        /// the name of the operator constraint.
        /// </param>
        /// <param name="constraints">
        /// The constraints to add.
        /// </param>
        private void AddTransformedOperator(string operatorCstrname, IEnumerable<Constraint> constraints)
        {
            // Sorting the constraints only when deterministic mode is on keeps the row order
            // reproducible between runs.
            var constraintsToAdd = constraints.SortValuesIfDeterministicModeEnabled();
            foreach (var constr in constraintsToAdd)
            {
                this.HelperConstraintNames.Add(constr.Name);
                this.Solver.CurrentModel.AddConstraint(constr);
            }
        }

        /// <summary>
        /// Tries to set the representing variable to null everywhere in the model, so that it is not referenced by any other expression.
        /// </summary>
        private void ClearRepresentingVariables()
        {
            foreach (var constraint in this.Solver.CurrentModel.Constraints)
            {
                // The arithmetic node types carry no representing variable. Any other expression
                // type stops the restore with an exception.
                if (constraint.Expression is Plus || constraint.Expression is Times || constraint.Expression is Term || constraint.Expression is ConstantExpression)
                {
                    // do nothing
                }
                else if (constraint.Expression is Max)
                {
                    (constraint.Expression as Max).RepresentingVariable = null;
                }
                else if (constraint.Expression is Min)
                {
                    (constraint.Expression as Min).RepresentingVariable = null;
                }
                else if (constraint.Expression is Floor)
                {
                    (constraint.Expression as Floor).RepresentingVariable = null;
                }
                else if (constraint.Expression is Ceil)
                {
                    (constraint.Expression as Ceil).RepresentingVariable = null;
                }
                else if (constraint.Expression is Abs)
                {
                    (constraint.Expression as Abs).RepresentingVariable = null;
                }
                else
                {
                    throw new NotImplementedException(string.Format("OperatorExpression {0} needs to be handled!", constraint.Expression.GetType()));
                }
            }
        }

        /// <summary>
        /// Handle an abs-operator directly with the default model
        /// </summary>
        /// <param name="abs">
        /// The floor operator.
        /// </param>
        /// <param name="expAbsNormalized">
        /// The normalized abs operators sub-expression.
        /// </param>
        /// <returns>
        /// The representing variable for the given operator (times weight).
        /// </returns>
        private Expression ResolveAbsDefault(IAbs abs, Expression expAbsNormalized)
        {
            var varAbsRepresent = this.AddHelperVariable();
            var varAbsBin = this.AddHelperVariable(type: VariableType.Binary, upperbound: 1);
            var minEstimate = expAbsNormalized.MinimumRowSumEstimate;
            var maxEstimate = expAbsNormalized.MaximumRowSumEstimate;

            // applying generalized big-m formulation
            if (minEstimate > double.NegativeInfinity && maxEstimate < double.PositiveInfinity)
            {
                // For |e| with e in [min, max], the result lies in [max(min, -max), max(max,
                // -min)]. For example, e in [-3, 5] gives [3, 5]. These bounds are valid upper
                // bounds for |e|, though the lower one may exceed the true minimum when the range
                // crosses zero.
                varAbsRepresent.LowerBound = Math.Max(minEstimate, -1.0 * maxEstimate);
                varAbsRepresent.UpperBound = Math.Max(maxEstimate, -1.0 * minEstimate);

                // These two rows force the representing variable to be at least e and at least -e.
                // The two big-M rows below pin it to exactly one of them, as selected by
                // varAbsBin.
                this.AddHelperConstraint(1.0 * varAbsRepresent - expAbsNormalized, 0.0);
                this.AddHelperConstraint(1.0 * varAbsRepresent + expAbsNormalized, 0.0);
                // With varAbsBin = 0 this forces r <= e. With varAbsBin = 1 the term 2*min relaxes
                // it, and it only does so when min is negative.
                this.AddHelperConstraint(1.0 * varAbsRepresent - expAbsNormalized + (2.0 * minEstimate) * varAbsBin, double.NegativeInfinity, 0.0);
                this.AddHelperConstraint((1.0 * varAbsRepresent) + expAbsNormalized - 2 * maxEstimate * (1 - varAbsBin), double.NegativeInfinity, 0.0);
            }
            else
            {
                this.AddHelperConstraint(1.0 * varAbsRepresent - expAbsNormalized, 0.0);
                this.AddHelperConstraint(1.0 * varAbsRepresent + expAbsNormalized, 0.0);
                // If either estimate is infinite, the operator's own BigM replaces the derived
                // range. It must then exceed 2*|e| over every reachable value, or feasible points
                // are cut off.
                this.AddHelperConstraint((1.0 * varAbsRepresent) - expAbsNormalized - (2.0 * abs.BigM * varAbsBin), double.NegativeInfinity, 0.0);
                this.AddHelperConstraint((1.0 * varAbsRepresent) + expAbsNormalized - 2 * abs.BigM * (1 - varAbsBin), double.NegativeInfinity, 0.0);
            }

            abs.RepresentingVariable = varAbsRepresent;
            return 1.0 * varAbsRepresent;
        }

        /// <summary>
        /// Handle a Ceil-operator directly with the default model
        /// </summary>
        /// <param name="ceil">
        /// The floor operator.
        /// </param>
        /// <param name="expCeilNormalized">
        /// The normalized floor operators sub-expression.
        /// </param>
        /// <returns>
        /// The representing variable for the given operator (times weight).
        /// </returns>
        private Expression ResolveCeilDefault(ICeil ceil, Expression expCeilNormalized)
        {
            var varCeilRepresent = this.AddHelperVariable(type: VariableType.Integer);
            var minEstimate = expCeilNormalized.MinimumRowSumEstimate;
            var maxEstimate = expCeilNormalized.MaximumRowSumEstimate;

            // applying generalized big-m formulation
            if (minEstimate > double.NegativeInfinity && maxEstimate < double.PositiveInfinity)
            {
                // The bounds on the integer are the ceilings of e's range, e.g. [1.2, 4.7] gives
                // [2, 5]. The two branches add identical rows, so only these bounds differ.
                varCeilRepresent.LowerBound = Math.Ceiling(minEstimate);
                varCeilRepresent.UpperBound = Math.Ceiling(maxEstimate);

                this.AddHelperConstraint((-1.0 * varCeilRepresent) + expCeilNormalized, double.NegativeInfinity, 0.0);
                // Together with the row above, this makes the integer c satisfy e <= c <= e + 1 -
                // 3.5*EPSILON. That makes c = ceil(e) while tolerating rounding error. For
                // example, e = 2 allows only c = 2, and e = 2.4 allows only c = 3.
                this.AddHelperConstraint(((1.0 * varCeilRepresent) - expCeilNormalized - (1.0 - (3.5 * ModelScope.Current.EPSILON))), double.NegativeInfinity, 0.0);
            }
            else
            {
                varCeilRepresent.LowerBound = Math.Ceiling(minEstimate);
                this.AddHelperConstraint((-1.0 * varCeilRepresent) + expCeilNormalized, double.NegativeInfinity, 0.0);
                this.AddHelperConstraint(((1.0 * varCeilRepresent) - expCeilNormalized - (1.0 - (3.5 * ModelScope.Current.EPSILON))), double.NegativeInfinity, 0.0);
            }

            ceil.RepresentingVariable = varCeilRepresent;
            return 1.0 * varCeilRepresent;
        }

        /// <summary>
        /// Handle a floor-operator directly with the default model
        /// </summary>
        /// <param name="floor">
        /// The floor operator.
        /// </param>
        /// <param name="expFloorNormalized">
        /// The normalized floor operators sub-expression.
        /// </param>
        /// <returns>
        /// The representing variable for the given operator (times weight).
        /// </returns>
        private Expression ResolveFloorDefault(IFloor floor, Expression expFloorNormalized)
        {
            var varFloorRepresent = this.AddHelperVariable(type: VariableType.Integer);

            var minEstimate = expFloorNormalized.MinimumRowSumEstimate;
            var maxEstimate = expFloorNormalized.MaximumRowSumEstimate;

            // applying generalized big-m formulation
            if (minEstimate > double.NegativeInfinity)
            {
                // Each finite side of e's range is applied on its own. An infinite lower side
                // frees the helper's lower bound, so a negative floor stays feasible.
                varFloorRepresent.LowerBound = Math.Floor(minEstimate);
            }
            else
            {
                varFloorRepresent.LowerBound = double.NegativeInfinity;
            }

            if (maxEstimate < double.PositiveInfinity)
            {
                varFloorRepresent.UpperBound = Math.Floor(maxEstimate);
            }

            // These two rows make the integer f satisfy e - 1 + 3.5*EPSILON <= f <= e, which pins
            // f to floor(e). For example, e = 3.7 allows only f = 3.
            this.AddHelperConstraint(1.0 * varFloorRepresent - expFloorNormalized, double.NegativeInfinity, 0.0);
            this.AddHelperConstraint((-1.0 * varFloorRepresent) + expFloorNormalized - (1d - (3.5 * ModelScope.Current.EPSILON)), double.NegativeInfinity, 0.0);

            floor.RepresentingVariable = varFloorRepresent;
            return 1.0 * varFloorRepresent;
        }

        /// <summary>
        /// Handle a max-operator directly with the default model
        /// </summary>
        /// <param name="max">
        /// The floor operator.
        /// </param>
        /// <param name="expMaxArguments">
        /// The normalized floor operators sub-expression.
        /// </param>
        /// <returns>
        /// The representing variable for the given operator (times weight).
        /// </returns>
        private Expression ResolveMaxDefault(IMax max, IEnumerable<Expression> expMaxArguments)
        {
            var varMax = this.AddHelperVariable();
            this.maxOfAllowedExpressionsDC(varMax, expMaxArguments, max.BigM);

            max.RepresentingVariable = varMax;
            return 1.0 * varMax;
        }

        /// <summary>
        /// Handle a min-operator directly with the default model
        /// </summary>
        /// <param name="min">
        /// The floor operator.
        /// </param>
        /// <param name="expMinArguments">
        /// The normalized floor operators sub-expression.
        /// </param>
        /// <returns>
        /// The representing variable for the given operator (times weight).
        /// </returns>
        private Expression ResolveMinDefault(IMin min, IEnumerable<Expression> expMinArguments)
        {
            var varMin = this.AddHelperVariable();
            this.minOfAllowedExpressionsDC(varMin, expMinArguments, min.BigM);

            min.RepresentingVariable = varMin;
            return 1.0 * varMin;
        }

        /// <summary>
        /// Transform the expression of the given constraint and remember its original expression.
        /// </summary>
        /// <param name="constraint">
        /// the constraint whose expression is transformed
        /// </param>
        private void TransformConstraint(Constraint constraint)
        {
            var expression = constraint.Expression;
            var newExpression = this.Visit(expression);
            // Reference equality marks "no change". Only a rewritten expression is recorded for
            // restore, and a constraint already recorded is overwritten and logged.
            if (ReferenceEquals(expression, newExpression))
            {
                return;
            }

            if (this.OriginalConstraintExpressions.ContainsKey(constraint.Name))
            {
                Console.WriteLine("constraint.Name: {0}", constraint.Name);
            }

            this.OriginalConstraintExpressions[constraint.Name] = expression;
            constraint.Expression = newExpression;
        }

        /// <summary>
        /// Handle the model Transformation of all handed over <see cref="Objective"/>s.
        /// </summary>
        /// <param name="objectives">
        /// The objective to transform.
        /// </param>
        private void TransformObjectives(IEnumerable<Objective> objectives)
        {
            foreach (var objective in objectives)
            {
                var objectiveExpression = objective.Expression;
                var newExpression = this.Visit(objectiveExpression);
                if (ReferenceEquals(objectiveExpression, newExpression))
                {
                    continue;
                }
                else
                {
                    this.OriginalObjectiveExpressions.ContainsKey(objective.Name);
                    this.OriginalObjectiveExpressions[objective.Name] = objectiveExpression;
                    objective.Expression = newExpression;
                }
            }
        }

        /// <summary>
        /// Handle the model Transformation of the given <see cref="OperatorConstraint"/>.
        /// </summary>
        /// <param name="constraint">
        /// The constraint to transform.
        /// </param>
        /// <exception cref="NotImplementedException">
        /// For each case of Transformation an else should be added so when another
        /// <see cref="OperatorConstraint"/> or <see cref="Configuration.NotConstraintReplacement"/>
        /// will be added, an exception is thrown.
        /// </exception>
        private void TransformOperatorConstraint(OperatorConstraint constraint)
        {
            if (constraint is Not)
            {
                switch (this.Solver.NotConstraintReplacement)
                {
                    case NotConstraintReplacement.ReplaceWithDefaultMethod:
                        var list = this.VisitNot(constraint as Not);
                        this.AddTransformedOperator(constraint.Name, list);
                        break;
                    case NotConstraintReplacement.DoNotReplace:
                        return;
                    default:
                        throw new NotImplementedException(string.Format("You need to implement the transformation of {0}", ModelScope.Current.NotConstraintReplacement));
                }
            }
            else if (constraint is Or)
            {
                switch (this.Solver.OrConstraintReplacement)
                {
                    case OrConstraintReplacement.ReplaceWithDefaultMethod:
                        var list = this.VisitOr(constraint as Or);
                        this.AddTransformedOperator(constraint.Name, list);
                        break;
                    case OrConstraintReplacement.DoNotReplace:
                        return;
                    default:
                        throw new NotImplementedException(string.Format("You need to implement the transformation of {0}", ModelScope.Current.NotConstraintReplacement));
                }
            }
            else if (constraint is Implication)
            {
                switch (this.Solver.ImplicationConstraintReplacement)
                {
                    case ImplicationConstraintReplacement.ReplaceWithDefaultMethod:
                        var list = this.VisitImplies(constraint as Implication);
                        this.AddTransformedOperator(constraint.Name, list);
                        break;
                    case ImplicationConstraintReplacement.DoNotReplace:
                        return;
                    default:
                        throw new NotImplementedException(string.Format("You need to implement the transformation of {0}", ModelScope.Current.ImplicationConstraintReplacement));
                }
            }
            else
            {
                throw new ArgumentException("The given type is not supported by the operator transformation.");
            }

            this.OriginalOperatorConstraints.Add(constraint);
        }

        /// <summary>
        /// Handle the model Transformation of the sub-expressions of the given <see cref="OperatorConstraint"/>.
        /// </summary>
        /// <param name="operatorConstraint">
        /// The operator constraint for which to transform the right and left constraints for.
        /// </param>
        private void TransformOperatorExpressionsInOperatorConstraint(OperatorConstraint operatorConstraint)
        {
            foreach (var constraint in operatorConstraint.LeftConstraints)
            {
                this.TransformConstraint(constraint);
            }

            foreach (var constraint in operatorConstraint.RightConstraints)
            {
                // Right constraints already transformed, for example when shared with the left
                // side, are skipped so their first original is not overwritten.
                if (!this.OriginalConstraintExpressions.ContainsKey(constraint.Name))
                {
                    this.TransformConstraint(constraint);
                }
            }
        }

        /// <summary>
        /// Visit a certain expression and handle all specific operators correctly.
        /// </summary>
        /// <param name="exp">
        /// The expression which will be visited and transformed.
        /// </param>
        /// <returns>
        /// The transformed expression.
        /// </returns>
        /// <exception cref="ArgumentException">
        /// If the handed over expression isn't a valid type.
        /// </exception>
        private Expression Visit(Expression exp)
        {
            if (exp is IPlus)
            {
                return this.VisitPlus(exp as Plus);
            }

            if (exp is ITimes)
            {
                return this.VisitTimes(exp as Times);
            }

            if (exp is ConstantExpression)
            {
                return this.VisitConstant(exp as ConstantExpression);
            }

            if (exp is Term)
            {
                return this.VisitTerm(exp as Term);
            }

            if (exp is IMax)
            {
                return this.VisitMax(exp as Max);
            }

            if (exp is IMin)
            {
                return this.VisitMin(exp as Min);
            }

            if (exp is IAbs)
            {
                return this.VisitAbs(exp as Abs);
            }

            if (exp is IFloor)
            {
                return this.VisitFloor(exp as Floor);
            }

            if (exp is ICeil)
            {
                return this.VisitCeil(exp as Ceil);
            }

            throw new ArgumentException("No matching type found: Type of the expression is " + exp.GetType() + ".");
        }

        /// <summary>
        /// Visit method of an abs-operator-expression.
        /// </summary>
        /// <remarks>
        /// nonzero tolerance is ignored.
        /// </remarks>
        /// <param name="abs">
        /// The abs which should be transformed to the desired method.
        /// </param>
        /// <returns>
        /// The newly created expression (respectively its representing variable).
        /// </returns>
        /// <exception cref="NotImplementedException">
        /// If the desired transformation method is not supported.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// If the abs operator has not exactly one argument.
        /// </exception>
        private Expression VisitAbs(Abs abs)
        {
            if (abs.Expressions.Count() != 1)
            {
                throw new ArgumentException("This abs has not exactly one argument");
            }

            var tempExpVisitedAndChanged = this.VisitSubExpressionsAndCheckChange(abs.Expressions);

            // The operand is the visited copy when it changed, otherwise the original one. Either
            // way there is exactly one, as checked above.
            var expAbsNormalized = (tempExpVisitedAndChanged ?? abs.Expressions).Single();

            switch (this.Solver.AbsOperatorReplacement)
            {
                case AbsOperatorReplacement.ReplaceWithDefaultMethod:
                    return this.ResolveAbsDefault(abs, expAbsNormalized);
                case AbsOperatorReplacement.DoNotReplace:
                    return tempExpVisitedAndChanged == null ? abs : new Abs(expAbsNormalized, abs.BigM);
                default:
                    throw new NotImplementedException(string.Format("Handle the enum member {0}", this.Solver.AbsOperatorReplacement));
            }
        }

        /// <summary>
        /// Visit method of a ceiling-operator-expression.
        /// </summary>
        /// <param name="ceil">
        /// The ceil which should be transformed to the desired method.
        /// </param>
        /// <returns>
        /// The newly created expression (respectively its representing variable).
        /// </returns>
        /// <exception cref="NotImplementedException">
        /// If the desired transformation method is not supported.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// If the ceiling operator has not exactly one argument.
        /// </exception>
        private Expression VisitCeil(Ceil ceil)
        {
            if (ceil.Expressions.Count != 1)
            {
                throw new ArgumentException("This ceil has not exactly one argument");
            }

            var tempExpVisitedAndChanged = this.VisitSubExpressionsAndCheckChange(ceil.Expressions);

            var expCeilNormalized = (tempExpVisitedAndChanged ?? ceil.Expressions).Single();

            switch (this.Solver.CeilOperatorReplacement)
            {
                case CeilOperatorReplacement.ReplaceWithDefaultMethod:
                    return this.ResolveCeilDefault(ceil, expCeilNormalized);
                case CeilOperatorReplacement.DoNotReplace:
                    return tempExpVisitedAndChanged == null ? ceil : new Ceil(expCeilNormalized);
                default:
                    throw new NotImplementedException(string.Format("Handle the enum member {0}", this.Solver.CeilOperatorReplacement));
            }
        }

        /// <summary>
        /// Visit method of a constant-expression.
        /// </summary>
        /// <param name="constantExpression">
        /// The constant to visit.
        /// </param>
        /// <returns>
        /// The visited expression.
        /// </returns>
        private Expression VisitConstant(ConstantExpression constantExpression)
        {
            return constantExpression;
        }

        /// <summary>
        /// Visit method of a floor-operator-expression.
        /// </summary>
        /// <param name="floor">
        /// The floor which should be transformed to the desired method.
        /// </param>
        /// <returns>
        /// The newly created expression (respectively its representing variable).
        /// </returns>
        /// <exception cref="NotImplementedException">
        /// If the desired transformation method is not supported.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// If the floor operator has not exactly one argument.
        /// </exception>
        private Expression VisitFloor(Floor floor)
        {
            if (floor.Expressions.Count() != 1)
            {
                throw new ArgumentException("This floor has not exactly one argument");
            }

            var tempExpVisitedAndChanged = this.VisitSubExpressionsAndCheckChange(floor.Expressions);

            var expFloorNormalized = (tempExpVisitedAndChanged ?? floor.Expressions).Single();

            switch (this.Solver.FloorOperatorReplacement)
            {
                case FloorOperatorReplacement.ReplaceWithDefaultMethod:
                    return this.ResolveFloorDefault(floor, expFloorNormalized);
                case FloorOperatorReplacement.DoNotReplace:
                    return tempExpVisitedAndChanged == null ? floor : new Floor(expFloorNormalized);
                default:
                    throw new NotImplementedException(string.Format("Handle the enum member {0}", this.Solver.FloorOperatorReplacement));
            }
        }

        /// <summary>
        /// Visit method of a max-operator-expression.
        /// </summary>
        /// <param name="max">
        /// The max which should be transformed to the desired method.
        /// </param>
        /// <returns>
        /// The newly created expression (respectively its representing variable).
        /// </returns>
        /// <exception cref="NotImplementedException">
        /// If the desired transformation method is not supported.
        /// </exception>
        private Expression VisitMax(Max max)
        {
            var tempExpVisitedAndChanged = this.VisitSubExpressionsAndCheckChange(max.Expressions);
            var newnormalizedExpressions = tempExpVisitedAndChanged?.ToList().AsReadOnly() ?? max.Expressions;

            switch (this.Solver.MaxOperatorReplacement)
            {
                case MaxOperatorReplacement.ReplaceWithDefaultMethod:
                    // No extra variable is needed if there is only one value
                    if (newnormalizedExpressions.Count() == 1)
                    {
                        return newnormalizedExpressions.Single();
                    }

                    return this.ResolveMaxDefault(max, newnormalizedExpressions);
                case MaxOperatorReplacement.DoNotReplace:
                    return tempExpVisitedAndChanged == null ? max : new Max(newnormalizedExpressions, max.BigM);
                default:
                    throw new NotImplementedException(string.Format("Handle the enum member {0}", this.Solver.MaxOperatorReplacement));
            }
        }

        /// <summary>
        /// Visit method of a min-operator-expression.
        /// </summary>
        /// <param name="min">
        /// The max which should be transformed to the desired method.
        /// </param>
        /// <returns>
        /// The newly created expression (respectively its representing variable).
        /// </returns>
        /// <exception cref="NotImplementedException">
        /// If the desired transformation method is not supported.
        /// </exception>
        private Expression VisitMin(Min min)
        {
            var tempExpVisitedAndChanged = this.VisitSubExpressionsAndCheckChange(min.Expressions);
            var newnormalizedExpressions = tempExpVisitedAndChanged?.ToList().AsReadOnly() ?? min.Expressions;

            switch (this.Solver.MinOperatorReplacement)
            {
                case MinOperatorReplacement.ReplaceWithDefaultMethod:
                    // No extra variable is needed if there is only one value
                    if (newnormalizedExpressions.Count() == 1)
                    {
                        return newnormalizedExpressions.Single();
                    }

                    return this.ResolveMinDefault(min, newnormalizedExpressions);
                case MinOperatorReplacement.DoNotReplace:
                    return tempExpVisitedAndChanged == null ? min : new Min(newnormalizedExpressions, min.BigM);
                default:
                    throw new NotImplementedException(string.Format("Handle the enum member {0}", this.Solver.MinOperatorReplacement));
            }
        }

        /// <summary>
        /// Visit method of a not-constraint.
        /// </summary>
        /// <param name="notOperator">
        /// The not constraint to visit.
        /// </param>
        /// <returns>
        /// The transformed <see cref="Not"/> to a representing <see cref="Constraint"/>.
        /// </returns>
        private List<Constraint> VisitNot(Not notOperator)
        {
            var returnList = new List<Constraint>();

            // Only the first left constraint is negated. Any further left or right constraints of
            // the Not are ignored.
            var constraint = notOperator.LeftConstraints.First();

            // The strict negation is shifted by EPSILON: "not (expr <= UB)" becomes expr >= UB +
            // EPSILON. A missing bound maps to the opposite infinity so it drops out of the
            // swapped pair below.
            var upperBound = !double.IsPositiveInfinity(constraint.UpperBound) ? constraint.UpperBound + ModelScope.Current.EPSILON : double.NegativeInfinity;
            var lowerBound = !double.IsNegativeInfinity(constraint.LowerBound) ? constraint.LowerBound - ModelScope.Current.EPSILON : double.PositiveInfinity;


            // With a one-sided original, a single row with the bounds swapped is the whole
            // negation. For example, expr <= 5 becomes expr >= 5 + EPSILON, with upper bound
            // +infinity. Only a two-sided range needs the two-way disjunction.
            if (double.IsNegativeInfinity(constraint.LowerBound) || double.IsPositiveInfinity(constraint.UpperBound))
            {
                var singleNegatedConstraint = this.CreateHelperConstraintWithoutAddingToModel(constraint.Expression, lowerBound: upperBound, upperBound: lowerBound);
                returnList.Add(singleNegatedConstraint);
            }
            else
            {
                var lbDisjunct = this.CreateHelperConstraintWithoutAddingToModel(constraint.Expression, lowerBound: upperBound, upperBound: double.PositiveInfinity);
                var ubDisjunct = this.CreateHelperConstraintWithoutAddingToModel(constraint.Expression, lowerBound: double.NegativeInfinity, upperBound: lowerBound);
                var negatedConstraint = lbDisjunct | ubDisjunct;
                returnList.AddRange(this.VisitOr(negatedConstraint));
            }

            return returnList;
        }

        /// <summary>
        /// Visit method of a or-operator-expression.
        /// </summary>
        /// <param name="or">
        /// The or constraint to visit.
        /// </param>
        /// <returns>
        /// The transformed <see cref="Or"/> to its representing constraing.
        /// </returns>
        private List<Constraint> VisitOr(Or or)
        {
            var returnList = new List<Constraint>();
            var z = this.AddHelperVariable(type: VariableType.Binary, upperbound: 1);
            foreach (var constraint in or.LeftConstraints.SelectMany(c => c.SplitConstraintToUpperBoundOnly()))
            {
                this.AddAlternativeConstraints(constraint, returnList, z);
            }

            var z2 = this.AddHelperVariable(type: VariableType.Binary, upperbound: 1);
            foreach (var constraint in or.RightConstraints.SelectMany(c => c.SplitConstraintToUpperBoundOnly()))
            {
                this.AddAlternativeConstraints(constraint, returnList, z2);
            }

            // Here at least one of z and z2 must be 1. The visible constraints do not make that
            // mean "that side's rows are enforced", because of how the rows above read. Check the
            // sign convention in AddAlternativeConstraints before changing either.
            returnList.Add(z + z2 >= 1);
            return returnList;
        }

        /// <summary>
        /// Visit method of a plus-expression.
        /// </summary>
        /// <param name="plus">
        /// The plus to visit.
        /// </param>
        /// <returns>
        /// The visited expression.
        /// </returns>
        private Expression VisitPlus(Plus plus)
        {
            var tempExpVisitedAndChanged = this.VisitSubExpressionsAndCheckChange(plus.Expressions);
            if (tempExpVisitedAndChanged == null)
            {
                return plus;
            }

            // if this normalized plus is for example 3*x+0, we should return 3*x
            return plus.Expressions.Count != 1 ? new Plus(tempExpVisitedAndChanged) : tempExpVisitedAndChanged.ElementAt(0);
        }

        /// <summary>
        /// Method to visit the sub-expressions of a parent expression.
        /// If the (normalized, copied) sub-expression got changed while being visited, the parent (copied) is returned.
        /// </summary>
        /// <param name="subExpreesions">
        /// The sub-expressions.
        /// </param>
        /// <returns>
        /// The visited and copied and normalized expression.
        /// </returns>
        private IEnumerable<Expression> VisitSubExpressionsAndCheckChange(IEnumerable<Expression> subExpreesions)
        {
            var changedExpressions = new List<Expression>();

            var unchangedExpressions = new List<Expression>();

            foreach (var expression in subExpreesions)
            {
                var newExpression = this.Visit(expression);
                if (ReferenceEquals(expression, newExpression))
                {
                    unchangedExpressions.Add((newExpression));
                }
                else
                {
                    changedExpressions.Add((newExpression));
                }
            }
            // null means "nothing changed". Callers use it to return the original node and avoid
            // allocating a copy.
            if (changedExpressions.Count == 0)
            {
                return null;
            }

            // Unchanged arguments come first, then the changed ones. The order of arguments can
            // therefore differ from the original, which is fine for sums and max/min.
            return unchangedExpressions.Concat(changedExpressions);
        }

        /// <summary>
        /// Method to visit a variable/term-expression.
        /// </summary>
        /// <param name="term">
        /// The term to visit.
        /// </param>
        /// <returns>
        /// The returned expression of the visit function.
        /// </returns>
        private Expression VisitTerm(Term term)
        {
            return term;
        }

        /// <summary>
        /// Method to visit a times-expression.
        /// </summary>
        /// <param name="times">
        /// The times to visit.
        /// </param>
        /// <returns>
        /// The returned expression of the visit function.
        /// </returns>
        private Expression VisitTimes(Times times)
        {
            var tempExpVisitedAndChanged = this.VisitSubExpressionsAndCheckChange(times.Expressions);
            if (tempExpVisitedAndChanged == null)
            {
                return times;
            }

            return times.Expressions.Count != 1 ? new Times(tempExpVisitedAndChanged) : tempExpVisitedAndChanged.ElementAt(0);
        }

        /// <summary>
        /// Visit method of a implication-operator-expression.
        /// </summary>
        /// <param name="implication">
        /// The implication to visit.
        /// </param>
        /// <returns>
        /// The returned expression of the visit function.
        /// </returns>
        private List<Constraint> VisitImplies(Implication implication)
        {
            // An implication is rewritten as (not premise) or conclusion. The premise is negated
            // first and the result is combined with the conclusion into one Or.
            var leftNegated = new Not(implication.Premise);
            var transformedOr = this.VisitNot(leftNegated) | implication.Conclusion;
            return this.VisitOr(transformedOr);
        }

        /// <summary>
        /// Model a max expression by divide and conquer. not usable for only one Variable/Term/constant.
        /// </summary>
        /// <param name="z">
        /// The helvar for the max expression.
        /// </param>
        /// <param name="argumentexpressions">
        /// The argumentexpressions of a max expression.
        /// </param>
        /// <param name="bigM">
        /// Value which is used in this binarization if valid bounds cannot be determined.
        /// </param>
        /// <exception cref="ArgumentException">
        /// When argumentexpressions has less than 2 Items.
        /// </exception>
        private void maxOfAllowedExpressionsDC(Variable z, IEnumerable<Expression> argumentexpressions, double bigM)
        {
            var count = argumentexpressions.Count();

            // Here more than three arguments are split into two halves, each solved recursively
            // into a helper variable, and the two halves are then combined with one binary. For
            // example, 7 arguments split into 3 and 4.
            if (count > 3)
            {
                // The helper buckets start with lower bound 0 before the recursion narrows them.
                // Bounds set inside the recursion only apply when all estimates are finite.
                var firstHalfBucketCount = (int)Math.Floor(count / 2.0);
                var firstBucket = this.AddHelperVariable();
                var secondBucket = this.AddHelperVariable();
                var z0 = this.AddHelperVariable(type: VariableType.Binary, upperbound: 1);

                this.maxOfAllowedExpressionsDC(firstBucket, argumentexpressions.Take(firstHalfBucketCount), bigM);
                this.maxOfAllowedExpressionsDC(secondBucket, argumentexpressions.Skip(firstHalfBucketCount).Take(count - firstHalfBucketCount), bigM);

                // Bounds of z are the max of the children's bounds. Because they are set before
                // the bounded check, a child with an infinite bound gives z an infinite bound as
                // well.
                z.LowerBound = Math.Max(firstBucket.LowerBound, secondBucket.LowerBound);
                z.UpperBound = Math.Max(firstBucket.UpperBound, secondBucket.UpperBound);

                if (firstBucket.LowerBound > double.NegativeInfinity && firstBucket.UpperBound < double.PositiveInfinity && secondBucket.LowerBound > double.NegativeInfinity && secondBucket.UpperBound < double.PositiveInfinity)
                {
                    // applying generalized big-M formulation
                    this.AddHelperConstraint((Expression)z - firstBucket, 0);
                    this.AddHelperConstraint((Expression)z - secondBucket, 0);
                    // The big-M is the widest gap z may need to close. With z0 = 0 this forces z
                    // <= firstBucket, and with z0 = 1 it allows z up to secondBucket.UpperBound.
                    // For example, with buckets [0, 4] and [2, 9], the coefficient is 9 - 0 = 9.
                    this.AddHelperConstraint((Expression)z - firstBucket - (secondBucket.UpperBound - firstBucket.LowerBound) * z0, double.NegativeInfinity, 0);
                    this.AddHelperConstraint(z - secondBucket - (firstBucket.UpperBound - secondBucket.LowerBound) * (1 - z0), double.NegativeInfinity, 0);
                }
                else
                {
                    this.AddHelperConstraint((Expression)z - firstBucket, 0);
                    this.AddHelperConstraint((Expression)z - secondBucket, 0);
                    this.AddHelperConstraint((Expression)z - firstBucket - (bigM * z0), double.NegativeInfinity, 0);
                    this.AddHelperConstraint(z - secondBucket - bigM * (1 - z0), double.NegativeInfinity, 0);
                }
            }

            // Three arguments are handled by combining the first two into a helper and pairing it
            // with the third expression directly. This avoids a helper variable for the third
            // argument.
            if (count == 3)
            {
                var firstBucket = this.AddHelperVariable();
                var secondBucket = argumentexpressions.ElementAt(2);
                var z0 = this.AddHelperVariable(type: VariableType.Binary, upperbound: 1);

                this.maxOfAllowedExpressionsDC(firstBucket, argumentexpressions.Take(2), bigM);

                var expressionUpperBound = secondBucket.MaximumRowSumEstimate;
                var expressionLowerBound = secondBucket.MinimumRowSumEstimate;

                if (firstBucket.LowerBound > double.NegativeInfinity && firstBucket.UpperBound < double.PositiveInfinity && expressionUpperBound < double.PositiveInfinity && expressionLowerBound > double.NegativeInfinity)
                {
                    z.LowerBound = Math.Max(firstBucket.LowerBound, expressionLowerBound);
                    z.UpperBound = Math.Max(firstBucket.UpperBound, expressionUpperBound);

                    // applying generalized big-M formulation
                    this.AddHelperConstraint((Expression)z - firstBucket, 0);
                    this.AddHelperConstraint((Expression)z - secondBucket, 0);
                    this.AddHelperConstraint((Expression)z - firstBucket - (expressionUpperBound - firstBucket.LowerBound) * z0, double.NegativeInfinity, 0);
                    this.AddHelperConstraint((Expression)z - secondBucket - (firstBucket.UpperBound - expressionLowerBound) * (1 - z0), double.NegativeInfinity, 0);
                }
                else
                {
                    this.AddHelperConstraint((Expression)z - firstBucket, 0);
                    this.AddHelperConstraint((Expression)z - secondBucket, 0);
                    this.AddHelperConstraint((Expression)z - firstBucket - (bigM * z0), double.NegativeInfinity, 0);
                    this.AddHelperConstraint(z - secondBucket - bigM * (1 - z0), double.NegativeInfinity, 0);
                }
            }

            // This is the base case. Each step of the recursion ends in one or more of these
            // pairwise max rows, and each adds one binary.
            if (count == 2)
            {
                var expression1 = argumentexpressions.ElementAt(0);
                var expression2 = argumentexpressions.ElementAt(1);
                var z0 = this.AddHelperVariable(type: VariableType.Binary, upperbound: 1);

                var expression1LowerBound = expression1.MinimumRowSumEstimate;
                var expression1UpperBound = expression1.MaximumRowSumEstimate;
                var expression2LowerBound = expression2.MinimumRowSumEstimate;
                var expression2UpperBound = expression2.MaximumRowSumEstimate;

                if (expression1LowerBound > double.NegativeInfinity && expression1UpperBound < double.PositiveInfinity && expression2LowerBound > double.NegativeInfinity && expression2UpperBound < double.PositiveInfinity)
                {
                    z.LowerBound = Math.Max(expression1LowerBound, expression2LowerBound);
                    z.UpperBound = Math.Max(expression1UpperBound, expression2UpperBound);

                    // applying generalized big-M formulation
                    this.AddHelperConstraint((Expression)z - expression1, 0);
                    this.AddHelperConstraint((Expression)z - expression2, 0);
                    this.AddHelperConstraint((Expression)z - expression1 - (expression2UpperBound - expression1LowerBound) * z0, double.NegativeInfinity, 0);
                    this.AddHelperConstraint(z - expression2 - (expression1UpperBound - expression2LowerBound) * (1 - z0), double.NegativeInfinity, 0);
                }
                else
                {
                    this.AddHelperConstraint((Expression)z - expression1, 0);
                    this.AddHelperConstraint((Expression)z - expression2, 0);
                    this.AddHelperConstraint((Expression)z - expression1 - (bigM * z0), double.NegativeInfinity, 0);
                    this.AddHelperConstraint(z - expression2 - bigM * (1 - z0), double.NegativeInfinity, 0);
                }
            }

            // This is reached only if the caller passes fewer than two arguments. VisitMax returns
            // the single argument itself, so this is not reached from there.
            if (count <= 1)
            {
                throw new ArgumentException("This is not supposed to happen");
            }
        }

        /// <summary>
        /// Model a min expression by divide and conquer. not usable for only one Variable/Term/constant.
        /// </summary>
        /// <param name="z">
        /// The helvar for the max expression.
        /// </param>
        /// <param name="argumentexpressions">
        /// The argumentexpressions of the min expression.
        /// </param>
        /// <param name="bigM">
        /// Value which is used in this binarization if valid bounds cannot be determined.
        /// </param>
        /// <exception cref="ArgumentException">
        /// When argumentexpressions has less than 2 Items.
        /// </exception>
        private void minOfAllowedExpressionsDC(Variable z, IEnumerable<Expression> argumentexpressions, double bigM)
        {
            var count = argumentexpressions.Count();

            if (count > 3)
            {
                var firstHalfBucketCount = (int)Math.Floor(count / 2.0);
                var firstBucket = this.AddHelperVariable();
                var secondBucket = this.AddHelperVariable();
                var z0 = this.AddHelperVariable(type: VariableType.Binary, upperbound: 1);

                this.minOfAllowedExpressionsDC(firstBucket, argumentexpressions.Take(firstHalfBucketCount), bigM);
                this.minOfAllowedExpressionsDC(secondBucket, argumentexpressions.Skip(firstHalfBucketCount).Take(count - firstHalfBucketCount), bigM);

                // Bounds of z are the min of the children's bounds. The helper variable defaults
                // to lower bound 0 unless overwritten here.
                z.LowerBound = Math.Min(firstBucket.LowerBound, secondBucket.LowerBound);
                z.UpperBound = Math.Min(firstBucket.UpperBound, secondBucket.UpperBound);

                if (firstBucket.LowerBound > double.NegativeInfinity && firstBucket.UpperBound < double.PositiveInfinity && secondBucket.LowerBound > double.NegativeInfinity && secondBucket.UpperBound < double.PositiveInfinity)
                {
                    // applying generalized big-M formulation
                    this.AddHelperConstraint((Expression)z - firstBucket, double.NegativeInfinity, 0);
                    this.AddHelperConstraint((Expression)z - secondBucket, double.NegativeInfinity, 0);
                    // This mirrors the max rows with the inequalities flipped. The rows force z <=
                    // both buckets, and z0 chooses which bucket z must reach from below.
                    this.AddHelperConstraint((Expression)z - firstBucket + (firstBucket.UpperBound - secondBucket.LowerBound) * z0, 0);
                    this.AddHelperConstraint(z - secondBucket + (secondBucket.UpperBound - firstBucket.LowerBound) * (1 - z0), 0);
                }
                else
                {
                    this.AddHelperConstraint((Expression)z - firstBucket, double.NegativeInfinity, 0);
                    this.AddHelperConstraint((Expression)z - secondBucket, double.NegativeInfinity, 0);
                    this.AddHelperConstraint((Expression)z - firstBucket + (bigM * z0), 0);
                    this.AddHelperConstraint((Expression)z - secondBucket + bigM * (1 - z0), 0);
                }
            }

            if (count == 3)
            {
                var firstBucket = this.AddHelperVariable();
                var secondBucket = argumentexpressions.ElementAt(2);
                var z0 = this.AddHelperVariable(type: VariableType.Binary, upperbound: 1);
                this.minOfAllowedExpressionsDC(firstBucket, argumentexpressions.Take(2), bigM);

                var expressionUpperBound = secondBucket.MaximumRowSumEstimate;
                var expressionLowerBound = secondBucket.MinimumRowSumEstimate;

                if (firstBucket.LowerBound > double.NegativeInfinity && firstBucket.UpperBound < double.PositiveInfinity && expressionLowerBound > double.NegativeInfinity && expressionUpperBound < double.PositiveInfinity)
                {
                    z.LowerBound = Math.Min(firstBucket.LowerBound, expressionLowerBound);
                    z.UpperBound = Math.Min(firstBucket.UpperBound, expressionUpperBound);
                    // applying generalized big-M formulation
                    this.AddHelperConstraint((Expression)z - firstBucket, double.NegativeInfinity, 0);
                    this.AddHelperConstraint((Expression)z - secondBucket, double.NegativeInfinity, 0);
                    this.AddHelperConstraint((Expression)z - firstBucket + (firstBucket.UpperBound - expressionLowerBound) * z0, 0);
                    this.AddHelperConstraint(z - secondBucket + (expressionUpperBound - firstBucket.LowerBound) * (1 - z0), 0);
                }
                else
                {
                    this.AddHelperConstraint((Expression)z - firstBucket, double.NegativeInfinity, 0);
                    this.AddHelperConstraint((Expression)z - secondBucket, double.NegativeInfinity, 0);
                    this.AddHelperConstraint((Expression)z - firstBucket + (bigM * z0), 0);
                    this.AddHelperConstraint((Expression)z - secondBucket + bigM * (1 - z0), 0);
                }
            }

            if (count == 2)
            {
                var expression1 = argumentexpressions.ElementAt(0);
                var expression2 = argumentexpressions.ElementAt(1);
                var z0 = this.AddHelperVariable(type: VariableType.Binary, upperbound: 1);

                var expression1LowerBound = expression1.MinimumRowSumEstimate;
                var expression1UpperBound = expression1.MaximumRowSumEstimate;
                var expression2LowerBound = expression2.MinimumRowSumEstimate;
                var expression2UpperBound = expression2.MaximumRowSumEstimate;

                if (expression1LowerBound > double.NegativeInfinity && expression1UpperBound < double.PositiveInfinity && expression2LowerBound > double.NegativeInfinity && expression2UpperBound < double.PositiveInfinity)
                {
                    z.LowerBound = Math.Min(expression1LowerBound, expression2LowerBound);
                    z.UpperBound = Math.Min(expression1UpperBound, expression2UpperBound);

                    // applying generalized big-M formulation
                    this.AddHelperConstraint((Expression)z - expression1, double.NegativeInfinity, 0);
                    this.AddHelperConstraint((Expression)z - expression2, double.NegativeInfinity, 0);
                    this.AddHelperConstraint((Expression)z - expression1 + (expression1UpperBound - expression2LowerBound) * z0, 0);
                    this.AddHelperConstraint(z - expression2 + (expression2UpperBound - expression1LowerBound) * (1 - z0), 0);
                }
                else
                {
                    this.AddHelperConstraint((Expression)z - expression1, double.NegativeInfinity, 0);
                    this.AddHelperConstraint((Expression)z - expression2, double.NegativeInfinity, 0);
                    this.AddHelperConstraint((Expression)z - expression1 + (bigM * z0), 0);
                    this.AddHelperConstraint((Expression)z - expression2 + bigM * (1 - z0), 0);
                }
            }

            if (count <= 1)
            {
                throw new ArgumentException("This is not supposed to happen");
            }
        }

        /// <summary>
        /// Transform an sos type 1.
        /// </summary>
        /// <param name="sos1">
        /// The value of the sos to transform.
        /// </param>
        /// <exception cref="InvalidOperationException">
        /// If a variable of the set has a negative lower bound.
        /// </exception>
        private void TransformSosType1(Dictionary<Variable, double> sos1)
        {
            var passedSos = sos1.OrderBy(v => v.Value).Select(
                v =>
                    {
                        if (v.Key.Type == VariableType.Binary)
                        {
                            // A binary member already is its own indicator, so it is used
                            // directly. No link row is added for it.
                            return new SosEmulationEntry<Variable, double, Variable>(v.Key, v.Key.UpperBound, null);
                        }

                        var indicator = this.AddHelperVariable(type: VariableType.Binary, upperbound: 1);
                        return new SosEmulationEntry<Variable, double, Variable>(indicator, v.Key.UpperBound, v.Key);
                    }).ToList();

            var convertExpression = new SumExpressionBuilder();
            foreach (var entry in passedSos)
            {
                convertExpression.Add(entry.BinaryVariable);

                if (entry.OrigVar != null)
                {
                    // This big-M link needs non-negative members: x <= UB * b holds x at 0 only
                    // when its lower bound is at least 0. An infinite upper bound makes the link
                    // carry no limit.
                    if (entry.OrigVar.LowerBound < 0 || double.IsNegativeInfinity(entry.OrigVar.LowerBound))
                    {
                        throw new InvalidOperationException("Cannot add a Variable with a lower bound < 0 to an SOS.");
                    }

                    this.AddHelperConstraint(entry.OrigVar - entry.BinaryVariable * entry.BigM, double.NegativeInfinity, 0);
                }
            }

            // At most one indicator may be 1, so at most one member of the set is nonzero. The
            // sort by weight does not affect this row.
            this.AddHelperConstraint(convertExpression.ToExpression(), lowerBound: 0, upperBound: 1);
        }

        /// <summary>
        /// Transform an sos type 2.
        /// </summary>
        /// <param name="sos2">
        /// The value of the sos to transform.
        /// </param>
        /// <exception cref="InvalidOperationException">
        /// If the weights are not distinct or a variable of the set has a negative lower bound.
        /// </exception>
        private void TransformSosType2(Dictionary<Variable, double> sos2)
        {
            var distinctWeights = sos2.Values.Distinct().Count();
            // Equal weights would leave the adjacency order undefined, so every weight must be
            // unique.
            if (distinctWeights != sos2.Count)
            {
                throw new InvalidOperationException($"Cannot create an SOS 2 from a set of {sos2.Count} variables with {distinctWeights} distinct weights. Make sure that all weights are unique/distinct.");
            }

            var passedSos = sos2.OrderBy(v => v.Value).Select(
                v =>
                    {
                        if (v.Key.Type == VariableType.Binary)
                        {
                            return new SosEmulationEntry<Variable, double, Variable>(v.Key, v.Key.UpperBound, null);
                        }

                        var indicator = this.AddHelperVariable(type: VariableType.Binary, upperbound: 1);
                        return new SosEmulationEntry<Variable, double, Variable>(indicator, v.Key.UpperBound, v.Key);
                    }).ToList();

            foreach (var entry in passedSos)
            {
                if (entry.OrigVar != null)
                {
                    if (entry.OrigVar.LowerBound < 0 || double.IsNegativeInfinity(entry.OrigVar.LowerBound))
                    {
                        throw new InvalidOperationException("Cannot add a Variable with a lower bound < 0 to an SOS.");
                    }

                    this.AddHelperConstraint(entry.OrigVar - entry.BinaryVariable * entry.BigM, double.NegativeInfinity, 0);
                }
            }

            // Each consecutive pair of members shares one segment binary y[i]. b[i] <= y[i] +
            // y[i-1] and sum y <= 1 let only two neighbours in weight order be nonzero.
            Variable preVariable = null;
            var constraintExpressionBuilder = new SumExpressionBuilder();
            foreach (var entry in passedSos)
            {
                var segmentBinary = this.AddHelperVariable(type: VariableType.Binary, upperbound: 1);
                Expression rightSide = 1 * segmentBinary;
                if (!ReferenceEquals(null, preVariable))
                {
                    rightSide = rightSide + preVariable;
                }

                this.AddHelperConstraint(entry.BinaryVariable - rightSide, double.NegativeInfinity, 0);
                constraintExpressionBuilder.Add(segmentBinary);
                preVariable = segmentBinary;
            }

            // The sum of the segment binaries may be 0, so a set with every member at zero stays
            // feasible.
            this.AddHelperConstraint(constraintExpressionBuilder.ToExpression(), lowerBound: 0, upperBound: 1);
        }

        /// <summary>
        /// Transform an sos type 3.
        /// </summary>
        /// <param name="sos3">
        /// The value of the sos to transform.
        /// </param>
        /// <exception cref="InvalidOperationException">
        /// If the set contains a variable that is not binary.
        /// </exception>
        private void TransformSosType3(Dictionary<Variable, double> sos3)
        {
            // An SOS 3 is modelled as exactly one member equal to 1, which only makes sense for
            // binaries. The weight order does not change the sum.
            if (sos3.Keys.Any(v => v.Type != VariableType.Binary))
            {
                throw new InvalidOperationException($"An SOS 3 can only contain binary variables. At least one variable is not binary. First non-binary name: {sos3.Keys.First(v => v.Type != VariableType.Binary).Name}");
            }

            var constraintExpression = Expression.Sum(
                sos3.OrderBy(kvp => kvp.Value)
                    .Select(kvp => kvp.Key));

            // An empty set produces the row 0 = 1, which is infeasible.
            this.AddHelperConstraint(constraintExpression, lowerBound: 1, upperBound: 1);
        }
    }
}
