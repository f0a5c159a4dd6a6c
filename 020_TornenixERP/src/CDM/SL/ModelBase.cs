/*
 * Holds a list of SL root entities with their SLTesto children and moves them between the database
 * and memory. Loading opens a read-write DC, turns the first matching filter into a where string,
 * projects SL rows, then asks each SL to load its children before refreshing computed properties.
 * Saving runs attach, optional validation and submit on one DC, in that order, and may happen only
 * once per instance. JSON input fills the same list through LoadJson, after which tracking is
 * started on every entity. The class also builds a reload filter from a single loaded root and
 * exposes a warm-up that runs a load matching nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Dynamic;
using System.Data.Linq;
using System.Linq.Expressions;
using Tornenix.Extensions;
using Tornenix.ERP.DBM;
using Tornenix.CDM;

namespace Tornenix.ERP.CDM.SL
{
    public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, ICdmModel, IWarmup
    {
        /// <summary>
        /// Set by the first Save; any later Save on the same instance throws, so each save needs a
        /// new model.
        /// </summary>
        bool saveCalled = false;

        public Type LoadCtxType
        {
            get
            {
                return typeof(LoadCtx);
            }
        }
        public Type SaveCtxType
        {
            get
            {
                return typeof(SaveCtx);
            }
        }
        /// <summary>
        /// Table "ERP.DRANOTRA__SL"
        /// </summary>
        public List<SL> SL { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public bool Empty
        {
            // True when SL is null or has no items; Load and LoadJson return its negation.
            get
            {
                return (SL?.Count() ?? 0) == 0;
            }
        }
        #region Load
        public bool Load(string cd_SL)
        {
            return Load(new LoadCtx(), cd_SL);
        }
        public bool Load(Tornenix.CDM.RootEntityWhere filter)
        {
            return Load(new LoadCtx(), filter);
        }
        public bool Load(LoadCtx loadCtx, string cd_SL)
        {
            // Wraps the key in a filter on root SL with exactly one primary key value.
            return Load(loadCtx, new Tornenix.CDM.RootEntityWhere[] {
                new Tornenix.CDM.RootEntityWhere() { RootEntityName = "SL", PKs = new dynamic[] { cd_SL } }
            });
        }
        public bool Load(params Tornenix.CDM.RootEntityWhere[] filters)
        {
            return Load(new LoadCtx(), filters);
        }
        public bool Load(LoadCtx loadCtx, params Tornenix.CDM.RootEntityWhere[] filters)
        {
            // Forces LoadAsNew off even if the caller's context had it set, then loads on a
            // read-write DC that is disposed when the load ends.
            loadCtx.LoadAsNew = false;
            using (DC dc = DC.CreateRw(true))
                return Load(dc, loadCtx, filters);
        }
        public bool LoadAsNew()
        {
            return LoadAsNew(new LoadCtx());
        }
        public bool LoadAsNew(LoadCtx loadCtx)
        {
            // LoadAsNew is set before loading, so the root-name check is skipped; the filter
            // condition 1=0 is never true, so no SL row is expected and the call normally returns
            // false.
            loadCtx.LoadAsNew = true;
            using (DC dc = DC.CreateRw(true))
                return Load(dc, loadCtx, new RootEntityWhere() { Filter = "1=0" });
        }

        protected virtual bool Load(DC dc, LoadCtx loadCtx, params Tornenix.CDM.RootEntityWhere[] filters)
        {
            // A null array is treated as no filters.
            filters = filters ?? new RootEntityWhere[0];
            // Only the first filter is checked, and only when not loading as new; a null root name
            // counts as SL.
            if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "SL")
                throw new Exception("Property filters[0].RootEntityName must be 'SL' (found '" + filters[0].RootEntityName + "')");
            // Only the first filter that is named SL or unnamed is used; with none, for example
            // Load() with no arguments, null is passed and loadSL uses the unrestricted where
            // "true".
            LoadChildren(dc, loadCtx, filters?.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "SL"));
            return !Empty;
        }
        #endregion

        #region LoadJson
        /// <summary>
        /// Does not reset existing entities. The json deserialization updates existing ones.
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public bool LoadJson(string json)
        {
            Tornenix.Serialization.Json.PopulateObject(json, this);
            // Entities created by the JSON populate are not yet tracked, so tracking is started on
            // every SL and SLTesto before the result is reported.
            StartTrackingOnAllLoadedEntities();
            return !Empty;
        }
        #endregion LoadJson

        #region Save
        public void Save(bool validate)
        {
            Save(null, validate);
        }

        public void Save(SaveCtx saveCtx, bool validate)
        {
            using (DC rwDc = DC.CreateRw(true))
                Save(rwDc, saveCtx, validate);
        }

        protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
        {
            // The guard runs before any database work, so a second call fails without attaching
            // anything.
            if (saveCalled) throw new Exception("Save already called!");
            saveCalled = true;
            // Attaching comes first so validation and SubmitChanges see every SL and SLTesto in
            // rwDc; a validation exception leaves the method before SubmitChanges.
            AttachToContext(rwDc, saveCtx);
            if (validate)
                Validate(rwDc, saveCtx);
            SubmitChanges(rwDc, saveCtx);
        }
        #endregion Save

        #region BuildRootEntityWhere
        public Tornenix.CDM.RootEntityWhere[] BuildRootEntityWhere()
        {
            RootEntityWhere[] filters = new RootEntityWhere[1];
            // Returns null when there are no roots and throws for more than one, so the filter
            // exists only for a model holding exactly one SL, whose primary key becomes the
            // filter.
            if (SL.Count() == 0)
                return null;
            if (SL.Count() != 1)
                throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for SL {0}".Merge(SL.Count()));
            filters[0] = new RootEntityWhere()
            {
                RootEntityName = "SL",
                PKs = SL[0].Entity.PKAsObjectArray
            };
            return filters;
        }
        #endregion BuildRootEntityWhere

        #region LoadValidationEntities
        public object LoadValidationEntities()
        {
            dynamic entities = new ExpandoObject();
            var _sl = SL;
            // SLTesto children of all roots are flattened into one list, so each entity type gets
            // a single validation-entity object.
            var _slTesto = _sl.SelectMany(e => e.Set_SLTesto).ToList();

            // Each expando member is whatever the static helper returns; both shown helpers return
            // a new empty ExpandoObject.
            entities.SL = SLBase.LoadValidationEntities(_sl);
            entities.SLTesto = SLTestoBase.LoadValidationEntities(_slTesto);

            return entities;
        }
        #endregion LoadValidationEntities

        #region Load children
        protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere filterSL)
        {
            SL = loadSL(dc, loadCtx, filterSL);
        }
        private List<SL> loadSL(DC dc, LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere filter)
        {
            // A null filter becomes the literal where "true"; otherwise the filter is translated
            // against dc.
            string where = filter?.ToDLinqWhere(dc) ?? "true";
            var list = LoadSLEntities(dc, loadCtx, where);
            // Children are loaded before computed properties are refreshed, so each refresh runs
            // with the SLTesto sets already filled.
            loadSLChildren(dc, loadCtx, list);
            list.ForEach(e => e.Entity.RefreshComputedProperties());
            return list;
        }
        /// <summary>
        /// Virtual hook: a subclass can change how SL rows are projected for the given where
        /// string.
        /// </summary>
        protected virtual List<SL> LoadSLEntities(DC dc, LoadCtx loadCtx, string where)
        {
            return dc.Project<DBM.SL, SL>(where).ToList();
        }
        private void loadSLChildren(DC dc, LoadCtx loadCtx, List<SL> entities)
        {
            foreach (var entity in entities)
            {
                entity.LoadChildren(dc, loadCtx);
            }
        }
        #endregion

        #region Validate
        protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
        {
            // Messages from every SL and its SLTesto children are collected first, then reported
            // together in one exception, joined with commas.
            List<string> messages = new List<string>();

            foreach (var e in SL)
            {
                e.ValidateChecks(messages, saveCtx);
            }
            if (messages.Any())
            {
                throw new Exception("Validation errors: " + messages.Aggregate(','));
            }
        }
        #endregion Validate

        #region Save
        protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            foreach (var e in SL)
            {
                e.AttachToContext(rwDc, saveCtx);
            }
        }

        protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
        {
            // All attached changes are sent in one SubmitChanges call on rwDc.
            rwDc.SubmitChanges();
        }
        #endregion Save

        #region StartTracking
        //Da eseguire in caso di deserializzazione json, cioè in presenza di "nuovi oggetti"
        public void StartTrackingOnAllLoadedEntities()
        {
            // A null SL list is treated as empty; each SL is tracked before its SLTesto children.
            foreach (var e in SL ?? new List<SL>())
            {
                e.StartTracking();
                foreach (var e2 in e.Set_SLTesto)
                {
                    e2.StartTracking();
                }
            }
        }
        #endregion StartTracking

        void IWarmup.WarmUp()
        {
            // Loads into a throwaway Model with the condition "false", running the whole load path
            // on a new read-write DC while matching no rows.
            new Model().Load(new Tornenix.CDM.RootEntityWhere() { Filter = "false" });
        }
    }
}
