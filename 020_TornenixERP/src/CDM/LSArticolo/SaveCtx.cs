using Tornenix.ERP.DBM;
using Tornenix.ERP.IdModels;

namespace Tornenix.ERP.CDM.LSArticolo
{
	public class SaveCtx : LoadCtx
	{
	}
}
