// Entity of dbo.F24Ufficio, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.F24Ufficio.
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Newtonsoft.Json;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// Maps dbo.F24Ufficio, keyed by a four-character code, with the F24DelegaErario rows whose
	/// Cd_F24Ufficio matches it.
	/// </summary>
	[Table(Name="dbo.F24Ufficio")]
	[TableEx(Description="dbo.F24Ufficio", IsView=false, PrimaryKeys="Cd_F24Ufficio")]
	[Serializable]
	public class F24Ufficio : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<F24Ufficio>
	{
		/// <summary>
		/// Shared across instances so raising PropertyChanging costs no allocation.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_F24Ufficio;
		private EntitySet<F24DelegaErario> _Set_F24DelegaErario;

		/// <summary>
		/// Carried through JSON under "$ChangeTracker"; the constructor starts each instance with a
		/// new tracker.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<F24Ufficio> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Fires before a mutation, including membership changes reported by the set callbacks.
		/// </summary>
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public F24Ufficio()
		{
			_ChangeTracker = new ChangeTracker<F24Ufficio>();
			// The callback pair makes adding an F24DelegaErario here set its Ref_F24Ufficio to
			// this instance, and removing it set that reference to null.
			_Set_F24DelegaErario = new EntitySet<F24DelegaErario>(attach_Set_F24DelegaErario, detach_Set_F24DelegaErario);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// Deferred loading must be off; otherwise the method throws before AttachEntity is
			// called.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// Only for ChangeAction.Insert are the F24DelegaErario children attached as well.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_F24DelegaErario.ForEach(e => e.AttachToContext(dc));
			}
		}

		/// <summary>
		/// Key column of four characters, not null, checked for concurrency only when modified.
		/// </summary>
		[Column(Storage="_Cd_F24Ufficio", DbType="char(4) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_F24Ufficio
		{
			get { return _Cd_F24Ufficio; }
			// Same-value assignments are ignored; otherwise Changing and Changed bracket the
			// write.
			set { if (_Cd_F24Ufficio != value) { SendPropertyChanging(); _Cd_F24Ufficio = value; SendPropertyChanged("Cd_F24Ufficio"); } }
		}

		[Association(Name="FK_F24DelegaErario_F24Ufficio", Storage="_Set_F24DelegaErario", ThisKey="Cd_F24Ufficio", OtherKey="Cd_F24Ufficio")]
		public EntitySet<F24DelegaErario> Set_F24DelegaErario
		{
			get { return _Set_F24DelegaErario; }
			// Assign keeps this EntitySet instance and swaps its contents, running the callbacks
			// for each member added or removed.
			set { _Set_F24DelegaErario.Assign(value); }
		}
		/// <summary>
		/// The back-reference is set after PropertyChanging, so listeners see the pre-change state
		/// first.
		/// </summary>
		private void attach_Set_F24DelegaErario(F24DelegaErario entity) { SendPropertyChanging(); entity.Ref_F24Ufficio = this; }
		private void detach_Set_F24DelegaErario(F24DelegaErario entity) { SendPropertyChanging(); entity.Ref_F24Ufficio = null; }
	}
}
