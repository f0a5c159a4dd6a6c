/*
 * Default page that exposes the names of all search grids read from the database. Each read of
 * gsgNames opens a fresh SearchGridDC on the GS.ADB connection, with tracking and deferred loading
 * off, and returns a new list.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.TornenixDB;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.SearchGrid;
using Tornenix.Sme.Web;
using System.Web;
using Tornenix.Sme.Web.Http;

namespace Tornenix.Sme.Web
{
	public class Default : BaseForm
	{
		protected List<string> gsgNames
		{
			get
			{
				using (var dc = new SearchGridDC(GS.ADB.Connection))
				{
					dc.ObjectTrackingEnabled = false;
					dc.DeferredLoadingEnabled = false;
					return dc.SearchGrids.Select(sg => sg.SearchGridName).ToList();
				}
			}
		}
	}
}
