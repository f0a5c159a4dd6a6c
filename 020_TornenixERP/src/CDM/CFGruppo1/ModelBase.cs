/*
 * Holds a list of CFGruppo1 records and drives their loading, validation and saving. Every public
 * Load overload ends in the protected Load(dc, loadCtx, filters), which picks the CFGruppo1
 * filter, runs a dynamic where query through a read-write context and refreshes computed
 * properties on each result. Saving attaches each record to one context, optionally validates them
 * all, then submits everything in a single SubmitChanges call. A model instance can be saved only
 * once, and LoadJson or StartTrackingOnAllLoadedEntities must run on deserialized data before Save
 * so the records are tracked.
 */
namespace Tornenix.ERP.CDM.CFGruppo1
{
    using Tornenix.CDM;
    using System;
    using Tornenix;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;
    using Tornenix.Extensions;
    using Tornenix.Linq;
    using Tornenix.Data.Linq;
    using Tornenix.DBM;
    using Dlinq = System.Linq.Dynamic;
    using Newtonsoft.Json;
    using Tornenix.Serialization;
    using Tornenix.Remoting;
    using Ent = Tornenix.ERP.DBM;
    using Tornenix.ERP.CDM.CFGruppo1;
    using Tornenix.ERP.DBM;

    public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, IWarmup
    {
        /// <summary>
        /// Set on the first Save before any work is done, so a second call throws even if the first
        /// one failed partway.
        /// </summary>
        private bool saveCalled;

        public Type LoadCtxType => typeof(LoadCtx);

        public Type SaveCtxType => typeof(SaveCtx);

        public System.Collections.Generic.List<CFGruppo1> CFGruppo1 { get; set; }

        [JsonIgnore]
        public Boolean Empty
        {
            get
            {
                // A null list counts as empty, just like a list with no records.
                var entitiesCount = this.CFGruppo1?.Count() ?? 0;
                var notEmpty = entitiesCount != 0;
                return !notEmpty;
            }
        }

        /// <summary>Load records based on root entities keys.</summary>
        /// <param name="cd_CFGruppo1"></param>
        /// <returns>Flag for entities founded</returns>
        public Boolean Load(string cd_CFGruppo1)
        {
            return this.Load(new LoadCtx(), cd_CFGruppo1);
        }

        /// <summary>Load records based on filter.</summary>
        /// <param name="filter"></param>
        /// <returns>Flag for entities founded</returns>
        public Boolean Load(Tornenix.CDM.RootEntityWhere filter)
        {
            return this.Load(new LoadCtx(), filter);
        }

        /// <summary>Load records based on root entities keys.</summary>
        /// <param name="loadCtx">Load context</param>
        /// <param name="cd_CFGruppo1"></param>
        /// <returns>Flag for entities founded</returns>
        public Boolean Load(LoadCtx loadCtx, string cd_CFGruppo1)
        {
            // Wraps the key in a single filter named CFGruppo1, so the name check in the protected
            // Load passes.
            var p0 = loadCtx;
            var p1 = new Tornenix.CDM.RootEntityWhere[1];
            p1[0] = new Tornenix.CDM.RootEntityWhere()
            {
                RootEntityName = "CFGruppo1",
                PKs = new Object[] {cd_CFGruppo1}
            };
            return this.Load(p0, p1);
        }

        /// <summary>Load records based on filters.</summary>
        /// <param name="filters">Filters</param>
        /// <returns>Flag for entities founded</returns>
        public Boolean Load(params Tornenix.CDM.RootEntityWhere[] filters)
        {
            return this.Load(new LoadCtx(), filters);
        }

        /// <summary>Load records based on filters.</summary>
        /// <param name="loadCtx">Load context</param>
        /// <param name="filters">Filters</param>
        /// <returns>Flag for entities founded</returns>
        public Boolean Load(LoadCtx loadCtx, params Tornenix.CDM.RootEntityWhere[] filters)
        {
            // Resets the flag on the caller's context, so a context used earlier with LoadAsNew
            // can be reused for a normal load.
            loadCtx.LoadAsNew = false;
            using (var dc = DC.CreateRw(true))
            {
                return this.Load(dc, loadCtx, filters);
            }
        }

        /// <summary>Load a new record (created on server only, not saved on DB).</summary>
        /// <returns>Flag for entities founded</returns>
        public Boolean LoadAsNew()
        {
            return this.LoadAsNew(new LoadCtx());
        }

        /// <summary>Load a new record (created on server only, not saved on DB).</summary>
        /// <param name="loadCtx">Load context</param>
        /// <returns>Flag for entities founded</returns>
        public Boolean LoadAsNew(LoadCtx loadCtx)
        {
            loadCtx.LoadAsNew = true;
            using (var dc = DC.CreateRw(true))
            {
                // The filter 1=0 has no root name and matches no stored row, so the query itself
                // returns nothing. LoadAsNew stays set on loadCtx for the overridable load steps
                // and also skips the root-name check.
                return this.Load(dc, loadCtx, filters: new Tornenix.CDM.RootEntityWhere[] {new Tornenix.CDM.RootEntityWhere(){Filter="1=0"}});
            }
        }

        protected virtual Boolean Load(Ent.DC dc, LoadCtx loadCtx, params Tornenix.CDM.RootEntityWhere[] filters)
        {
            // A null filter array is treated as no filters. With no filters, FirstOrDefault yields
            // null, loadCFGruppo1 falls back to the where clause true, and every CFGruppo1 row is
            // loaded.
            filters = filters ?? new Tornenix.CDM.RootEntityWhere[]{};
            // Only filters[0] is checked. A later filter naming another entity is simply passed
            // over by FirstOrDefault rather than rejected.
            if (!loadCtx.LoadAsNew && filters.Length != 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "CFGruppo1")
            {
                throw new Exception("Property filters[0].RootEntityName must be 'CFGruppo1' (found '" + filters[0].RootEntityName + "')");
            }
            this.LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "CFGruppo1"));
            return !this.Empty;
        }

        /// <summary>Load model from JSON string.</summary>
        /// <param name="json">Json string</param>
        /// <returns>Flag for entities founded</returns>
        public Boolean LoadJson(String json)
        {
            // Tracking starts after population, so the records filled from JSON are the ones Save
            // will attach.
            Json.PopulateObject(json, this);
            this.StartTrackingOnAllLoadedEntities();
            return !this.Empty;
        }

        /// <summary>Save records to the database.</summary>
        /// <param name="validate">Enable/Disable explicitely records validation when saving</param>
        public void Save(bool validate)
        {
            this.Save(null, validate);
        }

        /// <summary>Save records to the database.</summary>
        /// <param name="saveCtx">Save context</param>
        /// <param name="validate">Enable/Disable explicitely records validation when saving</param>
        public void Save(SaveCtx saveCtx, bool validate)
        {
            using (var dc = DC.CreateRw(true))
            {
                this.Save(dc, saveCtx, validate);
            }
        }

        protected virtual void Save(Ent.DC rwDc, SaveCtx saveCtx, bool validate)
        {
            if (this.saveCalled)
            {
                throw new Exception("Save already called!");
            }
            // The flag is set before attaching, so an exception in attach, validate or submit
            // still leaves the model unsaveable.
            this.saveCalled = true; 

            // Records are attached before validation, so validation runs against records already
            // held by rwDc. If validation throws, SubmitChanges is never reached and the caller's
            // using block disposes the context.
            this.AttachToContext(rwDc, saveCtx);
            if (validate)
            {
                this.Validate(rwDc, saveCtx);
            }

            this.SubmitChanges(rwDc, saveCtx);
        }

        /// <summary>Build a RootEntityWhere array that represents loaded model.</summary>
        public Tornenix.CDM.RootEntityWhere[] BuildRootEntityWhere()
        {
            var rew = new Tornenix.CDM.RootEntityWhere[1];
            // Zero records gives null, more than one throws, and exactly one gives a filter built
            // from that record's primary key. This is the shape the single-key Load overloads
            // expect back.
            if (CFGruppo1.Count() == 0)
            {
                return null;
            }
            else if (CFGruppo1.Count() > 1)
            {
                throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for CFGruppo1 " + CFGruppo1.Count());
            }
            else
            {
                rew[0] = new Tornenix.CDM.RootEntityWhere()
                {
                    RootEntityName = "CFGruppo1",
                    PKs = this.CFGruppo1[0].Entity.PKAsObjectArray
                };
            }

            return rew;
        }

        /// <summary>Load validation entities.</summary>
        public dynamic LoadValidationEntities()
        {
            dynamic ve = new System.Dynamic.ExpandoObject();
            var CFGruppo1List = this.CFGruppo1;
            // Nests the record-level expando, so callers reach the CACda data as
            // ve.CFGruppo1.Cd_CACda.
            ve.CFGruppo1 = CFGruppo1Base.LoadValidationEntities(CFGruppo1List);
            return ve;
        }

        protected virtual void LoadChildren(Ent.DC dc, LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere filterCFGruppo1)
        {
            this.CFGruppo1 = this.loadCFGruppo1(dc, loadCtx, filterCFGruppo1);
        }

        private List<CFGruppo1> loadCFGruppo1(Ent.DC dc, LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere filter)
        {
            // Without a filter the where clause is the literal true, meaning no restriction.
            var @where = filter != null ? filter.ToDLinqWhere(dc) : "true";
            List<CFGruppo1> list = LoadCFGruppo1Entities(dc, loadCtx, @where);
            //update calculated fields
            foreach (var entity in list)
            {
                // Computed properties are refreshed after projection so they reflect the values
                // just loaded.
                entity.Entity.RefreshComputedProperties();
            }
            return list;
        }

        protected virtual List<CFGruppo1> LoadCFGruppo1Entities(Ent.DC dc, LoadCtx loadCtx, string @where)
        {
            // ToList runs the query right away, while the context opened by the caller is still
            // alive.
            return dc.Project<Ent.CFGruppo1, CFGruppo1>(@where).ToList();
        }

        protected virtual void Validate(Ent.DC rwDc, SaveCtx saveCtx)
        {
            var messages = new List<String>();
            // Messages from every record go into one list, so a single exception reports all
            // failures, joined with commas.
            foreach (CFGruppo1 record in this.CFGruppo1)
            {
                record.ValidateChecks(messages, saveCtx);
            }

            if (messages.Any())
            {
                throw new Exception("Validation errors: " + messages.Aggregate(','));
            }
        }

        protected virtual void AttachToContext(Ent.DC rwDc, SaveCtx saveCtx)
        {
            foreach (CFGruppo1 record in this.CFGruppo1)
            {
                record.AttachToContext(rwDc, saveCtx);
            }
        }

        protected virtual void SubmitChanges(Ent.DC rwDc, SaveCtx saveCtx)
        {
            // One submit covers every attached record.
            rwDc.SubmitChanges();
        }

        public void StartTrackingOnAllLoadedEntities()
        {
            // Tolerates a null list, as after a JSON payload with no records.
            foreach (CFGruppo1 record in this.CFGruppo1 ?? new List<CFGruppo1>())
            {
                record.StartTracking();
            }
        }

        void IWarmup.WarmUp()
        {
            // Runs the full load path once on a throwaway model, with a filter that selects no
            // rows.
            new Model().Load(new Tornenix.CDM.RootEntityWhere() { Filter = "false" });
        }
    }

    /// <summary>
    /// LoadAsNew is JSON-ignored and has an internal setter, so only the Load methods set it, never
    /// a client payload.
    /// </summary>
    public class LoadCtx : CdmLoadSaveCtx
    {
        [JsonIgnore]
        public Boolean LoadAsNew { get; internal set; }
    }

    /// <summary>
    /// Derives from LoadCtx, so a save context can be passed wherever a load context is expected.
    /// </summary>
    public class SaveCtx : LoadCtx
    {
    }
}
