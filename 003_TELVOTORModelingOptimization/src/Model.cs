namespace TELVOTOR.Modeling.Optimization
{
    #region

    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Threading;

    using TELVOTOR.Modeling.Common;
    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Exporter;
    using TELVOTOR.Modeling.Optimization.Interfaces;
    using TELVOTOR.Modeling.Optimization.Operators;
    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

    using ExtensionMethods = TELVOTOR.Modeling.Common.ExtensionMethods;

    #endregion

    /// <summary>
    ///     Used to formulate a mathematical model in MIP (Mixed Integer Programming) form.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Model : ICanRegisterSolvers, ICanTrackPropertyChangesInVariables, ICanTrackPropertyChangesInConstraints
    {
        #region Fields

        /// <summary>
        ///     Constraints of the model.
        /// </summary>
        private ConcurrentDictionary<string, Constraint> _constraints;

        /// <summary>
        ///     Operator constraints of this model.
        /// </summary>
        internal ConcurrentBag<OperatorConstraint> _operatorConstraints;

        /// <summary>
        ///     Handled objectives of the model.
        /// </summary>
        private ConcurrentDictionary<string, Objective> _objectives;

        /// <summary>
        ///     A dictionary used to translate user names of objectives to their extended versions that were used to add objectives to this model.
        /// </summary>
        private ConcurrentDictionary<string, string> _objectiveUserNameToExtendedName;

        /// <summary>
        ///     All variable collections of this model.
        /// </summary>
        private ConcurrentDictionary<string, VariableCollection> _variableCollections;

        /// <summary>
        ///     If a pre process was called (by solve or explicitly), this will contain all variables that were removed
        ///     (and are thus not contained in model anymore).
        /// </summary>
        private HashSet<Variable> _removedVariablesInPreprocess;

        /// <summary>
        ///     SOS-Constraints
        /// </summary>
        internal ConcurrentDictionary<Dictionary<Variable, double>, SOSType> _sosvariables;

        /// <summary>
        ///     Variables used in the constraints of this model.
        /// </summary>
        private ConcurrentDictionary<string, Variable> _variables;

        /// <summary>
        ///     Registered solvers which are allowed to manipulate this model. This is a hash-set to deduplicate.
        /// </summary>
        [NonSerialized]
        private HashSet<ICanManipulateANativeSolver> _registeredSolvers;

        /// <summary>
        ///     The lock.
        /// </summary>
        private object _lock;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="Model" /> class.
        /// </summary>
        /// <exception cref="InvalidOperationException">
        ///     Please use the static helpers in ModelHelper or ensure that ModelScope.Current != null.
        /// </exception>
        public Model()
        {
            // Several members read ModelScope.Current (behaviour, deterministic mode), so a model
            // cannot exist outside a scope.
            if (ModelScope.Current == null)
                throw new InvalidOperationException(
                    "Current Optimization.ModelScope is null. Cannot create a new Model without scope.");

            this._lock = new object();
            this._constraints = new ConcurrentDictionary<string, Constraint>();
            this._variableCollections = new ConcurrentDictionary<string, VariableCollection>();
            this._operatorConstraints = new ConcurrentBag<OperatorConstraint>();
            this._variables = new ConcurrentDictionary<string, Variable>();
            this._objectives = new ConcurrentDictionary<string, Objective>();
            this._objectiveUserNameToExtendedName = new ConcurrentDictionary<string, string>();
            this._sosvariables = new ConcurrentDictionary<Dictionary<Variable, double>, SOSType>();
            this._registeredSolvers = new HashSet<ICanManipulateANativeSolver>();

            // Notification is on by default; callers can switch it off for bulk building.
            this.NotifySolversIfModelChanges = true;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="Model" /> class with name of the model.
        /// </summary>
        /// <param name="name">
        ///     The name of the model.
        /// </param>
        public Model(string name)
            : this()
        {
            this.Name = name;
        }

        #endregion

        #region Public Properties

        /// <summary>
        ///     Gets the name of the model.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        ///     Gets a value indicating whether all constraints of this model are linear.
        /// </summary>
        /// <value> True if all constraints of this model are linear, else false. </value>
        public bool AreAllConstraintsLinear => this._constraints.Values.All(x => x.Expression.IsLinear);

        /// <summary>
        ///     Gets a value indicating whether all variables of this model are binary.
        /// </summary>
        /// <value> True if all variables of this model are binary, else false. </value>
        public bool AreAllVariablesBinary => this._variables.Values.All(x => x.Type == VariableType.Binary);

        /// <summary>
        ///     Gets a value indicating whether all variables of this model are of type Continuous.
        /// </summary>
        /// <value> True if all variables of this model are of type Continuous, else false. </value>
        public bool AreAllVariablesContinuous => this._variables.Values.All(x => x.Type == VariableType.Continuous);

        /// <summary>
        ///     Gets a value indicating whether all variables of this model are integers.
        /// </summary>
        /// <value> True if all variables of this model are integers, else false. </value>
        public bool AreAllVariablesInteger => this._variables.Values.All(x => x.Type == VariableType.Integer);

        /// <summary>
        ///     Gets the constraints.
        /// </summary>
        /// <value>
        ///     The constraints.
        /// </value>
        public IEnumerable<Constraint> Constraints
        {
            get
            {
                return this._constraints.Values.SortValuesIfDeterministicModeEnabled();
            }
        }

        /// <summary>
        ///     Gets the count of the constraints.
        /// </summary>
        public int ConstraintsCount
        {
            get
            {
                return this._constraints.Count;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this model is a multiple objective model.
        /// </summary>
        public bool IsMultiObectiveModel { get { return this.ObjectivesCount > 1; } }

        /// <summary>
        /// Gets a value indicating whether this model is a multi stage model.
        /// </summary>
        public bool IsMultiStageModel { get { return this.ObjectiveStagesCount > 1; } }

        /// <summary>
        ///     Gets a value indicating whether the objective function of this model is linear.
        /// </summary>
        /// <value>
        ///     True if objective function is linear, else false.
        /// </value>
        /// <remarks> Note that this returns false if no objective is defined. </remarks>
        public bool IsObjectiveLinear
        {
            get
            {
                return this.Objectives.All(o => o != null && o.IsLinear);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the model should notify registered solvers about changes. Default is <c>true.</c>.
        /// </summary>
        public bool NotifySolversIfModelChanges { get; set; }

        /// <summary>
        /// Gets or sets the objective of this model.
        /// </summary>
        [Obsolete("Please consider using the AddObjective function in order to enable support for multiobjective optimization.")]
        public Objective Objective
        {
            get
            {
                // The obsolete single-objective view refuses models with several objectives
                // instead of picking one.
                if (this._objectives == null || this._objectives.Count > 1)
                    throw new InvalidOperationException(
                        "Currently, only optimization with a single objective is supported by TELVOTOR.Modeling.");

                return this._objectives.Values.SingleOrDefault();
            }

            set
            {
                // The setter replaces every objective. A null value leaves the model with none.
                this._objectives.Clear();

                if (value == null)
                {
                    return;
                }

                if (value.Expression is null)
                {
                    throw new ArgumentException("value.Expression mustn't be null.", nameof(value));
                }

                // Registered solvers are notified only by this setter. AddObjective below updates
                // the model alone.
                if (!this._objectives.TryAdd(value.Name, value))
                {
                    throw new Exception("Could not add objective");
                }

                this.automaticAddingOfVariables(value.Expression);

                if (!this.NotifySolversIfModelChanges)
                {
                    return;
                }

                foreach (var solver in this.RegisteredSolversWorkingOnThisModel)
                {
                    solver.AddObjective(value);
                }
            }
        }

        /// <summary>
        /// Gets the merged and single stage objectives ordered by the priority level.
        /// </summary>
        internal IEnumerable<Objective> GetMergedAndSingleStageObjectivesOrdered => this._objectives.GroupBy(o => o.Value.PriorityLevel).Select(o => o.Skip(1).Any() ? this.GetMergedObjectiveForPriorityLevel(o.Key) : o.Single().Value).OrderByDescending(o => o.PriorityLevel);

        /// <summary>
        /// Gets an ordered enumerable list of all distinct objective stages.
        /// (Gets all distinct priority levels of the objectives in this <see cref="Model"/> instance.)
        /// </summary>
        /// <value>
        /// The priority levels of the objectives in this <see cref="Model"/> instance ordered by the priority level.
        /// </value>
        public IEnumerable<int> ObjectiveStagesOrdered => this._objectives.Select(o => o.Value.PriorityLevel).Distinct().OrderByDescending(p => p);

        /// <summary>
        /// Returns the priority level of the objective stage at the given index.
        /// The list of all distinct objective stages is ordered in descending order
        /// meaning that the first index (at position zero) will have the highest priority.
        /// </summary>
        public int GetPrioLevelByDenseOrderIndex(int zeroBasedIndex) => this.ObjectiveStagesOrdered.Skip(zeroBasedIndex).FirstOrDefault();

        /// <summary>
        /// Returns the dense order index of the provided priority level or 0 (if the priority level is not currently set) for this <see cref="Model"/>.
        /// </summary>
        public int DenseOrderIndexForPrioLevel(int prioLevel) => this.ObjectiveStagesOrdered
                                                                     .Select((stage, index) => new { stage, index })
                                                                     .FirstOrDefault(x => x.stage == prioLevel)?
                                                                     .index ?? 0;

        /// <summary>
        /// Gets the count of all distinct objective stages.
        /// </summary>
        public int ObjectiveStagesCount => this._objectives.Select(o => o.Value.PriorityLevel).Distinct().Count();
        
        /// <summary>
        ///     Gets the objectives of this model.
        /// </summary>
        public IEnumerable<Objective> Objectives { get { return this._objectives.Values.SortValuesIfDeterministicModeEnabled().ToList(); } }

        /// <summary>
        /// Gets the objectives count.
        /// </summary>
        public int ObjectivesCount { get { return this._objectives.Count; } }

        /// <summary>
        ///     Gets the operator constraints of this model.
        /// </summary>
        /// <value>
        ///     All operator constraints of this model in no particular order.
        /// </value>
        public IEnumerable<OperatorConstraint> OperatorConstraints => this._operatorConstraints.SortValuesIfDeterministicModeEnabled();

        /// <summary>
        ///     Gets all priority levels of the objectives in this <see cref="Model" /> instance.
        /// </summary>
        /// <value>
        ///     The priority levels of the objectives in this <see cref="Model" /> instance ordered by the priority level.
        /// </value>
        public IEnumerable<int> PriorityLevels => this._objectives.Select(o => o.Value.PriorityLevel).Distinct().OrderByDescending(p => p);

        /// <summary>
        ///     Gets the sets of variables which are SOS Type 1 constrained.
        /// </summary>
        public IEnumerable<Dictionary<Variable, double>> SOS1Sets
        {
            get
            {
                return this.FilterSosSets(SOSType.S1);
            }
        }

        /// <summary>
        ///     Gets the sets of variables which are SOS Type 2 constrained.
        /// </summary>
        public IEnumerable<Dictionary<Variable, double>> SOS2Sets
        {
            get
            {
                return this.FilterSosSets(SOSType.S2);
            }
        }

        /// <summary>
        ///     Gets the sets of variables which are SOS Type 3 constrained.
        /// </summary>
        public IEnumerable<Dictionary<Variable, double>> SOS3Sets
        {
            get
            {
                return this.FilterSosSets(SOSType.S3);
            }
        }

        /// <summary>
        ///     Gets the variables used in this model that are not known to any <see cref="VariableCollection"/>.
        /// </summary>
        public IEnumerable<Variable> UnhandledVariables
        {
            get
            {
                // Membership is decided by variable name, not by object identity.
                var unhandledVariables = new HashSet<string>(this._variables.Keys);
                var handledVariables = this._variableCollections.SelectMany(vc => vc.Value.Variables.Select(v => v.Name));
                unhandledVariables.ExceptWith(handledVariables);
                return unhandledVariables.Select(v => this._variables[v]).SortValuesIfDeterministicModeEnabled();
            }
        }

        /// <summary>
        ///     Gets the variable collections.
        /// </summary>
        public IEnumerable<VariableCollection> VariableCollections
        {
            get
            {
                var returnVal = this._variableCollections.Values as IEnumerable<VariableCollection>;

                // Deterministic mode orders collections by name, because ConcurrentDictionary
                // enumeration order is not fixed.
                if (ModelScope.Current.DeterministicModelGeneration)
                {
                    returnVal = this._variableCollections.OrderBy(o => o.Key).Select(o => o.Value);
                }

                return returnVal;
            }
        }

        /// <summary>
        ///     Returns a mapping for the variables to their long names (if they are assigned to a variable collection and
        ///     therefore have a long name).
        ///     The mapping is from (short) variable name to long variable name.
        /// </summary>
        /// <returns>
        ///     A directionary mapping the variable names to their long names if there is one.
        /// </returns>
        public Dictionary<string, string> GetVariableNameToLongNameMapping()
            => this._variableCollections.Values .SelectMany(vc => vc.ExistingVariables) .ToDictionary(v => v.Name, v => v.GetDebugNameOrFallback());

        /// <summary>
        /// Returns a list containing statistic information about every variable (per line).
        /// </summary>
        public HashSet<VariableStatisticRow> VariableStatistics
        {
            get
            {
                var statisticRows = new HashSet<VariableStatisticRow>();
                // These two maps are built once and passed down, so they are not recomputed for
                // every collection.
                var prioLevelToTerms = this.GetTermsOfLinearObjectivesByPrioLevel();
                var constraintsCountedForVariables = this.GetConstraintCountForVariables();

                foreach (IInternalVariableCollection variableCollection in this._variableCollections.Values)
                {
                    if (variableCollection == null)
                    {
                        throw new ArgumentException(
                            "Every variable collection needs to implement the IInternalVariableCollection interface!");
                    }

                    var result = this.GetVariableStatistics(
                        variableCollection,
                        this._removedVariablesInPreprocess,
                        prioLevelToTerms,
                        constraintsCountedForVariables);
                    // Rows are collected in a set, so equal rows from different sources appear
                    // once.
                    statisticRows.UnionWith(result);
                }
                {
                    var unhandledVariables = this.UnhandledVariables;
                    {
                        var unhandledRows = this.GetUnhandledVariableStatistics(
                            unhandledVariables,
                            this._removedVariablesInPreprocess,
                            prioLevelToTerms,
                            constraintsCountedForVariables);
                        statisticRows.UnionWith(unhandledRows);
                        return statisticRows;
                    }
                }
            }
        }

        /// <summary>
        ///     Gets the variables used in this model.
        /// </summary>
        public IEnumerable<Variable> Variables
        {
            get
            {
                return this._variables.Values.SortValuesIfDeterministicModeEnabled();
            }
        }

        /// <summary>
        ///     Gets the variables count.
        /// </summary>
        public int VariablesCount
        {
            get
            {
                return this._variables.Count;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Gets all registered solvers where the model property <see cref="ICanRegisterSolvers.CurrentModel"/> refers
        ///     to this model instance (currently also solvers from other models could be registered).
        /// </summary>
        private IEnumerable<ICanManipulateANativeSolver> RegisteredSolversWorkingOnThisModel
        {
            get
            {
                foreach (var sol in this._registeredSolvers)
                {
                    // Solvers registered here but bound to another model are filtered out, so
                    // notifications reach only those whose CurrentModel is this instance.
                    if (sol.CurrentModel == this)
                    {
                        yield return sol;
                    }
                }
            }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Returns an <see cref="Operators.Abs"/> object for the given expression.
        /// </summary>
        /// <param name="expression">The expression to calculate the absolute value for.</param>
        /// <param name="bigM">The big M value to use in case the bounds of the truncated expression are unknown (default is 1.7976931348623157E+308).</param>
        /// <returns>
        /// An <see cref="Operators.Abs"/> object for the given expression.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">Thrown if the expression is null.</exception>
        public static Expression Abs(Expression expression, double bigM = double.MaxValue)
        {
            if (expression is null)
            {
                throw new ArgumentNullException(nameof(expression));
            }

            return new Operators.Abs(expression, bigM);
        }

        /// <summary>
        /// Returns an <see cref="Operators.Abs"/> object for the given term.
        /// </summary>
        /// <param name="expression">The term to calculate the absolute value for.</param>
        /// <param name="bigM">The big M value to use in case the bounds of the truncated expression are unknown (default is 1.7976931348623157E+308).</param>
        /// <returns>
        /// An <see cref="Operators.Abs"/> object for the given term.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">Thrown if the expression is null.</exception>
        public static Expression Abs(Term expression, double bigM = double.MaxValue)
        {
            if (expression is null)
            {
                throw new ArgumentNullException(nameof(expression));
            }

            return new Operators.Abs(expression, bigM);
        }

        /// <summary>
        /// Returns a <see cref="Operators.Ceil"/> expression for the given expression.
        /// </summary>
        /// <param name="expression">The expression to calculate the ceiling for.</param>
        /// <returns>
        /// a Ceiling expression for the given expression.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">Thrown if the expression is null.</exception>
        public static Expression Ceil(Expression expression)
        {
            if (expression is null)
            {
                throw new ArgumentNullException(nameof(expression));
            }

            return new Operators.Ceil(expression, null);
        }

        /// <summary>
        /// Returns a <see cref="Operators.Floor"/> expression for the given expression.
        /// </summary>
        /// <param name="expression">The expression to calculate the floor for.</param>
        /// <returns>
        /// The <see cref="Expression"/>.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">Thrown if the expression is null.</exception>
        public static Expression Floor(Expression expression)
        {
            if (expression is null)
            {
                throw new ArgumentNullException(nameof(expression));
            }

            return new Operators.Floor(expression, null);
        }

        /// <summary>
        /// Returns a <see cref="Operators.Max"/> expression formed by multiple input expressions with a big-M factor.
        /// </summary>
        /// <param name="expressions">The expressions to calculate the maximum of.</param>
        /// <param name="bigM">The big M factor.</param>
        /// <returns>The <see cref="Expression"/>.</returns>
        /// <exception cref="ArgumentNullException">Thrown if the expressions are null.</exception>
        public static Expression Max(IEnumerable<Expression> expressions, double bigM)
        {
            if (expressions == null)
            {
                throw new ArgumentNullException(nameof(expressions));
            }

            return new Operators.Max(expressions, bigM);
        }

        /// <summary>
        /// Returns a <see cref="Operators.Min"/> expression formed by multiple input expressions with a big-M factor.
        /// </summary>
        /// <param name="expressions">The expressions to calculate the minimum of.</param>
        /// <param name="bigM">The big M factor.</param>
        /// <returns>The <see cref="Expression"/>.</returns>
        /// <exception cref="ArgumentNullException">Thrown if the expressions are null.</exception>
        public static Expression Min(IEnumerable<Expression> expressions, double bigM)
        {
            if (expressions == null)
            {
                throw new ArgumentNullException(nameof(expressions));
            }

            return new Operators.Min(expressions, bigM);
        }

        /// <summary>
        /// Method to add an alternative constraint system .
        /// Has to be linear or quadratic.
        /// </summary>
        /// <param name="group1">The constraints of group 1.</param>
        /// <param name="group2">The constraints of group 2.</param>
        /// <param name="bigM">The big-M factor to use.</param>
        public void AddAlternativeConstraintGroups(
            IEnumerable<Constraint> group1,
            IEnumerable<Constraint> group2,
            double bigM)
        {
            if (group1 == null)
            {
                throw new ArgumentNullException(nameof(group1));
            }

            if (group2 == null)
            {
                throw new ArgumentNullException(nameof(group2));
            }

            var z1 = new Variable(null, 0, 1, VariableType.Binary);
            var z2 = new Variable(null, 0, 1, VariableType.Binary);

            // Big-M pair for every constraint of group 1, both tied to the shared indicator z1.
            // With z1 = 1 they enforce lower <= e <= upper. With z1 = 0 each side is loosened by
            // bigM. Example: bigM = 100 and upper = 5 give e - 100(1 - z1) <= 5, so e <= 105 when
            // z1 = 0. Both rows are always emitted here, even when a bound is infinite.
            this.AddConstraints(group1.SelectMany(constraint => new List<Constraint>
            {
                new Constraint(
                -1 * constraint.Expression - bigM * (1 - z1),
                null,
                double.NegativeInfinity,
                constraint.LowerBound * -1),
                new Constraint(
                constraint.Expression - bigM * (1 - z1),
                null,
                double.NegativeInfinity,
                constraint.UpperBound)
            }));
            this.AddConstraints(group2.SelectMany(constraint => new List<Constraint>
            {
                new Constraint(
                -1 * constraint.Expression - bigM * (1 - z2),
                null,
                double.NegativeInfinity,
                constraint.LowerBound * -1),
                new Constraint(
                constraint.Expression - bigM * (1 - z2),
                null,
                double.NegativeInfinity,
                constraint.UpperBound)
            }));
            // At least one group must hold completely. Both may hold at once.
            this.AddConstraint((z1 + z2) >= 1);
        }

        /// <summary>
        ///     Method to add an alternative constraint system.
        /// </summary>
        /// <param name="constraints">The constraints to add.</param>
        /// <exception cref="ArgumentOutOfRangeException">
        ///     Variables of the given constraints need a finite lower or upper bound.
        ///     Every constraint has to have a finite lower or upper bound.
        /// </exception>
        public void AddAlternativeConstraints(IEnumerable<Constraint> constraints)
        {
            if (constraints == null)
            {
                throw new ArgumentNullException("constraintsList");
            }

            // The list is materialised once, so the two validations and the loop all see the same
            // sequence in the same order. In deterministic mode the names of the generated
            // indicators then follow a stable order.
            var constraintList = constraints.SortValuesIfDeterministicModeEnabled().ToList();
            // The rule is checked per term. A positive factor needs a finite upper bound on its
            // variable; any other factor, zero included, needs a finite lower bound. Without
            // these, the expression's BigM used by the per-constraint overload could not be
            // finite.
            if (!constraintList.All(
                constraint => constraint.Expression.Terms.All(
                    term => term.Factor > 0 ? term.Variable.UpperBound < double.PositiveInfinity : term.Variable.LowerBound > double.NegativeInfinity)))
            {
                throw new ArgumentException(
                    "The variables used in your constraints have to have finite bounds.",
                    nameof(constraints));
            }

            // A constraint with neither finite bound would add only its indicator and no rows.
            // That indicator could then satisfy sum(z) >= 1 with no restriction at all, so such
            // input is rejected.
            if (constraintList.Any(c => !c.IsLowerBoundConstraint() && !c.IsUpperBoundConstraint()))
            {
                throw new ArgumentException(
                    "Each constraint must have at least one finite bound.",
                    nameof(constraints));
            }

            var zVars = new List<Variable>();

            foreach (var c in constraintList)
            {
                this.AddAlternativeConstraints(c, zVars);
            }

            this.AddConstraint(Expression.Sum(zVars) >= 1);
        }

        /// <summary>
        ///     Adds a set of constraints to form an alternative constraint system with improved bounds (Big-M)).
        ///     The bounds of the variables of the given constraints are used to calculate the value of Big-M.
        /// </summary>
        /// <remarks>
        ///     Note that the bounds of the variables of the given constraints must be finite.
        ///     And that bounds for constraints will be determined if necessary.
        /// </remarks>
        /// <param name="constraintBigMPairs">A dictionary of constraints and desired big-M values.</param>
        public void AddAlternativeConstraints(Dictionary<Constraint, double> constraintBigMPairs)
        {
            if (constraintBigMPairs == null)
            {
                throw new ArgumentNullException(nameof(constraintBigMPairs));
            }

            // Dictionary enumeration order is not stable across runs. Deterministic mode sorts by
            // constraint name so the generated indicators and rows come out in the same order
            // every time.
            var sortedPairs = constraintBigMPairs as IEnumerable<KeyValuePair<Constraint, double>> ?? constraintBigMPairs;
            if (ModelScope.Current.DeterministicModelGeneration)
            {
                sortedPairs = sortedPairs.OrderBy(p => p.Key.Name);
            }

            var zVars = new List<Variable>();

            foreach (var c in sortedPairs)
            {
                this.AddAlternativeConstraints(c.Key, zVars, c.Value);
            }

            this.AddConstraint(Expression.Sum(zVars) >= 1);
        }

        /// <summary>
        /// Conditionally adds a constraint to the model if it is not fulfilled by all values within the variables' bounds.<para />
        /// Constraints of the form 'x*y = 0' will be converted to 'x = 0' or 'y = 0', if 'x' or 'y' are known to be always positive or negative, respectively.
        /// For example, if the variable 'x' has bounds [1, 7] and the variable 'y' has bounds [2, 4], then 'x * y' will always be positive and 'x * y = 0' will
        /// be converted to 'y = 0'. If 'x' has bounds [-1, 7], this is not the case, and the constraint will be left untouched.<para />
        /// Constraints lacking one or more variable bounds or due to the situation above will never be removed.<para />
        /// </summary>
        /// <param name="constraint">The constraint.</param>
        /// <returns>True if the constraint has been added, otherwise false.</returns>
        /// <seealso cref="AddConstraint(Constraint)" />
        /// <remarks>
        /// To remove constraints, see <see cref="RemoveConstraint"/>, <see cref="RemoveConstraints"/>,
        /// <see cref="PreProcess.RemoveRedundantConstraints()"/>, and/or <see cref="PreProcess.RemoveRedundantVariables()"/>.
        /// </remarks>
        public bool AddConstraintIfRelevant(Constraint constraint)
        {
            if (constraint == null)
            {
                throw new ArgumentNullException(nameof(constraint));
            }

            if (!constraint.IsRelevant())
            {
                return false;
            }

            this.AddConstraint(constraint);
            return true;
        }

        /// <summary>
        /// Conditionally adds a constraint to the model if it is not fulfilled by all values within the variables' bounds.<para />
        /// Constraints of the form 'x*y = 0' will be converted to 'x = 0' or 'y = 0', if 'x' or 'y' are known to be always positive or negative, respectively.
        /// For example, if the variable 'x' has bounds [1, 7] and the variable 'y' has bounds [2, 4], then 'x * y' will always be positive and 'x * y = 0' will
        /// be converted to 'y = 0'. If 'x' has bounds [-1, 7], this is not the case, and the constraint will be left untouched.<para />
        /// Constraints lacking one or more variable bounds or due to the situation above will never be removed.<para />
        /// </summary>
        /// <param name="constraint">The constraint.</param>
        /// <param name="name">The name.</param>
        /// <returns>True if the constraint has been added, otherwise false.</returns>
        /// <seealso cref="AddConstraint(Constraint, string)" />
        /// <remarks>
        /// To remove constraints, see <see cref="RemoveConstraint"/>, <see cref="RemoveConstraints"/>,
        /// <see cref="PreProcess.RemoveRedundantConstraints()"/>, and/or <see cref="PreProcess.RemoveRedundantVariables()"/>.
        /// </remarks>
        public bool AddConstraintIfRelevant(Constraint constraint, string name)
        {
            if (constraint == null)
            {
                throw new ArgumentNullException(nameof(constraint));
            }

            if (!constraint.IsRelevant())
            {
                return false;
            }

            this.AddConstraint(constraint, name);
            return true;
        }

        /// <summary>
        /// Adds the given constraint to the model. <para />
        /// Constraints of the form 'x*y = 0' will be converted to 'x = 0' or 'y = 0', if 'x' or 'y' are known to be always positive or negative, respectively.
        /// For example, if the variable 'x' has bounds [1, 7] and the variable 'y' has bounds [2, 4], then 'x * y' will always be positive and 'x * y = 0' will
        /// be converted to 'y = 0'. If 'x' has bounds [-1, 7], this is not the case, and the constraint will be left untouched.<para />
        /// Constraints lacking one or more variable bounds or due to the situation above will never be removed.<para />
        /// </summary>
        /// <param name="constraint">The constraint to add.</param>
        /// <param name="name">The name of the constraint.</param>
        /// <exception cref="ArgumentNullException">Thrown if the constraint of its expression is null.</exception>
        /// <exception cref="ArgumentException">Thrown if a constraint with the given name has been added already.</exception>
        /// <seealso cref="AddConstraint(Constraint)" />
        /// <remarks>
        /// To remove constraints, see <see cref="RemoveConstraint"/>, <see cref="RemoveConstraints"/>,
        /// <see cref="PreProcess.RemoveRedundantConstraints()"/>, and/or <see cref="PreProcess.RemoveRedundantVariables()"/>.
        /// </remarks>
        public void AddConstraint(Constraint constraint, string name)
        {
            if (constraint == null)
            {
                throw new ArgumentNullException(nameof(constraint));
            }

            if (constraint.Expression is null)
            {
                throw new ArgumentException("constraint.Expression mustn't be null.", nameof(constraint));
            }

            constraint.Name = name;
            this.AddConstraint(constraint);
        }

        /// <summary>
        /// Adds the given constraint to the model.<para />
        /// Constraints of the form 'x*y = 0' will be converted to 'x = 0' or 'y = 0', if 'x' or 'y' are known to be always positive or negative, respectively.
        /// For example, if the variable 'x' has bounds [1, 7] and the variable 'y' has bounds [2, 4], then 'x * y' will always be positive and 'x * y = 0' will
        /// be converted to 'y = 0'. If 'x' has bounds [-1, 7], this is not the case, and the constraint will be left untouched.<para />
        /// Constraints lacking one or more variable bounds or due to the situation above will never be removed.<para />
        /// </summary>
        /// <param name="constraint">The constraint.</param>
        /// <exception cref="ArgumentNullException">Thrown if the constraint is null or its expression is null.</exception>
        /// <exception cref="ArgumentException">Thrown if a constraint with the same name has already been added to the model.</exception>
        /// <remarks>
        /// To remove constraints, see <see cref="RemoveConstraint"/>, <see cref="RemoveConstraints"/>,
        /// <see cref="PreProcess.RemoveRedundantConstraints()"/>, and/or <see cref="PreProcess.RemoveRedundantVariables()"/>.
        /// </remarks>
        public void AddConstraint(Constraint constraint)
        {
            if (constraint == null)
            {
                throw new ArgumentNullException(nameof(constraint));
            }

            if (constraint.Expression is null)
            {
                throw new ArgumentException("constraint.Expression mustn't be null.", nameof(constraint));
            }

            // Constraint names are keys, so a second constraint with the same name is rejected.
            // Solvers and variable registration are only touched after the constraint is stored.
            if (!this._constraints.TryAdd(constraint.Name, constraint))
            {
                throw new ArgumentException(
                    "Could not add constraint. Make sure that your constraint's names are unique.",
                    nameof(constraint));
            }

            if (this.NotifySolversIfModelChanges)
            {
                ((ICanAsAConstraintRegisterAModel)constraint)?.Register(this);
            }

            // N.B. Need an additional check because the comparision of an expression with a ConstantExpression will also result true in the next step.
            if (!(constraint.Expression is ConstantExpression))
            {
                this.automaticAddingOfVariables(constraint.Expression);
            }

            // With notification off, the model's own dictionaries still change but attached
            // solvers drift out of sync until rebuilt.
            if (!this.NotifySolversIfModelChanges)
            {
                return;
            }

            foreach (var solver in this.RegisteredSolversWorkingOnThisModel)
            {
                solver.AddConstraint(constraint);
            }
        }

        /// <summary>
        /// Adds an operator constraint to this model.
        /// </summary>
        /// <param name="operatorConstraint">The operator constraint to be added to the model.</param>
        public void AddConstraint(OperatorConstraint operatorConstraint)
        {
            if (operatorConstraint == null)
            {
                throw new ArgumentNullException(nameof(operatorConstraint));
            }

            this._operatorConstraints.Add(operatorConstraint);
        }

        /// <summary>
        /// Adds the constraint.
        /// </summary>
        /// <param name="name">The name of the constraint.</param>
        /// <param name="lowerBound">The lower bound of the constraint.</param>
        /// <param name="upperBound">The upper bound of the constraint.</param>
        /// <param name="expression">The expression of the constraint.</param>
        /// <returns>
        /// The added constraint.
        /// </returns>
        /// <remarks>
        /// To remove constraints, see <see cref="RemoveConstraint"/>, <see cref="RemoveConstraints"/>,
        /// <see cref="PreProcess.RemoveRedundantConstraints()"/>, and/or <see cref="PreProcess.RemoveRedundantVariables()"/>.
        /// </remarks>
        public Constraint AddConstraint(string name, double lowerBound, double upperBound, Expression expression)
        {
            var constraint = new Constraint(expression, name, lowerBound, upperBound);
            this.AddConstraint(constraint);
            return constraint;
        }

        /// <summary>
        /// Adds the given <see cref="Constraint"/>s to the model.
        /// </summary>
        /// <param name="constraints">The constraints to add.</param>
        /// <exception cref="ArgumentNullException">Thrown if the given constraints is null.</exception>
        /// <exception cref="ArgumentException">Thrown if at least one of the given constraints has a
        /// name with which a constraint has already been added to this model.</exception>
        /// <remarks>
        /// To remove constraints, see <see cref="RemoveConstraint"/>, <see cref="RemoveConstraints"/>,
        /// <see cref="PreProcess.RemoveRedundantConstraints()"/>, and/or <see cref="PreProcess.RemoveRedundantVariables()"/>.
        /// </remarks>
        public void AddConstraints(IEnumerable<Constraint> constraints)
        {
            if (constraints == null)
            {
                throw new ArgumentNullException(nameof(constraints));
            }

            // Each constraint goes through AddConstraint on worker threads. The first duplicate
            // name throws out of ForAll, and constraints already added stay in the model.
            constraints.SortValuesIfDeterministicModeEnabled().AsParallel().AsOrdered().ForAll(this.AddConstraint);
        }

        /// <summary>
        /// Conditionally adds all relevant constraints to the model.<para />
        /// For each constraint, <see cref="IsRelevant"/> is used to determine whether a constraint is not fulfilled by
        /// all values within the variables' bounds. See the overloads of <see cref="AddConstraint(Constraint)"/>
        /// for more details.<para />
        /// </summary>
        /// <param name="constraints">The constraints.</param>
        /// <returns>The amount of constraints that were added.</returns>
        /// <exception cref="ArgumentNullException">Thrown if the given constraints enumeration is null.</exception>
        /// <exception cref="ArgumentException">Thrown if at least one of the given constraints is null.</exception>
        /// <exception cref="ArgumentException">Thrown if at least one of the given constraints has a name with which a constraint has already been added to this model.</exception>
        /// <remarks>
        /// To remove constraints, see <see cref="RemoveConstraint"/>, <see cref="RemoveConstraints"/>,
        /// <see cref="PreProcess.RemoveRedundantConstraints()"/>, and/or <see cref="PreProcess.RemoveRedundantVariables()"/>.
        /// </remarks>
        public int AddRelevantConstraints(IEnumerable<Constraint> constraints)
        {
            if (constraints == null)
            {
                throw new ArgumentNullException(nameof(constraints));
            }

            var addedCount = 0;

            constraints.SortValuesIfDeterministicModeEnabled().AsParallel().AsOrdered().Where(c => c.IsRelevant()).ForAll(
                c =>
                    {
                        // Several threads increment concurrently, hence Interlocked. The count is
                        // raised before the add, so a throwing add still counts until the
                        // exception propagates.
                        Interlocked.Increment(ref addedCount);
                        this.AddConstraint(c);
                    });

            return addedCount;
        }

        /// <summary>
        ///     Adds an <see cref="Objective" /> to the <see cref="Model" />.
        /// </summary>
        /// <param name="objective">The objective to add.</param>
        /// <param name="name">The name of the objective. Optional, overrides name of <see cref="Objective" /> itself (if defined).</param>
        /// <exception cref="ArgumentException">
        ///     <paramref name="objective" />.<see cref="Objective.Expression" /> is <c> null </c>.
        /// </exception>
        /// <exception cref="ArgumentNullException">
        ///     <paramref name="objective" /> is <c> null </c>.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        ///     The <see cref="Model" /> already contains an <see cref="Objective" /> with the
        ///     given <paramref name="name" />.
        /// </exception>
        public void AddObjective(Objective objective, string name = null)
        {
            if (objective == null)
            {
                throw new ArgumentNullException(nameof(objective));
            }

            if (objective.Expression is null)
            {
                throw new ArgumentException("objective.Expression mustn't be null.", nameof(objective));
            }

            if (!string.IsNullOrWhiteSpace(name))
            {
                objective.Name = name;
            }

            // Objectives are keyed by Name. If OriginalName differs, it is kept as an alias so
            // that GetObjective and RemoveObjective also accept it. An alias may not be reused.
            if (this._objectives.ContainsKey(objective.Name))
            {
                throw new InvalidOperationException(
                    $"The Model already contains an Objective with the name {objective.Name}. Please choose a different name.");
            }

            if (!string.IsNullOrWhiteSpace(objective.OriginalName) && !string.Equals(objective.OriginalName, objective.Name))
            {
                if (this._objectiveUserNameToExtendedName.ContainsKey(objective.OriginalName))
                {
                    throw new InvalidOperationException(
                        $"The Model already contains an Objective with the name {objective.OriginalName}. Please choose a different name.");
                }

                if (!this._objectiveUserNameToExtendedName.TryAdd(objective.OriginalName, objective.Name))
                {
                    throw new Exception("Could not add _objectiveUserNameToExtendedName");
                }
            }

            if (!this._objectives.TryAdd(objective.Name, objective))
            {
                throw new Exception("Could not add _objectives");
            }

            // Unlike the Objective setter, solvers are not told about the new objective here.
            this.automaticAddingOfVariables(objective.Expression);
        }

        /// <summary>
        ///     Register SOS1-Set.
        /// </summary>
        /// <param name="variables">
        ///     SOS1 set.
        /// </param>
        /// <param name="type">The type of SOS constraint.</param>
        /// <exception cref="ArgumentNullException">
        ///     <para> <paramref name="variables"/> is <c>null</c>. </para>
        /// </exception>
        /// <remarks>
        /// To remove SOS-Sets, see <see cref="RemoveSOS"/>.
        /// </remarks>
        public void AddSOS(Dictionary<Variable, double> variables, SOSType type)
        {
            if (variables == null)
            {
                throw new ArgumentNullException(nameof(variables));
            }

            // Sets with zero or one member are skipped with a console message, not an exception.
            if (variables.Count <= 1)
            {
                // The message adds a plural "s" only for a count of 0; a count of 1 gets none.
                Console.WriteLine(
                    $"SOS not added, since it only contains {variables.Count} varialbe{(variables.Count == 0 ? "s" : "")}.");
                return;
            }

            // The lock makes storing the set, adding its variables and notifying the solvers
            // happen as one step with respect to other locked writers.
            lock (this._lock)
            {
                // The set dictionary is the key, and Dictionary uses reference equality. Adding
                // the same instance twice fails; a different instance with identical content is
                // stored as a separate set.
                if (!this._sosvariables.TryAdd(variables, type))
                {
                    throw new Exception("Could not add _sosvariables");
                }

                if (ModelScope.Current.ModelBehavior != ModelBehavior.Manual)
                {
                    variables.Select(kvp => kvp.Key).ForEach(this.AddVariableOrDoNothingIfAlreadyKnown);
                }

                if (!this.NotifySolversIfModelChanges)
                {
                    return;
                }

                foreach (var solver in this.RegisteredSolversWorkingOnThisModel)
                {
                    solver.AddSOS(variables, type);
                }
            }
        }

        /// <summary>
        ///     Register SOS1-Set.
        /// </summary>
        /// <param name="variables">
        ///     SOS1 set.
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///     <para> <paramref name="variables"/> is <c>null</c>. </para>
        /// </exception>
        /// <remarks>
        /// To remove SOS-Sets, see <see cref="RemoveSOS"/>.
        /// </remarks>
        public void AddSOS1(Dictionary<Variable, double> variables)
        {
            if (variables == null)
            {
                throw new ArgumentNullException(nameof(variables));
            }

            this.AddSOS(variables, SOSType.S1);
        }

        /// <summary>
        ///     Register SOS2-Set.
        /// </summary>
        /// <param name="variables">
        ///     SOS2 set.
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///     <para> <paramref name="variables"/> is <c>null</c>. </para>
        /// </exception>
        /// <remarks>
        /// To remove SOS-Sets, see <see cref="RemoveSOS"/>.
        /// </remarks>
        public void AddSOS2(Dictionary<Variable, double> variables)
        {
            if (variables == null)
            {
                throw new ArgumentNullException(nameof(variables));
            }

            this.AddSOS(variables, SOSType.S2);
        }

        /// <summary>
        ///     Register SOS3-Set.
        /// </summary>
        /// <param name="variables">
        ///     SOS3 set.
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///     <para> <paramref name="variables"/> is <c>null</c>. </para>
        /// </exception>
        /// <remarks>
        /// To remove SOS-Sets, see <see cref="RemoveSOS"/>.
        /// </remarks>
        public void AddSOS3(Dictionary<Variable, double> variables)
        {
            if (variables == null)
            {
                throw new ArgumentNullException(nameof(variables));
            }

            this.AddSOS(variables, SOSType.S3);
        }

        /// <summary>
        ///     Adds a variable. If <paramref name="variable" /> already exists this method will throw an exception.
        /// </summary>
        /// <param name="variable"> The variable to add.
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///     <para> <paramref name="variable"/> is <c>null</c>. </para>
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     <para>
        ///         A variable with the same name was already added. Use the
        ///         <see cref="ContainsVariable"/>
        ///         method first if you are unsure.
        ///     </para>
        /// </exception>
        /// <remarks>
        /// To remove variables, see <see cref="RemoveVariable"/> and/or <see cref="RemoveVariables"/>.
        /// </remarks>
        public void AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            // Strict variant: a duplicate name throws here. The call below would otherwise ignore
            // it silently.
            if (this._variables.ContainsKey(variable.Name))
            {
                throw new ArgumentException($"The model already contains a variable with the name {variable.Name}", "var");
            }

            this.AddVariableOrDoNothingIfAlreadyKnown(variable);
        }

        /// <summary>
        /// Adds a <see cref="Variable"/>, if it does not already exist in this model.
        /// If the given variable is unknown: Adds a <see cref="Variable" /> and notifies all registered <see cref="ICanManipulateANativeSolver"/> instances.<para/>
        /// If a variable with the same name is already known to the model, nothing is done.<para/>
        /// </summary>
        /// <param name="variable">The variable to add.</param>
        private void AddVariableOrDoNothingIfAlreadyKnown(Variable variable)
        {
            // A lock-free fast path for the common case. The second check inside the lock closes
            // the gap where another thread adds the same name between the two checks.
            if (this._variables.ContainsKey(variable.Name))
            {
                // Already known to the model, do not even try again.
                return;
            }

            // N.B. Locks are very time consuming and creating/releasing them can take up a lot of time.
            // In addition, in certain situations (e.g. creating a million variables), the lock will always be taken.
            // This is why we use a concurrent dictionary... but we still create a lock-free path with the check
            // above in order to avoid taking the lock when not necessary.

            lock (this._lock)
            {
                if (this._variables.ContainsKey(variable.Name))
                {
                    return;
                }

                // Under the lock, after the name check, this TryAdd only fails if something writes
                // to _variables without taking the lock.
                if (!this._variables.TryAdd(variable.Name, variable))
                {
                    throw new Exception("Could not add variable");
                }

                // Solvers learn of the variable before it registers back with this model.
                if (this.NotifySolversIfModelChanges)
                {
                    foreach (var solver in this.RegisteredSolversWorkingOnThisModel)
                    {
                        solver.AddVariable(variable);
                    }
                }

                if (this.NotifySolversIfModelChanges)
                {
                    ((ICanAsAVariableRegisterAModel)variable)?.Register(this);
                }
            }
        }

        /// <summary>
        /// Adds the given <see cref="VariableCollection{T}" />.
        /// </summary>
        /// <param name="collection">The <see cref="VariableCollection{T}" /> to add.</param>
        /// <returns><c>True</c> if the variable collection was added successfully, <c>false</c> if this model already contains a variable collection with the same name.</returns>
        internal bool AddVariableCollection(VariableCollection collection)
        {
            if (collection == null)
            {
                throw new ArgumentNullException(nameof(collection));
            }

            if (!this._variableCollections.TryAdd(collection.Name, collection))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Adds the given <see cref="Variable"/>s to the model.
        /// Throws if a variable with the same name is already known to the model.<para/>
        /// </summary>
        /// <param name="variables">The variables to add.</param>
        /// <exception cref="ArgumentNullException">Thrown if the given variables is null.</exception>
        /// <exception cref="ArgumentNullException">Thrown if any of the given variables is null.</exception>
        /// <remarks>
        /// To remove variables, see <see cref="RemoveVariable"/> and/or <see cref="RemoveVariables"/>.
        /// </remarks>
        public void AddVariables(IEnumerable<Variable> variables)
        {
            if (variables == null)
            {
                throw new ArgumentNullException(nameof(variables));
            }

            // The lock is re-entrant for the same thread, so the lock taken again inside
            // AddVariableOrDoNothingIfAlreadyKnown does not deadlock. A duplicate name throws
            // partway through; earlier variables stay added.
            lock (this._lock)
            {
                variables.ForEach(this.AddVariable);
            }
        }

        /// <summary>
        ///     Removes all objectives, all constraints and all variables from this model.
        /// </summary>
        /// <remarks>
        ///     Model per se is serializable using <see cref="DataContractSerializer" />, this method is not intended for serialization purposes. N.B. serialization will not keep the
        ///     <see cref="ModelScope" />, meaning that the deserialized model will not be part of the current <see cref="ModelScope" />.
        /// </remarks>
        public void Clear()
        {
            // Objectives are removed one at a time so their aliases go too. Variables and
            // constraints are dropped directly, without telling solvers or unregistering. Variable
            // collections, SOS sets and operator constraints are left in place.
            foreach (var obj in this.Objectives)
            {
                this.RemoveObjective(obj);
            }

            this._variables.Clear();
            this._constraints.Clear();
        }

        /// <summary>
        /// Returns <c>true</c> if this model contains a constraint with the given name and <c>false</c> otherwise.
        /// </summary>
        /// <param name="name">The name of the constraint.</param>
        /// <returns><c>true</c> if this model contains a constraint with the given name and <c>false</c> otherwise.</returns>
        /// <exception cref="ArgumentException"> If <paramref name="name"/> is <c>null</c> or consists only of white-space characters.</exception>
        public bool ContainsConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("String \"name\" must not be null, empty, or whitespace.", nameof(name));
            }

            return this._constraints.ContainsKey(name);
        }

        /// <summary>
        /// Returns <c>true</c> if this model contains a variable with the given name and <c>false</c> otherwise.
        /// </summary>
        /// <param name="name">The variable's name.</param>
        /// <returns><c>true</c> if this model contains a variable with the given name and <c>false</c> otherwise.</returns>
        public bool ContainsVariable(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("String \"name\" must not be null, empty, or whitespace.", nameof(name));
            }

            return this._variables.ContainsKey(name);
        }

        /// <summary>
        ///     Creates a deep clone of this model. Note that a possibly associated object will not be cloned (see remarks).
        /// </summary>
        /// <returns>
        ///     The deep clone.
        /// </returns>
        /// <remarks>
        ///     Registered solvers will NOT be cloned.
        /// </remarks>
        public Model DeepClone()
        {
            lock (this._lock)
            {
                // Registered solvers are not carried over. The clone starts with an empty set and
                // must have solvers registered again.
                var clone = this.Clone();
                clone._registeredSolvers = new HashSet<ICanManipulateANativeSolver>();

                // now do the necessary "re-registering"
                foreach (var v in clone.Variables)
                {
                    ((ICanAsAVariableRegisterAModel)v).Register(clone);
                }

                foreach (var vc in clone._variableCollections)
                {
                    var vcClone = vc.Value;
                    var originalVariableCollection = this._variableCollections[vc.Key];
                    // Collections are matched to their source by name to restore the fields left
                    // out of serialization, and are pointed at the clone's variables.
                    vcClone.UpdateNonSerializedFieldsInClone(originalVariableCollection, clone.Variables);
                }

                foreach (var c in clone.Constraints)
                {
                    ((ICanAsAConstraintRegisterAModel)c).Register(clone);
                }

                return clone;
            }
        }

        /// <summary>
        /// Gets the branching priority for a given variable.
        /// </summary>
        /// <remarks>
        /// Variable prioritization values ranging from 0 to 8 are supported. SolverSDK will expect nonnegative values and use 0 as default (if not specified explicitly).
        /// </remarks>
        /// <returns>
        /// Returns the branching priority for a given variable or null.
        /// </returns>
        /// <param name="variableName">
        /// Name of the variable.
        /// </param>
        /// <exception cref="ArgumentException">
        /// The model does not contain a variable with the given name.
        /// </exception>
        public int? GetBranchingPriority(string variableName)
        {
            if (!this._variables.TryGetValue(variableName, out var variable))
            {
                throw new ArgumentException(
                    variableName,
                    $"The model does not contain a variable with name \"{variableName}\".");
            }

            return variable.BranchingPriority;
        }

        /// <summary>
        /// Gets a constraint of this model by its name.
        /// </summary>
        /// <param name="name">The name of the requested constraint.</param>
        /// <returns><c>Null</c> if there is no constraint with the given name, otherwise the constraint with the given name.</returns>
        /// <exception cref="ArgumentException">Thrown if the given name is null or empty or contains only whitespace.</exception>
        public Constraint GetConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("String \"name\" must not be null, empty, or whitespace.", nameof(name));
            }

            try
            {
                if (this._constraints.TryGetValue(name, out var constraint))
                {
                    return constraint;
                }

                return null;
            }
            catch (KeyNotFoundException)
            {
                return null;
            }
        }

        /// <summary>
        /// Get the <see cref="Objective" /> of this model with the given name.
        /// </summary>
        /// <param name="name">The name of the objective to get.</param>
        /// <returns>The <see cref="Objective" /> with the given <paramref name="name"/> or <c>null</c> if no objective with the given name can be found.</returns>
        public Objective GetObjective(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("String \"name\" must not be null, empty, or whitespace.", nameof(name));
            }

            try
            {
                // Both maps are read under one lock so that an alias and its target are seen
                // together. A missing target still ends in null through the catch.
                lock (this._lock)
                {
                    if (this._objectives.ContainsKey(name))
                    {
                        return this._objectives[name];
                    }

                    if (this._objectiveUserNameToExtendedName.ContainsKey(name))
                    {
                        var extendedName = this._objectiveUserNameToExtendedName[name];
                        return this._objectives[extendedName];
                    }

                    return null;
                }
            }
            catch (KeyNotFoundException)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets a variable of this model by its name.
        /// </summary>
        /// <param name="name">The name of the requested variable.</param>
        /// <returns><c>Null</c> if there is no variable with the given name, otherwise the variable with the given name.</returns>
        /// <exception cref="ArgumentException">Thrown if the given name is null or empty or contains only whitespace.</exception>
        public Variable GetVariable(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("String \"name\" must not be null, empty, or whitespace.", nameof(name));
            }

            // The dictionary indexer throws for an unknown name, and this is turned into null.
            try
            {
                return this._variables[name];
            }
            catch (KeyNotFoundException)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads a binary file of the given file type from the provided filestream and recreates the neccessary mathematical model.
        /// </summary>
        /// <param name="filestream">The given filestream.</param>
        /// <param name="fileType">The file type.</param>
        /// <exception cref="ArgumentNullException">Thrown if the given filestream is null.</exception>
        /// <remarks>
        /// Variables that were not part of the given file stream must be deleted using <see cref="PreProcess.RemoveExternalVariables"/> in order to have the expected relation between model content and imported solution of a following optimization process.
        /// </remarks>
        public void Read(Stream filestream, FileType fileType = FileType.MPS)
        {
            if (filestream == null)
            {
                throw new ArgumentNullException(nameof(filestream));
            }

            switch (fileType)
            {
                case FileType.MPS:
                    new MpsReader(this).ReadMPS(filestream);
                    break;

                case FileType.LP:
                    new LPReader(this).ReadLP(filestream);
                    break;
            }
        }

        /// <summary>
        /// Removes the constraint with the given name from this model.
        /// </summary>
        /// <param name="name">The name of the constraint to remove. Ignored if this model does not contain a constraint with the given name</param>
        /// <exception cref="ArgumentException">Thrown if the given name is null or empty or contains only whitespace.</exception>
        public void RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("String \"name\" must not be null, empty, or whitespace.", nameof(name));
            }

            Constraint constraintToBeRemoved = null;

            try
            {
                // The indexer throws for an unknown name, and that is caught below.
                // constraintToBeRemoved then stays null, which sends the lookup on to the operator
                // constraints.
                constraintToBeRemoved = this._constraints[name];
                // A constraint with a constant expression is taken out of the dictionary, but
                // solvers are not told and nothing is unregistered.
                if (this._constraints.TryRemove(name, out var removedConstraint)
                    && !(constraintToBeRemoved.Expression is ConstantExpression))
                {
                    if (this.NotifySolversIfModelChanges)
                    {
                        foreach (var solver in this.RegisteredSolversWorkingOnThisModel)
                        {
                            solver.RemoveConstraint(name);
                        }
                    }

                    ((ICanAsAConstraintRegisterAModel)constraintToBeRemoved)?.Unregister(this);
                }
            }
            catch (KeyNotFoundException)
            {
            }

            try
            {
                if (constraintToBeRemoved == null)
                {
                    // Operator constraints are searched only when no ordinary constraint had this
                    // name, and only the first match is removed.
                    var operatorConstraintToRemove = this._operatorConstraints.Where(oc => oc.Name == name).FirstOrDefault();
                    if (operatorConstraintToRemove != null)
                    {
                        // ConcurrentBag cannot remove a chosen item, so the bag is rebuilt without
                        // it, compared by reference.
                        this._operatorConstraints = new ConcurrentBag<OperatorConstraint>(
                            this._operatorConstraints.Where(oc => !ReferenceEquals(oc, operatorConstraintToRemove)));
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes all constraints with names equal to the given names from this model.
        /// </summary>
        /// <param name="names">The names.</param>
        /// <exception cref="ArgumentNullException">Thrown if the given names are null.</exception>
        public void RemoveConstraints(IEnumerable<string> names)
        {
            if (names == null)
            {
                throw new ArgumentNullException(nameof(names));
            }

            foreach (var name in names)
            {
                this.RemoveConstraint(name);
            }
        }

        /// <summary>
        ///     Removes the <see cref="Objective" /> with the given name from the <see cref="Model" />.
        /// </summary>
        /// <param name="name">The name of the <see cref="Objective" />.</param>
        /// <exception cref="ArgumentException">
        ///     <paramref name="name" /> is <c> null, empty or consists of whitespace characters </c>.
        /// </exception>
        public void RemoveObjective(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("String \"name\" must not be null, empty, or whitespace.", nameof(name));
            }

            var nameToRemove = name;
            // A user-facing OriginalName is translated to the stored name only when it is not
            // itself a stored key.
            if (!this._objectives.ContainsKey(name) && this._objectiveUserNameToExtendedName.ContainsKey(name))
            {
                nameToRemove = this._objectiveUserNameToExtendedName[name];
            }

            if (!this._objectives.TryRemove(nameToRemove, out var removedObjective))
            {
                throw new Exception("Could not remove objective with name " + name + ".");
            }

            if (removedObjective != null && removedObjective.OriginalName != null)
            {
                // The alias goes with the objective, so the name can be reused afterwards.
                this._objectiveUserNameToExtendedName.TryRemove(removedObjective.OriginalName, out var removedName);
            }
        }

        /// <summary>
        /// Removes the <see cref="Objective"/> with the name of the given objective from this <see cref="Model"/>.
        /// </summary>
        /// <param name="objective">The objective to remove.</param>
        /// <exception cref="ArgumentNullException">Thrown if the given objective is null.</exception>
        public void RemoveObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException(nameof(objective));
            }

            this.RemoveObjective(objective.Name);
        }

        /// <summary>
        /// Removes the variable with the given name from this model.
        /// </summary>
        /// <param name="name">The name of the variable. Ignored if this model does not contain a variable with the given name.</param>
        /// <exception cref="ArgumentException">Thrown if the given name is null or empty or contains only whitespace.</exception>
        public void RemoveVariable(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("String \"name\" must not be null, empty, or whitespace.", nameof(name));
            }

            try
            {
                // Solvers are told before the name is looked up, so they receive the call even for
                // a name the model does not know. The indexer below then throws, and the exception
                // is swallowed.
                if (this.NotifySolversIfModelChanges)
                {
                    foreach (var solver in this.RegisteredSolversWorkingOnThisModel)
                    {
                        solver.RemoveVariable(name);
                    }
                }

                ((ICanAsAVariableRegisterAModel)this._variables[name])?.Unregister(this);

                if (!this._variables.TryRemove(name, out var removedVariable))
                {
                    throw new Exception("Could not remove _variables");
                }
            }
            catch (KeyNotFoundException)
            {
            }
        }

        /// <summary>
        /// Removes the variables with names equal to the given names from this model.
        /// </summary>
        /// <param name="names">The names of the variables to remove.</param>
        /// <exception cref="ArgumentNullException">Thrown if the given names is null.</exception>
        public void RemoveVariables(IEnumerable<string> names)
        {
            if (names == null)
            {
                throw new ArgumentNullException(nameof(names));
            }

            foreach (var name in names)
            {
                this.RemoveVariable(name);
            }
        }

        /// <summary>
        /// Sets the branching priority for a given variable.
        /// </summary>
        /// <remarks>
        /// Variable prioritization values ranging from 0 to 8 are supported. SolverSDK will expect nonnegative values and use 0 as default (if not specified explicitly).
        /// </remarks>
        /// <param name="variableName">Name of the variable.</param>
        /// <param name="priority">Priority (must be greater or equal than 0 or null)</param>
        /// <exception cref="ArgumentException">"variableName" must not be null, empty, or whitespace.</exception>
        /// <exception cref="ArgumentOutOfRangeException">"priority" must be null or greater or equal than 0.</exception>
        public void SetBranchingPriority(string variableName, int? priority)
        {
            if (string.IsNullOrWhiteSpace(variableName))
            {
                throw new ArgumentException("String \"variableName\" must not be null, empty, or whitespace.", nameof(variableName));
            }

            if (!this._variables.ContainsKey(variableName))
            {
                throw new ArgumentException(
                   variableName,
                   $"The model does not contain a variable with name \"{variableName}\".");
            }

            // Comparing a null int? with 0 is false, so null passes and clears the priority.
            if (priority < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(priority), "Priority must be greater or equal than 0.");
            }

            this._variables[variableName].BranchingPriority = priority;
        }

        /// <summary>
        /// Writes this mathematical model to the provided file stream in the given file type.
        /// </summary>
        /// <param name="filestream">The given filestream.</param>
        /// <param name="fileType">The file type.</param>
        /// <exception cref="ArgumentNullException">Thrown if the given filestream is null.</exception>
        public void Write(Stream filestream, FileType fileType)
        {
            if (filestream == null)
            {
                throw new ArgumentNullException(nameof(filestream));
            }

            switch (fileType)
            {
                case FileType.MPS:
                    new MPSExporter(filestream).Write(this);
                    break;

                // OSiL is not written. Every type other than MPS and OSiL is written as LP.
                case FileType.OSiL:
                    throw new NotImplementedException();

                default:
                    new LPExporter(filestream).Write(this);
                    break;
            }
        }

        #endregion

        #region Implemented Interfaces

        #region ICanRegisterAModel

        /// <inheritdoc cref="ICanRegisterSolvers.Register(ICanManipulateANativeSolver)"/>
        void ICanRegisterSolvers.Register(ICanManipulateANativeSolver solver)
        {
            if (solver == null)
            {
                throw new ArgumentNullException(nameof(solver));
            }

            // A HashSet, so registering the same solver twice has no extra effect.
            this._registeredSolvers.Add(solver);
        }

        /// <inheritdoc cref="ICanRegisterSolvers.Unregister(ICanManipulateANativeSolver)"/>
        void ICanRegisterSolvers.Unregister(ICanManipulateANativeSolver solver)
        {
            if (solver == null)
            {
                throw new ArgumentNullException(nameof(solver));
            }

            this._registeredSolvers.Remove(solver);
        }

        #endregion

        #region ICannTrackPropertyChangesInConstraints
        /// <summary>
        /// Triggers a change in the model and if model notification is active, notifies solver about change.
        /// </summary>
        bool ICanTrackPropertyChangesInConstraints.ChangeConstraintLowerBound(string name, double lowerbound)
        {
            // These bound and type handlers only forward the change to solvers working on this
            // model and always return true. The model's own stored values are not touched here.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("String \"name\" must not be null, empty, or whitespace.", nameof(name));
            }

            if (this.NotifySolversIfModelChanges)
            {
                foreach (var solver in this.RegisteredSolversWorkingOnThisModel)
                {
                    solver.ChangeConstraintLowerBound(name, lowerbound);
                }
            }

            return true;
        }

        /// <summary>
        /// Triggers a change in the model and if model notification is active, notifies solver about change.
        /// </summary>
        bool ICanTrackPropertyChangesInConstraints.ChangeConstraintUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("String \"name\" must not be null, empty, or whitespace.", nameof(name));
            }

            if (this.NotifySolversIfModelChanges)
            {
                foreach (var solver in this.RegisteredSolversWorkingOnThisModel)
                {
                    solver.ChangeConstraintUpperBound(name, upperbound);
                }
            }

            return true;
        }
        #endregion

        #region ICanTrackPropertyChangesInVariables
        /// <summary>
        /// Triggers a change in the model and if model notification is active, notifies solver about change.
        /// </summary>
        bool ICanTrackPropertyChangesInVariables.ChangeVariableLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("String \"name\" must not be null, empty, or whitespace.", nameof(name));
            }

            if (this.NotifySolversIfModelChanges)
            {
                foreach (var solver in this.RegisteredSolversWorkingOnThisModel)
                {
                    solver.ChangeVariableLowerBound(name, lowerbound);
                }
            }

            return true;
        }

        /// <summary>
        /// Triggers a change in the model and if model notification is active, notifies solver about change.
        /// </summary>
        bool ICanTrackPropertyChangesInVariables.ChangeVariableType(string name, VariableType type)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("String \"name\" must not be null, empty, or whitespace.", nameof(name));
            }

            if (this.NotifySolversIfModelChanges)
            {
                foreach (var solver in this.RegisteredSolversWorkingOnThisModel)
                {
                    solver.ChangeVariableType(name, type);
                }
            }

            return true;
        }

        /// <summary>
        /// Triggers a change in the model and if model notification is active, notifies solver about change.
        /// </summary>
        bool ICanTrackPropertyChangesInVariables.ChangeVariableUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("String \"name\" must not be null, empty, or whitespace.", nameof(name));
            }

            if (this.NotifySolversIfModelChanges)
            {
                foreach (var solver in this.RegisteredSolversWorkingOnThisModel)
                {
                    solver.ChangeVariableUpperBound(name, upperbound);
                }
            }

            return true;
        }
        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Gets the merged objective for priority level.
        /// </summary>
        /// <param name="prioLevel">The prio level</param>
        /// <returns>Returns the merged expression</returns>
        internal Objective GetMergedObjectiveForPriorityLevel(int prioLevel)
        {
            var objectives = this.Objectives.Where(o => o.PriorityLevel == prioLevel).ToArray();

            var sumWeightsAbsolute = objectives.Where(o => o.AbsoluteTolerance != null).Sum(o => o.Weight);
            var sumWeightsRelative = objectives.Where(o => o.RelativeTolerance != null).Sum(o => o.Weight);
            double weightedAbsoluteTolerance = 0, weightedRelativeTolerance = 0;

            // A weight sum of zero or less leaves the tolerance at 0 and avoids dividing by zero.
            if (sumWeightsAbsolute > 0)
            {
                // Weighted mean of the tolerances, over objectives that define one. Example:
                // weights 2 and 1 with absolute tolerances 0.1 and 0.4 give (2*0.1 + 1*0.4) / 3 =
                // 0.2. `??` binds looser than `*`, so a missing tolerance counts as 0 in the
                // product.
                weightedAbsoluteTolerance = objectives.Where(o => o.Weight > 0 && o.AbsoluteTolerance != null).Sum(o => o.Weight * o.AbsoluteTolerance ?? 0) / sumWeightsAbsolute;
            }

            if (sumWeightsRelative > 0)
            {
                weightedRelativeTolerance = objectives.Where(o => o.Weight > 0 && o.RelativeTolerance != null).Sum(o => o.Weight * o.RelativeTolerance ?? 0) / sumWeightsRelative;
            }

            // Every part enters with |Weight| times its NormalizationFactor. The merged objective
            // is always Minimize with weight 1, so any sense handling has to be carried inside
            // each part's Expression or NormalizationFactor.
            var expression = Expression.Sum(objectives.Select(o => o.NormalizationFactor * Math.Abs(o.Weight) * o.Expression))
                                       .Normalize();

            // The name joins the OriginalName of every merged part. Example: level 2 with parts
            // "cost" and "time" gives "weightedObj_prioLevel_2_cost_time".
            var name = $"weightedObj_prioLevel_{prioLevel}_{string.Join("_", objectives.Select(o => o.OriginalName))}";
            return new Objective(expression, name, ObjectiveSense.Minimize, prioLevel, 1, weightedRelativeTolerance, weightedAbsoluteTolerance);
        }

        /// <summary>
        /// Gets the variable statistics for variables that are <b>not</b> part of a variable collection.
        /// </summary>
        /// <param name="unhandledVariables">The unhandled variables.</param>
        /// <param name="removedInPreprocess">The variables removed in preprocessing of the model (or while reading a solution from a solver-generated result file).</param>
        /// <param name="prioLevelsToTerms">The terms of linear objectives by prio level.</param>
        /// <param name="constraintCountByVariable">The constraint count by variable.</param>
        /// <returns>An enumerable of <see cref="VariableStatisticRow"/>.</returns>
        /// <exception cref="System.ArgumentNullException">If unhandledVariables collection is null.</exception>
        internal IEnumerable<VariableStatisticRow> GetUnhandledVariableStatistics(IEnumerable<Variable> unhandledVariables, HashSet<Variable> removedInPreprocess = null, Dictionary<int, Dictionary<Variable, double>> prioLevelsToTerms = null, Dictionary<Variable, int> constraintCountByVariable = null)
        {
            if (unhandledVariables == null)
            {
                throw new ArgumentNullException(nameof(unhandledVariables));
            }

            if (prioLevelsToTerms == null)
            {
                prioLevelsToTerms = this.GetTermsOfLinearObjectivesByPrioLevel();
            }

            if (constraintCountByVariable == null)
            {
                constraintCountByVariable = this.GetConstraintCountForVariables();
            }

            var rows = new List<VariableStatisticRow>();
            foreach (var currentVariable in unhandledVariables.SortValuesIfDeterministicModeEnabled())
            {
                var curRow = new VariableStatisticRow(currentVariable);
                var isRemoved = removedInPreprocess == null ? (bool?)null
                    : removedInPreprocess.Contains(currentVariable);
                var linearObjectiveFactors = GetLinearObjectiveFactorsForVariable(prioLevelsToTerms, currentVariable);
                if (!constraintCountByVariable.TryGetValue(currentVariable, out var constraintCount))
                {
                    constraintCount = 0;
                }

                curRow.SetRemainingValues(
                    TELVOTOR.Modeling.Optimization.ExtensionMethods.UnhandledVariableGroupName,
                    currentVariable.Name,
                    linearObjectiveFactors,
                    isRemoved,
                    constraintCount);
                rows.Add(curRow);
            }

            return rows;
        }

        /// <summary>
        /// Gets the variable statistics.
        /// </summary>
        /// <param name="variableCollection"> The variable collection.
        /// </param>
        /// <param name="removedInPreprocess"> The removed in preprocess.
        /// </param>
        /// <param name="prioLevelsToTerms"> The terms of linear objectives by prio level.
        /// </param>
        /// <param name="constraintCountByVariable"> The constraint count by variable.
        /// </param>
        /// <returns> The HashSet containing all VariableStatisticRows for this variable collection.
        /// </returns>
        private HashSet<VariableStatisticRow> GetVariableStatistics(IInternalVariableCollection variableCollection, HashSet<Variable> removedInPreprocess = null, Dictionary<int, Dictionary<Variable, double>> prioLevelsToTerms = null, Dictionary<Variable, int> constraintCountByVariable = null)
        {
            if (variableCollection == null)
            {
                throw new ArgumentNullException(nameof(variableCollection));
            }

            if (!this._variableCollections.ContainsKey(variableCollection.Name))
            {
                throw new ArgumentException("Variable collection with name " + variableCollection.Name + " is not registered to this model.");
            }

            // Without a set of removed variables, "removed" is reported as unknown (null) rather
            // than false.
            var isDefaultTermset = removedInPreprocess == null;
            var rows = new HashSet<VariableStatisticRow>();

            var indexList = variableCollection.ExistingIndices.ToList();
            // An empty collection returns before the objective and constraint maps are computed,
            // because building them walks the whole model.
            if (!indexList.Any())
            {
                return rows;
            }

            if (prioLevelsToTerms == null)
            {
                prioLevelsToTerms = this.GetTermsOfLinearObjectivesByPrioLevel();
            }

            if (constraintCountByVariable == null)
            {
                constraintCountByVariable = this.GetConstraintCountForVariables();
            }

            foreach (var key in indexList)
            {
                var currentVariable = variableCollection[key];
                var curRow = new VariableStatisticRow(currentVariable);

                var longName = variableCollection.GetLongNameFromIndex(key);
                var linearObjectiveFactors = GetLinearObjectiveFactorsForVariable(prioLevelsToTerms, currentVariable);
                if (!constraintCountByVariable.TryGetValue(currentVariable, out var constraintCount))
                {
                    constraintCount = 0;
                }

                var isRemoved = isDefaultTermset ? (bool?)null
                    : removedInPreprocess.Contains(currentVariable);
                curRow.SetRemainingValues(variableCollection.Name, longName, linearObjectiveFactors, isRemoved, constraintCount, key);
                rows.Add(curRow);
            }

            return rows;
        }

        /// <summary>
        /// Helper Function that returns a dictionary mapping all variable to the number of constraints they appear in (Note: Duplicate Count).
        /// </summary>
        private Dictionary<Variable, int> GetConstraintCountForVariables()
        {
            // Distinct inside each constraint means a variable counts once per constraint, however
            // many terms it has there. Terms with a factor near zero do not count. Variables in no
            // constraint are absent from the result; callers treat them as 0.
            return this._constraints.SelectMany(
                c => c.Value.Expression.Terms.Where(t => !t.Factor.IsAlmost(0))
                    .Select(t => t.Variable).Distinct())
                .GroupBy(v => v, v => v).ToDictionary(v => v.Key, v => v.Count());
        }

        /// <param name="prioLevelsToTerms">The prio levels to terms.</param>
        /// <param name="currentVariable">The current variable.</param>
        /// <returns> Dictionary of all PriorityLevels to the current Variables factor
        /// if it exists and is reachable here (e.g. could be removed in Pre Process).
        /// </returns>
        private static Dictionary<int, double> GetLinearObjectiveFactorsForVariable(
            Dictionary<int, Dictionary<Variable, double>> prioLevelsToTerms,
            Variable currentVariable)
        {
            var linearObjectiveFactors = new Dictionary<int, double>();
            foreach (var termList in prioLevelsToTerms)
            {
                double factor;
                // A null term map marks a priority level whose merged objective is nonlinear. Such
                // a level reports NaN, whereas a variable simply absent from a linear level
                // reports 0.
                if (termList.Value == null)
                {
                    factor = double.NaN;
                }
                else if (!termList.Value.TryGetValue(currentVariable, out factor))
                {
                    factor = 0;
                }

                linearObjectiveFactors[termList.Key] = factor;
            }

            return linearObjectiveFactors;
        }

        /// <summary>
        /// Helper Function that returns all prio Levels of this model
        /// and generates a Term Dictionary for each PriorityLevel
        /// if all objectives of this priotiylevel are linear.
        /// </summary>
        private Dictionary<int, Dictionary<Variable, double>> GetTermsOfLinearObjectivesByPrioLevel()
        {
            var prioLevels = this._objectives.Values.Select(v => v.PriorityLevel).Distinct();
            return prioLevels.ToDictionary(
                p => p,
                p =>
                    {
                        var mergedObjective = this.GetMergedObjectiveForPriorityLevel(p);
                        // Per-variable factors are only meaningful for a linear objective. Null
                        // here is what later turns into NaN in the statistics.
                        if (!mergedObjective.IsLinear)
                        {
                            return null;
                        }

                        // Terms are grouped by variable and summed, so x appearing twice with
                        // factors 2 and 3 reports 5.
                        return mergedObjective.Expression.Normalize().Terms.GroupBy(t => t.Variable)
                            .ToDictionary(tg => tg.Key, tg => tg.Sum(t => t.Factor));
                    });
        }

        /// <summary>
        /// Sets the removed variables.
        /// </summary>
        /// <param name="variableNames">
        /// The variable names.
        /// </param>
        internal void SetRemovedVariables(IEnumerable<string> variableNames)
        {
            if (variableNames == null)
            {
                throw new ArgumentNullException(nameof(variableNames));
            }

            // Unknown names map to null entries via GetVariable.
            var newRemovedVars = new HashSet<Variable>(variableNames.Select(v => this.GetVariable(v)));

            this._removedVariablesInPreprocess = newRemovedVars;
        }

        /// <summary>
        ///     If a pre process was called (by solve or explicitly), this will contain all variables that were removed
        ///     (and are thus not contained in model anymore).
        /// </summary>
        public IEnumerable<Variable> VariablesRemovedDuringPreProcessing => this._removedVariablesInPreprocess.SortValuesIfDeterministicModeEnabled();

        /// <summary>
        ///     Add alternative constraints, with manually provided big-M values.
        /// </summary>
        /// <param name="constraint">Constraint to add.</param>
        /// <param name="variableList">List the new indicator variable is added to.</param>
        /// <param name="bigM">Big M value.</param>
        /// <exception cref="ArgumentNullException">If one of the parameters is null.</exception>
        private void AddAlternativeConstraints(
            Constraint constraint,
            List<Variable> variableList,
            double bigM = double.NaN)
        {
            if (constraint == null)
            {
                throw new ArgumentNullException(nameof(constraint));
            }

            if (variableList == null)
            {
                throw new ArgumentNullException(nameof(variableList));
            }

            // Each call creates its own fresh binary indicator. The caller collects these in
            // variableList and afterwards adds sum(z) >= 1, so at least one alternative must hold.
            var z = new Variable(null, 0, 1, VariableType.Binary);
            variableList.Add(z);
            this.AddVariable(z);

            // An infinite side gets no row. A constraint with only an upper bound therefore yields
            // only one row for its indicator.
            if (!double.IsNegativeInfinity(constraint.LowerBound))
            {
                var expr = -1 * constraint.Expression;
                // Lower-bound side of an alternative: for l <= e this adds -e - M'(1 - z) <= -l.
                // With z = 1 it is -e <= -l, i.e. e >= l. With z = 0 it relaxes by M'. With an
                // explicit bigM, M' is bigM + l, so the relaxed row reads -e <= bigM, i.e. e >=
                // -bigM. Example: bigM = 50 and l = 10 give M' = 60, and z = 0 leaves e >= -50.
                // Without bigM (NaN), the expression's own BigM is used.
                this.AddConstraint(
                    new Constraint(
                        ExpressionNormalizer.Visit(
                            expr
                            - (double.IsNaN(bigM)
                                   ? expr.BigM
                                   : bigM + constraint.LowerBound) * (1 - z)),
                        null,
                        double.NegativeInfinity,
                        (-1) * constraint.LowerBound));
            }

            if (!double.IsPositiveInfinity(constraint.UpperBound))
            {
                // Upper-bound side: e - M'(1 - z) <= u. An explicit bigM is shifted to bigM - u,
                // so that z = 0 leaves e <= bigM. Example: bigM = 50 and u = 10 give e - 40(1 - z)
                // <= 10. That is e <= 10 when z = 1 and e <= 50 when z = 0. bigM must therefore
                // bound |e| over the variables' bounds, or z = 0 still cuts off feasible points.
                this.AddConstraint(
                    new Constraint(
                        ExpressionNormalizer.Visit(
                            constraint.Expression
                            - (double.IsNaN(bigM)
                                   ? constraint.Expression.BigM
                                   : bigM - constraint.UpperBound) * (1 - z)),
                        null,
                        double.NegativeInfinity,
                        constraint.UpperBound));
            }
        }

        /// <summary>
        /// Registers variables given in expression when they are added to the model.
        /// </summary>
        /// <param name="expression">Expression to be investigated.</param>
        /// <exception cref="ArgumentNullException">If the given expression was null.</exception>
        private void automaticAddingOfVariables(Expression expression)
        {
            if (expression is null)
            {
                throw new ArgumentNullException(nameof(expression));
            }

            if (expression is ConstantExpression)
            {
                return;
            }

            // Variables are only picked up automatically in Auto behaviour. AddSOS, by contrast,
            // adds its variables in every behaviour except Manual.
            if (ModelScope.Current.ModelBehavior != ModelBehavior.Auto)
            {
                return;
            }

            lock (this._lock)
            {
                var freshVariables = new ConcurrentBag<Variable>();

                expression.Terms.Select(t => t.Variable).AsParallel().ForAll(
                    expressionVariable =>
                        {
                            // TryAdd decides first-wins per name. A second, different Variable
                            // object with an existing name is ignored silently, not replaced.
                            if (this._variables.TryAdd(expressionVariable.Name, expressionVariable))
                            {
                                ((ICanAsAVariableRegisterAModel)expressionVariable).Register(this);
                                if (this.NotifySolversIfModelChanges)
                                {
                                    freshVariables.Add(expressionVariable);
                                }
                            }
                        });

                // Solvers get the new variables in one batch after the parallel loop, rather than
                // one call per variable from worker threads. Distinct and the optional sort keep
                // the batch free of repeats and stable in deterministic mode.
                if (this.NotifySolversIfModelChanges)
                {
                    var freshVariableList = freshVariables.Distinct().SortValuesIfDeterministicModeEnabled().ToList();

                    // Only registered solvers whose CurrentModel is this model are notified.
                    foreach (var s in this.RegisteredSolversWorkingOnThisModel)
                    {
                        s.AddVariables(freshVariableList);
                    }
                }
            }
        }

        /// <summary>
        /// Helper function to filter for the given SOS-Type.
        /// </summary>
        private IEnumerable<Dictionary<Variable, double>> FilterSosSets(SOSType type)
        {
            return this._sosvariables.Where(sos => sos.Value == type).Select(sos => sos.Key);
        }

        /// <summary>
        /// Removes SOS Sets of the given <see cref="SOSType"/>.
        /// </summary>
        /// <param name="type">The type of the SOS set which is to remove.</param>
        [Obsolete("Remove with Modeling 2.0")]
        internal void RemoveAllSos(SOSType type)
        {
            foreach (var sos in this._sosvariables.ToList())
            {
                if (sos.Value == type)
                {
                    if (!this._sosvariables.TryRemove(sos.Key, out var removedSOS))
                    {
                        throw new Exception("Could not add _sosvariables");
                    }
                }
            }
        }

        /// <summary>
        /// Restore SOS Sets of the given <see cref="SOSType"/>.
        /// </summary>
        /// <param name="sos">The <see cref="Dictionary"/>s of <see cref="Variable"/>s and <see cref="Double"/>s that describe the topology of the SOS sets for the given <see cref="SOSType"/>.</param>
        /// <param name="type">The type of the SOS set which is to restore.</param>
        [Obsolete("Remove with Modeling 2.0")]
        internal void RestoreAllSos(IEnumerable<Dictionary<Variable, double>> sos, SOSType type)
        {
            foreach (var variables in sos)
            {
                if (!this._sosvariables.TryAdd(variables, type))
                {
                    throw new Exception("Could not add _sosvariables");
                }
            }
        }

        /// <summary>
        ///     Scans every constraint and objective of this model for variables that were not added via <see cref="ICanModifyTheContentOfAModel.AddVariable" /> and adds them to this model
        ///     using <see cref="ICanModifyTheContentOfAModel.AddVariables" />. This method allows to conveniently add variables to a model using
        ///     <see cref="Optimization.ModelBehavior.Manual" />.
        /// </summary>
        /// <param name="variableValues">An optional dictionary that maps variables to values. All variables of this dictionary will also be added to the model.</param>
        public void UpdateVariablesFromModelContent(Dictionary<Variable, double> variableValues = null)
        {
            var allVariables = new ConcurrentBag<Variable>();

            Console.WriteLine("Determining set of unknown variables to add to the model.");

            // Variables are gathered from operator constraints, constraints, objectives and the
            // optional value map. 1.0 * v turns each map key into a Term so all four sources share
            // one shape.
            this._operatorConstraints.SelectMany(op => op.LeftConstraints.Concat(op.RightConstraints)).AsParallel().SelectMany(c => c.Expression.Terms)
                .Concat(Constraints.AsParallel().SelectMany(c => c.Expression.Terms)).Concat(Objectives.AsParallel().SelectMany(o => o.Expression.Terms)).Concat(
                    variableValues == null ? Enumerable.Empty<Term>().AsParallel() : variableValues.AsParallel().Select(v => 1.0 * v.Key)).ForEach(
                        v =>
                            {
                                allVariables.Add(v.Variable);
                            });

            var allVariablesHashset = allVariables.ToHashSet();
            // Known variables are removed first because AddVariables throws on any name the model
            // already holds.
            allVariablesHashset.ExceptWith(this.Variables);
            Console.WriteLine($"Adding {allVariablesHashset.Count} variables to the model...");
            this.AddVariables(allVariablesHashset.SortValuesIfDeterministicModeEnabled());
            Console.WriteLine("Completed lazy adding of variables.");
        }

        #endregion
    }
}
