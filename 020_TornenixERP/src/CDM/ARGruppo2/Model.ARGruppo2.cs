using System;
using System.Collections.Generic;
using System.Linq;
using Tornenix.Extensions;
using System.Data.Linq;
using Tornenix.Serialization;
using Tornenix.ERP;
using Tornenix.CDM;
using DM = Tornenix.ERP.DBM;
using Tornenix.DBM;

namespace Tornenix.ERP.CDM.ARGruppo2
{
	#region Model Base Abstraction

	/// <summary>
	/// Model holding the ARGruppo2 root records. An instance can be saved only once; load it again
	/// or create a new one for a further save.
	/// </summary>
	public abstract class ModelBase : Tornenix.CDM.ICdmModel<LoadCtx, SaveCtx>, Tornenix.CDM.ICdmModel, Tornenix.IWarmup
	{
		/// <summary>
		/// Set on the first Save and never cleared, so any later Save on the same instance throws.
		/// </summary>
		private bool saveCalled;

		/// <summary>Type used for the load context</summary>
		public Type LoadCtxType { get { return typeof(LoadCtx); } }
		/// <summary>Type used for the save context</summary>
		public Type SaveCtxType { get { return typeof(SaveCtx); } }

		#region Properties

		/// <summary>ARGruppo2 root entity</summary>
		public List<ARGruppo2> ARGruppo2 { get; set; }
		/// <summary>Returs true if the model is empty</summary>
		[Newtonsoft.Json.JsonIgnore]
		public bool Empty
		{
			get
			{
				// A null list counts as empty, the same as a list with zero records.
				return (ARGruppo2?.Count() ?? 0) == 0;
			}
		}
		#endregion

		#region Load Operations

		#region Single Root Load
		/// <summary>Loads a model with a single record by keys</summary>
		/// <param name="cd_ARGruppo1">Key</param>
		/// <param name="cd_ARGruppo2">Key</param>
		public bool Load(string cd_ARGruppo1, string cd_ARGruppo2)
		{
			return Load(new LoadCtx(), cd_ARGruppo1, cd_ARGruppo2);
		}

		/// <summary>Loads a model with a single record by keys</summary>
		/// <param name="filter">Root Entity Filter</param>
		public bool Load(RootEntityWhere filter)
		{
			return Load(new LoadCtx(), filter);
		}

		// LoadCtx

		/// <summary>Loads a model with a single record by keys</summary>
		/// <param name="loadCtx">Load Context object</param>
		/// <param name="cd_ARGruppo1">Key</param>
		/// <param name="cd_ARGruppo2">Key</param>
		public bool Load(LoadCtx loadCtx, string cd_ARGruppo1, string cd_ARGruppo2)
		{
			// The keys go into PKs by position: cd_ARGruppo1 first, then cd_ARGruppo2.
			return Load(loadCtx, new RootEntityWhere { RootEntityName = "ARGruppo2", PKs = new object[] { cd_ARGruppo1, cd_ARGruppo2 } });
		}
		#endregion

		#region Multiple Root Load

		/// <summary>Loads the model as specified by filters</summary>
		/// <param name="filters">Root Entity Filters</param>
		public bool Load(params RootEntityWhere[] filters)
		{
			return Load(new LoadCtx(), filters);
		}

		/// <summary>Loads the model as specified by filters</summary>
		/// <param name="loadCtx">Load Context object</param>
		/// <param name="filters">Root Entity Filters</param>
		public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			// Cleared here because the context may have been used by LoadAsNew, which skips the
			// root-name check below.
			loadCtx.LoadAsNew = false;
			using (var dc = DM.DC.CreateRw(true))
			{
				return Load(dc, loadCtx, filters);
			}
		}

		#endregion

		// Load

		/// <summary>Loads the model as new.</summary>
		public bool LoadAsNew()
		{
			return LoadAsNew(new LoadCtx());
		}

		/// <summary>Loads the model as new.</summary>
		/// <param name="loadCtx">Load Context object</param>
		public bool LoadAsNew(LoadCtx loadCtx)
		{
			// Si carica il mdoello come la load, ma con un filtro che restituisce 0 righe per ogni entità
			loadCtx.LoadAsNew = true;
			using (var dc = DM.DC.CreateRw(true))
			{
				// "1=0" matches no rows, so this yields an empty model, and the call returns
				// false.
				return Load(dc, loadCtx, new[] { new RootEntityWhere { Filter = "1=0" } });
			}
		}

