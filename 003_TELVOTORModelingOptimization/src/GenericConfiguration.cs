namespace TELVOTOR.Modeling.Optimization
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Defines the time limit per objective priority level. Levels without a custom value use the
    /// <see cref="DefaultTimeLimitPerPriorityLevel"/>.
    /// </summary>
    public class PriorityLevelTimeLimitDefinition
    {
        #region Constructors and Destructors

        /// <summary>
        /// Without an argument, the default limit is TimeSpan.Zero.
        /// </summary>
        internal PriorityLevelTimeLimitDefinition()
            : this(TimeSpan.Zero)
        {
        }

        internal PriorityLevelTimeLimitDefinition(TimeSpan defaultLimit)
        {
            this.DefaultTimeLimitPerPriorityLevel = defaultLimit;
            this.OverrideTimelimitForPriorityLevel = new Dictionary<int, TimeSpan>();
        }

        #endregion

        #region Public Methods and Operators

        public bool IsCustomValueDefined(int prioLevel)
        {
            return this.OverrideTimelimitForPriorityLevel.ContainsKey(prioLevel);
        }

        public TimeSpan DefaultTimeLimitPerPriorityLevel { get; set; }

        /// <summary>
        /// Set time limit for a priority level.
        /// </summary>
        /// <param name="priorityLevel">Priority level for the specified <see cref="DefaultTimeLimitPerPriorityLevel"/>.</param>
        /// <param name="timeLimit">Time limit that is a different value from the <see cref="DefaultTimeLimitPerPriorityLevel"/>.</param>
        public void SetTimeLimitForPriorityLevel(int priorityLevel, TimeSpan timeLimit)
        {
            // The indexer replaces an existing override for the same level instead of throwing.
            this.OverrideTimelimitForPriorityLevel[priorityLevel] = timeLimit;
        }

        /// <summary>
        /// Reset time limit for priority level (meaning use the <see cref="DefaultTimeLimitPerPriorityLevel"/>).
        /// </summary>
        /// <param name="priorityLevel">The priority level.</param>
        /// <returns>True if there was an override for this priority level. False otherwise (meaning, this operation had no effect).</returns>
        public bool ResetTimeLimitForPriorityLevel(int priorityLevel)
        {
            return this.OverrideTimelimitForPriorityLevel.Remove(priorityLevel);
        }

        /// <summary>
        /// Gets the time limit that is currently assigned to a priority level.
        /// </summary>
        /// <param name="priorityLevel">The priority level.</param>
        /// <returns>The time limit for the given priority level.</returns>
        public TimeSpan GetTimeLimitForPriorityLevel(int priorityLevel)
        {
            TimeSpan customLimit;
            return this.OverrideTimelimitForPriorityLevel.TryGetValue(priorityLevel, out customLimit) ? customLimit : this.DefaultTimeLimitPerPriorityLevel;
        }

        private Dictionary<int, TimeSpan> OverrideTimelimitForPriorityLevel { get; }

        #endregion
    }

    /// <summary>
    /// Defines the mip gap per objective priority level. Levels without a custom value use the
    /// <see cref="DefaultMipGap"/>.
    /// </summary>
    public class PriorityLevelMipGapDefinition
    {
        #region Fields

        /// <summary>
        /// Function to provide default gap per priority level.
        /// </summary>
        private Func<double> _defaultMipGapFunction;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Nothing checks the delegate here. A null delegate only fails when the default is first
        /// read.
        /// </summary>
        internal PriorityLevelMipGapDefinition(Func<double> defaultMipGapFunc)
        {
            this._defaultMipGapFunction = defaultMipGapFunc;
            this.OverrideMipGapForPriorityLevel = new Dictionary<int, double>();
        }

        #endregion

        private Dictionary<int, double> OverrideMipGapForPriorityLevel { get; set; }

        #region Public Methods and Operators

        public bool IsCustomValueDefined(int prioLevel)
        {
            return this.OverrideMipGapForPriorityLevel.ContainsKey(prioLevel);
        }

        /// <summary>
        /// Gets the default MIP gap.
        /// </summary>
        public double DefaultMipGap => this._defaultMipGapFunction();

        /// <summary>
        /// Set mip gap for priority level. This allows a user to specifically set the gap for certain priority levels.
        /// If the solver proceeds to a levels, where a value has been set it will use this value instead of the default
        /// MipGap.
        /// </summary>
        /// <param name="priorityLevel">Priority level for which the custom Mip gap value should be defined.</param>
        /// <param name="mipGap">The custom mip gap that replaces the <see cref="DefaultMipGap"/> value.</param>
        public void SetMipGapForPriorityLevel(int priorityLevel, double mipGap)
        {
            // A later call for the same level replaces the earlier value.
            this.OverrideMipGapForPriorityLevel[priorityLevel] = mipGap;
        }

        /// <summary>
        /// Reset mip gap for priority level (meaning use the <see cref="DefaultMipGap"/>).
        /// </summary>
        /// <param name="priorityLevel">The priority level.</param>
        /// <returns>True if there was an override for this priority level. False otherwise (meaning, this operation had no effect).</returns>
        public bool ResetMipGapForPriorityLevel(int priorityLevel)
        {
            return this.OverrideMipGapForPriorityLevel.Remove(priorityLevel);
        }

        /// <summary>
        /// Gets the mip gap value that is assigned to a certain priority level.
        /// </summary>
        /// <param name="priorityLevel">The priority level.</param>
        /// <returns>The mip gap value that is defined for the level.</returns>
        public double GetMipGapForPriorityLevel(int priorityLevel)
        {
            double customValue;
            // An override wins. Otherwise the delegate is called each time.
            return this.OverrideMipGapForPriorityLevel.TryGetValue(priorityLevel, out customValue) ? customValue : this.DefaultMipGap;
        }

        #endregion
    }
}
