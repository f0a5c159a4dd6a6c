/*
 * Defines the load and save contexts, the concrete Model and CFClasse3 classes, and ModelBase,
 * which holds a list of CFClasse3 entities and moves it between the database and JSON. Loading
 * runs through a protected Load that checks the filter's root-entity name, turns the first
 * matching filter into a where string, projects rows into CFClasse3 objects and refreshes their
 * computed properties. Saving attaches each entity to a read-write context, optionally validates,
 * then submits, and a model instance may be saved only once. The public Load and Save overloads
 * each open and dispose their own read-write context.
 */
namespace Tornenix.ERP.CDM.CFClasse3
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Linq.Expressions;
    using Tornenix.DBM;
    using Tornenix.CDM;
    using Tornenix.Serialization;
    using Tornenix.Linq;
    using Tornenix.Extensions;
    using Tornenix.Data.Linq;
    using System.Dynamic;
    using Newtonsoft.Json;
    using Tornenix.Reflection;
    using Tornenix.ERP.DBM;
    
    public class LoadCtx : CdmLoadSaveCtx
    {
        /// <summary>
        /// Kept out of JSON; Load and LoadAsNew set it before querying.
        /// </summary>
        [JsonIgnore]
        public bool LoadAsNew { get; internal set; }
    }
    
    public class SaveCtx : LoadCtx
    {
    }
    
    public class Model : ModelBase
    {
    }
    
    public class CFClasse3 : CFClasse3Base
    {
        public CFClasse3()
        {
        }
        public CFClasse3(Tornenix.ERP.DBM.CFClasse3 dbmEntity) : base(dbmEntity)
        {
        }
    }
    
    public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, IWarmup
    {
        #region Props
        public Type LoadCtxType { get { return typeof(LoadCtx); } }
        public Type SaveCtxType { get { return typeof(SaveCtx); } }
        
        public List<CFClasse3> CFClasse3 { get; set; }
    	[JsonIgnore]
    	public bool Empty
    	{
    		get
    		{
    			var entities = CFClasse3;
    			// True both when the list is null and when it has no items.
    			return (entities == null ? 0 : entities.Count()) == 0;
    		}
    	}
        #endregion
        
        #region Load
        public bool Load(string cd_CFClasse1, string cd_CFClasse2, string cd_CFClasse3)
        {
            return Load(new LoadCtx(), cd_CFClasse1, cd_CFClasse2, cd_CFClasse3);
        }
        
        public bool Load(RootEntityWhere filter)
        {
            return Load(new LoadCtx(), new[] { filter });
        }

        public bool Load(LoadCtx loadCtx, string cd_CFClasse1, string cd_CFClasse2, string cd_CFClasse3)
        {
            // The PK values must follow the key order cd_CFClasse1, cd_CFClasse2, cd_CFClasse3.
            return Load(loadCtx, new RootEntityWhere() { RootEntityName = "CFClasse3", PKs = new object[] { cd_CFClasse1, cd_CFClasse2, cd_CFClasse3 } });
        }

        public bool Load(params RootEntityWhere[] filters)
        {
            return Load(new LoadCtx(), filters);
        }
        
        public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // Reset so that a context reused after LoadAsNew does not skip the root-name check.
            loadCtx.LoadAsNew = false;
            using (var dc = DC.CreateRw(true))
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
            using (var dc = DC.CreateRw(true))
            {
                // The filter matches no rows, so the list ends up empty and this returns false.
                // LoadAsNew being true also turns off the root-name check.
                return Load(dc, loadCtx, new RootEntityWhere() {Filter = "1=0" }); // don't load anything
            }
        }
        /// <remarks>
        /// Protected so that it can be called by model that extend this one
        /// </remarks>
        protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            filters = filters ?? new RootEntityWhere[] { };
            // Only the first filter is checked; a null root name passes.
            if (!loadCtx.LoadAsNew && (filters.Length > 0) && filters[0].RootEntityName != null && filters[0].RootEntityName != "CFClasse3")
            {
                throw new Exception("Property filters[0].RootEntityName must be 'CFClasse3' (found '" + filters[0].RootEntityName + "')");
            }
            // Only the first filter whose root name is null or CFClasse3 is used, and the others
            // are ignored. If none matches, including when the array is empty, the filter is null
            // and the where becomes "true", so every row is loaded.
            LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "CFClasse3"));
            // True when at least one entity was loaded.
            return !Empty;
        }
        #endregion
        
        #region LoadJson
        public bool LoadJson(string json)
        {
            Tornenix.Serialization.Json.PopulateObject(json, this);
            // Tracking starts only after population, so values set by the JSON are the baseline
            // rather than changes.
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
            using (var rwDc = DC.CreateRw(true))
            {
                Save(rwDc, saveCtx, validate);
            }

        }
        #region Save with rw db context as parameter
        bool saveCalled = false;
        /// <remarks>
        /// Protected so that it can be called in extended Model classes
        /// </remarks>
        protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
        {
            // The flag is set before any work, so a second call throws even if the first one
            // failed partway.
            if (saveCalled) throw new Exception("Save already called!");
            saveCalled = true;
            // Entities are attached before validation. A validation exception stops the call
            // before SubmitChanges.
            AttachToContext(rwDc, saveCtx);
            if (validate)
                Validate(rwDc, saveCtx);
            SubmitChanges(rwDc, saveCtx);
        }
        #endregion
        
        #endregion

        #region Methods   
        public RootEntityWhere[] BuildRootEntityWhere()
        {
            var ret = new RootEntityWhere[1];
            // Returns null for an empty list. More than one entity throws, because only a single
            // root can be rebuilt from primary keys; with two entities the message reports 2.
            if (CFClasse3.Count() == 0) return null;
            if (CFClasse3.Count() > 1) throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for CFClasse3 {0}".Merge(CFClasse3.Count()));
            ret[0] = new RootEntityWhere() 
            { 
                RootEntityName = "CFClasse3",
                PKs = CFClasse3[0].Entity.PKAsObjectArray
            };
            return ret;
        }
    	public dynamic LoadValidationEntities()
    	{
            dynamic ret = new ExpandoObject();
            // The per-entity lookups are nested under a CFClasse3 member, one level deeper than
            // CFClasse3Base returns.
            ret.CFClasse3 = CFClasse3Base.LoadValidationEntities(CFClasse3);
    		return ret;
    	}
        #endregion
        
        #region LoadChildren
        protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterCFClasse3)
        {
            CFClasse3 = loadCFClasse3(dc, loadCtx, filterCFClasse3);
        }
        List<CFClasse3> loadCFClasse3(DC dc , LoadCtx loadCtx, RootEntityWhere filter)
        {
            // A null filter becomes the where string "true".
            var where = filter == null ? "true" : filter.ToDLinqWhere(dc);
            var entities = LoadCFClasse3Entities(dc, loadCtx, where);
            foreach (var entity in entities)
            {
                // Runs after projection so computed values reflect the loaded fields.
                entity.Entity.RefreshComputedProperties();
            }
            return entities;
        }
        /// <summary>
        /// Override
        /// </summary>
        protected virtual List<CFClasse3> LoadCFClasse3Entities(DC dc , LoadCtx loadCtx, string where)
        {
            // Override point for a custom query over the same where string.
            return dc.Project<Tornenix.ERP.DBM.CFClasse3,CFClasse3>(where).ToList();
        }
        #endregion

        #region Validation, AttachToContext, SubmitChanges, StartTracking
        protected virtual  void Validate(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
        {
            var errorMessages = new List<string>();

            // Messages from all entities are gathered before throwing, so one exception lists
            // every failure joined with commas.
            foreach (var dbmEntity in CFClasse3)
            {
                dbmEntity.ValidateChecks(errorMessages, saveCtx);
            }
            if (errorMessages.Any())
                throw new Exception("Validation errors: " + errorMessages.Aggregate(',')); // has to rise exception, can't return string!
        }

        protected virtual  void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
        {
            foreach (var dbmEntity in CFClasse3)
            {
                dbmEntity.AttachToContext(rwDc, saveCtx);
            }
        }
        protected virtual void SubmitChanges(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
        {
            rwDc.SubmitChanges();
        }
        /// <summary>
        /// Starts the changes tracking on all the loaded entities
        /// </summary>
        public void StartTrackingOnAllLoadedEntities()
        {
            // A null list is tolerated and tracks nothing.
            foreach (var dbmEntityTracked in CFClasse3 ?? new List<CFClasse3>())
                dbmEntityTracked.StartTracking();
        }
        #endregion
    	
        /// <summary>
        /// The "false" filter matches no rows but still exercises the full query path.
        /// </summary>
        void IWarmup.WarmUp()
        {
            // Load with false filter to reduce the amount of loaded data but exercise for code gen
            new Model().Load(new RootEntityWhere[] { new RootEntityWhere() { Filter = "false" } });
        }
        protected ModelBase()
        {
        }
    }
}
