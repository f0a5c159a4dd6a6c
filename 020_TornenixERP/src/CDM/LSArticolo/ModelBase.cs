/*
 * Loads, serializes, validates and saves an LSArticolo aggregate: a list of root LSArticolo
 * records, each owning a set of LSScaglione children. Each public Load overload sets up a LoadCtx
 * and filters, opens a data context and hands off to the protected Load, which passes one root
 * filter to LoadChildren; each root then loads its own children and refreshes its computed
 * properties. Save opens a fresh context, then attaches, optionally validates and submits, in that
 * order. Save can run only once per instance. LoadJson fills the instance from JSON and then
 * starts change tracking on roots and children.
 */
using Tornenix;
using Tornenix.ERP;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Data.Linq.SqlClient;
using Tornenix.Data.Linq;
using Tornenix.Extensions;
using Newtonsoft.Json;

using Tornenix.ERP.DBM;
using Tornenix.CDM;

using DC = Tornenix.ERP.DBM.DC;
using LSArticoloEnt = Tornenix.ERP.DBM.LSArticolo;

namespace Tornenix.ERP.CDM.LSArticolo
{
	public abstract class ModelBase : ICdmModel<CDM.LSArticolo.LoadCtx, CDM.LSArticolo.SaveCtx>, ICdmModel, global::Tornenix.IWarmup
	{
		public Type LoadCtxType { get { return typeof(CDM.LSArticolo.LoadCtx); } }
		public Type SaveCtxType { get { return typeof(CDM.LSArticolo.SaveCtx); } }
		
		/// <summary>
		/// Set by the first Save and never cleared, so a second Save on the same instance throws
		/// even if the first one failed partway.
		/// </summary>
		private bool saveCalled = false;
		
		public List<CDM.LSArticolo.LSArticolo> LSArticolo { get; set; }
		
		[JsonIgnore]
		public bool Empty {
			// A null list counts as empty, so Empty is true before any load.
			get { return (LSArticolo?.Count() ?? 0) == 0; }
		}

		public bool Load(int id_LSArticolo)
		{
			return Load(new CDM.LSArticolo.LoadCtx(), id_LSArticolo);
		}

		public bool Load(RootEntityWhere filter)
		{
			return Load(new CDM.LSArticolo.LoadCtx(), new RootEntityWhere[] { filter });
		}

		public bool Load(CDM.LSArticolo.LoadCtx loadCtx, int id_LSArticolo)
		{
			// Turns the single id into a primary-key filter on the root entity.
			return Load(loadCtx, new RootEntityWhere[] { new RootEntityWhere { RootEntityName = "LSArticolo", PKs = new object[] { id_LSArticolo } } });
		}
		
		public bool Load(params RootEntityWhere[] filters)
		{
			return Load(new CDM.LSArticolo.LoadCtx(), filters);
		}
		
		public bool Load(CDM.LSArticolo.LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			// Cleared here so that a context reused after LoadAsNew performs a real filtered load.
			loadCtx.LoadAsNew = false;
			using(var dc = DC.CreateRw(true)) {
				return Load(dc, loadCtx, filters);
			}
		}

		public bool LoadAsNew()
		{
			return LoadAsNew(new CDM.LSArticolo.LoadCtx());
		}

		public bool LoadAsNew(CDM.LSArticolo.LoadCtx loadCtx)
		{
			loadCtx.LoadAsNew = true;
			using(var dc = DC.CreateRw(true)) {
				// The filter "1=0" matches no row, so the query returns no records and the method
				// reports an empty model; only the LoadAsNew flag differs from a normal load.
				return Load(dc, loadCtx, new RootEntityWhere { Filter = "1=0" });
			}
		}
		
