/*
 * Shows a server report in the viewer control. The report path comes from the first query-string
 * entry, and the other entries become viewer options, report parameters or a redirect to the
 * server's own viewer page. The path is checked and placed under the session user's folder before
 * any parameter is set. The User parameter is filled from the session last.
 */
using System;
using System.Linq;
using Microsoft.Reporting.WebForms;
using Vallarex.Calbenix;

namespace PelsaVex.MSRS
{
    /// <summary>
    /// https://msdn.microsoft.com/en-us/library/ee240805.aspx
    /// </summary>
    public partial class View : Code.MSRSPage
    {
        /// <summary>
        /// Path relative to the user's folder, taken from the query string on first load, for
        /// example "/Sales/Monthly".
        /// </summary>
        private string drReportPath;

        public string ReportPath
        {
            get { return this.PathDitta + this.drReportPath; }
        }
        public string ReportPathShort
        {
            get { return this.PathDittaShort + this.drReportPath; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (this.IsPostBack)
                return;

            // "View.aspx?/Sales/Monthly&Region=North" parses its first pair with a null key and
            // the path as its value. A named first pair such as "?r=/x" is refused.
            if (this.Request.QueryString.AllKeys.Length == 0)
                throw new Exception("MSRS/View.aspx: nome report obbligatorio.");
            if (this.Request.QueryString.AllKeys[0] != null)
                throw new Exception("MSRS/View.aspx: il nome report deve seguire l'url subito dopo il '?'.");
            this.drReportPath = this.Request.QueryString[0];
            if (!this.drReportPath.StartsWith("/"))
                throw new Exception("MSRS/View.aspx: il nome report deve iniziare con '/'.");
            // Refuses any "." or ".." segment, such as "/a/../b", so the path stays below the
            // user's folder.
            if (this.drReportPath.Split('/', '\\').Any(s => s == ".." || s == "."))
                throw new Exception("MSRS/View.aspx: nome report non valido.");

            this.ReportViewer.ServerReport.ReportPath = this.ReportPath;

            for (int i = 1; i < this.Request.QueryString.AllKeys.Length; i++)
            {
                string pName = this.Request.QueryString.AllKeys[i];
                string pValue = this.Request.QueryString[i];
                // User is skipped in any letter case, so its value never comes from the query
                // string.
                if (string.Compare(pName, "User", true) != 0)
                {
                    if (pName.StartsWith("rs:"))
                    {
                        // redirige alla pagina ASPX di MSRS passando tutti i parametri.
                        var url = "http://" + base.ADB.ServerInfo.DnsFullName + "/" + base.ADB.ServerInfo.MSRSServerVDir;
                            url += "/Pages/ReportViewer.aspx?/Dranotra+Evolution/" + base.ADB.Name;
                            // Adds the original query after the folder name, with its leading "?"
                            // removed.
                            url += this.Request.Url.Query.Substring(1);
                        this.Response.Redirect(url);
                    }
                    else if (pName.StartsWith("rc:"))
                    {
                        switch (pName)
                        {
                            case "rc:Toolbar":
                                // Only the exact lowercase "false" turns an option off. "False" or
                                // an empty value leaves it on.
                                this.ReportViewer.ShowToolBar = (pValue != "false");
                                break;
                            case "rc:Parameters":
                                this.ReportViewer.ShowParameterPrompts = (pValue != "false");
                                break;
                            case "rc:SizeToReportContent":
                                this.ReportViewer.SizeToReportContent = (pValue != "false");
                                break;
                            default:
                                throw new Exception("MSRS/View.aspx: unsupported / unknown rc: command ({0}).".Merge(pName));
                        }
                    }
                    else if (pName == "AspxAutoDetectCookieSupport")
                    { }// tipico parametro che MSRS passa, da ignorare.
                    else
                    {
                        // Each remaining pair is set as a separate report parameter.
                        this.ReportViewer.ServerReport.SetParameters(new ReportParameter(pName, pValue));
                    }
                }
            }

            // Runs after the loop, so the session value is applied only when the report declares a
            // parameter named exactly User.
            if (this.ReportViewer.ServerReport.GetParameters().Any(p => p.Name.Equals("User")))
                this.ReportViewer.ServerReport.SetParameters(this.CreateUserParameter());

        }
    }
}
