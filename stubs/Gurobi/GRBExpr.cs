// Stand-in for the Gurobi .NET API: GRBExpr, GRBLinExpr and GRBQuadExpr, the expressions that
// objectives and constraints are built from.
namespace Gurobi
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Base of all expressions.
    /// </summary>
    public abstract class GRBExpr
    {
    }

    /// <summary>
    /// A linear expression: a constant plus a list of coefficient-variable terms.
    /// </summary>
    public class GRBLinExpr : GRBExpr
    {
        private readonly List<double> _coefficients = new List<double>();

        private readonly List<GRBVar> _variables = new List<GRBVar>();

        /// <summary>
        /// Initializes a new instance of the <see cref="GRBLinExpr"/> class with no terms and a zero constant.
        /// </summary>
        public GRBLinExpr()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GRBLinExpr"/> class with no terms.
        /// </summary>
        /// <param name="constant">The constant.</param>
        public GRBLinExpr(double constant)
        {
            this.Constant = constant;
        }

        /// <summary>
        /// Gets the number of terms.
        /// </summary>
        public int Size => this._variables.Count;

        /// <summary>
        /// Gets the constant.
        /// </summary>
        internal double Constant { get; private set; }

        /// <summary>
        /// Multiplies a linear expression by a variable.
        /// </summary>
        /// <param name="expr">The linear expression.</param>
        /// <param name="variable">The variable.</param>
        /// <returns>The quadratic expression.</returns>
        public static GRBQuadExpr operator *(GRBLinExpr expr, GRBVar variable)
        {
            var result = new GRBQuadExpr();
            result.AddLinearTerm(expr.Constant, variable);
            for (int i = 0; i < expr.Size; i++)
            {
                result.AddQuadraticTerm(expr._coefficients[i], expr._variables[i], variable);
            }

            return result;
        }

        /// <summary>
        /// Turns a linear expression into a quadratic expression without quadratic terms.
        /// </summary>
        /// <param name="expr">The linear expression.</param>
        public static explicit operator GRBQuadExpr(GRBLinExpr expr)
        {
            var result = new GRBQuadExpr();
            result.Add(expr);
            return result;
        }

        /// <summary>
        /// Gets the variable of term <paramref name="i"/>.
        /// </summary>
        /// <param name="i">The term index.</param>
        /// <returns>The variable.</returns>
        public GRBVar GetVar(int i)
        {
            return this._variables[i];
        }

        /// <summary>
        /// Gets the coefficient of term <paramref name="i"/>.
        /// </summary>
        /// <param name="i">The term index.</param>
        /// <returns>The coefficient.</returns>
        public double GetCoeff(int i)
        {
            return this._coefficients[i];
        }

        /// <summary>
        /// Adds a term.
        /// </summary>
        /// <param name="coefficient">The coefficient.</param>
        /// <param name="variable">The variable.</param>
        public void AddTerm(double coefficient, GRBVar variable)
        {
            this._coefficients.Add(coefficient);
            this._variables.Add(variable);
        }

        /// <summary>
        /// Adds the terms and the constant of another linear expression.
        /// </summary>
        /// <param name="expr">The expression to add.</param>
        public void Add(GRBLinExpr expr)
        {
            this.MultAdd(1.0, expr);
        }

        /// <summary>
        /// Adds a multiple of another linear expression.
        /// </summary>
        /// <param name="multiplier">The multiplier.</param>
        /// <param name="expr">The expression to add.</param>
        public void MultAdd(double multiplier, GRBLinExpr expr)
        {
            // The other expression is read into arrays first, so an expression can be added to itself.
            var coefficients = expr._coefficients.ToArray();
            var variables = expr._variables.ToArray();
            for (int i = 0; i < variables.Length; i++)
            {
                this.AddTerm(multiplier * coefficients[i], variables[i]);
            }

            this.Constant += multiplier * expr.Constant;
        }

        /// <summary>
        /// Adds up the coefficients of each variable.
        /// </summary>
        /// <returns>The coefficient of each variable that occurs in the expression.</returns>
        internal Dictionary<GRBVar, double> Coefficients()
        {
            var result = new Dictionary<GRBVar, double>();
            for (int i = 0; i < this._variables.Count; i++)
            {
                result.TryGetValue(this._variables[i], out var sum);
                result[this._variables[i]] = sum + this._coefficients[i];
            }

            return result;
        }
    }

    /// <summary>
    /// A quadratic expression: a linear part plus coefficient-variable-variable terms.
    /// </summary>
    public class GRBQuadExpr : GRBExpr
    {
        private readonly GRBLinExpr _linear = new GRBLinExpr();

        private readonly List<(double Coefficient, GRBVar First, GRBVar Second)> _quadratic = new List<(double, GRBVar, GRBVar)>();

        /// <summary>
        /// Initializes a new instance of the <see cref="GRBQuadExpr"/> class with no terms.
        /// </summary>
        public GRBQuadExpr()
        {
        }

        /// <summary>
        /// Gets the linear part.
        /// </summary>
        internal GRBLinExpr Linear => this._linear;

        /// <summary>
        /// Gets a value indicating whether any quadratic term has a non-zero coefficient.
        /// </summary>
        internal bool HasQuadraticTerms => this._quadratic.Any(t => t.Coefficient != 0);

        /// <summary>
        /// Adds a linear expression.
        /// </summary>
        /// <param name="expr">The expression to add.</param>
        public void Add(GRBLinExpr expr)
        {
            this._linear.Add(expr);
        }

        /// <summary>
        /// Adds a quadratic expression.
        /// </summary>
        /// <param name="expr">The expression to add.</param>
        public void Add(GRBQuadExpr expr)
        {
            this.MultAdd(1.0, expr);
        }

        /// <summary>
        /// Adds a multiple of a quadratic expression.
        /// </summary>
        /// <param name="multiplier">The multiplier.</param>
        /// <param name="expr">The expression to add.</param>
        public void MultAdd(double multiplier, GRBQuadExpr expr)
        {
            var terms = expr._quadratic.ToArray();
            this._linear.MultAdd(multiplier, expr._linear);
            foreach (var term in terms)
            {
                this._quadratic.Add((multiplier * term.Coefficient, term.First, term.Second));
            }
        }

        internal void AddLinearTerm(double coefficient, GRBVar variable)
        {
            this._linear.AddTerm(coefficient, variable);
        }

        internal void AddQuadraticTerm(double coefficient, GRBVar first, GRBVar second)
        {
            this._quadratic.Add((coefficient, first, second));
        }
    }
}
