using System.Collections.Generic;

namespace TELVOTOR.Modeling.Optimization
{
    /// <summary>
    /// Defines the amount of allowed quality degradation for users on priority levels >= 1.
    /// Using this, a relative and/or an absolute degradation for each priority level can be defined.
    /// </summary>
    public class PriorityLevelQualityDegradationDefinition
    {
        /// <summary>
        /// Both defaults start at 0, so a level allows no degradation until a default or an
        /// override is set. The dictionaries are created here so the lookups and removals below
        /// never see a null map.
        /// </summary>
        internal PriorityLevelQualityDegradationDefinition(double defaultRelativeDegradation = 0, double defaultAbsoluteDegradation = 0)
        {
            this.DefaultRelativeDegradation = defaultRelativeDegradation;
            this.DefaultAbsoluteDegradation = defaultAbsoluteDegradation;
            this.OverrideRelativeDegradationForPriorityLevel = new Dictionary<int, double>();
            this.OverrideAbsoluteDegradationForPriorityLevel = new Dictionary<int, double>();
        }

        private Dictionary<int, double> OverrideRelativeDegradationForPriorityLevel { get; set; }

        private Dictionary<int, double> OverrideAbsoluteDegradationForPriorityLevel { get; set; }

        /// <summary>
        /// Gets or sets the relative max degradation allowed for a priority level >= 1.
        /// Between 0 and 1. Can be overridden for specific priority levels using <see cref="SetMaximumRelativeDegradationForPriorityLevel"/>.
        /// </summary>
        public double DefaultRelativeDegradation { get; set; }

        /// <summary>
        /// Gets or sets the absolute max degradation allowed for a priority level >= 1.
        /// Can be overridden for specific priority levels using <see cref="SetMaximumAbsoluteDegradationForPriorityLevel"/>.
        /// </summary>
        public double DefaultAbsoluteDegradation { get; set; }

        /// <summary>
        /// Determines if a custom value for this priority level is defined in either relative or absolute degradation.
        /// </summary>
        /// <param name="prioLevel">The priority level to test.</param>
        /// <returns>True if a custom value is defined.</returns>
        public bool IsAnyCustomValueDefined(int prioLevel)
        {
            // The relative and absolute overrides are tracked independently. This is true when
            // either one exists for the level.
            return this.IsRelativeCustomValueDefined(prioLevel) || this.IsAbsoluteCustomValueDefined(prioLevel);
        }

        /// <summary>
        /// Determines if a custom relative degradation value is defined for this priority level.
        /// </summary>
        /// <param name="prioLevel">The priority level to test.</param>
        /// <returns>True if a custom relative degradation value is defined for prioLevel.</returns>
        public bool IsRelativeCustomValueDefined(int prioLevel)
        {
            return this.OverrideRelativeDegradationForPriorityLevel.ContainsKey(prioLevel);
        }

        /// <summary>
        /// Determines if a custom absolute degradation value is defined for this priority level.
        /// </summary>
        /// <param name="prioLevel">The priority level to test.</param>
        /// <returns>True if a custom absolute degradation value is defined for prioLevel.</returns>
        public bool IsAbsoluteCustomValueDefined(int prioLevel)
        {
            return this.OverrideAbsoluteDegradationForPriorityLevel.ContainsKey(prioLevel);
        }

        /// <summary>
        /// Sets an individual <paramref name="maxRelativeDegradation"/> to be used for the
        /// chosen <paramref name="priorityLevel"/>.
        /// </summary>
        /// <param name="priorityLevel">The priority level where <paramref name="maxRelativeDegradation"/> shall be used.</param>
        /// <param name="maxRelativeDegradation">Maximum allowed relative degradation for <paramref name="priorityLevel"/>, between 0 and 1.</param>
        public void SetMaximumRelativeDegradationForPriorityLevel(int priorityLevel, double maxRelativeDegradation)
        {
            // The indexer adds or replaces, so setting a level twice keeps only the last value.
            // The value is stored as given, and any int key is accepted, including levels below 1.
            this.OverrideRelativeDegradationForPriorityLevel[priorityLevel] = maxRelativeDegradation;
        }

