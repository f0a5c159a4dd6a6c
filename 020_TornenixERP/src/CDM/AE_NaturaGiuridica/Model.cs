/*
 * Context and model types used by ModelBase; SaveCtx extends LoadCtx without adding members, and
 * LoadAsNew is excluded from JSON.
 */
using System.Collections.Concurrent;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Serialization;
using Tornenix.CDM;
using Newtonsoft.Json;
using Tornenix.Remoting;

namespace Tornenix.ERP.CDM.AE_NaturaGiuridica
{
	public class LoadCtx : CdmLoadSaveCtx
	{
		
		[JsonIgnore]
		public bool LoadAsNew { get; internal set; }

	}

	public class SaveCtx : LoadCtx
	{
	}

	public class Model : ModelBase
	{
	}
}
