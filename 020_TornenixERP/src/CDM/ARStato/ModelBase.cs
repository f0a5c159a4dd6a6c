/*
 * Model of a flat list of ARStato entities that loads them through a read-write DC and saves them
 * as one unit. Every Load overload leads to the protected Load, which checks the root name on the
 * first filter, builds a where string and projects the matching database rows into wrappers. Save
 * must be called at most once per instance: it attaches every entity, optionally runs their
 * checks, and submits all changes in one SubmitChanges call. BuildRootEntityWhere turns the single
 * loaded entity back into a key filter so that a caller can reload it.
 */
using Tornenix;
using Tornenix.Extensions;
using Tornenix.CDM;
using Tornenix.ERP.DBM;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Serialization;
using Newtonsoft.Json;
using Tornenix.DBM;

namespace Tornenix.ERP.CDM.ARStato
{
    public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, IWarmup
    {
        #region Properties
        public Type LoadCtxType { get { return typeof(LoadCtx); } }
        public Type SaveCtxType { get { return typeof(SaveCtx); } }

        public List<ARStato> ARStato { get; set; }
        #endregion

        #region Empty
        [JsonIgnore]
        public bool Empty { get { return (ARStato?.Count() ?? 0) == 0; } }
        #endregion

        #region Load
        public bool Load(string cd_ARStato)
        {
            return Load(new LoadCtx(), cd_ARStato);
        }

        public bool Load(RootEntityWhere filter)
        {
            return Load(new LoadCtx(), new[] { filter });
        }

        public bool Load(LoadCtx loadCtx, string cd_ARStato)
        {
            return Load(loadCtx, new[] { new RootEntityWhere() { RootEntityName = "ARStato", PKs = new object[] { cd_ARStato } } });
        }

        public bool Load(params RootEntityWhere[] filters)
        {
            return Load(new LoadCtx(), filters);
        }

        public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // Clears the flag set by any earlier LoadAsNew on the same context. The DC lives only
            // for this load and is disposed when it ends.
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
                // The filter 1=0 matches no rows, so the model ends up empty while LoadAsNew is
                // recorded as true on the context.
                return Load(dc, loadCtx, new RootEntityWhere() { Filter = "1=0" });
            }
        }

        protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            filters = filters ?? new RootEntityWhere[0];
            // Only the first filter is checked. A null RootEntityName passes, and so does any name
            // when loading as new.
            if (!loadCtx.LoadAsNew && filters.Length>0 && filters[0].RootEntityName!=null && filters[0].RootEntityName!="ARStato")
            {
                throw new Exception("Property filters[0].RootEntityName must be 'ARStato' (found '" + filters[0].RootEntityName + "')");
            }
            // The first filter named ARStato or unnamed is used and the rest are ignored. With no
            // such filter the null filter becomes the where string true, so Load() with no
            // arguments loads every row.
            LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => (w.RootEntityName==null || w.RootEntityName=="ARStato")));
            return !Empty;
        }

        public bool LoadJson(string json)
        {
            // Entities populated from JSON are put into tracking straight away, so that later
            // changes to them can be saved.
            json.PopulateObject(this);
            StartTrackingOnAllLoadedEntities();
            return !Empty;
        }
        #endregion

        #region Save
        public void Save(bool validate)
        {
            Save(null, validate);
        }

        public void Save(SaveCtx saveCtx, bool validate)
        {
            using (var dc = DC.CreateRw())
            {
                Save(dc, saveCtx, validate);
            }
        }

        protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
        {
            // The flag is set before attaching, so even a save that failed part way cannot be
            // retried on the same instance.
            if (saveCalled) throw new Exception("Save already called!");
            saveCalled = true;
            AttachToContext(rwDc, saveCtx);
            if (validate) Validate(rwDc, saveCtx);
            SubmitChanges(rwDc, saveCtx);
        }

        bool saveCalled;
        #endregion

        #region BuildRootEntityWhere
        public RootEntityWhere[] BuildRootEntityWhere()
        {
            // An empty model returns null rather than an array, and more than one entity throws;
            // only exactly one entity yields a filter on its primary key values.
            var ret = new RootEntityWhere[1];

            if (ARStato.Count() == 0)
            {
                return null;
            }
            else if (ARStato.Count() > 1)
            {
                throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for ARStato {0}".Merge(ARStato.Count()));
            }
            else 
            { 
                ret[0] = new RootEntityWhere() { RootEntityName = "ARStato", PKs = ARStato[0].Entity.PKAsObjectArray };
            }

            return ret;
        }
        #endregion

        #region LoadValidationEntities
        public dynamic LoadValidationEntities()
        {
            dynamic ret = new ExpandoObject();
            ret.ARStato = ARStatoBase.LoadValidationEntities(ARStato);
            return ret;
        }
        #endregion

        #region Lazy Loading
        protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterARStato)
        {
            this.ARStato = loadARStato(dc, loadCtx, filterARStato);
        }
        #endregion

        #region ARStato
        List<ARStato> loadARStato(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
        {
            // A missing filter selects all rows.
            var where = filter?.ToDLinqWhere(dc) ?? "true";
            var ret = LoadARStatoEntities(dc, loadCtx, where);
            foreach (var e in ret)
            {
                // Computed properties are refreshed on each projected row before the list is
                // returned.
                e.Entity.RefreshComputedProperties();
            }
            return ret;
        }

        protected virtual List<ARStato> LoadARStatoEntities(DC dc, LoadCtx loadCtx, string where)
        {
            return dc.Project<Tornenix.ERP.DBM.ARStato, ARStato>(where).ToList();
        }
        #endregion

        #region Validate
        protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
        {
            var messages = new List<string>();
            foreach (var e in ARStato)
            {
                e.ValidateChecks(messages, saveCtx);
            }

            // All messages from all entities are collected first and then thrown as one exception,
            // so nothing is submitted.
            if (messages.Any())
            {
                throw new Exception("Validation errors: " + messages.Aggregate(','));
            }
        }
        #endregion

        #region AttachToContext
        protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            foreach (var e in ARStato)
            {
                e.AttachToContext(rwDc, saveCtx);
            }
        }
        #endregion

        #region SubmitChanges
        protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
        {
            // One SubmitChanges call sends the changes of every attached entity together.
            rwDc.SubmitChanges();
        }
        #endregion

        #region StartTrackingOnAllLoadedEntities
        public void StartTrackingOnAllLoadedEntities()
        {
            // A null list is treated as no entities.
            foreach (var e in ARStato ?? new List<ARStato>())
            {
                e.StartTracking();
            }
        }
        #endregion

        #region IWarmup
        void IWarmup.WarmUp()
        {
            var m = new Model();
            // Filter false loads no rows; the call only runs the load path once.
            m.Load(new RootEntityWhere() { Filter = "false" });
        }
        #endregion
    }
}
