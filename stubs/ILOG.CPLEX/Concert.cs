// Stands in for the ILOG Concert modelling interfaces (namespace ILOG.Concert) that the CPLEX
// adapter builds its models with. Only the members the adapter uses are here; the expressions are
// held as linear terms and handed to Google.OrTools by ILOG.CPLEX.Cplex.
namespace ILOG.Concert
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The type of a variable.
    /// </summary>
    public enum NumVarType
    {
        Float,
        Int,
        Bool
    }

    /// <summary>
    /// The direction of an objective.
    /// </summary>
    public enum ObjectiveSense
    {
        Minimize,
        Maximize
    }

    /// <summary>
    /// A numeric expression.
    /// </summary>
    public interface INumExpr
    {
    }

    /// <summary>
    /// A linear expression that terms can be added to.
    /// </summary>
    public interface ILinearNumExpr : INumExpr
    {
        void AddTerm(double coef, INumVar var);
    }

    /// <summary>
    /// A variable of a model.
    /// </summary>
    public interface INumVar : INumExpr
    {
        double LB { get; set; }

        double UB { get; set; }

        NumVarType Type { get; }

        string Name { get; }
    }

    /// <summary>
    /// A constraint lb &lt;= expression &lt;= ub.
    /// </summary>
    public interface IRange
    {
        double LB { get; set; }

        double UB { get; set; }

        string Name { get; }
    }

    /// <summary>
    /// An objective of a model.
    /// </summary>
    public interface IObjective
    {
    }

    /// <summary>
    /// A change of a variable's type, effective once added to a model.
    /// </summary>
    public interface IConversion
    {
    }

    /// <summary>
    /// A linear expression: a constant plus coefficients of variables.
    /// </summary>
    internal sealed class LinearExpr : ILinearNumExpr
    {
        internal LinearExpr(double constant = 0.0)
        {
            this.Constant = constant;
            this.Terms = new Dictionary<NumVar, double>();
        }

        internal double Constant { get; set; }

        internal Dictionary<NumVar, double> Terms { get; private set; }

        public void AddTerm(double coef, INumVar var)
        {
            var numVar = var as NumVar;
            if (numVar == null)
            {
                throw new ArgumentException("The variable was not made by this library.", "var");
            }

            double old;
            this.Terms.TryGetValue(numVar, out old);
            this.Terms[numVar] = old + coef;
        }

        /// <summary>
        /// Returns a new linear expression equal to factor times the given expression.
        /// </summary>
        internal static LinearExpr From(INumExpr expr, double factor = 1.0)
        {
            var result = new LinearExpr();
            result.Add(expr, factor);
            return result;
        }

        /// <summary>
        /// Adds factor times the given expression to this one.
        /// </summary>
        internal void Add(INumExpr expr, double factor)
        {
            if (expr is NumVar)
            {
                this.AddTerm(factor, (NumVar)expr);
                return;
            }

            var linear = expr as LinearExpr;
            if (linear == null)
            {
                throw new ArgumentException("The expression was not made by this library.", "expr");
            }

            this.Constant += factor * linear.Constant;
            foreach (var term in linear.Terms)
            {
                this.AddTerm(factor * term.Value, term.Key);
            }
        }
    }

    /// <summary>
    /// A variable of a model.
    /// </summary>
    internal sealed class NumVar : INumVar
    {
        internal NumVar(double lb, double ub, NumVarType type, string name)
        {
            this.LB = lb;
            this.UB = ub;
            this.Type = type;
            this.Name = name;
        }

        public double LB { get; set; }

        public double UB { get; set; }

        public NumVarType Type { get; internal set; }

        public string Name { get; private set; }
    }

    /// <summary>
    /// A constraint lb &lt;= expression &lt;= ub.
    /// </summary>
    internal sealed class Range : IRange
    {
        internal Range(double lb, LinearExpr expr, double ub, string name)
        {
            this.LB = lb;
            this.Expr = expr;
            this.UB = ub;
            this.Name = name;
        }

        public double LB { get; set; }

        public double UB { get; set; }

        public string Name { get; private set; }

        internal LinearExpr Expr { get; private set; }
    }

    /// <summary>
    /// An objective of a model.
    /// </summary>
    internal sealed class Objective : IObjective
    {
        internal Objective(ObjectiveSense sense, LinearExpr expr, string name)
        {
            this.Sense = sense;
            this.Expr = expr;
            this.Name = name;
        }

        internal ObjectiveSense Sense { get; private set; }

        internal LinearExpr Expr { get; private set; }

        internal string Name { get; private set; }
    }

    /// <summary>
    /// A change of a variable's type.
    /// </summary>
    internal sealed class Conversion : IConversion
    {
        internal Conversion(NumVar var, NumVarType type)
        {
            this.Var = var;
            this.Type = type;
        }

        internal NumVar Var { get; private set; }

        internal NumVarType Type { get; private set; }

        /// <summary>The variable's type before this conversion was added; null while not added.</summary>
        internal NumVarType? Previous { get; set; }
    }
}
