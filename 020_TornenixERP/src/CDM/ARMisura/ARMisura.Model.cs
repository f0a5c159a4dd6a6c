/*
 * Loads, validates and saves a model whose root is a list of ARMisura entities. Every Load
 * overload funnels into the protected Load(DC, LoadCtx, filters), which checks the first filter's
 * root name. LoadChildren then picks the matching filter, turns it into a where string and
 * projects the rows into ARMisura objects. Save runs once per instance: it attaches each entity,
 * optionally validates them all, then calls SubmitChanges on the same DC. LoadJson and
 * StartTrackingOnAllLoadedEntities serve models filled from JSON, and BuildRootEntityWhere turns a
 * single loaded root back into a key filter for reloading.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Tornenix.ERP.DBM;
using Tornenix.CDM;

namespace Tornenix.ERP.CDM.ARMisura
{
    public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, ICdmModel, IWarmup
    {
        #region Root entities declarations

        /// <summary>
        /// Root collection; it is null before any load, and Empty and
        /// StartTrackingOnAllLoadedEntities both treat null like an empty list.
        /// </summary>
        public List<ERP.CDM.ARMisura.ARMisura> ARMisura { get; set; }

        #endregion Root entities declarations

        #region Type properties, Load, Save...

        public Type LoadCtxType { get { return typeof(LoadCtx); } }
        public Type SaveCtxType { get { return typeof(SaveCtx); } }

        /// <summary>
        /// Set by the first Save call and never cleared, so one instance can be saved only once.
        /// </summary>
        private bool saveCalled;

        /// <summary>
        /// True for a null list as well as for a list with no items.
        /// </summary>
        [JsonIgnore]
        public bool Empty { get { return (ARMisura?.Count() ?? 0) == 0; } }

        public bool Load(
            string cd_ARMisura)
        {
            return Load(new LoadCtx(), cd_ARMisura);
        }

        public bool Load(RootEntityWhere filter)
        {
            return Load(new LoadCtx(), new[] { filter });
        }

        public bool Load(LoadCtx loadCtx, string cd_ARMisura)
        {
            // Builds a key filter from the single code: for example, "AB" gives RootEntityName
            // "ARMisura" and PKs ["AB"].
            return Load(loadCtx, new[] { new RootEntityWhere { RootEntityName = "ARMisura", PKs = new object[] { cd_ARMisura } } });
        }

        public bool Load(params RootEntityWhere[] filters)
        {
            return Load(new LoadCtx(), filters);
        }

        public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // LoadAsNew is cleared explicitly, so a context reused after LoadAsNew still gets a
            // normal load; the DC is disposed when the using block ends.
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
                // The filter has no root name, so it passes the name check, and its condition 1=0
                // holds for no row.
                return Load(dc, loadCtx, new RootEntityWhere() { Filter = "1=0" });
            }
        }

        protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // A null filters array is treated as no filter, which later becomes the where string
            // "true".
            filters = filters ?? new RootEntityWhere[0];

            // Only the first filter's name is checked, and only for a normal load. For example,
            // [{RootEntityName="X"}] throws, while [{null}, {"X"}] passes and the first filter is
            // used.
            if (!loadCtx.LoadAsNew && filters.Length > 0 && (filters[0].RootEntityName != null) && (filters[0].RootEntityName != "ARMisura"))
            {
                throw new Exception("Property filters[0].RootEntityName must be 'ARMisura' (found '" + filters[0].RootEntityName + "')");
            }

            // The first filter whose name is null or "ARMisura" is used; if there is none, null is
            // passed on and the where string becomes "true".
            LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => (w.RootEntityName == null || w.RootEntityName == "ARMisura")));

            return !Empty;
        }

        public bool LoadJson(string json)
        {
            // no serializationContext
            JsonSerializerSettings settings = null;

            Tornenix.Serialization.Json.PopulateObject(json, this, settings);

            // Tracking is started only after the JSON has been applied to every entity.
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

        protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
        {
            if (saveCalled)
            {
                throw new Exception("Save already called!");
            }
            // The flag is set before any work, so even a Save that fails in attach, validation or
            // submit blocks a second call on this instance.
            saveCalled = true;

            // Entities are attached before validation, so validators run with them already in
            // rwDc. A validation exception stops the method before SubmitChanges, so nothing is
            // submitted.
            AttachToContext(rwDc, saveCtx);

            if (validate)
            {
                Validate(rwDc, saveCtx);
            }

            SubmitChanges(rwDc, saveCtx);
        }

        public RootEntityWhere[] BuildRootEntityWhere()
        {
            RootEntityWhere[] newWheres = new RootEntityWhere[1];

            // Zero roots yield null rather than an empty array, one root yields its primary key,
            // and two or more throw.
            if (ARMisura.Count() == 0)
            {
                return null;
            }
            else if (ARMisura.Count() == 1)
            {
                newWheres[0] = new RootEntityWhere
                {
                    RootEntityName = "ARMisura",
                    PKs = (object[])ARMisura[0].Entity.PKAsObjectArray
                };
            }
            else
            {
                throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for ARMisura {0}".Merge(ARMisura.Count()));
            }

            return newWheres;
        }

        #endregion Type properties, Load, Save...

        #region Entities collection

        public dynamic LoadValidationEntities()
        {
            dynamic ve = new ExpandoObject();
            // ARMisuraBase.LoadValidationEntities returns an empty ExpandoObject, so ve.ARMisura
            // carries no members.
            ve.ARMisura = ARMisuraBase.LoadValidationEntities(ARMisura);
            return ve;
        }

        #endregion Entities collection

        #region Forward declarations

        protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterARMisura)
        {
            ARMisura = loadARMisura(dc, loadCtx, filterARMisura);
        }

        #endregion Forward declarations

        #region Private methods

        List<ERP.CDM.ARMisura.ARMisura> loadARMisura(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
        {

            // With no filter the where string is "true"; otherwise the filter converts itself
            // against dc.
            var where = filter != null ? filter.ToDLinqWhere(dc) : "true";

            var cdmEntities = LoadARMisuraEntities(dc, loadCtx, where);

            foreach (var cdmEntity in cdmEntities)
            {
                // Computed properties are refreshed on each DBM entity right after projection,
                // before the list is stored in ARMisura.
                cdmEntity.Entity.RefreshComputedProperties();
            }

            return cdmEntities;
        }

        protected virtual List<ERP.CDM.ARMisura.ARMisura> LoadARMisuraEntities(DC dc, LoadCtx loadCtx, string where)
        {
            return dc.Project<ERP.DBM.ARMisura, ARMisura>(where).ToList();
        }

        protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
        {
            // Messages from all entities are gathered first, so one exception reports every failed
            // check rather than only the first.
            var messages = new List<string>();

            foreach (var ARMisura in this.ARMisura)
            {
                ARMisura.ValidateChecks(messages, saveCtx);
            }

            if (messages.Any())
            {
                throw new Exception("Validation errors: " + messages.Aggregate(','));
            }
        }

        protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            foreach (var ARMisura in this.ARMisura)
            {
                ARMisura.AttachToContext(rwDc, saveCtx);
            }
        }

        protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
        {
            // SubmitChanges is called once for the whole model, after every entity has been
            // attached.
            rwDc.SubmitChanges();
        }

        public void StartTrackingOnAllLoadedEntities()
        {
            // A null root list is tolerated here and simply does nothing.
            foreach (var ARMisura in this.ARMisura ?? new List<ERP.CDM.ARMisura.ARMisura>())
            {
                ARMisura.StartTracking();
            }
        }

        #endregion Private methods

        void IWarmup.WarmUp()
        {
            // Runs the normal Load path on a fresh Model with filter "false", which no row
            // satisfies, and discards the result.
            new Model().Load(new[] { new RootEntityWhere() { Filter = "false" } });
        }
    }
}
