/*
 * Holds the load and save contexts and the concrete CFSede entity, plus a model that keeps a list
 * of CFSede rows. Every public Load overload ends in the protected Load(DC, ...) with a new
 * read-write DC. That method checks the root entity name of the first filter and builds a
 * dynamic-LINQ where from the chosen filter. It then projects the matching rows and refreshes
 * their computed properties. Save may run only once per model instance: it attaches each entity,
 * optionally validates, then submits. LoadJson fills the model from JSON and starts change
 * tracking.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using Newtonsoft.Json;
using System.Data.Linq;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Serialization;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.CDM.CFSede
{
    public class LoadCtx : CdmLoadSaveCtx
    {
        /// <summary>
        /// Kept out of JSON so a client cannot set it. Only the Load and LoadAsNew overloads set
        /// it.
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

    public class CFSede : CFSedeBase
    {
        public CFSede() : base()
        {
        }

        public CFSede(DBM.CFSede dbmEntity) : base (dbmEntity)
        {
        }
    }

    public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, IWarmup
    {
        /// <summary>
        /// Set by the first Save; any later Save on the same instance throws.
        /// </summary>
        private bool saveCalled;

        public Type LoadCtxType { get { return typeof(LoadCtx); } }
        public Type SaveCtxType { get { return typeof(SaveCtx); } }

        
        public List<CFSede> CFSede { get; set; }

        [JsonIgnore]
        public bool Empty { get { return (this.CFSede?.Count() ?? 0) == 0; } }

        public bool Load(string cd_CF, string cd_CFSede)
        {
            return Load(new LoadCtx(), cd_CF, cd_CFSede);
        }

        public bool Load(RootEntityWhere filter)
        {
            return Load(new LoadCtx(), new RootEntityWhere[] { filter } );
        }

        public bool Load(LoadCtx loadCtx, string cd_CF, string cd_CFSede)
        {
            // The key order is cd_CF, then cd_CFSede.
            return Load(loadCtx, new RootEntityWhere { RootEntityName = "CFSede", PKs = new object [] { cd_CF, cd_CFSede } } );
        }

        public bool Load(params RootEntityWhere[] filters)
        {
            return Load(new LoadCtx(), filters);
        }

        public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // Reset explicitly, so a context that was earlier passed to LoadAsNew does not skip
            // the root-name check.
            loadCtx.LoadAsNew = false;

            using (var dc = DBM.DC.CreateRw(true))
                return Load(dc, loadCtx, filters);
        }

        public bool LoadAsNew()
        {
            return LoadAsNew(new LoadCtx());
        }

        public bool LoadAsNew(LoadCtx loadCtx)
        {
            // The filter "1=0" matches no rows, so the list comes back empty and the call returns
            // false.
            loadCtx.LoadAsNew = true;

            using (var dc = DBM.DC.CreateRw(true))
                return Load(dc, loadCtx, new RootEntityWhere { Filter = "1=0" } );
        }

        protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // With no filters, FirstOrDefault below yields null, loadCFSede falls back to "true",
            // and every CFSede row is loaded.
            filters = filters ?? new RootEntityWhere[0];

            // Only the first filter is checked, and only when not loading as new. A null
            // RootEntityName passes.
            if (!loadCtx.LoadAsNew && filters.Length > 0)
                if (filters[0].RootEntityName != null && filters[0].RootEntityName != nameof(CFSede))
                    throw new Exception($"Property {nameof(filters)}[0].{nameof(RootEntityWhere.RootEntityName)} must be '{nameof(CFSede)}' (found '{filters[0].RootEntityName}')");

            // Only the first filter whose name is null or "CFSede" is used; the rest are ignored.
            LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == nameof(CFSede)));
            return !Empty;
        }

        public bool LoadJson(string json)
        {
            Tornenix.Serialization.Json.PopulateObject(json, this);
            // Tracking starts only once the JSON has been fully applied.
            StartTrackingOnAllLoadedEntities();
            return !Empty;
        }

        public void Save(bool validate)
        {
            this.Save(null, validate);
        }

        public void Save(SaveCtx saveCtx, bool validate)
        {
            using (var dc = DBM.DC.CreateRw(true))
                Save(dc, saveCtx, validate);
        }

        protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
        {
            // A second call throws before anything is attached or submitted.
            if (saveCalled)
                throw new Exception("Save already called!");
            else
                saveCalled = true;

            // The order matters: entities are attached before they are validated, and a validation
            // error throws before SubmitChanges, so nothing is written.
            this.AttachToContext(rwDc, saveCtx);

            if (validate)
                this.Validate(rwDc, saveCtx);

            this.SubmitChanges(rwDc, saveCtx);
        }

        public RootEntityWhere[] BuildRootEntityWhere()
        {
            var wheres = new RootEntityWhere[1];

            // Zero rows give null, and more than one throws. Only a single row yields a filter
            // built from its primary key.
            if (this.CFSede.Count() == 0)
                return null;

            else if (this.CFSede.Count() != 1)
                throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for CFSede {0}".Merge(this.CFSede.Count()));

                wheres[0] = new RootEntityWhere { RootEntityName = "CFSede", PKs = (object[])this.CFSede[0].Entity.PKAsObjectArray };

            return wheres;
        }

        public dynamic LoadValidationEntities()
        {
            dynamic validate = new ExpandoObject();
            var entities = this.CFSede;

            // Nested, so callers read validate.CFSede.Cd_CF and similar.
            validate.CFSede = CFSedeBase.LoadValidationEntities(entities);

            return validate;
        }

        protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterCFSede)
        {
            this.CFSede = loadCFSede(dc, loadCtx, filterCFSede);
        }

        private List<CFSede> loadCFSede(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
        {
            // A null filter becomes "true", meaning every row.
            string where = filter?.ToDLinqWhere(dc) ?? "true";
            var entities = LoadCFSedeEntities(dc, loadCtx, where);

            foreach (var entity in entities)
                entity.Entity.RefreshComputedProperties();

            return entities;
        }
        
        /// <summary>
        /// Virtual, so derived models can replace the query; the result is projected straight into
        /// CDM entities.
        /// </summary>
        protected virtual List<CFSede> LoadCFSedeEntities(DC dc, LoadCtx loadCtx, string where)
        {
            return dc.Project<DBM.CFSede, CFSede>(where).ToList();
        }
        
        protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
        {
            List<string> messages = new List<string>();

            foreach (var entity in this.CFSede)
                entity.ValidateChecks(messages, saveCtx);

            // Messages from all entities are gathered first and then raised as one exception, so a
            // single entity's failure does not hide the others'.
            if (messages.Any())
                throw new Exception("Validation errors: " + messages.Aggregate(','));
        }

        protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            foreach (var entity in this.CFSede)
                entity.AttachToContext(rwDc, saveCtx);
        }

        protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
        {
            rwDc.SubmitChanges();
        }

        void IWarmup.WarmUp()
        {
            // Runs the whole load path on a new Model with a filter that matches nothing.
            new Model().Load(new RootEntityWhere { Filter = "false" });
        }

        public void StartTrackingOnAllLoadedEntities()
        {
            // A null list is treated as empty.
            foreach (var entity in this.CFSede ?? new List<CFSede>())
                entity.StartTracking();
        }
    }
}
