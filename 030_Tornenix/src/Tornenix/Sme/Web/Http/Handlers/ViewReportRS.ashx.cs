using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using Microsoft.Reporting.WebForms;
using Newtonsoft.Json.Linq;

namespace Tornenix.Sme.Web.Http.Handlers {
    /// <summary>
    /// Remote-mode viewer: the report is processed on the report server, and no subreport or
    /// drillthrough handlers are attached here.
    /// </summary>
    public class ViewReportRS : ViewReportSM {
        protected HtmlForm ReportViewerForm;
        protected ScriptManager scriptManager;
        protected ReportViewer reportViewer;

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            // Do any special setup (such as export options for different file types)
            reportViewer.ProcessingMode = ProcessingMode.Remote;

            // Only do these on the first request.
            if (IsPostBack) { return; }

            // Process querystring parameters
            string reportPath;
            Dictionary<string, string> queryParams = ProcessQueryString(reportViewer, out reportPath);

            reportViewer.ServerReport.ReportServerUrl = new Uri(GS.ReportingServices.ReportServerPath);
            // DittaPath and the query-string path are joined with no separator added, so one of
            // them must supply the slash.
            reportViewer.ServerReport.ReportPath = GS.ReportingServices.DittaPath + reportPath;

            // Set report parameters
            SetReportParameters(reportViewer.ServerReport, queryParams);
        }
    }
}
