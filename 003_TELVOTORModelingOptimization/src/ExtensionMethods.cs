/*
 * Extension helpers shared across the modeling code: tolerance-based comparisons of doubles,
 * checks on which bounds of a Constraint are finite, a forgiving string-to-enum parse, name
 * ordering for deterministic model generation, and CSV export of variable statistics. WriteCSV
 * groups rows by collection name and hands each group to ExportVariableStatistics, which writes
 * one file per group. IsRelevant combines IsTriviallyFeasible and IsTriviallyInfeasible to
 * classify a constraint. The comparison and ordering helpers read ModelScope.Current on every
 * call, so their result depends on the scope in effect at that moment.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Collections;
using TELVOTOR.Modeling.Optimization.Exporter;
using TELVOTOR.Modeling.Optimization.Interfaces;

namespace TELVOTOR.Modeling.Optimization
{
    public static class ExtensionMethods
    {
        #region Constants
        /// <summary>
        /// Group key that makes ExportVariableStatistics write a single VariableName column instead
        /// of the pair of model name and long name.
        /// </summary>
        public const string UnhandledVariableGroupName = "unhandledVariable";
        #endregion

        #region Methods

        /// <summary>
        /// True when value lies strictly within the scope's EPSILON of compareValue or of any
        /// optional value; with an epsilon of 0.001, 1.0004.IsAlmost(2, 1) is true through the
        /// second value. A null params array is tolerated, and then only the first comparison
        /// counts.
        /// </summary>
        public static bool IsAlmost(this double value, double compareValue, params double[] optionalCompareValues)
        {
            return Math.Abs(value - compareValue) < ModelScope.Current.EPSILON || (optionalCompareValues != null && optionalCompareValues.Any(v => Math.Abs(value - v) < ModelScope.Current.EPSILON));
        }

        /// <summary>
        /// Unlike IsAlmost, the tolerance is passed in and the test is inclusive: 2.9999999 with
        /// epsilon 1e-6 rounds to 3, differs by 1e-7 and counts as an integer.
        /// </summary>
        public static bool IsInteger(this double value, double epsilon)
        {
            return Math.Abs(value - Math.Round(value)) <= epsilon;
        }

        /// <summary>
        /// Both ends are widened by EPSILON and compared inclusively, so with an epsilon of 0.001 a
        /// value of 10.0005 still lies in [0, 10].
        /// </summary>
        public static bool IsInRange(this double value, double minValue, double maxValue)
        {
            return value >= (minValue - ModelScope.Current.EPSILON) && value <= (maxValue + ModelScope.Current.EPSILON);
        }

        /// <summary>
        /// Any lower bound other than negative infinity counts as a real lower bound.
        /// </summary>
        public static bool IsLowerBoundConstraint(this Constraint constraint)
        {
            return !double.IsNegativeInfinity(constraint.LowerBound);
        }

        /// <summary>
        /// Needs both bounds finite, so an equality constraint with bounds [3, 3] also counts as a
        /// range constraint.
        /// </summary>
        public static bool IsRangeConstraint(this Constraint constraint)
        {
            return constraint.IsLowerBoundConstraint() && constraint.IsUpperBoundConstraint();
        }

        /// <summary>
        /// Mirror of IsLowerBoundConstraint for the upper side: only positive infinity means there
        /// is no upper bound.
        /// </summary>
        public static bool IsUpperBoundConstraint(this Constraint constraint)
        {
            return !double.IsPositiveInfinity(constraint.UpperBound);
        }

        /// <summary>
        /// The generic constraint cannot restrict TEnumType to enums, so this is checked at run
        /// time and a non-enum struct throws ArgumentException.
        /// </summary>
        public static TEnumType ParseToEnumMember<TEnumType>(this string memberName, bool ignoreCase = true) where TEnumType : struct, IConvertible
        {
            if (!typeof(TEnumType).IsEnum)
            {
                throw new ArgumentException($"T {typeof(TEnumType).Name} must be an enumerated type");
            }

            // Any parse failure, such as an unknown name, null or an empty string, yields
            // default(TEnumType), the value 0, instead of an exception; a numeric string like "5"
            // is accepted by Enum.Parse even when no member has that value.
            try
            {
                return (TEnumType)Enum.Parse(typeof(TEnumType), memberName, ignoreCase);
            }
            catch
            {
                return default(TEnumType);  
            }
        }

        /// <summary>
        /// Rows are grouped by VariableCollectionName and each group becomes its own file in
        /// folder; a null folder is replaced by VariableStatistics inside the exporter.
        /// </summary>
        public static void WriteCSV(this HashSet<VariableStatisticRow> result, string folder)
        {
            foreach (var variableStatisticRows in result.GroupBy(row => row.VariableCollectionName, row => row))
            {
                ExportVariableStatistics(variableStatisticRows, variableStatisticRows.Key, folder);
            }
        }

        /// <summary>
        /// Sorts the provided values if deterministic mode is enabled.
        /// </summary>
        /// <remarks>
        /// Especially useful when iterating over <see cref="VariableCollection.Variables"/> or <see cref="ModelBoundedScope.ModelBoundedVariables"/> for deterministic model generation.
        /// </remarks>
        /// <typeparam name="T">The type of entries.</typeparam>
        /// <param name="values">The entries.</param>
        /// <returns>The sorted entries.</returns>
        /// <see cref="ModelScope.DeterministicModelGeneration"/>
        internal static IEnumerable<T> SortValuesIfDeterministicModeEnabled<T>(this IEnumerable<T> values) where T : IHaveName
        {
            // OrderBy runs lazily and is stable, so entries with equal names keep their input
            // order; with the mode off the input sequence itself is returned.
            return ModelScope.Current.DeterministicModelGeneration ? values.OrderBy(v => v.Name) : values;
        }

        #endregion

        #region Methods

        private static void ExportVariableStatistics(this IEnumerable<VariableStatisticRow> variableStatistics, string collectionName, string folder)
        {
            // Decided before the empty-name replacement below, so only the exact
            // UnhandledVariableGroupName key selects the single-name layout.
            var isUnhandledVariables = collectionName == UnhandledVariableGroupName;
            // A null or blank group key, from rows without a collection name, is written to
            // unknown_collection.stat.csv.
            if (string.IsNullOrWhiteSpace(collectionName))
            {
                collectionName = "unknown_collection";
            }

            folder = folder ?? "VariableStatistics";
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }

            // The path is joined with a backslash, e.g. folder out and collection flows give
            // out\flows.stat.csv.
            var fileName = $"{folder}\\{collectionName}.stat.csv";

            // Materialized once because the rows are enumerated for Max, FirstOrDefault and the
            // write loop; a group coming from WriteCSV is never empty, which Max requires.
            var variableList = variableStatistics as IList<VariableStatisticRow> ?? variableStatistics.ToList();

            // The row with the most indices sets the number of Index columns: rows with 2 and 3
            // indices give the columns Index0, Index1 and Index2.
            var maxNrOfIndices = variableList.Max(s => s.Indices.Count);
            var delimiter = ";";
            // Price columns come only from the first row's ObjectivePrice keys, sorted descending:
            // keys 1, 3 and 2 give ObjectivePrice_3;ObjectivePrice_2;ObjectivePrice_1. Without a
            // first row a single ObjectivePrice_0 column is used.
            var priceNames = string.Join(delimiter, (variableList.FirstOrDefault()?.ObjectivePrice.Keys.OrderByDescending(p => p).ToArray() ?? new[] { 0 })
                .Select(o => $"ObjectivePrice_{o}"));

            // Unhandled variables get one name column, all others two; the same flag is passed to
            // each row's ToString below so the rows can follow this layout.
            var header = new System.Text.StringBuilder(isUnhandledVariables ? "VariableName" : $"VariableNameInModel{delimiter}VariableLongName");
            header.Append($"{delimiter}LB{delimiter}UB{delimiter}{priceNames}{delimiter}SolutionValue{delimiter}RemovedInPreprocess{delimiter}NumberOfTermsInRestrictions");
            for (int i = 0; i < maxNrOfIndices; i++)
            {
                header.Append($"{delimiter}Index{i}");
            }

            // Passing false for append overwrites an existing file of the same name, so each
            // export replaces the earlier statistics for that collection.
            using (var writer = new StreamWriter(fileName, false))
            {
                writer.WriteLine(header.ToString());
                foreach (var line in variableList)
                {
                    writer.WriteLine(line.ToString(delimiter, isUnhandledVariables));
                }

                writer.Flush();
            }
        }

        /// <summary>
        /// Decides if the constraint is trivially feasible.
        /// </summary>
        /// <param name="constraint">The constraint that is rated by this method.</param>
        /// <returns>A boolean, where true means that the constraints expression is variable free and satisfies the lower or upper bound.</returns>
        internal static bool IsTriviallyFeasible(this Constraint constraint)
        {
            // Only variable-free expressions are judged; anything containing a variable returns
            // false and therefore stays relevant.
            if (constraint.Expression.ContainsNoVariables)
            {
                // With no variables in the expression, an empty value map is enough for
                // EvaluateRecursive.
                var expressionValue = constraint.Expression.EvaluateRecursive(new Dictionary<string, double>());
                var isLowerFeasible = false;
                var isUpperFeasible = false;
                // A bound at infinity leaves its flag false, so an expression bounded on neither
                // side is not trivially feasible; with value 2 and bounds [-inf, 4] only the upper
                // flag is set and the result is true.
                if (!double.IsNegativeInfinity(constraint.LowerBound))
                {
                    isLowerFeasible = constraint.LowerBound <= expressionValue;
                }

                if (!double.IsPositiveInfinity(constraint.UpperBound))
                {
                    isUpperFeasible = constraint.UpperBound >= expressionValue;
                }

                return isLowerFeasible || isUpperFeasible;
            }

            return false;
        }

        /// <summary>
        /// Decides if the constraint is trivially infeasible.
        /// </summary>
        /// <param name="constraint">The constraint that is rated by this method.</param>
        /// <returns>A boolean, where true means that the bounds of the constraint contradict each other, or that all factors of its terms are zero and its constant violates a bound.</returns>
        internal static bool IsTriviallyInfeasible(this Constraint constraint)
        {
            // Contradictory finite bounds, such as lower 5 and upper 3, are infeasible whatever
            // the expression holds.
            if (constraint.IsRangeConstraint() && constraint.LowerBound > constraint.UpperBound)
            {
                return true;
            }

            // When every factor is within EPSILON of zero only the constant matters; an empty term
            // list also passes this test. Unlike IsTriviallyFeasible, the constant is read
            // directly instead of evaluating the expression.
            if (constraint.Expression.Terms.All(t => t.Factor.IsAlmost(0)))
            {
                var expressionValue = constraint.Expression.Constant;
                var isLowerInfeasible = false;
                var isUpperInfeasible = false;
                if (!double.IsNegativeInfinity(constraint.LowerBound))
                {
                    isLowerInfeasible = constraint.LowerBound > expressionValue;
                }

                if (!double.IsPositiveInfinity(constraint.UpperBound))
                {
                    isUpperInfeasible = constraint.UpperBound < expressionValue;
                }

                // Example: zero factors, constant 7 and bounds [-inf, 5] give 5 < 7, so the
                // constraint is reported infeasible.
                return isLowerInfeasible || isUpperInfeasible;
            }

            return false;
        }


        /// <summary>
        /// Determines if a constraint is not trivially feasible or is trivially infeasible.
        /// </summary>
        /// <param name="constraint">The constraint object.</param>
        /// <returns>Boolean depending on determination.</returns>
        public static bool IsRelevant(this Constraint constraint)
        {
            // A constraint with any variable is never trivially feasible and is therefore always
            // relevant; a variable-free one that passes IsTriviallyFeasible is relevant only if it
            // is also trivially infeasible.
            return !constraint.IsTriviallyFeasible() || constraint.IsTriviallyInfeasible();
        }

        #endregion
    }
}
