/*
 * Settings page that shows and changes the three switches held in AppConfig.Shared. On the first
 * load it copies the current values into the list items. On submit it copies the list items'
 * selection back and reports success or the exception message.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace PelsaVex.Rilevazione
{
    public class Settings : Page
    {
        protected HtmlHead Head1;
        protected HtmlForm form1;
        protected ListItem ui_Attrezzaggi;
        protected ListItem ui_Fermi;
        protected ListItem ui_Multifase;
        protected TextBox errorBox;
        protected TextBox infoBox;
        protected Button buttonSubmit;

        protected void Page_Load(object sender, EventArgs e)
        {
            // A submit is recognised by the button's name being present in the request, not by
            // IsPostBack.
            if (Request["buttonSubmit"] != null)
            {
                try
                {
                    // The new values go only into the static shared instance. They affect every
                    // later request until the application restarts and the configuration is read
                    // again.
                    AppConfig.Shared.Attrezzaggi = ui_Attrezzaggi.Selected;
                    AppConfig.Shared.Fermi = ui_Fermi.Selected;
                    AppConfig.Shared.MultiFase = ui_Multifase.Selected;
                    infoBox.Visible = true;
                    infoBox.Text = "Salvataggio effettuato";
                }
                catch (Exception ex)
                {
                    errorBox.Visible = true;
                    errorBox.Text = ex.Message;
                }
            }
            else
            {
                // Initial load: the items show the values currently held in memory.
                ui_Attrezzaggi.Selected = AppConfig.Shared.Attrezzaggi;
                ui_Fermi.Selected = AppConfig.Shared.Fermi;
                ui_Multifase.Selected = AppConfig.Shared.MultiFase;
            }
        }
    }

}
