/*
 * Loads, validates and saves a list of sector records. Every public Load overload opens a
 * read-write context and funnels into the protected Load, which checks the root entity name and
 * fills the list through LoadChildren and a projection of DBM rows. LoadJson fills the list from
 * JSON instead and then starts change tracking. Saving attaches each entity, optionally validates,
 * then submits, and an instance can be saved only once. BuildRootEntityWhere turns the single
 * loaded record back into a primary-key filter for reloading.
 */
using Tornenix.CDM;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using Tornenix.Extensions;
using Tornenix.Serialization;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.CFSettore
{
    public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, IWarmup
    {
        #region general
        public Type LoadCtxType => typeof(LoadCtx);
        public Type SaveCtxType => typeof(SaveCtx);

        public List<ERP.CDM.CFSettore.CFSettore> CFSettore { get; set; }
        #endregion

        #region Load
        /// <summary>
        /// True when the list is null or has no items. Every Load returns its negation.
        /// </summary>
        [JsonIgnore]
        public bool Empty => (CFSettore?.Count() ?? 0) == 0;

        public bool Load(string cd_CFSettore)
            => Load(new LoadCtx(), 
                new RootEntityWhere { RootEntityName = "CFSettore", PKs = new object[] { cd_CFSettore } });

        public bool Load(RootEntityWhere filter)
            => Load(new LoadCtx(), new [] { filter });

        public bool Load(LoadCtx loadCtx, string cd_CFSettore)
            => Load(loadCtx,
                new RootEntityWhere { RootEntityName = "CFSettore", PKs = new object[] { cd_CFSettore } });

        public bool Load(params RootEntityWhere[] filters)
            => Load(new LoadCtx(), filters);

        public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // Clearing the flag keeps a context that was earlier passed to LoadAsNew from skipping
            // the root-name check.
            loadCtx.LoadAsNew = false;
            using (var dc = DC.CreateRw(true))
            {
                // The context is disposed when this returns, so entities must already be
                // materialized, which LoadCFSettoreEntities does with ToList.
                return Load(dc, loadCtx, filters);
            }
        }

        public bool LoadAsNew() 
            => LoadAsNew(new LoadCtx());

        public bool LoadAsNew(LoadCtx loadCtx)
        {
            loadCtx.LoadAsNew = true;
            using (var dc = DC.CreateRw(true))
            {
                // The filter "1=0" matches no row, so the list comes back empty. With LoadAsNew
                // set, the root-name check is skipped.
                return Load(dc, loadCtx, new RootEntityWhere { Filter = "1=0" });
            } ;
        }

        protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // Null or empty filters leave no filter to pick below, so loadCFSettore uses "true"
            // and every row is loaded. For example, Load() with no arguments loads the whole
            // table.
            filters = filters ?? new RootEntityWhere[0];
            // Only the first filter's name is checked. A filter named "CFStato" in first place
            // throws, unless the context is loading as new.
            if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "CFSettore")
                throw new Exception($"Property filters[0].RootEntityName must be 'CFSettore' (found '{filters[0].RootEntityName}')");

            // A filter with no RootEntityName counts as targeting CFSettore. Only the first such
            // filter is used, and any others are ignored.
            LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "CFSettore"));
            
            return !Empty;
        }

        public bool LoadJson(string json)
        {
            Json.PopulateObject(json, this, null);
            // Tracking starts only after the JSON values are in place. A null list is tolerated.
            StartTrackingOnAllLoadedEntities();
            
            return !Empty;
        }
        #endregion

        #region Save
        public void Save(bool validate)
            => Save(null, validate);
        
        public void Save(SaveCtx saveCtx, bool validate)
        {
            using (var dc = DC.CreateRw(true))
            {
                Save(dc, saveCtx, validate);
            }
        }

        /// <summary>
        /// This flag is per instance and is set before any work. A second Save throws even if the
        /// first one failed partway.
        /// </summary>
        private bool saveCalled = false;
        protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
        {
            if (saveCalled)
                throw new Exception("Save already called!");
            saveCalled = true;

            // Attach, validate, then submit. A validation exception is thrown before
            // SubmitChanges, so nothing is written.
            AttachToContext(rwDc, saveCtx);
            if (validate)
                Validate(rwDc, saveCtx);
            SubmitChanges(rwDc, saveCtx);
        }

        /// <summary>
        /// Returns null when the list is empty, throws when it holds more than one record, and
        /// otherwise returns a one-element array with that record's primary key.
        /// </summary>
        public RootEntityWhere[] BuildRootEntityWhere()
        {
            RootEntityWhere[] where = new RootEntityWhere[1];

            if (CFSettore.Count() == 0)
                return null; // ritorno null per dire "non c'è una entità su cui basarmi" nel ReLoad

            if (CFSettore.Count() != 1)
                throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for CFSettore {0}".Merge(CFSettore.Count()));

            where[0] = new RootEntityWhere
            {
                RootEntityName = "CFSettore",
                PKs = CFSettore[0].Entity.PKAsObjectArray,
            };

            return where;
        }

        public object LoadValidationEntities()
        {
            dynamic model = new ExpandoObject();

            var ve_CFSettore = CFSettore;
            // In CFSettoreBase this returns an empty ExpandoObject, so the result has a CFSettore
            // member with no content.
            model.CFSettore = CFSettoreBase.LoadValidationEntities(ve_CFSettore);

            return model;
        }
        #endregion


        #region LoadChildren
        protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterCFSettore)
        {
            CFSettore = loadCFSettore(dc, loadCtx, filterCFSettore);
        }

        #region loadCFSettore
        private List<ERP.CDM.CFSettore.CFSettore> loadCFSettore(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
        {
            // A null filter becomes the where clause "true", which selects all rows.
            string where = filter != null ? filter.ToDLinqWhere(dc) : "true";
            
            var entities = LoadCFSettoreEntities(dc, loadCtx, where);

            foreach (var entity in entities)
            {
                // Computed properties on each DBM record are refreshed after projection, before
                // callers see them.
                entity.Entity.RefreshComputedProperties();
            }

            return entities;
        }

        protected virtual List<ERP.CDM.CFSettore.CFSettore> LoadCFSettoreEntities(DC dc, LoadCtx loadCtx, string where)
        {
            // ToList runs the projection while dc is still open.
            return dc.Project<ERP.DBM.CFSettore, ERP.CDM.CFSettore.CFSettore>(where).ToList();
        }
        #endregion


        #endregion

        #region Validation
        /// <summary>
        /// Called in the save process to perform validation before SubmitChanges.
        /// Throw exception if fails.
        /// To be overrided in cdm if needed.
        /// </summary>
        protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
        {
            // Messages from every entity are collected first, so a single exception reports all
            // failed checks at once.
            var validationErrors = new List<string>();

            foreach (var entity in CFSettore)
            {
                entity.ValidateChecks(validationErrors, saveCtx);
            }

            if (validationErrors.Any())
                throw new Exception("Validation errors: " + (string)validationErrors.Aggregate(','));
        }
        #endregion

        #region AttachToContext/Submit changes
        protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            foreach (var entity in CFSettore)
            {
                // Each wrapper attaches its own DBM record to the shared read-write context.
                entity.AttachToContext(rwDc, saveCtx);
            }
        }

        protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
        {
            // One SubmitChanges call sends every attached entity's change together.
            rwDc.SubmitChanges();
        }
        #endregion

        #region StartTracking
        public void StartTrackingOnAllLoadedEntities()
        {
            // A null list is treated as empty.
            foreach (var entity in CFSettore ?? new List<ERP.CDM.CFSettore.CFSettore>())
                entity.StartTracking();
        }
        #endregion

        #region IWarmUp
        void IWarmup.WarmUp()
        {
            // A fresh Model runs the full load path with the filter "false", which matches no
            // rows.
            new Model().Load(new RootEntityWhere[] { new RootEntityWhere { Filter = "false" } });
        }
        #endregion
    }
}
