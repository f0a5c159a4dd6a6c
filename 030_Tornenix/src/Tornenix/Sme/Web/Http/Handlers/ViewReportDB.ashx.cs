/*
 * A report page that renders local report definitions stored in the database instead of on disk.
 * On the first request it loads the main RDL through a stored procedure into the viewer. It parses
 * a second copy with RdlcHelper to find subreports, loads each from the database by a path
 * relative to the main report, and then sets parameters and data. Subreport and drillthrough
 * events load their definitions from the database on demand. Drillthrough resolves relative paths
 * from the parent report's DisplayName, so OnLoad and each drillthrough store their path there.
 */
using System;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.MSRS;
using Microsoft.Reporting.WebForms;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web.Mvc;

namespace Tornenix.Sme.Web.Http.Handlers {
	public class ViewReportDB: ViewReportLM {
		protected HtmlForm ReportViewerForm;
		protected ScriptManager scriptManager;
		protected ReportViewer reportViewer;
		protected Button btnExportToExcel;
		protected Button btnExportToWord;
		protected Button btnExportToPDF;
		protected Button btnExportToImage;

		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);

			// Do any special setup (such as export options for different file types)
			reportViewer.ProcessingMode = ProcessingMode.Local;
			// Page instances are per request, so these handlers are wired before the postback
			// check and are therefore also attached on postbacks.
			reportViewer.LocalReport.SubreportProcessing += SubReportEventHandlerDB;
			reportViewer.Drillthrough += DrillThroughEventHandlerDB;
			reportViewer.LocalReport.EnableHyperlinks = true;		//enable drillthroughs

			// Only do these on the first request.
			if (IsPostBack) { return; }

			ViewReport.TrustDranotraUtils(reportViewer.LocalReport);

			string mainReportPath;

			// Process querystring parameters
			Dictionary<string, string> queryParams = ProcessQueryString(reportViewer, out mainReportPath);

			// Main report path
			reportViewer.LocalReport.DisplayName = mainReportPath;

			// Load RDL from database, and then load it into local report
			string mainReportRdl = LoadRdlFromDB(mainReportPath);
			// A StringReader is consumed once read, so the viewer and RdlcHelper each get their
			// own reader over the same RDL text.
			using (StringReader mainReportSR = new StringReader(mainReportRdl)) {
				reportViewer.LocalReport.LoadReportDefinition(mainReportSR);
			}

			// Define local report RdlcHelper object
			RdlcHelper mainReportRdlcHelper;
			using (StringReader mainReportRdlSR = new StringReader(mainReportRdl)) {
				mainReportRdlcHelper = new RdlcHelper(mainReportRdlSR, GS.ADB.Connection, GS.ADW.Connection, null);
			}

			// Load sub-report RDLs from database into the local report
			foreach (KeyValuePair <string, string> subReportItem in mainReportRdlcHelper.SubReports) {
				// The reference is resolved against the main report's folder. For example,
				// "/Sales/Main" with "Detail" gives "/Sales/Detail".
				string subReportPath = MapReportPath(mainReportPath, subReportItem.Value);
				// Passing true asks the procedure to add a ReportRDLCPath parameter, which
				// SubReportEventHandlerDB later reads to find this definition.
				string subReportRdl = LoadRdlFromDB(subReportPath, true);
				StringReader subReportSR = new StringReader(subReportRdl);
				try {
					reportViewer.LocalReport.LoadSubreportDefinition(subReportItem.Value, subReportSR);
				} finally {
					subReportSR?.Dispose();
				}
			}

			// Set report parameters
			SetReportParameters(reportViewer.LocalReport, queryParams);
			
