/*
 * Load options; LoadAsNew is ignored in JSON and settable only inside this assembly.
 */
using Tornenix.CDM;
using Tornenix.ERP.CDM.GPIstanza;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.GPIstanza
{
	public class LoadCtx : CdmLoadSaveCtx
	{
		[JsonIgnore]
		public bool LoadAsNew
		{
			get;
			internal set;
		}
	}
}
