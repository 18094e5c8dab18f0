namespace TELVOTOR.Modeling.Optimization.Interfaces
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// One line of the variable statistics: names, bounds, objective prices, solution value, whether
    /// the variable was removed in preprocessing, the number of constraints it appears in and its index.
    /// </summary>
    public class VariableStatisticRow
    {
        private readonly Variable _variable;

        public VariableStatisticRow(Variable variable)
        {
            this._variable = variable;
            this.Indices = new List<object>();
            // Keys are ordered highest first, so ToString writes the prices in that order; keys 0,
            // 1 and 2 come out as 2, 1, 0.
            this.ObjectivePrice = new SortedDictionary<int, double>(Comparer<int>.Create((a, b) => b.CompareTo(a)));
        }

        public string VariableCollectionName { get; private set; }

        public string LongName { get; private set; }

        public List<object> Indices { get; }

        public IDictionary<int, double> ObjectivePrice { get; }

        public bool? RemovedInPreprocess { get; private set; }

        public int ConstraintCount { get; private set; }

        public void SetRemainingValues(
            string collectionName,
            string longName,
            Dictionary<int, double> linearObjectiveFactors,
            bool? removedInPreprocess,
            int constraintCount,
            object[] index = null)
        {
            this.VariableCollectionName = collectionName;
            this.LongName = longName;
            // Each call replaces the prices instead of merging them; null leaves them empty.
            this.ObjectivePrice.Clear();
            if (linearObjectiveFactors != null)
            {
                foreach (var factor in linearObjectiveFactors)
                {
                    this.ObjectivePrice[factor.Key] = factor.Value;
                }
            }

            this.RemovedInPreprocess = removedInPreprocess;
            this.ConstraintCount = constraintCount;
            // The index columns are replaced as well; a null index leaves no index columns.
            this.Indices.Clear();
            if (index != null)
            {
                this.Indices.AddRange(index);
            }
        }

        /// <summary>
        /// The values in the column order of the statistics header.
        /// </summary>
        public string ToString(string delimiter, bool isUnhandledVariables)
        {
            var builder = new StringBuilder(this._variable.Name);
            // Unhandled variables have no long name column, so the remaining columns shift one
            // place left.
            if (!isUnhandledVariables)
            {
                builder.Append(delimiter).Append(this.LongName);
            }

            // Invariant culture keeps '.' as the decimal point, so the delimiter and parsing do
            // not depend on the machine's locale.
            builder.Append(delimiter).Append(this._variable.LowerBound.ToString(CultureInfo.InvariantCulture));
            builder.Append(delimiter).Append(this._variable.UpperBound.ToString(CultureInfo.InvariantCulture));
            // One column per objective; rows with different key counts produce different column
            // counts.
            foreach (var price in this.ObjectivePrice.Values)
            {
                builder.Append(delimiter).Append(price.ToString(CultureInfo.InvariantCulture));
            }

            builder.Append(delimiter).Append(this._variable.Value.ToString(CultureInfo.InvariantCulture));
            // An unknown removal state still writes an empty column, so the columns after it stay
            // aligned.
            builder.Append(delimiter).Append(this.RemovedInPreprocess?.ToString() ?? string.Empty);
            builder.Append(delimiter).Append(this.ConstraintCount.ToString(CultureInfo.InvariantCulture));
            foreach (var index in this.Indices)
            {
                builder.Append(delimiter).Append(System.Convert.ToString(index, CultureInfo.InvariantCulture));
            }

            return builder.ToString();
        }

        public override string ToString()
        {
            return this.ToString(";", false);
        }

        public override bool Equals(object obj)
        {
            // Rows are equal only when they wrap the same variable instance; names and values are
            // not compared.
            return obj is VariableStatisticRow other && ReferenceEquals(this._variable, other._variable);
        }

        public override int GetHashCode()
        {
            return this._variable.GetHashCode();
        }
    }
}