			// Load report data
			ExtMth_LocalReport.LoadData(reportViewer.LocalReport, mainReportRdlcHelper);
		}


		/// <summary>
		/// On Windows, Path.GetDirectoryName("/Sales/Main") gives "\Sales", and Combine then gives
		/// "\Sales\Detail". The Replace turns the result back into "/Sales/Detail". A bare name
		/// like "Main" has an empty directory, so the subreport path stays as given.
		/// </summary>
		protected static string MapReportPath(string mainReportPath, string subReportPath) {
			string mainReportDir = Path.GetDirectoryName(mainReportPath) ?? string.Empty;
			string subReportAbsPath = Path.Combine(mainReportDir, subReportPath);
			return subReportAbsPath.Replace(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
		}

		/// <summary>
		/// Raised for each subreport instance. The definition is found only through the
		/// ReportRDLCPath parameter added at load time, and a missing or empty value throws.
		/// </summary>
		protected static void SubReportEventHandlerDB(object sender, SubreportProcessingEventArgs e) {
			ReportParameterInfo mainReportPathParam = e.Parameters["ReportRDLCPath"];
			if (mainReportPathParam == null || mainReportPathParam.Values.Count == 0)
				throw new Exception("Non trovo il parametro ReportRDLCPath da cui risalire al nome report per poterlo caricare da DB.");
			
			string mainReportPath = mainReportPathParam.Values[0];
			string rdlc = LoadRdlFromDB(mainReportPath);
			using(StringReader stringReader = new StringReader(rdlc)) {
				RdlcHelper rdlcHelper = new RdlcHelper(stringReader, GS.ADB.Connection, GS.ADW.Connection, null);
				// Fills e.DataSources for the data sources the subreport asks for, using the given
				// parameters.
				ViewReport.LoadReportData(rdlcHelper, e.DataSourceNames, e.Parameters, e.DataSources);
			}
		}

		protected static void DrillThroughEventHandlerDB(object sender, DrillthroughEventArgs e) {
			LocalReport drillthroughReport = (LocalReport)e.Report;
			LocalReport mainReport = ((ReportViewer)sender).LocalReport;

			// Holds the path set in OnLoad, or by an earlier drillthrough, so nested drillthroughs
			// resolve relative to the report they came from.
			string mainReportPath = mainReport.DisplayName;
			string subReportPath = MapReportPath(mainReportPath, e.ReportPath);
			string subReportRdl = LoadRdlFromDB(subReportPath);

			RdlcHelper rdlcHelper;

			using (StringReader subReportSR = new StringReader(subReportRdl)) {
				drillthroughReport.LoadReportDefinition(subReportSR);
			}
			using (StringReader subReportSR = new StringReader(subReportRdl)) {
				rdlcHelper = new RdlcHelper(subReportSR, GS.ADB.Connection, GS.ADW.Connection, null);
			}

			foreach (KeyValuePair <string, string> subReportItem in rdlcHelper.SubReports) {
				// Subreports of a drillthrough resolve against the drillthrough report's own path,
				// not the main report's.
				string rptPath = MapReportPath(subReportPath, subReportItem.Value);
				string rdlc = LoadRdlFromDB(rptPath, true);
				StringReader stringReader = new StringReader(rdlc);
				try {
					drillthroughReport.LoadSubreportDefinition(subReportItem.Value, stringReader);
				} finally {
					stringReader?.Dispose();
				}
			}

			// The drillthrough report is a separate LocalReport, so it needs its own subreport
			// handler.
			drillthroughReport.SubreportProcessing += SubReportEventHandlerDB;

			// Aggiunge proprieta' DisplayName al report drillthrough
			drillthroughReport.DisplayName = subReportPath;

			// Load report data
			ExtMth_LocalReport.LoadData(drillthroughReport, rdlcHelper);
		}

		/// <summary>
		/// Reads the definition from the first column of the first row as XML text. If the
		/// procedure returns no row, it throws with the requested path.
		/// </summary>
		protected static string LoadRdlFromDB(string reportPath, bool addReportRDLCPathParameter = false) {
			using (SqlDataReader reader = GS.ADB.ExecuteReader("Exec ADB_System..asp_GetReportRDLC @ReportPath, @AddReportRDLCPathParameter", reportPath.ToSqlParameter("@ReportPath"), addReportRDLCPathParameter.ToSqlParameter("@AddReportRDLCPathParameter"))) {
				if (!reader.Read())
					throw new Exception("Rdl DB report \"{0}\" non trovato.".Merge(reportPath));
				return reader.GetSqlXml(0).Value;
			}
		}
	}
}
