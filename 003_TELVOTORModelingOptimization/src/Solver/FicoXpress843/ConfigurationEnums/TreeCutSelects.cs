using System;

namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress843.ConfigurationEnums
{
    /// <summary>
    /// Set bitmap for tree cut selection
    /// 32 Clique cuts
    /// 64 Impose Mixed Integer Roundings (MIR)
    /// 128 Lifted cover inequalities
    /// 2048 Flow path cuts
    /// 4096 Mixing cuts
    /// 8192 Automatically adds Lift and Project cuts (only for 0-1 MIPs)
    /// 16384 Set to disable the cutting from cut rows
    /// 32768 Lifted generalized upper bound cover inequalities
    /// 65536 Zero-half cuts
    /// 131072 Indicator constraint cuts
    /// </summary>
    [Flags]
    public enum TreeCutSelects
    {
        /// <summary>
        /// No member uses bits 1 through 16 or bits 256 through 1024.
        /// </summary>
        None = 0,
        CliqueCuts = 32,
        MixedIntegerRoundingCuts = 64,
        LiftedcoverCuts = 128,
        FlowpathCuts = 2048,
        ImplicationCuts = 4096,
        AutomaticLiftAndProjectcuttingstrategy = 8192,
        /// <summary>
        /// Unlike the other members, this bit turns cutting off rather than adding a cut family.
        /// </summary>
        DisableCuttingFromCutRows = 16384,
        LiftedGUBcoverCuts = 32768,
        ZeroHalfCuts = 65536,
        IndicatorConstraintCuts = 131072,
        /// <summary>
        /// All is the sum of every defined bit, 224 + 2048 + ... + 131072 = 260320, so it also sets
        /// DisableCuttingFromCutRows.
        /// </summary>
        All = 260320,
    }
}