        /// <summary>
        /// Sets an individual <paramref name="maxAbsoluteDegradation"/> to be used for the
        /// chosen <paramref name="priorityLevel"/>.
        /// </summary>
        /// <param name="priorityLevel">The priority level where <paramref name="maxAbsoluteDegradation"/> shall be used.</param>
        /// <param name="maxAbsoluteDegradation">Maximum allowed absolute degradation for <paramref name="priorityLevel"/>.</param>
        public void SetMaximumAbsoluteDegradationForPriorityLevel(int priorityLevel, double maxAbsoluteDegradation)
        {
            this.OverrideAbsoluteDegradationForPriorityLevel[priorityLevel] = maxAbsoluteDegradation;
        }

        /// <summary>
        /// Removes an individual relative degradation that was used for <paramref name="priorityLevel"/>.
        /// </summary>
        /// <param name="priorityLevel">The priority level whose relative degradation shall no longer be overridden.</param>
        /// <returns>True if an individual relative degradation was removed for <paramref name="priorityLevel"/>.</returns>
        public bool ResetMaximumRelativeDegradationForPrioLevel(int priorityLevel)
        {
            // Removing a level that has no override returns false and leaves the map unchanged.
            // Afterwards the getter falls back to the current default.
            return this.OverrideRelativeDegradationForPriorityLevel.Remove(priorityLevel);
        }

        /// <summary>
        /// Removes an individual absolute degradation that was used for <paramref name="priorityLevel"/>.
        /// </summary>
        /// <param name="priorityLevel">The priority level whose absolute degradation shall no longer be overridden.</param>
        /// <returns>True if an individual absolute degradation was removed for <paramref name="priorityLevel"/>.</returns>
        public bool ResetMaximumAbsoluteDegradationForPrioLevel(int priorityLevel)
        {
            return this.OverrideAbsoluteDegradationForPriorityLevel.Remove(priorityLevel);
        }

        /// <summary>
        /// Gets the maximum relative quality degradation for a given priority level.
        /// </summary>
        /// <param name="priorityLevel">The priority level to get the maximum relative quality degradation for.</param>
        /// <returns>Maximum relative degradation, between 0 and 1.</returns>
        public double GetMaximumRelativeQualityDegradationForPriorityLevel(int priorityLevel)
        {
            // Presence of the key decides, not its value, so an override of 0 still beats a
            // nonzero default. For example, with a default of 0.1 and level 2 overridden to 0.05,
            // level 2 yields 0.05 and level 3 yields 0.1. After resetting level 2 it yields 0.1
            // again.
            if (this.OverrideRelativeDegradationForPriorityLevel.TryGetValue(priorityLevel, out double prodigalPriceForPrioLevel))
            {
                return prodigalPriceForPrioLevel;
            }

            // The default is read at call time, so changing DefaultRelativeDegradation later
            // affects every level without an override. Overridden levels keep their own value.
            return this.DefaultRelativeDegradation;
        }

        /// <summary>
        /// Gets the maximum absolute quality degradation for a given priority level.
        /// </summary>
        /// <param name="priorityLevel">The priority level to get the maximum absolute quality degradation for.</param>
        /// <returns>Maximum absolute degradation.</returns>
        public double GetMaximumAbsoluteQualityDegradationForPriorityLevel(int priorityLevel)
        {
            // Same lookup as the relative getter. The absolute overrides are kept apart, so a
            // level can override one kind and still fall back to the default for the other.
            if (this.OverrideAbsoluteDegradationForPriorityLevel.TryGetValue(priorityLevel, out double prodigalPriceForPrioLevel))
            {
                return prodigalPriceForPrioLevel;
            }

            return this.DefaultAbsoluteDegradation;
        }
    }
}
