/*
 * These models hold stock quantities with a unit of measure, and their Txt properties render them
 * as HTML fragments through the shared static formatters in the base class. Decimal places come
 * from AppConfig.Current.DecimalPrecision and separators from the current thread's UI culture.
 */
using System.Collections.Generic;
using System.Threading;

namespace Tornenix.Sme.Web.Areas.Logistica
{
    public class GiacenzeBase
    {
        public string UM { get; set; }

        public static string FormatQta(decimal nr)
        {
            // With DecimalPrecision 2 the format is "{0:F2}", so 3.5 gives "3.50", or "3,50" under
            // a culture that uses a comma.
            string format = "{0:F" + AppConfig.Current.DecimalPrecision + "}";
            return string.Format(Thread.CurrentThread.CurrentUICulture, format, nr);
        }

        protected static string FormatGiac(decimal nr, string um)
        {
            // For 3.5 and unit KG this gives "3.50 <span class=\"small\">KG</span>".
            return string.Format("{0} <span class=\"small\">{1}</span>", FormatQta(nr), um);
        }

        protected static List<string> FormatGiacList(List<decimal> nr, string um)
        {
            List<string> lista = new List<string>();
            // Each value gives one string in the same order, and an empty list gives an empty
            // list.
            nr.ForEach(delegate(decimal dato)
            {
                lista.Add(FormatGiac(dato, um));
            });
            return lista;
        }
    }

    public class Giacenze: GiacenzeBase
    {
        public decimal GiacMG { get; set; }
        public string GiacMGTxt { get { return FormatGiac(GiacMG, UM); } }

        public decimal GiacMGUbicazione { get; set; }
        public string GiacMGUbicazioneTxt { get { return FormatGiac(GiacMGUbicazione, UM); } }

        public decimal GiacARLotto { get; set; }
        public string GiacARLottoTxt { get { return FormatGiac(GiacARLotto, UM); } }
    }

    public class GiacenzeMultiLot : GiacenzeBase
    {
        public List<string> LottiNomi { get; set; }
        public List<decimal> LottiGiac { get; set; }
        /// <summary>
        /// This is rebuilt from LottiGiac on every read.
        /// </summary>
        public List<string> LottiGiacTxt { get { return FormatGiacList(LottiGiac, UM); } }
    }

    public class RecordGiacenze : GiacenzeBase
    {
        public string Cd_MG { get; set; }
        public string Cd_MGUbicazione { get; set; }
        public string Cd_ARLotto { get; set; }
        public decimal Giac { get; set; }
        public string GiacTxt { get { return FormatGiac(Giac, UM); } }
    }
}
