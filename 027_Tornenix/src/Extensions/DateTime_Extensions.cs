using System;
using System.Globalization;

namespace Tornenix.Extensions
{
    /// <summary>
    /// Extensions method for DateTime
    /// </summary>
    public static class DateTime_Extensions
    {
        /// <summary>
        /// Gets the number of days in the month.
        /// </summary>
        public static int DaysInMonth(this DateTime dt)
        {
            return DateTime.DaysInMonth(dt.Year, dt.Month);
        }

        /// <summary>
        /// Returns first day of the dateTime month.
        /// </summary>        
        public static DateTime FirstDayOfMonth(this DateTime dt)
        {
            // Keeps the time of day and the Kind, e.g. 15 March 10:30 gives 1 March 10:30.
            return dt.AddDays(1 - dt.Day);
        }

        /// <summary>
        /// Returns last day of the dateTime month.
        /// </summary>        
        public static DateTime LastDayOfMonth(this DateTime dt)
        {
            int day = dt.Day;
            var firstDay = (day == 1) ? dt : dt.AddDays(1 - day);

            // Keeps the time of day, e.g. 10 Feb 2024 08:00 gives 29 Feb 2024 08:00.
            return firstDay.AddDays(DateTime.DaysInMonth(dt.Year, dt.Month) - 1);
        }

        /// <summary>
        /// Returns first day of the dateTime year.
        /// </summary>        
        public static DateTime FirstDayOfYear(this DateTime dt)
        {
            // The result has Kind Unspecified and midnight time, whatever dt was.
            return new DateTime(dt.Year, 1, 1);
        }

        /// <summary>
        /// Returns last day of the dateTime year.
        /// </summary>        
        public static DateTime LastDayOfYear(this DateTime dt)
        {
            return new DateTime(dt.Year, 12, 31);
        }

        /// <summary>
        /// Returns true if time is come from a date, example '2022-03-22 00:00:00.000'
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static bool TimePartIsEmpty(this DateTime dt)
        {
            // True only when the time of day is under 0.1 ms, so ticks below that count as
            // midnight.
            return Math.Abs(dt.TimeOfDay.TotalMilliseconds - 0) < 0.1;
        }

        /// <summary>
        /// Ritorna il valore del giorno di un datetime nullabile
        /// </summary>
        /// <param name="dateTime"></param>
        /// <param name="valueForNull"></param>
        /// <returns></returns>
        public static int Day(this DateTime? dateTime, int valueForNull)
        {
            if (dateTime == null)
                return valueForNull;
            return dateTime.Value.Day;
        }

        /// <summary>
        /// Ritorna il valore del mese di un datetime nullabile
        /// </summary>
        /// <param name="dateTime"></param>
        /// <param name="valueForNull"></param>
        /// <returns></returns>
        public static int Month(this DateTime? dateTime, int valueForNull)
        {
            if (dateTime == null)
                return valueForNull;
            return dateTime.Value.Month;
        }

        /// <summary>
        /// Ritorna il valore dell'anno di un datetime nullabile
        /// </summary>
        /// <param name="dateTime"></param>
        /// <param name="valueForNull"></param>
        /// <returns></returns>
        public static int Year(this DateTime? dateTime, int valueForNull)
        {
            if (dateTime == null)
                return valueForNull;
            return dateTime.Value.Year;
        }

        /// <summary>
        /// Returns the name of the day
        /// </summary>
        /// <param name="dateTime"></param>
        /// <param name="shortForm">if abbreviated the day wiil be ONLY 3 letter</param>
        /// <param name="cultureInfo"></param>
        /// <returns></returns>
        public static string DayName(this DateTime dateTime, bool shortForm, string cultureInfo = null)
        {
            CultureInfo ci = !string.IsNullOrEmpty(cultureInfo) ? new CultureInfo(cultureInfo) : CultureInfo.CurrentCulture;
            if (!shortForm)
                return ci.DateTimeFormat.GetDayName(dateTime.DayOfWeek);

            // Takes the first three characters of the full name, which throws if the name is
            // shorter than three.
            return ci.DateTimeFormat.GetDayName(dateTime.DayOfWeek).Substring(0, 3);
        }

        /// <summary>
        /// Returns the name of the month
        /// </summary>
        /// <param name="dateTime"></param>
        /// <param name="shortForm">if abbreviated the month is the culture's abbreviated name</param>
        /// <param name="cultureName"></param>
        /// <returns></returns>
        public static string MonthName(this DateTime dateTime, bool shortForm, string cultureName = null)
        {
            // An empty or null name means the current culture is used.
            CultureInfo ci = !string.IsNullOrEmpty(cultureName) ? new CultureInfo(cultureName) : null;
            return MonthName(dateTime, shortForm, ci);
        }

        public static string MonthName(this DateTime dateTime, bool shortForm, CultureInfo cultureInfo = null)
        {
            if (cultureInfo == null)
                cultureInfo = CultureInfo.CurrentCulture;
            if (!shortForm)
                return cultureInfo.DateTimeFormat.GetMonthName(dateTime.Month);

            // Uses the culture's own abbreviated month name.
            return cultureInfo.DateTimeFormat.GetAbbreviatedMonthName(dateTime.Month);
        }

        public static DateTime OnlyDatePart(this DateTime dateTime)
        {
            return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day);
        }

        /// <summary>
        /// This uses the Windows time zone id, so the lookup throws on systems without it when the
        /// class is first used.
        /// </summary>
        private static readonly TimeZoneInfo cetTimeZone = TimeZoneInfo.FindSystemTimeZoneById("W. Europe Standard Time");

        /// <summary>
        /// Restituisce <paramref name="dateTime"/> convertito in orario case / cet
        /// </summary>        
        public static DateTime ToItalyTime(this DateTime dateTime)
        {
            // Only UTC input is accepted; Local and Unspecified values throw rather than being
            // guessed.
            if (dateTime.Kind == DateTimeKind.Utc)
                return TimeZoneInfo.ConvertTimeFromUtc(dateTime, cetTimeZone);

            throw new ArgumentException("dateTime must have Kind = DateTimeKind.Utc");
        }

        /// <summary>
        /// Make the DateTime to round at seconds.
        /// </summary> 
        public static DateTime RoundToSeconds(this DateTime date) => date.trim(TimeSpan.TicksPerSecond);

        /// <summary>
        /// Make the DateTime to round at minutes.
        /// </summary> 
        public static DateTime RoundToMinutes(this DateTime date) => date.trim(TimeSpan.TicksPerMinute);

        private static DateTime trim(this DateTime date, long ticks)
        {
            // Truncates rather than rounds, e.g. 10:00:00.900 becomes 10:00:00, and the Kind is
            // kept.
            return new DateTime(date.Ticks - (date.Ticks % ticks), date.Kind);
        }
    }
}
