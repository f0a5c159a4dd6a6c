/*
 * Carries one note with a code, description and text, tied to a GPIstanza and a GPIstanzaAttivita
 * by integer ids. Setters skip unchanged values and otherwise wrap the assignment in
 * SendPropertyChanging and SendPropertyChanged. The three string properties pass through
 * base.AdjustValue on read, on write and again after deserialization. The other members forward
 * change-tracking queries to CdmEntity or are virtual points left for derived classes.
 */
namespace Tornenix.ERP.CDM.GPIstanza {
	public abstract class NoteBase: Tornenix.CDM.CdmEntity
	{
		#region entity properties

		private string _Cd_Nota;
		private string _Descrizione;
		private int _Id_GPIstanza;
		private int _Id_GPIstanzaAttivita;
		private int _Id_Nota;
		private string _Nota;
		/// <summary>
		/// AdjustValue is applied identically in the getter, the setter and the deserialization
		/// hook, and equality is checked after adjustment, so an input that adjusts to the stored
		/// value notifies no one.
		/// </summary>
		public string Cd_Nota { 
			get { return base.AdjustValue(_Cd_Nota, false, 3); }
			set { value = base.AdjustValue(value, false, 3);
				if (_Cd_Nota != value) {
					this.SendPropertyChanging("Cd_Nota", _Cd_Nota, value);
					_Cd_Nota = value;
					this.SendPropertyChanged("Cd_Nota");
				}
			}
		}
		public string Descrizione { 
			get { return base.AdjustValue(_Descrizione, false); }
			set { value = base.AdjustValue(value, false);
				if (_Descrizione != value) {
					this.SendPropertyChanging("Descrizione", _Descrizione, value);
					_Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		public int Id_GPIstanza { 
			get => _Id_GPIstanza;
			set { 
				if (_Id_GPIstanza != value) {
					this.SendPropertyChanging("Id_GPIstanza", _Id_GPIstanza, value);
					_Id_GPIstanza = value;
					this.SendPropertyChanged("Id_GPIstanza");
				}
			}
		}
		public int Id_GPIstanzaAttivita { 
			get => _Id_GPIstanzaAttivita;
			set { 
				if (_Id_GPIstanzaAttivita != value) {
					this.SendPropertyChanging("Id_GPIstanzaAttivita", _Id_GPIstanzaAttivita, value);
					_Id_GPIstanzaAttivita = value;
					this.SendPropertyChanged("Id_GPIstanzaAttivita");
				}
			}
		}
		public int Id_Nota { 
			get => _Id_Nota;
			set { 
				if (_Id_Nota != value) {
					this.SendPropertyChanging("Id_Nota", _Id_Nota, value);
					_Id_Nota = value;
					this.SendPropertyChanged("Id_Nota");
				}
			}
		}
		public string Nota { 
			get { return base.AdjustValue(_Nota, false); }
			set { value = base.AdjustValue(value, false);
				if (_Nota != value) {
					this.SendPropertyChanging("Nota", _Nota, value);
					_Nota = value;
					this.SendPropertyChanged("Nota");
				}
			}
		}
		public virtual void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context)
		{
		}
		/// <summary>
		/// Reassigns Cd_Nota, Descrizione and Nota through their setters so deserialized text is
		/// stored adjusted, with notifications if it changed. It then calls the virtual
		/// OnJsonDeserialized last.
		/// </summary>
		[System.Runtime.Serialization.OnDeserialized]
		internal void OnJsonDeserializedInternal(System.Runtime.Serialization.StreamingContext context)
		{
			Cd_Nota = base.AdjustValue(Cd_Nota, false, 3);
			Descrizione = base.AdjustValue(Descrizione, false);
			Nota = base.AdjustValue(Nota, false);
			OnJsonDeserialized(context);
		}
		/// <summary>
		/// Returns the original state from CdmEntity typed as Note. The two members below take a
		/// member-selecting lambda such as n =&gt; n.Nota.
		/// </summary>
		public Note GetOriginalEntity()
		{
			return base.GetOriginalEntity<Note>();
		}
		public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<System.Func<NoteBase, T>> lamdba)
		{
			return base.GetMemberOriginalValue<NoteBase, T>(lamdba);
		}
		public bool IsMemberModified<T>(System.Linq.Expressions.Expression<System.Func<NoteBase, T>> lamdba)
		{
			return base.IsMemberModified<NoteBase, T>(lamdba);
		}

		#endregion
		#region constructor
		public NoteBase()
		{
			initialize();
		}

		private void initialize()
		{
			this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
		}

		/// <summary>
		/// Ignores the list it is given and always returns an empty ExpandoObject.
		/// </summary>
		public static object LoadValidationEntities(System.Collections.Generic.List<Note> entities)
		{
			return new System.Dynamic.ExpandoObject ();
		}

		#endregion
		#region Extensibility Method Definitions

		/// <summary>
		/// Returns the given list as is, or a new empty one when null is passed. Overrides append
		/// their messages.
		/// </summary>
		public virtual System.Collections.Generic.List<string> ValidateChecks(System.Collections.Generic.List<string> messages, SaveCtx saveCtx)
		{
			return messages ?? new System.Collections.Generic.List<string>();
		}

		public virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
		{ }
		#endregion
	}
}
