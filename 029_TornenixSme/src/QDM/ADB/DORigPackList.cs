/*
 * A LINQ to SQL entity for the dbo.DORigPackList table, which links a DORig parent through the
 * Id_DORig key and carries a reference, a quantity, a row number and a rowversion. Every mapped
 * property setter stores a value only when it differs, raising PropertyChanging before the store
 * and PropertyChanged after it. The key lookups all start from one deferred key query, then
 * optionally apply a dynamic-LINQ filter and projection, and return an entity, a projected object
 * or an open data reader. The Ref_DORig setter keeps the Id_DORig key and the parent's
 * Set_DORigPackList collection in step with the assigned parent.
 */
using Tornenix.Sme.Core.Extensions;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Tornenix.Sme.Core.DataModels;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using Tornenix.Sme.QDM.ADB;
using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB {
	[Table( Name = "dbo.DORigPackList" )]
	[Tornenix.Sme.Core.DataModels.TableEx( Description = "dbo.DORigPackList", IsView = false, PrimaryKeys = "Id_DORigPackList" )]
	[global::System.Diagnostics.DebuggerDisplay( "DORigPackList [{Id_DORigPackList}] (ChangeAction: {_ChangeTracker.ChangeAction}) " )]
	[global::System.Serializable()]
	public class DORigPackList : Tornenix.Sme.IEntity<DORigPackList>, IEntity, global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged, IChangeTracker<DORigPackList> {

		/// <summary>
		/// Wraps the single key column and can render it as a dynamic-LINQ filter string.
		/// </summary>
		public class PK : Tornenix.Sme.IPK {
			public int Id_DORigPackList;

			public static global::System.Collections.Generic.List<string> Columns {
				get { return columns; }
			}
			/// <summary>
			/// Columns, PKList1 and PKList2 all return this same list instance, so a change made
			/// through any one of them is seen by all.
			/// </summary>
			private static global::System.Collections.Generic.List<string> columns = new global::System.Collections.Generic.List<string>() {
				"Id_DORigPackList",

			};

			public PK( int Id_DORigPackList ) {
				this.Id_DORigPackList = Id_DORigPackList;

			}

			/// <summary>
			/// Unboxes element 0 straight to int, so an empty array throws IndexOutOfRangeException
			/// and a boxed long or short throws InvalidCastException.
			/// </summary>
			public PK( object[] pk ) {
				Id_DORigPackList = (int)pk[0];

			}

			/// <summary>
			/// Null or whitespace extraFilter returns the key clause alone; otherwise both parts
			/// are parenthesised and joined with &amp;&amp;, so an || inside the extra filter
			/// cannot match rows outside this key.
			/// </summary>
			public string ToDLinqWhere( string extraFilter = null ) {
				var sPK = "Id_DORigPackList = " + this.Id_DORigPackList.ToDLinq();

				if( extraFilter.IsNullOrWhiteSpace() ) return sPK;
				return "({0}) && ({1})".Merge( sPK, extraFilter );
			}

			public override string ToString() {
				return this.Id_DORigPackList.ToString();
			}
		}
		/// <summary>
		/// Cached by Context after the first lookup.
		/// </summary>
		private DC context;

		[EditorBrowsable( EditorBrowsableState.Never )]
		private int _Id_DORigPackList;
		[EditorBrowsable( EditorBrowsableState.Never )]
		private int _Id_DORig;
		[EditorBrowsable( EditorBrowsableState.Never )]
		private string _PackListRef;
		[EditorBrowsable( EditorBrowsableState.Never )]
		private decimal _Qta;
		[EditorBrowsable( EditorBrowsableState.Never )]
		private short _Riga;
		[EditorBrowsable( EditorBrowsableState.Never )]
		private Binary _Ts;
		private EntityRef<DORig> _Ref_DORig;

		#region ChangeTracker
		[JsonProperty( PropertyName = "$ChangeTracker" )]
		public ChangeTracker<DORigPackList> _ChangeTracker { get; set; }
		#endregion ChangeTracker

		public DC Context {
			get {
				// Resolved lazily on first access through GetDataContext, then reused for the life
				// of the entity.
				return context ?? (context = this.GetDataContext<DORigPackList, DC>());
			}
		}

		#region INotifyPropertyChanged
		#region PropertyChanging
		/// <summary>
		/// PropertyChanging
		/// </summary>
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// One shared instance is raised for every property, so PropertyChanging listeners are
		/// never told which property is about to change.
		/// </summary>
		private static readonly global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs( string.Empty );

		/// <summary>
		/// SendPropertyChanging
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ( (this.PropertyChanging != null) ) {
				this.PropertyChanging( this, emptyChangingEventArgs );
			}
		}
		#endregion PropertyChanging


		#region PropertyChanged
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Unlike PropertyChanging, this allocates new args carrying the property name on each
		/// call.
		/// </summary>
		protected virtual void SendPropertyChanged( String propertyName ) {
			if( this.PropertyChanged != null ) {
				this.PropertyChanged( this, new global::System.ComponentModel.PropertyChangedEventArgs( propertyName ) );
			}
		}
		#endregion PropertyChanged
		#endregion INotifyPropertyChanged

		#region Construction
		/// <summary>
		/// The change tracker is created here, so each constructed instance, including each Clone,
		/// starts with its own non-null tracker.
		/// </summary>
		public DORigPackList() {
			this._ChangeTracker = new ChangeTracker<DORigPackList>();

			/// Colonne:
			_PackListRef = String.Empty;
			_Qta = 0m;
			_Riga = 0;

			/// Riferimenti verso altre chiavi esterne (use 2 Dev):
			_Ref_DORig = default( EntityRef<DORig> );

		}
		#endregion Construction

		#region Json
		[global::System.Runtime.Serialization.OnSerializing()]
		public void OnJsonSerializing( global::System.Runtime.Serialization.StreamingContext context ) {
			// Trailing blanks are trimmed before writing, and a null Ts becomes an eight-byte
			// value (the length declared for the column), so Ts is never serialized as null.
			this._PackListRef = this._PackListRef.NullSafeTrimEnd() ?? string.Empty;
			this._Ts = this._Ts ?? new byte[8];
		}

		[global::System.Runtime.Serialization.OnSerialized()]
		public void OnJsonSerialized( global::System.Runtime.Serialization.StreamingContext context ) {
		}

		[global::System.Runtime.Serialization.OnDeserializing()]
		public void OnJsonDeserializing( global::System.Runtime.Serialization.StreamingContext context ) {
		}

		[global::System.Runtime.Serialization.OnDeserialized()]
		public void OnJsonDeserialized( global::System.Runtime.Serialization.StreamingContext context ) {
			// No fallback to empty here, so a null in the JSON leaves the field null; the
			// PackListRef getter still returns an empty string for it.
			this._PackListRef = this._PackListRef.NullSafeTrimEnd();
		}

		#endregion Json

		#region Pedantic Methods
		#region PK and Clone
		public static List<string> PKList1 {
			get {
				return PK.Columns;
			}
		}

		public List<string> PKList2 {
			get {
				return PK.Columns;
			}
		}

		/// <summary>
		/// PK0 and PK1 each build a fresh PK from the current Id, so a later change to
		/// Id_DORigPackList does not alter a key already returned.
		/// </summary>
		public object PK0 {
			get {
				return new PK( this.Id_DORigPackList );
			}

		}

		public PK PK1 {
			get {
				return new PK( this.Id_DORigPackList );
			}

		}

		/// <summary>
		/// The boxed int array is the form accepted by PK(object[]) and the object[] lookup
		/// overloads.
		/// </summary>
		public object[] PK2 {
			get {
				return new object[] {
					Id_DORigPackList,
				};
			}
		}


		/// <summary>
		/// Only builds the query; nothing runs until the caller enumerates it.
		/// </summary>
		static IQueryable<DORigPackList> findByPK( DC dc, int Id_DORigPackList ) {
			return dc.DORigPackList.Where( e => e.Id_DORigPackList == Id_DORigPackList );
		}

		/// <summary>
		/// extraWhere is a dynamic-LINQ string applied after the key filter; null comes back both
		/// when the key is absent and when the filter excludes the row.
		/// </summary>
		public static DORigPackList FindByPK( DC dc, int Id_DORigPackList, string extraWhere = null ) {
			var query = findByPK( dc, Id_DORigPackList);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static DORigPackList FindByPK( DC dc, PK pk, string extraWhere = null ) {
			return FindByPK( dc, pk.Id_DORigPackList, extraWhere );
		}

		public static DORigPackList FindByPK( DC dc, object[] pk, string extraWhere = null ) {
			var pkStrong = new PK( pk );
			return FindByPK( dc, pkStrong, extraWhere );
		}


		/// <summary>
		/// The projection text is wrapped as new(...), so for example "Qta, Riga" yields an object
		/// with just those two members; with a null projection the full entity is returned.
		/// </summary>
		public static object FindByPK( DC dc, string projection, int Id_DORigPackList, string extraWhere = null ) {
			IQueryable query = findByPK( dc, Id_DORigPackList);
			if( extraWhere != null ) {
				// Runs before the projection, so the filter can name any of the entity's
				// columns, projected or not.
				query = query.Where( extraWhere );
			}
			if( projection != null ) {
				query = query.Select( "new(" + projection + ")" );
			}

			// The primary key filter means the list holds at most one element.
			var data = ((IEnumerable<object>)query).ToList();

			if( data.Count != 0 ) return data[0];
			return null;
		}

		public static object FindByPK( DC dc, string projection, PK pk, string extraWhere=null ) {
			return FindByPK( dc, projection, pk.Id_DORigPackList, extraWhere );
		}

		public static object FindByPK( DC dc, string projection, object[] pks, string extraWhere = null ) {
			var pk = new PK( pks );
			return FindByPK( dc, projection, pk, extraWhere );
		}


		/// <summary>
		/// GetCommand only translates the query to SQL; ExecuteReader then runs it and needs the
		/// command's connection to be open, which this method does not do itself. The caller owns
		/// the returned reader.
		/// </summary>
		public static DbDataReader FindByPK1( DC dc, string projection, int Id_DORigPackList, string extraWhere=null ) {
			IQueryable query = findByPK( dc, Id_DORigPackList );
			if( extraWhere != null ) {
				query = query.Where( extraWhere );
			}
			if( projection != null ) {
				query = query.Select( "new(" + projection + ")" );
			}

			return dc.GetCommand( query ).ExecuteReader();
		}

		public static DbDataReader FindByPK1( DC dc, string projection, PK pk, string extraWhere = null ) {
			return FindByPK1( dc, projection, pk.Id_DORigPackList, extraWhere );
		}

		/// <summary>
		/// Array form of FindByPK1, converting through PK(object[]) with the same casting rules.
		/// </summary>
		public static DbDataReader FindByPK1a( DC dc, string projection, object[] pks, string extraWhere = null ) {
			var pk = new PK( pks );
			return FindByPK1( dc, projection, pk, extraWhere );
		}


		/// <summary>Attach to DataContext (if DataContext.DeferredLoadingEnabled == true must throw exception)</summary>
		public void AttachToContext( DC dc ) {
			// Attaching is refused with a plain Exception whenever the context has deferred
			// loading enabled.
			if( dc.DeferredLoadingEnabled ) throw new Exception( "Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false." );

			dc.AttachEntity( this );
			var cga = this._ChangeTracker.ChangeAction;
		}

		/// <summary>
		/// Only the column fields are copied: the clone has no parent reference, no cached context
		/// and a new change tracker from the constructor.
		/// </summary>
		public DORigPackList Clone() {
			return new DORigPackList {
			/// Colonne:
				_Id_DORigPackList = this._Id_DORigPackList,
				_Id_DORig = this._Id_DORig,
				_PackListRef = this._PackListRef,
				_Qta = this._Qta,
				_Riga = this._Riga,
				_Ts = this._Ts,

			};
		}
		#endregion PK and Clone

		#region EntitySet ToString
		public override string ToString() {
			return String.Format( "DORigPackList(Id_DORigPackList: {0})", this._Id_DORigPackList );
		}
		#endregion EntitySet ToString
		#endregion Pedantic Methods

		/// <summary>
		/// The database assigns this identity value, and AutoSync.OnInsert writes it back into the
		/// entity after an insert is submitted.
		/// </summary>
		[Column( Storage = "_Id_DORigPackList", DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert )]
		[ColumnEx( DefaultTS = null, Precision = 10, Scale = 0, Length = 4 )]
		public int Id_DORigPackList {
			get {
				return this._Id_DORigPackList;
			}
			set {
				if( this._Id_DORigPackList != value ) {
					this.SendPropertyChanging();
					this._Id_DORigPackList = value;
					this.SendPropertyChanged( "Id_DORigPackList" );
				}
			}
		}

		[Column( Storage = "_Id_DORig", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged )]
		[ColumnEx( DefaultTS = null, Precision = 10, Scale = 0, Length = 4, VEName = "DORig", VEOtherKey = "Id_DORig" )]
		public int Id_DORig {
			get {
				return this._Id_DORig;
			}
			set {
				if( this._Id_DORig != value ) {
					// Once a DORig has been loaded or assigned through Ref_DORig, the key can no
					// longer be changed directly; assign a different parent through Ref_DORig
					// instead.
					if( this._Ref_DORig.HasLoadedOrAssignedValue ) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Id_DORig = value;
					this.SendPropertyChanged( "Id_DORig" );
				}
			}
		}

		[Column( Storage = "_PackListRef", DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged )]
		[ColumnEx( DefaultTS = null, Precision = 0, Scale = 0, Length = 20 )]
		public string PackListRef {
			get {
				return this._PackListRef ?? string.Empty;
			}
			set {
				// A null becomes empty and trailing blanks are removed before comparing, so with
				// "PL01" stored, setting "PL01  " raises no notifications. The varchar(20) length
				// is not enforced here.
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if( this._PackListRef != value ) {
					this.SendPropertyChanging();
					this._PackListRef = value;
					this.SendPropertyChanged( "PackListRef" );
				}
			}
		}

		[Column( Storage = "_Qta", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged )]
		[ColumnEx( DefaultTS = "0", Precision = 18, Scale = 8, Length = 9 )]
		public decimal Qta {
			get {
				return this._Qta;
			}
			set {
				if( this._Qta != value ) {
					this.SendPropertyChanging();
					this._Qta = value;
					this.SendPropertyChanged( "Qta" );
				}
			}
		}

		/// <summary>
		/// The setter accepts negative values; the Riga &gt;= 0 rule is checked only by
		/// ValidateChecks_All and ValidateCheck_CK_DORigPackList_Riga.
		/// </summary>
		[Column( Storage = "_Riga", DbType = "smallint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged )]
		[ColumnEx( DefaultTS = "0", Precision = 5, Scale = 0, Length = 2, CheckName = "CK_DORigPackList_Riga", CheckExpr = "([Riga]>=(0))" )]
		public short Riga {
			get {
				return this._Riga;
			}
			set {
				if( this._Riga != value ) {
					this.SendPropertyChanging();
					this._Riga = value;
					this.SendPropertyChanged( "Riga" );
				}
			}
		}

		/// <summary>
		/// Rowversion used for optimistic concurrency; IsVersion makes it part of the update check,
		/// and AutoSync.Always reloads it after each insert and update.
		/// </summary>
		[Column( Storage = "_Ts", AutoSync = AutoSync.Always, DbType = "timestamp Null", UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, IsDbGenerated = true )]
		[ColumnEx( DefaultTS = null, Precision = 0, Scale = 0, Length = 8 )]
		public Binary Ts {
			get {
				return this._Ts;
			}
			set {
				if( this._Ts != value ) {
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged( "Ts" );
				}
			}
		}

		#region Associations
		/// <summary>
		/// DeleteOnNull means that removing the parent reference marks this row for deletion rather
		/// than leaving an orphan row.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association( Storage = "_Ref_DORig", Name = "FK_DoRigPackList_DORig", ThisKey = "Id_DORig",  OtherKey = "Id_DORig", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true )]
		[ColumnRef(CanBeNull=false)]
		public DORig Ref_DORig {
			get {
				return this._Ref_DORig.Entity;
			}
			set {
				var entity = this._Ref_DORig.Entity;
				// Proceeds even when the same value is assigned, as long as the reference has not
				// yet been loaded or assigned.
				if( (entity != value) || this._Ref_DORig.HasLoadedOrAssignedValue == false ) {
					this.SendPropertyChanging();
					// The reference is cleared before removal, so if removal from the parent's set
					// calls back into this setter with null, that call finds nothing to change and
					// returns.
					if( entity != null ) {
						this._Ref_DORig.Entity = null;
						entity.Set_DORigPackList.Remove( this );
					}
					this._Ref_DORig.Entity = value;
					if( value != null ) {
						value.Set_DORigPackList.Add( this );
						// Writes the field directly, bypassing the Id_DORig setter's guard; no
						// separate Id_DORig notification is raised.
						this._Id_DORig= value.Id_DORig;
					} else {
						// Clearing the parent resets the key to 0.
						this._Id_DORig = default( int );
					}
					this.SendPropertyChanged( "Ref_DORig" );
				}
			}
		}
		#endregion

		#region Check


		/// <summary>
		/// Runs every check without stopping at the first failure and returns false if any fails.
		/// Failed check names go into messages; when null is passed, they go to a local list the
		/// caller never sees.
		/// </summary>
		public bool ValidateChecks_All(global::System.Collections.Generic.List<string> messages = null) {
			messages = messages ?? new global::System.Collections.Generic.List<string>();
			bool bCheck = true;
			if (!this.ValidateCheck_CK_DORigPackList_Riga(messages)) bCheck = false;
			return bCheck;
		}

		[global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_DORigPackList_Riga", SourceTS = "{0}.Riga >= 0", Message = "", Columns = "Riga")]
		public bool ValidateCheck_CK_DORigPackList_Riga( List<string> messages ) {
			// For example, Riga = -1 fails, and "CK_DORigPackList_Riga" is appended to messages.
			if( this.Riga >= 0) return true;

			messages.Add( "CK_DORigPackList_Riga");
			return false;
		}

		#endregion
	}
}
