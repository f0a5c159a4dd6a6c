/*
 * Wraps a DBM MGUbicazione row, the child record of an MG, as a CDM entity whose mapped properties
 * read and write the wrapped base.Entity. It has no child sets of its own, so initialize is empty
 * and AttachToContext attaches only this row. MGBase calls ValidateChecks and AttachToContext on
 * each child in turn, passing along its shared message list and context.
 */
namespace Tornenix.ERP.CDM.MG
{
    using Tornenix.CDM;
    using Tornenix.DBM;
    using Tornenix.ERP.DBM;
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Runtime.Serialization;
    using System.Data.Linq.Mapping;
    using System;

    public abstract class MGUbicazioneBase : CdmEntity<Tornenix.ERP.DBM.MGUbicazione>
    {
        
        #region "Mapping delle proprietà"
        /// <summary>
        /// Holds the parent MG code. MGBase loads children by matching this value against the
        /// parent's Cd_MG.
        /// </summary>
        public string Cd_MG
        {
            get { return base.Entity.Cd_MG; }
            set { base.Entity.Cd_MG = value;}
        }
        
        public string Cd_MGUbicazione
        {
            get { return base.Entity.Cd_MGUbicazione; }
            set { base.Entity.Cd_MGUbicazione = value;}
        }
        
        public string Descrizione
        {
            get { return base.Entity.Descrizione; }
            set { base.Entity.Descrizione = value;}
        }
        
        public System.Data.Linq.Binary Ts
        {
            get { return base.Entity.Ts; }
            set { base.Entity.Ts = value;}
        }
        #endregion "Mapping delle proprietà"
        
        #region Metodi e proprietà CDM

        #region Gestione del Json in fase di deserializzazione
        /// <summary>
        /// Override point per la personalizzazione del comportamento di deserializzazione Json
        /// </summary>
        public virtual void OnJsonDeserialized(StreamingContext context)
        {
        }

        /// <summary>
        /// After JSON deserialization, both codes and the description go through AdjustValue before
        /// the virtual hook runs. Cd_MG gets the same arguments as the parent MG's Cd_MG, so both
        /// ends of the link are adjusted alike.
        /// </summary>
        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context)
        {
            Cd_MG = base.AdjustValue(Cd_MG, false, 5);
            Cd_MGUbicazione = base.AdjustValue(Cd_MGUbicazione, false);
            Descrizione = base.AdjustValue(Descrizione, false);
            
            this.OnJsonDeserialized(context);
        }
        #endregion Gestione del Json in fase di deserializzazione

        public Tornenix.ERP.CDM.MG.MGUbicazione GetOriginalEntity()
        {
            return base.GetOriginalEntity<Tornenix.ERP.CDM.MG.MGUbicazione>();
        }
        
        /// <summary>
        /// The lambda is typed on MGUbicazioneBase, so callers can name a mapped property such as x
        /// =&gt; x.Cd_MGUbicazione; the base class resolves it.
        /// </summary>
        public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<System.Func<MGUbicazioneBase, T>> lamdba)
        {
            return base.GetMemberOriginalValue(lamdba);
        }

        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<System.Func<MGUbicazioneBase, T>> lamdba)
        {
            return base.IsMemberModified(lamdba);
        }
        #endregion Metodi e proprietà CDM

        #region Costruttori
        public MGUbicazioneBase() : base()
        {
            // Entity is set before initialize, in the same order as MGBase's constructors.
            base.Entity = new DBM.MGUbicazione();
            
            this.initialize();
        }

        public MGUbicazioneBase(Tornenix.ERP.DBM.MGUbicazione dbmEntity) : base()
        {
            base.Entity = dbmEntity;
            
            this.initialize();
        }

        private void initialize()
        {
        }
        #endregion Costruttori


        #region Validation methods

        /// <summary>
        /// Carica un oggetto (ExpandoObject) con le entità necessarie alla validazione.
        /// </summary>
        /// <returns>Vedi <code>ExpandoObject</code></returns>
        public static dynamic LoadValidationEntities(List<Tornenix.ERP.CDM.MG.MGUbicazione> entities)
        {
            // Returns an empty ExpandoObject whatever list is passed in; ModelBase stores it as
            // the MGUbicazione member.
            return new ExpandoObject();
        }

        /// <summary>
        /// A null list starts a new one. Both checks append to the same list, which MGBase shares
        /// across the parent and all of its children, and that list is returned.
        /// </summary>
        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            messages = messages ?? new List<string>();

            base.Entity.ValidateCheck_CK_MGUbicazione_Cd_MG(messages);
            base.Entity.ValidateCheck_CK_MGUbicazione_Cd_MGUbicazione(messages);

            return messages;
        } 
        #endregion Validation methods

        #region Save methods

        public virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
        {
            // Only this row is attached. MGBase calls this after attaching the parent row.
            base.Entity.AttachToContext(rwDc, false);

        }
        #endregion Save methods
    }
}
