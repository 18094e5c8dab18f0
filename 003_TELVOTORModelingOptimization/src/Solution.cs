using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using JetBrains.Annotations;
using TELVOTOR.Modeling.Optimization.Solver;

namespace TELVOTOR.Modeling.Optimization
{
    /// <summary>
    /// Object containing the general result of a solver run. It may contain <see cref="VariableValues">variable
    ///     values</see>.
    /// </summary>
    [DataContract]
    [PublicAPI]
    public class Solution : IComparable<Solution>, IEquatable<IDictionary<string, double>>, IEquatable<Solution>
    {
        private readonly ConflictingSet _conflictingSet;
        private readonly Model _model;
        private readonly TimeSpan _overallWallTime;
        /// <summary>
        /// The three value dictionaries are either all null or set together, as enforced by the
        /// constructor. ClearValues later nulls the variable and objective values but only empties
        /// the dual values.
        /// </summary>
        private IDictionary<string, double> _dualVariableValues;
        private IDictionary<string, double> _objectiveValues;
        private SolutionStatus _status;
        private IDictionary<string, double> _variableValues;
        private ModelStatus _modelStatus;
        
        /// <summary>
        /// Initializes an instance of the <see cref="Solution"/> class.
        /// </summary>
        /// <param name="model"> The <see cref="Model">model</see> this <see cref="Solution">solution</see> belongs to. </param>
        /// <param name="modelStatus">The <see cref="ModelStatus">model status</see> this <see cref="Solution">solution</see> belongs to.</param>
        /// <param name="overallWallTime"> The overall <see cref="TimeSpan">duration</see>. Must be non-negative. </param>
        /// <param name="status"> The <see cref="SolutionStatus">status</see> of this <see cref="Solution">solution</see>. </param>
        /// <param name="variableValues"> The <see cref="VariableValues">variable values</see> of this <see cref="Solution">solution</see>. Must not be null if <paramref name="status" /> is not equal to <see cref="SolutionStatus.NoSolutionValues" />. </param>
        /// <param name="dualVariableValues"> The <see cref="DualVariableValues">dual variable values</see> of this <see cref="Solution">solution</see>. Must be null if <paramref name="status" /> is equal to <see cref="SolutionStatus.NoSolutionValues" />. </param>
        /// <param name="objectiveValues">The <see cref="ObjectiveValues">objective values</see> of this <see cref="Solution">solution</see>. </param>
        /// <param name="conflictingSet"> The <see cref="ConflictingSet">set of constraints which are infeasible</see>. </param>
        /// <param name="numberOfExploredNodes"> The number of nodes explored during the MIP solution process. </param>
        public Solution(
            [NotNull] Model model,
            [NotNull] TimeSpan overallWallTime,
            ModelStatus modelStatus,
            SolutionStatus status = SolutionStatus.NoSolutionValues,
            IDictionary<string, double> variableValues = null,
            IDictionary<string, double> dualVariableValues = null,
            IDictionary<string, double> objectiveValues = null,
            ConflictingSet conflictingSet = null,
            long numberOfExploredNodes = 0)
        {
            // Checked first, because SetVariableValuesInModel at the end of the constructor reads
            // the model's variables.
            if (model == null)
            {
                throw new ArgumentNullException(nameof(model));
            }

            this.NumberOfExploredNodes = numberOfExploredNodes;
            _model = model;
            _conflictingSet = conflictingSet;

            // A zero wall time is accepted. Only strictly negative durations are rejected.
            if (overallWallTime < TimeSpan.Zero)
            {
                throw new ArgumentOutOfRangeException(nameof(overallWallTime), overallWallTime, "is negative");
            }

            _overallWallTime = overallWallTime;
            this._modelStatus = modelStatus;
            // Restricts which solution statuses fit a model status. Unknown allows only no values
            // or a continuous-relaxation result. Infeasible allows only no values. Unbounded
            // forbids the two optimal statuses. Any other model status puts no limit on the
            // status.
            switch (this._modelStatus)
            {
                case ModelStatus.Unknown:
                    if (status != SolutionStatus.NoSolutionValues && status != SolutionStatus.FeasibleContinuousRelaxation
                        && status != SolutionStatus.OptimalContinuousRelaxation)
                    {
                        throw new ArgumentOutOfRangeException(nameof(status), status, "because of model status 'Unknown'");
                    }

                    break;
                case ModelStatus.Infeasible:
                    if (status != SolutionStatus.NoSolutionValues)
                    {
                        throw new ArgumentOutOfRangeException(nameof(status), status, "because of model status 'Infeasible'");
                    }

                    break;
                case ModelStatus.Unbounded:
                    if (status == SolutionStatus.Optimal || status == SolutionStatus.OptimalContinuousRelaxation)
                    {
                        throw new ArgumentOutOfRangeException(nameof(status), status, "because of model status 'Unbounded'");
                    }

                    break;
            }
            this._status = status;
            
            // NoSolutionValues is an all-or-nothing rule. Passing any value dictionary with this
            // status throws, even an empty one.
            if (this._status == SolutionStatus.NoSolutionValues)
            {
                if (variableValues != null)
                {
                    throw new ArgumentException("must be null because of status 'NoSolutionValues'", nameof(variableValues));
                }

                if (dualVariableValues != null)
                {
                    throw new ArgumentException("must be null because of status 'NoSolutionValues'", nameof(dualVariableValues));
                }

                if (objectiveValues != null)
                {
                    throw new ArgumentException("must be null because of status 'NoSolutionValues'", nameof(objectiveValues));
                }

                _variableValues = null;
                _dualVariableValues = null;
                _objectiveValues = null;
            }
            else
            {
                // Any status other than NoSolutionValues requires variable values. An empty
                // dictionary is accepted.
                if (variableValues == null)
                {
                    throw new ArgumentNullException(nameof(variableValues), "because of status");
                }

                // A Dictionary<string, double> cannot hold a null key, but other IDictionary
                // implementations can. Every key is checked, so the cost grows with the number of
                // entries.
                foreach (var keyValuePair in variableValues)
                {
                    if (keyValuePair.Key == null)
                    {
                        throw new ArgumentNullException(nameof(variableValues), "a key is null");
                    }
                }

                // The given dictionary is stored as it is, not copied. Later changes made by the
                // caller are visible through VariableValues.
                _variableValues = variableValues;

                // Dual values stay optional even when variable values are present. Null is kept as
                // null.
                if (dualVariableValues != null)
                {
                    foreach (var keyValuePair in dualVariableValues)
                    {
                        if (keyValuePair.Key == null)
                        {
                            throw new ArgumentNullException(nameof(dualVariableValues), "a key is null");
                        }
                    }
                }

                _dualVariableValues = dualVariableValues;

                // Objective values are optional here too. Without them, CompareTo and
                // Equals(Solution) throw and GetObjectiveValue(string) returns null.
                if (objectiveValues != null)
                {
                    foreach (var keyValuePair in objectiveValues)
                    {
                        if (keyValuePair.Key == null)
                        {
                            throw new ArgumentNullException(nameof(objectiveValues), "a key is null");
                        }
                    }
                }

                _objectiveValues = objectiveValues;
            }

            // Starts empty, so right after construction OrderedPriorityLevels is empty and
            // BestBound is NaN until the internal setters fill these maps.
            MergedObjectiveNamesByPrioLevel = new Dictionary<int, string>();
            BestBoundByPriority = new Dictionary<int, double>();

            // Runs last, after the status and values are final, because it decides from them
            // whether to write anything into the model.
            SetVariableValuesInModel();
        }

