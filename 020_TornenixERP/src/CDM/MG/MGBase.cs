/*
 * Wraps a DBM MG row as a CDM entity. Each mapped property reads and writes the wrapped
 * base.Entity directly, and the child MGUbicazione rows are exposed through a set built over that
 * entity's own Set_MGUbicazione. ModelBase drives it in three passes: LoadChildren fills the
 * children after the root is projected, ValidateChecks collects messages for the root and then for
 * each child into one list, and AttachToContext attaches the root and then each child before
 * submit. Each constructor must set Entity before initialize runs, because the child set is built
 * from it.
 */
namespace Tornenix.ERP.CDM.MG
{
    using Tornenix.CDM;
    using Tornenix.DBM;
    using Tornenix.ERP.DBM;
    using Tornenix.Extensions;
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Data.Linq.Mapping;
    using System;

    public abstract class MGBase : CdmEntity<Tornenix.ERP.DBM.MG>
    {
        
        #region "Mapping delle proprietà"
        /// <summary>
        /// Stores nothing itself: reads and writes go to the wrapped DBM entity, so the CDM
        /// property and base.Entity never disagree.
        /// </summary>
        public string Cd_MG
        {
            get { return base.Entity.Cd_MG; }
            set { base.Entity.Cd_MG = value;}
        }
        
        public string Descrizione
        {
            get { return base.Entity.Descrizione; }
            set { base.Entity.Descrizione = value;}
        }
        
        public bool Fiscale
        {
            get { return base.Entity.Fiscale; }
            set { base.Entity.Fiscale = value;}
        }
        
        public bool MG_UbicazioneObbligatoria
        {
            get { return base.Entity.MG_UbicazioneObbligatoria; }
            set { base.Entity.MG_UbicazioneObbligatoria = value;}
        }
        
        public string NoteMG
        {
            get { return base.Entity.NoteMG; }
            set { base.Entity.NoteMG = value;}
        }
        
        public System.Data.Linq.Binary Ts
        {
            get { return base.Entity.Ts; }
            set { base.Entity.Ts = value;}
        }
        #endregion "Mapping delle proprietà"
        
        #region Metodi e proprietà CDM


        #region Relazioni figlie v1-1 o v1-N per il ModelBase
        /// <summary>
        /// Child locations of this MG. The setter is private and is assigned only in initialize, so
        /// the set always wraps base.Entity.Set_MGUbicazione; LoadChildren refills it through
        /// Assign.
        /// </summary>
        public CdmEntitySet<Tornenix.ERP.CDM.MG.MGUbicazione, Tornenix.ERP.DBM.MGUbicazione> Set_MGUbicazione { get; private set; }
        #endregion

        #region Gestione del Json in fase di deserializzazione
        /// <summary>
        /// Override point per la personalizzazione del comportamento di deserializzazione Json
        /// </summary>
        public virtual void OnJsonDeserialized(StreamingContext context)
        {
        }

        /// <summary>
        /// Runs after JSON deserialization has filled the properties. Each string goes through
        /// AdjustValue before the virtual OnJsonDeserialized hook is called, so overrides see the
        /// adjusted values.
        /// </summary>
        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context)
        {
            Cd_MG = base.AdjustValue(Cd_MG, false, 5);
            Descrizione = base.AdjustValue(Descrizione, false);
            NoteMG = base.AdjustValue(NoteMG, true);
            
            this.OnJsonDeserialized(context);
        }
        #endregion Gestione del Json in fase di deserializzazione

        /// <summary>
        /// Typed wrapper over the base GetOriginalEntity, so callers get the concrete MG type
        /// without supplying it.
        /// </summary>
        public Tornenix.ERP.CDM.MG.MG GetOriginalEntity()
        {
            return base.GetOriginalEntity<Tornenix.ERP.CDM.MG.MG>();
        }
        
