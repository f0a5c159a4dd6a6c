// Entity of dbo.DORig, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.DORig.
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
	/// Maps the row to dbo.DORig, whose key is the pair Id_DORig and Id_DOTes. Every settable
	/// property follows one pattern: it returns early when the value is unchanged, raises
	/// PropertyChanging, writes the backing field, then raises PropertyChanged with the property's
	/// name.
	/// </summary>
	[Table(Name="dbo.DORig")]
	[TableEx(Description="dbo.DORig", IsView=false, PrimaryKeys="Id_DORig,Id_DOTes")]
	[Serializable]
	public class DORig : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<DORig>
	{
		/// <summary>
		/// A single shared instance with an empty property name is reused by every setter, so
		/// PropertyChanging never says which member is about to change. LINQ to SQL change tracking
		/// listens to this event to copy the original values before the first edit.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// This value is filled by the database. It stays 0 on a new row until the insert is
		/// submitted and read back.
		/// </summary>
		private int _Id_DORig;
		/// <summary>
		/// Second key part, shared with the parent DOTes row. Ref_DOTes writes it directly when a
		/// parent is assigned.
		/// </summary>
		private int _Id_DOTes;
		private string _Cd_CGConto;
		private string _RR_Cd_CGConto;
		/// <summary>
		/// Nullable key of Ref_DODB. Clearing that reference sets this to null, not 0.
		/// </summary>
		private int? _Id_DODB;
		private string _Cd_DO;
		private string _Cd_AR;
		private string _Cd_CF;
		private string _Cd_CACda;
		private string _Cd_LS_C;
		private string _TipoDocumento;
		private string _Cd_MG_A;
		private string _Cd_MG_P;
		private string _Cd_Aliquota;
		private string _Cd_Aliquota_E;
		private string _Cd_Aliquota_R;
		private string _Cd_VL;
		/// <summary>
		/// Not-null tinyint, so a new row starts at 0 unless it is set.
		/// </summary>
		private byte _Omaggio;
		private string _Cd_MGEsercizio;
		private string _Cd_ARMisura;
		private string _Cd_MGCausale;
		private string _Cd_MGUbicazione_A;
		private string _Cd_MGUbicazione_P;
		private string _Cd_DOSottoCommessa;
		/// <summary>
		/// Each EntityRef starts with no loaded or assigned value. The association setters read
		/// HasLoadedOrAssignedValue, so the first assignment always goes through, even an
		/// assignment of null. Several refs share a target type (two CGConto, two MG, three
		/// Aliquota, two MGUbicazione), but each is paired with its own inverse collection on the
		/// target.
		/// </summary>
		private EntityRef<DOTes> _Ref_DOTes;
		private EntityRef<CGConto> _Ref_CGConto;
		private EntityRef<CGConto> _Ref_RR_Cd_CGConto;
		private EntityRef<DODB> _Ref_DODB;
		private EntityRef<DO> _Ref_DO;
		private EntityRef<AR> _Ref_AR;
		private EntityRef<CF> _Ref_CF;
		private EntityRef<CACda> _Ref_CACda;
		private EntityRef<LS> _Ref_LS_C;
		private EntityRef<MG> _Ref_MG_A;
		private EntityRef<MG> _Ref_MG_P;
		private EntityRef<Aliquota> _Ref_Aliquota;
		private EntityRef<Aliquota> _Ref_Aliquota_E;
		private EntityRef<Aliquota> _Ref_Aliquota_R;
		private EntityRef<VL> _Ref_VL;
		private EntityRef<MGEsercizio> _Ref_MGEsercizio;
		private EntityRef<ARMisura> _Ref_ARMisura;
		private EntityRef<MGCausale> _Ref_MGCausale;
		private EntityRef<MGUbicazione> _Ref_MgUbicazione_A;
		private EntityRef<MGUbicazione> _Ref_MgUbicazione_P;
		private EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa;
		/// <summary>
		/// Child collections joined on Id_DORig, or on Id_DORig_DDL for PRBLAttivita. The
		/// constructor builds each one with the attach and detach handlers defined at the end of
		/// the class.
		/// </summary>
		private EntitySet<DORigPackList> _Set_DORigPackList;
		private EntitySet<MGOrdImp> _Set_MGOrdImp;
		private EntitySet<CATes> _Set_CATes;
		private EntitySet<MGMov> _Set_MGMov;
		private EntitySet<PRBLAttivita> _Set_PRBLAttivita_DDL;

		/// <summary>
		/// Serialized under the JSON name $ChangeTracker. AttachToContext reads its ChangeAction to
		/// decide whether the child collections are attached too.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<DORig> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raised before every field write. This includes the key writes made by the association
		/// setters and by the child attach and detach handlers.
		/// </summary>
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		/// <summary>
		/// A new event args object is allocated per call. For associations it carries the Ref_
		/// property name, not the key column's name.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public DORig()
		{
			// Every new instance gets its own tracker, so _ChangeTracker is not null right after
			// construction.
			_ChangeTracker = new ChangeTracker<DORig>();
			// The handlers passed here run when an item is added to or removed from the set. They
			// keep the child's back reference to this row in step with the set.
			_Set_DORigPackList = new EntitySet<DORigPackList>(attach_Set_DORigPackList, detach_Set_DORigPackList);
			_Set_MGOrdImp = new EntitySet<MGOrdImp>(attach_Set_MGOrdImp, detach_Set_MGOrdImp);
			_Set_CATes = new EntitySet<CATes>(attach_Set_CATes, detach_Set_CATes);
			_Set_MGMov = new EntitySet<MGMov>(attach_Set_MGMov, detach_Set_MGMov);
			_Set_PRBLAttivita_DDL = new EntitySet<PRBLAttivita>(attach_Set_PRBLAttivita_DDL, detach_Set_PRBLAttivita_DDL);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// The check runs before any attach. A context with deferred loading on therefore
			// attaches nothing, and the caller gets the exception.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			// The row itself is attached before any of its children.
			dc.AttachEntity(this);
			// Children are attached only for a row being inserted. For any other ChangeAction only
			// this row is attached here, and rows already in the child sets are left alone.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				// Each child's AttachToContext is called in turn, set by set in the order below.
				// An empty set attaches nothing.
				Set_DORigPackList.ForEach(e => e.AttachToContext(dc));
				Set_MGOrdImp.ForEach(e => e.AttachToContext(dc));
				Set_CATes.ForEach(e => e.AttachToContext(dc));
				Set_MGMov.ForEach(e => e.AttachToContext(dc));
				Set_PRBLAttivita_DDL.ForEach(e => e.AttachToContext(dc));
			}
		}

		/// <summary>
		/// Identity key. IsDbGenerated keeps it out of the INSERT, and AutoSync.OnInsert copies the
		/// new value back after the insert. UpdateCheck.Never leaves it out of the optimistic
		/// concurrency check.
		/// </summary>
		[Column(Storage="_Id_DORig", DbType="int IDENTITY Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, UpdateCheck=UpdateCheck.Never)]
		public int Id_DORig
		{
			get { return _Id_DORig; }
			// Each scalar setter compares first, so assigning the current value (for strings, an
			// equal string) raises no events.
			set { if (_Id_DORig != value) { SendPropertyChanging(); _Id_DORig = value; SendPropertyChanged("Id_DORig"); } }
		}

		/// <summary>
		/// Second key part. It is not generated, so before insert it has to hold the parent's id,
		/// either set here or copied by Ref_DOTes. With WhenChanged it enters the concurrency check
		/// only after it has been modified.
		/// </summary>
		[Column(Storage="_Id_DOTes", DbType="int Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_DOTes
		{
			get { return _Id_DOTes; }
			// Setting this key changes only the number. _Ref_DOTes keeps whatever entity it
			// already holds.
			set { if (_Id_DOTes != value) { SendPropertyChanging(); _Id_DOTes = value; SendPropertyChanged("Id_DOTes"); } }
		}

		/// <summary>
		/// The column is char(12), so codes read back are right-padded to 12 characters. A shorter
		/// code assigned here compares unequal to the padded one and counts as a change.
		/// </summary>
		[Column(Storage="_Cd_CGConto", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto
		{
			get { return _Cd_CGConto; }
			set { if (_Cd_CGConto != value) { SendPropertyChanging(); _Cd_CGConto = value; SendPropertyChanged("Cd_CGConto"); } }
		}

		/// <summary>
		/// Key of the second CGConto link. The same char(12) padding applies.
		/// </summary>
		[Column(Storage="_RR_Cd_CGConto", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string RR_Cd_CGConto
		{
			get { return _RR_Cd_CGConto; }
			set { if (_RR_Cd_CGConto != value) { SendPropertyChanging(); _RR_Cd_CGConto = value; SendPropertyChanged("RR_Cd_CGConto"); } }
		}

		/// <summary>
		/// Nullable key of Ref_DODB. Null means the row has no DODB link.
		/// </summary>
		[Column(Storage="_Id_DODB", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public int? Id_DODB
		{
			get { return _Id_DODB; }
			set { if (_Id_DODB != value) { SendPropertyChanging(); _Id_DODB = value; SendPropertyChanged("Id_DODB"); } }
		}

		/// <summary>
		/// IsDbGenerated keeps this column out of INSERT and UPDATE, and AutoSync.Always reads it
		/// back after both. A value set here, or copied by Ref_DO, is therefore replaced by what
		/// the database holds after the next submit. Cd_CF, Cd_LS_C, TipoDocumento, Cd_Aliquota_R,
		/// Cd_VL and Cd_MGEsercizio use the same mapping.
		/// </summary>
		[Column(Storage="_Cd_DO", DbType="char(3) Null", IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.Never)]
		public string Cd_DO
		{
			get { return _Cd_DO; }
			set { if (_Cd_DO != value) { SendPropertyChanging(); _Cd_DO = value; SendPropertyChanged("Cd_DO"); } }
		}

		[Column(Storage="_Cd_AR", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_AR
		{
			get { return _Cd_AR; }
			set { if (_Cd_AR != value) { SendPropertyChanging(); _Cd_AR = value; SendPropertyChanged("Cd_AR"); } }
		}

		/// <summary>
		/// Database-generated like Cd_DO. Setting it, or setting Ref_CF, changes only the in-memory
		/// value until the next read-back.
		/// </summary>
		[Column(Storage="_Cd_CF", DbType="char(7) Null", IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.Never)]
		public string Cd_CF
		{
			get { return _Cd_CF; }
			set { if (_Cd_CF != value) { SendPropertyChanging(); _Cd_CF = value; SendPropertyChanged("Cd_CF"); } }
		}

		/// <summary>
		/// Writable varchar key of Ref_CACda, so values keep their length with no padding.
		/// </summary>
		[Column(Storage="_Cd_CACda", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CACda
		{
			get { return _Cd_CACda; }
			set { if (_Cd_CACda != value) { SendPropertyChanging(); _Cd_CACda = value; SendPropertyChanged("Cd_CACda"); } }
		}

		[Column(Storage="_Cd_LS_C", DbType="char(7) Null", IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.Never)]
		public string Cd_LS_C
		{
			get { return _Cd_LS_C; }
			set { if (_Cd_LS_C != value) { SendPropertyChanging(); _Cd_LS_C = value; SendPropertyChanged("Cd_LS_C"); } }
		}

		[Column(Storage="_TipoDocumento", DbType="char(1) Null", IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.Never)]
		public string TipoDocumento
		{
			get { return _TipoDocumento; }
			set { if (_TipoDocumento != value) { SendPropertyChanging(); _TipoDocumento = value; SendPropertyChanged("TipoDocumento"); } }
		}

		/// <summary>
		/// Unlike the generated columns, this one is written on insert and update. AutoSync.Always
		/// still reloads it afterward, so the stored value replaces the local one. Cd_MG_P,
		/// Cd_ARMisura, Cd_MGCausale and both Cd_MGUbicazione columns use the same mapping. Both
		/// Ref_MG_A and Ref_MgUbicazione_A write this field.
		/// </summary>
		[Column(Storage="_Cd_MG_A", DbType="char(5) Null", AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_MG_A
		{
			get { return _Cd_MG_A; }
			set { if (_Cd_MG_A != value) { SendPropertyChanging(); _Cd_MG_A = value; SendPropertyChanged("Cd_MG_A"); } }
		}

		[Column(Storage="_Cd_MG_P", DbType="char(5) Null", AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_MG_P
		{
			get { return _Cd_MG_P; }
			set { if (_Cd_MG_P != value) { SendPropertyChanging(); _Cd_MG_P = value; SendPropertyChanged("Cd_MG_P"); } }
		}

		/// <summary>
		/// Cd_Aliquota and Cd_Aliquota_E are written on save. Cd_Aliquota_R below is
		/// database-generated.
		/// </summary>
		[Column(Storage="_Cd_Aliquota", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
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

		[Column(Storage="_Cd_Aliquota_R", DbType="char(3) Null", IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.Never)]
		public string Cd_Aliquota_R
		{
			get { return _Cd_Aliquota_R; }
			set { if (_Cd_Aliquota_R != value) { SendPropertyChanging(); _Cd_Aliquota_R = value; SendPropertyChanged("Cd_Aliquota_R"); } }
		}

		[Column(Storage="_Cd_VL", DbType="char(3) Null", IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.Never)]
		public string Cd_VL
		{
			get { return _Cd_VL; }
			set { if (_Cd_VL != value) { SendPropertyChanging(); _Cd_VL = value; SendPropertyChanged("Cd_VL"); } }
		}

		/// <summary>
		/// Not-null tinyint mapped to byte, range 0 to 255. A new row holds 0 until it is set.
		/// </summary>
		[Column(Storage="_Omaggio", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public byte Omaggio
		{
			get { return _Omaggio; }
			set { if (_Omaggio != value) { SendPropertyChanging(); _Omaggio = value; SendPropertyChanged("Omaggio"); } }
		}

		[Column(Storage="_Cd_MGEsercizio", DbType="char(4) Null", IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.Never)]
		public string Cd_MGEsercizio
		{
			get { return _Cd_MGEsercizio; }
			set { if (_Cd_MGEsercizio != value) { SendPropertyChanging(); _Cd_MGEsercizio = value; SendPropertyChanged("Cd_MGEsercizio"); } }
		}

		[Column(Storage="_Cd_ARMisura", DbType="char(2) Null", AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARMisura
		{
			get { return _Cd_ARMisura; }
			set { if (_Cd_ARMisura != value) { SendPropertyChanging(); _Cd_ARMisura = value; SendPropertyChanged("Cd_ARMisura"); } }
		}

		[Column(Storage="_Cd_MGCausale", DbType="char(3) Null", AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_MGCausale
		{
			get { return _Cd_MGCausale; }
			set { if (_Cd_MGCausale != value) { SendPropertyChanging(); _Cd_MGCausale = value; SendPropertyChanged("Cd_MGCausale"); } }
		}

		[Column(Storage="_Cd_MGUbicazione_A", DbType="varchar(20) Null", AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_MGUbicazione_A
		{
			get { return _Cd_MGUbicazione_A; }
			set { if (_Cd_MGUbicazione_A != value) { SendPropertyChanging(); _Cd_MGUbicazione_A = value; SendPropertyChanged("Cd_MGUbicazione_A"); } }
		}

		[Column(Storage="_Cd_MGUbicazione_P", DbType="varchar(20) Null", AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_MGUbicazione_P
		{
			get { return _Cd_MGUbicazione_P; }
			set { if (_Cd_MGUbicazione_P != value) { SendPropertyChanging(); _Cd_MGUbicazione_P = value; SendPropertyChanged("Cd_MGUbicazione_P"); } }
		}

		[Column(Storage="_Cd_DOSottoCommessa", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_DOSottoCommessa
		{
			get { return _Cd_DOSottoCommessa; }
			set { if (_Cd_DOSottoCommessa != value) { SendPropertyChanging(); _Cd_DOSottoCommessa = value; SendPropertyChanged("Cd_DOSottoCommessa"); } }
		}

		/// <summary>
		/// Parent link on Id_DOTes. The setter keeps both sides in step: it removes this row from
		/// the old parent's Set_DORig, adds it to the new parent's set, and copies the parent's key
		/// into _Id_DOTes. Every single-key Ref_ setter below follows the same sequence.
		/// </summary>
		[Association(Name="FK_DORig_DOTes", Storage="_Ref_DOTes", ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsForeignKey=true)]
		public DOTes Ref_DOTes
		{
			get { return _Ref_DOTes.Entity; }
			set
			{
				// Read before any change so the old parent can be unlinked.
				DOTes previousValue = _Ref_DOTes.Entity;
				// The body runs when the entity differs or the reference was never loaded or
				// assigned. On a fresh row, Ref_DOTes = null still runs once and sets _Id_DOTes to
				// 0. A second null assignment then finds null equal to null with a value assigned,
				// and does nothing.
				if (previousValue != value || !_Ref_DOTes.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					// The reference is cleared before the row is removed from the old parent's
					// collection. If that removal calls back into this setter with null, the
					// entity is already null and the guard above stops it.
					if (previousValue != null) { _Ref_DOTes.Entity = null; previousValue.Set_DORig.Remove(this); }
					_Ref_DOTes.Entity = value;
					// Add comes after the assignment for the same reason: a callback setting this
					// reference to value finds it already equal. The key is copied as the parent
					// holds it at this moment. Writing the field directly bypasses the Id_DOTes
					// setter, so PropertyChanged names only Ref_DOTes.
					if (value != null) { value.Set_DORig.Add(this); _Id_DOTes = value.Id_DOTes; }
					else { _Id_DOTes = default(int); }
					SendPropertyChanged("Ref_DOTes");
				}
			}
		}

		/// <summary>
		/// Link to CGConto through Cd_CGConto. The inverse collection is CGConto.Set_DORig.
		/// </summary>
		[Association(Name="FK_DORig_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto
		{
			get { return _Ref_CGConto.Entity; }
			set
			{
				CGConto previousValue = _Ref_CGConto.Entity;
				if (previousValue != value || !_Ref_CGConto.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_CGConto.Entity = null; previousValue.Set_DORig.Remove(this); }
					_Ref_CGConto.Entity = value;
					if (value != null) { value.Set_DORig.Add(this); _Cd_CGConto = value.Cd_CGConto; }
					else { _Cd_CGConto = default(string); }
					SendPropertyChanged("Ref_CGConto");
				}
			}
		}

		/// <summary>
		/// Second link to CGConto, through RR_Cd_CGConto but matched against the same Cd_CGConto on
		/// the target. It uses the separate inverse collection Set_DORig_RR_Cd_CGConto, so two
		/// links to one account stay apart.
		/// </summary>
		[Association(Name="FK_DoRig_RR_Cd_CGConto", Storage="_Ref_RR_Cd_CGConto", ThisKey="RR_Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_RR_Cd_CGConto
		{
			get { return _Ref_RR_Cd_CGConto.Entity; }
			set
			{
				CGConto previousValue = _Ref_RR_Cd_CGConto.Entity;
				if (previousValue != value || !_Ref_RR_Cd_CGConto.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_RR_Cd_CGConto.Entity = null; previousValue.Set_DORig_RR_Cd_CGConto.Remove(this); }
					_Ref_RR_Cd_CGConto.Entity = value;
					if (value != null) { value.Set_DORig_RR_Cd_CGConto.Add(this); _RR_Cd_CGConto = value.Cd_CGConto; }
					else { _RR_Cd_CGConto = default(string); }
					SendPropertyChanged("Ref_RR_Cd_CGConto");
				}
			}
		}

		/// <summary>
		/// Optional link on the nullable Id_DODB.
		/// </summary>
		[Association(Name="FK_DORig_DoDB", Storage="_Ref_DODB", ThisKey="Id_DODB", OtherKey="Id_DODB", IsForeignKey=true)]
		public DODB Ref_DODB
		{
			get { return _Ref_DODB.Entity; }
			set
			{
				DODB previousValue = _Ref_DODB.Entity;
				if (previousValue != value || !_Ref_DODB.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_DODB.Entity = null; previousValue.Set_DORig.Remove(this); }
					_Ref_DODB.Entity = value;
					// Assigning a DODB copies its Id_DODB. Assigning null sets the key to null
					// (the default of int?), not 0.
					if (value != null) { value.Set_DORig.Add(this); _Id_DODB = value.Id_DODB; }
					else { _Id_DODB = default(int?); }
					SendPropertyChanged("Ref_DODB");
				}
			}
		}

		/// <summary>
		/// Cd_DO is database-generated, so the code copied by this setter is not sent on save and
		/// is overwritten when the row is read back.
		/// </summary>
		[Association(Name="FK_DORig_DO", Storage="_Ref_DO", ThisKey="Cd_DO", OtherKey="Cd_DO", IsForeignKey=true)]
		public DO Ref_DO
		{
			get { return _Ref_DO.Entity; }
			set
			{
				DO previousValue = _Ref_DO.Entity;
				if (previousValue != value || !_Ref_DO.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_DO.Entity = null; previousValue.Set_DORig.Remove(this); }
					_Ref_DO.Entity = value;
					if (value != null) { value.Set_DORig.Add(this); _Cd_DO = value.Cd_DO; }
					else { _Cd_DO = default(string); }
					SendPropertyChanged("Ref_DO");
				}
			}
		}

		/// <summary>
		/// Link to AR on Cd_AR, a writable varchar(20) key. Unlike Ref_DO, the code copied here is
		/// saved.
		/// </summary>
		[Association(Name="FK_DORig_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		public AR Ref_AR
		{
			get { return _Ref_AR.Entity; }
			set
			{
				AR previousValue = _Ref_AR.Entity;
				if (previousValue != value || !_Ref_AR.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_AR.Entity = null; previousValue.Set_DORig.Remove(this); }
					_Ref_AR.Entity = value;
					if (value != null) { value.Set_DORig.Add(this); _Cd_AR = value.Cd_AR; }
					else { _Cd_AR = default(string); }
					SendPropertyChanged("Ref_AR");
				}
			}
		}

		/// <summary>
		/// Cd_CF is database-generated, the same case as Ref_DO.
		/// </summary>
		[Association(Name="FK_DORig_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF
		{
			get { return _Ref_CF.Entity; }
			set
			{
				CF previousValue = _Ref_CF.Entity;
				if (previousValue != value || !_Ref_CF.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_CF.Entity = null; previousValue.Set_DORig.Remove(this); }
					_Ref_CF.Entity = value;
					if (value != null) { value.Set_DORig.Add(this); _Cd_CF = value.Cd_CF; }
					else { _Cd_CF = default(string); }
					SendPropertyChanged("Ref_CF");
				}
			}
		}

		/// <summary>
		/// Link on the writable Cd_CACda. The inverse collection is CACda.Set_DORig.
		/// </summary>
		[Association(Name="FK_DORig_CACda", Storage="_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey=true)]
		public CACda Ref_CACda
		{
			get { return _Ref_CACda.Entity; }
			set
			{
				CACda previousValue = _Ref_CACda.Entity;
				if (previousValue != value || !_Ref_CACda.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_CACda.Entity = null; previousValue.Set_DORig.Remove(this); }
					_Ref_CACda.Entity = value;
					if (value != null) { value.Set_DORig.Add(this); _Cd_CACda = value.Cd_CACda; }
					else { _Cd_CACda = default(string); }
					SendPropertyChanged("Ref_CACda");
				}
			}
		}

		/// <summary>
		/// The key names differ: this row's Cd_LS_C matches Cd_LS on LS, and the inverse collection
		/// is Set_DORig_C. Cd_LS_C is database-generated, so the copied code is replaced on
		/// read-back.
		/// </summary>
		[Association(Name="FK_DORig_LS_C", Storage="_Ref_LS_C", ThisKey="Cd_LS_C", OtherKey="Cd_LS", IsForeignKey=true)]
		public LS Ref_LS_C
		{
			get { return _Ref_LS_C.Entity; }
			set
			{
				LS previousValue = _Ref_LS_C.Entity;
				if (previousValue != value || !_Ref_LS_C.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_LS_C.Entity = null; previousValue.Set_DORig_C.Remove(this); }
					_Ref_LS_C.Entity = value;
					if (value != null) { value.Set_DORig_C.Add(this); _Cd_LS_C = value.Cd_LS; }
					else { _Cd_LS_C = default(string); }
					SendPropertyChanged("Ref_LS_C");
				}
			}
		}

		/// <summary>
		/// One of two links to MG. This one goes through Cd_MG_A with inverse Set_DORig_A. Cd_MG_A
		/// is also the first key part of Ref_MgUbicazione_A, so changing this reference changes
		/// that link's key too.
		/// </summary>
		[Association(Name="FK_DORig_MG_A", Storage="_Ref_MG_A", ThisKey="Cd_MG_A", OtherKey="Cd_MG", IsForeignKey=true)]
		public MG Ref_MG_A
		{
			get { return _Ref_MG_A.Entity; }
			set
			{
				MG previousValue = _Ref_MG_A.Entity;
				if (previousValue != value || !_Ref_MG_A.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_MG_A.Entity = null; previousValue.Set_DORig_A.Remove(this); }
					_Ref_MG_A.Entity = value;
					if (value != null) { value.Set_DORig_A.Add(this); _Cd_MG_A = value.Cd_MG; }
					else { _Cd_MG_A = default(string); }
					SendPropertyChanged("Ref_MG_A");
				}
			}
		}

		/// <summary>
		/// The P-side counterpart of Ref_MG_A: key Cd_MG_P, inverse Set_DORig_P. Cd_MG_P is shared
		/// with Ref_MgUbicazione_P.
		/// </summary>
		[Association(Name="FK_DORig_MG_P", Storage="_Ref_MG_P", ThisKey="Cd_MG_P", OtherKey="Cd_MG", IsForeignKey=true)]
		public MG Ref_MG_P
		{
			get { return _Ref_MG_P.Entity; }
			set
			{
				MG previousValue = _Ref_MG_P.Entity;
				if (previousValue != value || !_Ref_MG_P.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_MG_P.Entity = null; previousValue.Set_DORig_P.Remove(this); }
					_Ref_MG_P.Entity = value;
					if (value != null) { value.Set_DORig_P.Add(this); _Cd_MG_P = value.Cd_MG; }
					else { _Cd_MG_P = default(string); }
					SendPropertyChanged("Ref_MG_P");
				}
			}
		}

		/// <summary>
		/// Three links to Aliquota, all matched on its Cd_Aliquota. This one goes through
		/// Cd_Aliquota with inverse Set_DORig, Ref_Aliquota_E through Cd_Aliquota_E with
		/// Set_DORig_E, and Ref_Aliquota_R through Cd_Aliquota_R with Set_DORig_R.
		/// </summary>
		[Association(Name="FK_DORig_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota
		{
			get { return _Ref_Aliquota.Entity; }
			set
			{
				Aliquota previousValue = _Ref_Aliquota.Entity;
				if (previousValue != value || !_Ref_Aliquota.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_Aliquota.Entity = null; previousValue.Set_DORig.Remove(this); }
					_Ref_Aliquota.Entity = value;
					if (value != null) { value.Set_DORig.Add(this); _Cd_Aliquota = value.Cd_Aliquota; }
					else { _Cd_Aliquota = default(string); }
					SendPropertyChanged("Ref_Aliquota");
				}
			}
		}

		[Association(Name="FK_DORig_Aliquota_E", Storage="_Ref_Aliquota_E", ThisKey="Cd_Aliquota_E", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota_E
		{
			get { return _Ref_Aliquota_E.Entity; }
			set
			{
				Aliquota previousValue = _Ref_Aliquota_E.Entity;
				if (previousValue != value || !_Ref_Aliquota_E.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_Aliquota_E.Entity = null; previousValue.Set_DORig_E.Remove(this); }
					_Ref_Aliquota_E.Entity = value;
					if (value != null) { value.Set_DORig_E.Add(this); _Cd_Aliquota_E = value.Cd_Aliquota; }
					else { _Cd_Aliquota_E = default(string); }
					SendPropertyChanged("Ref_Aliquota_E");
				}
			}
		}

		/// <summary>
		/// Cd_Aliquota_R is database-generated, so the code copied by this setter is not saved and
		/// is replaced on read-back.
		/// </summary>
		[Association(Name="FK_DORig_Aliquota_R", Storage="_Ref_Aliquota_R", ThisKey="Cd_Aliquota_R", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota_R
		{
			get { return _Ref_Aliquota_R.Entity; }
			set
			{
				Aliquota previousValue = _Ref_Aliquota_R.Entity;
				if (previousValue != value || !_Ref_Aliquota_R.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_Aliquota_R.Entity = null; previousValue.Set_DORig_R.Remove(this); }
					_Ref_Aliquota_R.Entity = value;
					if (value != null) { value.Set_DORig_R.Add(this); _Cd_Aliquota_R = value.Cd_Aliquota; }
					else { _Cd_Aliquota_R = default(string); }
					SendPropertyChanged("Ref_Aliquota_R");
				}
			}
		}

		/// <summary>
		/// Cd_VL is database-generated too, so only the in-memory link follows this setter until
		/// the row is read back.
		/// </summary>
		[Association(Name="FK_DORig_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
		public VL Ref_VL
		{
			get { return _Ref_VL.Entity; }
			set
			{
				VL previousValue = _Ref_VL.Entity;
				if (previousValue != value || !_Ref_VL.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_VL.Entity = null; previousValue.Set_DORig.Remove(this); }
					_Ref_VL.Entity = value;
					if (value != null) { value.Set_DORig.Add(this); _Cd_VL = value.Cd_VL; }
					else { _Cd_VL = default(string); }
					SendPropertyChanged("Ref_VL");
				}
			}
		}

		/// <summary>
		/// Cd_MGEsercizio is database-generated as well. The copied code lasts only until the next
		/// read-back.
		/// </summary>
		[Association(Name="FK_DORig_MGEsercizio", Storage="_Ref_MGEsercizio", ThisKey="Cd_MGEsercizio", OtherKey="Cd_MGEsercizio", IsForeignKey=true)]
		public MGEsercizio Ref_MGEsercizio
		{
			get { return _Ref_MGEsercizio.Entity; }
			set
			{
				MGEsercizio previousValue = _Ref_MGEsercizio.Entity;
				if (previousValue != value || !_Ref_MGEsercizio.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_MGEsercizio.Entity = null; previousValue.Set_DORig.Remove(this); }
					_Ref_MGEsercizio.Entity = value;
					if (value != null) { value.Set_DORig.Add(this); _Cd_MGEsercizio = value.Cd_MGEsercizio; }
					else { _Cd_MGEsercizio = default(string); }
					SendPropertyChanged("Ref_MGEsercizio");
				}
			}
		}

		/// <summary>
		/// Link on the writable Cd_ARMisura, which AutoSync.Always still reloads after each save.
		/// </summary>
		[Association(Name="FK_DORig_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
		public ARMisura Ref_ARMisura
		{
			get { return _Ref_ARMisura.Entity; }
			set
			{
				ARMisura previousValue = _Ref_ARMisura.Entity;
				if (previousValue != value || !_Ref_ARMisura.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_ARMisura.Entity = null; previousValue.Set_DORig.Remove(this); }
					_Ref_ARMisura.Entity = value;
					if (value != null) { value.Set_DORig.Add(this); _Cd_ARMisura = value.Cd_ARMisura; }
					else { _Cd_ARMisura = default(string); }
					SendPropertyChanged("Ref_ARMisura");
				}
			}
		}

		/// <summary>
		/// Link on the writable Cd_MGCausale, which is also reloaded after each save.
		/// </summary>
		[Association(Name="FK_DORig_MGCausale", Storage="_Ref_MGCausale", ThisKey="Cd_MGCausale", OtherKey="Cd_MGCausale", IsForeignKey=true)]
		public MGCausale Ref_MGCausale
		{
			get { return _Ref_MGCausale.Entity; }
			set
			{
				MGCausale previousValue = _Ref_MGCausale.Entity;
				if (previousValue != value || !_Ref_MGCausale.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_MGCausale.Entity = null; previousValue.Set_DORig.Remove(this); }
					_Ref_MGCausale.Entity = value;
					if (value != null) { value.Set_DORig.Add(this); _Cd_MGCausale = value.Cd_MGCausale; }
					else { _Cd_MGCausale = default(string); }
					SendPropertyChanged("Ref_MGCausale");
				}
			}
		}

		/// <summary>
		/// Composite link: the pair (Cd_MG_A, Cd_MGUbicazione_A) matches (Cd_MG, Cd_MGUbicazione)
		/// on MGUbicazione. Cd_MG_A is the same field Ref_MG_A writes, so whichever setter runs
		/// last decides its value. Neither setter changes the other's entity.
		/// </summary>
		[Association(Name="FK_DORig_MGUbicazione_A", Storage="_Ref_MgUbicazione_A", ThisKey="Cd_MG_A,Cd_MGUbicazione_A", OtherKey="Cd_MG,Cd_MGUbicazione", IsForeignKey=true)]
		public MGUbicazione Ref_MgUbicazione_A
		{
			get { return _Ref_MgUbicazione_A.Entity; }
			set
			{
				MGUbicazione previousValue = _Ref_MgUbicazione_A.Entity;
				if (previousValue != value || !_Ref_MgUbicazione_A.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_MgUbicazione_A.Entity = null; previousValue.Set_DoRig_MGUbicazione_A.Remove(this); }
					_Ref_MgUbicazione_A.Entity = value;
					// Both key parts are copied together. For example, a location with Cd_MG "M1"
					// and Cd_MGUbicazione "U1" leaves Cd_MG_A = "M1" and Cd_MGUbicazione_A = "U1".
					// Clearing with null empties both, including the Cd_MG_A key that Ref_MG_A
					// uses.
					if (value != null) { value.Set_DoRig_MGUbicazione_A.Add(this); _Cd_MG_A = value.Cd_MG; _Cd_MGUbicazione_A = value.Cd_MGUbicazione; }
					else { _Cd_MG_A = default(string); _Cd_MGUbicazione_A = default(string); }
					SendPropertyChanged("Ref_MgUbicazione_A");
				}
			}
		}

		/// <summary>
		/// Mirror of Ref_MgUbicazione_A on the P side, sharing Cd_MG_P with Ref_MG_P.
		/// </summary>
		[Association(Name="FK_DORig_MGUbicazione_P", Storage="_Ref_MgUbicazione_P", ThisKey="Cd_MG_P,Cd_MGUbicazione_P", OtherKey="Cd_MG,Cd_MGUbicazione", IsForeignKey=true)]
		public MGUbicazione Ref_MgUbicazione_P
		{
			get { return _Ref_MgUbicazione_P.Entity; }
			set
			{
				MGUbicazione previousValue = _Ref_MgUbicazione_P.Entity;
				if (previousValue != value || !_Ref_MgUbicazione_P.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_MgUbicazione_P.Entity = null; previousValue.Set_DoRig_MGUbicazione_P.Remove(this); }
					_Ref_MgUbicazione_P.Entity = value;
					if (value != null) { value.Set_DoRig_MGUbicazione_P.Add(this); _Cd_MG_P = value.Cd_MG; _Cd_MGUbicazione_P = value.Cd_MGUbicazione; }
					else { _Cd_MG_P = default(string); _Cd_MGUbicazione_P = default(string); }
					SendPropertyChanged("Ref_MgUbicazione_P");
				}
			}
		}

		/// <summary>
		/// Link on Cd_DOSottoCommessa, a writable key that is not reloaded, so the copied code is
		/// saved as set.
		/// </summary>
		[Association(Name="FK_DORig_DOSottoCommessa", Storage="_Ref_DOSottoCommessa", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa", IsForeignKey=true)]
		public DOSottoCommessa Ref_DOSottoCommessa
		{
			get { return _Ref_DOSottoCommessa.Entity; }
			set
			{
				DOSottoCommessa previousValue = _Ref_DOSottoCommessa.Entity;
				if (previousValue != value || !_Ref_DOSottoCommessa.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_DOSottoCommessa.Entity = null; previousValue.Set_DORig.Remove(this); }
					_Ref_DOSottoCommessa.Entity = value;
					if (value != null) { value.Set_DORig.Add(this); _Cd_DOSottoCommessa = value.Cd_DOSottoCommessa; }
					else { _Cd_DOSottoCommessa = default(string); }
					SendPropertyChanged("Ref_DOSottoCommessa");
				}
			}
		}

		/// <summary>
		/// Child rows joined on Id_DORig. There is no IsForeignKey here because the foreign key
		/// lives on the child side.
		/// </summary>
		[Association(Name="FK_DoRigPackList_DORig", Storage="_Set_DORigPackList", ThisKey="Id_DORig", OtherKey="Id_DORig")]
		public EntitySet<DORigPackList> Set_DORigPackList
		{
			get { return _Set_DORigPackList; }
			// Assign replaces the set's contents with the given rows instead of swapping the
			// collection object. The attach and detach handlers therefore still run for rows going
			// in and out.
			set { _Set_DORigPackList.Assign(value); }
		}
		/// <summary>
		/// Runs when a row is added to the set. PropertyChanging is raised on this row, then the
		/// child's Ref_DORig is pointed here.
		/// </summary>
		private void attach_Set_DORigPackList(DORigPackList entity) { SendPropertyChanging(); entity.Ref_DORig = this; }
		/// <summary>
		/// Runs when a row is removed. PropertyChanging is raised here, then the child's Ref_DORig
		/// is cleared.
		/// </summary>
		private void detach_Set_DORigPackList(DORigPackList entity) { SendPropertyChanging(); entity.Ref_DORig = null; }

		[Association(Name="FK_MGOrdImp_DoRig", Storage="_Set_MGOrdImp", ThisKey="Id_DORig", OtherKey="Id_DORig")]
		public EntitySet<MGOrdImp> Set_MGOrdImp
		{
			get { return _Set_MGOrdImp; }
			set { _Set_MGOrdImp.Assign(value); }
		}
		/// <summary>
		/// Same handler pair for MGOrdImp rows, going through their Ref_DORig.
		/// </summary>
		private void attach_Set_MGOrdImp(MGOrdImp entity) { SendPropertyChanging(); entity.Ref_DORig = this; }
		private void detach_Set_MGOrdImp(MGOrdImp entity) { SendPropertyChanging(); entity.Ref_DORig = null; }

		[Association(Name="FK_CATes_DORig", Storage="_Set_CATes", ThisKey="Id_DORig", OtherKey="Id_DORig")]
		public EntitySet<CATes> Set_CATes
		{
			get { return _Set_CATes; }
			set { _Set_CATes.Assign(value); }
		}
		/// <summary>
		/// Same handler pair for CATes rows.
		/// </summary>
		private void attach_Set_CATes(CATes entity) { SendPropertyChanging(); entity.Ref_DORig = this; }
		private void detach_Set_CATes(CATes entity) { SendPropertyChanging(); entity.Ref_DORig = null; }

		[Association(Name="FK_MGMov_DORig", Storage="_Set_MGMov", ThisKey="Id_DORig", OtherKey="Id_DORig")]
		public EntitySet<MGMov> Set_MGMov
		{
			get { return _Set_MGMov; }
			set { _Set_MGMov.Assign(value); }
		}
		/// <summary>
		/// Same handler pair for MGMov rows.
		/// </summary>
		private void attach_Set_MGMov(MGMov entity) { SendPropertyChanging(); entity.Ref_DORig = this; }
		private void detach_Set_MGMov(MGMov entity) { SendPropertyChanging(); entity.Ref_DORig = null; }

		/// <summary>
		/// Children match this row's Id_DORig against their Id_DORig_DDL, not Id_DORig. Their back
		/// reference is Ref_DORig_DDL.
		/// </summary>
		[Association(Name="FK_PrBLAttivita_DoRig_DDL", Storage="_Set_PRBLAttivita_DDL", ThisKey="Id_DORig", OtherKey="Id_DORig_DDL")]
		public EntitySet<PRBLAttivita> Set_PRBLAttivita_DDL
		{
			get { return _Set_PRBLAttivita_DDL; }
			set { _Set_PRBLAttivita_DDL.Assign(value); }
		}
		/// <summary>
		/// Attach and detach go through Ref_DORig_DDL, the reference that pairs with this set's
		/// Id_DORig_DDL key.
		/// </summary>
		private void attach_Set_PRBLAttivita_DDL(PRBLAttivita entity) { SendPropertyChanging(); entity.Ref_DORig_DDL = this; }
		private void detach_Set_PRBLAttivita_DDL(PRBLAttivita entity) { SendPropertyChanging(); entity.Ref_DORig_DDL = null; }
	}
}
