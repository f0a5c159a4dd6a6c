// Entity of dbo.DBFase, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.DBFase.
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
	/// Maps one row of dbo.DBFase, identified by a database-generated int, with six foreign keys,
	/// each paired with a reference to its parent row. Two of these, Cd_ARMisura and
	/// Cd_ARMisura_Fatt, both point at ARMisura rows, but they join different sets on that row.
	/// Every scalar setter raises PropertyChanging and then PropertyChanged only when the value
	/// differs. Each Ref_ setter moves this row from the old parent's set to the new parent's set
	/// and copies the parent's key into the matching column. AttachToContext attaches only this
	/// row, because it holds no child sets.
	/// </summary>
	[Table(Name="dbo.DBFase")]
	[TableEx(Description="dbo.DBFase", IsView=false, PrimaryKeys="Id_DBFase")]
	[Serializable]
	public class DBFase : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<DBFase>
	{
		/// <summary>
		/// Shared across every instance and reused by each PropertyChanging, which carries no
		/// property name.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Id_DBFase;
		private string _Cd_AR;
		private string _Cd_PRRisorsa;
		private string _Cd_PRAttivita;
		private string _Cd_ARMisura;
		private string _Cd_ARMisura_Fatt;
		/// <summary>
		/// A plain int, unlike the nullable keys of other entities, because its column is Not Null;
		/// clearing Ref_DBCiclo therefore stores 0 rather than null.
		/// </summary>
		private int _Id_DBCiclo;
		private EntityRef<AR> _Ref_AR;
		private EntityRef<PRRisorsa> _Ref_PRRisorsa;
		private EntityRef<PRAttivita> _Ref_PRAttivita;
		private EntityRef<ARMisura> _Ref_ARMisura;
		/// <summary>
		/// A second, separate reference to ARMisura, tied to Cd_ARMisura_Fatt, so it can point at a
		/// different ARMisura row from Ref_ARMisura.
		/// </summary>
		private EntityRef<ARMisura> _Ref_ARMisura_Fatt;
		private EntityRef<DBCiclo> _Ref_DBCiclo;

		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<DBFase> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public DBFase()
		{
			// Only the tracker is created; the six EntityRef fields start with nothing assigned by
			// default.
			_ChangeTracker = new ChangeTracker<DBFase>();
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// The check runs first, so a context with deferred loading on gets an exception and no
			// attachment.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
		}

		/// <summary>
		/// Zero on a new row; the value is generated by the database and synced on insert, so the
		/// real value arrives only once the insert runs, and it is never used in update checks.
		/// </summary>
		[Column(Storage="_Id_DBFase", DbType="int IDENTITY Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, UpdateCheck=UpdateCheck.Never)]
		public int Id_DBFase
		{
			get { return _Id_DBFase; }
			set { if (_Id_DBFase != value) { SendPropertyChanging(); _Id_DBFase = value; SendPropertyChanged("Id_DBFase"); } }
		}

		/// <summary>
		/// Cd_AR is the only nullable key on this row; the other string keys map to Not Null
		/// columns.
		/// </summary>
		[Column(Storage="_Cd_AR", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_AR
		{
			get { return _Cd_AR; }
			set { if (_Cd_AR != value) { SendPropertyChanging(); _Cd_AR = value; SendPropertyChanged("Cd_AR"); } }
		}

		[Column(Storage="_Cd_PRRisorsa", DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_PRRisorsa
		{
			get { return _Cd_PRRisorsa; }
			set { if (_Cd_PRRisorsa != value) { SendPropertyChanging(); _Cd_PRRisorsa = value; SendPropertyChanged("Cd_PRRisorsa"); } }
		}

		[Column(Storage="_Cd_PRAttivita", DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_PRAttivita
		{
			get { return _Cd_PRAttivita; }
			set { if (_Cd_PRAttivita != value) { SendPropertyChanging(); _Cd_PRAttivita = value; SendPropertyChanged("Cd_PRAttivita"); } }
		}

		[Column(Storage="_Cd_ARMisura", DbType="char(2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARMisura
		{
			get { return _Cd_ARMisura; }
			set { if (_Cd_ARMisura != value) { SendPropertyChanging(); _Cd_ARMisura = value; SendPropertyChanged("Cd_ARMisura"); } }
		}

		/// <summary>
		/// Holds a code from the same ARMisura table as Cd_ARMisura, but through its own
		/// association, so the two codes may differ.
		/// </summary>
		[Column(Storage="_Cd_ARMisura_Fatt", DbType="char(2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARMisura_Fatt
		{
			get { return _Cd_ARMisura_Fatt; }
			set { if (_Cd_ARMisura_Fatt != value) { SendPropertyChanging(); _Cd_ARMisura_Fatt = value; SendPropertyChanged("Cd_ARMisura_Fatt"); } }
		}

		[Column(Storage="_Id_DBCiclo", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_DBCiclo
		{
			get { return _Id_DBCiclo; }
			set { if (_Id_DBCiclo != value) { SendPropertyChanging(); _Id_DBCiclo = value; SendPropertyChanged("Id_DBCiclo"); } }
		}

		[Association(Name="FK_DBFase_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		public AR Ref_AR
		{
			get { return _Ref_AR.Entity; }
			set
			{
				AR previousValue = _Ref_AR.Entity;
				// The block runs on a change of parent, and also on the first assignment even of
				// null, because a fresh EntityRef has no loaded or assigned value.
				if (previousValue != value || !_Ref_AR.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_AR.Entity = null; previousValue.Set_DBFase.Remove(this); }
					_Ref_AR.Entity = value;
					// Joining the new AR's Set_DBFase and copying its Cd_AR keeps the key equal to
					// the reference; this copy raises no Cd_AR events.
					if (value != null) { value.Set_DBFase.Add(this); _Cd_AR = value.Cd_AR; }
					else { _Cd_AR = default(string); }
					SendPropertyChanged("Ref_AR");
				}
			}
		}

		[Association(Name="FK_DBFase_PrRisorsa", Storage="_Ref_PRRisorsa", ThisKey="Cd_PRRisorsa", OtherKey="Cd_PRRisorsa", IsForeignKey=true)]
		public PRRisorsa Ref_PRRisorsa
		{
			get { return _Ref_PRRisorsa.Entity; }
			set
			{
				PRRisorsa previousValue = _Ref_PRRisorsa.Entity;
				if (previousValue != value || !_Ref_PRRisorsa.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_PRRisorsa.Entity = null; previousValue.Set_DBFase.Remove(this); }
					_Ref_PRRisorsa.Entity = value;
					if (value != null) { value.Set_DBFase.Add(this); _Cd_PRRisorsa = value.Cd_PRRisorsa; }
					else { _Cd_PRRisorsa = default(string); }
					SendPropertyChanged("Ref_PRRisorsa");
				}
			}
		}

		[Association(Name="FK_DBFase_PRAttivita", Storage="_Ref_PRAttivita", ThisKey="Cd_PRAttivita", OtherKey="Cd_PRAttivita", IsForeignKey=true)]
		public PRAttivita Ref_PRAttivita
		{
			get { return _Ref_PRAttivita.Entity; }
			set
			{
				PRAttivita previousValue = _Ref_PRAttivita.Entity;
				if (previousValue != value || !_Ref_PRAttivita.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_PRAttivita.Entity = null; previousValue.Set_DBFase.Remove(this); }
					_Ref_PRAttivita.Entity = value;
					if (value != null) { value.Set_DBFase.Add(this); _Cd_PRAttivita = value.Cd_PRAttivita; }
					else { _Cd_PRAttivita = default(string); }
					SendPropertyChanged("Ref_PRAttivita");
				}
			}
		}

		[Association(Name="FK_DBFase_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
		public ARMisura Ref_ARMisura
		{
			get { return _Ref_ARMisura.Entity; }
			set
			{
				ARMisura previousValue = _Ref_ARMisura.Entity;
				if (previousValue != value || !_Ref_ARMisura.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_ARMisura.Entity = null; previousValue.Set_DBFase.Remove(this); }
					_Ref_ARMisura.Entity = value;
					if (value != null) { value.Set_DBFase.Add(this); _Cd_ARMisura = value.Cd_ARMisura; }
					else { _Cd_ARMisura = default(string); }
					SendPropertyChanged("Ref_ARMisura");
				}
			}
		}

		/// <summary>
		/// The only association here whose key names differ: Cd_ARMisura_Fatt on this row matches
		/// Cd_ARMisura on the parent.
		/// </summary>
		[Association(Name="FK_DBFase_ARMisura_Fatt", Storage="_Ref_ARMisura_Fatt", ThisKey="Cd_ARMisura_Fatt", OtherKey="Cd_ARMisura", IsForeignKey=true)]
		public ARMisura Ref_ARMisura_Fatt
		{
			get { return _Ref_ARMisura_Fatt.Entity; }
			set
			{
				ARMisura previousValue = _Ref_ARMisura_Fatt.Entity;
				if (previousValue != value || !_Ref_ARMisura_Fatt.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					// The row is removed from Set_DBFase_Fatt, not Set_DBFase, so an ARMisura
					// keeps the rows that use it through each key in separate sets.
					if (previousValue != null) { _Ref_ARMisura_Fatt.Entity = null; previousValue.Set_DBFase_Fatt.Remove(this); }
					_Ref_ARMisura_Fatt.Entity = value;
					// The key copied is the parent's Cd_ARMisura, stored in Cd_ARMisura_Fatt; for
					// example, a parent with code "AB" sets Cd_ARMisura_Fatt to "AB" and leaves
					// Cd_ARMisura unchanged.
					if (value != null) { value.Set_DBFase_Fatt.Add(this); _Cd_ARMisura_Fatt = value.Cd_ARMisura; }
					else { _Cd_ARMisura_Fatt = default(string); }
					SendPropertyChanged("Ref_ARMisura_Fatt");
				}
			}
		}

		[Association(Name="FK_DBFase_DBCiclo", Storage="_Ref_DBCiclo", ThisKey="Id_DBCiclo", OtherKey="Id_DBCiclo", IsForeignKey=true)]
		public DBCiclo Ref_DBCiclo
		{
			get { return _Ref_DBCiclo.Entity; }
			set
			{
				DBCiclo previousValue = _Ref_DBCiclo.Entity;
				if (previousValue != value || !_Ref_DBCiclo.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_DBCiclo.Entity = null; previousValue.Set_DBFase.Remove(this); }
					_Ref_DBCiclo.Entity = value;
					// With a DBCiclo whose Id_DBCiclo is 7, the field becomes 7; with null it
					// becomes default(int), which is 0, because the field is not nullable.
					if (value != null) { value.Set_DBFase.Add(this); _Id_DBCiclo = value.Id_DBCiclo; }
					else { _Id_DBCiclo = default(int); }
					SendPropertyChanged("Ref_DBCiclo");
				}
			}
		}
	}
}
