/*
 * Wraps CACdaGruppo database rows in a model that loads them through filters, validates and saves
 * them, and provides lookup data for validation. Every public Load overload ends in the protected
 * Load, which checks the filter's root name, fills the CACdaGruppo list and reports whether any
 * rows were found. Saving opens a read-write context, attaches each entity, optionally runs its
 * checks and then submits; a model instance can be saved only once. CACdaGruppoBase forwards its
 * properties to the wrapped database entity and supplies the per-entity checks, the attachment to
 * the context and the validation lookups.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Runtime.Serialization;

using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;

namespace Tornenix.ERP.CDM.CACdaGruppo {
    
    public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, ICdmModel, IWarmup {
    
        #region ICdmModel implementation

        public Type LoadCtxType { get { return typeof(LoadCtx); } }
        public Type SaveCtxType { get { return typeof(SaveCtx); } }

        #endregion

        #region Properties

        public List<CACdaGruppo> CACdaGruppo { get; set; }

        /// <summary>
        /// True when the list is null or has no items, so a freshly built model counts as empty.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool Empty {
            get {
                return (CACdaGruppo?.Count() ?? 0) == 0;
            }
        }

        #endregion


        #region Load

        public bool Load(int id_CACdaGruppo) {
            return Load(new LoadCtx(), id_CACdaGruppo);
        }

        public bool Load(RootEntityWhere filter) {
            return Load(new LoadCtx(), filter);
        }

        public bool Load(LoadCtx loadCtx, int id_CACdaGruppo) {
            return Load(loadCtx, new RootEntityWhere[] {
            new RootEntityWhere { RootEntityName = "CACdaGruppo", PKs = new object[] { id_CACdaGruppo } }
            });
        }

        public bool Load(params RootEntityWhere[] filters) {
            return Load(new LoadCtx(), filters);
        }

        /// <summary>
        /// Clears LoadAsNew so that the root-name check in the protected Load applies. It then
        /// opens a read-write context that is disposed once loading returns.
        /// </summary>
        public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters) {
            loadCtx.LoadAsNew = false;

            using (DC rwDc = DC.CreateRw(true)) {
                return Load(rwDc, loadCtx, filters);
            }
        }

        public bool LoadAsNew() {
            return LoadAsNew(new LoadCtx());
        }

        /// <summary>
        /// Sets LoadAsNew and loads with the filter 1=0, which matches no rows, so the model ends
        /// up empty and the method returns false. The root-name check is skipped in this mode.
        /// </summary>
        public bool LoadAsNew(LoadCtx loadCtx) {
            loadCtx.LoadAsNew = true;

            using (var rwDc = DC.CreateRw(true)) {
                return Load(rwDc, loadCtx, new RootEntityWhere() { Filter = "1=0" });
            }
        }

        /// <summary>
        /// A null filter array is treated as empty. Only filters[0] has its root name checked. The
        /// filter actually used is the first one whose name is null or CACdaGruppo; if there is
        /// none, every row is loaded. Example: [{RootEntityName=null, PKs=[5]}] passes the check
        /// and becomes the filter.
        /// </summary>
        protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters) {
            filters = filters ?? new RootEntityWhere[0];

            if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "CACdaGruppo") {
                throw new Exception("Property filters[0].RootEntityName must be 'CACdaGruppo' (found '" + filters[0].RootEntityName + "')");
            }

            LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "CACdaGruppo"));
            return !Empty;
        }

        /// <summary>
        /// Fills this model from JSON and starts change tracking on the loaded entities, then
        /// returns whether any entity was read.
        /// </summary>
        public bool LoadJson(string json) {
            Tornenix.Serialization.Json.PopulateObject(json, this, null);
            this.StartTrackingOnAllLoadedEntities();
            
            return !Empty;
        }

        #endregion

        #region Save

        public void Save(bool validate) {
            Save(null, validate);
        }

        public void Save(SaveCtx saveCtx, bool validate) {
            using (DC rwDc = DC.CreateRw(true)) {
                Save(rwDc, saveCtx, validate);
            }
        }

        /// <summary>
        /// Set by the first Save call, even if that save later fails, so a second Save on the same
        /// instance throws.
        /// </summary>
        bool saveCalled = false;

        /// <summary>
        /// Entities are attached to rwDc before validation runs. Changes are submitted only when
        /// validation did not throw.
        /// </summary>
        protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate) {
            if (saveCalled) {
                throw new Exception(message: "Save already called!");
            }

            saveCalled = true;

            AttachToContext(rwDc, saveCtx);
            if (validate) {
                Validate(rwDc, saveCtx);
            }

            SubmitChanges(rwDc, saveCtx);
        }

        #endregion

        #region LoadValidationEntities

        /// <summary>
        /// Returns null when there are no entities and throws when there is more than one. With
        /// exactly one entity it returns a single filter keyed on that entity's primary key, which
        /// is the form the protected Load accepts.
        /// </summary>
        public RootEntityWhere[] BuildRootEntityWhere() {
            RootEntityWhere[] filters = new RootEntityWhere[1];

            if (this.CACdaGruppo.Count() == 0) {
                return null;
            } else if (this.CACdaGruppo.Count() != 1) {
                throw new Exception(String_Extensions.Merge("CDM BuildRootEntityWhere called with multirecord root elements for CACdaGruppo {0}", this.CACdaGruppo.Count()));
            } else {
                filters[0] = new RootEntityWhere { RootEntityName = "CACdaGruppo", PKs = this.CACdaGruppo[0].Entity.PKAsObjectArray };
            }

            return filters;
        }

        /// <summary>
        /// Returns a dynamic object whose CACdaGruppo member holds the lookup data that
        /// CACdaGruppoBase.LoadValidationEntities builds for the current entities.
        /// </summary>
        public object LoadValidationEntities() {
            dynamic ve = new System.Dynamic.ExpandoObject();
            var entities = CACdaGruppo;
            ve.CACdaGruppo = CACdaGruppoBase.LoadValidationEntities(entities);
            return ve;
        }
        #endregion

        #region Sub-methods

        protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterCACdaGruppo
        ) {
            CACdaGruppo = loadCACdaGruppo(dc, loadCtx, filterCACdaGruppo);
        }

        /// <summary>
        /// A null filter becomes the predicate true, which selects all rows. Each projected entity
        /// has its computed properties refreshed before the list is returned.
        /// </summary>
        List<CACdaGruppo> loadCACdaGruppo(DC dc, LoadCtx loadCtx, RootEntityWhere filter) {
            var where = filter != null ? filter.ToDLinqWhere(dc) : "true";
            var entities = LoadCACdaGruppoEntities(dc, loadCtx, where);

            foreach (var entity in entities) {
                entity.Entity.RefreshComputedProperties();
            }

            return entities;
        }

        protected virtual List<CACdaGruppo> LoadCACdaGruppoEntities(DC dc, LoadCtx loadCtx, string where) { 
            return DataContext_Extensions2.Project<Tornenix.ERP.DBM.CACdaGruppo, CACdaGruppo>(dc, @where).ToList();
        }

        /// <summary>
        /// Collects messages from every entity's checks before failing, so a single exception
        /// reports all of them.
        /// </summary>
        protected virtual void Validate(DC rwDc, SaveCtx saveCtx) {
            List<string> messages = new List<string>();

            foreach (var entity in this.CACdaGruppo) {
                entity.ValidateChecks(messages, saveCtx);
            }

            if (messages.Any()) {
                throw new Exception("Validation errors: " + messages.Aggregate(','));
            }
        }

        protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx) {
            foreach (var entity in this.CACdaGruppo) {
                entity.AttachToContext(rwDc, saveCtx);
            }
        }

        protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx) {
            rwDc.SubmitChanges();
        }
        #endregion

        #region Helper methods for client code

        /// <summary>
        /// A null list is tolerated, and StartTracking is called on each loaded entity.
        /// </summary>
        public void StartTrackingOnAllLoadedEntities() {
            foreach (var entity in CACdaGruppo ?? new List<CACdaGruppo>()) {
                entity.StartTracking();
            }
        }

        #endregion

        #region WarmUp

        /// <summary>
        /// Runs a load with the filter false, so the query path is exercised without returning any
        /// rows.
        /// </summary>
        void IWarmup.WarmUp() {
            (new Model()).Load(new RootEntityWhere() { Filter = "false" });
        }

        #endregion
    }
    

    public abstract class CACdaGruppoBase : CdmEntity<Tornenix.ERP.DBM.CACdaGruppo> {

        #region Properties

        public string Descrizione {
            get { return Entity.Descrizione; }
            set { Entity.Descrizione = value; }
        }

        public int Id_CACdaGruppo {
            get { return Entity.Id_CACdaGruppo; }
            set { Entity.Id_CACdaGruppo = value; }
        }

        public int? Id_CACdaGruppo_P {
            get { return Entity.Id_CACdaGruppo_P; }
            set { Entity.Id_CACdaGruppo_P = value; }
        }

        public int Sequenza {
            get { return Entity.Sequenza; }
            set { Entity.Sequenza = value; }
        }

        public System.Data.Linq.Binary Ts {
            get { return Entity.Ts; }
            set { Entity.Ts = value; }
        }

        #endregion

        #region JSON Deserialization

        public virtual void OnJsonDeserialized(StreamingContext context) { }

        /// <summary>
        /// Runs after deserialization. Descrizione and Id_CACdaGruppo_P pass through AdjustValue
        /// before the virtual OnJsonDeserialized hook, so overrides see the adjusted values.
        /// </summary>
        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context)
        {
            Descrizione = AdjustValue(Descrizione, false);
            Id_CACdaGruppo_P = AdjustValue(Id_CACdaGruppo_P);

            OnJsonDeserialized(context);
        }

        #endregion

        public CACdaGruppo GetOriginalEntity() {
            return GetOriginalEntity<CACdaGruppo>();
        }

        /// <summary>
        /// Fixes the entity type to CACdaGruppoBase, so callers pass only a member lambda such as e
        /// =&gt; e.Sequenza.
        /// </summary>
        public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<CACdaGruppoBase, T>> lamdba) { 
            return GetMemberOriginalValue<CACdaGruppoBase, T>(lamdba);
        }

        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<CACdaGruppoBase, T>> lamdba) { 
            return IsMemberModified<CACdaGruppoBase, T>(lamdba);
        }

        #region Constructor

        /// <summary>
        /// The parameterless constructor creates a new database entity to wrap, while the other
        /// wraps the given one. Both then run initialize.
        /// </summary>
        public CACdaGruppoBase() {
            Entity = new Tornenix.ERP.DBM.CACdaGruppo();
            initialize();
        }

        public CACdaGruppoBase(Tornenix.ERP.DBM.CACdaGruppo dbmEntity) {
            Entity = dbmEntity;
            initialize();
        }

        private void initialize() {
        }

        #endregion

        #region LoadValidationEntities

        /// <summary>
        /// Opens a read-only context, disposed before returning. It fills the Id_CACdaGruppo_P
        /// member with validation data for that field, matched against Id_CACdaGruppo across the
        /// given entities.
        /// </summary>
        public static dynamic LoadValidationEntities(List<CACdaGruppo> entities) {
            dynamic ve = new System.Dynamic.ExpandoObject();

            using (DC dc = DC.CreateRo(false)) {
                ve.Id_CACdaGruppo_P = Cdm_Extensions.GetValidationEntities<CACdaGruppo, Tornenix.ERP.DBM.CACdaGruppo>(dc, entities, "Id_CACdaGruppo_P", "Id_CACdaGruppo");
            }

            return ve;
        }
        #endregion

        #region Entity checks

        /// <summary>
        /// A null list is replaced with a new one. The same list is returned, so messages from
        /// several entities can be gathered into one list, as Validate does.
        /// </summary>
        public virtual List<String> ValidateChecks(List<string> messages, SaveCtx saveCtx) {
            messages = messages ?? new List<string>();

            Entity.ValidateCheck_CK_CACdaGruppo_Sequenza(messages);

            return messages;
        }
        #endregion

        #region AttachToContext method

        public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx) {
            Entity.AttachToContext(rwDc, false);
        }
        #endregion
    }
}