        /// <summary>
        /// The lambda is typed on MGBase, so callers can name a mapped property such as x =&gt;
        /// x.Descrizione; the base class does the lookup of its original value.
        /// </summary>
        public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<System.Func<MGBase, T>> lamdba)
        {
            return base.GetMemberOriginalValue(lamdba);
        }

        /// <summary>
        /// Same lambda form as GetMemberOriginalValue; the base class decides whether the named
        /// member counts as modified.
        /// </summary>
        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<System.Func<MGBase, T>> lamdba)
        {
            return base.IsMemberModified(lamdba);
        }
        #endregion Metodi e proprietà CDM

        #region Costruttori
        public MGBase() : base()
        {
            // A fresh DBM row is created here. Entity must be set before initialize, which builds
            // the child set from it.
            base.Entity = new DBM.MG();
            
            this.initialize();
        }

        public MGBase(Tornenix.ERP.DBM.MG dbmEntity) : base()
        {
            // Uses the supplied DBM row as the backing entity; initialize then wraps that row's
            // Set_MGUbicazione.
            base.Entity = dbmEntity;
            
            this.initialize();
        }

        private void initialize()
        {
            this.Set_MGUbicazione = new CdmEntitySet<Tornenix.ERP.CDM.MG.MGUbicazione, Tornenix.ERP.DBM.MGUbicazione>(base.Entity.Set_MGUbicazione);
        }
        #endregion Costruttori

        #region Load methods

        /// <summary>
        /// Called by ModelBase for each root after it has been projected. It runs one child query
        /// per MG and hands the resulting list to the set through Assign.
        /// </summary>
        public virtual void LoadChildren(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx)
        {
            this.Set_MGUbicazione.Assign(this.loadMGUbicazione(dc, loadCtx));
            
        }

        #region Metodi di load per i singoli EntitySet di livello root
        private List<Tornenix.ERP.CDM.MG.MGUbicazione> loadMGUbicazione(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx)
        {            
            // Filters children by this MG's code: for Cd_MG "M01", only MGUbicazione rows whose
            // Cd_MG is "M01" are loaded. The lambda reads this.Cd_MG, so the root's properties
            // must already be filled.
            List<Tornenix.ERP.CDM.MG.MGUbicazione> entities = this.LoadMGUbicazioneEntities(dc, loadCtx, c => c.Cd_MG == this.Cd_MG);

            // Computed properties are refreshed on each projected child before the list is
            // returned.
            foreach (Tornenix.ERP.CDM.MG.MGUbicazione e in entities)
                e.Entity.RefreshComputedProperties();

            return entities;
        }

        /// <summary>
        /// Override point for the child query. The default projects the DBM rows that match where
        /// into CDM MGUbicazione objects and materializes them with ToList.
        /// </summary>
        protected virtual List<Tornenix.ERP.CDM.MG.MGUbicazione> LoadMGUbicazioneEntities(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, System.Linq.Expressions.Expression<System.Func<Tornenix.ERP.DBM.MGUbicazione, bool>> where)
        {
            return dc.Project<Tornenix.ERP.DBM.MGUbicazione, Tornenix.ERP.CDM.MG.MGUbicazione>(where).ToList();
        }
        #endregion
        #endregion Load methods

        #region Validation methods

        /// <summary>
        /// Carica un oggetto (ExpandoObject) con le entità necessarie alla validazione.
        /// </summary>
        /// <returns>Vedi <code>ExpandoObject</code></returns>
        public static dynamic LoadValidationEntities(List<Tornenix.ERP.CDM.MG.MG> entities)
        {
            // Returns a new empty ExpandoObject whatever list is passed in; ModelBase stores it as
            // the MG member of its validation object.
            return new ExpandoObject();
        }

        /// <summary>
        /// Appends to the caller's list instead of replacing it. A null list starts a new one, the
        /// root check runs first, then each child adds its own messages, and the same list is
        /// returned. saveCtx is only passed on to the children.
        /// </summary>
        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            messages = messages ?? new List<string>();

            base.Entity.ValidateCheck_CK_MG_Cd_MG(messages);
            foreach (var e in this.Set_MGUbicazione)
                e.ValidateChecks(messages, saveCtx);
            
            return messages;
        } 
        #endregion Validation methods

        #region Save methods

        public virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
        {
            // The root is attached before its children. ModelBase calls this for every MG before
            // validating and submitting.
            base.Entity.AttachToContext(rwDc, false);

            foreach (var e in this.Set_MGUbicazione)
                e.AttachToContext(rwDc, saveCtx);
            
        }
        #endregion Save methods
    }
}
