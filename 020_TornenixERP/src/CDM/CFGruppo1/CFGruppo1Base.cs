/*
 * Wraps a database CFGruppo1 row as a CDM entity. Every property reads and writes straight through
 * to the wrapped Entity, so the wrapper keeps no field values of its own. After JSON
 * deserialization each string field passes through AdjustValue before the overridable hook runs.
 * The model's save path calls ValidateChecks and AttachToContext once per record, and the static
 * LoadValidationEntities gathers related CACda data for a list of records.
 */
namespace Tornenix.ERP.CDM.CFGruppo1
{
    using Tornenix.CDM;
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using Tornenix.Data.Linq;
    using Dlinq = System.Linq.Dynamic;
    using Ent = Tornenix.ERP.DBM;
    using Tornenix.Serialization;
    using Tornenix.Linq;
    using Tornenix.Extensions;
    using Newtonsoft.Json;
    using Tornenix.Remoting;
    using System.Runtime.Serialization;
    using Tornenix.DBM;
    using Tornenix.ERP.DBM;

    public abstract class CFGruppo1Base : Tornenix.CDM.CdmEntity<Tornenix.ERP.DBM.CFGruppo1>
    {
        #region properties

        public String Cd_CACda
        {
            get
            {
                return this.Entity.Cd_CACda;
            }
            set
            {
                this.Entity.Cd_CACda = value;
            }
        }

        public String Cd_CFGruppo1
        {
            get
            {
                return this.Entity.Cd_CFGruppo1;
            }
            set
            {
                this.Entity.Cd_CFGruppo1 = value;
            }
        }

        public String Descrizione
        {
            get
            {
                return this.Entity.Descrizione;
            }
            set
            {
                this.Entity.Descrizione = value;
            }
        }

        public String Provvigione
        {
            get
            {
                return this.Entity.Provvigione;
            }
            set
            {
                this.Entity.Provvigione = value;
            }
        }

        public String Sconto
        {
            get
            {
                return this.Entity.Sconto;
            }
            set
            {
                this.Entity.Sconto = value;
            }
        }

        /// <summary>
        /// Ts is binary rather than a string, and it is the one property OnJsonDeserializedInternal
        /// leaves unadjusted.
        /// </summary>
        public Binary Ts
        {
            get
            {
                return this.Entity.Ts;
            }
            set
            {
                this.Entity.Ts = value;
            }
        }

        #endregion

        /// <summary>
        /// Entity must be assigned before any property is touched, because every accessor
        /// dereferences it.
        /// </summary>
        public CFGruppo1Base()
        {
            this.Entity = new Ent.CFGruppo1();
            this.initialize();
        }

        public CFGruppo1Base(Ent.CFGruppo1 dbmEntity)
        {
            this.Entity = dbmEntity;
            this.initialize();
        }

        private void initialize()
        {
        }

        #region CdmEntity
        /// <summary>
        /// Override point for derived classes; it runs last, so overrides see the values already
        /// adjusted.
        /// </summary>
        public virtual void OnJsonDeserialized(StreamingContext context)
        {
        }

        /// <summary>
        /// The serializer calls this after filling the object. The second AdjustValue argument is
        /// true only for Cd_CACda, and only Cd_CFGruppo1 gets the extra argument 3.
        /// </summary>
        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context)
        {
            this.Cd_CACda = this.AdjustValue(this.Cd_CACda, true);
            this.Cd_CFGruppo1 = this.AdjustValue(this.Cd_CFGruppo1, false,3);
            this.Descrizione = this.AdjustValue(this.Descrizione, false);
            this.Provvigione = this.AdjustValue(this.Provvigione, false);
            this.Sconto = this.AdjustValue(this.Sconto, false);
            this.OnJsonDeserialized(context);
        }

        /// <summary>
        /// Hides the base generic method so callers get a typed CFGruppo1 without naming the type
        /// argument.
        /// </summary>
        public new CFGruppo1 GetOriginalEntity()
        {
            return base.GetOriginalEntity<CFGruppo1>();
        }

        /// <summary>
        /// Hides the base version so the lambda can be written against this type, for example x
        /// =&gt; x.Sconto.
        /// </summary>
        public new T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<CFGruppo1Base, T>> lamdba)
        {
            return base.GetMemberOriginalValue(lamdba);
        }

        public new Boolean IsMemberModified<T>(System.Linq.Expressions.Expression<Func<CFGruppo1Base, T>> lamdba)
        {
            return base.IsMemberModified(lamdba);
        }
        #endregion

        #region static methods
        /// <summary>
        /// Returns an expando with one member, Cd_CACda, filled from CACda rows for the given
        /// records; the key column and the column list are passed as strings.
        /// </summary>
        public static dynamic LoadValidationEntities(List<CFGruppo1> entities)
        {
            dynamic ve = new System.Dynamic.ExpandoObject();

            // The read-only context is disposed as soon as the lookup finishes.
            using (var dc = DC.CreateRo(false))
            {
                ve.Cd_CACda = dc.GetValidationEntities<CFGruppo1, Ent.CACda>(entities, "Cd_CACda", "Cd_CACda,Descrizione");
            }

            return ve;
        }
        #endregion

        #region methods        
        /// <summary>
        /// A null list is replaced by a new one, and the same list is returned, so a caller can
        /// collect messages from many records into one list.
        /// </summary>
        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            messages = messages ?? new List<string>();

            
            
            // Each check appends its own messages to the list rather than throwing, so every
            // failed check gets reported.
            this.Entity.ValidateCheck_CK_CFGruppo1_Cd_CFGruppo1(messages);
            
            this.Entity.ValidateCheck_CK_CFGruppo1_Provvigione(messages);

            this.Entity.ValidateCheck_CK_CFGruppo1_Sconto(messages);

            return messages;
        }

        public virtual void AttachToContext(Ent.DC rwDc, SaveCtx saveCtx)
        {
            this.Entity.AttachToContext(rwDc, false );
        }
        #endregion        
    }
}
