// Entity of dbo.DOAspBene, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.DOAspBene.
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
	/// Row keyed by a three-character code. Its two EntitySets gather the DOTes and DO rows whose
	/// Cd_DOAspBene equals this key. Changes are reported through the two notify interfaces and the
	/// serialized change tracker.
	/// </summary>
	[Table(Name="dbo.DOAspBene")]
	[TableEx(Description="dbo.DOAspBene", IsView=false, PrimaryKeys="Cd_DOAspBene")]
	[Serializable]
	public class DOAspBene : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<DOAspBene>
	{
		/// <summary>
		/// A single args object with an empty property name is shared by every PropertyChanging
		/// raise, so those events do not say which property is about to change.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_DOAspBene;
		private EntitySet<DOTes> _Set_DOTes;
		private EntitySet<DO> _Set_DO;

		/// <summary>
		/// Json.NET writes this under the name "$ChangeTracker". AttachToContext reads its
		/// ChangeAction to decide whether the child rows are attached as well.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<DOAspBene> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public DOAspBene()
		{
			_ChangeTracker = new ChangeTracker<DOAspBene>();
			// LINQ to SQL calls these callbacks when an entity is added to or removed from the
			// set.
			_Set_DOTes = new EntitySet<DOTes>(attach_Set_DOTes, detach_Set_DOTes);
			_Set_DO = new EntitySet<DO>(attach_Set_DO, detach_Set_DO);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// The check runs before anything is attached, so with deferred loading on, the context
			// is left untouched.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// Children are attached only when this row is an insert, and only after the row
			// itself.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_DOTes.ForEach(e => e.AttachToContext(dc));
				Set_DO.ForEach(e => e.AttachToContext(dc));
			}
		}

		[Column(Storage="_Cd_DOAspBene", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_DOAspBene
		{
			get { return _Cd_DOAspBene; }
			// Nothing is raised or stored when the new string equals the current one.
			set { if (_Cd_DOAspBene != value) { SendPropertyChanging(); _Cd_DOAspBene = value; SendPropertyChanged("Cd_DOAspBene"); } }
		}

		[Association(Name="FK_DOTes_DOAspBene", Storage="_Set_DOTes", ThisKey="Cd_DOAspBene", OtherKey="Cd_DOAspBene")]
		public EntitySet<DOTes> Set_DOTes
		{
			get { return _Set_DOTes; }
			// Assign replaces the set's contents, which runs the detach callback for rows taken
			// out and the attach callback for rows put in.
			set { _Set_DOTes.Assign(value); }
		}
		/// <summary>
		/// The added child is pointed back at this row through its Ref_DOAspBene, with
		/// PropertyChanging raised here first. Detach sets that reference to null.
		/// </summary>
		private void attach_Set_DOTes(DOTes entity) { SendPropertyChanging(); entity.Ref_DOAspBene = this; }
		private void detach_Set_DOTes(DOTes entity) { SendPropertyChanging(); entity.Ref_DOAspBene = null; }

		[Association(Name="FK_DO_DOAspBene", Storage="_Set_DO", ThisKey="Cd_DOAspBene", OtherKey="Cd_DOAspBene")]
		public EntitySet<DO> Set_DO
		{
			get { return _Set_DO; }
			set { _Set_DO.Assign(value); }
		}
		private void attach_Set_DO(DO entity) { SendPropertyChanging(); entity.Ref_DOAspBene = this; }
		private void detach_Set_DO(DO entity) { SendPropertyChanging(); entity.Ref_DOAspBene = null; }
	}
}
