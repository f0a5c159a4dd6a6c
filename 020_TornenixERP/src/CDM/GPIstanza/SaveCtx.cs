/*
 * Save context adding nothing to the inherited load options, including LoadAsNew.
 */
using Tornenix.CDM;
using Tornenix.ERP.CDM.GPIstanza;

namespace Tornenix.ERP.CDM.GPIstanza
{
	public class SaveCtx : LoadCtx
	{
	}
}
