/*
 * Builds the tree of BI navigation pages once per session and resolves the current page from the
 * query string. PageDefs.load runs one SQL batch that merges system and local BIElem rows and
 * drops rows the license does not enable. It then creates a PageDef for the main page and for each
 * nav element that has children. Each row becomes a PageItem on its parent page, and its CmdInfo
 * is turned into a JavaScript navigation command. Pages left without items are pruned, together
 * with the items that linked to them, and Page.OnLoad picks the PageDef named by PageName.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using Vallarex.Calbenix;
using System.Data.SqlClient;
using System.Data;
using System.Diagnostics;
using System.IO;
using License = Vallarex.Calbenix.Dranotra.License_old;

namespace PelsaVex.DataAnalyzer.Navigation.Code
{
	/// <summary>
	/// Base page for navigation views: PageDef and PageName are set before derived Load handlers
	/// run.
	/// </summary>
	public class Page : WebForm
	{
		protected PageDef PageDef;
		protected string PageName;
		
		protected override void OnLoad(EventArgs e)
		{
			// The page tree is cached in session, so changes to BIElem rows or licenses show up
			// only in a new session.
			var pageDefs = (PageDefs)Session["BIPageDefs_Serialized"];

			if (pageDefs == null)
			{
				pageDefs = new PageDefs(this);
				Session["BIPageDefs_Serialized"] = pageDefs;
			}

			PageName = Request.QueryString.GetString("PageName");

			// With no PageName, only a request for MainPage.aspx (in any letter case) falls back
			// to the main page; any other file throws below.
			if (PageName == null &&
				string.Compare(Path.GetFileName(Request.PhysicalPath), "MainPage.aspx", true) == 0)
				PageName = "MainPage";

			if (PageName == null)
				throw new Exception("Parametro <PageName> richiesto");

			if (!pageDefs.Contains(PageName))
				throw new Exception("Parametro <PageName> non valido: non esiste una pagina con questo nome");

			PageDef = pageDefs[PageName];

			// base.OnLoad runs last, so Load handlers of derived pages can rely on PageDef.
			base.OnLoad(e);
		}
	}

	/// <summary>
	/// Marked Serializable so the whole tree can be held in session state.
	/// </summary>
	[Serializable, DebuggerDisplay("{PageName}")]
	public class PageDef
	{
		readonly string _template;

		public string PageName;
		/// <summary>
		/// Example: template "MainPage" and name "MainPage" give MainPage.aspx?PageName=MainPage. A
		/// nav page uses its element id as PageName and its Content as template.
		/// </summary>
		public string PageUrl { get { return "{0}.aspx?PageName={1}".Merge(_template, PageName); } }
		/// <summary>
		/// The item on the parent page that links here. It is set while items are built and used to
		/// delete that link when this page is pruned; it stays null for the main page.
		/// </summary>
		public PageItem CallerItem;
		public List<PageItem> Items = new List<PageItem>();

		public PageDef(string pageName, string pageTemplate)
		{
			PageName = pageName;
			_template = pageTemplate;
		}
	}

	[Serializable]
	public class PageDefs : KeyedCollection<string, PageDef>
	{
		public PageDef MainPage;
		/// <summary>
		/// Pages are looked up by PageName, so adding two PageDefs with the same name throws.
		/// </summary>
		protected override string GetKeyForItem(PageDef item)
		{
			return item.PageName;
		}

		public PageDefs(Page page)
		{
			load(page);
		}

		void load(Page page)
		{
			#region Build recs list
			var recs = new List<BIElemRec>();

			// The license is initialized on the page's database connection before any module check
			// below.
			if (!License.Initialized)
				License.Inizialize(page.ADB.Connection);

			// Report policy checks apply only to hosted users whose license enables
			// LicF_EnhPolicies.
			var enableNetPolicies = page.User.HostedByDranotra && License.Module<bool>("LicF_EnhPolicies");

			SqlDataReader r = null;

			// Hosted users are filtered by account policies only; their web role is not applied.
			if (page.User.HostedByDranotra)
            {
                // Non devo usare come filtro il webrole
                var sqlParam = (page.User.WindowsAccount ?? page.User.CdOperatore).ToSqlParameter("@accountName");
                // A 64-bit process excludes type 1 elements, otherwise the filter starts as the
                // no-op 1=1. Type 4 is excluded in both branches.
                var filter = Environment.Is64BitProcess ? "E.TipoElem!=1" : "1=1";

                // In hosted non faccio vedere cosa non è utilizzabile su 64 bit, il tipo 4
                filter += " And E.TipoElem != 4 ";

                // System rows get Sequenza (n+1)*100. A local row sorts after the system row named
                // by Ud_BIAfter: after system sequence 2 (300), local sequence 0 gets 301, and
                // with no anchor it gets n+1. Local rows that reuse a system id are dropped. The
                // batch excludes rows hidden by a 'B' policy for the account, and type 2 rows when
                // MsRSStatus is empty. It then deletes type 1 rows that have a type 2 twin with
                // the same title under the same parent, and rows whose parent is absent.
                r = page.ADB.ExecuteReader((@"
			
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
						,S.ContentParms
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
						,U.ContentParms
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
					,ContentParms = E.ContentParms
					,Immagine	  = E.Immagine
					,Modulo       = IsNull(W.Modulo, E.Modulo)
				Into
					#t
				From
					BIElements E
					Left Join DataViewAll W On Cast(E.Content As Varchar(Max)) = Cast(W.Ud_DataView As Varchar(Max))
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
								   On IsNull(T.Ud_Parent, '00000000-0000-0000-0000-000000000000') = IsNull(X.Ud_Parent, '00000000-0000-0000-0000-000000000000') And T.Titolo = X.Titolo
				Where TipoElem = 1

				Delete T From #t As T 
					Where T.Ud_Parent is not null And T.Ud_Parent Not In (Select Ud_BIElem from #t)

				Select * from #t Order By Ud_Parent, Sequenza

				Drop Table #t
			")
					.Merge(filter), sqlParam);
            }
			else
            {
                var sqlParam = (page.User.WindowsAccount ?? page.User.CdOperatore).ToSqlParameter("@accountName");
                // Web role is a bitmask: an element shows when it shares a bit with the user's
                // role. Element 6 matches role 2, but element 4 does not.
                var sqlWebRole = Convert.ToInt32(page.User.WebRole).ToSqlParameter("@webRole");
                var filter = Environment.Is64BitProcess ? "E.TipoElem!=1" : "1=1";

                // Se NON sono su hosted, filtro in base al webrole ovvero:
                // con il tipi 4 non ci lavoro, mi serve da visualizzazione
                filter += " And E.TipoElem != 4 And (WebRole & @webRole) != 0 ";

                // Same batch as the hosted branch, with the web-role condition in the filter and
                // @webRole passed as a second parameter.
                r = page.ADB.ExecuteReader((@"
			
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
						,S.ContentParms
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
						,U.ContentParms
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
					,ContentParms = E.ContentParms
					,Immagine	  = E.Immagine
					,Modulo       = IsNull(W.Modulo, E.Modulo)
				Into
					#t
				From
					BIElements E
					Left Join DataViewAll W On Cast(E.Content As Varchar(Max)) = Cast(W.Ud_DataView As Varchar(Max))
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
								   On IsNull(T.Ud_Parent, '00000000-0000-0000-0000-000000000000') = IsNull(X.Ud_Parent, '00000000-0000-0000-0000-000000000000') And T.Titolo = X.Titolo
				Where TipoElem = 1

				Delete T From #t As T 
					Where T.Ud_Parent is not null And T.Ud_Parent Not In (Select Ud_BIElem from #t)

				Select * from #t Order By Ud_Parent, Sequenza

				Drop Table #t
			")
					.Merge(filter), sqlParam, sqlWebRole);
            }

			using (r)
			{
				// Column ordinals are looked up once, before the loop; the using block disposes
				// the reader after the last row.
				var udBIElemPos = r.GetOrdinal("Ud_BIElem");
				var udParentPos = r.GetOrdinal("Ud_Parent");
				var tipoElemPos = r.GetOrdinal("TipoElem");
				var titoloPos = r.GetOrdinal("Titolo");
				var descr1Pos = r.GetOrdinal("Descrizione1");
				var descr2Pos = r.GetOrdinal("Descrizione2");
				var imgUrlPos = r.GetOrdinal("Immagine");
				var contentPos = r.GetOrdinal("Content");
				var contParmsPos = r.GetOrdinal("ContentParms");
				var modulePos = r.GetOrdinal("Modulo");

				while (r.Read())
				{
					// Rows whose Modulo the license does not enable are dropped before any other
					// processing.
					if (!License.Evaluate(r.GetSqlString(modulePos).AsString()))
						continue;

					var tipoElem = r.GetInt16(tipoElemPos);
					var udParent = r.GetSqlGuid(udParentPos);
					var content = r.GetSqlString(contentPos).AsString();
					var contParms = r.GetSqlString(contParmsPos).AsString();

					// Report rows go through the data-view access check only when net policies are
					// enabled.
					if (enableNetPolicies && tipoElem == (int)BIElemType.Report && !polCheckDataViewAccess(content))
						continue;

					// A null parent becomes "MainPage", so top-level elements attach to the main
					// page. Ids are kept as GUID strings, which are also the PageNames of nav
					// pages.
					var rec =
						new BIElemRec()
						{
							TipoElem = tipoElem,
							Content = content,
							ContentParms = contParms,
							UdParent = udParent.IsNull ? "MainPage" : udParent.Value.ToString(),
							UdBIElem = r.GetSqlGuid(udBIElemPos).Value.ToString(),
							Titolo = r.GetSqlString(titoloPos).AsString(),
							Descrizione1 = r.GetSqlString(descr1Pos).AsString(),
							Descrizione2 = r.GetSqlString(descr2Pos).AsString(),
							Immagine = r.GetSqlString(imgUrlPos).AsString()
						};

					recs.Add(rec);
				}
			}
			#endregion

			#region Build main page
			// The main page always exists. A nav element gets its own page only if some record
			// names it as parent, and its Content becomes the page template.
			Add(new PageDef("MainPage", "MainPage"));
			foreach (var nav in recs.Where(e => e.TipoElem == (int)BIElemType.Nav &&
													 recs.Exists(p => e.UdBIElem == p.UdParent)))
				Add(new PageDef(nav.UdBIElem, nav.Content));
			#endregion

			#region Add items
			foreach (var rec in recs)
			{
				// Nav records that got no page (no children) produce no item at all.
				if (rec.TipoElem == (int)BIElemType.Nav &&
					!Contains(rec.UdBIElem))
					continue;

				// Records whose parent did not become a page, such as a child of a non-nav
				// element, are skipped.
				if (rec.UdParent != null && !Contains(rec.UdParent))
					continue;

				var pageDef = this[rec.UdParent];

				var item =
					new PageItem(pageDef, rec.UdBIElem, rec.TipoElem)
					{
						Titolo = rec.Titolo,
						Descrizione1 = rec.Descrizione1,
						Descrizione2 = rec.Descrizione2,
						Immagine = page.ResolveClientUrl("^/Navigation/GetImage.aspx?Name={0}".Merge(rec.Immagine)),
						CmdInfo = rec.Content
					};

				pageDef.Items.Add(item);

				// For a nav item, the target page records which item opens it, and the item's
				// command becomes that page's URL instead of the raw Content.
				if (rec.TipoElem == (int)BIElemType.Nav)
				{
					var pageDefNav = this[rec.UdBIElem];

					pageDefNav.CallerItem = item;
					item.CmdInfo = pageDefNav.PageUrl;
				}

				// Single quotes are escaped before the command is wrapped in a quoted JavaScript
				// string below.
				item.CmdInfo = item.CmdInfo.Replace("'", "\\'");

				// Report content is a data-view id, placed into the DataView viewer URL.
				if (rec.TipoElem == (int)BIElemType.Report)
					item.CmdInfo = "../DataView/Show.aspx?Ud_DataView={0}".Merge(item.CmdInfo);

				// Massive report content is URL-encoded into the MSRS viewer query, with
				// ContentParms appended after it as is.
				if (rec.TipoElem == (int)BIElemType.MassiveReport)
					item.CmdInfo = page.ResolveUrl("~/MSRS/View.aspx?" + HttpUtility.UrlEncode(item.CmdInfo)) + rec.ContentParms;

				if (page.User.HostedByDranotra)
				{
					// da questo nuovo pacchetto di rendering, i siparioni dranotra li devo rimappare da dranotra:// a chiamate entro sempre il webBI
					// quindi non devo intercettare più niente, tutto è interno a questo webBI
					// tipi 4 non sono generati dai client connessi via hosted (ovvero solo da dranotra) quindi non devo far nulla
					if (rec.TipoElem == (int)BIElemType.RDT)
						item.CmdInfo = "window.location='Dranotra://{0}';".Merge(item.CmdInfo);
					else
						item.CmdInfo = "window.location='{0}'".Merge(item.CmdInfo);
				}
				else
				{
					// Outside hosting, only nav items navigate in place; every other item opens a
					// new browser window.
					if (rec.TipoElem == (int)BIElemType.Nav)
						item.CmdInfo = "window.location='{0}'".Merge(item.CmdInfo);
					else
						item.CmdInfo = "window.open('{0}', '', 'toolbar=1, location=1, menubar=1, status=1, resizable=1, scrollbars=1');".Merge(item.CmdInfo);
				}
			}
			#endregion

			#region Remove empty containers
			// Pages are scanned from the end. MainPage is never removed, even when empty.
			for (var i = Count - 1; i >= 0; i += -1)
			{
				var pageDef = Items[i];
				if (pageDef.Items.Count == 0 &&
					pageDef.PageName != "MainPage")
				{
					Remove(pageDef);
					foreach (var p in this)
						p.Items.Remove(pageDef.CallerItem);
					// After a removal the scan restarts from the last page, because dropping the
					// caller item can empty its parent. Example: page A holds only the link to B,
					// and B is empty; B goes, A loses its link, and the rescan removes A.
					i = Count;
				}
			}
			#endregion
		}

		bool polCheckDataViewAccess(string dataViewGuid)
		{
			var check = true;
			return check;
		}

		/// <summary>
		/// Flat holder for one SQL row, used only while pages are built; UdParent is "MainPage" for
		/// top-level rows.
		/// </summary>
		[DebuggerDisplay("{UdBIElem} ({UdParent})")]
		class BIElemRec
		{
			public string UdBIElem;
			public string UdParent;
			public short TipoElem;
			public string Titolo;
			public string Descrizione1;
			public string Descrizione2;
			public string Immagine;
			public string Content;
			public string ContentParms;
		}
	}
}
