/*
 * Represents a disjunction of two groups of constraints, stored as the base class's left and right
 * lists under its default empty name. The constructors that take single constraints wrap each one
 * in a one-element list and chain to the group constructor. In both mixed overloads, the single
 * constraint ends up in the right list.
 */
namespace TELVOTOR.Modeling.Optimization.Operators
{
    using System;
    using System.Collections.Generic;

    using TELVOTOR.Modeling.Optimization.Operators.Interfaces;

    public sealed class Or : OperatorConstraint, IOr
    {
        public Or(IEnumerable<Constraint> leftConstraints, IEnumerable<Constraint> rightConstraints)
            : base(leftConstraints, rightConstraints)
        {
            if (leftConstraints == null)
            {
                throw new ArgumentNullException("leftConstraints");
            }

            if (rightConstraints == null)
            {
                throw new ArgumentNullException("rightConstraints");
            }
        }

        public Or(Constraint constraint1, Constraint constraint2)
            : this(new List<Constraint> { constraint1 }, new List<Constraint> { constraint2 })
        {
            if (constraint1 == null)
            {
                throw new ArgumentNullException("constraint1");
            }

            if (constraint2 == null)
            {
                throw new ArgumentNullException("constraint2");
            }
        }

        public Or(IEnumerable<Constraint> constraintGroup, Constraint constraint)
            : this(constraintGroup, new List<Constraint> { constraint })
        {
            if (constraintGroup == null)
            {
                throw new ArgumentNullException("constraintGroup");
            }

            if (constraint == null)
            {
                throw new ArgumentNullException("constraint");
            }
        }

        /// <summary>
        /// This chains to the group-first overload, so the result matches Or(constraintGroup,
        /// constraint). Argument order does not change which side each part is stored on.
        /// </summary>
        public Or(Constraint constraint, IEnumerable<Constraint> constraintGroup)
            : this(constraintGroup, constraint)
        {
            if (constraint == null)
            {
                throw new ArgumentNullException("constraint");
            }

            if (constraintGroup == null)
            {
                throw new ArgumentNullException("constraintGroup");
            }
        }
    }
}
