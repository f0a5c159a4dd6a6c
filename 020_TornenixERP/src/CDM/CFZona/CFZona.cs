/*
 * Loads, validates and saves a list of CFZona records through a DC data context. Every public Load
 * overload opens a read-write context and ends in the protected Load, which checks the root
 * filter, fills the CFZona list by projecting DBM rows and reports whether anything was found.
 * Save opens a context, attaches every entity, optionally collects check messages and throws on
 * any, then submits; one model instance accepts only one Save. The CFZona wrapper reads and writes
 * the fields of its underlying DBM entity and passes string fields through AdjustValue after JSON
 * deserialization.
 */
using Tornenix.ERP.DBM;
using Tornenix.CDM;
using System;
using System.Data.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Dynamic;
using Tornenix.Linq;
using Tornenix.Extensions;
using Tornenix.Data.Linq;
using Tornenix.Serialization;
using Tornenix.DBM;	                           

namespace Tornenix.ERP.CDM.CFZona
{
    #region CdmModel

    public class LoadCtx: CdmLoadSaveCtx
    {
        /// <summary>
        /// Excluded from JSON and settable only inside the assembly, so Load and LoadAsNew set it
        /// themselves before each query.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool LoadAsNew { get; internal set; }
    }

    public class SaveCtx : LoadCtx
    {
    }

    public class Model : ModelBase
    {
    }

    #endregion

    #region Entities

    public class CFZona : CFZonaBase
    {
        public CFZona()
            : base()
        {
        }
        public CFZona(ERP.DBM.CFZona dbmEntity)
            : base(dbmEntity)
        {
        }
    }

    #endregion
}



namespace Tornenix.ERP.CDM.CFZona
{
    #region Model

    public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, IWarmup
    {
        /// <summary>
        /// Set by the first Save, so a second Save on the same instance throws before anything is
        /// attached or submitted.
        /// </summary>
        private bool saveCalled;

        public Type LoadCtxType { get { return typeof(LoadCtx); } }
        public Type SaveCtxType { get { return typeof(SaveCtx); } }

		public List<CFZona> CFZona { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public bool Empty { get { return (CFZona?.Count() ?? 0) == 0; } }    

        public bool Load(string cd_CFZona)
		{
			return Load(new LoadCtx(), cd_CFZona);
		}
		public bool Load(LoadCtx loadCtx, string cd_CFZona)
        {
			// Wraps the code as the single primary key value of a filter that names CFZona as its
			// root entity.
			return Load(loadCtx, new RootEntityWhere[]{
				new RootEntityWhere(){ RootEntityName = "CFZona", PKs = new object[]{ cd_CFZona } }
				}
			);
        }

        #region FilterQuery

        public bool Load(params RootEntityWhere[] filters)
		{
			return Load(new LoadCtx(), filters);
		}
        public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // Cleared so that a context object reused after LoadAsNew gets the root-name check
            // again.
            loadCtx.LoadAsNew = false;
            using (var dc = DC.CreateRw(true))
            {
                return Load(dc, loadCtx, filters);
            }
        }

        public bool Load(RootEntityWhere filter)
        {
            return Load(new LoadCtx(), new[] { filter });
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
                // The condition 1=0 matches no rows, so the model starts with an empty CFZona list
                // and the call reports an empty model.
                return Load(dc, loadCtx, new RootEntityWhere[] { new RootEntityWhere() { Filter = "1=0" } });
            }
        }

        protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            // A null array is treated as empty: FirstOrDefault then yields null and loadCFZona
            // falls back to the where clause "true", loading every row.
            filters = filters ?? new RootEntityWhere[0];

