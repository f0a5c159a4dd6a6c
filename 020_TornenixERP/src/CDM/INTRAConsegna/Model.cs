/*
 * Declares the load and save contexts, the concrete Model and the concrete IntraConsegna entity on
 * top of the base classes. SaveCtx derives from LoadCtx, so a save context can be passed as a load
 * context.
 */
using System.Linq.Expressions;
using System.Dynamic;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Serialization;
using Tornenix.CDM;

namespace Tornenix.ERP.CDM.INTRAConsegna
{
	public class LoadCtx : CdmLoadSaveCtx
	{
		[Newtonsoft.Json.JsonIgnore]
		public bool LoadAsNew { get; internal set; }
	}

	public class SaveCtx : LoadCtx
	{
	}

	public class Model : ModelBase
	{
	}
	
	public class IntraConsegna : IntraConsegnaBase
	{
		public IntraConsegna() : base() { }
		public IntraConsegna(Tornenix.ERP.DBM.IntraConsegna dbmEntity) : base(dbmEntity) { }
	}

}
