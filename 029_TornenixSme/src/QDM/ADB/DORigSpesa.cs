// Entity of dbo.DORigSpesa, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.DORigSpesa.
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
	/// Row keyed by two columns: its own identity Id_DORigSpesa and Id_DOTes, which is copied from
	/// the parent DOTes. It links up to eight other tables, three of them Aliquota rows, and owns
	/// the CATes rows that share its Id_DORigSpesa.
	/// </summary>
	[Table(Name="dbo.DORigSpesa")]
	[TableEx(Description="dbo.DORigSpesa", IsView=false, PrimaryKeys="Id_DORigSpesa,Id_DOTes")]
	[Serializable]
	public class DORigSpesa : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<DORigSpesa>
	{
		/// <summary>
		/// Shared empty-name args object, so PropertyChanging never carries the property name.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Id_DORigSpesa;
		private int _Id_DOTes;
		private string _Cd_CGConto;
		private string _Cd_CACda;
		private string _Cd_Aliquota;
		private string _Cd_Aliquota_E;
		private string _Cd_Aliquota_R;
		private string _Cd_VL;
		private string _Cd_SottoCommessa;
		/// <summary>
		/// Each EntityRef holds the linked parent row. The Ref_ setters below keep it, the matching
		/// key field and the parent's collection consistent.
		/// </summary>
		private EntityRef<DOTes> _Ref_DOTes;
		private EntityRef<CGConto> _Ref_CGConto;
		private EntityRef<CACda> _Ref_CACda;
		/// <summary>
		/// All three Aliquota references use the same parent type. Each joins through a different
		/// local column and is listed in a different Aliquota collection: Set_DORigSpesa,
		/// Set_DORigSpesa_E and Set_DORigSpesa_R.
		/// </summary>
		private EntityRef<Aliquota> _Ref_Aliquota;
		private EntityRef<Aliquota> _Ref_Aliquota_E;
		private EntityRef<Aliquota> _Ref_Aliquota_R;
		private EntityRef<VL> _Ref_VL;
		private EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa;
		/// <summary>
		/// Child CATes rows. The attach and detach callbacks set or clear each child's
		/// Ref_DORigSpesa.
		/// </summary>
		private EntitySet<CATes> _Set_CATes;

		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<DORigSpesa> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public DORigSpesa()
		{
			_ChangeTracker = new ChangeTracker<DORigSpesa>();
			// Only the CATes set is created here. The EntityRef fields are structs and start empty
			// with no loaded or assigned value.
			_Set_CATes = new EntitySet<CATes>(attach_Set_CATes, detach_Set_CATes);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// Fails before attaching anything when the context has deferred loading enabled.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// CATes children follow only when this row is being inserted. In every other case only
			// this row is attached.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_CATes.ForEach(e => e.AttachToContext(dc));
			}
		}

		/// <summary>
		/// Database-generated half of the key. It is filled back after insert and excluded from
		/// update checks, so until saved it reads 0.
		/// </summary>
		[Column(Storage="_Id_DORigSpesa", DbType="int IDENTITY Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, UpdateCheck=UpdateCheck.Never)]
		public int Id_DORigSpesa
		{
			get { return _Id_DORigSpesa; }
			set { if (_Id_DORigSpesa != value) { SendPropertyChanging(); _Id_DORigSpesa = value; SendPropertyChanged("Id_DORigSpesa"); } }
		}

		/// <summary>
		/// The other half of the key. Ref_DOTes overwrites it with the parent's Id_DOTes, or with 0
		/// when the parent is cleared.
		/// </summary>
		[Column(Storage="_Id_DOTes", DbType="int Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_DOTes
		{
			get { return _Id_DOTes; }
			set { if (_Id_DOTes != value) { SendPropertyChanging(); _Id_DOTes = value; SendPropertyChanged("Id_DOTes"); } }
		}

		/// <summary>
		/// Required twelve-character account code. Ref_CGConto copies CGConto.Cd_CGConto into it.
		/// </summary>
		[Column(Storage="_Cd_CGConto", DbType="char(12) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto
		{
			get { return _Cd_CGConto; }
			set { if (_Cd_CGConto != value) { SendPropertyChanging(); _Cd_CGConto = value; SendPropertyChanged("Cd_CGConto"); } }
		}

		[Column(Storage="_Cd_CACda", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CACda
		{
			get { return _Cd_CACda; }
			set { if (_Cd_CACda != value) { SendPropertyChanging(); _Cd_CACda = value; SendPropertyChanged("Cd_CACda"); } }
		}

		[Column(Storage="_Cd_Aliquota", DbType="char(3) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Aliquota
		{
			get { return _Cd_Aliquota; }
			set { if (_Cd_Aliquota != value) { SendPropertyChanging(); _Cd_Aliquota = value; SendPropertyChanged("Cd_Aliquota"); } }
		}

		[Column(Storage="_Cd_Aliquota_E", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Aliquota_E
		{
			get { return _Cd_Aliquota_E; }
			set { if (_Cd_Aliquota_E != value) { SendPropertyChanging(); _Cd_Aliquota_E = value; SendPropertyChanged("Cd_Aliquota_E"); } }
		}

		/// <summary>
		/// Marked IsDbGenerated with AutoSync.Always, so LINQ to SQL does not send it in insert or
		/// update statements and rereads it after each of them. A value set here or through
		/// Ref_Aliquota_R is replaced by what the database holds once changes are submitted.
		/// </summary>
		[Column(Storage="_Cd_Aliquota_R", DbType="char(3) Null", IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.Never)]
		public string Cd_Aliquota_R
		{
			get { return _Cd_Aliquota_R; }
			set { if (_Cd_Aliquota_R != value) { SendPropertyChanging(); _Cd_Aliquota_R = value; SendPropertyChanged("Cd_Aliquota_R"); } }
		}

		/// <summary>
		/// Same database-generated handling as Cd_Aliquota_R: it is reread after every insert and
		/// update and is never part of the concurrency check.
		/// </summary>
		[Column(Storage="_Cd_VL", DbType="char(3) Null", IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.Never)]
		public string Cd_VL
		{
			get { return _Cd_VL; }
			set { if (_Cd_VL != value) { SendPropertyChanging(); _Cd_VL = value; SendPropertyChanged("Cd_VL"); } }
		}

		[Column(Storage="_Cd_SottoCommessa", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_SottoCommessa
		{
			get { return _Cd_SottoCommessa; }
			set { if (_Cd_SottoCommessa != value) { SendPropertyChanging(); _Cd_SottoCommessa = value; SendPropertyChanged("Cd_SottoCommessa"); } }
		}

		/// <summary>
		/// Parent header row. Its Id_DOTes supplies half of this row's primary key.
		/// </summary>
		[Association(Name="FK_DORigSpesa_DOTes", Storage="_Ref_DOTes", ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsForeignKey=true)]
		public DOTes Ref_DOTes
		{
			get { return _Ref_DOTes.Entity; }
			set
			{
				DOTes previousValue = _Ref_DOTes.Entity;
				// The first assignment always passes, even if it repeats the current value,
				// because HasLoadedOrAssignedValue is false until something is loaded or assigned.
				if (previousValue != value || !_Ref_DOTes.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					// The EntityRef is emptied before Remove, so the parent's detach callback,
					// which sets Ref_DOTes to null, sees null over null and returns without work.
					if (previousValue != null) { _Ref_DOTes.Entity = null; previousValue.Set_DORigSpesa.Remove(this); }
					_Ref_DOTes.Entity = value;
					// The entity is stored before Add, so the attach callback's nested assignment
					// finds the same DOTes and stops. For example, linking a DOTes with Id_DOTes
					// 42 makes Id_DOTes 42, and clearing it makes Id_DOTes 0.
					if (value != null) { value.Set_DORigSpesa.Add(this); _Id_DOTes = value.Id_DOTes; }
					else { _Id_DOTes = default(int); }
					SendPropertyChanged("Ref_DOTes");
				}
			}
		}

		/// <summary>
		/// Same detach, attach and key-copy steps as Ref_DOTes, applied to the account link and
		/// CGConto.Set_DORigSpesa.
		/// </summary>
		[Association(Name="FK_DORigSpesa_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto
		{
			get { return _Ref_CGConto.Entity; }
			set
			{
				CGConto previousValue = _Ref_CGConto.Entity;
				if (previousValue != value || !_Ref_CGConto.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_CGConto.Entity = null; previousValue.Set_DORigSpesa.Remove(this); }
					_Ref_CGConto.Entity = value;
					if (value != null) { value.Set_DORigSpesa.Add(this); _Cd_CGConto = value.Cd_CGConto; }
					else { _Cd_CGConto = default(string); }
					SendPropertyChanged("Ref_CGConto");
				}
			}
		}

		[Association(Name="FK_DORigSpesa_CACda", Storage="_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey=true)]
		public CACda Ref_CACda
		{
			get { return _Ref_CACda.Entity; }
			set
			{
				CACda previousValue = _Ref_CACda.Entity;
				if (previousValue != value || !_Ref_CACda.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_CACda.Entity = null; previousValue.Set_DORigSpesa.Remove(this); }
					_Ref_CACda.Entity = value;
					if (value != null) { value.Set_DORigSpesa.Add(this); _Cd_CACda = value.Cd_CACda; }
					else { _Cd_CACda = default(string); }
					SendPropertyChanged("Ref_CACda");
				}
			}
		}

		/// <summary>
		/// Main Aliquota link. The local Cd_Aliquota matches Aliquota.Cd_Aliquota and is listed in
		/// Aliquota.Set_DORigSpesa.
		/// </summary>
		[Association(Name="FK_DORigSpesa_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota
		{
			get { return _Ref_Aliquota.Entity; }
			set
			{
				Aliquota previousValue = _Ref_Aliquota.Entity;
				if (previousValue != value || !_Ref_Aliquota.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_Aliquota.Entity = null; previousValue.Set_DORigSpesa.Remove(this); }
					_Ref_Aliquota.Entity = value;
					if (value != null) { value.Set_DORigSpesa.Add(this); _Cd_Aliquota = value.Cd_Aliquota; }
					else { _Cd_Aliquota = default(string); }
					SendPropertyChanged("Ref_Aliquota");
				}
			}
		}

		/// <summary>
		/// The local column Cd_Aliquota_E joins to Aliquota.Cd_Aliquota, so the setter copies
		/// value.Cd_Aliquota rather than a like-named property.
		/// </summary>
		[Association(Name="FK_DORigSpesa_Aliquota_E", Storage="_Ref_Aliquota_E", ThisKey="Cd_Aliquota_E", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota_E
		{
			get { return _Ref_Aliquota_E.Entity; }
			set
			{
				Aliquota previousValue = _Ref_Aliquota_E.Entity;
				if (previousValue != value || !_Ref_Aliquota_E.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					// This reference is kept in step with Set_DORigSpesa_E, not Set_DORigSpesa, so
					// moving the row between Aliquota rows affects only the _E collections.
					if (previousValue != null) { _Ref_Aliquota_E.Entity = null; previousValue.Set_DORigSpesa_E.Remove(this); }
					_Ref_Aliquota_E.Entity = value;
					if (value != null) { value.Set_DORigSpesa_E.Add(this); _Cd_Aliquota_E = value.Cd_Aliquota; }
					else { _Cd_Aliquota_E = default(string); }
					SendPropertyChanged("Ref_Aliquota_E");
				}
			}
		}

		/// <summary>
		/// Joins Cd_Aliquota_R to Aliquota.Cd_Aliquota and is tracked in Aliquota.Set_DORigSpesa_R.
		/// </summary>
		[Association(Name="FK_DORigSpesa_Aliquota_R", Storage="_Ref_Aliquota_R", ThisKey="Cd_Aliquota_R", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota_R
		{
			get { return _Ref_Aliquota_R.Entity; }
			set
			{
				Aliquota previousValue = _Ref_Aliquota_R.Entity;
				if (previousValue != value || !_Ref_Aliquota_R.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_Aliquota_R.Entity = null; previousValue.Set_DORigSpesa_R.Remove(this); }
					_Ref_Aliquota_R.Entity = value;
					// The key field is written locally, but since the column is database-generated
					// with AutoSync.Always, it is refreshed from the database after submit.
					if (value != null) { value.Set_DORigSpesa_R.Add(this); _Cd_Aliquota_R = value.Cd_Aliquota; }
					else { _Cd_Aliquota_R = default(string); }
					SendPropertyChanged("Ref_Aliquota_R");
				}
			}
		}

		/// <summary>
		/// VL link. Cd_VL is written by this setter and, like Cd_Aliquota_R, reread from the
		/// database after insert and update.
		/// </summary>
		[Association(Name="FK_DORigSpesa_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
		public VL Ref_VL
		{
			get { return _Ref_VL.Entity; }
			set
			{
				VL previousValue = _Ref_VL.Entity;
				if (previousValue != value || !_Ref_VL.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_VL.Entity = null; previousValue.Set_DORigSpesa.Remove(this); }
					_Ref_VL.Entity = value;
					if (value != null) { value.Set_DORigSpesa.Add(this); _Cd_VL = value.Cd_VL; }
					else { _Cd_VL = default(string); }
					SendPropertyChanged("Ref_VL");
				}
			}
		}

		/// <summary>
		/// Here the local and remote key names differ: Cd_SottoCommessa joins to
		/// DOSottoCommessa.Cd_DOSottoCommessa.
		/// </summary>
		[Association(Name="FK_DORigSpesa_SottoCommessa", Storage="_Ref_DOSottoCommessa", ThisKey="Cd_SottoCommessa", OtherKey="Cd_DOSottoCommessa", IsForeignKey=true)]
		public DOSottoCommessa Ref_DOSottoCommessa
		{
			get { return _Ref_DOSottoCommessa.Entity; }
			set
			{
				DOSottoCommessa previousValue = _Ref_DOSottoCommessa.Entity;
				if (previousValue != value || !_Ref_DOSottoCommessa.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_DOSottoCommessa.Entity = null; previousValue.Set_DORigSpesa.Remove(this); }
					_Ref_DOSottoCommessa.Entity = value;
					// Copies the parent's Cd_DOSottoCommessa into Cd_SottoCommessa. Clearing the
					// reference sets it to null.
					if (value != null) { value.Set_DORigSpesa.Add(this); _Cd_SottoCommessa = value.Cd_DOSottoCommessa; }
					else { _Cd_SottoCommessa = default(string); }
					SendPropertyChanged("Ref_DOSottoCommessa");
				}
			}
		}

		/// <summary>
		/// CATes rows join on Id_DORigSpesa alone, not on the full two-column key.
		/// </summary>
		[Association(Name="FK_CATes_DORigSpesa", Storage="_Set_CATes", ThisKey="Id_DORigSpesa", OtherKey="Id_DORigSpesa")]
		public EntitySet<CATes> Set_CATes
		{
			get { return _Set_CATes; }
			set { _Set_CATes.Assign(value); }
		}
		/// <summary>
		/// Points each added CATes back at this row after raising PropertyChanging here. Detach
		/// sets the child's reference to null.
		/// </summary>
		private void attach_Set_CATes(CATes entity) { SendPropertyChanging(); entity.Ref_DORigSpesa = this; }
		private void detach_Set_CATes(CATes entity) { SendPropertyChanging(); entity.Ref_DORigSpesa = null; }
	}
}
