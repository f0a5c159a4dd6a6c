/*
 * Serves the client's remote calls: each Jrpc method binds its arguments as SQL parameters and
 * runs the matching statement from SqlQueries on GS.ADB, returning a reader, an int from
 * ExecuteNonQuery or a single value. Read methods list operators, resources, phases, causes and
 * materials; the three Insert methods record the start, end or progress of an activity; others
 * update cycles or operators, or check state. Where a terminal code is bound, it is mostly the
 * logged-in user's Cd_Operatore rather than a client argument.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Tornenix.Sme.Core.TornenixDB;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Web.Http;
using Tornenix.Sme.Web.Controls;
using Tornenix.Sme.Web.Remoting;
using Tornenix.ERP;
using PelsaVex.Rileva;


namespace Tornenix.Sme.Web.Apps.Rileva
{
	public class Rileva : BaseForm
	{
		protected HtmlHead Head1;
		protected HtmlForm frmMaster;

		/// <summary>
		/// Load does nothing; all the work goes through the remote methods below.
		/// </summary>
		protected void Page_Load(object sender, EventArgs e)
		{
		}



		#region Remoting
		// dichiarare i medoti per la gestione della chiamata remota con l'apposito attributo JrpcAttribute

		[Jrpc]
		public DateTime Test()
		{
			// Returns the server's local time, not UTC, with no database access.
			return DateTime.Now;
		}

        /// <summary>
        /// Returns the operator list for the calling terminal, bounded by a licence module value.
        /// </summary>
        [Jrpc]
        public SqlDataReader GetListaOperatoriUF()
        {
            // The license is initialized here if it is not yet, on the same ADB connection the
            // query uses, before Module is read below.
            if (!License.Initialized)
                License.Inizialize(GS.ADB.Connection);

            // The LicF_Rileva module value is read as a byte, so @MaxOpertori lies between 0 and
            // 255.
            byte maxOperatori = License.Module<byte>("LicF_Rileva");
            // The logged-in user's operator code stands for the terminal code.
            String Cd_Terminale = GS.User.Cd_Operatore;
            return GS.ADB.ExecuteReader(SqlQueries.ListaOperatoriUF,
                                                maxOperatori.ToSqlParameter("@MaxOpertori"),
                                                Cd_Terminale.ToSqlParameter("@Cd_Terminale")
                                                );
        }

        /// <summary>
        /// The operator code comes from the client, and the terminal code from the logged-in user.
        /// </summary>
        [Jrpc]
		public SqlDataReader GetListaRisorseE1P0(String cdOperatore)
		{
			return GS.ADB.ExecuteReader(SqlQueries.ListaRisorseE1P0,
			                             cdOperatore.ToSqlParameter("@Cd_Operatore"),
                                         GS.User.Cd_Operatore.ToSqlParameter("Cd_Terminale")
			                             );
		}
		
		
		/// <summary>
		/// Both codes come from the client; no terminal code is bound here, unlike the list above.
		/// </summary>
		[Jrpc]
		public SqlDataReader GetListaFasiRisorsa(String cdPrRisorsa, String cdOperatore)
		{
			return GS.ADB.ExecuteReader(SqlQueries.ListaFasiRisorsa,
			                             cdPrRisorsa.ToSqlParameter("@CD_PrRisorsa"),
			                             cdOperatore.ToSqlParameter("@Cd_Operatore")
			                             );
		}
		
		/// <summary>
		/// The three phase lists differ only in the SqlQueries statement they run; each takes just
		/// the operator code.
		/// </summary>
		[Jrpc]
		public SqlDataReader GetListaFasiAvanza(String cdOperatore)
		{
			return GS.ADB.ExecuteReader(SqlQueries.ListaFasiAvanza,
			                             cdOperatore.ToSqlParameter("@Cd_Operatore")
			                             );
		}
		
		
		[Jrpc]
		public SqlDataReader GetListaFasiAperte(String cdOperatore)
		{
			return GS.ADB.ExecuteReader(SqlQueries.ListaFasiAperte,
			                             cdOperatore.ToSqlParameter("@Cd_Operatore")
			                             );
		}
		
		
		[Jrpc]
		public SqlDataReader GetListaFasiRiapri(String cdOperatore)
		{
			return GS.ADB.ExecuteReader(SqlQueries.ListaFasiRiapri,
			                             cdOperatore.ToSqlParameter("@Cd_Operatore")
			                             );
		}
		
		
		/// <summary>
		/// Records the start of an activity; the terminal is the logged-in user, and every other
		/// value comes from the client.
		/// </summary>
		[Jrpc]
		public int InsertAttivitaInizio(int idPrBLAttivita,
		                                DateTime dataOra,
		                                string tipoRilevazione,
		                                string cdPrCausaleFermo,
		                                string cdOperatore,
		                                string cdPrRisorsa)
		{
			// A blank or whitespace-only stop cause becomes null, so a start with no stop cause is
			// not bound with an empty code.
			cdPrCausaleFermo = (cdPrCausaleFermo.IsNullOrWhiteSpace() ? null : cdPrCausaleFermo);
			
			return GS.ADB.ExecuteNonQuery(SqlQueries.InsertAttivitaInizio,
				idPrBLAttivita.ToSqlParameter("@Id_PrBLAttivita"),
				GS.User.Cd_Operatore.ToSqlParameter("@Terminale"),
				dataOra.ToSqlParameter("@DataOra"),
				tipoRilevazione.ToSqlParameter("@TipoRilevazione"),
				cdPrCausaleFermo.ToSqlParameter("@Cd_PrCausaleFermo"),
				cdOperatore.ToSqlParameter("@Cd_Operatore"),
				cdPrRisorsa.ToSqlParameter("@Cd_PrRisorsa")
			);
		}
		
		
		/// <summary>
		/// Records the end of an activity with its quantities, scrap, materials and notes; ultimoRL
		/// and idPrRLAttivitaSibling pass through unchanged, and the int scalar the statement
		/// yields is returned.
		/// </summary>
		[Jrpc]
		public int InsertAttivitaFine(DateTime dataOra,
		                              int? durata,
		                              int idPrBLAttivita,
		                              string tipoRilevazione,
		                              string cdOperatore,
		                              string cdPrRisorsa,
		                              decimal quantita,
		                              decimal quantitaScar,
		                              string dettaglioscarti,
		                              bool ultimoRL,
		                              string materiali,
		                              string notePrRLAttivita,
		                              int idPrRLAttivitaSibling)
		{
			// Blank scrap detail, materials and notes become null before binding, so empty text is
			// not sent as a value.
			dettaglioscarti = (dettaglioscarti.IsNullOrWhiteSpace() ? null : dettaglioscarti);
			materiali = (materiali.IsNullOrWhiteSpace() ? null : materiali);
			notePrRLAttivita = (notePrRLAttivita.IsNullOrWhiteSpace() ? null : notePrRLAttivita);

			// Quantities use explicit Decimal parameters with precision 18 and scale 5 rather than
			// ToSqlParameter, which fixes the type the database receives.
			SqlParameter p1 = new SqlParameter("@Quantita", SqlDbType.Decimal);
			p1.Precision = 18;
			p1.Scale = 5;
			// Digits past the fifth decimal are cut, not rounded: 1.234567 becomes 123456.7, then
			// 123456, then 1.23456; truncation goes toward zero, so -1.234567 becomes -1.23456.
			p1.Value = (decimal.Truncate(quantita* 100000)/ 100000);

			SqlParameter p2 = new SqlParameter("@Quantita_Scar", SqlDbType.Decimal);
			p2.Precision = 18;
			p2.Scale = 5;
			// The scrap quantity is truncated the same way and bound as @Quantita_Scar.
			p2.Value = (decimal.Truncate(quantitaScar* 100000)/ 100000);

			// p1 and p2 are passed as built; every other argument is bound through ToSqlParameter
			// under its own name.
			return GS.ADB.ExecuteScalar<int>(SqlQueries.InsertAttivitaFine,
			     GS.User.Cd_Operatore.ToSqlParameter("@Terminale"),
			     dataOra.ToSqlParameter("@DataOra"),
			     durata.ToSqlParameter("@Durata"),
			     idPrBLAttivita.ToSqlParameter("@Id_PrBLAttivita"),
			     tipoRilevazione.ToSqlParameter("@TipoRilevazione"),
			     cdOperatore.ToSqlParameter("@Cd_Operatore"),
			     cdPrRisorsa.ToSqlParameter("@Cd_PrRisorsa"),
			     p1,
                 p2,
			     dettaglioscarti.ToSqlParameter("@DettaglioScarti"),
			     ultimoRL.ToSqlParameter("@UltimoRL"),
			     materiali.ToSqlParameter("@Materiali"),
			     notePrRLAttivita.ToSqlParameter("@NotePrRLAttivita"),
			     idPrRLAttivitaSibling.ToSqlParameter("@Id_PrRLAttivita_Sibling")
			);
		}
		
		
		/// <summary>
		/// Records progress on an activity, taking the same arguments as InsertAttivitaFine but
		/// running the InsertAttivitaAvanza statement.
		/// </summary>
		[Jrpc]
		public int InsertAttivitaAvanza(DateTime dataOra,
		                                int? durata,
		                                int idPrBLAttivita,
		                                string tipoRilevazione,
		                                string cdOperatore,
		                                string cdPrRisorsa,
		                                decimal quantita,
		                                decimal quantitaScar,
		                                string dettaglioscarti,
		                                bool ultimoRL,
		                                string materiali,
		                                string notePrRLAttivita,
		                                int idPrRLAttivitaSibling)
		{			
			// Only the notes are turned to null when blank here; scrap detail and materials are
			// bound as received.
			notePrRLAttivita = (notePrRLAttivita.IsNullOrWhiteSpace() ? null : notePrRLAttivita);

			SqlParameter p1 = new SqlParameter("@Quantita", SqlDbType.Decimal);
			p1.Precision = 18;
			p1.Scale = 5;
			// Same five-decimal truncation as above, so 2.999999 is bound as 2.99999.
			p1.Value = (decimal.Truncate(quantita* 100000)/ 100000);

			SqlParameter p2 = new SqlParameter("@Quantita_Scar", SqlDbType.Decimal);
			p2.Precision = 18;
			p2.Scale = 5;
			p2.Value = (decimal.Truncate(quantitaScar* 100000)/ 100000);

			return GS.ADB.ExecuteScalar<int>(SqlQueries.InsertAttivitaAvanza,
			     GS.User.Cd_Operatore.ToSqlParameter("@Terminale"),
			     dataOra.ToSqlParameter("@DataOra"),
			     durata.ToSqlParameter("@Durata"),
			     idPrBLAttivita.ToSqlParameter("@Id_PrBLAttivita"),
			     tipoRilevazione.ToSqlParameter("@TipoRilevazione"),
			     cdOperatore.ToSqlParameter("@Cd_Operatore"),
			     cdPrRisorsa.ToSqlParameter("@Cd_PrRisorsa"),
			     p1,
                 p2,
			     dettaglioscarti.ToSqlParameter("@DettaglioScarti"),
			     ultimoRL.ToSqlParameter("@UltimoRL"),
			     materiali.ToSqlParameter("@Materiali"),
			     notePrRLAttivita.ToSqlParameter("@NotePrRLAttivita"),
			     idPrRLAttivitaSibling.ToSqlParameter("@Id_PrRLAttivita_Sibling")
			);
		}
		
		[Jrpc]
		public SqlDataReader GetOperatoriFaseAperta(string Cd_Operatore, int Id_PrBLAttivita)
		{
			return GS.ADB.ExecuteReader(SqlQueries.OperatoriFaseAperta,
				Cd_Operatore.ToSqlParameter("@Cd_Operatore"),
				Id_PrBLAttivita.ToSqlParameter("@Id_PrBLAttivita")
				);
		}

		
		[Jrpc]
		public SqlDataReader RecuperaUltimaAttivitaRisorsaFase(string cdPrRisorsa, int Id_PrBLAttivita)
		{
			return GS.ADB.ExecuteReader(SqlQueries.RecuperaUltimaAttivitaRisorsaFase,
			                            cdPrRisorsa.ToSqlParameter("@Cd_PrRisorsa"),
			                            Id_PrBLAttivita.ToSqlParameter("@Id_PrBLAttivita")
			                            );
		}
		
		
		/// <summary>
		/// Cicli is a long, so counts beyond the int range are bound without loss; the int from
		/// ExecuteNonQuery is returned.
		/// </summary>
		[Jrpc]
		public int UpdateCicliRisorsa(string cdPrRisorsa,  long Cicli)
		{
			return GS.ADB.ExecuteNonQuery(SqlQueries.UpdateCicliRisorsa,
			                              cdPrRisorsa.ToSqlParameter("@Cd_PrRisorsa"),
			                              Cicli.ToSqlParameter("@Cicli")
			                             );
		}
		
		
		/// <summary>
		/// Returns the statement's single string result for the resource, and reports errors as
		/// text instead of throwing to the client.
		/// </summary>
		[Jrpc]
		public String AttivitaInCorso(string cdPrRisorsa)
		{
			try
			{
				string r = GS.ADB.ExecuteScalar<string>(SqlQueries.AttivitaInCorso,
				                                              cdPrRisorsa.ToSqlParameter("@Cd_PrRisorsa"));
				
				// A null result is returned as an empty string, so the client gets a string in
				// every case.
				return (r == null ? "" : r);
			}
			catch (Exception ex)
			{
				// Errors come back as ordinary text of the form Errore [message], so a caller can
				// tell them from real results only by that prefix.
				return "Errore [" + ex.Message + "]";
			}
		}
		
		
		[Jrpc]
		public SqlDataReader ContaCicliInfo(string cdPrRisorsa, int Id_PrBLAttivita)
		{
			return GS.ADB.ExecuteReader(SqlQueries.ContaCicliInfo,
			                            cdPrRisorsa.ToSqlParameter("@Cd_PrRisorsa"),
			                            Id_PrBLAttivita.ToSqlParameter("@Id_PrBLAttivita")
			                            );
		}
		
		
		/// <summary>
		/// Here the terminal code comes from the client, not from the logged-in user as in the
		/// lists above.
		/// </summary>
		[Jrpc]
		public SqlDataReader OperatoriPerTerminale(string Cd_Terminale)
		{
			return GS.ADB.ExecuteReader(SqlQueries.OperatoriPerTerminale,
			                            Cd_Terminale.ToSqlParameter("@Cd_Terminale")
			                            );
		}
		
		
		/// <summary>
		/// Binds the operator and Id_PrRLAttivita to UpdateOperatorePRRLAttivita and returns the
		/// int from ExecuteNonQuery.
		/// </summary>
		[Jrpc]
		public int UpdateOperatorePRRLAttivita(string Cd_Operatore, int Id_PrRLAttivita)
		{
			return GS.ADB.ExecuteNonQuery(SqlQueries.UpdateOperatorePRRLAttivita,
			                              Cd_Operatore.ToSqlParameter("@Cd_Operatore"),
			                              Id_PrRLAttivita.ToSqlParameter("@Id_PrRLAttivita")
			                             );
		}
		
		
		/// <summary>
		/// The two cause lists take no parameters.
		/// </summary>
		[Jrpc]
		public SqlDataReader ElencoCausaliFermo()
		{
			return GS.ADB.ExecuteReader(SqlQueries.ElencoCausaliFermo);
		}
		
		
		[Jrpc]
		public SqlDataReader ElencoCausaliScarto()
		{
			return GS.ADB.ExecuteReader(SqlQueries.ElencoCausaliScarto);
		}
		
		
		/// <summary>
		/// FattoreQta is bound through ToSqlParameter as received, without the five-decimal
		/// truncation used for the quantities above.
		/// </summary>
		[Jrpc]
		public SqlDataReader ElencoMaterialiFase(int Id_PrBLAttivita, decimal FattoreQta)
		{
			return GS.ADB.ExecuteReader(SqlQueries.ElencoMaterialiFase,
			                            Id_PrBLAttivita.ToSqlParameter("@Id_PrBLAttivita"),
                                        FattoreQta.ToSqlParameter("@FattoreQta")
			                            );
		}
		
		
		/// <summary>
		/// Returns 1 when the statement yields true, 0 when false, and -1 when it throws, so a
		/// failure stays distinct from a false result.
		/// </summary>
		[Jrpc]
		public int VerificaFaseChiusa(int Id_PrBLAttivita, string eMessage)
		{
			try
			{
				return (GS.ADB.ExecuteScalar<bool>(SqlQueries.VerificaFaseChiusa, Id_PrBLAttivita.ToSqlParameter("@Id_PrBLAttivita")) ? 1 : 0);
			}
			catch (Exception ex)
			{
				eMessage = ex.Message;
				return -1;
			}
		}

		#endregion Remoting

	}
}
