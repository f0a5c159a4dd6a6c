/*
 * Wraps Math.Round so that midpoint values round away from zero instead of to even.
 */
using System;

namespace Tornenix
{

    /// <summary>
    /// Rounding with midpoint values rounded away from zero
    /// </summary>
    public static class MathEx
    {
        public static Single Round(Single d, Int32 decimals = 0)
        {
            // The float is widened to double for rounding and then converted back, so 2.5f gives 3
            // where Math.Round's default gives 2.
            return Convert.ToSingle(Math.Round(d, decimals, MidpointRounding.AwayFromZero));
        }

        public static Double Round(Double d, Int32 decimals = 0)
        {
            return Math.Round(d, decimals, MidpointRounding.AwayFromZero);
        }

        public static Decimal Round(Decimal d, Int32 decimals = 0)
        {
            return Math.Round(d, decimals, MidpointRounding.AwayFromZero);
        }

    }
}
