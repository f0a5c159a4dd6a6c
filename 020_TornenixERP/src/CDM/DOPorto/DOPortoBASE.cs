/*
 * Wraps a database DOPorto record as a model entity, with each property reading and writing
 * straight through to the wrapped Entity, so the two never diverge. After JSON deserialization,
 * the string fields are passed through AdjustValue before the overridable hook runs. While saving,
 * the model class calls AttachToContext and ValidateChecks on each entity, and it calls
 * LoadValidationEntities while building lookup data for clients.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.CDM;
using Tornenix.Serialization;
using System.Net.Http;
using System.Net.Http.Headers;


namespace Tornenix.ERP.CDM.DOPorto
{
    public abstract class DOPortoBase : CdmEntity<Tornenix.ERP.DBM.DOPorto>
    {

		#region NORMAL PROPERTIES

		public string Cd_DOPorto
		{
			get { return Entity.Cd_DOPorto; }
			set { Entity.Cd_DOPorto = value; }
		}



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

		#endregion		



		



		#region JsonDeserialization Cdm post-processing
		/// <summary>this override must be applied for properties like Binary: @Json type -> @Dbm type</summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public virtual void OnJsonDeserialized(StreamingContext context)
		{
        }



		/// <summary>
		/// Runs after deserialization. The adjustments happen first, so an OnJsonDeserialized
		/// override sees the adjusted values rather than the raw JSON ones.
		/// </summary>
		[OnDeserialized]
		internal void OnJsonDeserializedInternal(StreamingContext context)
		{
            Cd_DOPorto = AdjustValue(Cd_DOPorto, false, 3);
            Cd_IntraConsegna = AdjustValue(Cd_IntraConsegna, true, 1);
            Descrizione = AdjustValue(Descrizione, false);
            OnJsonDeserialized(context);
		   
		}

		#endregion
		public new DOPorto GetOriginalEntity()
		{
			return base.GetOriginalEntity<DOPorto>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<DOPortoBase, T>> lamdba)
		{
			return base.GetMemberOriginalValue(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<DOPortoBase, T>> lamdba)
		{
			return base.IsMemberModified(lamdba);
		}




		/// <summary>
		/// The parameterless form starts from a fresh database record, while the other wraps the
		/// record it is given; both then run initialize.
		/// </summary>
		public DOPortoBase() : base()
		{
			Entity = new Tornenix.ERP.DBM.DOPorto();
			initialize();
		}
		public DOPortoBase(Tornenix.ERP.DBM.DOPorto dbmEntity) : base()
		{
			Entity = dbmEntity;
			initialize();
		}

		void initialize()
		{
		}



		public static dynamic LoadValidationEntities(List<DOPorto> entities)
		{
			dynamic ret = new ExpandoObject();
			// Opens a read-only context and gathers the IntraConsegna rows the listed entities
			// reference through Cd_IntraConsegna, asking for the Cd_IntraConsegna and Descrizione
			// columns. The result carries one member named after that field.
			using (var dc = DC.CreateRo(false))
			{
			   ret.Cd_IntraConsegna = Cdm_Extensions.GetValidationEntities<DOPorto, DBM.IntraConsegna>(dc, entities, "Cd_IntraConsegna", "Cd_IntraConsegna,Descrizione");
		   
			}

			return ret;
		}



		#region Validation

		public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
		{
			// A null list is replaced, and the same list is returned, so callers can pass one list
			// across many entities and collect every message.
			messages = messages ?? new List<string>();

			Entity.ValidateCheck_CK_DOPorto_Cd_DOPorto(messages);

			return messages;
		}
		#endregion



		#region AttachToContext

		public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
		{
			Entity.AttachToContext(rwDc, false);
		}
		#endregion
	}
}
