/*
 * Holds a list of VBReparto entities and loads, validates and saves them against the database.
 * Every public Load overload, and LoadAsNew, builds a RootEntityWhere and ends in the protected
 * Load on a read-write DC. That Load checks the root name and fills VBReparto through LoadChildren
 * and loadVBReparto. Save can run only once per instance: it attaches each entity, optionally
 * validates, then submits. LoadJson and StartTrackingOnAllLoadedEntities serve models populated
 * from JSON. BuildRootEntityWhere turns a single saved root back into a filter for reloading.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.CDM;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.CDM.VBReparto
{
	public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, ICdmModel, IWarmup
	{
		#region ICdmModel
		public Type LoadCtxType
		{
			get { return typeof(LoadCtx); }
		}
		public Type SaveCtxType
		{
			get { return typeof(SaveCtx); }
		}
		#endregion ICdmModel

		#region Public properties
		public List<VBReparto> VBReparto { get; set; }
		#endregion Public properties

		#region Serialization
		/// <summary>
		/// Controlla se il model è vuoto (per default nessuna entità)
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public bool Empty
		{
			get
			{
				// A null VBReparto list and an empty list both count as empty.
				return (VBReparto?.Count() ?? 0) == 0;
			}
		}

		#endregion Serialization

		#region Load & Save
		public bool Load(string cd_VBReparto)
		{
			return Load(new LoadCtx(), cd_VBReparto);
		}
		public bool Load(RootEntityWhere filter)
		{
			return Load(new LoadCtx(), filter);
		}
		public bool Load(LoadCtx loadCtx, string cd_VBReparto)
		{
			return Load(loadCtx, new RootEntityWhere { RootEntityName = "VBReparto", PKs = new object[] {cd_VBReparto} });
		}
		public bool Load(params RootEntityWhere[] filters)
		{
			return Load(new LoadCtx(), filters);
		}

		public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			// Reset explicitly, so a context that was earlier passed to LoadAsNew does not keep
			// true.
			loadCtx.LoadAsNew = false;
			using (var dc = DC.CreateRw(true))
				return Load(dc, loadCtx, filters);
		}

		public bool LoadAsNew()
		{
			return LoadAsNew(new LoadCtx());
		}
		public bool LoadAsNew(LoadCtx loadCtx)
		{
			loadCtx.LoadAsNew = true;
			using (var dc = DC.CreateRw(true))
				return Load(dc, loadCtx, new RootEntityWhere { Filter = "1=0" });
		}
		#endregion Load & Save


		protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			// A null params array becomes empty, so the length check and FirstOrDefault below
			// never meet null.
			filters = filters ?? new RootEntityWhere[0];
			// Only the first filter is checked. If RootEntityName is "X" it throws, unless loading
			// as new; if it is null or "VBReparto" it passes.
			if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "VBReparto")
				throw new Exception($"Property filters[0].RootEntityName must be 'VBReparto' (found '{filters[0].RootEntityName}')");
			// Only the first filter whose root name is null or VBReparto is used, and any others
			// are ignored. If none matches, null is passed on.
			LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "VBReparto"));
			return !Empty;
		}
		public bool LoadJson(string json)
		{
			Tornenix.Serialization.Json.PopulateObject(json, this);
			// Change tracking starts only once the JSON has been applied to the entities.
			StartTrackingOnAllLoadedEntities();
			return !Empty;
		}

		public void Save(bool validate)
		{
			Save(null, validate);
		}
		public void Save (SaveCtx saveCtx, bool validate)
		{
			using (var dc = DC.CreateRw(true))
				Save(dc, saveCtx, validate);
		}

		/// <summary>
		/// Set before any work, so a second Save on the same instance throws even if the first one
		/// failed.
		/// </summary>
		bool saveCalled;
		protected virtual void Save (DC rwDc, SaveCtx saveCtx, bool validate)
		{
			if (saveCalled)
				throw new Exception("Save already called!");
			saveCalled = true;
			// Entities are attached before validation and submission, so SubmitChanges sees them
			// in the context.
			AttachToContext(rwDc, saveCtx);
			if (validate)
				Validate(rwDc, saveCtx);
			SubmitChanges(rwDc, saveCtx);
		}

		/// <summary>
		/// Usato per ricaricare da web api il modelo dopo ins/upd/del
		/// </summary>
		/// <returns></returns>
		public Tornenix.CDM.RootEntityWhere[] BuildRootEntityWhere()
		{
			var result = new RootEntityWhere[1];
			// An empty list returns null rather than the allocated array. More than one root
			// throws, so this filter can describe only a single-record model.
			if (VBReparto.Count() == 0)
				return null;
			else if (VBReparto.Count() != 1)
				throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for VBReparto {0}".Merge(VBReparto.Count()));
			else
				result[0] = new RootEntityWhere { RootEntityName = "VBReparto", PKs = VBReparto[0].Entity.PKAsObjectArray };
			return result;
		}

		/// <summary>
		/// Load dei vari elementi per lavorare nella validazione javascript
		/// </summary>
		/// <returns></returns>
		public object LoadValidationEntities()
		{
			// The result has a single member, VBReparto, holding the lookup data that
			// VBRepartoBase gathers for the loaded entities.
			dynamic result = new ExpandoObject();
			result.VBReparto = VBRepartoBase.LoadValidationEntities(VBReparto);
			return result;
		}
		protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterVBReparto)
		{
			this.VBReparto = loadVBReparto(dc, loadCtx, filterVBReparto);
		}
		List<VBReparto> loadVBReparto(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
		{
			// A null filter becomes the where "true", which loads every row.
			var @where = (filter != null) ? filter.ToDLinqWhere(dc) : "true";
			var entities = LoadVBRepartoEntities(dc, loadCtx, @where);
			// Computed properties are refreshed on each loaded entity before the list is returned.
			foreach (var entity in entities)
				entity.Entity.RefreshComputedProperties();
			return entities;
		}
		/// <summary>
		/// Eseguie load delle entità del root
		/// </summary>
		protected virtual List<VBReparto> LoadVBRepartoEntities(DC dc, LoadCtx loadCtx, string where)
		{
			return ((System.Data.Linq.DataContext)dc).Project<Tornenix.ERP.DBM.VBReparto, VBReparto>(where).ToList();
		}

		protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
		{
			var validationErrors = new List<string>();
			foreach (var entity in VBReparto)
				entity.ValidateChecks(validationErrors, saveCtx);
			// Messages from all entities are collected first, then joined with commas into one
			// exception.
			if (validationErrors.Any())
				throw new Exception("Validation errors: " + validationErrors.Aggregate(','));
		}
		protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
		{
			foreach (var entity in VBReparto)
				entity.AttachToContext(rwDc, saveCtx);
		}
		protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
		{
			rwDc.SubmitChanges();
		}
		public void StartTrackingOnAllLoadedEntities()
		{
			// A null list is treated as empty, so this does nothing on a model without VBReparto.
			foreach (var entity in VBReparto ?? new List<VBReparto>())
				entity.StartTracking();
		}
		void IWarmup.WarmUp()
		{
			// Loads a throwaway Model with the filter "false", running the query path without
			// expecting any rows.
			new Model { }.Load(new RootEntityWhere { Filter = "false" });
		}
	}
}
