namespace Optimization.Configuration
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Describes the option for SOS1 and SOS2 constraint handling in the solvers.
    /// </summary>
    public enum SOSHandling : byte
    {
        /// <summary>
        /// Uses the native SOS1 / SOS2 constraints handling of the solver.
        /// </summary>
        [EnumMember]
        Native = 0,

        /// <summary>
        /// Emulates the option by adding a new config to the model and adding further constraints.
        /// </summary>
        [EnumMember]
        Emulated = 1,

        /// <summary>
        /// No choice made: the solver's own setting applies.
        /// </summary>
        [EnumMember]
        Unspecified = 2
    }
}
