/*
 * Loads, tracks and saves the list of AE_NaturaGiuridica entities held in one model. Every Load
 * overload ends in the protected Load(dc, ...), which checks the first filter, passes one filter
 * to LoadChildren, and reports whether any record came back. The public overloads each open their
 * own read-write DC and dispose it afterwards. LoadJson fills the model from JSON instead of the
 * database. Save runs once per instance in a fixed order: attach each entity to the DC, optionally
 * validate, then submit. BuildRootEntityWhere turns a single loaded record back into a primary-key
 * filter for a later reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Concurrent;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Serialization;
using Tornenix.CDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.AE_NaturaGiuridica
{
#pragma warning disable RG0010

    public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, IWarmup
	{
        /// <summary>
        /// Set by the first Save before any work is done, so a second Save on the same instance
        /// throws even if the first one failed.
        /// </summary>
        private bool saveCalled;

        public Type LoadCtxType { get { return typeof(LoadCtx); } }

        public Type SaveCtxType { get { return typeof(SaveCtx); } }

        public List<AE_NaturaGiuridica> AE_NaturaGiuridica { get; set; }

		/// <summary>
		/// True when the list is null or has no items.
		/// </summary>
		[JsonIgnore]
		public bool Empty { get { return (AE_NaturaGiuridica?.Count() ?? 0) == 0; } } 

        public bool Load(string cd_AE_NaturaGiuridica)
        {
            return Load(new LoadCtx(), cd_AE_NaturaGiuridica);
        }

        public bool Load(RootEntityWhere filter)
        {
            return Load(new LoadCtx(), new RootEntityWhere[] { filter });
        }

        public bool Load(LoadCtx loadCtx, string cd_AE_NaturaGiuridica)
        {
            // Builds a primary-key filter for a single record from the code value.
            return Load(loadCtx, new RootEntityWhere[] {new RootEntityWhere { RootEntityName = "AE_NaturaGiuridica", PKs = new object[] { cd_AE_NaturaGiuridica } }});
        }

        public bool Load(params RootEntityWhere[] filters)
		{
            return Load(new LoadCtx(), filters);
        }

        public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // Reset so that a context previously passed to LoadAsNew does not skip the root-name
            // check.
            loadCtx.LoadAsNew = false;
            using (var dc = DC.CreateRw())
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
            using (var dc = DC.CreateRw())
            {
                // The filter text 1=0 is chosen to match no record, and because LoadAsNew is set,
                // the root-name check is skipped.
                return Load(dc, loadCtx, new RootEntityWhere { Filter = "1=0" });
            }
        }

        protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            filters = filters ?? new RootEntityWhere[0];
            // Only the first filter's name is checked, and a null name is accepted. For example, a
            // first filter named X throws, while null or AE_NaturaGiuridica passes.
            if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "AE_NaturaGiuridica")
                throw new Exception("Property filters[0].RootEntityName must be 'AE_NaturaGiuridica' (found '" + filters[0].RootEntityName + "')");

            // Only the first filter with a null or matching name is used, and any others are
            // ignored. With no filters, or none matching, null is passed and
            // loadAE_NaturaGiuridica falls back to the where text "true".
            LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "AE_NaturaGiuridica"));
            
            // Returns false when no record was loaded.
            return !Empty;
        }

        public bool LoadJson(string json)
        {
            Json.PopulateObject(json, this);
            // Tracking is started only after PopulateObject has filled the list, so every
            // deserialized entity gets StartTracking.
            StartTrackingOnAllLoadedEntities();
            return !Empty;
        }

        public void Save(bool validate)
        {
            Save(null, validate); 
        }

        public void Save(SaveCtx saveCtx, bool validate)
        {
            using (var rwDc = DC.CreateRw())
            {
                Save(rwDc, saveCtx, validate);
            }
        }

        /// <summary>
        /// Save all changes (inserts, updates, deletes)
        /// All validation is done (validation checks if throws an exception the whole transction is cancelled)
        /// </summary>
        protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
        {
            if (saveCalled)
                throw new Exception("Save already called!");
            saveCalled = true;

            // Attaching comes first so that validation and SubmitChanges work on entities bound to
            // rwDc. A validation exception stops the save before SubmitChanges.
            AttachToContext(rwDc, saveCtx);
            if (validate)
                Validate(rwDc, saveCtx);
            SubmitChanges(rwDc, saveCtx);
        }

        public RootEntityWhere[] BuildRootEntityWhere()
        {
            var filter = new RootEntityWhere[1];
            // Returns null when there are no records and throws when there is more than one. A
            // single record yields a one-element array holding its PKAsObjectArray.
            if (AE_NaturaGiuridica.Count() == 0) return null;
            if (AE_NaturaGiuridica.Count() > 1) throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for AE_NaturaGiuridica {0}".Merge(AE_NaturaGiuridica.Count() )); 
            filter[0] = new RootEntityWhere {
                RootEntityName = "AE_NaturaGiuridica",
				PKs = AE_NaturaGiuridica[0].Entity.PKAsObjectArray 
			};
            return filter;
        }

        public object LoadValidationEntities()
        {   
            // The per-entity result is stored under the AE_NaturaGiuridica property of the
            // returned ExpandoObject.
            dynamic ret = new System.Dynamic.ExpandoObject();
            {var node = AE_NaturaGiuridica; ret.AE_NaturaGiuridica = AE_NaturaGiuridicaBase.LoadValidationEntities(node);}
            return ret;
        }

        protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterAE_NaturaGiuridica) 
        {
            AE_NaturaGiuridica = loadAE_NaturaGiuridica(dc, loadCtx, filterAE_NaturaGiuridica);
        }

        private List<AE_NaturaGiuridica> loadAE_NaturaGiuridica(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
        {
            // A null filter becomes the where text "true", so no condition is applied.
            var where = filter != null ? filter.ToDLinqWhere(dc) : "true";
            var records = LoadAE_NaturaGiuridicaEntities(dc, loadCtx, where);
            // Computed properties are refreshed on each loaded record before the list is returned.
            foreach (var record in records)
                record.Entity.RefreshComputedProperties();
            return records;
        }

        protected virtual List<AE_NaturaGiuridica> LoadAE_NaturaGiuridicaEntities(DC dc, LoadCtx loadCtx, string where)
        { 
            // Virtual, so a derived model can change how records are queried and projected.
            return dc.Project<Tornenix.ERP.DBM.AE_NaturaGiuridica, AE_NaturaGiuridica>(where).ToList();
        }

        protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
        {
            var messages = new List<string>();
                // All entities append to one list, so every failing check is reported together in
                // a single exception whose text is combined with Aggregate(',').
                foreach (var node in AE_NaturaGiuridica) node.ValidateChecks(messages, saveCtx);
            if (messages.Any()) throw new Exception("Validation errors: " + messages.Aggregate(','));
        }

        /// <summary>
        /// Each entity binds its DBM record to rwDc; this must happen before SubmitChanges.
        /// </summary>
        protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx) 
        {
            // Bind dbm entities
            foreach (var node in AE_NaturaGiuridica) node.AttachToContext(rwDc, saveCtx);
        }

        protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx) 
        { 
            rwDc.SubmitChanges(); 
        }

        /// <summary>
        /// Start tracking change on all children
        /// </summary>
        public void StartTrackingOnAllLoadedEntities()
        {
            // A null list is treated as empty, so calling this before any load does nothing.
            foreach (var node in AE_NaturaGiuridica ?? new List<AE_NaturaGiuridica>())
                node.StartTracking();
        }

        /// <summary>
        /// Uses a new Model, so this instance's list and saveCalled flag are left untouched; the
        /// filter false matches nothing.
        /// </summary>
        void IWarmup.WarmUp()
        {
            // Best way to test dbm compiled query 
            new Model().Load(new RootEntityWhere{Filter="false"});
        }
    }

#pragma warning restore RG0010
}
