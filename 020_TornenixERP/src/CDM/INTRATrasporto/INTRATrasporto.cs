/*
 * Loads, validates and saves a model whose root list holds IntraTrasporto records, each wrapping a
 * database entity. Every Load overload ends in the protected Load(DC, LoadCtx, filters). That
 * method checks the first filter's root name, projects the matching rows into wrappers through
 * LoadChildren, and returns true when anything was found. LoadAsNew uses a filter that matches no
 * row, so the list comes back empty and ready for new records. A model instance can be saved once:
 * each record is attached to a read-write context, the per-record checks optionally run, and the
 * changes are submitted.
 */
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Serialization;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;

#region LoadCtx
namespace Tornenix.ERP.CDM.INTRATrasporto {

	/// <summary>
	/// JsonIgnore keeps the LoadAsNew flag out of JSON in both directions, and only this assembly
	/// can set it; the ModelBase load methods set it on every call.
	/// </summary>
	public class LoadCtx : CdmLoadSaveCtx {
		[JsonIgnore]
		public bool LoadAsNew { get; internal set; }
	} // class LoadCtx


	/// <summary>
	/// Adds nothing to LoadCtx, so a SaveCtx can be passed wherever a LoadCtx is expected.
	/// </summary>
	public class SaveCtx : LoadCtx {
    } // class SaveCtx

} // namespace
#endregion

namespace Tornenix.ERP.CDM.INTRATrasporto {

	/// <summary>
	/// Concrete model that WarmUp creates; all of its behaviour comes from ModelBase.
	/// </summary>
	public class Model : ModelBase {

	} // class Model

	/// <summary>
	/// One constructor wraps a new database entity and the other wraps an existing one, as shown in
	/// IntraTrasportoBase.
	/// </summary>
	public class IntraTrasporto : IntraTrasportoBase {
		public IntraTrasporto() {
		}

		public IntraTrasporto(Tornenix.ERP.DBM.IntraTrasporto dbmEntity) : base(dbmEntity) {
		}
	} // class IntraTrasporto

	#region ModelBase
	public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, ICdmModel, IWarmup {
		public Type LoadCtxType { get { return typeof(LoadCtx); } }
		public Type SaveCtxType { get { return typeof(SaveCtx); } }

		#region Properties
		public List<IntraTrasporto> IntraTrasporto { get; set; }
		/// <summary>
		/// Empty is true when the list is null or has no items; the load methods return its
		/// negation.
		/// </summary>
		[JsonIgnore]
		public bool Empty { get { return (IntraTrasporto?.Count() ?? 0) ==0; } }
		#endregion
		
		#region Load
		public bool Load(string cd_IntraTrasporto) { return Load(new LoadCtx(), cd_IntraTrasporto); }
		public bool Load(RootEntityWhere filter) { return Load(new LoadCtx(), filter); }

		/// <summary>
		/// Builds a filter keyed by the single primary key value, for example PKs = { "X" } for
		/// cd_IntraTrasporto "X".
		/// </summary>
		public bool Load(LoadCtx loadCtx, string cd_IntraTrasporto) { return Load(loadCtx, new RootEntityWhere() { RootEntityName="IntraTrasporto", PKs=new object[] { cd_IntraTrasporto } }); }

		public bool Load(params RootEntityWhere[] filters) { return Load(new LoadCtx(), filters); }

		public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters) {
			// Resetting the flag matters because a reused LoadCtx may still hold true from
			// LoadAsNew, and that would skip the root-name check.
			loadCtx.LoadAsNew=false;

			using (var dc = DC.CreateRw())
				return Load(dc, loadCtx, filters);
		}

		public bool LoadAsNew() { return LoadAsNew(new LoadCtx()); }

		public bool LoadAsNew(LoadCtx loadCtx) {
			// With LoadAsNew true, the "1=0" filter matches no row, so the list ends up empty and
			// the call returns false.
			loadCtx.LoadAsNew = true;

			using (var dc = DC.CreateRw())
				return Load(dc, loadCtx, new RootEntityWhere() { Filter="1=0" });
		}

		protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters) {
			// A null array becomes empty. FirstOrDefault then yields null, and loadIntraTrasporto
			// falls back to "true", which loads every row.
			filters = filters ?? new RootEntityWhere[0];

			// Only filters[0] is checked, and a null RootEntityName counts as the root.
			if (!loadCtx.LoadAsNew && filters.Length>0 && filters[0].RootEntityName != null && filters[0].RootEntityName!="IntraTrasporto")
				throw new Exception("Property filters[0].RootEntityName must be 'IntraTrasporto' (found '"+filters[0].RootEntityName+"')");

			// Only one filter is applied: the first whose name is null or "IntraTrasporto". Any
			// other filters are ignored.
			LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName==null || w.RootEntityName=="IntraTrasporto"));

			return !Empty;
		}

		public bool LoadJson(string json) {
			// PopulateObject fills this instance from the JSON, and then StartTracking is called
			// on each deserialized record.
			json.PopulateObject(this);
			StartTrackingOnAllLoadedEntities();
			return !Empty;
		}
		#endregion

		#region Save

		/// <summary>
		/// Set before any work is done, so a second Save throws even when the first one failed
		/// partway.
		/// </summary>
		private bool saveCalled=false;

		/// <summary>
		/// A null saveCtx is passed on to each record's AttachToContext and ValidateChecks.
		/// </summary>
		public void Save(bool validate) { Save(null, validate); }

		/// <summary>Save method</summary>
		/// <param name="saveCtx">SaveCtx instance that is used to create the DataContext and attach to it before saving</param>
		/// <param name="validate">Validate the model before saving</param>
		public void Save(SaveCtx saveCtx, bool validate) {
			using (var rwDc = DC.CreateRw()) {
				Save(rwDc, saveCtx, validate);
			}
		}

		/// <summary>Save method</summary>
		/// <param name="rwDc">DataContext to use for database transaction</param>
		/// <param name="saveCtx">SaveCtx instance that is used to create the DataContext and attach to it before saving</param>
		/// <param name="validate">Validate the model before saving</param>
		protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate) {
			if (saveCalled)
				throw new Exception("Save already called!");
			saveCalled=true;

			// Records are attached before they are validated. A validation failure throws before
			// SubmitChanges, so that call writes nothing.
			AttachToContext(rwDc, saveCtx);
			if (validate)
				Validate(rwDc, saveCtx);
			SubmitChanges(rwDc, saveCtx);
		}

		/// <summary>
		/// Returns null for an empty list and throws for more than one record. A single record
		/// gives one filter keyed by that entity's primary key values.
		/// </summary>
		public RootEntityWhere[] BuildRootEntityWhere() {
			var rew = new RootEntityWhere[1];

			if (IntraTrasporto.Count()==0)
				return null;
			else if (IntraTrasporto.Count()>1)
				throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for IntraTrasporto {0}".Merge(IntraTrasporto.Count()));

			rew[0] = new RootEntityWhere() { RootEntityName="IntraTrasporto", PKs=IntraTrasporto[0].Entity.PKAsObjectArray };

			return rew;
		}
		
		/// <summary>
		/// Returns an ExpandoObject with one IntraTrasporto member; IntraTrasportoBase supplies an
		/// empty object for it.
		/// </summary>
		public object LoadValidationEntities() {
			dynamic ve=new ExpandoObject();

			ve.IntraTrasporto=IntraTrasportoBase.LoadValidationEntities(IntraTrasporto);

			return ve;
		}
		#endregion

		#region LoadChildren
		protected virtual void LoadChildren(DC dc, LoadCtx loadCtx,
				RootEntityWhere filterIntraTrasporto) {
			
			IntraTrasporto = loadIntraTrasporto(dc, loadCtx, filterIntraTrasporto);
		}

		private List<IntraTrasporto> loadIntraTrasporto(DC dc, LoadCtx loadCtx, RootEntityWhere filter) {
			// A null filter becomes "true", which selects every row.
			var filtersStr = filter !=null ? filter.ToDLinqWhere(dc) : "true";
			var models = LoadIntraTrasportoEntities(dc, loadCtx, filtersStr);

			// Each projected entity has its computed properties refreshed before the list is
			// returned.
			foreach (var model in models)
				model.Entity.RefreshComputedProperties();

			return models;
		}

		protected virtual List<IntraTrasporto> LoadIntraTrasportoEntities(DC dc, LoadCtx loadCtx, string where) {
			return dc.Project<Tornenix.ERP.DBM.IntraTrasporto, IntraTrasporto>(where)
				.ToList();
		}

		#endregion

		#region SaveChildren
		protected virtual void Validate(DC rwDc, SaveCtx saveCtx) {
			List<string> messages = new List<string>();
			// Messages from every record are collected first and then thrown once, joined with
			// commas.
			foreach (var cm in IntraTrasporto)
				cm.ValidateChecks(messages, saveCtx);

			if (messages.Any())
				throw new Exception("Validation errors: " + messages.Aggregate(','));
		}

		protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx) {
			foreach (var cm in IntraTrasporto)
				cm.AttachToContext(rwDc, saveCtx);
		}

		protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx) {
			rwDc.SubmitChanges();
		}

		public void StartTrackingOnAllLoadedEntities() {
			// A null list is treated as empty, so nothing is tracked.
			foreach (var ChildEntity in IntraTrasporto ?? new List<IntraTrasporto>())
				ChildEntity.StartTracking();
		}
		#endregion

		void IWarmup.WarmUp() {
			// Loads through a fresh Model with Filter "false", which matches no row but runs the
			// whole load path.
			new Model().Load(new [] { new RootEntityWhere() { Filter="false" } } );
		}



	} // class ModelBase
	#endregion

	#region IntraTrasportoBase
	/// <summary>
	/// Each CDM property reads and writes straight through to the wrapped entity, so the wrapper
	/// holds no copy of the data.
	/// </summary>
	public abstract class IntraTrasportoBase : CdmEntity<Tornenix.ERP.DBM.IntraTrasporto> {
		#region CdmProperties
		public string Cd_IntraTrasporto { get { return base.Entity.Cd_IntraTrasporto; } set { base.Entity.Cd_IntraTrasporto=value; } }
		public string Descrizione { get { return base.Entity.Descrizione; } set { base.Entity.Descrizione=value; } }
		public Binary Ts { get { return base.Entity.Ts; } set { base.Entity.Ts=value; } }
		
		#region Json serialization/deserialization
		public virtual void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context) {
		}
		
		/// <summary>
		/// After JSON deserialization, both string properties pass through AdjustValue before the
		/// overridable OnJsonDeserialized hook runs.
		/// </summary>
		[System.Runtime.Serialization.OnDeserialized()]
		internal void OnJsonDeserializedInternal(System.Runtime.Serialization.StreamingContext context) {
			
			Cd_IntraTrasporto=AdjustValue(Cd_IntraTrasporto, false, 1);
			Descrizione=AdjustValue(Descrizione, false);
			OnJsonDeserialized(context);	
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Typed shortcuts to the CdmEntity methods; the lambda picks the member, for example x
		/// =&gt; x.Descrizione.
		/// </summary>
		public IntraTrasporto GetOriginalEntity() { return GetOriginalEntity<IntraTrasporto>(); }
		public T GetMemberOriginalValue<T>(Expression<Func<IntraTrasportoBase, T>> lamdba) { return base.GetMemberOriginalValue<IntraTrasportoBase, T>(lamdba); }
		public bool IsMemberModified<T>(Expression<Func<IntraTrasportoBase, T>> lamdba) { return base.IsMemberModified<IntraTrasportoBase, T>(lamdba); }
		#endregion
		#endregion

		#region Constructors
		public IntraTrasportoBase() {
			Entity=new Tornenix.ERP.DBM.IntraTrasporto() ;
			initialize();
		}

		public IntraTrasportoBase(Tornenix.ERP.DBM.IntraTrasporto dbmEntity) {
			Entity=dbmEntity;
			initialize();
		}
		#endregion

		#region Initialize
		/// <summary>Inizzializzazione che ha accesso a CdmProperties</summary>
		private void initialize() {
		}
		#endregion

		#region LoadValidationEntities, ValidateChecks, AttachToContext
		/// <summary>
		/// Ignores its argument and always returns an empty ExpandoObject.
		/// </summary>
		public static dynamic LoadValidationEntities(List<CDM.INTRATrasporto.IntraTrasporto> entities) {
			return new System.Dynamic.ExpandoObject();
		}

		public virtual List<string> ValidateChecks(List<string> messages, CDM.INTRATrasporto.SaveCtx saveCtx) { 
			// A null list is replaced by a new one. The list is returned so a caller that passed
			// null still gets the messages.
			messages=messages ?? new List<string>();
			
			Entity.ValidateCheck_CK_INTRATrasporto_Cd_INTRATrasporto(messages);

			return messages;
		}
		
        public virtual void AttachToContext(DC rwDc, CDM.INTRATrasporto.SaveCtx saveCtx) {
			// The entity attaches itself to the read-write context, with false passed as its
			// second argument.
			Entity.AttachToContext(rwDc, false);
		}
		#endregion
	} // class IntraTrasportoBase
	#endregion
} // CDM.INTRATrasporto
