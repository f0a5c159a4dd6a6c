/*
 * Holds the model-bound bodies of the detection inserts. TaskStart carries the fields of a start
 * record. TaskEnd carries an end or progress record, including quantities, scrap, duration and
 * notes. Each GetParameters maps properties to the parameter names the SQL statements expect. The
 * caller appends @Terminale itself.
 */
using System;

namespace Rileva2.Models
{
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using Vallarex.Calbenix;

    public class TaskEnd
    {
        public DateTime DataOra { get; set; }
        /// <summary>
        /// Durata is nullable, so a request without a duration binds null rather than 0.
        /// </summary>
        public int? Durata { get; set; }
        public int IdPrBLAttivita { get; set; }
        public string TipoRilevazione { get; set; }
        public string CdOperatore { get; set; }
        public string CdPrRisorsa { get; set; }
        public double Quantita { get; set; }
        public double QuantitaScartata { get; set; }
        public bool UltimoRilevamento { get; set; }
        public string NotePrRLAttivita { get; set; }
        /// <summary>
        /// This is not nullable, so a request that omits it binds 0.
        /// </summary>
        public int IdPrRLAttivitaSibling { get; set; }

        public IEnumerable<SqlParameter> GetParameters()
        {
            // Blank or whitespace-only notes are treated as no note, so "   " becomes null instead
            // of a string of spaces.
            string note = NotePrRLAttivita.IsNullOrWhiteSpace() ? null : NotePrRLAttivita;

            return new SqlParameter[] {
                DataOra.ToSqlParameter("@DataOra"), 
                Durata.ToSqlParameter("@Durata"),
                IdPrBLAttivita.ToSqlParameter("@Id_PrBLAttivita"),
                TipoRilevazione.ToSqlParameter("@TipoRilevazione"),
                CdOperatore.ToSqlParameter("@Cd_Operatore"),
                CdPrRisorsa.ToSqlParameter("@Cd_PrRisorsa"),
                Quantita.ToSqlParameter("@Quantita"),
                QuantitaScartata.ToSqlParameter("@Quantita_Scar"),
                UltimoRilevamento.ToSqlParameter("@UltimoRL"),
                IdPrRLAttivitaSibling.ToSqlParameter("@Id_PrRLAttivita_Sibling"),
                note.ToSqlParameter("@NotePrRLAttivita") };
        }
    }

    public class TaskStart
    {        
        public string CdPrRisorsa { get; set; }
        public int IdPrBLAttivita { get; set; }
        public DateTime DataOra { get; set; }
        public string TipoRilevazione { get; set; }
        public string CdOperatore { get; set; }

        public IEnumerable<SqlParameter> GetParameters()
        {
            // Only five parameters are built, because a start record has no quantity, duration or
            // notes.
            return new SqlParameter[] {
                IdPrBLAttivita.ToSqlParameter("@Id_PrBLAttivita"),
                DataOra.ToSqlParameter("@DataOra"), 
                TipoRilevazione.ToSqlParameter("@TipoRilevazione"),
                CdOperatore.ToSqlParameter("@Cd_Operatore"),
                CdPrRisorsa.ToSqlParameter("@Cd_PrRisorsa"),
            };
        }
    }
}
