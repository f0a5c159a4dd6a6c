/*
 * Wraps a DBM.Nota row as a CDM entity, and each column property reads and writes straight through
 * Entity. After JSON deserialization the string columns are adjusted, then the overridable hook
 * runs. Validation and attaching are handed to the wrapped row.
 */
namespace Tornenix.ERP.CDM.Nota
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Runtime.Serialization;
    using Tornenix.CDM;
    using Tornenix.Extensions;

    public abstract class NotaBase : CdmEntity<DBM.Nota>
    {
        public string Cd_Nota { get { return this.Entity.Cd_Nota; } set { this.Entity.Cd_Nota = value; } }

        public string Descrizione { get { return this.Entity.Descrizione; } set { this.Entity.Descrizione = value; } }

        public int Id_Nota { get { return this.Entity.Id_Nota; } set { this.Entity.Id_Nota = value; } }

        public string Note { get { return this.Entity.Note; } set { this.Entity.Note = value; } }

        public int SottoTipo { get { return this.Entity.SottoTipo; } set { this.Entity.SottoTipo = value; } }

        public System.Data.Linq.Binary Ts { get { return this.Entity.Ts; } set { this.Entity.Ts = value; } }

        public string UsedBy { get { return this.Entity.UsedBy; } set { this.Entity.UsedBy = value; } }

        public virtual void OnJsonDeserialized(StreamingContext context)
        {
        }

        /// <summary>
        /// Runs after deserialization. The strings pass through AdjustValue first, so an override
        /// of OnJsonDeserialized sees the adjusted values.
        /// </summary>
        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context)
        {
            Cd_Nota = AdjustValue(Cd_Nota, false, 3);
            Descrizione = AdjustValue(Descrizione);
            Note = AdjustValue(Note, true);
            UsedBy = AdjustValue(UsedBy);
            OnJsonDeserialized(context);
        }

        public Nota GetOriginalEntity()
        {
            return this.GetOriginalEntity<Nota>();
        }

        /// <summary>
        /// The lambda picks a property of this wrapper, such as n =&gt; n.Note, and is passed to
        /// the generic base with NotaBase as the type.
        /// </summary>
        public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<NotaBase, T>> lamdba)
        {
            return base.GetMemberOriginalValue<NotaBase, T>(lamdba);
        }

        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<NotaBase, T>> lamdba)
        {
            return base.IsMemberModified<NotaBase, T>(lamdba);
        }

        public NotaBase()
        {
            // The default constructor creates a new empty row, while the other wraps a row
            // supplied by the caller.
            this.Entity = new DBM.Nota();
            this.initialize();
        }

        public NotaBase(DBM.Nota dbmEntity)
        {
            this.Entity = dbmEntity;
            this.initialize();
        }

        private void initialize()
        {
        }

        public static object LoadValidationEntities(List<Nota> entities)
        {
            // The list is ignored, and the result is always an empty object.
            return new System.Dynamic.ExpandoObject();
        }

        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            // A null list is replaced, and the same list is returned, so callers can share one
            // list across records as ModelBase.Validate does.
            messages = messages ?? new List<string>();

            this.Entity.ValidateCheck_CK_Nota_Cd_Nota(messages);

            return messages;
        }

        public virtual void AttachToContext(DBM.DC rwDc, SaveCtx saveCtx)
        {
            this.Entity.AttachToContext(rwDc, false);
        }
    }
}
