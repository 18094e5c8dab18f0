using System;
using System.Collections.Generic;
using System.Linq;
using TELVOTOR.Modeling.Optimization.Operators;

namespace TELVOTOR.Modeling.Optimization
{
    /// <summary>
    /// Constructs sums in a more efficient way.<br/>
    /// Terms containing the same <see cref="Variable"/> are automatically merged in a sum (if one is constructed).
    /// </summary>
    public class SumExpressionBuilder
    {
        /// <summary>
        /// A fixed summand.
        /// </summary>
        private double _constant;

        /// <summary>
        /// The summation terms.
        /// </summary>
        private List<Term> _terms;

        /// <summary>
        /// <see cref="Expression"/>s that are not <see cref="Term"/>s or <see cref="ConstantExpression"/>s.
        /// </summary>
        private List<Expression> _otherExpressions;

        /// <summary>
        /// Initializes a new instance of the <see cref="SumExpressionBuilder"/> class.<br/>
        /// When calling this, call nothing but <see cref="Add"/> afterwards.
        /// </summary>
        public SumExpressionBuilder()
        {
            // The constructor shares the reset logic, so a new builder and a cleared one start out
            // identical.
            this.Clear();
        }

        /// <summary>
        /// Adds a term to the sum.
        /// </summary>
        /// <param name="term">
        /// The term. Cannot be <c>null</c>.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="term"/> is <c>null</c>.
        /// </exception>
        public void Add(Term term)
        {
            if ((object)term == null)
            {
                throw new ArgumentNullException(nameof(term));
            }

            // A term with factor magnitude below the scope epsilon is dropped here, so it never
            // reaches grouping in ToExpression.
            if (Math.Abs(term.Factor) < ModelScope.Current.EPSILON)
            {
                // Skip terms which do not exist.
                return;
            }

            this._terms.Add(term);
        }

        /// <summary>
        /// Adds an expression to the sum.
        /// </summary>
        /// <param name="expression">
        /// The expression. Cannot be <c>null</c>.
        /// </param>
        public void Add(Expression expression)
        {
            this.Add(expression, false);
        }

        /// <summary>
        /// Adds a variable to the totalsum.
        /// </summary>
        /// <param name="variable">
        /// The variable. Cannot be <c>null</c>.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="variable"/> is <c>null</c>.
        /// </exception>
        public void Add(Variable variable)
        {
            if ((object)variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            // The implicit Variable-to-Term conversion wraps the variable with factor 1; no
            // epsilon check is needed because that factor is never near zero.
            this._terms.Add(variable);
        }

        /// <summary>
        /// Adds a constant to the sum.
        /// </summary>
        /// <param name="constant">
        /// The constant.
        /// </param>
        public void Add(double constant)
        {
            // Constants are accumulated into one summand rather than stored as separate
            // expressions.
            this._constant += constant;
        }

        /// <summary>
        /// Clear the SumExpressionBuilder to be in its initial state (= empty).
        /// </summary>
        public void Clear()
        {
            this._terms = new List<Term>();
            this._otherExpressions = new List<Expression>();
            this._constant = 0;
        }

        /// <summary>
        /// Construct the sum from all the added expressions, merging terms containing the same
        /// <see cref="Variable"/>.
        /// </summary>
        /// <returns>
        /// The sum of all added expressions.
        /// </returns>
        public Expression ToExpression()
        {
            // Counts raw terms before grouping, so two terms on the same variable count as 2 even
            // though they merge into one. Such a sum still goes through Expression.Sum.
            int numberOfTerms = this._terms.Count + this._otherExpressions.Count;

            // Terms are merged per variable by adding factors: 2*x and 3*x give 5*x. Merged
            // factors that cancel to 0 are kept as zero-factor terms.
            var groupedTerms = from term in this._terms
                             group term by term.Variable into x
                             select new Term(x.Key, x.Sum(y => y.Factor));

            IEnumerable<Expression> totalsumTerms = groupedTerms.Concat(this._otherExpressions);

            // When nothing but constants was added, the result is a plain constant, which is 0 for
            // an empty builder.
            if (numberOfTerms == 0)
            {
                return new ConstantExpression(this._constant);
            }

            if (numberOfTerms > 1)
            {
                // A constant within epsilon of zero is left out instead of adding a "+ 0" node.
                if (Math.Abs(this._constant - 0) < ModelScope.Current.EPSILON)
                {
                    return Expression.Sum(totalsumTerms);
                }

                return Expression.Sum(totalsumTerms) + this._constant;   
            }
            
            // total sum only consists of one term
            var result = totalsumTerms.First();

            if (Math.Abs(this._constant - 0) <= ModelScope.Current.EPSILON)
            {
                return result;
            }

            return result + this._constant;
        }

        /// <summary>
        /// Adds an expression to the sum.
        /// </summary>
        /// <param name="expression">
        /// The expression. Cannot be <c>null</c>.
        /// </param>
        /// <param name="normalize">
        /// If the expression should be normalized, before adding.
        /// </param>
        private void Add(Expression expression, bool normalize)
        {
            // Public callers pass false, so expressions arrive unnormalized and only their
            // top-level shape is inspected.
            Expression expressionToAdd = normalize ? expression.Normalize() : expression;

            if (expressionToAdd is ConstantExpression)
            {
                this.Add(expressionToAdd.Constant);

                // implicit return
            }
            else if (expressionToAdd is Term)
            {
                var term = expressionToAdd as Term;
                this.Add(term);

                // implicit return
            }
            else if (expressionToAdd is TELVOTOR.Modeling.Optimization.Operators.Plus)
            {
                // Each summand of a Plus is added on its own, so terms nested inside a sum can
                // still be merged per variable.
                var sum = expressionToAdd as TELVOTOR.Modeling.Optimization.Operators.Plus;

                // Sum is also normalized
                // Therefore, one can expect Plus.Expressions not to contain Plus anymore (flat structure).
                // Therefore, we can use a simple foreach loop here.
                foreach (var sumExpression in sum.Expressions)
                {
                    // Recursion handles a Plus nested in a Plus even without normalization,
                    // because each inner Plus takes this same branch.
                    this.Add(sumExpression, false);
                }

                // implicit return
            }
            else
            {
                // Expression cannot be added to the sum in an easier way.
                this._otherExpressions.Add(expressionToAdd);

                // implicit return
            }
        }
    }
}
