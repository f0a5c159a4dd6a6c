using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;

namespace Tornenix.ERP.CDM.CFClasse2
{
    //--------------------------------------------------------------------------
    // Client calling context and Entity to DTO map factory
    //--------------------------------------------------------------------------

    #region Load/Save Context

    /// <exclude />
    public class LoadCtx : CdmLoadSaveCtx
    {
        /// <summary>
        /// Rendered true when called by Model::LoadAsNew() context methods.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool LoadAsNew { get; internal set; }
    }

    /// <exclude />
    public class SaveCtx : LoadCtx
    {
    }

    #endregion
}

namespace Tornenix.ERP.CDM.CFClasse2
{
    /// <summary>
    /// A CDM model holding a Short EntityWrapper collection.
    /// </summary>
    public class Model : ModelBase
    {
    }
}

namespace Tornenix.ERP.CDM.CFClasse2
{
    /// <summary>
    /// A Short EntityWrapper for the CFClasse2 root entity.
    /// </summary>
    public class CFClasse2 : CFClasse2Base
    {
        //--------------------------------------------------------------------------
        // Constructors
        //--------------------------------------------------------------------------

        /// <summary>
        /// Constructor for serialization
        /// </summary>
        public CFClasse2() { }

        /// <summary>
        /// Creates a Short EntityWrapper for the specified DBM entity
        /// </summary>
        /// <param name="dbmEntity">An entity loaded via the DBM</param>
        public CFClasse2(Tornenix.ERP.DBM.CFClasse2 dbmEntity)
            : base(dbmEntity)
        {
        }
    }
}

namespace Tornenix.ERP.CDM.CFClasse2
{
    /// <exclude />
    public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, Tornenix.IWarmup
    {
        public Type LoadCtxType { get { return typeof(LoadCtx); } }

        public Type SaveCtxType { get { return typeof(SaveCtx); } }


        //--------------------------------------------------------------------------
        // Model Properties (Trees)
        //--------------------------------------------------------------------------

        public List<CFClasse2> CFClasse2 { get; set; }


        //--------------------------------------------------------------------------
        // Model Misc Properties
        //--------------------------------------------------------------------------

        [Newtonsoft.Json.JsonIgnore]
        public bool Empty { get { return (CFClasse2?.Count() ?? 0) == 0; } }


        //--------------------------------------------------------------------------
        // Model Load Methods
        //--------------------------------------------------------------------------

        /// <summary>
        /// Loads root entity CFClasse2 via PK.
        /// </summary>
        public bool Load(string cd_CFClasse1, string cd_CFClasse2)
        {
            return this.Load(new LoadCtx(), cd_CFClasse1, cd_CFClasse2);
        }

        /// <summary>
        /// Loads root entity CFClasse2 via direct EntityRootFilter.
        /// </summary>
        public bool Load(RootEntityWhere filter)
        {
            return this.Load(new LoadCtx(), filter);
        }
        
        ///<inheritdoc cref="Load(LoadCtx, RootEntityWhere[])"/>
        public bool Load(LoadCtx loadCtx, string cd_CFClasse1, string cd_CFClasse2)
        {
            return this.Load(loadCtx, new RootEntityWhere[1]{ new RootEntityWhere()
            {
                RootEntityName = "CFClasse2",
                PKs = new object[] { cd_CFClasse1, cd_CFClasse2 }
            }});
        }

        /// <inheritdoc cref="Load(LoadCtx, RootEntityWhere[])"/>
        public bool Load(params RootEntityWhere[] filters)
        {
            return this.Load(new LoadCtx(), filters);
        }

        /// <summary>
        /// Loads the model using the specified criterias.
        /// </summary>
        /// <param name="filters"> An array holding filters referencing more or less all model tree entities;
        /// filters[0] is related to the root entity of model while filters[n] is related 
        /// with the model tree entity whose Entity.ChildLevel==n-1 (see graph below).</param>     
        /// <returns>True if at least root entity found, False otherwise.</returns>
        public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // Reset here because a context reused after LoadAsNew would still carry true and skip
            // the root name check below.
            loadCtx.LoadAsNew = false;
            using (DC dc = ERP.DBM.DC.CreateRw(true))
                return this.Load(dc, loadCtx, filters);
        }

