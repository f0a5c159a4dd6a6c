using System.Linq;
using System.Collections.Generic;
using System.Dynamic;
using Tornenix.CDM;
using Tornenix.Extensions;

namespace Tornenix.ERP.CDM.Banca
{
	public class LoadCtx
		: CdmLoadSaveCtx
	{
		[Newtonsoft.Json.JsonIgnore]
		public bool LoadAsNew { get; internal set; }
	}

	public class SaveCtx
		: LoadCtx
	{
		//-- SaveCtx --//
	}

	public class Model
		: ModelBase
	{

	}

	public class Banca
		: BancaBase
	{
		public Banca()
		{
		}

		public Banca(Tornenix.ERP.DBM.Banca dbmEntity)
			: base(dbmEntity)
		{
		}
	}

	// CDM_ROOTPARENT_CLASS_BEGIN
	//------------------------------------------------------
	public abstract partial class ModelBase
		: ICdmModel<LoadCtx, SaveCtx>
	{
		public System.Type LoadCtxType { get { return typeof(LoadCtx); } }
		public System.Type SaveCtxType { get { return typeof(SaveCtx); } }

		/// <summary>
		/// Load entity with PK=cd_CGConto into this. Return true if entity found.
		/// </summary>
		public bool Load(string cd_CGConto)
		{
			return Load(new LoadCtx(), cd_CGConto);
		}

		/// <summary>
		/// Load entity with PK specified in filter into this. Return true if entity found.
		/// </summary>
		public bool Load(RootEntityWhere filter)
		{
			return Load(new LoadCtx(), filter);
		}

		/// <summary>
		/// Load entity with PK=cd_CGConto into this. Return true if entity found.
		/// </summary>
		public bool Load(LoadCtx loadCtx, string cd_CGConto)
		{
			return Load(loadCtx, new RootEntityWhere[] { new RootEntityWhere { RootEntityName = "Banca", PKs = new object[] { cd_CGConto } } });
		}

		/// <summary>
		/// Load entities with specified filters into this. Return true if first entity found.
		/// </summary>
		public bool Load(params RootEntityWhere[] filters)
		{
			return Load(new LoadCtx(), filters);
		}

		/// <summary>
		/// Load entities with specified filters into this. Return true if first entity found.
		/// </summary>
		public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			// Clears a flag a ctx reused from LoadAsNew may still carry, so the root-name check
			// below runs again.
			loadCtx.LoadAsNew = false;
			using (var dc = Tornenix.ERP.DBM.DC.CreateRw(true))
			{
				return Load(dc, loadCtx, filters);
			}
		}

		public bool LoadAsNew()
		{
			return LoadAsNew(new LoadCtx());
		}

		public bool LoadAsNew(LoadCtx loadCtx)
		{
			loadCtx.LoadAsNew = true;
			using (var dc = Tornenix.ERP.DBM.DC.CreateRw(true))
			{
				// The "1=0" filter matches no row, so with the default loader Banca ends up as an
				// empty list and this returns false.
				return Load(dc, loadCtx, new RootEntityWhere { Filter = "1=0" });
			}
		}

