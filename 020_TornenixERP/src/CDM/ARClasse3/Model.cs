/*
 * Loads, validates and saves ARClasse3 records through a data-context layer, wrapping each
 * database row in a CDM entity that JSON clients can read and post back. Every public Load
 * overload builds a LoadCtx and a filter list and ends in the protected Load, which receives an
 * open context, checks the root filter and fills the ARClasse3 list via LoadChildren and
 * loadARClasse3. Save runs AttachToContext, then the optional Validate, then SubmitChanges on one
 * read-write context, and a Model instance can be saved only once. ARClasse3Base forwards each
 * property to the wrapped database entity and supplies per-row checks and lookup data for the two
 * parent classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Data.Linq;
using Tornenix;
using Tornenix.CDM;
using Tornenix.Extensions;

namespace Tornenix.ERP.CDM.ARClasse3
{
    // ****************************************************
    //                       LoadCtx
    // ****************************************************
    public class LoadCtx : CdmLoadSaveCtx
    {
        /// <summary>
        /// The load methods set this flag: true for a blank model, false for a filtered load. It is
        /// kept out of JSON, and its internal setter keeps callers outside the assembly from
        /// changing it.
        /// </summary>
        [JsonIgnore]
        public bool LoadAsNew { get; internal set; }


        // *****************************************************
        public LoadCtx() : base() { }
    }


    // ****************************************************
    //                       SaveCtx
    // ****************************************************
    public class SaveCtx : LoadCtx
    {
        // *****************************************************
        public SaveCtx() : base() { }
    }


    // ****************************************************
    //                       Model
    // ****************************************************
    public class Model : ModelBase
    {
        // *****************************************************
        public Model() : base() { }
    }

    // ****************************************************
    //                       ARClasse3
    // ****************************************************

    // ****************************************************
    public class ARClasse3 : ARClasse3Base
    {
        // *****************************************************
        public ARClasse3() : base() { }
        
        // *****************************************************
        public ARClasse3(Tornenix.ERP.DBM.ARClasse3 dbmEntity) : base(dbmEntity) {}
    }

    // ****************************************************
    //                       ModelBase
    // ****************************************************
    public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, Tornenix.IWarmup
    {
        // ****************************************************
        public Type LoadCtxType { get { return typeof(LoadCtx); } }
        public Type SaveCtxType { get { return typeof(SaveCtx); } }

        // *****************************************************
        // Properties
        // *****************************************************
        public List<ARClasse3>	ARClasse3 {get; set;}
        
        // *****************************************************
        [JsonIgnore]
        public bool Empty { get { return (ARClasse3?.Count() ?? 0) == 0; } }

        // *****************************************************
        public bool Load
          (  string cd_ARClasse1    , string cd_ARClasse2    , string cd_ARClasse3)
        {
            // The three codes form the composite primary key in this order. A fresh LoadCtx is
            // used, so LoadAsNew ends up false.
            return Load(new LoadCtx(),  cd_ARClasse1	, cd_ARClasse2	, cd_ARClasse3);
        }


        // *****************************************************
        public bool Load(RootEntityWhere filter)
        {
            // The single filter is wrapped in an array. Its RootEntityName must be null or
            // "ARClasse3", or the protected Load throws.
            return Load(new LoadCtx(), new RootEntityWhere[] { filter });
        }

        // *****************************************************
        public bool Load
                (
                LoadCtx      
                  loadCtx,
 							string cd_ARClasse1		, 							string cd_ARClasse2		, 							string cd_ARClasse3		
                )
        {
            // The key values go into PKs in the same order as the key columns, so swapped
            // arguments look up a different row rather than fail.
            return Load
                (
                loadCtx,
                new RootEntityWhere()
                {
                    RootEntityName = "ARClasse3",
                    PKs = new object[] { cd_ARClasse1	, cd_ARClasse2	, cd_ARClasse3	}
                }
            );
        }

        // *****************************************************
        public bool Load(params RootEntityWhere[] filters)
        {
            // With no arguments, filters is an empty array and no filter reaches loadARClasse3.
            // The where clause then becomes "true", so every ARClasse3 row is loaded.
            return Load(new LoadCtx(), filters);
        }

        // *****************************************************
        public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // This is reset because a caller may pass in a context that LoadAsNew used before, and
            // a leftover true would skip the filter check in the protected Load.
            loadCtx.LoadAsNew = false;

            // The read-write context lives only for this load and is disposed on return. The
            // loaded wrappers keep their entities afterwards.
            using (var dc = Tornenix.ERP.DBM.DC.CreateRw())
            {
                return Load(dc, loadCtx, filters);
            }
        }

        // *****************************************************
        public bool LoadAsNew()
        {
            return LoadAsNew(new LoadCtx());
        }

        // *****************************************************
        public bool LoadAsNew(LoadCtx loadCtx)
        {
            // The flag is set before loading so that the protected Load skips the root-name check
            // for the synthetic filter.
            loadCtx.LoadAsNew = true;
            using (var dc = Tornenix.ERP.DBM.DC.CreateRw())
            {
                // The filter has no RootEntityName, so it is the one picked for ARClasse3. Its
                // condition 1=0 never holds, so it is meant to select no row.
                return Load(dc, loadCtx, new RootEntityWhere() { Filter = "1=0" });
            }
        }

        // *****************************************************
        protected virtual bool Load(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // A null filter array is treated like no filters, which ends in loading every row.
            filters = filters ?? new RootEntityWhere[0];

            //verifica che i filtri se passati siano coerenti
            if(!loadCtx.LoadAsNew && filters.Length > 0)
            {
                // Only the first filter is checked, and a null name counts as a match. Example:
                // {RootEntityName="ARGruppo1"} throws, while {RootEntityName=null} passes.
                if (filters[0].RootEntityName != null && filters[0].RootEntityName != "ARClasse3")
                    throw new Exception("Property filters[0].RootEntityName must be 'ARClasse3' (found '" + filters[0].RootEntityName + "')");
            }


            // Only the first filter whose root name is null or "ARClasse3" is used, and any others
            // are ignored. If none matches, null is passed on and all rows are loaded.
            LoadChildren(dc, loadCtx
                                , filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "ARClasse3" )
                                );

            // True when at least one row was loaded. Empty also treats a null list as empty.
            return !this.Empty;
        }

        // *****************************************************
        public bool LoadJson(string json)
        {
            // This fills the existing instance from JSON rather than creating a new one, so each
            // row passes through the OnDeserialized hook of ARClasse3Base.
            Tornenix.Serialization.Json.PopulateObject(json, this);

            // Tracking starts only after every row is populated. A null list from JSON is
            // tolerated there.
            StartTrackingOnAllLoadedEntities();

            return !this.Empty;
        }

        // *****************************************************
        public void Save(bool validate)
        {
            // A null SaveCtx is passed down unchanged, so every callee receives null.
            Save(null, validate);
        }

        // *****************************************************
        public void Save(SaveCtx saveCtx, bool validate)
        {
            // The whole save (attach, validate and submit) shares this one context, which is
            // disposed afterwards.
            using (var dc = Tornenix.ERP.DBM.DC.CreateRw())
            {
                Save(dc, saveCtx, validate);
            }
        }

        // *****************************************************
        bool saveCalled = false;
        /// <summary>
        /// Attach comes first, then validation. Validate throws on any message, so SubmitChanges is
        /// reached only when every check passed or validate is false.
        /// </summary>
        protected virtual void Save(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx, bool validate)
        {
            // *****************************************************
            if (saveCalled)
            {
                throw new Exception("Save already called!");
            }

            // The flag is set before anything else runs. Even a save that throws during validation
            // or submit cannot be retried on the same instance, so a new Model is needed.
            saveCalled = true;


            // *****************************************************
            AttachToContext(rwDc, saveCtx);

            // *****************************************************
            if (validate)
                Validate(rwDc, saveCtx);

            // *****************************************************
            SubmitChanges(rwDc, saveCtx);
        }

        // *****************************************************
        public RootEntityWhere[] BuildRootEntityWhere()
        {
            // Returns a single filter keyed on the one loaded row, so that exact record can be
            // reloaded after a save.
            var ret = new RootEntityWhere[1];

            // With no rows there is nothing to key on, so null is returned instead of an array.
            if (this.ARClasse3.Count() == 0)
            {
                return null;
            }
            else if (this.ARClasse3.Count() > 1)
            {
                // A reload filter names one primary key, so more than one root row is rejected.
                // Example: two loaded rows throw, with the count 2 in the message.
                throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for ARClasse3 {0}".Merge(this.ARClasse3.Count()));
            }

            // PKAsObjectArray supplies the key values in the same PKs shape used by the key-based
            // Load overload.
            ret[0] = new RootEntityWhere()
            {
                RootEntityName = "ARClasse3",
                PKs = this.ARClasse3[0].Entity.PKAsObjectArray
            };

            return ret;
        }

        // *****************************************************
        public dynamic LoadValidationEntities()
        {
            // Builds an expando with one property, ARClasse3, which holds the lookup data from
            // ARClasse3Base.LoadValidationEntities for the current rows.
            dynamic ret = new System.Dynamic.ExpandoObject();
  
            var  entity = this.ARClasse3;
            ret.ARClasse3 = ARClasse3Base.LoadValidationEntities(entity);
  
            return ret;
        }

        // *****************************************************
        protected virtual void LoadChildren(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, RootEntityWhere filterARClasse3)
        {
            //*****************************************************
            this.ARClasse3 = loadARClasse3(dc, loadCtx, filterARClasse3);
        }

        // *****************************************************
        private List<ARClasse3> loadARClasse3(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, RootEntityWhere filter)
        {
            // Without a filter, the where string is "true", which selects every row.
            string where = filter?.ToDLinqWhere(dc) ?? "true";

            // The loader is virtual, so a subclass can change the query while this method still
            // refreshes computed properties.
            var entities = this.LoadARClasse3Entities(dc, loadCtx, where);

            foreach (var entity in entities)
            {
                // Each entity's computed properties are refreshed after projection so that its
                // derived values follow the loaded columns.
                entity.Entity.RefreshComputedProperties();
            }


            return entities;
        }

        // *****************************************************
        protected virtual List<ARClasse3> LoadARClasse3Entities(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, string where)
        {
              
            // Projects DBM ARClasse3 rows into CDM ARClasse3 wrappers, using the dynamic where
            // string as the filter.
            return dc.Project<Tornenix.ERP.DBM.ARClasse3, ARClasse3>(where) .ToList();
        }


        // *****************************************************
        protected virtual void Validate(Tornenix.ERP.DBM.DC  rwDc, SaveCtx saveCtx)
        {
            // One list gathers the messages from every row, so all failures are reported together
            // instead of stopping at the first.
            var messages = new List<string>();


            foreach (var item in this.ARClasse3)
            {
                // ValidateChecks appends to the shared list and returns that same list, so its
                // return value is not needed here.
                item.ValidateChecks(messages, saveCtx);
            }




            // Any message aborts the save with a single exception that combines all messages
            // through Aggregate(',').
            if (messages.Any())
                throw new Exception("Validation errors: " + messages.Aggregate(','));
        }

        // *****************************************************
        protected virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
        {
            //*****************************************************
            foreach (var item in this.ARClasse3 )
            {
                // Each wrapper attaches its own DBM entity. This must happen before SubmitChanges,
                // or the context has nothing of these rows to write.
                item.AttachToContext(rwDc, saveCtx);
            }

        }

        // *****************************************************
        protected virtual void SubmitChanges(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
        {
            // Everything attached to this context is submitted in one call.
            rwDc.SubmitChanges();
        }
        // *****************************************************

        //*****************************************************
        public void StartTrackingOnAllLoadedEntities()
        {
            // A null list, as left by JSON without an ARClasse3 property, is treated as empty.
            foreach (var item in this.ARClasse3 ?? new List<ARClasse3>())
            {
                                    item.StartTracking();
            }

        }


        // *****************************************************
        void IWarmup.WarmUp()
        {
            // Runs one load through the whole path with the filter "false", which is meant to
            // match no row.
            var model = new Model();
            model.Load(new RootEntityWhere() { Filter = "false" });
        }
    }

    // ****************************************************
    //                       ARClasse3Base
    // ****************************************************
    public abstract class ARClasse3Base : CdmEntity<Tornenix.ERP.DBM.ARClasse3>
    {
        // *****************************************************
        // Properties
        // *****************************************************
        public bool     	ARClasse3_Def                 { get { return Entity.ARClasse3_Def               ; } set { Entity.ARClasse3_Def                 = value; } }
        /// <summary>
        /// Each property reads and writes the wrapped DBM entity directly, so the wrapper keeps no
        /// value of its own.
        /// </summary>
        public string   	Cd_ARClasse1                  { get { return Entity.Cd_ARClasse1                ; } set { Entity.Cd_ARClasse1                  = value; } }
        public string   	Cd_ARClasse2                  { get { return Entity.Cd_ARClasse2                ; } set { Entity.Cd_ARClasse2                  = value; } }
        public string   	Cd_ARClasse3                  { get { return Entity.Cd_ARClasse3                ; } set { Entity.Cd_ARClasse3                  = value; } }
        public string   	Descrizione                   { get { return Entity.Descrizione                 ; } set { Entity.Descrizione                   = value; } }
        public string   	Provvigione                   { get { return Entity.Provvigione                 ; } set { Entity.Provvigione                   = value; } }
        public string   	Sconto                        { get { return Entity.Sconto                      ; } set { Entity.Sconto                        = value; } }
        public Binary   	Ts                            { get { return Entity.Ts                          ; } set { Entity.Ts                            = value; } }

        // *****************************************************
        public virtual void OnJsonDeserialized(StreamingContext context) { }

        /// <summary>
        /// The serializer calls this after a row is built from JSON.
        /// </summary>
        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context)
        {
            // The three key codes go through AdjustValue with an extra argument of 3, while the
            // other text fields use the two-argument form.
            Cd_ARClasse1 = AdjustValue(Cd_ARClasse1        , false  , 3);
            Cd_ARClasse2 = AdjustValue(Cd_ARClasse2        , false  , 3);
            Cd_ARClasse3 = AdjustValue(Cd_ARClasse3        , false  , 3);
            Descrizione  = AdjustValue(Descrizione         , false);
            Provvigione  = AdjustValue(Provvigione         , false);
            Sconto       = AdjustValue(Sconto              , false);

            // The overridable hook runs last, so subclasses see the adjusted values.
            OnJsonDeserialized(context);
        }

        // *****************************************************
        public ARClasse3 GetOriginalEntity()
        {
            // Returns the row's original state, typed as ARClasse3.
            return GetOriginalEntity<ARClasse3>();
        }

        // *****************************************************
        public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<ARClasse3Base,T>> lamdba)
        {
            // Forwards to the generic base with this class as the type, so callers can pick a
            // member with a lambda such as x => x.Sconto.
            return GetMemberOriginalValue<ARClasse3Base, T>(lamdba);
        }

        // *****************************************************
        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<ARClasse3Base, T>> lamdba)
        {
            // Uses the same lambda pattern to ask whether the selected member was modified.
            return IsMemberModified<ARClasse3Base, T>(lamdba);
        }




        // *****************************************************
        public ARClasse3Base() : base()
        {
            // A row built without a DBM entity, for example by the JSON serializer, gets a new
            // empty one. This keeps the forwarding properties from ever seeing a null Entity.
            Entity = new ERP.DBM.ARClasse3();

            initialize();
        }

        // *****************************************************
        public ARClasse3Base(Tornenix.ERP.DBM.ARClasse3 dbmEntity) : base()
        {
            // The given entity is wrapped as it is, so changes through this wrapper change that
            // same entity.
            Entity = dbmEntity;

            initialize();
        }

        // *****************************************************
        private void initialize()
        {
        }

        // *****************************************************
        public static dynamic LoadValidationEntities(List<ARClasse3> entities)
        {
            // Each lookup opens its own read-only context and disposes it before the next one
            // runs.
            dynamic ret = new System.Dynamic.ExpandoObject();

            using (var dc = ERP.DBM.DC.CreateRo(false))
            {
                // Fetches the ARClasse1 rows that match each entity's Cd_ARClasse1, taking the key
                // and Descrizione.
                ret.Cd_ARClasse1 = dc.GetValidationEntities<CDM.ARClasse3.ARClasse3, ERP.DBM.ARClasse1>
                                    (
                                    entities
                                    , "Cd_ARClasse1"
                                    , "Cd_ARClasse1,Descrizione"
                                    );
            }

            using (var dc = ERP.DBM.DC.CreateRo(false))
            {
                // ARClasse2 has a two-part key, so both codes are matched, and Descrizione is
                // included.
                ret.Cd_ARClasse2 = dc.GetValidationEntities<CDM.ARClasse3.ARClasse3, ERP.DBM.ARClasse2>
                                    (
                                    entities
                                    , "Cd_ARClasse1,Cd_ARClasse2"
                                    , "Cd_ARClasse1,Cd_ARClasse2,Descrizione"
                                    );
            }


            return ret;
        }

        // *****************************************************
        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            // A null list is replaced, so callers may pass null and use the returned list.
            messages = messages ?? new List<string>();

            // Each check on the DBM entity appends its own messages, and all three run whatever
            // the earlier ones found.
            Entity.ValidateCheck_CK_ARClasse3_Cd_ARClasse3	(messages);
            Entity.ValidateCheck_CK_ARClasse3_Provvigione	(messages);
            Entity.ValidateCheck_CK_ARClasse3_Sconto	(messages);


            return messages;
        }

        //*****************************************************
        public virtual void AttachToContext(ERP.DBM.DC rwDc, SaveCtx saveCtx)
        {
            // Only the wrapped entity is attached; saveCtx is not used here.
            Entity.AttachToContext(rwDc);
        }
    }
}
