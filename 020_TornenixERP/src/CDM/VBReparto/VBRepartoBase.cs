/*
 * Wraps a database VBReparto record and exposes its columns as pass-through properties. It adds
 * JSON clean-up, original-value queries, validation and context attachment. Both constructors set
 * Entity, either to a new record or to the one supplied. After JSON deserialization each string
 * column goes through AdjustValue, and then the overridable OnJsonDeserialized hook runs. The
 * model calls AttachToContext and ValidateChecks on each entity during Save.
 * LoadValidationEntities gathers Aliquota data keyed on Cd_Aliquota through a read-only context.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Tornenix.DBM;
using Tornenix.Serialization;
using Tornenix.Reflection;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using System.Dynamic;
using Tornenix.CDM;

namespace Tornenix.ERP.CDM.VBReparto
{
	public abstract class VBRepartoBase : CdmEntity<Tornenix.ERP.DBM.VBReparto>
	{
		#region Public properties

		/// <summary>
		/// Property di comodo per accedere a Entity.Cd_Aliquota
		/// </summary>
		public string Cd_Aliquota
		{
			get
			{
				return Entity.Cd_Aliquota;
			}
			set
			{
				Entity.Cd_Aliquota = value;
			}
		}
		/// <summary>
		/// Property di comodo per accedere a Entity.Cd_VBReparto
		/// </summary>
		public string Cd_VBReparto
		{
			get
			{
				return Entity.Cd_VBReparto;
			}
			set
			{
				Entity.Cd_VBReparto = value;
			}
		}
		/// <summary>
		/// Property di comodo per accedere a Entity.Descrizione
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
		/// Property di comodo per accedere a Entity.NoteVBReparto
		/// </summary>
		public string NoteVBReparto
		{
			get
			{
				return Entity.NoteVBReparto;
			}
			set
			{
				Entity.NoteVBReparto = value;
			}
		}
		/// <summary>
		/// Property di comodo per accedere a Entity.Ts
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

		#endregion Public properties

		#region Serialization
		/// <summary>
		/// Override point for derived entities. It runs after the column values have been adjusted.
		/// </summary>
		public virtual void OnJsonDeserialized(StreamingContext context)
		{
		}
		[OnDeserialized()]
		internal void OnJsonDeserializedInternal(StreamingContext context)
		{
			// Each column is adjusted with its own boolean flag and, for the two codes, a numeric
			// argument: Cd_Aliquota gets true, 3 and Cd_VBReparto false, 2.
			Cd_Aliquota = AdjustValue(Cd_Aliquota, true, 3);
			Cd_VBReparto = AdjustValue(Cd_VBReparto, false, 2);
			Descrizione = AdjustValue(Descrizione, false);
			NoteVBReparto = AdjustValue(NoteVBReparto, true);
			// Called last, so an override sees the adjusted values.
			OnJsonDeserialized(context);
		}
		#endregion Serialization

		#region Utilities
		/// <summary>
		/// Hides the base method with a version typed to VBReparto.
		/// </summary>
		public new VBReparto GetOriginalEntity()
		{
			return base.GetOriginalEntity<VBReparto>();
		}

		/// <summary>
		/// Restituisce il valore originale di una proprietà modificata
		/// </summary>
		/// <typeparam name="T">Tipo proprietà</typeparam>
		/// <param name="lamdba">Property di cui ricavare il valore</param>
		/// <returns></returns>
		public T GetMemberOriginalValue<T>(Expression<Func<VBRepartoBase, T>> lamdba)
		{
			// Pass a property selector such as x => x.Descrizione; the base resolves that member
			// and returns the value it had before modification.
			return base.GetMemberOriginalValue<VBRepartoBase, T>(lamdba);
		}
		public bool IsMemberModified<T>(Expression<Func<VBRepartoBase, T>> lamdba)
		{
			// Takes the same kind of selector and reports whether that member has changed.
			return base.IsMemberModified<VBRepartoBase, T>(lamdba);
		}

		#endregion Utilities

		#region Constructors
		public VBRepartoBase()
		{
			Entity = new Tornenix.ERP.DBM.VBReparto();
			initialize();
		}

		public VBRepartoBase(Tornenix.ERP.DBM.VBReparto dbmEntity)
		{
			Entity = dbmEntity;
			initialize();
		}
		void initialize()
		{
		}
		#endregion constructors

		#region Load/Save

		public static object LoadValidationEntities(List<VBReparto> entities)
		{
			dynamic result = new ExpandoObject();
			// The read-only context is opened only for this lookup and is disposed when the lookup
			// ends.
			using (var dc = DC.CreateRo(false))
			{
				result.Cd_Aliquota = Cdm_Extensions.GetValidationEntities<VBReparto, Tornenix.ERP.DBM.Aliquota>(dc, entities, "Cd_Aliquota", "Cd_Aliquota");
			}
			return result;
		}

		#endregion Load/Save


		#region Validation and save
		public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
		{
			// A null list is replaced, so callers can pass null and use the returned list. The
			// model passes one shared list so that messages from all entities end up together.
			messages = messages ?? new List<string>();
			Entity.ValidateCheck_CK_VbReparto_Cd_VbReparto(messages);
			return messages;
		}
		public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
		{
			// Delegates to the wrapped database entity, passing false.
			Entity.AttachToContext(rwDc, false);
		}

		#endregion validation and save
	}
}