		protected virtual bool Load(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			filters = filters ?? new RootEntityWhere[0];
			// Only the first filter is checked. A null RootEntityName counts as Banca, and a
			// LoadAsNew load skips the check entirely.
			if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "Banca")
			{
				throw new System.Exception($"Property filters[0].RootEntityName must be 'Banca' (found '{filters[0].RootEntityName}')");
			}
			// Only the first filter aimed at Banca is used and the rest are ignored. With no
			// filters, or none that match, the filter is null and every Banca row is loaded.
			LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "Banca"));
			return !this.Empty;
		}

		/// <summary>
		/// Populate node in json format. Return true if non empty.
		/// </summary>
		public bool LoadJson(string json)
		{
			Tornenix.Serialization.Json.PopulateObject(json, this);
			// Replaces a missing Banca collection with an empty list so the tracking loop and the
			// later Save loops do not throw.
			this.Banca = this.Banca ?? new List<Banca>();
			StartTrackingOnAllLoadedEntities();
			return !this.Empty;
		}

		public void Save(bool validate)
		{
			// A null ctx is passed on to Validate, AttachToContext and SubmitChanges, so overrides
			// must accept it.
			Save(null, validate);
		}

		/// <summary>
		/// Save changes to database. Optionally validate, save blobs sequentially and finally execute SaveActions from ctx
		/// </summary>
		public void Save(SaveCtx saveCtx, bool validate)
		{
			using (var dc = Tornenix.ERP.DBM.DC.CreateRw(true))
			{
				Save(dc, saveCtx, validate);
			}
		}

		/// <summary>
		/// One Save per instance. The flag is set before any work, so a second call throws even if
		/// the first one failed.
		/// </summary>
		private bool saveCalled = false;
		protected virtual void Save(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx, bool validate)
		{
			if (saveCalled) { throw new System.Exception("Save already called!"); }
			saveCalled = true;
			// Entities are attached before validation and submitted last. A validation exception
			// therefore stops the save before SubmitChanges is called.
			AttachToContext(rwDc, saveCtx);
			if (validate)
			{
				Validate(rwDc, saveCtx);
			}
			SubmitChanges(rwDc, saveCtx);
		}

		/// <summary>
		/// Build array of RootEntityWhere, usable to load what Model contains. Assume single root entity and single filter.
		/// </summary>
		public RootEntityWhere[] BuildRootEntityWhere()
		{
			var ret = new RootEntityWhere[1];
			// An empty Banca list gives null rather than an array. A null list throws here.
			if (this.Banca.Count() == 0) { return null; }
			// More than one root has no single PK to reload by. For example, a Count of 2 throws.
			if (this.Banca.Count() != 1) { throw new System.Exception("CDM BuildRootEntityWhere called with multirecord root elements for Banca {0}".Merge(this.Banca.Count())); }
			ret[0] = new RootEntityWhere() { RootEntityName = "Banca", PKs = this.Banca[0].Entity.PKAsObjectArray };
			return ret;
		}

		public object LoadValidationEntities()
		{
			dynamic ret = new ExpandoObject();
			ret.Banca = BancaBase.LoadValidationEntities(this.Banca);
			return ret;
		}
	}
	//-- ModelBase --//
	
	public partial class ModelBase 
	{
		public List<Banca> Banca { get; set; }
	}

	
	public partial class ModelBase 
	{
		[Newtonsoft.Json.JsonIgnore]
		public bool Empty
		{
			get
			{
				// A null list counts as empty, the same as a list with zero entries.
				return (this.Banca?.Count() ?? 0) == 0;
			}
		}
	}
	//-- ModelBase --//
	// CDM_ROOTPARENT_CLASS_END

	// CDM_ROOTPARENT_LOAD_CHILDREN_BEGIN
	//------------------------------------------------------
	public partial class ModelBase
	{

		/// <summary>
		/// Load children entities. For efficiency reasons this can be called after root entities are loaded
		/// to attach children entities to root entities. In that case, loadCtx must be the ctx used to load
		/// root entities and filterRoot must be the where clause applied to load root entities
		/// </summary>
		protected virtual void LoadChildren(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere filterBanca)
		{
			//-- Tornenix.ERP.CDM.Banca.MapperInclude.LoadChildren --//
			this.Banca = loadBanca(dc, loadCtx, filterBanca);
			//-- Tornenix.ERP.CDM.Banca.MapperInclude.LoadChildren --//
		}

	}
	//-- ModelBase.LoadChildren --//

	public partial class ModelBase
	{
		private List<Banca> loadBanca(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere filter)
		{
			// A null filter becomes "true", which loads every row.
			string @where = filter?.ToDLinqWhere(dc) ?? "true";

			var ret = this.LoadBancaEntities(dc, loadCtx, where);
			foreach (var cdmEntity in ret)
			{
				// Computed properties are refreshed after projection, so they reflect the values
				// that were just loaded.
				cdmEntity.Entity.RefreshComputedProperties();
			}
			return ret;
		}

		/// <summary>
		/// Here we can arbitrarily modify entities to load (e.g. apply filters. joins, ...)
		/// </summary>
		protected virtual List<Banca> LoadBancaEntities(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, string where)
		{
			return dc.Project<Tornenix.ERP.DBM.Banca, Banca>(where: where).ToList();
		}
	}
	// CDM_ROOTPARENT_LOAD_CHILDREN_END

	// CDM_ROOTPARENT_SAVE_BEGIN
	//------------------------------------------------------

	public abstract partial class ModelBase
	{
		/// <summary>
		/// Perform validation, before any change being sent to database is actually submitted. Can be used e.g. to perform custom validation
		/// across loaded entities, that is not performed in standard validation
		/// </summary>
		protected virtual void Validate(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
		{
			var errors = new List<string>();
			foreach (var cdmEntity in this.Banca)
			{
				cdmEntity.ValidateChecks(errors, saveCtx);
			}
			if (errors.Any())
			{
				throw new System.Exception("Validation errors: " + errors.Aggregate(','));
			}
		}

		/// <summary>
		/// Attach Models to DataContext. Can be used to also add other entities (e.g. for cascade delete we should add child entities too)
		/// </summary>
		protected virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
		{
			foreach (var cdmEntity in this.Banca)
			{
				cdmEntity.AttachToContext(rwDc, saveCtx);
			}
		}

		/// <summary>
		/// Submit changes to database. Can be used to add additional logic e.g. performing save within transaction
		/// </summary>
		protected virtual void SubmitChanges(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
		{
			rwDc.SubmitChanges();
		}
	}
	//-- ModelBase --//

	// CDM_ROOTPARENT_SAVE_END

	// CDM_ROOTPARENT_HELPERS_BEGIN
	//------------------------------------------------------
	
	public abstract partial class ModelBase 
	{

		public void StartTrackingOnAllLoadedEntities()
		{
			foreach (var cdmEntity in this.Banca)
			{
				cdmEntity.StartTracking();
			}
		}
	}
	//-- ModelBase --//
	// CDM_ROOTPARENT_HELPERS_END
	
	// CDM_ROOTPARENT_IWARMUP_BEGIN
	//------------------------------------------------------
	public partial class ModelBase 
		: Tornenix.IWarmup
	{
		void Tornenix.IWarmup.WarmUp()
		{
			// The "false" filter matches nothing. This only runs the load path once, with an
			// instance of its own, and leaves the current model untouched.
			new Model().Load(new RootEntityWhere { Filter = "false" });
		}
	}
	//-- ModelBase --//
	// CDM_ROOTPARENT_IWARMUP_END
}
