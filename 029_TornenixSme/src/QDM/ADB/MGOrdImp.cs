/*
 * Maps one row of dbo.MGOrdImp as a LINQ to SQL entity. Column setters normalize their input,
 * raise PropertyChanging and PropertyChanged, and refuse to change a key while the matching
 * association holds an entity. The Ref_ association setters keep both sides of each parent
 * relationship and the copied key columns in step. JSON callbacks swap nulls for empty strings and
 * zeros while writing, then restore them after writing and after reading. Static FindByPK
 * overloads build a key query on a supplied context and return an entity, a projection or a raw
 * data reader. The ValidateCheck_ methods restate the named table checks in C# so
 * ValidateChecks_All can collect every failing check name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB {
	/// <summary>
	/// Each Column attribute names a backing field through Storage, and LINQ to SQL writes that
	/// field directly when it materializes rows. So values read from the database skip the property
	/// setters, including their trimming and null-to-empty rules.
	/// </summary>
	[Serializable()]
	[TableEx(Description="dbo.MGOrdImp",IsView=false,PrimaryKeys="Id_MGOrdImp" )]
	[System.Data.Linq.Mapping.Table(Name="dbo.MGOrdImp")]
	[System.Diagnostics.DebuggerDisplay("MGOrdImp [{Id_MGOrdImp}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public class MGOrdImp : IEntity<MGOrdImp>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<MGOrdImp> {
		
		/// <summary>
		/// A single shared instance with an empty property name is reused for every
		/// PropertyChanging notification, so no allocation happens per change. Listeners are not
		/// told which property is about to change.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		/// <summary>
		/// Cache for the Context property; it stays null until Context is first read.
		/// </summary>
		private DC context;

		#region Columns
		/// <summary>
		/// These fields are also written directly by the Ref_ setters, the JSON callbacks and
		/// Clone, and none of those paths raise the change events.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_MGOrdImp;		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_AR;		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_ARLotto;		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_DOSottoCommessa;		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_MG;		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_MGCausale;		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_MGEsercizio;		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_MGUbicazione;		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.DateTime _DataMov;		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _EsplosioneDB;		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<int> _Id_DODB;		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<int> _Id_DORig;		
		/// <summary>
		/// Imp and Ord are stored as short to match smallint. The checks below widen them to int
		/// before comparing.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private short _Imp;		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private short _Ord;		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _PadreComponente;		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _PartenzaArrivo;		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Quantita;		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _QuantitaInDB;		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Valore;		
		/// <summary>
		/// Row version value; see the Ts property for how LINQ to SQL uses it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;		
		#endregion

		#region private fields
		/// <summary>
		/// A default EntityRef has no loaded or assigned value. Until a Ref_ property is assigned
		/// or the parent is loaded, the key setters may change the matching key column freely.
		/// </summary>
		private EntityRef<AR> _Ref_AR;	
		private EntityRef<ARLotto> _Ref_ARLotto;	
		private EntityRef<DODB> _Ref_DODB;	
		private EntityRef<DORig> _Ref_DORig;	
		private EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa;	
		private EntityRef<MG> _Ref_MG;	
		private EntityRef<MGEsercizio> _Ref_MGEsercizio;	
		private EntityRef<MGUbicazione> _Ref_MGUbicazione;
		#endregion

		#region Change tracking
		/// <summary>
		/// The tracker is serialized under the fixed JSON name "$ChangeTracker" rather than its
		/// member name.
		/// </summary>
		[JsonProperty(PropertyName="$ChangeTracker")]
		public ChangeTracker<MGOrdImp> _ChangeTracker { get; set; }

		/// <summary>
		/// The first read calls GetDataContext and stores the result. Later reads return that
		/// stored instance even if the entity is later attached elsewhere.
		/// </summary>
		public DC Context {
			get {
				return this.context ?? (this.context = this.GetDataContext<MGOrdImp, DC>());
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Fires before a field changes, with the shared empty-name arguments. The setters call it
		/// only when the new value differs from the stored one.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Fires after the field is written and carries the property name, unlike the changing
		/// event. A new event-args object is allocated on every call.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Each new instance gets its own change tracker. Non-null string columns start as empty
		/// strings so their getters and checks never see null.
		/// </summary>
		public MGOrdImp() {
			this._ChangeTracker = new ChangeTracker<MGOrdImp>();
			this._Cd_AR = string.Empty;
			this._Cd_MG = string.Empty;
			this._Cd_MGEsercizio = string.Empty;
			this._EsplosioneDB = false;
			// Starting with Ord and Imp both 0 makes ValidateCheck_CK_MGOrdImp_OrdImp fail (0 + 0
			// ≠ 1) until one of them is set to 1 or -1.
			this._Imp = 0;
			this._Ord = 0;
			this._PadreComponente = string.Empty;
			this._PartenzaArrivo = string.Empty;
			// QuantitaInDB starts at 1, which matches its DefaultTS and passes its non-zero check.
			// Quantita keeps the default 0 and fails its check until it is set.
			this._QuantitaInDB = 1m;
			this._Valore = 0m;
			this._Ref_AR = default(EntityRef<AR>);
			this._Ref_ARLotto = default(EntityRef<ARLotto>);
			this._Ref_DODB = default(EntityRef<DODB>);
			this._Ref_DORig = default(EntityRef<DORig>);
			this._Ref_DOSottoCommessa = default(EntityRef<DOSottoCommessa>);
			this._Ref_MG = default(EntityRef<MG>);
			this._Ref_MGEsercizio = default(EntityRef<MGEsercizio>);
			this._Ref_MGUbicazione = default(EntityRef<MGUbicazione>);
		}
		#endregion

		#region Serialization
		/// <summary>
		/// Newtonsoft.Json calls these callbacks. Before writing, trailing blanks are trimmed and
		/// nullable codes and ids are replaced by empty strings and 0, so the JSON never carries
		/// null for them. The fields change on the object itself until OnJsonSerialized turns them
		/// back into null.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context) {
			this._Cd_AR = this._Cd_AR.NullSafeTrimEnd() ?? string.Empty;
			this._Cd_ARLotto = this._Cd_ARLotto.NullSafeTrimEnd() ?? string.Empty;
			this._Cd_DOSottoCommessa = this._Cd_DOSottoCommessa.NullSafeTrimEnd() ?? string.Empty;
			// Cd_MGCausale is only coalesced, not trimmed, unlike the other code fields here.
			this._Cd_MGCausale = this._Cd_MGCausale ?? string.Empty;
			this._Cd_MGUbicazione = this._Cd_MGUbicazione.NullSafeTrimEnd() ?? string.Empty;
			// A null id goes out as 0. After writing, OnJsonDeserialized turns 0 back into null.
			this._Id_DODB = this._Id_DODB ?? 0;
			this._Id_DORig = this._Id_DORig ?? 0;
			// A null Ts is replaced by an eight-byte Binary. OnJsonDeserialized has no step for
			// Ts, so the replacement stays on the object after writing.
			this._Ts = this._Ts ?? new System.Data.Linq.Binary(new byte[8]);
		}

		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context) {
			// Restoring after writing reuses the post-read logic, so the live object ends with the
			// same nulls it had before OnJsonSerializing ran.
			this.OnJsonDeserialized(context);
		}

		/// <summary>
		/// No preparation is done before Newtonsoft.Json fills the fields.
		/// </summary>
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context) {
		}

		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context) {
			// Trimming runs before the empty-string tests, so whatever the trim returns is what
			// gets compared. Cd_AR is trimmed but never turned into null, because its column is
			// not nullable.
			this._Cd_AR = this._Cd_AR.NullSafeTrimEnd();
			this._Cd_ARLotto = this._Cd_ARLotto.NullSafeTrimEnd();
			this._Cd_DOSottoCommessa = this._Cd_DOSottoCommessa.NullSafeTrimEnd();
			this._Cd_MGUbicazione = this._Cd_MGUbicazione.NullSafeTrimEnd();
			if (this._Cd_ARLotto == string.Empty) {
				this._Cd_ARLotto = null;
			}
			if (this._Cd_DOSottoCommessa == string.Empty) {
				this._Cd_DOSottoCommessa = null;
			}
			if (this._Cd_MGCausale == string.Empty) {
				this._Cd_MGCausale = null;
			}
			if (this._Cd_MGUbicazione == string.Empty) {
				this._Cd_MGUbicazione = null;
			}
			// Any id that arrives as 0 becomes null. A genuine id of 0 therefore cannot survive a
			// JSON round trip; it reads back as no reference.
			if (this._Id_DODB == 0) {
				this._Id_DODB = null;
			}
			if (this._Id_DORig == 0) {
				this._Id_DORig = null;
			}
		}
		#endregion

		#region Primary key
		/// <summary>
		/// PKList1 and PKList2 both return the one static list held by PK, so a caller that adds or
		/// removes items changes it for every user.
		/// </summary>
		public static List<string> PKList1 {
			get {
				return MGOrdImp.PK.Columns;
			}
		}

		public List<string> PKList2 {
			get {
				return MGOrdImp.PK.Columns;
			}
		}

		/// <summary>
		/// PK0, PK1 and PK2 give the same single key in three shapes: a boxed PK, a typed PK and a
		/// one-element array. Each read builds a new object.
		/// </summary>
		public object PK0 {
			get {
				return new MGOrdImp.PK(this.Id_MGOrdImp);
			}
		}

		public MGOrdImp.PK PK1 {
			get {
				return new MGOrdImp.PK(this.Id_MGOrdImp);
			}
		}

		public object[] PK2 {
			get {
				return new object[] { this.Id_MGOrdImp };
			}
		}

		/// <summary>
		/// Returns a deferred query; nothing reaches the database until a caller enumerates it.
		/// </summary>
		private static IQueryable<MGOrdImp> findByPK(DC dc, int Id_MGOrdImp) {
			return dc.MGOrdImp.Where(e => e.Id_MGOrdImp == Id_MGOrdImp);
		}

		public static MGOrdImp FindByPK(DC dc, int Id_MGOrdImp, string extraWhere = null) {
			var query = findByPK(dc, Id_MGOrdImp);
			// extraWhere is a Dynamic LINQ predicate string parsed against MGOrdImp, so it can
			// test any mapped member. Null skips it.
			if (extraWhere != null) query = query.Where(extraWhere);
			// FirstOrDefault runs the query and returns null when the key is absent or the extra
			// filter rejects the row.
			return query.FirstOrDefault();
		}

		public static MGOrdImp FindByPK(DC dc, MGOrdImp.PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Id_MGOrdImp, extraWhere);
		}

		/// <summary>
		/// The array is turned into a PK by the PK(object[]) constructor, so element 0 must be a
		/// boxed int.
		/// </summary>
		public static MGOrdImp FindByPK(DC dc, object[] pk, string extraWhere = null) {
			return FindByPK(dc, new MGOrdImp.PK(pk), extraWhere);
		}

		/// <summary>
		/// projection is a Dynamic LINQ member list, e.g. "Cd_AR, Quantita", wrapped into new(...).
		/// extraWhere is applied before it, so the filter can name any member of the entity,
		/// projected or not. Returns the first row, or null when no row has the key.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_MGOrdImp, string extraWhere = null) {
			// Held as the non-generic IQueryable because the Dynamic LINQ Select changes the
			// element type to a runtime-built class.
			IQueryable query = findByPK(dc, Id_MGOrdImp);
			if (extraWhere != null) {
				query = query.Where(extraWhere);
			}
			if (projection != null) {
				query = query.Select("new(" + projection + ")");
			}
			// The cast lets ToList run the query. Without a projection the elements are MGOrdImp
			// entities; with one, they are the projected objects.
			var results = ((IEnumerable<object>)query).ToList();
			if (results.Count != 0) {
				return results[0];
			}
			return null;
		}

		public static object FindByPK(DC dc, string projection, MGOrdImp.PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Id_MGOrdImp, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new MGOrdImp.PK(pks), extraWhere);
		}

		/// <summary>
		/// Builds the same filtered and projected query as the object-returning FindByPK, but hands
		/// back the command's reader instead of materialized objects.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, int Id_MGOrdImp, string extraWhere = null) {
			IQueryable query = findByPK(dc, Id_MGOrdImp);
			if (extraWhere != null) {
				query = query.Where(extraWhere);
			}
			if (projection != null) {
				query = query.Select("new(" + projection + ")");
			}
			// GetCommand produces the SQL command for the query and ExecuteReader runs it. The
			// caller owns the returned reader and should dispose it.
			return ((DataContext)dc).GetCommand(query).ExecuteReader();
		}

		public static DbDataReader FindByPK1(DC dc, string projection, MGOrdImp.PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Id_MGOrdImp, extraWhere);
		}

		/// <summary>
		/// Takes the key as an object array, converted through PK(object[]), then delegates to the
		/// PK overload of FindByPK1.
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new MGOrdImp.PK(pks), extraWhere);
		}
		#endregion

		#region Methods
		/// <summary>
		/// Throws when the context has deferred loading enabled. Otherwise it passes this instance
		/// to AttachEntity on that context.
		/// </summary>
		public void AttachToContext(DC dc) {
			if (((DataContext)dc).DeferredLoadingEnabled) {
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			dc.AttachEntity<MGOrdImp>(this);
		}

		/// <summary>
		/// Copies only the column fields. The clone gets its own new change tracker from the
		/// constructor, and it has no associations, no cached context and no event subscribers.
		/// String and Binary values are shared by reference.
		/// </summary>
		public MGOrdImp Clone() {
			return new MGOrdImp() {
				_Id_MGOrdImp = this._Id_MGOrdImp,
				_Cd_AR = this._Cd_AR,
				_Cd_ARLotto = this._Cd_ARLotto,
				_Cd_DOSottoCommessa = this._Cd_DOSottoCommessa,
				_Cd_MG = this._Cd_MG,
				_Cd_MGCausale = this._Cd_MGCausale,
				_Cd_MGEsercizio = this._Cd_MGEsercizio,
				_Cd_MGUbicazione = this._Cd_MGUbicazione,
				_DataMov = this._DataMov,
				_EsplosioneDB = this._EsplosioneDB,
				_Id_DODB = this._Id_DODB,
				_Id_DORig = this._Id_DORig,
				_Imp = this._Imp,
				_Ord = this._Ord,
				_PadreComponente = this._PadreComponente,
				_PartenzaArrivo = this._PartenzaArrivo,
				_Quantita = this._Quantita,
				_QuantitaInDB = this._QuantitaInDB,
				_Valore = this._Valore,
				_Ts = this._Ts
			};
		}

		/// <summary>
		/// Shows only the key, for example "MGOrdImp(Id_MGOrdImp: 42)".
		/// </summary>
		public override string ToString() {
			return string.Format("MGOrdImp(Id_MGOrdImp: {0})", this._Id_MGOrdImp);
		}
		#endregion

		#region Properties
		/// <summary>
		/// The database generates the key on insert, and AutoSync.OnInsert makes LINQ to SQL write
		/// the new value back into _Id_MGOrdImp after SubmitChanges. Setting it on a new entity has
		/// no effect on the inserted row.
		/// </summary>
		[Column(Storage="_Id_MGOrdImp", DbType="int Indentity(1,1) Not Null", CanBeNull = false, AutoSync = AutoSync.OnInsert, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4,Precision=10,Description="ID Univoco." ) ]
		public int Id_MGOrdImp {
			get {
				return this._Id_MGOrdImp;
			}
			set {
				if ((this._Id_MGOrdImp != value)) {
					this.SendPropertyChanging();
					this._Id_MGOrdImp = value;
					this.SendPropertyChanged("Id_MGOrdImp");
				}
			}
		}

		[Column(Storage="_Cd_AR", DbType="varchar(20) Not Null", CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20,Description="Codice Articolo.",VEName="AR",VEOtherKey="Cd_AR",CheckName="CK_MGOrdImp_Cd_AR",CheckExpr="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)" ) ]
		public string Cd_AR {
			get {
				// The field can still be null after a Ref_AR or Ref_ARLotto setter receives null,
				// so the getter coalesces it to empty.
				return this._Cd_AR ?? string.Empty;
			}
			set {
				// Null becomes empty and trailing blanks are dropped before comparing. Assigning
				// "AB  " when "AB" is stored therefore raises no events.
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if ((this._Cd_AR != value)) {
					// Cd_AR is part of both the article key and the lot key, so either loaded or
					// assigned reference blocks the change. Such keys have to be changed through
					// Ref_AR or Ref_ARLotto instead.
					if (this._Ref_AR.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_ARLotto.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_AR = value;
					this.SendPropertyChanged("Cd_AR");
				}
			}
		}

		[Column(Storage="_Cd_ARLotto", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20,Description="Codice Lotto.",VEName="ARLotto",VEOtherKey="Cd_AR,Cd_ARLotto",VEThisKey="Cd_AR,Cd_ARLotto" ) ]
		public string Cd_ARLotto {
			get {
				return this._Cd_ARLotto;
			}
			set {
				// Null stays null here, unlike Cd_AR. An all-blank value ends as whatever
				// NullSafeTrimEnd returns; the setter does not turn it into null.
				value = value.NullSafeTrimEnd();
				if ((this._Cd_ARLotto != value)) {
					if (this._Ref_ARLotto.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_ARLotto = value;
					this.SendPropertyChanged("Cd_ARLotto");
				}
			}
		}

		[Column(Storage="_Cd_DOSottoCommessa", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20,Description="Codice SottoCommessa.",VEName="DOSottoCommessa",VEOtherKey="Cd_DOSottoCommessa",CheckName="CK_MGOrdImp_Cd_DoSottoCommessa",CheckExpr="([Cd_DoSottoCommessa]=upper([Cd_DoSottoCommessa]) collate Latin1_General_CS_AS)" ) ]
		public string Cd_DOSottoCommessa {
			get {
				return this._Cd_DOSottoCommessa;
			}
			set {
				value = value.NullSafeTrimEnd();
				if ((this._Cd_DOSottoCommessa != value)) {
					if (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_DOSottoCommessa = value;
					this.SendPropertyChanged("Cd_DOSottoCommessa");
				}
			}
		}

		[Column(Storage="_Cd_MG", DbType="char(5) Not Null", CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=5,Description="Codice Magazzino.",VEName="MG",VEOtherKey="Cd_MG",CheckName="CK_MGOrdImp_Cd_MG",CheckExpr="([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS)" ) ]
		public string Cd_MG {
			get {
				return this._Cd_MG ?? string.Empty;
			}
			set {
				// Only null is normalized; trailing blanks are kept, unlike Cd_AR.
				value = value ?? string.Empty;
				if ((this._Cd_MG != value)) {
					if (this._Ref_MG.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					// Cd_MG is also the first half of the location key, so a loaded location
					// reference blocks changes as well.
					if (this._Ref_MGUbicazione.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_MG = value;
					this.SendPropertyChanged("Cd_MG");
				}
			}
		}

		/// <summary>
		/// The value is stored exactly as given, with no trimming, null handling or association
		/// guard.
		/// </summary>
		[Column(Storage="_Cd_MGCausale", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=3,CheckName="CK_MGOrdImp_Cd_MGCausale",CheckExpr="([Cd_MGCausale] IS NULL OR [Cd_MGCausale]<>'')" ) ]
		public string Cd_MGCausale {
			get {
				return this._Cd_MGCausale;
			}
			set {
				if ((this._Cd_MGCausale != value)) {
					this.SendPropertyChanging();
					this._Cd_MGCausale = value;
					this.SendPropertyChanged("Cd_MGCausale");
				}
			}
		}

		[Column(Storage="_Cd_MGEsercizio", DbType="char(4) Not Null", CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4,Description="Codice Esercizio di Magazzino. ",VEName="MGEsercizio",VEOtherKey="Cd_MGEsercizio" ) ]
		public string Cd_MGEsercizio {
			get {
				return this._Cd_MGEsercizio ?? string.Empty;
			}
			set {
				value = value ?? string.Empty;
				if ((this._Cd_MGEsercizio != value)) {
					if (this._Ref_MGEsercizio.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_MGEsercizio = value;
					this.SendPropertyChanged("Cd_MGEsercizio");
				}
			}
		}

		/// <summary>
		/// Cd_MGUbicazione pairs with Cd_MG to form the location key; only the location reference
		/// guards this half.
		/// </summary>
		[Column(Storage="_Cd_MGUbicazione", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20,Description="Codice Ubicazione in Magazzino.",VEName="MGUbicazione",VEOtherKey="Cd_MG,Cd_MGUbicazione",VEThisKey="Cd_MG,Cd_MGUbicazione",CheckName="CK_MGOrdImp_Cd_MGUbicazione",CheckExpr="([Cd_MGUbicazione]=upper([Cd_MGUbicazione]) collate Latin1_General_CS_AS)" ) ]
		public string Cd_MGUbicazione {
			get {
				return this._Cd_MGUbicazione;
			}
			set {
				value = value.NullSafeTrimEnd();
				if ((this._Cd_MGUbicazione != value)) {
					if (this._Ref_MGUbicazione.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_MGUbicazione = value;
					this.SendPropertyChanged("Cd_MGUbicazione");
				}
			}
		}

		[Column(Storage="_DataMov", DbType="smalldatetime Not Null", CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4,Precision=16,Description="Data Movimento." ) ]
		public System.DateTime DataMov {
			get {
				return this._DataMov;
			}
			set {
				if ((this._DataMov != value)) {
					this.SendPropertyChanging();
					this._DataMov = value;
					this.SendPropertyChanged("DataMov");
				}
			}
		}

		[Column(Storage="_EsplosioneDB", DbType="bit Not Null", CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1,Precision=1,Description="Indica se il movimento è stato generato da esplosione implicita della Distinta Base.",DefaultTS="false" ) ]
		public bool EsplosioneDB {
			get {
				return this._EsplosioneDB;
			}
			set {
				if ((this._EsplosioneDB != value)) {
					this.SendPropertyChanging();
					this._EsplosioneDB = value;
					this.SendPropertyChanged("EsplosioneDB");
				}
			}
		}

		[Column(Storage="_Id_DODB", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4,Precision=10,Description="ID Distinta Base Custom.",VEName="DODB",VEOtherKey="Id_DODB" ) ]
		public System.Nullable<int> Id_DODB {
			get {
				return this._Id_DODB;
			}
			set {
				// The comparison is lifted over Nullable<int>: null against 5 counts as a change,
				// while null against null does not.
				if ((this._Id_DODB != value)) {
					if (this._Ref_DODB.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_DODB = value;
					this.SendPropertyChanged("Id_DODB");
				}
			}
		}

		[Column(Storage="_Id_DORig", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4,Precision=10,Description="ID Riga Documento.",VEName="DORig",VEOtherKey="Id_DORig" ) ]
		public System.Nullable<int> Id_DORig {
			get {
				return this._Id_DORig;
			}
			set {
				if ((this._Id_DORig != value)) {
					if (this._Ref_DORig.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_DORig = value;
					this.SendPropertyChanged("Id_DORig");
				}
			}
		}

		/// <summary>
		/// The CheckExpr allows only -1, 0 or 1, and CK_MGOrdImp_OrdImp further requires Ord or
		/// Imp, but not both, to be non-zero.
		/// </summary>
		[Column(Storage="_Imp", DbType="smallint Not Null", CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=2,Precision=5,Description="Movimento di Impegnato.",CheckName="CK_MGOrdImp_Imp",CheckExpr="([Imp]=(1) OR [Imp]=(0) OR [Imp]=(-1))",DefaultTS="0" ) ]
		public short Imp {
			get {
				return this._Imp;
			}
			set {
				if ((this._Imp != value)) {
					this.SendPropertyChanging();
					this._Imp = value;
					this.SendPropertyChanged("Imp");
				}
			}
		}

		[Column(Storage="_Ord", DbType="smallint Not Null", CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=2,Precision=5,Description="Movimento di Ordinato.",CheckName="CK_MGOrdImp_Ord",CheckExpr="([Ord]=(1) OR [Ord]=(0) OR [Ord]=(-1))",DefaultTS="0" ) ]
		public short Ord {
			get {
				return this._Ord;
			}
			set {
				if ((this._Ord != value)) {
					this.SendPropertyChanging();
					this._Ord = value;
					this.SendPropertyChanged("Ord");
				}
			}
		}

		[Column(Storage="_PadreComponente", DbType="char(1) Not Null", CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1,Description="Tipo Movimento rispetto agli Articoli/Distinte Base:  'P' relativo ad un articolo Padre  'C' relativo ad un articolo Componente  'K' relativo ad un articolo Kit",CheckName="CK_MGOrdImp_PadreComponente",CheckExpr="([PadreComponente]='K' OR [PadreComponente]='C' OR [PadreComponente]='P')" ) ]
		public string PadreComponente {
			get {
				return this._PadreComponente ?? string.Empty;
			}
			set {
				value = value ?? string.Empty;
				if ((this._PadreComponente != value)) {
					this.SendPropertyChanging();
					this._PadreComponente = value;
					this.SendPropertyChanged("PadreComponente");
				}
			}
		}

		[Column(Storage="_PartenzaArrivo", DbType="char(1) Not Null", CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1,Description="Tipo Movimento rispetto ai Magazzini:  'P' relativo ad un magazzino di Partenza  'A' relativo ad un magazzino di Arrivo",CheckName="CK_MGOrdImp_PartenzaArrivo",CheckExpr="([PartenzaArrivo]='A' OR [PartenzaArrivo]='P')" ) ]
		public string PartenzaArrivo {
			get {
				return this._PartenzaArrivo ?? string.Empty;
			}
			set {
				value = value ?? string.Empty;
				if ((this._PartenzaArrivo != value)) {
					this.SendPropertyChanging();
					this._PartenzaArrivo = value;
					this.SendPropertyChanged("PartenzaArrivo");
				}
			}
		}

		/// <summary>
		/// Quantita has no default and must be non-zero to pass its check, so a fresh instance
		/// fails until this is set.
		/// </summary>
		[Column(Storage="_Quantita", DbType="numeric(18,8) Not Null", CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9,Precision=18,Description="Quantità Ord/Imp Residua.",CheckName="CK_MGOrdImp_Quantita",CheckExpr="([Quantita]<>(0))",Scale=8 ) ]
		public decimal Quantita {
			get {
				return this._Quantita;
			}
			set {
				if ((this._Quantita != value)) {
					this.SendPropertyChanging();
					this._Quantita = value;
					this.SendPropertyChanged("Quantita");
				}
			}
		}

		/// <summary>
		/// The non-zero rule matters because the constructor default of 1 must be replaced by
		/// another non-zero value, never 0.
		/// </summary>
		[Column(Storage="_QuantitaInDB", DbType="numeric(18,8) Not Null", CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9,Precision=18,Description="Indica la quantità di esplosione implicita della Distinta Base  (consumo effettivo per i movimenti relativi ai componenti, unitaria negli altri casi)",CheckName="CK_MGOrdImp_QuantitaInDB",CheckExpr="([QuantitaInDB]<>(0))",Scale=8,DefaultTS="1" ) ]
		public decimal QuantitaInDB {
			get {
				return this._QuantitaInDB;
			}
			set {
				if ((this._QuantitaInDB != value)) {
					this.SendPropertyChanging();
					this._QuantitaInDB = value;
					this.SendPropertyChanged("QuantitaInDB");
				}
			}
		}

		[Column(Storage="_Valore", DbType="numeric(18,2) Not Null", CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9,Precision=18,Description="Valore Ord/Imp Residuo (Euro).",Scale=2,DefaultTS="0" ) ]
		public decimal Valore {
			get {
				return this._Valore;
			}
			set {
				if ((this._Valore != value)) {
					this.SendPropertyChanging();
					this._Valore = value;
					this.SendPropertyChanged("Valore");
				}
			}
		}

		/// <summary>
		/// IsVersion makes LINQ to SQL use this value for optimistic concurrency on update and
		/// delete. AutoSync.Always refreshes it after every insert and update.
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
		[ColumnEx(Length=8 ) ]
		public System.Data.Linq.Binary Ts {
			get {
				return this._Ts;
			}
			set {
				if ((this._Ts != value)) {
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion

		#region Entities
		//Foreign Key Associations:
		[ColumnRef(CanBeNull=false)]
		[Association(Name="FK_MGOrdImp_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		public AR Ref_AR {
			get {
				return this._Ref_AR.Entity;
			}
			set {
				var previousValue = this._Ref_AR.Entity;
				// The setter also runs when the same entity is assigned but the reference has
				// never been loaded or assigned. That marks the reference as assigned, which from
				// then on locks Cd_AR against direct edits.
				if (((previousValue != value) 
							|| (this._Ref_AR.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// The reference is cleared before the old parent's collection is touched,
						// so this object no longer points at that parent when Remove runs.
						this._Ref_AR.Entity = null;
						previousValue.Set_MGOrdImp.Remove(this);
					}
					this._Ref_AR.Entity = value;
					if ((value != null)) {
						value.Set_MGOrdImp.Add(this);
						// The key field is written directly, bypassing the Cd_AR setter. No Cd_AR
						// change event fires, and the setter's guard does not block the copy.
						this._Cd_AR = value.Cd_AR;
					}
					else {
						// Setting null stores a null key even though the column is not nullable.
						// The Cd_AR getter then reports it as empty.
						this._Cd_AR = null;
					}
					this.SendPropertyChanged("Ref_AR");
				}
			}
		}

		[ColumnRef(CanBeNull=true)]
		[Association(Name="FK_MGOrdImp_ARLotto", Storage="_Ref_ARLotto", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto", IsForeignKey=true)]
		public ARLotto Ref_ARLotto {
			get {
				return this._Ref_ARLotto.Entity;
			}
			set {
				var previousValue = this._Ref_ARLotto.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARLotto.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_ARLotto.Entity = null;
						previousValue.Set_MGOrdImp.Remove(this);
					}
					this._Ref_ARLotto.Entity = value;
					if ((value != null)) {
						value.Set_MGOrdImp.Add(this);
						// Assigning a lot overwrites Cd_AR too, so it can replace the article code
						// set earlier through Ref_AR. Clearing it nulls both fields.
						this._Cd_AR = value.Cd_AR;
						this._Cd_ARLotto = value.Cd_ARLotto;
					}
					else {
						this._Cd_AR = null;
						this._Cd_ARLotto = null;
					}
					this.SendPropertyChanged("Ref_ARLotto");
				}
			}
		}

		[ColumnRef(CanBeNull=true)]
		[Association(Name="FK_MGOrdImp_DoDB", Storage="_Ref_DODB", ThisKey="Id_DODB", OtherKey="Id_DODB", IsForeignKey=true)]
		public DODB Ref_DODB {
			get {
				return this._Ref_DODB.Entity;
			}
			set {
				var previousValue = this._Ref_DODB.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DODB.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_DODB.Entity = null;
						previousValue.Set_MGOrdImp.Remove(this);
					}
					this._Ref_DODB.Entity = value;
					if ((value != null)) {
						value.Set_MGOrdImp.Add(this);
						this._Id_DODB = value.Id_DODB;
					}
					else {
						this._Id_DODB = null;
					}
					this.SendPropertyChanged("Ref_DODB");
				}
			}
		}

		[ColumnRef(CanBeNull=true)]
		[Association(Name="FK_MGOrdImp_DoRig", Storage="_Ref_DORig", ThisKey="Id_DORig", OtherKey="Id_DORig", IsForeignKey=true, DeleteRule="CASCADE")]
		public DORig Ref_DORig {
			get {
				return this._Ref_DORig.Entity;
			}
			set {
				var previousValue = this._Ref_DORig.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DORig.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_DORig.Entity = null;
						previousValue.Set_MGOrdImp.Remove(this);
					}
					this._Ref_DORig.Entity = value;
					if ((value != null)) {
						value.Set_MGOrdImp.Add(this);
						// The DeleteRule and other association settings here are mapping metadata;
						// the setter itself only syncs the reference, the collection and Id_DORig.
						this._Id_DORig = value.Id_DORig;
					}
					else {
						this._Id_DORig = null;
					}
					this.SendPropertyChanged("Ref_DORig");
				}
			}
		}

		[ColumnRef(CanBeNull=true)]
		[Association(Name="FK_MGOrdImp_DoSottoCommessa", Storage="_Ref_DOSottoCommessa", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa", IsForeignKey=true)]
		public DOSottoCommessa Ref_DOSottoCommessa {
			get {
				return this._Ref_DOSottoCommessa.Entity;
			}
			set {
				var previousValue = this._Ref_DOSottoCommessa.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_DOSottoCommessa.Entity = null;
						previousValue.Set_MGOrdImp.Remove(this);
					}
					this._Ref_DOSottoCommessa.Entity = value;
					if ((value != null)) {
						value.Set_MGOrdImp.Add(this);
						this._Cd_DOSottoCommessa = value.Cd_DOSottoCommessa;
					}
					else {
						this._Cd_DOSottoCommessa = null;
					}
					this.SendPropertyChanged("Ref_DOSottoCommessa");
				}
			}
		}

		[ColumnRef(CanBeNull=false)]
		[Association(Name="FK_MGOrdImp_MG", Storage="_Ref_MG", ThisKey="Cd_MG", OtherKey="Cd_MG", IsForeignKey=true)]
		public MG Ref_MG {
			get {
				return this._Ref_MG.Entity;
			}
			set {
				var previousValue = this._Ref_MG.Entity;
				if (((previousValue != value) 
							|| (this._Ref_MG.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_MG.Entity = null;
						previousValue.Set_MGOrdImp.Remove(this);
					}
					this._Ref_MG.Entity = value;
					if ((value != null)) {
						value.Set_MGOrdImp.Add(this);
						this._Cd_MG = value.Cd_MG;
					}
					else {
						this._Cd_MG = null;
					}
					this.SendPropertyChanged("Ref_MG");
				}
			}
		}

		[ColumnRef(CanBeNull=false)]
		[Association(Name="FK_MGOrdImp_MGEsercizio", Storage="_Ref_MGEsercizio", ThisKey="Cd_MGEsercizio", OtherKey="Cd_MGEsercizio", IsForeignKey=true)]
		public MGEsercizio Ref_MGEsercizio {
			get {
				return this._Ref_MGEsercizio.Entity;
			}
			set {
				var previousValue = this._Ref_MGEsercizio.Entity;
				if (((previousValue != value) 
							|| (this._Ref_MGEsercizio.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_MGEsercizio.Entity = null;
						previousValue.Set_MGOrdImp.Remove(this);
					}
					this._Ref_MGEsercizio.Entity = value;
					if ((value != null)) {
						value.Set_MGOrdImp.Add(this);
						this._Cd_MGEsercizio = value.Cd_MGEsercizio;
					}
					else {
						this._Cd_MGEsercizio = null;
					}
					this.SendPropertyChanged("Ref_MGEsercizio");
				}
			}
		}

		[ColumnRef(CanBeNull=true)]
		[Association(Name="FK_MGOrdImp_MGUbicazione", Storage="_Ref_MGUbicazione", ThisKey="Cd_MG,Cd_MGUbicazione", OtherKey="Cd_MG,Cd_MGUbicazione", IsForeignKey=true)]
		public MGUbicazione Ref_MGUbicazione {
			get {
				return this._Ref_MGUbicazione.Entity;
			}
			set {
				var previousValue = this._Ref_MGUbicazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_MGUbicazione.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_MGUbicazione.Entity = null;
						previousValue.Set_MGOrdImp.Remove(this);
					}
					this._Ref_MGUbicazione.Entity = value;
					if ((value != null)) {
						value.Set_MGOrdImp.Add(this);
						// The location reference writes Cd_MG as well, so it can overwrite the
						// warehouse code set through Ref_MG. Clearing it nulls Cd_MG along with
						// the location code.
						this._Cd_MG = value.Cd_MG;
						this._Cd_MGUbicazione = value.Cd_MGUbicazione;
					}
					else {
						this._Cd_MG = null;
						this._Cd_MGUbicazione = null;
					}
					this.SendPropertyChanged("Ref_MGUbicazione");
				}
			}
		}
		#endregion

		#region Checks
		/// <summary>
		/// Every check runs even after one fails, so messages collects the name of every failing
		/// check, not just the first.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null) {
			// With no list passed, a private list is used and only the returned flag reaches the
			// caller.
			messages = messages ?? new List<string>();
			bool isValid = true;
			if (!this.ValidateCheck_CK_MGOrdImp_Cd_AR(messages)) {
				isValid = false;
			}
			if (!this.ValidateCheck_CK_MGOrdImp_Cd_DoSottoCommessa(messages)) {
				isValid = false;
			}
			if (!this.ValidateCheck_CK_MGOrdImp_Cd_MG(messages)) {
				isValid = false;
			}
			if (!this.ValidateCheck_CK_MGOrdImp_Cd_MGCausale(messages)) {
				isValid = false;
			}
			if (!this.ValidateCheck_CK_MGOrdImp_Cd_MGUbicazione(messages)) {
				isValid = false;
			}
			if (!this.ValidateCheck_CK_MGOrdImp_Imp(messages)) {
				isValid = false;
			}
			if (!this.ValidateCheck_CK_MGOrdImp_Ord(messages)) {
				isValid = false;
			}
			if (!this.ValidateCheck_CK_MGOrdImp_OrdImp(messages)) {
				isValid = false;
			}
			if (!this.ValidateCheck_CK_MGOrdImp_PadreComponente(messages)) {
				isValid = false;
			}
			if (!this.ValidateCheck_CK_MGOrdImp_PadreComponente_Id_DoDB(messages)) {
				isValid = false;
			}
			if (!this.ValidateCheck_CK_MGOrdImp_PartenzaArrivo(messages)) {
				isValid = false;
			}
			if (!this.ValidateCheck_CK_MGOrdImp_Quantita(messages)) {
				isValid = false;
			}
			if (!this.ValidateCheck_CK_MGOrdImp_QuantitaInDB(messages)) {
				isValid = false;
			}
			return isValid;
		}

		[CheckInfo(Name="CK_MGOrdImp_Cd_AR", SourceTS="{0}.Cd_AR.trimEnd().isUpperCase()", Message="", Columns="Cd_AR")]
		public bool ValidateCheck_CK_MGOrdImp_Cd_AR(List<string> messages) {
			if (sf.NnIsUpper(this.Cd_AR)) {
				return true;
			}
			messages.Add("CK_MGOrdImp_Cd_AR");
			return false;
		}

		[CheckInfo(Name="CK_MGOrdImp_Cd_DoSottoCommessa", SourceTS="{0}.Cd_DOSottoCommessa.trimEnd().isUpperCase()", Message="", Columns="Cd_DOSottoCommessa")]
		public bool ValidateCheck_CK_MGOrdImp_Cd_DoSottoCommessa(List<string> messages) {
			if (sf.NIsUpper(this.Cd_DOSottoCommessa).IsNotFalse()) {
				return true;
			}
			messages.Add("CK_MGOrdImp_Cd_DoSottoCommessa");
			return false;
		}

		[CheckInfo(Name="CK_MGOrdImp_Cd_MG", SourceTS="{0}.Cd_MG.trimEnd().isUpperCase()", Message="", Columns="Cd_MG")]
		public bool ValidateCheck_CK_MGOrdImp_Cd_MG(List<string> messages) {
			if (sf.NnIsUpper(this.Cd_MG)) {
				return true;
			}
			messages.Add("CK_MGOrdImp_Cd_MG");
			return false;
		}

		[CheckInfo(Name="CK_MGOrdImp_Cd_MGCausale", SourceTS="!!{0}.Cd_MGCausale.trimEnd() || !!{0}.Cd_MGCausale.trimEnd()", Message="", Columns="Cd_MGCausale")]
		public bool ValidateCheck_CK_MGOrdImp_Cd_MGCausale(List<string> messages) {
			// The test joins a null test and a comparison against string.Empty, in line with the
			// column CheckExpr that allows null or a non-empty code.
			if (sf.OR((bool?)(this.Cd_MGCausale == null), sf.NE(this.Cd_MGCausale, string.Empty)).IsNotFalse()) {
				return true;
			}
			messages.Add("CK_MGOrdImp_Cd_MGCausale");
			return false;
		}

		[CheckInfo(Name="CK_MGOrdImp_Cd_MGUbicazione", SourceTS="{0}.Cd_MGUbicazione.trimEnd().isUpperCase()", Message="", Columns="Cd_MGUbicazione")]
		public bool ValidateCheck_CK_MGOrdImp_Cd_MGUbicazione(List<string> messages) {
			if (sf.NIsUpper(this.Cd_MGUbicazione).IsNotFalse()) {
				return true;
			}
			messages.Add("CK_MGOrdImp_Cd_MGUbicazione");
			return false;
		}

		[CheckInfo(Name="CK_MGOrdImp_Imp", SourceTS="({0}.Imp === 1 || {0}.Imp === 0 || {0}.Imp === -1)", Message="", Columns="Imp")]
		public bool ValidateCheck_CK_MGOrdImp_Imp(List<string> messages) {
			// Imp is widened from short to int to match the int array.
			if (sf.In<int>(this.Imp, new int[] { 1, 0, -1 })) {
				return true;
			}
			messages.Add("CK_MGOrdImp_Imp");
			return false;
		}

		[CheckInfo(Name="CK_MGOrdImp_Ord", SourceTS="({0}.Ord === 1 || {0}.Ord === 0 || {0}.Ord === -1)", Message="", Columns="Ord")]
		public bool ValidateCheck_CK_MGOrdImp_Ord(List<string> messages) {
			if (sf.In<int>(this.Ord, new int[] { 1, 0, -1 })) {
				return true;
			}
			messages.Add("CK_MGOrdImp_Ord");
			return false;
		}

		[CheckInfo(Name="CK_MGOrdImp_OrdImp", SourceTS="Math.abs({0}.Ord) + Math.abs({0}.Imp) === 1", Message="", Columns="Imp,Ord")]
		public bool ValidateCheck_CK_MGOrdImp_OrdImp(List<string> messages) {
			// Exactly one of Ord and Imp must be non-zero. For example, Ord=1, Imp=0 gives 1 and
			// passes; Ord=-1, Imp=1 gives 2 and fails; both 0 gives 0 and fails. Math.Abs throws
			// OverflowException for short.MinValue.
			if (Math.Abs(this.Ord) + Math.Abs(this.Imp) == 1) {
				return true;
			}
			messages.Add("CK_MGOrdImp_OrdImp");
			return false;
		}

		[CheckInfo(Name="CK_MGOrdImp_PadreComponente", SourceTS="({0}.PadreComponente.trimEnd() === \"K\" || {0}.PadreComponente.trimEnd() === \"C\" || {0}.PadreComponente.trimEnd() === \"P\")", Message="", Columns="PadreComponente")]
		public bool ValidateCheck_CK_MGOrdImp_PadreComponente(List<string> messages) {
			if (sf.NnIn(this.PadreComponente, new string[] { "K", "C", "P" })) {
				return true;
			}
			messages.Add("CK_MGOrdImp_PadreComponente");
			return false;
		}

		[CheckInfo(Name="CK_MGOrdImp_PadreComponente_Id_DoDB", SourceTS="{0}.PadreComponente.trimEnd() === \"P\" || !!{0}.Id_DODB", Message="", Columns="Id_DODB,PadreComponente")]
		public bool ValidateCheck_CK_MGOrdImp_PadreComponente_Id_DoDB(List<string> messages) {
			// This passes when PadreComponente is "P" or Id_DODB has no value. For example, "C"
			// with Id_DODB 5 fails, "P" with Id_DODB 5 passes, and "C" with no Id_DODB passes.
			if (this.PadreComponente.TrimEnd() == "P" || !this.Id_DODB.HasValue) {
				return true;
			}
			messages.Add("CK_MGOrdImp_PadreComponente_Id_DoDB");
			return false;
		}

		[CheckInfo(Name="CK_MGOrdImp_PartenzaArrivo", SourceTS="({0}.PartenzaArrivo.trimEnd() === \"A\" || {0}.PartenzaArrivo.trimEnd() === \"P\")", Message="", Columns="PartenzaArrivo")]
		public bool ValidateCheck_CK_MGOrdImp_PartenzaArrivo(List<string> messages) {
			if (sf.NnIn(this.PartenzaArrivo, new string[] { "A", "P" })) {
				return true;
			}
			messages.Add("CK_MGOrdImp_PartenzaArrivo");
			return false;
		}

		[CheckInfo(Name="CK_MGOrdImp_Quantita", SourceTS="!!{0}.Quantita", Message="", Columns="Quantita")]
		public bool ValidateCheck_CK_MGOrdImp_Quantita(List<string> messages) {
			// Any non-zero amount passes, negatives included. For example, -3m passes and 0m
			// fails.
			if (this.Quantita != 0m) {
				return true;
			}
			messages.Add("CK_MGOrdImp_Quantita");
			return false;
		}

		[CheckInfo(Name="CK_MGOrdImp_QuantitaInDB", SourceTS="!!{0}.QuantitaInDB", Message="", Columns="QuantitaInDB")]
		public bool ValidateCheck_CK_MGOrdImp_QuantitaInDB(List<string> messages) {
			if (this.QuantitaInDB != 0m) {
				return true;
			}
			messages.Add("CK_MGOrdImp_QuantitaInDB");
			return false;
		}
		#endregion

		#region PK
		/// <summary>
		/// Holds the single integer key. FindByPK, FindByPK1 and the PK0 through PK2 properties
		/// build these objects and read Id_MGOrdImp from them.
		/// </summary>
		public class PK : IPK {
			/// <summary>
			/// One static list is shared by all PK objects and by MGOrdImp.PKList1 and PKList2.
			/// </summary>
			private static List<string> columns = new List<string>() { "Id_MGOrdImp" };

			public int Id_MGOrdImp;

			public static List<string> Columns {
				get {
					return columns;
				}
			}

			public PK(int Id_MGOrdImp) {
				this.Id_MGOrdImp = Id_MGOrdImp;
			}

			public PK(object[] pk) {
				// Only element 0 is read, and it is unboxed straight to int. A boxed long or short
				// throws InvalidCastException, and an empty array throws IndexOutOfRangeException.
				this.Id_MGOrdImp = (int)pk[0];
			}

			/// <summary>
			/// Builds a Dynamic LINQ predicate on the key, with the value formatted by ToDLinq.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null) {
				string where = "Id_MGOrdImp = " + this.Id_MGOrdImp.ToDLinq();
				// A null, empty or blank extraFilter returns the key predicate alone.
				if (extraFilter.IsNullOrWhiteSpace()) {
					return where;
				}
				// Otherwise both predicates are wrapped in parentheses and joined with &&, so
				// operators inside extraFilter cannot loosen the key match.
				return "({0}) && ({1})".Merge(where, extraFilter);
			}

			public override string ToString() {
				return this.Id_MGOrdImp.ToString();
			}
		}
		#endregion
	}
}
