using System;

namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress843.ConfigurationEnums
{
    /// <summary>
    /// Set scaling options (bitmap)
    /// 1 Performs a single row scaling pass. This will try to ensure the maximum values in each row matches the largest values in other rows.
    /// 2 Similar to above but attempts to match column maximums.
    /// 4 Performs a second iteration of row scaling. Often it can be simpler to simply do 2-3 passes of row and column scaling until no further gains are possible.
    /// 8 Uses maximum element rather than geometric mean as a value to be minimised.
    /// 16 Use Curtis Reid algorithm to minimize squares of errors. When this option is used 7460 to 15 are ignored and matrix is only scaled once.
    /// 32 Switches between maximum element and geometric mean after a number of iterations
    /// 128 Scaling is performed on matrix containing objective function. Objective function will affect resulting maximum and minimum element values. May need primals and/or duals scaled afterwards.
    /// 256 Quadratic elements excluded from scaling algorithms except for objective function
    /// 512 Scaling is performed before Presolve instead of after presolve
    /// 1024 No upscaling of a row
    /// 2048 No downscaling of a column
    /// 4096 Global Objective Function Scaling - if set and Objective Function Scaling is set then Objective may be scaled by a constant amount relative to real problem
    /// 8192 Extra scaling pass is performed involving the RHS vector
    /// 16384 Removes aggressiveness from the quadratic scaling when using objective function scaling
    /// 32768 If set then an explicit scaling of 1.0 applied to Linear Primal Slacks, if not set the default value 0.0 is implicitly applied
    /// </summary>
    [Flags]
    public enum Scalings
    {
        /// <summary>
        /// Bit 64 has no member, so the values jump from 32 to 128.
        /// </summary>
        None = 0,
        RowScaling = 1,
        ColumnScaling = 2,
        RowScalingAgain = 4,
        Maximum = 8,
        /// <summary>
        /// According to the summary above, setting this bit causes several of the other scaling
        /// bits to be ignored and the matrix to be scaled once.
        /// </summary>
        CurtisReid = 16,
        ToggleGeometricMeanOrMaximumElement = 32,
        ObjectiveFunctionScaling = 128,
        ExcludeQuadraticPart = 256,
        ScaleBeforePresolve = 512,
        NoRowUpscaling = 1024,
        NoColumnDownScaling = 2048,
        GlobalObjectiveFunctionScaling = 4096,
        RhsScaling = 8192,
        DisableAggressiveQuadraticScaling = 16384,
        ExplicitLinearSlackScaling = 32768,
        /// <summary>
        /// All is the sum of every defined bit: 63 + 128 + 256 + ... + 32768 = 65471. Bit 64 stays
        /// clear.
        /// </summary>
        All = 65471,
    }
}
