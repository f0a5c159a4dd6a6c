/*
 * Holds one note row as a change-tracked entity. String setters normalize input through
 * AdjustValue, and every setter raises changing and changed notifications only when the normalized
 * value differs from the stored one. The deserialization hook re-applies the string setters and
 * then calls the overridable OnJsonDeserialized, and the constructor attaches a fresh
 * ChangeTracker.
 */
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.Serialization;

namespace Tornenix.ERP.CDM.AR
{
	public abstract class NoteBase : CdmEntity
	{
		private string _Cd_AR;
		private string _Cd_Nota;
		private string _Descrizione;
		private int _Id_Nota;
		private string _Nota;
		#region members

		public string Cd_AR
		{
			get { return AdjustValue(_Cd_AR, false); }
			set
			{
				value = AdjustValue(value, false);
				if (_Cd_AR != value)
				{
					SendPropertyChanging("Cd_AR", _Cd_AR, value);
					_Cd_AR = value;
					SendPropertyChanged("Cd_AR");
				}
			}
		}

		public string Cd_Nota
		{
			// The argument 3 is repeated in the getter, the setter and the deserialization hook,
			// so all three must stay in step.
			get { return AdjustValue(_Cd_Nota, false, 3); }
			set
			{
				value = AdjustValue(value, false, 3);
				if (_Cd_Nota != value)
				{
					SendPropertyChanging("Cd_Nota", _Cd_Nota, value);
					_Cd_Nota = value;
					SendPropertyChanged("Cd_Nota");
				}
			}
		}

		public string Descrizione
		{
			get { return AdjustValue(_Descrizione, false); }
			set
			{
				value = AdjustValue(value, false);
				if (_Descrizione != value)
				{
					SendPropertyChanging("Descrizione", _Descrizione, value);
					_Descrizione = value;
					SendPropertyChanged("Descrizione");
				}
			}
		}

		public int Id_Nota
		{
			get { return _Id_Nota; }
			set
			{
				if (_Id_Nota != value)
				{
					SendPropertyChanging("Id_Nota", _Id_Nota, value);
					_Id_Nota = value;
					SendPropertyChanged("Id_Nota");
				}
			}
		}

		public string Nota
		{
			get { return AdjustValue(_Nota, false); }
			set
			{
				value = AdjustValue(value, false);
				if (_Nota != value)
				{
					SendPropertyChanging("Nota", _Nota, value);
					_Nota = value;
					SendPropertyChanged("Nota");
				}
			}
		}

		#endregion

		public virtual void OnJsonDeserialized(StreamingContext context)
		{
		}

		[OnDeserialized]
		internal void OnJsonDeserializedInternal(StreamingContext context)
		{
			// Covers all four string properties. A stored value whose adjusted form differs is
			// rewritten through its setter and raises notifications. Id_Nota is left as
			// deserialized.
			Cd_AR = AdjustValue(Cd_AR, false);
			Cd_Nota = AdjustValue(Cd_Nota, false, 3);
			Descrizione = AdjustValue(Descrizione, false);
			Nota = AdjustValue(Nota, false);

			// Runs after normalization so that overrides see adjusted strings.
			OnJsonDeserialized(context);
		}

		public Note GetOriginalEntity()
		{
			// Typed shortcut over the inherited generic method, with Note as the type argument.
			return GetOriginalEntity<Note>();
		}

		public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<NoteBase, T>> lamdba)
		{
			// The selected member is resolved against NoteBase, so the lambda can reach only
			// properties declared here or inherited.
			return GetMemberOriginalValue<NoteBase, T>(lamdba);
		}

		public Boolean IsMemberModified<T>(System.Linq.Expressions.Expression<Func<NoteBase, T>> lamdba)
		{
			return IsMemberModified<NoteBase, T>(lamdba);
		}
		#region constructors

		public NoteBase()
		{
			initialize();
		}

		private void initialize()
		{
			this.ChangeTracker = new ChangeTracker();
		}
		#endregion

		public static Object LoadValidationEntities(List<Note> entities)
		{
            return new ExpandoObject();
		}

		#region Virtual Validate Methods
		
		public virtual List<String> ValidateChecks(List<string> messages, SaveCtx saveCtx) 
		{
			// Null becomes an empty list; a non-null list is returned as the same instance, which
			// lets overrides append messages.
			if (messages == null) messages = new List<string>();
			return messages;
		}
		#endregion

		public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
		{
		}
	}
}
