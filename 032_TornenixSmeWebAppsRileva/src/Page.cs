using Tornenix.Sme.Web.Http;

namespace Tornenix.Sme.Web.Apps.Rileva
{
	/// <summary>
    /// Base Page
    /// </summary>
    public class Page : BaseForm
	{
	}
}
