/*
 * Wraps a DBM.CFEsenzione record, and every property is a direct pass-through to Entity, so the
 * wrapper keeps no values of its own. After JSON deserialization the nullable years and dates and
 * the string columns are reassigned through AdjustValue before the overridable OnJsonDeserialized
 * hook runs. LoadValidationEntities fetches the Aliquota rows referenced by a batch of records.
 * ValidateChecks runs three check rules on Entity into one message list, and AttachToContext
 * attaches Entity to a context.
 */
using Tornenix.CDM;
using Tornenix.ERP.DBM;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Runtime.Serialization;

namespace Tornenix.ERP.CDM.CF
{
    // Abstract base class with data members
    public abstract class CFEsenzioneBase : CdmEntity<DBM.CFEsenzione>
    {
        /// <summary>
        /// Nullable pass-through. Anno_C and Anno_F are the only Int32? columns, and both are
        /// passed through AdjustValue after deserialization.
        /// </summary>
        public Int32? Anno_C
        {
            get { return Entity.Anno_C; }
            set { Entity.Anno_C = value; }
        }

        public Int32? Anno_F
        {
            get { return Entity.Anno_F; }
            set { Entity.Anno_F = value; }
        }

        public String Cd_Aliquota
        {
            get { return Entity.Cd_Aliquota; }
            set { Entity.Cd_Aliquota = value; }
        }

        public String Cd_CF
        {
            get { return Entity.Cd_CF; }
            set { Entity.Cd_CF = value; }
        }

        public DateTime? DataFine
        {
            get { return Entity.DataFine; }
            set { Entity.DataFine = value; }
        }

        public DateTime? DataInizio
        {
            get { return Entity.DataInizio; }
            set { Entity.DataInizio = value; }
        }

        public DateTime? DataOperazione
        {
            get { return Entity.DataOperazione; }
            set { Entity.DataOperazione = value; }
        }

        public DateTime? DataRevoca
        {
            get { return Entity.DataRevoca; }
            set { Entity.DataRevoca = value; }
        }

        public String Dichiarazione
        {
            get { return Entity.Dichiarazione; }
            set { Entity.Dichiarazione = value; }
        }

        /// <summary>
        /// Non-nullable columns such as this one, Importo, Utilizzoiniziale and TipoDichiarazione
        /// are not adjusted after deserialization, so they keep whatever value the serializer set.
        /// </summary>
        public Int32 Id_CFEsenzione
        {
            get { return Entity.Id_CFEsenzione; }
            set { Entity.Id_CFEsenzione = value; }
        }

        public Decimal Importo
        {
            get { return Entity.Importo; }
            set { Entity.Importo = value; }
        }

        public String Numero_C
        {
            get { return Entity.Numero_C; }
            set { Entity.Numero_C = value; }
        }

        public String Numero_F
        {
            get { return Entity.Numero_F; }
            set { Entity.Numero_F = value; }
        }

        public String Protocollo
        {
            get { return Entity.Protocollo; }
            set { Entity.Protocollo = value; }
        }

        public Byte TipoDichiarazione
        {
            get { return Entity.TipoDichiarazione; }
            set { Entity.TipoDichiarazione = value; }
        }

        public Binary Ts
        {
            get { return Entity.Ts; }
            set { Entity.Ts = value; }
        }

        public Decimal Utilizzoiniziale
        {
            get { return Entity.Utilizzoiniziale; }
            set { Entity.Utilizzoiniziale = value; }
        }

        #region On Deserialized Methods

        public virtual void OnJsonDeserialized(StreamingContext context) { }
        #pragma warning disable CDM006
        /// <summary>
        /// The serializer calls this after deserialization. Only nullable and string columns are
        /// reassigned, and the setters here write straight to Entity.
        /// </summary>
        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context)
        #pragma warning restore CDM006
        {
Anno_C = AdjustValue(Anno_C);
Anno_F = AdjustValue(Anno_F);
// Cd_Aliquota gets the false flag here, while CFDestBase passes true for its own Cd_Aliquota, so
// the same column name is adjusted differently in the two wrappers.
Cd_Aliquota = AdjustValue(Cd_Aliquota, false, 3);
Cd_CF = AdjustValue(Cd_CF, false, 7);
DataFine = AdjustValue(DataFine);
DataInizio = AdjustValue(DataInizio);
DataOperazione = AdjustValue(DataOperazione);
DataRevoca = AdjustValue(DataRevoca);
Dichiarazione = AdjustValue(Dichiarazione);
Numero_C = AdjustValue(Numero_C);
Numero_F = AdjustValue(Numero_F);
Protocollo = AdjustValue(Protocollo);

            // Runs last, so an override sees the adjusted values.
            OnJsonDeserialized(context);
        }

        #endregion

        #region Shortcut Methods

        public CFEsenzione GetOriginalEntity()
        {
            return base.GetOriginalEntity<CFEsenzione>();
        }

        /// <summary>
        /// Same shortcuts as in CFDestBase, typed to CFEsenzioneBase so member lambdas such as x
        /// =&gt; x.DataFine are written against this class.
        /// </summary>
        public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<CFEsenzioneBase, T>> lamdba)
        {
            return base.GetMemberOriginalValue<CFEsenzioneBase, T>(lamdba);
        }

        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<CFEsenzioneBase, T>> lamdba)
        {
            return base.IsMemberModified<CFEsenzioneBase, T>(lamdba);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new DBM.CFEsenzione so Entity is set on a new wrapper, while the other
        /// constructor wraps a record the caller supplies.
        /// </summary>
        public CFEsenzioneBase() : base()
        {
            Entity = new DBM.CFEsenzione();
            initialize();
        }

        public CFEsenzioneBase(DBM.CFEsenzione dbmEntity) : base()
        {
            Entity = dbmEntity;
            initialize();
        }

        #endregion

        #region Methods

        private void initialize()
        {
        }

        /// <summary>
        /// Only Cd_Aliquota has lookups here, so the result has a single dynamic property of that
        /// name. It holds the rows found for the batch, loaded with the code and Descrizione
        /// columns.
        /// </summary>
        public static Object LoadValidationEntities(List<CFEsenzione> entities)
        {
            var results = new ExpandoObject();
            using (var db = DC.CreateRo())
            {
                ((dynamic)results).Cd_Aliquota =
                    db.GetValidationEntities<CFEsenzione, Aliquota>(entities, "Cd_Aliquota", "Cd_Aliquota,Descrizione");
            }
            return results;
        }

        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            // A null list is replaced with a new one. The three check rules receive the same list
            // in order, and that list is returned to the caller.
            messages = messages ?? new List<String>();
            Entity.ValidateCheck_CK_CFEsenzione_DataFine(messages);
            Entity.ValidateCheck_CK_CFEsenzione_TipoDichiarazione_1(messages);
            Entity.ValidateCheck_CK_CFEsenzione_TipoDichiarazione_2(messages);
            return messages;
        }

        public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            // Only Entity is attached to rwDc.
            Entity.AttachToContext(rwDc);
        }

        #endregion
    }
}
