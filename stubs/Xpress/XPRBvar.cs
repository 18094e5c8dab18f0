// Stand-in for the Xpress BCL .NET library (namespace BCL): decision variables and constraints.
using System;

namespace BCL
{
    /// <summary>
    /// A decision variable of an <see cref="XPRBprob"/>.
    /// </summary>
    public class XPRBvar
    {
        internal XPRBvar(string name, int type, double lowerBound, double upperBound)
        {
            this.Name = name;
            this.Type = type;
            this.LowerBound = lowerBound;
            this.UpperBound = upperBound;
            this.ColumnNumber = -1;
            this.Solution = double.NaN;
        }

        internal string Name { get; }

        /// <summary>0 continuous, 1 binary, 2 integer.</summary>
        internal int Type { get; }

        internal double LowerBound { get; }

        internal double UpperBound { get; }

        internal int ColumnNumber { get; set; }

        internal double Solution { get; set; }

        /// <summary>Branching directives (type, value); kept, the linear solver has no use for them.</summary>
        internal Tuple<int, int> Directive { get; private set; }

        public void setDir(int type, int value = 0)
        {
            this.Directive = Tuple.Create(type, value);
        }

        public int getColNum()
        {
            return this.ColumnNumber;
        }

        public double getSol()
        {
            return this.Solution;
        }

        public static XPRBexpr operator *(XPRBvar variable, double coefficient)
        {
            return new XPRBexpr().addTerm(variable, coefficient);
        }
    }

    /// <summary>
    /// A constraint (with a relation) or the objective function (without one).
    /// </summary>
    public class XPRBctr
    {
        internal XPRBctr(string name, XPRBrelation relation)
        {
            this.Name = name;
            this.Relation = relation;
            this.Expression = relation != null ? relation.Expression : new XPRBexpr();
            this.RowNumber = -1;
            this.Dual = double.NaN;
        }

        internal string Name { get; }

        internal XPRBrelation Relation { get; }

        internal XPRBexpr Expression { get; }

        internal int RowNumber { get; set; }

        internal double Dual { get; set; }

        internal bool HasMipSolution { get; set; }

        public void add(XPRBexpr expr)
        {
            this.Expression.add(expr);
        }

        public int getRowNum()
        {
            return this.RowNumber;
        }

        public double getDual()
        {
            if (this.HasMipSolution)
            {
                throw new NotSupportedException("Dual values are only available after an LP solve.");
            }

            return this.Dual;
        }
    }
}
