/*
 * Code-behind for the production-recording page, exposing methods marked jrpcMethod that query and
 * write the database through ADB. Operator, activity and resource lookups validate input before
 * Versa1 inserts a start or end record into PRRLAttivita. PRElabora then runs the asp_PRRLElabora
 * stored procedure on the recorded data.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Data;
using System.Data.SqlClient;


using System.Web.Script.Serialization;
using Vallarex.Calbenix;
using Vallarex.Calbenix.Dranotra;
using Vallarex.Calbenix.Dranotra.Web.Controls;

namespace PelsaVex.Rilevazione
{
    public class Rileva : Page
    {
        protected TextBoxEx oper;
        protected TextBoxEx v1;
        protected TextBoxEx vfase;
        protected TextBoxEx vscart;
        protected TextBoxEx vqta;
        protected TextBoxEx vres;

        #region jrpcMethod

        /// <summary>
        /// Returns the open reader directly, with columns aliased as Codice and Descrizione.
        /// </summary>
        [jrpcMethod]
        public SqlDataReader GetListaOperatori()
        {
            var sql = "Select Cd_Operatore As Codice, Descrizione From Operatore";
            return ADB.ExecuteReader(sql);
        }

        /// <summary>
        /// True when at least one operator row has the given code.
        /// </summary>
        [jrpcMethod(WithSender=true)]
        public bool CheckOperatore(object sender, string codice)
        {
            var sql = "Select 1 From Operatore Where Cd_Operatore = @codice";
            return ADB.ExecuteExists(sql, new SqlParameter("@codice", codice));
        }

        [jrpcMethod]
        public Queue<object> GetListaFasi(object sender)
        {
            // Selects activities not yet produced (Prodotta = 0) whose list is executive
            // (Esecutivo = 1).
            var sql = @"
			Select * From PrBLAttivita Where 
				PrBLAttivita.Prodotta = 0 And 
				PrBLAttivita.Id_PrBL In (Select Id_PrBL From PrBL Where Esecutivo = 1)";

            var result = new Queue<object>();
            using (var rs = ADB.ExecuteReader(sql))
            {
                if (rs.HasRows)
                {
                    // Each row becomes a dictionary keyed by base column name, with DBNull turned
                    // into null; no rows gives an empty queue. Two columns sharing a base name
                    // would make Add throw.
                    var metadata = rs.GetMetadataAsList();
                    while (rs.Read())
                    {
                        var hashtable = new Dictionary<string, object>();
                        for (int i = 0; i < metadata.Count; i++)
                            hashtable.Add(metadata[i].BaseColumnName, (rs.IsDBNull(i)) ? null : rs.GetValue(i));
                        result.Enqueue(hashtable);
                    }
                }
            }
            return result;
        }

        [jrpcMethod(WithSender = true)]
        public SqlDataReader CheckFase(object sender, int id)
        {
            var sql = "Select * From PRPending(2,0) Where Id_PrAttivita = @codice";
            return ADB.ExecuteReader(sql, new SqlParameter("@codice", id));
        }

        [jrpcMethod(WithSender = true)]
        public bool CheckRisorsa(object sender, string cd)
        {
            // Only resources with Gruppo = 0 count as valid.
            var sql = "Select 1 From PRRisorsa Where Cd_PrRisorsa = @codice And Gruppo = 0";
            return ADB.ExecuteExists(sql, new SqlParameter("@codice", cd));
        }

        [jrpcMethod]
        public int Versa1(string operatore, string inizioFine, int fase, string risorsa, int fatti, int scartati)
        {
            // A start ("I") always records zero done and zero scrapped, whatever was passed. An
            // end ("F") drops the resource. Any other value passes every argument through
            // unchanged. Example: ("I", fatti 5, scartati 1) inserts 0 and 0.
            if (inizioFine == "I")
            {
                fatti = scartati = 0;
            }
            else if (inizioFine == "F")
            {
                risorsa = null;
            }

            var pRisorsa = new SqlParameter("@risorsa", risorsa);
            pRisorsa.IsNullable = true;
            // A null resource must be sent as DBNull so the column receives SQL NULL.
            if (risorsa == null)
                pRisorsa.SqlValue = DBNull.Value;

            var sql = @"Insert Into PRRLAttivita (
					Cd_Operatore,
					InizioFine,
					TipoRilevazione,
					Id_PrBLAttivita, 
					Cd_PrRisorsa,
					Quantita,                  
					Quantita_Scar
				) Values (
					@operatore,
					@inizioFine,
					'E',
					@fase,
					@risorsa,
					@fatti,
					@scartati
				)";

            // TipoRilevazione is always 'E'; the result is whatever ADB.ExecuteNonQuery returns
            // for the insert.
            return ADB.ExecuteNonQuery(sql,
                new SqlParameter("@operatore", operatore),
                new SqlParameter("@inizioFine", inizioFine),
                new SqlParameter("@fase", fase),
                pRisorsa,
                new SqlParameter("@fatti", fatti),
                new SqlParameter("@scartati", scartati)
            );
        }

        [jrpcMethod]
        public int PRElabora()
        {
            return ADB.ExecuteNonQuery("asp_PRRLElabora");
        }

        #endregion

    }

}
