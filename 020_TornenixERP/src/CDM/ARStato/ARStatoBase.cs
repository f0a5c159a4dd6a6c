/*
 * Generated base for a wrapper that exposes the fields of a database ARStato row as properties and
 * forwards every read and write to the wrapped Entity. After JSON deserialization it normalizes
 * the string fields and then calls an overridable hook. ModelBase then uses it in this order
 * during a save: attach to the data context, run the per-entity checks, then submit. Derived
 * classes customize it through the virtual hook, ValidateChecks and AttachToContext, because this
 * file is regenerated.
 */
using Tornenix;
using Tornenix.CDM;
using Tornenix.Data.Linq;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace Tornenix.ERP.CDM.ARStato
{
	// WARNING: THIS IS A GENERATED FILE! CHANGES TO THIS FILE WILL BE LOST!
	// If you need change this file you can derive from ARStatoBase

	public abstract class ARStatoBase : CdmEntity<Tornenix.ERP.DBM.ARStato>
	{
		#region Wrapped properties
		/// <summary>
		/// The wrapper keeps no field values of its own; every property here reads and writes
		/// straight through to Entity.
		/// </summary>
		public short AddNoteC { get { return this.Entity.AddNoteC; } set { this.Entity.AddNoteC = value; } }
		public short AddNoteF { get { return this.Entity.AddNoteF; } set { this.Entity.AddNoteF = value; } }
		public string Cd_ARStato { get { return this.Entity.Cd_ARStato; } set { this.Entity.Cd_ARStato = value; } }
		public string Clienti { get { return this.Entity.Clienti; } set { this.Entity.Clienti = value; } }
		public bool DefaultARStato { get { return this.Entity.DefaultARStato; } set { this.Entity.DefaultARStato = value; } }
		public string Descrizione { get { return this.Entity.Descrizione; } set { this.Entity.Descrizione = value; } }
		public string Fornitori { get { return this.Entity.Fornitori; } set { this.Entity.Fornitori = value; } }
		public string MessageC { get { return this.Entity.MessageC; } set { this.Entity.MessageC = value; } }
		public string MessageF { get { return this.Entity.MessageF; } set { this.Entity.MessageF = value; } }
		public Binary Ts { get { return this.Entity.Ts; } set { this.Entity.Ts = value; } }
		#endregion

		#region Wrapped methods
		#endregion

		#region Json Deserialization Internal
		public virtual void OnJsonDeserialized(StreamingContext context)
		{
		}

		/// <summary>
		/// Runs automatically once deserialization finishes. It passes the string fields through
		/// AdjustValue with the arguments written here, and calls the overridable hook last so that
		/// an override sees the adjusted values.
		/// </summary>
		[OnDeserialized]
		internal void OnJsonDeserializedInternal(StreamingContext context)
		{
			Cd_ARStato = AdjustValue(Cd_ARStato, false, 3);
			Clienti = AdjustValue(Clienti, false, 1);
			Descrizione = AdjustValue(Descrizione, false);
			Fornitori = AdjustValue(Fornitori, false, 1);
			MessageC = AdjustValue(MessageC, true);
			MessageF = AdjustValue(MessageF, true);

			OnJsonDeserialized(context);
		}
		#endregion

		#region Wrapped original methods
		public ARStato GetOriginalEntity()
		{
			return GetOriginalEntity<ARStato>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<ARStatoBase, T>> lamdba)
		{
			return GetMemberOriginalValue<ARStatoBase, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<ARStatoBase, T>> lamdba)
		{
			return IsMemberModified<ARStatoBase, T>(lamdba);
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Both constructors set Entity before anything else, because every wrapped property
		/// dereferences it; the parameterless one starts from a blank database entity.
		/// </summary>
		public ARStatoBase()
		{
			this.Entity = new Tornenix.ERP.DBM.ARStato();
			initialize();
		}

		public ARStatoBase(Tornenix.ERP.DBM.ARStato dbmEntity)
		{
			this.Entity = dbmEntity;
			initialize();
		}
		#endregion
		
		#region Initialize
		private void initialize()
		{
		}
		#endregion
		
		#region LoadValidationEntities
		/// <summary>
		/// Ignores the entities and returns an empty dynamic object; ModelBase stores it under the
		/// ARStato key of its own validation result.
		/// </summary>
		public static dynamic LoadValidationEntities(List<ARStato> entities)
		{
			return new ExpandoObject();
		}
		#endregion

		#region ValidateChecks
		/// <summary>
		/// A null list is replaced by a new one. The three database checks append to the same list,
		/// which is returned so that ModelBase can gather the messages of all entities into one
		/// list; saveCtx is not used here.
		/// </summary>
		public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
		{
			messages = messages ?? new List<string>();
			this.Entity.ValidateCheck_CK_ARStato_Cd_ARStato(messages);
			this.Entity.ValidateCheck_CK_ARStato_Clienti(messages);
			this.Entity.ValidateCheck_CK_ARStato_Fornitori(messages);
			return messages;
		}
		#endregion

		#region AttachToContext
		public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
		{
			this.Entity.AttachToContext(rwDc, false);
		}
		#endregion
	}
}
