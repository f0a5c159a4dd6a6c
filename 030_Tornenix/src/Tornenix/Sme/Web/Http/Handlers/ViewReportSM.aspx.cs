/*
 * Server-mode report page whose rs: handling redirects the whole request to the report server's
 * ReportViewer page.
 */
using Microsoft.Reporting.WebForms;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.MSRS;

namespace Tornenix.Sme.Web.Http.Handlers
{
    public class ViewReportSM : ViewReport
    {
        #region extra parameters in QueryString

        internal override void ProcessRsCommands(ReportViewer reportViewer, string pName, string pValue)
        {
            // esempio:
            // /SSRS_Virtual_Root_Folder/Pages/ReportViewer.aspx?/Dranotra+Evolution/[DITTA]/[ReportName]&TipoProp=DN&Immobile=N199900100&Sede1C=1&Sede2C=0&rs:Command=Render

            string url = "http://" + GS.ServerInfo.DnsFullName + "/" + GS.ServerInfo.MSRSServerVDir;
            url += "/Pages/ReportViewer.aspx?/Dranotra+Evolution/" + GS.ADB.Ditta;
            // The query minus its leading '?' is appended after the Ditta segment, so
            // "?/Rep&rs:Command=Render" yields
            // ".../Dranotra+Evolution/<Ditta>/Rep&rs:Command=Render".
            url += Request.Url.Query.Substring(1);
            // The first rs: key triggers the redirect, which by default ends the request, so later
            // keys are not processed.
            Response.Redirect(url);
        }

        #endregion
    }
}
