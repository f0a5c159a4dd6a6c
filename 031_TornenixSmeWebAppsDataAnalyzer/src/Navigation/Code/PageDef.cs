/*
 * Describes one navigation page: its key, the item that opens it, and the items listed on it.
 * PageUrl joins the template and the key, so template MainPage with name abc gives
 * MainPage.aspx?PageName=abc.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Web;

using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.TornenixDB;
using Tornenix.Sme.Web.Http;
using Tornenix.Sme.Web.Mvc.Extensions;


namespace Tornenix.Sme.Web.Apps.DataAnalyzer.Navigation.Code {
	// ANALYZER: aggiunta campi serializzati
	// >>>>>>>>>>>>>>>>>>>>>>>>>>>
	[DebuggerDisplay("{PageName}")]
	[Serializable]
	public class PageDef {

		// ----------------
		// template
		readonly	string		template;

		// ---------------
		// publici oggetti
		public		string		PageName;
		public		PageItem	CallerItem;
		public	List<PageItem>	Items;

		// -------------------
		// proprieta' pubbliche (read-only)
		public	string	PageUrl	{ get { return template + ".aspx?PageName=" + PageName; } }


		// --------------------
		// 00: costruttore pagina
		public PageDef(string pageName, string pageTemplate) {

			PageName	= pageName;
			template	= pageTemplate;

			// Starts empty; PageDefs fills it and later removes pages left without items.
			Items		= new List<PageItem>();
		}
	}
}
