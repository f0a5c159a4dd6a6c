/*
 * Loads, validates and saves a set of DOTrasporto records through a DC context, and wraps each
 * database row in a DOTrasportoBase entity whose properties read and write the row directly. Every
 * public Load overload ends in the protected Load. That method checks the first filter, builds a
 * where clause through LoadChildren and returns true when at least one row came back. Save runs
 * AttachToContext, then Validate when asked, then SubmitChanges, all on one context from
 * DC.CreateRw, and it can run only once per model instance. LoadJson fills the model from JSON and
 * then starts tracking on each entity.
 */
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.Extensions;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using System.Data.Linq;
using Tornenix.ERP.DBM;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.DOTrasporto
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Minor Code Smell", "S2365:Properties should not make collection or array copies", Justification = "Cdm")]
    public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, ICdmModel, IWarmup
    {
        public Type LoadCtxType => typeof(LoadCtx);
        public Type SaveCtxType => typeof(SaveCtx);
        public List<DOTrasporto> DOTrasporto { get; set; }

        /// <summary>
        /// A null list counts the same as an empty one, so Empty is true before any load.
        /// JsonIgnore keeps this derived flag out of serialized output.
        /// </summary>
        [JsonIgnore]
        public bool Empty => (DOTrasporto?.Count() ?? 0) == 0;

        public bool Load(string cd_DOTrasporto)
        {
            return Load(new LoadCtx(), cd_DOTrasporto);
        }

        public bool Load(RootEntityWhere filter)
        {
            return Load(new LoadCtx(), filter);
        }

        public bool Load(LoadCtx loadCtx, string cd_DOTrasporto)
        {
            // Builds a single primary-key filter on the DOTrasporto root, with the code as its
            // only PK value.
            return Load(loadCtx, new[] { new RootEntityWhere { RootEntityName = "DOTrasporto", PKs = new object[] { cd_DOTrasporto } } });
        }

        public bool Load(params RootEntityWhere[] filters)
        {
            return Load(new LoadCtx(), filters);
        }

        public bool Load(LoadCtx loadCtx,  params RootEntityWhere[] filters)
        {
            // Overwrites any LoadAsNew value left on a reused context, so this path always does a
            // normal load.
            loadCtx.LoadAsNew = false;
            // The context lives only for this load and is disposed on return, but the loaded list
            // stays on the model.
            using (var dc = DC.CreateRw(true))
            {
                return Load(dc, loadCtx, filters );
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
                // The filter 1=0 matches no row, so DOTrasporto ends up empty and this method
                // returns false whenever the load completes.
                return Load(dc, loadCtx, new RootEntityWhere { Filter = "1=0" });
            }
        }

        protected virtual bool Load(DC dc, LoadCtx loadCtx,  params RootEntityWhere[] filters)
        {
            // A null params array becomes empty. Then no filter reaches LoadChildren and the where
            // clause falls back to true, which loads every row.
            filters = filters ?? new RootEntityWhere[] { };
            // Only the first filter is checked for a wrong root name, and the check is skipped for
            // new loads. A null name counts as DOTrasporto.
            if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null &&
                filters[0].RootEntityName != "DOTrasporto")
            {
                throw new Exception($"Property {nameof(filters)}[0].{nameof(RootEntityWhere.RootEntityName)} must be 'DOTrasporto' (found '{filters[0].RootEntityName}')");
            }
            // Only the first filter that names DOTrasporto or no root is used and later ones are
            // ignored. If none matches, null is passed and every row is loaded.
            LoadChildren(
                dc: dc,
                loadCtx: loadCtx,
                filterDOTrasporto: filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "DOTrasporto")
            );
            return !Empty;
        }

        public bool LoadJson(string json)
        {
            // PopulateObject writes into this instance, and tracking starts only after the JSON
            // values are in place.
            Serialization.Json.PopulateObject(json, this);
            StartTrackingOnAllLoadedEntities();
            return !Empty;
        }
        public void Save(bool validate)
        {
            // The null SaveCtx is passed unchanged to Validate and to each entity's
            // AttachToContext.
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
        /// Never reset, so a second Save on the same model throws, and saving again needs a new
        /// instance.
        /// </summary>
        bool saveCalled;
        protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
        {
            if (saveCalled)
            {
                throw new Exception("Save already called!");
            }
            saveCalled = true;
            // Entities are attached first and validated before submit, so a validation failure
            // throws before SubmitChanges is called.
            AttachToContext(rwDc, saveCtx);
            if (validate)
            {
                Validate(rwDc, saveCtx);
            }
            SubmitChanges(rwDc, saveCtx);
        }

        /// <summary>
        /// Returns a filter that reloads the single root row by its keys. It returns null when the
        /// list is empty and throws when the list holds more than one row.
        /// </summary>
        public RootEntityWhere[] BuildRootEntityWhere()
        {
            var filters = new RootEntityWhere[1];
            if (DOTrasporto.Count() == 0)
            {
                return null;
            }
            else if (DOTrasporto.Count() != 1)
            {
                throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for DOTrasporto {0}".Merge(DOTrasporto.Count()));
            }
            else
            {
                filters[0] = new RootEntityWhere
                {
                    RootEntityName = "DOTrasporto",
                    PKs = DOTrasporto[0].Entity.PKAsObjectArray
                };
            }
            return filters;
        }
        /// <summary>
        /// The DOTrasporto member comes from DOTrasportoBase.LoadValidationEntities, which returns
        /// an empty ExpandoObject.
        /// </summary>
        public object LoadValidationEntities()
        {
			dynamic ve = new ExpandoObject();
			var DOTrasporto = this.DOTrasporto;
			ve.DOTrasporto = DOTrasportoBase.LoadValidationEntities(DOTrasporto);
            return ve;
        }

        protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterDOTrasporto)
        {
            DOTrasporto = loadDOTrasporto(dc, loadCtx, filterDOTrasporto);
        }

        List<DOTrasporto> loadDOTrasporto(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
        {
            // Without a filter the where string is true and matches every row, so Load() with no
            // arguments returns the whole table.
            var where = filter?.ToDLinqWhere(dc) ?? "true";
            var e = LoadDOTrasportoEntities(dc, loadCtx, where);
            // Computed properties are refreshed on each loaded entity before the list is returned.
            foreach (var i in e)
            {
                i.Entity.RefreshComputedProperties();
            }
            return e;
        }

        protected virtual List<DOTrasporto> LoadDOTrasportoEntities(DC dc, LoadCtx loadCtx, string where)
        {
            // Projects DBM rows into CDM DOTrasporto wrappers using the dynamic where string.
            // Overriding this method changes the query.
            return dc.Project<Tornenix.ERP.DBM.DOTrasporto, DOTrasporto>(where).ToList();
        }

        protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
        {
            // Every entity is checked before any error is raised, so the exception lists all
            // failures joined with commas.
            List<string> checkErrs = new List<string>();
            foreach (var i in DOTrasporto)
            {
                i.ValidateChecks(checkErrs, saveCtx);
            }
            
            if (checkErrs.Any())
            {
                throw new Exception("Validation errors: " + checkErrs.Aggregate(','));
            }
        }

        protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            foreach (var i in DOTrasporto)
            {
                i.AttachToContext(rwDc, saveCtx);
            }
        }

        protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
        {
            rwDc.SubmitChanges();
        }

        public void StartTrackingOnAllLoadedEntities()
        {
            // A null list does no work, for example after JSON that had no DOTrasporto member.
            foreach (var i in DOTrasporto ?? new List<DOTrasporto>())
            {
                i.StartTracking();
            }
        }

        void IWarmup.WarmUp()
        {
            // Runs a load whose filter false matches nothing, which goes through the query path
            // without reading rows.
            new Model().Load(new RootEntityWhere { Filter = "false" });
        }
    }

    /// <summary>
    /// Each property reads and writes Entity directly, so a change on the wrapper is a change on
    /// the wrapped DBM row.
    /// </summary>
    public abstract class DOTrasportoBase : CdmEntity<Tornenix.ERP.DBM.DOTrasporto>
    {
          public string Cd_DOTrasporto
        {
            get { return this.Entity.Cd_DOTrasporto; }
            set { this.Entity.Cd_DOTrasporto = value; }
        }

        public string Descrizione
        {
            get { return this.Entity.Descrizione; }
            set { this.Entity.Descrizione = value; }
        }

        public Binary Ts
        {
            get { return this.Entity.Ts; }
            set { this.Entity.Ts = value; }
        }

        public virtual void OnJsonDeserialized(StreamingContext context)
        {
        }

        /// <summary>
        /// Strings are passed through AdjustValue, and the code alone gets the extra argument 3.
        /// The virtual hook runs last, so overrides see the adjusted values.
        /// </summary>
        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context)
        {
            Cd_DOTrasporto = AdjustValue(Cd_DOTrasporto, false, 3);
            Descrizione = AdjustValue(Descrizione, false);
            OnJsonDeserialized(context);
        }

        public DOTrasporto GetOriginalEntity()
        {
            return GetOriginalEntity<DOTrasporto>();
        }

        public T GetMemberOriginalValue<T>(Expression<Func<DOTrasportoBase, T>> lamdba)
        {
            return base.GetMemberOriginalValue<DOTrasportoBase, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<DOTrasportoBase, T>> lamdba)
        {
            return base.IsMemberModified<DOTrasportoBase, T>(lamdba);
        }

        /// <summary>
        /// Creates an empty DBM row, so the property accessors never meet a null Entity.
        /// </summary>
        public DOTrasportoBase()
        {
            this.Entity = new Tornenix.ERP.DBM.DOTrasporto();
            this.initialize();
        }

        /// <summary>
        /// Wraps the given row as it is.
        /// </summary>
        public DOTrasportoBase(Tornenix.ERP.DBM.DOTrasporto dbmEntity)
        {
            this.Entity = dbmEntity;
            this.initialize();
        }

        private void initialize()
        {
        }

        public static object LoadValidationEntities(List<DOTrasporto> entities)
        {
            return new ExpandoObject();
        }

        /// <summary>
        /// A null list is replaced, so callers may pass null and use the returned list. The DBM
        /// check appends its messages to that list.
        /// </summary>
        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            messages = messages ?? new List<string>();
            this.Entity.ValidateCheck_CK_DOTrasporto_Cd_DOTrasporto(messages);
            return messages;
        }

        public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            // Passes false through to the DBM entity's AttachToContext. saveCtx is not used here.
            this.Entity.AttachToContext(rwDc, false);
        }
    }
}
