/*
 * Wraps a DBM.LSScaglione row, the child held in an LSArticolo's Set_LSScaglione, with properties
 * that read and write straight through to Entity. It has no child sets of its own, so initialize
 * does nothing and LoadValidationEntities returns an empty object. ValidateChecks runs four column
 * checks and AttachToContext attaches only this row. LSArticoloBase calls both methods for each
 * entry in its set, passing its own message list and context.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.CDM.LSArticolo
{
#pragma warning disable 1591

    public abstract class LSScaglioneBase : CdmEntity<DBM.LSScaglione>
    {
        public decimal FinoAQta
        {
            get => Entity.FinoAQta;
            set => Entity.FinoAQta = value;
        }
        public int Id_LSArticolo
        {
            get => Entity.Id_LSArticolo;
            set => Entity.Id_LSArticolo = value;
        }
        public int Id_LSScaglione
        {
            get => Entity.Id_LSScaglione;
            set => Entity.Id_LSScaglione = value;
        }
        public decimal Prezzo
        {
            get => Entity.Prezzo;
            set => Entity.Prezzo = value;
        }
        public string Provvigione
        {
            get => Entity.Provvigione;
            set => Entity.Provvigione = value;
        }
        public string Sconto
        {
            get => Entity.Sconto;
            set => Entity.Sconto = value;
        }
        public System.Data.Linq.Binary Ts
        {
            get => Entity.Ts;
            set => Entity.Ts = value;
        }

        /// <summary>
        /// Override point called after Provvigione and Sconto have been adjusted.
        /// </summary>
        public virtual void OnJsonDeserialized(StreamingContext context) { }

        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context)
        {
            // Only the two string columns are adjusted; this row has no string key column like the
            // parent's Cd_AR.
            this.Provvigione = this.AdjustValue(this.Provvigione, false);
            this.Sconto = this.AdjustValue(this.Sconto, false);
            OnJsonDeserialized(context);
        }

        public LSScaglione GetOriginalEntity() => GetOriginalEntity<LSScaglione>();

        public T GetMemberOriginalValue<T>(Expression<Func<LSScaglioneBase, T>> lamdba) => GetMemberOriginalValue<LSScaglioneBase, T>(lamdba);

        public bool IsMemberModified<T>(Expression<Func<LSScaglioneBase, T>> lamdba) => IsMemberModified<LSScaglioneBase, T>(lamdba);


        public LSScaglioneBase()
        {
            Entity = new DBM.LSScaglione();
            initialize();
        }

        public LSScaglioneBase(DBM.LSScaglione dbmEntity)
        {
            Entity = dbmEntity;
            initialize();
        }

        /// <summary>
        /// There are no child sets to build here.
        /// </summary>
        private void initialize()
        {
        }

        public static dynamic LoadValidationEntities(List<LSScaglione> entities)
        {
            // No lookup columns exist, so callers get a dynamic object with no members.
            return new ExpandoObject();
        }

        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            // A null list starts a new one; when called from LSArticoloBase this is the parent's
            // list, so messages are appended to it.
            messages = messages ?? new List<string>();

            Entity.ValidateCheck_CK_LSScaglione_FinoAQta(messages);
            Entity.ValidateCheck_CK_LSScaglione_Prezzo(messages);
            Entity.ValidateCheck_CK_LSScaglione_Provvigione(messages);
            Entity.ValidateCheck_CK_LSScaglione_Sconto(messages);

            return messages;
        }
        
        public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            // Attaches only this row; nothing below it.
            Entity.AttachToContext(rwDc, false);
        }
    }

#pragma warning restore 1591
}
