// Entity of dbo.TipoReddito, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.TipoReddito.
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Newtonsoft.Json;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
	[Table(Name="dbo.TipoReddito")]
	[TableEx(Description="dbo.TipoReddito", IsView=false, PrimaryKeys="Cd_TipoReddito")]
	[Serializable]
	public class TipoReddito : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<TipoReddito>
	{
		/// <summary>
		/// Shared by every PropertyChanging notification; its empty name tells listeners only that
		/// the entity is about to change, not which property.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_TipoReddito;
		private EntitySet<RAMovT> _Set_RAMovT;
		private EntitySet<RAAnagrafe> _Set_RAAnagrafe;

		/// <summary>
		/// Serialized under "$ChangeTracker"; its ChangeAction decides in AttachToContext whether
		/// the child sets are attached as well.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<TipoReddito> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public TipoReddito()
		{
			_ChangeTracker = new ChangeTracker<TipoReddito>();
			// The callbacks keep both sides in step: adding an RAMovT to this set points its
			// Ref_TipoReddito here, and removing it sets that reference to null.
			_Set_RAMovT = new EntitySet<RAMovT>(attach_Set_RAMovT, detach_Set_RAMovT);
			_Set_RAAnagrafe = new EntitySet<RAAnagrafe>(attach_Set_RAAnagrafe, detach_Set_RAAnagrafe);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// Checked before anything is attached, so a context with deferred loading is left
			// untouched when the exception is thrown.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// Children are attached only when this entity is being inserted, and only after the
			// parent itself has been attached. For any other ChangeAction, just this row is
			// attached.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_RAMovT.ForEach(e => e.AttachToContext(dc));
				Set_RAAnagrafe.ForEach(e => e.AttachToContext(dc));
			}
		}

		[Column(Storage="_Cd_TipoReddito", DbType="char(2) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_TipoReddito
		{
			get { return _Cd_TipoReddito; }
			// An equal value raises no events; only a different code triggers PropertyChanging and
			// then PropertyChanged("Cd_TipoReddito").
			set { if (_Cd_TipoReddito != value) { SendPropertyChanging(); _Cd_TipoReddito = value; SendPropertyChanged("Cd_TipoReddito"); } }
		}

		/// <summary>
		/// The set holds the RAMovT rows whose Cd_TipoReddito equals this entity's key.
		/// </summary>
		[Association(Name="FK_RAMovT_TipoReddito", Storage="_Set_RAMovT", ThisKey="Cd_TipoReddito", OtherKey="Cd_TipoReddito")]
		public EntitySet<RAMovT> Set_RAMovT
		{
			get { return _Set_RAMovT; }
			// Assign puts the given items into the existing set instead of replacing it, so the
			// attach and detach callbacks set up in the constructor still run.
			set { _Set_RAMovT.Assign(value); }
		}
		/// <summary>
		/// PropertyChanging is raised on this entity before the child's reference is changed.
		/// </summary>
		private void attach_Set_RAMovT(RAMovT entity) { SendPropertyChanging(); entity.Ref_TipoReddito = this; }
		private void detach_Set_RAMovT(RAMovT entity) { SendPropertyChanging(); entity.Ref_TipoReddito = null; }

		[Association(Name="FK_RAAnagrafe_TipoReddito", Storage="_Set_RAAnagrafe", ThisKey="Cd_TipoReddito", OtherKey="Cd_TipoReddito")]
		public EntitySet<RAAnagrafe> Set_RAAnagrafe
		{
			get { return _Set_RAAnagrafe; }
			set { _Set_RAAnagrafe.Assign(value); }
		}
		private void attach_Set_RAAnagrafe(RAAnagrafe entity) { SendPropertyChanging(); entity.Ref_TipoReddito = this; }
		private void detach_Set_RAAnagrafe(RAAnagrafe entity) { SendPropertyChanging(); entity.Ref_TipoReddito = null; }
	}
}
