// Entity of dbo.F24SedeInail, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.F24SedeInail.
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
	/// Maps dbo.F24SedeInail, keyed by a five-character code, with the F24DelegaInail rows that use
	/// that code as their foreign key.
	/// </summary>
	[Table(Name="dbo.F24SedeInail")]
	[TableEx(Description="dbo.F24SedeInail", IsView=false, PrimaryKeys="Cd_F24SedeInail")]
	[Serializable]
	public class F24SedeInail : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<F24SedeInail>
	{
		/// <summary>
		/// Reused for every change notification so no event args are created per raise.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_F24SedeInail;
		private EntitySet<F24DelegaInail> _Set_F24DelegaInail;

		/// <summary>
		/// The tracker is public and settable so JSON deserialization can restore it under
		/// "$ChangeTracker".
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<F24SedeInail> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Called before any field or set membership changes, including from the association
		/// callbacks below.
		/// </summary>
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public F24SedeInail()
		{
			_ChangeTracker = new ChangeTracker<F24SedeInail>();
			// The callbacks passed here are what keep each F24DelegaInail's Ref_F24SedeInail in
			// step with this set.
			_Set_F24DelegaInail = new EntitySet<F24DelegaInail>(attach_Set_F24DelegaInail, detach_Set_F24DelegaInail);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// A context with DeferredLoadingEnabled set to true is rejected with an exception
			// before anything is attached.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// Descendants are attached only on insert; for an empty set the call attaches this row
			// alone.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_F24DelegaInail.ForEach(e => e.AttachToContext(dc));
			}
		}

		/// <summary>
		/// Primary key, not null; WhenChanged limits its use in the concurrency check to cases
		/// where it was modified.
		/// </summary>
		[Column(Storage="_Cd_F24SedeInail", DbType="char(5) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_F24SedeInail
		{
			get { return _Cd_F24SedeInail; }
			// Changing is raised before the write and Changed after it, and neither is raised when
			// the value is unchanged.
			set { if (_Cd_F24SedeInail != value) { SendPropertyChanging(); _Cd_F24SedeInail = value; SendPropertyChanged("Cd_F24SedeInail"); } }
		}

		[Association(Name="FK_F24DelegaInail_F24SedeInail", Storage="_Set_F24DelegaInail", ThisKey="Cd_F24SedeInail", OtherKey="Cd_F24SedeInail")]
		public EntitySet<F24DelegaInail> Set_F24DelegaInail
		{
			get { return _Set_F24DelegaInail; }
			// The setter copies the given members into the existing set rather than replacing the
			// field.
			set { _Set_F24DelegaInail.Assign(value); }
		}
		/// <summary>
		/// Raises PropertyChanging, then makes the added child reference this instance.
		/// </summary>
		private void attach_Set_F24DelegaInail(F24DelegaInail entity) { SendPropertyChanging(); entity.Ref_F24SedeInail = this; }
		private void detach_Set_F24DelegaInail(F24DelegaInail entity) { SendPropertyChanging(); entity.Ref_F24SedeInail = null; }
	}
}
