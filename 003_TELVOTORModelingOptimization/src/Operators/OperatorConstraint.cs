/*
 * Base for the logical operators over constraints shown here (negation, disjunction and
 * implication). It holds two read-only lists of operand constraints and a name. The constructor
 * rejects null lists and passes each list through SortValuesIfDeterministicModeEnabled. It then
 * materializes each result before wrapping it. The stored name comes from the current model
 * scope's GetCleanName, using the operator-constraint name type.
 */
namespace TELVOTOR.Modeling.Optimization.Operators
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Runtime.Serialization;

    using TELVOTOR.Modeling.Common;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Interfaces;

    [Serializable]
    public abstract class OperatorConstraint : IHaveName
    {
        [DataMember]
        private readonly ReadOnlyCollection<Constraint> _leftConstraints;
        private readonly string _name;
        private readonly ReadOnlyCollection<Constraint> _rightConstraints;

        protected OperatorConstraint(
            IEnumerable<Constraint> leftConstraints,
            IEnumerable<Constraint> rightConstraints,
            string name = "")
        {
            if (leftConstraints == null)
            {
                throw new ArgumentNullException("leftConstraints");
            }

            if (rightConstraints == null)
            {
                throw new ArgumentNullException("rightConstraints");
            }

            // ToList enumerates the argument once into a new list. Lazily built sequences are
            // therefore not re-enumerated later, and the stored contents do not change after
            // construction.
            this._leftConstraints = new ReadOnlyCollection<Constraint>(leftConstraints.SortValuesIfDeterministicModeEnabled().ToList());
            this._rightConstraints = new ReadOnlyCollection<Constraint>(rightConstraints.SortValuesIfDeterministicModeEnabled().ToList());
            // A current model scope must exist at construction time. The name is resolved here,
            // not when Name is read.
            _name = ModelScope.Current.GetCleanName(name, NameType.OperatorConstraint);
        }

        public string Name
        {
            get
            {
                return this._name;
            }
        }

        public ReadOnlyCollection<Constraint> LeftConstraints
        {
            get
            {
                return this._leftConstraints;
            }
        }

        public ReadOnlyCollection<Constraint> RightConstraints
        {
            get
            {
                return this._rightConstraints;
            }
        }
    }
}
