/*
 * Holds one entry shown on a navigation page: its owning page, element key and type, display
 * texts, image URL, and CmdInfo, which PageDefs turns into the JavaScript run when the entry is
 * chosen.
 */
using System;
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
	[DebuggerDisplay("{ItemName}")]
	[Serializable]
	public class PageItem {

		// -------------------
		// publici oggetti
		public	PageDef OwnerPage;
		public	string	ItemName;
		public	int		TipoElem;
		public	string	Titolo;
		public	string	Descrizione1;
		public	string	Descrizione2;
		public	string	Immagine;
		public	string	CmdInfo;


		// --------------------
		// 00: costruttore pagina
		public PageItem(PageDef ownerPage, string itemName, int tipoElem) {

			OwnerPage	= ownerPage;
			ItemName	= itemName;
			TipoElem	= tipoElem;
		}
	}
}
