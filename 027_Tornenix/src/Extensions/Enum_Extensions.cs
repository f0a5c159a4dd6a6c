using System;

namespace Tornenix.Extensions
{
    /// <summary>
    /// Extensions method for Enum
    /// </summary>
    public static class Enum_Extensions
    {
        /// <summary>
        /// Generate a lower case string from a enum
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToLowerString(this Enum value)
        {
            // ToLower uses the current culture, so results can differ in some cultures.
            return value.ToString().ToLower();
        }

        /// <summary>
        /// Generate a upper case string from a enum
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToUpperString(this Enum value)
        {
            // Flags combinations keep the ", " separator, e.g. "A, B" becomes "A, B" in upper
            // case.
            return value.ToString().ToUpper();
        }
    }
}
