using System;

namespace Rileva2.Models
{
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using Vallarex.Calbenix;

    /// <summary>
    /// Posted data for an end or progress record; property names must match the posted field names
    /// for model binding.
    /// </summary>
    public class TaskEnd
    {
        public DateTime DataOra { get; set; }
        public int? Durata { get; set; }
        public int IdPrBLAttivita { get; set; }
        public string TipoRilevazione { get; set; }
        public string CdOperatore { get; set; }
        public string CdPrRisorsa { get; set; }
        public double Quantita { get; set; }
        public double QuantitaScartata { get; set; }
        public bool UltimoRilevamento { get; set; }
        public string NotePrRLAttivita { get; set; }
        public int IdPrRLAttivitaSibling { get; set; }

        public IEnumerable<SqlParameter> GetParameters()
        {
            // Blank or whitespace notes are sent as null rather than as an empty string.
            string note = NotePrRLAttivita.IsNullOrWhiteSpace() ? null : NotePrRLAttivita;

            // Value-type properties are boxed to reach the object overload of ToSqlParameter; a
            // null Durata is passed on as null.
            return new SqlParameter[] {
                ((object)DataOra).ToSqlParameter("@DataOra"), 
                ((object)Durata).ToSqlParameter("@Durata"),
                ((object)IdPrBLAttivita).ToSqlParameter("@Id_PrBLAttivita"),
                TipoRilevazione.ToSqlParameter("@TipoRilevazione"),
                CdOperatore.ToSqlParameter("@Cd_Operatore"),
                CdPrRisorsa.ToSqlParameter("@Cd_PrRisorsa"),
                ((object)Quantita).ToSqlParameter("@Quantita"),
                ((object)QuantitaScartata).ToSqlParameter("@Quantita_Scar"),
                ((object)UltimoRilevamento).ToSqlParameter("@UltimoRL"),
                ((object)IdPrRLAttivitaSibling).ToSqlParameter("@Id_PrRLAttivita_Sibling"),
                note.ToSqlParameter("@NotePrRLAttivita") };
        }
    }

    /// <summary>
    /// Posted data for a start record; quantities, duration and flags are fixed in the start
    /// statement itself, so only these five values are sent.
    /// </summary>
    public class TaskStart
    {        
        public string CdPrRisorsa { get; set; }
        public int IdPrBLAttivita { get; set; }
        public DateTime DataOra { get; set; }
        public string TipoRilevazione { get; set; }
        public string CdOperatore { get; set; }

        public IEnumerable<SqlParameter> GetParameters()
        {
            return new SqlParameter[] {
                ((object)IdPrBLAttivita).ToSqlParameter("@Id_PrBLAttivita"),
                ((object)DataOra).ToSqlParameter("@DataOra"), 
                TipoRilevazione.ToSqlParameter("@TipoRilevazione"),
                CdOperatore.ToSqlParameter("@Cd_Operatore"),
                CdPrRisorsa.ToSqlParameter("@Cd_PrRisorsa"),
            };
        }
    }
}
