using System;

namespace Tornenix.Extensions
{
    public static class Boolean_Extensions
    {
        /// <summary>
        /// Convert current boolean value to byte (0 or 1) value.
        /// </summary>
        /// <param name="value">Boolean value.</param>
        /// <returns>Byte value of current boolean value.</returns>
        public static byte ToByte(this bool value)
        {
            // true maps to 1 and false to 0 in every numeric overload, the form bit columns and
            // numeric flags expect.
            return (byte)(value ? 1 : 0);
        }

        /// <summary>
        /// Convert current boolean value to Int16 (0 or 1) value.
        /// </summary>
        /// <param name="value">Boolean value.</param>
        /// <returns>Int16 value of current boolean value.</returns>
        public static Int16 ToInt16(this bool value)
        {
            return (Int16)(value ? 1 : 0);
        }

        /// <summary>
        /// Convert current boolean value to Int32 (0 or 1) value.
        /// </summary>
        /// <param name="value">Boolean value.</param>
        /// <returns>Int32 value of current boolean value.</returns>
        public static Int32 ToInt32(this bool value)
        {
            return value ? 1 : 0;
        }

        /// <summary>
        /// Convert current boolean value to Int64 (0 or 1) value.
        /// </summary>
        /// <param name="value">Boolean value.</param>
        /// <returns>Int64 value of current boolean value.</returns>
        public static Int64 ToInt64(this bool value)
        {
            return value ? 1 : 0;
        }

        /// <summary>
        /// Current nullable boolean to Boolean
        /// </summary>
        /// <param name="value">current boolean value.</param>
        /// <returns></returns>
        public static bool IsTrue(this Boolean? value)
        {
            // Null counts as not true, so IsTrue and IsFalse are both false for null.
            return value.HasValue && value.Value == true;
        }

        public static bool IsTrue(this Boolean value)
        {
            return value == true;
        }

        /// <summary>
        /// Current nullable boolean to Boolean
        /// </summary>
        /// <param name="value">current boolean value.</param>
        /// <returns></returns>
        public static bool IsFalse(this Boolean? value)
        {
            // Only an actual false counts; null gives false, so this is not the negation of
            // IsTrue.
            return value.HasValue && value.Value == false;
        }

        /// <summary>
        /// Current boolean is false
        /// </summary>
        /// <param name="value">current boolean value.</param>
        /// <returns></returns>
        public static bool IsFalse(this Boolean value)
        {
            return value == false;
        }

        public static bool IsNotFalse(this Boolean? value)
        {
            // Null and true both return true here; only an actual false returns false.
            return ! IsFalse(value);
        }
    }
}