        /// <summary>
        ///     Gets or sets the best obtained bound for the lowest priority level, <c>NaN</c> if there is none.
        /// </summary>
        /// <value> The best obtained bound for the lowest priority level, <c>NaN</c> if there is none.
        /// </value>
        public double BestBound
        {
            get
            {
                // OrderedPriorityLevels never returns null, so the ?. never applies. LastOrDefault
                // on the descending order gives the lowest level. For example, levels {2, 0, 1}
                // are ordered 2, 1, 0 and yield 0. With no levels, the int default 0 is used, so
                // the variable is never null and key 0 is looked up.
                int? lastMaximumOrderedPriorityLevel = OrderedPriorityLevels?.LastOrDefault();
                return lastMaximumOrderedPriorityLevel != null && BestBoundByPriority.TryGetValue(
                    lastMaximumOrderedPriorityLevel.Value,
                    out var bestBound) ? bestBound : double.NaN;
            }

            set
            {
                // With no priority levels, LastOrDefault yields 0, so the bound is stored under
                // level 0. If a level 0 objective is added later, it picks up this bound.
                var lastMaximumOrderedPriorityLevel = OrderedPriorityLevels.LastOrDefault();
                BestBoundByPriority[lastMaximumOrderedPriorityLevel] = value;
            }
        }

