/*
 * Wraps a DBM.ARGruppo1 row: each column is exposed as a property that reads and writes the
 * wrapped Entity directly. After JSON deserialization, an internal hook trims or adjusts the
 * string fields and then calls a virtual hook that subclasses can override. LoadValidationEntities
 * takes a batch of rows and gathers the related Aliquota, CAVda, CGConto and VBReparto records for
 * each foreign-key column. ValidateChecks and AttachToContext hand their work to the wrapped
 * entity. Both constructors set Entity first, because every property and method here reads it.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq.Expressions;
using Tornenix;
using Tornenix.Types;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.ERP.CDM;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Tornenix.ERP.CDM.ARGruppo1
{
    public abstract class ARGruppo1Base : CdmEntity<DBM.ARGruppo1>
    {
        /// <summary>
        /// The properties keep no state of their own, so a set goes straight into Entity and there
        /// is no copy to keep in sync with the row.
        /// </summary>
        public string Cd_Aliquota_A { get { return base.Entity.Cd_Aliquota_A; } set { base.Entity.Cd_Aliquota_A = value; } }
        public string Cd_Aliquota_V { get { return base.Entity.Cd_Aliquota_V; } set { base.Entity.Cd_Aliquota_V = value; } }
        public string Cd_ARGruppo1 { get { return base.Entity.Cd_ARGruppo1; } set { base.Entity.Cd_ARGruppo1 = value; } }
        public string Cd_CAVda_AE { get { return base.Entity.Cd_CAVda_AE; } set { base.Entity.Cd_CAVda_AE = value; } }
        public string Cd_CAVda_AI { get { return base.Entity.Cd_CAVda_AI; } set { base.Entity.Cd_CAVda_AI = value; } }
        public string Cd_CAVda_VE { get { return base.Entity.Cd_CAVda_VE; } set { base.Entity.Cd_CAVda_VE = value; } }
        public string Cd_CAVda_VI { get { return base.Entity.Cd_CAVda_VI; } set { base.Entity.Cd_CAVda_VI = value; } }
        public string Cd_CGConto_AE { get { return base.Entity.Cd_CGConto_AE; } set { base.Entity.Cd_CGConto_AE = value; } }
        public string Cd_CGConto_AI { get { return base.Entity.Cd_CGConto_AI; } set { base.Entity.Cd_CGConto_AI = value; } }
        public string Cd_CGConto_VE { get { return base.Entity.Cd_CGConto_VE; } set { base.Entity.Cd_CGConto_VE = value; } }
        public string Cd_CGConto_VI { get { return base.Entity.Cd_CGConto_VI; } set { base.Entity.Cd_CGConto_VI = value; } }
        public string Cd_VBReparto { get { return base.Entity.Cd_VBReparto; } set { base.Entity.Cd_VBReparto = value; } }
        public string Descrizione { get { return base.Entity.Descrizione; } set { base.Entity.Descrizione = value; } }
        public string Provvigione { get { return base.Entity.Provvigione; } set { base.Entity.Provvigione = value; } }
        public string Ricarica { get { return base.Entity.Ricarica; } set { base.Entity.Ricarica = value; } }
        public string Sconto { get { return base.Entity.Sconto; } set { base.Entity.Sconto = value; } }
        /// <summary>
        /// Ts is a Binary and passes through unchanged; the deserialization hook below adjusts only
        /// the string properties, so Ts is never touched there.
        /// </summary>
        public System.Data.Linq.Binary Ts { get { return base.Entity.Ts; } set { base.Entity.Ts = value; } }


        /// <summary>
        /// Empty extension point for subclasses. It runs after every string field has been
        /// adjusted, so an override sees the adjusted values.
        /// </summary>
        public virtual void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context)
        {
        }


        /// <summary>
        /// The OnDeserialized attribute makes the serializer call this once the object has been
        /// filled. Because it is internal, a subclass cannot skip the adjustment step and can only
        /// add work through OnJsonDeserialized.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        internal void OnJsonDeserializedInternal(System.Runtime.Serialization.StreamingContext context)
        {
            // Each field is passed through AdjustValue with a flag and a length. The flag is true
            // for the code columns that refer to other tables and false for Cd_ARGruppo1. The
            // length is 3 for the aliquota codes and Cd_ARGruppo1, 12 for the CAVda and CGConto
            // codes, and 2 for Cd_VBReparto.
            Cd_Aliquota_A = base.AdjustValue(Cd_Aliquota_A, true, 3);
            Cd_Aliquota_V = base.AdjustValue(Cd_Aliquota_V, true, 3);
            Cd_ARGruppo1 = base.AdjustValue(Cd_ARGruppo1, false, 3);
            Cd_CAVda_AE = base.AdjustValue(Cd_CAVda_AE, true, 12);
            Cd_CAVda_AI = base.AdjustValue(Cd_CAVda_AI, true, 12);
            Cd_CAVda_VE = base.AdjustValue(Cd_CAVda_VE, true, 12);
            Cd_CAVda_VI = base.AdjustValue(Cd_CAVda_VI, true, 12);
            Cd_CGConto_AE = base.AdjustValue(Cd_CGConto_AE, true, 12);
            Cd_CGConto_AI = base.AdjustValue(Cd_CGConto_AI, true, 12);
            Cd_CGConto_VE = base.AdjustValue(Cd_CGConto_VE, true, 12);
            Cd_CGConto_VI = base.AdjustValue(Cd_CGConto_VI, true, 12);
            Cd_VBReparto = base.AdjustValue(Cd_VBReparto, true, 2);
            // These four fields are passed without a length argument, unlike the code columns
            // above.
            Descrizione = base.AdjustValue(Descrizione, false);
            Provvigione = base.AdjustValue(Provvigione, false);
            Ricarica = base.AdjustValue(Ricarica, false);
            Sconto = base.AdjustValue(Sconto, false);

            // Called last, after all the adjustments, so an override works on the normalized
            // values.
            this.OnJsonDeserialized(context);
        }


        public ARGruppo1 GetOriginalEntity()
        {
            return base.GetOriginalEntity<ARGruppo1>();
        }

        /// <summary>
        /// The lambda picks a member, for example x =&gt; x.Sconto. The base class resolves it with
        /// ARGruppo1Base as the type argument.
        /// </summary>
        public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<System.Func<ARGruppo1Base, T>> lamdba)
        {
            return base.GetMemberOriginalValue<ARGruppo1Base, T>(lamdba);
        }

        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<System.Func<ARGruppo1Base, T>> lamdba)
        {
            return base.IsMemberModified<ARGruppo1Base, T>(lamdba);
        }


        /// <summary>
        /// Starts from a new, empty DBM row, so the properties are usable as soon as the object
        /// exists.
        /// </summary>
        public ARGruppo1Base() : base()
        {
            base.Entity = new DBM.ARGruppo1();
            initialize();
        }


        /// <summary>
        /// The given row is stored as it is, and every property dereferences it, so it must not be
        /// null for the properties to work.
        /// </summary>
        public ARGruppo1Base(DBM.ARGruppo1 dbmEntity) : base()
        {
            base.Entity = dbmEntity;
            initialize();
        }


        /// <summary>
        /// Empty; both constructors call it after Entity has been assigned.
        /// </summary>
        private void initialize()
        {
        }


        /// <summary>
        /// Returns an ExpandoObject with ten members, one for each foreign-key column, each named
        /// after that column. The second string lists the key column and Descrizione of the related
        /// table. Cd_ARGruppo1 itself is not looked up.
        /// </summary>
        public static dynamic LoadValidationEntities(List<ARGruppo1> entities)
        {
            dynamic result = new ExpandoObject();

            // Each lookup runs in its own read-only context, which is disposed before the next
            // lookup starts.
            using (var dc = DC.CreateRo(false))
            {
                result.Cd_Aliquota_A = dc.GetValidationEntities<ARGruppo1, Aliquota>(entities, "Cd_Aliquota_A", "Cd_Aliquota,Descrizione");
            }

            using (var dc = DC.CreateRo(false))
            {
                result.Cd_Aliquota_V = dc.GetValidationEntities<ARGruppo1, Aliquota>(entities, "Cd_Aliquota_V", "Cd_Aliquota,Descrizione");
            }

            using (var dc = DC.CreateRo(false))
            {
                result.Cd_CAVda_AE = dc.GetValidationEntities<ARGruppo1, CAVda>(entities, "Cd_CAVda_AE", "Cd_CAVda,Descrizione");
            }

            using (var dc = DC.CreateRo(false))
            {
                result.Cd_CAVda_AI = dc.GetValidationEntities<ARGruppo1, CAVda>(entities, "Cd_CAVda_AI", "Cd_CAVda,Descrizione");
            }

            using (var dc = DC.CreateRo(false))
            {
                result.Cd_CAVda_VE = dc.GetValidationEntities<ARGruppo1, CAVda>(entities, "Cd_CAVda_VE", "Cd_CAVda,Descrizione");
            }

            using (var dc = DC.CreateRo(false))
            {
                result.Cd_CAVda_VI = dc.GetValidationEntities<ARGruppo1, CAVda>(entities, "Cd_CAVda_VI", "Cd_CAVda,Descrizione");
            }

            using (var dc = DC.CreateRo(false))
            {
                result.Cd_CGConto_AE = dc.GetValidationEntities<ARGruppo1, DBM.CGConto>(entities, "Cd_CGConto_AE", "Cd_CGConto,Descrizione");
            }

            using (var dc = DC.CreateRo(false))
            {
                result.Cd_CGConto_AI = dc.GetValidationEntities<ARGruppo1, DBM.CGConto>(entities, "Cd_CGConto_AI", "Cd_CGConto,Descrizione");
            }

            using (var dc = DC.CreateRo(false))
            {
                result.Cd_CGConto_VE = dc.GetValidationEntities<ARGruppo1, DBM.CGConto>(entities, "Cd_CGConto_VE", "Cd_CGConto,Descrizione");
            }

            using (var dc = DC.CreateRo(false))
            {
                result.Cd_CGConto_VI = dc.GetValidationEntities<ARGruppo1, DBM.CGConto>(entities, "Cd_CGConto_VI", "Cd_CGConto,Descrizione");
            }

            using (var dc = DC.CreateRo(false))
            {
                result.Cd_VBReparto = dc.GetValidationEntities<ARGruppo1, DBM.VBReparto>(entities, "Cd_VBReparto", "Cd_VBReparto,Descrizione");
            }

            return result;
        }


        /// <summary>
        /// A null list is replaced with a new one. The three checks append to the same list, which
        /// is then returned, so a caller can pass in a list that already holds messages from
        /// earlier checks.
        /// </summary>
        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            messages = messages ?? new List<string>();

            base.Entity.ValidateCheck_CK_ARGruppo1_Cd_ARGruppo1(messages);
            base.Entity.ValidateCheck_CK_ARGruppo1_Provvigione(messages);
            base.Entity.ValidateCheck_CK_ARGruppo1_Sconto(messages);

            return messages;
        }


        /// <summary>
        /// Attaches the wrapped row, not this wrapper, to the read-write context and passes false
        /// as the second argument.
        /// </summary>
        public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            Entity.AttachToContext(rwDc, false);
        }
    }
}
