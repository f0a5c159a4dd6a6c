/*
 * Wraps rows of the database entity CAP in a loadable, savable model that can be filled from the
 * database or from JSON. ModelBase.Load resolves a filter to a where string, projects the matching
 * rows into CAP wrappers and refreshes their computed properties. ModelBase.Save attaches every
 * wrapper to a read-write context, optionally runs the entity checks, then submits the changes.
 * CAPBase exposes the row's columns as pass-through properties and adjusts string values after
 * JSON deserialization. LoadValidationEntities gathers lookup lists for the nation and province
 * codes.
 */
using System;
using System.Linq;
using System.Web.Http;
using System.Data.Linq;
using Tornenix.Web.WebApi;
using Newtonsoft.Json;
using System.Collections.Generic;
using Tornenix.ERP.DBM;
using Tornenix.CDM;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Dynamic;
using static Tornenix.Extensions.IEnumerable_Extensions;
using Tornenix.Remoting;
using Tornenix.ERP.CDM.CAP;
using Tornenix.Extensions;

namespace Tornenix.ERP.CDM.CAP
{
    /// <summary>
    /// Context passed through loading; SaveCtx derives from it, so a save context can be reused for
    /// a reload.
    /// </summary>
    public class LoadCtx : CdmLoadSaveCtx
    {
        // True when created from LoadAsNew
        [JsonIgnore]
        public bool LoadAsNew { get; internal set; }
    }

    public class SaveCtx : LoadCtx
    {
    }

    // Higher level model with entity CAP and children
    public class Model : ModelBase
    {
        public Model() : base() { }
    }

    /// <summary>
    /// Lower level entity CAP
    /// </summary>
    public class CAP : CAPBase
    {
        #region Constructors

        public CAP() : base() { }
        public CAP(Tornenix.ERP.DBM.CAP dbmEntity) : base(dbmEntity) { }

        #endregion Constructors
    }

    #region Abstract ModelBase

    /// <summary>
    /// Entity CAP children and relationships
    /// </summary>
    public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, ICdmModel, IWarmup
    {
        /// <summary>
        /// Let callers find the concrete context types through the non-generic model interface.
        /// </summary>
        public Type LoadCtxType { get { return typeof(LoadCtx); } }
        public Type SaveCtxType { get { return typeof(SaveCtx); } }

        // Loaded entities
        public List<CAP> CAP { get; set; }

        // True if no entity was loaded
        [JsonIgnore]
        public bool Empty => (CAP?.Count() ?? 0) == 0;

        #region Load

        /// <summary>
        /// Load entities with default LoadCtx
        /// </summary>
        public bool Load(int id_CAP)
        {
            return Load(new LoadCtx(), id_CAP);
        }

        /// <summary>
        /// Load entities with LoadCtx and default filters
        /// </summary>
        public bool Load(LoadCtx loadCtx, int id_CAP)
        {
            // Wraps the key in a filter that names CAP as its root entity.
            return Load(loadCtx, new RootEntityWhere[] { new RootEntityWhere() { RootEntityName = "CAP", PKs = new object[] { id_CAP } } });
        }

        /// <summary>
        /// Load entities with default LoadCtx
        /// </summary>
        public bool Load(RootEntityWhere filter)
        {
            return Load(new LoadCtx(), new RootEntityWhere[] { filter });
        }

        /// <summary>
        /// Load entities with default LoadCtx
        /// </summary>
        public bool Load(params RootEntityWhere[] filters)
        {
            return Load(new LoadCtx(), filters);
        }

        /// <summary>
        /// Load entities with LoadCtx
        /// </summary>
        public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // Cleared on every call so that a context reused after LoadAsNew still gets the
            // root-name check.
            loadCtx.LoadAsNew = false;

            using (var dc = DC.CreateRw(true))
            {
                return Load(dc, loadCtx, filters);
            }
        }

        /// <summary>
        /// Load entities as new with default LoadCtx
        /// </summary>
        public bool LoadAsNew()
        {
            return LoadAsNew(new LoadCtx());
        }

        /// <summary>
        /// Load entities as new with LoadCtx
        /// </summary>
        public bool LoadAsNew(LoadCtx loadCtx)
        {
            loadCtx.LoadAsNew = true;

            using (var dc = DC.CreateRw(true))
            {
                // The never-true filter yields no rows, so the list comes back empty and the call
                // returns false.
                return Load(dc, loadCtx, new RootEntityWhere[] { new RootEntityWhere() { Filter = "1=0" } });
            }
        }

        protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // A null array is treated like an empty one, which leaves no filter and loads every
            // row.
            filters = filters ?? new RootEntityWhere[0];