        /// <summary>
        /// Gets the <see cref="ConflictingSet">conflicting set</see>.
        /// </summary>
        public ConflictingSet ConflictingSet
        {
            get
            {
                return _conflictingSet;
            }
        }

        /// <summary>
        /// Gets the <see cref="DualVariableValues">dual variable values</see>.
        /// </summary>
        public IDictionary<string, double> DualVariableValues => _dualVariableValues;

        /// <summary>
        /// Gets the MIP gap for the lowest priority level, <c>NaN</c> if it cannot be computed.
        /// </summary>
        /// <value> The MIP gap for the lowest priority level. </value>
        public double Gap
        {
            get
            {
                // OrderedPriorityLevels falls back to an empty sequence and is never null, so this
                // branch is not taken. Without levels, level 0 is used below and the missing
                // values give NaN.
                if (OrderedPriorityLevels == null)
                {
                    return double.NaN;
                }

                var lastMaximumOrderedPriorityLevel = OrderedPriorityLevels.LastOrDefault();
                // Both lookups return NaN when the level has no merged objective or no bound. What
                // ComputeMipGap returns for NaN input is up to that method.
                var objectiveValue = this.GetObjectiveValue(lastMaximumOrderedPriorityLevel);
                var bound = this.GetBestBound(lastMaximumOrderedPriorityLevel);

                return Calculation.ComputeMipGap(objectiveValue, bound);
            }
        }

        /// <summary>
        /// Gets the name of the model this solution belongs to.
        /// </summary>
        /// <value> The name of the model. </value>
        public string ModelName => _model?.Name;

        /// <summary>
        ///     Gets the problem status.
        /// </summary>
        /// <value> The <see cref="ModelStatus">problem status</see>. </value>
        public ModelStatus ModelStatus => _modelStatus;

        /// <summary>
        ///     Gets or sets the number of nodes which had to be explored by a MIP solver.
        /// </summary>
        /// <value> The number of explored nodes. </value>
        public long NumberOfExploredNodes { get; set; }

        /// <summary>
        /// Gets the calculated values of all <see cref="Objective">objectives</see>.
        /// </summary>
        public IDictionary<string, double> ObjectiveValues => _objectiveValues;

        /// <summary>
        /// Dictionary of the best bounds, indexed with priority level.
        /// </summary>
        internal IDictionary<int, double> BestBoundByPriority { get; set; }

        /// <summary>
        /// Gets an ordered enumeration of all priority levels, starting with the maximum priority level.
        /// </summary>
        public IEnumerable<int> OrderedPriorityLevels => MergedObjectiveNamesByPrioLevel?.Keys.OrderByDescending(p => p) ?? Enumerable.Empty<int>();

        /// <summary>
        /// Gets the name for the merged objective with a given priority level.
        /// </summary>
        /// <param name="prioLevel">The priority level to get the name for.</param>
        /// <returns>The name of the merged objective with the given priority level. Return value is null if no objective with the given priority level exists.</returns>
        public string GetNameForMergedObjective(int prioLevel)
        {
            // Returns null both when the map is null and when the level is missing. Callers cannot
            // tell these cases apart.
            if (this.MergedObjectiveNamesByPrioLevel == null || !this.MergedObjectiveNamesByPrioLevel.ContainsKey(prioLevel))
            {
                return null;
            }

            return this.MergedObjectiveNamesByPrioLevel[prioLevel];
        }

        /// <summary>
        /// Dictionary of the merged objective names, indexed with priority level.
        /// </summary>
        public IDictionary<int, string> MergedObjectiveNamesByPrioLevel { get; internal set; }

        /// <summary>
        /// Gets or Internal sets whether the optimization process was interupted by an user, or not.
        /// </summary>
        public bool IsInterruptedByUser { get; internal set; } = false;

