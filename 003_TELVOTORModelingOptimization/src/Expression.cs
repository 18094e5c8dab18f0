namespace TELVOTOR.Modeling.Optimization
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    using TELVOTOR.Modeling.Common;
    using TELVOTOR.Modeling.Optimization.Operators;

    /// <summary>
    /// An abstract/parent class for any expression in an optimization model.
    /// </summary>
    [Serializable]
    [DataContract]
    public abstract class Expression
    {
        #region Fields

        /// <summary>
        /// Backing field for BigM.
        /// </summary>
        protected double? _bigMUserValue;

        #endregion

        #region Public Properties

        /// <summary>
        /// Indicates whether every term in this expression consists of at most one variable to the power of one.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Being linear simply means that every term consists of no variable or a single, non-squared variable. It is,
        /// in fact, independent of whether the expression can actually be evaluated as such expression might contain
        /// non-linear terms that could be linearized and a special solver might actually make use of non-linear
        /// expressions.
        /// </para>
        /// <para>
        /// <b>Please note that the Normalize method is required to normalize all terms in this expression so that
        /// IsLinear is guaranteed to work properly.</b>
        /// </para>
        /// </remarks>
        public abstract bool IsLinear { get; }

        /// <summary>
        /// Indicates whether any unknown variables remain in the expression.
        /// </summary>
        public abstract bool ContainsNoVariables { get; }

        /// <summary>
        /// Indicates whether this expression does not contain more than one variable.
        /// </summary>
        /// <remarks>
        /// Returns <c>true</c> if this expression does not contain any nor contains more than one variable
        /// through terms with non-zero coefficients.
        /// </remarks>
        public abstract bool ContainsAtMostOneVariable { get; }

        /// <summary>
        /// Gets every terms' variable in this expression.
        /// </summary>
        public abstract IEnumerable<Variable> Variables { get; }

        /// <summary>
        /// Gets every term in this expression. Does not contain duplicate terms.
        /// </summary>
        public abstract IEnumerable<Term> Terms { get; }

        /// <summary>
        /// <para>
        /// Gets an estimate of maximum possible value of this expression. Returns positive infinity if no such estimate is known.
        /// </para>
        /// <para>
        /// <b>Note that this value will only be computed and stored when solving, so there no guarantee that it is up-to-date!</b>
        /// </para>
        /// </summary>
        internal abstract double MaximumRowSumEstimate { get; }

        /// <summary>
        /// <para>
        /// Gets an estimate of the minimum possible vlaue of this expression. Returns negative infinity if no such estimate is known.
        /// </para>
        /// <para>
        /// <b>Note that this value will only be computed and stored when solving, so there no guarantee that it is up-to-date!</b>
        /// </para>
        /// </summary>
        internal abstract double MinimumRowSumEstimate { get; }

        #endregion

        #region Properties

        /// <summary>
        /// Gets all terms with a factor that's not (almost) <c>0.0</c>.
        /// </summary>
        protected IEnumerable<Term> NonZeroTerms
        {
            get
            {
                // IsAlmost is used rather than exact equality, so factors that are 0 only up to
                // rounding are dropped as well.
                return this.Terms.Where(t => !t.Factor.IsAlmost(0));
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the constant a constraint based on this expression can be normalized to.
        /// </summary>
        public virtual double Constant
        {
            get
            {
                // This passes an empty map straight to EvaluateRecursive rather than going through
                // Evaluate, so the variable-presence and bound checks there are not applied.
                return this.EvaluateRecursive(new Dictionary<string, double>());
            }
        }

        /// <summary>
        /// Evaluates this expression for given variable values.
        /// </summary>
        /// <param name="variableValues">Variable values to use for evaluation.</param>
        /// <returns>Constant equal to evaluation of this expression by the given variable values.</returns>
        public double Evaluate(IDictionary<string, double> variableValues)
        {
            if (variableValues == null)
            {
                throw new ArgumentNullException("variableValues");
            }

            // A constant holds no variables, so the presence and bound checks below are skipped
            // and it is evaluated directly.
            if (this is ConstantExpression)
            {
                return this.EvaluateRecursive(variableValues);
            }

            // we call these checks only for the outer expression (because the inner ones mostly are implied by the outer ones)
            // only check for terms whose factor is not almost 0 (otherwise the variables were possibly eliminated)
            if (this.Terms.Any(t => !t.Factor.IsAlmost(0) && !variableValues.ContainsKey(t.Variable.Name)))
            {
                throw new ArgumentException(
                    "The provided variables do not contain all the variables in this expression and therefore the expression can not be evaluated",
                    "variableValues");
            }

            // Values may pass a bound by up to EPSILON. For example, with an upper bound of 10 and
            // EPSILON of 1e-6, a value of 10.0000005 is accepted, but 10.00001 is rejected.
            if (this.NonZeroTerms.Select(t => t.Variable).Any(
                variable =>
                    variableValues[variable.Name] > variable.UpperBound + ModelScope.Current.EPSILON
                    || variableValues[variable.Name] < variable.LowerBound - ModelScope.Current.EPSILON))
            {
                var v = this.NonZeroTerms.Select(t => t.Variable).First(x => variableValues[x.Name] > x.UpperBound || variableValues[x.Name] < x.LowerBound);
                Console.WriteLine($"Variable: {v.Name} - LB: {v.LowerBound} - VALUE: {variableValues[v.Name]} - UB: {v.UpperBound}");
                Console.WriteLine($"LB: {v.LowerBound}");
                throw new ArgumentException("Make sure that all \"variableValues\" are in the Range [LowerBound, UpperBound] of the respective Variable.");
            }

            // This point is reached only when every non-zero term has a value and every value lies
            // within its variable's bounds plus or minus EPSILON.
            return this.EvaluateRecursive(variableValues);
        }

        /// <summary>
        /// <para>
        /// Gets a good value of big M that can be used for constraints based on this expression. The big M is used
        /// such that constraints are always satisfied. Therefore, it is an upper estimate, or even exact bound, of the
        /// maximum possible value of this expression. It is calculated based on the bounds of the variables used in
        /// this expression. If not possible with these information, you may set the big M on your own using the BigM
        /// setter.
        /// </para>
        /// 
        /// <para>
        /// <b>Usually, you do not want to set the big M manually.</b> The automatically-computed value is usually the
        /// best choice. Some constraints explicitly need a big M estimate. In such cases, the value is needed for
        /// solving. At this time, there is an invariant that ensures that this value is not infinite (<see
        /// cref="ModelInvariants.EnsureFiniteBigM"/>) because solvers can't handle that. However, if there is no big
        /// M and you do not provide one, this exception is thrown to avoid infinite values in general.
        /// </para>
        /// <para>
        /// BigM must be finite when using switch indicator variables in the Expression-hierarchy.
        /// Values are clipped at Double.MaxValue and Double.MinValue, if they exceed these bounds.
        /// </para>
        /// <para>
        /// <b>If there are relaxed continuous variables in use, the resulting constraint might not be as strong as the original one.</b>
        /// </para>
        /// </summary>
        /// <exception cref="System.InvalidOperationException">
        /// Will be thrown without any big M if the current expression contains any variable with an infinite bound OR
        /// when this is a maxium or minimum operator expression which has not been normalized (yet).
        /// </exception>
        /// <remarks>
        /// If not set by the user, this value is calculated based on the bounds of those variables with non-zero
        /// factors in this expression.
        /// </remarks>
        public double BigM
        {
            get
            {
                // first, check if expression estimates big M (e.g., if its normalized and can be bounded by
                // calculating the minimum and maximum row sums)
                try
                {
                    // The expression's own row-sum estimate always takes precedence, so a value
                    // set by the user is used only when the estimate is infinite or cannot be
                    // computed.
                    double estimatedBigM = this.MaximumRowSumEstimate;
                    if (!double.IsInfinity(estimatedBigM))
                    {
                        return estimatedBigM;
                    }
                }
                catch
                {
                    // just fall back on manual big M if there's any exception
                }

                // next, check if user set big M and return it in that case
                if (this._bigMUserValue.IsFiniteValue())
                {
                    return this._bigMUserValue.Value;
                }

                // There is no finite estimate and no usable value from the user. The expression
                // text is included so the failing constraint can be found.
                throw new InvalidOperationException(
                    $"You need to provide a finite BigM estimation or make sure that the Variables used in your Constraints have finite bounds.\r\nExpression: {this.ToString()}");
            }

            set
            {
                // Storing a value here does not take effect while the automatic estimate is
                // finite; see the getter.
                this._bigMUserValue = value;
            }
        }

        /// <summary>
        /// Gets an empty expression. Could always use (0.0 * x) instead.
        /// </summary>
        public static Expression EmptyExpression
        {
            get
            {
                // A new constant 0.0 is created on every access, so changing one result never
                // affects another.
                return new ConstantExpression(0.0);
            }
        }

        #endregion

        #region Operators

        /// <summary>
        /// Turns a given variable into an expression (since a variable is a term of factor 1.0 * variable).
        /// </summary>
        /// <param name="variable">Variable to use as expression.</param>
        /// <returns>Corresponding expression.</returns>
        public static implicit operator Expression(Variable variable)
        {
            // A bare variable becomes the term 1.0 * variable wherever an expression is expected.
            return new Term(variable, 1.0);
        }

        #endregion

        /// <summary>
        /// Calculates the sum of given expressions.
        /// </summary>
        /// <param name="expressions">Enumerable of expressions.</param>
        /// <exception cref="ArgumentNullException">
        /// Thrown if expressions is <c>null</c>.
        /// </exception>
        /// <returns>Sum over expressions.</returns>
        public static Expression Sum(IEnumerable<Expression> expressions)
        {
            #region validation

            if (expressions == null)
            {
                throw new ArgumentNullException("expressions");
            }

            #endregion

            // An array is used as is; any other sequence is materialised once, so the counts and
            // filters below do not enumerate the source again.
            var enumeratedExpressions = expressions as Expression[] ?? expressions.ToArray();

            // Take(2) tells zero, one and several summands apart without counting the whole
            // sequence.
            var countFirstTwo = enumeratedExpressions.Take(2).Count();
            if (countFirstTwo == 0)
            {
                // An empty sum is the constant 0.0, never a Plus without operands.
                return new ConstantExpression(0.0);
            }
            else if (countFirstTwo == 1)
            {
                // A single summand is returned as is, with no Plus wrapped around it.
                return enumeratedExpressions.Single();
            }
            else
            {
                // check for multiple pluses and flat them
                var numberOfPlus = enumeratedExpressions.Count(e => e is Plus);
                // With two or more Plus summands, their operands are lifted into one Plus, so (a +
                // b) and (c + d) give a + b + c + d. The operands of the Plus summands come first,
                // then the other summands in their original order. A single Plus summand is left
                // nested here.
                if (numberOfPlus >= 2)
                {
                    return new Plus(enumeratedExpressions.Where(e => e is Plus).Cast<Plus>().SelectMany(p => p.Expressions)
                        .Concat(enumeratedExpressions.Where(e => !(e is Plus))));
                }
                // With fewer than two Plus summands, the sequence goes to Plus unchanged.
                return new Plus(enumeratedExpressions);
            }
        }

        /// <summary>
        /// Calculates the sum of given values.
        /// </summary>
        /// <param name="values">Enumerable of values.</param>
        /// <exception cref="ArgumentNullException">
        /// Thrown if expressions is <c>null</c>.
        /// </exception>
        /// <returns>Sum over values.</returns>
        public static Expression Sum(IEnumerable<double> values)
        {
            #region validation

            if (values == null)
            {
                throw new ArgumentNullException("values");
            }

            #endregion

            return new ConstantExpression(values.Sum());
        }

        /// <summary>
        /// Calculates the sum of given terms.
        /// </summary>
        /// <param name="expressions">Enumerable of terms.</param>
        /// <exception cref="ArgumentNullException">
        /// Thrown if expressions is <c>null</c>.
        /// </exception>
        /// <returns>Sum over terms.</returns>
        public static Expression Sum(IEnumerable<Term> expressions)
        {
            return Expression.Sum(expressions.Select(x => (Expression)x));
        }

        /// <summary>
        /// Calculates the sum of given variables.
        /// </summary>
        /// <param name="variables">Enumerable of variables.</param>
        /// <exception cref="ArgumentNullException">
        /// Thrown if variables is <c>null</c>.
        /// </exception>
        /// <returns>Sum over variables.</returns>
        public static Expression Sum(IEnumerable<Variable> variables)
        {
            #region validation

            if (variables == null)
            {
                throw new ArgumentNullException("variables");
            }

            #endregion

            // this operation is performed much more frequently than Expression.Sum(IEnumerable<Expression>),
            // therefore make it optimally
            var countFirstTwo = variables.Take(2).Count();
            if (countFirstTwo == 0)
            {
                return new ConstantExpression(0.0);
            }
            else if (countFirstTwo == 1)
            {
                // A lone variable becomes the term 1.0 * x instead of a one-element Plus.
                return new Term(variables.Single(), 1.0);
            }
            else
            {
                // Every variable becomes a term with factor 1.0, so x + y + z yields Plus(1.0x,
                // 1.0y, 1.0z).
                return new Plus(variables.Select(variable => new Term(variable, 1.0)));
            }
        }

        /// <summary>
        /// Calculates the sum over the expressions generated selector on the specified range.
        /// </summary>
        /// <param name="start">The first element of the enumerable given to the selector function.</param>
        /// <param name="count">The number of elements given to the selector function.</param>
        /// <param name="selector">A static function that receives the indices generated by Enumerable.Range.</param>
        /// <returns>Sum over selector(i) for i from [0..count).</returns>
        public static Expression Sum(int start, int count, Func<int, Expression> selector)
        {
            #region validation

            if (selector == null)
            {
                throw new ArgumentNullException("selector");
            }

            if (count < 0)
            {
                throw new ArgumentOutOfRangeException("count", "NAME must be >= 0");
            }

            if (start < 0)
            {
                throw new ArgumentOutOfRangeException("start", "NAME must be >= 0");
            }

            // This ensures the last index, start + count - 1, does not exceed int.MaxValue. For
            // example, start = int.MaxValue - 4 with count 5 ends at int.MaxValue and passes,
            // while count 6 throws.
            if (start - 1 > int.MaxValue - count)
            {
                throw new ArgumentOutOfRangeException("count", "start + count - 1 must be <= int.MaxValue");
            }

            #endregion

            // Enumerable.Range yields start, start + 1, ..., start + count - 1. For example, start
            // 2 and count 3 gives selector(2), selector(3), selector(4).
            return Sum(Enumerable.Range(start, count).Select(selector));
        }

        /// <summary>
        /// Calculates the sum over the terms generated selector on the specified range.
        /// </summary>
        /// <param name="start">The first element of the enumerable given to the selector function.</param>
        /// <param name="count">The number of elements given to the selector function.</param>
        /// <param name="selector">A static function that receives the indices generated by Enumerable.Range.</param>
        /// <returns>Sum over selector(i) for i from [0..count).</returns>
        public static Expression Sum(int start, int count, Func<int, Term> selector)
        {
            #region validation

            if (selector == null)
            {
                throw new ArgumentNullException("selector");
            }

            if (count < 0)
            {
                throw new ArgumentOutOfRangeException("count", "NAME must be >= 0");
            }

            if (start < 0)
            {
                throw new ArgumentOutOfRangeException("start", "NAME must be >= 0");
            }

            // This is the same last-index guard as the Expression overload. For example, start =
            // int.MaxValue - 4 allows count of at most 5.
            if (start - 1 > int.MaxValue - count)
            {
                throw new ArgumentOutOfRangeException("count", "start + count - 1 must be <= int.MaxValue");
            }

            #endregion

            // The resulting terms are summed through the Term overload, which casts them to
            // expressions.
            return Sum(Enumerable.Range(start, count).Select(selector));
        }

        /// <param name="expressions">A nonempty sequence of expressions. These expressions may be non-linear.</param>
        /// <param name="bigM">Used for calculation of required bounds (needed on demand). See <see cref="Minimum.OperatorBigM"/> for details.</param>
        /// <returns>
        /// A min-expression.
        /// </returns>
        public static Min Minimum(IEnumerable<Expression> expressions, double? bigM = null)
        {
            #region validation

            if (expressions == null)
            {
                throw new ArgumentNullException("expressions");
            }

            #endregion

            return new Min(expressions, bigM);
        }

        /// <param name="expressions">A nonempty sequence of expressions. These expressions may be non-linear.</param>
        /// <param name="bigM">Used for calculation of required bounds (needed on demand). See <see cref="Minimum.OperatorBigM"/> for details.</param>
        /// <returns>
        /// A max-expression.
        /// </returns>
        public static Max Maximum(IEnumerable<Expression> expressions, double? bigM = null)
        {
            #region validation

            if (expressions == null)
            {
                throw new ArgumentNullException("expressions");
            }

            #endregion

            return new Max(expressions, bigM);
        }

        /// <summary>
        /// Returns an expression which contains the absolute value of the given expression: <code>|expression|</code>
        /// </summary>
        /// <param name="expression">Any expression. May be non-linear.</param>
        /// <param name="bigM">Any number. Used to estimate required bounds.</param>
        /// <returns>
        /// An expression that evaluates to the absolute value of its argument.
        /// </returns>
        /// <exception cref="ArgumentNullException">If <c>expression</c> is <c>null</c>.</exception>
        public static Abs Absolute(Expression expression, double? bigM = null)
        {
            #region validation

            if (expression is null)
            {
                throw new ArgumentNullException("expression");
            }

            #endregion

            return new Abs(expression, bigM);
        }

        /// <summary>
        /// Returns an expression which contains an integer <code>y</code> that meets the conditions
        /// <code>expression - 1 &lt; y &lt;= expression</code>.
        /// </summary>
        /// <param name="expression">Any expression. May be non-linear.</param>
        /// <param name="bigM">Any number. Used to estimate required bounds.</param>
        /// <returns>
        /// An expression that evaluates to the floor of its argument.
        /// </returns>
        /// <exception cref="ArgumentNullException">If <c>expression</c> is <c>null</c>.</exception>
        public static Floor Floor(Expression expression, double? bigM = null)
        {
            #region validation

            if (expression is null)
            {
                throw new ArgumentNullException("expression");
            }

            #endregion

            return new Floor(expression, bigM);
        }

        /// <summary>
        /// Returns an expression which contains an integer <code>y</code> that meets the conditions
        /// <code>expression - 1 &lt;= y &lt; expression</code>.
        /// </summary>
        /// <param name="expression">Any expression. May be non-linear.</param>
        /// <param name="bigM">Any number. Used to estimate required bounds.</param>
        /// <returns>
        /// An expression that evaluates to the ceiling of its argument.
        /// </returns>
        /// <exception cref="ArgumentNullException">If <c>expression</c> is <c>null</c>.</exception>
        public static Ceil Ceiling(Expression expression, double? bigM = null)
        {
            #region validation

            if (expression is null)
            {
                throw new ArgumentNullException("expression");
            }

            #endregion

            return new Ceil(expression, bigM);
        }

        #region Expression Operators

        /// <summary>
        /// Calculates the product of given expressions.
        /// </summary>
        /// <param name="expression">First factor.</param>
        /// <param name="expression2">Second factor.</param>
        /// <returns>Product of given expressions.</returns>
        public static Expression operator *(Expression expression, Expression expression2)
        {
            #region operator validation

            if (expression is null)
            {
                throw new ArgumentNullException("expression");
            }

            if (expression2 is null)
            {
                throw new ArgumentNullException("expression2");
            }

            #endregion

            // maybe one of the factors is a previously-created times (e.g., a * b * c = (a * b * c).Normalize())
            var timesFactor = expression as Times;
            // When the left factor is already a product, the work goes to the operator that takes
            // a Times, so the factors can be merged into one product instead of nesting products.
            if (timesFactor is not null)
            {
                return timesFactor * expression2;
            }

            // maybe one of the factors is a previously-created times (e.g., a * b * c = (a * b * c).Normalize())
            var timesFactor2 = expression2 as Times;
            // Multiplication commutes, so a product on the right is handled by swapping the
            // operands. For example, a * (b * c) is treated as (b * c) * a.
            if (timesFactor2 is not null)
            {
                return timesFactor2 * expression;
            }

            // Neither factor is a product, so a new two-factor product is built in the given
            // order.
            return new Times(new List<Expression> { expression, expression2 });
        }

        /// <summary>
        /// Calculates the product of a given expression with a given constant.
        /// </summary>
        /// <param name="constant">Constant multiplier.</param>
        /// <param name="expression">Expression that is multiplied with the constant.</param>
        /// <returns>Product of the given expression and the constant.</returns>
        public static Expression operator *(double constant, Expression expression)
        {
            #region operator validation

            if (expression is null)
            {
                throw new ArgumentNullException("expression");
            }

            #endregion

            // (n * x) = 1.0 * (n * x) = n * (1.0 * x)
            var castedAsTerm = expression as Term;
            if (castedAsTerm is not null)
            {
                // For a term, the constant is folded into its factor through the double-by-Term
                // operator. For example, 3 * (2x) is expected to give a term instead of a product.
                return constant * castedAsTerm;
            }

            var castedAsConstant = expression as ConstantExpression;
            if (castedAsConstant is not null)
            {
                // Two constants are handled by the double-by-ConstantExpression operator. For
                // example, 3 * 4 stays a constant expression.
                return constant * castedAsConstant;
            }

            // simplification: (5 * x * 3) = (15 * x), actually (5 * x * 3) = 5 * (x * 3) = 5 * (3 * x) = 5 * 3 * x = 15 * x
            var castedAsTimes = expression as Times;
            if (castedAsTimes is not null)
            {
                // For a product, the constant is appended as one more factor, so 5 * (x * 3)
                // becomes Times(x, 3, 5). Normalizing can later merge the 3 and 5 into 15.
                return new Times(castedAsTimes.Expressions.Concat(new[] { new ConstantExpression(constant) }));
            }

            // don't flatten (a * b * (2 * c)) to (a * b * 2 * c) because that would multiply a and b by 2
            return new Times(new List<Expression> { expression, (ConstantExpression)constant });
        }

        /// <summary>
        /// Calculates the product of a given expression with a given constant.
        /// </summary>
        /// <param name="expression">Expression that is multiplied with the constant.</param>
        /// <param name="constant">Constant multiplier.</param>
        /// <returns>Product of the given expression and the constant.</returns>
        public static Expression operator *(Expression expression, double constant)
        {
            #region operator validation

            if (expression is null)
            {
                throw new ArgumentNullException("expression");
            }

            #endregion

            // Multiplication commutes, so this reuses the constant-first operator and its
            // simplifications.
            return constant * expression;
        }

        /// <summary>
        /// Calculates the product of a given expression and a given variable.
        /// </summary>
        /// <param name="expression">Expression that is multiplied with the variable.</param>
        /// <param name="variable">Variable multiplier.</param>
        /// <returns>Product of the expression and the variable.</returns>
        public static Expression operator *(Expression expression, Variable variable)
        {
            #region operator validation

            if (expression is null)
            {
                throw new ArgumentNullException("expression");
            }

            #endregion

            // The variable is cast to a term with factor 1.0, so the Expression-by-Expression
            // product, including its product merging, applies.
            return expression * (Term)variable;
        }

        /// <summary>
        /// Divides a given expression by a constant.
        /// </summary>
        /// <param name="expression">Expression to be divided by the given constant.</param>
        /// <param name="constant">Constant divisor.</param>
        /// <returns>Quotient of the given expression and the constant as expression.</returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if expression is <c>null</c>.
        /// </exception>
        /// <exception cref="DivideByZeroException">
        /// Thrown if cosntant is (almost) <c>0.0</c>.
        /// </exception>
        public static Expression operator /(Expression expression, double constant)
        {
            #region operator validation

            if (expression is null)
            {
                throw new ArgumentNullException("expression");
            }

            // A divisor that is only almost 0 is also rejected, because its reciprocal would be
            // huge or infinite.
            if (constant.IsAlmost(0.0))
            {
                throw new DivideByZeroException($"{nameof(constant)} must be <> 0");
            }

            #endregion

            // ((1.0 / c) * e)
            return (1.0 / constant) * expression;
        }

        /// <summary>
        /// Generates a less-than-or-equal constraint out of given expression and constant.
        /// </summary>
        /// <param name="expression">Expression left of the ordering.</param>
        /// <param name="constant">Constant right of the ordering.</param>
        /// <returns>A <c>LessThanOrEqual</c> constraint enforcing <c>expression &lt;= constant</c>.</returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if expression is <c>null</c>.
        /// </exception>
        public static Constraint operator <=(Expression expression, double constant)
        {
            #region operator validation

            if (expression is null)
            {
                throw new ArgumentNullException("expression");
            }

            #endregion

            return Constraint.LessThanOrEqual(expression, constant);
        }

        /// <summary>
        /// Generates a greater-than-or-equal constraint out of given expression and constant.
        /// </summary>
        /// <param name="expression">Expression left of the ordering.</param>
        /// <param name="constant">Constant right of the ordering.</param>
        /// <returns>A <c>GreaterThanOrEqual</c> constraint enforcing <c>expression &gt;= constant</c>.</returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if expression is <c>null</c>.
        /// </exception>
        public static Constraint operator >=(Expression expression, double constant)
        {
            #region operator validation

            if (expression is null)
            {
                throw new ArgumentNullException("expression");
            }

            #endregion

            return Constraint.GreaterThanOrEqual(expression, constant);
        }

        /// <summary>
        /// Generates a less-than-or-equal constraint out of given expressions.
        /// </summary>
        /// <param name="expression1">Expression left of the ordering.</param>
        /// <param name="expression2">Expression right of the ordering.</param>
        /// <returns>A <c>LessThanOrEqual</c> constraint enforcing <c>expression1 &lt;= expression2</c>.</returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if either expression is <c>null</c>.
        /// </exception>
        public static Constraint operator <=(Expression expression1, Expression expression2)
        {
            #region operator validation

            if (expression1 is null)
            {
                throw new ArgumentNullException("expression1");
            }

            if (expression2 is null)
            {
                throw new ArgumentNullException("expression2");
            }

            #endregion

            return Constraint.LessThanOrEqual(expression1, expression2);
        }

        /// <summary>
        /// Generates an equality constraint out of given expressions.
        /// </summary>
        /// <param name="expression1">First compared expression.</param>
        /// <param name="expression2">Second compared expression.</param>
        /// <returns>An <c>Equals</c> constraint enforcing <c>expression1 == expression2</c>.</returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if either expression is <c>null</c>.
        /// </exception>
        public static Constraint operator ==(Expression expression1, Expression expression2)
        {
            #region operator validation

            if (expression1 is null)
            {
                throw new ArgumentNullException("expression1");
            }

            if (expression2 is null)
            {
                throw new ArgumentNullException("expression2");
            }

            #endregion

            return Constraint.Equals(expression1, expression2);
        }

        /// <summary>
        /// Generates an equality constraint out of given variable and expression.
        /// </summary>
        /// <param name="variable">First compared variable.</param>
        /// <param name="expression">Compared expression.</param>
        /// <returns>An <c>Equals</c> constraint enforcing <c>variable == expression</c>.</returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if either variable or expression is <c>null</c>.
        /// </exception>
        public static Constraint operator ==(Variable variable, Expression expression)
        {
            #region operator validation

            if (expression is null)
            {
                throw new ArgumentNullException("expression");
            }

            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            #endregion

            // The variable is wrapped as the term 1.0 * variable, because constraints are built
            // from expressions only.
            return Constraint.Equals(expression, new Term(variable, 1.0));
        }

        /// <summary>
        /// Generates an equality constraint out of given variable and expression.
        /// </summary>
        /// <param name="expression">Compared expression.</param>
        /// <param name="variable">First compared variable.</param>
        /// <returns>An <c>Equals</c> constraint enforcing <c>variable == expression</c>.</returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if either variable or expression is <c>null</c>.
        /// </exception>
        public static Constraint operator ==(Expression expression, Variable variable)
        {
            #region operator validation

            if (expression is null)
            {
                throw new ArgumentNullException("expression");
            }

            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            #endregion

            // The operands are passed in the same order as the variable-first overload, so both
            // spellings build the same constraint.
            return Constraint.Equals(expression, new Term(variable, 1.0));
        }

        /// <summary>
        /// Unsupported operator to prevent uncommon auto-comparison of Expression and Variable in object methods.
        /// </summary>
        /// <exception cref="NotImplementedException">
        /// Always.
        /// </exception>
        public static Constraint operator !=(Expression expression, Variable variable)
        {
            // C# requires == and != to be declared in pairs. This overload exists only to satisfy
            // that rule, and it always throws, so an inequality must be written with <= or >=.
            throw new NotImplementedException("Please construct inequalities using <= and >=");
        }

        /// <summary>
        /// Unsupported operator to prevent uncommon auto-comparison of Expression and Variable in object methods.
        /// </summary>
        /// <exception cref="NotImplementedException">
        /// Always.
        /// </exception>
        public static Constraint operator !=(Variable variable, Expression expression)
        {
            // This is the mirrored partner of the Expression != Variable overload required by the
            // pairing rule. It always throws.
            throw new NotImplementedException("Please construct inequalities using <= and >=");
        }

        /// <summary>
        /// Generates an equality constraint out of given expression and value.
        /// </summary>
        /// <param name="expression">Compared expression.</param>
        /// <param name="value">Compared value (constants resemble linear expressions).</param>
        /// <returns>An <c>Equals</c> constraint enforcing <c>expression == value</c>.</returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if either expression is <c>null</c>.
        /// </exception>
        public static Constraint operator ==(Expression expression, double value)
        {
            #region operator validation

            if (expression is null)
            {
                throw new ArgumentNullException("expression");
            }

            #endregion

            // The double is wrapped as a constant expression so Constraint.Equals gets two
            // expressions.
            return Constraint.Equals(expression, new ConstantExpression(value));
        }

        /// <summary>
        /// Generates an equality constraint out of given expression and value.
        /// </summary>
        /// <param name="value">Compared value (constants resemble linear expressions).</param>
        /// <param name="expression">Compared expression.</param>
        /// <returns>An <c>Equals</c> constraint enforcing <c>expression == value</c>.</returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if either expression is <c>null</c>.
        /// </exception>
        public static Constraint operator ==(double value, Expression expression)
        {
            #region operator validation

            if (expression is null)
            {
                throw new ArgumentNullException("expression");
            }

            #endregion

            // The constant is placed second, as in the expression-first overload, so value == e
            // and e == value build the same constraint.
            return Constraint.Equals(expression, new ConstantExpression(value));
        }

        /// <summary>
        /// Unsupported operator to prevent uncommon auto-comparison of Expression and double in object methods.
        /// </summary>
        /// <exception cref="NotImplementedException">
        /// Always.
        /// </exception>
        public static Constraint operator !=(double value, Expression expression)
        {
            // This is the pairing partner of double == Expression. It always throws.
            throw new NotImplementedException("Please construct inequalities using <= and >=");
        }

        /// <summary>
        /// Unsupported operator to prevent uncommon auto-comparison of Expression and double in object methods.
        /// </summary>
        /// <exception cref="NotImplementedException">
        /// Always.
        /// </exception>
        public static Constraint operator !=(Expression expression, double value)
        {
            // This is the pairing partner of Expression == double. It always throws.
            throw new NotImplementedException("Please construct inequalities using <= and >=");
        }

        /// <summary>
        /// Unsupported operator to prevent uncommon auto-comparison of two Expressions in object methods.
        /// </summary>
        /// <exception cref="NotImplementedException">
        /// Always.
        /// </exception>
        public static Constraint operator !=(Expression expression, Expression expression2)
        {
            // This is the pairing partner of Expression == Expression. It always throws.
            throw new NotImplementedException("Please construct inequalities using <= and >=");
        }

        /// <summary>
        /// Generates a greater-than-or-equal constraint out of given expressions.
        /// </summary>
        /// <param name="expression1">Expression left of the ordering.</param>
        /// <param name="expression2">Expression right of the ordering.</param>
        /// <returns>A <c>GreaterThanOrEqual</c> constraint enforcing <c>expression1 &gt;= expression2</c>.</returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if either expression is <c>null</c>.
        /// </exception>
        public static Constraint operator >=(Expression expression1, Expression expression2)
        {
            #region operator validation

            if (expression1 is null)
            {
                throw new ArgumentNullException("expression1");
            }

            if (expression2 is null)
            {
                throw new ArgumentNullException("expression2");
            }

            #endregion

            return Constraint.GreaterThanOrEqual(expression1, expression2);
        }

        /// <summary>
        /// Generates a greater-than-or-equal constraint out of given expression and variable.
        /// </summary>
        /// <param name="expression">Expression left of the ordering.</param>
        /// <param name="variable">Variable right of the ordering.</param>
        /// <returns>A <c>GreaterThanOrEqual</c> constraint enforcing <c>expression &gt;= variable</c>.</returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if either expression or variable is <c>null</c>.
        /// </exception>
        public static Constraint operator >=(Expression expression, Variable variable)
        {
            #region operator validation

            if (expression is null)
            {
                throw new ArgumentNullException("expression");
            }

            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            #endregion

            // The variable is wrapped as the term 1.0 * variable before the constraint is built.
            return Constraint.GreaterThanOrEqual(expression, new Term(variable, 1.0));
        }

        /// <summary>
        /// Generates a less-than-or-equal constraint out of given expression and variable.
        /// </summary>
        /// <param name="expression">Expression left of the ordering.</param>
        /// <param name="variable">Variable right of the ordering.</param>
        /// <returns>A <c>LessThanOrEqual</c> constraint enforcing <c>expression &lt;= variable</c>.</returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if either expression or variable is <c>null</c>.
        /// </exception>
        public static Constraint operator <=(Expression expression, Variable variable)
        {
            #region operator validation

            if (expression is null)
            {
                throw new ArgumentNullException("expression");
            }

            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            #endregion

            return Constraint.LessThanOrEqual(expression, new Term(variable, 1.0));
        }

        /// <summary>
        /// Generates a less-than-or-equal constraint out of given variable and expression.
        /// </summary>
        /// <param name="variable">Variable left of the ordering.</param>
        /// <param name="expression">Expression right of the ordering.</param>
        /// <returns>A <c>LessThanOrEqual</c> constraint enforcing <c>variable &lt;= expression</c>.</returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if either variable or expression is <c>null</c>.
        /// </exception>
        public static Constraint operator <=(Variable variable, Expression expression)
        {
            #region operator validation

            if (expression is null)
            {
                throw new ArgumentNullException("expression");
            }

            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            #endregion

            // The variable becomes the left-hand expression, which keeps the side order of
            // variable <= expression.
            return Constraint.LessThanOrEqual(new Term(variable, 1.0), expression);
        }

        /// <summary>
        /// Generates a less-than-or-equal constraint out of given constant and expression.
        /// </summary>
        /// <param name="constant">Constant left of the ordering.</param>
        /// <param name="expression">Expression right of the ordering.</param>
        /// <returns>A <c>LessThanOrEqual</c> constraint enforcing <c>constant &lt;= expression</c>.</returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if the given expression is <c>null</c>.
        /// </exception>
        public static Constraint operator <=(double constant, Expression expression)
        {
            #region operator validation

            if (expression is null)
            {
                throw new ArgumentNullException("expression");
            }

            #endregion

            // The constant becomes the left-hand expression, which keeps the side order of
            // constant <= expression.
            return Constraint.LessThanOrEqual(new ConstantExpression(constant), expression);
        }

        /// <summary>
        /// Generates a greater-than-or-equal constraint out of given constant and expression.
        /// </summary>
        /// <param name="constant">Constant left of the ordering.</param>
        /// <param name="expression">Expression right of the ordering.</param>
        /// <returns>A <c>GreaterThanOrEqual</c> constraint enforcing <c>constant &gt;= expression</c>.</returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if the given expression is <c>null</c>.
        /// </exception>
        public static Constraint operator >=(double constant, Expression expression)
        {
            #region operator validation

            if (expression is null)
            {
                throw new ArgumentNullException("expression");
            }

            #endregion

            // The constant stays on the left, so c >= e is built as GreaterThanOrEqual(c, e), not
            // rewritten.
            return Constraint.GreaterThanOrEqual(new ConstantExpression(constant), expression);
        }

        /// <summary>
        /// Generates a greater-than-or-equal constraint out of given variable and expression.
        /// </summary>
        /// <param name="variable">Variable left of the ordering.</param>
        /// <param name="expression">Expression right of the ordering.</param>
        /// <returns>A <c>GreaterThanOrEqual</c> constraint enforcing <c>variable &gt;= expression</c>.</returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if either variable or expression is <c>null</c>.
        /// </exception>
        public static Constraint operator >=(Variable variable, Expression expression)
        {
            #region operator validation

            if (expression is null)
            {
                throw new ArgumentNullException("expression");
            }

            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            #endregion

            // x >= e == e <= x == -e + x >= 0
            return expression <= variable;
        }

        /// <summary>
        /// Adds two given expressions.
        /// </summary>
        /// <param name="expression1">First expression to be added.</param>
        /// <param name="expression2">Second expression to be added.</param>
        /// <returns>Sum of both given expressions.</returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if either expression is <c>null</c>.
        /// </exception>
        public static Expression operator +(Expression expression1, Expression expression2)
        {
            #region operator validation

            if (expression1 is null)
            {
                throw new ArgumentNullException("expression1");
            }

            if (expression2 is null)
            {
                throw new ArgumentNullException("expression2");
            }

            #endregion

            // maybe one of the summands is a previously-created plus (e.g., a + (b + c) = (a + b + c).Normalize())
            var plus1 = expression1 as Plus;
            if (plus1 is not null)
            {
                // When the left summand is already a sum, the operator that takes a Plus adds to
                // it instead of nesting a new Plus around it.
                return plus1 + expression2;
            }

            // maybe one of the summands is a previously-created plus (e.g., (a + b) + c = (a + b + c).Normalize())
            var plus2 = expression2 as Plus;
            if (plus2 is not null)
            {
                // Addition commutes, so a sum on the right is handled by swapping the operands.
                // For example, a + (b + c) is treated as (b + c) + a.
                return plus2 + expression1;
            }

            // Neither summand is a sum here, so Sum builds a two-operand Plus.
            return Expression.Sum(new List<Expression> { expression1, expression2 });
        }

        /// <summary>
        /// Adds a given expressions and a variable.
        /// </summary>
        /// <param name="expression1">Expression to be added.</param>
        /// <param name="variable">Variable to be added.</param>
        /// <returns>Sum of the given expression and the variable.</returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if either expression or variable is <c>null</c>.
        /// </exception>
        public static Expression operator +(Expression expression1, Variable variable)
        {
            #region operator validation

            if (expression1 is null)
            {
                throw new ArgumentNullException("expression1");
            }

            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            #endregion

            // maybe the first summand is a previously-created plus (e.g., a + b = (a + b).Normalize())
            var plus = expression1 as Plus;
            if (plus is not null)
            {
                // The variable is converted to the term 1.0 * variable before it is added to the
                // existing sum.
                return plus + (Term)variable;
            }

            // The left summand is not a sum, so a two-operand Plus of it and 1.0 * variable is
            // built.
            return Expression.Sum(new List<Expression> { expression1, (Term)variable });
        }

        /// <summary>
        /// Adds a given variable and a given expression.
        /// </summary>
        /// <param name="variable">Variable to be added.</param>
        /// <param name="expression1">Expression to be added.</param>
        /// <returns>Sum of the given variable and the expression.</returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if either expression or variable is <c>null</c>.
        /// </exception>
        public static Expression operator +(Variable variable, Expression expression1)
        {
            #region operator validation

            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            if (expression1 is null)
            {
                throw new ArgumentNullException("expression1");
            }

            #endregion

            // Addition commutes, so this reuses the expression-first overload and its handling of
            // Plus.
            return expression1 + variable;
        }

        /// <summary>
        /// Adds a constant to a given expression.
        /// </summary>
        /// <param name="expression">Expression operand.</param>
        /// <param name="constant">Constant operand.</param>
        /// <returns>Sum of given expression and constant.</returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if expression is <c>null</c>.
        /// </exception>
        public static Expression operator +(Expression expression, double constant)
        {
            #region operator validation

            if (expression is null)
            {
                throw new ArgumentNullException("expression");
            }

            #endregion

            // maybe the left hand side is a plus so we can avoid some overhead
            var castedAsPlus = expression as Plus;
            if (castedAsPlus is not null)
            {
                // A constant added to an existing sum goes to the operator that takes a Plus,
                // instead of wrapping that sum in another Plus.
                return castedAsPlus + constant;
            }

            // The constant is converted to a constant expression, and the two-operand sum is built
            // through Sum.
            return Expression.Sum(new List<Expression> { expression, (ConstantExpression)constant });
        }

        /// <summary>
        /// Adds a given constant to an expression.
        /// </summary>
        /// <param name="constant">Constant operand.</param>
        /// <param name="expression">Expression operand.</param>
        /// <returns>Sum of given constant and expression.</returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if expression is <c>null</c>.
        /// </exception>
        public static Expression operator +(double constant, Expression expression)
        {
            #region operator validation

            if (expression is null)
            {
                throw new ArgumentNullException("expression");
            }

            #endregion

            // maybe the right hand side is a plus (here: commutative) so we can avoid some overhead
            Plus castedAsPlus;
            if ((castedAsPlus = (expression as Plus)) is not null)
            {
                // Addition commutes, so c + (a + b) is treated as (a + b) + c.
                return castedAsPlus + constant;
            }

            return Expression.Sum(new List<Expression> { expression, (ConstantExpression)constant });
        }

        /// <summary>
        /// Subtracts two given expressions.
        /// </summary>
        /// <param name="expression1">Expression to be subtracted from.</param>
        /// <param name="expression2">Expression to subtract.</param>
        /// <returns>Difference of the first minus the second expression (as expression).</returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if either expression is <c>null</c>.
        /// </exception>
        public static Expression operator -(Expression expression1, Expression expression2)
        {
            #region operator validation

            if (expression1 is null)
            {
                throw new ArgumentNullException("expression1");
            }

            if (expression2 is null)
            {
                throw new ArgumentNullException("expression2");
            }

            #endregion

            // handle negation of constant as special case to minimize overhead
            ConstantExpression castedAsConstant;
            if ((castedAsConstant = (expression2 as ConstantExpression)) is not null)
            {
                // Subtracting a constant is written as adding its negation. For example, e - 4
                // becomes e + (-4).
                return expression1 + new ConstantExpression(-1 * castedAsConstant.Constant);
            }

            // handle negation of times as special case to minimize overhead
            Times castedAsTimes;
            if ((castedAsTimes = (expression2 as Times)) is not null)
            {
                // Appending the factor -1 negates a product. For example, e - (x * y) becomes e +
                // (x * y * -1).
                return expression1 + new Times(castedAsTimes.Expressions.Concat(new[] { new ConstantExpression(-1) }));
            }

            // handle negation of terms as special case to minimize overhead
            Term castedAsTerm;
            if ((castedAsTerm = (expression2 as Term)) is not null)
            {
                // A term is negated through the double-by-Term operator. For example, e - 3x
                // becomes e + (-3x).
                return expression1 + (-1 * castedAsTerm);
            }

            // For every other kind of operand, the negation is built through the general
            // double-by-Expression operator.
            var expression = -1 * expression2;

            // The runtime type of the left operand is checked, so the addition operator declared
            // for that type is chosen instead of this generic one.
            if (expression1 is Plus)
            {
                return (expression1 as Plus) + expression;
            }
            else if (expression1 is Times)
            {
                return (expression1 as Times) + expression;
            }
            else if (expression1 is ConstantExpression)
            {
                return (expression1 as ConstantExpression) + expression;
            }
            else if (expression1 is Term)
            {
                return (expression1 as Term) + expression;
            }

            // For any other left operand, the generic addition operator is used, which still
            // flattens a Plus on the right.
            return expression1 + expression;
        }

        /// <summary>
        /// Subtracts a given constant from an expression.
        /// </summary>
        /// <param name="expression1">Expression to be subtracted from.</param>
        /// <param name="constant">Constant to subtract.</param>
        /// <returns>Difference of expression minus constant (as expression).</returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if expression is <c>null</c>.
        /// </exception>
        public static Expression operator -(Expression expression1, double constant)
        {
            #region operator validation

            if (expression1 is null)
            {
                throw new ArgumentNullException("expression1");
            }

            #endregion

            // the right hand side is a constant, therefore just add a constant to the plus, if applicable
            if (expression1 is Plus)
            {
                // -1 * constant is evaluated first, so the Plus gets the negated constant. For
                // example, (a + b) - 4 becomes (a + b) + (-4).
                return (expression1 as Plus) + -1 * constant;
            }

            // For a non-sum, subtraction becomes adding the negated constant through the
            // expression-plus-double operator.
            return expression1 + -1 * constant;
        }

        /// <summary>
        /// Subtracts a given expression from a constant.
        /// </summary>
        /// <param name="constant">Constant to be subtracted from.</param>
        /// <param name="expression1">Expression to subtract.</param>
        /// <returns>Difference of constant minus expression (as expression).</returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if expression is <c>null</c>.
        /// </exception>
        public static Expression operator -(double constant, Expression expression1)
        {
            #region operator validation

            if (expression1 is null)
            {
                throw new ArgumentNullException("expression1");
            }

            #endregion

            // the left hand side is a constant, therefore just negate and add constant, we don't know
            // anything about the right hand side
            return (-1 * expression1) + constant;
        }

        /// <summary>
        /// Subtracts a given expression from a given variable.
        /// </summary>
        /// <param name="variable">Variable to be subtracted from.</param>
        /// <param name="expression">Expression to subtract.</param>
        /// <returns>Difference of variable minus expression (as expression).</returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if either expression or variable is <c>null</c>.
        /// </exception>
        public static Expression operator -(Variable variable, Expression expression)
        {
            #region operator validation

            if (expression is null)
            {
                throw new ArgumentNullException("expression");
            }

            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            #endregion

            if (expression is Plus)
            {
                // The negated sum is added to the variable through the variable-plus-expression
                // operator. For example, x - (a + b) becomes x + (-1 * (a + b)).
                return variable + (-1 * (expression as Plus));
            }
            else if (expression is ConstantExpression)
            {
                // A constant on the right is negated through the double-by-ConstantExpression
                // operator. For example, x - 4 becomes x + (-4).
                return variable + (-1 * (expression as ConstantExpression));
            }
            else if (expression is Term)
            {
                // A term on the right is negated through the double-by-Term operator. For example,
                // x - 2y becomes x + (-2y).
                return variable + (-1 * (expression as Term));
            }
            else if (expression is Times)
            {
                // A product on the right is negated through the double-by-Expression operator,
                // which appends -1 to its factors.
                return variable + (-1 * (expression as Times));
            }

            // pass to sum operator, it will be checked if the seconds operand is a Plus
            return Expression.Sum(new List<Expression> { (Term)variable, -1 * expression });
        }

        /// <summary>
        /// Subtracts a given variable from a given expression.
        /// </summary>
        /// <param name="expression">Expression to be subtracted from.</param>
        /// <param name="variable">Variable to subtract.</param>
        /// <returns>Difference of expression minus variable (as expression).</returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if either expression or variable is <c>null</c>.
        /// </exception>
        public static Expression operator -(Expression expression, Variable variable)
        {
            #region operator validation

            if (expression is null)
            {
                throw new ArgumentNullException("expression");
            }

            if (variable == null)
            {
                throw new ArgumentNullException("variable");
            }

            #endregion

            // Subtracting a variable is written as adding its negation, -1 * variable.
            return expression + (-1 * variable);
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Evaluate the expression recursively.
        /// </summary>
        /// <param name="variableValues">Dictionary mapping the variable names to their values.</param>
        /// <returns>The value of this expression plugging in values for the variables.</returns>
        internal abstract double EvaluateRecursive(IDictionary<string, double> variableValues);

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns a normalized form of this expression. A normalized expression satisfies the following conditions:
        /// <list type="bullet">
        ///     <item>At most one constant expression (ConstantExpression) will appear.</item>
        ///     <item>All terms (Term) will have unique variables and nonzero factors.</item>
        ///     <item>There will not be any Plus operators (Plus) that have other Plus operators as their nested expressions.</item>
        ///     <item>There will not be any constant expressions that have a constant of <c>0.0</c>.</item>
        /// </list>
        /// </summary>
        /// <returns>A normalized expression that is equivalent to this expression.</returns>
        public Expression Normalize()
        {
            // This always returns the normalizer's result for this expression, whose guarantees
            // are listed in the summary above. IsLinear is reliable only on such a result.
            return ExpressionNormalizer.Visit(this);
        }

        #endregion
    }
}
