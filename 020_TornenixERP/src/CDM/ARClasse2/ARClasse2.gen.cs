/*
 * Defines the ARClasse2 model: a list of ARClasse2 rows that can be loaded from the database
 * through filters, filled from JSON, or started empty, and then saved in one pass. Every public
 * Load overload ends in the protected Load. That method checks the root entity name and hands the
 * first matching filter to LoadChildren, which turns it into a where clause and projects the
 * matching database rows into CDM rows. Saving attaches each row to a read-write data context,
 * optionally validates, then submits, and a model instance can be saved only once.
 */
using Tornenix.CDM;
using Tornenix.Serialization;
using Tornenix.Extensions;
using Tornenix.ERP;
using Tornenix.ERP.DBM;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Logging;
using System.Data.Linq;
using Tornenix.DBM;

namespace Tornenix.ERP.CDM.ARClasse2
{
	/// <summary>
	/// Context passed through loading; the Load and LoadAsNew entry points set LoadAsNew
	/// themselves, so any value a caller sets is overwritten.
	/// </summary>
	public class LoadCtx : CdmLoadSaveCtx
	{
		[JsonIgnore]
		public bool LoadAsNew { get; internal set; } 


	}
	
	/// <summary>
	/// SaveCtx derives from LoadCtx, so a save context can be passed wherever a load context is
	/// expected.
	/// </summary>
	public class SaveCtx : LoadCtx
	{
	}

	public class Model : ModelBase
	{
	}

    public class ARClasse2 : ARClasse2Base
    {
        public ARClasse2() : base() { }
        public ARClasse2(ERP.DBM.ARClasse2 dbmEntity) : base(dbmEntity) { }
    }
	
	public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, IWarmup
	{
		public Type LoadCtxType { get { return typeof(LoadCtx); } }
		public Type SaveCtxType { get { return typeof(SaveCtx); } }
	
		public List<ARClasse2> ARClasse2 { get; set; }
		
		[JsonIgnore()]
		public bool Empty { get { return ARClasse2 == null ? 0 == 0 : ARClasse2.Count() == 0; } }

		protected ModelBase()
		{
		}

		// Used by CDMs to proactively load and cache the linq provideder stuff
		void IWarmup.WarmUp()
		{
			// The filter "false" matches no rows, so the whole load path runs without reading any
			// data.
			var cdm = new Model();
			cdm.Load(new RootEntityWhere[] { new RootEntityWhere() { Filter = "false" } });
		}

		public bool Load(string cd_ARClasse1, string cd_ARClasse2)
		{
			return Load(new LoadCtx(), cd_ARClasse1, cd_ARClasse2);
		}

		public bool Load(RootEntityWhere filter)
		{
			return Load(new LoadCtx(), new RootEntityWhere[] { filter });
		}

		public bool Load(LoadCtx loadCtx, string cd_ARClasse1, string cd_ARClasse2)
		{
			// The two codes become the composite primary key in that order, e.g. Load("01","A")
			// filters ARClasse2 on PKs ["01","A"].
			return Load(loadCtx, new RootEntityWhere[] {
				new RootEntityWhere() {
					RootEntityName = "ARClasse2",
					PKs=new object[] { cd_ARClasse1,cd_ARClasse2 }
				}});
		}

		public bool Load(params RootEntityWhere[] filters)
		{
			return Load(new LoadCtx(), filters);
		}		

		public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			// Reset here so a context that was earlier used with LoadAsNew loads real rows again.
			loadCtx.LoadAsNew = false;
			using (var dc = DC.CreateRw(true))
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
			using (var dc = DC.CreateRw(true))
			{
				// The filter 1=0 matches no rows, so the list ends up empty and ready for new
				// rows.
				return Load(dc, loadCtx, new RootEntityWhere[] { new RootEntityWhere() { Filter = "1=0" } });
			}
		}

		protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			// A null filter array is treated as no filters, which leads to the where clause "true"
			// further down.
			filters = filters == null ? new RootEntityWhere[0] : filters;
			// The name check looks only at the first filter and is skipped in LoadAsNew mode; a
			// null name is accepted as meaning ARClasse2.
			if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != ("ARClasse2"))
				throw new Exception("Property filters[0].RootEntityName must be 'ARClasse2' (found '" + filters[0].RootEntityName + "')");

			// Only the first filter that names ARClasse2 or no entity is used; if none matches,
			// null is passed on and every row is loaded.
			LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => (w.RootEntityName == null || w.RootEntityName == ("ARClasse2"))));

			return !this.Empty;
		}

       public bool LoadJson(string json)
        {
            Tornenix.Serialization.Json.PopulateObject(json, this, null);
            // Rows filled from JSON must start tracking so that later changes are seen when
            // saving.
            StartTrackingOnAllLoadedEntities();
            return !this.Empty;
		}

		public void Save(bool validate)
		{
			Save(null, validate);
		}

		public void Save(SaveCtx saveCtx, bool validate)
		{
			using (var rwDc = DC.CreateRw(true))
			{
                Save(rwDc, saveCtx, validate);
			}
		}

        private bool saveCalled;

        protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
        {
            // The flag is set before any work is done, so even a save that fails blocks another
            // attempt on this instance.
            if (this.saveCalled)
                throw new Exception("Save already called!");
            this.saveCalled = true;

            // Rows are attached to rwDc before SubmitChanges, since that call writes only what the
            // context holds.
            AttachToContext(rwDc, saveCtx);
			// Validation errors throw before SubmitChanges, so nothing is written when a check
			// fails.
			if (validate)
				Validate(rwDc, saveCtx);
            SubmitChanges(rwDc, saveCtx);
		}

		public RootEntityWhere[] BuildRootEntityWhere()
		{
			RootEntityWhere[] where = new RootEntityWhere[1];
			// An empty list yields null rather than an empty array; more than one row throws,
			// because only a single root key can be described.
			if (this.ARClasse2.Count() == 0)
				return null;
			if (this.ARClasse2.Count() != 1)
			    throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for ARClasse2 {0}".Merge(this.ARClasse2.Count()));
			where[0] = new RootEntityWhere() { RootEntityName = "ARClasse2", PKs = this.ARClasse2[0].Entity.PKAsObjectArray };
			return where;
		}

		public dynamic LoadValidationEntities()
		{
			dynamic dyn = new System.Dynamic.ExpandoObject();
			var entities = this.ARClasse2;

			// Lookup data for validation is stored on the dynamic object under the entity list's
			// own name.
			dyn.ARClasse2 = ARClasse2Base.LoadValidationEntities(entities);

			return dyn;
		}

		protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterARClasse2)
		{
			this.ARClasse2 = loadARClasse2(dc, loadCtx, filterARClasse2);
		}

		private List<ARClasse2> loadARClasse2(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
		{
			// With no filter the where clause is "true", so every ARClasse2 row is read.
			string where =  (filter != null ? filter.ToDLinqWhere(dc) : "true");
			var result = LoadARClasse2Entities(dc, loadCtx, where);
			foreach (var item in result)
				item.Entity.RefreshComputedProperties();
			return result;
		}

		protected virtual List<ARClasse2> LoadARClasse2Entities(DC dc, LoadCtx loadCtx, string where)
		{
			return dc.Project<ERP.DBM.ARClasse2, ARClasse2>(where).ToList();
		}

		protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
		{				
			List<string> validationMessages = new List<string>();
			foreach (var row in this.ARClasse2)
				row.ValidateChecks(validationMessages, saveCtx);

			// Messages from all rows are collected first, so one exception reports every failed
			// check, combined with ','.
			if (validationMessages.Any())
				throw new Exception("Validation errors: " + validationMessages.Aggregate(','));
		}

		protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
		{
			foreach(var item in ARClasse2)
			  item.AttachToContext(rwDc, saveCtx);
		}

		protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
		{
			rwDc.SubmitChanges();
		}

		public void StartTrackingOnAllLoadedEntities()
		{
			// A null list is treated as empty, so this can run on a model that was never loaded.
			foreach(var cdmEntity in this.ARClasse2 ?? new List<ARClasse2>())
				cdmEntity.StartTracking();
		}
	}
}
