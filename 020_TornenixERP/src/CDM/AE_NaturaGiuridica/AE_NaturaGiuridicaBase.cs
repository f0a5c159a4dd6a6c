/*
 * Wraps one DBM.AE_NaturaGiuridica record and exposes its three columns as pass-through properties
 * that read and write the wrapped Entity directly. Both constructors assign Entity before calling
 * initialize, so every property works right after construction. After JSON deserialization the two
 * string fields go through AdjustValue, and then the overridable hook runs. During a save,
 * ModelBase calls AttachToContext on each entity and, when validating, ValidateChecks, which
 * appends to a message list shared by all entities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Concurrent;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Serialization;
using System.Runtime.Serialization;
using Tornenix.CDM;
using System.Linq.Expressions;

namespace Tornenix.ERP.CDM.AE_NaturaGiuridica
{
#pragma warning disable RG0010

    public abstract class AE_NaturaGiuridicaBase : CdmEntity<DBM.AE_NaturaGiuridica>
	{ 
		/// <summary>
		/// Reads and writes go straight to Entity, so the wrapper holds no copy of the value.
		/// </summary>
		public string Cd_AE_NaturaGiuridica
		{
			 get { return Entity.Cd_AE_NaturaGiuridica; }
			 set { Entity.Cd_AE_NaturaGiuridica = value; }
		}

		public string Descrizione
		{
			 get { return Entity.Descrizione; }
			 set { Entity.Descrizione = value; }
		}

		public bool NonResidente
		{
			 get { return Entity.NonResidente; }
			 set { Entity.NonResidente = value; }
		}

        public virtual void OnJsonDeserialized(StreamingContext context)
        {
        }

        /// <summary>
        /// Runs after deserialization. The code goes through AdjustValue with 2 and the description
        /// without a length, and only then is the virtual hook called, so overrides see the
        /// adjusted values.
        /// </summary>
        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context)
        {
 			Cd_AE_NaturaGiuridica = AdjustValue(Cd_AE_NaturaGiuridica, false, 2);
 			Descrizione = AdjustValue(Descrizione, false);
            OnJsonDeserialized(context);
        }

        public AE_NaturaGiuridica GetOriginalEntity()
        {
            return GetOriginalEntity<AE_NaturaGiuridica>();
        }

        /// <summary>
        /// Hides the inherited member so callers can pass lambdas over this type, for example x
        /// =&gt; x.Descrizione; the call is forwarded to the generic base method.
        /// </summary>
        public new T GetMemberOriginalValue<T>(Expression<Func<AE_NaturaGiuridicaBase, T>> lamdba)
		{
			return GetMemberOriginalValue<AE_NaturaGiuridicaBase, T>(lamdba);
		}

        public new bool IsMemberModified<T>(Expression<Func<AE_NaturaGiuridicaBase, T>> lamdba)
		{
			return IsMemberModified<AE_NaturaGiuridicaBase, T>(lamdba);
		}

		public AE_NaturaGiuridicaBase()
		{
			// Create from empty DBM
			Entity = new DBM.AE_NaturaGiuridica();
			initialize();
		}

		/// <summary>
		///  Create from DBM (normal case)
		/// </summary>
		public AE_NaturaGiuridicaBase(DBM.AE_NaturaGiuridica dbmEntity)
		{
			Entity = dbmEntity;
			initialize();
		}

        private void initialize()
        {
        }

        /// <summary>
        /// Returns an empty ExpandoObject whatever the list holds; ModelBase stores it under the
        /// AE_NaturaGiuridica key of its own result.
        /// </summary>
        public static object LoadValidationEntities(List<AE_NaturaGiuridica> entities)
        {   
            return new System.Dynamic.ExpandoObject();
        }

        /// <summary>
        /// A null list is replaced with a new one, so callers may pass null. Otherwise the check's
        /// messages are appended to the caller's list, which is also returned. saveCtx is not used
        /// here.
        /// </summary>
        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            if (messages == null) messages = new List<string>();
            Entity.ValidateCheck_CK_AE_NaturaGiuridica_Cd_AE_NaturaGiuridica(messages);
            return messages;
        }

        public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            Entity.AttachToContext(rwDc, false);
        }
    }

#pragma warning restore RG0010
}
