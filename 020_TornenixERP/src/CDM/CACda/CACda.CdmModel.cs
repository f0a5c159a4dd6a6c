/*
 * Holds the list of CACda rows that is loaded, validated and saved as one unit. All public Load
 * overloads build a LoadCtx and a filter, open a read-write context, and funnel into the protected
 * Load, which checks the root name, projects the matching rows and refreshes their computed
 * properties. LoadJson fills the list from JSON instead and then starts change tracking. Save can
 * run only once per instance: it attaches every row, optionally validates, and then submits.
 * BuildRootEntityWhere turns the single loaded row back into a key filter so that it can be
 * reloaded.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Linq;
using Tornenix.CDM;
using Newtonsoft.Json;


using Tornenix.Extensions;
using Tornenix.DBM;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.CDM.CACda
{
    public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, Tornenix.IWarmup
    {
        public Type LoadCtxType { get { return typeof(LoadCtx); } }

        public Type SaveCtxType { get { return typeof(SaveCtx); } }

        public List<CACda> CACda { get; set; }
       
        /// <summary>
        /// True when the list is null or has no rows; it is kept out of the JSON output.
        /// </summary>
        [JsonIgnore]
        public bool Empty { get { return (CACda?.Count() ?? 0) == 0; } }

        public bool Load(string cd_CACda) {
            return Load(new LoadCtx(), cd_CACda);
        }

        public bool Load(RootEntityWhere filter) {
            return Load(new LoadCtx(), new RootEntityWhere[]{ filter });
        }

        public bool Load(LoadCtx loadCtx, string cd_CACda) {
            return Load(loadCtx, new RootEntityWhere { RootEntityName = "CACda", PKs = new object[] {cd_CACda} });
        }

        public bool Load(params RootEntityWhere[] filters) {
            return Load(new LoadCtx(), filters);
        }

        public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters) {
            // The flag is cleared because the same LoadCtx may have been used for LoadAsNew
            // before, and the protected Load skips its root-name check only while the flag is set.
            loadCtx.LoadAsNew = false;
            using (var dc = DC.CreateRw(true))
                return Load(dc, loadCtx, filters);
        }

        public bool LoadAsNew() {
            return LoadAsNew(new LoadCtx());
        }

        public bool LoadAsNew(LoadCtx loadCtx) {
            loadCtx.LoadAsNew = true;
            using (var dc = DC.CreateRw(true))
                return Load(dc, loadCtx, new RootEntityWhere() { Filter = "1=0"});
        }

        protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters) {
            filters = filters ?? new RootEntityWhere[0];            
            // Only filters[0] is checked: [{RootEntityName=null}] passes, while
            // [{RootEntityName="X"}] throws unless LoadAsNew is set.
            if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "CACda")
                throw new Exception("Property filters[0].RootEntityName must be 'CACda' (found '" + filters[0].RootEntityName + "')");               
            // The first filter that is unnamed or named CACda is used; if none qualifies, null is
            // passed and loadCACda falls back to "true", which loads every row.
            LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "CACda"));
            return !Empty;
        }

        public bool LoadJson(string json) {
            Tornenix.Serialization.Json.PopulateObject(json, this, null);
            StartTrackingOnAllLoadedEntities();
            return !Empty;
        }

        public void Save(bool validate) {
            Save(null, validate);
        }

        public void Save(SaveCtx saveCtx, bool validate) {
            using (var rwDc = DC.CreateRw(true)) {
                Save(rwDc, saveCtx, validate);
            }
        }
        
        /// <summary>
        /// A per-instance guard set before any work, so a second Save on the same model throws even
        /// if the first attempt failed partway.
        /// </summary>
        bool saveCalled;

        protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate) {
            if (saveCalled) throw new Exception("Save already called!");
            saveCalled = true;
            // Rows are attached first, then validated; a validation failure throws before
            // SubmitChanges, so this code writes nothing in that case.
            AttachToContext(rwDc, saveCtx);
            if (validate) Validate(rwDc, saveCtx);
            SubmitChanges(rwDc, saveCtx);
        }

        public RootEntityWhere[] BuildRootEntityWhere() {
            var ret = new RootEntityWhere[1];
            
            // An empty list gives null and more than one row throws, so the filter always
            // identifies exactly one row.
            if (CACda.Count() == 0) return null;
            if (CACda.Count() != 1) throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for CACda {0}".Merge(CACda.Count()));
            ret[0] = new RootEntityWhere { RootEntityName = "CACda", PKs = (object[])CACda[0].Entity.PKAsObjectArray };
            return ret;
        }

        /// <summary>
        /// Nests the per-row result under the member CACda, giving the shape
        /// entities.CACda.Cd_CAFormula.
        /// </summary>
        public object LoadValidationEntities() {
            dynamic entities = new ExpandoObject();
            entities.CACda = CACdaBase.LoadValidationEntities(CACda);
            return entities;
        }

        protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterCACda) {
            this.CACda = loadCACda(dc, loadCtx, filterCACda);
        }
        
        List<CACda> loadCACda(DC dc, LoadCtx loadCtx, RootEntityWhere filter) {
            var where = filter != null ? filter.ToDLinqWhere(dc) : "true"; 
            var ret = LoadCACdaEntities(dc, loadCtx, where);
            // Computed properties are refreshed on each projected row before the list is returned.
            foreach (var row in ret) row.Entity.RefreshComputedProperties();
            return ret;
        }
        
        protected virtual List<CACda> LoadCACdaEntities(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, string where) {
            return dc.Project<Tornenix.ERP.DBM.CACda, CACda>(where).ToList();
        }




        protected virtual void Validate(DC rwDc, SaveCtx saveCtx) 
        {
            var messages = new List<string>();
            foreach (var row in CACda) row.ValidateChecks(messages, saveCtx);
            // Messages from all rows are gathered first, so the caller receives one exception that
            // covers every failed check.
            if (messages.Any()) throw new Exception("Validation errors: " + messages.Aggregate(','));
        }

        protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx) {
            foreach (var row in CACda) {
                    row.AttachToContext(rwDc, saveCtx);
            }
        }

        protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx) {
            // One SubmitChanges call sends the changes for all attached rows together.
            rwDc.SubmitChanges();
        }
        

        /// <summary>
        /// A null list is treated as empty, so this also works on a model that was never loaded.
        /// </summary>
        public void StartTrackingOnAllLoadedEntities() {
            // Rende "tracked" cioè monitorati i cambiamenti su tutte le entity
            foreach (var row in CACda ?? new List<CACda>()) row.StartTracking();
        }

        void Tornenix.IWarmup.WarmUp() {
            // Runs the full load path against a filter that matches nothing, on a new Model, so
            // the state of this instance is left untouched.
            new Model().Load(new RootEntityWhere { Filter = "false"});
        }
    }
}