		/// <summary>Loads the model as specified by filters</summary>
		protected virtual bool Load(DM.DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			filters = filters ?? new RootEntityWhere[0];
			// Only the first filter's name is checked, and only on a normal load. The filter
			// actually used is the first one whose name is null or "ARGruppo2"; the rest are
			// ignored.
			if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "ARGruppo2")
				throw new Exception($"Property filters[0].RootEntityName must be 'ARGruppo2' (found '{filters[0].RootEntityName}')");
			LoadChildren(dc: dc, loadCtx: loadCtx,
				filterARGruppo2: filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "ARGruppo2")
				);
			// True only when at least one ARGruppo2 record was loaded.
			return !Empty;
		}

		/// <summary>Naviga il modello partendo dalla radice e carica tutte le entità nel modello</summary>
		protected virtual void LoadChildren(DM.DC dc, LoadCtx loadCtx,
			RootEntityWhere filterARGruppo2
			)
		{

			ARGruppo2 = loadARGruppo2(dc, loadCtx, filterARGruppo2);
		}

		#region Children Loading

		List<ARGruppo2> loadARGruppo2(
			DM.DC dc, LoadCtx loadCtx, RootEntityWhere filter)
		{
			// With no filter the where clause is "true", which loads every row.
			var where = filter != null ? filter.ToDLinqWhere(dc) : "true";
			var entities = LoadARGruppo2Entities(
				dc: dc, loadCtx: loadCtx, where: where);
			foreach (var entity in entities)
				entity.Entity.RefreshComputedProperties();
			return entities;
		}

		/// <summary>Exposes the technique used to load entities</summary>
		protected virtual List<ARGruppo2> LoadARGruppo2Entities(
			DM.DC dc, LoadCtx loadCtx, string where)
		{
			return dc.Project<DM.ARGruppo2, ARGruppo2>(where).ToList();
		}
		#endregion

		#endregion

		/// <summary>Populates the model from a json string and starts tracking on all loaded entities</summary>
		/// <param name="json">The json string</param>
		public bool LoadJson(string json)
		{
			Json.PopulateObject(json, this, null);
			// Tracking starts only after the json has replaced the ARGruppo2 list.
			StartTrackingOnAllLoadedEntities();
			return !Empty;
		}

		#region Save Operations

		/// <summary>Saves the model by first validating all models and persisting to database in a transaction scope.</summary>
		/// <param name="validate">If true, validate before saving</param>
		public void Save(bool validate)
		{
			Save(null, validate);
		}

		/// <summary>Saves the model by first validating all models and persisting to database in a transaction scope.</summary>
		/// <param name="saveCtx">Save Context object</param>
		/// <param name="validate">If true, validate before saving</param>
		public void Save(SaveCtx saveCtx, bool validate)
		{
			using (var rwDc = DM.DC.CreateRw(true))
			{
				Save(rwDc, saveCtx, validate);
			}
		}

		/// <summary>Saves the model by first validating all models and persisting to database in a transaction scope.</summary>
		/// <param name="saveCtx">Save Context object</param>
		protected virtual void Save(DM.DC rwDc, SaveCtx saveCtx, bool validate)
		{
			if (saveCalled)
				throw new Exception("Save already called!");
			// Set before attach, validate and submit, so even a Save that throws blocks a retry on
			// this instance.
			saveCalled = true;
			AttachToContext(rwDc, saveCtx);
			if (validate)
				Validate(rwDc, saveCtx);
			SubmitChanges(rwDc, saveCtx);
		}
		#endregion

		#region New Entities Methods

		#endregion

		#region Build methods

		/// <summary>Crea un RootEntityWhere con la chiave della radice.</summary>
		/// <returns>Il RootEntityWhere (da mandare al load del model) oppure nulla se BOM è empty</returns>
		public RootEntityWhere[] BuildRootEntityWhere()
		{
			var filters = new RootEntityWhere[1];
			// An empty list gives null rather than an array; more than one record throws. With one
			// record the filter carries that record's primary key.
			if (ARGruppo2.Count() == 0)
				return null;

			if (ARGruppo2.Count() != 1)
				throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for ARGruppo2 {0}".Merge(ARGruppo2.Count()));
			filters[0] = new RootEntityWhere
			{
				RootEntityName = "ARGruppo2",
				PKs = ARGruppo2[0].Entity.PKAsObjectArray,
			};

			return filters;
		}
		#endregion

		#region Load Validation Entities

		/// <summary>Calcola il model per le liste di validazione</summary>
		public object LoadValidationEntities()
		{

			dynamic re = new System.Dynamic.ExpandoObject();
			var aRGruppo2 = this.ARGruppo2;
			// The result is a dynamic object whose ARGruppo2 member holds the validation lists.
			re.ARGruppo2 = ARGruppo2Base.LoadValidationEntities(aRGruppo2);
			return re;
		}
		#endregion

		#region Virtual Callbacks

		#region Validate

		protected virtual void Validate(DM.DC rwDc, SaveCtx saveCtx)
		{
			var msgs = new List<string>();
			// Every record is checked before throwing, so one exception reports all messages
			// joined by commas.
			foreach (var mdim in ARGruppo2)
				mdim.ValidateChecks(msgs, saveCtx);
			if (msgs.Any())
				throw new Exception("Validation errors: " + msgs.Aggregate((a, g) => a + "," + g));
		}
		#endregion

		/// <summary>
		/// Attaches modified entities to context for all entities of the model ecluding detached parent entities already existing on database
		/// <para>Override</para>
		/// </summary>
		/// <param name="saveCtx">The save context</param>
		protected virtual void AttachToContext(DM.DC rwDc, SaveCtx saveCtx)
		{

			foreach (var entity in ARGruppo2)
				entity.AttachToContext(rwDc, saveCtx);
		}

		/// <summary>
		/// Stores changed entities to the database
		/// <para>Override</para>
		/// </summary>
		/// <param name="saveCtx">The save context</param>
		protected virtual void SubmitChanges(DM.DC rwDc, SaveCtx saveCtx)
		{

			rwDc.SubmitChanges();
		}
		#endregion

		/// <summary>Start client tracking for all loaded entities</summary>
		public void StartTrackingOnAllLoadedEntities()
		{

			// A null list is tolerated here, unlike in AttachToContext and Validate.
			foreach (var entity in ARGruppo2 ?? new List<ARGruppo2>())
				entity.StartTracking();
		}

		#region Tornenix.IWarmup Implementation

		/// <summary>Esegue il pre-caricamento di questo componente, in questo caso il modello</summary>
		void Tornenix.IWarmup.WarmUp()
		{
			// The "false" filter matches no rows, so warm-up runs the load path without reading
			// data.
			new Model().Load(new RootEntityWhere { Filter = "false" });
		}
		#endregion

	}
	#endregion
}
