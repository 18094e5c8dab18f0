/*
 * Represents the negation of one constraint. The same constraint is passed to the base class as
 * both its only left and its only right constraint, with an empty name.
 */
namespace TELVOTOR.Modeling.Optimization.Operators
{
    using System;
    using System.Collections.Generic;

    using TELVOTOR.Modeling.Optimization.Operators.Interfaces;
    using TELVOTOR.Modeling.Optimization.Solver;

    public sealed class Not : OperatorConstraint, INot
    {
        public Not(Constraint constraint)
            : base(new List<Constraint> { constraint }, new List<Constraint> { constraint }, "")
        {
            if (constraint == null)
            {
                throw new ArgumentNullException("constraint");
            }
        }
    }
}
