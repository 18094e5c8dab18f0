/*
 * Keeps one process-wide current scope that holds library settings copied from a Configuration and
 * issues the short unique suffixes used when naming variables, variable collections, constraints
 * and objectives. Constructing a scope registers it as the current one under a static lock.
 * Current creates a default scope on first access, so a scope built explicitly must exist before
 * any code reads Current, or the constructor throws. Each name kind draws from its own counter,
 * advanced atomically and skipping any value whose base64 form is on the blocked list. Clean names
 * join a sanitized, possibly truncated input, an underscore and that suffix, and Dispose frees the
 * slot for the next scope.
 */
namespace TELVOTOR.Modeling.Optimization
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using TELVOTOR.Modeling.Common;

    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;

    /// <summary>
    /// The ModelScope handles generation of fitting names.
    /// The length of the names is controlled by <see cref="MaximumNameLength" />.
    /// </summary>
    public sealed class ModelScope : IDisposable
    {
        #region Static Fields

        /// <summary>
        /// The single registered scope; it is set by the constructor, cleared by Dispose, and read
        /// or written only while holding _lock.
        /// </summary>
        private static ModelScope _current;

        /// <summary>Synchronizes access to the current scope.</summary>
        private static readonly object _lock = new object();

        /// <summary>The keywords that are blocked by default.</summary>
        internal static readonly string[] BlockedKeywordsDefault =
            {
                "min", "max", "such", "st", "free", "end", "inf", "nan", "bin", "sos", "gen", "semi", "semis", "minimize", "maximize",
                "bound", "bounds", "binary"
            };

        #endregion

        #region Fields

        /// <summary>The base64 indices that must not be used as short names, in all casings.</summary>
        private readonly HashSet<long> BlockedBase64Indices = new HashSet<long>(
            ModelScope.BlockedKeywordsDefault.SelectMany(
                kw => kw.GetCasePermutations().Select(p => p.ConvertFromBase64Index())));

        /// <summary>The name handling mode for this model scope. English name prefixes are ignored if set to <see
        /// cref="NameHandlingStyle.AlwaysSuffix"/>. If set to <see cref="NameHandlingStyle.ConfidentialNames"/>,
        /// also custom names won't be used.</summary>
        private readonly NameHandlingStyle _nameHandling;

        /// <summary>
        /// Counters start at -1 so the first atomic increment issues index 0, unless 0 is blocked.
        /// Constraints, operator constraints and objectives all draw from this one counter, so
        /// their suffixes never collide within a scope.
        /// </summary>
        private long _constraintCount = -1;

        /// <summary>
        /// Variable collections have their own sequence, so their suffixes can repeat values
        /// already used by variables or constraints.
        /// </summary>
        private long _variableCollectionCount = -1;

        /// <summary>
        /// Last issued variable index, exposed through CurrentVariableIndex; it stays -1 until the
        /// first variable suffix is drawn.
        /// </summary>
        private long _variableCount = -1;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Construct a new <see cref="ModelScope" />.
        /// </summary>
        /// <param name="settings">
        /// The configuration settings. These will influence the global behaviour of the library.
        /// </param>
        public ModelScope(Configuration.Configuration settings = null)
        {
            // The null check and the registration happen under the same lock, so two threads
            // cannot both pass the check and register a scope.
            lock (_lock)
            {
                // Only one scope may exist at a time; because Current creates one implicitly,
                // constructing a scope after any earlier read of Current fails here until that
                // scope is disposed.
                if (ModelScope._current != null)
                {
                    throw new AccessViolationException(
                        "Make sure to dispose all other ModelScopes before opening a new one!\r\nIf you never manually created a ModelScope and want to do that, make sure to do it BEFORE calling \"new Model()\" (or creating other TELVOTOR.Modeling-objects)");
                }

                // A null argument falls back to a default Configuration instance.
                if (settings == null)
                {
                    settings = new Configuration.Configuration();
                }

                // Name handling is fixed at construction in a readonly field; unlike most settings
                // it has no setter.
                this._nameHandling = settings.NameHandling;

                // If SetConfig throws on an out-of-range epsilon, the next line is never reached,
                // so a failed construction leaves no current scope behind.
                this.SetConfig(settings);
                ModelScope._current = this;
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets decides how to replace the abs operator in expressions during solve.
        /// </summary>
        public AbsOperatorReplacement? AbsOperatorReplacement { get; private set; }

        /// <summary>
        /// Gets how to replace the ceil operator in expressions during solve.
        /// </summary>
        public CeilOperatorReplacement? CeilOperatorReplacement { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether the value of a variable eliminated during presolve (and thus not included in the solutions) should be computed nonetheless when a solution is retrieved.
        /// </summary>
        public bool ComputeRemovedVariables { get; set; }

        public bool CopySolutionToModel { get; set; }

        public bool DeterministicModelGeneration { get; set; }

        public IndexValidationStyle DefaultIndexValidationStyle { get; private set; }

        /// <summary>
        /// Validated by SetConfig to lie within [0, 1].
        /// </summary>
        public double EPSILON { get; private set; }

        public NameHandlingStyle NameHandling => this._nameHandling;

        /// <summary>
        /// Null means no limit; truncation then treats the maximum as int.MaxValue.
        /// </summary>
        public int? MaximumNameLength { get; private set; }

        public FloorOperatorReplacement? FloorOperatorReplacement { get; private set; }

        public MaxOperatorReplacement? MaxOperatorReplacement { get; private set; }

        public MinOperatorReplacement? MinOperatorReplacement { get; private set; }

        public ModelBehavior ModelBehavior { get; set; }

        public NormalizingBehavior NormalizingBehavior { get; set; }

        public long ModelMemoryDelta { get; internal set; }

        public TimeSpan ModelBuildTime { get; internal set; }

        public NotConstraintReplacement? NotConstraintReplacement { get; private set; }

        public OrConstraintReplacement? OrConstraintReplacement { get; private set; }

        public NativeMultiObjectiveSupport? NativeMultiObjectiveSupport { get; private set; }

        public bool RestoreUserModelAfterSolve { get; private set; }

        public ImplicationConstraintReplacement? ImplicationConstraintReplacement { get; private set; }

        public global::Optimization.Configuration.SOSHandling? Sos1HandlingOverride { get; private set; }

        public global::Optimization.Configuration.SOSHandling? Sos2HandlingOverride { get; private set; }

        public global::Optimization.Configuration.SOSHandling? Sos3HandlingOverride { get; private set; }

        /// <summary>
        /// Converts the blocked indices back to strings, so each keyword appears once per case
        /// permutation; the order follows the HashSet and is unspecified.
        /// </summary>
        public IEnumerable<string> BlockedShortNames =>
            this.BlockedBase64Indices.Select(i => i.ConvertToBase64Index());

        /// <summary>
        /// Lazily creates a scope with default settings on first access and returns the registered
        /// one afterwards.
        /// </summary>
        public static ModelScope Current
        {
            get
            {
                lock (_lock)
                {
                    if (ModelScope._current == null)
                    {
                        // Monitor locks are reentrant, so the constructor can take _lock again on
                        // this thread; it registers itself in _current, which is why the new
                        // instance is not assigned here.
                        new ModelScope();
                    }

                    return ModelScope._current;
                }
            }
        }

        #endregion

        /// <summary>
        /// Returns the most recently issued variable index, or -1 before any; reading it does not
        /// advance the counter, unlike NextVariableIndex64.
        /// </summary>
        internal long CurrentVariableIndex
        {
            get
            {
                return this._variableCount;
            }
        }

        #region Properties

        /// <summary>
        /// Each read of these properties consumes a counter value, so evaluating one twice yields
        /// two different suffixes.
        /// </summary>
        private string NextConstraintInedx64 => this.IncrementToNextValidLong(ref this._constraintCount).ConvertToBase64Index();

        /// <summary>
        /// Objectives share the constraint counter.
        /// </summary>
        private string NextObjectiveIndex64 => this.NextConstraintInedx64;

        private string NextVariableCollectionIndex64 => this.IncrementToNextValidLong(ref this._variableCollectionCount).ConvertToBase64Index();

        private string NextVariableIndex64 => this.IncrementToNextValidLong(ref this._variableCount).ConvertToBase64Index();

        #endregion

        #region Methods

        /// <summary>
        /// Discards the suffix; the counter is still advanced whenever a suffix is generated.
        /// </summary>
        internal string GetCleanName(string input, NameType type)
        {
            string suffix;
            return this.GetCleanNameAndReturnSuffix(input, type, out suffix);
        }

        internal string GetCleanNameAndReturnSuffix(string input, NameType type, out string suffix)
        {
            // Empty or whitespace input and the two suffix-only styles yield the bare suffix with
            // no underscore, so ConfidentialNames never exposes the caller's text.
            if (string.IsNullOrWhiteSpace(input)
                || this.NameHandling == NameHandlingStyle.AlwaysSuffix
                || this.NameHandling == NameHandlingStyle.ConfidentialNames)
            {
                suffix = this.GetSuffix(type);
                return suffix;
            }

            // Manual mode returns the input untouched, skips sanitizing and length limits, and
            // draws no counter value, so the returned suffix is empty.
            if (this.NameHandling == NameHandlingStyle.Manual)
            {
                suffix = string.Empty;
                return input;
            }

            // Default path: sanitize first, then trim the sanitized text so that name, underscore
            // and suffix together fit the limit.
            var sanitizedInput = input.SanitizeName();

            suffix = this.GetSuffix(type);

            return this.GetTruncatedName(sanitizedInput, suffix, type);
        }

        /// <summary>
        /// Maps a name kind to its counter; an unknown kind throws NotImplementedException without
        /// advancing any counter.
        /// </summary>
        private string GetSuffix(NameType type)
        {
            switch (type)
            {
                case NameType.Variable:
                    return this.NextVariableIndex64;

                case NameType.VariableCollection:
                    return this.NextVariableCollectionIndex64;

                case NameType.Constraint:
                case NameType.OperatorConstraint:
                    return this.NextConstraintInedx64;

                case NameType.Objective:
                    return this.NextObjectiveIndex64;

                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Joins the truncated name with an underscore and the suffix; a null name throws, while an
        /// empty name yields an underscore followed by the suffix.
        /// </summary>
        internal string GetTruncatedName(string debugName, string suffix, NameType nameType)
        {
            if (debugName == null)
            {
                throw new ArgumentNullException(nameof(debugName), "debugName mustn't be null here.");
            }

            return this.TruncateDebugNameToMaxLengthExcludingSuffix(debugName, suffix.Length, nameType) + "_"
                   + suffix;
        }

        private string TruncateDebugNameToMaxLengthExcludingSuffix(string debugName, int suffixLength, NameType nameType)
        {
            // Worked example with MaximumNameLength 16 and a constraint: the limit becomes 13; for
            // debugName "capacityLimit" (13 chars) and a 2-char suffix the total is 13+2+1 = 16,
            // so 3 chars are cut, leaving "capacityLi", and the final name is 13 chars long.
            var maxNameLength = this.MaximumNameLength ?? int.MaxValue;

            // Only NameType.Constraint reserves three extra characters; OperatorConstraint and the
            // other kinds use the full limit.
            if (nameType == NameType.Constraint)
            {
                maxNameLength -= 3;
            }

            // Requiring suffixLength < maxNameLength guarantees that suffix plus underscore fits,
            // which also keeps the substring length below from going negative; at worst the debug
            // name is cut to empty.
            if (suffixLength >= maxNameLength)
            {
                throw new ArgumentOutOfRangeException(
                    nameof(suffixLength),
                    $"suffix mustn't be longer than {maxNameLength - 1} chars.");
            }

            // The +1 counts the underscore that GetTruncatedName inserts.
            var totalLength = debugName.Length + suffixLength + 1;
            if (totalLength > maxNameLength)
            {
                var piecesThatMustBeRemoved = totalLength - maxNameLength;

                var subStringLength = debugName.Length - piecesThatMustBeRemoved;
                debugName = debugName.Substring(0, subStringLength);
            }

            return debugName;
        }

        /// <summary>
        /// Clears the registered scope so a new one can be constructed; calling Dispose again once
        /// the slot is empty throws instead of doing nothing.
        /// </summary>
        public void Dispose()
        {
            lock (_lock)
            {
                if (ModelScope._current == null)
                {
                    throw new AccessViolationException("Current ModelScope is null, when a ModelScope was expected.");
                }

                ModelScope._current = null;
            }
        }

        /// <summary>
        /// Blocks the index a name maps to, in every case permutation unless exactCasing is set; it
        /// affects only suffixes issued afterwards, not names already handed out.
        /// </summary>
        public void AddInvalidShortName(string name, bool exactCasing = false)
        {
            var names = exactCasing ? new[] { name } : name.GetCasePermutations();
            foreach (var permutatedName in names)
            {
                var base64Index = permutatedName.ConvertFromBase64Index();
                this.BlockedBase64Indices.Add(base64Index);
            }
        }

        /// <summary>
        /// Unblocks the same set of indices that AddInvalidShortName would block, which can also
        /// unblock one of the default keywords.
        /// </summary>
        public void RemoveInvalidShortName(string name, bool exactCasing = false)
        {
            var names = exactCasing ? new[] { name } : name.GetCasePermutations();
            foreach (var permutatedName in names)
            {
                var base64Index = permutatedName.ConvertFromBase64Index();
                this.BlockedBase64Indices.Remove(base64Index);
            }
        }

        /// <summary>
        /// Copies settings into this scope's properties; ComputeRemovedVariables and
        /// CopySolutionToModel are assigned before the epsilon check, all remaining ones only after
        /// it passes.
        /// </summary>
        private void SetConfig(Configuration.Configuration config)
        {
            this.ComputeRemovedVariables = config.ComputeRemovedVariables;
            this.CopySolutionToModel = config.CopySolutionToModel;

            if (config.Epsilon < 0 || config.Epsilon > 1)
            {
                throw new ArgumentOutOfRangeException(nameof(config), $"ModelElement.Epsilon needs to be in the range of [0, 1], but was {config.Epsilon}");
            }

            this.EPSILON = config.Epsilon;
            this.RestoreUserModelAfterSolve = config.RestoreUserModelAfterSolve;
            this.MaximumNameLength = config.MaximumNameLength;
            this.DefaultIndexValidationStyle = config.IndexValidationStyle;
            this.ModelBehavior = config.ModelBehavior;
            this.NormalizingBehavior = config.NormalizingBehavior;
            this.DeterministicModelGeneration = config.DeterministicModelGeneration;
            this.MinOperatorReplacement = config.MinOperatorReplacement;
            this.MaxOperatorReplacement = config.MaxOperatorReplacement;
            this.FloorOperatorReplacement = config.FloorOperatorReplacement;
            this.CeilOperatorReplacement = config.CeilOperatorReplacement;
            this.AbsOperatorReplacement = config.AbsOperatorReplacement;
            this.NotConstraintReplacement = config.NotConstraintReplacement;
            this.OrConstraintReplacement = config.OrConstraintReplacement;
            this.ImplicationConstraintReplacement = config.ImplicationConstraintReplacement;
            this.Sos1HandlingOverride = config.Sos1HandlingOverride;
            this.Sos2HandlingOverride = config.Sos2HandlingOverride;
            this.Sos3HandlingOverride = config.Sos3HandlingOverride;
            this.NativeMultiObjectiveSupport = config.NativeMultiObjectiveSupport;
        }

        /// <summary>
        /// Atomically advances the counter and keeps advancing while the new value is blocked, so
        /// every blocked value still consumes a step; for example, if 5 is blocked and 4 was issued
        /// last, the next call returns 6 and leaves the counter at 6.
        /// </summary>
        private long IncrementToNextValidLong(ref long index)
        {
            var newValue = Interlocked.Increment(ref index);
            while (this.BlockedBase64Indices.Contains(newValue))
            {
                newValue = Interlocked.Increment(ref index);
            }

            return newValue;
        }

        #endregion
    }
}
