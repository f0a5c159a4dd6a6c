using System.Web.UI;
using Vallarex.RemotingServices;
using Vallarex.DranotraManager;
using Vallarex.DranotraManager.ControlSystem;


namespace PelsaVex.Rileva
{
	/// <summary>
	/// Empty page class; every behaviour comes from the WebForm base.
	/// </summary>
	public class Page : Vallarex.RemotingServices.WebForm
	{
	}
}
