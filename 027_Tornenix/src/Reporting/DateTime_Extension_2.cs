/*
 * Date helpers for month and year boundaries and for one-step month or year shifts. The
 * Italian-named methods forward to the short internal ones. Boundary results are built from year,
 * month and day only, which drops the time of day and the Kind. The shift methods keep both.
 */
using System;

namespace Tornenix.Reporting
{
    internal static class DateTime_Extension_2
    {
        internal static DateTime FOM(this DateTime dt) => new DateTime(dt.Year, dt.Month, 1);

        internal static DateTime LOM(this DateTime dt)
        {
            // The last day is found as the first of the next month minus one day. For example, 15
            // February in a leap year becomes 1 March, then 29 February.
            DateTime lom = dt.InizioMese();
            lom = lom.AddMonths(1);
            return lom.AddDays(-1);
        }

        internal static DateTime FOY(this DateTime dt) => new DateTime(dt.Year, 1, 1);

        internal static DateTime LOY(this DateTime dt) => new DateTime(dt.Year, 12, 31);


        /// <summary>
        /// True when the following day falls in another month, e.g. 30 April gives true and 30
        /// March gives false.
        /// </summary>
        internal static bool isLOM(this DateTime dt) => dt.Month != dt.AddDays(1).Month;

        internal static bool isLOY(this DateTime dt) => dt.Month == 12 && dt.Day == 31;


        /// <summary>
        /// AddMonths clamps the day to the target month's length, so 31 January becomes 28 or 29
        /// February.
        /// </summary>
        internal static DateTime NM(this DateTime dt) => dt.AddMonths(+1);

        /// <summary>Prec. mese</summary>
        public static DateTime PM(this DateTime dt) => dt.AddMonths(-1);

        /// <summary>Anno prossimo</summary>
        public static DateTime NY(this DateTime dt) => dt.AddYears(+1);

        /// <summary>Anno scorso</summary>
        public static DateTime PY(this DateTime dt) => dt.AddYears(-1);

        public static DateTime InizioMese(this DateTime dt) => dt.FOM();

        public static DateTime FineMese(this DateTime dt) => dt.LOM();

        public static DateTime InizioAnno(this DateTime dt) => dt.FOY();

        public static DateTime FineAnno(this DateTime dt) => dt.LOY();
    }
}
