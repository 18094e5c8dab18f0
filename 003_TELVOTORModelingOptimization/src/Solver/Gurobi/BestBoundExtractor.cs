using System.Globalization;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// A class to extract the best found bounds per objective from a native solver log.
    /// </summary>
    public class BestBoundExtractor
    {
        /// <summary>
        /// Backing field of <see cref="BestBounds"/>.
        /// </summary>
        private readonly double[] _bestBounds;

        /// <summary>
        /// The objective normalization factors.
        /// </summary>
        private readonly double[] _objectiveNormalizationFactors;

        /// <summary>
        /// The current objective index.
        /// </summary>
        private int _currentBoundIndex;

        /// <summary>
        /// Initializes a new instance of the <see cref="BestBoundExtractor"/> class.
        /// </summary>
        /// <param name="objectiveNormalizationFactors">
        /// The objective normalization factors.
        /// </param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// If any of the <paramref name="objectiveNormalizationFactors"/> is not 1 or -1.
        /// </exception>
        public BestBoundExtractor(double[] objectiveNormalizationFactors)
        {
            // The factors array is stored by reference, not copied, so later changes by the caller
            // affect normalization.
            this._objectiveNormalizationFactors = objectiveNormalizationFactors;
            this._currentBoundIndex = 0;

            // The null check comes before Length is read below. Each factor must be 1 or -1 within
            // IsAlmost tolerance; 0.5 or 0 throws.
            if (objectiveNormalizationFactors == null
                || objectiveNormalizationFactors.Any(f => !Math.Abs(f).IsAlmost(1)))
            {
                throw new ArgumentOutOfRangeException("All objective normalization factors need to be either 1 or -1.");
            }

            var count = objectiveNormalizationFactors.Length;
            // NaN marks an objective for which no bound has been read yet.
            this._bestBounds = Enumerable.Repeat(double.NaN, count).ToArray();
        }

        /// <summary>
        /// Gets the best bounds.
        /// </summary>
        public IReadOnlyList<double> BestBounds => _bestBounds;

        /// <summary>
        /// Gets the best bound per priority.
        /// </summary>
        /// <param name="orderedPriorityLevels">
        /// Mapping of Gurobi objective index to priority.
        /// </param>
        /// <returns>
        /// The best found bounds.
        /// </returns>
        public IDictionary<int, double> GetBoundsByPriorityLevel(IReadOnlyList<int> orderedPriorityLevels)
        {
            // Each priority is paired with the bound at the same position. The lengths must match;
            // duplicate priorities make ToDictionary throw ArgumentException.
            if (orderedPriorityLevels.Count != _bestBounds.Length)
            {
                throw new ArgumentException($"The {nameof(orderedPriorityLevels)} needs to have the same length as the {nameof(BestBounds)} array. "
                    + $"Was: {orderedPriorityLevels.Count}. Expected: {_bestBounds.Length}.");
            }

            return orderedPriorityLevels.Select((p, i) => new { Prio = p, Index = i }).ToDictionary(p => p.Prio, p => _bestBounds[p.Index]);
        }

        /// <summary>
        /// Extracts the best bound of the current objective from a log message and updates the current best bound accordingly.
        /// </summary>
        /// <param name="logMessage">The log message.</param>
        public void ExtractBoundFromLogMessage(string logMessage)
        {
            // update _best bound upon the log message
            if (logMessage.StartsWith("Best objective"))
            {
                // Only the sixth space-separated token is read. Consecutive spaces produce empty
                // tokens and shift this position.
                var split = logMessage.Split(' ');
                double extractedBoundPlain;
                string extractedBoundStr;

                // With fewer than 6 tokens, the string "NaN" is used instead; it still goes
                // through TryParse below.
                if (split.Length < 6)
                {
                    extractedBoundPlain = double.NaN;
                    extractedBoundStr = extractedBoundPlain.ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                    extractedBoundStr = split[5];
                }

                // Trailing commas are trimmed, so "12.5," parses as 12.5. Unparseable text leaves
                // the stored bound unchanged.
                if (double.TryParse(extractedBoundStr.Trim(','), NumberStyles.Any, CultureInfo.InvariantCulture, out var bound))
                {
                    UpdateCurrentBound(bound);
                }
            }
        }

        /// <summary>
        /// Updates the current best bound.
        /// </summary>
        /// <param name="newBound">The new value for the best bound.</param>
        public void UpdateCurrentBound(double newBound)
        {
            // Once the index passes the last objective, further bounds are ignored instead of
            // throwing.
            if (_currentBoundIndex >= _bestBounds.Length)
            {
                return;
            }

            // Each bound is multiplied by the factor of its own objective, so a factor of -1 flips
            // its sign. The latest value replaces the earlier one; nothing here compares which
            // bound is better.
            var normalizedBound = this._objectiveNormalizationFactors[_currentBoundIndex] * newBound;
            this._bestBounds[_currentBoundIndex] = normalizedBound;
        }

        /// <summary>
        /// Update current index using the number of already finished objectives.
        /// </summary>
        /// <param name="finishedObjectiveCount">The number n of finished objectives.</param>
        public void UpdateCurrentIndex(int finishedObjectiveCount)
        {
            // gurobi will return finishedObjectiveCount. However, the index Solve is working on is now this number.
            // (index is 0-based, number as count)
            // we recognize the next best bounds because solve finished one more objective
            if (finishedObjectiveCount > _currentBoundIndex && finishedObjectiveCount < _bestBounds?.Length)
            {
                // The index only moves forward and stays below the number of objectives. Smaller
                // or out-of-range counts are ignored, so later bounds keep going to the last valid
                // objective.
                _currentBoundIndex = finishedObjectiveCount;
            }
        }
    }
}
