/*
 * Rewrites an expression tree of sums, products, terms and constants into a flatter form, folding
 * constants together and distributing products over sums. Visit dispatches on the node's type.
 * Sums go through GetTermsToAdd and products through GetTermsToMult, and the two recurse into each
 * other through VisitIPlus and VisitITimes while carrying a pending scalar (extFactor) down the
 * tree. That scalar is pushed onto the next term it meets or folded into constants, then reset to
 * one. Products that still contain sums are expanded by expandPlus into one sum of pairwise
 * products.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TELVOTOR.Modeling.Optimization.Configuration;
using TELVOTOR.Modeling.Optimization.Interfaces;

namespace TELVOTOR.Modeling.Optimization.Exporter
{
    /// <summary>
    /// Implements the visitor with Expression as its result; it has no fields, so one instance can
    /// normalise any number of expressions.
    /// </summary>
    public class ExpressionNormalizer : IExpressionVisitor<Expression>
    {
        /// <summary>
        /// Only the four node kinds below are handled, and any other Expression subtype raises
        /// ArgumentException. Terms and constants come back unchanged because their scale factor
        /// defaults to one.
        /// </summary>
        public Expression Visit(Expression expression)
        {
            if (expression is TELVOTOR.Modeling.Optimization.Operators.Interfaces.IPlus) return this.VisitIPlus(expression as TELVOTOR.Modeling.Optimization.Operators.Interfaces.IPlus);
            if (expression is TELVOTOR.Modeling.Optimization.Operators.Interfaces.ITimes) return this.VisitITimes(expression as TELVOTOR.Modeling.Optimization.Operators.Interfaces.ITimes);
            if (expression is Term) return this.VisitTerm(expression as Term);
            if (expression is ConstantExpression) return this.VisitConstantExpression(expression as ConstantExpression);
            else throw new ArgumentException("Operator is of type " + expression.GetType() + " and can not be handled.");
        }

        /// <summary>
        /// Collects the summands of plusIn into terms, products and leftover sums, and adds every
        /// constant, scaled by extFactor, into factor. Nested sums are merged recursively, so
        /// (a + (b + 2)) + 3 with extFactor 2 yields terms {2a, 2b} and factor 10.
        /// </summary>
        private void GetTermsToAdd(TELVOTOR.Modeling.Optimization.Operators.Interfaces.IPlus plusIn, out HashSet<Term> termsOut, out HashSet<TELVOTOR.Modeling.Optimization.Operators.Interfaces.ITimes> timesOut, out HashSet<TELVOTOR.Modeling.Optimization.Operators.Interfaces.IPlus> plusOut, out double factor, double extFactor = 1)
        {
            termsOut = new HashSet<Term>();
            timesOut = new HashSet<TELVOTOR.Modeling.Optimization.Operators.Interfaces.ITimes>();
            plusOut = new HashSet<TELVOTOR.Modeling.Optimization.Operators.Interfaces.IPlus>();
            factor = 0;

            foreach (var item in plusIn.Expressions)
            {
                if (item is ConstantExpression)
                {
                    // Constants are scaled directly: a 3 inside a sum reached with extFactor 2
                    // adds 6.
                    factor += ((ConstantExpression)item).Constant * extFactor;
                }
                else if (item is TELVOTOR.Modeling.Optimization.Operators.Interfaces.ITimes)
                {
                    // The product receives extFactor, so its result is already scaled and a
                    // constant result is added to factor without multiplying again.
                    var expression = this.VisitITimes(item as TELVOTOR.Modeling.Optimization.Operators.Interfaces.ITimes, extFactor);
                    if (expression is ConstantExpression) factor += ((ConstantExpression)expression).Constant;
                    else if (expression is TELVOTOR.Modeling.Optimization.Operators.Interfaces.ITimes) timesOut.Add(expression as TELVOTOR.Modeling.Optimization.Operators.Interfaces.ITimes);
                    else if (expression is Term) termsOut.Add(expression as Term);
                    else if (expression is TELVOTOR.Modeling.Optimization.Operators.Interfaces.IPlus) plusOut.Add(expression as TELVOTOR.Modeling.Optimization.Operators.Interfaces.IPlus);
                }
                else if (item is Term)
                {
                    termsOut.Add((Term)this.VisitTerm(item as Term, extFactor));
                }
                else if (item is TELVOTOR.Modeling.Optimization.Operators.Interfaces.IPlus)
                {
                    var subTermsOut = new HashSet<Term>();
                    var subTimesOut = new HashSet<TELVOTOR.Modeling.Optimization.Operators.Interfaces.ITimes>();
                    var subPlusOut = new HashSet<TELVOTOR.Modeling.Optimization.Operators.Interfaces.IPlus>();
                    var subFactor = 0.0;


                    // The nested sum is flattened into the same four outputs with the same
                    // extFactor, so its constants are scaled once and then summed.
                    this.GetTermsToAdd(item as TELVOTOR.Modeling.Optimization.Operators.Interfaces.IPlus, out subTermsOut, out subTimesOut, out subPlusOut, out subFactor, extFactor);

                    termsOut.UnionWith(subTermsOut);
                    timesOut.UnionWith(subTimesOut);
                    plusOut.UnionWith(subPlusOut);
                    factor += subFactor;
                }
            }
        }

        /// <summary>
        /// Splits the factors of timesIn into terms, nested products and sums, multiplying
        /// constants into factor, which starts at extFactor. The running factor is pushed onto the
        /// next term it meets and then reset to one, so 2 * x * 3 * y yields {2x, 3y} with factor
        /// 1. Nested products are flattened afterwards using the pending factor, and sums are
        /// normalised with it through VisitIPlus. With no terms, the leftover factor is returned
        /// for the caller.
        /// </summary>
        private void GetTermsToMult(TELVOTOR.Modeling.Optimization.Operators.Interfaces.ITimes timesIn, out HashSet<Term> termsOut, out HashSet<TELVOTOR.Modeling.Optimization.Operators.Interfaces.ITimes> timesOut, out HashSet<TELVOTOR.Modeling.Optimization.Operators.Interfaces.IPlus> plusOut, out double factor, double extFactor = 1)
        {
            termsOut = new HashSet<Term>();
            timesOut = new HashSet<TELVOTOR.Modeling.Optimization.Operators.Interfaces.ITimes>();
            plusOut = new HashSet<TELVOTOR.Modeling.Optimization.Operators.Interfaces.IPlus>();
            factor = extFactor;

            // Nested products and sums are held back until every direct constant and term has been
            // seen. The factor handed to them is therefore whatever no term has absorbed yet.
            var otimesOut = new HashSet<TELVOTOR.Modeling.Optimization.Operators.Interfaces.ITimes>();
            var oplusOut = new HashSet<TELVOTOR.Modeling.Optimization.Operators.Interfaces.IPlus>();

            foreach (var item in timesIn.Expressions)
            {
                if (item is ConstantExpression)
                {
                    factor *= ((ConstantExpression)item).Constant;
                }
                else if (item is TELVOTOR.Modeling.Optimization.Operators.Interfaces.ITimes) otimesOut.Add(item as TELVOTOR.Modeling.Optimization.Operators.Interfaces.ITimes);
                else if (item is Term)
                {
                    termsOut.Add((Term)this.VisitTerm(item as Term, factor));
                    factor = 1;
                }
                else if (item is TELVOTOR.Modeling.Optimization.Operators.Interfaces.IPlus) oplusOut.Add(item as TELVOTOR.Modeling.Optimization.Operators.Interfaces.IPlus);
            }

            foreach (var item in otimesOut)
            {
                var subTermsOut = new HashSet<Term>();
                var subTimesOut = new HashSet<TELVOTOR.Modeling.Optimization.Operators.Interfaces.ITimes>();
                var subPlusOut = new HashSet<TELVOTOR.Modeling.Optimization.Operators.Interfaces.IPlus>();
                var subFactor = 1.0;

                // The inner call starts from the pending factor and returns what is left of it, so
                // a constant between sibling products is not lost. Sums found inside go to
                // oplusOut and are handled by the next loop.
                GetTermsToMult(item, out subTermsOut, out subTimesOut, out subPlusOut, out subFactor, factor);

                termsOut.UnionWith(subTermsOut);
                oplusOut.UnionWith(subPlusOut);
                timesOut.UnionWith(subTimesOut);
                factor = subFactor;
            }

            foreach (var item in oplusOut)
            {
                // The pending factor scales this sum once and is then reset. If the sum folds to a
                // constant c, factor becomes c and carries on to the next sum or to the final
                // term.
                var temp = this.VisitIPlus(item, factor);
                factor = 1;

                if (temp is ConstantExpression) factor *= ((ConstantExpression)temp).Constant;
                else if (temp is TELVOTOR.Modeling.Optimization.Operators.Interfaces.ITimes) timesOut.Add(temp as TELVOTOR.Modeling.Optimization.Operators.Interfaces.ITimes);
                else if (temp is Term) termsOut.Add(temp as Term);
                else if (temp is TELVOTOR.Modeling.Optimization.Operators.Interfaces.IPlus) plusOut.Add(temp as TELVOTOR.Modeling.Optimization.Operators.Interfaces.IPlus);
            }

            // A constant that came after the last term is still pending, so the first term takes
            // it: x * 3 becomes 3x.
            if (termsOut.Count > 0 && Math.Abs(factor - 1) > ModelScope.Current.EPSILON)
            {
                var first = termsOut.First();
                termsOut.Remove(first);
                termsOut.Add((Term)this.VisitTerm(first, factor));
                factor = 1;
            }
        }
        private Expression VisitConstantExpression(ConstantExpression ConstantExpression)
        {
            return ConstantExpression;
        }

        /// <summary>
        /// Flattens a sum scaled by extFactor and rebuilds it with the folded constant first: (x +
        /// 2) + 3 becomes 5 + x, and x + (y + 0) becomes a plain Sum of x and y.
        /// </summary>
        private Expression VisitIPlus(TELVOTOR.Modeling.Optimization.Operators.Interfaces.IPlus iPlus, double extFactor = 1)
        {
            var termsIn = new HashSet<Term>();
            var timesIn = new HashSet<TELVOTOR.Modeling.Optimization.Operators.Interfaces.ITimes>();
            var plusIn = new HashSet<TELVOTOR.Modeling.Optimization.Operators.Interfaces.IPlus>();
            var factor = 0.0;
            this.GetTermsToAdd(iPlus, out termsIn, out timesIn, out plusIn, out factor, extFactor);

            Expression ret = null;

            // A constant within EPSILON of zero is dropped rather than written as a summand.
            if (Math.Abs(factor - 0) > ModelScope.Current.EPSILON)
            {
                ret = new ConstantExpression(factor);
                // With exactly one other summand, that element is added directly instead of being
                // wrapped in a one-element Sum. With none, the constant stands alone.
                if (termsIn.Count + timesIn.Count + plusIn.Count > 1) ret += Expression.Sum(termsIn.Cast<Expression>().Union(plusIn.Cast<Expression>().Union(timesIn.Cast<Expression>())).AsEnumerable());
                else if (termsIn.Count + timesIn.Count + plusIn.Count == 1) ret += termsIn.Cast<Expression>().Union(plusIn.Cast<Expression>().Union(timesIn.Cast<Expression>())).Single();
            }
            else ret = Expression.Sum(termsIn.Cast<Expression>().Union(plusIn.Cast<Expression>().Union(timesIn.Cast<Expression>())).AsEnumerable());
            return ret;
        }

        /// <summary>
        /// Flattens a product and multiplies what remains back together, starting from a term, else
        /// a product, else a sum. If only constants were found, their product comes back as a
        /// ConstantExpression, so 2 * 3 gives 6.
        /// </summary>
        private Expression VisitITimes(TELVOTOR.Modeling.Optimization.Operators.Interfaces.ITimes iTimes, double extFactor = 1)
        {
            Expression ret = null;

            var termsIn = new HashSet<Term>();
            var timesIn = new HashSet<TELVOTOR.Modeling.Optimization.Operators.Interfaces.ITimes>();
            var plusIn = new HashSet<TELVOTOR.Modeling.Optimization.Operators.Interfaces.IPlus>();
            var factor = 1.0;

            GetTermsToMult(iTimes, out termsIn, out timesIn, out plusIn, out factor, extFactor);
            if (termsIn.Count + timesIn.Count + plusIn.Count == 0) return new ConstantExpression(factor);

            // A sum next to any other sum or term is distributed, so x * (a + b) becomes x*a +
            // x*b. expandPlus consumes the terms, which is why termsIn is replaced with an empty
            // set.
            if (plusIn.Count > 0 && plusIn.Count + termsIn.Count > 1)
            {
                plusIn = this.expandPlus(plusIn, termsIn);
                termsIn = new HashSet<Term>();
            }
            
            if (termsIn.Count > 0)
            {
                ret = termsIn.ElementAt(0);
                termsIn.Remove(termsIn.ElementAt(0));
            }
            else if (timesIn.Count > 0)
            {
                ret = (Expression)timesIn.ElementAt(0);
                timesIn.Remove(timesIn.ElementAt(0));
            }
            else if (plusIn.Count > 0)
            {
                ret = (Expression)plusIn.ElementAt(0);
                plusIn.Remove(plusIn.ElementAt(0));
            }
            
            // The remaining terms, sums and products are multiplied onto ret in the order of this
            // union.
            foreach (var item in termsIn.Cast<Expression>().Union(plusIn.Cast<Expression>().Union(timesIn.Cast<Expression>())))
            {
                ret *= item;
            }
            return ret;
        }

        /// <summary>
        /// A factor within EPSILON of one counts as "no scaling" and returns the term unchanged.
        /// </summary>
        private Expression VisitTerm(Term Term, double factor = 1)
        {
            // Any other factor yields a new Term and leaves the input untouched: a term with
            // factor 2 scaled by 3 gets factor 6.
            if (Math.Abs(factor - 1) < ModelScope.Current.EPSILON) return Term;
            else return new Term(Term.Variable, Term.Factor * factor);
        }

        /// <summary>
        /// Distributes multiplication over sums step by step and changes the given sets in place.
        /// With no terms left, the first two sums are multiplied out pairwise; otherwise one term
        /// is multiplied into every summand of the first sum. The product replaces the consumed
        /// sums, and the call recurses until a single sum remains, which is returned alone in a new
        /// set.
        /// </summary>
        private HashSet<TELVOTOR.Modeling.Optimization.Operators.Interfaces.IPlus> expandPlus(HashSet<TELVOTOR.Modeling.Optimization.Operators.Interfaces.IPlus> plus, HashSet<Term> terms)
        {
            var results = new HashSet<TELVOTOR.Modeling.Optimization.Operators.Interfaces.IPlus>();
            Expression tmp = null;
            bool first = true;

            if (terms == null || terms.Count == 0)
            {
                foreach (var subsum in plus.ElementAt(0).Expressions)
                {
                    foreach (var subsum2 in plus.ElementAt(1).Expressions)
                    {
                        if (first)
                        {
                            // Two constants are folded into one number, so (a + 1) * (b + 2) gives
                            // the summands a*b, a*2, 1*b and the constant 2. The first pair starts
                            // tmp, and later pairs are added to it.
                            if (subsum is ConstantExpression && subsum2 is ConstantExpression)
                            {
                                tmp = new ConstantExpression(((ConstantExpression)subsum).Constant * ((ConstantExpression)subsum2).Constant);
                            }
                            else tmp = subsum * subsum2;
                            first = false;
                        }
                        else
                        {
                            if (subsum is ConstantExpression && subsum2 is ConstantExpression)
                            {
                                tmp += new ConstantExpression(((ConstantExpression)subsum).Constant * ((ConstantExpression)subsum2).Constant);
                            }
                            else tmp += subsum * subsum2;
                        }
                    }
                }
                // Both consumed sums leave the set: the second one here, the first one just below.
                plus.Remove(plus.ElementAt(1));
            }
            else
            {
                var term = terms.ElementAt(0);
                terms.Remove(term);

                foreach (var subsum in plus.ElementAt(0).Expressions)
                {
                    if (first)
                    {
                        tmp = subsum * term;
                        first = false;
                    }
                    else
                    {
                        tmp += subsum * term;
                    }
                }
            }
            plus.Remove(plus.ElementAt(0));
            // The expanded sum goes back into the set, so the next round combines it with the next
            // sum or term.
            plus.Add((TELVOTOR.Modeling.Optimization.Operators.Interfaces.IPlus)tmp);

            // Each round reduces the combined count of sums and terms by one, so the recursion
            // ends. For example, x * (a+b) * (c+d) takes two rounds: first x is multiplied into
            // one sum, then the two sums are multiplied out.
            if (plus.Count + (terms == null ? 0 : terms.Count) > 1) return this.expandPlus(plus, terms);
            else results.Add((TELVOTOR.Modeling.Optimization.Operators.Interfaces.IPlus)tmp);
            return results;
        }
    }
}
