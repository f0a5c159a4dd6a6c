/*
 * Load and save contexts for the VBReparto model; SaveCtx inherits LoadCtx, including its
 * JSON-ignored LoadAsNew flag.
 */
using System.Dynamic;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.CDM;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.CDM.VBReparto
{
	public class LoadCtx : CdmLoadSaveCtx
	{
		[Newtonsoft.Json.JsonIgnore()]
		public bool LoadAsNew { get; internal set; }
	}
	public class SaveCtx : LoadCtx
	{
	}

	public class Model : ModelBase
	{
	}
}
