namespace TELVOTOR.Modeling.Optimization.Exporter
{
    using System.Collections.Generic;
    using TELVOTOR.Modeling.Optimization.Interfaces;

    public class LPStringExprVisitor : IExpressionVisitor<string>
    {
        private readonly Dictionary<Variable, string> _variableNames;

        public LPStringExprVisitor(Dictionary<Variable, string> variableNames)
        {
            this._variableNames = variableNames;
        }

        public string Visit(Expression expression)
        {
            throw new System.NotImplementedException();
        }
    }
}
