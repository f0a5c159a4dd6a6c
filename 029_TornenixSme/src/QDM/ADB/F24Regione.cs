// Entity of dbo.F24Regione, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.F24Regione.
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
	/// Maps one row of dbo.F24Regione, keyed by the two-character Cd_F24Regione, and holds the
	/// F24DelegaRegione and F24DelegaErario rows that carry the same code.
	/// </summary>
	[Table(Name="dbo.F24Regione")]
	[TableEx(Description="dbo.F24Regione", IsView=false, PrimaryKeys="Cd_F24Regione")]
	[Serializable]
	public class F24Regione : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<F24Regione>
	{
		/// <summary>
		/// One args instance is shared by every PropertyChanging raise, so announcing a change
		/// allocates nothing.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_F24Regione;
		private EntitySet<F24DelegaRegione> _Set_F24DelegaRegione;
		private EntitySet<F24DelegaErario> _Set_F24DelegaErario;

		/// <summary>
		/// Serialized under the JSON name "$ChangeTracker" so the change state travels with the
		/// entity; its ChangeAction decides in AttachToContext whether the child sets are attached
		/// too.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<F24Regione> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raised before a field changes and by the attach and detach callbacks, so a listener can
		/// record the old state first; the null test skips the raise when no handler is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public F24Regione()
		{
			_ChangeTracker = new ChangeTracker<F24Regione>();
			// EntitySet calls the first delegate when an entity is added and the second when one
			// is removed, so each child's Ref_F24Regione follows its membership in this set.
			_Set_F24DelegaRegione = new EntitySet<F24DelegaRegione>(attach_Set_F24DelegaRegione, detach_Set_F24DelegaRegione);
			_Set_F24DelegaErario = new EntitySet<F24DelegaErario>(attach_Set_F24DelegaErario, detach_Set_F24DelegaErario);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// The guard runs before AttachEntity, so a context with deferred loading on throws
			// before anything is attached; with it off, enumerating the sets below does not
			// trigger lazy-load queries.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// For any other ChangeAction only this row is attached, and an empty set attaches
			// nothing.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_F24DelegaRegione.ForEach(e => e.AttachToContext(dc));
				Set_F24DelegaErario.ForEach(e => e.AttachToContext(dc));
			}
		}

		/// <summary>
		/// UpdateCheck.WhenChanged makes LINQ to SQL use this member in the optimistic concurrency
		/// check only when it has been modified.
		/// </summary>
		[Column(Storage="_Cd_F24Regione", DbType="char(2) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_F24Regione
		{
			get { return _Cd_F24Regione; }
			// Assigning the current value returns without raising events; otherwise Changing fires
			// before the write and Changed after it.
			set { if (_Cd_F24Regione != value) { SendPropertyChanging(); _Cd_F24Regione = value; SendPropertyChanged("Cd_F24Regione"); } }
		}

		[Association(Name="FK_F24DelegaRegione_F24Regione", Storage="_Set_F24DelegaRegione", ThisKey="Cd_F24Regione", OtherKey="Cd_F24Regione")]
		public EntitySet<F24DelegaRegione> Set_F24DelegaRegione
		{
			get { return _Set_F24DelegaRegione; }
			// Assign replaces the contents but keeps the same EntitySet instance, so the callbacks
			// wired in the constructor keep firing for the new members.
			set { _Set_F24DelegaRegione.Assign(value); }
		}
		/// <summary>
		/// PropertyChanging is raised before the child's back-reference is moved, because set
		/// membership is part of this entity's state.
		/// </summary>
		private void attach_Set_F24DelegaRegione(F24DelegaRegione entity) { SendPropertyChanging(); entity.Ref_F24Regione = this; }
		private void detach_Set_F24DelegaRegione(F24DelegaRegione entity) { SendPropertyChanging(); entity.Ref_F24Regione = null; }

		[Association(Name="FK_F24DelegaErario_F24Regione", Storage="_Set_F24DelegaErario", ThisKey="Cd_F24Regione", OtherKey="Cd_F24Regione")]
		public EntitySet<F24DelegaErario> Set_F24DelegaErario
		{
			get { return _Set_F24DelegaErario; }
			set { _Set_F24DelegaErario.Assign(value); }
		}
		private void attach_Set_F24DelegaErario(F24DelegaErario entity) { SendPropertyChanging(); entity.Ref_F24Regione = this; }
		private void detach_Set_F24DelegaErario(F24DelegaErario entity) { SendPropertyChanging(); entity.Ref_F24Regione = null; }
	}
}
