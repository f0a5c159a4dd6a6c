/*
 * Loads, validates and saves a list of DOAspBene records as one unit. Every public Load overload
 * ends in the protected Load(DC, ...), which checks the root name of the first filter and picks
 * the first filter aimed at DOAspBene. It then projects the matching database rows into wrapper
 * entities and refreshes their computed properties. LoadAsNew sets a flag and loads with a filter
 * that matches nothing, so the list ends up empty. Save may run once per instance: it attaches
 * each entity to a read-write context, optionally validates, then submits.
 */
using Tornenix.DBM;
using Tornenix.ERP.CDM.DOAspBene;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;

namespace Tornenix.ERP.CDM.DOAspBene
{
	public class LoadCtx : Tornenix.CDM.CdmLoadSaveCtx
	{
		/// <summary>
		/// Set by Load and LoadAsNew on every call and kept out of JSON, so a context sent in by a
		/// client cannot choose the mode.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public bool LoadAsNew { get; internal set; }
	}

	public class SaveCtx : LoadCtx
	{
	}

	public class Model : ModelBase
	{
		public Model() : base() { }
	}
}

namespace Tornenix.ERP.CDM.DOAspBene
{
	public class DOAspBene : DOAspBeneBase
	{
		public DOAspBene() : base() { }
		public DOAspBene(DBM.DOAspBene dbmEntity) : base(dbmEntity) { }
	}

}

namespace Tornenix.ERP.CDM.DOAspBene
{
	using Remoting;
	using Extensions;

	public abstract class ModelBase : Tornenix.CDM.ICdmModel<LoadCtx, SaveCtx>, Tornenix.CDM.ICdmModel, Tornenix.IWarmup
	{
		public System.Type LoadCtxType => typeof(LoadCtx);
		public System.Type SaveCtxType => typeof(SaveCtx);

		public List<DOAspBene> DOAspBene { get; set; }
		/// <summary>
		/// True both when the list is null and when it has no items; Load and LoadJson return its
		/// negation.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore] public bool Empty => (DOAspBene?.Count() ?? 0) == 0;

		/// <summary>
		/// Set before any saving work starts, so a failed Save still blocks a second Save on the
		/// same instance.
		/// </summary>
		private bool saveCalled;
		public bool Load(string cd_DOAspBene) { return Load(new LoadCtx(), cd_DOAspBene); }
		public bool Load(Tornenix.CDM.RootEntityWhere filter) { return Load(new LoadCtx(), new[] { filter }); }
		public bool Load(LoadCtx loadCtx, string cd_DOAspBene) { return Load(loadCtx, new Tornenix.CDM.RootEntityWhere[] { new Tornenix.CDM.RootEntityWhere() { RootEntityName = "DOAspBene", PKs = new object[] { cd_DOAspBene } } }); }
		public bool Load(params Tornenix.CDM.RootEntityWhere[] filters) { return Load(new LoadCtx(), filters); }
		public bool Load(LoadCtx loadCtx, params Tornenix.CDM.RootEntityWhere[] filters)
		{
			// Clears the flag in case a LoadCtx that LoadAsNew already used is passed in again;
			// otherwise the root-name check below would be skipped.
			loadCtx.LoadAsNew = false;
			using (var dc = DC.CreateRw(true))
				return Load(dc, loadCtx, filters);
		}

		public bool LoadAsNew() { return LoadAsNew(new LoadCtx()); }
		public bool LoadAsNew(LoadCtx loadCtx)
		{
			loadCtx.LoadAsNew = true;
			using (var dc = DC.CreateRw(true))
				return Load(dc, loadCtx, new[] { new Tornenix.CDM.RootEntityWhere() { Filter = "1=0" } });
		}

