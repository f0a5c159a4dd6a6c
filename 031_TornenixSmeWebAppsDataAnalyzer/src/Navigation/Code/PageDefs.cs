/*
 * Builds the navigation tree for the current user as PageDef entries keyed by PageName. The
 * constructor runs Load, which picks one of two queries by GS.IsHosted, merges element rows from
 * two BIElem tables, filters them and hands the reader to loadingFromDb. That method keeps the
 * rows accepted by License.Evaluate and creates a MainPage root plus one page per type-0 row that
 * has children. It then attaches a PageItem to each parent page, turns each item's content into
 * JavaScript in CmdInfo, and finally removes the pages left without items.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Web;
using System.Linq;

using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.TornenixDB;
using Tornenix.Sme.Web.Http;
using Tornenix.Sme.Web.Mvc.Extensions;
using Tornenix.ERP;


namespace Tornenix.Sme.Web.Apps.DataAnalyzer.Navigation.Code {
	// ANALYZER: aggiunta campi serializzati
	// >>>>>>>>>>>>>>>>>>>>>>>>>>>
	[Serializable]
	public class PageDefs : KeyedCollection<string,PageDef> {
		public	PageDef		MainPage;

		/// <summary>
		/// Pages are keyed by PageName: the element id string for tree pages, MainPage for the
		/// root. Adding a key that already exists makes Add throw.
		/// </summary>
		protected override string GetKeyForItem(PageDef item) { return item.PageName; }

		public PageDefs(Page page) { Load(page); }


		// entry point costruzione oggetti
		// -------------------------------
		private void Load(Page page) {

			// parametri per select sotto
			if (!License.Initialized) 
				License.Inizialize(GS.ADB.Connection);
			// Computed here and passed on to loadingFromDb; it is true only when hosted and the
			// license module flag is set.
			bool licPolicies = (GS.IsHosted && License.Module<bool>("LicF_EnhPolicies"));
			// The account name falls back to Cd_Operatore when there is no Windows account. Only
			// the non-hosted query uses the web role parameter.
			var p = (GS.User.WindowsAccount ?? GS.User.Cd_Operatore).ToSqlParameter("@accountName");
			var w = ((object)Convert.ToInt32(GS.User.WebRole)).ToSqlParameter("@webRole");
			// Shared start of both WHERE clauses, filled into {0}: a 64-bit process excludes type
			// 1 elements, otherwise the condition is always true.
			string whereCond = (Environment.Is64BitProcess)? "E.TipoElem!=1" : "1=1";

			#region SQL (per utenti di tipo RSAdmin e RSConsup)
			// caricamento	(ANALYZER: PER UTENTI RSADMIN O RSCONSUP union)
			if (GS.IsHosted) {
				// per utenti di tipo RSAdmin e RSConsup  (nota: "N<>4", 4 == PHI)
				whereCond += " And E.TipoElem != 4 ";
				// The CTE merges system rows with user rows whose id is not already in the system
				// table. Sequenza orders user rows after the system row named in Ud_BIAfter:
				// system row 3 gets 400, a user row 2 placed after it gets 403, and a user row 2
				// with no anchor gets 3. Rows hidden by the account's policy are dropped, and type
				// 2 rows stay only when MsRSStatus is not empty. Type 1 rows are then deleted
				// wherever a parent and title pair occurs more than once among types 1 and 2, and
				// so are rows whose parent is absent from #t.
				using (SqlDataReader dr = GS.ADB.ExecuteReader(ExtMth_String.Merge(@"
			
				Declare @rsEnabled Bit;
				Select @rsEnabled = Case When MsRSStatus = '' Then 0 Else 1 End From ADB_System.dbo.ServerInfo;

				With BIElements As (

					Select
						 S.Ud_BIElem
						,S.Ud_Parent
						,Sequenza = (S.Sequenza+1) * 100
						,S.TipoElem
						,S.Titolo
						,S.Descrizione1
						,S.Descrizione2
						,S.Content
						,S.Immagine
						,S.WebRole
						,S.Modulo
					From
						ADB_System..BIElem S

					Union All

					Select
						 U.Ud_BIElem
						,U.Ud_Parent
						,Sequenza = IsNull(S.Sequenza+1,0)*100 + U.Sequenza+1
						,U.TipoElem
						,U.Titolo
						,U.Descrizione1
						,U.Descrizione2
						,U.Content
						,U.Immagine
						,U.WebRole
						,U.Modulo
					From
						BIElem U
						Left Join ADB_System..BIElem S On S.Ud_BIElem = U.Ud_BIAfter
					Where
						U.Ud_BIElem Not In (Select Ud_BIElem From ADB_System..BIElem)  -- non avendo potuto mettere chiave primaria tra due db elimino al volo eventuali doppioni

				)
				Select
					 E.Sequenza
					,Ud_BIElem    = E.Ud_BIElem
					,Ud_Parent    = E.Ud_Parent
					,TipoElem     = Convert(Smallint, E.TipoElem)
					,Titolo       = E.Titolo
					,Descrizione1 = E.Descrizione1
					,Descrizione2 = E.Descrizione2 + Case When E.TipoElem = 2 Then ' (RS)' Else '' End
					,Content      = E.Content
					,Immagine	  = E.Immagine
					,Modulo       = IsNull(W.Modulo, E.Modulo)
				Into
					#t
				From
					BIElements E
					Left Join DataViewAll W On E.TipoElem = 1 And E.Content = W.Ud_DataView
				Where
					{0}
					And (E.Ud_BIElem Not In ( Select ItemName from policy P  Where P.AccountName = @accountName And P.ItemType = 'B' ))
					And (@rsEnabled  = 1 Or E.TipoElem != 2)

				Order By
					Ud_Parent, E.Sequenza

				-- Se trovo a parità di parent 2 record con tipo 1 e 2 e lo stesso titolo, tengo per buono quello 2 (RSReport)
				-- sarà cura di chi li fa garantire policies uguali.
				-- Non vale la stessa cosa per gli altri tipi (3, 4)
				Delete T
				From #t As T Join ( Select Ud_Parent, Titolo From #t Where TipoElem in (1,2) Group By Ud_Parent, Titolo Having COUNT(*) > 1 ) X
								   On T.Ud_Parent = X.Ud_Parent And T.Titolo = X.Titolo
				Where TipoElem = 1

				Delete T From #t As T 
					Where T.Ud_Parent is not null And T.Ud_Parent Not In (Select Ud_BIElem from #t)

				Select * from #t

				Drop Table #t
			", whereCond), p)) {
					// The hosted query passes only @accountName, so no WebRole filter applies.
					loadingFromDb(dr, page, licPolicies);
				}
			}
			#endregion
	
			#region SQL (per utenti normali)
				// per utenti normali
			else {
				// Non-hosted users must also share a WebRole bit with the element: element 6 with
				// role 2 gives 6 & 2 = 2 and is kept, while role 1 gives 0 and the element is
				// dropped.
				whereCond += " And E.TipoElem != 4 And (WebRole & @webRole) != 0 ";
				using (SqlDataReader dr = GS.ADB.ExecuteReader(ExtMth_String.Merge(@"
			
				Declare @rsEnabled Bit;
				Select @rsEnabled = Case When MsRSStatus = '' Then 0 Else 1 End From ADB_System.dbo.ServerInfo;

				With BIElements As (

					Select
						 S.Ud_BIElem
						,S.Ud_Parent
						,Sequenza = (S.Sequenza+1) * 100
						,S.TipoElem
						,S.Titolo
						,S.Descrizione1
						,S.Descrizione2
						,S.Content
						,S.Immagine
						,S.WebRole
						,S.Modulo
					From
						ADB_System..BIElem S

					Union All

					Select
						 U.Ud_BIElem
						,U.Ud_Parent
						,Sequenza = IsNull(S.Sequenza+1,0)*100 + U.Sequenza+1
						,U.TipoElem
						,U.Titolo
						,U.Descrizione1
						,U.Descrizione2
						,U.Content
						,U.Immagine
						,U.WebRole
						,U.Modulo
					From
						BIElem U
						Left Join ADB_System..BIElem S On S.Ud_BIElem = U.Ud_BIAfter
					Where
						U.Ud_BIElem Not In (Select Ud_BIElem From ADB_System..BIElem)  -- non avendo potuto mettere chiave primaria tra due db elimino al volo eventuali doppioni

				)
				Select
					 E.Sequenza
					,Ud_BIElem    = E.Ud_BIElem
					,Ud_Parent    = E.Ud_Parent
					,TipoElem     = Convert(Smallint, E.TipoElem)
					,Titolo       = E.Titolo
					,Descrizione1 = E.Descrizione1
					,Descrizione2 = E.Descrizione2 + Case When E.TipoElem = 2 Then ' (RS)' Else '' End
					,Content      = E.Content
					,Immagine	  = E.Immagine
					,Modulo       = IsNull(W.Modulo, E.Modulo)
				Into
					#t
				From
					BIElements E
					Left Join DataViewAll W On E.TipoElem = 1 And E.Content = W.Ud_DataView
				Where
					{0}
					And (E.Ud_BIElem Not In ( Select ItemName from policy P  Where P.AccountName = @accountName And P.ItemType = 'B' ))
					And (@rsEnabled  = 1 Or E.TipoElem != 2)

				Order By
					Ud_Parent, E.Sequenza

				-- Se trovo a parità di parent 2 record con tipo 1 e 2 e lo stesso titolo, tengo per buono quello 2 (RSReport)
				-- sarà cura di chi li fa garantire policies uguali.
				-- Non vale la stessa cosa per gli altri tipi (3, 4)
				Delete T
				From #t As T Join ( Select Ud_Parent, Titolo From #t Where TipoElem in (1,2) Group By Ud_Parent, Titolo Having COUNT(*) > 1 ) X
								   On T.Ud_Parent = X.Ud_Parent And T.Titolo = X.Titolo
				Where TipoElem = 1

				Delete T From #t As T 
					Where T.Ud_Parent is not null And T.Ud_Parent Not In (Select Ud_BIElem from #t)

				Select * from #t

				Drop Table #t
			", whereCond), p, w)) {
					// Same row handling as the hosted branch.
					loadingFromDb(dr, page, licPolicies);
				}
			}
			#endregion
		}


		// metodi privati
		// --------------

		private void loadingFromDb(SqlDataReader dr, Page page, bool licPolicies) {
			// Ordinals are looked up by name once, so the column order of the query does not
			// matter.
			int ixUdBIElem		= dr.GetOrdinal("Ud_BIElem");
			int ixUdParent		= dr.GetOrdinal("Ud_Parent");
			int ixTipoElem		= dr.GetOrdinal("TipoElem");
			int ixTitolo		= dr.GetOrdinal("Titolo");
			int ixDescrizione1	= dr.GetOrdinal("Descrizione1");
			int ixDescrizione2	= dr.GetOrdinal("Descrizione2");
			int ixImmagine		= dr.GetOrdinal("Immagine");
			int ixContent		= dr.GetOrdinal("Content");
			int ixModulo		= dr.GetOrdinal("Modulo");

			// Rows are buffered first, because pages must exist before items can be attached to
			// them.
			List<BIElemRec> recs = new List<BIElemRec>();
			while (dr.Read()) {
				// A row is kept only when License.Evaluate accepts its Modulo.
				if (License.Evaluate( dr.GetSqlString(ixModulo).AsString() )) {
					short           tipo = dr.GetInt16(ixTipoElem);
					SqlGuid     udParent = dr.GetSqlGuid(ixUdParent);
					string        cntent = dr.GetSqlString(ixContent).AsString();
					// controllo se accesso consentito ai dataviews
					if(licPolicies && tipo == 1 && !polCheckDataViewAccess(cntent)) continue;
					// A null parent attaches the row to the MainPage root. Ids become Guid
					// strings, matching the keys of the PageDef entries.
					recs.Add(new BIElemRec {
						 TipoElem     = tipo
						,Content      = cntent
						,UdParent     = udParent.IsNull ? "MainPage" : udParent.Value.ToString()
						,UdBIElem     = dr.GetSqlGuid(ixUdBIElem).Value.ToString()
						,Titolo       = dr.GetSqlString(ixTitolo      ).AsString()
						,Descrizione1 = dr.GetSqlString(ixDescrizione1).AsString()
						,Descrizione2 = dr.GetSqlString(ixDescrizione2).AsString()
						,Immagine	  = dr.GetSqlString(ixImmagine    ).AsString()
					});
				}
			}

			// The root is always added, even when no row points at it, and the final cleanup keeps
			// it.
			Add(new PageDef("MainPage", "MainPage"));	// aggiunto manualmente fittizia: potrebbe non avere eredi
			// Only type-0 rows with at least one buffered child become pages, keyed by their id
			// and using Content as template.
			foreach (var r in recs.Where(e => e.TipoElem == 0 && recs.Exists(p => e.UdBIElem == p.UdParent)))
				Add(new PageDef(r.UdBIElem, r.Content));
			// Every row is visited, not only children of the root, since pages can sit at any
			// depth. Type-0 rows without a page are skipped.
			foreach (var r in recs) {							// parto da tutti non solo figli alberi, visto che posso avere pagine-albero tra i figli (qualsiasi livello)
				if (r.TipoElem != 0 || Contains(r.UdBIElem)) {	// non metto nelle voci dell'albero le pagine vuote
					// The parent must be the root or a type-0 row made into a page above; the
					// KeyedCollection indexer throws KeyNotFoundException otherwise.
					PageDef          parent = this[r.UdParent];
					// CmdInfo starts as Content: a template for type 0, an id for the other types.
					PageItem           item = new PageItem(parent, r.UdBIElem, r.TipoElem) {
							Titolo		  = r.Titolo
						,	Descrizione1  = r.Descrizione1
						,	Descrizione2  = r.Descrizione2
						,	Immagine	  = page.ResolveClientUrl(ExtMth_String.Merge("~/Services/GetImage.ashx?Name=/cruscotto/{0}", r.Immagine))
						,	CmdInfo		  = r.Content	// template (solo pagine alberi) o id definizione (dataview, report RS, report Gyrfalcon, PHI contabile)
					};
					parent.Items.Add(item);
					// A page item records itself as the caller of the page it opens, and its
					// command becomes that page's URL.
					if (r.TipoElem == 0) {		// di tipo pagina
						PageDef dest = this[r.UdBIElem];
						dest.CallerItem = item;
						item.CmdInfo = dest.PageUrl;	// url pagina
					}
					// escape dei apici
					item.CmdInfo = item.CmdInfo.Replace("'", @"\'");

					// preparare il js per aprire la  relativa url sulla barra nav in funzione del tipo elem
					if(r.TipoElem == 1) // caso DV
						item.CmdInfo = ExtMth_String.Merge("../DataView/Show.aspx?Ud_DataView={0}", item.CmdInfo);
					// Quotes were escaped before these wraps. A type 2 id is therefore URL-encoded
					// after escaping and appended after ? to the report handler URL.
					if(r.TipoElem == 2) // caso RS
						item.CmdInfo = GS.Url.SiteContent("(Core)/Http/Handlers/ViewReportRS.aspx") + "?" + System.Web.HttpUtility.UrlEncode(item.CmdInfo);

					// caso apertura nuova finestra
					if(GS.IsHosted) {
						// The final wrap depends on hosting. Hosted type 4 items navigate with the
						// prefixed scheme, and other hosted items with window.location. Outside
						// hosting only type 0 navigates in place; everything else opens a new
						// window, so a type 1 with id abc ends as
						// window.open('../DataView/Show.aspx?Ud_DataView=abc', ...).
						if(r.TipoElem == 4)	// caso PHI
							item.CmdInfo = ExtMth_String.Merge("window.location='Dranotra://{0}';", item.CmdInfo);
						else
							item.CmdInfo = ExtMth_String.Merge("window.location='{0}'", item.CmdInfo);
					}
					else {
						// cartelle passo http:
						if(r.TipoElem == 0)
							item.CmdInfo = ExtMth_String.Merge("window.location='{0}'", item.CmdInfo);
						// su altri requisiti compreso finestra http: dei single report, apro nuova finestra
						else
							item.CmdInfo = ExtMth_String.Merge("window.open('{0}', '', 'toolbar=1, location=1, menubar=1, status=1, resizable=1, scrollbars=1');", item.CmdInfo);
					}
				}
			}

			// elimino eventuali PageDef sprovvisti di Item
			for (int iv=this.Count - 1; iv >= 0; iv--) {
				// Items here is the collection's own list of pages, not PageDef.Items. Walking
				// backwards keeps the indexes of unvisited pages valid while Remove shrinks the
				// list.
				PageDef pd = Items[iv];
				if (pd.Items.Count == 0 && pd.PageName != "MainPage")	// preserve the root page
					Remove(pd);
			}
		}


		private bool polCheckDataViewAccess(string dataViewGuid) {
			// sicuro per ora è sempre true (abilitato)
			return true;
		}


		// classe ausiliaria
		// -----------------
		[DebuggerDisplay("{UdBIElem} ({UdParent})")]
		private class BIElemRec {
			/// <summary>
			/// One buffered row: string ids for the element and its parent key, the type code, the
			/// display texts and Content.
			/// </summary>
			public	string UdBIElem;
			public	string UdParent;
			public	short  TipoElem;
			public	string Titolo;
			public	string Descrizione1;
			public	string Descrizione2;
			public	string Immagine;
			public	string Content;
		}
	}
}
