namespace TELVOTOR.Modeling.Optimization
{
    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Interfaces;
    using TELVOTOR.Modeling.Optimization.Operators;

    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Text;

    /// <summary>
    /// A constraint consisting of an expression <code>e</code>
    /// and lower and upper bounds <code>l</code> and <code>u</code>
    /// in the form <code>e >= l</code> and <code>e &lt;= u</code>.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Constraint : ICanAsAConstraintRegisterAModel, IHaveName
    {
        [DataMember] private double _lowerBound;

        internal string _name;
        [DataMember] private double _upperBound;
        private object _lock;

        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            _lock = new object();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Constraint"/> class.
        /// </summary>
        /// <param name="expression">The expression, the constraint involves.</param>
        /// <param name="name">The name of the constraint.</param>
        /// <param name="lowerBound">The lower bound of the constraint.</param>
        /// <param name="upperBound">The upper bound of the constraint.</param>
        /// <param name="lazinessLevel">The constraint is considered lazy without a value.</param>
        public Constraint(
            Expression expression,
            string name = null,
            double lowerBound = double.NegativeInfinity,
            double upperBound = double.PositiveInfinity,
            LazyConstraintLevel? lazinessLevel = null)
        {
            // The lock must exist before Name and the bounds are assigned, because their setters
            // take it.
            _lock = new object();

            Name = name;

            if (expression is null)
            {
                // A null expression is replaced by the constant 0, so Expression is never null
                // after construction.
                expression = new ConstantExpression(0.0);
            }

            Expression = expression;
            // The bound setters skip values within EPSILON of the current field. Because the
            // fields start at 0, a bound within EPSILON of 0 leaves the field at exactly 0.
            LowerBound = lowerBound;
            UpperBound = upperBound;
            LazyConstraintLevel = lazinessLevel;
        }

        /// <summary>
        /// Gets or sets the expression, this constraint is based upon.
        /// </summary>
        [DataMember]
        public Expression Expression { get; set; }

        /// <summary>
        /// Gets or sets the lower bound, this constraint is based upon.
        /// </summary>
        [DataMember]
        public double LowerBound
        {
            get
            {
                lock (_lock)
                {
                    return _lowerBound;
                }
            }

            set
            {
                lock (_lock)
                {
                    // Changes smaller than the scope's EPSILON are ignored, so registered models
                    // are not notified of negligible differences.
                    if (Math.Abs(_lowerBound - value) < ModelScope.Current.EPSILON)
                    {
                        return;
                    }

                    _lowerBound = value;

                    // Until a model registers, a bound change is only stored; no model is
                    // notified.
                    if (RegisteredModels == null)
                    {
                        return;
                    }

                    foreach (var model in RegisteredModels)
                    {
                        // Each model is notified under the lock, so the notification order matches
                        // the order in which values were set.
                        model.ChangeConstraintLowerBound(Name, value);
                    }
                }
            }
        }

        /// <summary>
        /// Splits constraint to upper bound only.
        /// </summary>
        /// <returns>An enumerable of constraints.</returns>
        internal IEnumerable<Constraint> SplitConstraintToUpperBoundOnly()
        {
            // Any finite upper bound u produces e <= u as it is.
            if (!double.IsPositiveInfinity(UpperBound))
            {
                yield return new Constraint(Expression, string.Empty, double.NegativeInfinity, UpperBound);
            }

            if (!double.IsNegativeInfinity(LowerBound))
            {
                // A finite lower bound is rewritten as an upper bound by negation. Example: e >= 3
                // becomes -e <= -3. A constraint with both bounds finite therefore yields two
                // constraints, and one with no finite bound yields none.
                yield return new Constraint(-1.0 * Expression, null, double.NegativeInfinity, -1.0 * LowerBound);
            }
        }

        /// <summary>
        /// Gets or sets the name of the constraint.
        /// </summary>
        [DataMember]
        public string Name
        {
            get
            {
                lock (_lock)
                {
                    return _name;
                }
            }

            internal set
            {
                lock (_lock)
                {
                    // The stored name is the cleaned form of the value provided by the current
                    // ModelScope; its suffix is also returned for use in confidential mode.
                    _name = ModelScope.Current.GetCleanNameAndReturnSuffix(value, NameType.Constraint, out var originalSuffix);

                    if (ModelScope.Current.NameHandling == NameHandlingStyle.ConfidentialNames
                        && !string.IsNullOrWhiteSpace(value))
                    {
                        // In confidential mode with a non-blank value, OriginalName holds a
                        // truncated form of the given value, not the cleaned one.
                        var truncatedName = ModelScope.Current.GetTruncatedName(value, originalSuffix, NameType.Constraint);
                        OriginalName = truncatedName;
                    }
                    else
                    {
                        // Otherwise OriginalName is the same as the cleaned name.
                        OriginalName = _name;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the name in confidential mode.
        /// </summary>
        [DataMember]
        internal string OriginalName { get; private set; }

        /// <summary>
        /// Gets or sets the upper bound, this constraint is based upon.
        /// </summary>
        [DataMember]
        public double UpperBound
        {
            get
            {
                lock (_lock)
                {
                    return _upperBound;
                }
            }

            set
            {
                lock (_lock)
                {
                    // This follows the same EPSILON rule and notification behaviour as LowerBound.
                    if (Math.Abs(_upperBound - value) < ModelScope.Current.EPSILON)
                    {
                        return;
                    }

                    _upperBound = value;

                    if (RegisteredModels == null)
                    {
                        return;
                    }

                    foreach (var model in RegisteredModels)
                    {
                        model.ChangeConstraintUpperBound(Name, value);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the level of laziness.
        /// </summary>
        /// <value>
        /// The level of laziness.
        /// </value>
        [DataMember]
        public LazyConstraintLevel? LazyConstraintLevel { get; private set; }

        /// <summary>
        /// The set is created lazily on the first Register call and stays null until then; the
        /// HashSet ensures each model is notified at most once per change.
        /// </summary>
        private HashSet<ICanTrackPropertyChangesInConstraints> RegisteredModels { get; set; }

        /// <summary>
        /// Returns a constraint that indicates that the two expressions
        /// must be equal.
        /// </summary>
        /// <param name="expression1">The first expression.</param>
        /// <param name="expression2">The second expression.</param>
        /// <returns>The constraint <code>Expression1 - Expression2 == 0</code>.</returns>
        /// <exception cref="ArgumentNullException">If any of the arguments is the null reference.</exception>
        public static Constraint Equals(Expression expression1, Expression expression2)
        {
            if (expression1 is null)
            {
                throw new ArgumentNullException(nameof(expression1));
            }

            if (expression2 is null)
            {
                throw new ArgumentNullException(nameof(expression2));
            }

            // Both sides are folded into one difference, so the constraint is e1 - e2 == 0 with
            // both bounds set to 0.
            return new Constraint(expression1 - expression2, null, 0.0, 0.0);
        }

        /// <summary>
        /// Returns a constraint that indicates that the two expressions
        /// must be equal.
        /// </summary>
        /// <param name="expression1">The first expression.</param>
        /// <param name="constant">The constant.</param>
        /// <returns>The constraint <code>Expression1 == Constant</code>.</returns>
        /// <exception cref="ArgumentNullException">If expression1 is the null reference.</exception>
        public static Constraint Equals(Expression expression1, double constant)
        {
            if (expression1 is null)
            {
                throw new ArgumentNullException(nameof(expression1));
            }

            // Both bounds are set to the same constant, which makes this an equality constraint.
            return new Constraint(expression1, null, constant, constant);
        }

        /// <summary>
        /// Returns a constraint that indicates that the first expression
        /// must be greater than or equal to the second expression.
        /// </summary>
        /// <param name="expression1">The first expression.</param>
        /// <param name="expression2">The second expression.</param>
        /// <returns>The constraint <code>Expression1 - Expression2 >= 0</code>.</returns>
        /// <exception cref="ArgumentNullException">If any of the arguments is the null reference.</exception>
        public static Constraint GreaterThanOrEqual(Expression expression1, Expression expression2)
        {
            if (expression1 is null)
            {
                throw new ArgumentNullException(nameof(expression1));
            }

            if (expression2 is null)
            {
                throw new ArgumentNullException(nameof(expression2));
            }

            if (expression2 is ConstantExpression)
            {
                // A constant right-hand side becomes the lower bound directly instead of being
                // subtracted. Example: e >= Constant(4) gives 4 <= e.
                return new Constraint(expression1, null, expression2.Constant);
            }

            // Otherwise the constraint is e1 - e2 >= 0, with the upper bound left at positive
            // infinity.
            return new Constraint(expression1 - expression2, null, 0.0);
        }

        /// <summary>
        /// Returns a constraint that indicates that the first expression
        /// must be greater than or equal to the second expression.
        /// </summary>
        /// <param name="expression1">The first expression.</param>
        /// <param name="constant">The constant.</param>
        /// <returns>The constraint <code>Expression1 >= Constant</code>.</returns>
        /// <exception cref="ArgumentNullException">If expression1 is the null reference.</exception>
        public static Constraint GreaterThanOrEqual(Expression expression1, double constant)
        {
            if (expression1 is null)
            {
                throw new ArgumentNullException(nameof(expression1));
            }

            return new Constraint(expression1, null, constant);
        }

        /// <summary>
        /// Returns a constraint that indicates that the first expression
        /// must be less than or equal to the second expression.
        /// </summary>
        /// <param name="expression1">The first expression.</param>
        /// <param name="expression2">The second expression.</param>
        /// <returns>The constraint <code>Expression1 - Expression2 &lt;= 0</code>.</returns>
        /// <exception cref="ArgumentNullException">If any of the arguments is the null reference.</exception>
        public static Constraint LessThanOrEqual(Expression expression1, Expression expression2)
        {
            if (expression1 is null)
            {
                throw new ArgumentNullException(nameof(expression1));
            }

            if (expression2 is null)
            {
                throw new ArgumentNullException(nameof(expression2));
            }

            if (expression2 is ConstantExpression)
            {
                // A constant right-hand side becomes the upper bound, with the lower bound left at
                // negative infinity.
                return new Constraint(expression1, null, double.NegativeInfinity, expression2.Constant);
            }

            return new Constraint(expression1 - expression2, null, double.NegativeInfinity, 0.0);
        }

        /// <summary>
        /// Returns a constraint that indicates that the first expression
        /// must be less than or equal to the second expression.
        /// </summary>
        /// <param name="expression1">The first expression.</param>
        /// <param name="constant">The constant.</param>
        /// <returns>The constraint <code>Expression1 &lt;= Constant</code>.</returns>
        /// <exception cref="ArgumentNullException">If any of the arguments is the null reference.</exception>
        public static Constraint LessThanOrEqual(Expression expression1, double constant)
        {
            if (expression1 is null)
            {
                throw new ArgumentNullException(nameof(expression1));
            }

            return new Constraint(expression1, null, double.NegativeInfinity, constant);
        }

        /// <summary>
        /// Returns a constraint that is satisfied if at least one of the two sub-constraints is satisfied.
        /// </summary>
        /// <param name="constraint1">The first sub-constraint.</param>
        /// <param name="constraint2">The second sub-constraint.</param>
        /// <returns>The new conjunction constraint.</returns>
        /// <exception cref="ArgumentNullException">If any of the arguments is the null reference.</exception>
        public static Or operator |(Constraint constraint1, Constraint constraint2)
        {
            if (constraint1 == null)
            {
                throw new ArgumentNullException(nameof(constraint1));
            }

            if (constraint2 == null)
            {
                throw new ArgumentNullException(nameof(constraint2));
            }

            return new Or(constraint1, constraint2);
        }

        /// <summary>
        /// Returns a constraint that is satisfied if at least one of the two sub-constraints is satisfied.
        /// </summary>
        /// <param name="constraintGroup">The first sub-constraint.</param>
        /// <param name="constraint2">The second sub-constraint.</param>
        /// <returns>The new conjunction constraint.</returns>
        /// <exception cref="ArgumentNullException">If any of the arguments is the null reference.</exception>
        public static Or operator |(List<Constraint> constraintGroup, Constraint constraint2)
        {
            if (constraintGroup == null)
            {
                throw new ArgumentNullException(nameof(constraintGroup));
            }

            if (constraint2 == null)
            {
                throw new ArgumentNullException(nameof(constraint2));
            }

            return new Or(constraintGroup, constraint2);
        }

        /// <summary>
        /// Returns a constraint that is satisfied only if the sub-constraint <paramref name="constraint"/> is not satisfied.
        /// </summary>
        /// <param name="constraint">The sub-constraint.</param>
        /// <returns>The new negation constraint.</returns>
        /// <exception cref="ArgumentNullException">If the argument is the null reference.</exception>
        public static Not operator !(Constraint constraint)
        {
            if (constraint == null)
            {
                throw new ArgumentNullException(nameof(constraint));
            }

            return new Not(constraint);
        }

        /// <summary>
        /// Returns a string representation of this constraint.
        /// </summary>
        /// <returns>A string representation of this constraint.</returns>
        public override string ToString()
        {
            var buff = new StringBuilder();

            // This prints as "l <= e <= u", with unset bounds shown as infinities.
            buff.Append(LowerBound);
            buff.Append(" <= ");
            buff.Append(Expression);
            buff.Append(" <= ");
            buff.Append(UpperBound);

            return buff.ToString();
        }

        /// <summary>
        /// Returns a constraint that implies the premise constraint to also be satisfied
        /// when satisfying this constraint.
        /// </summary>
        /// <param name="premise">The premise constraint.</param>
        /// <returns>The implication constraint.</returns>
        /// <exception cref="ArgumentNullException">If the <paramref name="premise"/> is the null reference.</exception>
        public Implication Where(Constraint premise)
        {
            if (premise == null)
            {
                throw new ArgumentNullException(nameof(premise));
            }

            // The premise and conclusion are swapped: a.Where(b) means b implies a.
            return premise.Implies(this);
        }

        /// <summary>
        /// Returns a constraint that implies the conclusion constraint to also be satisfied
        /// when satisfying this constraint.
        /// </summary>
        /// <param name="conclusion">The conclusion constraint.</param>
        /// <returns>The implication constraint.</returns>
        /// <exception cref="ArgumentNullException">If the <paramref name="conclusion"/> is the null reference.</exception>
        public Implication Implies(Constraint conclusion)
        {
            if (conclusion == null)
            {
                throw new ArgumentNullException(nameof(conclusion));
            }

            return new Implication(this, conclusion, string.Empty);
        }

        void ICanAsAConstraintRegisterAModel.Register(ICanTrackPropertyChangesInConstraints model)
        {
            lock (_lock)
            {
                if (RegisteredModels == null)
                {
                    RegisteredModels = new HashSet<ICanTrackPropertyChangesInConstraints>();
                }

                // Registering the same model twice has no further effect because the collection is
                // a set.
                RegisteredModels.Add(model);
            }
        }

        void ICanAsAConstraintRegisterAModel.Unregister(ICanTrackPropertyChangesInConstraints model)
        {
            lock (_lock)
            {
                // Removing a model that was never registered, or removing before any registration,
                // does nothing.
                RegisteredModels?.Remove(model);
            }
        }
    }
}
