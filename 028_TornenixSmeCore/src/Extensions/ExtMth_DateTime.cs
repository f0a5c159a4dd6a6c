using System;

namespace Tornenix.Sme.Core.Extensions
{
    public static class ExtMth_DateTime
    {
        /// <summary>
        /// Gets the days count of the month to which date belongs.
        /// </summary>
        public static int DaysInMonth(this DateTime dt)
        {
            return DateTime.DaysInMonth(dt.Year, dt.Month);
        }

        /// <summary>
        /// Restituisce il primo giorno del mese di dt avente medesima ora.
        /// </summary>
        public static DateTime FirstDayOfMonth(this DateTime dt)
        {
            var day = dt.Day;
            // Subtracting day minus one keeps the time of day, unlike FirstDayOfYear, which drops
            // it; for 17 Mar 08:00 it adds -16 days, giving 1 Mar 08:00.
            return day == 1 ? dt : dt.AddDays(1 - day);
        }

        /// <summary>
        /// Restituisce l'ultimo giorno del mese di dt avente medesima ora
        /// </summary>
        public static DateTime LastDayOfMonth(this DateTime dt)
        {
            var day = dt.Day;
            // Steps back to day 1 first and then adds the month length minus one, so the time of
            // day is kept; for 14 Feb 2024 10:30 that is 1 Feb 10:30 plus 28 days, giving 29 Feb
            // 10:30.
            return (day == 1 ? dt : dt.AddDays(1 - day)).AddDays(DateTime.DaysInMonth(dt.Year, dt.Month) - 1);
        }

        /// <summary>
        /// Restituisce il primo giorno dell'anno di dt (ora azzerata).
        /// </summary>
        public static DateTime FirstDayOfYear(this DateTime dt)
        {
            // The time part is dropped here, unlike the month helpers, which keep the time of dt.
            return new DateTime(dt.Year, 1, 1);
        }

        /// <summary>
        /// Restituisce l'ultimo giorno dell'anno di dt (ora azzerata).
        /// </summary>
        public static DateTime LastDayOfYear(this DateTime dt)
        {
            return new DateTime(dt.Year, 12, 31);
        }

        /// <summary>
        /// Restutuisce il dateTime con il componente Time azzerato
        /// </summary>
        public static DateTime DatePartOnly(this DateTime dt)
        {
            return dt.Date;
        }

        /// <summary>
        /// Restituisce true se il componente Time è pari a 00:00.000 (epsilon=0,1ms)
        /// </summary>
        public static bool TimePartEmpty(this DateTime dt)
        {
            // The tolerance is 0.1 ms, below the 1 ms resolution of TotalMilliseconds steps, so
            // only an exact midnight, down to a few ticks, counts as empty.
            return Math.Abs(dt.TimeOfDay.TotalMilliseconds - 0d) < 0.1;
        }
    }
}
