// Entity of dbo.CFSede, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.CFSede.
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Newtonsoft.Json;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
	[Table(Name="dbo.CFSede")]
	[TableEx(Description="dbo.CFSede", IsView=false, PrimaryKeys="Cd_CF,Cd_CFSede")]
	[Serializable]
	public class CFSede : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CFSede>
	{
		/// <summary>
		/// A single static args object with an empty property name is shared by every instance and
		/// raised for every change. PropertyChanging listeners therefore learn that something is
		/// about to change, but not which property.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_CF;
		private string _Cd_CFSede;
		private string _Cd_Nazione;
		private string _Cd_Provincia;
		private EntityRef<Provincia> _Ref_Provincia;
		private EntityRef<CF> _Ref_CF;
		private EntityRef<Nazione> _Ref_Nazione;
		private EntitySet<DOTes> _Set_DOTes;

		/// <summary>
		/// Json.NET serializes this under the name "$ChangeTracker". AttachToContext reads its
		/// ChangeAction to decide whether the DOTes children are attached along with this entity.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<CFSede> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public CFSede()
		{
			// Each new instance gets its own tracker, so AttachToContext finds one to read unless
			// the property is later set to null.
			_ChangeTracker = new ChangeTracker<CFSede>();
			// The two callbacks run when a DOTes is added to or removed from this set. They keep
			// that DOTes's Ref_CFSede pointing at this entity, or clear it.
			_Set_DOTes = new EntitySet<DOTes>(attach_Set_DOTes, detach_Set_DOTes);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// The check comes before AttachEntity, so a context with deferred loading on is
			// rejected before anything is attached.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// Only a row being inserted pulls in its DOTes children; for any other ChangeAction,
			// just this entity is attached. Each child applies the same rule to its own children,
			// so a new tree is attached level by level.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_DOTes.ForEach(e => e.AttachToContext(dc));
			}
		}

		/// <summary>
		/// Cd_CF is half of the two-column primary key. UpdateCheck.WhenChanged makes LINQ to SQL
		/// use its original value in update conflict checks only when it has been changed.
		/// </summary>
		[Column(Storage="_Cd_CF", DbType="char(7) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CF
		{
			get { return _Cd_CF; }
			// The equality test means assigning the current value raises no events.
			// PropertyChanging fires before the field is written, so listeners still see the old
			// value.
			set { if (_Cd_CF != value) { SendPropertyChanging(); _Cd_CF = value; SendPropertyChanged("Cd_CF"); } }
		}

		[Column(Storage="_Cd_CFSede", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFSede
		{
			get { return _Cd_CFSede; }
			set { if (_Cd_CFSede != value) { SendPropertyChanging(); _Cd_CFSede = value; SendPropertyChanged("Cd_CFSede"); } }
		}

		/// <summary>
		/// Cd_Nazione belongs to two foreign keys, FK_CFSede_Provincia and FK_CFSede_Nazione, so
		/// both Ref_Provincia and Ref_Nazione write it.
		/// </summary>
		[Column(Storage="_Cd_Nazione", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Nazione
		{
			get { return _Cd_Nazione; }
			set { if (_Cd_Nazione != value) { SendPropertyChanging(); _Cd_Nazione = value; SendPropertyChanged("Cd_Nazione"); } }
		}

		[Column(Storage="_Cd_Provincia", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Provincia
		{
			get { return _Cd_Provincia; }
			set { if (_Cd_Provincia != value) { SendPropertyChanging(); _Cd_Provincia = value; SendPropertyChanged("Cd_Provincia"); } }
		}

		[Association(Name="FK_CFSede_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia
		{
			get { return _Ref_Provincia.Entity; }
			set
			{
				Provincia previousValue = _Ref_Provincia.Entity;
				// The HasLoadedOrAssignedValue test lets the first assignment run even when it is
				// null, so a reference never loaded can still be set to empty explicitly.
				if (previousValue != value || !_Ref_Provincia.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					// The reference is cleared before Remove. If the removal calls back into this
					// setter with null, previousValue and value are then both null and the nested
					// call does nothing.
					if (previousValue != null) { _Ref_Provincia.Entity = null; previousValue.Set_CFSede.Remove(this); }
					_Ref_Provincia.Entity = value;
					// Adding after the reference is stored turns a call back with the same
					// Provincia into a no-op. Both key parts are copied: a Provincia with
					// Cd_Nazione "IT" and Cd_Provincia "MI" writes those two fields, which also
					// moves the key Ref_Nazione goes through. Only "Ref_Provincia" is reported as
					// changed.
					if (value != null) { value.Set_CFSede.Add(this); _Cd_Nazione = value.Cd_Nazione; _Cd_Provincia = value.Cd_Provincia; }
					else { _Cd_Nazione = default(string); _Cd_Provincia = default(string); }
					SendPropertyChanged("Ref_Provincia");
				}
			}
		}

		[Association(Name="FK_CFSede_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF
		{
			get { return _Ref_CF.Entity; }
			set
			{
				CF previousValue = _Ref_CF.Entity;
				if (previousValue != value || !_Ref_CF.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_CF.Entity = null; previousValue.Set_CFSede.Remove(this); }
					_Ref_CF.Entity = value;
					// Only Cd_CF is copied from the CF; Cd_CFSede, the other half of the key, is
					// left as it is. Clearing the reference sets Cd_CF to null.
					if (value != null) { value.Set_CFSede.Add(this); _Cd_CF = value.Cd_CF; }
					else { _Cd_CF = default(string); }
					SendPropertyChanged("Ref_CF");
				}
			}
		}

		[Association(Name="FK_CFSede_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione
		{
			get { return _Ref_Nazione.Entity; }
			set
			{
				Nazione previousValue = _Ref_Nazione.Entity;
				if (previousValue != value || !_Ref_Nazione.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_Nazione.Entity = null; previousValue.Set_CFSede.Remove(this); }
					_Ref_Nazione.Entity = value;
					// This rewrites Cd_Nazione alone and leaves Cd_Provincia, so the pair that
					// Ref_Provincia maps to then carries the new country code.
					if (value != null) { value.Set_CFSede.Add(this); _Cd_Nazione = value.Cd_Nazione; }
					else { _Cd_Nazione = default(string); }
					SendPropertyChanged("Ref_Nazione");
				}
			}
		}

		/// <summary>
		/// DOTes rows are matched on both key parts, with Cd_CF and Cd_CFSede paired by position
		/// with the same columns on DOTes.
		/// </summary>
		[Association(Name="FK_DOTes_CFSede", Storage="_Set_DOTes", ThisKey="Cd_CF,Cd_CFSede", OtherKey="Cd_CF,Cd_CFSede")]
		public EntitySet<DOTes> Set_DOTes
		{
			get { return _Set_DOTes; }
			// Assign fills the existing EntitySet instead of replacing the field, so the callbacks
			// set in the constructor stay wired.
			set { _Set_DOTes.Assign(value); }
		}
		/// <summary>
		/// SendPropertyChanging is raised on this entity first; then the added DOTes gets its
		/// Ref_CFSede pointed back here, keeping both ends of the link in step. The detach callback
		/// below clears that reference instead.
		/// </summary>
		private void attach_Set_DOTes(DOTes entity) { SendPropertyChanging(); entity.Ref_CFSede = this; }
		private void detach_Set_DOTes(DOTes entity) { SendPropertyChanging(); entity.Ref_CFSede = null; }
	}
}
