/*
 * Maps a row of dbo.F24DelegaEnte as a LINQ to SQL entity with two year and month pairs, credit
 * and debit amounts and keys to six parent tables. Column setters raise the changing and changed
 * events by which the data context tracks edits. Ref_ setters keep the parent's child set and the
 * key field in step, and key setters refuse a change once their parent is loaded or assigned.
 * Static FindByPK overloads query by key, with an optional dynamic LINQ filter and projection.
 * Serialization hooks swap nulls for placeholders and back, and the validators repeat the table's
 * check constraints in code.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB {
	#region DiagnosticsDisplay
	// The debugger display reads _ChangeTracker.ChangeAction, so it relies on the tracker the
	// constructor creates; if a deserializer sets _ChangeTracker to null, the display shows an
	// error instead of the action.
	[Serializable]
	[DebuggerDisplay("F24DelegaEnte [{Id_F24DelegaEnte}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	#endregion

	#region DataModels
	[TableEx(IsView = false, Description = "dbo.F24DelegaEnte", PrimaryKeys = "Id_F24DelegaEnte")]
	#endregion
	[Table(Name = "dbo.F24DelegaEnte")]
	public class F24DelegaEnte : IEntity<F24DelegaEnte>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<F24DelegaEnte> {
		#region DataContext
		/// <summary>
		/// Cache for the Context property; it stays null until Context is first read.
		/// </summary>
		DC context;
		public DC Context {
			// The first read asks GetDataContext for a context and stores it, and later reads
			// return the stored one. A null result is not cached, so the lookup repeats on the
			// next read.
			get { return context = context ?? this.GetDataContext<F24DelegaEnte, DC>(); }
		}
		#endregion Context

		#region [Notify]PropertyChanging/PropertyChanged

		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// Every column and reference setter calls this before writing its field, so a listener can
		/// capture the old state while it is still unchanged.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				// The shared args carry an empty property name, so a PropertyChanging handler
				// learns that the entity is about to change but not which property.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		/// <summary>
		/// A single static instance serves every entity and every call, which works because the
		/// args carry no per-call data.
		/// </summary>
		static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Unlike the changing event, each call builds new args holding the real property name,
		/// such as "Anno1", so bound views can refresh just that member.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion Notify

		#region Backing Fields

		/// <summary>
		/// Clone, the serialization hooks and the Ref_ setters write these fields directly, so
		/// those writes raise no change events and skip the foreign-key guards in the public
		/// setters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		int _Id_F24DelegaEnte;
		[EditorBrowsable(EditorBrowsableState.Never)]
		int _Anno1;
		[EditorBrowsable(EditorBrowsableState.Never)]
		int _Anno2;
		[EditorBrowsable(EditorBrowsableState.Never)]
		string _Cd_CGConto;
		[EditorBrowsable(EditorBrowsableState.Never)]
		string _Cd_F24ContributoEnte;
		[EditorBrowsable(EditorBrowsableState.Never)]
		string _Cd_F24EntePrevidenziale;
		[EditorBrowsable(EditorBrowsableState.Never)]
		string _Cd_F24SedeEnpals;
		/// <summary>
		/// Nullable because the link to F24CreditiDebiti is optional; during serialization a null
		/// is written as 0 and read back as null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		int? _Id_F24CreditiDebiti;
		[EditorBrowsable(EditorBrowsableState.Never)]
		int _Id_F24Delega;
		[EditorBrowsable(EditorBrowsableState.Never)]
		decimal _ImportoCredito;
		[EditorBrowsable(EditorBrowsableState.Never)]
		decimal _ImportoDebito;
		[EditorBrowsable(EditorBrowsableState.Never)]
		int _Mese1;
		[EditorBrowsable(EditorBrowsableState.Never)]
		int _Mese2;
		[EditorBrowsable(EditorBrowsableState.Never)]
		string _Note_F24DelegaEnte;
		[EditorBrowsable(EditorBrowsableState.Never)]
		string _Posizione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		Binary _Ts;

		/// <summary>
		/// These hold the parent rows behind the six foreign keys. Their HasLoadedOrAssignedValue
		/// flag decides whether the matching key setter may still change the key.
		/// </summary>
		EntityRef<Tornenix.Sme.QDM.ADB.CGConto> _Ref_CGConto;
		EntityRef<Tornenix.Sme.QDM.ADB.F24ContributoEnte> _Ref_F24ContributoEnte;
		EntityRef<Tornenix.Sme.QDM.ADB.F24CreditiDebiti> _Ref_F24CreditiDebiti;
		EntityRef<Tornenix.Sme.QDM.ADB.F24Delega> _Ref_F24Delega;
		EntityRef<Tornenix.Sme.QDM.ADB.F24EntePrevidenziale> _Ref_F24EntePrevidenziale;
		EntityRef<Tornenix.Sme.QDM.ADB.F24SedeEnpals> _Ref_F24SedeEnpals;

		#endregion Backing Fields

		#region _ChangeTracker
		/// <summary>
		/// Serialized under the name "$ChangeTracker" so that the tracking state travels with the
		/// row in JSON.
		/// </summary>
		[JsonProperty("$ChangeTracker")]
		public ChangeTracker<F24DelegaEnte> _ChangeTracker { get; set; }
		#endregion _ChangeTracker

		#region ctor
		/// <summary>
		/// Non-nullable columns start at 0 or the empty string, matching their DefaultTS of "0".
		/// Nullable columns such as Cd_CGConto and Posizione start as null, and Id_F24DelegaEnte
		/// stays 0 until the database assigns it on insert.
		/// </summary>
		public F24DelegaEnte() {
			this._ChangeTracker =new ChangeTracker<F24DelegaEnte>();
			_Anno1 = 0;
			_Anno2 = 0;
			_Cd_F24ContributoEnte = string.Empty;
			_Cd_F24EntePrevidenziale = string.Empty;
			_Cd_F24SedeEnpals = string.Empty;
			_ImportoCredito = 0.0M;
			_ImportoDebito = 0.0M;
			_Mese1 = 0;
			_Mese2 = 0;
			_Ts = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 };
			_Ref_CGConto = new EntityRef<Tornenix.Sme.QDM.ADB.CGConto>();
			_Ref_F24ContributoEnte = new EntityRef<Tornenix.Sme.QDM.ADB.F24ContributoEnte>();
			_Ref_F24CreditiDebiti = new EntityRef<Tornenix.Sme.QDM.ADB.F24CreditiDebiti>();
			_Ref_F24Delega = new EntityRef<Tornenix.Sme.QDM.ADB.F24Delega>();
			_Ref_F24EntePrevidenziale = new EntityRef<Tornenix.Sme.QDM.ADB.F24EntePrevidenziale>();
			_Ref_F24SedeEnpals = new EntityRef<Tornenix.Sme.QDM.ADB.F24SedeEnpals>();
		}
		#endregion ctor

		#region JSON

		#region OnJsonSerializing
		/// <summary>
		/// Json.NET calls this before writing the object. Nullable members get "" or 0 so they are
		/// never written as null.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context) {
			// Workaround per non serializzarli come null.
			this._Cd_CGConto=this._Cd_CGConto ?? string.Empty;
			// This changes the instance being serialized, not a copy; OnJsonSerialized turns the ""
			// and 0 back into null.
			this._Id_F24CreditiDebiti= this._Id_F24CreditiDebiti ?? 0 ;
			// The notes are trimmed at the end before writing. A note that is empty after trimming
			// is written as "" and comes back as null.
			this._Note_F24DelegaEnte= this._Note_F24DelegaEnte.NullSafeTrimEnd() ?? string.Empty;
			this._Posizione=this._Posizione ?? string.Empty;
		}
		#endregion OnJsonSerializing

		#region OnJsonSerialized
		/// <summary>
		/// Reuses the deserialized hook, so after writing, the instance holds the same nulls it had
		/// before OnJsonSerializing ran.
		/// </summary>
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context) {
			this.OnJsonDeserialized(context);
		}
		#endregion OnJsonSerialized

		#region OnJsonDeserializing
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context) {
		}
		#endregion OnJsonDeserializing

		#region OnJsonDeserialized
		/// <summary>
		/// Runs after Json.NET fills the fields. It turns every "" in Cd_CGConto,
		/// Note_F24DelegaEnte and Posizione, and every 0 in Id_F24CreditiDebiti, into null. A real
		/// 0 or empty value therefore cannot survive a round trip as itself.
		/// </summary>
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context) {
			// Workaround per non serializzarli come null.
			this._Note_F24DelegaEnte=this._Note_F24DelegaEnte.NullSafeTrimEnd();
			if (this._Cd_CGConto==string.Empty) {
				this._Cd_CGConto=null;
			}
			if (this._Id_F24CreditiDebiti==0) {
				this._Id_F24CreditiDebiti=null;
			}
			if (this._Note_F24DelegaEnte==string.Empty) {
				this._Note_F24DelegaEnte=null;
			}
			if (this._Posizione==string.Empty) {
				this._Posizione=null;
			}
		}
		#endregion OnJsonDeserialized

		#endregion JSON

		#region PK
		/// <summary>
		/// The key as a value object. It lets callers pass, compare and turn into a filter string
		/// the single key column, Id_F24DelegaEnte.
		/// </summary>
		public class PK : IPK {
			public PK(int Id_F24DelegaEnte) {
				this.Id_F24DelegaEnte = Id_F24DelegaEnte;
			}
			public PK(object[] pk) {
				// The array must hold a boxed int at index 0. An empty array throws
				// IndexOutOfRangeException, a null element throws NullReferenceException, and a
				// boxed long or short throws InvalidCastException.
				Id_F24DelegaEnte = (int)pk[0];
			}
			public int Id_F24DelegaEnte;
			public static List<string> Columns { get { return _Columns; } }
			static List<string> _Columns = new List<string> { "Id_F24DelegaEnte" };
			/// <summary>
			/// Builds a dynamic LINQ predicate on the key. With a non-blank extraFilter, both parts
			/// are parenthesized and joined, giving "(Id_F24DelegaEnte = &lt;key&gt;) &amp;&amp;
			/// (&lt;extraFilter&gt;)".
			/// </summary>
			public  string ToDLinqWhere(string extraFilter = null) {
				string retval = "Id_F24DelegaEnte = " + Id_F24DelegaEnte .ToDLinq( ) ;
				return extraFilter.IsNullOrWhiteSpace() ? retval : "({0}) && ({1})".Merge(retval, extraFilter);
			}
			public override string ToString() {
				return this.Id_F24DelegaEnte.ToString() ;
			}
		}

		/// <summary>
		/// PKList1 and PKList2 return the same static list instance, so adding to or removing from
		/// it changes the key columns seen by every caller.
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }
		public List<string> PKList2 { get { return PK.Columns; } }
		/// <summary>
		/// PK0, PK1 and PK2 build a new object on every read from the current Id_F24DelegaEnte. A
		/// change to one result never reaches the entity.
		/// </summary>
		public object          PK0 { get { return new PK(Id_F24DelegaEnte); } }
		public PK              PK1 { get { return new PK(Id_F24DelegaEnte); } }
		public object[]        PK2 { get { return new object[] { Id_F24DelegaEnte }; } }
		#endregion

		#region FindByPK
		/// <summary>
		/// The shared base query for every FindByPK overload. It stays deferred, so later Where and
		/// Select calls are translated into the same SQL statement.
		/// </summary>
		static IQueryable<F24DelegaEnte> findByPK(DC dc, int Id_F24DelegaEnte) {
			return from row in dc.F24DelegaEnte where row.Id_F24DelegaEnte == Id_F24DelegaEnte	select row;
		}
		public static F24DelegaEnte FindByPK(DC dc, int Id_F24DelegaEnte, string extraWhere = null) {
			var query = findByPK(dc, Id_F24DelegaEnte);
			// extraWhere is a dynamic LINQ string parsed at run time. A bad column name or bad
			// syntax fails here, not at compile time.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row matches, or when the row exists but fails extraWhere.
			// Because the key is unique, at most one row can match.
			return query.FirstOrDefault();
		}
		public static F24DelegaEnte FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Id_F24DelegaEnte, extraWhere);
		}
		public static F24DelegaEnte FindByPK(DC dc, object[] pk, string extraWhere = null) {
			return FindByPK(dc, new PK(pk), extraWhere);
		}
		/// <summary>
		/// Without a projection the result is the entity boxed as object. With one, it is an
		/// instance of a runtime-built type that has only the listed members.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_F24DelegaEnte, string extraWhere = null) {
			IQueryable query =findByPK(dc, Id_F24DelegaEnte) ;
			if (extraWhere != null) {
				query = query.Where(extraWhere);
			}
			// extraWhere is applied before the projection, so extraWhere uses the names of the
			// entity columns, not of the projected members. Example: with projection "Anno1 as A",
			// extraWhere names Anno1, as in "Anno1 > 2000".
			if (projection != null) {
				query = query.Select("new(" + projection + ")");
			}
			// The non-generic IQueryable is cast to object so that it can be materialized with
			// ToList.
			var retval = query.Cast<object>().ToList();
			// An empty list gives null, the same as FirstOrDefault in the typed overloads.
			return (retval.Count > 0 ? retval[0] : null);
		}
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Id_F24DelegaEnte, extraWhere);
		}
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}
		/// <summary>
		/// Builds the same query as the object overload but hands back the raw reader instead of
		/// materialized objects. The caller owns the reader and must dispose of it.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, int Id_F24DelegaEnte, string extraWhere = null) {
			IQueryable query = findByPK(dc, Id_F24DelegaEnte) ;
			if (extraWhere != null) {
				query = query.Where(extraWhere);
			}
			if (projection != null) {
				query = query.Select("new(" + projection + ")");
			}
			// GetCommand only translates the query into SQL; nothing runs until ExecuteReader.
			DbCommand command = dc.GetCommand(query);
			// DbCommand.ExecuteReader needs an open connection, so the connection of dc must
			// already be open when this is called.
			return command.ExecuteReader();
		}
		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Id_F24DelegaEnte, extraWhere);
		}
		/// <summary>
		/// Takes the key as an object array, which goes through the PK(object[]) constructor and
		/// its casting rules.
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		#endregion FindByPK

		#region AttachToContext
		/// <summary>
		/// Joins this entity to dc so that its state can be saved. Deferred loading must be off,
		/// otherwise the call throws before anything is attached.
		/// </summary>
		public void AttachToContext(DC dc) {
			// Without this check, reading a Ref_ property on an attached row could load parents
			// from the database and mark them as assigned. After that, the foreign-key setters
			// would throw.
			if (dc.DeferredLoadingEnabled) { // Aiutare il dev a non commettere l'errore...
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			// AttachEntity receives this instance, and any later change goes through the same
			// context.
			dc.AttachEntity(this);
			var currentChangeAction = _ChangeTracker.ChangeAction;
		}
		#endregion AttachToContext

		#region ExtraCode
		#region Clone
		/// <summary>
		/// Copies only the column fields. The object initializer runs after the constructor, so the
		/// clone gets a new change tracker and empty parent references, and raises no change
		/// events. Ts is copied by reference, so both rows share the same version value.
		/// </summary>
		public QDM.ADB.F24DelegaEnte Clone() {
			return new QDM.ADB.F24DelegaEnte {
				_Id_F24DelegaEnte = this._Id_F24DelegaEnte,
				_Anno1 = this._Anno1,
				_Anno2 = this._Anno2,
				_Cd_CGConto = this._Cd_CGConto,
				_Cd_F24ContributoEnte = this._Cd_F24ContributoEnte,
				_Cd_F24EntePrevidenziale = this._Cd_F24EntePrevidenziale,
				_Cd_F24SedeEnpals = this._Cd_F24SedeEnpals,
				_Id_F24CreditiDebiti = this._Id_F24CreditiDebiti,
				_Id_F24Delega = this._Id_F24Delega,
				_ImportoCredito = this._ImportoCredito,
				_ImportoDebito = this._ImportoDebito,
				_Mese1 = this._Mese1,
				_Mese2 = this._Mese2,
				_Note_F24DelegaEnte = this._Note_F24DelegaEnte,
				_Posizione = this._Posizione,
				_Ts = this._Ts,
			};
		}
		#endregion
		#region ToString
		public override string ToString() {
			return $"F24DelegaEnte(Id_F24DelegaEnte: {this._Id_F24DelegaEnte})";
		}
		#endregion
		#endregion

		#region Columns

		#region Id_F24DelegaEnte
		/// <summary>
		/// The database generates this key as an identity column, and AutoSync.OnInsert reads it
		/// back into the entity after the insert is submitted.
		/// </summary>
		[Column(Storage = "_Id_F24DelegaEnte", AutoSync = AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx( Length = 4, Precision = 10) ]
		public int Id_F24DelegaEnte {
			get { return this._Id_F24DelegaEnte; }
			set {
				// Assigning the value already held raises no events, so the data context does not
				// mark the row as changed.
				if ((this._Id_F24DelegaEnte != value)) {
					this.SendPropertyChanging();
					this._Id_F24DelegaEnte = value;
					this.SendPropertyChanged("Id_F24DelegaEnte");
				}
			}
		}
		#endregion Id_F24DelegaEnte

		#region Anno1
		/// <summary>
		/// The attribute mirrors a table check that allows 0, as an unset year, or 1900 through
		/// 2099. ValidateCheck_CK_F24DelegaEnte_Anno1 runs the same test in code.
		/// </summary>
		[Column(Storage = "_Anno1", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx( Length = 4, Precision = 10, CheckName="CK_F24DelegaEnte_Anno1" , CheckExpr="([Anno1]=(0) OR [Anno1]>=(1900) AND [Anno1]<=(2099))" , DefaultTS = "0" ) ]
		public int Anno1 {
			get { return this._Anno1; }
			set {
				if ((this._Anno1 != value)) {
					this.SendPropertyChanging();
					this._Anno1 = value;
					this.SendPropertyChanged("Anno1");
				}
			}
		}
		#endregion Anno1

		#region Anno2
		[Column(Storage = "_Anno2", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx( Length = 4, Precision = 10, CheckName="CK_F24DelegaEnte_Anno2" , CheckExpr="([Anno2]=(0) OR [Anno2]>=(1900) AND [Anno2]<=(2099))" , DefaultTS = "0" ) ]
		public int Anno2 {
			get { return this._Anno2; }
			set {
				if ((this._Anno2 != value)) {
					this.SendPropertyChanging();
					this._Anno2 = value;
					this.SendPropertyChanged("Anno2");
				}
			}
		}
		#endregion Anno2

		#region Cd_CGConto
		/// <summary>
		/// A nullable key to CGConto. Once Ref_CGConto has been loaded or assigned, any change must
		/// go through Ref_CGConto.
		/// </summary>
		[Column(Storage = "_Cd_CGConto", DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx( Length = 12, VEName = "CGConto" , VEOtherKey = "Cd_CGConto"   ) ]
		public string Cd_CGConto {
			get { return this._Cd_CGConto; }
			set {
				if ((this._Cd_CGConto != value)) {
					// Changing the key while a parent is loaded or assigned would make the key and
					// the reference disagree, so the setter throws instead.
					if (this._Ref_CGConto.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto = value;
					this.SendPropertyChanged("Cd_CGConto");
				}
			}
		}
		#endregion Cd_CGConto

		#region Cd_F24ContributoEnte
		[Column(Storage = "_Cd_F24ContributoEnte", DbType = "char(4) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx( Length = 4, VEName = "F24ContributoEnte" , VEOtherKey = "Cd_F24ContributoEnte"   ) ]
		public string Cd_F24ContributoEnte {
			// The getter never returns null. A null field, such as after Ref_F24ContributoEnte is
			// set to null, reads as "".
			get { return this._Cd_F24ContributoEnte ?? string.Empty ; }
			set {
				// Null is turned into "" before the comparison, so assigning null when the field
				// already holds "" raises no events.
				value = value ?? string.Empty; // NOT NULL
				if ((this._Cd_F24ContributoEnte != value)) {
					if (this._Ref_F24ContributoEnte.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_F24ContributoEnte = value;
					this.SendPropertyChanged("Cd_F24ContributoEnte");
				}
			}
		}
		#endregion Cd_F24ContributoEnte

		#region Cd_F24EntePrevidenziale
		[Column(Storage = "_Cd_F24EntePrevidenziale", DbType = "char(4) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx( Length = 4, VEName = "F24EntePrevidenziale" , VEOtherKey = "Cd_F24EntePrevidenziale"   ) ]
		public string Cd_F24EntePrevidenziale {
			get { return this._Cd_F24EntePrevidenziale ?? string.Empty ; }
			set {
				value = value ?? string.Empty; // NOT NULL
				if ((this._Cd_F24EntePrevidenziale != value)) {
					if (this._Ref_F24EntePrevidenziale.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_F24EntePrevidenziale = value;
					this.SendPropertyChanged("Cd_F24EntePrevidenziale");
				}
			}
		}
		#endregion Cd_F24EntePrevidenziale

		#region Cd_F24SedeEnpals
		[Column(Storage = "_Cd_F24SedeEnpals", DbType = "char(4) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx( Length = 4, VEName = "F24SedeEnpals" , VEOtherKey = "Cd_F24SedeEnpals"   ) ]
		public string Cd_F24SedeEnpals {
			get { return this._Cd_F24SedeEnpals ?? string.Empty ; }
			set {
				value = value ?? string.Empty; // NOT NULL
				if ((this._Cd_F24SedeEnpals != value)) {
					if (this._Ref_F24SedeEnpals.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_F24SedeEnpals = value;
					this.SendPropertyChanged("Cd_F24SedeEnpals");
				}
			}
		}
		#endregion Cd_F24SedeEnpals

		#region Id_F24CreditiDebiti
		/// <summary>
		/// This key is nullable, so unlike the char(4) keys a null value is stored as is, and a
		/// null assignment clears the link.
		/// </summary>
		[Column(Storage = "_Id_F24CreditiDebiti", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx( Length = 4, Precision = 10, VEName = "F24CreditiDebiti" , VEOtherKey = "Id_F24CreditiDebiti"   ) ]
		public int? Id_F24CreditiDebiti {
			get { return this._Id_F24CreditiDebiti; }
			set {
				// Lifted comparison of nullables: null and null count as equal, and null against 5
				// counts as a change.
				if ((this._Id_F24CreditiDebiti != value))
				{
					if (this._Ref_F24CreditiDebiti.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_F24CreditiDebiti = value;
					this.SendPropertyChanged("Id_F24CreditiDebiti");
				}
			}
		}
		#endregion Id_F24CreditiDebiti

		#region Id_F24Delega
		/// <summary>
		/// A required key to F24Delega. Rows are removed in cascade when their F24Delega is
		/// deleted.
		/// </summary>
		[Column(Storage = "_Id_F24Delega", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx( Length = 4, Precision = 10, VEName = "F24Delega" , VEOtherKey = "Id_F24Delega"   ) ]
		public int Id_F24Delega {
			get { return this._Id_F24Delega; }
			set {
				if ((this._Id_F24Delega != value)) {
					if (this._Ref_F24Delega.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_F24Delega = value;
					this.SendPropertyChanged("Id_F24Delega");
				}
			}
		}
		#endregion Id_F24Delega

		#region ImportoCredito
		/// <summary>
		/// The numeric(18,2) column keeps two decimal places, and its check, like that on
		/// ImportoDebito, allows only values of 0 or more.
		/// ValidateCheck_CK_F24DelegaEnte_ImportoCredito mirrors it.
		/// </summary>
		[Column(Storage = "_ImportoCredito", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx( Length = 9, Precision = 18, Scale = 2 , CheckName="CK_F24DelegaEnte_ImportoCredito" , CheckExpr="([ImportoCredito]>=(0))" , DefaultTS = "0" ) ]
		public decimal ImportoCredito {
			get { return this._ImportoCredito; }
			set {
				if ((this._ImportoCredito != value)) {
					this.SendPropertyChanging();
					this._ImportoCredito = value;
					this.SendPropertyChanged("ImportoCredito");
				}
			}
		}
		#endregion ImportoCredito

		#region ImportoDebito
		[Column(Storage = "_ImportoDebito", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx( Length = 9, Precision = 18, Scale = 2 , CheckName="CK_F24DelegaEnte_ImportoDebito" , CheckExpr="([ImportoDebito]>=(0))" , DefaultTS = "0" ) ]
		public decimal ImportoDebito {
			get { return this._ImportoDebito; }
			set {
				if ((this._ImportoDebito != value)) {
					this.SendPropertyChanging();
					this._ImportoDebito = value;
					this.SendPropertyChanged("ImportoDebito");
				}
			}
		}
		#endregion ImportoDebito

		#region Mese1
		/// <summary>
		/// Allows 0 through 12, where 0 is the unset value. Mese2 follows the same rule.
		/// </summary>
		[Column(Storage = "_Mese1", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx( Length = 4, Precision = 10, CheckName="CK_F24DelegaEnte_Mese1" , CheckExpr="([Mese1]>=(0) AND [Mese1]<=(12))" , DefaultTS = "0" ) ]
		public int Mese1 {
			get { return this._Mese1; }
			set {
				if ((this._Mese1 != value)) {
					this.SendPropertyChanging();
					this._Mese1 = value;
					this.SendPropertyChanged("Mese1");
				}
			}
		}
		#endregion Mese1

		#region Mese2
		[Column(Storage = "_Mese2", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx( Length = 4, Precision = 10, CheckName="CK_F24DelegaEnte_Mese2" , CheckExpr="([Mese2]>=(0) AND [Mese2]<=(12))" , DefaultTS = "0" ) ]
		public int Mese2 {
			get { return this._Mese2; }
			set {
				if ((this._Mese2 != value)) {
					this.SendPropertyChanging();
					this._Mese2 = value;
					this.SendPropertyChanged("Mese2");
				}
			}
		}
		#endregion Mese2

		#region Note_F24DelegaEnte
		/// <summary>
		/// A text column for free notes. It is the only column whose setter normalizes the value
		/// beyond a null check.
		/// </summary>
		[Column(Storage = "_Note_F24DelegaEnte", DbType = "text Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx( Length = 16 ) ]
		public string Note_F24DelegaEnte {
			get { return this._Note_F24DelegaEnte; }
			set {
				value = value.NullSafeTrimEnd(); // Handle "null, string.empty" e "Trim-End"
				// The comparison uses the trimmed value. Assigning "abc  " when "abc" is stored
				// therefore raises no events.
				if ((this._Note_F24DelegaEnte != value)) {
					this.SendPropertyChanging();
					this._Note_F24DelegaEnte = value;
					this.SendPropertyChanged("Note_F24DelegaEnte");
				}
			}
		}
		#endregion Note_F24DelegaEnte

		#region Posizione
		/// <summary>
		/// No normalization happens here. A "" stays "" in memory until a serialization round trip
		/// turns it into null.
		/// </summary>
		[Column(Storage = "_Posizione", DbType = "char(9) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx( Length = 9 ) ]
		public string Posizione {
			get { return this._Posizione; }
			set {
				if ((this._Posizione != value)) {
					this.SendPropertyChanging();
					this._Posizione = value;
					this.SendPropertyChanged("Posizione");
				}
			}
		}
		#endregion Posizione

		#region Rversion
		/// <summary>
		/// The row version. IsVersion makes LINQ to SQL use this column for its concurrency check
		/// on update and delete, and AutoSync.Always reloads it after every insert and update.
		/// </summary>
		[Column(Storage = "_Ts", IsVersion = true, AutoSync = AutoSync.Always, DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx( Length = 8 ) ]
		public Binary Ts {
			// The getter never returns null; a null field reads as a new eight-byte value.
			get { return this._Ts ?? ( new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 }); }
			set {
				value = value ?? ( new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 });
				if ((this._Ts != value)) {
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion Rversion

		#endregion Columns

		#region ForeignKeys

		#region Associations

		#region Ref_CGConto
		/// <summary>
		/// Links Cd_CGConto to CGConto.Cd_CGConto. The reference may be null, which leaves
		/// Cd_CGConto null too.
		/// </summary>
		[Association(Name = "FK_F24DelegaEnte_CGConto", Storage = "_Ref_CGConto", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		[ColumnRef(CanBeNull = true) ]
		public Tornenix.Sme.QDM.ADB.CGConto Ref_CGConto {
			get {
				return this._Ref_CGConto.Entity;
			}
			set {
				// Reading Entity here may load the current parent through the data context before
				// it is compared.
				Tornenix.Sme.QDM.ADB.CGConto previousValue = this._Ref_CGConto.Entity;
				// The body also runs when the reference was never loaded or assigned. So a first
				// assignment, even of the same or a null parent, still marks the reference as
				// assigned and syncs the key.
				if (((previousValue != value) || (this._Ref_CGConto.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_CGConto.Entity = null;
						// Takes this row out of the old parent's child set, so the old parent no
						// longer lists it.
						previousValue.Set_F24DelegaEnte.Remove(this);
					}
					this._Ref_CGConto.Entity = value;
					if ((value != null)) {
						// Adding to the new parent's child set keeps both sides of the link
						// consistent in memory.
						value.Set_F24DelegaEnte.Add(this);
						// The key is written through the field, not through the property. The
						// property would throw now that the reference counts as assigned, and no
						// Cd_CGConto change event is raised.
						_Cd_CGConto = value.Cd_CGConto;
					}
					else {
						_Cd_CGConto = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto");
				}
			}
		}
		#endregion Ref_CGConto

		#region Ref_F24ContributoEnte
		[Association(Name = "FK_F24DelegaEnte_F24ContributoEnte", Storage = "_Ref_F24ContributoEnte", ThisKey = "Cd_F24ContributoEnte", OtherKey = "Cd_F24ContributoEnte", IsForeignKey = true)]
		[ColumnRef(CanBeNull = false) ]
		public Tornenix.Sme.QDM.ADB.F24ContributoEnte Ref_F24ContributoEnte {
			get {
				return this._Ref_F24ContributoEnte.Entity;
			}
			set {
				Tornenix.Sme.QDM.ADB.F24ContributoEnte previousValue = this._Ref_F24ContributoEnte.Entity;
				if (((previousValue != value) || (this._Ref_F24ContributoEnte.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_F24ContributoEnte.Entity = null;
						previousValue.Set_F24DelegaEnte.Remove(this);
					}
					this._Ref_F24ContributoEnte.Entity = value;
					if ((value != null)) {
						value.Set_F24DelegaEnte.Add(this);
						_Cd_F24ContributoEnte = value.Cd_F24ContributoEnte;
					}
					else {
						// The field becomes null even though the column is NOT NULL; the getter
						// still reads it as "".
						_Cd_F24ContributoEnte = default(string);
					}
					this.SendPropertyChanged("Ref_F24ContributoEnte");
				}
			}
		}
		#endregion Ref_F24ContributoEnte

		#region Ref_F24CreditiDebiti
		[Association(Name = "FK_F24DelegaEnte_F24CreditiDebiti", Storage = "_Ref_F24CreditiDebiti", ThisKey = "Id_F24CreditiDebiti", OtherKey = "Id_F24CreditiDebiti", IsForeignKey = true )]
		[ColumnRef(CanBeNull = true) ]
		public Tornenix.Sme.QDM.ADB.F24CreditiDebiti Ref_F24CreditiDebiti {
			get {
				return this._Ref_F24CreditiDebiti.Entity;
			}
			set {
				Tornenix.Sme.QDM.ADB.F24CreditiDebiti previousValue = this._Ref_F24CreditiDebiti.Entity;
				if (((previousValue != value) || (this._Ref_F24CreditiDebiti.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_F24CreditiDebiti.Entity = null;
						previousValue.Set_F24DelegaEnte.Remove(this);
					}
					this._Ref_F24CreditiDebiti.Entity = value;
					if ((value != null)) {
						value.Set_F24DelegaEnte.Add(this);
						_Id_F24CreditiDebiti = value.Id_F24CreditiDebiti;
					}
					else {
						_Id_F24CreditiDebiti = null;
					}
					this.SendPropertyChanged("Ref_F24CreditiDebiti");
				}
			}
		}
		#endregion Ref_F24CreditiDebiti

		#region Ref_F24Delega
		/// <summary>
		/// With DeleteOnNull, setting this reference to null makes LINQ to SQL delete this row on
		/// submit instead of saving a row without a parent.
		/// </summary>
		[Association(Name = "FK_F24DelegaEnte_F24Delega", Storage = "_Ref_F24Delega", ThisKey = "Id_F24Delega", OtherKey = "Id_F24Delega", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
		[ColumnRef(CanBeNull = false) ]
		public Tornenix.Sme.QDM.ADB.F24Delega Ref_F24Delega {
			get {
				return this._Ref_F24Delega.Entity;
			}
			set {
				Tornenix.Sme.QDM.ADB.F24Delega previousValue = this._Ref_F24Delega.Entity;
				if (((previousValue != value) || (this._Ref_F24Delega.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_F24Delega.Entity = null;
						previousValue.Set_F24DelegaEnte.Remove(this);
					}
					this._Ref_F24Delega.Entity = value;
					if ((value != null)) {
						value.Set_F24DelegaEnte.Add(this);
						_Id_F24Delega = value.Id_F24Delega;
					}
					else {
						// A null parent leaves the key at 0, which no F24Delega row is expected to
						// use.
						_Id_F24Delega = default(int);
					}
					this.SendPropertyChanged("Ref_F24Delega");
				}
			}
		}
		#endregion Ref_F24Delega

		#region Ref_F24EntePrevidenziale
		[Association(Name = "FK_F24DelegaEnte_F24EntePrevidenziale", Storage = "_Ref_F24EntePrevidenziale", ThisKey = "Cd_F24EntePrevidenziale", OtherKey = "Cd_F24EntePrevidenziale", IsForeignKey = true)]
		[ColumnRef(CanBeNull = false) ]
		public Tornenix.Sme.QDM.ADB.F24EntePrevidenziale Ref_F24EntePrevidenziale {
			get {
				return this._Ref_F24EntePrevidenziale.Entity;
			}
			set {
				Tornenix.Sme.QDM.ADB.F24EntePrevidenziale previousValue = this._Ref_F24EntePrevidenziale.Entity;
				if (((previousValue != value) || (this._Ref_F24EntePrevidenziale.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_F24EntePrevidenziale.Entity = null;
						previousValue.Set_F24DelegaEnte.Remove(this);
					}
					this._Ref_F24EntePrevidenziale.Entity = value;
					if ((value != null)) {
						value.Set_F24DelegaEnte.Add(this);
						_Cd_F24EntePrevidenziale = value.Cd_F24EntePrevidenziale;
					}
					else {
						_Cd_F24EntePrevidenziale = default(string);
					}
					this.SendPropertyChanged("Ref_F24EntePrevidenziale");
				}
			}
		}
		#endregion Ref_F24EntePrevidenziale

		#region Ref_F24SedeEnpals
		[Association(Name = "FK_F24DelegaEnte_F24SedeEnpals", Storage = "_Ref_F24SedeEnpals", ThisKey = "Cd_F24SedeEnpals", OtherKey = "Cd_F24SedeEnpals", IsForeignKey = true)]
		[ColumnRef(CanBeNull = false) ]
		public Tornenix.Sme.QDM.ADB.F24SedeEnpals Ref_F24SedeEnpals {
			get {
				return this._Ref_F24SedeEnpals.Entity;
			}
			set {
				Tornenix.Sme.QDM.ADB.F24SedeEnpals previousValue = this._Ref_F24SedeEnpals.Entity;
				if (((previousValue != value) || (this._Ref_F24SedeEnpals.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_F24SedeEnpals.Entity = null;
						previousValue.Set_F24DelegaEnte.Remove(this);
					}
					this._Ref_F24SedeEnpals.Entity = value;
					if ((value != null)) {
						value.Set_F24DelegaEnte.Add(this);
						_Cd_F24SedeEnpals = value.Cd_F24SedeEnpals;
					}
					else {
						_Cd_F24SedeEnpals = default(string);
					}
					this.SendPropertyChanged("Ref_F24SedeEnpals");
				}
			}
		}
		#endregion Ref_F24SedeEnpals
		#endregion
		#endregion

		#region Validators

		#region Check
		#region All
		/// <summary>
		/// Runs every check without stopping at the first failure, so messages collects the name of
		/// each failing check. Example: Anno1 = 1850 and Mese2 = 13 return false and add
		/// CK_F24DelegaEnte_Anno1 and CK_F24DelegaEnte_Mese2.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null) {
			// If the caller passes null, a local list is made so that the checks can add to it.
			// The caller then sees only the return value.
			messages = messages ?? new List<string>();
			bool retval = true;
			// Each check receives the same list, and retval only goes from true to false, so one
			// failure decides the result.
			if (!this.ValidateCheck_CK_F24DelegaEnte_Anno1(messages)) { retval = false; }
			if (!this.ValidateCheck_CK_F24DelegaEnte_Anno2(messages)) { retval = false; }
			if (!this.ValidateCheck_CK_F24DelegaEnte_ImportoCredito(messages)) { retval = false; }
			if (!this.ValidateCheck_CK_F24DelegaEnte_ImportoDebito(messages)) { retval = false; }
			if (!this.ValidateCheck_CK_F24DelegaEnte_Mese1(messages)) { retval = false; }
			if (!this.ValidateCheck_CK_F24DelegaEnte_Mese2(messages)) { retval = false; }
			return retval;
		}
		#endregion All

		#region Anno1
		[CheckInfo(Name="CK_F24DelegaEnte_Anno1", SourceTS="!{0}.Anno1 || {0}.Anno1 >= 1900 && {0}.Anno1 <= 2099", Message="", Columns="Anno1")]
		public bool ValidateCheck_CK_F24DelegaEnte_Anno1(List<string> messages) {
			// Passes for 0 or for 1900 through 2099. Example: 1899 and 2100 fail, while 0, 1900
			// and 2099 pass. On failure the check's name is added to messages, so messages must
			// not be null.
			if (!((Anno1 == 0) || ((Anno1 >= 1900) && (Anno1 <= 2099)))) {
				messages.Add("CK_F24DelegaEnte_Anno1"); return false;
			}
			return true;
		}
		#endregion
		#region Anno2
		[CheckInfo(Name="CK_F24DelegaEnte_Anno2", SourceTS="!{0}.Anno2 || {0}.Anno2 >= 1900 && {0}.Anno2 <= 2099", Message="", Columns="Anno2")]
		public bool ValidateCheck_CK_F24DelegaEnte_Anno2(List<string> messages) {
			if (!((Anno2 == 0) || ((Anno2 >= 1900) && (Anno2 <= 2099)))) {
				messages.Add("CK_F24DelegaEnte_Anno2"); return false;
			}
			return true;
		}
		#endregion
		#region ImportoCredito
		[CheckInfo(Name="CK_F24DelegaEnte_ImportoCredito", SourceTS="{0}.ImportoCredito >= 0", Message="", Columns="ImportoCredito")]
		public bool ValidateCheck_CK_F24DelegaEnte_ImportoCredito(List<string> messages) {
			// Zero passes and any negative amount fails. Example: -0.01 adds
			// CK_F24DelegaEnte_ImportoCredito to messages.
			if (!(ImportoCredito >= 0)) {
				messages.Add("CK_F24DelegaEnte_ImportoCredito"); return false;
			}
			return true;
		}
		#endregion
		#region ImportoDebito
		[CheckInfo(Name="CK_F24DelegaEnte_ImportoDebito", SourceTS="{0}.ImportoDebito >= 0", Message="", Columns="ImportoDebito")]
		public bool ValidateCheck_CK_F24DelegaEnte_ImportoDebito(List<string> messages) {
			if (!(ImportoDebito >= 0)) {
				messages.Add("CK_F24DelegaEnte_ImportoDebito"); return false;
			}
			return true;
		}
		#endregion
		#region Mese1
		[CheckInfo(Name="CK_F24DelegaEnte_Mese1", SourceTS="{0}.Mese1 >= 0 && {0}.Mese1 <= 12", Message="", Columns="Mese1")]
		public bool ValidateCheck_CK_F24DelegaEnte_Mese1(List<string> messages) {
			// Both bounds are inclusive. Example: 0 and 12 pass, while -1 and 13 fail.
			if (!((Mese1 >= 0) && (Mese1 <= 12))) {
				messages.Add("CK_F24DelegaEnte_Mese1"); return false;
			}
			return true;
		}
		#endregion
		#region Mese2
		[CheckInfo(Name="CK_F24DelegaEnte_Mese2", SourceTS="{0}.Mese2 >= 0 && {0}.Mese2 <= 12", Message="", Columns="Mese2")]
		public bool ValidateCheck_CK_F24DelegaEnte_Mese2(List<string> messages) {
			if (!((Mese2 >= 0) && (Mese2 <= 12))) {
				messages.Add("CK_F24DelegaEnte_Mese2"); return false;
			}
			return true;
		}
		#endregion
		#endregion Check

		#endregion Validations

	}
}