		protected virtual bool Load(DC dc, CDM.LSArticolo.LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			filters = filters ?? new RootEntityWhere[0];
			// Only the first filter's name is checked, and not in new-record mode; a null name is
			// taken to mean the root.
			if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "LSArticolo")
			{
				throw new Exception("Property filters[0].RootEntityName must be 'LSArticolo' (found '" + filters[0].RootEntityName + "')");
			}
			// Only the first filter whose name is null or "LSArticolo" is used, and the rest are
			// ignored. For example, with no filters at all, null is passed and every LSArticolo
			// row is loaded.
			LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "LSArticolo"));
			return !Empty;
		}
		
		public bool LoadJson(string json)
		{
			// PopulateObject fills this existing instance, and tracking starts only afterwards, so
			// records added by the JSON are covered.
			Serialization.Json.PopulateObject(json, this);
			StartTrackingOnAllLoadedEntities();
			return !Empty;
		}

		public void Save(bool validate)
		{
			Save(null, validate);
		}
		
		public void Save(CDM.LSArticolo.SaveCtx saveCtx, bool validate)
		{
			using(var rwDc = DC.CreateRw(true)) {
				Save(rwDc, saveCtx, validate);
			}
		}
		
		protected virtual void Save(DC rwDc, CDM.LSArticolo.SaveCtx saveCtx, bool validate)
		{
			if (saveCalled)
			{
				throw new Exception("Save already called!");
			}
			saveCalled = true;

			// Attach runs before Validate, and Validate before SubmitChanges, so a validation
			// failure throws before anything is submitted to the database.
			AttachToContext(rwDc, saveCtx);
			if (validate) {
				Validate(rwDc, saveCtx);
			}
			SubmitChanges(rwDc, saveCtx);
		}

		public RootEntityWhere[] BuildRootEntityWhere()
		{
			// One slot per root entity type; this model has a single root type.
			var rets = new RootEntityWhere[] {
				null
			};

			if (LSArticolo.Count() == 0) {
				// With no roots the method returns null, not an empty array.
				return null;
			}
			// Only a single root can be turned into a primary-key filter; two or more roots throw.
			if (LSArticolo.Count() != 1) {
				throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for LSArticolo {0}".Merge(LSArticolo.Count()));
			}
			rets[0] = new RootEntityWhere
			{
				RootEntityName = "LSArticolo",
				PKs = LSArticolo[0].Entity.PKAsObjectArray
			};

			return rets;
		}

		public object LoadValidationEntities()
		{
			dynamic ret = new System.Dynamic.ExpandoObject();

			var tmp_LSArticolo = this.LSArticolo;
			// Children are flattened across all roots, so each base type loads validation data
			// once for the whole set.
			var tmp_LSScaglione = tmp_LSArticolo.SelectMany(e => e.Set_LSScaglione).ToList();
			
			ret.LSArticolo = LSArticoloBase.LoadValidationEntities(tmp_LSArticolo);
			ret.LSScaglione = LSScaglioneBase.LoadValidationEntities(tmp_LSScaglione);
			
			return ret;
		}
		
		#region Load protected virtual methods
		protected virtual void LoadChildren(DC dc, CDM.LSArticolo.LoadCtx loadCtx, RootEntityWhere filterLSArticolo)
		{
			LSArticolo = loadLSArticolo(dc, loadCtx, filterLSArticolo);
		}

		private List<CDM.LSArticolo.LSArticolo> loadLSArticolo(DC dc, CDM.LSArticolo.LoadCtx loadCtx, RootEntityWhere filter)
		{
			// A null filter becomes the where string "true", which matches every row.
			string where = filter != null ? filter.ToDLinqWhere(dc) : "true";
			var entities = LoadLSArticoloEntities(dc, loadCtx, where);
			loadLSArticoloChildren(dc, loadCtx, entities);
			
			foreach(var e in entities) {
				// Runs only after the children of every root have been loaded.
				e.Entity.RefreshComputedProperties();
			}
			return entities;
		}

		protected virtual List<CDM.LSArticolo.LSArticolo> LoadLSArticoloEntities(DC dc, CDM.LSArticolo.LoadCtx loadCtx, string where)
		{
			// Projects the database LSArticolo rows that match the dynamic where string into model
			// records; a subclass can override this to change the query.
			return dc.Project<LSArticoloEnt,CDM.LSArticolo.LSArticolo>(where).ToList();
		}
		
		private void loadLSArticoloChildren(DC dc, CDM.LSArticolo.LoadCtx loadCtx, List<CDM.LSArticolo.LSArticolo> entities)
		{
			foreach (var e in entities) {
				e.LoadChildren(dc, loadCtx);
			}
		}
		
		#endregion
		
		#region Save protected virtual methods
		protected virtual void Validate(DC rwDc, CDM.LSArticolo.SaveCtx saveCtx)
		{
			List<string> validationErrors = new List<string>();
			// Every root adds to one shared list, so all failures are reported together rather
			// than stopping at the first one.
			foreach (var r in LSArticolo) {
				r.ValidateChecks(validationErrors, saveCtx);
			}
			if (validationErrors.Any()) {
				// The collected messages are joined with commas into a single exception.
				throw new Exception("Validation errors: " + validationErrors.Aggregate(','));
			}
		}
		
		protected virtual void AttachToContext(DC rwDc, CDM.LSArticolo.SaveCtx saveCtx)
		{
			foreach (var r in LSArticolo) {
				r.AttachToContext(rwDc, saveCtx);
			}
		}

		protected virtual void SubmitChanges(DC rwDc, CDM.LSArticolo.SaveCtx saveCtx)
		{
			rwDc.SubmitChanges();
		}
		#endregion

		public void StartTrackingOnAllLoadedEntities()
		{
			// A null list is treated as empty; each root starts tracking before its LSScaglione
			// children do.
			foreach (var ent in LSArticolo ?? new List<CDM.LSArticolo.LSArticolo>())
			{
				ent.StartTracking();
				foreach (var subent in ent.Set_LSScaglione)
				{
					subent.StartTracking();
				}
			}
		}

		void global::Tornenix.IWarmup.WarmUp() {
			// The filter "false" matches no row, so the warm-up runs the whole load path without
			// reading any data.
			new CDM.LSArticolo.Model().Load(new RootEntityWhere{ Filter = "false" });
		}
	}
}
