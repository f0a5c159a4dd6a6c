/*
 * Wraps the database row type Tornenix.ERP.DBM.CFClasse1 in a model that loads a list of rows
 * through a data context, exposes their columns, validates them and saves them back. Every public
 * Load overload ends in the protected Load(dc, loadCtx, filters), which checks the root entity
 * name and hands the matching filter to LoadChildren. LoadAsNew uses a filter that matches
 * nothing. Save attaches each row to a read-write context, optionally validates, then submits, and
 * one model instance can be saved only once. After JSON deserialization each row passes its string
 * columns through AdjustValue, and LoadJson then starts change tracking on every loaded row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Dynamic;
using System.Data.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Tornenix;
using Tornenix.Extensions;
using Tornenix.Serialization;
using Tornenix.DBM;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.CDM.CFClasse1
{
    public class LoadCtx : Tornenix.CDM.CdmLoadSaveCtx
    {
        /// <summary>
        /// Load sets this to false and LoadAsNew sets it to true before loading. It is left out of
        /// JSON and can only be set inside this assembly.
        /// </summary>
        [JsonIgnore]
        public bool LoadAsNew { get; internal set; }
    }

    /// <summary>
    /// Derives from LoadCtx, so a save context can be passed wherever a load context is expected.
    /// </summary>
    public class SaveCtx : LoadCtx
    {
    }

    public class Model : ModelBase
    {
    }

    /// <summary>
    /// Both constructors forward to the base class, which assigns Entity and runs initialize.
    /// </summary>
    public class CFClasse1 : CFClasse1Base
    {
        public CFClasse1()
        {
        }
        /// <summary>
        /// Wraps an existing database row instead of creating a new one, so property changes write
        /// to that row.
        /// </summary>
        public CFClasse1(Tornenix.ERP.DBM.CFClasse1 dbmEntity)
            : base(dbmEntity)
        {
        }
    }
}

// >>>>>>>>>>>>>>>>  GANerated boilerplate code. DO NOT CHANGE below this mark.
namespace Tornenix.ERP.CDM.CFClasse1
{
    #region base Cdm Entity classes
    public abstract class CFClasse1Base : Tornenix.CDM.CdmEntity<Tornenix.ERP.DBM.CFClasse1>
    {
        #region DBM Properties wrappers
        /// <summary>
        /// Each wrapper reads and writes straight through to Entity, so no separate copy of the
        /// value is kept.
        /// </summary>
        public string Cd_CFClasse1
        {
            get { return Entity.Cd_CFClasse1; }
            set { Entity.Cd_CFClasse1 = value; }
        }
        public string Descrizione
        {
            get { return Entity.Descrizione; }
            set { Entity.Descrizione = value; }
        }
        public string Provvigione
        {
            get { return Entity.Provvigione; }
            set { Entity.Provvigione = value; }
        }
        public string Sconto
        {
            get { return Entity.Sconto; }
            set { Entity.Sconto = value; }
        }
        public System.Data.Linq.Binary Ts
        {
            get { return Entity.Ts; }
            set { Entity.Ts = value; }
        }
        #endregion

        #region OnJsonDeserialization handler

        /// <summary>
        /// This override hook runs last in OnJsonDeserializedInternal, after the string columns
        /// have been adjusted.
        /// </summary>
        public virtual void OnJsonDeserialized(StreamingContext context)
        {
        }

        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context)
        {
            // Only the code column passes the extra argument 3 to AdjustValue; the other string
            // columns use the two-argument form.
            Cd_CFClasse1 = AdjustValue(Cd_CFClasse1, false, 3);
            Descrizione = AdjustValue(Descrizione, false);
            Provvigione = AdjustValue(Provvigione, false);
            Sconto = AdjustValue(Sconto, false);

            OnJsonDeserialized(context);
        }
        #endregion

        #region DBM accessors

        public CFClasse1 GetOriginalEntity()
        {
            return GetOriginalEntity<CFClasse1>();
        }

        /// <summary>
        /// The lambda selects the member to read. The call is forwarded to the generic base helper,
        /// typed on CFClasse1Base.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<CFClasse1Base, T>> lamdba)
        {
            return GetMemberOriginalValue<CFClasse1Base, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<CFClasse1Base, T>> lamdba)
        {
            return IsMemberModified<CFClasse1Base, T>(lamdba);
        }
        #endregion

        #region constructors
        /// <summary>
        /// Starts from a fresh, empty database row.
        /// </summary>
        public CFClasse1Base()
        {
            Entity = new Tornenix.ERP.DBM.CFClasse1();
            initialize();
        }

        public CFClasse1Base(Tornenix.ERP.DBM.CFClasse1 dbmEntity)
        {
            Entity = dbmEntity;
            initialize();
        }

        private void initialize()
        {
        }
        #endregion

        /// <summary>
        /// Returns an empty ExpandoObject whatever the list holds. The model stores it under the
        /// CFClasse1 key.
        /// </summary>
        public static object LoadValidationEntities(List<CFClasse1> entities)
        {
            return new ExpandoObject();
        }

        /// <summary>
        /// A null list is replaced with a new one. Otherwise the caller's list is filled in place
        /// and returned, which lets Validate collect messages from every row into one list.
        /// </summary>
        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            messages = (messages == null ? new List<string>() : messages);
            Entity.ValidateCheck_CK_CFClasse1_Cd_CFClasse1(messages);
            Entity.ValidateCheck_CK_CFClasse1_Provvigione(messages);
            Entity.ValidateCheck_CK_CFClasse1_Sconto(messages);
            return messages;
        }

        public virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
        {
            Entity.AttachToContext(rwDc, false);
        }
    }
    #endregion

    #region base Cdm model

    // The CDM Model base class.
    public abstract class ModelBase : Tornenix.IWarmup, Tornenix.CDM.ICdmModel<LoadCtx, SaveCtx>
    {
        /// <summary>
        /// These report the concrete context types this model expects.
        /// </summary>
        public Type LoadCtxType { get { return typeof(LoadCtx); } } 
        public Type SaveCtxType { get { return typeof(SaveCtx); } }


        #region Model Child properties, inner lists and adapters
        public List<CFClasse1> CFClasse1
        {
            get;
            set;
        }
        #endregion

        #region Model empty check
        [JsonIgnore]
        public bool Empty
        {
            get
            {
                // Empty is true when the list is null and when it has zero rows.
                return (CFClasse1?.Count() ?? 0) == 0;
            }
        }
        #endregion

        #region Load from database
        public bool Load(string cd_CFClasse1) // unique index constructor
        {
            return Load(new LoadCtx(), cd_CFClasse1);
        }

        public bool Load(Tornenix.CDM.RootEntityWhere filter)
        {
            return Load(new LoadCtx(), new Tornenix.CDM.RootEntityWhere[] { filter });
        }

        public bool Load(LoadCtx loadCtx, string cd_CFClasse1) // unique index constructor
        {
            // Builds a single filter that names CFClasse1, with the one key value as its
            // primary-key array.
            return Load(loadCtx, new Tornenix.CDM.RootEntityWhere[] {new Tornenix.CDM.RootEntityWhere() {RootEntityName = "CFClasse1", PKs=new object[] { cd_CFClasse1 } } } );
        }

        public bool Load(params Tornenix.CDM.RootEntityWhere[] filters)
        {
            return Load(new LoadCtx(), filters);
        }

        public bool Load(LoadCtx loadCtx, params Tornenix.CDM.RootEntityWhere[] filters)
        {
            // Resetting the flag matters when a context first used by LoadAsNew is reused: without
            // it, the root-name check below would be skipped.
            loadCtx.LoadAsNew = false;
            // The read-write context created here is disposed as soon as the load returns.
            using (Tornenix.ERP.DBM.DC dc = Tornenix.ERP.DBM.DC.CreateRw(true))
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

            using (Tornenix.ERP.DBM.DC dc = Tornenix.ERP.DBM.DC.CreateRw(true))
            {
                // The "1=0" filter matches no rows, so the model starts with no loaded rows.
                return Load(dc, loadCtx, new Tornenix.CDM.RootEntityWhere[] {new Tornenix.CDM.RootEntityWhere() { Filter = "1=0" }});
            }
        }

        protected virtual bool Load(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, params Tornenix.CDM.RootEntityWhere[] filters)
        {
            // With null or empty filters, FirstOrDefault below yields null and loadCFClasse1 falls
            // back to "true". For example, Load(new LoadCtx()) loads every CFClasse1 row.
            filters = filters ?? new Tornenix.CDM.RootEntityWhere[] { };

            // The check looks only at the first filter and is skipped when loading as new. A first
            // filter with a null RootEntityName passes.
            if(!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "CFClasse1")
            {
                throw new Exception("Property filters[0].RootEntityName must be 'CFClasse1' (found '" + filters[0].RootEntityName + "')");
            }

            // Only the first filter whose name is null or "CFClasse1" is used; any other filters
            // are ignored.
            LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "CFClasse1"));
            return !Empty;
        }

        public bool LoadJson(string json)
        {
            // Fills this instance from the JSON. Tracking then starts on each row, which marks it
            // for the next Save.
            Json.PopulateObject(json, this);
            StartTrackingOnAllLoadedEntities();
            return !Empty;
        }

        public void Save(bool validate)
        {
            // Runs with a null save context.
            Save((SaveCtx)null, validate);
        }

        public void Save(SaveCtx saveCtx, bool validate)
        {
            using (Tornenix.ERP.DBM.DC rwDc = Tornenix.ERP.DBM.DC.CreateRw(true))
            {
                Save(rwDc, saveCtx, validate);
            }
        }

        protected virtual void Save(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx, bool validate)
        {
            // The flag is set before any work, so a second call throws even if the first Save
            // failed part-way.
            if (saveCalled)
            {
                throw new Exception("Save already called!");
            }
            saveCalled = true;

            // The order is attach, then validate, then submit. A validation exception stops the
            // save before SubmitChanges.
            AttachToContext(rwDc, saveCtx);

            if (validate)
            {
                Validate(rwDc, saveCtx);
            }

            SubmitChanges(rwDc, saveCtx);
        }
        #endregion

        #region Build RootEntityWhere
        public Tornenix.CDM.RootEntityWhere[] BuildRootEntityWhere()
        {
            var filters = new Tornenix.CDM.RootEntityWhere[1];
            // Expects a non-null list. Zero rows gives null, more than one row throws, and exactly
            // one row gives a filter built from its primary key.
            if (CFClasse1.Count() == 0)
            {
                return null;
            }
            if (CFClasse1.Count() != 1)
            {
                throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for CFClasse1 {0}".Merge(CFClasse1.Count()));
            }
            filters[0] = new Tornenix.CDM.RootEntityWhere()
            {
                RootEntityName = "CFClasse1",
                PKs = this.CFClasse1.ToArray()[0].Entity.PKAsObjectArray,
            };
            return filters;
        }
        #endregion

        #region LoadValidationEntities

        public object LoadValidationEntities()
        {
            dynamic vr = new ExpandoObject();
            // The result object has one property per root list, here only CFClasse1.
            vr.CFClasse1 = CFClasse1Base.LoadValidationEntities(this.CFClasse1);
            return vr;
        }


        #endregion

        #region Private LoadChildren, Validate, AttachToContext, SubmitChanges methods

        protected virtual void LoadChildren(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere filterCFClasse1)
        {
            CFClasse1 = loadCFClasse1(dc, loadCtx, filterCFClasse1);
        }

        private List<CFClasse1> loadCFClasse1(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere filter)
        {
            // A null filter becomes "true", which loads all rows.
            string where = filter != null ? filter.ToDLinqWhere(dc) : "true";

            var cFClasse1s = LoadCFClasse1Entities(dc, loadCtx, where);
            foreach (var item in cFClasse1s)
            {
                // Computed properties are refreshed on each row right after loading.
                item.Entity.RefreshComputedProperties();
            }
            return cFClasse1s;
        }

        protected virtual List<CFClasse1> LoadCFClasse1Entities(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, string where)
        {
            // Project maps each database row to a CDM CFClasse1. The where string comes from
            // loadCFClasse1.
            return dc.Project<Tornenix.ERP.DBM.CFClasse1, CFClasse1>(where).ToList();
        }

        protected virtual void Validate(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
        {
            // Messages from every row go into one list, and a single exception lists them all.
            var messages = new List<string>();
            foreach (var entity in CFClasse1)
            {
                entity.ValidateChecks(messages, saveCtx);
            }
            if (messages.Any())
            {
                throw new Exception("Validation errors: " + messages.Aggregate(','));
            }
        }

        protected virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
        {
            // Each row attaches itself to the same read-write context that SubmitChanges later
            // uses.
            foreach (var entity in CFClasse1)
            {
                entity.AttachToContext(rwDc, saveCtx);
            }
        }

        protected virtual void SubmitChanges(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
        {
            rwDc.SubmitChanges();
        }
        #endregion

        #region start tracking on all loaded entities
        public void StartTrackingOnAllLoadedEntities()
        {
            // A null list is treated as empty.
            foreach (var entity in CFClasse1 ?? new List<CFClasse1>())
            {
                entity.StartTracking();
            }
        }
        #endregion

        #region Warmup
        void IWarmup.WarmUp()
        {
            // The named argument picks the single-array Load overload. The "false" filter loads
            // nothing, so only the load path is run.
            new Model().Load(filters: new Tornenix.CDM.RootEntityWhere[] { new Tornenix.CDM.RootEntityWhere() { Filter = "false" } });
        }
        #endregion

        #region Save/load protected fields
        /// <summary>
        /// Set by the first Save and never reset.
        /// </summary>
        private bool saveCalled = false;
        #endregion
    }
    #endregion
}
// <<<<<<<<<<<<<<<<
