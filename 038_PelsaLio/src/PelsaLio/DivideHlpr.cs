/*
 * Null-tolerant numeric helpers for reports. They pick a value by threshold band, divide without
 * failing on a zero divisor, compute a growth rate as (current - previous) / previous, and turn
 * that rate into a percent format string or an Italian tooltip. The tooltip overload with current
 * and previous calls GrowthRate, so both share the rule that a null or zero previous value gives
 * no result.
 */
using System;

namespace PelsaLio
{
    public static class DivideHlpr
    {
        /// <summary>
        /// Picks returns[i] for the first threshold that value is below, else the last return. For
        /// example, thresholds [1500, 15000, 150000] with returns [1,2,3,4] map 20000 to 3 and
        /// 200000 to 4.
        /// </summary>
        public static T SwitchValue<T>(decimal? value, decimal[] values, T[] returns)
        {
            // A null value returns default(T) before the arrays are validated.
            if (!value.HasValue)
                return default(T);

            // values: [ < 1500  | < 15000 | < 150000 ]
            // returns: [         1 |       2 |        3 ]

            if (values.Length < 1)
                throw new System.ArgumentException("L'array values dei valori di soglia deve contenere almeno un elemento.");
            if (returns.Length != values.Length + 1)
                throw new System.ArgumentException("L'array returns dei valori da tornare deve contenere n+1 elementi, dove n è il numero dei valori di soglia.");

            // Adjacent pairs are checked, so the thresholds must rise strictly.
            for (int ndx = 0; ndx < values.Length - 1; ndx++)
                if (values[ndx + 1].CompareTo(values[ndx]) <= 0)
                    throw new System.ArgumentException(string.Format("I valori di soglia nell'array values devono essere crescenti e non duplicati. (errore tra le posizioni {0} e {1}.", ndx, ndx + 1));

            for (int ndx = 0; ndx < values.Length; ndx++)
                if (value < values[ndx]) return returns[ndx];

            return returns[returns.Length - 1];
        }

        /// <summary>
        /// Null dividend counts as zero: Divide(null, 4) is 0. A null or zero divisor gives null.
        /// </summary>
        public static decimal? Divide(decimal? dividend, decimal? divisor)
        {
            if (!divisor.HasValue || (divisor.Value == decimal.Zero))
                return null;

            return (dividend ?? decimal.Zero) / divisor;
        }


        /// <summary>
        /// For example, current 150 and previous 120 give 30 / 120 = 0.25.
        /// </summary>
        public static decimal? GrowthRate(decimal? current, decimal? previous)
        {
            if (!previous.HasValue || (previous.Value == decimal.Zero))
                return null;

            return (((current ?? decimal.Zero) - previous) / previous);
        }

        public static string GrowthRateFormat(decimal? growth, int decimals = 2, decimal minGrowth = -1.00M, decimal maxGrowth = 9.99M)
        {
            if (decimals < 0)
                throw new Exception("GrowthRateFormat(): il parametro decimals  deve essere >= 0");
            if (minGrowth > +0.00M)
                throw new Exception("GrowthRateFormat(): il parametro minGrowth deve essere <= 0.0");
            if (maxGrowth <= 0.00M)
                throw new Exception("GrowthRateFormat(): il parametro maxGrowth deve essere > 0.0");

            if (!growth.HasValue)
                return null;

            // Both sections show the same text. Growth below minGrowth (which is at most zero) is
            // negative, so the second section is the one that applies.
            if (growth.Value < minGrowth)
                return "\"< " + minGrowth.ToString("#,##0%") + "\";\"< " + minGrowth.ToString("#,##0%") + "\"";

            // With the default 9.99, the percent format yields "> 999%".
            if (growth.Value > maxGrowth)
                return "\"> " + maxGrowth.ToString("#,##0%") + "\"";

            return "#,##0" + (decimals > 0 ? "." + new string('0', decimals) : "") + "%";
        }

        public static string GrowthRateTooltip(decimal? growth)
        {
            // For example, 0.125 yields "Incremento del +12.50%". Zero or null growth gives null.
            return (!growth.HasValue) || (growth.Value == decimal.Zero) ?
                null :
                string.Format("{0}cremento del {1}", growth.Value > 0.00M ? "In" : "De", growth.Value.ToString("+#,##0.00%;-#,##0.00%"));
        }

        public static string GrowthRateTooltip(decimal? current, decimal? previous, int decimals = 2)
        {
            decimal?
                growRate = GrowthRate(current, previous);
            if (!growRate.HasValue || (growRate.Value == decimal.Zero))
                return null;

            string formato = "#,##0" + (decimals > 0 ? "." + new string('0', decimals) : "");
            formato = "+" + formato + ";-" + formato;
            // Null inputs count as zero. For example, 150 and 120 give a difference of "+30.00" on
            // "+120.00".
            decimal c = current ?? decimal.Zero, p = previous ?? decimal.Zero, d = c - p;

            return string.Format("{0}cremento {1}\nDifferenza {2}\nsu {3}", growRate.Value > 0.00M ? "In" : "De", growRate.Value.ToString("+#,##0.00%;-#,##0.00%"), d.ToString(formato), p.ToString(formato));
        }
    }
}
