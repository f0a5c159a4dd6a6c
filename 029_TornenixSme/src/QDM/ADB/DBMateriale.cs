// Entity of dbo.DBMateriale, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.DBMateriale.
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
	/// A LINQ to SQL entity mapped to one table row with a database-generated key and three
	/// foreign-key columns. Each scalar setter raises changing and changed events only when the
	/// value actually differs. Each association setter keeps both ends in step: it removes this row
	/// from the old parent's Set_DBMateriale, adds it to the new parent's set and copies that
	/// parent's key into the foreign-key field. A change tracker is created in the constructor and
	/// serialized to JSON under "$ChangeTracker".
	/// </summary>
	[Table(Name="dbo.DBMateriale")]
	[TableEx(Description="dbo.DBMateriale", IsView=false, PrimaryKeys="Id_DBMateriale")]
	[Serializable]
	public class DBMateriale : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<DBMateriale>
	{
		/// <summary>
		/// One instance is reused for every changing notification, so raising the event allocates
		/// nothing.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Id_DBMateriale;
		private int _Id_DB;
		private string _Cd_AR;
		private string _Cd_ARMisura;
		/// <summary>
		/// These EntityRef fields hold the loaded or assigned parents; the association setters
		/// below read and write them.
		/// </summary>
		private EntityRef<DB> _Ref_DB;
		private EntityRef<AR> _Ref_AR;
		private EntityRef<ARMisura> _Ref_ARMisura;

		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<DBMateriale> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raised before the field is written and carries no property name; changed events name the
		/// property.
		/// </summary>
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public DBMateriale()
		{
			_ChangeTracker = new ChangeTracker<DBMateriale>();
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// Attaching is refused unless deferred loading is off, and the check runs before
			// anything is attached.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
		}

		/// <summary>
		/// The value comes from the database on insert and is never used in update conflict checks.
		/// </summary>
		[Column(Storage="_Id_DBMateriale", DbType="int IDENTITY Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, UpdateCheck=UpdateCheck.Never)]
		public int Id_DBMateriale
		{
			get { return _Id_DBMateriale; }
			// The equality guard means assigning the current value raises no events.
			set { if (_Id_DBMateriale != value) { SendPropertyChanging(); _Id_DBMateriale = value; SendPropertyChanged("Id_DBMateriale"); } }
		}

		/// <summary>
		/// WhenChanged includes this column in optimistic concurrency checks only when it has been
		/// modified.
		/// </summary>
		[Column(Storage="_Id_DB", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_DB
		{
			get { return _Id_DB; }
			set { if (_Id_DB != value) { SendPropertyChanging(); _Id_DB = value; SendPropertyChanged("Id_DB"); } }
		}

		[Column(Storage="_Cd_AR", DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_AR
		{
			get { return _Cd_AR; }
			set { if (_Cd_AR != value) { SendPropertyChanging(); _Cd_AR = value; SendPropertyChanged("Cd_AR"); } }
		}

		[Column(Storage="_Cd_ARMisura", DbType="char(2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARMisura
		{
			get { return _Cd_ARMisura; }
			set { if (_Cd_ARMisura != value) { SendPropertyChanging(); _Cd_ARMisura = value; SendPropertyChanged("Cd_ARMisura"); } }
		}

		[Association(Name="FK_DBMateriale_DB", Storage="_Ref_DB", ThisKey="Id_DB", OtherKey="Id_DB", IsForeignKey=true)]
		public DB Ref_DB
		{
			get { return _Ref_DB.Entity; }
			set
			{
				DB previousValue = _Ref_DB.Entity;
				// The HasLoadedOrAssignedValue test lets the first assignment run even when it
				// equals the current value, so assigning null to a never-loaded reference still
				// resets Id_DB to 0.
				if (previousValue != value || !_Ref_DB.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					// The reference is cleared first, so it is already empty when the previous
					// parent's set is updated.
					if (previousValue != null) { _Ref_DB.Entity = null; previousValue.Set_DBMateriale.Remove(this); }
					_Ref_DB.Entity = value;
					// The key is written to the backing field, bypassing the Id_DB setter, so only
					// "Ref_DB" is notified; for example, assigning a DB whose Id_DB is 7 sets
					// Id_DB to 7.
					if (value != null) { value.Set_DBMateriale.Add(this); _Id_DB = value.Id_DB; }
					else { _Id_DB = default(int); }
					SendPropertyChanged("Ref_DB");
				}
			}
		}

		[Association(Name="FK_DBMateriale_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		public AR Ref_AR
		{
			get { return _Ref_AR.Entity; }
			set
			{
				AR previousValue = _Ref_AR.Entity;
				if (previousValue != value || !_Ref_AR.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_AR.Entity = null; previousValue.Set_DBMateriale.Remove(this); }
					_Ref_AR.Entity = value;
					// Same pattern with a string key; assigning null sets Cd_AR to null although
					// the column is Not Null.
					if (value != null) { value.Set_DBMateriale.Add(this); _Cd_AR = value.Cd_AR; }
					else { _Cd_AR = default(string); }
					SendPropertyChanged("Ref_AR");
				}
			}
		}

		[Association(Name="FK_DBMateriale_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
		public ARMisura Ref_ARMisura
		{
			get { return _Ref_ARMisura.Entity; }
			set
			{
				ARMisura previousValue = _Ref_ARMisura.Entity;
				if (previousValue != value || !_Ref_ARMisura.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_ARMisura.Entity = null; previousValue.Set_DBMateriale.Remove(this); }
					_Ref_ARMisura.Entity = value;
					// Copies the unit code from the new ARMisura, or sets it to null when the
					// reference is cleared.
					if (value != null) { value.Set_DBMateriale.Add(this); _Cd_ARMisura = value.Cd_ARMisura; }
					else { _Cd_ARMisura = default(string); }
					SendPropertyChanged("Ref_ARMisura");
				}
			}
		}
	}
}
