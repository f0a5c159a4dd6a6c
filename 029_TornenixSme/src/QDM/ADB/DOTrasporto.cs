// Entity of dbo.DOTrasporto, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.DOTrasporto.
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
	/// Maps the class to dbo.DOTrasporto for LINQ to SQL; its ChangeTracker is what AttachToContext
	/// reads to decide whether child rows are attached as well.
	/// </summary>
	[Table(Name="dbo.DOTrasporto")]
	[TableEx(Description="dbo.DOTrasporto", IsView=false, PrimaryKeys="Cd_DOTrasporto")]
	[Serializable]
	public class DOTrasporto : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<DOTrasporto>
	{
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so listeners are not told which member is changing.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_DOTrasporto;
		private EntitySet<DOTes> _Set_DOTes;
		private EntitySet<DO> _Set_DO;

		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<DOTrasporto> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public DOTrasporto()
		{
			_ChangeTracker = new ChangeTracker<DOTrasporto>();
			// Each EntitySet gets attach and detach callbacks, so adding or removing a child
			// through the set keeps the child's back-reference in step.
			_Set_DOTes = new EntitySet<DOTes>(attach_Set_DOTes, detach_Set_DOTes);
			_Set_DO = new EntitySet<DO>(attach_Set_DO, detach_Set_DO);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// Attaching needs a context with deferred loading off; otherwise this throws before
			// anything is attached.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// Children are attached only when this entity is marked for insert, and each child's
			// own AttachToContext carries the walk further down; for any other action only this
			// entity is attached.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_DOTes.ForEach(e => e.AttachToContext(dc));
				Set_DO.ForEach(e => e.AttachToContext(dc));
			}
		}

		/// <summary>
		/// The key is a non-null char(3) column, and WhenChanged means it takes part in concurrency
		/// checks only when it has changed.
		/// </summary>
		[Column(Storage="_Cd_DOTrasporto", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_DOTrasporto
		{
			get { return _Cd_DOTrasporto; }
			// Assigning the value already held raises no events.
			set { if (_Cd_DOTrasporto != value) { SendPropertyChanging(); _Cd_DOTrasporto = value; SendPropertyChanged("Cd_DOTrasporto"); } }
		}

		[Association(Name="FK_DOTes_DOTrasporto", Storage="_Set_DOTes", ThisKey="Cd_DOTrasporto", OtherKey="Cd_DOTrasporto")]
		public EntitySet<DOTes> Set_DOTes
		{
			get { return _Set_DOTes; }
			// Assign replaces the set's contents instead of the instance, so the callbacks wired
			// in the constructor stay in effect.
			set { _Set_DOTes.Assign(value); }
		}
		/// <summary>
		/// Raises PropertyChanging here, then points the child at this entity; detach clears that
		/// reference to null.
		/// </summary>
		private void attach_Set_DOTes(DOTes entity) { SendPropertyChanging(); entity.Ref_DOTrasporto = this; }
		private void detach_Set_DOTes(DOTes entity) { SendPropertyChanging(); entity.Ref_DOTrasporto = null; }

		[Association(Name="FK_DO_DOTrasporto", Storage="_Set_DO", ThisKey="Cd_DOTrasporto", OtherKey="Cd_DOTrasporto")]
		public EntitySet<DO> Set_DO
		{
			get { return _Set_DO; }
			set { _Set_DO.Assign(value); }
		}
		/// <summary>
		/// Same pattern for DO rows joined by FK_DO_DOTrasporto.
		/// </summary>
		private void attach_Set_DO(DO entity) { SendPropertyChanging(); entity.Ref_DOTrasporto = this; }
		private void detach_Set_DO(DO entity) { SendPropertyChanging(); entity.Ref_DOTrasporto = null; }
	}
}
