using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Web.Security;
using System.Text;
using System.Web;
using System.Web.SessionState;

using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.TornenixDB;
using Tornenix.Sme.Web.Http;
using Tornenix.Sme.Web.Mvc.Extensions;


namespace Tornenix.Sme.Web.Apps.DataAnalyzer.Navigation.Code {
	public class Page : BaseForm {

		// --------------
		// protected vars
		protected	PageDef		PageDef;
		protected	string		PageName;


		/// <summary>
		/// Selects the PageDef named by the PageName query string. MainPage.aspx with no PageName
		/// falls back to "MainPage". A missing or unknown name throws.
		/// </summary>
		protected override void OnLoad(EventArgs e) {

			base.OnLoad (e);

			// se non già in sessione, carico oggetti di pagina
			if (null == (Session["BIPageDefs_Apps_Serialized"] as PageDefs)) {
				// The tree is built once per session. Database, licence or role changes show up
				// only in a new session.
				Session["BIPageDefs_Apps_Serialized"] = new PageDefs(this); 
			}

			// estraggo PageName dai parametri e controllo la sua presenza		
			// se PageName è vuoto controllo se pagina ancora mainpage	ANALYZER	15/01/2010
			PageName = Request.QueryString.GetString("PageName");
			if (PageName == null && string.Compare(Path.GetFileName(this.Request.PhysicalPath),"MainPage.aspx",true) == 0) 
			{
				PageName = "MainPage";
			}
			// se ancora non è valorizzato errore
			if (PageName == null) 
				throw new Exception("Parametro <PageName> richiesto");

			if (!((PageDefs)(Session["BIPageDefs_Apps_Serialized"])).Contains(PageName)) 
				throw new Exception("Parametro <PageName> non valido: non esiste una pagina con questo nome");
			PageDef = ((PageDefs)(Session["BIPageDefs_Apps_Serialized"]))[PageName];
		}
	} 
}
