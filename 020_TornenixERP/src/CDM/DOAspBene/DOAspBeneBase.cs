/*
 * Wraps one database DOAspBene row as a model entity. Each property reads and writes straight
 * through to Entity, so the wrapper holds no field values of its own. After JSON deserialization,
 * the string fields pass through AdjustValue before the overridable hook runs. Validation and
 * context attachment are handed to the row.
 */
using Tornenix.DBM;
using Tornenix.ERP.CDM.DOAspBene;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace Tornenix.ERP.CDM.DOAspBene
{
	using Remoting;
	using Extensions;



	public abstract class DOAspBeneBase : Tornenix.CDM.CdmEntity<Tornenix.ERP.DBM.DOAspBene>
	{
		public string Cd_DOAspBene
		{
			get { return Entity.Cd_DOAspBene; }
			set { Entity.Cd_DOAspBene = value; }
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

		public virtual void OnJsonDeserialized(StreamingContext context) { }

		[OnDeserialized]
		internal void OnJsonDeserializedInternal(StreamingContext context)
		{
			// Both strings are adjusted before OnJsonDeserialized, so overrides see the adjusted
			// values.
			Cd_DOAspBene = AdjustValue(Cd_DOAspBene, false, 3);
			Descrizione = AdjustValue(Descrizione, false);
			OnJsonDeserialized(context);
		}

		public DOAspBene GetOriginalEntity() { return GetOriginalEntity<DOAspBene>(); }
		public T GetMemberOriginalValue<T>(Expression<Func<DOAspBeneBase, T>> lamdba) { return GetMemberOriginalValue<DOAspBeneBase, T>(lamdba); }
		public bool IsMemberModified<T>(Expression<Func<DOAspBeneBase, T>> lamdba) { return IsMemberModified<DOAspBeneBase, T>(lamdba); }

		public DOAspBeneBase() : base()
		{
			// The default constructor starts from a new blank row; the other constructor wraps an
			// existing row without copying it.
			Entity = new Tornenix.ERP.DBM.DOAspBene();
			initialize();
		}

		public DOAspBeneBase(Tornenix.ERP.DBM.DOAspBene dbmEntity) : base()
		{
			Entity = dbmEntity;
			initialize();
		}

		private void initialize()
		{
		}

		public static object LoadValidationEntities(List<Tornenix.ERP.CDM.DOAspBene.DOAspBene> entities)
		{
			// Returns an empty expando no matter what the list holds.
			return new System.Dynamic.ExpandoObject();
		}

		public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
		{
			// A null list is replaced, and the same list is returned, so callers can either pass
			// in a list to collect into or use the return value.
			messages = messages ?? new List<string>();
			Entity.ValidateCheck_CK_DOAspBene_Cd_DOAspBene(messages);
			return messages;
		}

		public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
		{
			// Every entity is attached with false; ModelBase.AttachToContext calls this for each
			// item.
			Entity.AttachToContext(rwDc, false);
		}
	}
}
