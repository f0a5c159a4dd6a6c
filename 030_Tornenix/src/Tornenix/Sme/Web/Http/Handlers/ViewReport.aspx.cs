/*
 * Base page for showing reports through a ReportViewer. ProcessQueryString reads the report path
 * from the first, key-less query item, routes rc: keys to viewer settings and rs: keys to the
 * subclass, and returns the rest as report parameters; SetReportParameters then applies them and
 * adds User itself. LoadReportData fills local-report data sources through RdlcHelper, and
 * TrustDranotraUtils sets up the sandbox. The Export methods render the viewer's local report and
 * send it as a download, ending the response.
 */
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.MSRS;
using Microsoft.Reporting.WebForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;

namespace Tornenix.Sme.Web.Http.Handlers
{
    public abstract class ViewReport : BaseForm
    {
        protected string ExposedReportPath; //valorizzato se il report come specificato da url è esposto via WS

        #region comandi extra in query-string: rs: e rc:

        /// <summary>
        /// Switches on the full key, prefix included; any rc: key not listed throws, which aborts
        /// query-string processing.
        /// </summary>
        internal virtual void ProcessRcCommands(ReportViewer reportViewer, string pName, string pValue)
        {
            int intValue;
            ZoomMode zoomEnum;

            switch (pName)
            {
                case "rc:Toolbar": // Specifies whether to display a toolbar. Possible values are defined by built-in enumeration ToolbarDisplayOption.
                    // Any value other than exactly "false" shows the toolbar, so "False" or "0"
                    // still turn it on; Parameters and SizeToReportContent work the same way.
                    reportViewer.ShowToolBar = (pValue != "false");
                    break;

                case "rc:Parameters": // Specifies whether to display the report parameter area in Side-By-Side mode. Possible values are defined by built-in enumeration ParameterDisplayOption.
                    reportViewer.ShowParameterPrompts = (pValue != "false");
                    break;

                case "rc:Zoom": //Specifies a zoom percentage to apply to the report page. Valid percentage values range from 10 to 200. 
                    // "150" sets Percent mode at 150, and a name such as "PageWidth" goes through
                    // Enum.TryParse instead; anything else is ignored without error.
                    if (int.TryParse(pValue, out intValue))
                    {
                        reportViewer.ZoomMode = ZoomMode.Percent;
                        reportViewer.ZoomPercent = intValue;
                        break;
                    }
                    if (Enum.TryParse(pValue, out zoomEnum))
                    {
                        reportViewer.ZoomMode = zoomEnum;
                        break;
                    }
                    break;

                case "rc:SizeToReportContent": // Specifies whether the viewer sizes to the report content. 
                    reportViewer.SizeToReportContent = pValue != "false";
                    break;

                default: throw new Exception("ViewReport.aspx: unsupported / unknown 'rc:' command {0}.".Merge(pName));
            }
        }

        /// <summary>
        /// Subclasses decide what rs: keys do: the local-mode page rejects them and the server-mode
        /// page redirects.
        /// </summary>
        internal abstract void ProcessRsCommands(ReportViewer reportViewer, string pName, string pValue);

        #endregion

        #region processing query-string (SetReportParameters + ProcessQueryString)

        /// <summary>
        /// Runs after ProcessQueryString, which refuses a User key, so the User value always comes
        /// from the logged-on operator and is set only if the report declares that parameter.
        /// </summary>
        internal void SetReportParameters(Report report, Dictionary<string, string> qsParams)
        {
            foreach (KeyValuePair<string, string> pair in qsParams)
                report.SetParameters(new ReportParameter(pair.Key, pair.Value));

            // parametro User, supportato di default
            if (report.GetParameters().Any(p => p.Name.Equals("User")))
                report.SetParameters(new ReportParameter("User", GS.User.Id_Operatore.ToString()));
        }

        /// <summary>
        /// For "?/Sales/Monthly&amp;rc:Zoom=150&amp;Anno=5", the key-less first item gives
        /// drReportPath "/Sales/Monthly", rc:Zoom goes to the viewer, and the result holds only
        /// Anno=5.
        /// </summary>
        internal Dictionary<string, string> ProcessQueryString(ReportViewer reportViewer, out string drReportPath)
        {
            if (Request.QueryString.AllKeys.Length == 0)
                throw new Exception("MSRS/View.aspx: nome report obbligatorio.");
            // ASP.NET gives a query item without '=' a null key, so a null first key means the
            // path came right after '?'; "?x=/r" fails here.
            if (Request.QueryString.AllKeys[0] != null)
                throw new Exception("MSRS/View.aspx: il nome report deve seguire l'url subito dopo il '?'.");
            drReportPath = Request.QueryString[0];
            if (!drReportPath.StartsWith("/"))
                throw new Exception("MSRS/View.aspx: il nome report deve iniziare con '/'.");
            ExposedReportPath = drReportPath;

            // Case-insensitive, like the User check, so "anno" and "Anno" name the same parameter.
            Dictionary<string, string> qsParams = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // Starts at 1 to skip the report path.
            for (int i = 1; i < Request.QueryString.AllKeys.Length; i++)
            {
                var key = Request.QueryString.AllKeys[i];
                var value = Request.QueryString[i];

                // This check runs before the prefix tests, so User can never reach the parameters.
                if (string.Compare(key, "User", StringComparison.OrdinalIgnoreCase) == 0)
                    throw new Exception("ViewReport.aspx: non è permesso passare il parametro User.".Merge(key));

                // The prefix tests are case-sensitive, so "RC:Zoom" becomes an ordinary report
                // parameter.
                if (key.StartsWith("rc:"))
                    ProcessRcCommands(reportViewer, key, value);
                else if (key.StartsWith("rs:"))
                    ProcessRsCommands(reportViewer, key, value);
                else
                    qsParams.Add(key, value);
            }

            return qsParams;
        }

