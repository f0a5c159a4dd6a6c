/*
 * Turns an item count and an elapsed TimeSpan into a rate per millisecond, second, minute or hour
 * by dividing by total milliseconds and scaling up. The string overloads round to two decimals
 * first, then apply a format whose default adds a unit suffix.
 */
using System;

namespace Tornenix.Extensions
{
    public static class TimeSpan_Extensions
    {
        public static double RateByMs(this TimeSpan span, double count, int digits)
        {
            return Math.Round(count / span.TotalMilliseconds, digits);
        }

        public static double RateBySec(this TimeSpan span, double count, int digits)
        {
            // For 500 items over 2 seconds: 500 / 2000 = 0.25 per ms, times 1000 gives 250 per
            // second. A zero span gives infinity, or NaN if count is also zero.
            return Math.Round(count / span.TotalMilliseconds * 1000, digits);
        }

        public static double RateByMin(this TimeSpan span, double count, int digits)
        {
            return Math.Round(count / span.TotalMilliseconds * 1000 * 60, digits);
        }

        public static double RateByHour(this TimeSpan span, double count, int digits)
        {
            return Math.Round(count / span.TotalMilliseconds * 1000 * 60 * 60, digits);
        }


        public static string RateByMs(this TimeSpan span, double count, string format = "#,##0.00/ms")
        {
            return RateByMs(span, count, 2).ToString(format);
        }

        public static string RateBySec(this TimeSpan span, double count, string format = "#,##0.00/sec")
        {
            return RateBySec(span, count, 2).ToString(format);
        }

        public static string RateByMin(this TimeSpan span, double count, string format = "#,##0.00/min")
        {
            return RateByMin(span, count, 2).ToString(format);
        }

        public static string RateByHour(this TimeSpan span, double count, string format = "#,##0.00/hr")
        {
            return RateByHour(span, count, 2).ToString(format);
        }
    }
}
