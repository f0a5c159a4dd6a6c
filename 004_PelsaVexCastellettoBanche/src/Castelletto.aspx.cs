/*
 * Serves a table of per-bank figures for a reference date and the date helpers the page's script
 * calls. GetCastellettoData runs the query, then walks the rows in order. Each "H" row starts a
 * group with FidoSBF as its balance, and each following "D" row subtracts its Utilizzo and stores
 * the running result. The query must return each "H" row ahead of its own "D" rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Vallarex.Calbenix;
using Vallarex.Calbenix.Dranotra;
using Vallarex.Calbenix.Dranotra.QDM;
using SqlQueries = Tornenix.Sme.CastellettoBanche.SqlQueries;

namespace PelsaVex.CastellettoBanche {
	public partial class Castelletto : Page {
		protected string GetDataIniziale() {
			DateTime dtl = DataIniziale;
			// JavaScript months are zero-based, so the month is written as "n-1". For example, 5
			// March 2024 gives "new Date(2024,3-1,5)".
			return string.Concat("new Date(", dtl.Year, ",", dtl.Month, "-1,", dtl.Day, ")");
		}

		protected DateTime DataIniziale {
			get {
				string sdate = Request.QueryString.GetString("data", "");
				if(sdate.IsEmpty()) return DateTime.Now;
				// The value is read as yyyyMMdd, so 20240305 becomes 5 March 2024. An empty or
				// non-8-digit value falls back to now.
				if(! sdate.RexIsMatch("^\\d{8}$")) return DateTime.Now;
				return new DateTime(int.Parse(sdate.Left(4)), int.Parse(sdate.Substring(4, 2)),
					int.Parse(sdate.Substring(6, 2)));
			}
		}

		internal static DataTable GetCastellettoData(Page pg, DateTime dtRif, string cdBanca = null) {
			dtRif = dtRif.ToLocalTime();
			DranotraDB adb = pg.ADB;
			DataTable dat = adb.ExecuteDatatable(SqlQueries.Castelletto,
				new SqlParameter("@dtRif", dtRif.Date),
				new SqlParameter("@cdBanca", (object) cdBanca ?? DBNull.Value)
			);
			// Made writable because the loop below stores computed balances in this column.
			dat.Columns["Disponibile"].ReadOnly = false;

			DataRow fido = null;
			decimal disponibile = 0;
			// Example: H with FidoSBF 100, then D with 30 gives 70, then D with 20 gives 50. The H
			// row receives 50 once the next H row or the end is reached.
			foreach(DataRow dr in dat.Rows) {
				if(dr["Tipo"].Equals("H")) {
					if(fido != null) {
						fido["Disponibile"] = disponibile;
					}
					disponibile = (decimal) dr["FidoSBF"];
					fido = dr;
				} else if(dr["Tipo"].Equals("D")) {
					disponibile = disponibile - (decimal) dr["Utilizzo"];
					dr["Disponibile"] = disponibile;
				}
			}
			// Flushes the last group, which no later "H" row closes.
			if(fido != null) {
				fido["Disponibile"] = disponibile;
			}
			return dat;
		}

		[jrpcMethod]
		public DataTable GetCastellettoDR(DateTime dtRif) {
			return GetCastellettoData(this, dtRif);
		}

		[jrpcMethod]
		public DateTime GetToday(object sender) {
			return DateTime.Today;
		}
		[jrpcMethod]
		public DateTime FineMese(object sender, DateTime data) {
			return data.LastDayOfMonth();
		}
	}
}