        #endregion

        #region load local report data

        /// <summary>
        /// The sandbox gets only execution permission, and the named assembly is added as full
        /// trust by its strong name. Assembly.Load throws if that assembly cannot be found, because
        /// its name, version and public key are read from the loaded copy.
        /// </summary>
        protected static void TrustDranotraUtils(LocalReport report)
        {
            var basePermissions = new PermissionSet(PermissionState.None);
            basePermissions.AddPermission(new SecurityPermission(SecurityPermissionFlag.Execution));
            report.SetBasePermissionsForSandboxAppDomain(basePermissions);

            var assemblyName = Assembly.Load("Calbenix.Dranotra.MSRS.Utils, Version=1.0, Culture=neutral, PublicKeyToken=0a66189635e365ff").GetName();
            report.AddFullTrustModuleInSandboxAppDomain(new StrongName(new StrongNamePublicKeyBlob(assemblyName.GetPublicKey()),
                                                                        assemblyName.Name, assemblyName.Version));
        }

        /// <summary>
        /// Convenience overload that builds the helper from an RDL path with the ADB and ADW
        /// connections.
        /// </summary>
        internal static void LoadReportData(string rdlPath, IList<string> dataSetNames, ReportParameterInfoCollection reportParams,
                                                         ReportDataSourceCollection dataSources)
        {
            var rdlcHelper = new RdlcHelper(rdlPath, GS.ADB.Connection, GS.ADW.Connection);
            LoadReportData(rdlcHelper, dataSetNames, reportParams, dataSources);
        }

        /// <summary>
        /// Fetches one DataTable per data set name, in order, and adds it under that name. A null
        /// table stops the loop at once: sets already added stay, later ones are never loaded, and
        /// no error is raised.
        /// </summary>
        internal static void LoadReportData(RdlcHelper rdlcHelper, IList<string> dataSetNames, 
                                            ReportParameterInfoCollection reportParams, ReportDataSourceCollection dataSources)
        {
            // retrieves data and adds data sources
            foreach (var dataSetName in dataSetNames)
            {
                // recupera il datatable
                DataTable dataTable = rdlcHelper.GetData(dataSetName, reportParams);

                // "plugin" exit
                if (dataTable == null) return;

                // adds data source
                dataSources.Add(new ReportDataSource(dataSetName, dataTable));
            }
        }

        #endregion

        #region ExportReport

        /// <summary>
        /// The four wrappers differ only in the render format name passed to ExportReport.
        /// </summary>
        internal void ExportExcel(ReportViewer reportViewer, string fileName = null)
        { ExportReport(reportViewer, fileName, "Excel"); }

        internal void ExportWord(ReportViewer reportViewer, string fileName = null)
        { ExportReport(reportViewer, fileName, "Word"); }

        internal void ExportPDF(ReportViewer reportViewer, string fileName = null)
        { ExportReport(reportViewer, fileName, "PDF"); }

        internal void ExportImage(ReportViewer reportViewer, string fileName = null)
        { ExportReport(reportViewer, fileName, "Image"); }


        /// <summary>
        /// Renders with no device info, so the renderer's defaults apply; warnings and stream ids
        /// are discarded.
        /// </summary>
        private void ExportReport(ReportViewer reportViewer, string fileName, string format)
        {
            Warning[] warnings;
            string[] streamids;
            string mimeType;
            string encoding;
            string extension;
            string deviceInfo = null; // vedere EmbedFonts

            byte[] bytes = reportViewer.LocalReport.Render(format, deviceInfo, out mimeType, out encoding, out extension, out streamids, out warnings);
            // With no name given, "NoName" plus the format is used, and the renderer's extension
            // replaces any existing one: a null name with "PDF" and extension "pdf" gives
            // "NoNamePDF.pdf", and "out.txt" becomes "out.pdf".
            fileName = Path.ChangeExtension(fileName ?? ("NoName" + format), extension);

            //clear the response stream and headers
            Response.ClearHeaders();
            // Clearing headers and buffered content first keeps page output out of the downloaded
            // file.
            Response.Clear();
            Response.AddHeader("Content-Disposition", "attachment;filename=" + fileName);
            Response.ContentType = mimeType;

            //write the file to response
            Response.BinaryWrite(bytes);// create the file
            Response.Flush();
            // Response.End stops the request after the flush, so nothing after an export call
            // runs.
            Response.End();
        }
        
        #endregion
    }
}
