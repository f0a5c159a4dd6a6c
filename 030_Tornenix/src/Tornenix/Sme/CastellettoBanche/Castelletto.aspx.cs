/*
 * Loads a bank credit table for a reference date and fills its Disponibile column with running
 * balances. Each H row starts a group from its FidoSBF, each following D row subtracts its
 * Utilizzo, and the header receives the group's final figure. Jrpc-marked methods expose this
 * table and some date helpers.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Dynamic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.DataVisualization.Charting;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;
using Tornenix.Sme.Web.Remoting;
using Tornenix.Sme.Core.TornenixDB;

namespace Tornenix.Sme.CastellettoBanche
{
	public class Castelletto : Page
	{
		#region protected controls
		protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
		protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
		#endregion

		protected string GetDataIniziale()
		{
			var dt = DataIniziale;
			// JavaScript months are zero-based, so the month is written as an expression: a day in
			// March yields "...,3-1,...".
			return "new Date(" + dt.Year + "," + dt.Month + "-1," + dt.Day + ")";
		}
		protected DateTime DataIniziale
		{
			get
			{
				var dataParam = Request.QueryString.GetString("data", "");
				if (dataParam.IsEmpty()) return DateTime.Now;
				// Only exactly eight digits in year-month-day order are parsed; anything else
				// falls back to the current time.
				if (!dataParam.RexIsMatch(@"^\d{8}$")) return DateTime.Now;
				return new DateTime(
					int.Parse(dataParam.Left(4)),
					int.Parse(dataParam.Substring(4, 2)),
					int.Parse(dataParam.Substring(6, 2))
					);
			}
		}

		internal static DataTable GetCastellettoData(Page pg, DateTime dtRif, string cdBanca = null)
		{
			// The conversion happens before taking Date, so a UTC input can move to another day.
			dtRif = dtRif.ToLocalTime();
			var dtCas = GS.ADB.ExecuteDatatable(SqlQueries.Castelletto
									  , new SqlParameter("@dtRif", dtRif.Date)
									  , new SqlParameter("@cdBanca", (object)cdBanca ?? DBNull.Value));
			// The column must be writable before the loop assigns it.
			dtCas.Columns["Disponibile"].ReadOnly = false;
			DataRow lastROW = null;
			var lastDS = 0.0m;
			foreach (DataRow row in dtCas.Rows)
			{
				if (row["Tipo"].Equals("H")) //se header
				{
					// A header's own value is written only when the next header appears or after
					// the loop, e.g. FidoSBF 100 with Utilizzo 30 and 20 gives D rows 70 and 50
					// and the header 50.
					if (lastROW != null) lastROW["Disponibile"] = lastDS;
					lastDS = (decimal)row["FidoSBF"];
					lastROW = row;
				}
				else if (row["Tipo"].Equals("D"))
				{
					lastDS = lastDS - (decimal)row["Utilizzo"];
					row["Disponibile"] = lastDS;
				}
			}
			if (lastROW != null) lastROW["Disponibile"] = lastDS;
			return dtCas;
		}

		[Jrpc]
		public DataTable GetCastellettoDR(DateTime dtRif)
		{
			return GetCastellettoData(this, dtRif, null);
		}

		[Jrpc]
		public DateTime GetToday(object sender)
		{
			return DateTime.Today;
		}

		[Jrpc]
		public DateTime FineMese(object sender, DateTime data)
		{
			return data.LastDayOfMonth();
		}
	}
}
