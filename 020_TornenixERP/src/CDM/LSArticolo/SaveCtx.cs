/*
 * Save context that adds nothing to LoadCtx, so it also carries the LoadAsNew flag.
 */
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.CDM.LSArticolo
{
	public class SaveCtx : LoadCtx
	{
	}
}
