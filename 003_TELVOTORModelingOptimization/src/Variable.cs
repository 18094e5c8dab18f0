/*
 * Represents one variable of an optimization model. It holds a name cleaned by the current
 * ModelScope, lower and upper bounds, a type, branching hints and a value, and its operator
 * overloads combine variables and constants into Term, Expression and Constraint objects. Bounds
 * and type share one lock. Each change is checked against the binary rules and then pushed by name
 * to every model added through Register. Equality and hashing use only the name, and under
 * confidential name handling ToString asks the creating collection for the long name.
 */
namespace TELVOTOR.Modeling.Optimization
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Runtime.Serialization;

    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Interfaces;
    using TELVOTOR.Modeling.Optimization.Operators;

    /// <summary>
    /// A variable represents something out of the underlying search space.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Variable : ICanAsAVariableRegisterAModel, IHaveName
    {
        #region Public Constructors and Destructors

        public Variable(string name = null, double lowerbound = 0.0, double upperbound = double.PositiveInfinity, VariableType type = VariableType.Continuous)
        {
            // The lock is created first because the LowerBound, UpperBound and Type setters called
            // below all lock on it.
            this._lock = new object();

            // ModelScope.Current supplies the name cleaning, so a scope must be current whenever a
            // variable is built, including through the internal constructor.
            var cleanName = ModelScope.Current.GetCleanName(name, NameType.Variable);

            this.Name = cleanName;

            // Only an infinite upper bound is replaced for binaries. For example, new
            // Variable("x", 0, type: VariableType.Binary) ends with bounds 0 and 1, while an
            // explicit upper bound of 5 is kept and later rejected by the Type setter.
            if (type == VariableType.Binary && double.IsPositiveInfinity(upperbound))
            {
                upperbound = 1.0;
            }

            // Bounds are assigned before the type, so their setters check against the field's
            // default type, and the Type setter then re-checks both bounds against the binary
            // rule. A binary with lower bound 0.5 therefore passes here and throws on the next
            // line but one.
            this.LowerBound = lowerbound;
            this.UpperBound = upperbound;
            this.Type = type;
        }

        /// <summary>
        /// A constructor for internal use, usually by <see cref="VariableCollection"/> or <see cref="VariableCollectionWithInvalidatingIndexer"/>.
        /// It allows for giving a <see cref="IInternalVariableCollection"/> which should be referenced.
        /// This reference is mainly useful for optionally maintaining a short name to long name mapping to retrieve long names in case of names obfuscation.
        /// </summary>
        /// <param name="name">Variable name.</param>
        /// <param name="lowerbound">Variable lower bound.</param>
        /// <param name="upperbound">Variable upper bound.</param>
        /// <param name="type">Variable type.</param>
        /// <param name="variableCollection">Internal variable collection which created the variable.</param>
        internal Variable(
            string name,
            double lowerbound,
            double upperbound,
            VariableType type,
            IInternalVariableCollection variableCollection)
            : this(name, lowerbound, upperbound, type)
        {
            // Set only after the chained constructor has run, so the setters called during
            // construction see no collection; ToString is the only reader in this class.
            this._variableCollection = variableCollection;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Stored and serialized as a data member; no code in this class reads it.
        /// </summary>
        [DataMember]
        public int? BranchingPriority { get; set; }

        [DataMember]
        public BranchingDirection BranchingDirection { get; set; }

        public double LowerBound
        {
            get
            {
                lock (this._lock)
                {
                    return this._lowerBound;
                }
            }

            set
            {
                lock (this._lock)
                {
                    // Binary variables accept only bounds for which IsAlmost(0, 1) holds, and the
                    // message names 0 or 1. Other types accept any value here, including one above
                    // the upper bound.
                    if (this.Type == VariableType.Binary && !value.IsAlmost(0, 1))
                    {
                        throw new ArgumentException("Lowerbound for binary variables must be 0 or 1!");
                    }

                    // The field is written before the models are told. If a model's
                    // ChangeVariableLowerBound throws, the new value stays stored while later
                    // models in the set are not updated.
                    this._lowerBound = value;

                    // Inform all registered models where this variable is used
                    if (this.RegisteredModels != null)
                    {
                        foreach (var model in this.RegisteredModels)
                        {
                            // Models are addressed by this variable's Name, and the call runs
                            // inside the lock, so concurrent bound changes reach the models in the
                            // same order they were stored.
                            model.ChangeVariableLowerBound(this.Name, value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The setter is private, so the name is fixed after construction. This matters because
        /// equality, hashing and model notifications all key on it.
        /// </summary>
        [DataMember]
        public string Name { get; private set; }

        public VariableType Type
        {
            get
            {
                lock (this._lock)
                {
                    return this._type;
                }
            }

            set
            {
                // Reading UpperBound and LowerBound below takes the same lock again on this
                // thread, which Monitor allows.
                lock (this._lock)
                {
                    // The type is stored only after the bound checks pass, so a failed check
                    // leaves the variable and the models with the old type.

                    if (value == VariableType.Binary && !UpperBound.IsAlmost(0, 1))
                    {
                        // Uses invariant culture and at most four decimals, so a bound of 2.5
                        // appears as 2.5 whatever the thread culture.
                        throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Variable shall be switched to binary, but its upper bound {0:0.####} is not valid for binary", UpperBound));
                    }

                    if (value == VariableType.Binary && !LowerBound.IsAlmost(0, 1))
                    {
                        throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Variable shall be switched to binary, but its lower bound {0:0.####} is not valid for binary", LowerBound));
                    }

                    this._type = value;

                    // Inform all registered models where this variable is used
                    if (this.RegisteredModels != null)
                    {
                        foreach (var model in this.RegisteredModels)
                        {
                            model.ChangeVariableType(this.Name, value);
                        }
                    }
                }
            }
        }

        public double UpperBound
        {
            get
            {
                lock (this._lock)
                {
                    return this._upperBound;
                }
            }

            set
            {
                lock (this._lock)
                {
                    // Same rule as the lower bound: once the type is binary, any value for which
                    // IsAlmost(0, 1) does not hold is rejected before it is stored.
                    if (this.Type == VariableType.Binary && !value.IsAlmost(0, 1))
                    {
                        throw new ArgumentException("Upperbound for binary variables must be 0 or 1!");
                    }

                    this._upperBound = value;

                    // Inform all registered models where this variable is used
                    if (this.RegisteredModels != null)
                    {
                        foreach (var model in this.RegisteredModels)
                        {
                            // Each registered model receives the new value keyed by Name, while
                            // the lock is still held.
                            model.ChangeVariableUpperBound(this.Name, value);
                        }
                    }
                }
            }
        }

        [DataMember]
        public double Value { get; set; }

        #endregion

        #region Properties

        /// <summary>
        /// Stays null until the first Register call, so the setters test for null before notifying.
        /// The getter takes no lock.
        /// </summary>
        internal HashSet<ICanTrackPropertyChangesInVariables> RegisteredModels
        {
            get
            {
                return this._registeredModels;
            }

            private set
            {
                this._registeredModels = value;
            }
        }

        #endregion

        #region Operators

        /// <summary>
        /// Each variable becomes a term with coefficient 1, and Term addition builds the resulting
        /// Expression.
        /// </summary>
        public static Expression operator +(Variable variable, Variable variable2)
        {
            if ((object)variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            if (variable2 == null)
            {
                throw new ArgumentNullException(nameof(variable2));
            }

            return new Term(variable, 1) + new Term(variable2, 1);
        }

        public static Expression operator +(Variable variable, double constant)
        {
            if ((object)variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            // The constant is wrapped in a ConstantExpression, so variable + constant and constant
            // + variable build the same expression.
            return new Term(variable) + new ConstantExpression(constant);
        }

        public static Expression operator +(double constant, Variable variable)
        {
            if ((object)variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            return new Term(variable) + new ConstantExpression(constant);
        }

        public static Term operator /(Variable variable, double constant)
        {
            if ((object)variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            // Divisors for which IsAlmost(0) holds raise DivideByZeroException instead of
            // producing an infinite coefficient.
            if (constant.IsAlmost(0))
            {
                throw new DivideByZeroException();
            }

            // Division becomes a coefficient: x / 4 yields a Term for x with coefficient 0.25.
            return new Term(variable, 1 / constant);
        }

        /// <summary>
        /// Comparing with a number builds an equality Constraint and does not return a bool.
        /// </summary>
        public static Constraint operator ==(Variable variable, double constant)
        {
            if ((object)variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            return Constraint.Equals(new Term(variable), constant);
        }

        /// <summary>
        /// Comparing two variables returns a bool through Equals, so a null right side yields false
        /// and two distinct instances with one name yield true.
        /// </summary>
        public static bool operator ==(Variable left, Variable right)
        {
            if ((object)left == null)
            {
                throw new ArgumentNullException(nameof(left));
            }

            return left.Equals(right);
        }

        public static Constraint operator ==(Variable variable, Term term)
        {
            if ((object)variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            if ((object)term == null)
            {
                throw new ArgumentNullException(nameof(term));
            }

            return Constraint.Equals(new Term(variable), term);
        }

        public static Constraint operator >=(Variable variable, Term term)
        {
            if ((object)variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            if ((object)term == null)
            {
                throw new ArgumentNullException(nameof(term));
            }

            return Constraint.GreaterThanOrEqual(new Term(variable), term);
        }

        public static Constraint operator >=(Variable variable, double constant)
        {
            if ((object)variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            return Constraint.GreaterThanOrEqual(new Term(variable), new ConstantExpression(constant));
        }

        /// <summary>
        /// Inequality with a term or a number cannot be expressed as one constraint here and always
        /// throws; callers must combine a &lt;= and a &gt;= constraint instead.
        /// </summary>
        public static Constraint operator !=(Variable variable, Term term)
        {
            throw new NotImplementedException("Please use <= and >= to model !=");
        }

        public static Constraint operator !=(Variable variable, double constant)
        {
            throw new NotImplementedException("Please use <= and >= to model !=");
        }

        /// <summary>
        /// Negates the Variable == Variable result, so it also compares by name.
        /// </summary>
        public static bool operator !=(Variable left, Variable right)
        {
            if ((object)left == null)
            {
                throw new ArgumentNullException(nameof(left));
            }

            return !(left == right);
        }

        public static Constraint operator <=(Variable variable, Term term)
        {
            if ((object)variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            if ((object)term == null)
            {
                throw new ArgumentNullException(nameof(term));
            }

            return Constraint.LessThanOrEqual(new Term(variable), term);
        }

        public static Constraint operator <=(Variable variable, double constant)
        {
            if ((object)variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            return Constraint.LessThanOrEqual(new Term(variable), new ConstantExpression(constant));
        }

        public static Term operator *(Variable variable, double constant)
        {
            if ((object)variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            return new Term(variable, constant);
        }

        public static Term operator *(Variable variable, ConstantExpression cons)
        {
            // The coefficient is taken from cons.Constant; the same holds for the mirrored
            // overload below.
            return new Term(variable, cons.Constant);
        }

        public static Term operator *(ConstantExpression cons, Variable variable)
        {
            return new Term(variable, cons.Constant);
        }

        public static Expression operator *(Variable variable1, Variable variable2)
        {
            if (variable1 == null)
            {
                throw new ArgumentNullException(nameof(variable1));
            }

            if (variable2 == null)
            {
                throw new ArgumentNullException(nameof(variable2));
            }

            // Multiplying two variables yields a Times expression over both operands instead of a
            // Term, since the product cannot be held as one coefficient.
            return new Times(
                new List<Expression>
                        {
                            (Term)variable1, (Term)variable2
                        });
        }

        public static Term operator *(double constant, Variable variable)
        {
            if ((object)variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            // Delegates to the Variable * double overload, so 3 * x and x * 3 give the same Term.
            return variable * constant;
        }

        public static Expression operator -(Variable variable, Variable variable2)
        {
            if ((object)variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            if (variable2 == null)
            {
                throw new ArgumentNullException(nameof(variable2));
            }

            // Subtraction is built as addition of the second variable with coefficient -1, so x -
            // y becomes 1·x + (-1)·y.
            return new Term(variable) + new Term(variable2, -1);
        }

        public static Expression operator -(Variable variable, double constant)
        {
            if ((object)variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            return new Term(variable) - new ConstantExpression(constant);
        }

        public static Expression operator -(double constant, Variable variable)
        {
            // For 5 - x, the constant expression 5 minus the unit term x gives an expression equal
            // to 5 + (-1)·x.
            return new ConstantExpression(constant) - new Term(variable);
        }

        public static Term operator -(Variable variable)
        {
            // Unary minus yields a Term with coefficient -1.
            return new Term(variable, -1);
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Reference identity is checked first as a shortcut, and otherwise two variables are equal
        /// when their names are equal, including two null names.
        /// </summary>
        public bool Equals(Variable other)
        {
            if ((object)other == null)
            {
                return false;
            }

            if ((object)this == (object)other)
            {
                return true;
            }

            return object.Equals(other.Name, this.Name);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if ((object)this == obj)
            {
                return true;
            }

            // The exact type must be Variable, so an instance of a derived type never equals a
            // Variable through this overload.
            if (obj.GetType() != typeof(Variable))
            {
                return false;
            }

            return this.Equals((Variable)obj);
        }

        /// <summary>
        /// Hashes only the name, matching Equals, so variables with equal names land in the same
        /// hash bucket; a null name hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (this.Name == null)
            {
                return 0;
            }

            return this.Name.GetHashCode();
        }

        public override string ToString()
        {
            // The long name is shown only when confidential naming is active and the variable came
            // from an internal collection; otherwise the stored, possibly short, name is returned.
            if (ModelScope.Current.NameHandling == NameHandlingStyle.ConfidentialNames && this._variableCollection != null) return this.GetDebugNameOrFallback();
            return this.Name;
        }

        internal string GetDebugNameOrFallback()
        {
            // Any exception from the lookup falls back to the stored name, so ToString does not
            // fail on a missing mapping.
            try { return this._variableCollection.GetLongNameFromShortName(Name); }
            catch { return Name; }
        }

        void ICanAsAVariableRegisterAModel.Register(ICanTrackPropertyChangesInVariables model)
        {
            // The set is created lazily under the lock. Adding the same model twice has no effect
            // because it is a HashSet.
            lock (this._lock)
            {
                if (this.RegisteredModels == null)
                {
                    this.RegisteredModels = new HashSet<ICanTrackPropertyChangesInVariables>();
                }

                this.RegisteredModels.Add(model);
            }
        }

        void ICanAsAVariableRegisterAModel.Unregister(ICanTrackPropertyChangesInVariables model)
        {
            lock (this._lock)
            {
                // Safe to call before any Register because of the null-conditional; removing an
                // unknown model does nothing.
                this.RegisteredModels?.Remove(model);
            }
        }

        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            // Deserialization bypasses the constructor, so the lock must be recreated before any
            // property access. Registered models and the collection are not restored, so a
            // deserialized variable notifies no models until it is registered again.
            this._lock = new object();
        }
        #endregion

        #region Fields

        /// <summary>
        ///     lower bound can be changed while the model exists
        /// </summary>
        [DataMember]
        private double _lowerBound;

        /// <summary>
        ///     type of variable can be changed while the model exists
        /// </summary>
        [DataMember]
        private VariableType _type;

        /// <summary>
        ///     upper bound can be changed while the model exists
        /// </summary>
        [DataMember]
        private double _upperBound;

        /// <summary>
        /// Excluded from serialization; after deserialization it is null, and ToString returns the
        /// stored name.
        /// </summary>
        [NonSerialized]
        private IInternalVariableCollection _variableCollection;

        /// <summary>
        /// Guards bounds, type and the model set. It is rebuilt in OnDeserializing rather than
        /// serialized.
        /// </summary>
        private object _lock;

        /// <summary>
        /// Excluded from serialization along with the models it holds, so model links must be
        /// re-established after deserialization.
        /// </summary>
        [NonSerialized]
        private HashSet<ICanTrackPropertyChangesInVariables> _registeredModels;
        #endregion
    }
}
