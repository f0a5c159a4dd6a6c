using System.Web.Mvc;

namespace Tornenix.Sme.Web.Http {
	/// <summary>
	/// Generic and non-generic views both register with Filter before base initialization; keep the
	/// two in step.
	/// </summary>
	public abstract class BaseView<TModel>: WebViewPage<TModel> {
		protected override void InitializePage() {
			// Register the base page in filter
			Filter.Register(this);

			// Call the base page events
			base.InitializePage();
		}
	}

	public abstract class BaseView: WebViewPage {
		protected override void InitializePage() {
			// Register the base page in filter
			Filter.Register(this);

			// Call the base page events
			base.InitializePage();
		}
	}
}