        /// <summary>
        /// Creates the model loading a NEW entity hierarchy.
        /// </summary>
        /// <returns>True if at least root entity found, False otherwise.</returns>
        public bool LoadAsNew()
        {
            return this.LoadAsNew(new LoadCtx());
        }

        /// <inheritdoc cref="LoadAsNew(LoadCtx)"/>
        /// <param name="loadCtx">Load/Save calling context.</param>
        public bool LoadAsNew(LoadCtx loadCtx)
        {
            // The flag disables the root name check in Load. The "1=0" filter is meant to select
            // no rows, so the model starts with an empty CFClasse2 list.
            loadCtx.LoadAsNew = true;
            using (DC dc = ERP.DBM.DC.CreateRw(true))
                return this.Load(dc, loadCtx,  new RootEntityWhere() { Filter = "1=0" });
        }

        /// <summary>
        /// CAREFUL: unoptimized signature, gets/reads all entities in system and uses LINQ to Objects
        /// to resolve filters.
        /// </summary>
        protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            filters = filters ?? new RootEntityWhere[0];

            //validate optional root entity EntityWhere
            if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null 
                && filters[0].RootEntityName!= "CFClasse2")
                throw new Exception("Property filters[0].RootEntityName must be 'CFClasse2' (found '" + filters[0].RootEntityName + "')");

            // With a null or empty array no filter matches, so null is passed on and loadCFClasse2
            // falls back to a "true" condition that loads every row.
            this.LoadChildren(dc, loadCtx,
                filterCFClasse2:filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "CFClasse2")
            );

            return !this.Empty;
        }

        public bool LoadJson(string json)
        {
            Tornenix.Serialization.Json.PopulateObject(json, this);
            // Tracking starts only after PopulateObject has built the entities, so it covers
            // exactly the deserialized list.
            this.StartTrackingOnAllLoadedEntities();
            return !this.Empty;
        }

        //--------------------------------------------------------------------------
        // Model Save Methods
        //--------------------------------------------------------------------------

        //-----------------------------------------
        // Save
        //-----------------------------------------

        /// <summary>
        /// Save changes on all model trees to DB.
        /// </summary>
        /// <exception cref="ChangeConflictException">
        /// Thrown if a row version mismatch (optimistick concurrency conflict) is detected.
        /// </exception>
        public void Save(bool validate)
        {
            // On this path saveCtx is null and is passed through as null to Validate and
            // AttachToContext.
            this.Save(saveCtx: null, validate: validate);
        }

        public void Save(SaveCtx saveCtx, bool validate)
        {
            using (DC dc = ERP.DBM.DC.CreateRw(true))
                this.Save(dc, saveCtx, validate);
        }

        bool saveCalled = false;
        protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
        {
            if (saveCalled)
                throw new Exception("Save already called!");

            // The flag is set before attaching, so a Save that throws during attach, validation or
            // submit still blocks any further Save on this instance. A retry needs a new model.
            this.saveCalled = true;

            // Attaching comes first so validation and SubmitChanges both work on entities held by
            // the rw context. SubmitChanges is reached only if validation did not throw.
            this.AttachToContext(rwDc, saveCtx);

            //all trees must be pre-loaded

            if (validate)
                this.Validate(rwDc, saveCtx);

            this.SubmitChanges(rwDc, saveCtx);
        }

        /// <summary>
        /// Builds a EntityWhere for current model root entity.
        /// </summary>
        public RootEntityWhere[] BuildRootEntityWhere()
        {
            RootEntityWhere[] filters = new RootEntityWhere[1];

            // An empty model returns null, not an empty array. A null list makes Count() throw
            // ArgumentNullException.
            if (this.CFClasse2.Count() == 0) 
                return null;

            // One PK filter can describe only a single root row, so two or more roots throw.
            if (this.CFClasse2.Count() != 1) 
                throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for CFClasse2 {0}"
                    .Merge(this.CFClasse2.Count()));

            filters[0] = new RootEntityWhere()
            { 
                RootEntityName = "CFClasse2",
                PKs = this.CFClasse2[0].Entity.PKAsObjectArray
            };

            return filters;
        }
        
        //--------------------------------------------------------------------------
        // Model Validation Entities Method
        //--------------------------------------------------------------------------        

        /// <summary>
        /// Extract dynamically shaped enumerations of entities that the front end can use 
        /// as http-embedded validation values without additional server calls.
        /// For example CFClasse2[0].Codice could be validated against  
        /// codice property of all DBM Codice entities thus sparing the Codice collection to be send to the front end.
        /// </summary>
        /// <returns></returns>
        public dynamic LoadValidationEntities()
        {
            dynamic ve = new ExpandoObject();

            ve.CFClasse2 = CFClasse2Base.LoadValidationEntities(this.CFClasse2);
            
            return ve;
        }

        //--------------------------------------------------------------------------
        // Load/Save child and callbacks virtual methods (implemented by truncated subclasses)
        //--------------------------------------------------------------------------

        protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterCFClasse2)
        {
            this.CFClasse2 = loadCFClasse2(dc, loadCtx, filterCFClasse2);
        }
        
        private List<CFClasse2> loadCFClasse2(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
        {
            // A null filter yields the "true" condition, so every CFClasse2 row is projected.
            string where = (filter?.ToDLinqWhere(dc) ?? "true");

            List<CFClasse2> model = LoadCFClasse2Entities(dc, loadCtx, where);

            // Computed properties are refreshed on every projected entity before the list is
            // assigned to the model.
            foreach (CFClasse2 entity in model)
                entity.Entity.RefreshComputedProperties();

            return model;
        }

        protected virtual List<CFClasse2> LoadCFClasse2Entities(DC dc, LoadCtx loadCtx, string where)
        {
            return dc.Project<Tornenix.ERP.DBM.CFClasse2, CFClasse2>(where).ToList();
        }

        protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
        {
            List<string> messages = new List<string>();

            foreach (CFClasse2 entity in this.CFClasse2)
                entity.ValidateChecks(messages, saveCtx);

            // Every entity is checked before throwing, so one exception reports all failed
            // constraints rather than only the first.
            if (messages.Any())
                throw new Exception("Validation errors: " + messages.Aggregate(','));
        }

        protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            foreach (CFClasse2 entity in this.CFClasse2)
                entity.AttachToContext(rwDc, saveCtx);
        }

        protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
        {
            rwDc.SubmitChanges();
        }

        public void StartTrackingOnAllLoadedEntities()
        {
            // A null list is tolerated here, unlike Validate and AttachToContext, which iterate
            // the list directly.
            foreach (CFClasse2 item in CFClasse2 ?? new List<CFClasse2>())
                item.StartTracking();
        }

        void Tornenix.IWarmup.WarmUp()
        {
            //stresses model aggregation with an empty load
            new Model().Load(new RootEntityWhere() { Filter = "false" });
        }
    }
}