        /// <summary>
        /// Gets the overall wall time of building the <see cref="Model">model</see> and solving it.
        /// </summary>
        /// <value> The <see cref="TimeSpan">wall time</see>. </value>
        public TimeSpan OverallWallTime
        {
            get
            {
                return _overallWallTime;
            }
        }

        /// <summary>
        /// Gets the <see cref="SolutionStatus">solution status</see>.
        /// </summary>
        public SolutionStatus Status => _status;

        /// <summary>
        ///     Gets the <see cref="VariableValues">variable values</see>.
        /// </summary>
        public IDictionary<string, double> VariableValues => _variableValues;

        /// <summary>
        ///     Resets <see cref="Status" /> and <see cref="ModelStatus" />, sets <see cref="VariableValues" /> and
        ///     <see cref="ObjectiveValues" /> to <see langword="null" /> and clears <see cref="MergedObjectiveNamesByPrioLevel" />
        ///     and <see cref="DualVariableValues" />.
        /// </summary>
        public virtual void ClearValues()
        {
            // After this the instance looks like a NoSolutionValues result with an Unknown model
            // status. Best bounds, NumberOfExploredNodes and the conflicting set are not reset.
            _status = SolutionStatus.NoSolutionValues;
            _modelStatus = ModelStatus.Unknown;
            _variableValues = null;
            _objectiveValues = null;
            // Clear empties the dictionary objects themselves. Any other holder of the same
            // reference, including the caller that passed the dual values in, sees them emptied.
            MergedObjectiveNamesByPrioLevel?.Clear();
            DualVariableValues?.Clear();
        }

