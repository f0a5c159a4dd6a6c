using Tornenix.CDM;
using Tornenix.ERP.DBM;
using Tornenix.ERP.IdModels;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.LSArticolo
{
	public class LoadCtx : CdmLoadSaveCtx
	{
		[JsonIgnore]
		public bool 
			
			LoadAsNew { get; internal set; }

		
	}
}
