using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using Microsoft.Reporting.WebForms;
using System.Web.Mvc;
using Tornenix.Sme.Core.MSRS;

namespace Tornenix.Sme.Web.Http.Handlers {
	/// <summary>
	/// Local-mode report that reads its RDL files from disk under the application root.
	/// </summary>
	public class ViewReportFS: ViewReportLM {
		protected HtmlForm ReportViewerForm;
		protected ScriptManager scriptManager;
		protected ReportViewer reportViewer;

		protected override void OnLoad(EventArgs e) {			
			base.OnLoad(e);

			// Do any special setup (such as export options for different file types)
			reportViewer.ProcessingMode = ProcessingMode.Local;
			reportViewer.LocalReport.SubreportProcessing += SubReportEventHandlerFS;
			reportViewer.Drillthrough += DrillThroughEventHandlerFS;
			reportViewer.LocalReport.EnableHyperlinks = true;		//enable drillthroughs

			// Only do these on the first request.
			if (IsPostBack) { return; }

			ViewReport.TrustDranotraUtils(reportViewer.LocalReport);

			// Process querystring parameters
			string reportPath;
			Dictionary<string, string> queryParams = ProcessQueryString(reportViewer, out reportPath);

			// The query-string path is taken relative to the site root ("~"). A missing file
			// throws before ReportPath is set.
			reportPath = Server.MapPath("~" + reportPath);

			if (!File.Exists(reportPath))
				throw new Exception("Rdl FS report \"{0}\" non trovato.".Merge(reportPath));

			reportViewer.LocalReport.ReportPath = reportPath;

			// Set report parameters
			SetReportParameters(reportViewer.LocalReport, queryParams);

			// Load report data
			ExtMth_LocalReport.LoadData(reportViewer.LocalReport);
		}

		/// <summary>
		/// Subreport data is loaded by the report path alone; the DB variant reloads the RDL
		/// instead.
		/// </summary>
		protected static void SubReportEventHandlerFS(object sender, SubreportProcessingEventArgs e) {
			ViewReport.LoadReportData(e.ReportPath, e.DataSourceNames, e.Parameters, e.DataSources);
		}

		protected static void DrillThroughEventHandlerFS(object sender, DrillthroughEventArgs e) {

			LocalReport mainReport = ((ReportViewer)sender).LocalReport;

			string mainReportPath = mainReport.ReportPath;

			string mainReportDirectory = Path.GetDirectoryName(mainReportPath) ?? string.Empty;
			// Drillthrough targets are looked up in the main report's folder with ".rdl" appended,
			// e.g. "C:\site\r\Main.rdl" with "Detail" gives "C:\site\r\Detail.rdl".
			string subReportPath = Path.Combine(mainReportDirectory, e.ReportPath + ".rdl");

			LocalReport drillthroughReport = (LocalReport)e.Report;

			// Set report path for the drillthrough report to point to the actual RDL file
			drillthroughReport.SubreportProcessing += SubReportEventHandlerFS;
			drillthroughReport.ReportPath = subReportPath;

			// Load report data
			ExtMth_LocalReport.LoadData(drillthroughReport);
		}
	}
}