		protected virtual bool Load(DC dc, LoadCtx loadCtx, params Tornenix.CDM.RootEntityWhere[] filters)
		{
			filters = filters ?? new Tornenix.CDM.RootEntityWhere[0];
			// Only filters[0] is checked, and only outside LoadAsNew; a null root name passes.
			if(!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "DOAspBene")
				throw new System.Exception("Property filters[0].RootEntityName must be 'DOAspBene' (found '" + filters[0].RootEntityName + "')");
			// If no filter matches, null is passed on and loadDOAspBene falls back to "true". For
			// example, an empty filters array loads every DOAspBene row.
			LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "DOAspBene"));
			return !Empty;
		}

		public bool LoadJson(string json)
		{
			Tornenix.Serialization.Json.PopulateObject(json, this, null);
			// Entities filled from JSON do not come from the context, so tracking starts here to
			// record later edits.
			StartTrackingOnAllLoadedEntities();
			return !Empty;
		}

		public void Save(bool validate) { Save(null, validate); }
		public void Save(SaveCtx saveCtx, bool validate)
		{
			using (var dc = DC.CreateRw(true))
				Save(dc, saveCtx, validate);
		}

		protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
		{
			if (saveCalled) throw new System.Exception("Save already called!");
			saveCalled = true;

			// Attaching comes first so that validation and SubmitChanges see the entities in rwDc;
			// a validation exception stops the run before anything is submitted.
			AttachToContext(rwDc, saveCtx);
			if(validate)
				Validate(rwDc, saveCtx);
            SubmitChanges(rwDc, saveCtx);
        }

		public Tornenix.CDM.RootEntityWhere[] BuildRootEntityWhere()
		{
			var res = new Tornenix.CDM.RootEntityWhere[1];
			// An empty list gives null instead of the one-slot array; more than one record throws,
			// because only a single root key can be returned.
			if (DOAspBene.Count() == 0)
				return null;
			if (DOAspBene.Count() > 1)
				throw new System.Exception("CDM BuildRootEntityWhere called with multirecord root elements for DOAspBene {0}".Merge(DOAspBene.Count()));
			res[0] = new Tornenix.CDM.RootEntityWhere() { RootEntityName = "DOAspBene", PKs = DOAspBene[0].Entity.PKAsObjectArray };
			return res;
		}
		public object LoadValidationEntities()
		{
			dynamic obj = new System.Dynamic.ExpandoObject();
			var entities = this.DOAspBene; obj.DOAspBene = DOAspBeneBase.LoadValidationEntities(entities);
			return obj;
		}

		protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere filterDOAspBene) { this.DOAspBene= loadDOAspBene(dc, loadCtx, filterDOAspBene); }

		List<DOAspBene> loadDOAspBene(DC dc, LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere filter)
		{
			// A null filter becomes "true", which matches all rows.
			var where = filter?.ToDLinqWhere(dc) ?? "true";

			var list = LoadDOAspBeneEntities(dc, loadCtx, where);
			foreach (var item in list)
				item.Entity.RefreshComputedProperties();
			return list;
		}

		protected virtual List<DOAspBene> LoadDOAspBeneEntities(DC dc, LoadCtx loadCtx, string where)
		{
			return dc.Project<DBM.DOAspBene, DOAspBene>(where).ToList();
		}

		protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
		{
			var messages = new List<string>();
			foreach (var entity in DOAspBene)
			{
				entity.ValidateChecks(messages, saveCtx);
			}

			// Messages from all entities are collected first, so a single exception reports every
			// failed check.
			if (messages.Any())
				throw new System.Exception("Validation errors: " + messages.Aggregate(','));
		}

		protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
		{
			foreach (var item in DOAspBene)
				item.AttachToContext(rwDc, saveCtx);
		}

		protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx) { rwDc.SubmitChanges(); }

		public void StartTrackingOnAllLoadedEntities()
		{
			// A null list is treated as empty, so a model with no entities does not throw here.
			foreach (var item in DOAspBene ?? new List<DOAspBene>())
				item.StartTracking();
		}

		void Tornenix.IWarmup.WarmUp()
		{
			// Runs a real load through the query path on a throwaway Model; the "false" filter
			// keeps it from returning rows.
			new Model().Load(new Tornenix.CDM.RootEntityWhere() { Filter = "false" });
		}

	}
}
