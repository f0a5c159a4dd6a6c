/*
 * Loads, validates and saves rows of the CFStato table as a model whose CFStato list holds wrapper
 * entities around DBM records. A public Load overload sets LoadCtx.LoadAsNew, opens a read-write
 * DC and calls the virtual Load. That Load checks the filter's root name and fills the list
 * through LoadChildren, loadCFStato and a projection, after which Model derives CFMode from
 * TipoCF. Saving attaches every row to one DC, optionally validates, then calls SubmitChanges
 * once. The saveCalled flag lets each model instance be saved only once.
 */
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Tornenix.Extensions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Dynamic;
using System.Linq.Expressions;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.CFStato
    {
    public class Model : ModelBase
        {
        /// <summary>
        /// Runs the base load, then maps TipoCF to CFMode for every loaded row. When the base
        /// reports no rows, the mapping is skipped and false is returned at once.
        /// </summary>
        protected override bool Load(DC dc, LoadCtx loadCtx = null, params RootEntityWhere[] filters)
            {
            if (!base.Load(dc, loadCtx, filters)) return false;

            foreach (var row in CFStato)
                {
                // TipoCF "C" gives CFMode 1 and "F" gives 2. Any other code leaves CFMode at its
                // current value, which is 0 unless it was set before.
                if (row.TipoCF == "C") row.CFMode = (short)1;
                else if (row.TipoCF == "F") row.CFMode = (short)2;
                }
            return !Empty;
            }

        }

    public class LoadCtx:CdmLoadSaveCtx
        {
        [JsonIgnore]
        public bool LoadAsNew { get; internal set; }
        }
    public class SaveCtx:LoadCtx
        {
        }

    public class CFStato : CFStatoBase
        {
        public CFStato() : base() { }
        public CFStato(Tornenix.ERP.DBM.CFStato dbmEntity) : base(dbmEntity) { }
        }




    #region CDM Basic inheritable codes - BEGIN
    public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, IWarmup
        {
        #region Not generated


        /// <summary>
        /// Set by the first Save. A second Save on the same instance throws, even when the first
        /// one failed.
        /// </summary>
        bool saveCalled;    //recover bad save on LoadAsNew

        #endregion

        public Type LoadCtxType { get { return typeof(LoadCtx); } }
        public Type SaveCtxType { get { return typeof(SaveCtx); } }

        public List<CFStato> CFStato { get; set; }
        #region HAND WRITTEN
        /// <summary>
        /// True when the list is null or holds no rows.
        /// </summary>
        [JsonIgnore]
        public bool Empty { get { return !(CFStato?.Count() > 0); } }
        #endregion

        #region Load

        public bool Load(string tipoCF, string cd_CFStato)
            {
            return Load(new LoadCtx(), tipoCF, cd_CFStato);
            }
        public bool Load(RootEntityWhere filter)
            {
            return Load(new LoadCtx(), filter);
            }
        public bool Load(LoadCtx loadCtx, string tipoCF, string cd_CFStato)
            {
            // Builds a primary-key filter with the keys in the order TipoCF then Cd_CFStato, e.g.
            // Load("C", "01") looks up PKs {"C", "01"}.
            return Load(loadCtx, new RootEntityWhere[] { new RootEntityWhere() { RootEntityName = "CFStato", PKs = new object[] { tipoCF, cd_CFStato } } });
            }
        public bool Load(params RootEntityWhere[] filters)
            {
            return Load(new LoadCtx(), filters);
            }
        /// <summary>
        /// Forces LoadAsNew off, so the root-name check in the virtual Load applies. The DC is
        /// disposed once the load returns.
        /// </summary>
        public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
            {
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
            // With the flag set, the root-name check in the virtual Load is skipped.
            loadCtx.LoadAsNew = true;

            using (var dc = DC.CreateRw())
                {
                return Load(dc, loadCtx, new RootEntityWhere() { Filter = "1=0" }/*load nothing from DB but execute all LoadAsNew methods for RootEntityName and their chidren*/);
                }
            }

        protected virtual bool Load(DC dc, LoadCtx loadCtx = null, params RootEntityWhere[] filters)
            {
            #region Not generated

            // A null filter array is treated as empty, which later means no filter at all, so
            // every row is loaded.
            filters = filters ?? new RootEntityWhere[0];

            // Only the first filter's root name is checked, and a null name counts as CFStato.
            if (loadCtx.LoadAsNew == false && (filters.Length > 0) && (filters[0].RootEntityName != null) && (filters[0].RootEntityName != "CFStato"))
                {
                throw new Exception("Property filters[0].RootEntityName must be 'CFStato' (found '" + filters[0].RootEntityName + "')");
                }

            // Uses the first filter that targets CFStato or names no root, and ignores the others.
            // When no filter matches, LoadChildren gets null.
            LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => (w.RootEntityName == null) || (w.RootEntityName == "CFStato")));

            return !Empty;
            #endregion
            }
        public bool LoadJson(string json)
            {
            // Fills this model's properties from JSON, which also runs each row's OnDeserialized
            // hook. The rows are then put into tracking.
            Tornenix.Serialization.Json.PopulateObject(json, this);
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
            using (var dc = DC.CreateRw())
                {
                Save(dc, saveCtx, validate);
                }
            }

        protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
            {
            //to prevent inconsistencies if save not called in a using block
            if (saveCalled) throw new Exception("Save already called!");
            // Set before any database work, so a save that throws still blocks a retry on this
            // instance.
            saveCalled = true;

            // Rows are attached first, then validated, then submitted. Validation throws before
            // SubmitChanges, so nothing is written when any check fails.
            AttachToContext(rwDc, saveCtx);
            if (validate) Validate(rwDc, saveCtx);
            SubmitChanges(rwDc, saveCtx);
            }
        #endregion

        /// <summary>
        /// Turns the loaded root row back into a primary-key filter for reloading. It returns null
        /// for no rows, one filter for one row, and throws for more than one.
        /// </summary>
        public RootEntityWhere[] BuildRootEntityWhere()
            {
            var ret = new RootEntityWhere[1];
            if (CFStato.Count() == 0) return null;
            if (CFStato.Count() == 1) ret[0] = new RootEntityWhere()
              {
              RootEntityName = "CFStato",
              PKs = CFStato[0].Entity.PKAsObjectArray
              };
            else throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for CFStato {0}".Merge(CFStato.Count()));
            return ret;
            }

        public object LoadValidationEntities()
            {
            dynamic ret = new ExpandoObject();

            ret.CFStato = CFStatoBase.LoadValidationEntities(CFStato);

            return ret;
            }

        protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterCFStato)
            {
            CFStato = loadCFStato(dc, loadCtx, filterCFStato);
            }
        #region Protected generated methods
        List<CFStato> loadCFStato(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
            {
            // A null filter becomes the where text "true", which loads the whole table.
            var where = filter?.ToDLinqWhere(dc) ?? "true";
            var entities = LoadCFStatoEntities(dc, loadCtx, where);
            foreach (var entity in entities)
                {
                // Computed properties are refreshed on each projected row before the list is
                // returned.
                entity.Entity.RefreshComputedProperties();
                }
            return entities;
            }
        /// <summary>
        /// Virtual so a subclass can change how rows are read.
        /// </summary>
        protected virtual List<CFStato> LoadCFStatoEntities(DC dc, LoadCtx loadCtx, string where)
            {
            return dc.Project<Tornenix.ERP.DBM.CFStato, CFStato>(where).ToList();
            }
        #endregion

        #region Validate

        protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
            {
            // Collects the messages from every row first and then throws one exception that holds
            // all of them, so the caller sees every failing check at once.
            var ex = new List<string>();
            foreach (var row in CFStato)
                row.ValidateChecks(ex, saveCtx);
            if (ex.Any()) throw new Exception("Validation errors: " + ex.Aggregate(','));
            }

        #endregion

        protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
            {
            foreach (var row in CFStato)
                row.AttachToContext(rwDc, saveCtx);
            }

        protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
            {
            // One SubmitChanges call writes all rows attached to this DC together.
            rwDc.SubmitChanges();
            }

        #region Not generated

        public void StartTrackingOnAllLoadedEntities()
            {
            // A null list is treated as empty.
            foreach (var resource in CFStato ?? new List<CFStato>()) resource.StartTracking();
            }

        void IWarmup.WarmUp()
            {
            var m = new Model();
            // Runs the full load path on a new model with a filter that matches no rows.
            m.Load(new RootEntityWhere() { Filter = "false" });
            }

        #endregion
        }


    /// <summary>
    /// Wraps a DBM CFStato record. Most properties read and write the record directly, while CFMode
    /// lives only in this wrapper.
    /// </summary>
    public abstract class CFStatoBase : CdmEntity<Tornenix.ERP.DBM.CFStato>
        {
        #region Generated - BODY BEGIN

        public Int16 AddNoteC
            {
            get { return Entity.AddNoteC; }
            set { Entity.AddNoteC = value; }
            }
        public Int16 AddNoteD
            {
            get { return Entity.AddNoteD; }
            set { Entity.AddNoteD = value; }
            }
        public String Cd_CFStato
            {
            get { return Entity.Cd_CFStato; }
            set { Entity.Cd_CFStato = value; }
            }
        private Int16 _CFMode;
        public Int16 CFMode
            {
            get { return _CFMode; }
            set
                {
                // Change events fire only on a real change, and the changing event receives both
                // the old and the new value. For example, setting 1 when the value is already 1
                // raises nothing.
                if (_CFMode != value)
                    {
                    SendPropertyChanging("CFMode", _CFMode, value);
                    _CFMode = value;
                    SendPropertyChanged("CFMode");
                    }
                }
            }
        public String Contabilita
            {
            get { return Entity.Contabilita; }
            set { Entity.Contabilita = value; }
            }
        public String Descrizione
            {
            get { return Entity.Descrizione; }
            set { Entity.Descrizione = value; }
            }
        public String Documenti
            {
            get { return Entity.Documenti; }
            set { Entity.Documenti = value; }
            }
        public String MessageC
            {
            get { return Entity.MessageC; }
            set { Entity.MessageC = value; }
            }
        public String MessageD
            {
            get { return Entity.MessageD; }
            set { Entity.MessageD = value; }
            }
        public String TipoCF
            {
            get { return Entity.TipoCF; }
            set { Entity.TipoCF = value; }
            }
        public System.Data.Linq.Binary Ts
            {
            get { return Entity.Ts; }
            set { Entity.Ts = value; }
            }

        #endregion

        #region Generated - JSON CONSTRUCTORS AND METHODS - BEGIN
        public virtual void OnJsonDeserialized(StreamingContext context)
            {
            //place custom initializations here
            }

        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context)
            {
            // Each deserialized string is passed through AdjustValue with its own arguments before
            // the overridable hook runs.
            Cd_CFStato = AdjustValue(Cd_CFStato, false, 3);
            Contabilita = AdjustValue(Contabilita, false, 1);
            Descrizione = AdjustValue(Descrizione, false);
            Documenti = AdjustValue(Documenti, false, 1);
            MessageC = AdjustValue(MessageC, true);
            MessageD = AdjustValue(MessageD, true);
            TipoCF = AdjustValue(TipoCF, false, 1);
            OnJsonDeserialized(context);
            }
        #endregion

        #region Generated - RETURN A STRONG-TYPED ENTITY WITH ORIGINAL VALUES - BEGIN
        public CFStato GetOriginalEntity()
            {
            return GetOriginalEntity<CFStato>();
            }
        #endregion

        #region Generated - RETURN A NEW VALIDATION ENTITY WITH CHECK VALUES BEGIN
        //Special overload able to interpret linq expressions
        public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<CFStatoBase, T>> lamdba)
            {
            return base.GetMemberOriginalValue<CFStatoBase, T>(lamdba);
            }

        //Special overload able to interpret linq expressions
        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<CFStatoBase, T>> lamdba)
            {
            return base.IsMemberModified<CFStatoBase, T>(lamdba);
            }
        #endregion

        #region Generated - CONSTRUCTOR - BEGIN
        public CFStatoBase() : base()
            {
            // A new wrapper gets its own empty DBM record.
            Entity = new Tornenix.ERP.DBM.CFStato();
            initialize();
            }
        public CFStatoBase(Tornenix.ERP.DBM.CFStato dbmEntity) : base()
            {
            Entity = dbmEntity;
            initialize();
            }
        #endregion

        #region Generated - REFERENCED ENTITY - BEGIN

        #endregion

        #region Generated - VALIDATION METHOD - BEGIN
        void initialize()
            {
            }

        public static object LoadValidationEntities(List<CFStato> entities)
            {
            return new ExpandoObject();
            }

        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
            {
            // A null list is replaced, so callers may pass null and use the returned list.
            messages = messages ?? new List<string>();
            Entity.ValidateCheck_CK_CFStato_AddNoteC(messages);
            Entity.ValidateCheck_CK_CFStato_AddNoteD(messages);
            Entity.ValidateCheck_CK_CFStato_Cd_CFStato(messages);
            Entity.ValidateCheck_CK_CFStato_Contabilita(messages);
            Entity.ValidateCheck_CK_CFStato_Documenti(messages);
            Entity.ValidateCheck_CK_CFStato_MessageC(messages);
            Entity.ValidateCheck_CK_CFStato_MessageD(messages);
            Entity.ValidateCheck_CK_CFStato_TipoCF(messages);
            return messages;
            }
        #endregion

        #region Generated - UPDATE DATACONTEXT METHOD - BEGIN
        public virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
            {
            Entity.AttachToContext(rwDc, false);
            }

        #endregion
        }
    #endregion CDM Basic inheritable codes - END
    }
