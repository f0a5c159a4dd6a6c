/*
 * Maps a LINQ to SQL entity onto the dbo.PROL table, which has an integer identity key. Static
 * FindByPK overloads filter the table by that key into an unexecuted query, optionally narrow it
 * with a dynamic LINQ string and a projection, and return the entity, a projected object or an
 * open data reader. Column setters trim strings and raise the change events only when the value
 * really differs. Foreign key setters refuse a new key once the matching association is loaded or
 * assigned, and association setters keep both sides and the key field in step. Serialization
 * callbacks turn nullable fields into 0 or "" before writing and back to null afterwards, and
 * ValidateChecks_All runs C# versions of the table's check constraints.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Diagnostics;

using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.QDM.ADB;

namespace Tornenix.Sme.QDM.ADB {
	/// <summary>
	/// Entity for one row of dbo.PROL; change notification, change tracking and constraint checks
	/// all work on the backing fields declared in the Columns region.
	/// </summary>
	[Serializable]
	[Table(Name = @"dbo.PROL")]
	[TableExAttribute(Description = @"dbo.PROL", IsView = false, PrimaryKeys = @"Id_PROL")]
	[DebuggerDisplay("PROL [{Id_PROL}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public class PROL : IEntity<PROL>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<PROL> {
		private DC context;

		/// <summary>
		/// Key wrapper that holds the single Id_PROL value and can render it as a dynamic LINQ
		/// filter.
		/// </summary>
		public class PK : IPK {
			public int Id_PROL;

			/// <summary>
			/// One static list shared by every key instance and returned by PKList1 and PKList2, so
			/// a change to it through any of those properties is seen by all of them.
			/// </summary>
			private static List<string> columns = new List<string>(){"Id_PROL"};
			public static List<string> Columns { get { return columns; } }

			// Constructor
			public PK(int Id_PROL) {
				this.Id_PROL = Id_PROL;
			}

			/// <summary>
			/// Takes the key from the first array element; an empty array, a null array or an
			/// element that is not a boxed int (a boxed long, for example) makes the unboxing cast
			/// throw.
			/// </summary>
			public PK(object[] pk) {
				Id_PROL = (int) pk[0];
			}

			/// <summary>
			/// With no filter the result is only the key comparison; with one, for example "Chiuso
			/// == false", both parts are wrapped in parentheses and joined with &amp;&amp;, so an
			/// extra filter that uses || cannot widen the match past the key.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null) {
				string where = "Id_PROL = " + Id_PROL.ToDLinq();

				if (!extraFilter.IsNullOrWhiteSpace()) {
					return "({0}) && ({1})".Merge(where, extraFilter);
				}

				return where;
			}

			public override string ToString() { 
				return Id_PROL.ToString(); 
			}
			
		}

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
		/// Each key property builds a new object from the current Id_PROL, so a key taken before an
		/// insert keeps the old value after the identity is synced.
		/// </summary>
		public object PK0 {
			get { 
				return new ADB.PROL.PK(Id_PROL);
			}
		}

		public ADB.PROL.PK PK1 {
			get { 
				return new ADB.PROL.PK(Id_PROL);
			}
		}

		public object[] PK2 {
			get { 
				return new object[]{Id_PROL};
			}
		}

		/// <summary>
		/// Resolved on first access and then cached in the context field for later reads.
		/// </summary>
		public DC Context {
			get	{ 
				if (context == null)  {
					context = this.GetDataContext<PROL,DC>();
				}
				return context; 
			}
		}

		/// <summary>
		/// One shared instance with an empty property name, so PropertyChanging listeners learn
		/// that something is about to change but not which property.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		#region INotifyPropertyChanging Members

		/// <summary>
		/// The field target keeps subscribed handlers out of binary serialization of the entity.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangingEventHandler PropertyChanging;

		protected virtual void SendPropertyChanging() {
			if (PropertyChanging != null) {
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		#endregion

		#region INotifyPropertyChanged Members

		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanged(string propertyName) {
			if (PropertyChanged != null) {
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion

		/// <summary>
		/// Serialized to JSON under the name $ChangeTracker; the constructor always gives it a
		/// fresh tracker.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "$ChangeTracker")]
		public ChangeTracker<PROL> _ChangeTracker {
			get; set;
		}

		/// <summary>
		/// Non-null columns get starting values here: Cd_AR an empty string, the flags false, both
		/// dates the current local time and Ts an 8-byte array matching the timestamp column
		/// length.
		/// </summary>
		public PROL() {
			_ChangeTracker = new ChangeTracker<PROL>();
			_Cd_AR = string.Empty;
			_Chiuso = false;
			_Data = DateTime.Now;
			_DataObiettivo = DateTime.Now;
			_Esecutivo = false;
			_Sospeso = false;
			_Ts = new byte[8];
		}

		/// <summary>
		/// This mutates the live entity before JSON output. Nullable numbers become 0 and nullable
		/// strings become "", until OnJsonSerialized turns them back into null.
		/// </summary>
		[System.Runtime.Serialization.OnSerializing]
		public void OnJsonSerializing(System.Runtime.Serialization.StreamingContext context) {
			// Cd_AR is trimmed and defaulted here like the nullable strings, but
			// OnJsonDeserialized never turns it back into null, because its column is not
			// nullable.
			this._Anno = this._Anno ?? 0;
			this._Cd_AR = this._Cd_AR.NullSafeTrimEnd() ?? "";
			this._Cd_DOSottoCommessa = this._Cd_DOSottoCommessa.NullSafeTrimEnd() ?? "";
			this._Id_DBCiclo = this._Id_DBCiclo ?? 0;
			this._Id_DODB = this._Id_DODB ?? 0;
			this._NotePROL = this._NotePROL.NullSafeTrimEnd() ?? "";
			this._Numero = this._Numero ?? 0;
		}

		/// <summary>
		/// Calls the deserialization fix-up to undo the placeholder values on the live object once
		/// writing has finished.
		/// </summary>
		[System.Runtime.Serialization.OnSerialized]
		public void OnJsonSerialized(System.Runtime.Serialization.StreamingContext context) { this.OnJsonDeserialized(context); }

		[System.Runtime.Serialization.OnDeserializing]
		public void OnJsonDeserializing(System.Runtime.Serialization.StreamingContext context) { }

		[System.Runtime.Serialization.OnDeserialized]
		public void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context) {
			// Zero and empty values are turned back into null, so a real stored 0 in Numero,
			// Id_DBCiclo, Id_DODB or Anno comes back as null after a JSON round trip.
			this._Cd_AR = this._Cd_AR.NullSafeTrimEnd();
			this._Cd_DOSottoCommessa = this._Cd_DOSottoCommessa.NullSafeTrimEnd();
			this._NotePROL = this._NotePROL.NullSafeTrimEnd();
			if (this._Anno == 0) {
				this._Anno = null;
			}
			if (this._Cd_DOSottoCommessa == "") {
				this._Cd_DOSottoCommessa = null;
			}
			if (this._Id_DBCiclo == 0) {
				this._Id_DBCiclo = null;
			}
			if (this._Id_DODB == 0) {
				this._Id_DODB = null;
			}
			if (this._NotePROL == "") {
				this._NotePROL = null;
			}
			if (this._Numero == 0) {
				this._Numero = null;
			}
		}

		/// <summary>
		/// Returns an unexecuted query filtered on the key; callers add conditions to it before
		/// anything is sent to the database.
		/// </summary>
		private static System.Linq.IQueryable<ADB.PROL> findByPK(DC dc, int Id_PROL) {
			return dc.PROL.Where(e => e.Id_PROL == Id_PROL);
		}

		/// <summary>
		/// extraWhere is a dynamic LINQ string; when it excludes the row, the result is null, the
		/// same as when no row has that key.
		/// </summary>
		public static PROL FindByPK(DC dc, int Id_PROL, string extraWhere = null) {
			var query = findByPK(dc, Id_PROL);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		/// <summary>
		/// Delegates to the int overload; a null pk throws when its Id_PROL is read.
		/// </summary>
		public static PROL FindByPK(DC dc, PROL.PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Id_PROL, extraWhere);
		}

		public static PROL FindByPK(DC dc, object[] pk, string extraWhere = null) {
			return FindByPK(dc, new PROL.PK(pk), extraWhere);
		}

		public static Object FindByPK(DC dc, string projection, int Id_PROL, string extraWhere = null) {
			IQueryable q = findByPK(dc, Id_PROL);

			if (extraWhere != null) {
				q = q.Where(extraWhere);
			}

			// extraWhere is applied before the projection, so extraWhere can name any member of
			// the entity, projected or not.
			if (projection != null) {
				// Turns a list such as "Id_PROL, Numero" into the dynamic LINQ expression
				// "new(Id_PROL, Numero)", which selects an anonymous object with just those
				// members.
				q = q.Select("new(" + projection + ")");
			}

			// Enumerating runs the query; because the filter is on the primary key, the list holds
			// at most one item.
			var lst = ((IEnumerable<object>) q).ToList();

			return lst.Count == 0 ? null : lst[0];
		}

		public static Object FindByPK(DC dc, string projection, PROL.PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Id_PROL, extraWhere);
		}

		public static Object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PROL.PK(pks), extraWhere);
		}

		/// <summary>
		/// Runs the same query as the projection overload of FindByPK but returns the command's raw
		/// reader without materializing anything, so the caller owns the reader and must dispose of
		/// it.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, int Id_PROL, string extraWhere = null) {
			IQueryable q = findByPK(dc, Id_PROL);

			if (extraWhere != null) {
				q = q.Where(extraWhere);
			}

			if (projection != null) {
				q = q.Select("new(" + projection + ")");
			}

			return dc.GetCommand(q).ExecuteReader();
		}

		public static DbDataReader FindByPK1(DC dc, string projection, PROL.PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Id_PROL, extraWhere);
		}

		/// <summary>
		/// Same lookup as FindByPK1 with the key given as an object array, subject to the same
		/// array rules as the PK constructor.
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PROL.PK(pks), extraWhere);
		}

		public void AttachToContext(DC dc) {
			// The context must have deferred loading turned off; otherwise the exception is raised
			// before anything is attached.
			if (dc.DeferredLoadingEnabled) {
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}

			dc.AttachEntity(this);
			var ca = this._ChangeTracker.ChangeAction;
		}

		/// <summary>
		/// Copies backing fields directly, so no change events or foreign key checks run.
		/// Associations are not copied, the clone gets a new change tracker from the constructor,
		/// and Ts points to the same Binary instance as the source.
		/// </summary>
		public PROL Clone() {
			return new PROL() {
				 _Id_PROL = this._Id_PROL
				,_Anno = this._Anno
				,_Cd_AR = this._Cd_AR
				,_Cd_DOSottoCommessa = this._Cd_DOSottoCommessa
				,_Chiuso = this._Chiuso
				,_Data = this._Data
				,_DataObiettivo = this._DataObiettivo
				,_Esecutivo = this._Esecutivo
				,_Id_DBCiclo = this._Id_DBCiclo
				,_Id_DODB = this._Id_DODB
				,_NotePROL = this._NotePROL
				,_Numero = this._Numero
				,_Sospeso = this._Sospeso
				,_Ts = this._Ts
			};
		}

		#region System.Object Override Members

		public override string ToString() {
			return String.Format("PROL(Id_PROL: {0})", _Id_PROL);
		}

		#endregion

		#region Columns
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_PROL;
		/// <summary>
		/// Identity value set by the database; AutoSync.OnInsert copies the generated number back
		/// into _Id_PROL after an insert.
		/// </summary>
		[Column(Storage = @"_Id_PROL", DbType = @"int Indentity(1,1) Not Null", CanBeNull = false, IsDbGenerated = true, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert)]
		[ColumnEx(Length = 4, Precision = 10)]
		public int Id_PROL
        {
			get { return this._Id_PROL; }
            set {
				if (((this._Id_PROL == value) == false)) {
					this.SendPropertyChanging();
					this._Id_PROL = value;
					this.SendPropertyChanged("Id_PROL");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private int? _Anno;
		/// <summary>
		/// Computed, database-generated column, refreshed after every insert and update by
		/// AutoSync.Always.
		/// </summary>
		[Column(Storage = @"_Anno", DbType = @"int Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
		[ColumnEx(Length = 4, Precision = 10, ExpressionTSQL = @"(datepart(year,[Data]))", ExpressionTS = @"SqlFunctions.datePart(""Year"",{0}.Data)", DepOnColums = @"Data")]
		public int? Anno
        {
			// The getter does not read _Anno; it derives the value from Data on each call, and the
			// property has no setter.
			get { return sf.DatePart("Year", this.Data); }
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_AR;
		[Column(Storage = @"_Cd_AR", DbType = @"varchar(20) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 20, Description = "Codice Prodotto Finito", VEName = @"AR", VEOtherKey = @"Cd_AR", CheckName = "CK_PROL_Cd_AR", CheckExpr = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
		public string Cd_AR
        {
			// A null backing field reads as "", for example after Ref_AR is set to null.
			get { return this._Cd_AR ?? ""; }
            set {
				value = value ?? "";
				// Null becomes "" and trailing blanks are cut before comparing, so assigning "AB
				// " when "AB" is stored raises no events.
				value = value.TrimEnd();
				if (((this._Cd_AR == value) == false)) {
					// Once the AR association is loaded or assigned, the code can only change
					// through Ref_AR; changing it here would leave the key and the referenced
					// entity out of step.
					if (this._Ref_AR.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_AR = value;
					this.SendPropertyChanged("Cd_AR");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_DOSottoCommessa;
		[Column(Storage = @"_Cd_DOSottoCommessa", DbType = @"varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 20, VEName = @"DOSottoCommessa", VEOtherKey = @"Cd_DOSottoCommessa", CheckName = "CK_PROL_Cd_DOSottoCommessa", CheckExpr = "([Cd_DOSottoCommessa]=upper([Cd_DOSottoCommessa]) collate Latin1_General_CS_AS)")]
		public string Cd_DOSottoCommessa
        {
			get { return this._Cd_DOSottoCommessa; }
            set {
				// Unlike Cd_AR, a null value is not replaced with an empty string, because this
				// column is nullable.
				value = value.NullSafeTrimEnd();
				if (((this._Cd_DOSottoCommessa == value) == false)) {
					if (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_DOSottoCommessa = value;
					this.SendPropertyChanged("Cd_DOSottoCommessa");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Chiuso;
		[Column(Storage = @"_Chiuso", DbType = @"bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
		public bool Chiuso
        {
			get { return this._Chiuso; }
            set {
				if (((this._Chiuso == value) == false)) {
					this.SendPropertyChanging();
					this._Chiuso = value;
					this.SendPropertyChanged("Chiuso");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.DateTime _Data;
		[Column(Storage = @"_Data", DbType = @"smalldatetime Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 16, DefaultTS = "new Date()", Description = "Data di emissione dell'ordine di lavorazione")]
		public System.DateTime Data
        {
			get { return this._Data; }
            set {
				// DateTime values compare exactly, so a value that differs only in milliseconds
				// still counts as a change.
				if ((this._Data != value)) {
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.DateTime _DataObiettivo;
		[Column(Storage = @"_DataObiettivo", DbType = @"smalldatetime Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 16, DefaultTS = "new Date()", Description = "Data di consegna prevista")]
		public System.DateTime DataObiettivo
        {
			get { return this._DataObiettivo; }
            set {
				if ((this._DataObiettivo != value)) {
					this.SendPropertyChanging();
					this._DataObiettivo = value;
					this.SendPropertyChanged("DataObiettivo");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Esecutivo;
		[Column(Storage = @"_Esecutivo", DbType = @"bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, Precision = 1, DefaultTS = "false", Description = "True se le attività associate sono rilasciabili")]
		public bool Esecutivo
        {
			get { return this._Esecutivo; }
            set {
				if (((this._Esecutivo == value) == false)) {
					this.SendPropertyChanging();
					this._Esecutivo = value;
					this.SendPropertyChanged("Esecutivo");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private int? _Id_DBCiclo;
		[Column(Storage = @"_Id_DBCiclo", DbType = @"int Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10, VEName = @"DBCiclo", VEOtherKey = @"Id_DBCiclo")]
		public int? Id_DBCiclo
        {
			get { return this._Id_DBCiclo; }
            set {
				if (((this._Id_DBCiclo == value) == false)) {
					// Same rule as Cd_AR: once Ref_DBCiclo is loaded or assigned, the key can only
					// change through that association.
					if (this._Ref_DBCiclo.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_DBCiclo = value;
					this.SendPropertyChanged("Id_DBCiclo");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private int? _Id_DODB;
		[Column(Storage = @"_Id_DODB", DbType = @"int Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10, VEName = @"DODB", VEOtherKey = @"Id_DODB")]
		public int? Id_DODB
        {
			get { return this._Id_DODB; }
            set {
				if (((this._Id_DODB == value) == false)) {
					// Same association guard, applied to Ref_DODB.
					if (this._Ref_DODB.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_DODB = value;
					this.SendPropertyChanged("Id_DODB");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _NotePROL;
		[Column(Storage = @"_NotePROL", DbType = @"text Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 16, Description = "Note varie")]
		public string NotePROL
        {
			get { return this._NotePROL; }
            set {
				// Trailing blanks are trimmed; whitespace-only text is compared after trimming.
				value = value.NullSafeTrimEnd();
				if (((this._NotePROL == value) == false)) {
					this.SendPropertyChanging();
					this._NotePROL = value;
					this.SendPropertyChanged("NotePROL");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private int? _Numero;
		[Column(Storage = @"_Numero", DbType = @"int Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10, Description = "Numero Ordine")]
		public int? Numero
        {
			get { return this._Numero; }
            set {
				if (((this._Numero == value) == false)) {
					this.SendPropertyChanging();
					this._Numero = value;
					this.SendPropertyChanged("Numero");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Sospeso;
		[Column(Storage = @"_Sospeso", DbType = @"bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
		public bool Sospeso
        {
			get { return this._Sospeso; }
            set {
				if (((this._Sospeso == value) == false)) {
					this.SendPropertyChanging();
					this._Sospeso = value;
					this.SendPropertyChanged("Sospeso");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		/// <summary>
		/// Version column: LINQ to SQL uses it for optimistic concurrency on update, and
		/// AutoSync.Always reloads it after each write.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[ColumnEx(Length = 8)]
		public System.Data.Linq.Binary Ts
        {
			// Never returns null; a missing value reads as a new 8-byte array, and a null
			// assignment is stored the same way.
			get { return this._Ts ?? new byte[8]; }
            set {
				value = value ?? new byte[8];
				if ((this._Ts != value)) {
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion

		#region Children
		private EntityRef<AR> _Ref_AR;

		[Association(Name=@"FK_PrOL_AR", Storage=@"_Ref_AR", ThisKey=@"Cd_AR", OtherKey=@"Cd_AR", IsForeignKey=true)]
		[ColumnRef(CanBeNull = false)]
		public AR Ref_AR {
			get { return this._Ref_AR.Entity; }
			set {
				AR previousValue = this._Ref_AR.Entity;
				// Also runs when the reference has never been loaded, so assigning null to an
				// unloaded reference still marks it as assigned and clears the key.
				if (((previousValue != value) || (this._Ref_AR.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// The reference is cleared before Remove, so if removal calls back into
						// this setter with null, it finds nothing left to change.
						this._Ref_AR.Entity = null;
						previousValue.Set_PROL.Remove(this);
					}
					this._Ref_AR.Entity = value;
					if ((value != null)) {
						value.Set_PROL.Add(this);
						// Writes the backing field directly because the Cd_AR setter would now
						// throw, since the reference has just been assigned.
						this._Cd_AR = value.Cd_AR;
					}
					else {
						// Clearing the reference leaves _Cd_AR null, which the Cd_AR getter
						// reports as "".
						this._Cd_AR = default(string);
					}
					this.SendPropertyChanged("Ref_AR");
				}
			}
		}

		private EntityRef<DBCiclo> _Ref_DBCiclo;

		[Association(Name=@"FK_PrOL_DBCiclo", Storage=@"_Ref_DBCiclo", ThisKey=@"Id_DBCiclo", OtherKey=@"Id_DBCiclo", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public DBCiclo Ref_DBCiclo {
			get { return this._Ref_DBCiclo.Entity; }
			set {
				DBCiclo previousValue = this._Ref_DBCiclo.Entity;
				// Same pattern as Ref_AR: detach from the old DBCiclo, attach to the new one, then
				// copy its key or set it to null.
				if (((previousValue != value) || (this._Ref_DBCiclo.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_DBCiclo.Entity = null;
						previousValue.Set_PROL.Remove(this);
					}
					this._Ref_DBCiclo.Entity = value;
					if ((value != null)) {
						value.Set_PROL.Add(this);
						this._Id_DBCiclo = value.Id_DBCiclo;
					}
					else {
						this._Id_DBCiclo = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_DBCiclo");
				}
			}
		}

		private EntityRef<DODB> _Ref_DODB;

		[Association(Name=@"FK_PrOL_DoDB", Storage=@"_Ref_DODB", ThisKey=@"Id_DODB", OtherKey=@"Id_DODB", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public DODB Ref_DODB {
			get { return this._Ref_DODB.Entity; }
			set {
				DODB previousValue = this._Ref_DODB.Entity;
				// Same pattern for DODB; setting null leaves Id_DODB without a value.
				if (((previousValue != value) || (this._Ref_DODB.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_DODB.Entity = null;
						previousValue.Set_PROL.Remove(this);
					}
					this._Ref_DODB.Entity = value;
					if ((value != null)) {
						value.Set_PROL.Add(this);
						this._Id_DODB = value.Id_DODB;
					}
					else {
						this._Id_DODB = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_DODB");
				}
			}
		}

		private EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa;

		[Association(Name=@"FK_PrOL_DOSottoCommessa", Storage=@"_Ref_DOSottoCommessa", ThisKey=@"Cd_DOSottoCommessa", OtherKey=@"Cd_DOSottoCommessa", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public DOSottoCommessa Ref_DOSottoCommessa {
			get { return this._Ref_DOSottoCommessa.Entity; }
			set {
				DOSottoCommessa previousValue = this._Ref_DOSottoCommessa.Entity;
				// Same pattern for DOSottoCommessa; its key string is copied as stored on the
				// referenced entity, without trimming.
				if (((previousValue != value) || (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_DOSottoCommessa.Entity = null;
						previousValue.Set_PROL.Remove(this);
					}
					this._Ref_DOSottoCommessa.Entity = value;
					if ((value != null)) {
						value.Set_PROL.Add(this);
						this._Cd_DOSottoCommessa = value.Cd_DOSottoCommessa;
					}
					else {
						this._Cd_DOSottoCommessa = default(string);
					}
					this.SendPropertyChanged("Ref_DOSottoCommessa");
				}
			}
		}
		#endregion

		#region Constraints

		/// <summary>
		/// Runs every check with no short-circuit, so all failing constraint names are collected;
		/// it returns true only if each check passes. When messages is null, the names go into a
		/// local list the caller never sees.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null) {
			messages = messages ?? new List<string>();

			bool isValid = true;
			if (!ValidateCheck_CK_PROL_Cd_AR(messages)) isValid = false;
			if (!ValidateCheck_CK_PROL_Cd_DOSottoCommessa(messages)) isValid = false;
			if (!ValidateCheck_CK_PrOL_Esecutivo_Sospeso_Chiuso(messages)) isValid = false;
			if (!ValidateCheck_CK_PrOL_Id_DBCiclo_Id_DoDB(messages)) isValid = false;
			if (!ValidateCheck_CK_PrOL_Sospeso_Chiuso(messages)) isValid = false;

			return isValid;
		}

		[CheckInfo(Name = "CK_PROL_Cd_AR", SourceTS = "{0}.Cd_AR.trimEnd().isUpperCase()", Message = "", Columns = "Cd_AR")]
		public bool ValidateCheck_CK_PROL_Cd_AR(List<string> messages) {
			// A failure appends the constraint name, not a readable message.
			bool _valid = this.Cd_AR.NnIsUpper();
			if (!_valid) messages.Add("CK_PROL_Cd_AR");

			return _valid;
		}

		[CheckInfo(Name = "CK_PROL_Cd_DOSottoCommessa", SourceTS = "{0}.Cd_DOSottoCommessa.trimEnd().isUpperCase()", Message = "", Columns = "Cd_DOSottoCommessa")]
		public bool ValidateCheck_CK_PROL_Cd_DOSottoCommessa(List<string> messages) {
			// Only an explicit false result fails this check.
			bool _valid = this.Cd_DOSottoCommessa.NIsUpper().IsNotFalse();
			if (!_valid) messages.Add("CK_PROL_Cd_DOSottoCommessa");

			return _valid;
		}

		[CheckInfo(Name = "CK_PrOL_Esecutivo_Sospeso_Chiuso", SourceTS = "!{0}.Esecutivo && !{0}.Sospeso && !{0}.Chiuso || {0}.Esecutivo", Message = "", Columns = "Chiuso,Esecutivo,Sospeso")]
		public bool ValidateCheck_CK_PrOL_Esecutivo_Sospeso_Chiuso(List<string> messages) {
			// Passes when Esecutivo is true or when all three flags are false; for example,
			// Esecutivo false with Sospeso true fails.
			bool _valid = (!Esecutivo && !Sospeso && !Chiuso || Esecutivo);
			if (!_valid) messages.Add("CK_PrOL_Esecutivo_Sospeso_Chiuso");

			return _valid;
		}

		[CheckInfo(Name = "CK_PrOL_Id_DBCiclo_Id_DoDB", SourceTS = "!!{0}.Id_DBCiclo || !!{0}.Id_DODB", Message = "", Columns = "Id_DBCiclo,Id_DODB")]
		public bool ValidateCheck_CK_PrOL_Id_DBCiclo_Id_DoDB(List<string> messages) {
			// Fails only when Id_DBCiclo and Id_DODB both have values; both null passes.
			bool _valid = (!Id_DBCiclo.HasValue || !Id_DODB.HasValue);
			if (!_valid) messages.Add("CK_PrOL_Id_DBCiclo_Id_DoDB");

			return _valid;
		}

		[CheckInfo(Name = "CK_PrOL_Sospeso_Chiuso", SourceTS = "!{0}.Sospeso && !{0}.Chiuso || {0}.Sospeso && !{0}.Chiuso || !{0}.Sospeso && {0}.Chiuso", Message = "", Columns = "Chiuso,Sospeso")]
		public bool ValidateCheck_CK_PrOL_Sospeso_Chiuso(List<string> messages) {
			// Fails only when Sospeso and Chiuso are both true; each of the other three
			// combinations passes.
			bool _valid = (!Sospeso && !Chiuso || (Sospeso && !Chiuso || !Sospeso && Chiuso));
			if (!_valid) messages.Add("CK_PrOL_Sospeso_Chiuso");

			return _valid;
		}


		#endregion
	}

}
