namespace TELVOTOR.Modeling.Optimization
{
    using TELVOTOR.Modeling.Common;
    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;

    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Represents a conflicting set.
    /// </summary>
    public class ConflictingSet
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConflictingSet"/> class.
        /// </summary>
        /// <param name="variablesUb">The variables which violate their upper bounds.</param>
        /// <param name="variablesLb">The variables which violate their lower bounds.</param>
        /// <param name="constraintslb">The constraints which violate their lower bounds.</param>
        /// <param name="constraintsub">The constraints which violate their upper bounds.</param>
        /// <param name="sos">The sos variables involved.</param>
        public ConflictingSet(IEnumerable<Variable> variablesUb = null, IEnumerable<Variable> variablesLb = null, IEnumerable<Constraint> constraintslb = null, IEnumerable<Constraint> constraintsub = null, IEnumerable<IDictionary<Variable, double>> sos = null)
        {
            // Each list is sorted only when deterministic mode is on, so output order stays stable
            // across runs; a null argument becomes an empty list, so the properties are never
            // null.
            VariablesUB = variablesUb?.SortValuesIfDeterministicModeEnabled()?.ToList() ?? new List<Variable>();
            VariablesLB = variablesLb?.SortValuesIfDeterministicModeEnabled()?.ToList() ?? new List<Variable>();
            ConstraintsLB = constraintslb?.SortValuesIfDeterministicModeEnabled()?.ToList() ?? new List<Constraint>();
            ConstraintsUB = constraintsub?.SortValuesIfDeterministicModeEnabled()?.ToList() ?? new List<Constraint>();
            // SOS entries are kept in input order because dictionaries are not passed through the
            // deterministic sort.
            SOS = sos?.ToList() ?? new List<IDictionary<Variable, double>>();
        }

        /// <summary>
        /// Gets the sos.
        /// </summary>
        public IEnumerable<IDictionary<Variable, double>> SOS { get; private set; }

        /// <summary>
        /// Gets the constraints lb.
        /// </summary>
        public IEnumerable<Constraint> ConstraintsLB { get; private set; }

        /// <summary>
        /// Gets the constraints ub.
        /// </summary>
        public IEnumerable<Constraint> ConstraintsUB { get; private set; }

        /// <summary>
        /// Gets the variables lb.
        /// </summary>
        public IEnumerable<Variable> VariablesLB { get; private set; }

        /// <summary>
        /// Gets the variables ub.
        /// </summary>
        public IEnumerable<Variable> VariablesUB { get; private set; }

        /// <summary>
        /// Returns the name of the conflicting set.
        /// </summary>
        /// <returns>The <see cref="string"/>.</returns>
        public override string ToString()
        {
            return ToDebugNameString();
        }

        /// <summary>
        /// Returns the name of the conflicting set.
        /// </summary>
        /// <param name="variableNameMapping">The optional variable name mapping.</param>
        /// <returns>The <see cref="string"/>.</returns>
        public string ToDebugNameString(Dictionary<string, string> variableNameMapping = null)
        {
            // SOS entries are not included in this text. Constraint names go through ConstraintDisplayName, which
            // respects the confidential naming mode, while variable names go through VariableDisplayName, which
            // prefers the caller's mapping.
            return $"IIS:\n ConstraintLB {string.Join("\n", ConstraintsLB.Select(constraint => $"\n {constraint.Expression}, Name: {ConstraintDisplayName(constraint)}, LB: {constraint.LowerBound}"))} \n ConstraintUB {string.Join("\n", ConstraintsUB.Select(constraint => $"\n {constraint.Expression}, Name: {ConstraintDisplayName(constraint)}, UB: {constraint.UpperBound}"))} \n VariablesLB {string.Join("\n", VariablesLB.Select(variable => $"\n Name: {VariableDisplayName(variable)}, LB: {variable.LowerBound}"))} \n VariablesUB {string.Join("\n", VariablesUB.Select(variable => $"\n Name: {VariableDisplayName(variable)}, UB: {variable.UpperBound}"))}";

            string VariableDisplayName(Variable v)
            {
                // Without a mapping, or when the variable's name is not in it, the variable's own
                // string form is used.
                return variableNameMapping != null && variableNameMapping.TryGetValue(v.Name, out var name) ? name : v.ToString();
            }
        }

        /// <summary>Gets the name of the constraint to display.</summary>
        /// <param name="c">The constraint.</param>
        /// <returns>The <see cref="string"/>.</returns>
        internal static string ConstraintDisplayName(Constraint c)
        {
            // In confidential mode the display name is OriginalName; in every other mode it is
            // Name. The mode is read from the current ModelScope at call time.
            return ModelScope.Current.NameHandling == NameHandlingStyle.ConfidentialNames ? c.OriginalName : c.Name;
        }
    }
}
