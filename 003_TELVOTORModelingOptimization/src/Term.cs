using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace TELVOTOR.Modeling.Optimization
{
    /// <summary>
    /// Expression consisting of the product of a variable and a factor.
    /// Terms can be the summands of a <see cref="Expression"/>.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Term : Expression
    {
        /// <summary>
        /// The factor.
        /// </summary>
        [DataMember]
        private readonly double _factor;

        /// <summary>
        /// The variable.
        /// </summary>
        [DataMember]
        private readonly Variable _variable;

        /// <summary>
        /// Initializes a new instance of the <see cref="Term"/> class.
        /// </summary>
        /// <param name="variable">
        /// The variable. Cannot be <c>null</c>.
        /// </param>
        /// <param name="factor">
        /// The factor.
        /// </param>
        public Term(Variable variable, double factor = 1)
        {
            // With Variable's operators in play, this comparison may call an overloaded == rather
            // than compare references.
            if (variable == default(Variable))
            {
                throw new ArgumentNullException("The variable of a term cannot be null");
            }

            this._variable = variable;
            this._factor = factor;
        }

        /// <summary>
        /// This is the largest value the term can take over the variable's bounds. A negative
        /// factor reverses the order: with -2 and bounds [1,5], the maximum is -2*1 = -2.
        /// </summary>
        internal override double MaximumRowSumEstimate
        {
            get
            {
                if (this.Factor < 0)
                {
                    // Min and Max are used on both bounds so the result holds even if LowerBound
                    // is greater than UpperBound.
                    return this.Factor * Math.Min(this.Variable.LowerBound, this.Variable.UpperBound);
                }

                return this.Factor * Math.Max(this.Variable.LowerBound, this.Variable.UpperBound);
            }
        }

        /// <summary>
        /// This mirrors the maximum estimate. With factor -2 and bounds [1,5], the minimum is -2*5
        /// = -10.
        /// </summary>
        internal override double MinimumRowSumEstimate
        {
            get
            {
                if (this.Factor < 0)
                {
                    return this.Factor * Math.Max(this.Variable.LowerBound, this.Variable.UpperBound);
                }

                return this.Factor * Math.Min(this.Variable.LowerBound, this.Variable.UpperBound);
            }
        }

        /// <summary>
        /// Gets the factor.
        /// </summary>
        public double Factor
        {
            get
            {
                return this._factor;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the expression is linear.
        /// </summary>
        public override bool IsLinear
        {
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating whether the expression contains no variables.
        /// </summary>
        /// <returns>
        /// <value>
        /// <c>true</c> if the expression contains no variables otherwise, <c>false</c>.
        /// </value>
        /// </returns>
        public override bool ContainsNoVariables
        {
            // A term whose factor is almost zero counts as having no variables, even though it
            // keeps a variable reference.
            get { return this._factor.IsAlmost(0); }
        }

        /// <summary>
        /// Gets a value indicating whether the expression contains at most one variable.
        /// </summary>
        /// <returns>
        /// <value>
        /// <c>true</c> if the expression contains at most one variables otherwise, <c>false</c>.
        /// </value>
        /// </returns>
        public override bool ContainsAtMostOneVariable
        {
            get { return true; }
        }

        /// <summary>
        /// Gets the decomposition of the expression to the terms constructing the expression.
        /// </summary>
        public override IEnumerable<Term> Terms
        {
            // A single term breaks down into only itself.
            get { yield return this; }
        }

        /// <summary>
        /// Gets the variable.
        /// </summary>
        public Variable Variable
        {
            get
            {
                return this._variable;
            }
        }

        /// <summary>
        /// Gets the variables.
        /// </summary>
        public override IEnumerable<Variable> Variables
        {
            get
            {
                // This stays consistent with ContainsNoVariables, so a term with a near-zero
                // factor reports an empty variable list.
                if (this.ContainsNoVariables)
                {
                    yield break;
                }

                yield return this.Variable;
            }
        }

        /// <summary>
        /// Constructs the sum of the constant and the term as new expression.
        /// </summary>
        /// <param name="constant">
        /// The constant.
        /// </param>
        /// <param name="term">
        /// The term. Cannot be <c>null</c>.
        /// </param>
        /// <returns>
        /// The sum of the constant and the term.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="term"/> is <c>null</c>.
        /// </exception>
        public static Expression operator +(double constant, Term term)
        {
            if ((object)term == null)
            {
                throw new ArgumentNullException(nameof(term));
            }

            // The term comes first in the sum, whichever side the constant was written on.
            return new Operators.Plus(new List<Expression> { term, new ConstantExpression(constant) });
        }

        /// <summary>
        /// Constructs the sum of the constant and the term as new expression.
        /// </summary>
        /// <param name="term">
        /// The term. Cannot be <c>null</c>.
        /// </param>
        /// <param name="constant">
        /// The constant.
        /// </param>
        /// <returns>
        /// The sum of the constant and the term.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="term"/> is <c>null</c>.
        /// </exception>
        public static Expression operator +(Term term, double constant)
        {
            if ((object)term == null)
            {
                throw new ArgumentNullException(nameof(term));
            }

            // This delegates to the constant-first overload, so both argument orders build the
            // same Plus.
            return constant + term;
        }

        /// <summary>
        /// Constructs the sum of the variable and the term as new expression.
        /// </summary>
        /// <param name="variable">
        /// The variable. Cannot be <c>null</c>.
        /// </param>
        /// <param name="term">
        /// The term. Cannot be <c>null</c>.
        /// </param>
        /// <returns>
        /// The sum of the variable and the term.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="variable"/> or <paramref name="term"/> is <c>null</c>.
        /// </exception>
        public static Expression operator +(Variable variable, Term term)
        {
            if ((object)variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            if ((object)term == null)
            {
                throw new ArgumentNullException(nameof(term));
            }

            // The variable is placed first in both argument orders, so term + x and x + term build
            // identical lists.
            return new Operators.Plus(new List<Expression> { (Term)variable, term });
        }

        /// <summary>
        /// Constructs the sum of the term and the variable as new expression.
        /// </summary>
        /// <param name="term">
        /// The term. Cannot be <c>null</c>.
        /// </param>
        /// <param name="variable">
        /// The variable. Cannot be <c>null</c>.
        /// </param>
        /// <returns>
        /// The sum of the term and the variable.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="variable"/> or <paramref name="term"/> is <c>null</c>.
        /// </exception>
        public static Expression operator +(Term term, Variable variable)
        {
            if ((object)variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            if ((object)term == null)
            {
                throw new ArgumentNullException(nameof(term));
            }

            return new Operators.Plus(new List<Expression> { (Term)variable, term });
        }

        /// <summary>
        /// Constructs the sum of the term and <paramref name="term2"/> as new expression.
        /// </summary>
        /// <param name="term">
        /// The term.  Cannot be <c>null</c>.
        /// </param>
        /// <param name="term2">
        ///  The <paramref name="term2"/>.  Cannot be <c>null</c>.
        /// </param>
        /// <returns>
        /// The sum of the term and variable.
        /// </returns>
        public static Expression operator +(Term term, Term term2)
        {
            if ((object)term2 == null)
            {
                throw new ArgumentNullException(nameof(term2));
            }

            if ((object)term == null)
            {
                throw new ArgumentNullException(nameof(term));
            }

            // This Plus constructor takes the two terms directly instead of a list; terms on the
            // same variable are not merged here.
            return new Operators.Plus(term, term2);
        }

        // Casting operator
        /// <summary>
        /// Casts a <see cref="Variable"/> as a new term with factor 1.
        /// </summary>
        /// <param name="variable">
        /// The variable. Cannot be <c>null</c>.
        /// </param>
        /// <returns>
        /// The new term.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="variable"/> is <c>null</c>.
        /// </exception>
        public static implicit operator Term(Variable variable)
        {
            if ((object)variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            return new Term(variable);
        }

        /// <summary>
        /// Constructs the product of <paramref name="factor"/> and <paramref name="term"/> as new term.
        /// </summary>
        /// <param name="factor">
        /// The factor for the new term.
        /// </param>
        /// <param name="term">
        /// The term. Cannot be <c>null</c>.
        /// </param>
        /// <returns>
        /// The product of <paramref name="factor"/> and <paramref name="term"/>.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="term"/> is <c>null</c>.
        /// </exception>
        public static Term operator *(double factor, Term term)
        {
            if ((object)term == null)
            {
                throw new ArgumentNullException(nameof(term));
            }

            // Factors are multiplied: 3 * (2*x) gives 6*x. A zero factor still produces a term,
            // which then counts as containing no variables.
            return new Term(term.Variable, factor * term.Factor);
        }

        /// <summary>
        /// Constructs the product of <paramref name="factor"/> and <paramref name="term"/> as new term.
        /// </summary>
        /// <param name="term">
        /// The term. Cannot be <c>null</c>.
        /// </param>
        /// <param name="factor">
        /// The factor for the new term.
        /// </param>
        /// <returns>
        /// The product of <paramref name="factor"/> and <paramref name="term"/>.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="term"/> is <c>null</c>.
        /// </exception>
        public static Term operator *(Term term, double factor)
        {
            if ((object)term == null)
            {
                throw new ArgumentNullException(nameof(term));
            }

            // This delegates to the factor-first overload, so multiplication by a scalar commutes.
            return factor * term;
        }

        /// <summary>
        /// Constructs the product of <paramref name="variable"/> and <paramref name="term"/> as new expression.
        /// </summary>
        /// <param name="variable">
        /// The variable. Cannot be <c>null</c>.
        /// </param>
        /// <param name="term">
        /// The term. Cannot be <c>null</c>.
        /// </param>
        /// <returns>
        /// The product of <paramref name="variable"/> and <paramref name="term"/>.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="variable"/> or <paramref name="term"/> is <c>null</c>.
        /// </exception>
        public static Expression operator *(Variable variable, Term term)
        {
            if ((object)variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            if ((object)term == null)
            {
                throw new ArgumentNullException(nameof(term));
            }

            // This goes to the Term * Term overload and builds a Times node, since the product of
            // two variables is not linear.
            return new Term(variable) * term;
        }

        /// <summary>
        /// Constructs the product of the term and <paramref name="variable"/> as new expression.
        /// </summary>
        /// <param name="term">
        /// The term. Cannot be <c>null</c>.
        /// </param>
        /// <param name="variable">
        /// The variable. Cannot be <c>null</c>.
        /// </param>
        /// <returns>
        /// The product of the term and <paramref name="variable"/>.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="variable"/> or <paramref name="term"/> is <c>null</c>.
        /// </exception>
        public static Expression operator *(Term term, Variable variable)
        {
            if ((object)term == null)
            {
                throw new ArgumentNullException(nameof(term));
            }

            if ((object)variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            // The operands are swapped, so the variable becomes the first factor of the Times
            // node.
            return variable * term;
        }

        /// <summary>
        /// Constructs the product of the term and <paramref name="term2"/> as new expression.
        /// </summary>
        /// <param name="term">
        /// The term. Cannot be <c>null</c>.
        /// </param>
        /// <param name="term2">
        ///  The <paramref name="term2"/>. Cannot be <c>null</c>.
        /// </param>
        /// <returns>
        /// The product of the term and <paramref name="term2"/>.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="term"/> or <paramref name="term2"/> is <c>null</c>.
        /// </exception>
        public static Expression operator *(Term term, Term term2)
        {
            if ((object)term2 == null)
            {
                throw new ArgumentNullException(nameof(term2));
            }

            if ((object)term == null)
            {
                throw new ArgumentNullException(nameof(term));
            }

            return new Operators.Times(new List<Expression> { term, term2 });
        }

        /// <summary>
        /// Constructs the difference of the constant and the term as new expression.
        /// </summary>
        /// <param name="constant">
        /// The constant.
        /// </param>
        /// <param name="term">
        /// The term. Cannot be <c>null</c>.
        /// </param>
        /// <returns>
        /// The difference of the constant and the term.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="term"/> is <c>null</c>.
        /// </exception>
        public static Expression operator -(double constant, Term term)
        {
            if ((object)term == null)
            {
                throw new ArgumentNullException(nameof(term));
            }

            // Negation is done by scaling with -1: 5 - 2*x gives 5 + (-2*x).
            return new Operators.Plus(new List<Expression> { new ConstantExpression(constant), -1 * term });
        }

        /// <summary>
        /// Constructs the difference of the term and the constant as new expression.
        /// </summary>
        /// <param name="term">
        /// The term.  Cannot be <c>null</c>.
        /// </param>
        /// <param name="constant">
        /// The constant.
        /// </param>
        /// <returns>
        /// The difference of the term and the constant.
        /// </returns>
        public static Expression operator -(Term term, double constant)
        {
            if ((object)term == null)
            {
                throw new ArgumentNullException(nameof(term));
            }

            // The constant is negated and placed first: 2*x - 5 gives -5 + 2*x.
            return new Operators.Plus(new List<Expression> { new ConstantExpression(constant * -1), term });
        }

        /// <summary>
        /// Constructs the difference of the variable and the term as new expression.
        /// </summary>
        /// <param name="variable">
        /// The variable. Cannot be <c>null</c>.
        /// </param>
        /// <param name="term">
        /// The term. Cannot be <c>null</c>.
        /// </param>
        /// <returns>
        /// The difference of the variable and the term.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="variable"/> or <paramref name="term"/> is <c>null</c>.
        /// </exception>
        public static Expression operator -(Variable variable, Term term)
        {
            if ((object)variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            if ((object)term == null)
            {
                throw new ArgumentNullException(nameof(term));
            }

            // The subtracted term is negated with its factor scaled by -1, and the variable gets
            // factor 1.
            return new Operators.Plus(new List<Expression> { (Term)variable, -1 * term });
        }

        /// <summary>
        /// Constructs the difference of the term and the variable as new expression.
        /// </summary>
        /// <param name="term">
        /// The term. Cannot be <c>null</c>.
        /// </param>
        /// <param name="variable">
        /// The variable. Cannot be <c>null</c>.
        /// </param>
        /// <returns>
        /// The difference of the term and the variable.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="variable"/> or <paramref name="term"/> is <c>null</c>.
        /// </exception>
        public static Expression operator -(Term term, Variable variable)
        {
            if ((object)variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            if ((object)term == null)
            {
                throw new ArgumentNullException(nameof(term));
            }

            // The subtracted variable becomes a term with factor -1: 2*x - y gives 2*x + (-1*y).
            return new Operators.Plus(term, new Term(variable, -1));
        }

        /// <summary>
        /// Constructs the difference of the term and <paramref name="term2"/> as new expression.
        /// </summary>
        /// <param name="term">
        /// The term. Cannot be <c>null</c>.
        /// </param>
        /// <param name="term2">
        /// The <paramref name="term2"/>. Cannot be <c>null</c>.
        /// </param>
        /// <returns>
        /// The difference of the term and variable.
        /// </returns>
        public static Expression operator -(Term term, Term term2)
        {
            if ((object)term2 == null)
            {
                throw new ArgumentNullException(nameof(term2));
            }

            if ((object)term == null)
            {
                throw new ArgumentNullException(nameof(term));
            }

            // The second term is negated by scaling its factor: 2*x - 3*y gives 2*x + (-3*y).
            return new Operators.Plus(term, -1 * term2);
        }

        /// <summary>
        /// Constructs the negation of the term as new term.
        /// </summary>
        /// <param name="term">
        /// The term. Cannot be <c>null</c>.
        /// </param>
        /// <returns>
        /// The negation of the term.
        /// </returns>
        public static Term operator -(Term term)
        {
            if ((object)term == null)
            {
                throw new ArgumentNullException(nameof(term));
            }

            // A new term is returned and the original stays unchanged, since the fields are
            // readonly.
            return new Term(term.Variable, term.Factor * -1);
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // A factor near 1 is left out, so x prints as "x" instead of "1*x".
            if (this.Factor.IsAlmost(1))
            {
                return this.Variable.ToString();
            }

            // The factor is formatted with the current culture, so the decimal separator can vary
            // by machine.
            return new StringBuilder(this.Factor.ToString()).Append("*").Append(this.Variable).ToString();
        }

        /// <summary>
        /// Evaluates the expression for a given set of variable values.
        /// </summary>
        /// <param name="variableValues">
        /// Values for the variables in the expression.
        /// </param>
        /// <returns>
        /// The value of the term with <paramref name="variableValues"/>.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="variableValues"/> is null.
        /// </exception>
        internal override double EvaluateRecursive(IDictionary<string, double> variableValues)
        {
            if (variableValues == null)
            {
                throw new ArgumentNullException(nameof(variableValues));
            }

            double value;
            // Values are looked up by variable name, so two variables with the same name share one
            // value.
            if (!variableValues.TryGetValue(this.Variable.Name, out value))
            {
                // A variable with no entry in the dictionary evaluates as 0, so its term
                // contributes nothing and no error is raised.
                value = 0;
            }

            return this.Factor * value;
        }
    }
}
