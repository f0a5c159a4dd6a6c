/*
 * Lists the reports under the session user's folder on the report server and lets the user view,
 * edit, show the source of, or print the one selected. The list is filled only on first load. The
 * click handlers then read the selected entry from the posted form value. They pass it, relative
 * to the user's folder, to the other pages or to the printer.
 */
using System;
using System.Linq;
using System.Net;
using System.Security.Principal;
using System.Web;
using System.Web.UI.WebControls;
using Microsoft.ReportingServices.ReportExecution2005;
using Vallarex.Calbenix;
using Vallarex.Calbenix.Dranotra;
using Vallarex.Calbenix.Dranotra.MSRS;
using Microsoft.ReportingServices.ReportingService2010;

namespace PelsaVex.MSRS
{
    public partial class Default : Code.MSRSPage
    {

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.IsPostBack)
                this.LoadReports();
        }

        protected void LoadReports()
        {
            WindowsImpersonationContext impersonationContext = null;
            // Impersonating the zero token switches the thread back to the process identity,
            // unless it already runs as SYSTEM. The server call then goes out with the process's
            // default credentials.
            if (!WindowsIdentity.GetCurrent().IsSystem)
                impersonationContext = WindowsIdentity.Impersonate(IntPtr.Zero);
            try
            {
                RSClient rsClient = new RSClient();
                rsClient.Url = this.ReportServerUrl.ToString();
                rsClient.Credentials = CredentialCache.DefaultCredentials;
                rsClient.PreAuthenticate = true;

                // Lists report items recursively. The folder prefix and the slash after it are cut
                // off, so "<PathDitta>/Sales/Monthly" shows as "Sales/Monthly".
                foreach (CatalogItem item in rsClient.ListChildren(this.PathDitta.ToString(), true, "Report"))
                    this.catalogItems.Items.Add(new ListItem(item.Path.Substring(this.PathDitta.ToString().Length+1)));
            }
            catch (Exception ex)
            {
                // A failure appears as a list entry holding the error message, not as an error
                // page.
                this.catalogItems.Items.Add(new ListItem(ex.Message));
            }

            // Reached after both the try and the catch, so the identity is restored on either
            // path.
            if (impersonationContext != null)
                impersonationContext.Undo();
        }

        protected void buttonEdit_Click(object sender, EventArgs e)
        {
            new UrlBuilder(this)
            {
                PageName = "Editor.aspx",
                QueryString = { { "ReportPath", this.Request["catalogItems"] } }
            }.Navigate();
        }

        protected void buttonPrint_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtPrinterName.Text))
                return;

            var itemPath = this.Request["catalogItems"];
            // Refuses a path with any "." or ".." segment, split on either kind of slash. For
            // example, "Sales/../Other" prints nothing.
            if (itemPath != null && itemPath.Split('/', '\\').Any(s => s == ".." || s == "."))
                return;

            var printDoc = new ReportPrintDocument(this.ReportServerPath);
            // The relative entry is joined back onto the user's folder with the slash that the
            // listing removed.
            printDoc.ReportPath = this.PathDitta.ToString() + "/" + itemPath;
            printDoc.PrinterSettings.PrinterName = this.txtPrinterName.Text;
            printDoc.Init();
            printDoc.ParametersValue.Add(this.CreateUserParameterValue());

            printDoc.Print();
        }

        protected void buttonSubmit_Click(object sender, EventArgs e)
        {
            // Adds the "/" that View.aspx requires in front of the relative entry, for example
            // "View.aspx?/Sales/Monthly".
            Response.Redirect("View.aspx?/" + this.Request["catalogItems"]);
        }

        protected void buttonSource_Click(object sender, EventArgs e)
        {
            new UrlBuilder(this)
            {
                PageName = "Source.aspx",
                QueryString = { { "ReportPath", this.Request["catalogItems"] } }
            }.Navigate();
        }

        protected ParameterValue CreateUserParameterValue()
        {
            var user = (DranotraUser)HttpContext.Current.Session[DranotraSessName.User];
            return new ParameterValue()
            {
                Name = "User",
                Value = user.IdOperatore.ToString()
            };
        }
    }
}