            // The check is skipped for LoadAsNew. Example: filters[0].RootEntityName = "Nazione"
            // throws, while a first filter with no name or with "CAP" passes.
            if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "CAP")
            throw new Exception("Property filters[0].RootEntityName must be 'CAP' (found '" + filters[0].RootEntityName + "')");

            // Only the first filter whose root name is null or "CAP" is used; any later filters
            // are ignored.
            LoadChildren(dc, loadCtx,
                filters?.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "CAP"));

            return !Empty;
        }

        /// <summary>
        /// Load entities from json string (http body)
        /// </summary>
        public bool LoadJson(string json)
        {
            // Fills CAP from the request body; the OnDeserialized callback of each entity runs
            // during this step.
            Tornenix.Serialization.Json.PopulateObject(json, this, null);

            // Mark loaded entities as tracking
            StartTrackingOnAllLoadedEntities();

            return !Empty;
        }

        #endregion Load

        #region Save

        public void Save(bool validate)
        {
            Save(null, validate);
        }

        public void Save(SaveCtx saveCtx, bool validate)
        {
            using (var rwDc = DC.CreateRw(true))
            {
                Save(rwDc, saveCtx, validate);
            }
        }

        /// <summary>
        /// One-shot flag: it is set before anything else, so a second Save on the same instance
        /// throws even when the first one failed.
        /// </summary>
        private bool saveCalled = false;

        protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
        {
            if (saveCalled)
            {
                throw new Exception("Save already called!");
            }
            saveCalled = true;

            // Entity attachment to context (must be done always)
            AttachToContext(rwDc, saveCtx);

            if (validate)
            {
                // Validate checks
                Validate(rwDc, saveCtx);
            }

            SubmitChanges(rwDc, saveCtx);
        }

        #endregion Save

        #region Save support

        /// <summary>
        /// Build a where string to load this model preserving TS
        /// </summary>
        public RootEntityWhere[] BuildRootEntityWhere()
        {
            var res = new RootEntityWhere[1];

            // Returns null for an empty model and throws for more than one row; only a single root
            // row can be turned into a key filter.
            if (CAP.Count() == 0) return null;
            if (CAP.Count() != 1) throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for CAP {0}".Merge(CAP.Count()));

            // The filter holds the loaded row's primary key values, so a reload after a save finds
            // the same row.
            res[0] = new RootEntityWhere() { RootEntityName = "CAP", PKs = (object[])CAP[0].Entity.PKAsObjectArray };

            return res;
        }

        /// <summary>
        /// Returns a dictionary with a validation entities list for each sub-entity type
        /// </summary>
        public dynamic LoadValidationEntities()
        {
            dynamic res = new ExpandoObject();

            // Nests the lookup lists under a CAP property of the returned object.
            res.CAP = CAPBase.LoadValidationEntities(CAP);

            return res;
        }

        #endregion Save support

        #region LoadChildren

        protected virtual void LoadChildren(DC dc, LoadCtx loadCtx,
            RootEntityWhere filterCAP)
        {
           CAP = loadCAP(dc, loadCtx, filterCAP);
        }

        private List<CAP> loadCAP(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
        {
            // With no filter the where string is "true", so every CAP row is loaded.
            string qWhere = filter?.ToDLinqWhere(dc) ?? "true";

            var res = LoadCAPEntities(dc, loadCtx, qWhere);

            foreach (var item in res)
            {
                // Computed properties are refreshed before the list is returned, so callers see
                // derived values at once.
                item.Entity.RefreshComputedProperties();
            }

            return res;
        }

        protected virtual List<CAP> LoadCAPEntities(DC dc, LoadCtx loadCtx, string where)
        {
            // Virtual so that a derived model can change how rows are queried or projected into
            // wrappers.
            return dc.Project<Tornenix.ERP.DBM.CAP, CAP>(where).ToList();
        }

        #endregion LoadChildren

        #region Save contextualized functions

        protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
        {
            List<string> messages = new List<string>();

            // Every entity adds to one shared list, so one exception reports the errors of all
            // rows.
            foreach (var entity in CAP)
            {
                entity.ValidateChecks(messages, saveCtx);
            }

            if (messages.Any())
            {
                // Messages are joined by Aggregate with a comma.
                throw new Exception("Validation errors: " + messages.Aggregate(','));
            }
        }

        protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            foreach (var entity in CAP)
            {
                entity.AttachToContext(rwDc, saveCtx);
            }
        }

        protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
        {
            rwDc.SubmitChanges();
        }

        /// <summary>
        /// Call StartTracking on all loaded entities
        /// </summary>
        public void StartTrackingOnAllLoadedEntities()
        {
            // A null CAP list is treated as empty, so this can run before anything has been
            // loaded.
            foreach (var entity in CAP ?? new List<CAP>())
            {
                entity.StartTracking();
            }
        }

        #endregion Save contextualized functions

        #region IWarmup

        void IWarmup.WarmUp()
        {
            var m = new Model();
            // Runs the full load path once with a filter that matches nothing, so no rows are
            // returned.
            m.Load(new RootEntityWhere() { Filter = "false" });
        }

        #endregion IWarmup
    }

    #endregion Abstract ModelBase

    #region Abstract Entity CAPBase

    /// <summary>
    /// Abstract entity CAP
    /// </summary>
    public abstract class CAPBase : CdmEntity<Tornenix.ERP.DBM.CAP>
    {
        #region Simple Properties

        /// <summary>
        /// Each property reads and writes the wrapped entity directly; the wrapper stores no values
        /// of its own.
        /// </summary>
        public string CAP1 { get => base.Entity.CAP1; set => base.Entity.CAP1 = value; }
        public string Cd_Nazione { get => base.Entity.Cd_Nazione; set => base.Entity.Cd_Nazione = value; }
        public string Cd_Provincia { get => base.Entity.Cd_Provincia; set => base.Entity.Cd_Provincia = value; }
        public string Descrizione { get => base.Entity.Descrizione; set => base.Entity.Descrizione = value; }
        public int Id_CAP { get => base.Entity.Id_CAP; set => base.Entity.Id_CAP = value; }
        public Binary Ts { get => base.Entity.Ts; set => base.Entity.Ts = value; }

        #endregion Simple Properties

        #region Callback to implement in derived classes

        /// <summary>
        /// Newtonsoft.Json calls this after it has populated the object, so string values are
        /// adjusted before anything else reads them.
        /// </summary>
        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context)
        {
            CAP1 = AdjustValue(CAP1, false);
            Cd_Nazione = AdjustValue(Cd_Nazione, true, 2);
            Cd_Provincia = AdjustValue(Cd_Provincia, true, 3);
            Descrizione = AdjustValue(Descrizione, false);

            // The virtual hook runs last, so an override sees the adjusted values.
            OnJsonDeserialized(context);
        }

        public virtual void OnJsonDeserialized(StreamingContext context)
        {
        }

        #endregion Callback to implement in derived classes

        #region Original entity

        /// <summary>
        /// Typed wrappers that fix CAPBase as the expression source for the base class's
        /// original-value lookups.
        /// </summary>
        public CAP GetOriginalEntity()
        {
            return GetOriginalEntity<CAP>();
        }

        public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<CAPBase, T>> lamdba)
        {
            return base.GetMemberOriginalValue<CAPBase, T>(lamdba);
        }

        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<CAPBase, T>> lamdba)
        {
            return base.IsMemberModified<CAPBase, T>(lamdba);
        }

        #endregion Original entity

        #region Constructors

        /// <summary>
        /// Create new instance attached to a new DBM entity
        /// </summary>
        public CAPBase() : base()
        {
            // A new wrapper always owns a fresh row object, so its property setters never hit a
            // null Entity.
            Entity = new Tornenix.ERP.DBM.CAP();

            initialize();
        }

        /// <summary>
        /// Create new instance attached to a DBM entity
        /// </summary>
        public CAPBase(Tornenix.ERP.DBM.CAP dbmEntity) : base()
        {
            Entity = dbmEntity;

            initialize();
        }

        /// <summary>
        /// Initialize new instance of model entity class (called internally)
        /// </summary>
        private void initialize()
        {
        }

        #endregion Constructors

        #region Validation Entities

        /// <summary>
        /// Returns a dictionary with a validation entities list for each sub-entity type
        /// </summary>
        public static dynamic LoadValidationEntities(List<CAP> entities)
        {
            dynamic res = new ExpandoObject();

            // Each lookup opens its own read-only context and disposes it before the next one
            // opens.
            using (var dc = DC.CreateRo(false))
            {
                res.Cd_Nazione = (List<object>)Cdm_Extensions.GetValidationEntities<CAP, Tornenix.ERP.DBM.Nazione>(dc, entities, "Cd_Nazione", "Cd_Nazione,Descrizione");
            }
            using (var dc = DC.CreateRo(false))
            {
                // Provinces are looked up by the pair of nation and province code columns.
                res.Cd_Provincia = (List<object>)Cdm_Extensions.GetValidationEntities<CAP, Tornenix.ERP.DBM.Provincia>(dc, entities, "Cd_Nazione,Cd_Provincia", "Cd_Nazione,Cd_Provincia,Descrizione");
            }

            return res;
        }

        #endregion Validation Entities

        #region ValidateSave

        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            // A null list is replaced by a new one; the list that is returned holds the messages
            // either way.
            messages = messages ?? new List<string>();

            // All three checks run even after one has failed, adding their messages to the same
            // list.
            Entity.ValidateCheck_CK_CAP_Cd_Nazione(messages);
            Entity.ValidateCheck_CK_CAP_Cd_Nazione_Cd_Provincia(messages);
            Entity.ValidateCheck_CK_CAP_Cd_Provincia(messages);

            return messages;
        }

        #endregion ValidateSave

        #region Save functions

        public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            // Virtual so that a derived entity can change how it is attached; saveCtx is not read
            // here.
            Entity.AttachToContext(rwDc, false);
        }

        #endregion Save functions
    }

    #endregion Abstract Entity CAPBase
}
