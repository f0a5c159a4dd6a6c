using System.Web.Mvc;
using System.Web.WebPages;

namespace Tornenix.Sme.Web.Http {
	public abstract class BasePage: WebPage {
		public UrlHelper Url { get { return GS.Url; } }

		/// <summary>
		/// The page registers with Filter before base initialization runs.
		/// </summary>
		protected override void InitializePage() {
			// Register the base page in filter
			Filter.Register(this);

			// Call the base page events
			base.InitializePage();
		}
	}
}