namespace Tornenix.ERP.CDM.CFClasse2
{
    /// <exclude />
    public abstract class CFClasse2Base : CdmEntity<Tornenix.ERP.DBM.CFClasse2>
    {
        //--------------------------------------------------------------------------
        // Friendly properties (forwarded to Entity)
        //--------------------------------------------------------------------------

        public string Cd_CFClasse1 { get { return Entity.Cd_CFClasse1; } set { Entity.Cd_CFClasse1 = value; } }

        public string Cd_CFClasse2 { get { return Entity.Cd_CFClasse2; } set { Entity.Cd_CFClasse2 = value; } }

        public string Descrizione { get { return Entity.Descrizione; } set { Entity.Descrizione = value; } }

        public string Provvigione { get { return Entity.Provvigione; } set { Entity.Provvigione = value; } }

        public string Sconto { get { return Entity.Sconto; } set { Entity.Sconto = value; } }

        /// <summary>
        /// Represents the row version of the underlying db entity. 
        /// Useful for optimistic concurrency context.
        /// </summary> 
        public Binary Ts { get { return this.Entity.Ts; } set { this.Entity.Ts = value; } }

        /// <summary>
        /// Optional classes should override this method and lookup 
        /// their nested collections.
        /// </summary>
        public virtual void OnJsonDeserialized(StreamingContext context)
        {
            //virtual call
        }

