/*
 * A Web Forms page exposing two name lists for its markup: distinct screen names from ScreensDC
 * and search grid names from SearchGridDC. Each property read opens a fresh read-only data context
 * on GS.ADB.Connection.
 */
using System.Collections.Generic;
using System.Linq;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using System.Web.UI;

namespace Tornenix.Sme.Web {
	public class DevMenu: Page {

		protected List<string> screenList {
			get {
				using (ScreensDC dc = new ScreensDC(GS.ADB.Connection)) {
					dc.ObjectTrackingEnabled = false;
					dc.DeferredLoadingEnabled = false;
					// ToList runs the query before the using block disposes the context.
					return dc.ScreenControls.Where(sc => Parent == null).Select(sc => sc.ScreenName).Distinct().ToList();
				}
			}
		}

		protected List<string> searchGridList {
			get {
				using (SearchGridDC dc = new SearchGridDC(GS.ADB.Connection)) {
					dc.ObjectTrackingEnabled = false;
					dc.DeferredLoadingEnabled = false;
					return dc.SearchGrids.Select(sg => sg.SearchGridName).ToList();
				}
			}
		}
	}
}
