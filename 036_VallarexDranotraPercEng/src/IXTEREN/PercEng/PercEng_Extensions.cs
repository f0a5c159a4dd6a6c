using Vallarex.Dranotra.PercEng;
using Vallarex.Dranotra.PercEng.Interfaces;

namespace Vallarex.Dranotra.IXTEREN.PercEng
{
    public static class PercEng_Extensions
    {
        /// <summary>
        /// The column that the lookup tables hold for a target: every one of them has a Sconto and
        /// a Provvigione column; the commission targets read Provvigione, the others Sconto.
        /// </summary>
        public static string ToColName(this PercStringSqlValueProvider.Target target)
        {
            return target == PercStringSqlValueProvider.Target.RigaProvvigione1
                || target == PercStringSqlValueProvider.Target.RigaProvvigione2 ? "Provvigione" : "Sconto";
        }

        /// <summary>
        /// Drops trailing plus signs and trailing steps that are zero: "10+5+0+" gives "10+5".
        /// </summary>
        public static string TrimTrailingPlusAndZeros(this IValueProvider provider, string value)
        {
            while (true)
            {
                value = value.TrimEnd().TrimEnd('+');
                var lastPlus = value.LastIndexOf('+');
                if (lastPlus < 0 || value.Substring(lastPlus + 1).Trim().Trim('0', '.') != "") return value;
                value = value.Substring(0, lastPlus);
            }
        }
    }
}
