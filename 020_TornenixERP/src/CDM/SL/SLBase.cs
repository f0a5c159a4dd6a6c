/*
 * Wraps one DBM.SL record as a model entity, exposing its columns as pass-through properties and
 * its SLTesto rows as a CdmEntitySet built over the record's own child set. ModelBase drives it:
 * after projection it calls LoadChildren, which queries SLTesto rows sharing this Cd_SL; before
 * saving it calls AttachToContext and, when validating, ValidateChecks, both of which recurse into
 * the children. After JSON deserialization the string columns pass through AdjustValue before an
 * overridable hook runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Dynamic;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Tornenix.Extensions;
using Tornenix.CDM;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.CDM.SL
{
    public abstract class SLBase : CdmEntity<DBM.SL>
    {
        #region Constructors
        public SLBase() : base()
        {
            // Entity must be set before initialize, which builds Set_SLTesto from
            // Entity.Set_SLTesto.
            Entity = new DBM.SL();
            initialize();
        }

        public SLBase(DBM.SL dbmEntity) : base()
        {
            Entity = dbmEntity;
            initialize();
        }

        void initialize()
        {
            // Set_SLTesto has a private setter and is assigned only here, once per instance.
            this.Set_SLTesto = new CdmEntitySet<SLTesto, DBM.SLTesto>(Entity.Set_SLTesto);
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
        /// Runs after JSON deserialization of the object; string columns are adjusted first so any
        /// OnJsonDeserialized override sees the adjusted values, while Ts is left as received.
        /// </summary>
        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context)
        {
            this.Cd_SL = this.AdjustValue(this.Cd_SL, false, 10);
            this.Descrizione = this.AdjustValue(this.Descrizione, false);
            this.Note_SL = this.AdjustValue(this.Note_SL, true);
            OnJsonDeserialized(context);
        }
        #endregion

        #region KeyProperties
        #endregion KeyProperties
        #region Properties
        /// <summary>
        /// Table "ERP.DRANOTRA__SL", Column "Cd_SL"
        /// </summary>
        public string Cd_SL
        {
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
        /// Table "ERP.DRANOTRA__SL", Column "Descrizione"
        /// </summary>
        public string Descrizione
        {
            get
            {
                return Entity.Descrizione;
            }
            set
            {
                Entity.Descrizione = value;
            }
        }
        /// <summary>
        /// Table "ERP.DRANOTRA__SL", Column "Note_SL"
        /// </summary>
        public string Note_SL
        {
            get
            {
                return Entity.Note_SL;
            }
            set
            {
                Entity.Note_SL = value;
            }
        }
        /// <summary>
        /// Table "ERP.DRANOTRA__SL", Column "Ts"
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
        public Tornenix.CDM.CdmEntitySet<SLTesto, DBM.SLTesto> Set_SLTesto { get; private set; }
        #endregion Relations
        #region GetOriginalEntity
        /// <summary>
        /// Hides the base method to return the original values typed as SL.
        /// </summary>
        public new SL GetOriginalEntity()
        {
            return GetOriginalEntity<SL>();
        }
        /// <summary>
        /// Takes a member expression on SLBase, such as e =&gt; e.Descrizione, and forwards it to
        /// the generic base helper with SLBase as the type.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<System.Func<SLBase, T>> lamdba)
        {
            return base.GetMemberOriginalValue<SLBase, T>(lamdba);
        }
        public bool IsMemberModified<T>(Expression<System.Func<SLBase, T>> lamdba)
        {
            return base.IsMemberModified<SLBase, T>(lamdba);
        }
        #endregion GetOriginalEntity
        #region LoadChildren
        public virtual void LoadChildren(DC dc, LoadCtx loadCtx)
        {
            // Hands the freshly queried children to the set.
            Set_SLTesto.Assign(loadSLTesto(dc, loadCtx));
        }

        private List<SLTesto> loadSLTesto(DC dc, LoadCtx loadCtx)
        {
            // The filter captures this, so Cd_SL must already hold the parent key when
            // LoadChildren runs.
            var list = LoadSLTestoEntities(dc, loadCtx, c => c.Cd_SL == this.Cd_SL);
            list.ForEach(e => e.Entity.RefreshComputedProperties());
            return list;
        }
        protected virtual List<SLTesto> LoadSLTestoEntities(DC dc, LoadCtx loadCtx, Expression<Func<DBM.SLTesto, bool>> where)
        {
            return dc.Project<DBM.SLTesto, SLTesto>(where).ToList();
        }
        #endregion

        #region LoadValidationEntities
        /// <summary>
        /// Static hook that ModelBase.LoadValidationEntities calls with every loaded SL; it returns
        /// a new empty ExpandoObject.
        /// </summary>
        public static object LoadValidationEntities(List<SL> entities)
        {
            return new ExpandoObject();
        }
        #endregion LoadValidationEntities

        #region Validate
        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            // A null list is replaced, so callers may pass null and use the returned list.
            messages = messages != null
                        ? messages
                        : new List<string>();
            // The DBM-level check on Cd_SL runs first, then each SLTesto adds its messages to the
            // same list.
            Entity.ValidateCheck_CK_SL_Cd_SL(messages);
            foreach (var e in Set_SLTesto)
            {
                e.ValidateChecks(messages, saveCtx);
            }

            return messages;
        }
        #endregion Validate

        #region AttachToContext
        public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            // The SL record is attached before its children, so they join rwDc after their parent.
            Entity.AttachToContext(rwDc, false);
            foreach (var e in Set_SLTesto)
            {
                e.AttachToContext(rwDc, saveCtx);
            }
        }
        #endregion AttachToContext
    }
}