        [OnDeserializedAttribute]
        internal void OnJsonDeserializedInternal(StreamingContext context)
        {
            Cd_CFClasse1 = AdjustValue(Cd_CFClasse1, false, 3); 
            Cd_CFClasse2 = AdjustValue(Cd_CFClasse2, false, 3); 
            Descrizione = AdjustValue(Descrizione, false); 
            Provvigione = AdjustValue(Provvigione, false); 
            Sconto = AdjustValue(Sconto, false);

            // The virtual hook runs after the built-in value adjustments, so overrides see the
            // adjusted values.
            OnJsonDeserialized(context);
        }

        public CFClasse2 GetOriginalEntity()
        {
            return base.GetOriginalEntity<CFClasse2>();
        }

        public T GetMemberOriginalValue<T>(Expression<Func<CFClasse2Base, T>> lamdba)
        {
            return base.GetMemberOriginalValue<CFClasse2Base, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<CFClasse2Base, T>> lamdba)
        {
            return base.IsMemberModified<CFClasse2Base, T>(lamdba);
        }

        //--------------------------------------------------------------------------
        // Constructors
        //--------------------------------------------------------------------------

        /// <summary>
        /// Create an entity short EntityWrapper entity, wrapping a new CFClasse2 DBM entity.
        /// Provided for serialization purposes.
        /// </summary>
        public CFClasse2Base()
        {
            // A fresh DBM entity is created here so the forwarded properties have a target while a
            // deserializer sets them.
            this.Entity = new Tornenix.ERP.DBM.CFClasse2();
            this.initialize();
        }

        /// <summary>
        /// Create an entity short EntityWrapper entity, wrapping the specified CFClasse2 DBM entity.
        /// </summary>
        /// <param name="dbmEntity">Dbm entity to refer.</param>
        public CFClasse2Base(Tornenix.ERP.DBM.CFClasse2 dbmEntity)
        {
            this.Entity = dbmEntity;
            this.initialize();
        }

        private void initialize()
        {
        }

        //--------------------------------------------------------------------------
        // Validation Enumerations
        //--------------------------------------------------------------------------

        public static dynamic LoadValidationEntities(List<CFClasse2> entities)
        {
            dynamic ve = new ExpandoObject();
            using (Tornenix.ERP.DBM.DC dc = DC.CreateRo())
            {
                // This uses its own read-only context, separate from the rw context used by Save,
                // and opens and disposes it on every call.
                ve.Cd_CFClasse1 = dc.GetValidationEntities<CFClasse2, Tornenix.ERP.DBM.CFClasse1>(entities, "Cd_CFClasse1", "Cd_CFClasse1,Descrizione");
            }
            return ve;
        }

        //--------------------------------------------------------------------------
        // Validation methods
        //--------------------------------------------------------------------------

        /// <summary>
        /// Accumulates the message with error messages about the object not satisfying the 
        /// rules enforced by CK constraints.
        /// </summary>
        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            // When messages is null a new list is created, and the caller then sees the errors
            // only through the return value.
            messages = messages ?? new System.Collections.Generic.List <string >();

            //validate constraints
            this.Entity.ValidateCheck_CK_CFClasse2_Cd_CFClasse2(messages);
            this.Entity.ValidateCheck_CK_CFClasse2_Provvigione(messages);
            this.Entity.ValidateCheck_CK_CFClasse2_Sconto(messages);

            return messages;
        }

        //--------------------------------------------------------------------------
        // CDM <-> DBM helper methods
        //--------------------------------------------------------------------------

        public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            Entity.AttachToContext(rwDc);
        }
    }
}
