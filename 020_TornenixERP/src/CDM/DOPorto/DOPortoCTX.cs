/*
 * Load and save options for the DOPorto model. SaveCtx extends LoadCtx, so a save context can also
 * drive a reload, and LoadAsNew is kept out of JSON.
 */
using System.Data.Linq;
using System.Dynamic;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Tornenix.ERP.DBM;


namespace Tornenix.ERP.CDM.DOPorto
{
	public class LoadCtx : CdmLoadSaveCtx
	{
		[JsonIgnore]
		public bool LoadAsNew { get; internal set; }

	}



	public class SaveCtx : LoadCtx
	{
	}
}
