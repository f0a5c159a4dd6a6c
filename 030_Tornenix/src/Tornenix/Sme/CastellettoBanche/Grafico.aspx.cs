/*
 * Draws a line chart of running available balances per bank. It reuses Castelletto's computation
 * for the date and bank taken from the query string, keeps only detail rows, and binds them by
 * bank.
 */
using System;
using System.Text;
using System.Data;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.DataVisualization.Charting;
using System.Web.UI.WebControls;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.CastellettoBanche
{
	public class Grafico : Page
	{
		#region protected controls
		protected global::System.Web.UI.HtmlControls.HtmlForm form1;
		protected ChartX Chart1;
		#endregion

		#region properties
		protected DateTime DataIniziale
		{
			get
			{
				var dataParam = Request.QueryString.GetString("data", "");
				if (dataParam.IsEmpty()) return DateTime.Now;
				if (!dataParam.RexIsMatch(@"^\d{8}$")) return DateTime.Now;
				// The Local kind leaves the date unchanged by ToLocalTime in GetCastellettoData.
				return new DateTime(
					int.Parse(dataParam.Left(4)),
					int.Parse(dataParam.Substring(4, 2)),
					int.Parse(dataParam.Substring(6, 2)),
					0, 0, 0, DateTimeKind.Local);
			}
		}
		protected string CdBanca
		{
			// A missing banca becomes an empty string rather than null, so the query receives that
			// string instead of DBNull.
			get { return Request.QueryString.GetString("banca", string.Empty); }
		}
		#endregion

		#region methods
		public DataTable GetCastelletto(DateTime dtRif, string cdBanca)
		{
			var dtCas = Castelletto.GetCastellettoData(this, dtRif, cdBanca);
			{
				var i = 0;
				// The index advances only when a row is kept, because Remove shifts the later rows
				// down.
				while (i < dtCas.Rows.Count)
				{
					if (!dtCas.Rows[i]["Tipo"].Equals("D"))
						dtCas.Rows.Remove(dtCas.Rows[i]);
					else
						i++;
				}
			}
			return dtCas;
		}
		#endregion

		#region events
		protected void Page_Load(object sender, EventArgs e)
		{
			Response.CacheControl = "private"; //this allows to obtain the binary image at client side
			// Rows are grouped by Ds_Banca into series, with DataValuta on X and Disponibile on Y.
			Chart1.DataBindCrossTable(GetCastelletto(DataIniziale, CdBanca).Rows, "Ds_Banca", "DataValuta", "Disponibile", "Tooltip=Ds_Banca");
			// Styling runs after binding, since the series exist only then.
			foreach (Series sr in Chart1.Series)
			{
				sr.ChartType = SeriesChartType.Line;
				sr.ChartArea = "ChartArea1";
				sr.BorderWidth = 2;
			}
		}
		#endregion
	}
}
