/*
 * Extension overloads that fill a LocalReport's DataSources from its data set names and
 * parameters. They differ only in where the RdlcHelper comes from: the report path, an RDL text
 * reader, or a ready-made helper. All of them delegate to ViewReport.LoadReportData.
 */
using Tornenix.Sme.Core.MSRS;
using Microsoft.Reporting.WebForms;

namespace Tornenix.Sme.Web.Http.Handlers
{
    internal static class ExtMth_LocalReport
    {
        public static void LoadData(this LocalReport report)
        {
            var rdlcHelper = new RdlcHelper(report.ReportPath, GS.ADB.Connection, GS.ADW.Connection);
            ViewReport.LoadReportData(rdlcHelper, report.GetDataSourceNames(), report.GetParameters(), report.DataSources);
        }

        /// <summary>
        /// Use this overload when the report definition is in memory rather than at ReportPath.
        /// </summary>
        public static void LoadData(this LocalReport report,System.IO.TextReader rdlContent)
        {
            var rdlcHelper = new RdlcHelper(rdlContent, GS.ADB.Connection, GS.ADW.Connection);
            ViewReport.LoadReportData(rdlcHelper, report.GetDataSourceNames(), report.GetParameters(), report.DataSources);
        }

        public static void LoadData(this LocalReport report, RdlcHelper rdlcHelper)
        { ViewReport.LoadReportData(rdlcHelper, report.GetDataSourceNames(), report.GetParameters(), report.DataSources); }
    }
}
