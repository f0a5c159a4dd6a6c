/*
 * Computes month and year boundaries; month results keep the time of day through AddDays, year
 * results are new midnight values.
 */
using System;


namespace Vallarex.Calbenix
{
    public static class ExtensionMethods_DateTime
    {
        public static int DaysInMonth(this DateTime dt)
        {
            return DateTime.DaysInMonth(dt.Year, dt.Month);
        }

        public static DateTime FirstDayOfMonth(this DateTime dt)
        {
            int day = dt.Day;
            return day == 1 ? dt : dt.AddDays(1 - day);
        }
        public static DateTime LastDayOfMonth(this DateTime dt)
        {
            int day = dt.Day;
            if (day != 1) dt = dt.AddDays(1 - day);
            // From the 1st, adding DaysInMonth - 1 reaches the last day: the 15th of a 30-day
            // month becomes the 1st, then the 30th.
            return dt.AddDays(DateTime.DaysInMonth(dt.Year, dt.Month) - 1);
        }

        public static DateTime FirstDayOfYear(this DateTime dt)
        {
            return new DateTime(dt.Year, 1, 1);
        }
        public static DateTime LastDayOfYear(this DateTime dt)
        {
            return new DateTime(dt.Year, 12, 31);
        }

        public static DateTime DatePartOnly(this DateTime dt)
        {
            return dt.Date;
        }
    }
}
