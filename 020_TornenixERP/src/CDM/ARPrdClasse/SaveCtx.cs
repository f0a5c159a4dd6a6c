/*
 * Save context that reuses the load context as it is, so it carries the same LoadAsNew flag.
 */
using System.Web;

namespace Tornenix.ERP.CDM.ARPrdClasse
{
	public class SaveCtx : LoadCtx
	{
	}
}
