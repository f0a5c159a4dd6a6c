using System;
using System.Web.Mvc;
using System.Web.UI;

namespace Tornenix.Sme.Web.Http {
	public class BaseForm<TModel>: Page {
		public UrlHelper Url { get { return GS.Url; } }

		public TModel Model { get; set; }
		
		/// <summary>
		/// The page registers with Filter before base.OnPreInit, so that happens before any PreInit
		/// handlers run.
		/// </summary>
		protected override void OnPreInit(EventArgs e) {
			// Register the base page in filter
			Filter.Register(this);

			// Call the base page events
			base.OnPreInit(e);
		}
	}
}
