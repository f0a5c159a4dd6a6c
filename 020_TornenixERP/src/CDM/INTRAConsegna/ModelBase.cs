/*
 * Holds a list of IntraConsegna entities and loads, validates and saves them through DBM data
 * contexts. Every public Load overload ends in the protected Load, which checks the root name of
 * the first filter and uses the first filter that is unnamed or named IntraConsegna. That filter
 * is turned into a DLinq where string, and the matching rows are projected into entities. Save may
 * run only once per model: it attaches each entity to a new read-write context, validates if
 * asked, then submits. LoadJson fills the model from JSON and starts change tracking on the loaded
 * entities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Dynamic;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Serialization;
using Tornenix.CDM;

namespace Tornenix.ERP.CDM.INTRAConsegna
{
	public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, ICdmModel, Tornenix.IWarmup
	{
		public Type LoadCtxType
		{
			get { return typeof(LoadCtx); }
		}

		public Type SaveCtxType
		{
			get { return typeof(SaveCtx); }
		}

		public List<IntraConsegna> IntraConsegna { get; set; }
		
		[Newtonsoft.Json.JsonIgnore]
		public bool Empty
		{
			get 
			{
				// A null list counts as empty, the same as a zero-length one. Load and LoadJson
				// report success as !Empty.
				return (IntraConsegna?.Count() ?? 0) == 0;
			}
		}
		
		public bool Load(string cd_IntraConsegna)
		{
			return Load(new LoadCtx(), cd_IntraConsegna);
		}
		
		public bool Load(RootEntityWhere filter)
		{
			return Load(new LoadCtx(), filter);
		}

		public bool Load(LoadCtx loadCtx, string cd_IntraConsegna)
		{
			return Load(loadCtx, new RootEntityWhere[]{
				new RootEntityWhere(){ RootEntityName = "IntraConsegna", PKs = new object[]{ cd_IntraConsegna } }
			});
		}

		public bool Load(params RootEntityWhere[] filters)
		{
			return Load(new LoadCtx(), filters);
		}
	
		public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			// Set explicitly so that a reused LoadCtx does not keep a true value from an earlier
			// LoadAsNew. The context created here is disposed when the load returns.
			loadCtx.LoadAsNew = false;
			using(var dc = DC.CreateRw(true))
				return Load(dc, loadCtx, filters);
		}
		
		public bool LoadAsNew()
		{
			return LoadAsNew(new LoadCtx());
		}
		
		public bool LoadAsNew(LoadCtx loadCtx)
		{
			loadCtx.LoadAsNew = true;
			using(var dc = DC.CreateRw(true))
				return Load(dc, loadCtx, new RootEntityWhere[]{ new RootEntityWhere() { Filter = "1=0" } });
		}

		protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			// A null filter array becomes empty, so FirstOrDefault yields null and
			// loadIntraConsegna falls back to the where string true.
			filters = filters ?? new RootEntityWhere[]{};

			// Only the first filter's name is checked. For example, filters named IntraConsegna
			// then Other pass this test, and Other is then ignored by FirstOrDefault.
			if(!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "IntraConsegna")
				throw new Exception("Property filters[0].RootEntityName must be 'IntraConsegna' (found '" + filters[0].RootEntityName + "')");

			LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "IntraConsegna"));

			return !Empty;
		}

		public bool LoadJson(string json)
		{
			json.PopulateObject(this);
			StartTrackingOnAllLoadedEntities();
			return !Empty;
		}

		public void Save(bool validate)
		{
			Save(null, validate);
		}

		public void Save(SaveCtx saveCtx, bool validate)
		{
			using (var rwDc = Tornenix.ERP.DBM.DC.CreateRw(true))
			{
				Save(rwDc, saveCtx, validate);
			}
		}

		/// <summary>
		/// The flag is set before anything is attached, so a second call on the same model throws
		/// even if the first call failed partway.
		/// </summary>
		bool saveCalled = false;
		protected virtual void Save(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx, bool validate)
		{
			if (saveCalled)
				throw new Exception("Save already called!");
			saveCalled = true;

			// Entities are attached before validation. SubmitChanges runs only if Validate did not
			// throw.
			AttachToContext(rwDc, saveCtx);

			if (validate)
				Validate(rwDc, saveCtx);

			SubmitChanges(rwDc, saveCtx);
		}
		
		public RootEntityWhere[] BuildRootEntityWhere()
		{
			// Produces a filter that reloads the single root entity by its primary key. An empty
			// list gives null, and two or more entities throw with the count in the message.
			switch(IntraConsegna.Count())
			{
				case 0: 
					return null;
				case 1: 
					return new RootEntityWhere[]{ new RootEntityWhere(){ RootEntityName = "IntraConsegna", PKs = IntraConsegna[0].Entity.PKAsObjectArray } };
				default: 
					throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for IntraConsegna {0}".Merge(IntraConsegna.Count()));
			}
		}

		public object LoadValidationEntities()
		{
			dynamic entities = new ExpandoObject();
			entities.IntraConsegna = IntraConsegnaBase.LoadValidationEntities(IntraConsegna);
			return entities;
		}

		protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterIntraConsegna)
		{
			this.IntraConsegna = loadIntraConsegna(dc, loadCtx, filterIntraConsegna);
		}

		List<IntraConsegna> loadIntraConsegna(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
		{
			// A null filter becomes the where string true, so no restriction is applied.
			var where = filter != null ? filter.ToDLinqWhere(dc) : "true";
		
			var entities = LoadIntraConsegnaEntities(dc, loadCtx, where);
			
			// Computed properties are refreshed on each projected row before the list is returned.
			foreach(var e in entities)
				((Tornenix.DBM.DbmEntity)e.Entity).RefreshComputedProperties();
			
			return entities;
		}

		protected virtual List<IntraConsegna> LoadIntraConsegnaEntities(DC dc, LoadCtx loadCtx, string where)
		{
			// ToList materialises the query before the caller disposes dc.
			return dc.Project<DBM.IntraConsegna, IntraConsegna>(where).ToList();
		}

		protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
		{
			var errors = new List<string>(){};

			// errors is never null here, so each ValidateChecks call works on this same list and
			// its return value can be ignored.
			foreach(var child in IntraConsegna) { child.ValidateChecks(errors, saveCtx); }

			if (errors.Any())
				throw new Exception("Validation errors: " + errors.Aggregate(','));
		}

		protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
		{
			foreach(var child in IntraConsegna) { child.AttachToContext(rwDc, saveCtx); }
		}

		protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
		{
			rwDc.SubmitChanges();
		}
		
		public void StartTrackingOnAllLoadedEntities()
		{
			// A null list is skipped instead of failing.
			foreach(var entity in IntraConsegna ?? new List<IntraConsegna>()) { entity.StartTracking(); }
		}

		void Tornenix.IWarmup.WarmUp()
		{
			// Runs the full load path on a fresh Model with the filter false, which matches no
			// row.
			new Model().Load(new RootEntityWhere[]{ new RootEntityWhere(){ Filter = "false" } });
		}
	}
}
