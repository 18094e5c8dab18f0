// Stand-in for the Gurobi .NET API: GRBVar, a variable of a model, with its attributes.
namespace Gurobi
{
    using System.Collections.Generic;

    /// <summary>
    /// A variable of a <see cref="GRBModel"/>.
    /// </summary>
    public class GRBVar
    {
        private readonly Dictionary<GRB.IntAttr, int> _intAttributes = new Dictionary<GRB.IntAttr, int>();

        internal GRBVar(GRBModel model, double lowerBound, double upperBound, char type, string name)
        {
            this.Model = model;
            this.LowerBound = lowerBound;
            this.UpperBound = upperBound;
            this.Type = type;
            this.Name = name ?? string.Empty;
            this.Start = double.NaN;
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        public string VarName => this.Name;

        /// <summary>
        /// Gets or sets the coefficient of this variable in the objective selected by the model's ObjNumber.
        /// </summary>
        public double ObjN
        {
            get => this.Model.SelectedObjective.Coefficient(this);
            set => this.Model.SelectedObjective.Coefficients[this] = value;
        }

        internal GRBModel Model { get; }

        internal double LowerBound { get; set; }

        internal double UpperBound { get; set; }

        internal char Type { get; set; }

        internal string Name { get; }

        /// <summary>
        /// Gets or sets the start value; NaN when none is given.
        /// </summary>
        internal double Start { get; set; }

        /// <summary>
        /// Multiplies a variable by a constant.
        /// </summary>
        /// <param name="coefficient">The constant.</param>
        /// <param name="variable">The variable.</param>
        /// <returns>The linear expression.</returns>
        public static GRBLinExpr operator *(double coefficient, GRBVar variable)
        {
            var result = new GRBLinExpr();
            result.AddTerm(coefficient, variable);
            return result;
        }

        /// <summary>
        /// Gets a double attribute: LB, UB, Start, or the solution value X or Xn.
        /// </summary>
        /// <param name="attr">The attribute.</param>
        /// <returns>The value.</returns>
        public double Get(GRB.DoubleAttr attr)
        {
            switch (attr)
            {
                case GRB.DoubleAttr.LB:
                    return this.LowerBound;
                case GRB.DoubleAttr.UB:
                    return this.UpperBound;
                case GRB.DoubleAttr.Start:
                    return double.IsNaN(this.Start) ? GRBModel.Undefined : this.Start;
                case GRB.DoubleAttr.X:
                    return this.Model.SolutionValue(this);
                case GRB.DoubleAttr.Xn:
                    return this.Model.SolutionValueN(this);
                default:
                    throw new GRBException($"{attr} is not an attribute of a variable.", GRBErrors.UnknownAttribute);
            }
        }

        /// <summary>
        /// Sets a double attribute: LB, UB or Start.
        /// </summary>
        /// <param name="attr">The attribute.</param>
        /// <param name="value">The value.</param>
        public void Set(GRB.DoubleAttr attr, double value)
        {
            switch (attr)
            {
                case GRB.DoubleAttr.LB:
                    this.LowerBound = value;
                    break;
                case GRB.DoubleAttr.UB:
                    this.UpperBound = value;
                    break;
                case GRB.DoubleAttr.Start:
                    this.Start = value >= GRBModel.Undefined ? double.NaN : value;
                    break;
                default:
                    throw new GRBException($"{attr} cannot be set on a variable.", GRBErrors.UnknownAttribute);
            }
        }

        /// <summary>
        /// Sets the type (<see cref="GRB.CharAttr.VType"/>): continuous, binary or integer.
        /// </summary>
        /// <param name="attr">The attribute.</param>
        /// <param name="value">The value.</param>
        public void Set(GRB.CharAttr attr, char value)
        {
            if (value != GRB.CONTINUOUS && value != GRB.BINARY && value != GRB.INTEGER)
            {
                throw new GRBException($"Unknown variable type '{value}'.", GRBErrors.InvalidArgument);
            }

            this.Type = value;
        }

        /// <summary>
        /// Sets an integer attribute (a branching priority or a partition); they are kept, and the
        /// LinearSolver that solves the model has no use for them.
        /// </summary>
        /// <param name="attr">The attribute.</param>
        /// <param name="value">The value.</param>
        public void Set(GRB.IntAttr attr, int value)
        {
            if (attr != GRB.IntAttr.BranchPriority && attr != GRB.IntAttr.PartitionPlace)
            {
                throw new GRBException($"{attr} cannot be set on a variable.", GRBErrors.UnknownAttribute);
            }

            lock (this._intAttributes)
            {
                this._intAttributes[attr] = value;
            }
        }

        /// <summary>
        /// Gets a string attribute: the name.
        /// </summary>
        /// <param name="attr">The attribute.</param>
        /// <returns>The value.</returns>
        public string Get(GRB.StringAttr attr)
        {
            if (attr != GRB.StringAttr.VarName)
            {
                throw new GRBException($"{attr} is not an attribute of a variable.", GRBErrors.UnknownAttribute);
            }

            return this.Name;
        }

        /// <summary>
        /// Gets an integer attribute kept by <see cref="Set(GRB.IntAttr, int)"/>.
        /// </summary>
        internal int GetInt(GRB.IntAttr attr)
        {
            if (attr == GRB.IntAttr.IISLB || attr == GRB.IntAttr.IISUB)
            {
                throw new System.NotSupportedException("Irreducible infeasible subsystems cannot be computed by the LinearSolver this optimizer runs on.");
            }

            lock (this._intAttributes)
            {
                if (attr != GRB.IntAttr.BranchPriority && attr != GRB.IntAttr.PartitionPlace)
                {
                    throw new GRBException($"{attr} is not an attribute of a variable.", GRBErrors.UnknownAttribute);
                }

                return this._intAttributes.TryGetValue(attr, out var value) ? value : 0;
            }
        }
    }
}
