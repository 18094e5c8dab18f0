using System;

namespace TELVOTOR.Modeling.Common.Extensions
{
    /// <summary>
    /// Helper methods for solver settings.
    /// </summary>
    public static class HelperMethods
    {
        /// <summary>
        /// Converts a combination of flags to the bit map it stands for, e.g. flags 1 | 2 | 8 to 11.
        /// </summary>
        /// <typeparam name="T">The flag enumeration.</typeparam>
        /// <param name="flags">The flags.</param>
        /// <returns>The bit map as integer.</returns>
        public static int ConvertFlagEnumToBit<T>(T flags) where T : struct, Enum
        {
            return Convert.ToInt32(flags);
        }
    }
}
