/*
 * Base for expression nodes that apply an operator to a list of child expressions. The children
 * are held in a read-only collection, and each subclass bounds its size through the constructor's
 * min and max. Terms flattens the children's terms in order. The first read of Variables collects
 * the variables from those terms and stores them in VariableCache. Once that cache exists,
 * ContainsNoVariables and ContainsAtMostOneVariable answer from it; before that, they scan Terms
 * directly. Subclasses supply PreservesLinearity.
 */
namespace TELVOTOR.Modeling.Optimization.Operators
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Runtime.Serialization;

    using TELVOTOR.Modeling.Common;
    using TELVOTOR.Modeling.Optimization;
    using TELVOTOR.Modeling.Optimization.Operators.Interfaces;

    [Serializable]
    [DataContract]
    public abstract class OperatorExpression : Expression, IOperatorExpression
    {
        [DataMember] private readonly ReadOnlyCollection<Expression> _expressions;

        protected OperatorExpression(IEnumerable<Expression> expressions, int min, int max)
        {
            if (expressions == null)
            {
                throw new ArgumentNullException("expressions");
            }

            IList<Expression> expressionList = expressions as IList<Expression> ?? expressions.ToList();
            if (expressionList.Any(e => e is null))
            {
                throw new ArgumentException("No expression must be null!", "expressions");
            }

            // Both limits are inclusive. Abs passes 1 and 1, so it accepts exactly one child. Max
            // passes 1 and int.MaxValue, so an empty list throws.
            if (expressionList.Count < min || expressionList.Count > max)
            {
                throw new ArgumentOutOfRangeException(
                    string.Format("You provided an invalid number of arguments. Count must be between {0} and {1}", min, max));
            }

            _expressions = new ReadOnlyCollection<Expression>(expressionList);
        }

        public ReadOnlyCollection<Expression> Expressions
        {
            get
            {
                return _expressions;
            }
        }

        public override bool ContainsNoVariables
        {
            get
            {
                if (VariableCache != null)
                {
                    return VariableCache.Count == 0;
                }

                // Without the cache, an expression counts as variable-free when every term's
                // factor is almost zero. An expression with no terms also passes, because All
                // returns true on an empty sequence.
                return Terms.All(t => t.Factor.IsAlmost(0));
            }
        }

        public override bool ContainsAtMostOneVariable
        {
            get
            {
                if (VariableCache != null)
                {
                    return VariableCache.Count <= 1;
                }

                // Terms with an almost-zero factor are skipped, and the scan stops at the second
                // distinct variable. Terms 2x, 0y and 3x collect only x and return true, while 2x
                // and 3y return false as soon as y is added.
                var variables = new HashSet<Variable>();
                foreach (var term in Terms)
                {
                    if (term.Factor.IsAlmost(0))
                    {
                        continue;
                    }

                    var isNewVariable = variables.Add(term.Variable);
                    if (isNewVariable && variables.Count >= 2)
                    {
                        return false;
                    }
                }

                return variables.Count <= 1;
            }
        }

        public override IEnumerable<Term> Terms
        {
            get
            {
                foreach (var expression in Expressions)
                {
                    foreach (var term in expression.Terms)
                    {
                        yield return term;
                    }
                }
            }
        }

        /// <summary>
        /// Null until Variables is first read. After that it holds each variable from the
        /// children's terms once and is used as a set.
        /// </summary>
        internal ConcurrentDictionary<Variable, byte> VariableCache { get; private set; }

        public override IEnumerable<Variable> Variables
        {
            get
            {
                if (VariableCache != null)
                {
                    return VariableCache.Keys.SortValuesIfDeterministicModeEnabled();
                }

                var variables = new ConcurrentDictionary<Variable, byte>();
                // Each child's terms are scanned, and TryAdd ignores repeats, so a variable found
                // in several children appears only once. The cache is stored before returning, so
                // later reads skip the scan.
                foreach (var expression in _expressions)
                {
                    InsertVariablesFromSingleExpression(expression, variables);
                }

                VariableCache = variables;

                return variables.Keys.SortValuesIfDeterministicModeEnabled();
            }
        }


        public abstract bool PreservesLinearity { get; }

        private void InsertVariablesFromSingleExpression(Expression exp, ConcurrentDictionary<Variable, byte> variables)
        {
            foreach (Term t in exp.Terms.Where(t => !t.ContainsNoVariables))
            {
                variables.TryAdd(t.Variable, 0); // 0 is just a dummy value as we only want to cache the variables
            }
        }
    }
}
