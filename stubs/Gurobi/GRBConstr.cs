// Stand-in for the Gurobi .NET API: GRBConstr and GRBQConstr, the constraints of a model.
namespace Gurobi
{
    using System.Collections.Generic;

    /// <summary>
    /// A linear constraint of a <see cref="GRBModel"/>: expression, sense, right-hand side.
    /// </summary>
    public class GRBConstr
    {
        internal GRBConstr(GRBModel model, GRBLinExpr expr, char sense, double rhs, string name)
        {
            this.Model = model;
            this.Coefficients = expr.Coefficients();
            this.Sense = sense;
            // The constant of the expression moves to the right-hand side.
            this.RightHandSide = rhs - expr.Constant;
            this.Name = name ?? string.Empty;
        }

        internal GRBModel Model { get; }

        internal Dictionary<GRBVar, double> Coefficients { get; }

        internal char Sense { get; }

        internal double RightHandSide { get; set; }

        internal string Name { get; }

        internal int Lazy { get; set; }

        /// <summary>
        /// Gets a string attribute: the name.
        /// </summary>
        /// <param name="attr">The attribute.</param>
        /// <returns>The value.</returns>
        public string Get(GRB.StringAttr attr)
        {
            if (attr != GRB.StringAttr.ConstrName)
            {
                throw new GRBException($"{attr} is not an attribute of a linear constraint.", GRBErrors.UnknownAttribute);
            }

            return this.Name;
        }

        /// <summary>
        /// Gets a double attribute: the right-hand side RHS or the dual value Pi.
        /// </summary>
        /// <param name="attr">The attribute.</param>
        /// <returns>The value.</returns>
        public double Get(GRB.DoubleAttr attr)
        {
            switch (attr)
            {
                case GRB.DoubleAttr.RHS:
                    return this.RightHandSide;
                case GRB.DoubleAttr.Pi:
                    return this.Model.DualValue(this);
                default:
                    throw new GRBException($"{attr} is not an attribute of a linear constraint.", GRBErrors.UnknownAttribute);
            }
        }

        /// <summary>
        /// Sets a double attribute: the right-hand side RHS.
        /// </summary>
        /// <param name="attr">The attribute.</param>
        /// <param name="value">The value.</param>
        public void Set(GRB.DoubleAttr attr, double value)
        {
            if (attr != GRB.DoubleAttr.RHS)
            {
                throw new GRBException($"{attr} cannot be set on a linear constraint.", GRBErrors.UnknownAttribute);
            }

            this.RightHandSide = value;
        }
    }

    /// <summary>
    /// A quadratic constraint of a <see cref="GRBModel"/>. Only ones without quadratic terms are
    /// accepted, and they are solved as linear constraints.
    /// </summary>
    public class GRBQConstr
    {
        internal GRBQConstr(GRBModel model, GRBLinExpr linearPart, char sense, double rhs, string name)
        {
            this.Row = new GRBConstr(model, linearPart, sense, rhs, name);
        }

        /// <summary>
        /// Gets the linear constraint this one is solved as.
        /// </summary>
        internal GRBConstr Row { get; }

        /// <summary>
        /// Gets a string attribute: the name.
        /// </summary>
        /// <param name="attr">The attribute.</param>
        /// <returns>The value.</returns>
        public string Get(GRB.StringAttr attr)
        {
            if (attr != GRB.StringAttr.QCName)
            {
                throw new GRBException($"{attr} is not an attribute of a quadratic constraint.", GRBErrors.UnknownAttribute);
            }

            return this.Row.Name;
        }
    }
}
