namespace TELVOTOR.Modeling.Optimization
{
    using System;

    using TELVOTOR.Modeling.Optimization.Configuration;

    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Interfaces;
    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

    /// <summary>Base class for solvers with a typed <see cref="SolverConfiguration"/>.</summary>
    /// <typeparam name="T">The <see cref="SolverConfiguration"/> type.</typeparam>
    public abstract class GenericSolverBase<T> : SolverBase, ISolver where T : SolverConfiguration
    {
        #region Constructors and Destructors

        /// <summary>Initializes a new instance of the <see cref="GenericSolverBase{T}"/> class.</summary>
        /// <param name="config">Concrete implementation of solver configuration.</param>
        /// <param name="nativeMultiObjectiveSupport">Specifies which multi objective specifications should be
        /// supported by the solver, if any.</param>
        /// <param name="minOperatorReplacement">How to handle min operators - natively or by emulation.</param>
        /// <param name="maxOperatorReplacement">How to handle max operators - natively or by emulation.</param>
        /// <param name="floorOperatorReplacement">How to handle floor operators - natively or by emulation.</param>
        /// <param name="ceilOperatorReplacement">How to handle ceil operators - natively or by emulation.</param>
        /// <param name="absOperatorReplacement">How to handle abs operators - natively or by emulation.</param>
        /// <param name="notConstraintReplacement">How to handle (reified) not constraints - natively or by emulation.</param>
        /// <param name="orConstraintReplacement">How to handle (reified) or constraints - natively or by emulation.</param>
        /// <param name="implicationConstraintReplacement">How to handle (reified) implication constraints - natively or by emulation.</param>
        /// <param name="sos1Handling">Controls how SOS1 sets are handled. </param>
        /// <param name="sos2Handling">Controls how SOS2 sets are handled. </param>
        /// <param name="sos3Handling">Controls how SOS3 sets are handled. </param>
        /// <param name="trivialConstraintHandling">Controls how trivial constraints are handled.</param>
        protected GenericSolverBase(
            T config,
            NativeMultiObjectiveSupport nativeMultiObjectiveSupport = NativeMultiObjectiveSupport.Unsupported,
            MinOperatorReplacement minOperatorReplacement = MinOperatorReplacement.ReplaceWithDefaultMethod,
            MaxOperatorReplacement maxOperatorReplacement = MaxOperatorReplacement.ReplaceWithDefaultMethod,
            FloorOperatorReplacement floorOperatorReplacement = FloorOperatorReplacement.ReplaceWithDefaultMethod,
            CeilOperatorReplacement ceilOperatorReplacement = CeilOperatorReplacement.ReplaceWithDefaultMethod,
            AbsOperatorReplacement absOperatorReplacement = AbsOperatorReplacement.ReplaceWithDefaultMethod,
            NotConstraintReplacement notConstraintReplacement = NotConstraintReplacement.ReplaceWithDefaultMethod,
            OrConstraintReplacement orConstraintReplacement = OrConstraintReplacement.ReplaceWithDefaultMethod,
            ImplicationConstraintReplacement implicationConstraintReplacement = ImplicationConstraintReplacement.ReplaceWithDefaultMethod,
            global::Optimization.Configuration.SOSHandling sos1Handling = global::Optimization.Configuration.SOSHandling.Emulated,
            global::Optimization.Configuration.SOSHandling sos2Handling = global::Optimization.Configuration.SOSHandling.Emulated,
            global::Optimization.Configuration.SOSHandling sos3Handling = global::Optimization.Configuration.SOSHandling.Emulated,
            TriviallyFeasibleConstraintHandling trivialConstraintHandling = TriviallyFeasibleConstraintHandling.Native)
            : base(
                config,
                nativeMultiObjectiveSupport,
                minOperatorReplacement,
                maxOperatorReplacement,
                floorOperatorReplacement,
                ceilOperatorReplacement,
                absOperatorReplacement,
                notConstraintReplacement,
                orConstraintReplacement,
                implicationConstraintReplacement,
                sos1Handling,
                sos2Handling,
                sos3Handling,
                trivialConstraintHandling)
        {
        }

        #endregion

        /// <summary>
        /// Hides SolverBase.Configuration with the typed value. The getter throws
        /// InvalidCastException if a configuration of another type was assigned through the base
        /// property.
        /// </summary>
        public new T Configuration
        {
            get
            {
                if (!(base.Configuration is T))
                {
                    throw new InvalidCastException(string.Format(
                        "The configuration that was set via SolverBase.Configuration is not compatible to {0}",
                        typeof(T)));
                }

                return base.Configuration as T;
            }

            set
            {
                // The setter acquires _busyLock and stores the value through the base property.
                lock (this._busyLock)
                {
                    base.Configuration = value;
                }
            }
        }
    }
}
