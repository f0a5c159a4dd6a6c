/*
 * Draws one line per bank from the running balances for the date and bank in the query string.
 * Only detail rows are charted.
 */
using System;
using System.Data;
using Vallarex.Calbenix;
using System.Web.UI.DataVisualization.Charting;
using Vallarex.Calbenix.Dranotra.QDM;

namespace PelsaVex.CastellettoBanche {
	public partial class Grafico : Page {
		protected DateTime DataIniziale {
			get {
				string sdate = Request.QueryString.GetString("data", "");
				if(sdate.IsEmpty()) return DateTime.Now;
				if(! sdate.RexIsMatch("^\\d{8}$")) return DateTime.Now;
				return new DateTime(int.Parse(sdate.Left(4)), int.Parse(sdate.Substring(4, 2)), int.Parse(sdate.Substring(6, 2)), 0, 0, 0, DateTimeKind.Local);
			}
		}

		/// <summary>
		/// When missing, this yields an empty string, not null, so the query receives "" rather
		/// than DBNull.
		/// </summary>
		protected string CdBanca { get { return Request.QueryString.GetString("banca", string.Empty); } }

		public DataTable GetCastelletto(DateTime dtRif, string cdBanca) {
			DataTable dt = Castelletto.GetCastellettoData(this, dtRif, cdBanca);
			// The index advances only on kept rows, because a removal shifts the next row into
			// position i.
			for(int i = 0; i < dt.Rows.Count; ) {
				if(! dt.Rows[i]["Tipo"].Equals("D")) dt.Rows.Remove(dt.Rows[i]);
				else ++i;
				continue;
			}
			return dt;
		}

		protected void Page_Load(object sender, EventArgs e) {
			Response.CacheControl = "private";
			DataTable res = GetCastelletto(DataIniziale, CdBanca);
			// Each distinct Ds_Banca becomes its own series, with DataValuta on the x axis and
			// Disponibile on the y axis. Each point also gets the bank name as its tooltip.
			Chart1.DataBindCrossTable(res.Rows, "Ds_Banca", "DataValuta", "Disponibile", "Tooltip=Ds_Banca");
			// Every generated series is set to a line on ChartArea1.
			foreach(Series s in Chart1.Series) {
				s.ChartType = SeriesChartType.Line;
				s.ChartArea = "ChartArea1";
				s.BorderWidth = 2;
			}
		}
	}
}
