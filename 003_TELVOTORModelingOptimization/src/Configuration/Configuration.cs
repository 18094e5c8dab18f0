namespace TELVOTOR.Modeling.Optimization.Configuration
{
    using System.ComponentModel;

    /// <summary>
    ///     The <see cref="Configuration" /> defines important input parameters the modeler has to set.
    ///     One needs to pass the <see cref="Configuration" /> when constructing a <see cref="Model" />.
    /// </summary>
    public class Configuration
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Configuration"/> class with default values.
        /// </summary>
        public Configuration()
        {
            // Every setting the constructor does not assign keeps its language default: the
            // operator replacements take their enum's zero value, and the nullable replacements,
            // multi-objective support and SOS overrides stay null.
            this.ModelBehavior = ModelBehavior.Lazy;
            this.NormalizingBehavior = NormalizingBehavior.Auto;
            this.NameHandling = NameHandlingStyle.UniqueShortNames;
            // Epsilon is the solver tolerance. With 1e-6, values 2.0000004 and 2.0 count as equal
            // because they differ by less than 1e-6.
            this.Epsilon = 1e-6;
            // These assignments are the real starting values. A DefaultValue attribute only
            // records metadata for designers and serializers and sets nothing, so it can disagree
            // with the value assigned here.
            this.IndexValidationStyle = IndexValidationStyle.Heuristic;
            this.ComputeRemovedVariables = false;
            // Restoring the user model and copying the solution back are both on by default.
            // Turning either off changes what the caller sees on the model after a solve.
            this.RestoreUserModelAfterSolve = true;
            this.CopySolutionToModel = true;
            // Null means no limit on name length. A value caps names under the chosen NameHandling
            // style.
            this.MaximumNameLength = null;
            // Generation is non-deterministic by default. Set this to true when repeated runs must
            // produce the same model.
            this.DeterministicModelGeneration = false;
        }

        /// <summary>
        ///     Gets or sets a value indicating whether the model generation should be
        ///     deterministic.
        /// </summary>
        public bool DeterministicModelGeneration { get; set; }

        /// <summary>
        ///     Gets or sets the <see cref="AbsOperatorReplacement" /> for the abs operator.
        /// </summary>
        public AbsOperatorReplacement AbsOperatorReplacement { get; set; }

        /// <summary>
        ///     Gets or sets the <see cref="CeilOperatorReplacement" /> for the ceil operator.
        /// </summary>
        public CeilOperatorReplacement CeilOperatorReplacement { get; set; }

        /// <summary>
        ///     Gets or sets the <see cref="MinOperatorReplacement" /> for the min operator.
        /// </summary>
        public MinOperatorReplacement MinOperatorReplacement { get; set; }

        /// <summary>
        ///     Gets or sets the <see cref="MaxOperatorReplacement" /> for the max operator.
        /// </summary>
        public MaxOperatorReplacement MaxOperatorReplacement { get; set; }

        /// <summary>
        ///     Gets or sets the <see cref="FloorOperatorReplacement" /> for the floor operator.
        /// </summary>
        public FloorOperatorReplacement FloorOperatorReplacement { get; set; }

        /// <summary>
        ///     Gets or sets the model behavior.
        ///     The default behavior is <see cref="Optimization.Configuration.ModelBehavior.Lazy" />.
        /// </summary>
        [DefaultValue(ModelBehavior.Auto)]
        public ModelBehavior ModelBehavior { get; set; }

        /// <summary>
        ///     Gets or sets the normalization behavior.
        ///     The default behavior is <see cref="Optimization.Configuration.NormalizingBehavior.Auto" />.
        /// </summary>
        [DefaultValue(NormalizingBehavior.Auto)]
        public NormalizingBehavior NormalizingBehavior { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether we need to recompute variables
        ///     that were removed for normalization after optimization.
        /// </summary>
        public bool ComputeRemovedVariables { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the user model should be restored after solving.
        /// The default is true.
        /// </summary>
        [DefaultValue(true)]
        public bool RestoreUserModelAfterSolve { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether the solution obtained from the <see cref="ISolver" /> should be copied to
        ///     the <see cref="Model" />
        ///     object.
        /// </summary>
        [DefaultValue(true)]
        public bool CopySolutionToModel { get; set; }

        /// <summary>
        ///     Gets or sets the <see cref="NameHandlingStyle" />.
        ///     The default is <see cref="NameHandlingStyle.UniqueShortNames" />.
        /// </summary>
        /// <remarks>
        ///     See <see cref="NameHandlingStyle" /> for details.
        /// </remarks>
        [DefaultValue(NameHandlingStyle.UniqueShortNames)]
        public NameHandlingStyle NameHandling { get; set; }

        /// <summary>
        ///     Gets or sets a user defined maximum length of names.
        ///     The default behavior is to set no limit.
        /// </summary>
        [DefaultValue(null)]
        public int? MaximumNameLength { get; set; }

        /// <summary>
        ///     Gets or sets the epsilon value of the solver.
        ///     The default is 1E-6.
        /// </summary>
        [DefaultValue(1e-6)]
        public double Epsilon { get; set; }

        /// <summary>
        ///     Gets or sets the index validation style.
        ///     The default behavior is <see cref="Optimization.Configuration.IndexValidationStyle.Heuristic" />.
        /// </summary>
        /// <remarks>
        ///     See <see cref="IndexValidationStyle" /> for details.
        /// </remarks>
        [DefaultValue(IndexValidationStyle.Heuristic)]
        public IndexValidationStyle IndexValidationStyle { get; set; }

        /// <summary>
        ///     Gets or sets the <see cref="NativeMultiObjectiveSupport" />.
        /// </summary>
        public NativeMultiObjectiveSupport? NativeMultiObjectiveSupport { get; set; }

        /// <summary>
        ///     Gets or sets the <see cref="NotConstraintReplacement" />.
        /// </summary>
        public NotConstraintReplacement? NotConstraintReplacement { get; set; }

        /// <summary>
        ///     Gets or sets the <see cref="OrConstraintReplacement" />.
        /// </summary>
        public OrConstraintReplacement? OrConstraintReplacement { get; set; }

        /// <summary>
        ///     Gets or sets the <see cref="ImplicationConstraintReplacement" />.
        /// </summary>
        public ImplicationConstraintReplacement? ImplicationConstraintReplacement { get; set; }

        /// <summary>
        ///     Gets or sets the SOS handling that all solvers shall use for SOS1 constraints.
        /// </summary>
        public global::Optimization.Configuration.SOSHandling? Sos1HandlingOverride { get; set; }

        /// <summary>
        ///     Gets or sets the SOS handling that all solvers shall use for SOS2 constraints.
        /// </summary>
        public global::Optimization.Configuration.SOSHandling? Sos2HandlingOverride { get; set; }

        /// <summary>
        ///     Gets or sets the SOS handling that all solvers shall use for SOS3 constraints.
        /// </summary>
        public global::Optimization.Configuration.SOSHandling? Sos3HandlingOverride { get; set; }
    }
}
