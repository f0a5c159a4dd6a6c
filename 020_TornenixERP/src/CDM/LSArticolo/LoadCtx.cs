/*
 * Load context for LSArticolo that carries the LoadAsNew flag, which is left out of JSON.
 */
using Tornenix.CDM;
using Tornenix.ERP.DBM;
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
