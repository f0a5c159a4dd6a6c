/*
 * Load context that adds a LoadAsNew flag, which is left out of JSON serialization and can be set
 * only from inside the assembly.
 */
using System.Web;
using Newtonsoft.Json;
using Tornenix.CDM;

namespace Tornenix.ERP.CDM.ARPrdClasse
{
	public class LoadCtx : CdmLoadSaveCtx
	{
		[JsonIgnore]
		public bool LoadAsNew { get; internal set; }
	}
}
