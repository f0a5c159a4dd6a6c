/*
 * Holds a list of DOPorto entities and moves it between the database and callers. Every public
 * Load overload ends in the protected Load, which checks the filter, loads the matching rows and
 * reports whether any came back. LoadJson fills the list from JSON instead and then starts change
 * tracking. Save attaches every entity to a writable context, optionally validates, then submits,
 * and it may run only once per instance.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Linq;
using Tornenix.Extensions;
using Newtonsoft.Json;
using Tornenix.CDM;
using Tornenix.ERP.DBM;


namespace Tornenix.ERP.CDM.DOPorto
{
    public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, IWarmup
    {
        public Type LoadCtxType => typeof(LoadCtx);
        public Type SaveCtxType => typeof(SaveCtx);


        public List<DOPorto> DOPorto { get; set; }



		[JsonIgnore]
		public bool Empty => (DOPorto?.Count() ?? 0) == 0;



		public bool Load(string cd_DOPorto) =>
			Load(new LoadCtx(), cd_DOPorto);



		public bool Load(RootEntityWhere filter) =>
			Load(new LoadCtx(), filter);



		public bool Load(LoadCtx loadCtx, string cd_DOPorto) =>
			Load(loadCtx,
				new RootEntityWhere
				{
					RootEntityName = "DOPorto",
					PKs = new object[] { cd_DOPorto }
				});



		public bool Load(params RootEntityWhere[] filters) =>
			Load(new LoadCtx(), filters);



		public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			loadCtx.LoadAsNew = false;
			using (var dc = DC.CreateRw(true))
			{
				return Load(dc, loadCtx, filters);
			}
		}



		public bool LoadAsNew() =>
			LoadAsNew(new LoadCtx());



		public bool LoadAsNew(LoadCtx loadCtx)
		{
			loadCtx.LoadAsNew = true;
			using (var dc = DC.CreateRw(true))
			{
				// il filter 1=0 fa in modo che, col solo LoadAsNew, non vengano caricati dati ma solo quelli con checkAsNew
				return Load(dc, loadCtx, new RootEntityWhere { Filter = "1=0" });
			}
		}



		protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            filters = filters ?? new RootEntityWhere[0];

            // In LoadAsNew mode the root name check is skipped. Only the first filter whose
            // RootEntityName is null or DOPorto is used. With no filters that filter is null, and
            // every row is loaded because the where clause falls back to true.
            if (!loadCtx.LoadAsNew && filters.Length != 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "DOPorto")
				throw new Exception($"Property filters[0].RootEntityName must be 'DOPorto' (found '{filters[0].RootEntityName}')");

			this.LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "DOPorto"));

			return !this.Empty;
        }



		/// <summary>Accepts only the root of the model entities tree</summary>
		/// <param name="json"></param>
		/// <returns></returns>
		public bool LoadJson(string json)
		{
			Tornenix.Serialization.Json.PopulateObject(json, this, null);
			StartTrackingOnAllLoadedEntities();
			return !this.Empty;
		}



		public void Save(bool validate) => Save(null, validate);



		public void Save(SaveCtx saveCtx, bool validate)
		{
			using (var dc = DC.CreateRw(true))
			{
				Save(dc, saveCtx, validate);
			}
		}



		bool saveCalled = false;
		protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
		{
			// The flag is set before any work, so a save that throws still cannot be retried on
			// the same instance.
			if (saveCalled)
				throw new Exception("Save already called!");
			saveCalled = true;

			// Entities are attached before validation, and a validation failure throws before
			// SubmitChanges, so nothing is written.
			this.AttachToContext(rwDc, saveCtx);

			if (validate)
			{
				this.Validate(rwDc, saveCtx);
			}

			this.SubmitChanges(rwDc, saveCtx);
		}



		public RootEntityWhere[] BuildRootEntityWhere()
		{
			var ret = new RootEntityWhere[1] { null };
			// Zero roots give null and more than one throws. Exactly one gives a single filter
			// built from that entity's primary key, which Load can use to reload it.
			if (DOPorto.Count() == 0)
			{
				return null;
			}
			if (DOPorto.Count() != 1)
			{
				throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for DOPorto {0}".Merge(DOPorto.Count()));
			}

			ret[0] = new RootEntityWhere() { RootEntityName = "DOPorto", PKs = DOPorto[0].Entity.PKAsObjectArray };
			return ret;
		}







		public object LoadValidationEntities()
		{
			dynamic ret = new ExpandoObject();

			// owned
			ret.DOPorto = DOPortoBase.LoadValidationEntities(DOPorto);

			return ret;
		}
		protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterDOPorto)
		{
			this.DOPorto = loadDOPorto(dc, loadCtx, filterDOPorto);

		}

		#region LOAD ENTITIES
		private List<DOPorto> loadDOPorto(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
        {
            // A missing filter means no restriction. Each loaded row then has its computed
            // properties refreshed.
            var where = filter?.ToDLinqWhere(dc) ?? "true";
			var ret = LoadDOPortoEntities(dc, loadCtx, where);

			foreach (var item in ret)
			{
				item.Entity.RefreshComputedProperties();
			}

			return ret;
         }
		#endregion







		protected virtual List<DOPorto> LoadDOPortoEntities(DC dc, LoadCtx loadCtx, string where)
		{
			return dc.Project<DBM.DOPorto, DOPorto>(where).ToList();
		}

		protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
        {
			// Messages from all entities are gathered first, so a single exception reports every
			// failure, joined with commas.
			var sb = new List<string>();

            // owned
			foreach (var entity in this.DOPorto)
				entity.ValidateChecks(sb, saveCtx);

			if (sb.Any())
				throw new Exception("Validation errors: " + sb.Aggregate(','));
		}



		protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {

            // owned
			foreach (var entity in this.DOPorto)
			{
				entity.AttachToContext(rwDc, saveCtx);
			}

		}



		protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
        {
			rwDc.SubmitChanges();
		}



		public void StartTrackingOnAllLoadedEntities()
		{
			// owned
			foreach (var entity in this.DOPorto ?? new List<DOPorto>())
			{
				entity.StartTracking();
			}

		}

		void IWarmup.WarmUp()
		{
			// Runs a load with a filter of false, which matches no rows, so the load path is
			// exercised without fetching data.
			var m = new Model();
			m.Load(new RootEntityWhere { Filter = "false" });
		}
	}
}
