/*
 * Load and save contexts plus the concrete VL model; ModelBase sets LoadAsNew internally, and JSON
 * never carries it.
 */
using Tornenix.CDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.VL
{
	public class LoadCtx : Tornenix.CDM.CdmLoadSaveCtx
	{
		[JsonIgnore]
		public bool LoadAsNew { get; internal set; }
	}

	public class SaveCtx : LoadCtx
	{
	}

	#region Models

	public class Model : ModelBase
	{
	}

	#endregion
}
