/*
 * Shows and changes the three feature switches held in AppConfig.Current: a plain request fills
 * the list items from the configuration, and a request carrying buttonSubmit copies the items'
 * selection back into it.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Tornenix.Sme.Web.Controls;

namespace Tornenix.Sme.Web.Apps.Rileva
{
	/// <summary>
	/// Pagina di configurazione
	/// </summary>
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

		public Settings()
		{
			// PageLoad is attached to the Load event here rather than being named Page_Load.
			Load += new System.EventHandler(PageLoad);
		}


		protected void PageLoad(object sender, EventArgs e)
		{
			if (Request["buttonSubmit"] != null)
			{
				try
				{
					AppConfig.Current.Attrezzaggi = ui_Attrezzaggi.Selected;
					AppConfig.Current.Fermi = ui_Fermi.Selected;
					AppConfig.Current.MultiFase = ui_Multifase.Selected;

					infoBox.Visible = true;
					infoBox.Text = "Salvataggio effettuato";
				}
				catch (Exception ex)
				{
					// Any exception raised while assigning is shown as its message in errorBox
					// instead of the success text.
					errorBox.Visible = true;
					errorBox.Text = ex.Message;
				}
			}
			else
			{
				ui_Attrezzaggi.Selected = AppConfig.Current.Attrezzaggi;
				ui_Fermi.Selected = AppConfig.Current.Fermi;
				ui_Multifase.Selected = AppConfig.Current.MultiFase;			
			}
		}
	}
}
