/*
 * Wraps one DBM.SLTesto record as a child entity of SL, with pass-through properties for its
 * columns. It has no relations of its own: SLBase queries and assigns these entities, and
 * ModelBase reaches them through each SL for tracking, validation and attaching. After JSON
 * deserialization its string columns go through AdjustValue before an overridable hook runs.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Tornenix.Extensions;
using Tornenix.CDM;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.CDM.SL
{
    public abstract class SLTestoBase : CdmEntity<DBM.SLTesto>
    {
        #region Constructors
        public SLTestoBase() : base()
        {
            // Entity is set before initialize, which has no work here because there are no child
            // sets.
            Entity = new DBM.SLTesto();
            initialize();
        }

        public SLTestoBase(DBM.SLTesto dbmEntity) : base()
        {
            Entity = dbmEntity;
            initialize();
        }

        void initialize()
        {
        }
        #endregion Constructors

        #region OnJsonDeserializedInternal
        // Metodi chiamati alla fine della deserializzazione json delle entità.
        // Esiste un metodo OnJsonDeserializedInternal in ogni oggetto deserializzato
        // che invoca un eventuale OnJsonDeserialized dichiarato manualmente.
        // In questo modo si impedisce che una dichiarazione manuale in una delle classi possa sovrascrivere
        // quella autogenerata (quiesta invocata da StreamingContext).
        public virtual void OnJsonDeserialized(StreamingContext context)
        {
        }

        /// <summary>
        /// Runs after JSON deserialization; Cd_SL, Oggetto, Piede and Testo are adjusted before the
        /// override hook, while Sollecito and Ts are left as received.
        /// </summary>
        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context)
        {
            // Cd_SL gets the same AdjustValue arguments as SLBase uses for its own Cd_SL, so the
            // key linking child to parent is treated alike on both sides.
            this.Cd_SL = this.AdjustValue(this.Cd_SL, false, 10);
            this.Oggetto = this.AdjustValue(this.Oggetto, true);
            this.Piede = this.AdjustValue(this.Piede, true);
            this.Testo = this.AdjustValue(this.Testo, true);
            OnJsonDeserialized(context);
        }
        #endregion

        #region KeyProperties
        #endregion KeyProperties
        #region Properties
        /// <summary>
        /// Table "ERP.DRANOTRA__SLTesto", Column "Cd_SL"
        /// </summary>
        public string Cd_SL
        {
            // Compared with the parent's Cd_SL when SLBase loads children, so this value decides
            // which SL a row belongs to.
            get
            {
                return Entity.Cd_SL;
            }
            set
            {
                Entity.Cd_SL = value;
            }
        }
        /// <summary>
        /// Table "ERP.DRANOTRA__SLTesto", Column "Oggetto"
        /// </summary>
        public string Oggetto
        {
            get
            {
                return Entity.Oggetto;
            }
            set
            {
                Entity.Oggetto = value;
            }
        }
        /// <summary>
        /// Table "ERP.DRANOTRA__SLTesto", Column "Piede"
        /// </summary>
        public string Piede
        {
            get
            {
                return Entity.Piede;
            }
            set
            {
                Entity.Piede = value;
            }
        }
        /// <summary>
        /// Table "ERP.DRANOTRA__SLTesto", Column "Sollecito"
        /// </summary>
        public System.Byte Sollecito
        {
            get
            {
                return Entity.Sollecito;
            }
            set
            {
                Entity.Sollecito = value;
            }
        }
        /// <summary>
        /// Table "ERP.DRANOTRA__SLTesto", Column "Testo"
        /// </summary>
        public string Testo
        {
            get
            {
                return Entity.Testo;
            }
            set
            {
                Entity.Testo = value;
            }
        }
        /// <summary>
        /// Table "ERP.DRANOTRA__SLTesto", Column "Ts"
        /// </summary>
        public System.Data.Linq.Binary Ts
        {
            get
            {
                return Entity.Ts;
            }
            set
            {
                Entity.Ts = value;
            }
        }
        #endregion Properties
        #region Relations
        #endregion Relations
        #region GetOriginalEntity
        /// <summary>
        /// Hides the base method to return the original values typed as SLTesto.
        /// </summary>
        public new SLTesto GetOriginalEntity()
        {
            return GetOriginalEntity<SLTesto>();
        }
        /// <summary>
        /// Forwards a member expression on SLTestoBase, such as e =&gt; e.Testo, to the generic
        /// base helper.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<System.Func<SLTestoBase, T>> lamdba)
        {
            return base.GetMemberOriginalValue<SLTestoBase, T>(lamdba);
        }
        public bool IsMemberModified<T>(Expression<System.Func<SLTestoBase, T>> lamdba)
        {
            return base.IsMemberModified<SLTestoBase, T>(lamdba);
        }
        #endregion GetOriginalEntity
        #region LoadValidationEntities
        /// <summary>
        /// Called by ModelBase with the SLTesto children of all roots; it returns a new empty
        /// ExpandoObject.
        /// </summary>
        public static object LoadValidationEntities(List<SLTesto> entities)
        {
            return new ExpandoObject();
        }
        #endregion LoadValidationEntities

        #region Validate
        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            // Adds no checks: it only replaces a null list and returns it, so SLBase's loop leaves
            // the messages unchanged.
            messages = messages != null
                        ? messages
                        : new List<string>();
            return messages;
        }
        #endregion Validate

        #region AttachToContext
        public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            // Attaches only the record itself, since there are no children; SLBase calls this
            // after attaching the parent.
            Entity.AttachToContext(rwDc, false);
        }
        #endregion AttachToContext
    }
}