            // Only the first filter's root name is checked, and only outside LoadAsNew; a filter
            // with a null name passes.
            if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null)
            {
                if(filters[0].RootEntityName != "CFZona")
				{
					throw new Exception("Property filters[0].RootEntityName must be 'CFZona' (found '" + filters[0].RootEntityName + "')");
				}
            }

            // Picks the first filter that is unnamed or named CFZona; for example,
            // [{RootEntityName="CFZona", PKs=["A"]}] selects that filter, while an empty array
            // passes null.
            LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "CFZona"));
            return !this.Empty;
        }

        #endregion


        public bool LoadJson(string json)
        {
            // Overlays the JSON onto this instance, then calls StartTracking on each deserialized
            // entity; a null list is tolerated there.
            Json.PopulateObject(json, this, null);
            StartTrackingOnAllLoadedEntities();
            return !this.Empty;
        }

        public void Save(bool validate)
        {
            Save(null, validate);
        }

        public void Save(SaveCtx saveCtx, bool validate)
        {
            using (DC rwDc = DC.CreateRw(true))
            {
                Save(rwDc, saveCtx, validate);
            }
        }

        protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
        {
            if (saveCalled)
                throw new Exception("Save already called!");
            saveCalled = true;

            // Entities are attached first; a validation failure then throws before SubmitChanges,
            // so nothing is submitted.
            AttachToContext(rwDc, saveCtx);
            if (validate)
                Validate(rwDc, saveCtx);
            SubmitChanges(rwDc, saveCtx);
        }


        public RootEntityWhere[] BuildRootEntityWhere()
        {
            var result = new RootEntityWhere[1];

            // An empty list returns null rather than an array; more than one record throws,
            // because the result holds exactly one root filter.
            if (this.CFZona.Count() == 0)
            {
                return null;
            }
            else if (this.CFZona.Count() > 1)
            {
                throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for CFZona {0}".Merge(this.CFZona.Count()));
            }
            else
            {
                // The key comes from the DBM entity's primary key array, so a reload with this
                // filter targets the same row.
                result[0] = new RootEntityWhere() { RootEntityName = "CFZona", PKs = (this.CFZona[0].Entity as DbmEntity).PKAsObjectArray };
            }

            return result;
        }

        public dynamic LoadValidationEntities()
        {
            dynamic result = new ExpandoObject();
            // The result is a dynamic object with a single CFZona member; CFZonaBase supplies an
            // empty ExpandoObject for it.
            result.CFZona = CDM.CFZona.CFZonaBase.LoadValidationEntities(this.CFZona);

            return result;
        }

        protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterCFZona)
        {
			this.CFZona = loadCFZona(dc, loadCtx, filterCFZona);            
        }

        #region LoadCFZona

        private List<CFZona> loadCFZona(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
        {
            // Without a filter, the where string "true" projects every CFZona row.
            string filterWhere = filter != null ? filter.ToDLinqWhere(dc) : "true";
            var cfzonaList = LoadCFZonaEntities(dc, loadCtx, filterWhere);

            // Computed properties are refreshed on each projected DBM entity before the list is
            // handed back.
            foreach (var cfzona in cfzonaList)
            {
                (cfzona.Entity as DbmEntity).RefreshComputedProperties();
            }

            return cfzonaList;
        }

        protected virtual List<CFZona> LoadCFZonaEntities(DC dc, LoadCtx loadCtx, string where)
        {
            // Projects DBM rows into CDM wrappers through a string where clause; the method is
            // virtual so a subclass can change the query.
            return dc.Project<ERP.DBM.CFZona, CFZona>(where).ToList();
        }

        #endregion
 
        protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
        {
            List<string> messages = new List<string>();
            // Messages from every entity are gathered first, so one exception reports all failed
            // checks together.
            foreach(var s in CFZona)
            {
                s.ValidateChecks(messages, saveCtx);
            }
            if (messages.Any())
                throw new Exception("Validation errors: " + messages.Aggregate(','));
        }
        
        protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {		
              foreach (var s in CFZona)
            {
                s.AttachToContext(rwDc, saveCtx);
            }    
        }

        protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
        {
            // Submits every pending change attached to the context in a single call.
            rwDc.SubmitChanges();
        }

        public void StartTrackingOnAllLoadedEntities()
        {
              // A null list is replaced by an empty one, so calling this before anything is loaded
              // does nothing.
              foreach (var s in CFZona ?? new List<CFZona>())
            {
                s.StartTracking();
            }     
        }


        #region IWarmup

        void IWarmup.WarmUp()
        {
            // Runs the whole load path on a fresh model with a condition that matches nothing.
            new Model().Load(new RootEntityWhere() { Filter = "false" });
        }

        #endregion
    }

    #endregion
}

namespace Tornenix.ERP.CDM.CFZona
{
    #region CFZonaBase

    public abstract class CFZonaBase : CdmEntity<ERP.DBM.CFZona>
    {
        public System.String Cd_CFZona
        {
            get { return Entity.Cd_CFZona; }
            set { Entity.Cd_CFZona = value; }
        }
        public System.String Descrizione
        {
            get { return Entity.Descrizione; }
            set { Entity.Descrizione = value; }
        }
        public System.Data.Linq.Binary Ts
        {
            get { return Entity.Ts; }
            set { Entity.Ts = value; }
        }

        public virtual void OnJsonDeserialized(StreamingContext context)
        {
        }

        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context)
        {
            // Both string fields go through AdjustValue before the overridable hook runs, so an
            // override sees the adjusted values.
            this.Cd_CFZona = this.AdjustValue(Cd_CFZona, false, 3);
            this.Descrizione = this.AdjustValue(Descrizione, false);

            this.OnJsonDeserialized(context);
        }

        /// <summary>
        /// Hides the base method with one typed to the CDM CFZona class.
        /// </summary>
        public new CFZona GetOriginalEntity()
        {
            return base.GetOriginalEntity<ERP.CDM.CFZona.CFZona>();
        }

        public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<CFZonaBase, T>> lamdba)
        {
            return base.GetMemberOriginalValue<CFZonaBase, T>(lamdba);
        }
         
        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<CFZonaBase, T>> lamdba)
        {
            return base.IsMemberModified<CFZonaBase, T>(lamdba);
        }

        public CFZonaBase()
        {
            // A fresh DBM entity backs the wrapper, so the property accessors never see a null
            // Entity.
            Entity = new ERP.DBM.CFZona();
            initialize();
        }
        public CFZonaBase(ERP.DBM.CFZona dbmEntity)
        {
            Entity = dbmEntity;
            initialize();
        }

        private void initialize()
        {
        }

        public static dynamic LoadValidationEntities(List<CFZona> entities)
        {
            return new ExpandoObject();
        }

        #region IsValid (Checks)

        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            // A null list is replaced with a new one, and the list is returned so a caller can
            // start without its own.
            messages = messages ?? new List<string>();
            
            this.Entity.ValidateCheck_CK_CFZona_Cd_CFZona(messages);
            
            return messages;
        }
        #endregion

        public virtual void AttachToContext(ERP.DBM.DC rwDc, SaveCtx saveCtx)
        {
            // Each wrapper attaches its own DBM entity to the shared context that SubmitChanges
            // later flushes.
            Entity.AttachToContext(rwDc, false);
        }
    }
    #endregion

}
