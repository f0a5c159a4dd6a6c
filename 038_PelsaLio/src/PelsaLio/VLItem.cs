/*
 * Holds one currency's code, symbol and decimal counts. It hands out number format strings for
 * amounts and unit prices through Code.FormatString.
 */
using System.Data.SqlClient;
using PelsaLio.Extensions;

namespace PelsaLio
{
    public class VLItem
    {
        public string CdVL;
        public string Simbolo;
        public int Decimali;
        public int DecimaliPrzUn;

        internal VLItem(string cdVL, string simbolo, int decimali, int decimaliPrzUn)
        {
            this.CdVL = cdVL;
            this.Simbolo = simbolo;
            this.Decimali = decimali;
            this.DecimaliPrzUn = decimaliPrzUn;
        }

        /// <summary>
        /// Unlike the quantity formats, blank4Zero defaults to false here, so zero amounts print as
        /// digits.
        /// </summary>
        public string Format(bool blank4Zero = false, bool thousandSep = true) { return Dranotra.Code.FormatString(Decimali, null, blank4Zero, thousandSep); }
        public string Format(string suffix, bool blank4Zero = false, bool thousandSep = true) { return Dranotra.Code.FormatString(Decimali, suffix, blank4Zero, thousandSep); }
        public string FormatPrzUn(bool blank4Zero = false, bool thousandSep = true) { return Dranotra.Code.FormatString(DecimaliPrzUn, null, blank4Zero, thousandSep); }
        public string FormatPrzUn(string suffix, bool blank4Zero = false, bool thousandSep = true) { return Dranotra.Code.FormatString(DecimaliPrzUn, suffix, blank4Zero, thousandSep); }

        /// <summary>
        /// Uses the currency symbol as the suffix, so with 2 decimals EUR yields a format such as
        /// "#,0.00 €".
        /// </summary>
        public string FormatWS(bool blank4Zero = false, bool thousandSep = true) { return this.Format(this.Simbolo, blank4Zero, thousandSep); }
        /// <summary>
        /// The unit-price variant uses DecimaliPrzUn instead of Decimali.
        /// </summary>
        public string FormatPrzUnWS(bool blank4Zero = false, bool thousandSep = true) { return this.FormatPrzUn(this.Simbolo, blank4Zero, thousandSep); }
    }
}
