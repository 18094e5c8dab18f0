namespace TELVOTOR.Modeling.Optimization
{
    using System;
    using System.Runtime.Serialization;

    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Interfaces;

    /// <summary>
    /// An objective function that may be optimized as/with <see cref="IObjectiveConstraint" />.
    /// </summary>
    [Serializable]
    public class Objective : IHaveName
    {
        private double? _absoluteTolerance;

        private double? _relativeTolerance;

        private string _name;

        /// <summary>
        /// Name is assigned first, so a missing ModelScope.Current fails construction before any
        /// other property is set.
        /// </summary>
        public Objective(Expression expression, string name = "", ObjectiveSense sense = ObjectiveSense.Minimize, int priorityLevel = 0, double weight = 1.0,
                         double? relativeTolerance = null, double? absoluteTolerance = null)
        {
            this.Name = name;
            this.Sense = sense;
            this.Expression = expression;
            this.PriorityLevel = priorityLevel;
            this.Weight = weight;
            this.RelativeTolerance = relativeTolerance;
            this.AbsoluteTolerance = absoluteTolerance;
        }

        /// <summary>
        /// Gets or sets the absolute tolerance for this <see cref="Objective"/>.
        /// </summary>
        public double? AbsoluteTolerance 
        {
            get
            {
                return this._absoluteTolerance;
            }

            set
            {
                // Null means no tolerance is given and is always accepted. Only a set value below
                // zero is rejected, so 0 itself is valid.
                if (value.HasValue && value < 0)
                {
                    throw new ArgumentException($"{nameof(this.AbsoluteTolerance)} must be greater or equal than 0.", nameof(value));
                }

                this._absoluteTolerance = value;
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="Optimization.Expression" /> associated with this
        /// <see cref="Objective" />.
        /// </summary>
        [DataMember]
        public Expression Expression { get; set; }

        /// <summary>
        /// Returns <c>true</c>, if this <see cref="Objective" /> is linear in all of its
        /// variables.
        /// </summary>
        public bool IsLinear
        {
            get
            {
                // An objective without an expression counts as nonlinear rather than throwing, so
                // callers can query this before Expression is assigned.
                return !ReferenceEquals(this.Expression, null) && this.Expression.IsLinear;
            }
        }

        /// <inheritdoc />
        [DataMember]
        public string Name
        {
            get
            {
                return this._name;
            }

            set
            {
                // The raw name is kept before cleaning, with null stored as an empty string. This
                // lets the user's name be recovered after ModelScope rewrites it.
                this.OriginalName = string.Copy(value ?? string.Empty);
                // This depends on an active ModelScope. The stored name may differ from the value
                // passed in.
                this._name = ModelScope.Current.GetCleanName(value, NameType.Objective);
            }
        }

        /// <summary>
        /// Gets the original name given to this instance before it was cleaned by <see cref="ModelScope"/>.
        /// Is not serialized!
        /// </summary>
        internal string OriginalName { get; set; }

        /// <summary>
        /// Gets or sets the priority level for this <see cref="Objective" /> when used within
        /// lexicographic optimization.
        /// </summary>
        public int PriorityLevel { get; set; }

        /// <summary>
        /// Gets or sets the relative tolerance for this <see cref="Objective" />.
        /// </summary>
        public double? RelativeTolerance
        {
            get
            {
                return this._relativeTolerance;
            }

            set
            {
                // As with AbsoluteTolerance, null means unset, and only values below zero throw.
                if (value.HasValue && value < 0)
                {
                    throw new ArgumentException($"{nameof(this.RelativeTolerance)} must be greater or equal than 0.", nameof(value));
                }

                this._relativeTolerance = value;
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="ObjectiveSense">sense</see> for this
        /// <see cref="Objective" />
        /// </summary>
        [DataMember]
        public ObjectiveSense Sense { get; set; }

        /// <summary>
        /// Gets or sets the weight of this <see cref="Objective" /> when used within collective
        /// optimization.
        /// </summary>
        public double Weight { get; set; }

        /// <summary>
        /// Returns the normalization factor that must be applied to the coefficients of this
        /// <see cref="Objective" /> so that the summation of all <see cref="Objective">Objectives</see>
        /// within a <see cref="Model" /> is always minimized.
        /// </summary>
        internal double NormalizationFactor
        {
            get
            {
                // This returns -1 when sense and weight sign together would increase the summed
                // objective, so multiplying by it turns every objective into a minimization term.
                // For example, Maximize with weight 2 gives -1, and Minimize with weight -3 gives
                // -1.
                if ((this.Sense == ObjectiveSense.Minimize && this.Weight < 0.0)
                    || (this.Sense == ObjectiveSense.Maximize && this.Weight > 0.0))
                {
                    return -1.0;
                }

                // This covers Minimize with a non-negative weight and Maximize with a non-positive
                // weight. A weight of 0 always yields 1 whatever the sense.
                return 1.0;
            }
        }
    }
}
