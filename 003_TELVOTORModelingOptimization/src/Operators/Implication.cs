/*
 * Represents an implication between two constraints. The premise is stored as the base class's
 * single left constraint and the conclusion as its single right constraint; Premise and Conclusion
 * read them back.
 */
namespace TELVOTOR.Modeling.Optimization.Operators
{
    using System;
    using System.Linq;

    public class Implication : OperatorConstraint
    {
        public Implication(Constraint premise, Constraint conclusion, string name = "")
            : base(new[] { premise }, new[] { conclusion }, name)
        {
            if (premise == null)
            {
                throw new ArgumentNullException("premise");
            }

            if (conclusion == null)
            {
                throw new ArgumentNullException("conclusion");
            }
        }

        public Constraint Premise
        {
            get
            {
                // Guards the one-to-one layout the constructor sets up. Any other count throws a
                // general Exception instead of returning a constraint.
                if (this.LeftConstraints.Count != 1)
                {
                    throw new Exception("Implication.LeftConstraints.Count should be equal to 1.");
                }

                return this.LeftConstraints.Single();
            }
        }

        public Constraint Conclusion
        {
            get
            {
                if (this.RightConstraints.Count != 1)
                {
                    throw new Exception("Implication.RightConstraints.Count should be equal to 1.");
                }

                return this.RightConstraints.Single();
            }
        }
    }
}
