using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Serialization;
using Tornenix.Web.WebApi;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Web.Http;

namespace Tornenix.ERP.CDM.CAFormulaMis {
	public class LoadCtx : CdmLoadSaveCtx
	{	
		/// <summary>
		/// The flag never comes from client JSON. Only the Load and LoadAsNew overloads set it,
		/// through the internal setter.
		/// </summary>
		[JsonIgnore]
		public bool LoadAsNew { get; internal set; }
	}

	public class SaveCtx : LoadCtx
	{
	}
	
	
	public class Model : ModelBase
	{	
	}
	
	public class CAFormulaMis : CAFormulaMisBase
	{
		public CAFormulaMis()
		{
		}

		public CAFormulaMis(DBM.CAFormulaMis dbmEntity) : base(dbmEntity)
		{
		}
	}
	#region default
	public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, ICdmModel, IWarmup
	{
		public Type LoadCtxType { get { return typeof(LoadCtx); } }
		public Type SaveCtxType { get { return typeof(SaveCtx); } }
	
		public List<CAFormulaMis> CAFormulaMis { get; set; }

		[JsonIgnore]
		public bool Empty {
			get {
				// A null list counts as empty, the same as zero records.
				return (CAFormulaMis?.Count() ?? 0) == 0;
			}
		}

		/// <summary>
		/// Load one or multiple records using the loading configuration of the current root entity and with new LoadCtx() by calling Load(...).
		/// </summary>
		public bool Load(int id_CAFormulaMis)
		{
			return Load(new LoadCtx(), id_CAFormulaMis);
		}
		
		/// <summary>
		/// Load one or multiple records using the loading configuration of the current root entity and with new LoadCtx() by calling Load(...).
		/// </summary>
		public bool Load(RootEntityWhere filter)
		{
			return Load(new LoadCtx(), new[] {filter});
		}
		
		/// <summary>
		/// Load one or multiple records using the loading configuration of the current root entity.
		/// </summary>
		public bool Load(LoadCtx loadCtx, int id_CAFormulaMis)
		{
			return Load(loadCtx, new[] {new RootEntityWhere() { RootEntityName="CAFormulaMis", PKs=new object[] { id_CAFormulaMis } }});
		}
		/// <summary>
		/// Load one or multiple records using the loading configuration of the current root entity and with new LoadCtx() by calling Load(...).
		/// </summary>
		public bool Load(params RootEntityWhere[] filters)
		{
			return Load(new LoadCtx(), filters);
		}
		
		/// <summary>
		/// Load one or multiple records using the loading configuration of the current root entity.
		/// </summary>
		public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			// This resets a context that earlier went through LoadAsNew, so the root-name check
			// below applies again.
			loadCtx.LoadAsNew = false;
			using (var dc = DC.CreateRw(true)) {
				return Load(dc, loadCtx, filters);
			}
		}
		/// <summary>
		/// Load one or multiple records using the loading configuration of the current root entity and with new LoadCtx() by calling LoadAsNew(...).
		/// </summary>
		public bool LoadAsNew()
		{
			return LoadAsNew(new LoadCtx());
		}
		
		/// <summary>
		/// Load one or multiple records using the loading configuration of the current root entity and in new mode. 
		/// </summary>
		public bool LoadAsNew(LoadCtx loadCtx)
		{
			loadCtx.LoadAsNew = true;
			using (var dc = DC.CreateRw(true)) {
				// "1=0" matches no row, so this always ends with an empty list and returns false.
				return Load(dc, loadCtx, new[] { new RootEntityWhere() { Filter="1=0" } });
			}
		}
		
