/*
 * Wraps a DBM.IntraConsegna row in a CDM entity whose properties read and write the wrapped row's
 * fields directly, so the entity keeps no separate copy of them. After JSON deserialization the
 * internal hook first runs Cd_IntraConsegna and Descrizione through AdjustValue and only then
 * calls the overridable OnJsonDeserialized. When the model saves, it calls AttachToContext on each
 * entity, and it calls ValidateChecks on each one if validation is requested.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Dynamic;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.CDM;

namespace Tornenix.ERP.CDM.INTRAConsegna
{
	public abstract class IntraConsegnaBase : CdmEntity<DBM.IntraConsegna>
	{
		public string Cd_IntraConsegna
		{
			get { return Entity.Cd_IntraConsegna; }
			set { Entity.Cd_IntraConsegna = value; }
		}
		
		public string Descrizione
		{
			get { return Entity.Descrizione; }
			set { Entity.Descrizione = value; }
		}
		
		public System.Data.Linq.Binary Ts
		{
			get { return Entity.Ts; }
			set { Entity.Ts = value; }
		}
		
		public virtual void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context)
		{ }

		[System.Runtime.Serialization.OnDeserialized]
		internal void OnJsonDeserializedInternal(System.Runtime.Serialization.StreamingContext context)
		{
			// This runs before the virtual hook, so an override of OnJsonDeserialized sees the
			// adjusted code and description.
			Cd_IntraConsegna = AdjustValue(Cd_IntraConsegna, false, 1);
			Descrizione = AdjustValue(Descrizione, false);

			OnJsonDeserialized(context);
		}

		public IntraConsegna GetOriginalEntity()
		{
			return GetOriginalEntity<IntraConsegna>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<IntraConsegnaBase, T>> lamdba)
		{
			return GetMemberOriginalValue<IntraConsegnaBase, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<IntraConsegnaBase, T>> lamdba)
		{
			return IsMemberModified<IntraConsegnaBase, T>(lamdba);
		}

		/// <summary>
		/// Both constructors set Entity before initialize, because every property dereferences
		/// Entity. The parameterless one creates a fresh row.
		/// </summary>
		public IntraConsegnaBase() : base() { Entity = new DBM.IntraConsegna(); initialize(); }
		public IntraConsegnaBase(DBM.IntraConsegna dbmEntity) { Entity = dbmEntity; initialize(); }

		void initialize()
		{
		}
		
		/// <summary>
		/// Returns an empty ExpandoObject whatever the list holds. ModelBase.LoadValidationEntities
		/// stores it under the IntraConsegna key.
		/// </summary>
		public static dynamic LoadValidationEntities(List<IntraConsegna> entities)
		{
			return new ExpandoObject();
		}

		public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
		{
			// A null list is replaced, so callers may pass null. The list is handed to the row
			// check and then returned, which lets ModelBase.Validate pass one list through all
			// entities.
			messages = messages ?? new List<string>();

			Entity.ValidateCheck_CK_INTRAConsegna_Cd_INTRAConsegna(messages);

			return messages;
		}

		public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
		{
			// Passes false as the second argument to the row's own AttachToContext. saveCtx is not
			// used here.
			Entity.AttachToContext(rwDc, false);
		}
	}
}