        /// <summary>
        ///     Compares this <see cref="Solution">solution</see> with the given solution object.
        /// </summary>
        /// <param name="other"> The other <see cref="Solution">solution</see>. </param>
        /// <returns> A value indicating whether this solution is equal to given solution or not. </returns>
        /// <exception cref="NotSupportedException">
        ///     Thrown if this <see cref="Solution">solution</see> contains no
        ///     <see cref="ObjectiveValues">objective values</see>.
        /// </exception>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="other" /> is <see langword="null" />.</exception>
        /// <exception cref="ArgumentException">Thrown if <paramref name="other" /> contains no <see cref="ObjectiveValues"/>.</exception>
        public int CompareTo(Solution other)
        {
            if (_objectiveValues == null)
            {
                throw new NotSupportedException("solution has no objective values");
            }

            if (other == null)
            {
                throw new ArgumentNullException(nameof(other));
            }

            if (other._objectiveValues == null)
            {
                throw new ArgumentException("solution has no objective values", nameof(other));
            }

            // Equal counts plus the containment check below make sure both solutions have exactly
            // the same objective names.
            if (_objectiveValues.Count != other._objectiveValues.Count)
            {
                throw new ArgumentException("objective names do not match each other");
            }

            // A dominance comparison with exact double comparisons and no epsilon, unlike Equals.
            // The result is 1 if no objective is smaller and at least one is larger, and -1 in the
            // mirror case. It is 0 when all values are equal or when they conflict. For example,
            // {a: 3, b: 5} against {a: 2, b: 5} gives 1, but against {a: 2, b: 6} gives 0.
            var result = 0;
            foreach (var otherObjective in other._objectiveValues)
            {
                if (!_objectiveValues.ContainsKey(otherObjective.Key))
                {
                    throw new ArgumentException("objective names do not match each other");
                }

                if (_objectiveValues[otherObjective.Key] > otherObjective.Value)
                {
                    if (result >= 0)
                    {
                        result = 1;
                    }
                    else
                    {
                        // The objectives point in opposite directions, so neither solution
                        // dominates. Returns right away, which also skips checking the names of
                        // the remaining objectives.
                        return 0;
                    }
                }
                else if (_objectiveValues[otherObjective.Key] < otherObjective.Value)
                {
                    if (result <= 0)
                    {
                        result = -1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Determines whether the <see cref="VariableValues">variable values</see> of this solution are equal to the given ones.
        /// </summary>
        /// <param name="otherVariableValues"> The <see cref="VariableValues">variable values</see> of the other <see cref="Solution">solution object</see>. </param>
        /// <returns> <c>True</c> if all variable values are equal, <c>false</c> otherwise. </returns>
        /// <exception cref="System.NotSupportedException">
        ///     Thrown if this <see cref="Solution">solution</see> contains no <see cref="VariableValues">variable
        ///     values</see>.
        /// </exception>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="otherVariableValues"/> is <see langword="null" />.</exception>
        /// <exception cref="System.ArgumentException">Thrown if variable names of this instance and <paramref name="otherVariableValues"/> do not match each other.</exception>
        public bool Equals(IDictionary<string, double> otherVariableValues)
        {
            if (_variableValues == null)
            {
                throw new NotSupportedException("solution has no variable values");
            }

            if (otherVariableValues == null)
            {
                throw new ArgumentNullException(nameof(otherVariableValues));
            }

            // A count mismatch throws instead of returning false, so comparing against values with
            // a different variable set is treated as a usage error.
            if (_variableValues.Count != otherVariableValues.Count)
            {
                throw new ArgumentException("variable names does not fit to each other");
            }

            // All stops at the first difference, so a name that is missing after that point
            // returns false instead of throwing.
            return otherVariableValues.All(kvp =>
                {
                if (!_variableValues.ContainsKey(kvp.Key))
                {
                    throw new ArgumentException("variable names does not fit to each other");
                }

                    // Values count as equal within ModelScope.Current.EPSILON. For example, with
                    // an epsilon of 1e-6, 1.0000005 and 1.0 are equal.
                    return Math.Abs(kvp.Value - _variableValues[kvp.Key]) <= ModelScope.Current.EPSILON;
                });
        }

        /// <summary>
        /// Determines whether the <see cref="ObjectiveValues">objective values</see> of this solution are equal to the objectives of the given one.
        /// </summary>
        /// <param name="other"> The <see cref="Solution">other solution</see>. </param>
        /// <returns> <c>True</c> if all objective values are equal, <c>false</c> otherwise. </returns>
        /// <exception cref="System.InvalidOperationException">
        ///     Thrown if this <see cref="Solution">solution</see> has no <see cref="ObjectiveValues">objective
        ///     values</see>.
        /// </exception>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="other"/> is <see langword="null" />.</exception>
        /// <exception cref="System.ArgumentException">Thrown if objective names of this instance and <paramref name="other"/> do not match each other.</exception>
        public bool Equals(Solution other)
        {
            if (_objectiveValues == null)
            {
                throw new InvalidOperationException("solution has no objective values");
            }

            if (other == null)
            {
                throw new ArgumentNullException(nameof(other));
            }

            if (other._objectiveValues == null)
            {
                throw new ArgumentException("solution has no objective values", nameof(other));
            }

            // A count mismatch throws instead of returning false. Together with the containment
            // check, this requires identical objective names.
            if (_objectiveValues.Count != other._objectiveValues.Count)
            {
                throw new ArgumentException("objective names does not fit to each other");
            }

            // All stops at the first difference, so a name that is missing after that point
            // returns false instead of throwing.
            return other._objectiveValues.All(kvp =>
                {
                if (!_objectiveValues.ContainsKey(kvp.Key))
                {
                    throw new ArgumentException("objective names does not fit to each other");
                }

                    // Uses the same epsilon tolerance as the variable comparison. CompareTo, by
                    // contrast, uses exact comparisons.
                    return Math.Abs(kvp.Value - _objectiveValues[kvp.Key]) <= ModelScope.Current.EPSILON;
                });
        }

        /// <summary>
        ///     Gets the <see cref="ObjectiveValues">objective value</see> with the given name. If no value is stored under the
        ///     name, the name is resolved to an objective of the model.
        /// </summary>
        /// <param name="name"> The name of the <see cref="Objective">objective</see>. </param>
        /// <returns>
        /// The <see cref="ObjectiveValues">value of the objective</see> with the given name, <c>null</c> if this solution has no objective values.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="name"/> is <see langword="null" />.</exception>
        /// <exception cref="System.ArgumentException">
        ///     Thrown if <paramref name="name"/> is not the name of an <see cref="Objective"/>.
        /// </exception>
        public double? GetObjectiveValue([NotNull] string name)
        {
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (_objectiveValues == null)
            {
                return null;
            }

            // A value stored directly under the given name wins, before any lookup in the model.
            if (_objectiveValues.ContainsKey(name))
            {
                return _objectiveValues[name];
            }

            // Falls back to the model's objective name for the given name. If that objective has
            // no stored value, the indexer throws KeyNotFoundException instead of the
            // ArgumentException below.
            var objName = _model.GetObjective(name)?.Name;
            if (objName != null)
            {
                return _objectiveValues[objName];
            }

            throw new ArgumentException("Invalid objective name: " + name, nameof(name));
        }

        /// <summary>
        /// Gets the <see cref="ObjectiveValues">objective value</see> with the given priority level.
        /// </summary>
        /// <param name="prioLevel">The priority level for which to get the objective value.</param>
        /// <returns>
        /// The <see cref="ObjectiveValues">value of the objective</see> with the given priority level. <c>NaN</c>
        /// if this solution does not have a value for the given priority level.
        /// </returns>
        public double GetObjectiveValue(int prioLevel)
        {
            var mergedObjName = this.GetNameForMergedObjective(prioLevel);
            // Missing values, a missing or blank merged name and a missing entry all give NaN.
            // None of these cases throws.
            return ObjectiveValues != null && !string.IsNullOrWhiteSpace(mergedObjName)
                       && ObjectiveValues.TryGetValue(mergedObjName, out var objectiveValue)
                           ? objectiveValue
                           : double.NaN;
        }

        /// <summary>
        /// Gets the <see cref="VariableValues">variable value</see> with the given name.
        /// </summary>
        /// <param name="name"> The name of the <see cref="Variable">variable</see>. </param>
        /// <returns>
        /// The <see cref="VariableValues">value of the variable</see> with the given name, <c>null</c> if this solution has no variable values.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="name"/> is <see langword="null" />.</exception>
        /// <exception cref="System.Collections.Generic.KeyNotFoundException">
        ///     Thrown if <paramref name="name"/> is not the name of a <see cref="Variable"/>
        ///     of the <see cref="Model"/>.
        /// </exception>
        public double? GetVariableValue([NotNull] string name)
        {
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            // Null when there are no variable values. An unknown name in an existing dictionary
            // throws KeyNotFoundException from the indexer.
            return _variableValues?[name];
        }

        /// <summary>
        /// Returns the MIP gap with respect to the specific priority level of the branch and bound algorithm.
        /// </summary>
        /// <param name="priorityLevel">The priority level for which to get the MIP gap.</param>
        /// <returns>The MIP gap for the priority level.</returns>
        public double GetMipGap(int priorityLevel)
        {
            // Without a bound for the level, the result is NaN even if an objective value exists.
            if (this.BestBoundByPriority != null && this.BestBoundByPriority.TryGetValue(priorityLevel, out var bestPossibleBound))
            {
                var objectiveValue = this.GetObjectiveValue(priorityLevel);
                return Calculation.ComputeMipGap(objectiveValue, bestPossibleBound);
            }

            return double.NaN;
        }

        /// <summary>
        /// Returns the best bound with respect to the specific priority level of the branch and bound algorithm.
        /// </summary>
        /// <param name="priorityLevel">The priority level for which to get the best bound.</param>
        /// <returns>The best bound for the priority level.</returns>
        public double GetBestBound(int priorityLevel)
        {
            return BestBoundByPriority != null && BestBoundByPriority.TryGetValue(priorityLevel, out var bestPossibleBound)
                       ? bestPossibleBound
                       : double.NaN;
        }

        /// <summary>
        /// Sets the variable values in the model with respect to the status of the solution.
        /// </summary>
        protected void SetVariableValuesInModel()
        {
            // Nothing is written for a NoSolutionValues result, so the model keeps the values it
            // had before.
            if (this.Status == SolutionStatus.NoSolutionValues || this.VariableValues == null)
            {
                return;
            }

            // Copying into the model is controlled by the current ModelScope.
            if (ModelScope.Current.CopySolutionToModel)
            {
                foreach (var variable in _model.Variables)
                {
                    // Only variables that have an entry are updated. Model variables missing from
                    // the solution keep their previous value, and entries without a matching model
                    // variable are ignored.
                    if (this.VariableValues.TryGetValue(variable.Name, out var variableValue))
                    {
                        variable.Value = variableValue;
                    }
                }
            }
        }
    }
}