		/// <summary>
		/// Load one or multiple records using the loading configuration of the current root entity. 
		/// There is no automatic root entity filter composition, the provided filters are taken in consideration as they are. 
		/// When filters are omitted or when the first filter has no RootEntityName, it is assumed to be for the current root entity.
		/// In such instance, all or the specified records of the current root entity are loaded in Model.
		/// </summary>
		protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			// With no filters, the model loads every CAFormulaMis row.
			filters = filters ?? new RootEntityWhere[] { };
			// Only the first filter's name is checked, and the check is skipped in new mode.
			if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "CAFormulaMis") { 
				throw new Exception("Property filters[0].RootEntityName must be 'CAFormulaMis' (found '" + filters[0].RootEntityName + "')");
			}
			// Only the first filter that is unnamed or names CAFormulaMis is used; all others are
			// ignored.
			LoadChildren(dc,
				loadCtx,
				filters?.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "CAFormulaMis")
			);
			return !Empty;
		}
		
		/// <summary>
		/// Load from json. Deserialize assigning the complete object graph to this, which must be configured correctly in advance.
		/// Calls <see cref="StartTrackingOnAllLoadedEntities"/>.
		/// </summary>
		public bool LoadJson(string json)
		{
			// The JSON is merged onto this instance. Tracking starts afterwards, so the
			// deserialized entities are the ones tracked.
			Serialization.Json.PopulateObject(json, this, null);
			StartTrackingOnAllLoadedEntities();
			return !Empty;
		}

		/// <summary>
		/// Save one or multiple records using the loading configuration of the current root entity and with new CdmLoadSaveCtx() by calling Save(...).
		/// Depending on the entities ChangeTracker and on the saving configuration, it Inserts, Updates, Deletes records.
		/// </summary>
		public void Save(bool validate)
		{
			Save(null, validate);
		}

		/// <summary>
		/// Save one or multiple records using the loading configuration of the current root entity.
		/// Depending on the entities ChangeTracker and on the saving configuration, it Inserts, Updates, Deletes records.
		/// </summary>
		public void Save(SaveCtx saveCtx, bool validate)
		{
			using (var dc = DC.CreateRw(true)) {
				Save(dc , saveCtx, validate);
			}
		}
		
		/// <summary>
		/// A Model instance saves at most once. The flag is set before attaching, so a failed save
		/// still blocks a retry on the same instance.
		/// </summary>
		bool saveCalled = false;
		protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
		{
			if (saveCalled) { 
				throw new Exception("Save already called!");
			}
			saveCalled = true;
		
			// Entities must be attached before validation and submit, so both work on the
			// context's copies.
			AttachToContext(rwDc, saveCtx);
		
			if (validate) {
				Validate(rwDc, saveCtx);
			}
			// Every attached change goes through one SubmitChanges call. With validate false, the
			// checks are skipped entirely.
			SubmitChanges(rwDc, saveCtx);
		}

	    ///<summary>
	    /// Return RootEntityWhere[] automatically built using current entity PK values.
	    /// If you need to load the saved entity, add the returned RootEntityWhere[] to your LoadCtx/SaveCtx 
	    ///</summary>
	    public RootEntityWhere[] BuildRootEntityWhere()
	    {
	        // An empty list returns null. Two or more records throw, because a single filter can
	        // only address one key.
	        var ret = new RootEntityWhere[1];
	        if (CAFormulaMis.Count() == 0) {
	            return null;
	        }
	        if (CAFormulaMis.Count() > 1) {
	            throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for CAFormulaMis {0}".Merge(CAFormulaMis.Count()));
	        }
	        ret[0] = new RootEntityWhere() { RootEntityName = "CAFormulaMis", PKs = CAFormulaMis[0].Entity.PKAsObjectArray };
	        return ret;
	    }
	
		///<summary>
		/// Return the ModelsValidationEntities
		/// </summary>
		public dynamic LoadValidationEntities()
		{
			dynamic ret = new ExpandoObject();
			ret.CAFormulaMis = CAFormulaMisBase.LoadValidationEntities(CAFormulaMis);
			return ret;
		}

	
		protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterCAFormulaMis)
		{
			CAFormulaMis = loadCAFormulaMis(dc, loadCtx, filterCAFormulaMis);
		}

		List<CAFormulaMis> loadCAFormulaMis(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
		{
			// A null filter becomes "true", which loads every row.
			var where = filter != null ? filter.ToDLinqWhere(dc) : "true";
			List<CAFormulaMis> ret = LoadCAFormulaMisEntities(dc, loadCtx, where);
			foreach (var childEntity in ret) {
				// Computed properties are refreshed after projection, so callers see values
				// derived from the loaded columns.
				childEntity.Entity.RefreshComputedProperties();
			}
			return ret;
		}
		
		//load entities (so we can override, for example, for callbacks)
		protected virtual List<CAFormulaMis> LoadCAFormulaMisEntities(DC dc, LoadCtx loadCtx, string where)
		{
			return dc.Project<DBM.CAFormulaMis, CAFormulaMis>(where).ToList();
		}


		protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
		{
			var messages = new List<string>();
			//validate all
			foreach (var entity in CAFormulaMis) {
				entity.ValidateChecks(messages, saveCtx);
			}
		
			if (messages.Any()) {
				throw new Exception("Validation errors: " + messages.Aggregate(','));
			}
		}

		protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
		{
			foreach (var childEntity in CAFormulaMis) {
				childEntity.AttachToContext(rwDc, saveCtx);
			}
		}
		
		protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
		{
			(rwDc as DataContext).SubmitChanges();
		}
		
		public void StartTrackingOnAllLoadedEntities()
		{
			// A null list is treated as empty instead of throwing.
			foreach (var entity in CAFormulaMis ?? new List<CAFormulaMis>()) {
				entity.StartTracking();
			}
		}
		
		void IWarmup.WarmUp() {
			// "false" matches no row. This exercises the full load path without returning data.
			new Model().Load(new RootEntityWhere() { Filter="false" });
		}
	}
	#endregion
	
	public abstract class CAFormulaMisBase : CdmEntity<DBM.CAFormulaMis>
	{
		public byte Decimali {
			get { return Entity.Decimali; }
			set { Entity.Decimali = value; }
		}
		
		public string Descrizione {
			get { return Entity.Descrizione; }
			set { Entity.Descrizione = value; }
		}
		
		public Int32 Id_CAFormulaMis {
			get { return Entity.Id_CAFormulaMis; }
			set { Entity.Id_CAFormulaMis = value; }
		}
		
		public Binary Ts {
			get { return Entity.Ts; }
			set { Entity.Ts = value; }
		}
		

		/// <summary>
		/// Additional initialization performed after deserialization used instead of a [OnMetadataDeserialized] method that gets removed when inheriting a new auto class
		/// </summary>
		public virtual void OnJsonDeserialized(StreamingContext context) { }

		/// <summary>
		/// Internal to avoid conflict with subclass metadata [OnDeserialized] declared without public, protected or private access rights.
		/// </summary>
		[OnDeserialized]
		internal void OnJsonDeserializedInternal(StreamingContext context)
		{
			// Descrizione is adjusted before the virtual hook runs, so overrides see the adjusted
			// value.
			Descrizione = AdjustValue(Descrizione, false);
			OnJsonDeserialized(context);
		}
		
		/// <summary>
		/// Make a T copy with all the simple properties client should change. Other properties are null.
		/// </summary>
		public CAFormulaMis GetOriginalEntity()
		{
			return base.GetOriginalEntity<CAFormulaMis>();
		}

		/// <summary>
		/// Returns the original value of the specified <paramref name="lamdba"/> member.
		/// If not modified, CurrentValue is returned.
		/// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<CAFormulaMisBase, T>> lamdba)
        {
			return base.GetMemberOriginalValue(lamdba);
		}
		
		/// <summary>
		/// Returns if the specified <paramref name="lamdba"/> member has a modified value
		/// </summary>
		public bool IsMemberModified<T>(Expression<Func<CAFormulaMisBase, T>> lamdba)
        {
			return base.IsMemberModified(lamdba);
		}
		
		public CAFormulaMisBase() //creating empty
		{
			// Each instance starts with its own DBM entity, so the property accessors never touch
			// a null Entity.
			Entity = new DBM.CAFormulaMis();
			initialize();
		}
		
		public CAFormulaMisBase(DBM.CAFormulaMis dbmEntity) //loaded from db
		{
			Entity = dbmEntity;
			initialize();
		}
		
		void initialize() {
		}

		public static dynamic LoadValidationEntities(List<CAFormulaMis> entities)
		{
			return new ExpandoObject();
		}
	
		public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
		{
			// A null argument is replaced by a new list. Callers passing null must use the return
			// value, not their own reference.
			messages = messages ?? new List<string>();
			return messages;
		}

		public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
		{
			Entity.AttachToContext(rwDc, false);
		}
		
	}
}
