using System;

namespace Tornenix.Extensions
{
    /// <summary>
    /// Extensions method for decimal
    /// </summary>
    public static class Decimal_Extensions
    {
        public static decimal ToEuro(this decimal value)
        {
            // Rounds half away from zero, e.g. 2.345 gives 2.35 and -2.345 gives -2.35.
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Returns the scale of a decimal number
        /// </summary>
        public static byte GetScale(this decimal d)
        {
            // return only the decimal digits
            return (byte)((decimal.GetBits(d)[3] & 0x00FF0000) >> 16);
        }
    }
}
