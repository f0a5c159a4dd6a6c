/*
 * Declares Page, a WebForm subclass that adds no members of its own.
 */
using System.Web.UI;


namespace PelsaVex.Rileva
{
	public class Page : WebForm
	{
	}
}
